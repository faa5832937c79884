// The example: does the VirtualWorks runtime's part for screen pimntcntr, and no more.
// It keeps a session manager in an ASP.NET session, creates each ILBO class from its type name,
// takes it through jobs 1 to 5 of the screen and reads back the messages that FillMessageObject reports.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;
using System.Web;
using System.Web.SessionState;
using System.Xml;
using Plf.Ramco.WebCallout.Interface;
using Ramco.VW.RT.State;
using Ramco.VW.RT.Web.Core;

namespace pimntcntr.Example
{
    /// <summary>
    /// Runs each type in TypeNames through the five steps of a Runtime that share one session
    /// manager, then has a fresh instance of each type report one message and prints every message
    /// the manager holds. Main returns 0 only when no call in any step returned a bool false. An
    /// exception from any call is not caught and ends the run.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Create resolves both names inside the pimntcntr assembly. The tests list the same two
        /// names in Screens, so a change here needs the same change there.
        /// </summary>
        public static readonly string[] TypeNames = { "pimntcntr_.pimntcntrcntmain", "pimntcntr_.ScreenBusinessObject" };

        public static int Main()
        {
            // One manager serves every Runtime and the request set just below, so the messages of
            // both types end up in the single Message it returns.
            SessionManager sessionManager = new SessionManager();
            // The request is in place before any screen object is created. The test
            // OutsideARequestAnErrorReportDoesNothing shows that FillMessageObject records nothing
            // when there is no request or no session.
            HttpContext.Current = NewRequest(sessionManager);
            bool allDone = true;
            foreach (string typeName in TypeNames)
            {
                Console.WriteLine(typeName);
                // Each Runtime gets a fresh instance. Its constructor casts the instance to IILBO,
                // IContext and IIlboCallOut, so a type that lacks any of them throws
                // InvalidCastException here.
                Runtime runtime = new Runtime(Create(typeName), sessionManager);
                // The single & runs all five steps even after one has failed, and &= keeps a false
                // from the first type when the second succeeds. For example, if ExchangeData of
                // the first type ended with false, its last three steps still run, allDone stays
                // false and Main returns 1.
                allDone &= runtime.OpenScreen() & runtime.ExchangeData() & runtime.RunTask()
                    & runtime.RunTaskAsynchronously() & runtime.ScreenDataAndContext();
            }
            foreach (string typeName in TypeNames)
            {
                // The object is dynamic because FillMessageObject is declared on none of IILBO,
                // IContext and IIlboCallOut. It is bound at run time, so a type without it throws
                // RuntimeBinderException.
                dynamic ilbo = Create(typeName);
                // The arguments go in as method, number and text. Going by the test
                // ReportAnErrorToTheUser, the stored message has number "ILBO0000", text "reported
                // by the example", method "<type name> : ReportError()", empty details and
                // severity "5".
                ilbo.FillMessageObject(typeName + " : ReportError()", "ILBO0000", "reported by the example");
            }
            Console.WriteLine("Messages in the session:");
            // The cast holds only because SessionManager hands back a Message. An ISessionManager
            // that returned another IMessage would throw InvalidCastException here.
            foreach (string[] message in ((Message)sessionManager.GetMessageObject()).Messages)
                Console.WriteLine("  number " + message[0] + ", text \"" + message[1] + "\", method \"" + message[2] + "\", details \"" + message[3] + "\", severity " + message[4]);
            return allDone ? 0 : 1;
        }

        /// <summary>Creates an ILBO class from its type name out of the pimntcntr assembly, as the runtime does.</summary>
        public static object Create(string typeName)
        {
            // GetType with true throws for an unknown name instead of returning null, and
            // CreateInstance needs a public parameterless constructor. The object comes back
            // untyped, so callers cast it to the interfaces they need or use it through dynamic.
            return Activator.CreateInstance(Assembly.Load("pimntcntr").GetType(typeName, true));
        }

        /// <summary>A request with an ASP.NET session that holds the session manager under "SessionManager".</summary>
        public static HttpContext NewRequest(ISessionManager sessionManager)
        {
            // The request has an empty query string, and its response writes into TextWriter.Null,
            // so anything written to the response is dropped.
            HttpContext context = new HttpContext(new HttpRequest("pimntcntr.aspx", "http://localhost/pimntcntr.aspx", ""), new HttpResponse(TextWriter.Null));
            // Without this call the context has no session;
            // OutsideARequestAnErrorReportDoesNothing asserts this for a context built the same
            // way. The container is an in-process session with id "pimntcntr" and a 20-minute
            // timeout, marked new and not read-only.
            SessionStateUtility.AddHttpSessionStateToContext(context, new HttpSessionStateContainer("pimntcntr", new SessionStateItemCollection(),
                new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
            // The caller's own manager object is stored, so messages reported through the session
            // land where Main and the tests read them back.
            context.Session["SessionManager"] = sessionManager;
            return context;
        }
    }

    /// <summary>Takes one ILBO class through the steps of the screen, going on within a step only while the hooks return true.</summary>
    internal class Runtime
    {
        private readonly IILBO ilbo;
        private readonly IContext context;
        private readonly IIlboCallOut callOut;
        /// <summary>
        /// One dictionary is handed by ref to every hook of all five steps. An item a hook adds, or
        /// a dictionary a hook puts in its place, is what every later hook of this Runtime
        /// receives.
        /// </summary>
        private Dictionary<string, object> items = new Dictionary<string, object>();
        /// <summary>
        /// sessionManager, smContext and message are not readonly because they are passed by ref to
        /// the hooks. C# allows a readonly field as a ref argument only inside a constructor.
        /// </summary>
        private ISessionManager sessionManager;
        private IContext smContext;
        private IMessage message;
        /// <summary>
        /// There is no launcher or data broker here, so the hooks receive null for both unless one
        /// of them assigns its ref parameter.
        /// </summary>
        private IScreenObjectLauncher handler = null;
        private IDataBroker dataBroker = null;
        /// <summary>
        /// An empty ScreenInfo element of a document of its own. It is passed by ref, so whatever
        /// node a hook leaves here is what the later calls of ScreenDataAndContext get.
        /// </summary>
        private XmlNode screenInfo = new XmlDocument().CreateElement("ScreenInfo");

        public Runtime(object screenObject, ISessionManager sessionManager)
        {
            ilbo = (IILBO)screenObject;
            context = (IContext)screenObject;
            callOut = (IIlboCallOut)screenObject;
            this.sessionManager = sessionManager;
            // smContext starts as the screen's own IContext. The AddViewInfo and PerformTask hooks
            // get it by ref and may replace it, while the context field keeps the screen.
            smContext = context;
            message = sessionManager.GetMessageObject();
        }

        /// <summary>
        /// Only the four Constructor_ hooks return a bool, so only they can stop this step; the
        /// void calls run through Done, which always goes on. For example, if
        /// Constructor_After_AddViewInfo returns false, no InitializeControls or ResetControls call
        /// runs and the method returns false. Show gets its call evaluated as its argument and Done
        /// runs its call in its body, so both keep the written order.
        /// </summary>
        public bool OpenScreen()
        {
            Console.WriteLine("  1. Open the screen");
            return Show("Constructor_Start", callOut.Constructor_Start(ref items))
                && Done("AddViewInfo_Start", () => callOut.AddViewInfo_Start(ref items))
                && Done("AddViewInfo_After_Context", () => callOut.AddViewInfo_After_Context(ref items, ref sessionManager, ref smContext))
                && Done("AddViewInfo_End", () => callOut.AddViewInfo_End(ref items, ref sessionManager, ref smContext))
                && Show("Constructor_After_AddViewInfo", callOut.Constructor_After_AddViewInfo(ref items))
                && Done("InitializeControls_Start", () => callOut.InitializeControls_Start(ref items))
                && Done("InitializeControls_End", () => callOut.InitializeControls_End(ref items))
                && Show("Constructor_After_InitializeControls", callOut.Constructor_After_InitializeControls(ref items))
                && Show("Constructor_End", callOut.Constructor_End(ref items))
                && Done("ResetControls_Start", () => callOut.ResetControls_Start(ref items))
                && Done("ResetControls", () => ilbo.ResetControls())
                && Done("ResetControls_End", () => callOut.ResetControls_End(ref items));
        }

        public bool ExchangeData()
        {
            Console.WriteLine("  2. Exchange data with the screen");
            // The locals go to the hooks by ref, so a _Start hook can change what the ILBO call
            // after it uses. If GetControl_Start set controlID to "control2", GetControl and
            // GetControl_End would both get "control2".
            string controlID = "control1", linkID = "link1", dataItem = "dataitem1", value = "value1", variable = "variable1";
            long instance = 1;
            // None of these calls returns a bool, and Show stops only on a bool false, so this
            // step returns true whenever no call throws.
            return Show("GetControl_Start", callOut.GetControl_Start(ref items, ref controlID))
                && Show("GetControl", ilbo.GetControl(controlID))
                && Show("GetControl_End", callOut.GetControl_End(ref items, ref controlID))
                && Show("GetDataItem_Start", callOut.GetDataItem_Start(ref linkID, ref dataItem, ref instance, ref items))
                && Show("GetDataItem", ilbo.GetDataItem(linkID, dataItem, instance))
                && Show("GetDataItem_End", callOut.GetDataItem_End(ref linkID, ref dataItem, ref instance, ref items))
                && Done("SetDataItem_Start", () => callOut.SetDataItem_Start(ref linkID, ref dataItem, ref instance, ref value, ref items))
                && Done("SetDataItem", () => ilbo.SetDataItem(linkID, dataItem, instance, value))
                && Done("SetDataItem_End", () => callOut.SetDataItem_End(ref linkID, ref dataItem, ref instance, ref value, ref items))
                && Show("GetDataItemInstances_Start", callOut.GetDataItemInstances_Start(ref linkID, ref dataItem, ref items))
                && Show("GetDataItemInstances", ilbo.GetDataItemInstances(linkID, dataItem))
                && Show("GetDataItemInstances_End", callOut.GetDataItemInstances_End(ref linkID, ref dataItem, ref items))
                && Show("GetVariable (hook)", callOut.GetVariable(ref variable, ref items))
                && Show("GetVariable", ilbo.GetVariable(variable));
        }

        public bool RunTask()
        {
            Console.WriteLine("  3. Run a task");
            string controlID = "control1", eventName = "click", eventDetails = "", service = "service1", url;
            // This stays true unless a hook sets it. The results of ExecuteService_Start and
            // ExecuteService_End are only printed and are not passed on through it.
            bool serviceResult = true;
            // url is an out variable that each call assigns. C# evaluates ShowTask's arguments
            // left to right, so the third argument is read after the call in the second and shows
            // that call's target URL.
            return ShowTask("PerformTask", ilbo.PerformTask(controlID, eventName, eventDetails, out url), url)
                && ShowTask("PerformTask_Start", callOut.PerformTask_Start(controlID, eventName, eventDetails, out url, ref items), url)
                && ShowTask("PerformTask_After_Context", callOut.PerformTask_After_Context(controlID, eventName, eventDetails, out url, ref items, ref smContext, ref sessionManager, ref message, ref handler, ref dataBroker), url)
                && ShowTask("PerformTask_Before_ExecuteService", callOut.PerformTask_Before_ExecuteService(controlID, eventName, eventDetails, out url, ref items, ref smContext, ref sessionManager, ref message, ref handler, ref dataBroker), url)
                && Show("ExecuteService_Start", callOut.ExecuteService_Start(ref service))
                && Show("ExecuteService_End", callOut.ExecuteService_End(ref service))
                && ShowTask("PerformTask_After_ExecuteService", callOut.PerformTask_After_ExecuteService(controlID, eventName, eventDetails, out url, ref items, ref smContext, ref sessionManager, ref message, ref handler, ref dataBroker, ref serviceResult), url)
                && ShowTask("PerformTask_End", callOut.PerformTask_End(controlID, eventName, eventDetails, out url, ref items, ref smContext, ref sessionManager, ref message, ref handler, ref dataBroker, ref serviceResult), url)
                && Show("PreProcess1_Start", callOut.PreProcess1_Start(ref items))
                && Show("PreProcess1", ilbo.PreProcess1())
                && Show("PreProcess1_End", callOut.PreProcess1_End(ref items))
                && Show("PreProcess2_Start", callOut.PreProcess2_Start(ref items))
                && Show("PreProcess2", ilbo.PreProcess2())
                && Show("PreProcess2_After_ExecuteService", callOut.PreProcess2_After_ExecuteService(ref items))
                && Show("PreProcess2_End", callOut.PreProcess2_End(ref items))
                && Show("PreProcess3_Start", callOut.PreProcess3_Start(ref items))
                && Show("PreProcess3", ilbo.PreProcess3())
                && Show("PreProcess3_After_ExecuteService", callOut.PreProcess3_After_ExecuteService(ref items))
                && Show("PreProcess3_End", callOut.PreProcess3_End(ref items));
        }

        /// <summary>
        /// Nothing runs asynchronously here. The callback ignores its argument and the result is an
        /// already completed task, so all Begin and End hooks run at once on the calling thread, in
        /// the written order.
        /// </summary>
        public bool RunTaskAsynchronously()
        {
            Console.WriteLine("  4. Run a task asynchronously");
            AsyncCallback callback = result => { };
            VWRequestState state = new VWRequestState();
            // Task implements IAsyncResult. EndExecuteService_End gets this local by ref, so a
            // result it puts in its place is what the two End hooks after it receive.
            IAsyncResult asyncResult = Task.FromResult(true);
            bool serviceResult = true;
            return Show("BeginPerformTask_Start", callOut.BeginPerformTask_Start(callback, state, ref items))
                && Show("BeginPerformTask_After_Context", callOut.BeginPerformTask_After_Context(callback, state, ref items, ref smContext, ref sessionManager, ref message, ref handler, ref dataBroker))
                && Show("BeginPerformTask_Before_ExecuteService", callOut.BeginPerformTask_Before_ExecuteService(callback, state, ref items, ref smContext, ref sessionManager, ref message, ref handler, ref dataBroker))
                && Show("BeginExecuteService_Start", callOut.BeginExecuteService_Start(callback, state))
                && Show("BeginPerformTask_After_ExecuteService", callOut.BeginPerformTask_After_ExecuteService(callback, state, ref items, ref smContext, ref sessionManager, ref message, ref handler, ref dataBroker, ref serviceResult))
                && Show("BeginPerformTask_End", callOut.BeginPerformTask_End(callback, state, ref items))
                && Show("EndPerformTask_Start", callOut.EndPerformTask_Start(asyncResult))
                && Show("EndPerformTask_After_Context", callOut.EndPerformTask_After_Context(asyncResult, ref items, ref smContext, ref sessionManager, ref message, ref handler, ref dataBroker))
                && Show("EndExecuteService_End", callOut.EndExecuteService_End(ref asyncResult))
                && Show("EndPerformTask_After_ExecuteService", callOut.EndPerformTask_After_ExecuteService(asyncResult, ref items, ref smContext, ref sessionManager, ref message, ref handler, ref dataBroker, ref serviceResult))
                && Show("EndPerformTask_End", callOut.EndPerformTask_End(asyncResult, ref items, ref smContext, ref sessionManager, ref message, ref handler, ref dataBroker, ref serviceResult));
        }

        public bool ScreenDataAndContext()
        {
            Console.WriteLine("  5. Screen data and context");
            // The tab name starts empty. The _Start hooks get it by ref, so one of them could pick
            // a tab before GetScreenData, UpdateScreenData, GetTaskData and GetDisplayURL use it.
            string tabName = "", taskName = "task1", contextName = "context1";
            object contextValue = "value1";
            // GetContextValue and SetContextValue go through the context field, which is the
            // screen itself, so a hook that replaced smContext does not change where these values
            // are read or written. A context value that is a boxed false is the only result that
            // can stop this step; the tests expect true for "context1".
            return Done("GetScreenData_Start", () => callOut.GetScreenData_Start(ref tabName, ref screenInfo, ref items))
                && Done("GetScreenData", () => ilbo.GetScreenData(tabName, screenInfo))
                && Done("GetScreenData_End", () => callOut.GetScreenData_End(ref tabName, ref screenInfo, ref items))
                && Done("UpdateScreenData_Start", () => callOut.UpdateScreenData_Start(ref tabName, ref screenInfo, ref items))
                && Done("UpdateScreenData_Inside_SelectCase_TabName", () => callOut.UpdateScreenData_Inside_SelectCase_TabName(ref tabName, ref screenInfo, ref items))
                && Done("UpdateScreenData", () => ilbo.UpdateScreenData(tabName, screenInfo))
                && Done("UpdateScreenData_End", () => callOut.UpdateScreenData_End(ref tabName, ref screenInfo, ref items))
                && Done("GetTaskData_Start", () => callOut.GetTaskData_Start(ref tabName, ref taskName, ref screenInfo))
                && Done("GetTaskData", () => ilbo.GetTaskData(tabName, taskName, screenInfo))
                && Done("GetTaskData_End", () => callOut.GetTaskData_End(ref tabName, ref taskName, ref screenInfo))
                && Show("GetDisplayURL_Start", callOut.GetDisplayURL_Start(ref tabName))
                && Show("GetDisplayURL", ilbo.GetDisplayURL(tabName))
                && Show("GetDisplayURL_End", callOut.GetDisplayURL_End(ref tabName))
                && Show("GetContextValue_Start", callOut.GetContextValue_Start(ref contextName, ref items))
                && Show("GetContextValue", context.GetContextValue(contextName))
                && Show("GetContextValue_End", callOut.GetContextValue_End(ref contextName, ref items))
                && Done("SetContextValue_Start", () => callOut.SetContextValue_Start(ref contextName, ref contextValue, ref items))
                && Done("SetContextValue", () => context.SetContextValue(contextName, contextValue))
                && Done("SetContextValue_End", () => callOut.SetContextValue_End(ref contextName, ref contextValue, ref items));
        }

        /// <summary>Prints a call with what came back; only a bool false stops the step.</summary>
        private static bool Show(string call, object result)
        {
            // null prints as null and a string prints in quotes, so an empty string shows as ""
            // and stays apart from null. Any other result prints through ToString.
            Console.WriteLine("    " + call + " -> " + (result == null ? "null" : result is string ? "\"" + result + "\"" : result.ToString()));
            // Only a boxed bool false gives false. false.Equals(0L), false.Equals(null) and
            // false.Equals("") are all false, so a long 0, a null or an empty string all let the
            // step go on.
            return !false.Equals(result);
        }

        /// <summary>
        /// Concatenation turns a null URL into empty text, so a null and an empty target URL print
        /// the same.
        /// </summary>
        private static bool ShowTask(string call, bool result, string targetURL)
        {
            return Show(call + " (target URL \"" + targetURL + "\")", result);
        }

        private static bool Done(string call, Action action)
        {
            // An exception from the call is not caught, so it leaves both the step and Main.
            // Otherwise the step always goes on.
            action();
            Console.WriteLine("    " + call + " -> returned");
            return true;
        }
    }
}
