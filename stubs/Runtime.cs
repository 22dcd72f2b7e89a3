// Stands in for the screen runtime that loads the callout: no registry serves it. It declares the
// runtime's types that src/rntrecsaient.cs uses, with only the members that are called on them.
using System;
using System.Collections.Generic;
using System.Xml;
using Ramco.VW.RT.State;
using Ramco.VW.RT.Web;
using Ramco.VW.RT.Web.Controls;
using Ramco.VW.RT.Web.Core;

namespace Plf.Ramco.WebCallout.Interface
{
	public interface IIlboCallOut
	{
		Boolean Constructor_Start(ref Dictionary<string, Object> htContextItems);
		Boolean Constructor_After_AddViewInfo(ref Dictionary<string, Object> htContextItems);
		Boolean Constructor_After_InitializeControls(ref Dictionary<string, Object> htContextItems);
		Boolean Constructor_End(ref Dictionary<string, Object> htContextItems);
		void InitializeControls_Start(ref Dictionary<string, Object> htContextItems);
		void InitializeControls_End(ref Dictionary<string, Object> htContextItems);
		void ResetControls_Start(ref Dictionary<string, Object> htContextItems);
		void ResetControls_End(ref Dictionary<string, Object> htContextItems);
		void AddViewInfo_Start(ref Dictionary<string, Object> htContextItems);
		void AddViewInfo_After_Context(ref Dictionary<string, Object> htContextItems, ref ISessionManager ISManager, ref IContext ISMContext);
		void AddViewInfo_End(ref Dictionary<string, Object> htContextItems, ref ISessionManager ISManager, ref IContext ISMContext);
		IControl GetControl_Start(ref Dictionary<string, Object> htContextItems, ref String sControlID);
		IControl GetControl_End(ref Dictionary<string, Object> htContextItems, ref String sControlID);
		String GetDataItem_Start(ref String sLinkID, ref String sDataItemName, ref Int64 nInstance, ref Dictionary<string, Object> htContextItems);
		String GetDataItem_End(ref String sLinkID, ref String sDataItemName, ref Int64 nInstance, ref Dictionary<string, Object> htContextItems);
		Int64 GetDataItemInstances_Start(ref String sLinkID, ref string sDataItemName, ref Dictionary<string, Object> htContextItems);
		Int64 GetDataItemInstances_End(ref String sLinkID, ref string sDataItemName, ref Dictionary<string, Object> htContextItems);
		void SetDataItem_Start(ref String sLinkID, ref String sDataItemName, ref Int64 nInstance, ref String sValue, ref Dictionary<string, Object> htContextItems);
		void SetDataItem_End(ref String sLinkID, ref String sDataItemName, ref Int64 nInstance, ref String sValue, ref Dictionary<string, Object> htContextItems);
		IGlobalVariable GetVariable(ref String sVariable, ref Dictionary<string, Object> htContextItems);
		Boolean PerformTask_Start(String sControlID, String sEventName, String sEventDetails, out String sTargetURL, ref Dictionary<string, Object> htContextItems);
		Boolean PerformTask_After_Context(String sControlID, String sEventName, String sEventDetails, out String sTargetURL, ref Dictionary<string, Object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker);
		Boolean PerformTask_Before_ExecuteService(String sControlID, String sEventName, String sEventDetails, out String sTargetURL, ref Dictionary<string, Object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker);
		Boolean PerformTask_After_ExecuteService(String sControlID, String sEventName, String sEventDetails, out String sTargetURL, ref Dictionary<string, Object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref Boolean bServiceResult);
		Boolean PerformTask_End(String sControlID, String sEventName, String sEventDetails, out String sTargetURL, ref Dictionary<string, Object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref Boolean bServiceResult);
		void UpdateScreenData_Start(ref String sTabName, ref XmlNode nodeScreenInfo, ref Dictionary<string, Object> htContextItems);
		void UpdateScreenData_Inside_SelectCase_TabName(ref String sTabName, ref XmlNode nodeScreenInfo, ref Dictionary<string, Object> htContextItems);
		void UpdateScreenData_End(ref String sTabName, ref XmlNode nodeScreenInfo, ref Dictionary<string, Object> htContextItems);
		Boolean PreProcess1_Start(ref Dictionary<string, Object> htContextItems);
		Boolean PreProcess1_End(ref Dictionary<string, Object> htContextItems);
		Boolean PreProcess2_Start(ref Dictionary<string, Object> htContextItems);
		Boolean PreProcess2_After_ExecuteService(ref Dictionary<string, Object> htContextItems);
		Boolean PreProcess2_End(ref Dictionary<string, Object> htContextItems);
		Boolean PreProcess3_Start(ref Dictionary<string, Object> htContextItems);
		Boolean PreProcess3_After_ExecuteService(ref Dictionary<string, Object> htContextItems);
		Boolean PreProcess3_End(ref Dictionary<string, Object> htContextItems);
		Object GetContextValue_Start(ref String sContextName, ref Dictionary<string, Object> htContextItems);
		Object GetContextValue_End(ref String sContextName, ref Dictionary<string, Object> htContextItems);
		void SetContextValue_Start(ref String sContextName, ref Object sContextValue, ref Dictionary<string, Object> htContextItems);
		void SetContextValue_End(ref String sContextName, ref Object sContextValue, ref Dictionary<string, Object> htContextItems);
		void GetScreenData_Start(ref String sTabName, ref XmlNode nodeScreenInfo, ref Dictionary<string, Object> htContextItems);
		void GetScreenData_End(ref String sTabName, ref XmlNode nodeScreenInfo, ref Dictionary<string, Object> htContextItems);
		void GetTaskData_Start(ref String sTabName, ref String sTaskName, ref XmlNode nodeScreenInfo);
		void GetTaskData_End(ref String sTabName, ref String sTaskName, ref XmlNode nodeScreenInfo);
		String GetDisplayURL_Start(ref String sTabName);
		String GetDisplayURL_End(ref String sTabName);
		Boolean ExecuteService_Start(ref string sServiceName);
		Boolean ExecuteService_End(ref string sServiceName);
		Boolean BeginPerformTask_Start(AsyncCallback cb, VWRequestState reqState, ref Dictionary<String, Object> htContextItems);
		Boolean BeginPerformTask_End(AsyncCallback cb, VWRequestState reqState, ref Dictionary<String, Object> htContextItems);
		Boolean EndPerformTask_Start(IAsyncResult ar);
		Boolean EndPerformTask_End(IAsyncResult ar, ref Dictionary<String, Object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref Boolean bServiceResult);
		Boolean BeginPerformTask_After_Context(AsyncCallback cb, VWRequestState reqState, ref Dictionary<String, Object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker);
		Boolean BeginPerformTask_Before_ExecuteService(AsyncCallback cb, VWRequestState reqState, ref Dictionary<String, Object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker);
		Boolean EndPerformTask_After_ExecuteService(IAsyncResult ar, ref Dictionary<String, Object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref Boolean bServiceResult);
		Boolean EndPerformTask_After_Context(IAsyncResult ar, ref Dictionary<String, Object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker);
		Boolean BeginExecuteService_Start(AsyncCallback cb, VWRequestState reqState);
		Boolean EndExecuteService_End(ref IAsyncResult ar);
		Boolean BeginPerformTask_After_ExecuteService(AsyncCallback cb, VWRequestState reqState, ref Dictionary<String, Object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref Boolean bServiceResult);
	}
}

namespace Plf.Ramco
{
	public interface IILBO
	{
		IControl GetControl(string sControlID);
		String GetDataItem(String sLinkID, String sDataItemName, Int64 nInstance);
		void SetDataItem(String sLinkID, String sDataItemName, Int64 nInstance, String sValue);
		void UpdateScreenData(String sTabName, XmlNode nodeScreenInfo);
		IGlobalVariable GetVariable(String sVariable);
		Boolean PerformTask(String sControlID, String sEventName, String sEventDetails, out String sTargetURL);
		Int64 GetDataItemInstances(String sLinkID, string sDataItemName);
		Boolean PreProcess1();
		Boolean PreProcess2();
		Boolean PreProcess3();
		void ResetControls();
		void GetScreenData(String sTabName, XmlNode nodeScreenInfo);
		void GetTaskData(String sTabName, String sTaskName, XmlNode nodeScreenInfo);
		String GetDisplayURL(String sTabName);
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
		void SetContextValue(String sContextName, Object sContextValue);
		Object GetContextValue(String sContextName);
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
