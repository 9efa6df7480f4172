using System;
using System.Windows.Forms;
using MegacoGui;

/// <summary>
/// The tray form, shown while the main window is minimized. Callback gets the typed licence key,
/// or "ShowMax" to bring the main window back maximized.
/// </summary>
public sealed class TrayForm : Form
{
    public delegate void TextCallback(object command);

    public TextCallback Callback;

    private TextBox KeyBox = new TextBox();
    private Button KeyButton = new Button();
    private Button ShowButton = new Button();

    public TrayForm()
    {
        DialogLook.Style(this, "MegacoGui", 300, 80);
        DialogLook.Place(this, new Label(), "Licence key", 10, 12, 90);
        DialogLook.Place(this, KeyBox, string.Empty, 100, 10, 190);
        DialogLook.Place(this, KeyButton, "Register", 100, 45, 90).Click += new EventHandler(this.OnKeyClicked);
        DialogLook.Place(this, ShowButton, "Show", 200, 45, 90).Click += new EventHandler(this.OnShowClicked);
    }

    private void OnKeyClicked(object sender, EventArgs e)
    {
        try
        {
            Callback(KeyBox.Text);
        }
        catch
        {
        }
    }

    private void OnShowClicked(object sender, EventArgs e)
    {
        try
        {
            Callback("ShowMax");
        }
        catch
        {
        }
    }
}
