using System.Collections;
using System.Windows.Forms;
using Xunit;
using Action = MegacoGui.Action;

namespace MegacoGui.Tests
{
    public class ScriptEditorTests
    {
        private static ArrayList Script(FormDriver driver)
        {
            return driver.Get<FullscriptObject>("ScriptDocument").arrScript;
        }

        private static string Titles(FormDriver driver)
        {
            DataGridView grid = driver.Get<DataGridView>("ScriptGrid");
            string titles = string.Empty;
            for (int row = 0; row < grid.RowCount; row++)
                titles += grid[3, row].Value + ";";
            return titles;
        }

        /// <summary>
        /// Types a title into the editor and presses the add button.
        /// </summary>
        internal static void AddAction(FormDriver driver, string title)
        {
            driver.Get<TextBox>("ActionTitleBox").Text = title;
            // Click opens the tab holding the button first, so the add works from any tab.
            driver.Click("AddButton");
        }

        [Fact]
        public void ButtonsAddReplaceInsertDeleteAndMoveActions()
        {
            using (FormDriver driver = new FormDriver())
            {
                AddAction(driver, "A");
                AddAction(driver, "B");
                AddAction(driver, "C");
                Assert.Equal("A;B;C;", Titles(driver));

                // Selecting a row loads that action into the editor boxes.
                driver.ClickCell("ScriptGrid", 1);
                Assert.Equal("B", driver.Get<TextBox>("ActionTitleBox").Text);
                driver.Get<TextBox>("ActionTitleBox").Text = "B2";
                driver.Click("ReplaceButton");
                Assert.Equal("A;B2;C;", Titles(driver));

                driver.Get<TextBox>("ActionTitleBox").Text = "X";
                // Insert puts the new action after the selected row: B2 is at 1, so X goes to 2.
                driver.Click("InsertButton");
                Assert.Equal("A;B2;X;C;", Titles(driver));

                driver.ClickCell("ScriptGrid", 0);
                // The selected first row moves down one place.
                driver.Click("MoveDownButton");
                Assert.Equal("B2;A;X;C;", Titles(driver));

                driver.ClickCell("ScriptGrid", 3);
                // The last row moves up one place.
                driver.Click("MoveUpButton");
                Assert.Equal("B2;A;C;X;", Titles(driver));

                driver.ClickCell("ScriptGrid", 1);
                driver.Click("DeleteButton");
                Assert.Equal("B2;C;X;", Titles(driver));
                // The grid and the script list must keep the same length.
                Assert.Equal(3, Script(driver).Count);
            }
        }

        [Fact]
        public void TemplateFillsTheEditorAndTheTitle()
        {
            using (FormDriver driver = new FormDriver())
            {
                driver.Get<RadioButton>("ReceiveRadio").Checked = true;
                ComboBox templates = driver.Get<ComboBox>("TemplateCombo");
                // Choosing a template switches to send even though receive was ticked, and sets
                // the title to the template's name.
                templates.SelectedIndex = 0;
                Application.DoEvents();

                Assert.Contains("127.0.0.1", driver.Get<RichTextBox>("ActionTextBox").Text);
                Assert.Equal(templates.Text, driver.Get<TextBox>("ActionTitleBox").Text);
                Assert.True(driver.Get<RadioButton>("SendRadio").Checked);
            }
        }

        [Fact]
        public void TextToolsSpaceZoomAndSplitAtTheSecondStamp()
        {
            using (FormDriver driver = new FormDriver())
            {
                RichTextBox editor = driver.Get<RichTextBox>("ActionTextBox");
                editor.Text = "   MEGACO";
                // Leading spaces are removed from the text.
                driver.Click("SpacingButton");
                Assert.Equal("MEGACO", editor.Text);

                driver.Click("ZoomInButton");
                driver.Click("ZoomInButton");
                driver.Click("ZoomOutButton");
                // Two steps in and one step out must end at 2.0.
                Assert.Equal(2f, editor.ZoomFactor);

                editor.Text = "0t12:00:05 first\n0t12:00:06 second\nrest";
                // OnClick is raised directly, so the handler runs whether or not the button can be
                // selected.
                FormDriver.Raise(driver.Get<Button>("SplitButton"), "OnClick", System.EventArgs.Empty);
                // Everything up to and including the line with the second time stamp is removed,
                // leaving "rest".
                Assert.Equal("rest", editor.Text);
            }
        }
    }
}
