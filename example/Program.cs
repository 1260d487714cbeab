// Does the screen platform's part for one screen: puts the stand-in session manager into the
// session, drives woradddcmain through IILBO, IContext and IIlboCallOut, and prints what each hook
// gives back.
using System;
using System.Collections;
using System.IO;
using System.Web;
using System.Web.SessionState;
using System.Xml;
using Ramco.VW.RT.Web.Core;
using Plf.Ramco.WebCallout.Interface;
using woradddc_;

/// <summary>
/// Builds an HTTP context whose in-process session holds a SessionManager and makes it
/// HttpContext.Current. It then calls woradddcmain's hooks in turn: construction callouts, context
/// values, data items, screen XML, preprocessing, task and service callouts, and lastly
/// FillMessageObject. One woradddcmain object is used through its IILBO, IContext and IIlboCallOut
/// views. One Hashtable is passed by ref to every callout that takes context items, so anything a
/// hook stores there is seen by the hooks after it. The messages printed at the end are read from
/// the same SessionManager put in the session, so the context must be in place before
/// FillMessageObject runs.
/// </summary>
static class Program
{
    /// <summary>
    /// Quotes string results so an empty string prints as "" rather than nothing, and prints null
    /// as the word null; any other value goes through string concatenation, so Show("PreProcess1",
    /// true) prints PreProcess1: True.
    /// </summary>
    static void Show(string sHook, object oResult)
    {
        Console.WriteLine(sHook + ": " + (oResult is string ? "\"" + oResult + "\"" : oResult ?? "null"));
    }

    /// <summary>
    /// Used after void hooks, to show that the call ran and returned without throwing.
    /// </summary>
    static void None(string sHook)
    {
        Console.WriteLine(sHook + ": (none)");
    }

    static void Main()
    {
        SessionManager oSessionManager = new SessionManager();
        // HttpContext needs a request and a response. The request has an empty file name and query
        // string, and the response writes to TextWriter.Null, so nothing is output.
        HttpContext oHttpContext = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
        // Without this the context has no session and the assignment below throws. Arguments:
        // 20-minute timeout, a new session, cookie mode, in-process state, not read-only.
        SessionStateUtility.AddHttpSessionStateToContext(oHttpContext, new HttpSessionStateContainer("example", new SessionStateItemCollection(),
            new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
        oHttpContext.Session["SessionManager"] = oSessionManager;
        // A console program has no current HTTP context, so hook code that looks up the session
        // through HttpContext.Current needs this set.
        HttpContext.Current = oHttpContext;

        woradddcmain oHook = new woradddcmain();
        IILBO oILBO = oHook;
        IContext oContext = oHook;
        IIlboCallOut oCallOut = oHook;
        // Shared by every callout below that takes context items, so values a hook leaves here
        // reach later hooks.
        Hashtable htContextItems = new Hashtable();
        ISessionManager ISManager = oSessionManager;
        // GetMessageObject returns the SessionManager itself, so IMsg adds to the same Messages
        // list printed at the end.
        IMessage IMsg = oSessionManager.GetMessageObject();
        // Both are left null because they are only passed through to PerformTask_End.
        IScreenObjectLauncher IHandler = null;
        IDataBroker IDBroker = null;

        Show("Constructor_Start", oCallOut.Constructor_Start(ref htContextItems));
        oCallOut.InitializeControls_Start(ref htContextItems);
        None("InitializeControls_Start");
        oCallOut.InitializeControls_End(ref htContextItems);
        None("InitializeControls_End");
        Show("Constructor_After_InitializeControls", oCallOut.Constructor_After_InitializeControls(ref htContextItems));
        oCallOut.AddViewInfo_Start(ref htContextItems);
        None("AddViewInfo_Start");
        oCallOut.AddViewInfo_After_Context(ref htContextItems, ref ISManager, ref oContext);
        None("AddViewInfo_After_Context");
        oCallOut.AddViewInfo_End(ref htContextItems, ref ISManager, ref oContext);
        None("AddViewInfo_End");
        Show("Constructor_After_AddViewInfo", oCallOut.Constructor_After_AddViewInfo(ref htContextItems));
        oILBO.ResetControls();
        None("ResetControls");
        Show("Constructor_End", oCallOut.Constructor_End(ref htContextItems));

        // Printing GetContextValue right after the set shows whether the hook keeps the value or
        // returns something else for the key.
        oContext.SetContextValue("ICT_ILBOCODE", "woradddc");
        None("SetContextValue");
        Show("GetContextValue", oContext.GetContextValue("ICT_ILBOCODE"));

        // The printed GetDataItem shows whether the value just set is kept or replaced.
        oILBO.SetDataItem("main", "customer", 1, "C001");
        None("SetDataItem");
        Show("GetDataItem", oILBO.GetDataItem("main", "customer", 1));
        Show("GetDataItemInstances", oILBO.GetDataItemInstances("main", "customer"));
        Show("GetControl", oILBO.GetControl("btnsave"));
        Show("GetVariable", oILBO.GetVariable("user"));

        XmlDocument oScreen = new XmlDocument();
        // OuterXml is printed after the three calls, so any change they make to the node shows up.
        oScreen.LoadXml("<screen tab=\"main\"><customer>C001</customer></screen>");
        oILBO.GetScreenData("main", oScreen.DocumentElement);
        None("GetScreenData");
        oILBO.UpdateScreenData("main", oScreen.DocumentElement);
        None("UpdateScreenData");
        oILBO.GetTaskData("main", "save", oScreen.DocumentElement);
        None("GetTaskData");
        Console.WriteLine("screen XML: " + oScreen.OuterXml);

        Show("PreProcess1", oILBO.PreProcess1());
        Show("PreProcess2", oILBO.PreProcess2());
        Show("PreProcess3", oILBO.PreProcess3());

        // sTargetURL starts unassigned; each out call sets it, and PerformTask_End overwrites the
        // value printed from PerformTask. sServiceName is passed by ref, so a service callout
        // could rename the service.
        string sTargetURL, sServiceName = "save_customer";
        // Passed by ref into PerformTask_End, which could change it.
        bool bServiceResult = true;
        Show("PerformTask_Start", oCallOut.PerformTask_Start("btnsave", "click", "", out sTargetURL, ref htContextItems));
        Show("ExecuteService_Start", oCallOut.ExecuteService_Start(ref sServiceName));
        Show("PerformTask", oILBO.PerformTask("btnsave", "click", "", out sTargetURL));
        Show("PerformTask target URL", sTargetURL);
        Show("ExecuteService_End", oCallOut.ExecuteService_End(ref sServiceName));
        Show("PerformTask_End", oCallOut.PerformTask_End("btnsave", "click", "", out sTargetURL, ref htContextItems, ref oContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult));
        Show("GetDisplayURL", oILBO.GetDisplayURL("main"));

        // Arguments are the source, the message number and the text. The entry lands in
        // oSessionManager.Messages as number, text, source, detail and severity.
        oHook.FillMessageObject("ep_ui_prf : PerformTask(sControlID = \"btnsave\")", "ILBO0009", "Service save_customer failed");
        None("FillMessageObject");
        // Each entry is the five AddMessage values, joined with " | ".
        foreach (string[] sMessage in oSessionManager.Messages)
            Console.WriteLine("message: " + string.Join(" | ", sMessage));
    }
}
