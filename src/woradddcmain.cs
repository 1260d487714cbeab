/*
 * Implements a screen object's data, context and callout contracts with fixed default results and
 * one shared error-reporting path. The IILBO-style methods (GetControl, GetDataItem, PerformTask,
 * PreProcess1 to 3 and the rest) either return null, an empty string, 1 or true, or do nothing.
 * Each IIlboCallOut hook named with _Start, _After_, _Inside_, _End or _ErrHdlr does the same for
 * the stage its name gives. The class has no fields, so no result depends on an earlier call or on
 * the order in which a host calls the hooks. In their catch blocks, most methods report through
 * FillMessageObject to the session's message object and rethrow a wrapped Exception; the
 * PerformTask hooks return false instead, and the four Constructor hooks rethrow without
 * reporting.
 */
using System;
using System.Collections;
using System.Web;
using System.Xml;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.Web.Controls;
using Plf.Ramco.WebCallout.Interface;

namespace woradddc_
{
    /// <summary>
    /// Holds no fields, so every instance behaves the same and keeps nothing between calls. The
    /// only outside state any method reads is the HTTP session entry that FillMessageObject looks
    /// up when a catch block runs.
    /// </summary>
    public class woradddcmain : IILBO, IContext, IIlboCallOut
    {
        /// <summary>
        /// Returns null for any sControlID, so a caller asking this screen object for a control
        /// gets no IControl back and must handle a null result.
        /// </summary>
        public IControl GetControl(string sControlID)
        {
            try
            {
                return null;
            }
            catch (Exception oException)
            {
                // The report names the method and quotes its argument; @"""" is a verbatim string
                // holding one double quote. For sControlID btnOk the text reads ep_ui_prf :
                // GetControl(sControlID = "btnOk"), filed under error number ILBO0004.
                FillMessageObject(String.Concat("ep_ui_prf : GetControl(sControlID = ", @"""", sControlID, @"""", ")"), "ILBO0004", oException.Message);
                // Rethrows a new Exception with the same message and the caught one as
                // InnerException. The original type and stack trace stay reachable through
                // InnerException, but callers catching a specific exception type see only
                // System.Exception.
                throw new Exception(oException.Message, oException);
            }
        }
        /// <summary>
        /// Returns an empty string for every link, data item name and instance number, so no data
        /// item read through this object ever has a value.
        /// </summary>
        public string GetDataItem(string sLinkID, string sDataItemName, long nInstance)
        {
            try
            {
                return "";
            }
            catch (Exception oException)
            {
                // nInstance is a long, and String.Concat's object overload turns it into its text,
                // so an instance of 3 appears as "nInstance = 3" in the report filed under
                // ILBO0005.
                FillMessageObject(String.Concat("ep_ui_prf : GetDataItem(sLinkID = ", @"""", sLinkID, @"""", ", sDataItemName = ", @"""", sDataItemName, @"""", ", nInstance = ", nInstance, ")"), "ILBO0005", oException.Message);
                throw new Exception(oException.Message, oException);

            }
        }
        /// <summary>
        /// Accepts a value and stores nothing, since the class has no field to keep it in. A later
        /// GetDataItem for the same link, item and instance still returns an empty string.
        /// </summary>
        public void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue)
        {
            try
            {
            }
            catch (Exception oException)
            {
                FillMessageObject(String.Concat("ep_ui_prf : SetDataItem(sLinkID = ", @"""", sLinkID, @"""", ", sDataItemName = ", @"""", sDataItemName, @"""", ", nInstance = ", nInstance, ", sValue = ", @"""", sValue, @"""", ")"), "ILBO0007", oException.Message);
                throw new Exception(oException.Message, oException);
            }
        }
        /// <summary>
        /// Leaves nodeScreenInfo as it was; nothing from this object is written into the screen
        /// node for sTabName.
        /// </summary>
        public void UpdateScreenData(string sTabName, XmlNode nodeScreenInfo)
        {
            try
            {
            }
            catch (Exception oException)
            {
                // The report embeds nodeScreenInfo.OuterXml, the node's full markup, so the
                // message grows with the size of the screen node.
                FillMessageObject(String.Concat("ep_ui_prf : UpdateScreenData(sTabName = ", @"""", sTabName, @"""", ", nodeScreenInfo =", @"""", nodeScreenInfo.OuterXml, @"""", ")"), "ILBO0010", oException.Message);
                throw new Exception(oException.Message, oException);
            }
        }
        /// <summary>
        /// Returns null for any variable name, so a caller never receives an IGlobalVariable from
        /// this object.
        /// </summary>
        public IGlobalVariable GetVariable(string sVariable)
        {
            try
            {
                return null;
            }
            catch (Exception oException)
            {
                FillMessageObject(String.Concat("ep_ui_prf : GetVariable(sVariable = ", @"""", sVariable, @"""", ")"), "ILBO0008", oException.Message);
                throw new Exception(oException.Message, oException);
            }
        }
        /// <summary>
        /// sTargetURL is set to an empty string first so the out parameter is assigned before the
        /// return. A caller therefore always gets true with an empty target URL, whatever control,
        /// event name or event details are passed.
        /// </summary>
        public bool PerformTask(String sControlID, String sEventName, String sEventDetails, out String sTargetURL)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception oException)
            {
                FillMessageObject(String.Concat("ep_ui_prf : PerformTask(sControlID = ", @"""", sControlID, @"""", ",  sEventName = ", @"""", sEventName, @"""", ", sEventDetails = ", @"""", sEventDetails, @"""", ")"), "ILBO0009", oException.Message);
                throw new Exception(oException.Message, oException);
            }
        }
        /// <summary>
        /// Returns 1 for any link and item name, so a caller looping over instances sees exactly
        /// one, numbered as its own loop numbers it.
        /// </summary>
        public long GetDataItemInstances(string sLinkID, string sDataItemName)
        {
            try
            {
                return 1;
            }
            catch (Exception oException)
            {
                FillMessageObject(String.Concat("ep_ui_prf : GetDataItemInstances(sLinkID = ", @"""", sLinkID, @"""", ", sDataItemName = ", @"""", sDataItemName, @"""", ")"), "ILBO0006", oException.Message);
                throw new Exception(oException.Message, oException);
            }
        }
        /// <summary>
        /// Returns true unconditionally; a failure would be reported under ILBO0011 and rethrown.
        /// </summary>
        public bool PreProcess1()
        {
            try
            {
                return true;
            }
            catch (Exception oException)
            {
                FillMessageObject("ep_ui_prf : PreProcess1()", "ILBO0011", oException.Message);
                throw new Exception(oException.Message, oException);
            }
        }
        /// <summary>
        /// Returns true unconditionally; a failure would be reported under ILBO0012 and rethrown.
        /// </summary>
        public bool PreProcess2()
        {
            try
            {
                return true;
            }
            catch (Exception oException)
            {
                FillMessageObject("ep_ui_prf : PreProcess2()", "ILBO0012", oException.Message);
                throw new Exception(oException.Message, oException);
            }
        }
        /// <summary>
        /// Returns true unconditionally; a failure would be reported under ILBO0013 and rethrown.
        /// </summary>
        public bool PreProcess3()
        {
            try
            {
                return true;
            }
            catch (Exception oException)
            {
                FillMessageObject("ep_ui_prf : PreProcess3()", "ILBO0013", oException.Message);
                throw new Exception(oException.Message, oException);
            }
        }
        /// <summary>
        /// Resets nothing, since there are no controls held here; the catch reports under ILBO0002,
        /// the same number the ResetControls hooks use further down.
        /// </summary>
        public void ResetControls()
        {
            try
            {
            }
            catch (Exception oException)
            {
                FillMessageObject("ep_ui_prf : ResetControls()", "ILBO0002", oException.Message);
                throw new Exception(oException.Message, oException);
            }
        }
        /// <summary>
        /// Leaves nodeScreenInfo unchanged, so no screen data for sTabName is added to the node the
        /// caller passes in.
        /// </summary>
        public void GetScreenData(string sTabName, XmlNode nodeScreenInfo)
        {
            try
            {

            }
            catch (Exception oException)
            {
                FillMessageObject(String.Concat("ep_ui_prf : GetScreenData(sTabName = ", @"""", sTabName, @"""", ", nodeScreenInfo = ", @"""", nodeScreenInfo.OuterXml, @"""", ")"), "ILBO0016", oException.Message);
                throw new Exception(oException.Message, oException);
            }
        }
        /// <summary>
        /// Adds nothing to nodeScreenInfo for the given tab and task; a failure would be reported
        /// under ILBO0017 with the tab, task and node markup.
        /// </summary>
        public void GetTaskData(string sTabName, string sTaskName, XmlNode nodeScreenInfo)
        {
            try
            {
            }
            catch (Exception oException)
            {
                FillMessageObject(String.Concat("ep_ui_prf : GetTaskData(sTabName = ", @"""", sTabName, @"""", ", sTaskName = ", @"""", sTaskName, @"""", ",  nodeScreenInfo = ", @"""", nodeScreenInfo.OuterXml, @"""", " )"), "ILBO0017", oException.Message);
                throw new Exception(oException.Message, oException);
            }
        }
        /// <summary>
        /// Returns an empty string as the display URL for every tab name.
        /// </summary>
        public String GetDisplayURL(String sTabName)
        {
            try
            {
                return "";
            }
            catch (Exception oException)
            {
                FillMessageObject(String.Concat("ep_ui_prf : GetDisplayURL(sTabName = ", @"""", sTabName, @"""", ")"), "ILBO0018", oException.Message);
                throw new Exception(oException.Message, oException);
            }
        }
        /// <summary>
        /// Stores nothing, so a value set here does not come back from GetContextValue.
        /// </summary>
        public void SetContextValue(string sContextName, object sContextValue)
        {
            try
            {
            }
            catch (Exception oException)
            {
                // sContextValue is an object, so String.Concat uses its ToString text, and a null
                // value adds an empty string; unlike the other arguments it is not wrapped in
                // quotes.
                FillMessageObject(String.Concat("ep_ui_prf : SetContextValue(sContextName = ", @"""", sContextName, @"""", ", sContextValue = ", sContextValue, ")"), "ILBO0015", oException.Message);
                throw new Exception(oException.Message, oException);
            }
        }

        /// <summary>
        /// Returns a boxed true for any context name, whereas GetContextValue_Start,
        /// GetContextValue_End and GetContextValue_ErrHdlr return null. A caller that casts this
        /// result to bool gets true.
        /// </summary>
        public object GetContextValue(string sContextName)
        {
            try
            {
                return true;
            }
            catch (Exception oException)
            {
                FillMessageObject(String.Concat("ep_ui_prf : GetContextValue(sContextName = ", @"""", sContextName, @"""", ")"), "ILBO0014", oException.Message);
                throw new Exception(oException.Message, oException);
            }
        }
        #region IIlboCallOut functions

        /// <summary>
        /// Returns true and leaves htContextItems as passed; ref would let a hook swap the table
        /// the caller continues with. Unlike the other hooks, the Constructor hooks rethrow without
        /// calling FillMessageObject, so a failure here leaves no message in the session.
        /// </summary>
        public bool Constructor_Start(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception oException)
            {
                throw new Exception(oException.Message, oException);
            }
        }

        /// <summary>
        /// Returns true after view information is added, with htContextItems left unchanged and no
        /// session message on failure.
        /// </summary>
        public bool Constructor_After_AddViewInfo(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception oException)
            {
                throw new Exception(oException.Message, oException);
            }
        }
        /// <summary>
        /// Returns true after controls are initialised, with htContextItems left unchanged and no
        /// session message on failure.
        /// </summary>
        public bool Constructor_After_InitializeControls(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception oException)
            {
                throw new Exception(oException.Message, oException);
            }
        }

        /// <summary>
        /// Returns true at the end of construction; like the other Constructor hooks it rethrows
        /// without reporting.
        /// </summary>
        public bool Constructor_End(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception oException)
            {
                throw new Exception(oException.Message, oException);
            }
        } 

        /// <summary>
        /// Does nothing at the start of control initialisation. All three InitializeControls hooks
        /// report with the same label and ILBO0001, so a session message does not show which of
        /// them failed.
        /// </summary>
        public void InitializeControls_Start(ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception oException)
            {
                FillMessageObject("woradddcmain : InitializeControls()", "ILBO0001", oException.Message);
                throw new Exception(oException.Message, oException);
            }
        }
        /// <summary>
        /// Does nothing at the end of control initialisation; reports under the same label and
        /// number as InitializeControls_Start.
        /// </summary>
        public void InitializeControls_End(ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception oException)
            {
                FillMessageObject("woradddcmain : InitializeControls()", "ILBO0001", oException.Message);
                throw new Exception(oException.Message, oException);
            }
        }

         /// <summary>
         /// Receives the initialisation exception by ref and leaves exx as it is, so whatever the
         /// caller does with that exception afterwards is unaffected by this hook.
         /// </summary>
         public void InitializeControls_ErrHdlr(ref Hashtable htContextItems, ref Exception exx)
        {
            try
            {

            }
            catch (Exception oException)
            {
                FillMessageObject("woradddcmain : InitializeControls()", "ILBO0001", oException.Message);
                throw new Exception(oException.Message, oException);
            }
        }
        /// <summary>
        /// Does nothing before the reset. The ResetControls hooks report under ILBO0002, like
        /// ResetControls, but their label starts with woradddcmain instead of ep_ui_prf.
        /// </summary>
        public void ResetControls_Start(ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception oException)
            {
                FillMessageObject("woradddcmain : ResetControls()", "ILBO0002", oException.Message);
                throw new Exception(oException.Message, oException);
            }
        }

        /// <summary>
        /// Does nothing after the reset; reports under the same label and number as
        /// ResetControls_Start.
        /// </summary>
        public void ResetControls_End(ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception oException)
            {
                FillMessageObject("woradddcmain : ResetControls()", "ILBO0002", oException.Message);
                throw new Exception(oException.Message, oException);
            }
        }
         /// <summary>
         /// Receives the reset exception by ref and leaves it unchanged.
         /// </summary>
         public void ResetControls_ErrHdlr(ref Hashtable htContextItems, ref Exception exx)
        {
            try
            {

            }
            catch (Exception oException)
            {
                FillMessageObject("woradddcmain : ResetControls()", "ILBO0002", oException.Message);
                throw new Exception(oException.Message, oException);
            }
        }
        /// <summary>
        /// Does nothing before view information is added; the four AddViewInfo hooks share label
        /// and ILBO0003.
        /// </summary>
        public void AddViewInfo_Start(ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception oException)
            {
                FillMessageObject("woradddcmain : AddViewInfo()", "ILBO0003", oException.Message);
                throw new Exception(oException.Message, oException);
            }
        }

        /// <summary>
        /// Receives the session manager and context by ref after the context is set up and leaves
        /// both unchanged, so the caller continues with the same references.
        /// </summary>
        public void AddViewInfo_After_Context(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
        {
            try
            {

            }
            catch (Exception oException)
            {
                FillMessageObject("woradddcmain : AddViewInfo()", "ILBO0003", oException.Message);
                throw new Exception(oException.Message, oException);
            }
        }
        /// <summary>
        /// Does nothing at the end of adding view information and leaves the session manager and
        /// context as passed.
        /// </summary>
        public void AddViewInfo_End(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
        {
            try
            {

            }
            catch (Exception oException)
            {
                FillMessageObject("woradddcmain : AddViewInfo()", "ILBO0003", oException.Message);
                throw new Exception(oException.Message, oException);
            }
        }

        /// <summary>
        /// Receives the exception and session objects by ref and changes none of them.
        /// </summary>
        public void AddViewInfo_ErrHdlr(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext, ref Exception exx)
        {
            try
            {

            }
            catch (Exception oException)
            {
                FillMessageObject("woradddcmain : AddViewInfo()", "ILBO0003", oException.Message);
                throw new Exception(oException.Message, oException);
            }
        }
        /// <summary>
        /// Returns null for any control ID, just as GetControl does; sControlID is passed by ref
        /// and left unchanged.
        /// </summary>
        public IControl GetControl_Start(ref Hashtable htContextItems, ref string sControlID)
        {
            try
            {
                return null;
            }
            catch (Exception oException)
            {
                // Built with the + operator rather than String.Concat, but produces the same shape
                // of text, here with the woradddcmain label and ILBO0004.
                FillMessageObject("woradddcmain : GetControl(sControlID = " + @"""" + sControlID + @"""" + ")", "ILBO0004", oException.Message);
                throw new Exception(oException.Message, oException);
            }
        }
        /// <summary>
        /// Returns null for any control ID at the end of control lookup.
        /// </summary>
        public IControl GetControl_End(ref Hashtable htContextItems, ref string sControlID)
        {
            try
            {
                return null;
            }
            catch (Exception oException)
            {
                FillMessageObject("woradddcmain : GetControl(sControlID = " + @"""" + sControlID + @"""" + ")", "ILBO0004", oException.Message);
                throw new Exception(oException.Message, oException);
            }
        }

        /// <summary>
        /// Returns null when control lookup fails, so the error path yields no control either.
        /// </summary>
        public IControl GetControl_ErrHdlr(ref Hashtable htContextItems, ref string sControlID, ref Exception exx)
        {
            try
            {
                return null;
            }
            catch (Exception oException)
            {
                FillMessageObject("woradddcmain : GetControl(sControlID = " + @"""" + sControlID + @"""" + ")", "ILBO0004", oException.Message);
                throw new Exception(oException.Message, oException);
            }
        }
        /// <summary>
        /// Returns an empty string for any data item, matching GetDataItem; the ref arguments are
        /// left unchanged.
        /// </summary>
        public string GetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems)
        {
            try
            {
                return "";
            }
            catch (Exception oException)
            {
                FillMessageObject("woradddcmain : GetDataItem(sLinkID = " + @"""" + sLinkID + @"""" + ", sDataItemName = " + @"""" + sDataItemName + @"""" + ", nInstance = " + nInstance + ")", "ILBO0005", oException.Message);
                throw new Exception(oException.Message, oException);

            }
        }
        /// <summary>
        /// Returns an empty string at the end of a data item read.
        /// </summary>
        public string GetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems)
        {
            try
            {
                return "";
            }
            catch (Exception oException)
            {
                FillMessageObject("woradddcmain : GetDataItem(sLinkID = " + @"""" + sLinkID + @"""" + ", sDataItemName = " + @"""" + sDataItemName + @"""" + ", nInstance = " + nInstance + ")", "ILBO0005", oException.Message);
                throw new Exception(oException.Message, oException);

            }
        }
        /// <summary>
        /// Returns an empty string when a data item read fails and leaves exx unchanged.
        /// </summary>
        public string GetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref  Hashtable htContextItems, ref  Exception exx)
        {
            try
            {
                return "";
            }
            catch (Exception oException)
            {
                FillMessageObject("woradddcmain : GetDataItem(sLinkID = " + @"""" + sLinkID + @"""" + ", sDataItemName = " + @"""" + sDataItemName + @"""" + ", nInstance = " + nInstance + ")", "ILBO0005", oException.Message);
                throw new Exception(oException.Message, oException);

            }
        }

        /// <summary>
        /// Returns 1 for any link and item, the same count GetDataItemInstances gives.
        /// </summary>
        public long GetDataItemInstances_Start(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems)
        {
            try
            {
                return 1;
            }
            catch (Exception oException)
            {
                FillMessageObject("woradddcmain : GetDataItemInstances(sLinkID = " + @"""" + sLinkID + @"""" + ", sDataItemName = " + @"""" + sDataItemName + @"""" + ")", "ILBO0006", oException.Message);
                throw new Exception(oException.Message, oException);
            }
        }

        /// <summary>
        /// Returns 1 at the end of the instance count.
        /// </summary>
        public long GetDataItemInstances_End(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems)
        {
            try
            {
                return 1;
            }
            catch (Exception oException)
            {
                FillMessageObject("woradddcmain : GetDataItemInstances(sLinkID = " + @"""" + sLinkID + @"""" + ", sDataItemName = " + @"""" + sDataItemName + @"""" + ")", "ILBO0006", oException.Message);
                throw new Exception(oException.Message, oException);
            }
        }
         /// <summary>
         /// Returns 1 when counting fails, so the error path also reports a single instance.
         /// </summary>
         public long GetDataItemInstances_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems, ref  Exception exx)
        {
            try
            {
                return 1;
            }
            catch (Exception oException)
            {
                FillMessageObject("woradddcmain : GetDataItemInstances(sLinkID = " + @"""" + sLinkID + @"""" + ", sDataItemName = " + @"""" + sDataItemName + @"""" + ")", "ILBO0006", oException.Message);
                throw new Exception(oException.Message, oException);
            }
        }
         /// <summary>
         /// Does nothing before a data item is set; sValue and the other ref arguments stay as
         /// passed, so the caller's value goes on unchanged.
         /// </summary>
         public void SetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception oException)
            {
                FillMessageObject("woradddcmain : SetDataItem(sLinkID = " + @"""" + sLinkID + @"""" + ", sDataItemName = " + @"""" + sDataItemName + @"""" + ", nInstance = " + nInstance + ", sValue = " + @"""" + sValue + @"""" + ")", "ILBO0007", oException.Message);
                throw new Exception(oException.Message, oException);
            }
        }
       /// <summary>
       /// Does nothing after a data item is set.
       /// </summary>
       public void SetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception oException)
            {
                FillMessageObject("woradddcmain : SetDataItem(sLinkID = " + @"""" + sLinkID + @"""" + ", sDataItemName = " + @"""" + sDataItemName + @"""" + ", nInstance = " + nInstance + ", sValue = " + @"""" + sValue + @"""" + ")", "ILBO0007", oException.Message);
                throw new Exception(oException.Message, oException);
            }
        }
        /// <summary>
        /// Does nothing when setting a data item fails and leaves the exception unchanged.
        /// </summary>
        public void SetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems, ref  Exception ex)
        {
            try
            {
            }
            catch (Exception oException)
            {
                FillMessageObject("woradddcmain : SetDataItem(sLinkID = " + @"""" + sLinkID + @"""" + ", sDataItemName = " + @"""" + sDataItemName + @"""" + ", nInstance = " + nInstance + ", sValue = " + @"""" + sValue + @"""" + ")", "ILBO0007", oException.Message);
                throw new Exception(oException.Message, oException);
            }
        }
        /// <summary>
        /// Overloads GetVariable by taking its arguments by ref plus the context table; like the
        /// one-argument version it returns null for any name.
        /// </summary>
        public IGlobalVariable GetVariable(ref string sVariable, ref Hashtable htContextItems)
        {
            try
            {
                return null;
            }
            catch (Exception oException)
            {
                FillMessageObject("woradddcmain : GetVariable(sVariable = " + @"""" + sVariable + @"""" + ")", "ILBO0008", oException.Message);
                throw new Exception(oException.Message, oException);
            }
        }
        /// <summary>
        /// Unlike most hooks, the catch returns false instead of rethrowing, so a failure reaches
        /// the caller as a false result plus a session message. That return is why sTargetURL must
        /// be assigned before the try: an out parameter has to be set on every path that returns.
        /// </summary>
        public bool PerformTask_Start(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems)
        {

            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception oException)
            {
                FillMessageObject("woradddcmain : PerformTask(sControlID = " + @"""" + sControlID + @"""" + ",  sEventName = " + @"""" + sEventName + @"""" + ", sEventDetails = " + @"""" + sEventDetails + @"""" + ")", "ILBO0009", oException.Message);
                return false;
            }
        }
 /// <summary>
 /// Receives the context, session manager, message object, screen launcher and data broker by ref,
 /// uses none of them, and returns true with an empty target URL.
 /// </summary>
 public bool PerformTask_After_Context(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {

            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception oException)
            {
                FillMessageObject("woradddcmain : PerformTask(sControlID = " + @"""" + sControlID + @"""" + ",  sEventName = " + @"""" + sEventName + @"""" + ", sEventDetails = " + @"""" + sEventDetails + @"""" + ")", "ILBO0009", oException.Message);
                return false;
            }
        }
            /// <summary>
            /// Runs before the service call with the same by-ref objects and returns true with an
            /// empty target URL.
            /// </summary>
            public bool PerformTask_Before_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {

            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception oException)
            {
                FillMessageObject("woradddcmain : PerformTask(sControlID = " + @"""" + sControlID + @"""" + ",  sEventName = " + @"""" + sEventName + @"""" + ", sEventDetails = " + @"""" + sEventDetails + @"""" + ")", "ILBO0009", oException.Message);
                return false;
            }
        }
        /// <summary>
        /// Receives bServiceResult by ref after the service call and leaves it as is, so the
        /// service outcome the caller holds is unchanged; returns true.
        /// </summary>
        public bool PerformTask_After_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
        {

            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception oException)
            {
                FillMessageObject("woradddcmain : PerformTask(sControlID = " + @"""" + sControlID + @"""" + ",  sEventName = " + @"""" + sEventName + @"""" + ", sEventDetails = " + @"""" + sEventDetails + @"""" + ")", "ILBO0009", oException.Message);
                return false;
            }
        }
        /// <summary>
        /// Returns true with an empty target URL at the end of the task and leaves bServiceResult
        /// unchanged.
        /// </summary>
        public bool PerformTask_End(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
        {

            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception oException)
            {
                FillMessageObject("woradddcmain : PerformTask(sControlID = " + @"""" + sControlID + @"""" + ",  sEventName = " + @"""" + sEventName + @"""" + ", sEventDetails = " + @"""" + sEventDetails + @"""" + ")", "ILBO0009", oException.Message);
                return false;
            }
        }
       
        /// <summary>
        /// Returns true when the task fails and leaves ex unchanged; its own catch returns false
        /// like the other PerformTask hooks.
        /// </summary>
        public bool PerformTask_ErrHdlr(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref Exception ex)
        {

            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception oException)
            {
                FillMessageObject("woradddcmain : PerformTask(sControlID = " + @"""" + sControlID + @"""" + ",  sEventName = " + @"""" + sEventName + @"""" + ", sEventDetails = " + @"""" + sEventDetails + @"""" + ")", "ILBO0009", oException.Message);
                return false;
            }
        }
        /// <summary>
        /// Does nothing before screen data is updated; the four UpdateScreenData hooks share label
        /// and ILBO0010.
        /// </summary>
        public void UpdateScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception oException)
            {
                FillMessageObject("woradddcmain : UpdateScreenData(sTabName = " + @"""" + sTabName + @"""" + ", nodeScreenInfo =" + @"""" + nodeScreenInfo.OuterXml + @"""" + ")", "ILBO0010", oException.Message);
                throw new Exception(oException.Message, oException);
            }
        }
        /// <summary>
        /// Does nothing inside the per-tab selection of the update and leaves sTabName and
        /// nodeScreenInfo as passed.
        /// </summary>
        public void UpdateScreenData_Inside_SelectCase_TabName(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception oException)
            {
                FillMessageObject("woradddcmain : UpdateScreenData(sTabName = " + @"""" + sTabName + @"""" + ", nodeScreenInfo =" + @"""" + nodeScreenInfo.OuterXml + @"""" + ")", "ILBO0010", oException.Message);
                throw new Exception(oException.Message, oException);
            }
        }
        /// <summary>
        /// Does nothing at the end of the screen data update.
        /// </summary>
        public void UpdateScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception oException)
            {
                FillMessageObject("woradddcmain : UpdateScreenData(sTabName = " + @"""" + sTabName + @"""" + ", nodeScreenInfo =" + @"""" + nodeScreenInfo.OuterXml + @"""" + ")", "ILBO0010", oException.Message);
                throw new Exception(oException.Message, oException);
            }
        }
         /// <summary>
         /// Does nothing when the update fails and leaves the exception unchanged.
         /// </summary>
         public void UpdateScreenData_ErrHdlr(ref string sTabName, ref  XmlNode nodeScreenInfo, ref Hashtable htContextItems, ref  Exception ex)
        {
            try
            {
            }
            catch (Exception oException)
            {
                FillMessageObject("woradddcmain : UpdateScreenData(sTabName = " + @"""" + sTabName + @"""" + ", nodeScreenInfo =" + @"""" + nodeScreenInfo.OuterXml + @"""" + ")", "ILBO0010", oException.Message);
                throw new Exception(oException.Message, oException);
            }
        }
        /// <summary>
        /// Returns true before PreProcess1 runs; reports under ILBO0011 on failure.
        /// </summary>
        public bool PreProcess1_Start(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception oException)
            {
                FillMessageObject("woradddcmain : PreProcess1()", "ILBO0011", oException.Message);
                throw new Exception(oException.Message, oException);
            }
        }

        /// <summary>
        /// Returns true at the end of PreProcess1.
        /// </summary>
        public bool PreProcess1_End(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception oException)
            {
                FillMessageObject("woradddcmain : PreProcess1()", "ILBO0011", oException.Message);
                throw new Exception(oException.Message, oException);
            }
        }
  /// <summary>
  /// Returns true when PreProcess1 fails and leaves ex unchanged.
  /// </summary>
  public bool PreProcess1_ErrHdlr(ref Hashtable htContextItems,ref  Exception ex)
        {
            try
            {
                return true;
            }
            catch (Exception oException)
            {
                FillMessageObject("woradddcmain : PreProcess1()", "ILBO0011", oException.Message);
                throw new Exception(oException.Message, oException);
            }
        }

        /// <summary>
        /// Returns true before PreProcess2 runs; reports under ILBO0012 on failure.
        /// </summary>
        public bool PreProcess2_Start(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception oException)
            {
                FillMessageObject("woradddcmain : PreProcess2()", "ILBO0012", oException.Message);
                throw new Exception(oException.Message, oException);
            }
        }
          /// <summary>
          /// Returns true after the PreProcess2 service call; its catch reports with the
          /// PreProcess1 label and ILBO0011.
          /// </summary>
          public bool PreProcess2_After_ExecuteService(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception oException)
            {
                FillMessageObject("woradddcmain : PreProcess1()", "ILBO0011", oException.Message);
                throw new Exception(oException.Message, oException);
            }
        }
        /// <summary>
        /// Returns true at the end of PreProcess2.
        /// </summary>
        public bool PreProcess2_End(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception oException)
            {
                FillMessageObject("woradddcmain : PreProcess2()", "ILBO0012", oException.Message);
                throw new Exception(oException.Message, oException);
            }
        }
 /// <summary>
 /// Returns true when PreProcess2 fails and leaves ex unchanged.
 /// </summary>
 public bool PreProcess2_ErrHdlr(ref Hashtable htContextItems, ref  Exception ex)
        {
            try
            {
                return true;
            }
            catch (Exception oException)
            {
                FillMessageObject("woradddcmain : PreProcess2()", "ILBO0012", oException.Message);
                throw new Exception(oException.Message, oException);
            }
        }

        /// <summary>
        /// Returns true before PreProcess3 runs; reports under ILBO0013 on failure.
        /// </summary>
        public bool PreProcess3_Start(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception oException)
            {
                FillMessageObject("woradddcmain : PreProcess3()", "ILBO0013", oException.Message);
                throw new Exception(oException.Message, oException);
            }
        }
		 /// <summary>
		 /// Returns true after the PreProcess3 service call; its catch reports with the PreProcess1
		 /// label and ILBO0011.
		 /// </summary>
		 public bool PreProcess3_After_ExecuteService(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception oException)
            {
                FillMessageObject("woradddcmain : PreProcess1()", "ILBO0011", oException.Message);
                throw new Exception(oException.Message, oException);
            }
        }
        /// <summary>
        /// Returns true at the end of PreProcess3.
        /// </summary>
        public bool PreProcess3_End(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception oException)
            {
                FillMessageObject("woradddcmain : PreProcess3()", "ILBO0013", oException.Message);
                throw new Exception(oException.Message, oException);
            }
        }
 /// <summary>
 /// Returns true when PreProcess3 fails and leaves ex unchanged.
 /// </summary>
 public bool PreProcess3_ErrHdlr(ref Hashtable htContextItems, ref  Exception ex)
        {
            try
            {
                return true;
            }
            catch (Exception oException)
            {
                FillMessageObject("woradddcmain : PreProcess3()", "ILBO0013", oException.Message);
                throw new Exception(oException.Message, oException);
            }
        }
        /// <summary>
        /// Returns null for any context name, unlike GetContextValue, which returns true.
        /// </summary>
        public object GetContextValue_Start(ref  string sContextName, ref  Hashtable htContextItems)
        {
            try
            {
                return null;
            }
            catch (Exception oException)
            {
                FillMessageObject("woradddcmain : GetContextValue(sContextName = " + @"""" + sContextName + @"""" + ")", "ILBO0014", oException.Message);
                throw new Exception(oException.Message, oException);
            }
        }

        /// <summary>
        /// Returns null at the end of a context read.
        /// </summary>
        public object GetContextValue_End(ref  string sContextName, ref  Hashtable htContextItems)
        {
            try
            {
                return null;
            }
            catch (Exception oException)
            {
                FillMessageObject("woradddcmain : GetContextValue(sContextName = " + @"""" + sContextName + @"""" + ")", "ILBO0014", oException.Message);
                throw new Exception(oException.Message, oException);
            }
        }

        /// <summary>
        /// Returns null when a context read fails.
        /// </summary>
        public object GetContextValue_ErrHdlr(ref  string sContextName, ref  Hashtable htContextItems,ref  Exception ex)
        {
            try
            {
                return null;
            }
            catch (Exception oException)
            {
                FillMessageObject("woradddcmain : GetContextValue(sContextName = " + @"""" + sContextName + @"""" + ")", "ILBO0014", oException.Message);
                throw new Exception(oException.Message, oException);
            }
        }
        /// <summary>
        /// Does nothing before a context value is set; sContextValue stays as passed.
        /// </summary>
        public void SetContextValue_Start(ref string sContextName, ref object sContextValue, ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception oException)
            {
                FillMessageObject("woradddcmain : SetContextValue(sContextName = " + @"""" + sContextName + @"""" + ", sContextValue = " + sContextValue + ")", "ILBO0015", oException.Message);
                throw new Exception(oException.Message, oException);
            }
        }
 /// <summary>
 /// Does nothing after a context value is set.
 /// </summary>
 public void SetContextValue_End(ref string sContextName, ref object sContextValue, ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception oException)
            {
                FillMessageObject("woradddcmain : SetContextValue(sContextName = " + @"""" + sContextName + @"""" + ", sContextValue = " + sContextValue + ")", "ILBO0015", oException.Message);
                throw new Exception(oException.Message, oException);
            }
        }

         /// <summary>
         /// Does nothing when setting a context value fails.
         /// </summary>
         public void SetContextValue_ErrHdlr(ref string sContextName, ref object sContextValue, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
            }
            catch (Exception oException)
            {
                FillMessageObject("woradddcmain : SetContextValue(sContextName = " + @"""" + sContextName + @"""" + ", sContextValue = " + sContextValue + ")", "ILBO0015", oException.Message);
                throw new Exception(oException.Message, oException);
            }
        }
        /// <summary>
        /// Does nothing before screen data is gathered; the GetScreenData hooks share label and
        /// ILBO0016.
        /// </summary>
        public void GetScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception oException)
            {
                FillMessageObject("woradddcmain : GetScreenData(sTabName = " + @"""" + sTabName + @"""" + ", nodeScreenInfo = " + @"""" + nodeScreenInfo.OuterXml + @"""" + ")", "ILBO0016", oException.Message);
                throw new Exception(oException.Message, oException);
            }
        }
        /// <summary>
        /// Does nothing after screen data is gathered, leaving nodeScreenInfo unchanged.
        /// </summary>
        public void GetScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception oException)
            {
                FillMessageObject("woradddcmain : GetScreenData(sTabName = " + @"""" + sTabName + @"""" + ", nodeScreenInfo = " + @"""" + nodeScreenInfo.OuterXml + @"""" + ")", "ILBO0016", oException.Message);
                throw new Exception(oException.Message, oException);
            }
        }

        /// <summary>
        /// Does nothing when gathering screen data fails.
        /// </summary>
        public void GetScreenData_ErrHdlr(ref string sTabName, ref  XmlNode nodeScreenInfo, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
            }
            catch (Exception oException)
            {
                FillMessageObject("woradddcmain : GetScreenData(sTabName = " + @"""" + sTabName + @"""" + ", nodeScreenInfo = " + @"""" + nodeScreenInfo.OuterXml + @"""" + ")", "ILBO0016", oException.Message);
                throw new Exception(oException.Message, oException);
            }
        }
        /// <summary>
        /// Unlike most hooks, the GetTaskData hooks take no context table, only the tab, task and
        /// screen node, all left unchanged.
        /// </summary>
        public void GetTaskData_Start(ref string sTabName, ref string sTaskName, ref  XmlNode nodeScreenInfo)
        {
            try
            {

            }
            catch (Exception oException)
            {
                FillMessageObject("woradddcmain : GetTaskData(sTabName = " + @"""" + sTabName + @"""" + ", sTaskName = " + @"""" + sTaskName + @"""" + ",  nodeScreenInfo = " + @"""" + nodeScreenInfo.OuterXml + @"""" + " )", "ILBO0017", oException.Message);
                throw new Exception(oException.Message, oException);
            }


        }
        /// <summary>
        /// Does nothing at the end of gathering task data.
        /// </summary>
        public void GetTaskData_End(ref string sTabName, ref string sTaskName, ref  XmlNode nodeScreenInfo)
        {
            try
            {

            }
            catch (Exception oException)
            {
                FillMessageObject("woradddcmain : GetTaskData(sTabName = " + @"""" + sTabName + @"""" + ", sTaskName = " + @"""" + sTaskName + @"""" + ",  nodeScreenInfo = " + @"""" + nodeScreenInfo.OuterXml + @"""" + " )", "ILBO0017", oException.Message);
                throw new Exception(oException.Message, oException);
            }


        }
       
        /// <summary>
        /// Does nothing when gathering task data fails and leaves ex unchanged.
        /// </summary>
        public void GetTaskData_ErrHdlr(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo, ref Exception ex)
        {
            try
            {

            }
            catch (Exception oException)
            {
                FillMessageObject("woradddcmain : GetTaskData(sTabName = " + @"""" + sTabName + @"""" + ", sTaskName = " + @"""" + sTaskName + @"""" + ",  nodeScreenInfo = " + @"""" + nodeScreenInfo.OuterXml + @"""" + " )", "ILBO0017", oException.Message);
                throw new Exception(oException.Message, oException);
            }


        }
        /// <summary>
        /// Returns an empty string as the display URL before it is worked out, for any tab.
        /// </summary>
        public String GetDisplayURL_Start(ref String sTabName)
        {
            try
            {
                return "";
            }
            catch (Exception oException)
            {
                FillMessageObject("woradddcmain : GetDisplayURL(sTabName = " + @"""" + sTabName + @"""" + ")", "ILBO0018", oException.Message);
                throw new Exception(oException.Message, oException);
            }
        }

        /// <summary>
        /// Returns an empty string at the end of working out the display URL.
        /// </summary>
        public String GetDisplayURL_End(ref String sTabName)
        {
            try
            {
                return "";
            }
            catch (Exception oException)
            {
                FillMessageObject("woradddcmain : GetDisplayURL(sTabName = " + @"""" + sTabName + @"""" + ")", "ILBO0018", oException.Message);
                throw new Exception(oException.Message, oException);
            }
        }
        /// <summary>
        /// Returns an empty string when working out the display URL fails.
        /// </summary>
        public String GetDisplayURL_ErrHdlr(ref String sTabName, ref  Exception ex)
        {
            try
            {
                return "";
            }
            catch (Exception oException)
            {
                FillMessageObject("woradddcmain : GetDisplayURL(sTabName = " + @"""" + sTabName + @"""" + ")", "ILBO0018", oException.Message);
                throw new Exception(oException.Message, oException);
            }
        }
        /// <summary>
        /// Returns true for any service name before the service runs. ILBO0019 is used only by the
        /// ExecuteService hooks; no IILBO-style method in this class reports under it.
        /// </summary>
        public bool ExecuteService_Start(ref string sServiceName)
        {
            try
            {

                return true;
            }
            catch (Exception oException)
            {
                FillMessageObject("woradddcmain : ExecuteService(sServiceName = " + @"""" + sServiceName + @"""" + ")", "ILBO0019", oException.Message);
                throw new Exception(oException.Message, oException);
            }
        }
 /// <summary>
 /// Returns true for any service name after the service runs.
 /// </summary>
 public bool ExecuteService_End(ref string sServiceName)
        {
            try
            {
                return true;
            }
            catch (Exception oException)
            {
                FillMessageObject("woradddcmain : ExecuteService(sServiceName = " + @"""" + sServiceName + @"""" + ")", "ILBO0019", oException.Message);
                throw new Exception(oException.Message, oException);
            }
        }
        /// <summary>
        /// Returns true when the service fails and leaves ex unchanged.
        /// </summary>
        public bool ExecuteService_ErrHdlr(ref string sServiceName, ref  Exception ex)
        {
            try
            {

                return true;
            }
            catch (Exception oException)
            {
                FillMessageObject("woradddcmain : ExecuteService(sServiceName = " + @"""" + sServiceName + @"""" + ")", "ILBO0019", oException.Message);
                throw new Exception(oException.Message, oException);
            }
        }
        #endregion

         
        /// <summary>
        /// Every catch block that reports a failure calls this with a method label, an error number
        /// and the caught message. It fetches the session manager from the current HTTP session and
        /// adds one message to its message object.
        /// </summary>
        public void FillMessageObject(String sMethod, String sErrNumber, String sErrMessage)
            {
                // Any exception in here is swallowed by the empty catch, so a reporting failure
                // never replaces the exception the calling catch block goes on to rethrow or turn
                // into false.
                try
                {
                    ISessionManager ISManager;
                    IMessage IMessageObject;

                    // Looks up the entry stored under the key SessionManager. With no current
                    // request HttpContext.Current is null, and a missing or differently typed
                    // entry fails on use or on the cast; each of these ends in the swallowed catch
                    // and no message is added.
                    ISManager = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
                    IMessageObject = ISManager.GetMessageObject();

                    // Passes the error number, the message text and the method label, with an
                    // empty string and the fixed text "5" as the last two arguments.
                    IMessageObject.AddMessage(sErrNumber, sErrMessage, sMethod, String.Empty, "5");
                }
                catch (Exception)
                { }
                
            }
    }
    
}
