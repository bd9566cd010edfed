// Plays the VirtualWorks runtime for one request of the oilconreport screen: a real System.Web session
// holding the session manager, the callout held through the runtime's interfaces, the hooks of one task.
using System;
using System.Collections.Generic;
using System.IO;
using System.Web;
using System.Web.SessionState;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.State;
using Plf.Ramco.WebCallout.Interface;

namespace oilconsumptionrate_.example
{
    /// <summary>
    /// Drives one simulated request of the oilconreport screen: StartSession puts a session manager
    /// in reach of the screen, and Main calls every constructor, preprocess and task hook in turn,
    /// printing each answer and then every message the screen recorded.
    /// </summary>
    public static class Program
    {
        // Gives HttpContext.Current a session that holds a new session manager, as the runtime does.
        public static SessionManager StartSession()
        {
            // The request has an empty file name and query string, and the response writes to
            // TextWriter.Null, so anything the screen writes to the response is discarded.
            HttpContext context = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            // The session container has the id "example", a 20-minute timeout, is marked new, uses
            // cookies and in-process state, and is writable, so items can be stored in it on the
            // next line.
            SessionStateUtility.AddHttpSessionStateToContext(context, new HttpSessionStateContainer("example", new SessionStateItemCollection(),
                new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
            SessionManager manager = new SessionManager();
            // The screen finds the manager under this key;
            // FillMessageObjectRecordsTheErrorInTheSessionsMessageObject shows an entry written by
            // the screen landing in the manager returned here.
            context.Session["SessionManager"] = manager;
            // HttpContext.Current is set only after the session holds the manager; the tests show
            // that FillMessageObject records nothing while Current is null.
            HttpContext.Current = context;
            return manager;
        }

        /// <summary>
        /// Prints "call: answer", adding the target URL in quotes when it is not null; an empty URL
        /// still prints, e.g. PerformTask_End: True, target URL "".
        /// </summary>
        static void Print(string sCall, bool bAnswer, string sTargetURL = null)
        {
            Console.WriteLine(sTargetURL == null ? sCall + ": " + bAnswer : sCall + ": " + bAnswer + ", target URL \"" + sTargetURL + "\"");
        }

        public static int Main(string[] args)
        {
            // With fewer than two arguments the run writes usage to standard error and exits with
            // 2; arguments after the second are ignored.
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: example <controlId> <eventName>");
                return 2;
            }
            // The event details are always empty, and sTargetURL is overwritten by each out call,
            // so each printed URL belongs to the call on that line.
            string sControlID = args[0], sEventName = args[1], sEventDetails = "", sTargetURL;
            SessionManager manager = StartSession();

            // One screen object is used through three interfaces, so hooks, task methods and
            // context lookups all act on the same instance.
            oilconreport screen = new oilconreport();
            IILBO ilbo = screen;
            IContext context = screen;
            IIlboCallOut callout = screen;
            Dictionary<String, Object> htContextItems = new Dictionary<String, Object>();
            ISessionManager ISManager = manager;
            IMessage IMsg = manager.GetMessageObject();
            // The launcher and data broker start null and go by ref, so a hook could replace them
            // for the later hooks.
            IScreenObjectLauncher IHandler = null;
            IDataBroker IDBroker = null;
            // The service result starts true, as though the service had succeeded.
            bool bServiceResult = true;

            // The hooks run in the runtime's order; a false answer is only printed and does not
            // stop the sequence.
            Print("Constructor_Start", callout.Constructor_Start(ref htContextItems));
            Print("Constructor_After_AddViewInfo", callout.Constructor_After_AddViewInfo(ref htContextItems));
            Print("Constructor_After_InitializeControls", callout.Constructor_After_InitializeControls(ref htContextItems));
            Print("Constructor_End", callout.Constructor_End(ref htContextItems));
            ilbo.ResetControls();
            Console.WriteLine("ResetControls: done");
            Print("PreProcess1", ilbo.PreProcess1());
            Print("PreProcess2", ilbo.PreProcess2());
            Print("PreProcess3", ilbo.PreProcess3());
            Print("PerformTask_Start", callout.PerformTask_Start(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems), sTargetURL);
            Print("PerformTask_After_Context", callout.PerformTask_After_Context(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems,
                ref context, ref ISManager, ref IMsg, ref IHandler, ref IDBroker), sTargetURL);
            Print("PerformTask_Before_ExecuteService", callout.PerformTask_Before_ExecuteService(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems,
                ref context, ref ISManager, ref IMsg, ref IHandler, ref IDBroker), sTargetURL);
            Print("PerformTask_After_ExecuteService", callout.PerformTask_After_ExecuteService(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems,
                ref context, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult), sTargetURL);
            Print("PerformTask_End", callout.PerformTask_End(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems,
                ref context, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult), sTargetURL);
            Print("PerformTask", ilbo.PerformTask(sControlID, sEventName, sEventDetails, out sTargetURL), sTargetURL);

            // For args btnGenerate click the method text becomes oilconreport :
            // PerformTask(sControlID = "btnGenerate",  sEventName = "click", sEventDetails = ""),
            // with two spaces after the first comma.
            screen.FillMessageObject("oilconreport : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")",
                "ILBO0009", "error reported by the example");
            // Lists every entry the session's message object collected; the test expects severity
            // 5 for the one recorded above.
            foreach (MessageEntry entry in manager.Message.Entries)
                Console.WriteLine("message " + entry.ErrNumber + " (severity " + entry.Severity + ") from " + entry.Method + ": " + entry.ErrMessage);
            // The exit code is 0 whatever the hooks answered.
            return 0;
        }
    }
}
