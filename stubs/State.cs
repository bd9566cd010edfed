// Stand-in for the Ramco VirtualWorks runtime (its State assembly): the session manager that the
// runtime keeps in the ASP.NET session under "SessionManager", and its message object, which keeps
// every message it is given so that its caller can read them back.
using System.Collections.Generic;

namespace Ramco.VW.RT.State
{
    public interface IGlobalVariable
    {
    }

    public interface IMessage
    {
        void AddMessage(string sErrNumber, string sErrMessage, string sMethod, string sDetail, string sSeverity);
    }

    public interface ISessionManager
    {
        IMessage GetMessageObject();
    }

    public class MessageEntry
    {
        public string ErrNumber, ErrMessage, Method, Detail, Severity;
    }

    public class Message : IMessage
    {
        public readonly List<MessageEntry> Entries = new List<MessageEntry>();

        public void AddMessage(string sErrNumber, string sErrMessage, string sMethod, string sDetail, string sSeverity)
        {
            Entries.Add(new MessageEntry { ErrNumber = sErrNumber, ErrMessage = sErrMessage, Method = sMethod, Detail = sDetail, Severity = sSeverity });
        }
    }

    public class SessionManager : ISessionManager
    {
        public readonly Message Message = new Message();

        public IMessage GetMessageObject()
        {
            return Message;
        }
    }
}
