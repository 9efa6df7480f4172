using System.Collections;
using System.Windows.Forms;
using Xunit;

namespace MegacoGui.Tests
{
    public class AutoRuleTests
    {
        [Fact]
        public void ButtonsAddSelectReplaceDeleteAndClearRules()
        {
            using (FormDriver driver = new FormDriver())
            {
                ArrayList rules = driver.Get<FullscriptObject>("ScriptDocument").arrAutoActions;
                DataGridView grid = driver.Get<DataGridView>("AutoActionGrid");
                driver.Get<RichTextBox>("ActionTitleBox").Text = "R1";
                driver.Get<RichTextBox>("AutoActionLog").Text = "Notify";
                driver.Get<RichTextBox>("AutoActionNotes").Text = "Reply";
                driver.Click("AutoActionMoveDownButton");
                driver.Click("AutoActionMoveDownButton");
                Assert.Single(rules);
                Assert.Equal("R1", grid[1, 0].Value);

                driver.Get<RichTextBox>("ActionTitleBox").Text = "other";
                driver.ClickCell("AutoActionGrid", 0);
                Assert.Equal("R1", driver.Get<RichTextBox>("ActionTitleBox").Text);
                Assert.Equal("Notify", driver.Get<RichTextBox>("AutoActionLog").Text);

                driver.Get<RichTextBox>("ActionTitleBox").Text = "R2";
                driver.Click("AutoActionTestButton");
                Assert.Equal("R2", ((ActionRule)rules[0]).ActionTitle);
                Assert.Equal("R2", grid[1, 0].Value);

                driver.Click("AutoActionMoveUpButton");
                Assert.Empty(rules);

                driver.Click("AutoActionMoveDownButton");
                driver.Click("AutoActionEditButton");
                Assert.Empty(rules);
            }
        }
    }
}
