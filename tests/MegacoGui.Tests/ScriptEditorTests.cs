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
            driver.Get<TextBox>("ResponseTimeoutBox").Text = title;
            driver.Click("ApplyButton");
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

                driver.ClickCell("ScriptGrid", 1);
                driver.Get<TextBox>("ResponseTimeoutBox").Text = "B2";
                driver.Click("FilterButton");
                Assert.Equal("A;B2;C;", Titles(driver));

                driver.Get<TextBox>("ResponseTimeoutBox").Text = "X";
                driver.Click("ExportButton");
                Assert.Equal("A;B2;X;C;", Titles(driver));

                driver.ClickCell("ScriptGrid", 0);
                driver.Click("ExecuteButton");
                Assert.Equal("B2;A;X;C;", Titles(driver));

                driver.ClickCell("ScriptGrid", 3);
                driver.Click("PauseButton");
                Assert.Equal("B2;A;C;X;", Titles(driver));

                driver.ClickCell("ScriptGrid", 1);
                driver.Click("ClearButton");
                Assert.Equal("B2;C;X;", Titles(driver));
                Assert.Equal(3, Script(driver).Count);
            }
        }
    }
}
