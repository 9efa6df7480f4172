/*
 * Event handlers that load and save script and variable files, edit the action list and the
 * auto-action rule list in ScriptDocument, and copy control values into Config and back. Script
 * and variable files are read with BinaryFormatter through the nested ScriptTypeBinder, which
 * limits the types a file may name. The load, delete, replace and insert handlers for actions
 * refuse to run while IsRunning is set. Those handlers change the lists in ScriptDocument first,
 * then refresh the grids and the derived state so the grids follow the lists. Nearly every handler
 * catches all exceptions, often with an empty catch, so a failure stops the handler partway and
 * keeps any changes made before it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using MegacoGui;
using Action = MegacoGui.Action;

public sealed partial class MainForm : Form
{
    /// <summary>
    /// Limits which types BinaryFormatter may create when reading script and variable files. Each
    /// type name in the stream is looked up only in the assembly holding FullscriptObject or in the
    /// core library assembly, and is then checked by IsAllowed. Anything else throws
    /// SerializationException, which ends the Deserialize call and lands in the caller's catch.
    /// </summary>
    private sealed class ScriptTypeBinder : SerializationBinder
    {
        public override Type BindToType(string assemblyName, string typeName)
        {
            Assembly ownAssembly = typeof(FullscriptObject).Assembly;
            Assembly coreAssembly = typeof(object).Assembly;
            // Only the simple name of the recorded assembly is compared, so a stream naming
            // another version or culture of the same assembly still binds here.
            string simpleName = new AssemblyName(assemblyName).Name;
            // A name from any third assembly is never looked up, so type stays null and is refused
            // below.
            Type type = null;

            if (simpleName == ownAssembly.GetName().Name)
                type = ownAssembly.GetType(typeName, false);
            else if (simpleName == coreAssembly.GetName().Name)
                type = coreAssembly.GetType(typeName, false);

            // A failed lookup and a found but disallowed type end in the same exception, which
            // carries the requested type name.
            if (type == null || !IsAllowed(type, ownAssembly))
                throw new SerializationException(typeName);

            return type;
        }

        /// <summary>
        /// Arrays are judged by their element type and List&lt;T&gt; by its item type, recursing,
        /// so a List&lt;T[]&gt; is checked as T[] and then as T. Other generic types are not
        /// unwrapped. A dictionary, for example, comes from the core assembly but matches none of
        /// the listed types, so it fails.
        /// </summary>
        private static bool IsAllowed(Type type, Assembly ownAssembly)
        {
            if (type.IsArray)
                return IsAllowed(type.GetElementType(), ownAssembly);

            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
                return IsAllowed(type.GetGenericArguments()[0], ownAssembly);

            // From outside this assembly only primitives, string, decimal, DateTime and the
            // non-generic ArrayList pass. ArrayList is accepted as a container, and each of its
            // items goes through BindToType when the item's own type is read.
            return type.Assembly == ownAssembly || type.IsPrimitive || type == typeof(string) ||
                   type == typeof(decimal) || type == typeof(DateTime) || type == typeof(ArrayList);
        }
    }

    /// <summary>
    /// Replaces the open script with one read from a file the user picks. The current lists and
    /// grids are emptied, and the file is deserialized into ScriptDocument. The lists are then
    /// trimmed, grid rows are added to match, and the title, file-name label and CurrentDirectory
    /// are updated. If some action targets an address other than Config.GW_IP, the user can choose
    /// to rewrite addresses and ports in all actions and rules to the current settings.
    /// </summary>
    private void LoadScriptFile(object sender, EventArgs e)
    {
        // Set while the loaded actions are scanned. It decides whether the rewrite question is
        // asked.
        bool hasOtherDestination = false;
        // Declared outside the try so the catch can close a stream that was opened before a
        // failure.
        Stream stream = null;

        try
        {
            // A load while running is refused before IsLoadingFile is set, so this early return
            // does not leave the flag raised.
            if (IsRunning)
            {
                MessageBox.Show(StringTable.Get(1951209426));

                return;
            }

            // IsLoadingFile stays true through the dialog and the whole load. Both the normal path
            // and the catch set it back to false, and a cancelled dialog also reaches the reset.
            IsLoadingFile = true;             

            OpenFileDialog openDialog = new OpenFileDialog();

            // An empty CurrentDirectory falls back to a start folder taken from the string table.
            if (CurrentDirectory != String.Empty)
                openDialog.InitialDirectory = CurrentDirectory;
            else
                openDialog.InitialDirectory = StringTable.Get(1951203341);

            openDialog.Filter = StringTable.Get(1951203333);
            openDialog.FilterIndex = 1;
            openDialog.RestoreDirectory = true;
            openDialog.Title = StringTable.Get(1951209388);

            if (openDialog.ShowDialog() == DialogResult.OK)
            {
                // The old script is cleared only after the dialog returns OK, so cancelling
                // changes nothing. A file that then fails to deserialize leaves the form with the
                // emptied document, not the previous one.
                ClearScriptRows();  

                if (ScriptDocument.arrScript != null)
                {
                    ScriptDocument.arrScript.Clear();
                }

                // The grids and name lists are refreshed against the emptied lists here. They are
                // refreshed again once the new document is in place.
                RefreshScriptGrid();

                RebuildKnownNames();
                ClearAutoActionRows();

                if (ScriptDocument.arrAutoActions != null)
                {
                    ScriptDocument.arrAutoActions.Clear();
                }

                RefreshAutoActionGrid();

                RefreshAutoActions();

                BinaryFormatter formatter;

                if ((stream = openDialog.OpenFile()) != null)
                {
                    formatter = new BinaryFormatter();
                    // With the binder set before Deserialize, every type named in the file goes
                    // through ScriptTypeBinder. A refused type throws and ends the load in the
                    // catch.
                    formatter.Binder = new ScriptTypeBinder();

                    // If the root object is some other allowed type, the cast throws
                    // InvalidCastException, and the catch treats it like any other read error.
                    ScriptDocument = (FullscriptObject) formatter.Deserialize(stream);

                    stream.Close();

                    // Only the first 7 actions are kept. A file with 10 actions loses the last 3
                    // through RemoveRange(7, 3), and a file with exactly 7 goes through
                    // RemoveRange(7, 0), which removes nothing.
                    if (ScriptDocument.arrScript.Count >= 7)
                    {
                        ScriptDocument.arrScript.RemoveRange(7, ScriptDocument.arrScript.Count - 7);
                    }

                    // Only the first auto-action rule is kept. With 4 rules, RemoveRange(1, 3)
                    // drops the last three.
                    if (ScriptDocument.arrAutoActions.Count > 1)
                    {
                        ScriptDocument.arrAutoActions.RemoveRange(1, ScriptDocument.arrAutoActions.Count - 1);
                    }

                    if ((ScriptDocument.arrScript != null) && (ScriptDocument.arrScript.Count > 0))
                    {
                        // Rows.Add(count) adds that many blank rows in one call. This makes the
                        // grid's row count equal the list length before RefreshScriptGrid runs.
                        ScriptGrid.Rows.Add(ScriptDocument.arrScript.Count);
                    }
                    if ((ScriptDocument.arrAutoActions != null) && (ScriptDocument.arrAutoActions.Count > 0))
                    {
                        AutoActionGrid.Rows.Add(ScriptDocument.arrAutoActions.Count);
                    }

                    RefreshScriptGrid();

                    RefreshAutoActionGrid();

                    RebuildKnownNames();
                    RefreshAutoActions();
                }

                // From here on the code runs after any dialog OK, including a load where no stream
                // was read.
                DescriptionBox.Text = ScriptDocument.description;

                string fileName = openDialog.FileName;

                // The path is split at the last occurrence of a string-table string, and nameStart
                // is one past it. If that string is one character found at index 9 of a
                // 20-character path, the directory is the first 10 characters and the name is the
                // last 10. If the string is not found, nameStart is 0, CurrentDirectory becomes
                // empty and CurrentFileName is the whole path.
                int nameStart = fileName.LastIndexOf(StringTable.Get(1951203486)) + 1;

                CurrentDirectory = fileName.Substring(0, nameStart);

                CurrentFileName = fileName.Substring(nameStart);

                FileNameLabel.ForeColor = Color.Blue;
                FileNameLabel.Font = new Font(StringTable.Get(1951203478), 11f, FontStyle.Bold);
                FileNameLabel.Text = CurrentFileName;

                string protocolName = String.Empty;

                // Protocol_Type is set to 0 just before it is tested, so the first of the three
                // branches below is taken and protocolName comes from that branch's string.
                Config.Protocol_Type = 0;

                if (Config.Protocol_Type == 0)
                {
                    protocolName = StringTable.Get(1951203460);
                }

                if (Config.Protocol_Type == 1)
                {
                    protocolName = StringTable.Get(1951205233);
                }

                if (Config.Protocol_Type == 2)
                {
                    protocolName = StringTable.Get(1951205230);
                }

                // The window title joins AppTitle, the protocol name, DefaultFileName and the new
                // file name with string-table pieces between them.
                Text = AppTitle + StringTable.Get(1951205211) + protocolName + StringTable.Get(1951205190) + DefaultFileName + StringTable.Get(1951205168) + CurrentFileName + StringTable.Get(1951205144);

                if (ScriptDocument.arrScript != null)
                {
                    // Only actions whose MessageType is not 0 are compared with Config.GW_IP. One
                    // mismatch is enough to ask the question below.
                    foreach (Action scriptAction in ScriptDocument.arrScript)
                    {
                        if ((scriptAction.MessageType != 0) && (scriptAction.DestIPaddr != Config.GW_IP))
                        {
                            hasOtherDestination = true;
                        }
                    }
                }
                
                // The question is asked only when some action differs, and answering No keeps
                // every address and port as loaded. Yes runs six passes in order: IP text in
                // actions, port text in actions, action destinations, then the same three for the
                // rules.
                if (hasOtherDestination && (MessageBox.Show(StringTable.Get(1951209347), StringTable.Get(1951209024), MessageBoxButtons.YesNo) == DialogResult.Yes))
                {
                    if (ScriptDocument.arrScript != null)
                    {
                        foreach (Action ipAction in ScriptDocument.arrScript)
                        {
                            // Only MessageType 0 actions have their text rewritten. Actions of
                            // other types keep their text but still get new destination fields in
                            // the later pass.
                            if (ipAction.MessageType == 0)
                            {
                                // The pattern is rebuilt for every action, and only the first
                                // match in Text decides what is replaced.
                                string ipPattern = StringTable.Get(1951208982);
                                Regex ipRegex = new Regex(ipPattern);
                                Match ipMatch = ipRegex.Match(ipAction.Text);
                                if (ipMatch.Success)
                                {
                                    // The match loses its first and last characters, and that
                                    // inner text is then matched as a whole address. Every place
                                    // it occurs in Text is replaced, not only the matched span. A
                                    // 9-character match gives a 7-character pattern. A match
                                    // shorter than 2 characters makes Substring throw, and the
                                    // catch below ends the load.
                                    ipAction.Text = Regex.Replace(ipAction.Text, @"\b" + Regex.Escape(ipMatch.ToString().Substring(1, ipMatch.ToString().Length - 2)) + @"\b", Config.SSW_IP);
                                }
                            }
                        }
                    }

                    if (ScriptDocument.arrScript != null)
                    {
                        foreach (Action portAction in ScriptDocument.arrScript)
                        {
                            if (portAction.MessageType == 0)
                            {
                                // The first port match is itself used as the pattern. Every place
                                // that text appears is replaced with a string-table prefix
                                // followed by Config.SSW_Port, so with SSW_Port 2944 the
                                // replacement ends in 2944.
                                string portPattern = StringTable.Get(1951209191);
                                Regex portRegex = new Regex(portPattern);
                                Match portMatch = portRegex.Match(portAction.Text);
                                if (portMatch.Success)
                                {
                                    portAction.Text = Regex.Replace(portAction.Text, portMatch.ToString(), StringTable.Get(1951209160) + Config.SSW_Port.ToString());
                                }
                            }
                        }
                    }

                    if (ScriptDocument.arrScript != null)
                    {
                        foreach (Action destAction in ScriptDocument.arrScript)
                        {
                            // Every action, whatever its MessageType, gets the gateway address and
                            // port from Config.
                            destAction.DestIPaddr = Config.GW_IP;
                            destAction.DestIPport = Config.GW_Port;
                        }

                        // The status message shows GW_IP together with SSW_Port.
                        StatusBox.Text = StringTable.Get(1951209153) + Config.GW_IP + StringTable.Get(1951204663) +
                                  Config.SSW_Port;
                    }
                    if (ScriptDocument.arrAutoActions != null)
                    {
                        foreach (ActionRule ipRule in ScriptDocument.arrAutoActions)
                        {
                            // Rule replies get the same whole-address replacement as action texts,
                            // but with no MessageType filter, so every rule is processed.
                            string ruleIpPattern = StringTable.Get(1951208982);
                            Regex ruleIpRegex = new Regex(ruleIpPattern);
                            Match ruleIpMatch = ruleIpRegex.Match(ipRule.ReplyText);
                            if (ruleIpMatch.Success)
                            {
                                ipRule.ReplyText = Regex.Replace(ipRule.ReplyText,
                                                              @"\b" + Regex.Escape(ruleIpMatch.ToString().Substring(1, ruleIpMatch.ToString().Length - 2)) + @"\b",
                                                              Config.SSW_IP);
                            }
                        }
                    }

                    if (ScriptDocument.arrAutoActions != null)
                    {
                        foreach (ActionRule portRule in ScriptDocument.arrAutoActions)
                        {
                            string rulePortPattern = StringTable.Get(1951209191);
                            Regex rulePortRegex = new Regex(rulePortPattern);
                            Match rulePortMatch = rulePortRegex.Match(portRule.ReplyText);
                            if (rulePortMatch.Success)
                            {
                                // The same port rewrite as for actions, applied to every rule's
                                // ReplyText.
                                portRule.ReplyText = Regex.Replace(portRule.ReplyText, rulePortMatch.ToString(),
                                                              StringTable.Get(1951209160) + Config.SSW_Port.ToString());
                            }
                        }
                    }

                    if (ScriptDocument.arrAutoActions != null)
                    {
                        foreach (ActionRule destRule in ScriptDocument.arrAutoActions)
                        {
                            // Rules get the same destination reset as the actions did above.
                            destRule.DestIPaddr = Config.GW_IP;
                            destRule.DestIPport = Config.GW_Port;
                        }
                    }
                }
            }

            // This code runs on every path that does not throw, except the early return while
            // running. The name list and the auto-action state are rebuilt after a load, after a
            // cancel and after the rewrite.
            IsLoadingFile = false;             

            RebuildKnownNames();
            RefreshAutoActions();
        }
        catch
        {
            // On any failure, such as a refused type or a bad cast, the flag is cleared, the
            // stream closed and the derived state rebuilt. The status box then shows an error
            // string, and no message box appears.
            IsLoadingFile = false;             

            if (stream != null)
            {
                stream.Close();
            }

            RebuildKnownNames();
            RefreshAutoActions();

            StatusBox.Text = StringTable.Get(1951209111);
        }
    }

	// delete delete handling 
    private void DeleteSelectedScript(object sender, EventArgs e)
    {
        // The scan counts rows upward from 0 and stops at the first selected one. If nothing is
        // selected, the handler returns once index passes arrScript.Count. After the removal the
        // same scan runs again, and the action it finds is loaded into the editor.
        int index = 0;

        try
        {
            if (IsRunning)
            {
                MessageBox.Show(StringTable.Get(1951208795));

                return;
            }

            // 선택이 없으면 뻗어버림 방지 
            while (ScriptDocument.arrScript.Count > 0)
            {
                if (ScriptGrid.Rows[index].Selected)
                {
                    break;
                }

                index++;

                if (index > ScriptDocument.arrScript.Count)
                {
                    return;
                }
            }

			// An empty list ends the handler here. In that case the scan above did not run, and
			// index is still 0.
			if (ScriptDocument.arrScript != null && ScriptDocument.arrScript.Count == 0)
				return;

            if ((ScriptDocument.arrScript != null) && (ScriptDocument.arrScript.Count > index))
            {
                // The list entry at the selected index is removed and the grid drops its first
                // row. Both end up one shorter before RefreshScriptGrid runs.
                ScriptDocument.arrScript.RemoveAt(index);

                ScriptGrid.Rows.RemoveAt(0);

                // The row above the deleted one is selected only when index - 1 is greater than 0.
                // Deleting row 4 selects row 3, while deleting row 0 or row 1 selects nothing
                // here.
                if (index - 1 > 0)
                {
                    ScriptGrid.Rows[index - 1].Selected = true;
                }

                RefreshScriptGrid();

                // The status message reports the zero-based index of the deleted action.
                StatusBox.Text = StringTable.Get(1951208759) + index + StringTable.Get(1951208730);

                // LastSelectedIndex goes back to -1 after the list changes, as in the other
                // editing handlers.
                LastSelectedIndex = -1;
            }

            // The second scan finds whichever row is selected now, such as the one chosen just
            // above, so its action can be loaded into the editor tab.
            index = 0;                   
            while (ScriptDocument.arrScript.Count > 0)
            {
                if (ScriptGrid.Rows[index].Selected)
                {
                    break;
                }

                index++;

                if (index > ScriptDocument.arrScript.Count)
                {
                    return;
                }
            }

			if ((ScriptDocument.arrScript != null) && (ScriptDocument.arrScript.Count > index))
            {
                // SelectedScriptIndex becomes the position that ReplaceSelectedScript overwrites
                // and that InsertAction selects after, at SelectedScriptIndex + 1.
                SelectedScriptIndex = index;
                LastSelectedIndex = SelectedScriptIndex;

                LoadAction(index);
                MainTabs.SelectTab(EditorTab);
            }

            RebuildKnownNames();
        }
        catch
        {}
    }

    /// <summary>
    /// Copies the wait setting into CurrentAction.TimetoWait. It stores -1 when the key-wait box is
    /// checked, otherwise the number in WaitBox. Text that does not parse stores 0, the initial
    /// value of waitTime, after a message, so typing "abc" leaves TimetoWait at 0.
    /// </summary>
    private void ApplyWaitTime(object sender, EventArgs e)
    {
        int waitTime = 0;
        try
        {
            if (WaitForKeyCheck.Checked)
            {
                WaitBox.BackColor = Color.Gray;
                CurrentAction.TimetoWait = -1;
                WaitBox.Text = StringTable.Get(1951209433);

                KeyWaitLabel.Show();
            }
            else
            {
                WaitBox.BackColor = Color.Ivory;

                // If the box still shows the key-wait text from checked mode, that text is swapped
                // for another string-table value before the conversion below.
                if (WaitBox.Text == StringTable.Get(1951209433))
                {
                    WaitBox.Text = StringTable.Get(1951208707);
                }

                KeyWaitLabel.Hide();

                waitTime = Convert.ToInt32(WaitBox.Text);
                CurrentAction.TimetoWait = waitTime;
            }
        }
        catch
        {
            MessageBox.Show(StringTable.Get(1951207576));

            CurrentAction.TimetoWait = waitTime;
        }
    }

    /// <summary>
    /// Config.SSW_Port always ends up holding either the parsed port or 2944. For example, 5060 is
    /// kept, while 0 or 70000 give 2944.
    /// </summary>
    private void ApplySswPort(object sender, EventArgs e)
    {
        int port = 2944;
        try
        {
            port = Convert.ToInt32(SswPortBox.Text);
            // Anything outside 1 to IPEndPoint.MaxPort (65535) is refused and the port falls back to
            // 2944, as does text that does not parse.
            if (port > 0 && port <= IPEndPoint.MaxPort)
            {
                Config.SSW_Port = port;
            }
            else
            {
                MessageBox.Show(StringTable.Get(1951207609));
                Config.SSW_Port = 2944;
            }
        }
        catch
        {
            MessageBox.Show(StringTable.Get(1951207576));

            Config.SSW_Port = 2944;
        }
    }

    /// <summary>
    /// Uses the same range check and fallback to 2944 as ApplySswPort, but for the gateway port.
    /// After a successful parse, DestPortBox gets the box text as typed, even an out-of-range 70000
    /// while GW_Port holds 2944. Text that fails to parse skips that copy.
    /// </summary>
    private void ApplyGwPort(object sender, EventArgs e)
    {
        int port = 2944;
        try
        {
            port = Convert.ToInt32(GwPortBox.Text);
            if (port > 0 && port <= IPEndPoint.MaxPort)
            {
                Config.GW_Port = port;
            }
            else
            {
                MessageBox.Show(StringTable.Get(1951207609));
                Config.GW_Port = 2944;
            }

            DestPortBox.Text = GwPortBox.Text;
        }
        catch
        {
            MessageBox.Show(StringTable.Get(1951207576));
            Config.GW_Port = 2944;
        }
    }

    /// <summary>
    /// Text that does not parse leaves Config.RandomLength unchanged and shows a message. Any
    /// parsed number, including 0 or a negative one, is stored as typed.
    /// </summary>
    private void OnRandomLengthChanged(object sender, EventArgs e)
    {
        try
        {
            Config.RandomLength = Convert.ToInt32(RandomLengthBox.Text);
        }
        catch
        {
            MessageBox.Show(StringTable.Get(1951207576));
        }
    }

    /// <summary>
    /// Same handling as RandomLength: unparsable text keeps the old PlusIncValue, and any parsed
    /// number is stored.
    /// </summary>
    private void OnPlusIncChanged(object sender, EventArgs e)
    {
        try
        {
            Config.PlusIncValue = Convert.ToInt32(PlusIncBox.Text);
        }
        catch
        {
            MessageBox.Show(StringTable.Get(1951207576));
        }
    }

    /// <summary>
    /// Each checkbox handler from here to OnResetScriptChanged copies one Checked value into its
    /// Config flag and does nothing else.
    /// </summary>
    private void OnRandomNumbersChanged(object sender, EventArgs e)
    {
        try
        {
            Config.RandomUseNumbers = RandomNumbersCheck.Checked;
        }
        catch
        {}
    }

    private void OnRandomCharsChanged(object sender, EventArgs e)
    {
        try
        {
            Config.RandomUseChar = RandomCharsCheck.Checked;
        }
        catch
        {}
    }

    private void OnPlusResetChanged(object sender, EventArgs e)
    {
        try
        {
            Config.PlusResetB4NewRun = PlusResetCheck.Checked;
        }
        catch
        {}
    }

    private void OnCombineScriptChanged(object sender, EventArgs e)
    {
        try
        {
            Config.CombScriptAndAutoParams = CombineScriptCheck.Checked;
        }
        catch
        {}
    }

    private void OnRunAutoInPauseChanged(object sender, EventArgs e)
    {
        try
        {
            Config.RunAutoInPAUSE = RunAutoInPauseCheck.Checked;
        }
        catch
        {}
    }

    private void OnResetScriptChanged(object sender, EventArgs e)
    {
        try
        {
            Config.ResetScriptAndAutoParams = ResetScriptCheck.Checked;
        }
        catch
        {}
    }

    /// <summary>
    /// Pushes Config into the controls. This covers the protocol choice and the controls shown for
    /// it, the gateway and SSW addresses and ports, the receive timeout, the auto-action options,
    /// the debug level and the random and plus-increment settings. This is the reverse of the Apply
    /// and On handlers in this file. Because the catch is empty, an exception partway leaves the
    /// later controls as they were.
    /// </summary>
    public void LoadConfigToForm()
    {
        try
        {
            // As in LoadScriptFile, the protocol type is set to 0 before the test, so the branch
            // for type 0 runs.
            Config.Protocol_Type = 0;

            if (Config.Protocol_Type == 0)
            {
                ProtocolCombo.Text = StringTable.Get(1951203460);

                AppendLog(StringTable.Get(1951203460), 0);

                LoadParsingFlags();
                MessageEditorButton.Show();
                AutoTrAdvCheck.Show();
                AutoActionEnabledCheck.Show();
                UsePrevTridCheck.Show();
                // These defaults are overwritten further down. AutoTrAdvCheck ends up
                // following Config.AutoTrAdv whatever is set here.
                AutoTrAdvCheck.Checked = true;
                UsePrevTridCheck.Checked = true;
                SccpRuleTemplateCombo.Hide();
                RuleTemplateCombo.Show();
                SccpTemplateCombo.Hide();
                TemplateCombo.Show();
            }
            else if (Config.Protocol_Type == 1)
            {
                ProtocolCombo.Text = StringTable.Get(1951207811);

                AppendLog(StringTable.Get(1951207811), 0);
                LoadParsingFlags();
                MessageEditorButton.Hide();
                SccpRuleTemplateCombo.Show();
                RuleTemplateCombo.Hide();
                AutoTrAdvCheck.Hide();
                AutoActionEnabledCheck.Hide();
                UsePrevTridCheck.Hide();
                AutoTrAdvCheck.Checked = false;
                UsePrevTridCheck.Checked = false;
                TemplateCombo.Hide();
                SccpTemplateCombo.Show();
            }
            else if (Config.Protocol_Type == 2)
            {
                ProtocolCombo.Text = StringTable.Get(1951207862);

                AppendLog(StringTable.Get(1951207862), 0);
            }
            // GW_IP and GW_Port fill both the gateway boxes and the destination boxes. ApplyGwIp
            // and ApplyGwPort keep the same pairing when the user edits.
            GwIpBox.Text = Config.GW_IP;
            DestIpBox.Text = Config.GW_IP;
            GwPortBox.Text = Config.GW_Port.ToString();
            DestPortBox.Text = Config.GW_Port.ToString();
            // ReceiveTimeoutBox holds Config.ReceiveTimeoutTimer, and ApplyReceiveTimeout reads it back
            // from the same box.
            ReceiveTimeoutBox.Text = Config.ReceiveTimeoutTimer.ToString();
            SswIpBox.Text = Config.SSW_IP;
            SswPortBox.Text = Config.SSW_Port.ToString();

            // When AutoStartWithDefaultVar is false, RunAutoInPauseCheck is hidden. Nothing here
            // shows it again, so a true value leaves its visibility as it was.
            if (Config.AutoStartWithDefaultVar)
            {
                AutoActionEnabledCheck.Checked = true;
            }
            else
            {
                Config.AutoStartWithDefaultVar = false;
                AutoActionEnabledCheck.Checked = false;
                RunAutoInPauseCheck.Hide();
            }

            if (Config.AutoTrAdv)
            {
                AutoTrAdvCheck.Checked = true;
            }
            else
            {
                AutoTrAdvCheck.Checked = false;
            }

            // A DebugLevel outside 0 to 2 leaves the combo text unchanged. ApplyDebugLevel
            // compares against these same three strings.
            if (Config.DebugLevel == 0)
            {
                DebugLevelCombo.Text = StringTable.Get(1951208955);
            }
            else if (Config.DebugLevel == 1)
            {
                DebugLevelCombo.Text = StringTable.Get(1951208933);
            }
            else if (Config.DebugLevel == 2)
            {
                DebugLevelCombo.Text = StringTable.Get(1951208894);
            }

            if (Config.RandomUseNumbers)
            {
                RandomNumbersCheck.Checked = true;
            }
            else
            {
                RandomNumbersCheck.Checked = false;
            }

            if (Config.RandomUseChar)
            {
                RandomCharsCheck.Checked = true;
            }
            else
            {
                RandomCharsCheck.Checked = false;
            }

            RandomLengthBox.Text = Config.RandomLength.ToString();

            if (Config.PlusResetB4NewRun)
            {
                PlusResetCheck.Checked = true;
            }
            else
            {
                PlusResetCheck.Checked = false;
            }

            PlusIncBox.Text = Config.PlusIncValue.ToString();

            if (Config.CombScriptAndAutoParams)
            {
                CombineScriptCheck.Checked = true;
            }
            else
            {
                CombineScriptCheck.Checked = false;
            }

            if (Config.RunAutoInPAUSE)
            {
                RunAutoInPauseCheck.Checked = true;
            }
            else
            {
                RunAutoInPauseCheck.Checked = false;
            }

            if (Config.ResetScriptAndAutoParams)
            {
                ResetScriptCheck.Checked = true;
            }
            else
            {
                ResetScriptCheck.Checked = false;
            }
        }
        catch
        {
        }
    }

    /// <summary>
    /// IsValidIpAddress decides whether the typed text becomes Config.GW_IP. Rejected text leaves
    /// GW_IP unchanged, and the destination box is reset to the address still in force.
    /// </summary>
    private void ApplyGwIp(object sender, EventArgs e)
    {
        try
        {
            if (IsValidIpAddress(GwIpBox.Text))
            {
                Config.GW_IP = GwIpBox.Text;
            }

            DestIpBox.Text = Config.GW_IP;
        }
        catch
        {}
    }

    /// <summary>
    /// Writes the whole Config object through ConfigScript.Serialize to a path taken from the
    /// string table.
    /// </summary>
    private void SaveConfigFile(object sender, EventArgs e)
    {
        try
        {
            // Any error while writing the file is shown, as a failed script save is.
            ConfigScript.Serialize(StringTable.Get(1951203417), Config);
        }
        catch
        {
            MessageBox.Show(StringTable.Get(1951205137));
        }
    }

    /// <summary>
    /// The dialog is modal, so the handler returns only when it closes.
    /// </summary>
    private void OpenInfoDialog(object sender, EventArgs e)
    {
        try
        {
            InfoDialog dialog = new InfoDialog();

            dialog.ShowDialog();
        }
        catch
        {}
    }

    private void ClearEditor(object sender, EventArgs e)
    {
        try
        {
            ActionTextBox.Text = String.Empty;

            ActionTitleBox.Text = String.Empty;
        }
        catch
        {}
    }

    /// <summary>
    /// IsRunning and KeyPreview are cleared before the socket is closed and the worker thread
    /// aborted. If Close or Abort throws, the catch still clears both flags and logs at level 3. In
    /// that case the Stop and Start buttons stay as they were, and RebuildKnownNames does not run.
    /// </summary>
    private void StopListening(object sender, EventArgs e)
    {
        try
        {
            IsRunning = false;

            // With KeyPreview off, the form no longer gets key events before its focused control.
            KeyPreview = false;

            ListenSocket.Close();		// 모두 닫아버린다. 
            WorkerThread.Abort();

            StatusBox.Text = StringTable.Get(1951208864);

            StopButton.Hide();
            StartButton.Show();

            RebuildKnownNames();
        }
        catch
        {
            IsRunning = false;

            KeyPreview = false;

            AppendLog(StringTable.Get(1951207518), 3);
        }
    }

    /// <summary>
    /// Swaps the action at SelectedScriptIndex for a new Action built from CurrentAction. Insert
    /// followed by RemoveAt at the next index keeps the list length. With [A, B, C] and index 1,
    /// Insert gives [A, X, B, C] and RemoveAt(2) leaves [A, X, C].
    /// </summary>
    private void ReplaceSelectedScript(object sender, EventArgs e)
    {
        try
        {
            if (IsRunning)
            {
                MessageBox.Show(StringTable.Get(1951208835));

                return;
            }

            if ((ScriptDocument.arrScript != null) && (ScriptDocument.arrScript.Count <= 0))
            {
                MessageBox.Show(StringTable.Get(1951208543));

                return;
            }

            // A string-table substring is removed from the editor text before the action is
            // stored.
            CurrentAction.Text = ActionTextBox.Text.Replace(StringTable.Get(1951204941), String.Empty);
            // The list gets a new Action built from CurrentAction, not CurrentAction itself.
            ScriptDocument.arrScript.Insert(SelectedScriptIndex, new Action(CurrentAction));
            ScriptDocument.arrScript.RemoveAt(SelectedScriptIndex + 1);

            RefreshScriptGrid();

            IsDirty = true;

            LastSelectedIndex = -1;               

            HasUnsavedChanges = true;

            RebuildKnownNames();
        }
        catch
        {}
    }

    /// <summary>
    /// Adds a new Action built from CurrentAction below the selected row. It refuses while running,
    /// when the list already holds 33 actions, or when it is empty. Position 0 is never taken: with
    /// row 0 selected, the action goes to position 1, or is appended when it would be the second
    /// action.
    /// </summary>
    private void InsertAction(object sender, EventArgs e)
    {
        int index = 0;

        try
        {
            if (IsRunning)
            {
                MessageBox.Show(StringTable.Get(1951208494));
                return;
            }

            // 33 actions is the limit, and reaching it returns without a message.
            if (ScriptDocument.arrScript.Count >= 33)
            {
                return;
            }

            // An empty list is refused with a message, so an insert needs an existing first action
            // to sit below.
            if (ScriptDocument.arrScript.Count <= 0)
            {
                MessageBox.Show(StringTable.Get(1951208543));
                return;
            }

            // 선택이 없으면 뻗어버림 방지 
            while (ScriptDocument.arrScript.Count > 0)
            {
                if (ScriptGrid.Rows[index].Selected)
                {
                    break;
                }

                index++;

                if (index > ScriptDocument.arrScript.Count)
                {
                    return;
                }
            }

            // index is the first selected row found by the scan. A selection at row 3 puts the new
            // action at position 4, directly under it. With no selection, the scan has already
            // returned.
            if (index != 0)
            {
                // One grid row is added for the one new list entry, so the counts stay equal
                // before RefreshScriptGrid.
                ScriptGrid.Rows.Add(1);
                ScriptDocument.arrScript.Insert(index + 1, new Action(CurrentAction));

                RefreshScriptGrid();

                IsDirty = true;
                LastSelectedIndex = -1;
            }
            else
            {
                if (ScriptDocument.arrScript.Count == 1)
                {
                    ScriptGrid.Rows.Add(1);

                    CurrentAction.Text = CurrentAction.Text.Replace(StringTable.Get(1951204941), String.Empty);
                    ScriptDocument.arrScript.Add(new Action(CurrentAction));

                    // CurrentStep is reset to 0 when a second action is appended to a one-action
                    // script.
                    CurrentStep = 0;
                }
                else
                {
                    ScriptGrid.Rows.Add(1);

                    CurrentAction.Text = CurrentAction.Text.Replace(StringTable.Get(1951204941), String.Empty);
                    ScriptDocument.arrScript.Insert(1, new Action(CurrentAction));
                }

                RefreshScriptGrid();

                IsDirty = true;
                LastSelectedIndex = -1;
            }

            HasUnsavedChanges = true;

            // The row after SelectedScriptIndex is selected. The scan below then takes the first
            // selected row, which can be an earlier row that is still selected, and loads that
            // action.
            ScriptGrid.Rows[SelectedScriptIndex + 1].Selected = true;

            index = 0;
            while (ScriptDocument.arrScript.Count > 0)
            {
                if (ScriptGrid.Rows[index].Selected)
                {
                    break;
                }

                index++;

                if (index > ScriptDocument.arrScript.Count)
                {
                    return;
                }
            }

            if ((ScriptDocument.arrScript != null) && (ScriptDocument.arrScript.Count > index))
            {
                SelectedScriptIndex = index;

                LastSelectedIndex = SelectedScriptIndex;

                LoadAction(index);

                MainTabs.SelectTab(EditorTab);
            }

            RebuildKnownNames();
        }
        catch
        {
            // Unlike most handlers here, a failure shows a message.
            MessageBox.Show(StringTable.Get(1951208698));
        }
    }

    private void ToggleUsePrevTrid(object sender, EventArgs e)
    {
        try
        {
            if (UsePrevTridCheck.Checked)
            {
                CurrentAction.UsePrevTRID = true;
            }
            else
            {
                CurrentAction.UsePrevTRID = false;
            }
        }
        catch
        {}
    }

    /// <summary>
    /// Text that does not parse stores 30000 after a message. Any parsed number, including 0 or a
    /// negative one, is stored as typed.
    /// </summary>
    private void ApplyReceiveTimeout(object sender, EventArgs e)
    {
        int timeout = 30000;

        try
        {
            timeout = Convert.ToInt32(ReceiveTimeoutBox.Text);

            Config.ReceiveTimeoutTimer = timeout;
        }
        catch
        {
            MessageBox.Show(StringTable.Get(1951207576));

            Config.ReceiveTimeoutTimer = timeout;
        }
    }

    /// <summary>
    /// Rewrites the first address found in each MessageType 0 action text, and in every rule reply,
    /// to Config.SSW_IP. It then marks the document changed. The status message is set only when
    /// arrScript is not null.
    /// </summary>
    private void ReplaceSswIpInScripts(object sender, EventArgs e)
    {
        try
        {
            if (ScriptDocument.arrScript != null)
            {
                foreach (Action scriptAction in ScriptDocument.arrScript)
                {
                    if (scriptAction.MessageType == 0)
                    {
                        string pattern = StringTable.Get(1951208982);
                        Regex regex = new Regex(pattern);
                        Match match = regex.Match(scriptAction.Text);
                        if (match.Success)
                        {
                            // For script texts, the inner text is replaced only together with the
                            // strings around it, and the replacement carries its own wrapper
                            // strings. For rules below, the bare inner text is replaced wherever
                            // it occurs as a whole address.
                            scriptAction.Text = Regex.Replace(scriptAction.Text, StringTable.Get(1951204301) + Regex.Escape(match.ToString().Substring(1, match.ToString().Length - 2)) + StringTable.Get(1951204294), StringTable.Get(1951208676) + Config.SSW_IP +  StringTable.Get(1951208668));
                        }
                    }
                }

                StatusBox.Text = StringTable.Get(1951208660) + Config.SSW_IP;
            }

            if (ScriptDocument.arrAutoActions != null)
            {
                foreach (ActionRule rule in ScriptDocument.arrAutoActions)
                {
                    string rulePattern = StringTable.Get(1951208982);
                    Regex ruleRegex = new Regex(rulePattern);
                    Match ruleMatch = ruleRegex.Match(rule.ReplyText);
                    if (ruleMatch.Success)
                    {
                        rule.ReplyText = Regex.Replace(rule.ReplyText, @"\b" + Regex.Escape(ruleMatch.ToString().Substring(1, ruleMatch.ToString().Length - 2)) + @"\b", Config.SSW_IP);
                    }
                }
            }

            // The three flags are set even when no text matched.
            IsDirty = true;              
            LastSelectedIndex = -1;               
            HasUnsavedChanges = true;
        }
        catch
        {}
    }

    /// <summary>
    /// Adds one AutoActionGrid row per variable and writes name, match pattern and value into
    /// columns 0 to 2. Values go to rows counted from 0 while each Add appends at the end, so the
    /// two line up only when the grid starts empty. LoadVariablesFile calls ClearVariableRows
    /// before this.
    /// </summary>
    private void FillVariablesGrid()
    {
        int row = 0;

        try
        {
            if (ScriptDocument.arrScript != null)
            {
                foreach (RegVariables variable in VariableDocument.arrVariables)
                {
                    AutoActionGrid.Rows.Add(1);
                    AutoActionGrid[0, row].Value = variable.strName;
                    AutoActionGrid[1, row].Value = variable.strRegularToMatch;
                    AutoActionGrid[2, row].Value = variable.strValue;

                    row++;
                }
            }
        }
        catch
        {}
    }

    /// <summary>
    /// Writes VariableDocument with BinaryFormatter to a file picked in a save dialog that starts
    /// in CurrentDirectory and suggests a name from the string table. A cancelled dialog writes
    /// nothing. Any failure closes the stream without a message.
    /// </summary>
    private void SaveVariablesFile(object sender, EventArgs e)
    {
        Stream stream = null;
        try
        {
            SaveFileDialog saveDialog = new SaveFileDialog();

            if (CurrentDirectory != String.Empty)
            {
                saveDialog.InitialDirectory = CurrentDirectory;
            }
            else
            {
                saveDialog.InitialDirectory = StringTable.Get(1951203341);
            }

            saveDialog.Filter = StringTable.Get(1951208621);
            saveDialog.FilterIndex = 1;
            saveDialog.RestoreDirectory = true;
            saveDialog.FileName = StringTable.Get(1951214453);
            saveDialog.Title = StringTable.Get(1951203530);
            if (saveDialog.ShowDialog() == DialogResult.OK)
            {
                if ((stream = saveDialog.OpenFile()) != null)
                {
                    BinaryFormatter formatter = new BinaryFormatter();
                    formatter.Serialize(stream, VariableDocument);

                    stream.Close();
                }
            }
        }
        catch
        {
            if (stream != null)
                stream.Close();
        }
    }

    /// <summary>
    /// Runs the same port rewrite as the Yes branch of LoadScriptFile, on demand. MessageType 0
    /// actions and all rules have every occurrence of their first port match replaced with the
    /// string-table prefix plus Config.SSW_Port. The three flags are set even when nothing matched.
    /// </summary>
    private void ReplaceSswPortInScripts(object sender, EventArgs e)
    {
        try
        {
            if (ScriptDocument.arrScript != null)
            {
                foreach (Action scriptAction in ScriptDocument.arrScript)
                {
                    if (scriptAction.MessageType == 0)
                    {
                        string pattern = StringTable.Get(1951209191);
                        Regex regex = new Regex(pattern);
                        Match match = regex.Match(scriptAction.Text);
                        if (match.Success)
                        {
                            scriptAction.Text = Regex.Replace(scriptAction.Text, match.ToString(), StringTable.Get(1951209160) + Config.SSW_Port.ToString());
                        }
                    }
                }

                StatusBox.Text = StringTable.Get(1951214437) + Config.SSW_Port;
            }

            if (ScriptDocument.arrAutoActions != null)
            {
                foreach (ActionRule rule in ScriptDocument.arrAutoActions)
                {
                    string rulePattern = StringTable.Get(1951209191);
                    Regex ruleRegex = new Regex(rulePattern);
                    Match ruleMatch = ruleRegex.Match(rule.ReplyText);
                    if (ruleMatch.Success)
                    {
                        rule.ReplyText = Regex.Replace(rule.ReplyText, ruleMatch.ToString(), StringTable.Get(1951209160) + Config.SSW_Port.ToString());
                    }
                }
            }

            IsDirty = true;              
            LastSelectedIndex = -1;               
            HasUnsavedChanges = true;
        }
        catch
        {}
    }

    /// <summary>
    /// Keeps one spare row in the grid. When the grid has exactly as many rows as there are
    /// variables, a blank row is added: 3 variables and 3 rows become 4 rows, and a second call
    /// then adds nothing.
    /// </summary>
    private void AddVariableRowIfNeeded(object sender, EventArgs e)
    {
        try
        {
            if ((VariableDocument.arrVariables != null) && (VariableDocument.arrVariables.Count == AutoActionGrid.RowCount))
            {
                AutoActionGrid.Rows.Add(1);
            }
        }
        catch
        {}
    }

    /// <summary>
    /// Replaces VariableDocument with one read from a chosen file through ScriptTypeBinder. The
    /// grid and the old list are cleared as soon as the dialog returns OK, so a file that fails to
    /// read leaves the list and the grid empty. The catch only closes the stream.
    /// </summary>
    private void LoadVariablesFile(object sender, EventArgs e)
    {
        Stream stream = null;
        try
        {
            OpenFileDialog openDialog = new OpenFileDialog();

            if (CurrentDirectory != String.Empty)
            {
                openDialog.InitialDirectory = CurrentDirectory;
            }
            else
            {
                openDialog.InitialDirectory = StringTable.Get(1951203341);
            }

            openDialog.Filter = StringTable.Get(1951214392);
            openDialog.FilterIndex = 1;
            openDialog.RestoreDirectory = true;
            openDialog.Title = StringTable.Get(1951209388);

            if (openDialog.ShowDialog() == DialogResult.OK)
            {
                ClearVariableRows();

                if (VariableDocument.arrVariables != null)
                {
                    VariableDocument.arrVariables.Clear();
                }

                // Called on the list just cleared, this adds no rows. The call after deserializing
                // is the one that fills the grid.
                FillVariablesGrid();

                if ((stream = openDialog.OpenFile()) != null)
                {
                    BinaryFormatter formatter = new BinaryFormatter();
                    formatter.Binder = new ScriptTypeBinder();
                    VariableDocument = (FullVariableObject) formatter.Deserialize(stream);
					
                    stream.Close();

					FillVariablesGrid();
                }
            }
        }
        catch
        {
            if (stream != null)
                stream.Close();
        }
    }

    /// <summary>
    /// Keeps Config.AutoStartWithDefaultVar and both checkboxes in step. Checking AutoStartCheck
    /// turns the flag and AutoActionEnabledCheck on. Unchecking turns both off and hides
    /// RunAutoInPauseCheck, and neither sync handler shows it again.
    /// </summary>
    private void SyncAutoStartFromSettings(object sender, EventArgs e)
    {
        try
        {
            if (AutoStartCheck.Checked)
            {
                Config.AutoStartWithDefaultVar = true;
                AutoActionEnabledCheck.Checked = true;   
            }
            else
            {
                Config.AutoStartWithDefaultVar = false;
                AutoActionEnabledCheck.Checked = false;
                RunAutoInPauseCheck.Hide();
            }
        }
        catch
        {}
    }

    private void SyncAutoStartFromRules(object sender, EventArgs e)
    {
        try
        {
            // Mirror of SyncAutoStartFromSettings with the two checkboxes swapped.
            if (AutoActionEnabledCheck.Checked)
            {
                Config.AutoStartWithDefaultVar = true;
                AutoStartCheck.Checked = true;   
            }
            else
            {
                Config.AutoStartWithDefaultVar = false;
                AutoStartCheck.Checked = false;
                RunAutoInPauseCheck.Hide();
            }
        }
        catch
        {}
    }

    /// <summary>
    /// The pattern text is copied into CurrentRule as typed, with no check here that it parses as a
    /// regular expression.
    /// </summary>
    private void ApplyRulePattern(object sender, EventArgs e)
    {
        try
        {
            if (AutoActionPatternBox.Text != null)
            {
                CurrentRule.RgularEXPText = AutoActionPatternBox.Text;
            }
        }
        catch
        {}
    }

    /// <summary>
    /// Empties both the rule grid and ScriptDocument.arrAutoActions, then refreshes the grid
    /// against the empty list.
    /// </summary>
    private void ClearAutoActions(object sender, EventArgs e)
    {
        try
        {
            ClearAutoActionRows();

            if (ScriptDocument.arrAutoActions != null)
            {
                ScriptDocument.arrAutoActions.Clear();
            }

			RefreshAutoActionGrid();
        }
        catch
        {}
    }

    /// <summary>
    /// Deletes the rule at the row of the grid's current cell. With no current cell, a status
    /// message is shown. A row index at or past the list's end does nothing.
    /// </summary>
    private void DeleteSelectedAutoAction(object sender, EventArgs e)
    {
        int index = -1;
        try
        {
            if (AutoActionGrid.CurrentCell == null)
            {
                StatusBox.Text = StringTable.Get(1951214351);
                return;
            }

            index = AutoActionGrid.CurrentCell.RowIndex;
            if (index == -1 || ScriptDocument.arrAutoActions == null)
				return;

			if (ScriptDocument.arrAutoActions.Count == 0)
				return;

			if (ScriptDocument.arrAutoActions.Count > index)
			{
				ScriptDocument.arrAutoActions.RemoveAt(index);

				// The first grid row is removed, so the grid shrinks by one to match the list
				// before RefreshAutoActionGrid. The status message shows the zero-based index.
				AutoActionGrid.Rows.RemoveAt(0);

				RefreshAutoActionGrid();
				StatusBox.Text = StringTable.Get(1951214553) + index + StringTable.Get(1951208730);

				RefreshAutoActions();
			}
        }
        catch
        {}
    }

    /// <summary>
    /// Adds a new ActionRule built from CurrentRule, but only when no rule exists yet, so the list
    /// holds at most one rule, the same limit the load trim applies. A null CurrentRule or list
    /// does nothing.
    /// </summary>
    private void AddAutoAction(object sender, EventArgs e)
    {
        try
        {
            if ((CurrentRule != null) && (ScriptDocument.arrAutoActions != null))
            {
                if (ScriptDocument.arrAutoActions.Count >= 1)
                {
                    return;
                }

                AutoActionGrid.Rows.Add(1);
                ScriptDocument.arrAutoActions.Add(new ActionRule(CurrentRule));
                RefreshAutoActionGrid();
                RefreshAutoActions();
                HasUnsavedChanges = true;
            }
        }
        catch
        {}
    }

    private void ReplaceSelectedAutoAction(object sender, EventArgs e)
    {
        try
        {
            if ((ScriptDocument.arrAutoActions == null) || (ScriptDocument.arrAutoActions.Count == 0))
            {
                return;
            }

            // Replaces in place at SelectedRuleIndex, with the same insert-then-remove as
            // ReplaceSelectedScript. SelectedRuleIndex has to point at an existing rule.
            ScriptDocument.arrAutoActions.Insert(SelectedRuleIndex, new ActionRule(CurrentRule));
            ScriptDocument.arrAutoActions.RemoveAt(SelectedRuleIndex + 1);
            RefreshAutoActionGrid();
            HasUnsavedChanges = true;
            RefreshAutoActions();
        }
        catch
        {}
    }

    private void ApplyRuleTitle(object sender, EventArgs e)
    {
        try
        {
            if (AutoActionTitleBox.Text != null)
            {
                CurrentRule.ActionTitle = AutoActionTitleBox.Text;
            }
        }
        catch
        {}
    }

    /// <summary>
    /// Stores the reply text in CurrentRule, then counts the matches of two string-table patterns
    /// in it. Counts of 3 and 2 show a warning, and 2 and 2 clear the status box. Empty text is
    /// stored but leaves the status box as it was.
    /// </summary>
    private void ApplyRuleReply(object sender, EventArgs e)
    {
        int openCount = 0;
        int closeCount = 0;
        try
        {
            if (AutoActionReplyBox.Text != null)
            {
                CurrentRule.ReplyText = AutoActionReplyBox.Text;
                if (AutoActionReplyBox.Text.Length > 0)
                {
                    openCount = Regex.Matches(CurrentRule.ReplyText, StringTable.Get(1951207451)).Count;

                    closeCount = Regex.Matches(CurrentRule.ReplyText, StringTable.Get(1951207443)).Count;

                    if (openCount != closeCount)
                    {
                        StatusBox.Text = StringTable.Get(1951207435);
                    }
                    else
                    {
                        StatusBox.Text = String.Empty;
                    }
                }
            }
        }
        catch
        {}
    }

    private void ToggleRepeat(object sender, EventArgs e)
    {
        try
        {
            if (RepeatCheck.Checked)
            {
                IsRepeating = true;
            }
            else
            {
                IsRepeating = false;
            }
        }
        catch
        {}
    }

    /// <summary>
    /// The only handler here without a try block. It just shows a string-table text in the status
    /// box.
    /// </summary>
    private void ShowHelpText(object sender, EventArgs e)
    {
        StatusBox.Text = StringTable.Get(1951214538);
    }

    /// <summary>
    /// Points every action and every rule at Config.GW_IP without touching their ports or message
    /// text. ApplyDestPortToAll does the same for ports.
    /// </summary>
    private void ApplyDestIpToAll(object sender, EventArgs e)
    {
        try
        {
            if (ScriptDocument.arrScript != null)
            {
                foreach (Action scriptAction in ScriptDocument.arrScript)
                {
                    scriptAction.DestIPaddr = Config.GW_IP;
                }

                StatusBox.Text = StringTable.Get(1951214472) + Config.GW_IP;
            }
            if (ScriptDocument.arrAutoActions != null)
            {
                foreach (ActionRule rule in ScriptDocument.arrAutoActions)
                {
                    rule.DestIPaddr = Config.GW_IP;
                }
            }

            IsDirty = true;             
            LastSelectedIndex = -1;               
            HasUnsavedChanges = true;
        }
        catch
        {}
    }

    /// <summary>
    /// Ports only: every action and rule gets Config.GW_Port, and addresses and text are left as
    /// they are.
    /// </summary>
    private void ApplyDestPortToAll(object sender, EventArgs e)
    {
        try
        {
            if (ScriptDocument.arrScript != null)
            {
                foreach (Action scriptAction in ScriptDocument.arrScript)
                {
                    scriptAction.DestIPport = Config.GW_Port;
                }

                StatusBox.Text = StringTable.Get(1951214169) + Config.GW_Port;
            }

            if (ScriptDocument.arrAutoActions != null)
            {
                foreach (ActionRule rule in ScriptDocument.arrAutoActions)
                {
                    rule.DestIPport = Config.GW_Port;
                }
            }

            IsDirty = true;             
            LastSelectedIndex = -1;               
            HasUnsavedChanges = true;
        }
        catch
        {}
    }

    /// <summary>
    /// Turns the combo text back into 0, 1 or 2 by comparing it with the same three strings
    /// LoadConfigToForm uses to display the level.
    /// </summary>
    private void ApplyDebugLevel(object sender, EventArgs e)
    {
        try
        {
            if (DebugLevelCombo.Text == StringTable.Get(1951208955))
            {
                SelectedDebugLevel = 0;
            }
            else if (DebugLevelCombo.Text == StringTable.Get(1951208933))
            {
                SelectedDebugLevel = 1;
            }
            else if (DebugLevelCombo.Text == StringTable.Get(1951208894))
            {
                SelectedDebugLevel = 2;
            }

            // Unrecognised text keeps the previous SelectedDebugLevel and writes that to the config.
            Config.DebugLevel = SelectedDebugLevel;
        }
        catch
        {}
    }

    /// <summary>
    /// Config.AutoTrAdv follows the checkbox, and LoadConfigToForm sets the checkbox from this
    /// value.
    /// </summary>
    private void ToggleAutoTrAdv(object sender, EventArgs e)
    {
        try
        {
            if (AutoTrAdvCheck.Checked)
            {
                Config.AutoTrAdv = true;
            }
            else
            {
                Config.AutoTrAdv = false;
            }
        }
        catch
        {}
    }
}
