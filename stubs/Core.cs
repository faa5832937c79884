// Stand-in for the Ramco VirtualWorks runtime (Ramco.VW.RT.Web.Core): the types that the two ILBO files use, written from their calls.
using System.Collections.Generic;
using System.Xml;

namespace Ramco.VW.RT.Web.Core
{
    public interface IControl { }

    public interface IGlobalVariable { }

    public interface IScreenObjectLauncher { }

    public interface IDataBroker { }

    public interface IMessage
    {
        void AddMessage(string sErrNumber, string sErrMessage, string sMethod, string sDetails, string sSeverity);
    }

    public interface ISessionManager
    {
        IMessage GetMessageObject();
    }

    public interface IContext
    {
        object GetContextValue(string sContextName);
        void SetContextValue(string sContextName, object sContextValue);
    }

    public interface IILBO
    {
        IControl GetControl(string sControlID);
        string GetDataItem(string sLinkID, string sDataItemName, long nInstance);
        void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue);
        long GetDataItemInstances(string sLinkID, string sDataItemName);
        IGlobalVariable GetVariable(string sVariable);
        bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL);
        bool PreProcess1();
        bool PreProcess2();
        bool PreProcess3();
        void ResetControls();
        void GetScreenData(string sTabName, XmlNode nodeScreenInfo);
        void UpdateScreenData(string sTabName, XmlNode nodeScreenInfo);
        void GetTaskData(string sTabName, string sTaskName, XmlNode nodeScreenInfo);
        string GetDisplayURL(string sTabName);
    }

    /// <summary>The message object of a session: keeps each message, all five parts, in the order added.</summary>
    public class Message : IMessage
    {
        private readonly List<string[]> messages = new List<string[]>();

        /// <summary>Each message as number, text, method, details, severity.</summary>
        public IList<string[]> Messages { get { return messages.AsReadOnly(); } }

        public void AddMessage(string sErrNumber, string sErrMessage, string sMethod, string sDetails, string sSeverity)
        {
            messages.Add(new[] { sErrNumber, sErrMessage, sMethod, sDetails, sSeverity });
        }
    }

    /// <summary>The session manager that the runtime keeps in the ASP.NET session under "SessionManager".</summary>
    public class SessionManager : ISessionManager
    {
        private readonly Message message = new Message();

        public IMessage GetMessageObject()
        {
            return message;
        }
    }
}
