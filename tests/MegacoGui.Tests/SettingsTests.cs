using System.IO;
using System.Windows.Forms;
using Xunit;

namespace MegacoGui.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void SettingsBoxesReachTheConfiguration()
        {
            using (FormDriver driver = new FormDriver())
            {
                ConfigScript config = driver.Get<ConfigScript>("Config");
                driver.Get<TextBox>("SswIpBox").Text = "127.0.0.2";
                // An invalid address is not taken, so the configuration keeps 127.0.0.2.
                driver.Get<TextBox>("SswIpBox").Text = "not an address";
                driver.Get<TextBox>("SswPortBox").Text = "3000";
                // The gateway address and port are also copied into the destination boxes.
                driver.Get<TextBox>("GwIpBox").Text = "127.0.0.3";
                driver.Get<TextBox>("GwPortBox").Text = "3001";
                driver.Get<TextBox>("ReceiveTimeoutBox").Text = "1234";
                driver.Get<CheckBox>("RandomNumbersCheck").Checked = false;
                driver.Get<CheckBox>("RandomCharsCheck").Checked = false;
                driver.Get<TextBox>("RandomLengthBox").Text = "7";
                driver.Get<TextBox>("PlusIncBox").Text = "3";
                driver.Get<CheckBox>("PlusResetCheck").Checked = true;
                driver.Get<CheckBox>("CombineScriptCheck").Checked = true;
                driver.Get<CheckBox>("RunAutoInPauseCheck").Checked = false;
                driver.Get<CheckBox>("ResetScriptCheck").Checked = false;
                driver.Get<CheckBox>("AutoTrAdvCheck").Checked = false;

                Assert.Equal("127.0.0.2", config.SSW_IP);
                Assert.Equal(3000, config.SSW_Port);
                Assert.Equal("127.0.0.3", config.GW_IP);
                Assert.Equal("127.0.0.3", driver.Get<TextBox>("DestIpBox").Text);
                Assert.Equal(3001, config.GW_Port);
                Assert.Equal("3001", driver.Get<TextBox>("DestPortBox").Text);
                Assert.Equal(1234, config.ReceiveTimeoutTimer);
                Assert.False(config.RandomUseNumbers);
                Assert.False(config.RandomUseChar);
                Assert.Equal(7, config.RandomLength);
                Assert.Equal(3, config.PlusIncValue);
                Assert.True(config.PlusResetB4NewRun);
                Assert.True(config.CombScriptAndAutoParams);
                Assert.False(config.RunAutoInPAUSE);
                Assert.False(config.ResetScriptAndAutoParams);
                Assert.False(config.AutoTrAdv);
            }
        }

        [Fact]
        public void ParsingFlagsBuildTheParsingStringAndApplyCollectsNamesAgain()
        {
            using (FormDriver driver = new FormDriver())
            {
                driver.Get<RadioButton>("ReceiveRadio").Checked = true;
                driver.Get<RichTextBox>("ActionTextBox").Text = "a~line~k=1";
                ScriptEditorTests.AddAction(driver, "reply");
                // Names collected when the reply was added are cleared, so the asserts see only
                // what Apply collects.
                driver.Form.CapturedValues.Clear();

                driver.Get<CheckBox>("ActionParamCheck").Checked = true;
                driver.Get<CheckBox>("TransactionCheck").Checked = true;
                // Ticking ActionParam gives "_actionParam|actionTitle", and Transaction adds
                // "|transaction".
                Assert.Equal("_actionParam|actionTitle|transaction", driver.Get<ConfigScript>("Config").parsingSTR);
                // Ticking flags alone collects no names. Only the apply button does.
                Assert.Empty(driver.Form.CapturedValues);

                driver.Click("ApplyFlagsButton");
                Assert.Equal(new[] { "line" }, driver.Form.CapturedValues);
            }
        }

        [Fact]
        public void SavedParsingFlagsLoadBackIntoTheSameBoxes()
        {
            using (FormDriver driver = new FormDriver())
            {
                ConfigScript config = driver.Get<ConfigScript>("Config");
                foreach (string name in new[] { "ActionParamCheck", "CommentCheck", "EventCheck", "ComponentCheck", "ContextCheck",
                    "MidCheck", "AllWordCheck", "TerminationCheck", "TransactionCheck", "MediaDescriptorCheck", "ReplyCheck", "StreamCheck",
                    "TidCheck", "MegacoTokenCheck", "ServiceChangeParmCheck", "TagCheck", "TransactionAckCheck", "TopologyDescriptorCheck",
                    "RootCheck", "TransactionReplyCheck" })
                {
                    // Each box is tested alone: ticked, saved, loaded back, compared, then
                    // unticked before the next one.
                    driver.Get<CheckBox>(name).Checked = true;
                    string saved = config.parsingSTR;
                    // LoadParsingFlags sets the boxes from ParsingString, and the rebuilt string
                    // must equal the saved one.
                    driver.Set("ParsingString", saved);
                    driver.Call("LoadParsingFlags");

                    Assert.Equal(saved, config.parsingSTR);
                    driver.Get<CheckBox>(name).Checked = false;
                }
            }
        }

        [Fact]
        public void SaveSettingsWritesTheSettingsFile()
        {
            using (FormDriver driver = new FormDriver())
            {
                string file = StringTable.Get(1951203417);
                // Deleting first makes the assert read the file this click writes. File.Delete
                // does nothing when the file is absent.
                File.Delete(file);
                driver.Get<TextBox>("GwPortBox").Text = "3002";

                driver.Click("SaveSettingsButton");

                Assert.Equal(3002, ConfigScript.Deserialize(file).GW_Port);
            }
        }
    }
}
