using System.Windows.Forms;
using Xunit;
using Action = MegacoGui.Action;

namespace MegacoGui.Tests
{
    public class RewriteTests
    {
        [Fact]
        public void GatewayAddressPortAndPatternRewriteTheDestinations()
        {
            using (FormDriver driver = new FormDriver())
            {
                driver.Get<RichTextBox>("ActionTextBox").Text = "PING one";
                ScriptEditorTests.AddAction(driver, "A");
                driver.Get<RichTextBox>("ActionTextBox").Text = "other";
                ScriptEditorTests.AddAction(driver, "B");
                System.Collections.ArrayList script = driver.Get<FullscriptObject>("ScriptDocument").arrScript;

                driver.Get<TextBox>("GwIpBox").Text = "127.0.0.5";
                driver.Get<TextBox>("GwPortBox").Text = "3005";
                // Each button writes its value into every action, not only into the selected one.
                driver.Click("GwIpToAllButton");
                driver.Click("GwPortToAllButton");
                foreach (Action action in script)
                {
                    Assert.Equal("127.0.0.5", action.DestIPaddr);
                    Assert.Equal(3005, action.DestIPport);
                }

                driver.Click("RedirectButton");
                // The apply button can be clicked only once the redirect boxes are showing.
                Assert.True(driver.Get<TextBox>("RedirectAddressBox").Visible);
                driver.Get<TextBox>("RedirectAddressBox").Text = "127.0.0.9";
                // Empty pieces between ";" are skipped, so only actions containing "PING" are
                // redirected: the first gets .9 and the second keeps .5.
                driver.Get<TextBox>("RedirectPatternBox").Text = "PING;;";
                driver.Click("RedirectApplyButton");
                Assert.Equal("127.0.0.9", ((Action)script[0]).DestIPaddr);
                Assert.Equal("127.0.0.5", ((Action)script[1]).DestIPaddr);
            }
        }
    }
}
