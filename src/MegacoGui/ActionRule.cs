using System;

namespace MegacoGui
{
    /// <summary>
    /// An auto-reply rule: a message holding every piece of RgularEXPText is answered with ReplyText.
    /// </summary>
    [Serializable]
    public sealed class ActionRule
    {
        public string ActionTitle = string.Empty;
        public string RgularEXPText = string.Empty;
        public string ReplyText = string.Empty;
        public string DestIPaddr = string.Empty;
        public int DestIPport = 2944;

        public ActionRule()
        {
        }

        public ActionRule(ActionRule other)
        {
            ActionTitle = other.ActionTitle;
            RgularEXPText = other.RgularEXPText;
            ReplyText = other.ReplyText;
            DestIPaddr = other.DestIPaddr;
            DestIPport = other.DestIPport;
        }
    }
}
