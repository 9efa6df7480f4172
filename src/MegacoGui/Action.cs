using System;

namespace MegacoGui
{
    /// <summary>
    /// One step of a script. MessageType 0 sends Text to DestIPaddr:DestIPport, 1 waits for a
    /// reply; TimetoWait is in milliseconds, and -1 waits for a key press.
    /// </summary>
    [Serializable]
    public sealed class Action
    {
        public string Text = string.Empty;
        public string ActionTitle = string.Empty;
        public string DestIPaddr = string.Empty;
        public int MessageType;
        public int MessageState;
        public int TimetoWait;
        public int DestIPport = 2944;
        public int TransactionId = 1;
        public bool Active = true;
        public bool UsePrevTRID = true;

        public Action()
        {
        }

        public Action(Action other)
        {
            Text = other.Text;
            ActionTitle = other.ActionTitle;
            DestIPaddr = other.DestIPaddr;
            MessageType = other.MessageType;
            MessageState = other.MessageState;
            TimetoWait = other.TimetoWait;
            DestIPport = other.DestIPport;
            TransactionId = other.TransactionId;
            Active = other.Active;
            UsePrevTRID = other.UsePrevTRID;
        }

        /// <summary>
        /// True when every field equals the other action's.
        /// </summary>
        public bool SameAs(Action other)
        {
            return Text == other.Text && ActionTitle == other.ActionTitle && DestIPaddr == other.DestIPaddr &&
                   MessageType == other.MessageType && MessageState == other.MessageState &&
                   TimetoWait == other.TimetoWait && DestIPport == other.DestIPport &&
                   TransactionId == other.TransactionId && Active == other.Active && UsePrevTRID == other.UsePrevTRID;
        }
    }
}
