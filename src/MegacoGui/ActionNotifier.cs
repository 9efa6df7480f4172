using System;
using System.Windows.Forms;

namespace MegacoGui
{
    /// <summary>
    /// The endpoints of a session: the softswitch's (this program's) and the gateway's.
    /// </summary>
    public sealed class SessionState
    {
        public string SSW_IP = string.Empty;
        public int SSW_Port;
        public string GW_IP = string.Empty;
        public int GW_Port;
    }

    /// <summary>
    /// The session dialog. Its button hands the typed endpoints to SessionApplied as a SessionState.
    /// </summary>
    public sealed class ActionNotifier : Form
    {
        /// <summary>
        /// The argument is typed object; handlers must cast it to SessionState.
        /// </summary>
        public delegate void ActionNotifyHandler(object session);

        public ActionNotifyHandler SessionApplied;

        private TextBox SswIpBox = new TextBox();
        private TextBox SswPortBox = new TextBox();
        private TextBox GwIpBox = new TextBox();
        private TextBox GwPortBox = new TextBox();
        private Button ApplyButton = new Button();

        public ActionNotifier()
        {
            DialogLook.Style(this, "Session", 300, 160);
            DialogLook.Place(this, new Label(), "SoftSwitch", 10, 12, 80);
            DialogLook.Place(this, SswIpBox, string.Empty, 100, 10, 120);
            DialogLook.Place(this, SswPortBox, string.Empty, 230, 10, 60);
            DialogLook.Place(this, new Label(), "Gateway", 10, 42, 80);
            DialogLook.Place(this, GwIpBox, string.Empty, 100, 40, 120);
            DialogLook.Place(this, GwPortBox, string.Empty, 230, 40, 60);
            DialogLook.Place(this, ApplyButton, "Apply", 190, 80, 100).Click += new EventHandler(this.OnApplyClicked);
        }

        private void OnApplyClicked(object sender, EventArgs e)
        {
            try
            {
                SessionState session = new SessionState();
                session.SSW_IP = SswIpBox.Text;
                // Empty or non-numeric port text throws FormatException, and a number beyond Int32
                // throws OverflowException; either way SessionApplied is skipped.
                session.SSW_Port = Convert.ToInt32(SswPortBox.Text);
                session.GW_IP = GwIpBox.Text;
                session.GW_Port = Convert.ToInt32(GwPortBox.Text);
                // With no handler attached SessionApplied is null and this throws, which also
                // lands in the catch.
                SessionApplied(session);
            }
            catch
            {
                // Any failure, including one thrown inside the handler, shows this one message and
                // leaves the dialog open.
                MessageBox.Show(StringTable.Get(1951207576));
            }
        }
    }
}
