// Stand-in for Microsoft Outlook's interop types, the host program that MailSender drives. Only the
// members MailSender calls are here. Nothing leaves this machine: Send files the item into the
// folder given as its SaveSentMessageFolder.
using System.Collections;

namespace Microsoft.Office.Interop.Outlook
{
    public enum OlDefaultFolders
    {
        olFolderSentMail = 5
    }

    public enum OlItemType
    {
        olMailItem = 0
    }

    public class MAPIFolder
    {
        public ArrayList Items = new ArrayList();
    }

    public interface _MailItem
    {
        string To { get; set; }
        string Subject { get; set; }
        string Body { get; set; }
        MAPIFolder SaveSentMessageFolder { get; set; }
        void Send();
    }

    public interface _NameSpace
    {
        void Logon(object Profile, object Password, object ShowDialog, object NewSession);
        MAPIFolder GetDefaultFolder(OlDefaultFolders FolderType);
    }

    public interface _Application
    {
        _NameSpace GetNamespace(string Type);
        object CreateItem(OlItemType ItemType);
    }

    public interface Application : _Application
    {
    }

    public class ApplicationClass : Application
    {
        private class MailItem : _MailItem
        {
            public string To { get; set; }
            public string Subject { get; set; }
            public string Body { get; set; }
            public MAPIFolder SaveSentMessageFolder { get; set; }

            public void Send()
            {
                // Only files the item; with SaveSentMessageFolder unset this throws, whereas
                // Outlook sends it and saves it to Sent Items.
                SaveSentMessageFolder.Items.Add(this);
            }
        }

        private class NameSpace : _NameSpace
        {
            private readonly Hashtable folders = new Hashtable();

            public void Logon(object Profile, object Password, object ShowDialog, object NewSession)
            {
            }

            public MAPIFolder GetDefaultFolder(OlDefaultFolders FolderType)
            {
                if (!folders.ContainsKey(FolderType))
                    folders[FolderType] = new MAPIFolder();
                return (MAPIFolder)folders[FolderType];
            }
        }

        private readonly NameSpace mapi = new NameSpace();

        public _NameSpace GetNamespace(string Type)
        {
            return mapi;
        }

        public object CreateItem(OlItemType ItemType)
        {
            return new MailItem();
        }
    }
}
