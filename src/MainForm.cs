using System;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using System.Net;
using System.Net.Sockets;
using System.Drawing;
using System.Collections.Generic;
using System.Runtime.Serialization.Formatters.Binary;
using MegacoGui;

#pragma warning disable 0168, 0219, 0465, 1570, 1591

public sealed partial class MainForm : Form
{
    public MainForm()
    {
        try
        {
            InitializeComponent();
            Config = new ConfigScript();
            // Replaces the default built on the line above. If reading "VoipEmulator.bin" throws,
            // the catch below offers to save the current script instead.
            Config = ConfigScript.Deserialize("VoipEmulator.bin");
            // An empty gateway address opens the settings tab so the address can be entered first.
            if (this.Config.GW_IP == "")
                this.MainTabs.SelectTab(this.SettingsTab);

            ConfigValidator validator = new ConfigValidator();
            // Config.parsingSTR overrides the field default of ParsingString.
            this.ParsingString = this.Config.parsingSTR;
            this.LoadParsingFlags();

            // The tray form and the edit, rule and session callbacks are wired only when acb
            // returns false for Config.FingerPrint.
            if (!validator.acb(Config.FingerPrint))
            {
                TrayForm trayForm = new TrayForm();
                WindowState = System.Windows.Forms.FormWindowState.Minimized;
                trayForm.Callback = new TrayForm.TextCallback(this.OpenScreen);

                ScriptRunnerForm runner = new ScriptRunnerForm();
                runner.Submitter = new ScriptRunnerForm.SubmitHandler(this.ApplyEdit);

                FindReplaceDialog = new ScriptNotifier();
                FindReplaceDialog.ReplaceRequested = new ScriptNotifier.ScriptNotifyHandler(this.ApplyReplaceRule);

                SessionDialog = new ActionNotifier();
                SessionDialog.SessionApplied = new ActionNotifier.ActionNotifyHandler(this.LoadSession);

                trayForm.Show();
                this.Resize += new System.EventHandler(this.OnFormResized);
                TrayIcon.DoubleClick += new System.EventHandler(this.RestoreFromTray);
            }

            this.CurrentAction = new MegacoGui.Action();
            this.CurrentRule = new ActionRule();
            this.LoadConfigToForm();

            this.DestIpBox.Text = this.Config.GW_IP;
            this.DestPortBox.Text = this.Config.GW_Port.ToString();
            this.WaitBox.Text = this.CurrentAction.TimetoWait.ToString();

            ScriptDocument = new FullscriptObject();
            // Each new script document is stamped with ProtocolVersion.
            ScriptDocument.version = ProtocolVersion;

            this.RefreshScriptGrid();

            VariableDocument = new FullVariableObject();
            this.FillVariablesGrid();

            Random rnd = new Random();
            // Next's upper bound is exclusive, so TransactionCounter is in 100..9999.
            this.TransactionCounter = rnd.Next(100, 10000);

            this.WasStartupComplete = this.IsStartupComplete;
        }
        catch
        {
            if (MessageBox.Show("Error en el archivo de configuración o Archivo no respeta el filtro." +
                                "\n\nDesea Seleccionar un archivo de Script?", "Existe un error",
                 System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                // Reached only when construction throws, so fields assigned after the failing step
                // keep their defaults.
                System.Windows.Forms.SaveFileDialog saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();

                if (this.CurrentDirectory != "")
                    saveFileDialog1.InitialDirectory = this.CurrentDirectory;
                else
                    saveFileDialog1.InitialDirectory = @"c:\";

                saveFileDialog1.Filter = "Emulator Scripts (*.Z)|*.Z";
                saveFileDialog1.FilterIndex = 1;
                saveFileDialog1.RestoreDirectory = true;
                saveFileDialog1.Title = "Escoger Script";

                // With no file loaded yet, the dialog suggests "100_D.Z".
                if (CurrentFileName == "")
                    saveFileDialog1.FileName = "100_D.Z";
                else
                    saveFileDialog1.FileName = CurrentFileName;

                if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    System.IO.Stream myStream = null;

                    try
                    {
                        if ((myStream = saveFileDialog1.OpenFile()) != null)
                        {
                            BinaryFormatter transcribeObj = new BinaryFormatter();
                            transcribeObj.Serialize(myStream, ScriptDocument);

                            myStream.Close();

                            this.IsDirty = false;
                            string sFilePath = saveFileDialog1.FileName;
                            // Everything up to and including the last backslash is the directory.
                            // "c:\s\100_D.Z" gives "c:\s\" and "100_D.Z". With no backslash the
                            // index is 0, so the directory is empty.
                            int iFindFileName = sFilePath.LastIndexOf(@"\") + 1;
                            this.CurrentDirectory = sFilePath.Substring(0, iFindFileName);
                            this.CurrentFileName = sFilePath.Substring(iFindFileName);

                            this.FileNameLabel.ForeColor = System.Drawing.Color.Blue;
                            this.FileNameLabel.Font = new System.Drawing.Font("Tahoma", 11.0f, ((System.Drawing.FontStyle.Bold)));
                            this.FileNameLabel.Text = this.CurrentFileName;
                            string Protocol_Type = string.Empty;

                            // Protocol_Type 0, 1 and 2 map to these labels; any other value leaves
                            // the label empty in the title.
                            if (Config.Protocol_Type == 0)
                                Protocol_Type = "[H248.1]";

                            if (Config.Protocol_Type == 1)
                                Protocol_Type = "{SCCP 2002}";

                            if (Config.Protocol_Type == 2)
                                Protocol_Type = "{SCCP 2003}";

                            this.Text = this.AppTitle + (" <<<") + " comunidades " + (Protocol_Type) + " - ''" + this.DefaultFileName + "''" + " - -> " + this.CurrentFileName + (" >>>");

                            this.HasUnsavedChanges = false;
                        }
                    }
                    catch
                    {
                        if (myStream != null)
                            myStream.Close();
                        MessageBox.Show("No ha sido posible abrir el archivo.");
                    }
                }
            }
        }
    }

    /// <summary>
    /// Removes the top grid row once per script entry, so it must run before arrScript is cleared:
    /// the loop count comes from the list. A grid with fewer rows than entries throws, and the
    /// exception is swallowed.
    /// </summary>
    private void ClearScriptRows()
    {
        try
        {
            if (ScriptDocument.arrScript != null && ScriptDocument.arrScript.Count > 0)
            {
                for (int i = 0; i < ScriptDocument.arrScript.Count; i++)
                {
                    ScriptGrid.Rows.RemoveAt(0);
                }
            }
        }
        catch
        {
        }
    }

    /// <summary>
    /// Same rule as ClearScriptRows, counted by the auto-action list.
    /// </summary>
    private void ClearAutoActionRows()
    {
        try
        {
            if (ScriptDocument.arrAutoActions != null && ScriptDocument.arrAutoActions.Count > 0)
            {
                for (int i = 0; i < ScriptDocument.arrAutoActions.Count; i++)
                {
                    AutoActionGrid.Rows.RemoveAt(0);
                }
            }
        }
        catch
        {
        }
    }

    private void ClearVariableRows()
    {
        try
        {
            if (VariableDocument.arrVariables != null && VariableDocument.arrVariables.Count > 0)
            {
                for (int i = 0; i < VariableDocument.arrVariables.Count; i++)
                {
                    AutoActionGrid.Rows.RemoveAt(0);
                }
            }
        }
        catch
        {
        }
    }

    private void OnClearScriptClicked(object sender, System.EventArgs e)
    {
        try
        {
            if (this.IsRunning)
            {
                MessageBox.Show("No se puede limpiar la tabla durante una ejecución!");
                return;
            }

            if (MessageBox.Show("Desea borrar todos los elementos de este Script?", "Limpiar Script", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
            {
                return;
            }

            // Grid rows go first, while arrScript still holds its count.
            this.ClearScriptRows();

            if (ScriptDocument.arrScript != null)
            {
                ScriptDocument.arrScript.Clear();
            }
            this.DescriptionBox.Text = "";
            this.FileNameLabel.Text = "";

            this.RefreshScriptGrid();

            // Known names and auto actions are rebuilt from the script, which is now empty.
            this.RebuildKnownNames();
            this.RefreshAutoActions();
        }
        catch
        {
        }
    }

    private void OnModeMessageChanged(object sender, System.EventArgs e)
    {
        try
        {
            if (this.ModeMessageRadio.Checked)
                this.CurrentAction.MessageState = 0;
        }
        catch
        {
        }
    }

    private void OnAddActionClicked(object sender, System.EventArgs e)
    {
        try
        {
            int counter = 0;

            if (this.IsRunning)
            {
                MessageBox.Show("No se puede limpiar la tabla durante una ejecución!");
                return;
            }

            // The script holds at most 33 actions; further adds are ignored without a message.
            if (ScriptDocument.arrScript.Count >= 33)
                return;

            // The row is added before RefreshScriptGrid, which writes cells by index and needs one
            // row per entry.
            ScriptGrid.Rows.Add(1);
            // Newlines are stripped from the action text before it is stored.
            this.CurrentAction.Text = this.CurrentAction.Text.Replace("\n", "");
            ScriptDocument.arrScript.Add(new MegacoGui.Action(this.CurrentAction));
            this.CurrentStep = 0;

            this.RefreshScriptGrid();
            this.IsDirty = true;
            this.LastSelectedIndex = -1;
            this.HasUnsavedChanges = true;
            // Selects the new last row, so the scan below stops at its index.
            ScriptGrid.Rows[ScriptDocument.arrScript.Count - 1].Selected = true;

            counter = 0;
            // The scan returns without loading any action if no selected row is found within Count
            // + 1 rows.
            while (ScriptDocument.arrScript.Count > 0)
            {
                if (ScriptGrid.Rows[counter].Selected)
                    break;

                counter++;

                if (counter > ScriptDocument.arrScript.Count)
                    return;
            }

            if (ScriptDocument.arrScript != null && ScriptDocument.arrScript.Count > counter)
            {
                this.SelectedScriptIndex = counter;
                this.LastSelectedIndex = this.SelectedScriptIndex;

                LoadAction(counter);

                MainTabs.SelectTab(EditorTab);
            }

            this.RebuildKnownNames();
            this.RefreshAutoActions();
        }
        catch
        {
        }
    }

    /// <summary>
    /// Column 0 holds the index, 1 On/Off, 2 Recv (MessageType 0) or Send (MessageType 1), 3 the
    /// title. Inactive rows are gray and regular. Any other MessageType leaves column 2 as it was.
    /// Too few grid rows throws, and the exception is swallowed.
    /// </summary>
    private void RefreshScriptGrid()
    {
        int counter = 0;

        try
        {
            if (ScriptDocument.arrScript != null && ScriptDocument.arrScript.Count > 0)
            {
                foreach (MegacoGui.Action action in ScriptDocument.arrScript)
                {
                    if (counter > ScriptDocument.arrScript.Count)
                        break;

                    ScriptGrid[0, counter].Value = counter;
                    ScriptGrid[0, counter].Style.ForeColor = Color.Black;
                    ScriptGrid[0, counter].Style.Font = new Font("Tahoma", 8.0f, FontStyle.Bold);

                    if (action.Active)
                    {
                        ScriptGrid[1, counter].Value = "On";
                        ScriptGrid[1, counter].Style.ForeColor = Color.Black;
                        ScriptGrid[1, counter].Style.Font = new Font("Tahoma", 8.0f, FontStyle.Bold);
                    }
                    if (!action.Active)
                    {
                        ScriptGrid[1, counter].Value = "Off";
                        ScriptGrid[1, counter].Style.ForeColor = Color.Gray;
                        ScriptGrid[1, counter].Style.Font = new Font("Tahoma", 8.0f, FontStyle.Regular);
                    }

                    if (action.MessageType == 0)
                    {
                        ScriptGrid[2, counter].Value = "Recv";
                        if (action.Active)
                        {
                            ScriptGrid[2, counter].Style.ForeColor = Color.Blue;
                            ScriptGrid[2, counter].Style.Font = new Font("Tahoma", 8.0f, FontStyle.Bold);
                        }
                        else
                        {
                            ScriptGrid[2, counter].Style.ForeColor = Color.Gray;
                            ScriptGrid[2, counter].Style.Font = new Font("Tahoma", 8.0f, FontStyle.Regular);
                        }
                    }
                    if (action.MessageType == 1)
                    {
                        ScriptGrid[2, counter].Value = "Send";
                        if (action.Active)
                        {
                            ScriptGrid[2, counter].Style.ForeColor = Color.Green;
                            ScriptGrid[2, counter].Style.Font = new Font("Tahoma", 8.0f, FontStyle.Bold);
                        }
                        else
                        {
                            ScriptGrid[2, counter].Style.ForeColor = Color.Gray;
                            ScriptGrid[2, counter].Style.Font = new Font("Tahoma", 8.0f, FontStyle.Regular);
                        }
                    }

                    if (action.ActionTitle.Length < 40)
                        ScriptGrid[3, counter].Value = action.ActionTitle;
                    else
                        ScriptGrid[3, counter].Value = action.ActionTitle;

                    if (action.Active)
                    {
                        ScriptGrid[3, counter].Style.ForeColor = Color.Black;
                        ScriptGrid[3, counter].Style.Font = new Font("Tahoma", 8.0f, FontStyle.Bold);
                    }
                    else
                    {
                        ScriptGrid[3, counter].Style.ForeColor = Color.Gray;
                        ScriptGrid[3, counter].Style.Font = new Font("Tahoma", 8.0f, FontStyle.Regular);
                    }

                    counter++;
                }
            }
        }
        catch
        {
        }
    }

    /// <summary>
    /// Column 0 holds the rule index, column 1 its title in bold black.
    /// </summary>
    private void RefreshAutoActionGrid()
    {
        int counter = 0;

        try
        {
            if (ScriptDocument.arrAutoActions != null && ScriptDocument.arrAutoActions.Count > 0)
            {
                foreach (ActionRule rule in ScriptDocument.arrAutoActions)
                {
                    AutoActionGrid[0, counter].Value = counter;

                    if (rule.ActionTitle.Length < 40)
                        AutoActionGrid[1, counter].Value = rule.ActionTitle;
                    else
                        AutoActionGrid[1, counter].Value = rule.ActionTitle;

                    AutoActionGrid[1, counter].Style.ForeColor = Color.Black;
                    AutoActionGrid[1, counter].Style.Font = new Font("Tahoma", 8.0f, FontStyle.Bold);

                    counter++;
                }
            }
        }
        catch
        {
        }
    }

    /// <summary>
    /// The worker thread runs RunScript, so the UI stays responsive. While it runs, IsRunning
    /// blocks clearing and adding, and KeyPreview is on.
    /// </summary>
    private void OnRunClicked(object sender, System.EventArgs e)
    {
        try
        {
            this.ScriptLength = ScriptDocument.arrScript == null ? 0 : ScriptDocument.arrScript.Count;

            // An empty script returns before any UI state changes or a thread starts.
            if (ScriptDocument.arrScript == null || ScriptLength == 0)
                return;

            this.StatusBox.Text = "Ejecutando...";

            this.IsRunning = true;
            this.KeyPreview = true;
            this.StartButton.Hide();
            this.StopButton.Show();

            this.MainTabs.SelectTab(this.LogTab);
        }
        catch
        {
        }

        try
        {
            this.WorkerThread = new System.Threading.Thread(new System.Threading.ThreadStart(this.RunScript));
            this.WorkerThread.Start();
        }
        catch (Exception ex)
        {
            MessageBox.Show("Error al leer archivo Script." + ex.ToString());

            // If Abort throws, the fallback also closes the listen socket and logs the end of the
            // run.
            try
            {
                this.IsRunning = false;
                this.KeyPreview = false;
                this.WorkerThread.Abort();
            }
            catch
            {
                this.IsRunning = false;
                this.KeyPreview = false;

                ListenSocket.Close();
                AppendLog("Terminado.", 3);

                return;
            }
        }
    }

    /// <summary>
    /// For Megaco, a message containing Notify is accepted even when it also contains ServiceChange
    /// or Modify. ServiceChange or Modify alone rejects it, and any other text is accepted. Types 1
    /// and 2, and unknown types, always reject.
    /// </summary>
    private bool IsValidResponse(ref string message)
    {
        try
        {
            if (this.Config.Protocol_Type == 0)  //Megaco
            {
                if (message.IndexOf(@"Emulator.Notify") != -1)
                    return true;

                if (message.IndexOf(@"Emulator.ServiceChange") != -1 || message.IndexOf(@"Emulator.Modify") != -1)
                    return false;

                return true;
            }
            else if (this.Config.Protocol_Type == 1) //SCCP2002
            {
                return false;
            }
            else if (this.Config.Protocol_Type == 2) //SCCP2003
            {
                return false;
            }

            return false;
        }
        catch
        {
            AppendLog("Error en Recibir mensaje Emulator", 3);
            return false;
        }
    }

    /// <summary>
    /// Returns false only when an exception is thrown. An empty frame sends nothing and still
    /// returns true.
    /// </summary>
    private bool SendMessageTo(string message, ref IPEndPoint endPoint)
    {
        byte[] bytes;
        string frame;
        bool sent;

        try
        {
            // SubstituteVariables may rewrite message in place before EnsureTerminator builds the frame
            // that is sent.
            SubstituteVariables(ref message);
            frame = EnsureTerminator(message);
            // ASCII encoding turns any non-ASCII character into '?' on the wire.
            bytes = Encoding.ASCII.GetBytes(frame);

            if (bytes.Length > 0)
            {
                ListenSocket.SendTo(bytes, bytes.Length, SocketFlags.None, endPoint);
                AppendLog("Emulator envió StartUp: [" + endPoint.Address + "], " + endPoint.Port +
                    "] con el mensaje: {" + frame, 1);
            }

            sent = true;
        }
        catch
        {
            AppendLog("Error al Intentar sendMessage", 3);
            sent = false;
        }

        return sent;
    }

    /// <summary>
    /// Finds the transaction header (Megaco) or the service header (other types) in message. If one is
    /// found and a replacement is pending, the rewritten message goes to rewritten. Returns true on
    /// any header match, even when no replacement was pending; rewritten is then left unchanged.
    /// </summary>
    private bool TryExtractMatch(ref string message, ref string rewritten)
    {
        System.Text.RegularExpressions.Match match;
        bool isMegaco = false;

        try
        {
            isMegaco = IsValidResponse(ref message);
            if (isMegaco)
            {
                match = System.Text.RegularExpressions.Regex.Match(message, @"Transaction =");
                PendingReplacement = System.Text.RegularExpressions.Regex.Replace(PendingReplacement, @"Emulator.Modify", StringTable.Get(1951204781));
            }
            else
                match = System.Text.RegularExpressions.Regex.Match(message, @"Service = <WHITESPACE>");

            if (match.Success)
            {
                if (PendingReplacement != string.Empty)
                    rewritten = System.Text.RegularExpressions.Regex.Replace(message, match.ToString(), PendingReplacement);

                // Clearing here means a pending replacement is applied to at most one message.
                this.IsPendingMatch = false;
                this.PendingReplacement = String.Empty;

                match = match.NextMatch();

                // A second header occurrence only logs a warning; the message is still treated as
                // matched.
                if (match.Success)
                {
                    AppendLog("Multiples Transactions - Revise el formato de la tabla", 3);
                }
                match = null;

                return true;
            }
            else
                return false;
        }
        catch
        {
            return false;
        }
    }

    /// <summary>
    /// Handles one receive step of a run. It returns false when the run must end; the socket has
    /// then been closed.
    /// </summary>
    private bool ProcessReceivedData
      (ref EndPoint remoteEndPoint, ref string received, ref string lastSent, int messageState, ref bool canceled)
    {
        string reply = string.Empty;

        try
        {
            this.FindAutoReply(received, ref reply);

            // With auto start off, or with nothing received, only MessageState 0 ends the run. Other
            // states continue without forwarding.
            if (this.Config.AutoStartWithDefaultVar == false || reply == string.Empty)
            {
                if (messageState == 0)
                {
                    AppendLog("No hay mensaje de inicialización en el Script Especifico.", 3);
                    ListenSocket.Close();
                    AppendLog("Terminado.", 9);

                    return false;
                }

                return true;
            }

            // This exact text makes the step count as successful and sets canceled for the
            // caller, with no forwarding.
            if (reply == "Operation was canceled.")
            {
                canceled = true;
                return true;
            }

            reply = this.NextTransactionId(reply);

            // For Megaco, forwarding happens only when a transaction header was found and
            // rewritten into lastSent. For the other protocol types the received text is forwarded as
            // is.
            if (this.Config.Protocol_Type == 0) //MEGACO
            {
                if (this.TryExtractMatch(ref reply, ref lastSent) == true)
                {
                    if (!this.ResolveEndPoint(ref remoteEndPoint, ref received, ref lastSent)) return false;
                }
            }
            else
            {
                if (!this.ResolveEndPoint(ref remoteEndPoint, ref received, ref reply)) return false;
            }
            return true;
        }
        catch
        {
            ListenSocket.Close();
            AppendLog("Terminado.", 9);

            return false;
        }
    }

    /// <summary>
    /// Forwards a received message to the endpoint it came from. An empty received message skips
    /// forwarding and counts as success. Only SocketException is caught here; a port that is not a
    /// number throws FormatException, which goes to the caller.
    /// </summary>
    private bool ResolveEndPoint(ref EndPoint remoteEndPoint, ref string received, ref string message)
    {
        string[] address;
        bool forwarded;

        try
        {
            if (received.Length < 1)
            {
                return true;
            }

            address = remoteEndPoint.ToString().Split(':');

            if (this.IsValidIpAddress(address[0]))
                GatewayEndPoint = new IPEndPoint(IPAddress.Parse(address[0])
                    , Convert.ToInt32(address[1]));
            else
            {
                return false;
            }

            AppendLog("Hubo Redirección de mensajes.", 1);
            if (!SendMessageTo(message, ref GatewayEndPoint))
                throw new SocketException();

            this.IsEndpointResolved = true;

            forwarded = true;
        }
        catch (SocketException)
        {
            ListenSocket.Close();
            AppendLog("No es posible hacer la redireccion del mensaje.", 3);
            AppendLog("Terminado.", 9);

            forwarded = false;
        }

        return forwarded;
    }


    public bool IsValidIpAddress(string text)
    {
        bool isValid = false;

        try
        {
            string pattern = @"([0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3})";
            Regex regex = new Regex(pattern);

            if (text == string.Empty)
                return false;

            isValid = regex.IsMatch(text, 0);

            return isValid;
        }
        catch
        {
            return false;
        }
    }


    public Thread WorkerThread;
    private MegacoGui.Action CurrentAction;
    private ActionRule CurrentRule;
    private FullscriptObject ScriptDocument = new FullscriptObject();
    private FullVariableObject VariableDocument;
    private ConfigScript Config;
    private ScriptNotifier FindReplaceDialog;
    private ActionNotifier SessionDialog;
    private bool IsRepeating, IsDirty, IsPendingMatch, IsRunning, IsEndpointResolved, HasUnsavedChanges,
        IsStartupComplete, WasStartupComplete, IsCommandDialogActive, IsMessageEditorOpen, IsParsingPaused, IsInPatternBox, IsInReplyBox;
    private int SelectedScriptIndex, SelectedRuleIndex, CurrentStep, ScriptLength;
    private SessionState SessionData;
    private bool IsMovingAction, IsLoadingFile;
    private MegacoGui.Action LoadedAction;
    private bool IsInProtocolCombo, HasProtocolRewrites, IsLoadingParsingFlags;
    private Socket ListenSocket;
    private IPEndPoint GatewayEndPoint;
    private IPEndPoint LocalEndPoint;
    private EndPoint RemoteEndPoint;
    private System.ComponentModel.IContainer Components;
    private Button ClearScriptButton;
    private Button SaveScriptButton;
    private Button DeleteButton;
    private GroupBox ScriptGroup;
    private GroupBox DescriptionGroup;
    private RichTextBox DescriptionBox;
    private TabControl MainTabs;
    private TabPage EditorTab;
    private GroupBox ActionGroup;
    private TabPage LogTab;
    private CheckBox ActiveCheckBox;
    private RadioButton ModeTextRadio;
    private RadioButton ModeMessageRadio;
    private Label GatewayIpLabel;
    private Label GatewayPortLabel;
    private TextBox DestIpBox;
    private TextBox DestPortBox;
    private Label IpLabel;
    private Label PortLabel;
    private Label AddressLabel;
    private Label TitleLabel;
    private TextBox ActionTitleBox;
    private Button AddButton;
    private Label MessageLabel;
    private Button ClearEditorButton;
    private Button OpenScriptButton;
    private Button StartButton;
    private TabPage SettingsTab;
    private TextBox GwIpBox;
    private TextBox SswIpBox;
    private TextBox GwPortBox;
    private Label GwPortLabel;
    private Label GwIpLabel;
    private Label SswPortLabel;
    private Label SswIpLabel;
    private ContextMenuStrip ScriptContextMenu;
    private ContextMenuStrip ActionsContextMenu;
    private ToolStripComboBox ProtocolComboBox;
    private ContextMenuStrip VariablesContextMenu;
    private RadioButton ReceiveRadio;
    private RadioButton SendRadio;
    private GroupBox MessageTypeGroup;
    private GroupBox MessageStateGroup;
    private DataGridView ScriptGrid;
    private Label WaitLabel;
    private TextBox WaitBox;
    private Button SaveSettingsButton;
    private Button StopButton;
    private Label StatusImageLabel;
    private Button ReplaceButton;
    private RichTextBox StatusBox;
    private Button InsertButton;
    private RichTextBox LogBox;
    private CheckBox UsePrevTridCheck;
    private TextBox ReceiveTimeoutBox;
    private Label ReceiveTimeoutLabel;
    private TabPage AutoActionsTab;
    private Label AutoActionsLabel;
    private Button SswIpToScriptsButton;
    private CheckBox AutoActionEnabledCheck;
    private Button SswPortToScriptsButton;
    private DataGridView AutoActionGrid;
    private CheckBox AutoStartCheck;
    private RichTextBox AutoActionPatternBox;
    private RichTextBox AutoActionReplyBox;
    private Label AutoActionTitleLabel;
    private Label AutoActionPatternLabel;
    private Button AutoActionClearButton;
    private Button AutoActionDeleteButton;
    private Button AutoActionAddButton;
    private Label AutoActionHintLabel;
    private RichTextBox AutoActionTitleBox;
    private Button AutoActionReplaceButton;
    private CheckBox RepeatCheck;
    private Button GwIpToAllButton;
    private Button GwPortToAllButton;
    private ComboBox DebugLevelCombo;
    private CheckBox AutoTrAdvCheck;
    private DataGridViewTextBoxColumn ScriptIndexColumn;
    private DataGridViewTextBoxColumn ScriptStateColumn;
    private DataGridViewTextBoxColumn ScriptTypeColumn;
    private DataGridViewTextBoxColumn ScriptTitleColumn;
    private ComboBox TemplateCombo;
    private DataGridViewTextBoxColumn AutoActionPatternColumn;
    private DataGridViewTextBoxColumn AutoActionResponseColumn;
    private Button MoveDownButton;
    private Button MoveUpButton;
    private Button SpacingButton;
    private Label FileNameLabel;
    private Label ProtocolLabel;
    private ComboBox ProtocolCombo;
    private Button ZoomOutButton;
    private Button ZoomInButton;
    private Label SeparatorLabel;
    private NotifyIcon TrayIcon;
    private Button InfoButton;
    private Button TrayButton;
    private RichTextBox ActionTextBox;
    private TextBox SswPortBox;
    private Label DebugLevelLabel;
    private Button FindReplaceButton;
    private Button TrayShowButton;
    private CheckBox TransactionReplyCheck;
    private CheckBox TransactionCheck;
    private CheckBox TerminationCheck;
    private CheckBox ActionParamCheck;
    private CheckBox AllWordCheck;
    private CheckBox MidCheck;
    private CheckBox ContextCheck;
    private CheckBox MegacoTokenCheck;
    private CheckBox EventCheck;
    private CheckBox CommentCheck;
    private CheckBox MediaDescriptorCheck;
    private CheckBox RootCheck;
    private CheckBox TopologyDescriptorCheck;
    private CheckBox ReplyCheck;
    private CheckBox TagCheck;
    private CheckBox ServiceChangeParmCheck;
    private CheckBox TidCheck;
    private CheckBox ComponentCheck;
    private CheckBox StreamCheck;
    private CheckBox TransactionAckCheck;
    private Label ParsingLabel;
    private CheckBox ClearLogCheck;
    private Button SplitButton;
    private ComboBox RuleTemplateCombo;
    private ComboBox SccpRuleTemplateCombo;
    private Button ApplyFlagsButton;
    private CheckBox WaitForKeyCheck;
    private Label KeyWaitLabel;
    private ComboBox SccpTemplateCombo;
    private GroupBox EndpointsGroup;
    private GroupBox ParsingGroup;
    private TabPage ToolsTab;
    private Button MessageEditorButton;
    private Button RedirectApplyButton;
    private Label RedirectAddressLabel;
    private Label RedirectPatternLabel;
    private TextBox RedirectAddressBox;
    private TextBox RedirectPatternBox;
    private Button RedirectButton;
    private Label RandomLabel;
    private CheckBox RandomNumbersCheck;
    private CheckBox RandomCharsCheck;
    private TextBox RandomLengthBox;
    private Label RandomLengthLabel;
    private Label PlusIncLabel;
    private CheckBox PlusResetCheck;
    private Label CounterLabel;
    private GroupBox RandomGroup;
    private TextBox PlusIncBox;
    private GroupBox CounterGroup;
    private CheckBox CombineScriptCheck;
    private CheckBox RunAutoInPauseCheck;
    private CheckBox ResetScriptCheck;
    private Button SessionButton;

    private bool IsWaitingForKey = true;
    private int SeparatorCode = 182;
    private string AppTitle = "ASBG v1.5.1.0";
    private double ProtocolVersion = 2.9251;
    private bool IsProtocolPending = true;
    /// <summary>
    /// LastSelectedIndex -1 means no row selected. TransactionCounter is replaced in the constructor.
    /// </summary>
    private int SelectedDebugLevel = 1, LastSelectedIndex = -1, TransactionCounter = 100;
    private Random RandomSource = new Random();
    private string PendingReplacement = String.Empty, CurrentFileName = String.Empty, CurrentDirectory = string.Empty;
    private string DefaultFileName = "VELLANIA - Ixdelix",
        ParsingString = "narexcbot";
    public List<string> CapturedValues = new List<string>();
    public List<string> ConflictingNames = new List<string>();
    public List<string> ActionTitles = new List<string>();
    public List<CounterEntry> CounterEntries = new List<CounterEntry>();
    public List<string> CounterNames = new List<string>();
    public List<string> ErrorLines = new List<string>();
}
