using System.Management;
using Microsoft.Win32;
using System.Windows.Forms;
using System.Net.Sockets;

using Outlook = Microsoft.Office.Interop.Outlook;

public sealed partial class MainForm
    : Form
{
    #region (class level)variable declaration for designing purpose

    private delegate void LogHandler(string p_Mesg, int p_code);

    #endregion
}

//Loads the MAPI namespace and provides a method to send mail through the MAPI session
sealed class MailSender
{
    /// <summary>
    /// Created once per MailSender and reused for every message, so the constructor's logon, which
    /// may show the profile dialog and wait for the user, happens once.
    /// </summary>
    private Outlook.Application outlookAppObj;
    private Outlook._NameSpace objNameSpace;
    /// <summary>
    /// Holds the default Sent Items folder, where every message SendMail sends has its copy filed.
    /// </summary>
    private Outlook.MAPIFolder sentFolder;

    //intializes outlook object and logs on to outlook
    public MailSender()
    {
        //intializes outlook object
        outlookAppObj = new Outlook.ApplicationClass();

        //creates a new Outlook Namespace object and references the MAPI namespace in Outlook
        objNameSpace = ((Outlook._Application)outlookAppObj).GetNamespace("MAPI");

        //logs on to the default profile, showing the profile dialog and starting a new session
        objNameSpace.Logon(null, null, true, true);

        //returns an object which represents the Outlook default folder for sent items
        sentFolder = objNameSpace.GetDefaultFolder(Outlook.OlDefaultFolders.olFolderSentMail);
    }

    //sends the mail to specified email address with subject and body
    public void SendMail(string emailTo, string subject, string body)
    {
        //creates a new MailItem and specifies the item type
        Outlook._MailItem objMessage = (Outlook._MailItem)((Outlook._Application)outlookAppObj).CreateItem(Outlook.OlItemType.olMailItem);

        //sets the recipient of the message
        objMessage.To = emailTo;

        //sets the subject and body of the message
        objMessage.Subject = subject;
        // Body is the plain-text body, so any markup in body is sent as literal text.
        objMessage.Body = body;

        //sets the folder where the sent items are copied
        objMessage.SaveSentMessageFolder = sentFolder;

        //sends the mail item
        objMessage.Send();
    }
}
