// Plays the screen runtime's part for one screen request: it puts the session manager into the
// session, creates the callout and calls the members of each job once, in the runtime's order.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Web;
using System.Web.SessionState;
using System.Xml;
using Plf.Ramco;
using Plf.Ramco.WebCallout.Interface;
using Ramco.VW.RT.State;
using Ramco.VW.RT.Web;
using Ramco.VW.RT.Web.Core;
using rntrecsai_;

namespace rntrecsai_example
{
	/// <summary>
	/// Runs each callout stage and core screen call once against one rntrecsaient instance, and
	/// prints one console line per call showing what the call returned and what it left in its
	/// by-ref arguments.
	/// </summary>
	class Program
	{
		/// <summary>
		/// Print receives this marker for calls that return void, so they show as "void" and are
		/// not confused with calls that returned null. Print compares it by reference, so no other
		/// object can match it.
		/// </summary>
		static readonly Object NoResult = new Object();

		static int Main(String[] args)
		{
			// All six arguments are required, although the sixth is read only at the
			// message-posting step. With fewer, the usage text goes to standard error and the
			// process exits with code 2 before any callout code runs.
			if (args.Length < 6)
			{
				Console.Error.WriteLine("usage: mono example/bin/Debug/net48/example.exe <link> <data item> <value> <control> <event> <message text>");
				return 2;
			}
			// Event details are fixed to an empty string rather than taken from the arguments. The
			// link, data item, value and control ID are passed by ref below, so a stage may change
			// what later calls receive.
			String sLinkID = args[0], sDataItemName = args[1], sValue = args[2], sControlID = args[3], sEventName = args[4], sEventDetails = "";

			// One manager serves the whole run: the same instance goes into the session and into
			// the by-ref stage arguments, and its message object is read back at the end.
			ISessionManager ISManager = new SessionManager();
			// The response writes to TextWriter.Null, so nothing written to it reaches the console
			// output.
			HttpContext http = new HttpContext(new HttpRequest("rntrecsai.aspx", "http://localhost/rntrecsai.aspx", ""), new HttpResponse(TextWriter.Null));
			// The session container must be attached before http.Session is written, because the
			// context has no session until then. The 20 is the timeout in minutes, and the session
			// is new, cookie-based, in-process and writable.
			SessionStateUtility.AddHttpSessionStateToContext(http, new HttpSessionStateContainer("rntrecsai", new SessionStateItemCollection(),
				new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
			http.Session["SessionManager"] = ISManager;
			// FillMessageObject finds the manager through the current request's session. The tests
			// show that with no current request it posts nothing and does not throw, so without
			// this assignment the last step would print no message.
			HttpContext.Current = http;

			// One object takes three roles: callout stages, core screen calls and context. A
			// change made through one view is therefore seen through the others.
			rntrecsaient oScreen = new rntrecsaient();
			IIlboCallOut callout = oScreen;
			IILBO ilbo = oScreen;
			IContext ISMContext = oScreen;
			// Starts with the single ILBOCode entry. Every stage receives it by ref, so the value
			// printed after a stage shows whether the stage changed or replaced it.
			Dictionary<string, Object> htContextItems = new Dictionary<string, Object> { { "ILBOCode", "rntrecsai" } };
			// Comes from the manager placed in the session, so the task stages receive the message
			// object that FillMessageObject later posts to.
			IMessage IMsg = ISManager.GetMessageObject();
			// The launcher and data broker start as null and are passed by ref to the task stages,
			// which may assign them.
			IScreenObjectLauncher IHandler = null;
			IDataBroker IDBroker = null;

			// Screen construction and control set-up
			Print("Constructor_Start", callout.Constructor_Start(ref htContextItems), "htContextItems", htContextItems);
			// Void stages run on their own line and are printed afterwards with NoResult. Stages
			// that return a value are called inside Print's arguments, and C# evaluates those left
			// to right, so the by-ref values shown are read after the call.
			callout.AddViewInfo_Start(ref htContextItems);
			Print("AddViewInfo_Start", NoResult, "htContextItems", htContextItems);
			callout.AddViewInfo_After_Context(ref htContextItems, ref ISManager, ref ISMContext);
			Print("AddViewInfo_After_Context", NoResult, "htContextItems, ISManager, ISMContext", htContextItems, ISManager, ISMContext);
			callout.AddViewInfo_End(ref htContextItems, ref ISManager, ref ISMContext);
			Print("AddViewInfo_End", NoResult, "htContextItems, ISManager, ISMContext", htContextItems, ISManager, ISMContext);
			Print("Constructor_After_AddViewInfo", callout.Constructor_After_AddViewInfo(ref htContextItems), "htContextItems", htContextItems);
			callout.InitializeControls_Start(ref htContextItems);
			Print("InitializeControls_Start", NoResult, "htContextItems", htContextItems);
			callout.InitializeControls_End(ref htContextItems);
			Print("InitializeControls_End", NoResult, "htContextItems", htContextItems);
			Print("Constructor_After_InitializeControls", callout.Constructor_After_InitializeControls(ref htContextItems), "htContextItems", htContextItems);
			Print("Constructor_End", callout.Constructor_End(ref htContextItems), "htContextItems", htContextItems);
			callout.ResetControls_Start(ref htContextItems);
			Print("ResetControls_Start", NoResult, "htContextItems", htContextItems);
			// The core call sits between its _Start and _End stages, a pattern repeated for each
			// job below. It receives the by-ref values as the _Start stage left them.
			ilbo.ResetControls();
			Print("ResetControls", NoResult, "");
			callout.ResetControls_End(ref htContextItems);
			Print("ResetControls_End", NoResult, "htContextItems", htContextItems);

			// Control and variable lookup
			String sVariable = "gvUser";
			Print("GetControl_Start", callout.GetControl_Start(ref htContextItems, ref sControlID), "htContextItems, sControlID", htContextItems, sControlID);
			Print("GetControl", ilbo.GetControl(sControlID), "");
			Print("GetControl_End", callout.GetControl_End(ref htContextItems, ref sControlID), "htContextItems, sControlID", htContextItems, sControlID);
			// The variable is looked up twice: once by the screen under the name given, then
			// through the callout's by-ref overload, which may change sVariable before it is
			// printed.
			Print("GetVariable", ilbo.GetVariable(sVariable), "");
			Print("GetVariable(ref)", callout.GetVariable(ref sVariable, ref htContextItems), "sVariable, htContextItems", sVariable, htContextItems);

			// Data items
			Int64 nInstance = 1;
			// All four values go by ref, so SetDataItem below uses whatever GetDataItem_Start and
			// GetDataItem_End left in sLinkID, sDataItemName and nInstance.
			Print("GetDataItem_Start", callout.GetDataItem_Start(ref sLinkID, ref sDataItemName, ref nInstance, ref htContextItems), "sLinkID, sDataItemName, nInstance, htContextItems", sLinkID, sDataItemName, nInstance, htContextItems);
			Print("GetDataItem", ilbo.GetDataItem(sLinkID, sDataItemName, nInstance), "");
			Print("GetDataItem_End", callout.GetDataItem_End(ref sLinkID, ref sDataItemName, ref nInstance, ref htContextItems), "sLinkID, sDataItemName, nInstance, htContextItems", sLinkID, sDataItemName, nInstance, htContextItems);
			callout.SetDataItem_Start(ref sLinkID, ref sDataItemName, ref nInstance, ref sValue, ref htContextItems);
			Print("SetDataItem_Start", NoResult, "sLinkID, sDataItemName, nInstance, sValue, htContextItems", sLinkID, sDataItemName, nInstance, sValue, htContextItems);
			// sValue is args[2] unless SetDataItem_Start replaced it.
			ilbo.SetDataItem(sLinkID, sDataItemName, nInstance, sValue);
			Print("SetDataItem", NoResult, "");
			callout.SetDataItem_End(ref sLinkID, ref sDataItemName, ref nInstance, ref sValue, ref htContextItems);
			Print("SetDataItem_End", NoResult, "sLinkID, sDataItemName, nInstance, sValue, htContextItems", sLinkID, sDataItemName, nInstance, sValue, htContextItems);
			Print("GetDataItemInstances_Start", callout.GetDataItemInstances_Start(ref sLinkID, ref sDataItemName, ref htContextItems), "sLinkID, sDataItemName, htContextItems", sLinkID, sDataItemName, htContextItems);
			Print("GetDataItemInstances", ilbo.GetDataItemInstances(sLinkID, sDataItemName), "");
			Print("GetDataItemInstances_End", callout.GetDataItemInstances_End(ref sLinkID, ref sDataItemName, ref htContextItems), "sLinkID, sDataItemName, htContextItems", sLinkID, sDataItemName, htContextItems);

			// Context values
			String sContextName = "ouinstance";
			// Declared as Object because SetContextValue_Start takes the value by ref as Object,
			// and a String variable cannot be passed there.
			Object sContextValue = "1";
			Print("GetContextValue_Start", callout.GetContextValue_Start(ref sContextName, ref htContextItems), "sContextName, htContextItems", sContextName, htContextItems);
			// This read comes before the set step below, so it does not reflect the "1" stored
			// there.
			Print("GetContextValue", ISMContext.GetContextValue(sContextName), "");
			Print("GetContextValue_End", callout.GetContextValue_End(ref sContextName, ref htContextItems), "sContextName, htContextItems", sContextName, htContextItems);
			callout.SetContextValue_Start(ref sContextName, ref sContextValue, ref htContextItems);
			Print("SetContextValue_Start", NoResult, "sContextName, sContextValue, htContextItems", sContextName, sContextValue, htContextItems);
			ISMContext.SetContextValue(sContextName, sContextValue);
			Print("SetContextValue", NoResult, "");
			callout.SetContextValue_End(ref sContextName, ref sContextValue, ref htContextItems);
			Print("SetContextValue_End", NoResult, "sContextName, sContextValue, htContextItems", sContextName, sContextValue, htContextItems);

			// Screen and task data, display URL
			XmlDocument doc = new XmlDocument();
			// The document's one tab is named "main", matching sTabName. nodeScreenInfo is the
			// root element; the stages take it by ref and the core calls take it by value, so each
			// core call uses the node the stages left.
			doc.LoadXml("<screen name=\"rntrecsai\"><tab name=\"main\"/></screen>");
			XmlNode nodeScreenInfo = doc.DocumentElement;
			String sTabName = "main", sTaskName = "tskSearch";
			callout.GetScreenData_Start(ref sTabName, ref nodeScreenInfo, ref htContextItems);
			Print("GetScreenData_Start", NoResult, "sTabName, nodeScreenInfo, htContextItems", sTabName, nodeScreenInfo, htContextItems);
			ilbo.GetScreenData(sTabName, nodeScreenInfo);
			Print("GetScreenData", NoResult, "");
			callout.GetScreenData_End(ref sTabName, ref nodeScreenInfo, ref htContextItems);
			Print("GetScreenData_End", NoResult, "sTabName, nodeScreenInfo, htContextItems", sTabName, nodeScreenInfo, htContextItems);
			callout.UpdateScreenData_Start(ref sTabName, ref nodeScreenInfo, ref htContextItems);
			Print("UpdateScreenData_Start", NoResult, "sTabName, nodeScreenInfo, htContextItems", sTabName, nodeScreenInfo, htContextItems);
			// This stage runs between UpdateScreenData_Start and the core UpdateScreenData call.
			// The task-data stages after it take no context dictionary.
			callout.UpdateScreenData_Inside_SelectCase_TabName(ref sTabName, ref nodeScreenInfo, ref htContextItems);
			Print("UpdateScreenData_Inside_SelectCase_TabName", NoResult, "sTabName, nodeScreenInfo, htContextItems", sTabName, nodeScreenInfo, htContextItems);
			ilbo.UpdateScreenData(sTabName, nodeScreenInfo);
			Print("UpdateScreenData", NoResult, "");
			callout.UpdateScreenData_End(ref sTabName, ref nodeScreenInfo, ref htContextItems);
			Print("UpdateScreenData_End", NoResult, "sTabName, nodeScreenInfo, htContextItems", sTabName, nodeScreenInfo, htContextItems);
			callout.GetTaskData_Start(ref sTabName, ref sTaskName, ref nodeScreenInfo);
			Print("GetTaskData_Start", NoResult, "sTabName, sTaskName, nodeScreenInfo", sTabName, sTaskName, nodeScreenInfo);
			ilbo.GetTaskData(sTabName, sTaskName, nodeScreenInfo);
			Print("GetTaskData", NoResult, "");
			callout.GetTaskData_End(ref sTabName, ref sTaskName, ref nodeScreenInfo);
			Print("GetTaskData_End", NoResult, "sTabName, sTaskName, nodeScreenInfo", sTabName, sTaskName, nodeScreenInfo);
			Print("GetDisplayURL_Start", callout.GetDisplayURL_Start(ref sTabName), "sTabName", sTabName);
			Print("GetDisplayURL", ilbo.GetDisplayURL(sTabName), "");
			Print("GetDisplayURL_End", callout.GetDisplayURL_End(ref sTabName), "sTabName", sTabName);

			// Pre-processing
			Print("PreProcess1_Start", callout.PreProcess1_Start(ref htContextItems), "htContextItems", htContextItems);
			Print("PreProcess1", ilbo.PreProcess1(), "");
			Print("PreProcess1_End", callout.PreProcess1_End(ref htContextItems), "htContextItems", htContextItems);
			Print("PreProcess2_Start", callout.PreProcess2_Start(ref htContextItems), "htContextItems", htContextItems);
			Print("PreProcess2", ilbo.PreProcess2(), "");
			Print("PreProcess2_After_ExecuteService", callout.PreProcess2_After_ExecuteService(ref htContextItems), "htContextItems", htContextItems);
			Print("PreProcess2_End", callout.PreProcess2_End(ref htContextItems), "htContextItems", htContextItems);
			Print("PreProcess3_Start", callout.PreProcess3_Start(ref htContextItems), "htContextItems", htContextItems);
			Print("PreProcess3", ilbo.PreProcess3(), "");
			Print("PreProcess3_After_ExecuteService", callout.PreProcess3_After_ExecuteService(ref htContextItems), "htContextItems", htContextItems);
			Print("PreProcess3_End", callout.PreProcess3_End(ref htContextItems), "htContextItems", htContextItems);

			// Synchronous task and service
			String sTargetURL, sServiceName = sControlID + "_" + sEventName;
			// Starts true and is passed by ref to the after-service and end stages, so a printed
			// false would have come from one of them.
			Boolean bServiceResult = true;
			// sTargetURL is an out argument, so each stage must assign it. Each Print shows the
			// URL from that stage alone, never one carried over from an earlier stage.
			Print("PerformTask_Start", callout.PerformTask_Start(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems), "sTargetURL, htContextItems", sTargetURL, htContextItems);
			Print("PerformTask_After_Context", callout.PerformTask_After_Context(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker),
				"sTargetURL, htContextItems, ISMContext, ISManager, IMsg, IHandler, IDBroker", sTargetURL, htContextItems, ISMContext, ISManager, IMsg, IHandler, IDBroker);
			Print("PerformTask_Before_ExecuteService", callout.PerformTask_Before_ExecuteService(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker),
				"sTargetURL, htContextItems, ISMContext, ISManager, IMsg, IHandler, IDBroker", sTargetURL, htContextItems, ISMContext, ISManager, IMsg, IHandler, IDBroker);
			// sServiceName is the control ID, an underscore and the event name, so "btnSearch" and
			// "click" give "btnSearch_click". No service runs between the start and end stages.
			Print("ExecuteService_Start", callout.ExecuteService_Start(ref sServiceName), "sServiceName", sServiceName);
			Print("ExecuteService_End", callout.ExecuteService_End(ref sServiceName), "sServiceName", sServiceName);
			Print("PerformTask_After_ExecuteService", callout.PerformTask_After_ExecuteService(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult),
				"sTargetURL, htContextItems, ISMContext, ISManager, IMsg, IHandler, IDBroker, bServiceResult", sTargetURL, htContextItems, ISMContext, ISManager, IMsg, IHandler, IDBroker, bServiceResult);
			// The core PerformTask runs after the after-service stage and before PerformTask_End,
			// and assigns sTargetURL once more.
			Print("PerformTask", ilbo.PerformTask(sControlID, sEventName, sEventDetails, out sTargetURL), "sTargetURL", sTargetURL);
			Print("PerformTask_End", callout.PerformTask_End(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult),
				"sTargetURL, htContextItems, ISMContext, ISManager, IMsg, IHandler, IDBroker, bServiceResult", sTargetURL, htContextItems, ISMContext, ISManager, IMsg, IHandler, IDBroker, bServiceResult);

			// Asynchronous task and service
			AsyncCallback cb = ar => { };
			VWRequestState reqState = new VWRequestState();
			// Task.FromResult returns a Task that is already complete and implements IAsyncResult,
			// so the End stages receive a finished result while no asynchronous work runs. The
			// callback cb does nothing.
			IAsyncResult iar = Task.FromResult(true);
			Print("BeginPerformTask_Start", callout.BeginPerformTask_Start(cb, reqState, ref htContextItems), "htContextItems", htContextItems);
			Print("BeginPerformTask_After_Context", callout.BeginPerformTask_After_Context(cb, reqState, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker),
				"htContextItems, ISMContext, ISManager, IMsg, IHandler, IDBroker", htContextItems, ISMContext, ISManager, IMsg, IHandler, IDBroker);
			Print("BeginPerformTask_Before_ExecuteService", callout.BeginPerformTask_Before_ExecuteService(cb, reqState, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker),
				"htContextItems, ISMContext, ISManager, IMsg, IHandler, IDBroker", htContextItems, ISMContext, ISManager, IMsg, IHandler, IDBroker);
			// Only the start of the asynchronous service and its end (EndExecuteService_End below)
			// have stages here; nothing is begun or awaited between them.
			Print("BeginExecuteService_Start", callout.BeginExecuteService_Start(cb, reqState), "");
			Print("BeginPerformTask_After_ExecuteService", callout.BeginPerformTask_After_ExecuteService(cb, reqState, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult),
				"htContextItems, ISMContext, ISManager, IMsg, IHandler, IDBroker, bServiceResult", htContextItems, ISMContext, ISManager, IMsg, IHandler, IDBroker, bServiceResult);
			Print("BeginPerformTask_End", callout.BeginPerformTask_End(cb, reqState, ref htContextItems), "htContextItems", htContextItems);
			Print("EndPerformTask_Start", callout.EndPerformTask_Start(iar), "");
			Print("EndPerformTask_After_Context", callout.EndPerformTask_After_Context(iar, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker),
				"htContextItems, ISMContext, ISManager, IMsg, IHandler, IDBroker", htContextItems, ISMContext, ISManager, IMsg, IHandler, IDBroker);
			// The stage takes the result by ref, so it is printed after the call, under the name
			// ar, in case the stage replaced it.
			Print("EndExecuteService_End", callout.EndExecuteService_End(ref iar), "ar", iar);
			Print("EndPerformTask_After_ExecuteService", callout.EndPerformTask_After_ExecuteService(iar, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult),
				"htContextItems, ISMContext, ISManager, IMsg, IHandler, IDBroker, bServiceResult", htContextItems, ISMContext, ISManager, IMsg, IHandler, IDBroker, bServiceResult);
			Print("EndPerformTask_End", callout.EndPerformTask_End(iar, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult),
				"htContextItems, ISMContext, ISManager, IMsg, IHandler, IDBroker, bServiceResult", htContextItems, ISMContext, ISManager, IMsg, IHandler, IDBroker, bServiceResult);

			// Message posting, under the label and number of the PerformTask stages
			oScreen.FillMessageObject("rntrecsaient : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", args[5]);
			Print("FillMessageObject", NoResult, "");
			// The cast works because this manager is the SessionManager created above, whose
			// message object is a Message. Each entry prints its five fields joined by " | ", so
			// the empty fourth field appears as two separators with two spaces between them.
			foreach (String[] entry in ((Message)ISManager.GetMessageObject()).Messages)
			{
				Console.WriteLine("message: " + String.Join(" | ", entry));
			}
			// Exit code 0 means the run reached the end; an exception from any stage ends the
			// process before this line.
			return 0;
		}

		/// <summary>
		/// One line a call: its name, what it returned, and each by-ref value under its name.
		/// </summary>
		static void Print(String sCall, Object oReturned, String sByRefNames, params Object[] aByRef)
		{
			// Only the NoResult marker prints "void". A call that returned null prints "null"
			// through Show.
			String sLine = sCall + " -> " + (oReturned == NoResult ? "void" : Show(oReturned));
			// Names are split on comma-space, and an empty string yields no names. There must be
			// at least as many names as values, or the loop below throws IndexOutOfRangeException.
			String[] aNames = sByRefNames.Split(new[] { ", " }, StringSplitOptions.RemoveEmptyEntries);
			for (int i = 0; i < aByRef.Length; i++)
			{
				// For example, Print("GetDisplayURL_Start", "", "sTabName", "main") writes
				// GetDisplayURL_Start -> ""; by ref: sTabName = "main".
				sLine += (i == 0 ? "; by ref: " : ", ") + aNames[i] + " = " + Show(aByRef[i]);
			}
			Console.WriteLine(sLine);
		}

		static String Show(Object o)
		{
			// Strings are quoted, so an empty string shows as "" and cannot be confused with null.
			if (o == null)
				return "null";
			if (o is String)
				return "\"" + o + "\"";
			// XmlNode does not override ToString, so the node is written out through OuterXml; the
			// fallback would give only the type name.
			if (o is XmlNode)
				return ((XmlNode)o).OuterXml;
			// Only a Dictionary<string, Object> is expanded, with each value shown through Show
			// itself, for example {ILBOCode="rntrecsai"}. Other collections fall through to
			// ToString.
			if (o is Dictionary<string, Object>)
				return "{" + String.Join(", ", ((Dictionary<string, Object>)o).Select(kv => kv.Key + "=" + Show(kv.Value))) + "}";
			// Everything else, such as Boolean and Int64 results or the session manager, prints
			// through ToString, so true prints as True.
			return o.ToString();
		}
	}
}
