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
                driver.Get<RichTextBox>("AutoActionTitleBox").Text = "R1";
                driver.Get<RichTextBox>("AutoActionPatternBox").Text = "Notify";
                driver.Get<RichTextBox>("AutoActionReplyBox").Text = "Reply";
                driver.Click("AutoActionAddButton");
                // A second add with identical inputs must not duplicate the rule.
                driver.Click("AutoActionAddButton");
                Assert.Single(rules);
                // Column 1 of the grid shows the rule title.
                Assert.Equal("R1", grid[1, 0].Value);

                // The title is dirtied first, so the next assertions prove that clicking the row
                // reloads the rule's fields.
                driver.Get<RichTextBox>("AutoActionTitleBox").Text = "other";
                driver.ClickCell("AutoActionGrid", 0);
                Assert.Equal("R1", driver.Get<RichTextBox>("AutoActionTitleBox").Text);
                Assert.Equal("Notify", driver.Get<RichTextBox>("AutoActionPatternBox").Text);

                driver.Get<RichTextBox>("AutoActionTitleBox").Text = "R2";
                // Replace must edit the selected rule in place, in both the list and the grid.
                driver.Click("AutoActionReplaceButton");
                Assert.Equal("R2", ((ActionRule)rules[0]).ActionTitle);
                Assert.Equal("R2", grid[1, 0].Value);

                // Row 0 is still selected, so delete removes the only rule.
                driver.Click("AutoActionDeleteButton");
                Assert.Empty(rules);

                driver.Click("AutoActionAddButton");
                // Clear must empty the list even right after an add.
                driver.Click("AutoActionClearButton");
                Assert.Empty(rules);
            }
        }
    }
}
