/*
 * Checks with xUnit that each group of callout stages on rntrecsaient lets the runtime go on and
 * leaves its by-ref arguments as they were. Where a stage has both a Dictionary overload and a
 * Hashtable overload, the test calls both. Most tests then call AssertByRefUnchanged, which
 * compares the fields passed by ref with originals kept in readonly fields. xUnit builds a new
 * instance for each test, so the fields and the message list start fresh every time. The
 * FillMessageObject tests set HttpContext.Current to a request with a session, and Dispose clears
 * it after every test.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Web;
using System.Web.SessionState;
using System.Xml;
using Ramco.VW.RT.State;
using Ramco.VW.RT.Web;
using Ramco.VW.RT.Web.Core;
using Xunit;

namespace rntrecsai_.Tests
{
	/// <summary>
	/// One test a job of the callout, calling both overloads of each stage as the runtime may.
	/// </summary>
	public class rntrecsaientTests : IDisposable
	{
		/// <summary>
		/// A fresh callout for each test; the constructor also makes it the test's context.
		/// </summary>
		readonly rntrecsaient callout = new rntrecsaient();
		/// <summary>
		/// dictIn and tableIn keep the original objects, while dict and table are the variables
		/// handed out by ref, so Assert.Same can tell whether a stage swapped one in.
		/// </summary>
		readonly Dictionary<string, Object> dictIn = new Dictionary<string, Object> { { "ILBOCode", "rntrecsai" } };
		readonly Hashtable tableIn = new Hashtable { { "ILBOCode", "rntrecsai" } };
		Dictionary<string, Object> dict;
		Hashtable table;
		IContext context;
		/// <summary>
		/// Not readonly, because stages take it by ref. The constructor fetches msg from it.
		/// </summary>
		ISessionManager manager = new SessionManager();
		IMessage msg;
		IScreenObjectLauncher handler = null;
		IDataBroker broker = null;
		/// <summary>
		/// One exception is shared by every _ErrHdlr stage. AssertByRefUnchanged checks that its
		/// message still reads "stage failed".
		/// </summary>
		Exception ex = new InvalidOperationException("stage failed");

		public rntrecsaientTests()
		{
			dict = dictIn;
			table = tableIn;
			// The callout is passed as its own context, so AssertByRefUnchanged expects context to
			// still be the callout.
			context = callout;
			msg = manager.GetMessageObject();
		}

		public void Dispose()
		{
			// The FillMessageObject tests set HttpContext.Current; clearing it after each test
			// keeps one test's request from being seen by another.
			HttpContext.Current = null;
		}

		void AssertByRefUnchanged()
		{
			// Assert.Single returns the one entry, so this fails if a stage added or removed an
			// entry or changed the value under it.
			Assert.Same(dictIn, dict);
			Assert.Equal("rntrecsai", Assert.Single(dict).Value);
			Assert.Same(tableIn, table);
			// Hashtable keys are untyped, hence the cast to Object before Assert.Single.
			Assert.Equal("ILBOCode", Assert.Single(table.Keys.Cast<Object>()));
			Assert.Equal("rntrecsai", table["ILBOCode"]);
			Assert.Same(callout, context);
			// Fails if a stage swapped in a manager whose message object is a different one.
			Assert.Same(msg, manager.GetMessageObject());
			Assert.Null(handler);
			Assert.Null(broker);
			Assert.Equal("stage failed", ex.Message);
		}

		/// <summary>
		/// Uses the same request set-up as the example program. The parameter is Object so that a
		/// test can store null under "SessionManager" and check that path.
		/// </summary>
		static void SetRequestWithSession(Object oSessionManager)
		{
			HttpContext http = new HttpContext(new HttpRequest("rntrecsai.aspx", "http://localhost/rntrecsai.aspx", ""), new HttpResponse(TextWriter.Null));
			// The session must be attached before http.Session is written, because it is null
			// until then.
			SessionStateUtility.AddHttpSessionStateToContext(http, new HttpSessionStateContainer("rntrecsai", new SessionStateItemCollection(),
				new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
			http.Session["SessionManager"] = oSessionManager;
			HttpContext.Current = http;
		}

		[Fact]
		public void Construction_stages_let_construction_go_on()
		{
			// && stops at the first false, so the Hashtable overload runs only when the Dictionary
			// one returned true; the assertion needs both to be true.
			Assert.True(callout.Constructor_Start(ref dict) && callout.Constructor_Start(ref table));
			Assert.True(callout.Constructor_After_AddViewInfo(ref dict) && callout.Constructor_After_AddViewInfo(ref table));
			Assert.True(callout.Constructor_After_InitializeControls(ref dict) && callout.Constructor_After_InitializeControls(ref table));
			Assert.True(callout.Constructor_End(ref dict) && callout.Constructor_End(ref table));
			AssertByRefUnchanged();
		}

		[Fact]
		public void Control_set_up_stages_change_nothing()
		{
			// Kept to check the by-ref manager after the AddViewInfo stages, because
			// AssertByRefUnchanged checks the manager only through its message object.
			ISessionManager managerIn = manager;
			callout.InitializeControls_Start(ref dict);
			callout.InitializeControls_Start(ref table);
			callout.InitializeControls_End(ref dict);
			callout.InitializeControls_End(ref table);
			callout.InitializeControls_ErrHdlr(ref dict, ref ex);
			callout.InitializeControls_ErrHdlr(ref table, ref ex);
			// The core ResetControls call takes no arguments and is checked only for returning
			// without throwing.
			callout.ResetControls();
			callout.ResetControls_Start(ref dict);
			callout.ResetControls_Start(ref table);
			callout.ResetControls_End(ref dict);
			callout.ResetControls_End(ref table);
			callout.ResetControls_ErrHdlr(ref dict, ref ex);
			callout.ResetControls_ErrHdlr(ref table, ref ex);
			callout.AddViewInfo_Start(ref dict);
			callout.AddViewInfo_Start(ref table);
			callout.AddViewInfo_After_Context(ref dict, ref manager, ref context);
			callout.AddViewInfo_After_Context(ref table, ref manager, ref context);
			callout.AddViewInfo_End(ref dict, ref manager, ref context);
			callout.AddViewInfo_End(ref table, ref manager, ref context);
			callout.AddViewInfo_ErrHdlr(ref dict, ref manager, ref context, ref ex);
			callout.AddViewInfo_ErrHdlr(ref table, ref manager, ref context, ref ex);
			Assert.Same(managerIn, manager);
			AssertByRefUnchanged();
		}

		[Fact]
		public void Control_and_variable_lookups_leave_the_runtime_lookup_standing()
		{
			String sControlID = "btnSearch", sVariable = "gvUser";
			Assert.Null(callout.GetControl(sControlID));
			// ?? calls the Hashtable overload only when the Dictionary one returned null, so
			// Assert.Null passes only when both return null.
			Assert.Null(callout.GetControl_Start(ref dict, ref sControlID) ?? callout.GetControl_Start(ref table, ref sControlID));
			Assert.Null(callout.GetControl_End(ref dict, ref sControlID) ?? callout.GetControl_End(ref table, ref sControlID));
			Assert.Null(callout.GetControl_ErrHdlr(ref dict, ref sControlID, ref ex) ?? callout.GetControl_ErrHdlr(ref table, ref sControlID, ref ex));
			Assert.Null(callout.GetVariable(sVariable));
			Assert.Null(callout.GetVariable(ref sVariable, ref dict) ?? callout.GetVariable(ref sVariable, ref table));
			// The GetControl stages take the ID by ref, and it must come back unchanged.
			Assert.Equal("btnSearch", sControlID);
			Assert.Equal("gvUser", sVariable);
			AssertByRefUnchanged();
		}

		[Fact]
		public void Data_items_read_empty_keep_the_value_and_count_one_instance()
		{
			String sLinkID = "lnkMain", sItem = "itmCode", sValue = "A100";
			Int64 nInstance = 2;
			// The core call reads a data item as an empty string, not null.
			Assert.Equal("", callout.GetDataItem(sLinkID, sItem, nInstance));
			// String + treats null as empty, so this passes when each call returns "" or null; it
			// shows only that neither returned text.
			Assert.Equal("", callout.GetDataItem_Start(ref sLinkID, ref sItem, ref nInstance, ref dict) + callout.GetDataItem_Start(ref sLinkID, ref sItem, ref nInstance, ref table));
			Assert.Equal("", callout.GetDataItem_End(ref sLinkID, ref sItem, ref nInstance, ref dict) + callout.GetDataItem_End(ref sLinkID, ref sItem, ref nInstance, ref table));
			Assert.Equal("", callout.GetDataItem_ErrHdlr(ref sLinkID, ref sItem, ref nInstance, ref dict, ref ex) + callout.GetDataItem_ErrHdlr(ref sLinkID, ref sItem, ref nInstance, ref table, ref ex));
			callout.SetDataItem(sLinkID, sItem, nInstance, sValue);
			callout.SetDataItem_Start(ref sLinkID, ref sItem, ref nInstance, ref sValue, ref dict);
			callout.SetDataItem_Start(ref sLinkID, ref sItem, ref nInstance, ref sValue, ref table);
			callout.SetDataItem_End(ref sLinkID, ref sItem, ref nInstance, ref sValue, ref dict);
			callout.SetDataItem_End(ref sLinkID, ref sItem, ref nInstance, ref sValue, ref table);
			callout.SetDataItem_ErrHdlr(ref sLinkID, ref sItem, ref nInstance, ref sValue, ref dict, ref ex);
			callout.SetDataItem_ErrHdlr(ref sLinkID, ref sItem, ref nInstance, ref sValue, ref table, ref ex);
			// One instance is counted even though nInstance is 2 and a value was just set.
			Assert.Equal(1, callout.GetDataItemInstances(sLinkID, sItem));
			// The product is 1 when both calls return 1, and also when both return -1.
			Assert.Equal(1, callout.GetDataItemInstances_Start(ref sLinkID, ref sItem, ref dict) * callout.GetDataItemInstances_Start(ref sLinkID, ref sItem, ref table));
			Assert.Equal(1, callout.GetDataItemInstances_End(ref sLinkID, ref sItem, ref dict) * callout.GetDataItemInstances_End(ref sLinkID, ref sItem, ref table));
			Assert.Equal(1, callout.GetDataItemInstances_ErrHdlr(ref sLinkID, ref sItem, ref dict, ref ex) * callout.GetDataItemInstances_ErrHdlr(ref sLinkID, ref sItem, ref table, ref ex));
			// Compares all four by-ref values at once; nInstance is turned into text so that a
			// single string array holds them.
			Assert.Equal(new[] { "lnkMain", "itmCode", "A100", "2" }, new[] { sLinkID, sItem, sValue, nInstance.ToString() });
			AssertByRefUnchanged();
		}

		[Fact]
		public void Context_values_read_true_and_store_nothing()
		{
			String sName = "ouinstance";
			Object oValue = "2";
			// The value set is "2", yet the read below gives true, so the set stores nothing that
			// the get returns.
			callout.SetContextValue(sName, oValue);
			// Boxing true as Object makes Assert.Equal compare the two objects with Equals.
			Assert.Equal((Object)true, callout.GetContextValue(sName));
			Assert.Null(callout.GetContextValue_Start(ref sName, ref dict) ?? callout.GetContextValue_Start(ref sName, ref table));
			Assert.Null(callout.GetContextValue_End(ref sName, ref dict) ?? callout.GetContextValue_End(ref sName, ref table));
			Assert.Null(callout.GetContextValue_ErrHdlr(ref sName, ref dict, ref ex) ?? callout.GetContextValue_ErrHdlr(ref sName, ref table, ref ex));
			callout.SetContextValue_Start(ref sName, ref oValue, ref dict);
			callout.SetContextValue_Start(ref sName, ref oValue, ref table);
			callout.SetContextValue_End(ref sName, ref oValue, ref dict);
			callout.SetContextValue_End(ref sName, ref oValue, ref table);
			callout.SetContextValue_ErrHdlr(ref sName, ref oValue, ref dict, ref ex);
			callout.SetContextValue_ErrHdlr(ref sName, ref oValue, ref table, ref ex);
			// Name and value must come back from all six by-ref set stages exactly as they went
			// in.
			Assert.Equal(new Object[] { "ouinstance", "2" }, new Object[] { sName, oValue });
			AssertByRefUnchanged();
		}

		[Fact]
		public void Screen_and_task_data_leave_the_node_and_ask_no_display_url()
		{
			XmlDocument doc = new XmlDocument();
			doc.LoadXml("<screen name=\"rntrecsai\"><tab name=\"main\"/></screen>");
			// nodeIn keeps the original node, so Assert.Same can detect a stage that swapped in
			// another node by ref.
			XmlNode node = doc.DocumentElement, nodeIn = node;
			String sTab = "main", sTask = "tskSearch";
			callout.GetScreenData(sTab, node);
			callout.GetScreenData_Start(ref sTab, ref node, ref dict);
			callout.GetScreenData_Start(ref sTab, ref node, ref table);
			callout.GetScreenData_End(ref sTab, ref node, ref dict);
			callout.GetScreenData_End(ref sTab, ref node, ref table);
			callout.GetScreenData_ErrHdlr(ref sTab, ref node, ref dict, ref ex);
			callout.GetScreenData_ErrHdlr(ref sTab, ref node, ref table, ref ex);
			callout.UpdateScreenData(sTab, node);
			callout.UpdateScreenData_Start(ref sTab, ref node, ref dict);
			callout.UpdateScreenData_Start(ref sTab, ref node, ref table);
			callout.UpdateScreenData_Inside_SelectCase_TabName(ref sTab, ref node, ref dict);
			callout.UpdateScreenData_Inside_SelectCase_TabName(ref sTab, ref node, ref table);
			callout.UpdateScreenData_End(ref sTab, ref node, ref dict);
			callout.UpdateScreenData_End(ref sTab, ref node, ref table);
			callout.UpdateScreenData_ErrHdlr(ref sTab, ref node, ref dict, ref ex);
			callout.UpdateScreenData_ErrHdlr(ref sTab, ref node, ref table, ref ex);
			callout.GetTaskData(sTab, sTask, node);
			callout.GetTaskData_Start(ref sTab, ref sTask, ref node);
			callout.GetTaskData_End(ref sTab, ref sTask, ref node);
			callout.GetTaskData_ErrHdlr(ref sTab, ref sTask, ref node, ref ex);
			// As with the data items, + treats null as empty, so each of the four calls must
			// return "" or null.
			Assert.Equal("", callout.GetDisplayURL(sTab) + callout.GetDisplayURL_Start(ref sTab) + callout.GetDisplayURL_End(ref sTab) + callout.GetDisplayURL_ErrHdlr(ref sTab, ref ex));
			Assert.Same(nodeIn, node);
			// XmlDocument writes an empty element with a space before "/>", so the loaded tab
			// element comes back in this form when nothing changed it.
			Assert.Equal("<screen name=\"rntrecsai\"><tab name=\"main\" /></screen>", node.OuterXml);
			Assert.Equal("main tskSearch", sTab + " " + sTask);
			AssertByRefUnchanged();
		}

		[Fact]
		public void Pre_processing_goes_on()
		{
			// Short-circuit && again: a false stops the chain and fails the test, so every listed
			// call must return true.
			Assert.True(callout.PreProcess1() && callout.PreProcess2() && callout.PreProcess3());
			Assert.True(callout.PreProcess1_Start(ref dict) && callout.PreProcess1_Start(ref table) && callout.PreProcess1_End(ref dict) && callout.PreProcess1_End(ref table));
			Assert.True(callout.PreProcess1_ErrHdlr(ref dict, ref ex) && callout.PreProcess1_ErrHdlr(ref table, ref ex));
			Assert.True(callout.PreProcess2_Start(ref dict) && callout.PreProcess2_Start(ref table) && callout.PreProcess2_End(ref dict) && callout.PreProcess2_End(ref table));
			Assert.True(callout.PreProcess2_After_ExecuteService(ref dict) && callout.PreProcess2_After_ExecuteService(ref table));
			Assert.True(callout.PreProcess2_ErrHdlr(ref dict, ref ex) && callout.PreProcess2_ErrHdlr(ref table, ref ex));
			Assert.True(callout.PreProcess3_Start(ref dict) && callout.PreProcess3_Start(ref table) && callout.PreProcess3_End(ref dict) && callout.PreProcess3_End(ref table));
			Assert.True(callout.PreProcess3_After_ExecuteService(ref dict) && callout.PreProcess3_After_ExecuteService(ref table));
			Assert.True(callout.PreProcess3_ErrHdlr(ref dict, ref ex) && callout.PreProcess3_ErrHdlr(ref table, ref ex));
			AssertByRefUnchanged();
		}

		/// <summary>
		/// Needs both a true result and a URL that is exactly "", so (true, null) gives false, and
		/// so does (false, "").
		/// </summary>
		static Boolean GoesOnWithNoURL(Boolean bGoOn, String sTargetURL)
		{
			return bGoOn && sTargetURL == "";
		}

		[Fact]
		public void Synchronous_task_and_service_go_ahead_with_no_target_url()
		{
			String c = "btnSearch", e = "click", d = "", sService = "rntrecsai_srv", sURL;
			// Starts false and is passed by ref to the after-service and end stages. The test
			// expects it to still be false, so those stages do not set it.
			Boolean bResult = false;
			// sURL is an out argument that each call reassigns before GoesOnWithNoURL reads it, so
			// each check sees only that call's URL.
			Assert.True(GoesOnWithNoURL(callout.PerformTask(c, e, d, out sURL), sURL));
			Assert.True(GoesOnWithNoURL(callout.PerformTask_Start(c, e, d, out sURL, ref dict), sURL));
			Assert.True(GoesOnWithNoURL(callout.PerformTask_Start(c, e, d, out sURL, ref table), sURL));
			Assert.True(GoesOnWithNoURL(callout.PerformTask_After_Context(c, e, d, out sURL, ref dict, ref context, ref manager, ref msg, ref handler, ref broker), sURL));
			Assert.True(GoesOnWithNoURL(callout.PerformTask_After_Context(c, e, d, out sURL, ref table, ref context, ref manager, ref msg, ref handler, ref broker), sURL));
			Assert.True(GoesOnWithNoURL(callout.PerformTask_Before_ExecuteService(c, e, d, out sURL, ref dict, ref context, ref manager, ref msg, ref handler, ref broker), sURL));
			Assert.True(GoesOnWithNoURL(callout.PerformTask_Before_ExecuteService(c, e, d, out sURL, ref table, ref context, ref manager, ref msg, ref handler, ref broker), sURL));
			// The service name goes by ref through both service stages and the error handler, and
			// must come back as "rntrecsai_srv".
			Assert.True(callout.ExecuteService_Start(ref sService) && callout.ExecuteService_End(ref sService) && callout.ExecuteService_ErrHdlr(ref sService, ref ex));
			Assert.True(GoesOnWithNoURL(callout.PerformTask_After_ExecuteService(c, e, d, out sURL, ref dict, ref context, ref manager, ref msg, ref handler, ref broker, ref bResult), sURL));
			Assert.True(GoesOnWithNoURL(callout.PerformTask_After_ExecuteService(c, e, d, out sURL, ref table, ref context, ref manager, ref msg, ref handler, ref broker, ref bResult), sURL));
			Assert.True(GoesOnWithNoURL(callout.PerformTask_End(c, e, d, out sURL, ref dict, ref context, ref manager, ref msg, ref handler, ref broker, ref bResult), sURL));
			Assert.True(GoesOnWithNoURL(callout.PerformTask_End(c, e, d, out sURL, ref table, ref context, ref manager, ref msg, ref handler, ref broker, ref bResult), sURL));
			Assert.True(GoesOnWithNoURL(callout.PerformTask_ErrHdlr(c, e, d, out sURL, ref dict, ref ex), sURL));
			Assert.True(GoesOnWithNoURL(callout.PerformTask_ErrHdlr(c, e, d, out sURL, ref table, ref ex), sURL));
			Assert.False(bResult);
			Assert.Equal("rntrecsai_srv", sService);
			AssertByRefUnchanged();
		}

		[Fact]
		public void Asynchronous_task_and_service_stages_go_ahead()
		{
			// This test calls only the Dictionary overloads; cb does nothing and reqState is an
			// empty object.
			AsyncCallback cb = ar => { };
			VWRequestState reqState = new VWRequestState();
			// Task.FromResult gives a completed Task, which implements IAsyncResult. resultIn
			// keeps it so the by-ref EndExecuteService stages can be checked for swapping it.
			IAsyncResult result = Task.FromResult(true), resultIn = result;
			Boolean bResult = false;
			Assert.True(callout.BeginPerformTask_Start(cb, reqState, ref dict));
			Assert.True(callout.BeginPerformTask_After_Context(cb, reqState, ref dict, ref context, ref manager, ref msg, ref handler, ref broker));
			Assert.True(callout.BeginPerformTask_Before_ExecuteService(cb, reqState, ref dict, ref context, ref manager, ref msg, ref handler, ref broker));
			Assert.True(callout.BeginExecuteService_Start(cb, reqState) && callout.BeginExecuteService_ErrHdlr(cb, reqState, ref ex));
			Assert.True(callout.BeginPerformTask_After_ExecuteService(cb, reqState, ref dict, ref context, ref manager, ref msg, ref handler, ref broker, ref bResult));
			Assert.True(callout.BeginPerformTask_End(cb, reqState, ref dict) && callout.BeginPerformTask_ErrHdlr(cb, reqState, ref dict, ref ex));
			Assert.True(callout.EndPerformTask_Start(result));
			Assert.True(callout.EndPerformTask_After_Context(result, ref dict, ref context, ref manager, ref msg, ref handler, ref broker));
			Assert.True(callout.EndExecuteService_End(ref result) && callout.EndExecuteService_ErrHdlr(ref result, ref ex));
			Assert.True(callout.EndPerformTask_After_ExecuteService(result, ref dict, ref context, ref manager, ref msg, ref handler, ref broker, ref bResult));
			Assert.True(callout.EndPerformTask_End(result, ref dict, ref context, ref manager, ref msg, ref handler, ref broker, ref bResult));
			Assert.True(callout.EndPerformTask_ErrHdlr(result, ref dict, ref ex));
			Assert.Same(resultIn, result);
			Assert.False(bResult);
			AssertByRefUnchanged();
		}

		[Fact]
		public void FillMessageObject_posts_one_entry_to_the_session_message_list()
		{
			// Puts the test's own manager into the session, so the message object read through msg
			// below is the one FillMessageObject posts to.
			SetRequestWithSession(manager);
			callout.FillMessageObject("rntrecsaient : PerformTask()", "ILBO0009", "Service failed");
			String[] entry = Assert.Single(((Message)msg).Messages);
			// The entry holds the number, then the text, then the label that was passed first,
			// then an empty string and "5", in the order in which the Message stub stores
			// AddMessage's five arguments.
			Assert.Equal(new[] { "ILBO0009", "Service failed", "rntrecsaient : PerformTask()", "", "5" }, entry);
		}

		[Fact]
		public void FillMessageObject_with_no_current_request_posts_nothing_and_does_not_throw()
		{
			// With no current request the call must return normally; a throw would fail the test
			// before Assert.Empty runs.
			HttpContext.Current = null;
			callout.FillMessageObject("rntrecsaient : PerformTask()", "ILBO0009", "Service failed");
			Assert.Empty(((Message)msg).Messages);
		}

		[Fact]
		public void FillMessageObject_with_no_session_manager_in_the_session_posts_nothing_and_does_not_throw()
		{
			// The session exists, but its SessionManager entry is null.
			SetRequestWithSession(null);
			callout.FillMessageObject("rntrecsaient : PerformTask()", "ILBO0009", "Service failed");
			Assert.Empty(((Message)msg).Messages);
		}
	}
}
