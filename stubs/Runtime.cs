// Stands in for the screen runtime that loads the callout: no registry serves it. It declares the
// runtime's types that src/rntrecsaient.cs uses, with only the members that are called on them.
using System;

namespace Plf.Ramco.WebCallout.Interface
{
	public interface IIlboCallOut
	{
	}
}

namespace Plf.Ramco
{
	public interface IILBO
	{
	}
}

namespace Ramco.VW.RT.Web
{
	public class VWRequestState
	{
	}
}

namespace Ramco.VW.RT.Web.Core
{
	public interface IContext
	{
	}

	public interface IScreenObjectLauncher
	{
	}

	public interface IDataBroker
	{
	}
}

namespace Ramco.VW.RT.Web.Controls
{
	public interface IControl
	{
	}
}

namespace Ramco.VW.RT.State
{
	public interface IGlobalVariable
	{
	}

	public interface ISessionManager
	{
		IMessage GetMessageObject();
	}

	public interface IMessage
	{
		void AddMessage(String sErrNumber, String sErrMessage, String sMethod, String sDetail, String sSeverity);
	}
}
