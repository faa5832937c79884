/*
 * Implements IILBO, IContext and IIlboCallOut with fixed results: lookups return null, an empty
 * string, 1 or true, setters discard their input, and no ref argument is reassigned. Most callout
 * methods come in pairs that differ only in taking the context items as a Dictionary<string,
 * object> or as a Hashtable. Their suffixes (_Start, _After_Context, _Before_ExecuteService,
 * _After_ExecuteService, _End, _ErrHdlr) name a phase of the operation. Most catch blocks record
 * the error through FillMessageObject into the session's message object and rethrow it wrapped.
 * Constructor callouts rethrow without recording, and PerformTask callouts return false. No fields
 * are held, so calls need no order.
 */
#pragma warning disable 109,114,219,429,168,162

using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Xml.XPath;
using System.Data.SqlClient;

using Ramco;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.Web.Controls;
using Ramco.VW.RT.ExceptionHandling;
using Ramco.VW.RT.Exceptions;
using Ramco.VW.RT.Util;
using Ramco.VW.RT.Database;
using Ramco.VW.RT.State;
using Ramco.VW.RT.Localization;
using Plf.EncryptionDecryption.Algorithms;
using Ramco.PaaS.Services.Web.Client;
using Plf.Ramco.WebCallout.Interface;

namespace pimntcntr_ 
{
    /// <summary>
    /// Brings the screen contract, the context contract and the callout contract together in one
    /// class, so the same instance satisfies any of the three interface types; with no fields or
    /// constructor, every method works only from its own arguments.
    /// </summary>
    public class pimntcntrcntmain:
        IILBO,
        IContext,
        Plf.Ramco.WebCallout.Interface.IIlboCallOut
    {
        /// <summary>
        /// Returns null for every control ID, so a caller that asks for a control must expect no
        /// IControl back.
        /// </summary>
        public IControl GetControl(string sControlID)
        {
            try
            {
                return null;
            }
            catch (Exception exx)
            {
                // The label embeds sControlID in quotes, e.g. an ID of btnSave gives ep_ui_prf :
                // GetControl(sControlID = "btnSave"), and that label is what the session message
                // list shows as the method.
                FillMessageObject("ep_ui_prf : GetControl(sControlID = \""+sControlID + "\")", "ILBO0004", exx.Message);
                // Wrapping keeps the caught exception as InnerException with its stack trace, but
                // the thrown type is always plain Exception, so a caller's catch for a specific
                // exception type will not match it.
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Returns an empty string for every link, data item and instance, so an absent item and an
        /// item whose value is empty look the same to the caller.
        /// </summary>
        public string GetDataItem(string sLinkID, string sDataItemName, long nInstance)
        {
            try
            {
                return "";
            }
            catch (Exception exx)
            {
                // nInstance is a long and is concatenated without quotes, e.g. link L1, item qty
                // and instance 3 give GetDataItem(sLinkID = "L1", sDataItemName = "qty", nInstance
                // = 3).
                FillMessageObject("ep_ui_prf : GetDataItem(sLinkID = \""+sLinkID +"\", sDataItemName = \""+sDataItemName +"\", nInstance = "+nInstance +")", "ILBO0005", exx.Message);
                // The new exception copies the caught message as its own, so Message reads the
                // same at both levels and only InnerException shows the original type.
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Discards the value; because nothing is stored, a following GetDataItem for the same
        /// link, item and instance still returns an empty string.
        /// </summary>
        public void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue)
        {
            try
            {
            }
            catch (Exception exx)
            {
                // A null sValue concatenates as nothing, so the label then reads sValue = "" and
                // cannot be told apart from an empty value.
                FillMessageObject("ep_ui_prf : SetDataItem(sLinkID = \""+sLinkID +"\", sDataItemName = \""+sDataItemName +"\", nInstance = "+nInstance +", sValue = \""+sValue +"\")", "ILBO0007", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Leaves the tab and the screen-info node untouched; the node is read only by the catch,
        /// which serialises it into the message label.
        /// </summary>
        public void UpdateScreenData(string sTabName, System.Xml.XmlNode nodeScreenInfo)
        {
            try
            {
            }
            catch (Exception exx)
            {
                // OuterXml serialises the whole node with its children, so the label grows with
                // the screen data, and building it needs a non-null nodeScreenInfo.
                FillMessageObject("ep_ui_prf : UpdateScreenData(sTabName = \""+sTabName +"\", nodeScreenInfo =\""+nodeScreenInfo.OuterXml +"\")", "ILBO0010", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Returns null for every variable name, so no IGlobalVariable is reachable through this
        /// object.
        /// </summary>
        public IGlobalVariable GetVariable(string sVariable)
        {
            try
            {
                return null;
            }
            catch (Exception exx)
            {
                FillMessageObject("ep_ui_prf : GetVariable(sVariable = \""+sVariable + "\")", "ILBO0008", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Reports success for every control and event without doing any work, and hands back an
        /// empty sTargetURL.
        /// </summary>
        public bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL)
        {
            // An out parameter must be definitely assigned before any return, so it is set ahead
            // of the try; here the catch rethrows, but in the PerformTask callouts below the same
            // early assignment is what lets their catch return false.
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                // The label joins all three event arguments, e.g. control c1, event click and
                // empty details give PerformTask(sControlID = "c1",  sEventName = "click",
                // sEventDetails = "").
                FillMessageObject("ep_ui_prf : PerformTask(sControlID = \""+sControlID + "\",  sEventName = \""+sEventName + "\", sEventDetails = \""+sEventDetails + "\")", "ILBO0009", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Reports one instance for any link and data item, so a loop bound by this count runs
        /// exactly once.
        /// </summary>
        public Int64 GetDataItemInstances(string sLinkID, string sDataItemName)
        {
            try
            {
                return 1;
            }
            catch (Exception exx)
            {
                FillMessageObject("ep_ui_prf : GetDataItemInstances(sLinkID = \""+sLinkID +"\", sDataItemName = \""+sDataItemName +"\")", "ILBO0006", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Returns true, so any caller branching on this result takes the success path.
        /// </summary>
        public bool PreProcess1()
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                // ILBO0011 is used for PreProcess1 here and in every PreProcess1_* callout; the
                // second and third steps use ILBO0012 and ILBO0013.
                FillMessageObject("ep_ui_prf : PreProcess1()", "ILBO0011", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Same fixed true result as PreProcess1; its failures are labelled PreProcess2() under
        /// their own code.
        /// </summary>
        public bool PreProcess2()
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("ep_ui_prf : PreProcess2()", "ILBO0012", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Third preprocessing step, also returning true with nothing done; the three steps share
        /// no state, so no result depends on another.
        /// </summary>
        public bool PreProcess3()
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("ep_ui_prf : PreProcess3()", "ILBO0013", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }
        /// <summary>
        /// Clears nothing, as the class holds no control state; it reports under ILBO0002 like the
        /// ResetControls_* callouts, so messages from both carry the same number.
        /// </summary>
        public void ResetControls()
        {
            try
            {
            }
            catch (Exception exx)
            {
                FillMessageObject("ep_ui_prf : ResetControls()", "ILBO0002", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Writes nothing into nodeScreenInfo; the node reference arrives by value, so any filling
        /// would have to change its children, because assigning a new node would not reach the
        /// caller.
        /// </summary>
        public void GetScreenData(string sTabName, System.Xml.XmlNode nodeScreenInfo)
        {
            try
            {
            }
            catch (Exception exx)
            {
                // Same label form as UpdateScreenData, with ILBO0016 and the whole node serialised
                // through OuterXml.
                FillMessageObject("ep_ui_prf : GetScreenData(sTabName = \""+sTabName +"\", nodeScreenInfo = \""+nodeScreenInfo.OuterXml +"\")", "ILBO0016", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Adds nothing to nodeScreenInfo for the given tab and task; sTaskName appears only in the
        /// error label.
        /// </summary>
        public void GetTaskData(string sTabName, string sTaskName, System.Xml.XmlNode nodeScreenInfo)
        {
            try
            {
            }
            catch (Exception exx)
            {
                FillMessageObject("ep_ui_prf : GetTaskData(sTabName = \""+sTabName +"\", sTaskName = \""+sTaskName +"\",  nodeScreenInfo = \""+nodeScreenInfo.OuterXml +"\" )", "ILBO0017", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Returns an empty URL for every tab name.
        /// </summary>
        public string GetDisplayURL(string sTabName)
        {
            try
            {
                return "";
            }
            catch (Exception exx)
            {
                FillMessageObject("ep_ui_prf : GetDisplayURL(sTabName = \""+sTabName + "\")", "ILBO0018", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Discards the name and value; nothing is stored, which is why GetContextValue never
        /// reflects what was set here.
        /// </summary>
        public void SetContextValue(string sContextName, object sContextValue)
        {
            try
            {
            }
            catch (Exception exx)
            {
                // sContextValue is an object and is concatenated without quotes, so the label
                // shows its ToString text, and a null value shows nothing after the equals sign.
                FillMessageObject("ep_ui_prf : SetContextValue(sContextName = \""+sContextName +"\", sContextValue = "+sContextValue +")", "ILBO0015", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Returns the boxed Boolean true for every name, while GetContextValue_Start, _End and
        /// _ErrHdlr return null, so a null check on this result never sees null.
        /// </summary>
        public object GetContextValue(string sContextName)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("ep_ui_prf : GetContextValue(sContextName = \""+sContextName + "\")", "ILBO0014", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Returns true and leaves the context items as passed; the ref parameter would let a
        /// callout replace the whole collection for its caller, which this one does not do.
        /// </summary>
        public bool Constructor_Start(ref Dictionary<string, object> htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                // Constructor callouts rethrow without calling FillMessageObject, so their
                // failures add no entry to the session message object, unlike the other phases
                // here.
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Hashtable form of Constructor_Start; a Hashtable returns null for a missing key where a
        /// Dictionary indexer throws KeyNotFoundException, so any lookup added to the two forms
        /// must handle absence differently.
        /// </summary>
        public bool Constructor_Start(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Returns true after the view-info phase without touching the context items.
        /// </summary>
        public bool Constructor_After_AddViewInfo(ref Dictionary<string, object> htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Hashtable form of the after-view-info callout, also returning true.
        /// </summary>
        public bool Constructor_After_AddViewInfo(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Returns true after control initialisation; false is never returned from this callout.
        /// </summary>
        public bool Constructor_After_InitializeControls(ref Dictionary<string, object> htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Hashtable form of Constructor_After_InitializeControls, with the same fixed true.
        /// </summary>
        public bool Constructor_After_InitializeControls(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                throw new Exception(exx.Message, exx);
            }
        }
        /// <summary>
        /// Final constructor callout; returns true and, like the earlier ones, rethrows any failure
        /// wrapped but unrecorded.
        /// </summary>
        public bool Constructor_End(ref Dictionary<string, object> htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Hashtable form of Constructor_End.
        /// </summary>
        public bool Constructor_End(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Initialises nothing; the label InitializeControls() with ILBO0001 is shared by _Start,
        /// _End and _ErrHdlr, so a recorded message does not say which of these phases failed.
        /// </summary>
        public void InitializeControls_Start(ref Dictionary<string, object> htContextItems)
        {
            try
            {
            }
            catch (Exception exx)
            {
                FillMessageObject("pimntcntrcntmain : InitializeControls()", "ILBO0001", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Hashtable form; the Hashtable is passed by ref like the Dictionary, so either form could
        /// be replaced for the caller.
        /// </summary>
        public void InitializeControls_Start(ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception exx)
            {
                FillMessageObject("pimntcntrcntmain : InitializeControls()", "ILBO0001", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// End phase of control initialisation, with no work and the same shared label.
        /// </summary>
        public void InitializeControls_End(ref Dictionary<string, object> htContextItems)
        {
            try
            {
            }
            catch (Exception exx)
            {
                FillMessageObject("pimntcntrcntmain : InitializeControls()", "ILBO0001", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Hashtable form of InitializeControls_End.
        /// </summary>
        public void InitializeControls_End(ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception exx)
            {
                FillMessageObject("pimntcntrcntmain : InitializeControls()", "ILBO0001", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Receives the initialisation error by ref and leaves it as it is; the catch variable is
        /// exx1 because a catch variable cannot take the name of the exx parameter in the same
        /// scope.
        /// </summary>
        public void InitializeControls_ErrHdlr(ref Dictionary<string, object> htContextItems,ref Exception exx)
        {
            try
            {
            }
            catch (Exception exx1)
            {
                // Only a failure inside this handler is recorded; the exception passed in through
                // exx is neither recorded nor rethrown by this method.
                FillMessageObject("pimntcntrcntmain : InitializeControls()", "ILBO0001", exx1.Message);
                throw new Exception(exx1.Message, exx1);
            }
        }

        /// <summary>
        /// Hashtable form of the initialisation error handler, with the same exx and exx1 naming.
        /// </summary>
        public void InitializeControls_ErrHdlr(ref Hashtable htContextItems,ref Exception exx)
        {
            try
            {
            }
            catch (Exception exx1)
            {
                FillMessageObject("pimntcntrcntmain : InitializeControls()", "ILBO0001", exx1.Message);
                throw new Exception(exx1.Message, exx1);
            }
        }

        /// <summary>
        /// Resets nothing; shares the ResetControls() label and ILBO0002 with ResetControls and the
        /// other reset callouts.
        /// </summary>
        public void ResetControls_Start(ref Dictionary<string, object> htContextItems)
        {
            try
            {
            }
            catch (Exception exx)
            {
                FillMessageObject("pimntcntrcntmain : ResetControls()", "ILBO0002", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Hashtable form of ResetControls_Start.
        /// </summary>
        public void ResetControls_Start(ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception exx)
            {
                FillMessageObject("pimntcntrcntmain : ResetControls()", "ILBO0002", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// End of the reset phase, with no work.
        /// </summary>
        public void ResetControls_End(ref Dictionary<string, object> htContextItems)
        {
            try
            {
            }
            catch (Exception exx)
            {
                FillMessageObject("pimntcntrcntmain : ResetControls()", "ILBO0002", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Hashtable form of ResetControls_End.
        /// </summary>
        public void ResetControls_End(ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception exx)
            {
                FillMessageObject("pimntcntrcntmain : ResetControls()", "ILBO0002", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Leaves the reset error in exx untouched and returns normally, so by itself it neither
        /// clears nor replaces that error.
        /// </summary>
        public void ResetControls_ErrHdlr(ref Dictionary<string, object> htContextItems,ref Exception exx)
        {
            try
            {
            }
            catch (Exception exx1)
            {
                FillMessageObject("pimntcntrcntmain : ResetControls()", "ILBO0002", exx1.Message);
                throw new Exception(exx1.Message, exx1);
            }
        }

        /// <summary>
        /// Hashtable form of the reset error handler.
        /// </summary>
        public void ResetControls_ErrHdlr(ref Hashtable htContextItems,ref Exception exx)
        {
            try
            {
            }
            catch (Exception exx1)
            {
                FillMessageObject("pimntcntrcntmain : ResetControls()", "ILBO0002", exx1.Message);
                throw new Exception(exx1.Message, exx1);
            }
        }

        /// <summary>
        /// Adds no view information; failures are labelled AddViewInfo() under ILBO0003.
        /// </summary>
        public void AddViewInfo_Start(ref Dictionary<string, object> htContextItems)
        {
            try
            {
            }
            catch (Exception exx)
            {
                FillMessageObject("pimntcntrcntmain : AddViewInfo()", "ILBO0003", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Hashtable form of AddViewInfo_Start.
        /// </summary>
        public void AddViewInfo_Start(ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception exx)
            {
                FillMessageObject("pimntcntrcntmain : AddViewInfo()", "ILBO0003", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Receives the ISessionManager and IContext by ref and leaves both references and the
        /// context items unchanged.
        /// </summary>
        public void AddViewInfo_After_Context(ref Dictionary<string, object> htContextItems,ref ISessionManager ISManager,ref IContext ISMContext)
        {
            try
            {
            }
            catch (Exception exx1)
            {
                FillMessageObject("pimntcntrcntmain : AddViewInfo()", "ILBO0003", exx1.Message);
                throw new Exception(exx1.Message, exx1);
            }
        }

        /// <summary>
        /// Hashtable form; the same ISessionManager and IContext references come back untouched.
        /// </summary>
        public void AddViewInfo_After_Context(ref Hashtable htContextItems,ref ISessionManager ISManager,ref IContext ISMContext)
        {
            try
            {
            }
            catch (Exception exx1)
            {
                FillMessageObject("pimntcntrcntmain : AddViewInfo()", "ILBO0003", exx1.Message);
                throw new Exception(exx1.Message, exx1);
            }
        }

        /// <summary>
        /// End of the view-info phase; like _After_Context it takes the session manager and context
        /// by ref and changes neither.
        /// </summary>
        public void AddViewInfo_End(ref Dictionary<string, object> htContextItems,ref ISessionManager ISManager,ref IContext ISMContext)
        {
            try
            {
            }
            catch (Exception exx)
            {
                FillMessageObject("pimntcntrcntmain : AddViewInfo()", "ILBO0003", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Hashtable form of AddViewInfo_End.
        /// </summary>
        public void AddViewInfo_End(ref Hashtable htContextItems,ref ISessionManager ISManager,ref IContext ISMContext)
        {
            try
            {
            }
            catch (Exception exx)
            {
                FillMessageObject("pimntcntrcntmain : AddViewInfo()", "ILBO0003", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Takes the view-info error along with the session objects and changes none of them.
        /// </summary>
        public void AddViewInfo_ErrHdlr(ref Dictionary<string, object> htContextItems,ref ISessionManager ISManager,ref IContext ISMContext,ref Exception exx)
        {
            try
            {
            }
            catch (Exception exx1)
            {
                FillMessageObject("pimntcntrcntmain : AddViewInfo()", "ILBO0003", exx1.Message);
                throw new Exception(exx1.Message, exx1);
            }
        }

        /// <summary>
        /// Hashtable form of AddViewInfo_ErrHdlr.
        /// </summary>
        public void AddViewInfo_ErrHdlr(ref Hashtable htContextItems,ref ISessionManager ISManager,ref IContext ISMContext,ref Exception exx)
        {
            try
            {
            }
            catch (Exception exx1)
            {
                FillMessageObject("pimntcntrcntmain : AddViewInfo()", "ILBO0003", exx1.Message);
                throw new Exception(exx1.Message, exx1);
            }
        }

        /// <summary>
        /// Returns null for every control ID; sControlID is passed by ref, so a callout could
        /// rewrite the ID seen by its caller, which this one does not.
        /// </summary>
        public IControl GetControl_Start(ref Dictionary<string, object> htContextItems,ref string sControlID)
        {
            try
            {
                return null;
            }
            catch (Exception exx)
            {
                // These callouts label themselves pimntcntrcntmain while the interface methods
                // above use ep_ui_prf, so the prefix tells which set of methods recorded a
                // message.
                FillMessageObject("pimntcntrcntmain : GetControl(sControlID = \""+sControlID + "\")", "ILBO0004", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Hashtable form of GetControl_Start, also returning null.
        /// </summary>
        public IControl GetControl_Start(ref Hashtable htContextItems,ref string sControlID)
        {
            try
            {
                return null;
            }
            catch (Exception exx)
            {
                FillMessageObject("pimntcntrcntmain : GetControl(sControlID = \""+sControlID + "\")", "ILBO0004", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// End phase of control lookup; returns null.
        /// </summary>
        public IControl GetControl_End(ref Dictionary<string, object> htContextItems,ref string sControlID)
        {
            try
            {
                return null;
            }
            catch (Exception exx)
            {
                FillMessageObject("pimntcntrcntmain : GetControl(sControlID = \""+sControlID + "\")", "ILBO0004", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Hashtable form of GetControl_End.
        /// </summary>
        public IControl GetControl_End(ref Hashtable htContextItems,ref string sControlID)
        {
            try
            {
                return null;
            }
            catch (Exception exx)
            {
                FillMessageObject("pimntcntrcntmain : GetControl(sControlID = \""+sControlID + "\")", "ILBO0004", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Returns null from the error path as well, so a failed lookup and a finished one give the
        /// caller the same result.
        /// </summary>
        public IControl GetControl_ErrHdlr(ref Dictionary<string, object> htContextItems,ref string sControlID,ref Exception exx)
        {
            try
            {
                return null;
            }
            catch (Exception exx1)
            {
                FillMessageObject("pimntcntrcntmain : GetControl(sControlID = \""+sControlID + "\")", "ILBO0004", exx1.Message);
                throw new Exception(exx1.Message, exx1);
            }
        }

        /// <summary>
        /// Hashtable form of GetControl_ErrHdlr.
        /// </summary>
        public IControl GetControl_ErrHdlr(ref Hashtable htContextItems,ref string sControlID,ref Exception exx)
        {
            try
            {
                return null;
            }
            catch (Exception exx1)
            {
                FillMessageObject("pimntcntrcntmain : GetControl(sControlID = \""+sControlID + "\")", "ILBO0004", exx1.Message);
                throw new Exception(exx1.Message, exx1);
            }
        }

        /// <summary>
        /// Returns an empty string; unlike most callouts it takes the context items last, after the
        /// link, item name and instance, all by ref.
        /// </summary>
        public string GetDataItem_Start(ref string sLinkID,ref string sDataItemName,ref long nInstance,ref Dictionary<string, object> htContextItems)
        {
            try
            {
                return "";
            }
            catch (Exception exx)
            {
                FillMessageObject("pimntcntrcntmain : GetDataItem(sLinkID = \""+sLinkID +"\", sDataItemName = \""+sDataItemName +"\", nInstance = "+nInstance +")", "ILBO0005", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Hashtable form of GetDataItem_Start.
        /// </summary>
        public string GetDataItem_Start(ref string sLinkID,ref string sDataItemName,ref long nInstance,ref Hashtable htContextItems)
        {
            try
            {
                return "";
            }
            catch (Exception exx)
            {
                FillMessageObject("pimntcntrcntmain : GetDataItem(sLinkID = \""+sLinkID +"\", sDataItemName = \""+sDataItemName +"\", nInstance = "+nInstance +")", "ILBO0005", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// End phase of a data-item read; returns an empty string.
        /// </summary>
        public string GetDataItem_End(ref string sLinkID,ref string sDataItemName,ref long nInstance,ref Dictionary<string, object> htContextItems)
        {
            try
            {
                return "";
            }
            catch (Exception exx)
            {
                FillMessageObject("pimntcntrcntmain : GetDataItem(sLinkID = \""+sLinkID +"\", sDataItemName = \""+sDataItemName +"\", nInstance = "+nInstance +")", "ILBO0005", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Hashtable form of GetDataItem_End.
        /// </summary>
        public string GetDataItem_End(ref string sLinkID,ref string sDataItemName,ref long nInstance,ref Hashtable htContextItems)
        {
            try
            {
                return "";
            }
            catch (Exception exx)
            {
                FillMessageObject("pimntcntrcntmain : GetDataItem(sLinkID = \""+sLinkID +"\", sDataItemName = \""+sDataItemName +"\", nInstance = "+nInstance +")", "ILBO0005", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Returns an empty string on the error path too, matching GetDataItem, so a failed read
        /// and an empty one look alike.
        /// </summary>
        public string GetDataItem_ErrHdlr(ref string sLinkID,ref string sDataItemName,ref long nInstance,ref Dictionary<string, object> htContextItems,ref Exception exx)
        {
            try
            {
                return "";
            }
            catch (Exception exx1)
            {
                FillMessageObject("pimntcntrcntmain : GetDataItem(sLinkID = \""+sLinkID +"\", sDataItemName = \""+sDataItemName +"\", nInstance = "+nInstance +")", "ILBO0005", exx1.Message);
                throw new Exception(exx1.Message, exx1);
            }
        }

        /// <summary>
        /// Hashtable form of GetDataItem_ErrHdlr.
        /// </summary>
        public string GetDataItem_ErrHdlr(ref string sLinkID,ref string sDataItemName,ref long nInstance,ref Hashtable htContextItems,ref Exception exx)
        {
            try
            {
                return "";
            }
            catch (Exception exx1)
            {
                FillMessageObject("pimntcntrcntmain : GetDataItem(sLinkID = \""+sLinkID +"\", sDataItemName = \""+sDataItemName +"\", nInstance = "+nInstance +")", "ILBO0005", exx1.Message);
                throw new Exception(exx1.Message, exx1);
            }
        }

        /// <summary>
        /// Returns 1, matching GetDataItemInstances, so the count is the same whichever method a
        /// caller asks.
        /// </summary>
        public Int64 GetDataItemInstances_Start(ref string sLinkID,ref string sDataItemName,ref Dictionary<string, object> htContextItems)
        {
            try
            {
                return 1;
            }
            catch (Exception exx)
            {
                FillMessageObject("pimntcntrcntmain : GetDataItemInstances(sLinkID = \""+sLinkID +"\", sDataItemName = \""+sDataItemName +"\")", "ILBO0006", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Hashtable form of GetDataItemInstances_Start.
        /// </summary>
        public Int64 GetDataItemInstances_Start(ref string sLinkID,ref string sDataItemName,ref Hashtable htContextItems)
        {
            try
            {
                return 1;
            }
            catch (Exception exx)
            {
                FillMessageObject("pimntcntrcntmain : GetDataItemInstances(sLinkID = \""+sLinkID +"\", sDataItemName = \""+sDataItemName +"\")", "ILBO0006", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// End phase of the instance count; also 1.
        /// </summary>
        public Int64 GetDataItemInstances_End(ref string sLinkID,ref string sDataItemName,ref Dictionary<string, object> htContextItems)
        {
            try
            {
                return 1;
            }
            catch (Exception exx)
            {
                FillMessageObject("pimntcntrcntmain : GetDataItemInstances(sLinkID = \""+sLinkID +"\", sDataItemName = \""+sDataItemName +"\")", "ILBO0006", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Hashtable form of GetDataItemInstances_End.
        /// </summary>
        public Int64 GetDataItemInstances_End(ref string sLinkID,ref string sDataItemName,ref Hashtable htContextItems)
        {
            try
            {
                return 1;
            }
            catch (Exception exx)
            {
                FillMessageObject("pimntcntrcntmain : GetDataItemInstances(sLinkID = \""+sLinkID +"\", sDataItemName = \""+sDataItemName +"\")", "ILBO0006", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Returns 1 from the error path, so a failed count still reports one instance rather than
        /// zero.
        /// </summary>
        public Int64 GetDataItemInstances_ErrHdlr(ref string sLinkID,ref string sDataItemName,ref Dictionary<string, object> htContextItems,ref Exception exx)
        {
            try
            {
                return 1;
            }
            catch (Exception exx1)
            {
                FillMessageObject("pimntcntrcntmain : GetDataItemInstances(sLinkID = \""+sLinkID +"\", sDataItemName = \""+sDataItemName +"\")", "ILBO0006", exx1.Message);
                throw new Exception(exx1.Message, exx1);
            }
        }

        /// <summary>
        /// Hashtable form of GetDataItemInstances_ErrHdlr.
        /// </summary>
        public Int64 GetDataItemInstances_ErrHdlr(ref string sLinkID,ref string sDataItemName,ref Hashtable htContextItems,ref Exception exx)
        {
            try
            {
                return 1;
            }
            catch (Exception exx1)
            {
                FillMessageObject("pimntcntrcntmain : GetDataItemInstances(sLinkID = \""+sLinkID +"\", sDataItemName = \""+sDataItemName +"\")", "ILBO0006", exx1.Message);
                throw new Exception(exx1.Message, exx1);
            }
        }

        /// <summary>
        /// Stores nothing; every argument, the value included, is by ref, so a callout could change
        /// the value before it is set, which this one does not.
        /// </summary>
        public void SetDataItem_Start(ref string sLinkID,ref string sDataItemName,ref long nInstance,ref string sValue,ref Dictionary<string, object> htContextItems)
        {
            try
            {
            }
            catch (Exception exx)
            {
                // Same label as SetDataItem above apart from the prefix, which is the only way to
                // tell the two apart in the message list.
                FillMessageObject("pimntcntrcntmain : SetDataItem(sLinkID = \""+sLinkID +"\", sDataItemName = \""+sDataItemName +"\", nInstance = "+nInstance +", sValue = \""+sValue +"\")", "ILBO0007", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Hashtable form of SetDataItem_Start.
        /// </summary>
        public void SetDataItem_Start(ref string sLinkID,ref string sDataItemName,ref long nInstance,ref string sValue,ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception exx)
            {
                FillMessageObject("pimntcntrcntmain : SetDataItem(sLinkID = \""+sLinkID +"\", sDataItemName = \""+sDataItemName +"\", nInstance = "+nInstance +", sValue = \""+sValue +"\")", "ILBO0007", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// End phase of a data-item write, with no work.
        /// </summary>
        public void SetDataItem_End(ref string sLinkID,ref string sDataItemName,ref long nInstance,ref string sValue,ref Dictionary<string, object> htContextItems)
        {
            try
            {
            }
            catch (Exception exx)
            {
                FillMessageObject("pimntcntrcntmain : SetDataItem(sLinkID = \""+sLinkID +"\", sDataItemName = \""+sDataItemName +"\", nInstance = "+nInstance +", sValue = \""+sValue +"\")", "ILBO0007", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Hashtable form of SetDataItem_End.
        /// </summary>
        public void SetDataItem_End(ref string sLinkID,ref string sDataItemName,ref long nInstance,ref string sValue,ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception exx)
            {
                FillMessageObject("pimntcntrcntmain : SetDataItem(sLinkID = \""+sLinkID +"\", sDataItemName = \""+sDataItemName +"\", nInstance = "+nInstance +", sValue = \""+sValue +"\")", "ILBO0007", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// The incoming error is named ex here and the catch still uses exx1; the incoming
        /// exception is left as it is.
        /// </summary>
        public void SetDataItem_ErrHdlr(ref string sLinkID,ref string sDataItemName,ref long nInstance,ref string sValue,ref Dictionary<string, object> htContextItems,ref Exception ex)
        {
            try
            {
            }
            catch (Exception exx1)
            {
                FillMessageObject("pimntcntrcntmain : SetDataItem(sLinkID = \""+sLinkID +"\", sDataItemName = \""+sDataItemName +"\", nInstance = "+nInstance +", sValue = \""+sValue +"\")", "ILBO0007", exx1.Message);
                throw new Exception(exx1.Message, exx1);
            }
        }

        /// <summary>
        /// Hashtable form of SetDataItem_ErrHdlr.
        /// </summary>
        public void SetDataItem_ErrHdlr(ref string sLinkID,ref string sDataItemName,ref long nInstance,ref string sValue,ref Hashtable htContextItems,ref Exception ex)
        {
            try
            {
            }
            catch (Exception exx1)
            {
                FillMessageObject("pimntcntrcntmain : SetDataItem(sLinkID = \""+sLinkID +"\", sDataItemName = \""+sDataItemName +"\", nInstance = "+nInstance +", sValue = \""+sValue +"\")", "ILBO0007", exx1.Message);
                throw new Exception(exx1.Message, exx1);
            }
        }

        /// <summary>
        /// Overloads the interface GetVariable with ref parameters; the extra parameter changes the
        /// signature, so a call GetVariable(name) still binds to the one-argument version. Returns
        /// null.
        /// </summary>
        public IGlobalVariable GetVariable(ref string sVariable,ref Dictionary<string, object> htContextItems)
        {
            try
            {
                return null;
            }
            catch (Exception exx)
            {
                FillMessageObject("pimntcntrcntmain : GetVariable(sVariable = \""+sVariable + "\")", "ILBO0008", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Hashtable form of the ref overload, also returning null.
        /// </summary>
        public IGlobalVariable GetVariable(ref string sVariable,ref Hashtable htContextItems)
        {
            try
            {
                return null;
            }
            catch (Exception exx)
            {
                FillMessageObject("pimntcntrcntmain : GetVariable(sVariable = \""+sVariable + "\")", "ILBO0008", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Returns true; on failure it records under ILBO0009 and returns false instead of
        /// rethrowing, so the caller learns of the error only from the result and the message list.
        /// </summary>
        public bool PerformTask_Start(string sControlID, string sEventName, string sEventDetails, out string sTargetURL,ref Dictionary<string, object> htContextItems)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("pimntcntrcntmain : PerformTask(sControlID = \""+sControlID + "\",  sEventName = \""+sEventName + "\", sEventDetails = \""+sEventDetails + "\")", "ILBO0009", exx.Message);
                // Returning false ends the exception here; only its Message text survives, in the
                // session message object, and no exception reaches the caller.
                return false;
            }
        }

        /// <summary>
        /// Hashtable form of PerformTask_Start, with the same early sTargetURL assignment that its
        /// out parameter needs.
        /// </summary>
        public bool PerformTask_Start(string sControlID, string sEventName, string sEventDetails, out string sTargetURL,ref Hashtable htContextItems)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("pimntcntrcntmain : PerformTask(sControlID = \""+sControlID + "\",  sEventName = \""+sEventName + "\", sEventDetails = \""+sEventDetails + "\")", "ILBO0009", exx.Message);
                return false;
            }
        }

        /// <summary>
        /// Receives the context, session manager, message object, screen launcher and data broker
        /// by ref and returns true without using any of them.
        /// </summary>
        public bool PerformTask_After_Context(string sControlID, string sEventName, string sEventDetails, out string sTargetURL,ref Dictionary<string, object> htContextItems,ref IContext ISMContext,ref ISessionManager ISManager,ref IMessage IMsg,ref IScreenObjectLauncher IHandler,ref IDataBroker IDBroker)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception exx1)
            {
                FillMessageObject("pimntcntrcntmain : PerformTask(sControlID = \""+sControlID + "\",  sEventName = \""+sEventName + "\", sEventDetails = \""+sEventDetails + "\")", "ILBO0009", exx1.Message);
                // Same return-false path as PerformTask_Start; sTargetURL was already set to
                // empty, so the caller gets an empty URL together with false.
                return false;
            }
        }

        /// <summary>
        /// Hashtable form of PerformTask_After_Context.
        /// </summary>
        public bool PerformTask_After_Context(string sControlID, string sEventName, string sEventDetails, out string sTargetURL,ref Hashtable htContextItems,ref IContext ISMContext,ref ISessionManager ISManager,ref IMessage IMsg,ref IScreenObjectLauncher IHandler,ref IDataBroker IDBroker)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception exx1)
            {
                FillMessageObject("pimntcntrcntmain : PerformTask(sControlID = \""+sControlID + "\",  sEventName = \""+sEventName + "\", sEventDetails = \""+sEventDetails + "\")", "ILBO0009", exx1.Message);
                return false;
            }
        }

        /// <summary>
        /// Takes the same runtime objects before the service call and returns true, never false, on
        /// the normal path.
        /// </summary>
        public bool PerformTask_Before_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL,ref Dictionary<string, object> htContextItems,ref IContext ISMContext,ref ISessionManager ISManager,ref IMessage IMsg,ref IScreenObjectLauncher IHandler,ref IDataBroker IDBroker)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception exx1)
            {
                FillMessageObject("pimntcntrcntmain : PerformTask(sControlID = \""+sControlID + "\",  sEventName = \""+sEventName + "\", sEventDetails = \""+sEventDetails + "\")", "ILBO0009", exx1.Message);
                return false;
            }
        }

        /// <summary>
        /// Hashtable form of PerformTask_Before_ExecuteService.
        /// </summary>
        public bool PerformTask_Before_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL,ref Hashtable htContextItems,ref IContext ISMContext,ref ISessionManager ISManager,ref IMessage IMsg,ref IScreenObjectLauncher IHandler,ref IDataBroker IDBroker)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception exx1)
            {
                FillMessageObject("pimntcntrcntmain : PerformTask(sControlID = \""+sControlID + "\",  sEventName = \""+sEventName + "\", sEventDetails = \""+sEventDetails + "\")", "ILBO0009", exx1.Message);
                return false;
            }
        }

        /// <summary>
        /// Takes bServiceResult by ref and ignores it, so the result is true whether or not the
        /// service succeeded, e.g. bServiceResult false still yields true.
        /// </summary>
        public bool PerformTask_After_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL,ref Dictionary<string, object> htContextItems,ref IContext ISMContext,ref ISessionManager ISManager,ref IMessage IMsg,ref IScreenObjectLauncher IHandler,ref IDataBroker IDBroker,ref bool bServiceResult)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception exx1)
            {
                FillMessageObject("pimntcntrcntmain : PerformTask(sControlID = \""+sControlID + "\",  sEventName = \""+sEventName + "\", sEventDetails = \""+sEventDetails + "\")", "ILBO0009", exx1.Message);
                return false;
            }
        }

        /// <summary>
        /// Hashtable form; bServiceResult is left unchanged, so the caller keeps its own value.
        /// </summary>
        public bool PerformTask_After_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL,ref Hashtable htContextItems,ref IContext ISMContext,ref ISessionManager ISManager,ref IMessage IMsg,ref IScreenObjectLauncher IHandler,ref IDataBroker IDBroker,ref bool bServiceResult)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception exx1)
            {
                FillMessageObject("pimntcntrcntmain : PerformTask(sControlID = \""+sControlID + "\",  sEventName = \""+sEventName + "\", sEventDetails = \""+sEventDetails + "\")", "ILBO0009", exx1.Message);
                return false;
            }
        }

        /// <summary>
        /// End of the task; bServiceResult and the runtime objects pass through unchanged and true
        /// is returned.
        /// </summary>
        public bool PerformTask_End(string sControlID, string sEventName, string sEventDetails, out string sTargetURL,ref Dictionary<string, object> htContextItems,ref IContext ISMContext,ref ISessionManager ISManager,ref IMessage IMsg,ref IScreenObjectLauncher IHandler,ref IDataBroker IDBroker,ref bool bServiceResult)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception exx1)
            {
                FillMessageObject("pimntcntrcntmain : PerformTask(sControlID = \""+sControlID + "\",  sEventName = \""+sEventName + "\", sEventDetails = \""+sEventDetails + "\")", "ILBO0009", exx1.Message);
                return false;
            }
        }

        /// <summary>
        /// Hashtable form of PerformTask_End.
        /// </summary>
        public bool PerformTask_End(string sControlID, string sEventName, string sEventDetails, out string sTargetURL,ref Hashtable htContextItems,ref IContext ISMContext,ref ISessionManager ISManager,ref IMessage IMsg,ref IScreenObjectLauncher IHandler,ref IDataBroker IDBroker,ref bool bServiceResult)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception exx1)
            {
                FillMessageObject("pimntcntrcntmain : PerformTask(sControlID = \""+sControlID + "\",  sEventName = \""+sEventName + "\", sEventDetails = \""+sEventDetails + "\")", "ILBO0009", exx1.Message);
                return false;
            }
        }

        /// <summary>
        /// Returns true even though it is handed the task's exception in ex, which it neither
        /// records nor changes.
        /// </summary>
        public bool PerformTask_ErrHdlr(string sControlID, string sEventName, string sEventDetails, out string sTargetURL,ref Dictionary<string, object> htContextItems,ref Exception ex)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception exx1)
            {
                FillMessageObject("pimntcntrcntmain : PerformTask(sControlID = \""+sControlID + "\",  sEventName = \""+sEventName + "\", sEventDetails = \""+sEventDetails + "\")", "ILBO0009", exx1.Message);
                return false;
            }
        }

        /// <summary>
        /// Hashtable form of PerformTask_ErrHdlr.
        /// </summary>
        public bool PerformTask_ErrHdlr(string sControlID, string sEventName, string sEventDetails, out string sTargetURL,ref Hashtable htContextItems,ref Exception ex)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception exx1)
            {
                FillMessageObject("pimntcntrcntmain : PerformTask(sControlID = \""+sControlID + "\",  sEventName = \""+sEventName + "\", sEventDetails = \""+sEventDetails + "\")", "ILBO0009", exx1.Message);
                return false;
            }
        }

        /// <summary>
        /// Leaves the node unchanged at the start of a screen-data update.
        /// </summary>
        public void UpdateScreenData_Start(ref string sTabName,ref System.Xml.XmlNode nodeScreenInfo,ref Dictionary<string, object> htContextItems)
        {
            try
            {
            }
            catch (Exception exx)
            {
                FillMessageObject("pimntcntrcntmain : UpdateScreenData(sTabName = \""+sTabName +"\", nodeScreenInfo =\""+nodeScreenInfo.OuterXml +"\")", "ILBO0010", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Hashtable form of UpdateScreenData_Start.
        /// </summary>
        public void UpdateScreenData_Start(ref string sTabName,ref System.Xml.XmlNode nodeScreenInfo,ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception exx)
            {
                FillMessageObject("pimntcntrcntmain : UpdateScreenData(sTabName = \""+sTabName +"\", nodeScreenInfo =\""+nodeScreenInfo.OuterXml +"\")", "ILBO0010", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Does nothing with the tab name or node; its catch uses the same UpdateScreenData label,
        /// so its failures cannot be told apart from those of _Start and _End.
        /// </summary>
        public void UpdateScreenData_Inside_SelectCase_TabName(ref string sTabName,ref System.Xml.XmlNode nodeScreenInfo,ref Dictionary<string, object> htContextItems)
        {
            try
            {
            }
            catch (Exception exx)
            {
                FillMessageObject("pimntcntrcntmain : UpdateScreenData(sTabName = \""+sTabName +"\", nodeScreenInfo =\""+nodeScreenInfo.OuterXml +"\")", "ILBO0010", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Hashtable form of UpdateScreenData_Inside_SelectCase_TabName.
        /// </summary>
        public void UpdateScreenData_Inside_SelectCase_TabName(ref string sTabName,ref System.Xml.XmlNode nodeScreenInfo,ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception exx)
            {
                FillMessageObject("pimntcntrcntmain : UpdateScreenData(sTabName = \""+sTabName +"\", nodeScreenInfo =\""+nodeScreenInfo.OuterXml +"\")", "ILBO0010", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// End of the update, with no work.
        /// </summary>
        public void UpdateScreenData_End(ref string sTabName,ref System.Xml.XmlNode nodeScreenInfo,ref Dictionary<string, object> htContextItems)
        {
            try
            {
            }
            catch (Exception exx)
            {
                FillMessageObject("pimntcntrcntmain : UpdateScreenData(sTabName = \""+sTabName +"\", nodeScreenInfo =\""+nodeScreenInfo.OuterXml +"\")", "ILBO0010", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Hashtable form of UpdateScreenData_End.
        /// </summary>
        public void UpdateScreenData_End(ref string sTabName,ref System.Xml.XmlNode nodeScreenInfo,ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception exx)
            {
                FillMessageObject("pimntcntrcntmain : UpdateScreenData(sTabName = \""+sTabName +"\", nodeScreenInfo =\""+nodeScreenInfo.OuterXml +"\")", "ILBO0010", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Leaves the update error in ex as it is and returns normally.
        /// </summary>
        public void UpdateScreenData_ErrHdlr(ref string sTabName,ref System.Xml.XmlNode nodeScreenInfo,ref Dictionary<string, object> htContextItems,ref Exception ex)
        {
            try
            {
            }
            catch (Exception exx1)
            {
                FillMessageObject("pimntcntrcntmain : UpdateScreenData(sTabName = \""+sTabName +"\", nodeScreenInfo =\""+nodeScreenInfo.OuterXml +"\")", "ILBO0010", exx1.Message);
                throw new Exception(exx1.Message, exx1);
            }
        }

        /// <summary>
        /// Hashtable form of UpdateScreenData_ErrHdlr.
        /// </summary>
        public void UpdateScreenData_ErrHdlr(ref string sTabName,ref System.Xml.XmlNode nodeScreenInfo,ref Hashtable htContextItems,ref Exception ex)
        {
            try
            {
            }
            catch (Exception exx1)
            {
                FillMessageObject("pimntcntrcntmain : UpdateScreenData(sTabName = \""+sTabName +"\", nodeScreenInfo =\""+nodeScreenInfo.OuterXml +"\")", "ILBO0010", exx1.Message);
                throw new Exception(exx1.Message, exx1);
            }
        }

        /// <summary>
        /// Returns true; PreProcess1 has only _Start, _End and _ErrHdlr callouts, while PreProcess2
        /// and PreProcess3 also have _After_ExecuteService.
        /// </summary>
        public bool PreProcess1_Start(ref Dictionary<string, object> htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("pimntcntrcntmain : PreProcess1()", "ILBO0011", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Hashtable form of PreProcess1_Start.
        /// </summary>
        public bool PreProcess1_Start(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("pimntcntrcntmain : PreProcess1()", "ILBO0011", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// End of the first preprocessing step; returns true.
        /// </summary>
        public bool PreProcess1_End(ref Dictionary<string, object> htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("pimntcntrcntmain : PreProcess1()", "ILBO0011", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Hashtable form of PreProcess1_End.
        /// </summary>
        public bool PreProcess1_End(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("pimntcntrcntmain : PreProcess1()", "ILBO0011", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Returns true from the error path, so a failed first step reports the same result as a
        /// successful one.
        /// </summary>
        public bool PreProcess1_ErrHdlr(ref Dictionary<string, object> htContextItems,ref Exception ex)
        {
            try
            {
                return true;
            }
            catch (Exception exx1)
            {
                FillMessageObject("pimntcntrcntmain : PreProcess1()", "ILBO0011", exx1.Message);
                throw new Exception(exx1.Message, exx1);
            }
        }

        /// <summary>
        /// Hashtable form of PreProcess1_ErrHdlr.
        /// </summary>
        public bool PreProcess1_ErrHdlr(ref Hashtable htContextItems,ref Exception ex)
        {
            try
            {
                return true;
            }
            catch (Exception exx1)
            {
                FillMessageObject("pimntcntrcntmain : PreProcess1()", "ILBO0011", exx1.Message);
                throw new Exception(exx1.Message, exx1);
            }
        }

        /// <summary>
        /// Start of the second preprocessing step; returns true.
        /// </summary>
        public bool PreProcess2_Start(ref Dictionary<string, object> htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("pimntcntrcntmain : PreProcess2()", "ILBO0012", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Hashtable form of PreProcess2_Start.
        /// </summary>
        public bool PreProcess2_Start(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("pimntcntrcntmain : PreProcess2()", "ILBO0012", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Takes only the context items, not the runtime objects that
        /// PerformTask_After_ExecuteService receives, and returns true.
        /// </summary>
        public bool PreProcess2_After_ExecuteService(ref Dictionary<string, object> htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("pimntcntrcntmain : PreProcess2()", "ILBO0012", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Hashtable form of PreProcess2_After_ExecuteService.
        /// </summary>
        public bool PreProcess2_After_ExecuteService(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("pimntcntrcntmain : PreProcess2()", "ILBO0012", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// End of the second step; returns true.
        /// </summary>
        public bool PreProcess2_End(ref Dictionary<string, object> htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("pimntcntrcntmain : PreProcess2()", "ILBO0012", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Hashtable form of PreProcess2_End.
        /// </summary>
        public bool PreProcess2_End(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("pimntcntrcntmain : PreProcess2()", "ILBO0012", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Error path of the second step; returns true and leaves ex unchanged.
        /// </summary>
        public bool PreProcess2_ErrHdlr(ref Dictionary<string, object> htContextItems,ref Exception ex)
        {
            try
            {
                return true;
            }
            catch (Exception exx1)
            {
                FillMessageObject("pimntcntrcntmain : PreProcess2()", "ILBO0012", exx1.Message);
                throw new Exception(exx1.Message, exx1);
            }
        }

        /// <summary>
        /// Hashtable form of PreProcess2_ErrHdlr.
        /// </summary>
        public bool PreProcess2_ErrHdlr(ref Hashtable htContextItems,ref Exception ex)
        {
            try
            {
                return true;
            }
            catch (Exception exx1)
            {
                FillMessageObject("pimntcntrcntmain : PreProcess2()", "ILBO0012", exx1.Message);
                throw new Exception(exx1.Message, exx1);
            }
        }

        /// <summary>
        /// Start of the third preprocessing step; returns true.
        /// </summary>
        public bool PreProcess3_Start(ref Dictionary<string, object> htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("pimntcntrcntmain : PreProcess3()", "ILBO0013", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Hashtable form of PreProcess3_Start.
        /// </summary>
        public bool PreProcess3_Start(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("pimntcntrcntmain : PreProcess3()", "ILBO0013", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// After-service callout of the third step, with the same context-items-only signature as
        /// the second step's.
        /// </summary>
        public bool PreProcess3_After_ExecuteService(ref Dictionary<string, object> htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("pimntcntrcntmain : PreProcess3()", "ILBO0013", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Hashtable form of PreProcess3_After_ExecuteService.
        /// </summary>
        public bool PreProcess3_After_ExecuteService(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("pimntcntrcntmain : PreProcess3()", "ILBO0013", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// End of the third step; returns true.
        /// </summary>
        public bool PreProcess3_End(ref Dictionary<string, object> htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("pimntcntrcntmain : PreProcess3()", "ILBO0013", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Hashtable form of PreProcess3_End.
        /// </summary>
        public bool PreProcess3_End(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("pimntcntrcntmain : PreProcess3()", "ILBO0013", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Error path of the third step; returns true and leaves ex unchanged.
        /// </summary>
        public bool PreProcess3_ErrHdlr(ref Dictionary<string, object> htContextItems,ref Exception ex)
        {
            try
            {
                return true;
            }
            catch (Exception exx1)
            {
                FillMessageObject("pimntcntrcntmain : PreProcess3()", "ILBO0013", exx1.Message);
                throw new Exception(exx1.Message, exx1);
            }
        }

        /// <summary>
        /// Hashtable form of PreProcess3_ErrHdlr.
        /// </summary>
        public bool PreProcess3_ErrHdlr(ref Hashtable htContextItems,ref Exception ex)
        {
            try
            {
                return true;
            }
            catch (Exception exx1)
            {
                FillMessageObject("pimntcntrcntmain : PreProcess3()", "ILBO0013", exx1.Message);
                throw new Exception(exx1.Message, exx1);
            }
        }

        /// <summary>
        /// Returns null for every name, so no context value can be read through this callout, in
        /// contrast to GetContextValue, which returns true.
        /// </summary>
        public object GetContextValue_Start(ref string sContextName,ref Dictionary<string, object> htContextItems)
        {
            try
            {
                return null;
            }
            catch (Exception exx)
            {
                FillMessageObject("pimntcntrcntmain : GetContextValue(sContextName = \""+sContextName + "\")", "ILBO0014", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Hashtable form of GetContextValue_Start.
        /// </summary>
        public object GetContextValue_Start(ref string sContextName,ref Hashtable htContextItems)
        {
            try
            {
                return null;
            }
            catch (Exception exx)
            {
                FillMessageObject("pimntcntrcntmain : GetContextValue(sContextName = \""+sContextName + "\")", "ILBO0014", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// End phase of a context read; returns null.
        /// </summary>
        public object GetContextValue_End(ref string sContextName,ref Dictionary<string, object> htContextItems)
        {
            try
            {
                return null;
            }
            catch (Exception exx)
            {
                FillMessageObject("pimntcntrcntmain : GetContextValue(sContextName = \""+sContextName + "\")", "ILBO0014", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Hashtable form of GetContextValue_End.
        /// </summary>
        public object GetContextValue_End(ref string sContextName,ref Hashtable htContextItems)
        {
            try
            {
                return null;
            }
            catch (Exception exx)
            {
                FillMessageObject("pimntcntrcntmain : GetContextValue(sContextName = \""+sContextName + "\")", "ILBO0014", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Returns null from the error path too, so a failed read and a finished one look the same.
        /// </summary>
        public object GetContextValue_ErrHdlr(ref string sContextName,ref Dictionary<string, object> htContextItems,ref Exception ex)
        {
            try
            {
                return null;
            }
            catch (Exception exx1)
            {
                FillMessageObject("pimntcntrcntmain : GetContextValue(sContextName = \""+sContextName + "\")", "ILBO0014", exx1.Message);
                throw new Exception(exx1.Message, exx1);
            }
        }

        /// <summary>
        /// Hashtable form of GetContextValue_ErrHdlr.
        /// </summary>
        public object GetContextValue_ErrHdlr(ref string sContextName,ref Hashtable htContextItems,ref Exception ex)
        {
            try
            {
                return null;
            }
            catch (Exception exx1)
            {
                FillMessageObject("pimntcntrcntmain : GetContextValue(sContextName = \""+sContextName + "\")", "ILBO0014", exx1.Message);
                throw new Exception(exx1.Message, exx1);
            }
        }

        /// <summary>
        /// Takes the value as a ref object and leaves it and the name unchanged; nothing is stored
        /// in the context items.
        /// </summary>
        public void SetContextValue_Start(ref string sContextName,ref object sContextValue,ref Dictionary<string, object> htContextItems)
        {
            try
            {
            }
            catch (Exception exx)
            {
                FillMessageObject("pimntcntrcntmain : SetContextValue(sContextName = \""+sContextName +"\", sContextValue = "+sContextValue +")", "ILBO0015", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Hashtable form of SetContextValue_Start.
        /// </summary>
        public void SetContextValue_Start(ref string sContextName,ref object sContextValue,ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception exx)
            {
                FillMessageObject("pimntcntrcntmain : SetContextValue(sContextName = \""+sContextName +"\", sContextValue = "+sContextValue +")", "ILBO0015", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// End phase of a context write, with no work.
        /// </summary>
        public void SetContextValue_End(ref string sContextName,ref object sContextValue,ref Dictionary<string, object> htContextItems)
        {
            try
            {
            }
            catch (Exception exx)
            {
                FillMessageObject("pimntcntrcntmain : SetContextValue(sContextName = \""+sContextName +"\", sContextValue = "+sContextValue +")", "ILBO0015", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Hashtable form of SetContextValue_End.
        /// </summary>
        public void SetContextValue_End(ref string sContextName,ref object sContextValue,ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception exx)
            {
                FillMessageObject("pimntcntrcntmain : SetContextValue(sContextName = \""+sContextName +"\", sContextValue = "+sContextValue +")", "ILBO0015", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Leaves the write error in ex as it is and returns normally.
        /// </summary>
        public void SetContextValue_ErrHdlr(ref string sContextName,ref object sContextValue,ref Dictionary<string, object> htContextItems,ref Exception ex)
        {
            try
            {
            }
            catch (Exception exx1)
            {
                FillMessageObject("pimntcntrcntmain : SetContextValue(sContextName = \""+sContextName +"\", sContextValue = "+sContextValue +")", "ILBO0015", exx1.Message);
                throw new Exception(exx1.Message, exx1);
            }
        }

        /// <summary>
        /// Hashtable form of SetContextValue_ErrHdlr.
        /// </summary>
        public void SetContextValue_ErrHdlr(ref string sContextName,ref object sContextValue,ref Hashtable htContextItems,ref Exception ex)
        {
            try
            {
            }
            catch (Exception exx1)
            {
                FillMessageObject("pimntcntrcntmain : SetContextValue(sContextName = \""+sContextName +"\", sContextValue = "+sContextValue +")", "ILBO0015", exx1.Message);
                throw new Exception(exx1.Message, exx1);
            }
        }

        /// <summary>
        /// Starts gathering screen data without adding anything to the node.
        /// </summary>
        public void GetScreenData_Start(ref string sTabName,ref System.Xml.XmlNode nodeScreenInfo,ref Dictionary<string, object> htContextItems)
        {
            try
            {
            }
            catch (Exception exx)
            {
                FillMessageObject("pimntcntrcntmain : GetScreenData(sTabName = \""+sTabName +"\", nodeScreenInfo = \""+nodeScreenInfo.OuterXml +"\")", "ILBO0016", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Hashtable form of GetScreenData_Start.
        /// </summary>
        public void GetScreenData_Start(ref string sTabName,ref System.Xml.XmlNode nodeScreenInfo,ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception exx)
            {
                FillMessageObject("pimntcntrcntmain : GetScreenData(sTabName = \""+sTabName +"\", nodeScreenInfo = \""+nodeScreenInfo.OuterXml +"\")", "ILBO0016", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// End of screen-data gathering; the node is returned as it came.
        /// </summary>
        public void GetScreenData_End(ref string sTabName,ref System.Xml.XmlNode nodeScreenInfo,ref Dictionary<string, object> htContextItems)
        {
            try
            {
            }
            catch (Exception exx)
            {
                FillMessageObject("pimntcntrcntmain : GetScreenData(sTabName = \""+sTabName +"\", nodeScreenInfo = \""+nodeScreenInfo.OuterXml +"\")", "ILBO0016", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Hashtable form of GetScreenData_End.
        /// </summary>
        public void GetScreenData_End(ref string sTabName,ref System.Xml.XmlNode nodeScreenInfo,ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception exx)
            {
                FillMessageObject("pimntcntrcntmain : GetScreenData(sTabName = \""+sTabName +"\", nodeScreenInfo = \""+nodeScreenInfo.OuterXml +"\")", "ILBO0016", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Leaves the gathering error in ex as it is.
        /// </summary>
        public void GetScreenData_ErrHdlr(ref string sTabName,ref System.Xml.XmlNode nodeScreenInfo,ref Dictionary<string, object> htContextItems,ref Exception ex)
        {
            try
            {
            }
            catch (Exception exx1)
            {
                FillMessageObject("pimntcntrcntmain : GetScreenData(sTabName = \""+sTabName +"\", nodeScreenInfo = \""+nodeScreenInfo.OuterXml +"\")", "ILBO0016", exx1.Message);
                throw new Exception(exx1.Message, exx1);
            }
        }

        /// <summary>
        /// Hashtable form of GetScreenData_ErrHdlr.
        /// </summary>
        public void GetScreenData_ErrHdlr(ref string sTabName,ref System.Xml.XmlNode nodeScreenInfo,ref Hashtable htContextItems,ref Exception ex)
        {
            try
            {
            }
            catch (Exception exx1)
            {
                FillMessageObject("pimntcntrcntmain : GetScreenData(sTabName = \""+sTabName +"\", nodeScreenInfo = \""+nodeScreenInfo.OuterXml +"\")", "ILBO0016", exx1.Message);
                throw new Exception(exx1.Message, exx1);
            }
        }

        /// <summary>
        /// Takes no context items, so it has a single form rather than a Dictionary and Hashtable
        /// pair; the same holds for GetTaskData_End and GetTaskData_ErrHdlr.
        /// </summary>
        public void GetTaskData_Start(ref string sTabName,ref string sTaskName,ref System.Xml.XmlNode nodeScreenInfo)
        {
            try
            {
            }
            catch (Exception exx)
            {
                FillMessageObject("pimntcntrcntmain : GetTaskData(sTabName = \""+sTabName +"\", sTaskName = \""+sTaskName +"\",  nodeScreenInfo = \""+nodeScreenInfo.OuterXml +"\" )", "ILBO0017", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// End of task-data gathering; the node is left unchanged.
        /// </summary>
        public void GetTaskData_End(ref string sTabName,ref string sTaskName,ref System.Xml.XmlNode nodeScreenInfo)
        {
            try
            {
            }
            catch (Exception exx)
            {
                FillMessageObject("pimntcntrcntmain : GetTaskData(sTabName = \""+sTabName +"\", sTaskName = \""+sTaskName +"\",  nodeScreenInfo = \""+nodeScreenInfo.OuterXml +"\" )", "ILBO0017", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Leaves the task-data error in ex as it is.
        /// </summary>
        public void GetTaskData_ErrHdlr(ref string sTabName,ref string sTaskName,ref System.Xml.XmlNode nodeScreenInfo,ref Exception ex)
        {
            try
            {
            }
            catch (Exception exx1)
            {
                FillMessageObject("pimntcntrcntmain : GetTaskData(sTabName = \""+sTabName +"\", sTaskName = \""+sTaskName +"\",  nodeScreenInfo = \""+nodeScreenInfo.OuterXml +"\" )", "ILBO0017", exx1.Message);
                throw new Exception(exx1.Message, exx1);
            }
        }

        /// <summary>
        /// Returns an empty URL; like the GetTaskData callouts it has a single form with no context
        /// items.
        /// </summary>
        public string GetDisplayURL_Start(ref string sTabName)
        {
            try
            {
                return "";
            }
            catch (Exception exx)
            {
                FillMessageObject("pimntcntrcntmain : GetDisplayURL(sTabName = \""+sTabName + "\")", "ILBO0018", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// End phase of the URL lookup; also empty.
        /// </summary>
        public string GetDisplayURL_End(ref string sTabName)
        {
            try
            {
                return "";
            }
            catch (Exception exx)
            {
                FillMessageObject("pimntcntrcntmain : GetDisplayURL(sTabName = \""+sTabName + "\")", "ILBO0018", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Returns an empty URL from the error path, the same as a normal lookup.
        /// </summary>
        public string GetDisplayURL_ErrHdlr(ref string sTabName,ref Exception ex)
        {
            try
            {
                return "";
            }
            catch (Exception exx1)
            {
                FillMessageObject("pimntcntrcntmain : GetDisplayURL(sTabName = \""+sTabName + "\")", "ILBO0018", exx1.Message);
                throw new Exception(exx1.Message, exx1);
            }
        }
        /// <summary>
        /// Returns true for any service name; failures are labelled with the name under ILBO0019.
        /// </summary>
        public bool ExecuteService_Start(ref string sServiceName)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("pimntcntrcntmain : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }
        /// <summary>
        /// End of a service call; returns true.
        /// </summary>
        public bool ExecuteService_End(ref string sServiceName)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("pimntcntrcntmain : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }
        /// <summary>
        /// Returns true even when handed the service error in ex, which it leaves as it is.
        /// </summary>
        public bool ExecuteService_ErrHdlr(ref string sServiceName,ref Exception ex)
        {
            try
            {
                return true;
            }
            catch (Exception exx1)
            {
                FillMessageObject("pimntcntrcntmain : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", exx1.Message);
                throw new Exception(exx1.Message, exx1);
            }
        }

        /// <summary>
        /// Adds one entry to the message object of the session's ISessionManager, found under the
        /// session key SessionManager; every recording catch above calls it just before rethrowing
        /// or returning false.
        /// </summary>
        public void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage)
        {
            // Any failure while recording is caught and dropped, so the caller's rethrow that
            // follows still runs and the original error is not replaced by one from recording.
            try
            {
                // HttpContext.Current is null outside a request, and Session is null when session
                // state is off; either case, or a missing or differently typed SessionManager
                // entry, raises an exception that the catch below absorbs.
                Ramco.VW.RT.Web.Core.ISessionManager ISManager = (Ramco.VW.RT.Web.Core.ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
                Ramco.VW.RT.Web.Core.IMessage objMsg = ISManager.GetMessageObject();
                // Arguments go as code, text, method label, an empty string and the literal "5";
                // callers pass the label first, so the order differs from this method's own
                // parameters.
                objMsg.AddMessage(sErrNumber, sErrMessage, sMethod, string.Empty, "5");
            }
            catch (Exception exx)
            {

            }

        }


        /// <summary>
        /// Returns true without a try block; the asynchronous callouts exist only in Dictionary
        /// form, and anything thrown in them would reach the caller unrecorded and unwrapped.
        /// </summary>
        public bool BeginPerformTask_Start(System.AsyncCallback cb, VWRequestState reqState, ref Dictionary<string, object> htContextItems)
        {
            return true;
        }

        /// <summary>
        /// Returns true at the end of starting an asynchronous task; cb and reqState are not read.
        /// </summary>
        public bool BeginPerformTask_End(System.AsyncCallback cb, VWRequestState reqState, ref Dictionary<string, object> htContextItems)
        {
            return true;
        }

        /// <summary>
        /// Takes only the IAsyncResult, with no context items, and returns true.
        /// </summary>
        public bool EndPerformTask_Start(System.IAsyncResult ar)
        {
            return true;
        }

        /// <summary>
        /// Receives the service result and the runtime objects by ref on the completion side and
        /// returns true regardless of bServiceResult.
        /// </summary>
        public bool EndPerformTask_End(System.IAsyncResult ar, ref Dictionary<string, object> htContextItems, ref Ramco.VW.RT.Web.Core.IContext ISMContext, ref Ramco.VW.RT.Web.Core.ISessionManager ISManager, ref Ramco.VW.RT.Web.Core.IMessage IMsg, ref Ramco.VW.RT.Web.Core.IScreenObjectLauncher IHandler, ref Ramco.VW.RT.Web.Core.IDataBroker IDBroker, ref bool bServiceResult)
        {
            return true;
        }

        /// <summary>
        /// Receives the context objects by ref for the asynchronous start and returns true, leaving
        /// them unchanged.
        /// </summary>
        public bool BeginPerformTask_After_Context(System.AsyncCallback cb, VWRequestState reqState, ref Dictionary<string, object> htContextItems, ref Ramco.VW.RT.Web.Core.IContext ISMContext, ref Ramco.VW.RT.Web.Core.ISessionManager ISManager, ref Ramco.VW.RT.Web.Core.IMessage IMsg, ref Ramco.VW.RT.Web.Core.IScreenObjectLauncher IHandler, ref Ramco.VW.RT.Web.Core.IDataBroker IDBroker)
        {
            return true;
        }

        /// <summary>
        /// Returns true before the asynchronous service call; true is its only result.
        /// </summary>
        public bool BeginPerformTask_Before_ExecuteService(System.AsyncCallback cb, VWRequestState reqState, ref Dictionary<string, object> htContextItems, ref Ramco.VW.RT.Web.Core.IContext ISMContext, ref Ramco.VW.RT.Web.Core.ISessionManager ISManager, ref Ramco.VW.RT.Web.Core.IMessage IMsg, ref Ramco.VW.RT.Web.Core.IScreenObjectLauncher IHandler, ref Ramco.VW.RT.Web.Core.IDataBroker IDBroker)
        {
            return true;
        }

        /// <summary>
        /// On the completion side, ignores bServiceResult and the runtime objects and returns true.
        /// </summary>
        public bool EndPerformTask_After_ExecuteService(System.IAsyncResult ar, ref Dictionary<string, object> htContextItems, ref Ramco.VW.RT.Web.Core.IContext ISMContext, ref Ramco.VW.RT.Web.Core.ISessionManager ISManager, ref Ramco.VW.RT.Web.Core.IMessage IMsg, ref Ramco.VW.RT.Web.Core.IScreenObjectLauncher IHandler, ref Ramco.VW.RT.Web.Core.IDataBroker IDBroker, ref bool bServiceResult)
        {
            return true;
        }

        /// <summary>
        /// Returns true for a completion-side error, leaving ex as it is.
        /// </summary>
        public bool EndPerformTask_ErrHdlr(System.IAsyncResult ar, ref Dictionary<string, object> htContextItems, ref Exception ex)
        {
            return true;
        }

        /// <summary>
        /// Receives the runtime objects by ref on the completion side and returns true without
        /// using them.
        /// </summary>
        public bool EndPerformTask_After_Context(System.IAsyncResult ar, ref Dictionary<string, object> htContextItems, ref Ramco.VW.RT.Web.Core.IContext ISMContext, ref Ramco.VW.RT.Web.Core.ISessionManager ISManager, ref Ramco.VW.RT.Web.Core.IMessage IMsg, ref Ramco.VW.RT.Web.Core.IScreenObjectLauncher IHandler, ref Ramco.VW.RT.Web.Core.IDataBroker IDBroker)
        {
            return true;
        }

        /// <summary>
        /// Returns true for an error while starting, leaving ex unchanged.
        /// </summary>
        public bool BeginPerformTask_ErrHdlr(System.AsyncCallback cb, VWRequestState reqState, ref Dictionary<string, object> htContextItems, ref Exception ex)
        {
            return true;
        }

        /// <summary>
        /// Returns true for any callback and request state.
        /// </summary>
        public bool BeginExecuteService_Start(System.AsyncCallback cb, VWRequestState reqState)
        {
            return true;
        }

        /// <summary>
        /// The IAsyncResult comes by ref, so it could be replaced for the caller; here it is left
        /// untouched and true is returned.
        /// </summary>
        public bool EndExecuteService_End(ref IAsyncResult ar)
        {
            return true;
        }

        /// <summary>
        /// Error form of starting a service; returns true and leaves ex as it is.
        /// </summary>
        public bool BeginExecuteService_ErrHdlr(System.AsyncCallback cb, VWRequestState reqState, ref Exception ex)
        {
            return true;
        }

        /// <summary>
        /// Completion-side service error; also returns true without touching ar or ex.
        /// </summary>
        public bool EndExecuteService_ErrHdlr(ref IAsyncResult ar, ref Exception ex)
        {
            return true;
        }

        /// <summary>
        /// Receives bServiceResult by ref on the starting side and returns true without reading it.
        /// </summary>
        public bool BeginPerformTask_After_ExecuteService(System.AsyncCallback cb, VWRequestState reqState, ref Dictionary<string, object> htContextItems, ref Ramco.VW.RT.Web.Core.IContext ISMContext, ref Ramco.VW.RT.Web.Core.ISessionManager ISManager, ref Ramco.VW.RT.Web.Core.IMessage IMsg, ref Ramco.VW.RT.Web.Core.IScreenObjectLauncher IHandler, ref Ramco.VW.RT.Web.Core.IDataBroker IDBroker, ref bool bServiceResult)
        {
            return true;
        }


    }

}



#pragma warning restore 109, 114, 219, 429, 168, 162
