using System.Drawing;
using System.Windows.Forms;

namespace MegacoGui
{
    /// <summary>
    /// Gives the dialogs built in code the look of MainForm: Tahoma, with Khaki buttons.
    /// </summary>
    public static class DialogLook
    {
        public static void Style(Form form, string title, int width, int height)
        {
            form.Text = title;
            form.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            form.BackColor = Color.Gainsboro;
            // ClientSize excludes the title bar and borders.
            form.ClientSize = new Size(width, height);
        }

        /// <summary>
        /// Returns the same control, so callers can chain a Click handler or a Height onto the
        /// call.
        /// </summary>
        public static T Place<T>(Form form, T control, string text, int x, int y, int width) where T : Control
        {
            control.Text = text;
            control.Location = new Point(x, y);
            control.Width = width;
            if (control is Button)
                control.BackColor = Color.Khaki;
            form.Controls.Add(control);
            return control;
        }
    }
}
