using System;
using System.Windows.Forms;

namespace MegacoGui
{
    /// <summary>
    /// The info dialog: the program's name and version.
    /// </summary>
    public sealed class InfoDialog : Form
    {
        public InfoDialog()
        {
            DialogLook.Style(this, "Info", 260, 90);
            // ProductName and ProductVersion come from the assembly's attributes, so this label
            // follows the build.
            DialogLook.Place(this, new Label(), Application.ProductName + " " + Application.ProductVersion, 10, 15, 240);
            DialogLook.Place(this, new Button(), "OK", 150, 50, 100).Click += new EventHandler(this.OnOkClicked);
        }

        private void OnOkClicked(object sender, EventArgs e)
        {
            Close();
        }
    }
}
