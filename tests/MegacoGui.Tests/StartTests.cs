using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace MegacoGui.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartsWithTheSettingsFileInItsBoxesBehindTheLicenceCheck()
        {
            using (FormDriver driver = new FormDriver(false))
            {
                Assert.Equal("127.0.0.1", driver.Get<TextBox>("SswIpBox").Text);
                Assert.Equal("2944", driver.Get<TextBox>("SswPortBox").Text);
                Assert.Equal("127.0.0.1", driver.Get<TextBox>("GwIpBox").Text);
                Assert.Equal("2945", driver.Get<TextBox>("GwPortBox").Text);
                // The destination port is expected to start equal to the gateway port.
                Assert.Equal("2945", driver.Get<TextBox>("DestPortBox").Text);

                TrayForm tray = FormDriver.Open<TrayForm>();
                FormDriver.Field<TextBox>(tray, "KeyBox").Text = "0000-1111-2222";
                FormDriver.Field<Button>(tray, "KeyButton").PerformClick();
                // Entering a key leaves the window minimized; only ShowButton brings it up,
                // maximized.
                Assert.Equal(FormWindowState.Minimized, driver.Form.WindowState);

                FormDriver.Field<Button>(tray, "ShowButton").PerformClick();
                Assert.Equal(FormWindowState.Maximized, driver.Form.WindowState);
                Assert.Equal(1024, driver.Form.Width);
            }
        }

        [Fact]
        public void TrayMinimizesToTheTrayFormAndRestores()
        {
            using (FormDriver driver = new FormDriver(false))
            {
                // Drops the tray form opened at start, so the visible one checked below must come
                // from the tray button.
                FormDriver.Open<TrayForm>().Dispose();
                // The window starts minimized behind the licence check, so it is reset to Normal
                // to make the next assertion depend on the tray button alone.
                driver.Form.WindowState = FormWindowState.Normal;

                FormDriver.Raise(driver.Get<Button>("TrayButton"), "OnClick", EventArgs.Empty);
                Assert.Equal(FormWindowState.Minimized, driver.Form.WindowState);
                Assert.True(FormDriver.Open<TrayForm>().Visible);

                FormDriver.Raise(driver.Get<NotifyIcon>("TrayIcon"), "OnDoubleClick", EventArgs.Empty);
                Assert.Equal(FormWindowState.Normal, driver.Form.WindowState);
            }
        }

        [Fact]
        public void RunCommandSavesTheConfigurationAndClosesTheWindow()
        {
            using (FormDriver driver = new FormDriver())
            {
                // Deleting first makes the read below see only what saveConfig wrote in this run;
                // File.Delete does not throw when the file is absent.
                File.Delete("config.xml");
                driver.Form.RunCommand("saveConfig");
                ConfigScript saved = ConfigScript.Deserialize("config.xml");
                Assert.Equal(1, saved.extra);
                Assert.Equal(2945, saved.GW_Port);

                driver.Form.RunCommand("closeApp");
                Assert.True(driver.Form.IsDisposed);
            }
        }

        [Fact]
        public void InfoDialogShowsTheProgramAndCloses()
        {
            using (InfoDialog dialog = new InfoDialog())
            {
                dialog.Show();
                Assert.Equal("MegacoGui 1.5.1.0", dialog.Controls[0].Text);
                ((Button)dialog.Controls[1]).PerformClick();
                Assert.True(dialog.IsDisposed);
            }
        }
    }
}
