using System;
using System.Windows.Forms;

namespace MegacoGui
{
    /// <summary>
    /// A find and replace: Pattern is a regular expression, and the flags say which texts of the
    /// script it rewrites.
    /// </summary>
    public sealed class ReplaceRequest
    {
        public string Pattern = string.Empty;
        public string Replacement = string.Empty;
        public bool InRequests;
        public bool InReplies;
        public bool InTitles;
    }

    /// <summary>
    /// The find and replace dialog. Each click hands a ReplaceRequest to ReplaceRequested, which
    /// writes its counts to CountsLabel.
    /// </summary>
    public sealed class ScriptNotifier : Form
    {
        /// <summary>
        /// The argument is typed object; handlers must cast it to ReplaceRequest.
        /// </summary>
        public delegate void ScriptNotifyHandler(object request);

        public ScriptNotifyHandler ReplaceRequested;

        private TextBox PatternBox = new TextBox();
        private TextBox ReplacementBox = new TextBox();
        private CheckBox RequestsCheck = new CheckBox();
        private CheckBox RepliesCheck = new CheckBox();
        private CheckBox TitlesCheck = new CheckBox();
        private Button ReplaceButton = new Button();

        public ScriptNotifier()
        {
            DialogLook.Style(this, "Find and replace", 360, 300);
            DialogLook.Place(this, new Label(), "Find", 10, 12, 90);
            DialogLook.Place(this, PatternBox, string.Empty, 100, 10, 250);
            DialogLook.Place(this, new Label(), "Replace with", 10, 42, 90);
            DialogLook.Place(this, ReplacementBox, string.Empty, 100, 40, 250);
            // Requests starts checked, so an unchanged dialog rewrites requests only.
            DialogLook.Place(this, RequestsCheck, "Requests", 10, 70, 110).Checked = true;
            DialogLook.Place(this, RepliesCheck, "Replies", 120, 70, 110);
            DialogLook.Place(this, TitlesCheck, "Titles", 230, 70, 110);
            DialogLook.Place(this, ReplaceButton, "Replace", 250, 100, 100).Click += new EventHandler(this.OnReplaceClicked);
            Label counts = DialogLook.Place(this, new Label(), string.Empty, 10, 130, 340);
            // Only a field holds this label, so a handler outside the form can reach it only
            // through this name; renaming it cuts the counts off.
            counts.Name = "CountsLabel";
            counts.Height = 160;
        }

        private void OnReplaceClicked(object sender, EventArgs e)
        {
            try
            {
                ReplaceRequest request = new ReplaceRequest();
                // The pattern goes on exactly as typed, even when empty; nothing here checks that
                // it parses.
                request.Pattern = PatternBox.Text;
                request.Replacement = ReplacementBox.Text;
                request.InRequests = RequestsCheck.Checked;
                request.InReplies = RepliesCheck.Checked;
                request.InTitles = TitlesCheck.Checked;
                // Any exception, from a null handler or from inside the handler, is swallowed with
                // no message, so a failed request leaves no visible sign.
                ReplaceRequested(request);
            }
            catch
            {
            }
        }
    }
}
