using System.Windows.Forms;
using Xunit;

namespace MegacoGui.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartsWithTheSettingsFileInItsBoxesBehindTheLicenceCheck()
        {
            using (FormDriver driver = new FormDriver())
            {
                Assert.Equal("127.0.0.1", driver.Get<TextBox>("SswIpBox").Text);
                Assert.Equal("2944", driver.Get<TextBox>("SswPortBox").Text);
                Assert.Equal("127.0.0.1", driver.Get<TextBox>("GwIpInput").Text);
                Assert.Equal("2945", driver.Get<TextBox>("GwPortInput").Text);
                Assert.Equal("2945", driver.Get<TextBox>("DestPortBox").Text);
                Assert.Contains(System.Linq.Enumerable.Cast<Form>(Application.OpenForms), f => f is MainForm2);
            }
        }
    }
}
