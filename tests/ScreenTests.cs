/*
 * Checks both screen types, with xUnit, against the results that Program's Runtime goes through.
 * Each theory creates a fresh instance by name, calls the ILBO methods and hooks of one step in
 * the Runtime's order, and asserts fixed answers: a null control, "" for data items and URLs, one
 * instance, and true from every bool hook. Most steps then repeat the hooks through dynamic with a
 * Hashtable, so they are bound at run time to methods that accept one. Two tests set
 * HttpContext.Current to see FillMessageObject fill the manager or do nothing, and the last calls
 * the _ErrHdlr methods.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using System.Web;
using System.Xml;
using pimntcntr.Example;
using Plf.Ramco.WebCallout.Interface;
using Ramco.VW.RT.State;
using Ramco.VW.RT.Web.Core;
using Xunit;

namespace pimntcntr.Tests
{
    // One class, so that the tests that set HttpContext.Current run one after another.
    public class ScreenTests
    {
        /// <summary>
        /// Each array is the argument list of one theory case, so every test runs once per type.
        /// The names match Program.TypeNames.
        /// </summary>
        public static IEnumerable<object[]> Screens()
        {
            yield return new object[] { "pimntcntr_.pimntcntrcntmain" };
            yield return new object[] { "pimntcntr_.ScreenBusinessObject" };
        }

        /// <summary>
        /// xUnit builds a new ScreenTests for each test case, so these fields, the manager's
        /// messages among them, start fresh each time. ReportAnErrorToTheUser counts on that when
        /// it expects exactly two messages.
        /// </summary>
        private Dictionary<string, object> items = new Dictionary<string, object>();
        /// <summary>
        /// The Hashtable is used in place of items for the dynamic calls, so the binder looks for
        /// methods that take a Hashtable by ref.
        /// </summary>
        private Hashtable table = new Hashtable();
        /// <summary>
        /// The field is typed as ISessionManager because a ref argument must have exactly the
        /// parameter's type. The tests cast the message object back to Message to read it.
        /// </summary>
        private ISessionManager manager = new SessionManager();
        /// <summary>
        /// context, message, handler and broker stay null throughout, so every hook here receives
        /// null for them. Runtime, by contrast, passes the screen as context and the session's
        /// message.
        /// </summary>
        private IContext context;
        private IMessage message;
        private IScreenObjectLauncher handler;
        private IDataBroker broker;
        /// <summary>
        /// One element serves the screen data calls and the error handlers of a test case. It is
        /// passed by ref, so a hook could replace it for the calls after it.
        /// </summary>
        private XmlNode info = new XmlDocument().CreateElement("ScreenInfo");
        private AsyncCallback callback = result => { };
        private VWRequestState state = new VWRequestState();
        /// <summary>
        /// An already completed task, used as the IAsyncResult of the End hooks and handlers.
        /// </summary>
        private IAsyncResult asyncResult = Task.FromResult(true);

        [Theory, MemberData(nameof(Screens))]
        public void OpenTheScreen(string typeName)
        {
            object screen = Program.Create(typeName);
            IIlboCallOut callOut = (IIlboCallOut)screen;
            // Assert.True makes each bool hook a check: a false from any Constructor_ hook fails
            // the test, where Runtime would only stop the step.
            Assert.True(callOut.Constructor_Start(ref items));
            callOut.AddViewInfo_Start(ref items);
            callOut.AddViewInfo_After_Context(ref items, ref manager, ref context);
            callOut.AddViewInfo_End(ref items, ref manager, ref context);
            Assert.True(callOut.Constructor_After_AddViewInfo(ref items));
            callOut.InitializeControls_Start(ref items);
            callOut.InitializeControls_End(ref items);
            Assert.True(callOut.Constructor_After_InitializeControls(ref items));
            Assert.True(callOut.Constructor_End(ref items));
            callOut.ResetControls_Start(ref items);
            ((IILBO)screen).ResetControls();
            callOut.ResetControls_End(ref items);

            // dynamic lets the same object be called with ref table, so the run-time binder must
            // find methods whose parameter is a ref Hashtable. The (bool) casts give Assert.True a
            // static argument. ResetControls itself is not called a second time.
            dynamic older = screen;
            Assert.True((bool)older.Constructor_Start(ref table));
            older.AddViewInfo_Start(ref table);
            older.AddViewInfo_After_Context(ref table, ref manager, ref context);
            older.AddViewInfo_End(ref table, ref manager, ref context);
            Assert.True((bool)older.Constructor_After_AddViewInfo(ref table));
            older.InitializeControls_Start(ref table);
            older.InitializeControls_End(ref table);
            Assert.True((bool)older.Constructor_After_InitializeControls(ref table));
            Assert.True((bool)older.Constructor_End(ref table));
            older.ResetControls_Start(ref table);
            older.ResetControls_End(ref table);
        }

        [Theory, MemberData(nameof(Screens))]
        public void ExchangeDataWithTheScreen(string typeName)
        {
            object screen = Program.Create(typeName);
            IILBO ilbo = (IILBO)screen;
            IIlboCallOut callOut = (IIlboCallOut)screen;
            string control = "control1", link = "link1", item = "dataitem1", value = "value1", variable = "variable1";
            long instance = 1;
            // The screen gives these answers with no set-up: a null control, an empty data item,
            // one instance and a null variable. The hooks below and their Hashtable versions must
            // give the same values.
            Assert.Null(ilbo.GetControl(control));
            Assert.Equal("", ilbo.GetDataItem(link, item, instance));
            ilbo.SetDataItem(link, item, instance, value);
            Assert.Equal(1L, ilbo.GetDataItemInstances(link, item));
            Assert.Null(ilbo.GetVariable(variable));

            Assert.Null(callOut.GetControl_Start(ref items, ref control));
            Assert.Null(callOut.GetControl_End(ref items, ref control));
            Assert.Equal("", callOut.GetDataItem_Start(ref link, ref item, ref instance, ref items));
            Assert.Equal("", callOut.GetDataItem_End(ref link, ref item, ref instance, ref items));
            callOut.SetDataItem_Start(ref link, ref item, ref instance, ref value, ref items);
            callOut.SetDataItem_End(ref link, ref item, ref instance, ref value, ref items);
            Assert.Equal(1L, callOut.GetDataItemInstances_Start(ref link, ref item, ref items));
            Assert.Equal(1L, callOut.GetDataItemInstances_End(ref link, ref item, ref items));
            Assert.Null(callOut.GetVariable(ref variable, ref items));

            dynamic older = screen;
            // Casting each dynamic result to a static type lets Assert.Null and Assert.Equal bind
            // at compile time instead of through the binder.
            Assert.Null((IControl)older.GetControl_Start(ref table, ref control));
            Assert.Null((IControl)older.GetControl_End(ref table, ref control));
            Assert.Equal("", (string)older.GetDataItem_Start(ref link, ref item, ref instance, ref table));
            Assert.Equal("", (string)older.GetDataItem_End(ref link, ref item, ref instance, ref table));
            older.SetDataItem_Start(ref link, ref item, ref instance, ref value, ref table);
            older.SetDataItem_End(ref link, ref item, ref instance, ref value, ref table);
            Assert.Equal(1L, (long)older.GetDataItemInstances_Start(ref link, ref item, ref table));
            Assert.Equal(1L, (long)older.GetDataItemInstances_End(ref link, ref item, ref table));
            Assert.Null((IGlobalVariable)older.GetVariable(ref variable, ref table));
        }

        [Theory, MemberData(nameof(Screens))]
        public void RunATask(string typeName)
        {
            object screen = Program.Create(typeName);
            IILBO ilbo = (IILBO)screen;
            IIlboCallOut callOut = (IIlboCallOut)screen;
            string control = "control1", eventName = "click", details = "", service = "service1", url;
            bool serviceResult = true;
            // Every form of PerformTask must return true and set the target URL to "". Each URL is
            // checked right after its call because the next call overwrites url.
            Assert.True(ilbo.PerformTask(control, eventName, details, out url));
            Assert.Equal("", url);
            Assert.True(callOut.PerformTask_Start(control, eventName, details, out url, ref items));
            Assert.Equal("", url);
            Assert.True(callOut.PerformTask_After_Context(control, eventName, details, out url, ref items, ref context, ref manager, ref message, ref handler, ref broker));
            Assert.Equal("", url);
            Assert.True(callOut.PerformTask_Before_ExecuteService(control, eventName, details, out url, ref items, ref context, ref manager, ref message, ref handler, ref broker));
            Assert.Equal("", url);
            // ExecuteService_Start and ExecuteService_End take no context items, so they have no
            // Hashtable round below and are checked only here.
            Assert.True(callOut.ExecuteService_Start(ref service));
            Assert.True(callOut.ExecuteService_End(ref service));
            Assert.True(callOut.PerformTask_After_ExecuteService(control, eventName, details, out url, ref items, ref context, ref manager, ref message, ref handler, ref broker, ref serviceResult));
            Assert.Equal("", url);
            Assert.True(callOut.PerformTask_End(control, eventName, details, out url, ref items, ref context, ref manager, ref message, ref handler, ref broker, ref serviceResult));
            Assert.Equal("", url);
            Assert.True(ilbo.PreProcess1());
            Assert.True(ilbo.PreProcess2());
            Assert.True(ilbo.PreProcess3());
            Assert.True(callOut.PreProcess1_Start(ref items));
            Assert.True(callOut.PreProcess1_End(ref items));
            Assert.True(callOut.PreProcess2_Start(ref items));
            Assert.True(callOut.PreProcess2_After_ExecuteService(ref items));
            Assert.True(callOut.PreProcess2_End(ref items));
            Assert.True(callOut.PreProcess3_Start(ref items));
            Assert.True(callOut.PreProcess3_After_ExecuteService(ref items));
            Assert.True(callOut.PreProcess3_End(ref items));

            dynamic older = screen;
            // url is reset so the checks below read only what the Hashtable calls write into it.
            url = null;
            Assert.True((bool)older.PerformTask_Start(control, eventName, details, out url, ref table));
            Assert.Equal("", url);
            Assert.True((bool)older.PerformTask_After_Context(control, eventName, details, out url, ref table, ref context, ref manager, ref message, ref handler, ref broker));
            Assert.Equal("", url);
            Assert.True((bool)older.PerformTask_Before_ExecuteService(control, eventName, details, out url, ref table, ref context, ref manager, ref message, ref handler, ref broker));
            Assert.Equal("", url);
            Assert.True((bool)older.PerformTask_After_ExecuteService(control, eventName, details, out url, ref table, ref context, ref manager, ref message, ref handler, ref broker, ref serviceResult));
            Assert.Equal("", url);
            Assert.True((bool)older.PerformTask_End(control, eventName, details, out url, ref table, ref context, ref manager, ref message, ref handler, ref broker, ref serviceResult));
            Assert.Equal("", url);
            Assert.True((bool)older.PreProcess1_Start(ref table));
            Assert.True((bool)older.PreProcess1_End(ref table));
            Assert.True((bool)older.PreProcess2_Start(ref table));
            Assert.True((bool)older.PreProcess2_After_ExecuteService(ref table));
            Assert.True((bool)older.PreProcess2_End(ref table));
            Assert.True((bool)older.PreProcess3_Start(ref table));
            Assert.True((bool)older.PreProcess3_After_ExecuteService(ref table));
            Assert.True((bool)older.PreProcess3_End(ref table));
        }

        [Theory, MemberData(nameof(Screens))]
        public void RunATaskAsynchronously(string typeName)
        {
            IIlboCallOut callOut = (IIlboCallOut)Program.Create(typeName);
            bool serviceResult = true;
            // The hooks run in the same order as in Runtime.RunTaskAsynchronously. They are called
            // here only with the Dictionary and are not repeated with the Hashtable.
            Assert.True(callOut.BeginPerformTask_Start(callback, state, ref items));
            Assert.True(callOut.BeginPerformTask_After_Context(callback, state, ref items, ref context, ref manager, ref message, ref handler, ref broker));
            Assert.True(callOut.BeginPerformTask_Before_ExecuteService(callback, state, ref items, ref context, ref manager, ref message, ref handler, ref broker));
            Assert.True(callOut.BeginExecuteService_Start(callback, state));
            Assert.True(callOut.BeginPerformTask_After_ExecuteService(callback, state, ref items, ref context, ref manager, ref message, ref handler, ref broker, ref serviceResult));
            Assert.True(callOut.BeginPerformTask_End(callback, state, ref items));
            Assert.True(callOut.EndPerformTask_Start(asyncResult));
            Assert.True(callOut.EndPerformTask_After_Context(asyncResult, ref items, ref context, ref manager, ref message, ref handler, ref broker));
            Assert.True(callOut.EndExecuteService_End(ref asyncResult));
            Assert.True(callOut.EndPerformTask_After_ExecuteService(asyncResult, ref items, ref context, ref manager, ref message, ref handler, ref broker, ref serviceResult));
            Assert.True(callOut.EndPerformTask_End(asyncResult, ref items, ref context, ref manager, ref message, ref handler, ref broker, ref serviceResult));
        }

        [Theory, MemberData(nameof(Screens))]
        public void ScreenDataAndContext(string typeName)
        {
            object screen = Program.Create(typeName);
            IILBO ilbo = (IILBO)screen;
            IContext screenContext = (IContext)screen;
            IIlboCallOut callOut = (IIlboCallOut)screen;
            string tab = "", task = "task1", name = "context1";
            object value = "value1";
            ilbo.GetScreenData(tab, info);
            ilbo.UpdateScreenData(tab, info);
            ilbo.GetTaskData(tab, task, info);
            Assert.Equal("", ilbo.GetDisplayURL(tab));
            // The screen's own context gives the boolean true for "context1", while the
            // GetContextValue hooks below give null. The comparison is between objects, so a
            // string "True" would fail it.
            Assert.Equal(true, screenContext.GetContextValue(name));
            screenContext.SetContextValue(name, value);

            callOut.GetScreenData_Start(ref tab, ref info, ref items);
            callOut.GetScreenData_End(ref tab, ref info, ref items);
            callOut.UpdateScreenData_Start(ref tab, ref info, ref items);
            callOut.UpdateScreenData_Inside_SelectCase_TabName(ref tab, ref info, ref items);
            callOut.UpdateScreenData_End(ref tab, ref info, ref items);
            callOut.GetTaskData_Start(ref tab, ref task, ref info);
            callOut.GetTaskData_End(ref tab, ref task, ref info);
            Assert.Equal("", callOut.GetDisplayURL_Start(ref tab));
            Assert.Equal("", callOut.GetDisplayURL_End(ref tab));
            Assert.Null(callOut.GetContextValue_Start(ref name, ref items));
            Assert.Null(callOut.GetContextValue_End(ref name, ref items));
            callOut.SetContextValue_Start(ref name, ref value, ref items);
            callOut.SetContextValue_End(ref name, ref value, ref items);

            // The GetTaskData and GetDisplayURL hooks take no context items, so only the hooks
            // with an items parameter are repeated with the Hashtable.
            dynamic older = screen;
            older.GetScreenData_Start(ref tab, ref info, ref table);
            older.GetScreenData_End(ref tab, ref info, ref table);
            older.UpdateScreenData_Start(ref tab, ref info, ref table);
            older.UpdateScreenData_Inside_SelectCase_TabName(ref tab, ref info, ref table);
            older.UpdateScreenData_End(ref tab, ref info, ref table);
            Assert.Null((object)older.GetContextValue_Start(ref name, ref table));
            Assert.Null((object)older.GetContextValue_End(ref name, ref table));
            older.SetContextValue_Start(ref name, ref value, ref table);
            older.SetContextValue_End(ref name, ref value, ref table);
        }

        [Theory, MemberData(nameof(Screens))]
        public void ReportAnErrorToTheUser(string typeName)
        {
            // The session holds this test's fresh manager, so the two messages counted below are
            // the only ones in it.
            HttpContext.Current = Program.NewRequest(manager);
            dynamic screen = Program.Create(typeName);
            // The arguments are method, number and text. The first call must store number
            // "ILBO0001", text "first failed", method "first : Step()", empty details and severity
            // "5", and messages keep the order of the calls.
            screen.FillMessageObject("first : Step()", "ILBO0001", "first failed");
            screen.FillMessageObject("second : Step()", "ILBO0002", "second failed");
            IList<string[]> messages = ((Message)manager.GetMessageObject()).Messages;
            Assert.Equal(2, messages.Count);
            Assert.Equal(new[] { "ILBO0001", "first failed", "first : Step()", "", "5" }, messages[0]);
            Assert.Equal(new[] { "ILBO0002", "second failed", "second : Step()", "", "5" }, messages[1]);
        }

        [Theory, MemberData(nameof(Screens))]
        public void OutsideARequestAnErrorReportDoesNothing(string typeName)
        {
            dynamic screen = Program.Create(typeName);
            // The screen is created before the request is removed. The test passes only if
            // FillMessageObject neither throws nor adds a message, first with no request at all
            // and then with a request that has no session.
            HttpContext.Current = null;
            screen.FillMessageObject("first : Step()", "ILBO0001", "no request");
            HttpContext.Current = new HttpContext(new HttpRequest("pimntcntr.aspx", "http://localhost/pimntcntr.aspx", ""), new HttpResponse(TextWriter.Null));
            // A request built without SessionStateUtility has no session, which is the second case
            // the screen must handle.
            Assert.Null(HttpContext.Current.Session);
            screen.FillMessageObject("first : Step()", "ILBO0001", "no session");
            // The request is cleared again so that it does not stay current for the tests that run
            // after this one.
            HttpContext.Current = null;
            Assert.Empty(((Message)manager.GetMessageObject()).Messages);
        }

        [Theory, MemberData(nameof(Screens))]
        public void ErrorHandlersReturnTheirHandledValues(string typeName)
        {
            // Each _ErrHdlr takes the failing exception by ref and must return what the normal
            // call returns: null, "", 1 or true, as in the other tests. The helper covers the
            // handlers that take context items, once per collection type. The handlers below take
            // none, or are called here only with the Dictionary.
            dynamic screen = Program.Create(typeName);
            ErrorHandlersWithContextItems(screen, items);
            ErrorHandlersWithContextItems(screen, table);
            Exception ex = new Exception("step failed");
            string tab = "", task = "task1", service = "service1";
            screen.GetTaskData_ErrHdlr(ref tab, ref task, ref info, ref ex);
            Assert.Equal("", (string)screen.GetDisplayURL_ErrHdlr(ref tab, ref ex));
            Assert.True((bool)screen.ExecuteService_ErrHdlr(ref service, ref ex));
            Assert.True((bool)screen.BeginPerformTask_ErrHdlr(callback, state, ref items, ref ex));
            Assert.True((bool)screen.BeginExecuteService_ErrHdlr(callback, state, ref ex));
            Assert.True((bool)screen.EndExecuteService_ErrHdlr(ref asyncResult, ref ex));
            Assert.True((bool)screen.EndPerformTask_ErrHdlr(asyncResult, ref items, ref ex));
        }

        // The error handlers that come in a Dictionary and a Hashtable overload: TItems picks the overload.
        private void ErrorHandlersWithContextItems<TItems>(dynamic screen, TItems each)
        {
            // Each handler gets the same exception and the same locals by ref. The session manager
            // and context are the test's fields, so a handler that replaced them would change them
            // for every later call.
            Exception ex = new Exception("step failed");
            string control = "control1", link = "link1", item = "dataitem1", value = "value1", tab = "", name = "context1", url = null;
            long instance = 1;
            object contextValue = "value1";
            screen.InitializeControls_ErrHdlr(ref each, ref ex);
            screen.ResetControls_ErrHdlr(ref each, ref ex);
            screen.AddViewInfo_ErrHdlr(ref each, ref manager, ref context, ref ex);
            Assert.Null((IControl)screen.GetControl_ErrHdlr(ref each, ref control, ref ex));
            Assert.Equal("", (string)screen.GetDataItem_ErrHdlr(ref link, ref item, ref instance, ref each, ref ex));
            Assert.Equal(1L, (long)screen.GetDataItemInstances_ErrHdlr(ref link, ref item, ref each, ref ex));
            screen.SetDataItem_ErrHdlr(ref link, ref item, ref instance, ref value, ref each, ref ex);
            // PerformTask_ErrHdlr must return true and set its out URL to "", as PerformTask
            // itself does.
            Assert.True((bool)screen.PerformTask_ErrHdlr(control, "click", "", out url, ref each, ref ex));
            Assert.Equal("", url);
            Assert.True((bool)screen.PreProcess1_ErrHdlr(ref each, ref ex));
            Assert.True((bool)screen.PreProcess2_ErrHdlr(ref each, ref ex));
            Assert.True((bool)screen.PreProcess3_ErrHdlr(ref each, ref ex));
            screen.UpdateScreenData_ErrHdlr(ref tab, ref info, ref each, ref ex);
            screen.GetScreenData_ErrHdlr(ref tab, ref info, ref each, ref ex);
            Assert.Null((object)screen.GetContextValue_ErrHdlr(ref name, ref each, ref ex));
            screen.SetContextValue_ErrHdlr(ref name, ref contextValue, ref each, ref ex);
        }
    }
}
