// Stands in for the screen runtime's session manager, which the runtime keeps in the ASP.NET
// session under "SessionManager". Its message object keeps every posted message in order.
using System;
using System.Collections.Generic;

namespace Ramco.VW.RT.State
{
	public class SessionManager : ISessionManager
	{
		private readonly Message oMessage = new Message();

		public IMessage GetMessageObject()
		{
			return oMessage;
		}
	}

	public class Message : IMessage
	{
		/// <summary>
		/// One entry a message: the five values that AddMessage received, in their order.
		/// </summary>
		public readonly List<String[]> Messages = new List<String[]>();

		public void AddMessage(String sErrNumber, String sErrMessage, String sMethod, String sDetail, String sSeverity)
		{
			Messages.Add(new String[] { sErrNumber, sErrMessage, sMethod, sDetail, sSeverity });
		}
	}
}
