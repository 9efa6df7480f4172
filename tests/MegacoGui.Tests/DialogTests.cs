using System.Collections;
using System.Windows.Forms;
using Xunit;
using Action = MegacoGui.Action;

namespace MegacoGui.Tests
{
    /// <summary>
    /// Each test builds its own MainForm through FormDriver and disposes it at the end, so no
    /// script or setting carries over between tests.
    /// </summary>
    public class DialogTests
    {
        [Fact]
        public void ReplaceDialogRewritesTheTickedTextsAndShowsTheCounts()
        {
            using (FormDriver driver = new FormDriver())
            {
                driver.Get<RichTextBox>("ActionTextBox").Text = "alpha request";
                ScriptEditorTests.AddAction(driver, "alpha title");
                driver.Get<RadioButton>("ReceiveRadio").Checked = true;
                driver.Get<RichTextBox>("ActionTextBox").Text = "alpha reply";
                ScriptEditorTests.AddAction(driver, "reply title");
                // The asserts below read this list after the dialog has run, so they rely on the
                // dialog changing these same actions in place.
                ArrayList script = driver.Get<FullscriptObject>("ScriptDocument").arrScript;

                driver.Click("FindReplaceButton");
                ScriptNotifier dialog = FormDriver.Open<ScriptNotifier>();
                FormDriver.Field<TextBox>(dialog, "PatternBox").Text = "alpha";
                FormDriver.Field<TextBox>(dialog, "ReplacementBox").Text = "beta";
                // With the boxes as they open, only request texts are replaced: the reply text and
                // both titles keep "alpha".
                FormDriver.Field<Button>(dialog, "ReplaceButton").PerformClick();

                Assert.Equal("beta request", ((Action)script[0]).Text);
                Assert.Equal("alpha reply", ((Action)script[1]).Text);
                Assert.Equal("alpha title", ((Action)script[0]).ActionTitle);
                // The counts list requests first, then replies: one request changed, no reply.
                Assert.StartsWith("replaced in\n1\n\nreplaced in\n0\n", dialog.Controls["CountsLabel"].Text);

                // Requests are unticked, so the second pass changes only the reply text and the
                // first action's title. The request already reads "beta".
                FormDriver.Field<CheckBox>(dialog, "RequestsCheck").Checked = false;
                FormDriver.Field<CheckBox>(dialog, "RepliesCheck").Checked = true;
                FormDriver.Field<CheckBox>(dialog, "TitlesCheck").Checked = true;
                FormDriver.Field<Button>(dialog, "ReplaceButton").PerformClick();

                Assert.Equal("beta reply", ((Action)script[1]).Text);
                Assert.Equal("beta title", ((Action)script[0]).ActionTitle);
                // Column 3 of the grid shows the title, so a replaced title must reach the grid as
                // well as the action.
                Assert.Equal("beta title", driver.Get<DataGridView>("ScriptGrid")[3, 0].Value);
            }
        }

        [Fact]
        public void MessageEditorAddsMessagesAppliesRulesAndReleasesOnClose()
        {
            using (FormDriver driver = new FormDriver())
            {
                ScriptRunnerForm editor = new ScriptRunnerForm();
                // The editor hands its actions to the main form through this handler. The open
                // flag is set by hand because the editor is shown here, not through the main
                // form's button.
                editor.Submitter = new ScriptRunnerForm.SubmitHandler(driver.Form.ApplyEdit);
                driver.Set("IsMessageEditorOpen", true);
                editor.Show();

                FormDriver.Field<RichTextBox>(editor, "MessageTextBox").Text = "Event OLD Domain name<127.0.0.9>";
                FormDriver.Field<TextBox>(editor, "TitleBox").Text = "request";
                FormDriver.Field<Button>(editor, "AddButton").PerformClick();
                ArrayList script = driver.Get<FullscriptObject>("ScriptDocument").arrScript;
                Assert.Equal("Event OLD Domain name<127.0.0.1>", ((Action)script[0]).Text);
                FormDriver.Field<RadioButton>(editor, "ReceiveRadio").Checked = true;
                FormDriver.Field<RichTextBox>(editor, "MessageTextBox").Text = "a~line~k=1";
                FormDriver.Field<TextBox>(editor, "TitleBox").Text = "reply";
                FormDriver.Field<Button>(editor, "AddButton").PerformClick();

                Assert.Equal("request", driver.Get<DataGridView>("ScriptGrid")[3, 0].Value);
                Assert.Equal(1, ((Action)script[1]).MessageType);
                Assert.Equal("127.0.0.1", ((Action)script[0]).DestIPaddr);
                // Adding a reply from the editor collects no names. They are collected only when
                // ApplyFlagsButton is clicked, after the editor has closed.
                Assert.Empty(driver.Form.CapturedValues);

                // Row values are type, key, value, rank and code string, in the same order as the
                // SortableEntry constructor.
                FormDriver.Field<DataGridView>(editor, "RulesGrid").Rows.Add("actionID", "OLD", "NEW", "1", "abcdefCODE");
                FormDriver.Field<Button>(editor, "ApplyButton").PerformClick();
                Assert.Equal("Event NEW Domain name<127.0.0.1>", ((Action)script[0]).Text);

                editor.Close();
                // Closing the editor must clear the main form's flag, or the editor could not be
                // opened again.
                Assert.False(driver.Get<bool>("IsMessageEditorOpen"));
                driver.Click("ApplyFlagsButton");
                Assert.Equal(new[] { "line" }, driver.Form.CapturedValues);
            }
        }

        [Fact]
        public void SessionDialogValuesReachTheSettings()
        {
            using (FormDriver driver = new FormDriver())
            {
                driver.Click("SessionButton");
                ActionNotifier dialog = FormDriver.Open<ActionNotifier>();
                FormDriver.Field<TextBox>(dialog, "SswIpBox").Text = "127.0.0.7";
                FormDriver.Field<TextBox>(dialog, "SswPortBox").Text = "3100";
                FormDriver.Field<TextBox>(dialog, "GwIpBox").Text = "127.0.0.8";
                FormDriver.Field<TextBox>(dialog, "GwPortBox").Text = "3101";
                FormDriver.Field<Button>(dialog, "ApplyButton").PerformClick();

                ConfigScript config = driver.Get<ConfigScript>("Config");
                Assert.Equal("127.0.0.7", config.SSW_IP);
                Assert.Equal(3100, config.SSW_Port);
                Assert.Equal("127.0.0.8", config.GW_IP);
                Assert.Equal(3101, config.GW_Port);
                Assert.Equal("127.0.0.7", driver.Get<TextBox>("SswIpBox").Text);
                Assert.Equal("3101", driver.Get<TextBox>("GwPortBox").Text);
            }
        }
    }
}
