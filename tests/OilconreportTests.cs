/*
 * Checks that the oilconreport screen answers so that the runtime carries on: true from each task,
 * preprocess and callout hook in both the Dictionary and the Hashtable form, empty target URLs,
 * and null or empty lookups. Two tests start a session with Program.StartSession and check that
 * FillMessageObject writes exactly one entry into that session's message object, and nothing at
 * all once HttpContext.Current is null. The last test runs Program.Main with the console
 * redirected and looks for two of its printed lines.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Web;
using Xunit;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.State;
using Plf.Ramco.WebCallout.Interface;
using oilconsumptionrate_;
using oilconsumptionrate_.example;

public class OilconreportTests
{
    /// <summary>
    /// xUnit creates a new test-class instance for each Fact, so every test gets its own screen.
    /// </summary>
    readonly oilconreport screen = new oilconreport();

    [Fact]
    public void ScreenAnswersSoThatTheRuntimeGoesOn()
    {
        IILBO ilbo = screen;
        IContext context = screen;
        string sTargetURL;
        // The target URL must be the empty string, not null; Program's Print would print nothing
        // for null.
        Assert.True(ilbo.PerformTask("btnGenerate", "click", "", out sTargetURL));
        Assert.Equal("", sTargetURL);
        Assert.True(ilbo.PreProcess1());
        Assert.True(ilbo.PreProcess2());
        Assert.True(ilbo.PreProcess3());
        // Any link and item are expected to report one instance, whose value for instance 1 is
        // empty.
        Assert.Equal(1, ilbo.GetDataItemInstances("link", "item"));
        Assert.Equal("", ilbo.GetDataItem("link", "item", 1));
        // A control or variable lookup is expected to give null, so callers must handle a missing
        // result.
        Assert.Null(ilbo.GetControl("btnGenerate"));
        Assert.Null(ilbo.GetVariable("variable"));
        Assert.Equal("", ilbo.GetDisplayURL("tab"));
        // The context value is compared as an object, so the boxed true returned for the name must
        // equal true.
        Assert.Equal(true, context.GetContextValue("name"));
    }

    [Fact]
    public void ConstructorPerformTaskAndPreProcessHooksAnswerTrueInBothForms()
    {
        IIlboCallOut callout = screen;
        Dictionary<String, Object> dictionary = new Dictionary<String, Object>();
        // Every hook has a Dictionary overload and a Hashtable overload, and each pair is called
        // with both.
        Hashtable hashtable = new Hashtable();
        IContext context = screen;
        ISessionManager manager = new SessionManager();
        IMessage msg = manager.GetMessageObject();
        // Null launcher and broker, as in Program, so the hooks are expected to answer without
        // using them.
        IScreenObjectLauncher launcher = null;
        IDataBroker broker = null;
        Exception ex = new Exception("failed");
        bool serviceResult = true;
        string url;

        // With &&, the Hashtable form is skipped if the Dictionary form answers false, but the
        // assertion fails either way.
        Assert.True(callout.Constructor_Start(ref dictionary) && callout.Constructor_Start(ref hashtable));
        Assert.True(callout.Constructor_After_AddViewInfo(ref dictionary) && callout.Constructor_After_AddViewInfo(ref hashtable));
        Assert.True(callout.Constructor_After_InitializeControls(ref dictionary) && callout.Constructor_After_InitializeControls(ref hashtable));
        Assert.True(callout.Constructor_End(ref dictionary) && callout.Constructor_End(ref hashtable));

        // The out URL must be "" as well as the answer being true, for every PerformTask hook.
        Assert.True(callout.PerformTask_Start("btn", "click", "", out url, ref dictionary) && url == "");
        Assert.True(callout.PerformTask_Start("btn", "click", "", out url, ref hashtable) && url == "");
        Assert.True(callout.PerformTask_After_Context("btn", "click", "", out url, ref dictionary, ref context, ref manager, ref msg, ref launcher, ref broker) && url == "");
        Assert.True(callout.PerformTask_After_Context("btn", "click", "", out url, ref hashtable, ref context, ref manager, ref msg, ref launcher, ref broker) && url == "");
        Assert.True(callout.PerformTask_Before_ExecuteService("btn", "click", "", out url, ref dictionary, ref context, ref manager, ref msg, ref launcher, ref broker) && url == "");
        Assert.True(callout.PerformTask_Before_ExecuteService("btn", "click", "", out url, ref hashtable, ref context, ref manager, ref msg, ref launcher, ref broker) && url == "");
        Assert.True(callout.PerformTask_After_ExecuteService("btn", "click", "", out url, ref dictionary, ref context, ref manager, ref msg, ref launcher, ref broker, ref serviceResult) && url == "");
        Assert.True(callout.PerformTask_After_ExecuteService("btn", "click", "", out url, ref hashtable, ref context, ref manager, ref msg, ref launcher, ref broker, ref serviceResult) && url == "");
        Assert.True(callout.PerformTask_End("btn", "click", "", out url, ref dictionary, ref context, ref manager, ref msg, ref launcher, ref broker, ref serviceResult) && url == "");
        Assert.True(callout.PerformTask_End("btn", "click", "", out url, ref hashtable, ref context, ref manager, ref msg, ref launcher, ref broker, ref serviceResult) && url == "");
        // The error handlers are given a real exception and are still expected to answer true.
        Assert.True(callout.PerformTask_ErrHdlr("btn", "click", "", out url, ref dictionary, ref ex) && url == "");
        Assert.True(callout.PerformTask_ErrHdlr("btn", "click", "", out url, ref hashtable, ref ex) && url == "");

        Assert.True(callout.PreProcess1_Start(ref dictionary) && callout.PreProcess1_Start(ref hashtable));
        Assert.True(callout.PreProcess1_End(ref dictionary) && callout.PreProcess1_End(ref hashtable));
        Assert.True(callout.PreProcess1_ErrHdlr(ref dictionary, ref ex) && callout.PreProcess1_ErrHdlr(ref hashtable, ref ex));
        Assert.True(callout.PreProcess2_Start(ref dictionary) && callout.PreProcess2_Start(ref hashtable));
        Assert.True(callout.PreProcess2_After_ExecuteService(ref dictionary) && callout.PreProcess2_After_ExecuteService(ref hashtable));
        Assert.True(callout.PreProcess2_End(ref dictionary) && callout.PreProcess2_End(ref hashtable));
        Assert.True(callout.PreProcess2_ErrHdlr(ref dictionary, ref ex) && callout.PreProcess2_ErrHdlr(ref hashtable, ref ex));
        Assert.True(callout.PreProcess3_Start(ref dictionary) && callout.PreProcess3_Start(ref hashtable));
        Assert.True(callout.PreProcess3_After_ExecuteService(ref dictionary) && callout.PreProcess3_After_ExecuteService(ref hashtable));
        Assert.True(callout.PreProcess3_End(ref dictionary) && callout.PreProcess3_End(ref hashtable));
        Assert.True(callout.PreProcess3_ErrHdlr(ref dictionary, ref ex) && callout.PreProcess3_ErrHdlr(ref hashtable, ref ex));
    }

    [Fact]
    public void ExecuteServiceAndAsynchronousHooksAnswerTrue()
    {
        IIlboCallOut callout = screen;
        Dictionary<String, Object> dictionary = new Dictionary<String, Object>();
        IContext context = screen;
        ISessionManager manager = new SessionManager();
        IMessage msg = manager.GetMessageObject();
        IScreenObjectLauncher launcher = null;
        IDataBroker broker = null;
        VWRequestState state = new VWRequestState();
        // The asynchronous hooks get null callbacks and a null IAsyncResult, so they must answer
        // true without dereferencing them.
        IAsyncResult ar = null;
        Exception ex = new Exception("failed");
        bool serviceResult = true;
        // The service name goes by ref, but the test does not check whether a hook changes it.
        string service = "oilconsumptionrate";

        Assert.True(callout.ExecuteService_Start(ref service));
        Assert.True(callout.ExecuteService_End(ref service));
        Assert.True(callout.ExecuteService_ErrHdlr(ref service, ref ex));

        Assert.True(callout.BeginPerformTask_Start(null, state, ref dictionary));
        Assert.True(callout.BeginPerformTask_After_Context(null, state, ref dictionary, ref context, ref manager, ref msg, ref launcher, ref broker));
        Assert.True(callout.BeginPerformTask_Before_ExecuteService(null, state, ref dictionary, ref context, ref manager, ref msg, ref launcher, ref broker));
        Assert.True(callout.BeginPerformTask_After_ExecuteService(null, state, ref dictionary, ref context, ref manager, ref msg, ref launcher, ref broker, ref serviceResult));
        Assert.True(callout.BeginPerformTask_End(null, state, ref dictionary));
        Assert.True(callout.BeginPerformTask_ErrHdlr(null, state, ref dictionary, ref ex));
        Assert.True(callout.EndPerformTask_Start(ar));
        Assert.True(callout.EndPerformTask_After_Context(ar, ref dictionary, ref context, ref manager, ref msg, ref launcher, ref broker));
        Assert.True(callout.EndPerformTask_After_ExecuteService(ar, ref dictionary, ref context, ref manager, ref msg, ref launcher, ref broker, ref serviceResult));
        Assert.True(callout.EndPerformTask_End(ar, ref dictionary, ref context, ref manager, ref msg, ref launcher, ref broker, ref serviceResult));
        Assert.True(callout.EndPerformTask_ErrHdlr(ar, ref dictionary, ref ex));
        Assert.True(callout.BeginExecuteService_Start(null, state));
        Assert.True(callout.BeginExecuteService_ErrHdlr(null, state, ref ex));
        Assert.True(callout.EndExecuteService_End(ref ar));
        Assert.True(callout.EndExecuteService_ErrHdlr(ref ar, ref ex));
    }

    [Fact]
    public void FillMessageObjectRecordsTheErrorInTheSessionsMessageObject()
    {
        // A fresh session and manager for this test, so entries recorded by another test cannot be
        // counted here.
        SessionManager manager = Program.StartSession();
        screen.FillMessageObject("oilconreport : PreProcess1()", "ILBO0011", "failed");

        // Assert.Single fails on zero or several entries and returns the one entry.
        MessageEntry entry = Assert.Single(manager.Message.Entries);
        // FillMessageObject takes the method, number and message; they are expected as ErrNumber
        // ILBO0011, ErrMessage failed, Method, an empty Detail and Severity "5".
        Assert.Equal(new[] { "ILBO0011", "failed", "oilconreport : PreProcess1()", "", "5" },
            new[] { entry.ErrNumber, entry.ErrMessage, entry.Method, entry.Detail, entry.Severity });
    }

    [Fact]
    public void FillMessageObjectWithoutHttpContextRecordsNothingAndThrowsNothing()
    {
        SessionManager manager = Program.StartSession();
        // The manager still exists but can no longer be reached through the context, and the call
        // must neither throw nor record anything.
        HttpContext.Current = null;
        screen.FillMessageObject("oilconreport : PreProcess1()", "ILBO0011", "failed");
        Assert.Empty(manager.Message.Entries);
    }

    [Fact]
    public void ExamplePlaysOneRequestAndPrintsTheRecordedMessage()
    {
        // Main prints to Console.Out, so its output is captured here and restored in finally, even
        // if Main throws.
        StringWriter output = new StringWriter();
        TextWriter console = Console.Out;
        Console.SetOut(output);
        try
        {
            // Two arguments are enough for Main to run to the end and return 0.
            Assert.Equal(0, Program.Main(new[] { "btnGenerate", "click" }));
        }
        finally
        {
            Console.SetOut(console);
        }
        // An empty target URL is printed in quotes, because Print only leaves the URL out when it
        // is null.
        Assert.Contains("PerformTask_End: True, target URL \"\"", output.ToString());
        // Only the start of the line is checked; the message number and severity come from the
        // screen's FillMessageObject call in Main.
        Assert.Contains("message ILBO0009 (severity 5) from oilconreport : PerformTask(sControlID = \"btnGenerate\",", output.ToString());
    }
}
