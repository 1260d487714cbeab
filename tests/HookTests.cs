/*
 * xUnit tests that pin down woradddcmain's default behaviour. Construction, preprocessing and task
 * callouts return true, data item and control lookups give "", 1 or null, and the screen XML is
 * left exactly as loaded. GetContextValue returns true, and FillMessageObject adds one entry to
 * the SessionManager found in the HTTP session. xUnit builds a new HookTests for each test, so
 * oHook and htContextItems start fresh every time. The message tests set HttpContext.Current
 * themselves and reset it to null in finally, so no test inherits another's context.
 */
using System;
using System.Collections;
using System.IO;
using System.Web;
using System.Web.SessionState;
using System.Xml;
using Ramco.VW.RT.Web.Core;
using Plf.Ramco.WebCallout.Interface;
using woradddc_;
using Xunit;

public class HookTests
{
    readonly woradddcmain oHook = new woradddcmain();
    /// <summary>
    /// Not readonly because the callouts take it by ref.
    /// </summary>
    Hashtable htContextItems = new Hashtable();

    [Fact]
    public void ConstructionCalloutsLetConstructionGoOn()
    {
        ISessionManager ISManager = new SessionManager();
        IContext ISMContext = oHook;
        // A placeholder exception for the _ErrHdlr hooks; the test only requires that they return
        // without throwing.
        Exception exx = new Exception("failed");
        IIlboCallOut oCallOut = oHook;
        // Only the bool callouts are asserted; the void ones pass as long as they do not throw.
        Assert.True(oCallOut.Constructor_Start(ref htContextItems));
        oCallOut.InitializeControls_Start(ref htContextItems);
        oCallOut.InitializeControls_End(ref htContextItems);
        oHook.InitializeControls_ErrHdlr(ref htContextItems, ref exx);
        Assert.True(oCallOut.Constructor_After_InitializeControls(ref htContextItems));
        oCallOut.AddViewInfo_Start(ref htContextItems);
        oCallOut.AddViewInfo_After_Context(ref htContextItems, ref ISManager, ref ISMContext);
        oCallOut.AddViewInfo_End(ref htContextItems, ref ISManager, ref ISMContext);
        oHook.AddViewInfo_ErrHdlr(ref htContextItems, ref ISManager, ref ISMContext, ref exx);
        Assert.True(oCallOut.Constructor_After_AddViewInfo(ref htContextItems));
        // The ResetControls and _ErrHdlr hooks are not on IIlboCallOut, so they are called on the
        // class directly.
        oHook.ResetControls_Start(ref htContextItems);
        oHook.ResetControls();
        oHook.ResetControls_End(ref htContextItems);
        oHook.ResetControls_ErrHdlr(ref htContextItems, ref exx);
        Assert.True(oCallOut.Constructor_End(ref htContextItems));
    }

    [Fact]
    public void DataItemsAndControlsPassDefaultsThrough()
    {
        IILBO oILBO = oHook;
        // Locals rather than literals because the _Start and _End hooks take them by ref.
        string sLinkID = "main", sName = "customer", sValue = "C001", sControlID = "btnsave", sVariable = "user";
        long nInstance = 1;
        Exception exx = new Exception("failed");
        oILBO.SetDataItem(sLinkID, sName, nInstance, sValue);
        // The value set just before does not come back, so the hook does not store data items.
        Assert.Equal("", oILBO.GetDataItem(sLinkID, sName, nInstance));
        // One instance is expected even though no value is kept.
        Assert.Equal(1, oILBO.GetDataItemInstances(sLinkID, sName));
        Assert.Null(oILBO.GetControl(sControlID));
        Assert.Null(oILBO.GetVariable(sVariable));

        oHook.SetDataItem_Start(ref sLinkID, ref sName, ref nInstance, ref sValue, ref htContextItems);
        // SetDataItem_Start must leave the ref value as it was given.
        Assert.Equal("C001", sValue);
        Assert.Equal("", oHook.GetDataItem_Start(ref sLinkID, ref sName, ref nInstance, ref htContextItems));
        Assert.Equal("", oHook.GetDataItem_ErrHdlr(ref sLinkID, ref sName, ref nInstance, ref htContextItems, ref exx));
        Assert.Equal(1, oHook.GetDataItemInstances_End(ref sLinkID, ref sName, ref htContextItems));
        Assert.Null(oHook.GetControl_Start(ref htContextItems, ref sControlID));
        Assert.Null(oHook.GetControl_ErrHdlr(ref htContextItems, ref sControlID, ref exx));
        Assert.Null(oHook.GetVariable(ref sVariable, ref htContextItems));
    }

    [Fact]
    public void ScreenAndTaskDataLeaveTheScreenXmlAsItWas()
    {
        // Kept as a constant so the final OuterXml can be compared with the exact input text.
        const string sXml = "<screen tab=\"main\"><customer>C001</customer></screen>";
        XmlDocument oScreen = new XmlDocument();
        oScreen.LoadXml(sXml);
        XmlNode nodeScreenInfo = oScreen.DocumentElement;
        string sTabName = "main", sTaskName = "save";
        IILBO oILBO = oHook;
        oHook.GetScreenData_Start(ref sTabName, ref nodeScreenInfo, ref htContextItems);
        oILBO.GetScreenData(sTabName, nodeScreenInfo);
        oHook.UpdateScreenData_Start(ref sTabName, ref nodeScreenInfo, ref htContextItems);
        oHook.UpdateScreenData_Inside_SelectCase_TabName(ref sTabName, ref nodeScreenInfo, ref htContextItems);
        oILBO.UpdateScreenData(sTabName, nodeScreenInfo);
        oHook.GetTaskData_Start(ref sTabName, ref sTaskName, ref nodeScreenInfo);
        oILBO.GetTaskData(sTabName, sTaskName, nodeScreenInfo);
        oHook.GetTaskData_End(ref sTabName, ref sTaskName, ref nodeScreenInfo);
        // Same checks that no ref hook swapped the node for another; the OuterXml check catches
        // any edit to its content.
        Assert.Same(oScreen.DocumentElement, nodeScreenInfo);
        Assert.Equal(sXml, oScreen.OuterXml);
    }

    [Fact]
    public void TaskProcessingGoesOnWithNoNavigation()
    {
        IILBO oILBO = oHook;
        IIlboCallOut oCallOut = oHook;
        IContext ISMContext = oHook;
        ISessionManager ISManager = new SessionManager();
        IMessage IMsg = ISManager.GetMessageObject();
        IScreenObjectLauncher IHandler = null;
        IDataBroker IDBroker = null;
        // Starts false so the later check shows PerformTask_End leaves it unchanged rather than
        // setting it.
        bool bServiceResult = false;
        string sTargetURL, sServiceName = "save_customer", sTabName = "main";
        Exception ex = new Exception("failed");
        // && stops at the first false, so a failing PreProcess1 skips the other two and fails the
        // assertion.
        Assert.True(oILBO.PreProcess1() && oILBO.PreProcess2() && oILBO.PreProcess3());
        Assert.True(oHook.PreProcess2_After_ExecuteService(ref htContextItems) && oHook.PreProcess3_ErrHdlr(ref htContextItems, ref ex));
        Assert.True(oCallOut.PerformTask_Start("btnsave", "click", "", out sTargetURL, ref htContextItems));
        Assert.True(oCallOut.ExecuteService_Start(ref sServiceName));
        Assert.Equal("save_customer", sServiceName);
        Assert.True(oILBO.PerformTask("btnsave", "click", "", out sTargetURL));
        // An empty target URL means PerformTask asks for no navigation.
        Assert.Equal("", sTargetURL);
        Assert.True(oCallOut.ExecuteService_End(ref sServiceName));
        Assert.True(oCallOut.PerformTask_End("btnsave", "click", "", out sTargetURL, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult));
        Assert.False(bServiceResult);
        // The error handler returns true, so processing is expected to go on after a failure.
        Assert.True(oHook.PerformTask_ErrHdlr("btnsave", "click", "", out sTargetURL, ref htContextItems, ref ex));
        Assert.Equal("", oILBO.GetDisplayURL(sTabName));
        Assert.Equal("", oHook.GetDisplayURL_Start(ref sTabName));
    }

    [Fact]
    public void ContextValueIsTrueAndItsCalloutsGiveNull()
    {
        IContext oContext = oHook;
        string sContextName = "ICT_ILBOCODE";
        object sContextValue = "woradddc";
        oContext.SetContextValue(sContextName, sContextValue);
        oHook.SetContextValue_Start(ref sContextName, ref sContextValue, ref htContextItems);
        Assert.Equal("woradddc", sContextValue);
        // The boxed bool true comes back, not the string just set.
        Assert.Equal(true, oContext.GetContextValue(sContextName));
        Assert.Null(oHook.GetContextValue_Start(ref sContextName, ref htContextItems));
        Assert.Null(oHook.GetContextValue_End(ref sContextName, ref htContextItems));
    }

    /// <summary>
    /// Gives a context whose session holds any object under "SessionManager", so a test can supply
    /// a real SessionManager or a wrong type.
    /// </summary>
    static HttpContext SessionContext(object oSessionEntry)
    {
        HttpContext oHttpContext = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
        SessionStateUtility.AddHttpSessionStateToContext(oHttpContext, new HttpSessionStateContainer("test", new SessionStateItemCollection(),
            new HttpStaticObjectsCollection(), 20, false, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
        oHttpContext.Session["SessionManager"] = oSessionEntry;
        return oHttpContext;
    }

    [Fact]
    public void FillMessageObjectAddsOneEntryToTheSessionMessages()
    {
        SessionManager oSessionManager = new SessionManager();
        // FillMessageObject finds the manager through HttpContext.Current, so the context is set
        // before the call.
        HttpContext.Current = SessionContext(oSessionManager);
        try
        {
            oHook.FillMessageObject("ep_ui_prf : PreProcess1()", "ILBO0011", "failed");
        }
        finally
        {
            // Reset even if the call throws, so later tests do not see this session.
            HttpContext.Current = null;
        }
        // Expected entry for the "ILBO0011" call: number, text, source, an empty detail and
        // severity "5".
        Assert.Equal(new[] { new[] { "ILBO0011", "failed", "ep_ui_prf : PreProcess1()", "", "5" } }, oSessionManager.Messages);
    }

    [Fact]
    public void FillMessageObjectSwallowsAMissingContextOrManager()
    {
        // No HttpContext.Current here; the test passes as long as no exception escapes.
        oHook.FillMessageObject("ep_ui_prf : PreProcess1()", "ILBO0011", "no context");
        // A string in place of a SessionManager, to check that a wrong session entry is swallowed
        // too.
        HttpContext.Current = SessionContext("not a session manager");
        try
        {
            oHook.FillMessageObject("ep_ui_prf : PreProcess1()", "ILBO0011", "no manager");
        }
        finally
        {
            HttpContext.Current = null;
        }
    }
}
