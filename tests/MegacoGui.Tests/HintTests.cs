using System;
using System.Windows.Forms;
using Xunit;

namespace MegacoGui.Tests
{
    public class HintTests
    {
        [Fact]
        public void HoverShowsAHintWithTheSettingsCurrentValue()
        {
            using (FormDriver driver = new FormDriver())
            {
                TextBox length = driver.Get<TextBox>("RandomLengthBox");
                length.Text = "8";
                FormDriver.Raise(length, "OnMouseHover", EventArgs.Empty);
                // The hint ends with the box's current value, here " 8".
                Assert.EndsWith(" 8", driver.Get<RichTextBox>("StatusBox").Text);

                driver.Get<CheckBox>("ActionParamCheck").Checked = true;
                FormDriver.Raise(driver.Get<CheckBox>("RootCheck"), "OnMouseHover", EventArgs.Empty);
                // A flag box's hint shows the parsing string as it now stands, with ActionParam
                // ticked.
                Assert.EndsWith("_actionParam|actionTitle", driver.Get<RichTextBox>("StatusBox").Text);
            }
        }

        [Fact]
        public void NamesOfReceiveActionsAreCollectedAndContainedNamesMarkedConflicting()
        {
            using (FormDriver driver = new FormDriver())
            {
                driver.Get<RadioButton>("ReceiveRadio").Checked = true;
                driver.Get<RichTextBox>("ActionTextBox").Text = "a~line~k=1";
                ScriptEditorTests.AddAction(driver, "first");
                driver.Get<RichTextBox>("ActionTextBox").Text = "b~line2~k=1";
                ScriptEditorTests.AddAction(driver, "second");
                driver.Get<RichTextBox>("ActionTextBox").Text = "c~other~x=1";
                ScriptEditorTests.AddAction(driver, "third");

                // Names come from the second "~" field of receive actions, in the order added.
                // "other" from the third action is not collected.
                Assert.Equal(new[] { "line", "line2" }, driver.Form.CapturedValues);
                // "line" is contained in "line2", so both are marked as conflicting.
                Assert.Equal(new[] { "line2", "line" }, driver.Form.ConflictingNames);
            }
        }
    }
}
