using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace MegacoGui.Tests
{
    /// <summary>
    /// Runs scripts against a gateway peer of the test's own on loopback, with a short receive
    /// timeout.
    /// </summary>
    public sealed class RunTests : IDisposable
    {
        private readonly FormDriver driver = new FormDriver();
        /// <summary>
        /// Port 0 lets the system pick a free loopback port for the gateway.
        /// </summary>
        private readonly UdpClient gateway = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));
        private IPEndPoint lastSender;

        public RunTests()
        {
            // Binds a free port and releases it, so the program can take that port as its own.
            UdpClient probe = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));
            int sswPort = ((IPEndPoint)probe.Client.LocalEndPoint).Port;
            probe.Close();
            driver.Get<TextBox>("SswPortBox").Text = sswPort.ToString();
            driver.Get<TextBox>("GwPortBox").Text = ((IPEndPoint)gateway.Client.LocalEndPoint).Port.ToString();
            // A 1500 ms receive timeout keeps runs that wait for a reply short.
            driver.Get<TextBox>("ReceiveTimeoutBox").Text = "1500";
        }

        private void AddAction(string text, bool receive)
        {
            driver.Get<RadioButton>(receive ? "ReceiveRadio" : "SendRadio").Checked = true;
            driver.Get<RichTextBox>("ActionTextBox").Text = text;
            ScriptEditorTests.AddAction(driver, text);
        }

        private string Receive()
        {
            // Waits up to ten seconds for a datagram before failing.
            Assert.True(FormDriver.WaitFor(() => gateway.Available > 0), "nothing reached the gateway");
            // Records the program's endpoint, so that Reply answers the sender.
            return Encoding.ASCII.GetString(gateway.Receive(ref lastSender));
        }

        private void Reply(string text)
        {
            byte[] datagram = Encoding.ASCII.GetBytes(text);
            gateway.Send(datagram, datagram.Length, lastSender);
        }

        private void Start()
        {
            driver.Click("StartButton");
            Assert.True(FormDriver.WaitFor(() => driver.Form.WorkerThread.IsAlive));
        }

        private bool RunEnded()
        {
            // A run has ended only when the worker thread has stopped and the start button is
            // showing again.
            return FormDriver.WaitFor(() => !driver.Form.WorkerThread.IsAlive) && driver.Get<Button>("StartButton").Visible;
        }

        [Fact]
        public void RunSendsTheActiveRequestsAndTakesTheReply()
        {
            AddAction("HELLO", false);
            // The inactive action must never be sent. The empty socket after the run shows it was
            // skipped.
            driver.Get<CheckBox>("ActiveCheckBox").Checked = false;
            AddAction("SKIPPED", false);
            driver.Get<CheckBox>("ActiveCheckBox").Checked = true;
            AddAction(string.Empty, true);
            Start();

            Assert.StartsWith("HELLO", Receive());
            Reply("REPLY");

            Assert.True(RunEnded());
            Assert.Equal(0, gateway.Available);
            Assert.Contains("REPLY", driver.Get<RichTextBox>("LogBox").Text);
        }

        [Fact]
        public void AnUnmatchedReplyWithAutoReplyOffEndsTheRun()
        {
            AddAction("HELLO", false);
            AddAction("WELCOME", true);
            Start();

            Assert.StartsWith("HELLO", Receive());
            // This reply does not match WELCOME and auto-reply is off, so the run stops without
            // closing the form.
            Reply("HELLO");

            Assert.True(RunEnded());
            Assert.False(driver.Get<bool>("IsRunning"));
            Assert.False(driver.Form.IsDisposed);
        }

        [Fact]
        public void ARandomTokenAtTheStartKeepsTheRestOfTheMessage()
        {
            AddAction(StringTable.Get(1951210729) + "TAIL", false);
            Start();

            // The start token is replaced, and the text after it must still arrive in the
            // datagram.
            Assert.Contains("TAIL" + StringTable.Get(1951209977), Receive());
            Assert.True(RunEnded());
        }

        [Fact]
        public void StartWithNoScriptListStartsNoRun()
        {
            // With no script list, Start must neither create a thread nor set IsRunning.
            driver.Get<FullscriptObject>("ScriptDocument").arrScript = null;
            driver.Click("StartButton");

            Assert.Null(driver.Form.WorkerThread);
            Assert.False(driver.Get<bool>("IsRunning"));
        }

        [Fact]
        public void WaitForAKeyGoesOnAfterAKeyPress()
        {
            driver.Get<CheckBox>("WaitForKeyCheck").Checked = true;
            AddAction("AFTERKEY", false);
            Start();

            Assert.True(FormDriver.WaitFor(() => driver.Get<RichTextBox>("LogBox").Text.Contains(StringTable.Get(1951210476))));
            // A 300 ms pause shows that nothing is sent before the key press.
            System.Threading.Thread.Sleep(300);
            Assert.Equal(0, gateway.Available);
            FormDriver.Raise(driver.Form, "OnKeyPress", new KeyPressEventArgs('k'));

            Assert.StartsWith("AFTERKEY", Receive());
            Assert.True(RunEnded());
        }

        [Fact]
        public void StopEndsARunThatWaitsForAReply()
        {
            // A 60 s timeout means only Stop can end this run within the test's wait.
            driver.Get<TextBox>("ReceiveTimeoutBox").Text = "60000";
            AddAction(string.Empty, true);
            Start();
            Assert.True(FormDriver.WaitFor(() => driver.Get<RichTextBox>("LogBox").Text.Contains(StringTable.Get(1951210109))));

            driver.Click("StopButton");

            Assert.True(RunEnded());
            Assert.False(driver.Get<bool>("IsRunning"));
        }

        [Fact]
        public void RepeatReplaysTheScriptWhileTicked()
        {
            AddAction("AGAIN", false);
            AddAction(string.Empty, true);
            driver.Get<CheckBox>("RepeatCheck").Checked = true;
            Start();

            Assert.StartsWith("AGAIN", Receive());
            Reply("OK");
            Assert.StartsWith("AGAIN", Receive());
            // Unticking before the second reply lets the run end after two passes, with no third
            // send.
            driver.Get<CheckBox>("RepeatCheck").Checked = false;
            Reply("OK");

            Assert.True(RunEnded());
            Assert.Equal(0, gateway.Available);
        }

        [Fact]
        public void AnUnmatchedMessageIsAnsweredWithTheLastMessageSent()
        {
            driver.Get<RichTextBox>("AutoActionTitleBox").Text = "rule";
            driver.Get<RichTextBox>("AutoActionReplyBox").Text = "Transaction = 1";
            driver.Click("AutoActionAddButton");
            driver.Get<CheckBox>("AutoActionEnabledCheck").Checked = true;
            AddAction("FIRST", false);
            AddAction("SECOND", false);
            AddAction("EXPECTED", true);
            Start();

            Assert.StartsWith("FIRST", Receive());
            Assert.StartsWith("SECOND", Receive());
            // With auto actions on, a message matching nothing is answered by resending the last
            // sent message, SECOND. The answer must come from the same endpoint.
            IPEndPoint emulator = lastSender;
            Reply("UNEXPECTED");

            Assert.StartsWith("SECOND", Receive());
            Assert.Equal(emulator, lastSender);
            Assert.True(RunEnded());
        }

        public void Dispose()
        {
            gateway.Close();
            driver.Dispose();
        }
    }
}
