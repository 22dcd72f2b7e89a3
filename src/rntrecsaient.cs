/*
 * Implements the screen interface and its callout hooks with bodies that only return fixed values:
 * null for controls, variables and the context-value hooks, empty strings for data items and
 * display URLs, one instance per data item, and true from every Boolean step. Most default methods
 * are paired with hooks suffixed _Start, _End and _ErrHdlr, plus a few intermediate stages. Most
 * hooks come in two overloads that differ only in taking the context items as a generic Dictionary
 * or as a Hashtable. Guarded bodies sit in a try whose catch hands a method descriptor, an ILBO
 * code and the exception text to FillMessageObject, which posts them to the message object held by
 * the session's SessionManager; the catch then rethrows the exception wrapped in a new Exception.
 * The exceptions are the PerformTask hooks, which return false instead, and the Constructor hooks,
 * which rethrow without posting, and since the class keeps no field or shared state, its methods
 * can be called in any order.
 */
using System;

using Ramco.VW.RT.Web;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.Web.Controls;
using Ramco.VW.RT.State;

using System.Xml;
using System.Collections;
using System.Collections.Generic;

using System.Web;

using Plf.Ramco;
using Plf.Ramco.WebCallout.Interface;

namespace rntrecsai_
{
	/// <summary>
	/// Has no fields, so results depend only on constants in the method bodies, and one instance
	/// can answer calls in any order, or from separate requests, without carrying anything from one
	/// call to the next.
	/// </summary>
	public class rntrecsaient : IILBO , IContext, IIlboCallOut
	{

//Begin of default methods impelementation

		public IControl GetControl(string sControlID)
        {
			// Every guarded method follows this pattern: the try holds the body and the catch
			// reports, then rethrows. Because this body only returns a constant, the catch can run
			// only once statements that can throw are added inside the try.
			try
			{
				// Always null, whatever sControlID names, so a caller must be ready for a missing
				// control for every ID, known or not.
				return null;
			}
			catch (Exception e)
			{
				// The descriptor records the call and its argument: for sControlID "btn1" it reads
				// ep_ui_prf : GetControl(sControlID = "btn1"). A null sControlID concatenates as
				// an empty string, so building the descriptor doesn't itself throw.
				FillMessageObject("ep_ui_prf : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", e.Message);
				// The rethrow keeps e.Message but turns the thrown type into plain Exception. The
				// original type and stack trace survive only as InnerException, so a caller
				// catching a specific exception type must look there.
				throw new Exception(e.Message, e);
			}
        }
        
		public String GetDataItem(String sLinkID, String sDataItemName, Int64 nInstance)
        {
			try
			{
				// An empty string comes back for every link, item and instance, so a caller can't
				// tell an unknown item from one whose value is empty.
				return "";
			}
			catch (Exception e)
			{
				// The Int64 nInstance is concatenated through its ToString and gets no quotes,
				// unlike the string arguments. For example, sLinkID "L1", sDataItemName "qty" and
				// nInstance 2 give ep_ui_prf : GetDataItem(sLinkID = "L1", sDataItemName = "qty",
				// nInstance = 2).
				FillMessageObject("ep_ui_prf : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", e.Message );
				throw new Exception( e.Message, e );
			}
        }

		public void SetDataItem(String sLinkID, String sDataItemName,  Int64 nInstance, String sValue)
        {
            // The empty try discards sValue, so a later GetDataItem for the same link, item and
            // instance still returns the empty string.
            try
			{

			}
			catch (Exception e)
			{
				// sValue is copied into the descriptor whole, so the posted entry grows with the
				// value. A null sValue shows as empty quotes, because null concatenates as
				// nothing.
				FillMessageObject("ep_ui_prf : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", e.Message);
				throw new Exception(e.Message, e);
            }
        }
        
		public void UpdateScreenData(String sTabName, XmlNode nodeScreenInfo)
        {
			// Nothing is read from or written to nodeScreenInfo, so the screen node passes through
			// this call unchanged.
			try
			{

			}
			catch (Exception e)
			{
				// OuterXml serializes the node with all its children into the descriptor, and
				// reading it requires nodeScreenInfo to be non-null. With a null node, the
				// NullReferenceException raised here leaves the catch before FillMessageObject or
				// the rethrow can run.
				FillMessageObject("ep_ui_prf : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", e.Message);
				throw new Exception(e.Message, e);
			}
        }

        public IGlobalVariable GetVariable(String sVariable)
        {
			try
			{
				// Null for every variable name; this method never produces an IGlobalVariable.
				return null;
			}
			catch (Exception e)
			{
				FillMessageObject("ep_ui_prf : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", e.Message);
				throw new Exception(e.Message, e);
			}
        }

        public Boolean PerformTask(String sControlID, String sEventName, String sEventDetails, out String sTargetURL)
        {
			// The out parameter is assigned before the try so that the return inside the try
			// satisfies C#'s rule that out values be set before returning. The caller therefore
			// always receives an empty target URL together with true.
			sTargetURL = "";
			try
			{
				// True for any control, event and details, so every task reports success without
				// any work being done.
				return true;
			}
			catch (Exception e)
			{
				// sEventDetails is copied in full, so long event details produce an equally long
				// descriptor in the posted entry.
				FillMessageObject("ep_ui_prf : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", e.Message);
				throw new Exception(e.Message, e);
			}

		}
        
		public Int64 GetDataItemInstances(String sLinkID, string sDataItemName)
        {
			try
			{
				// One instance for every link and item, including unknown ones. This matches
				// GetDataItem, which answers any instance with an empty string.
				return 1;
			}
			catch (Exception e)
			{
				FillMessageObject("ep_ui_prf : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", e.Message);
				throw new Exception(e.Message, e);
			}
        }

        /// <summary>
        /// Each of the three PreProcess methods returns true with no work. Their catches post their
        /// own codes: ILBO0011, ILBO0012 and ILBO0013, in that order.
        /// </summary>
        public Boolean PreProcess1()
        {
            try
			{
				return true;
            }
			catch (Exception e)
			{
				FillMessageObject("ep_ui_prf : PreProcess1()", "ILBO0011", e.Message);
				throw new Exception(e.Message, e);
			}
        }

        public Boolean PreProcess2()
        {
            try
			{
				return true;
			}
			catch (Exception e)
			{
				FillMessageObject("ep_ui_prf : PreProcess2()", "ILBO0012", e.Message);
				// The rethrow wraps the failure the same way as in PreProcess1, so only the posted
				// code tells the two apart.
				throw new Exception(e.Message, e);
			}
        }
        
        public Boolean PreProcess3()
        {
            try
			{
                return true;
            }
			catch (Exception e)
			{
				FillMessageObject("ep_ui_prf : PreProcess3()", "ILBO0013", e.Message);
				throw new Exception(e.Message, e);
			}
        }
        
        public void ResetControls()
        {
			// Nothing is reset, since the class holds no controls or state to clear.
			try
			{

			}
			catch (Exception e)
			{
				FillMessageObject("ep_ui_prf : ResetControls()", "ILBO0002", e.Message);
				throw new Exception(e.Message, e);
			}
        }

		public void GetScreenData(String sTabName, XmlNode nodeScreenInfo)
        {
			// The empty body leaves nodeScreenInfo untouched; the catch's OuterXml read is the
			// only use of the node, so the node must be non-null there as well.
			try
			{
				
			}
			catch (Exception e)
			{
				FillMessageObject("ep_ui_prf : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", e.Message);
				throw new Exception(e.Message, e);
			}
		}
        
        public void GetTaskData(String sTabName, String sTaskName, XmlNode nodeScreenInfo)
        {
			// sTaskName is used only in the catch's descriptor, and no task data is gathered or
			// added to the node.
			try
			{
				
			}
			catch (Exception e)
			{
				FillMessageObject("ep_ui_prf : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", e.Message);
				throw new Exception(e.Message, e);
			}
		}

        public String GetDisplayURL(String sTabName)
        {
			try
			{
				// Empty URL for every tab name, including null or unknown ones.
				return "";
			}
			catch (Exception e)
			{
				FillMessageObject("ep_ui_prf : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", e.Message);
				throw new Exception(e.Message, e);
			}
        }                       
        
        public void SetContextValue(String sContextName, Object sContextValue)
        {
			// Both arguments are ignored, which is why the GetContextValue methods can't return
			// what was set here.
			try
			{

			}
			catch (Exception e)
			{
				// sContextValue is an Object, so concatenation calls its ToString and adds no
				// quotes. A boxed 42 shows as sContextValue = 42, and a null value shows as
				// nothing after the equals sign.
				FillMessageObject("ep_ui_prf : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", e.Message);
				throw new Exception(e.Message, e);
			}
        }

        public Object GetContextValue(String sContextName)
        {
			try
			{
                // Returns a boxed true for every name, whereas the GetContextValue_Start, _End and
                // _ErrHdlr hooks return null. A caller that casts the result must expect a Boolean
                // here.
                return true;
			}
			catch (Exception e)
			{
				FillMessageObject("ep_ui_prf : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", e.Message);
				throw new Exception(e.Message, e);
			}
		}

		/// <summary>
		/// The Constructor hooks take the context items by ref, so a body could replace the
		/// caller's collection. This one returns true and leaves the collection as passed.
		/// </summary>
		public Boolean Constructor_Start( ref Dictionary< string, Object > htContextItems )
            {
			try
			    {
                return true;
			    }
			    catch (Exception e)
			    {
				   
				    // Unlike the other hooks, the Constructor hooks rethrow without calling
				    // FillMessageObject, so a failure here reaches the caller with no entry posted
				    // to the session's message object.
				    throw new Exception( e.Message, e );
			    }
            }
            
        /// <summary>
        /// Same as the Dictionary overload; only the collection type differs. Logic added to one
        /// overload must be copied to the other for the hook to behave alike whichever overload is
        /// called.
        /// </summary>
        public Boolean Constructor_Start( ref Hashtable htContextItems )
            {
            try
			    {
                return true;
			    }
			    catch (Exception e)
			    {
				   
				    throw new Exception( e.Message, e );
			    }
            }

        /// <summary>
        /// Returns true and leaves the context items unchanged.
        /// </summary>
        public Boolean Constructor_After_AddViewInfo( ref Dictionary< string, Object > htContextItems )
            {
			try
			    {
                return true;
			    }
			    catch (Exception e)
			    {
				   
				    throw new Exception( e.Message, e );
			    }
            }
            
        public Boolean Constructor_After_AddViewInfo( ref Hashtable htContextItems )
            {
            try
			    {
                return true;
			    }
			    catch (Exception e)
			    {
				   
				    throw new Exception( e.Message, e );
			    }
            }

        /// <summary>
        /// Returns true without touching the context items, like the other Constructor hooks.
        /// </summary>
        public Boolean Constructor_After_InitializeControls( ref Dictionary< string, Object > htContextItems )
            {
			try
			    {
                return true;
			    }
			    catch (Exception e)
			    {
				   
				    throw new Exception( e.Message, e );
			    }
            }
            
        public Boolean Constructor_After_InitializeControls( ref Hashtable htContextItems )
            {
            try
			    {
                return true;
			    }
			    catch (Exception e)
			    {
				   
				    throw new Exception( e.Message, e );
			    }
            }

        /// <summary>
        /// Last of the Constructor hooks; like the others it returns true and posts nothing on
        /// failure.
        /// </summary>
        public Boolean Constructor_End( ref Dictionary< string, Object > htContextItems )
            {
			try
			    {
                return true;
			    }
			    catch (Exception e)
			    {
				   
				    throw new Exception( e.Message, e );
			    }
            }
            
        public Boolean Constructor_End( ref Hashtable htContextItems )
            {
            try
			    {
                return true;
			    }
			    catch (Exception e)
			    {
				   
				    throw new Exception( e.Message, e );
			    }
            }

		/// <summary>
		/// InitializeControls_Start, _End and _ErrHdlr all post the same descriptor with code
		/// ILBO0001, so a message entry doesn't show which of the three failed.
		/// </summary>
		public void InitializeControls_Start( ref Dictionary< string, Object > htContextItems )
            {
            try
			    {

			    }
			    catch (Exception e)
			    {
			        FillMessageObject( "rntrecsaient : InitializeControls()", "ILBO0001", e.Message );
				    throw new Exception( e.Message, e );
			    }
            }
            
        public void InitializeControls_Start( ref Hashtable htContextItems )
            {
            try
			    {

			    }
			    catch (Exception e)
			    {
			        FillMessageObject( "rntrecsaient : InitializeControls()", "ILBO0001", e.Message );
				    throw new Exception( e.Message, e );
			    }
            }

        /// <summary>
        /// Does nothing; the context items stay as passed.
        /// </summary>
        public void InitializeControls_End( ref Dictionary< string, Object > htContextItems )
            {
            try
			    {

			    }
			    catch (Exception e)
			    {
			        FillMessageObject( "rntrecsaient : InitializeControls()", "ILBO0001", e.Message );
				    throw new Exception( e.Message, e );
			    }
            }
            
        public void InitializeControls_End( ref Hashtable htContextItems )
            {
            try
			    {

			    }
			    catch (Exception e)
			    {
			        FillMessageObject( "rntrecsaient : InitializeControls()", "ILBO0001", e.Message );
				    throw new Exception( e.Message, e );
			    }
            }

        /// <summary>
        /// exx comes in by ref, so a body could replace or clear the caller's exception. This one
        /// leaves it as passed.
        /// </summary>
        public void InitializeControls_ErrHdlr( ref Dictionary< string, Object > htContextItems, ref Exception exx )
            {
            try
			    {

			    }
			    catch (Exception e)
			    {
			        FillMessageObject( "rntrecsaient : InitializeControls()", "ILBO0001", e.Message );
				    throw new Exception( e.Message, e );
			    }
            }
            
        public void InitializeControls_ErrHdlr( ref Hashtable htContextItems, ref Exception exx )
            {
            try
			    {

			    }
			    catch (Exception e)
			    {
			        FillMessageObject( "rntrecsaient : InitializeControls()", "ILBO0001", e.Message );
				    throw new Exception( e.Message, e );
			    }
            }

        /// <summary>
        /// The ResetControls hooks share ILBO0002 with the default ResetControls, whose descriptor
        /// starts with ep_ui_prf instead of rntrecsaient. That prefix is the only way to tell their
        /// entries apart.
        /// </summary>
        public void ResetControls_Start( ref Dictionary< string, Object > htContextItems )
            {
            try
			    {

			    }
			    catch (Exception e)
			    {
			        FillMessageObject( "rntrecsaient : ResetControls()", "ILBO0002", e.Message );
				    throw new Exception( e.Message, e );
			    }
            }
            
        public void ResetControls_Start( ref Hashtable htContextItems )
            {
            try
			    {

			    }
			    catch (Exception e)
			    {
			        FillMessageObject( "rntrecsaient : ResetControls()", "ILBO0002", e.Message );
				    throw new Exception( e.Message, e );
			    }
            }

        public void ResetControls_End( ref Dictionary< string, Object > htContextItems )
            {
            try
			    {

			    }
			    catch (Exception e)
			    {
			        FillMessageObject( "rntrecsaient : ResetControls()", "ILBO0002", e.Message );
				    throw new Exception( e.Message, e );
			    }
            }
            
        public void ResetControls_End( ref Hashtable htContextItems )
            {
            try
			    {

			    }
			    catch (Exception e)
			    {
			        FillMessageObject( "rntrecsaient : ResetControls()", "ILBO0002", e.Message );
				    throw new Exception( e.Message, e );
			    }
            }

        /// <summary>
        /// Leaves exx and the context items as passed; its catch posts the same ILBO0002 entry as
        /// the other ResetControls hooks.
        /// </summary>
        public void ResetControls_ErrHdlr( ref Dictionary< string, Object > htContextItems, ref Exception exx )
            {
            try
			    {

			    }
			    catch (Exception e)
			    {
			        FillMessageObject( "rntrecsaient : ResetControls()", "ILBO0002", e.Message );
				    throw new Exception( e.Message, e );
			    }
            }
            
        public void ResetControls_ErrHdlr( ref Hashtable htContextItems, ref Exception exx )
            {
            try
			    {

			    }
			    catch (Exception e)
			    {
			        FillMessageObject( "rntrecsaient : ResetControls()", "ILBO0002", e.Message );
				    throw new Exception( e.Message, e );
			    }
            }

		/// <summary>
		/// The AddViewInfo hooks post ILBO0003. The _Start pair receives only the context items,
		/// while the later stages also receive the session manager and the context.
		/// </summary>
		public void AddViewInfo_Start( ref Dictionary< string, Object > htContextItems )
            {
            try
			    {

			    }
			    catch (Exception e)
			    {
			        FillMessageObject( "rntrecsaient : AddViewInfo()", "ILBO0003", e.Message );
				    throw new Exception( e.Message, e );
			    }
            }
            
        public void AddViewInfo_Start( ref Hashtable htContextItems )
            {
            try
			    {

			    }
			    catch (Exception e)
			    {
			        FillMessageObject( "rntrecsaient : AddViewInfo()", "ILBO0003", e.Message );
				    throw new Exception( e.Message, e );
			    }
            }
            
        /// <summary>
        /// ISManager and ISMContext arrive by ref and are not used; a body could replace either one
        /// for the caller.
        /// </summary>
        public void AddViewInfo_After_Context( ref Dictionary< string, Object > htContextItems, ref ISessionManager ISManager, ref IContext ISMContext )
            {
            try
			    {

			    }
			    catch (Exception e)
			    {
			        FillMessageObject( "rntrecsaient : AddViewInfo()", "ILBO0003", e.Message );
				    throw new Exception( e.Message, e );
			    }
            }
            
        public void AddViewInfo_After_Context( ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext )
            {
            try
			    {

			    }
			    catch (Exception e)
			    {
			        FillMessageObject( "rntrecsaient : AddViewInfo()", "ILBO0003", e.Message );
				    throw new Exception( e.Message, e );
			    }
            }

        public void AddViewInfo_End( ref Dictionary< string, Object > htContextItems, ref ISessionManager ISManager, ref IContext ISMContext )
            {
            try
			    {

			    }
			    catch (Exception e)
			    {
			        FillMessageObject( "rntrecsaient : AddViewInfo()", "ILBO0003", e.Message );
				    throw new Exception( e.Message, e );
			    }
            }
            
        public void AddViewInfo_End( ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext )
            {
            try
			    {

			    }
			    catch (Exception e)
			    {
			        FillMessageObject( "rntrecsaient : AddViewInfo()", "ILBO0003", e.Message );
				    throw new Exception( e.Message, e );
			    }
            }

        /// <summary>
        /// Receives exx by ref alongside the session objects and leaves all of them as passed.
        /// </summary>
        public void AddViewInfo_ErrHdlr( ref Dictionary< string, Object > htContextItems, ref ISessionManager ISManager, ref IContext ISMContext, ref Exception exx )
            {
            try
			    {

			    }
			    catch (Exception e)
			    {
			        FillMessageObject( "rntrecsaient : AddViewInfo()", "ILBO0003", e.Message );
				    throw new Exception( e.Message, e );
			    }
            }
            
        public void AddViewInfo_ErrHdlr( ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext, ref Exception exx )
            {
            try
			    {

			    }
			    catch (Exception e)
			    {
			        FillMessageObject( "rntrecsaient : AddViewInfo()", "ILBO0003", e.Message );
				    throw new Exception( e.Message, e );
			    }
            }

        /// <summary>
        /// Returns null, like the default GetControl. sControlID is passed by ref, so a body could
        /// also change the ID the caller continues with.
        /// </summary>
        public IControl GetControl_Start( ref Dictionary< string, Object > htContextItems, ref String sControlID )
            {
            try
			    {
                   return null;
            }
			catch (Exception e)
			{
				FillMessageObject("rntrecsaient : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", e.Message);
				throw new Exception(e.Message, e);
			}
            }
            
        public IControl GetControl_Start( ref Hashtable htContextItems, ref String sControlID )
            {
            try
			    {
                    return null;
            }
			catch (Exception e)
			{
				FillMessageObject("rntrecsaient : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", e.Message);
				throw new Exception(e.Message, e);
			}
            }
        
        /// <summary>
        /// Returns null for every ID.
        /// </summary>
        public IControl GetControl_End( ref Dictionary< string, Object > htContextItems, ref String sControlID )
            {
            try
			    {
                   return null;
            }
			catch (Exception e)
			{
				FillMessageObject("rntrecsaient : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", e.Message);
				throw new Exception(e.Message, e);
			}
            }
            
        public IControl GetControl_End( ref Hashtable htContextItems, ref String sControlID )
            {
            try
			    {
                   return null;
            }
			catch (Exception e)
			{
				FillMessageObject("rntrecsaient : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", e.Message);
				throw new Exception(e.Message, e);
			}
            }
        
        /// <summary>
        /// Returns null even while handling exx, so the error path yields no control either.
        /// </summary>
        public IControl GetControl_ErrHdlr( ref Dictionary< string, Object > htContextItems, ref String sControlID, ref Exception exx )
            {
            try
			    {
                    return null;
            }
			catch (Exception e)
			{
				FillMessageObject("rntrecsaient : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", e.Message);
				throw new Exception(e.Message, e);
			}
            }
            
        public IControl GetControl_ErrHdlr( ref Hashtable htContextItems, ref String sControlID, ref Exception exx )
            {
            try
			    {
                    return null;
            }
			catch (Exception e)
			{
				FillMessageObject("rntrecsaient : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", e.Message);
				throw new Exception(e.Message, e);
			}
            }

		/// <summary>
		/// Here the link, item and instance come first and the context items last, unlike the
		/// GetControl hooks, which take the context items first.
		/// </summary>
		public String GetDataItem_Start( ref String sLinkID, ref String sDataItemName, ref Int64 nInstance, ref Dictionary< string, Object > htContextItems )
            {
            try
				{
				return "";
				}
				catch (Exception e)
				{
					FillMessageObject("rntrecsaient : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", e.Message );
					throw new Exception( e.Message, e );
				}
            }
            
        public String GetDataItem_Start( ref String sLinkID, ref String sDataItemName, ref Int64 nInstance, ref Hashtable htContextItems )
            {
            try
				{
				return "";
				}
				catch (Exception e)
				{
					FillMessageObject("rntrecsaient : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", e.Message );
					throw new Exception( e.Message, e );
				}
            }

        /// <summary>
        /// Returns the empty string, matching the default GetDataItem for every link, item and
        /// instance.
        /// </summary>
        public String GetDataItem_End( ref String sLinkID, ref String sDataItemName, ref Int64 nInstance, ref Dictionary< string, Object > htContextItems )
            {
            try
				{
				return "";
				}
				catch (Exception e)
				{
					FillMessageObject("rntrecsaient : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", e.Message );
					throw new Exception( e.Message, e );
				}
            }
            
        public String GetDataItem_End( ref String sLinkID, ref String sDataItemName, ref Int64 nInstance, ref Hashtable htContextItems )
            {
            try
				{
				return "";
				}
				catch (Exception e)
				{
					FillMessageObject("rntrecsaient : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", e.Message );
					throw new Exception( e.Message, e );
				}
            }
        
        /// <summary>
        /// Returns the empty string and leaves exx as passed.
        /// </summary>
        public String GetDataItem_ErrHdlr( ref String sLinkID, ref String sDataItemName, ref Int64 nInstance, ref Dictionary< string, Object > htContextItems, ref Exception exx )
            {
            try
				{
				return "";
				}
				catch (Exception e)
				{
					FillMessageObject("rntrecsaient : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", e.Message );
					throw new Exception( e.Message, e );
				}
            }
            
        public String GetDataItem_ErrHdlr( ref String sLinkID, ref String sDataItemName, ref Int64 nInstance, ref Hashtable htContextItems, ref Exception exx )
            {
            try
				{
				return "";
				}
				catch (Exception e)
				{
					FillMessageObject("rntrecsaient : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", e.Message );
					throw new Exception( e.Message, e );
				}
            }

        /// <summary>
        /// Returns 1, matching the default GetDataItemInstances for any link and item.
        /// </summary>
        public Int64 GetDataItemInstances_Start( ref String sLinkID, ref string sDataItemName, ref Dictionary< string, Object > htContextItems )
            {
            try
			    {
                       return 1;
            }
            catch (Exception e)
            {
	            FillMessageObject( "rntrecsaient : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", e.Message );
                throw new Exception( e.Message, e );
            }
            }
            
        public Int64 GetDataItemInstances_Start( ref String sLinkID, ref string sDataItemName, ref Hashtable htContextItems )
            {
            try
			    {
                    return 1;
            }
            catch (Exception e)
            {
	            FillMessageObject( "rntrecsaient : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", e.Message );
                throw new Exception( e.Message, e );
            }
            }

        public Int64 GetDataItemInstances_End( ref String sLinkID, ref string sDataItemName, ref Dictionary< string, Object > htContextItems )
            {
            try
			    {
                    return 1;
            }
            catch (Exception e)
            {
	            FillMessageObject( "rntrecsaient : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", e.Message );
                throw new Exception( e.Message, e );
            }
            }
            
        public Int64 GetDataItemInstances_End( ref String sLinkID, ref string sDataItemName, ref Hashtable htContextItems )
            {
            try
			    {
                    return 1;
            }
            catch (Exception e)
            {
	            FillMessageObject( "rntrecsaient : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", e.Message );
                throw new Exception( e.Message, e );
            }
            }
        
        /// <summary>
        /// Returns 1 on the error path as well.
        /// </summary>
        public Int64 GetDataItemInstances_ErrHdlr( ref String sLinkID, ref string sDataItemName, ref Dictionary< string, Object > htContextItems, ref Exception exx )
            {
            try
			    {
                       return 1;
            }
            catch (Exception e)
            {
	            FillMessageObject( "rntrecsaient : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", e.Message );
                throw new Exception( e.Message, e );
            }
            }
            
        public Int64 GetDataItemInstances_ErrHdlr( ref String sLinkID, ref string sDataItemName, ref Hashtable htContextItems, ref Exception exx )
            {
            try
			    {
                    return 1;
            }
            catch (Exception e)
            {
	            FillMessageObject( "rntrecsaient : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", e.Message );
                throw new Exception( e.Message, e );
            }
            }

		/// <summary>
		/// All five arguments arrive by ref, so a body could rewrite the caller's sValue. This one
		/// leaves every argument unchanged.
		/// </summary>
		public void SetDataItem_Start( ref String sLinkID, ref String sDataItemName,  ref Int64 nInstance, ref String sValue, ref Dictionary< string, Object > htContextItems )
            {
            try
			    {

			    }
			    catch (Exception e)
			    {
			        FillMessageObject( "rntrecsaient : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", e.Message );
				    throw new Exception( e.Message, e );
			    }
            }
            
        public void SetDataItem_Start( ref String sLinkID, ref String sDataItemName,  ref Int64 nInstance, ref String sValue, ref Hashtable htContextItems )
            {
            try
			    {

			    }
			    catch (Exception e)
			    {
			        FillMessageObject( "rntrecsaient : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", e.Message );
				    throw new Exception( e.Message, e );
			    }
            }

        /// <summary>
        /// Does nothing; sValue and the context items stay as passed.
        /// </summary>
        public void SetDataItem_End( ref String sLinkID, ref String sDataItemName,  ref Int64 nInstance, ref String sValue, ref Dictionary< string, Object > htContextItems )
            {
            try
			    {

			    }
			    catch (Exception e)
			    {
			        FillMessageObject( "rntrecsaient : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", e.Message );
				    throw new Exception( e.Message, e );
			    }
            }
            
        public void SetDataItem_End( ref String sLinkID, ref String sDataItemName,  ref Int64 nInstance, ref String sValue, ref Hashtable htContextItems )
            {
            try
			    {

			    }
			    catch (Exception e)
			    {
			        FillMessageObject( "rntrecsaient : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", e.Message );
				    throw new Exception( e.Message, e );
			    }
            }
        
        /// <summary>
        /// The exception parameter is named ex here rather than exx, and it is not used.
        /// </summary>
        public void SetDataItem_ErrHdlr( ref String sLinkID, ref String sDataItemName,  ref Int64 nInstance, ref String sValue, ref Dictionary< string, Object > htContextItems, ref Exception ex )
            {
            try
			    {

			    }
			    catch (Exception e)
			    {
			        FillMessageObject( "rntrecsaient : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", e.Message );
				    throw new Exception( e.Message, e );
			    }
            }
            
        public void SetDataItem_ErrHdlr( ref String sLinkID, ref String sDataItemName,  ref Int64 nInstance, ref String sValue, ref Hashtable htContextItems, ref Exception ex )
            {
            try
			    {

			    }
			    catch (Exception e)
			    {
			        FillMessageObject( "rntrecsaient : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", e.Message );
				    throw new Exception( e.Message, e );
			    }
            }

        /// <summary>
        /// Overloads GetVariable instead of carrying a _Start suffix; the extra context parameter
        /// is what distinguishes it from the one-argument GetVariable above. It returns null.
        /// </summary>
        public IGlobalVariable GetVariable( ref String sVariable, ref Dictionary< string, Object > htContextItems )
            {
            try
			    {
                       return null;
            }
			catch (Exception e)
			{
				FillMessageObject("rntrecsaient : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", e.Message);
				throw new Exception(e.Message, e);
			}
            }
            
        public IGlobalVariable GetVariable( ref String sVariable, ref Hashtable htContextItems )
            {
            try
			    {
                    return null;
            }
            catch (Exception e)
            {
	            FillMessageObject( "rntrecsaient : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", e.Message );
                throw new Exception( e.Message, e );
            }
            }

        /// <summary>
        /// The PerformTask hooks take sTargetURL as out, so each one sets it to the empty string
        /// before the try. Doing it there makes the value definitely assigned in both the try's
        /// return true and the catch's return false.
        /// </summary>
        public Boolean PerformTask_Start( String sControlID, String sEventName, String sEventDetails, out String sTargetURL, ref Dictionary< string, Object > htContextItems )
            {
            sTargetURL = "";
            try
			    {
                    return true;
            }
            catch (Exception e)
            {
	            FillMessageObject( "rntrecsaient : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", e.Message );
                // Here a failure is reported and turned into false rather than rethrown, so the
                // caller learns of it only by checking the result and reading the posted message.
                return false;
            }
            }
            
        public Boolean  PerformTask_Start( String sControlID, String sEventName, String sEventDetails, out String sTargetURL, ref Hashtable htContextItems )
            {
            sTargetURL = "";
            try
			    {
                    return true;
            }
            catch (Exception e)
            {
	            FillMessageObject( "rntrecsaient : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", e.Message );
                return false;
            }
            }

        /// <summary>
        /// Receives the session's context, manager, message object, screen launcher and data broker
        /// by ref. None of them is used, and true comes back regardless.
        /// </summary>
        public Boolean PerformTask_After_Context( String sControlID, String sEventName, String sEventDetails, out String sTargetURL, ref Dictionary< string, Object > htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker )
            {
            sTargetURL = "";
            try
			    {
                    return true;
            }
            catch (Exception e)
            {
	            FillMessageObject( "rntrecsaient : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", e.Message );
                return false;
            }
            }
            
        public Boolean PerformTask_After_Context( String sControlID, String sEventName, String sEventDetails, out String sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker )
            {
            sTargetURL = "";
            try
			    {
                    return true;
            }
            catch (Exception e)
            {
	            FillMessageObject( "rntrecsaient : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", e.Message );
                return false;
            }
            }

        /// <summary>
        /// Returns true and leaves every passed object unchanged.
        /// </summary>
        public Boolean PerformTask_Before_ExecuteService( String sControlID, String sEventName, String sEventDetails, out String sTargetURL, ref Dictionary< string, Object > htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker )
            {
            sTargetURL = "";
            try
			    {
                    return true;
            }
            catch (Exception e)
            {
	            FillMessageObject( "rntrecsaient : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", e.Message );
                return false;
            }
            }
            
        public Boolean PerformTask_Before_ExecuteService( String sControlID, String sEventName, String sEventDetails, out String sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker )
            {
            sTargetURL = "";
            try
			    {
                    return true;
            }
            catch (Exception e)
            {
	            FillMessageObject( "rntrecsaient : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", e.Message );
                return false;
            }
            }

        /// <summary>
        /// bServiceResult arrives by ref; the hook neither reads nor changes it and returns true
        /// whatever the service reported.
        /// </summary>
        public Boolean PerformTask_After_ExecuteService( String sControlID, String sEventName, String sEventDetails, out String sTargetURL, ref Dictionary< string, Object > htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref Boolean bServiceResult)
            {
            sTargetURL = "";
            try
			    {
                    return true;
            }
            catch (Exception e)
            {
	            FillMessageObject( "rntrecsaient : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", e.Message );
                return false;
            }
            }
            
        public Boolean PerformTask_After_ExecuteService( String sControlID, String sEventName, String sEventDetails, out String sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref Boolean bServiceResult )
            {
            sTargetURL = "";
            try
			    {
                    return true;
            }
            catch (Exception e)
            {
	            FillMessageObject( "rntrecsaient : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", e.Message );
                return false;
            }
            }

        /// <summary>
        /// Like After_ExecuteService, it returns true regardless of bServiceResult.
        /// </summary>
        public Boolean PerformTask_End( String sControlID, String sEventName, String sEventDetails, out String sTargetURL, ref Dictionary< string, Object > htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref Boolean bServiceResult )
            {
            sTargetURL = "";
            try
			    {
                    return true;
            }
            catch (Exception e)
            {
	            FillMessageObject( "rntrecsaient : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", e.Message );
                return false;
            }
            }
            
        public Boolean PerformTask_End( String sControlID, String sEventName, String sEventDetails, out String sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref Boolean bServiceResult )
            {
            sTargetURL = "";
            try
			    {
                    return true;
            }
            catch (Exception e)
            {
	            FillMessageObject( "rntrecsaient : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", e.Message );
                return false;
            }
            }
        
        /// <summary>
        /// Returns true even while handling ex; only the catch's false reports a failure from this
        /// hook.
        /// </summary>
        public Boolean PerformTask_ErrHdlr( String sControlID, String sEventName, String sEventDetails, out String sTargetURL, ref Dictionary< string, Object > htContextItems, ref Exception ex )
            {
            sTargetURL = "";
            try
			    {
                    return true;
            }
            catch (Exception e)
            {
	            FillMessageObject( "rntrecsaient : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", e.Message );
                return false;
            }
            }
            
        public Boolean PerformTask_ErrHdlr( String sControlID, String sEventName, String sEventDetails, out String sTargetURL, ref Hashtable htContextItems, ref Exception ex )
            {
            sTargetURL = "";
            try
			    {
                    return true;
            }
            catch (Exception e)
            {
	            FillMessageObject( "rntrecsaient : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", e.Message );
                return false;
            }
            }
        
        /// <summary>
        /// The UpdateScreenData hooks all post ILBO0010 and read nodeScreenInfo.OuterXml in their
        /// catch, so each one needs a non-null node for its report to be posted.
        /// </summary>
        public void UpdateScreenData_Start(ref String sTabName, ref XmlNode nodeScreenInfo, ref Dictionary< string, Object > htContextItems)
            {
            try
			    {

			    }
			    catch (Exception e)
			    {
			        FillMessageObject( "rntrecsaient : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", e.Message );
				    throw new Exception( e.Message, e );
			    }
            }
            
        public void UpdateScreenData_Start( ref String sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems )
            {
            try
			    {

			    }
			    catch (Exception e)
			    {
			        FillMessageObject( "rntrecsaient : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", e.Message );
				    throw new Exception( e.Message, e );
			    }
            }
            
        /// <summary>
        /// Does nothing whatever sTabName holds; no tab name is matched or tested.
        /// </summary>
        public void UpdateScreenData_Inside_SelectCase_TabName( ref String sTabName, ref XmlNode nodeScreenInfo, ref Dictionary< string, Object > htContextItems )
            {
            try
			    {

			    }
			    catch (Exception e)
			    {
			        FillMessageObject( "rntrecsaient : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", e.Message );
				    throw new Exception( e.Message, e );
			    }
            }
            
        public void UpdateScreenData_Inside_SelectCase_TabName( ref String sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems )
            {
            try
			    {

			    }
			    catch (Exception e)
			    {
			        FillMessageObject( "rntrecsaient : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", e.Message );
				    throw new Exception( e.Message, e );
			    }
            }
            
        public void UpdateScreenData_End( ref String sTabName, ref XmlNode nodeScreenInfo, ref Dictionary< string, Object > htContextItems )
            {
            try
			    {

			    }
			    catch (Exception e)
			    {
			        FillMessageObject( "rntrecsaient : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", e.Message );
				    throw new Exception( e.Message, e );
			    }
            }
            
        public void UpdateScreenData_End( ref String sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems )
            {
            try
			    {

			    }
			    catch (Exception e)
			    {
			        FillMessageObject( "rntrecsaient : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", e.Message );
				    throw new Exception( e.Message, e );
			    }
            }
            
        /// <summary>
        /// Leaves ex, the tab name and the node as passed.
        /// </summary>
        public void UpdateScreenData_ErrHdlr( ref String sTabName, ref XmlNode nodeScreenInfo, ref Dictionary< string, Object > htContextItems, ref Exception ex )
            {
            try
			    {

			    }
			    catch (Exception e)
			    {
			        FillMessageObject( "rntrecsaient : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", e.Message );
				    throw new Exception( e.Message, e );
			    }
            }
            
        public void UpdateScreenData_ErrHdlr( ref String sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems, ref Exception ex )
            {
            try
			    {

			    }
			    catch (Exception e)
			    {
			        FillMessageObject( "rntrecsaient : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", e.Message );
				    throw new Exception( e.Message, e );
			    }
            }

        /// <summary>
        /// Returns true; the PreProcess1 hooks post ILBO0011.
        /// </summary>
        public Boolean PreProcess1_Start( ref Dictionary< string, Object > htContextItems )
        {
            try
			    {
                    return true;
            }
            catch (Exception e)
            {
				FillMessageObject("rntrecsaient : PreProcess1()", "ILBO0011", e.Message);
				throw new Exception(e.Message, e);
            }
            }
            
        public Boolean PreProcess1_Start( ref Hashtable htContextItems )
        {
            try
			    {
                    return true;
            }
            catch (Exception e)
            {
				FillMessageObject("rntrecsaient : PreProcess1()", "ILBO0011", e.Message);
				throw new Exception(e.Message, e);
            }
            }
        
        public Boolean PreProcess1_End( ref Dictionary< string, Object > htContextItems )
        {
            try
			    {
                    return true;
            }
            catch (Exception e)
            {
				FillMessageObject("rntrecsaient : PreProcess1()", "ILBO0011", e.Message);
				throw new Exception(e.Message, e);
            }
            }
            
        public Boolean PreProcess1_End( ref Hashtable htContextItems )
        {
            try
			    {
                    return true;
            }
            catch (Exception e)
            {
				FillMessageObject("rntrecsaient : PreProcess1()", "ILBO0011", e.Message);
				throw new Exception(e.Message, e);
            }
            }
        
        /// <summary>
        /// Returns true even with ex supplied.
        /// </summary>
        public Boolean PreProcess1_ErrHdlr( ref Dictionary< string, Object > htContextItems, ref Exception ex )
        {
            try
			    {
                    return true;
            }
            catch (Exception e)
            {
				FillMessageObject("rntrecsaient : PreProcess1()", "ILBO0011", e.Message);
				throw new Exception(e.Message, e);
            }
            }
            
        public Boolean PreProcess1_ErrHdlr( ref Hashtable htContextItems, ref Exception ex )
        {
            try
			    {
                    return true;
            }
            catch (Exception e)
            {
				FillMessageObject("rntrecsaient : PreProcess1()", "ILBO0011", e.Message);
				throw new Exception(e.Message, e);
            }
            }

        /// <summary>
        /// The PreProcess2 hooks post ILBO0012, except the After_ExecuteService pair below.
        /// </summary>
        public Boolean PreProcess2_Start( ref Dictionary< string, Object > htContextItems )
        {
            try
			    {
                   return true;
            }
            catch (Exception e)
            {
				FillMessageObject("rntrecsaient : PreProcess2()", "ILBO0012", e.Message);
				throw new Exception(e.Message, e);
            }
            }
            
        public Boolean PreProcess2_Start( ref Hashtable htContextItems )
        {
            try
			    {
                    return true;
            }
            catch (Exception e)
            {
				FillMessageObject("rntrecsaient : PreProcess2()", "ILBO0012", e.Message);
				throw new Exception(e.Message, e);
            }
            }
        
        /// <summary>
        /// Its catch posts PreProcess1() with ILBO0011, not PreProcess2, so an entry from this hook
        /// reads like one from the PreProcess1 hooks.
        /// </summary>
        public Boolean PreProcess2_After_ExecuteService( ref Dictionary< string, Object > htContextItems )
        {
            try
			    {
                    return true;
            }
            catch (Exception e)
            {
				FillMessageObject("rntrecsaient : PreProcess1()", "ILBO0011", e.Message);
				throw new Exception(e.Message, e);
            }
            }
            
        public Boolean PreProcess2_After_ExecuteService( ref Hashtable htContextItems )
        {
            try
			    {
                    return true;
            }
            catch (Exception e)
            {
				FillMessageObject("rntrecsaient : PreProcess1()", "ILBO0011", e.Message);
				throw new Exception(e.Message, e);
            }
            }

        public Boolean PreProcess2_End( ref Dictionary< string, Object > htContextItems )
        {
            try
			    {
                    return true;
            }
            catch (Exception e)
            {
				FillMessageObject("rntrecsaient : PreProcess2()", "ILBO0012", e.Message);
				throw new Exception(e.Message, e);
            }
            }
            
        public Boolean PreProcess2_End( ref Hashtable htContextItems )
        {
            try
			    {
                    return true;
            }
            catch (Exception e)
            {
				FillMessageObject("rntrecsaient : PreProcess2()", "ILBO0012", e.Message);
				throw new Exception(e.Message, e);
            }
            }
        
        public Boolean PreProcess2_ErrHdlr( ref Dictionary< string, Object > htContextItems, ref Exception ex )
        {
            try
			    {
                    return true;
            }
            catch (Exception e)
            {
				FillMessageObject("rntrecsaient : PreProcess2()", "ILBO0012", e.Message);
				throw new Exception(e.Message, e);
            }
            }
            
        public Boolean PreProcess2_ErrHdlr( ref Hashtable htContextItems, ref Exception ex )
        {
            try
			    {
                    return true;
            }
            catch (Exception e)
            {
				FillMessageObject("rntrecsaient : PreProcess2()", "ILBO0012", e.Message);
				throw new Exception(e.Message, e);
            }
            }

        /// <summary>
        /// The PreProcess3 hooks post ILBO0013, except the After_ExecuteService pair.
        /// </summary>
        public Boolean PreProcess3_Start( ref Dictionary< string, Object > htContextItems )
        {
            try
			    {
                    return true;
            }
            catch (Exception e)
            {
				FillMessageObject("rntrecsaient : PreProcess3()", "ILBO0013", e.Message);
				throw new Exception(e.Message, e);
            }
            }
            
        public Boolean PreProcess3_Start(ref Hashtable htContextItems)
        {
            try
			    {
                    return true;
            }
            catch (Exception e)
            {
				FillMessageObject("rntrecsaient : PreProcess3()", "ILBO0013", e.Message);
				throw new Exception(e.Message, e);
            }
            }
        
        /// <summary>
        /// Like PreProcess2_After_ExecuteService, its catch posts PreProcess1() with ILBO0011.
        /// </summary>
        public Boolean PreProcess3_After_ExecuteService( ref Dictionary< string, Object > htContextItems )
        {
            try
			    {
                    return true;
            }
            catch (Exception e)
            {
				FillMessageObject("rntrecsaient : PreProcess1()", "ILBO0011", e.Message);
				throw new Exception(e.Message, e);
            }
            }
            
        public Boolean PreProcess3_After_ExecuteService( ref Hashtable htContextItems )
        {
            try
			    {
                    return true;
            }
            catch (Exception e)
            {
				FillMessageObject("rntrecsaient : PreProcess1()", "ILBO0011", e.Message);
				throw new Exception(e.Message, e);
            }
            }

        public Boolean PreProcess3_End( ref Dictionary< string, Object > htContextItems )
        {
            try
			    {
                   return true;
            }
            catch (Exception e)
            {
				FillMessageObject("rntrecsaient : PreProcess3()", "ILBO0013", e.Message);
				throw new Exception(e.Message, e);
            }
            }
            
        public Boolean PreProcess3_End( ref Hashtable htContextItems )
            {
            try
			    {
                   return true;
            }
            catch (Exception e)
            {
				FillMessageObject("rntrecsaient : PreProcess3()", "ILBO0013", e.Message);
				throw new Exception(e.Message, e);
            }
            }
        
        public Boolean PreProcess3_ErrHdlr( ref Dictionary< string, Object > htContextItems, ref Exception ex )
        {
            try
			    {
                    return true;
			    }
			    catch (Exception e)
			    {
				    FillMessageObject("rntrecsaient : PreProcess3()", "ILBO0013", e.Message);
				    throw new Exception(e.Message, e);
            }
            }
            
        public Boolean PreProcess3_ErrHdlr( ref Hashtable htContextItems, ref Exception ex )
        {
            try
			    {
                    return true;
            }
            catch (Exception e)
            {
				FillMessageObject("rntrecsaient : PreProcess3()", "ILBO0013", e.Message);
				throw new Exception(e.Message, e);
            }
            }

        /// <summary>
        /// Returns null for every name, unlike the default GetContextValue, which returns true.
        /// </summary>
        public Object GetContextValue_Start(ref String sContextName, ref Dictionary< string, Object > htContextItems)
            {
            try
			    {
                       return null;
            }
			catch (Exception e)
			{  
				FillMessageObject("rntrecsaient : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", e.Message);
				throw new Exception(e.Message, e);
			}
			}
			
		public Object GetContextValue_Start(ref String sContextName, ref Hashtable htContextItems)
            {
            try
			    {
                    return null;
            }
			catch (Exception e)
			{
				FillMessageObject("rntrecsaient : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", e.Message);
				throw new Exception(e.Message, e);
			}
			}
        
        public Object GetContextValue_End(ref String sContextName, ref Dictionary< string, Object > htContextItems)
            {
            try
			    {
                       return null;
            }
			catch (Exception e)
			{
				FillMessageObject("rntrecsaient : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", e.Message);
				throw new Exception(e.Message, e);
			}
            }
            
        public Object GetContextValue_End(ref String sContextName, ref Hashtable htContextItems)
            {
            try
			    {
                    return null;
            }
			catch (Exception e)
			{
				FillMessageObject("rntrecsaient : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", e.Message);
				throw new Exception(e.Message, e);
			}
            }
        
        /// <summary>
        /// Null on the error path too, with ex left as passed.
        /// </summary>
        public Object GetContextValue_ErrHdlr(ref String sContextName, ref Dictionary< string, Object > htContextItems, ref Exception ex)
            {
            try
			    {
                    return null;
            }
			catch (Exception e)
			{
				FillMessageObject("rntrecsaient : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", e.Message);
				throw new Exception(e.Message, e);
			}
            }
            
        public Object GetContextValue_ErrHdlr(ref String sContextName, ref Hashtable htContextItems, ref Exception ex) 
        {
            try
		    {
                    return null;
            }
			catch (Exception e)
			{
				FillMessageObject("rntrecsaient : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", e.Message);
				throw new Exception(e.Message, e);
			}
        }

        /// <summary>
        /// Ignores the name, the value and the context items. sContextValue is passed by ref, so a
        /// body could replace the caller's value.
        /// </summary>
        public void SetContextValue_Start(ref String sContextName, ref Object sContextValue, ref Dictionary< string, Object > htContextItems)
        {
            try
			    {

			    }
			    catch (Exception e)
			    {
				    // A null sContextValue concatenates as nothing, so the descriptor ends with
				    // sContextValue = ).
				    FillMessageObject("rntrecsaient : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", e.Message);
				    throw new Exception(e.Message, e);
			    }
            }
            
        public void SetContextValue_Start( ref String sContextName, ref Object sContextValue, ref Hashtable htContextItems )
        {
            try
			    {

			    }
			    catch (Exception e)
			    {
				    FillMessageObject("rntrecsaient : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", e.Message);
				    throw new Exception(e.Message, e);
			    }
        }
        
        public void SetContextValue_End(ref String sContextName, ref Object sContextValue, ref Dictionary< string, Object > htContextItems)
        {
            try
			    {

			    }
			    catch (Exception e)
			    {
				    FillMessageObject("rntrecsaient : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", e.Message);
				    throw new Exception(e.Message, e);
			    }
            }
            
        public void SetContextValue_End(ref String sContextName, ref Object sContextValue, ref Hashtable htContextItems)
        {
            try
			    {

			    }
			    catch (Exception e)
			    {
				    FillMessageObject("rntrecsaient : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", e.Message);
				    throw new Exception(e.Message, e);
			    }
            }
        
        public void SetContextValue_ErrHdlr(ref String sContextName, ref Object sContextValue, ref Dictionary< string, Object > htContextItems, ref Exception ex)
        {
            try
			    {

			    }
			    catch (Exception e)
			    {
				    FillMessageObject("rntrecsaient : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", e.Message);
				    throw new Exception(e.Message, e);
			    }
            }
            
        public void SetContextValue_ErrHdlr(ref String sContextName, ref Object sContextValue, ref Hashtable htContextItems, ref Exception ex)
        {
            try
			    {
                
			    }
			    catch (Exception e)
			    {
				    FillMessageObject("rntrecsaient : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", e.Message);
				    throw new Exception(e.Message, e);
			    }
        }

        /// <summary>
        /// Does nothing. The GetScreenData hooks post ILBO0016 and, like the default method, need a
        /// non-null node for the catch to report.
        /// </summary>
        public void GetScreenData_Start(ref String sTabName, ref XmlNode nodeScreenInfo, ref Dictionary< string, Object > htContextItems)
        {
            try
			    {
				
			    }
			    catch (Exception e)
			    {
				    FillMessageObject("rntrecsaient : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", e.Message);
				    throw new Exception(e.Message, e);
			    }
            }
            
        public void GetScreenData_Start( ref String sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems )
        {
            try
			    {
				
			    }
			    catch (Exception e)
			    {
				    FillMessageObject("rntrecsaient : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", e.Message);
				    throw new Exception(e.Message, e);
			    }
        }
        
        public void GetScreenData_End(ref String sTabName, ref XmlNode nodeScreenInfo, ref Dictionary< string, Object > htContextItems)
        {
            try
			    {
				
			    }
			    catch (Exception e)
			    {
				    FillMessageObject("rntrecsaient : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", e.Message);
				    throw new Exception(e.Message, e);
			    }
            }
            
        public void GetScreenData_End( ref String sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems )
        {
            try
			    {
				
			    }
			    catch (Exception e)
			    {
				    FillMessageObject("rntrecsaient : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", e.Message);
				    throw new Exception(e.Message, e);
			    }
        }
        
        public void GetScreenData_ErrHdlr(ref String sTabName, ref XmlNode nodeScreenInfo, ref Dictionary< string, Object > htContextItems, ref Exception ex)
        {
            try
		    {
				
		    }
		    catch (Exception e)
		    {
			    FillMessageObject("rntrecsaient : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", e.Message);
			    throw new Exception(e.Message, e);
		    }
        }
        
        public void GetScreenData_ErrHdlr( ref String sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems, ref Exception ex )
        {
            try
			    {
				
			    }
			    catch (Exception e)
			    {
				    FillMessageObject("rntrecsaient : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", e.Message);
				    throw new Exception(e.Message, e);
			    }
        }

        /// <summary>
        /// The GetTaskData hooks take no context items, have one overload each, and post ILBO0017.
        /// </summary>
        public void GetTaskData_Start(ref String sTabName, ref String sTaskName, ref XmlNode nodeScreenInfo)
        {
            try
			    {

			    }
			    catch (Exception e)
			    {
				    FillMessageObject("rntrecsaient : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", e.Message);
				    throw new Exception(e.Message, e);
			    }
			    }
        
        public void GetTaskData_End( ref String sTabName, ref String sTaskName, ref XmlNode nodeScreenInfo )
        {
            try
			    {

			    }
			    catch (Exception e)
			    {
				    FillMessageObject("rntrecsaient : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", e.Message);
				    throw new Exception(e.Message, e);
			    }
        }
        
        public void GetTaskData_ErrHdlr( ref String sTabName, ref String sTaskName, ref XmlNode nodeScreenInfo, ref Exception ex )
        {
            try
			    {

			    }
			    catch (Exception e)
			    {
				    FillMessageObject("rntrecsaient : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", e.Message);
				    throw new Exception(e.Message, e);
			    }
            }
            
        /// <summary>
        /// The GetDisplayURL hooks take the tab name, plus ex on the error path, return the empty
        /// string and post ILBO0018.
        /// </summary>
        public String GetDisplayURL_Start( ref String sTabName )
            {
            try
			    {
                       return "";
            }
			catch (Exception e)
			{
				FillMessageObject("rntrecsaient : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", e.Message);
				throw new Exception(e.Message, e);
			}
        }
            
        public String GetDisplayURL_End( ref String sTabName )
        {
            try
			    {
                       return "";
            }
			catch (Exception e)
			{
				FillMessageObject("rntrecsaient : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", e.Message);
				throw new Exception(e.Message, e);
			}
            }
            
        public String GetDisplayURL_ErrHdlr( ref String sTabName, ref Exception ex )
        {
            try
			    {
                       return "";
            }
			catch (Exception e)
			{
				FillMessageObject("rntrecsaient : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", e.Message);
				throw new Exception(e.Message, e);
			}
            }

        /// <summary>
        /// The ExecuteService hooks return true and post ILBO0019, a code that none of the default
        /// methods above uses.
        /// </summary>
        public Boolean ExecuteService_Start(ref string sServiceName)
        {
            try
			    {
				    return true;
            }
			catch (Exception e)
			{
				FillMessageObject("rntrecsaient : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", e.Message);
				throw new Exception(e.Message, e);
			}
            }
            
        public Boolean ExecuteService_End(ref string sServiceName)
        {
            try
			    {
				    return true;
            }
			catch (Exception e)
			{
				FillMessageObject("rntrecsaient : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", e.Message);
				throw new Exception(e.Message, e);
			}
        }
        
        /// <summary>
        /// True on the error path as well, with ex left as passed.
        /// </summary>
        public Boolean ExecuteService_ErrHdlr(ref string sServiceName, ref Exception ex)
        {
            try
			    {
				    return true;
            }
			catch (Exception e)
			{
				FillMessageObject("rntrecsaient : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", e.Message);
				throw new Exception(e.Message, e);
			}
        }


		/// <summary>
		/// Posts one entry to the message object of the session's SessionManager: the error code,
		/// the message text and the method descriptor in that order, then an empty string and "5".
		/// Any failure along the way is swallowed, so a caller's catch can call this and still go
		/// on to rethrow or return false.
		/// </summary>
		public void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage)
		{
			// The empty catch below absorbs every failure, so this method never throws, and a
			// report that can't be posted is simply lost.
			try
			{
				ISessionManager SMObject;
                // HttpContext.Current is null outside a request thread. Reading its Session then
                // throws, and the catch below absorbs it, so nothing is posted in that case.
                SMObject = (ISessionManager)HttpContext.Current.Session["SessionManager"];
                IMessage IMsg;
                // A missing "SessionManager" entry leaves SMObject null and makes this call throw,
                // and an entry of another type fails the cast above; both cases end in the empty
                // catch.
                IMsg = SMObject.GetMessageObject();
                // The arguments go error code first, then message, then method descriptor;
                // swapping any of them would file each part of the entry in the wrong slot.
                IMsg.AddMessage(sErrNumber, sErrMessage, sMethod, string.Empty, "5");
			}
			catch (Exception)
			{
				
			}

		}

		/// ******************************************************
		/// Web callouts methods that implement Async Service
		/// ******************************************************

		public Boolean BeginPerformTask_Start(AsyncCallback cb, VWRequestState reqState, ref Dictionary<String, Object> htContextItems)
		{
		//>BEGIN_USER_BEGINPERFORMTASK_START

            return true;

		//<END_USER_BEGINPERFORMTASK_START
		}
            
        /// <summary>
        /// Like every Begin/End hook here, it has no try, so anything added that throws goes
        /// straight to the caller with nothing posted to the message object. It returns true.
        /// </summary>
        public Boolean BeginPerformTask_End(AsyncCallback cb, VWRequestState reqState, ref Dictionary<String, Object> htContextItems) 
        {
        //>BEGIN_USER_BEGINPERFORMTASK_END

            return true;

        //<END_USER_BEGINPERFORMTASK_END
        }

        /// <summary>
        /// Receives only the IAsyncResult and returns true without reading it.
        /// </summary>
        public Boolean EndPerformTask_Start(IAsyncResult ar) 
        {
        //>BEGIN_USER_ENDPERFORMTASK_START

        return true;

        //<END_USER_ENDPERFORMTASK_START
        }

        /// <summary>
        /// bServiceResult and the session objects arrive by ref and are left unchanged.
        /// </summary>
        public Boolean EndPerformTask_End(IAsyncResult ar, ref Dictionary<String, Object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, 
        ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker,ref Boolean bServiceResult) 
        {
        //>BEGIN_USER_ENDPERFORMTASK_END
        
        return true;
    	
        //<END_USER_ENDPERFORMTASK_END
        }

        /// <summary>
        /// Returns true and leaves the callback and request state unused.
        /// </summary>
        public Boolean BeginPerformTask_After_Context(AsyncCallback cb, VWRequestState reqState, ref Dictionary<String, Object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, 
        ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker) 
        {
        //>BEGIN_USER_BEGINPERFORMTASK_AFTER_CONTEXT

        return true;
    	
        //<END_USER_BEGINPERFORMTASK_AFTER_CONTEXT
        }

        /// <summary>
        /// Returns true with the callback, request state and session objects untouched.
        /// </summary>
        public Boolean BeginPerformTask_Before_ExecuteService(AsyncCallback cb, VWRequestState reqState, ref Dictionary<String, Object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, 
        ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker) 
        {
        //>BEGIN_USER_BEGINPERFORMTASK_BEFORE_EXECUTESERVICE

        return true;
    	
        //<END_USER_BEGINPERFORMTASK_BEFORE_EXECUTESERVICE
        }

        /// <summary>
        /// Returns true whatever bServiceResult holds.
        /// </summary>
        public Boolean EndPerformTask_After_ExecuteService(IAsyncResult ar, ref Dictionary<String, Object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, 
        ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref Boolean bServiceResult) 
        {
        //>BEGIN_USER_ENDPERFORMTASK_AFTER_EXECUTESERVICE

        return true;
    	
        //<END_USER_ENDPERFORMTASK_AFTER_EXECUTESERVICE
        }

        /// <summary>
        /// Returns true even while handling ex.
        /// </summary>
        public Boolean EndPerformTask_ErrHdlr(IAsyncResult ar, ref Dictionary<String, Object> htContextItems, ref Exception ex) 
        {
        //>BEGIN_USER_ENDPERFORMTASK_ERRHDLR

        return true;
    	
        //<END_USER_ENDPERFORMTASK_ERRHDLR
        }

        /// <summary>
        /// Returns true; the IAsyncResult and session objects are not read.
        /// </summary>
        public Boolean EndPerformTask_After_Context(IAsyncResult ar, ref Dictionary<String, Object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, 
        ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker) 
        {
        //>BEGIN_USER_ENDPERFORMTASK_AFTER_CONTEXT

        return true;
    	
        //<END_USER_ENDPERFORMTASK_AFTER_CONTEXT
        }

        /// <summary>
        /// Error hook on the begin side; it returns true with ex left as passed.
        /// </summary>
        public Boolean BeginPerformTask_ErrHdlr(AsyncCallback cb, VWRequestState reqState, ref Dictionary<String, Object> htContextItems, ref Exception ex) 
        {
        //>BEGIN_USER_BEGINPERFORMTASK_ERRHDLR

        return true;
    	
        //<END_USER_BEGINPERFORMTASK_ERRHDLR
        }

        /// <summary>
        /// Takes no context items, only the callback and request state, and returns true.
        /// </summary>
        public Boolean BeginExecuteService_Start(AsyncCallback cb, VWRequestState reqState) 
        {
        //>BEGIN_USER_BEGINEXECUTESERVICE_START

        return true;
    	
        //<END_USER_BEGINEXECUTESERVICE_START
        }

        /// <summary>
        /// ar is passed by ref, so a body could replace the result the caller continues with. This
        /// one returns true.
        /// </summary>
        public Boolean EndExecuteService_End(ref IAsyncResult ar) 
        {
        //>BEGIN_USER_ENDEXECUTESERVICE_END

        return true;
    	
        //<END_USER_ENDEXECUTESERVICE_END
        }

        /// <summary>
        /// Returns true and leaves ex as passed.
        /// </summary>
        public Boolean BeginExecuteService_ErrHdlr(AsyncCallback cb, VWRequestState reqState, ref Exception ex) 
        {
        //>BEGIN_USER_BEGINEXECUTESERVICE_ERRHDLR

        return true;
    	
        //<END_USER_BEGINEXECUTESERVICE_ERRHDLR
        }

        /// <summary>
        /// True, with ar and ex left as passed.
        /// </summary>
        public Boolean EndExecuteService_ErrHdlr(ref IAsyncResult ar, ref Exception ex) 
        {
        //>BEGIN_USER_ENDEXECUTESERVICE_ERRHDLR

        return true;
    	
        //<END_USER_ENDEXECUTESERVICE_ERRHDLR
        }

        /// <summary>
        /// Returns true whatever bServiceResult holds, leaving the session objects unchanged.
        /// </summary>
        public Boolean BeginPerformTask_After_ExecuteService(AsyncCallback cb, VWRequestState reqState, ref Dictionary<String, Object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, 
        ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref Boolean bServiceResult) 
        {
        //>BEGIN_USER_BEGINPERFORMTASK_AFTER_EXECUTESERVICE

        return true;
    	
        //<END_USER_BEGINPERFORMTASK_AFTER_EXECUTESERVICE
        }
//End of default methods impelementation
	}
}
