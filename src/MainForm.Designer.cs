using System.ComponentModel;

using global::System;

using global::System.Drawing;

using global::System.Windows.Forms;

public sealed partial class MainForm : Form {
    /// <summary>
    /// Builds all controls; layout stays suspended until every child is attached.
    /// </summary>
    private void InitializeComponent() {
        this.Components = new Container();
        DataGridViewCellStyle patternCellStyle = new DataGridViewCellStyle();
        DataGridViewCellStyle responseCellStyle = new DataGridViewCellStyle();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(MainForm));
        this.AutoActionGrid = new DataGridView();
        this.AutoActionPatternColumn = new DataGridViewTextBoxColumn();
        this.AutoActionResponseColumn = new DataGridViewTextBoxColumn();
        this.SendButton = new Button();
        this.StopButton = new Button();
        this.ClearButton = new Button();
        this.ConnectionGroup = new GroupBox();
        this.TrayHideButton = new Button();
        this.FileNameLabel = new Label();
        this.ExecuteButton = new Button();
        this.PauseButton = new Button();
        this.AutoActionStopOnMatchCheck = new CheckBox();
        this.StopButton2 = new Button();
        this.ScriptGrid = new DataGridView();
        this.ScriptIndexColumn = new DataGridViewTextBoxColumn();
        this.ScriptStateColumn = new DataGridViewTextBoxColumn();
        this.ScriptTypeColumn = new DataGridViewTextBoxColumn();
        this.ScriptTitleColumn = new DataGridViewTextBoxColumn();
        this.StartButton = new Button();
        this.RemoveButton = new Button();
        this.ScriptGroup = new GroupBox();
        this.DescriptionBox = new RichTextBox();
        this.MainTabs = new TabControl();
        this.ScriptTab = new TabPage();
        this.ProtocolGroup = new GroupBox();
        this.ChecksumLengthCombo = new ComboBox();
        this.ChecksumStatusLabel = new Label();
        this.ChecksumAutoCheck = new CheckBox();
        this.ChecksumButton = new Button();
        this.FileStatusLabel = new Label();
        this.OpenFileButton = new Button();
        this.SaveFileButton = new Button();
        this.ResumeButton = new Button();
        this.AutoActionMatchCombo = new ComboBox();
        this.LogEnabledCheck = new CheckBox();
        this.ExportButton = new Button();
        this.FilterButton = new Button();
        this.WaitBox = new TextBox();
        this.WaitLabel = new Label();
        this.OptionsGroup = new GroupBox();
        this.BinaryModeRadio = new RadioButton();
        this.ReceiveRadio = new RadioButton();
        this.AddButton = new Button();
        this.ApplyButton = new Button();
        this.ActionTextBox = new RichTextBox();
        this.CountLabel = new Label();
        this.ResponseTimeoutBox = new TextBox();
        this.StatusLabel = new Label();
        this.DestIpBox = new TextBox();
        this.DestPortBox = new TextBox();
        this.IpLabel = new Label();
        this.PortLabel = new Label();
        this.AddressLabel = new Label();
        this.GatewayPortLabel = new Label();
        this.ActiveCheckBox = new CheckBox();
        this.GatewayIpLabel = new Label();
        this.LoggingGroup = new GroupBox();
        this.ModeTextRadio = new RadioButton();
        this.ModeMessageRadio = new RadioButton();
        this.SettingsTab = new TabPage();
        this.ChecksumEnabledCheck = new CheckBox();
        this.LogBox = new RichTextBox();
        this.VariablesTab = new TabPage();
        this.ResetScriptCheck = new CheckBox();
        this.CombineScriptCheck = new CheckBox();
        this.RunAutoInPauseCheck = new CheckBox();
        this.ThrottleGroup = new GroupBox();
        this.PlusIncBox = new TextBox();
        this.CacheStatusLabel = new Label();
        this.PersistSettingsCheck = new CheckBox();
        this.SettingsPathLabel = new Label();
        this.ProxyGroup = new GroupBox();
        this.CacheFileBox = new TextBox();
        this.CacheLabel = new Label();
        this.ResolveStatusLabel = new Label();
        this.RandomNumbersCheck = new CheckBox();
        this.RandomCharsCheck = new CheckBox();
        this.ConnectionOptionsGroup = new GroupBox();
        this.AutoActionCancelButton = new Button();
        this.AutoActionSaveButton = new Button();
        this.AutoActionRemoveButton = new Button();
        this.AutoActionsAddButton = new Button();
        this.SswPortBox = new TextBox();
        this.GwIpInput = new TextBox();
        this.SswIpBox = new TextBox();
        this.GwPortInput = new TextBox();
        this.VariableNameLabel = new Label();
        this.VariableValueLabel = new Label();
        this.VariableFilterLabel = new Label();
        this.VariableCountLabel = new Label();
        this.RetryOptionsGroup = new GroupBox();
        this.ChecksumLabel = new Label();
        this.WordWrapCheck = new CheckBox();
        this.ShowSentCheck = new CheckBox();
        this.ShowReceivedCheck = new CheckBox();
        this.ShowErrorsCheck = new CheckBox();
        this.ShowStatusCheck = new CheckBox();
        this.ShowTimingCheck = new CheckBox();
        this.ShowRawCheck = new CheckBox();
        this.ShowHexCheck = new CheckBox();
        this.ShowAsciiCheck = new CheckBox();
        this.AutoScrollCheck = new CheckBox();
        this.DebugCheck = new CheckBox();
        this.WarningCheck = new CheckBox();
        this.ErrorCheck = new CheckBox();
        this.InfoCheck = new CheckBox();
        this.VerboseCheck = new CheckBox();
        this.TimestampCheck = new CheckBox();
        this.ThreadIdCheck = new CheckBox();
        this.SourceCheck = new CheckBox();
        this.LineNumberCheck = new CheckBox();
        this.TraceCheck = new CheckBox();
        this.ChecksumApplyButton = new Button();
        this.TrayShowButton = new Button();
        this.TrayNoteLabel = new Label();
        this.FileSizeLabel = new Label();
        this.EncodingCombo = new ComboBox();
        this.TrayExitButton = new Button();
        this.AutoActionCaseCheck = new CheckBox();
        this.AutoActionTypeCombo = new ComboBox();
        this.AutoActionRepeatCheck = new CheckBox();
        this.LogPathBox = new TextBox();
        this.LogPathLabel = new Label();
        this.StartReceivingButton = new Button();
        this.AutoActionsTab = new TabPage();
        this.AlternateModeCombo = new ComboBox();
        this.ChecksumTypeCombo = new ComboBox();
        this.AutoActionTestButton = new Button();
        this.AutoActionHintLabel = new Label();
        this.ActionTitleBox = new RichTextBox();
        this.AutoActionEditButton = new Button();
        this.AutoActionMoveUpButton = new Button();
        this.AutoActionMoveDownButton = new Button();
        this.AutoActionTitleLabel = new Label();
        this.AutoActionPatternLabel = new Label();
        this.AutoActionLog = new RichTextBox();
        this.AutoActionNotes = new RichTextBox();
        this.AutoActionEnabledCheck = new CheckBox();
        this.AutoActionsLabel = new Label();
        this.AdvancedTab = new TabPage();
        this.ThrottleApplyButton = new Button();
        this.ConnectButton = new Button();
        this.DefaultsButton = new Button();
        this.TimeoutInfoLabel = new Label();
        this.RetryInfoLabel = new Label();
        this.HostNameBox = new TextBox();
        this.PortNameBox = new TextBox();
        this.ResolveButton = new Button();
        this.TrayRestoreButton = new Button();
        this.ScriptContextMenu = new ContextMenuStrip(this.Components);
        this.ActionsContextMenu = new ContextMenuStrip(this.Components);
        this.ProtocolComboBox = new ToolStripComboBox();
        this.VariablesContextMenu = new ContextMenuStrip(this.Components);
        this.FilterLabel = new Label();
        this.StatusBox = new RichTextBox();
        this.TrayIcon = new NotifyIcon(this.Components);
        ((ISupportInitialize)(this.AutoActionGrid)).BeginInit();
        this.ConnectionGroup.SuspendLayout();
        ((ISupportInitialize)(this.ScriptGrid)).BeginInit();
        this.ScriptGroup.SuspendLayout();
        this.MainTabs.SuspendLayout();
        this.ScriptTab.SuspendLayout();
        this.ProtocolGroup.SuspendLayout();
        this.OptionsGroup.SuspendLayout();
        this.LoggingGroup.SuspendLayout();
        this.SettingsTab.SuspendLayout();
        this.VariablesTab.SuspendLayout();
        this.ThrottleGroup.SuspendLayout();
        this.ProxyGroup.SuspendLayout();
        this.ConnectionOptionsGroup.SuspendLayout();
        this.RetryOptionsGroup.SuspendLayout();
        this.AutoActionsTab.SuspendLayout();
        this.AdvancedTab.SuspendLayout();
        this.ActionsContextMenu.SuspendLayout();
        this.SuspendLayout();
        // 
        // AutoActionGrid
        // 
        this.AutoActionGrid.AllowUserToAddRows = false;
        this.AutoActionGrid.AllowUserToDeleteRows = false;
        this.AutoActionGrid.AllowUserToResizeColumns = false;
        this.AutoActionGrid.AllowUserToResizeRows = false;
        this.AutoActionGrid.BackgroundColor = Color.Ivory;
        this.AutoActionGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.AutoActionGrid.Columns.AddRange(new DataGridViewColumn[] {
    this.AutoActionPatternColumn,
    this.AutoActionResponseColumn});
        this.AutoActionGrid.GridColor = SystemColors.WindowText;
        this.AutoActionGrid.Location = new Point(122, 39);
        this.AutoActionGrid.MultiSelect = false;
        this.AutoActionGrid.Name = StringTable.Get(1951225140);
        this.AutoActionGrid.ReadOnly = true;
        this.AutoActionGrid.RowHeadersVisible = false;
        this.AutoActionGrid.RowHeadersWidth = 30;
        this.AutoActionGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        this.AutoActionGrid.Size = new Size(389, 171);
        this.AutoActionGrid.TabIndex = 0;
        this.AutoActionGrid.Paint += new PaintEventHandler(this.OnAutoActionGridPaint);
        this.AutoActionGrid.CellEnter += new DataGridViewCellEventHandler(this.OnAutoGridCellClick);
        this.AutoActionGrid.CellContentClick += new DataGridViewCellEventHandler(this.OnIdleClick);
        // 
        // patternCellStyle
        // 
        patternCellStyle.BackColor = Color.Khaki;
        patternCellStyle.ForeColor = Color.Brown;
        patternCellStyle.SelectionBackColor = Color.Khaki;
        patternCellStyle.SelectionForeColor = Color.Brown;
        // 
        // AutoActionPatternColumn
        // 
        this.AutoActionPatternColumn.DefaultCellStyle = patternCellStyle;
        this.AutoActionPatternColumn.HeaderText = StringTable.Get(1951225119);
        this.AutoActionPatternColumn.Name = StringTable.Get(1951225119);
        this.AutoActionPatternColumn.ReadOnly = true;
        this.AutoActionPatternColumn.Width = 40;
        // 
        // responseCellStyle
        // 
        responseCellStyle.BackColor = Color.Khaki;
        responseCellStyle.ForeColor = Color.Brown;
        // 
        // AutoActionResponseColumn
        // 
        this.AutoActionResponseColumn.DefaultCellStyle = responseCellStyle;
        this.AutoActionResponseColumn.HeaderText = StringTable.Get(1951225099);
        this.AutoActionResponseColumn.Name = StringTable.Get(1951225340);
        this.AutoActionResponseColumn.ReadOnly = true;
        this.AutoActionResponseColumn.Width = 400;
        // 
        // SendButton
        // 
        this.SendButton.BackColor = Color.Khaki;
        this.SendButton.Font = new Font(StringTable.Get(1951205938), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.SendButton.ForeColor = Color.Brown;
        this.SendButton.Image = ((Image)(resources.GetObject(StringTable.Get(1951225324))));
        this.SendButton.ImageAlign = ContentAlignment.MiddleLeft;
        this.SendButton.Location = new Point(7, 8);
        this.SendButton.Name = StringTable.Get(1951225308);
        this.SendButton.Size = new Size(99, 25);
        this.SendButton.TabIndex = 0;
        this.SendButton.Text = StringTable.Get(1951225302);
        this.SendButton.TextAlign = ContentAlignment.MiddleRight;
        this.SendButton.UseVisualStyleBackColor = false;
        this.SendButton.Click += new EventHandler(this.OnClearScriptClicked);
        // 
        // StopButton
        // 
        this.StopButton.BackColor = Color.Khaki;
        this.StopButton.Font = new Font(StringTable.Get(1951205938), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.StopButton.ForeColor = Color.Brown;
        this.StopButton.Image = ((Image)(resources.GetObject(StringTable.Get(1951225287))));
        this.StopButton.ImageAlign = ContentAlignment.MiddleLeft;
        this.StopButton.Location = new Point(112, 8);
        this.StopButton.Name = StringTable.Get(1951225256);
        this.StopButton.Size = new Size(99, 25);
        this.StopButton.TabIndex = 1;
        this.StopButton.Text = StringTable.Get(1951225251);
        this.StopButton.TextAlign = ContentAlignment.MiddleRight;
        this.StopButton.UseVisualStyleBackColor = false;
        this.StopButton.Click += new EventHandler(this.OnSaveClicked);
        // 
        // ClearButton
        // 
        this.ClearButton.BackColor = Color.Khaki;
        this.ClearButton.Font = new Font(StringTable.Get(1951205938), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.ClearButton.ForeColor = Color.Brown;
        this.ClearButton.Image = ((Image)(resources.GetObject(StringTable.Get(1951225237))));
        this.ClearButton.ImageAlign = ContentAlignment.MiddleLeft;
        this.ClearButton.Location = new Point(113, 543);
        this.ClearButton.Name = StringTable.Get(1951224952);
        this.ClearButton.Size = new Size(80, 34);
        this.ClearButton.TabIndex = 3;
        this.ClearButton.Text = StringTable.Get(1951224949);
        this.ClearButton.TextAlign = ContentAlignment.MiddleLeft;
        this.ClearButton.UseVisualStyleBackColor = false;
        this.ClearButton.Click += new EventHandler(this.DeleteSelectedScript);
        // 
        // ConnectionGroup
        // 
        this.ConnectionGroup.BackColor = Color.Gainsboro;
        this.ConnectionGroup.Controls.Add(this.TrayHideButton);
        this.ConnectionGroup.Controls.Add(this.FileNameLabel);
        this.ConnectionGroup.Controls.Add(this.ExecuteButton);
        this.ConnectionGroup.Controls.Add(this.PauseButton);
        this.ConnectionGroup.Controls.Add(this.AutoActionStopOnMatchCheck);
        this.ConnectionGroup.Controls.Add(this.StopButton2);
        this.ConnectionGroup.Controls.Add(this.ScriptGrid);
        this.ConnectionGroup.Controls.Add(this.StartButton);
        this.ConnectionGroup.Controls.Add(this.RemoveButton);
        this.ConnectionGroup.Controls.Add(this.StopButton);
        this.ConnectionGroup.Controls.Add(this.SendButton);
        this.ConnectionGroup.ForeColor = Color.Brown;
        this.ConnectionGroup.Location = new Point(12, 4);
        this.ConnectionGroup.Name = StringTable.Get(1951224916);
        this.ConnectionGroup.Size = new Size(464, 692);
        this.ConnectionGroup.TabIndex = 5;
        this.ConnectionGroup.TabStop = false;
        this.ConnectionGroup.MouseHover += new EventHandler(this.ClearStatusTextAlt);
        // 
        // TrayHideButton
        // 
        this.TrayHideButton.BackColor = Color.Khaki;
        this.TrayHideButton.Font = new Font(StringTable.Get(1951205938), 8.25F, FontStyle.Bold);
        this.TrayHideButton.Image = ((Image)(resources.GetObject(StringTable.Get(1951224898))));
        this.TrayHideButton.ImageAlign = ContentAlignment.MiddleLeft;
        this.TrayHideButton.Location = new Point(322, 8);
        this.TrayHideButton.Name = StringTable.Get(1951224886);
        this.TrayHideButton.Size = new Size(114, 25);
        this.TrayHideButton.TabIndex = 15;
        this.TrayHideButton.Text = StringTable.Get(1951204319);
        this.TrayHideButton.UseVisualStyleBackColor = false;
        this.TrayHideButton.Click += new EventHandler(this.OnSettingsClick);
        // 
        // FileNameLabel
        // 
        this.FileNameLabel.AutoSize = true;
        this.FileNameLabel.Font = new Font(StringTable.Get(1951205938), 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.FileNameLabel.Location = new Point(7, 37);
        this.FileNameLabel.Name = StringTable.Get(1951224868);
        this.FileNameLabel.Size = new Size(0, 15);
        this.FileNameLabel.TabIndex = 14;
        // 
        // ExecuteButton
        // 
        this.ExecuteButton.BackColor = Color.Silver;
        this.ExecuteButton.FlatStyle = FlatStyle.Flat;
        this.ExecuteButton.Font = new Font(StringTable.Get(1951205938), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.ExecuteButton.ForeColor = Color.Firebrick;
        this.ExecuteButton.Image = ((Image)(resources.GetObject(StringTable.Get(1951224855))));
        this.ExecuteButton.Location = new Point(356, 58);
        this.ExecuteButton.Name = StringTable.Get(1951225086);
        this.ExecuteButton.Size = new Size(30, 32);
        this.ExecuteButton.TabIndex = 13;
        this.ExecuteButton.UseVisualStyleBackColor = false;
        this.ExecuteButton.Click += new EventHandler(this.InsertActionAfter);
        this.ExecuteButton.MouseHover += new EventHandler(this.ShowImportHint);
        // 
        // PauseButton
        // 
        this.PauseButton.BackColor = Color.Silver;
        this.PauseButton.FlatStyle = FlatStyle.Flat;
        this.PauseButton.Font = new Font(StringTable.Get(1951205938), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.PauseButton.ForeColor = Color.Firebrick;
        this.PauseButton.Image = ((Image)(resources.GetObject(StringTable.Get(1951225071))));
        this.PauseButton.Location = new Point(392, 58);
        this.PauseButton.Name = StringTable.Get(1951225044);
        this.PauseButton.Size = new Size(30, 32);
        this.PauseButton.TabIndex = 12;
        this.PauseButton.UseVisualStyleBackColor = false;
        this.PauseButton.Click += new EventHandler(this.InsertActionBefore);
        this.PauseButton.MouseHover += new EventHandler(this.ShowPrintHint);
        // 
        // AutoActionStopOnMatchCheck
        // 
        this.AutoActionStopOnMatchCheck.Font = new Font(StringTable.Get(1951205938), 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.AutoActionStopOnMatchCheck.Image = ((Image)(resources.GetObject(StringTable.Get(1951225027))));
        this.AutoActionStopOnMatchCheck.ImageAlign = ContentAlignment.MiddleLeft;
        this.AutoActionStopOnMatchCheck.Location = new Point(321, 648);
        this.AutoActionStopOnMatchCheck.Name = StringTable.Get(1951225001);
        this.AutoActionStopOnMatchCheck.Size = new Size(136, 44);
        this.AutoActionStopOnMatchCheck.TabIndex = 11;
        this.AutoActionStopOnMatchCheck.Text = StringTable.Get(1951224985);
        this.AutoActionStopOnMatchCheck.TextAlign = ContentAlignment.MiddleRight;
        this.AutoActionStopOnMatchCheck.UseVisualStyleBackColor = true;
        this.AutoActionStopOnMatchCheck.CheckedChanged += new EventHandler(this.ToggleRunFlag);
        this.AutoActionStopOnMatchCheck.MouseHover += new EventHandler(this.ShowExportHint);
        // 
        // StopButton2
        // 
        this.StopButton2.BackColor = Color.Khaki;
        this.StopButton2.Font = new Font(StringTable.Get(1951205938), 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.StopButton2.ForeColor = Color.Navy;
        this.StopButton2.Image = ((Image)(resources.GetObject(StringTable.Get(1951230829))));
        this.StopButton2.ImageAlign = ContentAlignment.MiddleLeft;
        this.StopButton2.Location = new Point(321, 599);
        this.StopButton2.Name = StringTable.Get(1951230815);
        this.StopButton2.Size = new Size(137, 43);
        this.StopButton2.TabIndex = 10;
        this.StopButton2.Text = StringTable.Get(1951230795);
        this.StopButton2.UseVisualStyleBackColor = false;
        this.StopButton2.Visible = false;
        this.StopButton2.Click += new EventHandler(this.StopListening);
        // 
        // ScriptGrid
        // 
        this.ScriptGrid.AllowUserToAddRows = false;
        this.ScriptGrid.AllowUserToDeleteRows = false;
        this.ScriptGrid.AllowUserToResizeColumns = false;
        this.ScriptGrid.AllowUserToResizeRows = false;
        this.ScriptGrid.BackgroundColor = Color.Ivory;
        this.ScriptGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.ScriptGrid.Columns.AddRange(new DataGridViewColumn[] {
    this.ScriptIndexColumn,
    this.ScriptStateColumn,
    this.ScriptTypeColumn,
    this.ScriptTitleColumn});
        this.ScriptGrid.GridColor = Color.Brown;
        this.ScriptGrid.Location = new Point(0, 58);
        this.ScriptGrid.MultiSelect = false;
        this.ScriptGrid.Name = StringTable.Get(1951230771);
        this.ScriptGrid.ReadOnly = true;
        this.ScriptGrid.RowHeadersVisible = false;
        this.ScriptGrid.RowHeadersWidth = 30;
        this.ScriptGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        this.ScriptGrid.Size = new Size(452, 535);
        this.ScriptGrid.TabIndex = 8;
        this.ScriptGrid.CellMouseClick += new DataGridViewCellMouseEventHandler(this.SelectActionRow);
        this.ScriptGrid.RowEnter += new DataGridViewCellEventHandler(this.KeepRowSelected);
        this.ScriptGrid.MouseHover += new EventHandler(this.ShowScriptGridHint);
        this.ScriptGrid.Paint += new PaintEventHandler(this.OnPaintRefresh);
        this.ScriptGrid.CellEnter += new DataGridViewCellEventHandler(this.OnScriptCellClick);
        this.ScriptGrid.MouseEnter += new EventHandler(this.RestoreProtocolThenRefresh);
        this.ScriptGrid.CellContentClick += new DataGridViewCellEventHandler(this.OnScriptGridIdleClick);
        // 
        // ScriptIndexColumn
        // 
        this.ScriptIndexColumn.HeaderText = StringTable.Get(1951230748);
        this.ScriptIndexColumn.Name = StringTable.Get(1951230728);
        this.ScriptIndexColumn.ReadOnly = true;
        this.ScriptIndexColumn.Width = 40;
        // 
        // ScriptStateColumn
        // 
        this.ScriptStateColumn.HeaderText = StringTable.Get(1951230726);
        this.ScriptStateColumn.Name = StringTable.Get(1951230726);
        this.ScriptStateColumn.ReadOnly = true;
        this.ScriptStateColumn.Width = 60;
        // 
        // ScriptTypeColumn
        // 
        this.ScriptTypeColumn.HeaderText = StringTable.Get(1951230962);
        this.ScriptTypeColumn.Name = StringTable.Get(1951230948);
        this.ScriptTypeColumn.ReadOnly = true;
        this.ScriptTypeColumn.Width = 65;
        // 
        // ScriptTitleColumn
        // 
        this.ScriptTitleColumn.HeaderText = StringTable.Get(1951230930);
        this.ScriptTitleColumn.Name = StringTable.Get(1951230917);
        this.ScriptTitleColumn.ReadOnly = true;
        this.ScriptTitleColumn.Width = 400;
        // 
        // StartButton
        // 
        this.StartButton.BackColor = Color.Khaki;
        this.StartButton.Font = new Font(StringTable.Get(1951205938), 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.StartButton.ForeColor = Color.Navy;
        this.StartButton.Image = ((Image)(resources.GetObject(StringTable.Get(1951230899))));
        this.StartButton.ImageAlign = ContentAlignment.MiddleLeft;
        this.StartButton.Location = new Point(321, 599);
        this.StartButton.Name = StringTable.Get(1951230873);
        this.StartButton.Size = new Size(137, 43);
        this.StartButton.TabIndex = 7;
        this.StartButton.Text = StringTable.Get(1951230857);
        this.StartButton.TextAlign = ContentAlignment.MiddleRight;
        this.StartButton.UseVisualStyleBackColor = false;
        this.StartButton.Click += new EventHandler(this.OnRunClicked);
        // 
        // RemoveButton
        // 
        this.RemoveButton.BackColor = Color.Khaki;
        this.RemoveButton.FlatAppearance.BorderColor = Color.White;
        this.RemoveButton.Font = new Font(StringTable.Get(1951205938), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.RemoveButton.ForeColor = Color.Brown;
        this.RemoveButton.Image = ((Image)(resources.GetObject(StringTable.Get(1951230586))));
        this.RemoveButton.ImageAlign = ContentAlignment.MiddleLeft;
        this.RemoveButton.Location = new Point(217, 8);
        this.RemoveButton.Name = StringTable.Get(1951230574);
        this.RemoveButton.Size = new Size(99, 25);
        this.RemoveButton.TabIndex = 6;
        this.RemoveButton.Text = StringTable.Get(1951230556);
        this.RemoveButton.TextAlign = ContentAlignment.MiddleRight;
        this.RemoveButton.UseVisualStyleBackColor = false;
        this.RemoveButton.Click += new EventHandler(this.LoadScriptFile);
        this.RemoveButton.Leave += new EventHandler(this.OnRefreshClick);
        // 
        // ScriptGroup
        // 
        this.ScriptGroup.BackColor = Color.WhiteSmoke;
        this.ScriptGroup.Controls.Add(this.DescriptionBox);
        this.ScriptGroup.Font = new Font(StringTable.Get(1951205938), 9.75F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, ((byte)(177)));
        this.ScriptGroup.ForeColor = Color.Brown;
        this.ScriptGroup.Location = new Point(12, 599);
        this.ScriptGroup.Name = StringTable.Get(1951230542);
        this.ScriptGroup.Size = new Size(315, 97);
        this.ScriptGroup.TabIndex = 5;
        this.ScriptGroup.TabStop = false;
        this.ScriptGroup.Text = StringTable.Get(1951230527);
        // 
        // DescriptionBox
        // 
        this.DescriptionBox.BackColor = Color.Ivory;
        this.DescriptionBox.Font = new Font(StringTable.Get(1951205938), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.DescriptionBox.Location = new Point(6, 21);
        this.DescriptionBox.Name = StringTable.Get(1951230488);
        this.DescriptionBox.Size = new Size(303, 70);
        this.DescriptionBox.TabIndex = 9;
        this.DescriptionBox.Text = string.Empty;
        this.DescriptionBox.WordWrap = false;
        this.DescriptionBox.TextChanged += new EventHandler(this.OnDescriptionChanged);
        // 
        // MainTabs
        // 
        this.MainTabs.Controls.Add(this.ScriptTab);
        this.MainTabs.Controls.Add(this.SettingsTab);
        this.MainTabs.Controls.Add(this.VariablesTab);
        this.MainTabs.Controls.Add(this.AutoActionsTab);
        this.MainTabs.Controls.Add(this.AdvancedTab);
        this.MainTabs.Font = new Font(StringTable.Get(1951205938), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.MainTabs.Location = new Point(488, 12);
        this.MainTabs.Name = StringTable.Get(1951230466);
        this.MainTabs.SelectedIndex = 0;
        this.MainTabs.Size = new Size(522, 621);
        this.MainTabs.TabIndex = 6;
        this.MainTabs.Selected += new TabControlEventHandler(this.OnMainTabsSelecting);
        // 
        // ScriptTab
        // 
        this.ScriptTab.BackColor = Color.Silver;
        this.ScriptTab.Controls.Add(this.ProtocolGroup);
        this.ScriptTab.Controls.Add(this.LoggingGroup);
        this.ScriptTab.Font = new Font(StringTable.Get(1951205938), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.ScriptTab.ForeColor = Color.Brown;
        this.ScriptTab.Location = new Point(4, 22);
        this.ScriptTab.Name = StringTable.Get(1951230716);
        this.ScriptTab.Padding = new Padding(3);
        this.ScriptTab.Size = new Size(514, 595);
        this.ScriptTab.TabIndex = 0;
        this.ScriptTab.Text = StringTable.Get(1951230699);
        // 
        // ProtocolGroup
        // 
        this.ProtocolGroup.BackColor = Color.Gainsboro;
        this.ProtocolGroup.Controls.Add(this.ChecksumLengthCombo);
        this.ProtocolGroup.Controls.Add(this.ChecksumStatusLabel);
        this.ProtocolGroup.Controls.Add(this.ChecksumAutoCheck);
        this.ProtocolGroup.Controls.Add(this.ChecksumButton);
        this.ProtocolGroup.Controls.Add(this.FileStatusLabel);
        this.ProtocolGroup.Controls.Add(this.OpenFileButton);
        this.ProtocolGroup.Controls.Add(this.SaveFileButton);
        this.ProtocolGroup.Controls.Add(this.ResumeButton);
        this.ProtocolGroup.Controls.Add(this.AutoActionMatchCombo);
        this.ProtocolGroup.Controls.Add(this.LogEnabledCheck);
        this.ProtocolGroup.Controls.Add(this.ExportButton);
        this.ProtocolGroup.Controls.Add(this.FilterButton);
        this.ProtocolGroup.Controls.Add(this.WaitBox);
        this.ProtocolGroup.Controls.Add(this.ClearButton);
        this.ProtocolGroup.Controls.Add(this.WaitLabel);
        this.ProtocolGroup.Controls.Add(this.OptionsGroup);
        this.ProtocolGroup.Controls.Add(this.AddButton);
        this.ProtocolGroup.Controls.Add(this.ApplyButton);
        this.ProtocolGroup.Controls.Add(this.ActionTextBox);
        this.ProtocolGroup.Controls.Add(this.CountLabel);
        this.ProtocolGroup.Controls.Add(this.ResponseTimeoutBox);
        this.ProtocolGroup.Controls.Add(this.StatusLabel);
        this.ProtocolGroup.Controls.Add(this.DestIpBox);
        this.ProtocolGroup.Controls.Add(this.DestPortBox);
        this.ProtocolGroup.Controls.Add(this.IpLabel);
        this.ProtocolGroup.Controls.Add(this.PortLabel);
        this.ProtocolGroup.Controls.Add(this.AddressLabel);
        this.ProtocolGroup.Controls.Add(this.GatewayPortLabel);
        this.ProtocolGroup.Controls.Add(this.ActiveCheckBox);
        this.ProtocolGroup.Controls.Add(this.GatewayIpLabel);
        this.ProtocolGroup.ForeColor = Color.Brown;
        this.ProtocolGroup.Location = new Point(3, 6);
        this.ProtocolGroup.Name = StringTable.Get(1951230680);
        this.ProtocolGroup.Size = new Size(505, 583);
        this.ProtocolGroup.TabIndex = 0;
        this.ProtocolGroup.TabStop = false;
        this.ProtocolGroup.MouseHover += new EventHandler(this.ClearStatusText);
        // 
        // ChecksumLengthCombo
        // 
        this.ChecksumLengthCombo.BackColor = Color.Ivory;
        this.ChecksumLengthCombo.Font = new Font(StringTable.Get(1951203478), 9F, FontStyle.Bold);
        this.ChecksumLengthCombo.FormattingEnabled = true;
        this.ChecksumLengthCombo.Items.AddRange(new Object[] {
    StringTable.Get(1951223298),
    StringTable.Get(1951223094),
    StringTable.Get(1951222861),
    StringTable.Get(1951220256),
    StringTable.Get(1951220447),
    StringTable.Get(1951220154),
    StringTable.Get(1951219808),
    StringTable.Get(1951221748)});
        this.ChecksumLengthCombo.Location = new Point(337, 170);
        this.ChecksumLengthCombo.Name = StringTable.Get(1951230678);
        this.ChecksumLengthCombo.Size = new Size(163, 22);
        this.ChecksumLengthCombo.TabIndex = 41;
        this.ChecksumLengthCombo.Text = StringTable.Get(1951230662);
        this.ChecksumLengthCombo.Visible = false;
        this.ChecksumLengthCombo.MouseHover += new EventHandler(this.ShowChecksumLengthHint);
        this.ChecksumLengthCombo.SelectedIndexChanged += new EventHandler(this.OnChecksumLengthChanged);
        // 
        // ChecksumStatusLabel
        // 
        this.ChecksumStatusLabel.AutoSize = true;
        this.ChecksumStatusLabel.Image = ((Image)(resources.GetObject(StringTable.Get(1951230632))));
        this.ChecksumStatusLabel.Location = new Point(120, 106);
        this.ChecksumStatusLabel.Name = StringTable.Get(1951230621);
        this.ChecksumStatusLabel.Size = new Size(83, 26);
        this.ChecksumStatusLabel.TabIndex = 40;
        this.ChecksumStatusLabel.Text = StringTable.Get(1951230604);
        this.ChecksumStatusLabel.TextAlign = ContentAlignment.MiddleLeft;
        this.ChecksumStatusLabel.Visible = false;
        // 
        // ChecksumAutoCheck
        // 
        this.ChecksumAutoCheck.AutoSize = true;
        this.ChecksumAutoCheck.Location = new Point(205, 109);
        this.ChecksumAutoCheck.Name = StringTable.Get(1951230297);
        this.ChecksumAutoCheck.Size = new Size(161, 17);
        this.ChecksumAutoCheck.TabIndex = 39;
        this.ChecksumAutoCheck.Text = StringTable.Get(1951230285);
        this.ChecksumAutoCheck.UseVisualStyleBackColor = true;
        this.ChecksumAutoCheck.CheckedChanged += new EventHandler(this.ApplyWaitTimeout);
        this.ChecksumAutoCheck.MouseHover += new EventHandler(this.ShowChecksumAutoHint);
        // 
        // ChecksumButton
        // 
        this.ChecksumButton.Font = new Font(StringTable.Get(1951205938), 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.ChecksumButton.Location = new Point(350, 502);
        this.ChecksumButton.Name = StringTable.Get(1951230250);
        this.ChecksumButton.Size = new Size(150, 35);
        this.ChecksumButton.TabIndex = 38;
        this.ChecksumButton.Text = StringTable.Get(1951230232);
        this.ChecksumButton.UseVisualStyleBackColor = true;
        this.ChecksumButton.Visible = false;
        this.ChecksumButton.Click += new EventHandler(this.OnSplitRemainderClick);
        // 
        // FileStatusLabel
        // 
        this.FileStatusLabel.BackColor = Color.LightSkyBlue;
        this.FileStatusLabel.Font = new Font(StringTable.Get(1951205938), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
        this.FileStatusLabel.ForeColor = Color.Navy;
        this.FileStatusLabel.Image = ((Image)(resources.GetObject(StringTable.Get(1951230444))));
        this.FileStatusLabel.ImageAlign = ContentAlignment.TopRight;
        this.FileStatusLabel.Location = new Point(408, 489);
        this.FileStatusLabel.Name = StringTable.Get(1951230419);
        this.FileStatusLabel.Size = new Size(76, 35);
        this.FileStatusLabel.TabIndex = 37;
        this.FileStatusLabel.Text = StringTable.Get(1951230404);
        this.FileStatusLabel.TextAlign = ContentAlignment.BottomLeft;
        this.FileStatusLabel.MouseLeave += new EventHandler(this.ReplaceSeparatorWithPattern);
        this.FileStatusLabel.MouseHover += new EventHandler(this.ShowSeparatorStatus);
        this.FileStatusLabel.MouseEnter += new EventHandler(this.ReplaceWithSeparator);
        // 
        // OpenFileButton
        // 
        this.OpenFileButton.FlatStyle = FlatStyle.Flat;
        this.OpenFileButton.Image = ((Image)(resources.GetObject(StringTable.Get(1951230380))));
        this.OpenFileButton.Location = new Point(429, 463);
        this.OpenFileButton.Name = StringTable.Get(1951230353);
        this.OpenFileButton.Size = new Size(23, 23);
        this.OpenFileButton.TabIndex = 36;
        this.OpenFileButton.UseVisualStyleBackColor = true;
        this.OpenFileButton.Click += new EventHandler(this.ZoomOut);
        this.OpenFileButton.MouseHover += new EventHandler(this.ShowDeleteHint);
        // 
        // SaveFileButton
        // 
        this.SaveFileButton.FlatStyle = FlatStyle.Flat;
        this.SaveFileButton.Image = ((Image)(resources.GetObject(StringTable.Get(1951230336))));
        this.SaveFileButton.Location = new Point(458, 463);
        this.SaveFileButton.Name = StringTable.Get(1951230068);
        this.SaveFileButton.Size = new Size(23, 23);
        this.SaveFileButton.TabIndex = 35;
        this.SaveFileButton.UseVisualStyleBackColor = true;
        this.SaveFileButton.Click += new EventHandler(this.ZoomIn);
        this.SaveFileButton.MouseHover += new EventHandler(this.ShowInsertHint);
        // 
        // ResumeButton
        // 
        this.ResumeButton.Image = ((Image)(resources.GetObject(StringTable.Get(1951230050))));
        this.ResumeButton.ImageAlign = ContentAlignment.MiddleRight;
        this.ResumeButton.Location = new Point(234, 169);
        this.ResumeButton.Name = StringTable.Get(1951230024);
        this.ResumeButton.Size = new Size(70, 23);
        this.ResumeButton.TabIndex = 34;
        this.ResumeButton.Text = StringTable.Get(1951230008);
        this.ResumeButton.TextAlign = ContentAlignment.MiddleLeft;
        this.ResumeButton.UseVisualStyleBackColor = true;
        this.ResumeButton.Click += new EventHandler(this.NormalizeSpacing);
        this.ResumeButton.MouseHover += new EventHandler(this.ShowRetryHint);
        // 
        // AutoActionMatchCombo
        // 
        this.AutoActionMatchCombo.BackColor = Color.Ivory;
        this.AutoActionMatchCombo.Font = new Font(StringTable.Get(1951203478), 9F, FontStyle.Bold);
        this.AutoActionMatchCombo.FormattingEnabled = true;
        this.AutoActionMatchCombo.Items.AddRange(new Object[] {
    StringTable.Get(1951213856),
    StringTable.Get(1951213616),
    StringTable.Get(1951213754),
    StringTable.Get(1951215372),
    StringTable.Get(1951215187),
    StringTable.Get(1951215117),
    StringTable.Get(1951214883),
    StringTable.Get(1951215060),
    StringTable.Get(1951214674),
    StringTable.Get(1951212414),
    StringTable.Get(1951212311),
    StringTable.Get(1951212452),
    StringTable.Get(1951212126),
    StringTable.Get(1951212235),
    StringTable.Get(1951211836),
    StringTable.Get(1951211961),
    StringTable.Get(1951211909),
    StringTable.Get(1951211705),
    StringTable.Get(1951213395)});
        this.AutoActionMatchCombo.Location = new Point(362, 171);
        this.AutoActionMatchCombo.Name = StringTable.Get(1951230004);
        this.AutoActionMatchCombo.Size = new Size(134, 22);
        this.AutoActionMatchCombo.TabIndex = 33;
        this.AutoActionMatchCombo.Text = StringTable.Get(1951230662);
        this.AutoActionMatchCombo.Visible = false;
        this.AutoActionMatchCombo.MouseHover += new EventHandler(this.ShowMatchTypeHint);
        this.AutoActionMatchCombo.SelectedIndexChanged += new EventHandler(this.OnMessageTypeChanged);
        // 
        // LogEnabledCheck
        // 
        this.LogEnabledCheck.Checked = true;
        this.LogEnabledCheck.CheckState = CheckState.Checked;
        this.LogEnabledCheck.Font = new Font(StringTable.Get(1951205938), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.LogEnabledCheck.Location = new Point(368, 65);
        this.LogEnabledCheck.Name = StringTable.Get(1951229990);
        this.LogEnabledCheck.Size = new Size(137, 64);
        this.LogEnabledCheck.TabIndex = 32;
        this.LogEnabledCheck.Text = StringTable.Get(1951229960);
        this.LogEnabledCheck.UseVisualStyleBackColor = true;
        this.LogEnabledCheck.CheckedChanged += new EventHandler(this.ToggleUsePrevTrid);
        this.LogEnabledCheck.MouseHover += new EventHandler(this.ShowResetHint);
        // 
        // ExportButton
        // 
        this.ExportButton.BackColor = Color.Khaki;
        this.ExportButton.Font = new Font(StringTable.Get(1951205938), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.ExportButton.Image = ((Image)(resources.GetObject(StringTable.Get(1951230160))));
        this.ExportButton.ImageAlign = ContentAlignment.MiddleLeft;
        this.ExportButton.Location = new Point(204, 543);
        this.ExportButton.Name = StringTable.Get(1951230148);
        this.ExportButton.Size = new Size(71, 34);
        this.ExportButton.TabIndex = 31;
        this.ExportButton.Text = StringTable.Get(1951230130);
        this.ExportButton.TextAlign = ContentAlignment.MiddleLeft;
        this.ExportButton.UseVisualStyleBackColor = false;
        this.ExportButton.Click += new EventHandler(this.AddScriptRow);
        // 
        // FilterButton
        // 
        this.FilterButton.BackColor = Color.Khaki;
        this.FilterButton.Font = new Font(StringTable.Get(1951205938), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.FilterButton.Image = ((Image)(resources.GetObject(StringTable.Get(1951230098))));
        this.FilterButton.ImageAlign = ContentAlignment.MiddleLeft;
        this.FilterButton.Location = new Point(286, 543);
        this.FilterButton.Name = StringTable.Get(1951205497);
        this.FilterButton.Size = new Size(77, 34);
        this.FilterButton.TabIndex = 30;
        this.FilterButton.Text = StringTable.Get(1951230086);
        this.FilterButton.TextAlign = ContentAlignment.MiddleLeft;
        this.FilterButton.UseVisualStyleBackColor = false;
        this.FilterButton.Click += new EventHandler(this.ReplaceSelectedScript);
        // 
        // WaitBox
        // 
        this.WaitBox.BackColor = Color.Ivory;
        this.WaitBox.Font = new Font(StringTable.Get(1951203478), 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.WaitBox.Location = new Point(123, 109);
        this.WaitBox.Name = StringTable.Get(1951231845);
        this.WaitBox.Size = new Size(80, 22);
        this.WaitBox.TabIndex = 27;
        this.WaitBox.TextChanged += new EventHandler(this.ApplyWaitTimeout);
        this.WaitBox.MouseHover += new EventHandler(this.ShowMoveHint);
        // 
        // WaitLabel
        // 
        this.WaitLabel.AutoSize = true;
        this.WaitLabel.Font = new Font(StringTable.Get(1951205938), 8.25F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, ((byte)(177)));
        this.WaitLabel.Location = new Point(7, 103);
        this.WaitLabel.Name = StringTable.Get(1951231827);
        this.WaitLabel.Size = new Size(110, 26);
        this.WaitLabel.TabIndex = 6;
        this.WaitLabel.Text = StringTable.Get(1951231823);
        this.WaitLabel.Click += new EventHandler(this.ShowHelpText);
        // 
        // OptionsGroup
        // 
        this.OptionsGroup.Controls.Add(this.BinaryModeRadio);
        this.OptionsGroup.Controls.Add(this.ReceiveRadio);
        this.OptionsGroup.Location = new Point(405, 8);
        this.OptionsGroup.Name = StringTable.Get(1951231768);
        this.OptionsGroup.Size = new Size(89, 57);
        this.OptionsGroup.TabIndex = 22;
        this.OptionsGroup.TabStop = false;
        // 
        // BinaryModeRadio
        // 
        this.BinaryModeRadio.AutoSize = true;
        this.BinaryModeRadio.Checked = true;
        this.BinaryModeRadio.Location = new Point(6, 14);
        this.BinaryModeRadio.Name = StringTable.Get(1951231752);
        this.BinaryModeRadio.Size = new Size(54, 17);
        this.BinaryModeRadio.TabIndex = 19;
        this.BinaryModeRadio.TabStop = true;
        this.BinaryModeRadio.Text = StringTable.Get(1951231749);
        this.BinaryModeRadio.UseVisualStyleBackColor = true;
        this.BinaryModeRadio.CheckedChanged += new EventHandler(this.OnSendModeSelected);
        this.BinaryModeRadio.MouseHover += new EventHandler(this.ShowSendHint);
        // 
        // ReceiveRadio
        // 
        this.ReceiveRadio.AutoSize = true;
        this.ReceiveRadio.Location = new Point(6, 37);
        this.ReceiveRadio.Name = StringTable.Get(1951231984);
        this.ReceiveRadio.Size = new Size(72, 17);
        this.ReceiveRadio.TabIndex = 20;
        this.ReceiveRadio.Text = StringTable.Get(1951231968);
        this.ReceiveRadio.UseVisualStyleBackColor = true;
        this.ReceiveRadio.CheckedChanged += new EventHandler(this.OnReceiveModeSelected);
        this.ReceiveRadio.MouseHover += new EventHandler(this.ShowReceiveHint);
        // 
        // AddButton
        // 
        this.AddButton.BackColor = Color.Khaki;
        this.AddButton.Font = new Font(StringTable.Get(1951205938), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.AddButton.Image = ((Image)(resources.GetObject(StringTable.Get(1951231966))));
        this.AddButton.ImageAlign = ContentAlignment.MiddleLeft;
        this.AddButton.Location = new Point(374, 543);
        this.AddButton.Name = StringTable.Get(1951231937);
        this.AddButton.Size = new Size(120, 34);
        this.AddButton.TabIndex = 18;
        this.AddButton.Text = StringTable.Get(1951231934);
        this.AddButton.TextAlign = ContentAlignment.MiddleLeft;
        this.AddButton.UseVisualStyleBackColor = false;
        this.AddButton.Click += new EventHandler(this.ClearLogOutput);
        // 
        // ApplyButton
        // 
        this.ApplyButton.BackColor = Color.Khaki;
        this.ApplyButton.Font = new Font(StringTable.Get(1951205938), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.ApplyButton.Image = ((Image)(resources.GetObject(StringTable.Get(1951231880))));
        this.ApplyButton.ImageAlign = ContentAlignment.MiddleLeft;
        this.ApplyButton.Location = new Point(3, 543);
        this.ApplyButton.Name = StringTable.Get(1951231610);
        this.ApplyButton.Size = new Size(99, 34);
        this.ApplyButton.TabIndex = 17;
        this.ApplyButton.Text = StringTable.Get(1951231606);
        this.ApplyButton.TextAlign = ContentAlignment.MiddleLeft;
        this.ApplyButton.UseVisualStyleBackColor = false;
        this.ApplyButton.Click += new EventHandler(this.OnAddActionClicked);
        // 
        // ActionTextBox
        // 
        this.ActionTextBox.AccessibleRole = AccessibleRole.ScrollBar;
        this.ActionTextBox.BackColor = Color.Ivory;
        this.ActionTextBox.Location = new Point(10, 199);
        this.ActionTextBox.Name = StringTable.Get(1951231561);
        this.ActionTextBox.Size = new Size(490, 338);
        this.ActionTextBox.TabIndex = 5;
        this.ActionTextBox.Text = string.Empty;
        this.ActionTextBox.WordWrap = false;
        this.ActionTextBox.FontChanged += new EventHandler(this.UseBoldFont);
        this.ActionTextBox.MouseEnter += new EventHandler(this.RestoreProtocolSelectionAndMark);
        this.ActionTextBox.MouseHover += new EventHandler(this.OnParsingPaused);
        this.ActionTextBox.TextChanged += new EventHandler(this.OnActionTextChanged);
        this.ActionTextBox.MouseLeave += new EventHandler(this.OnParsingResumed);
        this.ActionTextBox.ForeColorChanged += new EventHandler(this.UseBlackText);
        // 
        // CountLabel
        // 
        this.CountLabel.AutoSize = true;
        this.CountLabel.Font = new Font(StringTable.Get(1951205938), 12F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, ((byte)(177)));
        this.CountLabel.Location = new Point(8, 172);
        this.CountLabel.Name = StringTable.Get(1951231545);
        this.CountLabel.Size = new Size(161, 20);
        this.CountLabel.TabIndex = 15;
        this.CountLabel.Text = StringTable.Get(1951209240);
        // 
        // ResponseTimeoutBox
        // 
        this.ResponseTimeoutBox.BackColor = Color.Ivory;
        this.ResponseTimeoutBox.Location = new Point(123, 136);
        this.ResponseTimeoutBox.Name = StringTable.Get(1951231528);
        this.ResponseTimeoutBox.Size = new Size(377, 20);
        this.ResponseTimeoutBox.TabIndex = 12;
        this.ResponseTimeoutBox.TextChanged += new EventHandler(this.OnTitleChanged);
        this.ResponseTimeoutBox.MouseHover += new EventHandler(this.ShowTimeoutHint);
        // 
        // StatusLabel
        // 
        this.StatusLabel.AutoSize = true;
        this.StatusLabel.Font = new Font(StringTable.Get(1951205938), 9.75F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, ((byte)(177)));
        this.StatusLabel.Location = new Point(7, 140);
        this.StatusLabel.Name = StringTable.Get(1951231516);
        this.StatusLabel.Size = new Size(90, 16);
        this.StatusLabel.TabIndex = 11;
        this.StatusLabel.Text = StringTable.Get(1951231503);
        // 
        // DestIpBox
        // 
        this.DestIpBox.BackColor = Color.Ivory;
        this.DestIpBox.Location = new Point(196, 76);
        this.DestIpBox.Name = StringTable.Get(1951231731);
        this.DestIpBox.Size = new Size(146, 20);
        this.DestIpBox.TabIndex = 10;
        this.DestIpBox.TextChanged += new EventHandler(this.OnDestIpChanged);
        this.DestIpBox.MouseHover += new EventHandler(this.ShowConnectHint);
        // 
        // DestPortBox
        // 
        this.DestPortBox.BackColor = Color.Ivory;
        this.DestPortBox.Location = new Point(196, 50);
        this.DestPortBox.Name = StringTable.Get(1951231726);
        this.DestPortBox.Size = new Size(85, 20);
        this.DestPortBox.TabIndex = 9;
        this.DestPortBox.TextChanged += new EventHandler(this.OnDestPortChanged);
        this.DestPortBox.MouseHover += new EventHandler(this.ShowDisconnectHint);
        // 
        // IpLabel
        // 
        this.IpLabel.AutoSize = true;
        this.IpLabel.Location = new Point(160, 76);
        this.IpLabel.Name = StringTable.Get(1951231707);
        this.IpLabel.Size = new Size(19, 13);
        this.IpLabel.TabIndex = 8;
        this.IpLabel.Text = StringTable.Get(1951218828);
        // 
        // PortLabel
        // 
        this.PortLabel.AutoSize = true;
        this.PortLabel.Location = new Point(160, 47);
        this.PortLabel.Name = StringTable.Get(1951231701);
        this.PortLabel.Size = new Size(30, 13);
        this.PortLabel.TabIndex = 7;
        this.PortLabel.Text = StringTable.Get(1951231681);
        // 
        // AddressLabel
        // 
        this.AddressLabel.AutoSize = true;
        this.AddressLabel.Font = new Font(StringTable.Get(1951205938), 9.75F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, ((byte)(177)));
        this.AddressLabel.Location = new Point(7, 50);
        this.AddressLabel.Name = StringTable.Get(1951231676);
        this.AddressLabel.Size = new Size(152, 32);
        this.AddressLabel.TabIndex = 6;
        this.AddressLabel.Text = StringTable.Get(1951231645);
        // 
        // GatewayPortLabel
        // 
        this.GatewayPortLabel.AutoSize = true;
        this.GatewayPortLabel.Font = new Font(StringTable.Get(1951205938), 9.75F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, ((byte)(177)));
        this.GatewayPortLabel.Location = new Point(310, 16);
        this.GatewayPortLabel.Name = StringTable.Get(1951231346);
        this.GatewayPortLabel.Size = new Size(95, 16);
        this.GatewayPortLabel.TabIndex = 4;
        this.GatewayPortLabel.Text = StringTable.Get(1951231332);
        // 
        // ActiveCheckBox
        // 
        this.ActiveCheckBox.AutoSize = true;
        this.ActiveCheckBox.Checked = true;
        this.ActiveCheckBox.CheckState = CheckState.Checked;
        this.ActiveCheckBox.FlatAppearance.BorderColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
        this.ActiveCheckBox.FlatAppearance.BorderSize = 3;
        this.ActiveCheckBox.FlatAppearance.CheckedBackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
        this.ActiveCheckBox.FlatAppearance.MouseDownBackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
        this.ActiveCheckBox.FlatAppearance.MouseOverBackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
        this.ActiveCheckBox.Font = new Font(StringTable.Get(1951205938), 13F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(177)), true);
        this.ActiveCheckBox.ForeColor = Color.Blue;
        this.ActiveCheckBox.Location = new Point(107, 20);
        this.ActiveCheckBox.Name = StringTable.Get(1951231319);
        this.ActiveCheckBox.Size = new Size(100, 26);
        this.ActiveCheckBox.TabIndex = 3;
        this.ActiveCheckBox.Text = StringTable.Get(1951231303);
        this.ActiveCheckBox.UseVisualStyleBackColor = true;
        this.ActiveCheckBox.CheckedChanged += new EventHandler(this.OnActiveChanged);
        this.ActiveCheckBox.MouseHover += new EventHandler(this.ShowAbortHint);
        // 
        // GatewayIpLabel
        // 
        this.GatewayIpLabel.AutoSize = true;
        this.GatewayIpLabel.Font = new Font(StringTable.Get(1951205938), 9.75F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, ((byte)(177)));
        this.GatewayIpLabel.Location = new Point(7, 19);
        this.GatewayIpLabel.Name = StringTable.Get(1951231284);
        this.GatewayIpLabel.Size = new Size(95, 16);
        this.GatewayIpLabel.TabIndex = 0;
        this.GatewayIpLabel.Text = StringTable.Get(1951231271);
        // 
        // LoggingGroup
        // 
        this.LoggingGroup.Controls.Add(this.ModeTextRadio);
        this.LoggingGroup.Controls.Add(this.ModeMessageRadio);
        this.LoggingGroup.Location = new Point(202, 0);
        this.LoggingGroup.Name = StringTable.Get(1951231243);
        this.LoggingGroup.Size = new Size(105, 57);
        this.LoggingGroup.TabIndex = 23;
        this.LoggingGroup.TabStop = false;
        this.LoggingGroup.Visible = false;
        // 
        // ModeTextRadio
        // 
        this.ModeTextRadio.AutoSize = true;
        this.ModeTextRadio.Location = new Point(6, 37);
        this.ModeTextRadio.Name = StringTable.Get(1951231483);
        this.ModeTextRadio.Size = new Size(72, 17);
        this.ModeTextRadio.TabIndex = 2;
        this.ModeTextRadio.Text = StringTable.Get(1951231467);
        this.ModeTextRadio.UseVisualStyleBackColor = true;
        this.ModeTextRadio.Visible = false;
        this.ModeTextRadio.CheckedChanged += new EventHandler(this.OnStateChecked);
        this.ModeTextRadio.MouseHover += new EventHandler(this.ShowReceiveTimeoutHint);
        // 
        // ModeMessageRadio
        // 
        this.ModeMessageRadio.AutoSize = true;
        this.ModeMessageRadio.Checked = true;
        this.ModeMessageRadio.Location = new Point(6, 14);
        this.ModeMessageRadio.Name = StringTable.Get(1951231450);
        this.ModeMessageRadio.Size = new Size(84, 17);
        this.ModeMessageRadio.TabIndex = 1;
        this.ModeMessageRadio.TabStop = true;
        this.ModeMessageRadio.Text = StringTable.Get(1951231435);
        this.ModeMessageRadio.UseVisualStyleBackColor = true;
        this.ModeMessageRadio.Visible = false;
        this.ModeMessageRadio.CheckedChanged += new EventHandler(this.OnModeMessageChanged);
        this.ModeMessageRadio.MouseHover += new EventHandler(this.ShowTimeoutCountHint);
        // 
        // SettingsTab
        // 
        this.SettingsTab.BackColor = Color.Gainsboro;
        this.SettingsTab.Controls.Add(this.ChecksumEnabledCheck);
        this.SettingsTab.Controls.Add(this.LogBox);
        this.SettingsTab.Font = new Font(StringTable.Get(1951205938), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.SettingsTab.ForeColor = Color.Brown;
        this.SettingsTab.Location = new Point(4, 22);
        this.SettingsTab.Name = StringTable.Get(1951231419);
        this.SettingsTab.Padding = new Padding(3);
        this.SettingsTab.Size = new Size(514, 595);
        this.SettingsTab.TabIndex = 1;
        this.SettingsTab.Text = StringTable.Get(1951231406);
        // 
        // ChecksumEnabledCheck
        // 
        this.ChecksumEnabledCheck.AutoSize = true;
        this.ChecksumEnabledCheck.Checked = true;
        this.ChecksumEnabledCheck.CheckState = CheckState.Checked;
        this.ChecksumEnabledCheck.Location = new Point(9, 572);
        this.ChecksumEnabledCheck.Name = StringTable.Get(1951231382);
        this.ChecksumEnabledCheck.Size = new Size(210, 17);
        this.ChecksumEnabledCheck.TabIndex = 1;
        this.ChecksumEnabledCheck.Text = StringTable.Get(1951231367);
        this.ChecksumEnabledCheck.UseVisualStyleBackColor = true;
        // 
        // LogBox
        // 
        this.LogBox.BackColor = Color.Ivory;
        this.LogBox.Location = new Point(9, 6);
        this.LogBox.Name = StringTable.Get(1951231068);
        this.LogBox.Size = new Size(502, 560);
        this.LogBox.TabIndex = 0;
        this.LogBox.Text = string.Empty;
        this.LogBox.WordWrap = false;
        // 
        // VariablesTab
        // 
        this.VariablesTab.BackColor = Color.Gainsboro;
        this.VariablesTab.Controls.Add(this.ResetScriptCheck);
        this.VariablesTab.Controls.Add(this.CombineScriptCheck);
        this.VariablesTab.Controls.Add(this.RunAutoInPauseCheck);
        this.VariablesTab.Controls.Add(this.ThrottleGroup);
        this.VariablesTab.Controls.Add(this.ProxyGroup);
        this.VariablesTab.Controls.Add(this.ConnectionOptionsGroup);
        this.VariablesTab.Controls.Add(this.RetryOptionsGroup);
        this.VariablesTab.Controls.Add(this.ChecksumApplyButton);
        this.VariablesTab.Controls.Add(this.TrayShowButton);
        this.VariablesTab.Controls.Add(this.TrayNoteLabel);
        this.VariablesTab.Controls.Add(this.FileSizeLabel);
        this.VariablesTab.Controls.Add(this.EncodingCombo);
        this.VariablesTab.Controls.Add(this.TrayExitButton);
        this.VariablesTab.Controls.Add(this.AutoActionCaseCheck);
        this.VariablesTab.Controls.Add(this.AutoActionTypeCombo);
        this.VariablesTab.Controls.Add(this.AutoActionRepeatCheck);
        this.VariablesTab.Controls.Add(this.LogPathBox);
        this.VariablesTab.Controls.Add(this.LogPathLabel);
        this.VariablesTab.Controls.Add(this.StartReceivingButton);
        this.VariablesTab.Font = new Font(StringTable.Get(1951205938), 8.25F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, ((byte)(177)));
        this.VariablesTab.ForeColor = Color.Brown;
        this.VariablesTab.Location = new Point(4, 22);
        this.VariablesTab.Name = StringTable.Get(1951231050);
        this.VariablesTab.Padding = new Padding(3);
        this.VariablesTab.Size = new Size(514, 595);
        this.VariablesTab.TabIndex = 2;
        this.VariablesTab.Text = StringTable.Get(1951231035);
        this.VariablesTab.MouseHover += new EventHandler(this.ClearStatusIfIdle);
        // 
        // ResetScriptCheck
        // 
        this.ResetScriptCheck.AutoSize = true;
        this.ResetScriptCheck.Font = new Font(StringTable.Get(1951205938), 9.75F, FontStyle.Bold);
        this.ResetScriptCheck.Location = new Point(25, 412);
        this.ResetScriptCheck.Name = StringTable.Get(1951231018);
        this.ResetScriptCheck.Size = new Size(430, 20);
        this.ResetScriptCheck.TabIndex = 68;
        this.ResetScriptCheck.Text = StringTable.Get(1951231006);
        this.ResetScriptCheck.UseVisualStyleBackColor = true;
        this.ResetScriptCheck.CheckedChanged += new EventHandler(this.OnResetScriptChanged);
        this.ResetScriptCheck.MouseHover += new EventHandler(this.ShowResetScriptHint);
        // 
        // CombineScriptCheck
        // 
        this.CombineScriptCheck.AutoSize = true;
        this.CombineScriptCheck.Font = new Font(StringTable.Get(1951205938), 9.75F, FontStyle.Bold);
        this.CombineScriptCheck.Location = new Point(25, 508);
        this.CombineScriptCheck.Name = StringTable.Get(1951231197);
        this.CombineScriptCheck.Size = new Size(287, 20);
        this.CombineScriptCheck.TabIndex = 67;
        this.CombineScriptCheck.Text = StringTable.Get(1951231175);
        this.CombineScriptCheck.UseVisualStyleBackColor = true;
        this.CombineScriptCheck.Visible = false;
        this.CombineScriptCheck.CheckedChanged += new EventHandler(this.OnCombineScriptChanged);
        this.CombineScriptCheck.MouseHover += new EventHandler(this.ShowCombineScriptHint);
        // 
        // RunAutoInPauseCheck
        // 
        this.RunAutoInPauseCheck.AutoSize = true;
        this.RunAutoInPauseCheck.Font = new Font(StringTable.Get(1951205938), 9.75F, FontStyle.Bold);
        this.RunAutoInPauseCheck.Location = new Point(25, 436);
        this.RunAutoInPauseCheck.Name = StringTable.Get(1951231122);
        this.RunAutoInPauseCheck.Size = new Size(361, 20);
        this.RunAutoInPauseCheck.TabIndex = 66;
        this.RunAutoInPauseCheck.Text = StringTable.Get(1951228793);
        this.RunAutoInPauseCheck.UseVisualStyleBackColor = true;
        this.RunAutoInPauseCheck.Visible = false;
        this.RunAutoInPauseCheck.CheckedChanged += new EventHandler(this.OnRunAutoInPauseChanged);
        this.RunAutoInPauseCheck.MouseHover += new EventHandler(this.ShowRunAutoInPauseHint);
        // 
        // ThrottleGroup
        // 
        this.ThrottleGroup.BackColor = Color.Gainsboro;
        this.ThrottleGroup.Controls.Add(this.PlusIncBox);
        this.ThrottleGroup.Controls.Add(this.CacheStatusLabel);
        this.ThrottleGroup.Controls.Add(this.PersistSettingsCheck);
        this.ThrottleGroup.Controls.Add(this.SettingsPathLabel);
        this.ThrottleGroup.Location = new Point(27, 361);
        this.ThrottleGroup.Name = StringTable.Get(1951228751);
        this.ThrottleGroup.Size = new Size(478, 45);
        this.ThrottleGroup.TabIndex = 65;
        this.ThrottleGroup.TabStop = false;
        this.ThrottleGroup.Visible = false;
        // 
        // PlusIncBox
        // 
        this.PlusIncBox.BackColor = Color.Ivory;
        this.PlusIncBox.Font = new Font(StringTable.Get(1951205938), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.PlusIncBox.Location = new Point(447, 14);
        this.PlusIncBox.Name = StringTable.Get(1951228735);
        this.PlusIncBox.Size = new Size(29, 20);
        this.PlusIncBox.TabIndex = 64;
        this.PlusIncBox.Text = StringTable.Get(1951228710);
        this.PlusIncBox.Visible = false;
        this.PlusIncBox.TextChanged += new EventHandler(this.OnPlusIncChanged);
        this.PlusIncBox.MouseHover += new EventHandler(this.ShowPlusIncHint);
        // 
        // CacheStatusLabel
        // 
        this.CacheStatusLabel.AutoSize = true;
        this.CacheStatusLabel.Font = new Font(StringTable.Get(1951205938), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.CacheStatusLabel.Location = new Point(344, 15);
        this.CacheStatusLabel.Name = StringTable.Get(1951228702);
        this.CacheStatusLabel.Size = new Size(97, 16);
        this.CacheStatusLabel.TabIndex = 64;
        this.CacheStatusLabel.Text = StringTable.Get(1951228683);
        this.CacheStatusLabel.Visible = false;
        this.CacheStatusLabel.MouseHover += new EventHandler(this.ShowPlusIncHint);
        // 
        // PersistSettingsCheck
        // 
        this.PersistSettingsCheck.AutoSize = true;
        this.PersistSettingsCheck.Checked = true;
        this.PersistSettingsCheck.CheckState = CheckState.Checked;
        this.PersistSettingsCheck.Font = new Font(StringTable.Get(1951205938), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.PersistSettingsCheck.Location = new Point(208, 9);
        this.PersistSettingsCheck.Name = StringTable.Get(1951228927);
        this.PersistSettingsCheck.Size = new Size(144, 30);
        this.PersistSettingsCheck.TabIndex = 64;
        this.PersistSettingsCheck.Text = StringTable.Get(1951228888);
        this.PersistSettingsCheck.UseVisualStyleBackColor = true;
        this.PersistSettingsCheck.Visible = false;
        this.PersistSettingsCheck.CheckedChanged += new EventHandler(this.OnPersistSettingsChanged);
        this.PersistSettingsCheck.MouseHover += new EventHandler(this.ShowPersistSettingsHint);
        // 
        // SettingsPathLabel
        // 
        this.SettingsPathLabel.AutoSize = true;
        this.SettingsPathLabel.Font = new Font(StringTable.Get(1951205938), 9.75F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, ((byte)(177)));
        this.SettingsPathLabel.Location = new Point(-2, 15);
        this.SettingsPathLabel.Name = StringTable.Get(1951228849);
        this.SettingsPathLabel.Size = new Size(202, 16);
        this.SettingsPathLabel.TabIndex = 64;
        this.SettingsPathLabel.Text = StringTable.Get(1951228838);
        this.SettingsPathLabel.Visible = false;
        this.SettingsPathLabel.MouseHover += new EventHandler(this.ShowSettingsPathHint);
        // 
        // ProxyGroup
        // 
        this.ProxyGroup.BackColor = Color.LightGray;
        this.ProxyGroup.Controls.Add(this.CacheFileBox);
        this.ProxyGroup.Controls.Add(this.CacheLabel);
        this.ProxyGroup.Controls.Add(this.ResolveStatusLabel);
        this.ProxyGroup.Controls.Add(this.RandomNumbersCheck);
        this.ProxyGroup.Controls.Add(this.RandomCharsCheck);
        this.ProxyGroup.Location = new Point(25, 317);
        this.ProxyGroup.Name = StringTable.Get(1951228805);
        this.ProxyGroup.Size = new Size(406, 38);
        this.ProxyGroup.TabIndex = 64;
        this.ProxyGroup.TabStop = false;
        // 
        // CacheFileBox
        // 
        this.CacheFileBox.BackColor = Color.Ivory;
        this.CacheFileBox.Font = new Font(StringTable.Get(1951205938), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.CacheFileBox.Location = new Point(370, 11);
        this.CacheFileBox.Name = StringTable.Get(1951228533);
        this.CacheFileBox.Size = new Size(29, 20);
        this.CacheFileBox.TabIndex = 63;
        this.CacheFileBox.Text = StringTable.Get(1951228519);
        this.CacheFileBox.TextChanged += new EventHandler(this.OnCacheFileChanged);
        this.CacheFileBox.MouseHover += new EventHandler(this.ShowCacheHint);
        // 
        // CacheLabel
        // 
        this.CacheLabel.AutoSize = true;
        this.CacheLabel.Font = new Font(StringTable.Get(1951205938), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.CacheLabel.Location = new Point(310, 13);
        this.CacheLabel.Name = StringTable.Get(1951228511);
        this.CacheLabel.Size = new Size(62, 16);
        this.CacheLabel.TabIndex = 62;
        this.CacheLabel.Text = StringTable.Get(1951228485);
        this.CacheLabel.MouseHover += new EventHandler(this.ShowCacheHint);
        // 
        // ResolveStatusLabel
        // 
        this.ResolveStatusLabel.AutoSize = true;
        this.ResolveStatusLabel.Font = new Font(StringTable.Get(1951205938), 9.75F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, ((byte)(177)));
        this.ResolveStatusLabel.Location = new Point(-1, 12);
        this.ResolveStatusLabel.Name = StringTable.Get(1951228467);
        this.ResolveStatusLabel.Size = new Size(153, 16);
        this.ResolveStatusLabel.TabIndex = 61;
        this.ResolveStatusLabel.Text = StringTable.Get(1951228453);
        this.ResolveStatusLabel.MouseHover += new EventHandler(this.ShowRandomHint);
        // 
        // RandomNumbersCheck
        // 
        this.RandomNumbersCheck.AutoSize = true;
        this.RandomNumbersCheck.Checked = true;
        this.RandomNumbersCheck.CheckState = CheckState.Checked;
        this.RandomNumbersCheck.Font = new Font(StringTable.Get(1951205938), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.RandomNumbersCheck.Location = new Point(252, 13);
        this.RandomNumbersCheck.Name = StringTable.Get(1951228429);
        this.RandomNumbersCheck.Size = new Size(60, 17);
        this.RandomNumbersCheck.TabIndex = 60;
        this.RandomNumbersCheck.Text = StringTable.Get(1951228669);
        this.RandomNumbersCheck.UseVisualStyleBackColor = true;
        this.RandomNumbersCheck.CheckedChanged += new EventHandler(this.OnRandomNumbersChanged);
        this.RandomNumbersCheck.MouseHover += new EventHandler(this.ShowRandomNumbersHint);
        // 
        // RandomCharsCheck
        // 
        this.RandomCharsCheck.AutoSize = true;
        this.RandomCharsCheck.Checked = true;
        this.RandomCharsCheck.CheckState = CheckState.Checked;
        this.RandomCharsCheck.Font = new Font(StringTable.Get(1951205938), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.RandomCharsCheck.Location = new Point(163, 13);
        this.RandomCharsCheck.Name = StringTable.Get(1951228651);
        this.RandomCharsCheck.Size = new Size(91, 17);
        this.RandomCharsCheck.TabIndex = 59;
        this.RandomCharsCheck.Text = StringTable.Get(1951228635);
        this.RandomCharsCheck.UseVisualStyleBackColor = true;
        this.RandomCharsCheck.CheckedChanged += new EventHandler(this.OnRandomCharsChanged);
        this.RandomCharsCheck.MouseHover += new EventHandler(this.ShowRandomCharsHint);
        // 
        // ConnectionOptionsGroup
        // 
        this.ConnectionOptionsGroup.BackColor = Color.LightGray;
        this.ConnectionOptionsGroup.Controls.Add(this.AutoActionCancelButton);
        this.ConnectionOptionsGroup.Controls.Add(this.AutoActionSaveButton);
        this.ConnectionOptionsGroup.Controls.Add(this.AutoActionRemoveButton);
        this.ConnectionOptionsGroup.Controls.Add(this.AutoActionsAddButton);
        this.ConnectionOptionsGroup.Controls.Add(this.SswPortBox);
        this.ConnectionOptionsGroup.Controls.Add(this.GwIpInput);
        this.ConnectionOptionsGroup.Controls.Add(this.SswIpBox);
        this.ConnectionOptionsGroup.Controls.Add(this.GwPortInput);
        this.ConnectionOptionsGroup.Controls.Add(this.VariableNameLabel);
        this.ConnectionOptionsGroup.Controls.Add(this.VariableValueLabel);
        this.ConnectionOptionsGroup.Controls.Add(this.VariableFilterLabel);
        this.ConnectionOptionsGroup.Controls.Add(this.VariableCountLabel);
        this.ConnectionOptionsGroup.FlatStyle = FlatStyle.Popup;
        this.ConnectionOptionsGroup.Location = new Point(23, 5);
        this.ConnectionOptionsGroup.Margin = new Padding(4);
        this.ConnectionOptionsGroup.Name = StringTable.Get(1951228623);
        this.ConnectionOptionsGroup.Size = new Size(462, 125);
        this.ConnectionOptionsGroup.TabIndex = 57;
        this.ConnectionOptionsGroup.TabStop = false;
        // 
        // AutoActionCancelButton
        // 
        this.AutoActionCancelButton.BackColor = Color.Khaki;
        this.AutoActionCancelButton.Font = new Font(StringTable.Get(1951205938), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.AutoActionCancelButton.Location = new Point(271, 89);
        this.AutoActionCancelButton.Name = StringTable.Get(1951228607);
        this.AutoActionCancelButton.Size = new Size(178, 23);
        this.AutoActionCancelButton.TabIndex = 16;
        this.AutoActionCancelButton.Text = StringTable.Get(1951228578);
        this.AutoActionCancelButton.TextAlign = ContentAlignment.MiddleLeft;
        this.AutoActionCancelButton.UseVisualStyleBackColor = false;
        this.AutoActionCancelButton.Click += new EventHandler(this.ApplyDestPortToAll);
        this.AutoActionCancelButton.MouseHover += new EventHandler(this.ShowMergeHint);
        // 
        // AutoActionSaveButton
        // 
        this.AutoActionSaveButton.BackColor = Color.Khaki;
        this.AutoActionSaveButton.Font = new Font(StringTable.Get(1951205938), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.AutoActionSaveButton.Location = new Point(271, 63);
        this.AutoActionSaveButton.Name = StringTable.Get(1951228549);
        this.AutoActionSaveButton.Size = new Size(178, 23);
        this.AutoActionSaveButton.TabIndex = 15;
        this.AutoActionSaveButton.Text = StringTable.Get(1951228578);
        this.AutoActionSaveButton.TextAlign = ContentAlignment.MiddleLeft;
        this.AutoActionSaveButton.UseVisualStyleBackColor = false;
        this.AutoActionSaveButton.Click += new EventHandler(this.ApplyDestIpToAll);
        this.AutoActionSaveButton.MouseHover += new EventHandler(this.ShowBranchHint);
        // 
        // AutoActionRemoveButton
        // 
        this.AutoActionRemoveButton.BackColor = Color.Khaki;
        this.AutoActionRemoveButton.Font = new Font(StringTable.Get(1951205938), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.AutoActionRemoveButton.Location = new Point(271, 37);
        this.AutoActionRemoveButton.Name = StringTable.Get(1951228264);
        this.AutoActionRemoveButton.Size = new Size(178, 23);
        this.AutoActionRemoveButton.TabIndex = 13;
        this.AutoActionRemoveButton.Text = StringTable.Get(1951228578);
        this.AutoActionRemoveButton.TextAlign = ContentAlignment.MiddleLeft;
        this.AutoActionRemoveButton.UseVisualStyleBackColor = false;
        this.AutoActionRemoveButton.Click += new EventHandler(this.ReplaceSswPortInScripts);
        this.AutoActionRemoveButton.MouseHover += new EventHandler(this.ShowLoopHint);
        // 
        // AutoActionsAddButton
        // 
        this.AutoActionsAddButton.BackColor = Color.Khaki;
        this.AutoActionsAddButton.Font = new Font(StringTable.Get(1951205938), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.AutoActionsAddButton.Location = new Point(271, 11);
        this.AutoActionsAddButton.Name = StringTable.Get(1951228251);
        this.AutoActionsAddButton.Size = new Size(178, 23);
        this.AutoActionsAddButton.TabIndex = 12;
        this.AutoActionsAddButton.Text = StringTable.Get(1951228578);
        this.AutoActionsAddButton.TextAlign = ContentAlignment.MiddleLeft;
        this.AutoActionsAddButton.UseVisualStyleBackColor = false;
        this.AutoActionsAddButton.Click += new EventHandler(this.ReplaceSswIpInScripts);
        this.AutoActionsAddButton.MouseHover += new EventHandler(this.ShowRepeatHint);
        // 
        // SswPortBox
        // 
        this.SswPortBox.BackColor = Color.Ivory;
        this.SswPortBox.Font = new Font(StringTable.Get(1951205938), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.SswPortBox.Location = new Point(126, 40);
        this.SswPortBox.Name = StringTable.Get(1951228224);
        this.SswPortBox.Size = new Size(68, 20);
        this.SswPortBox.TabIndex = 8;
        this.SswPortBox.TextChanged += new EventHandler(this.ApplySswPort);
        this.SswPortBox.MouseHover += new EventHandler(this.ShowResumeHint);
        // 
        // GwIpInput
        // 
        this.GwIpInput.BackColor = Color.Ivory;
        this.GwIpInput.Font = new Font(StringTable.Get(1951205938), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.GwIpInput.Location = new Point(126, 66);
        this.GwIpInput.Name = StringTable.Get(1951228222);
        this.GwIpInput.Size = new Size(127, 20);
        this.GwIpInput.TabIndex = 7;
        this.GwIpInput.TextChanged += new EventHandler(this.ApplyGwIp);
        this.GwIpInput.MouseHover += new EventHandler(this.ShowStepHint);
        // 
        // SswIpBox
        // 
        this.SswIpBox.BackColor = Color.Ivory;
        this.SswIpBox.Font = new Font(StringTable.Get(1951205938), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.SswIpBox.Location = new Point(126, 14);
        this.SswIpBox.Name = StringTable.Get(1951228202);
        this.SswIpBox.Size = new Size(127, 20);
        this.SswIpBox.TabIndex = 6;
        this.SswIpBox.TextChanged += new EventHandler(this.OnSswIpChanged);
        this.SswIpBox.MouseHover += new EventHandler(this.ShowPauseHint);
        // 
        // GwPortInput
        // 
        this.GwPortInput.BackColor = Color.Ivory;
        this.GwPortInput.Font = new Font(StringTable.Get(1951205938), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.GwPortInput.Location = new Point(126, 92);
        this.GwPortInput.Name = StringTable.Get(1951228198);
        this.GwPortInput.Size = new Size(68, 20);
        this.GwPortInput.TabIndex = 5;
        this.GwPortInput.TextChanged += new EventHandler(this.ApplyGwPort);
        this.GwPortInput.MouseHover += new EventHandler(this.ShowSkipHint);
        // 
        // VariableNameLabel
        // 
        this.VariableNameLabel.AutoSize = true;
        this.VariableNameLabel.Font = new Font(StringTable.Get(1951205938), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.VariableNameLabel.Location = new Point(1, 96);
        this.VariableNameLabel.Name = StringTable.Get(1951228180);
        this.VariableNameLabel.Size = new Size(100, 16);
        this.VariableNameLabel.TabIndex = 3;
        this.VariableNameLabel.Text = StringTable.Get(1951228162);
        // 
        // VariableValueLabel
        // 
        this.VariableValueLabel.AutoSize = true;
        this.VariableValueLabel.Font = new Font(StringTable.Get(1951205938), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.VariableValueLabel.Location = new Point(1, 70);
        this.VariableValueLabel.Name = StringTable.Get(1951228405);
        this.VariableValueLabel.Size = new Size(86, 16);
        this.VariableValueLabel.TabIndex = 2;
        this.VariableValueLabel.Text = StringTable.Get(1951228387);
        // 
        // VariableFilterLabel
        // 
        this.VariableFilterLabel.AutoSize = true;
        this.VariableFilterLabel.Font = new Font(StringTable.Get(1951205938), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.VariableFilterLabel.Location = new Point(1, 44);
        this.VariableFilterLabel.Name = StringTable.Get(1951228372);
        this.VariableFilterLabel.Size = new Size(74, 16);
        this.VariableFilterLabel.TabIndex = 1;
        this.VariableFilterLabel.Text = StringTable.Get(1951228354);
        // 
        // VariableCountLabel
        // 
        this.VariableCountLabel.AutoSize = true;
        this.VariableCountLabel.Font = new Font(StringTable.Get(1951205938), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.VariableCountLabel.Location = new Point(1, 18);
        this.VariableCountLabel.Name = StringTable.Get(1951228337);
        this.VariableCountLabel.Size = new Size(60, 16);
        this.VariableCountLabel.TabIndex = 0;
        this.VariableCountLabel.Text = StringTable.Get(1951228334);
        // 
        // RetryOptionsGroup
        // 
        this.RetryOptionsGroup.BackColor = Color.LightGray;
        this.RetryOptionsGroup.Controls.Add(this.ChecksumLabel);
        this.RetryOptionsGroup.Controls.Add(this.WordWrapCheck);
        this.RetryOptionsGroup.Controls.Add(this.ShowSentCheck);
        this.RetryOptionsGroup.Controls.Add(this.ShowReceivedCheck);
        this.RetryOptionsGroup.Controls.Add(this.ShowErrorsCheck);
        this.RetryOptionsGroup.Controls.Add(this.ShowStatusCheck);
        this.RetryOptionsGroup.Controls.Add(this.ShowTimingCheck);
        this.RetryOptionsGroup.Controls.Add(this.ShowRawCheck);
        this.RetryOptionsGroup.Controls.Add(this.ShowHexCheck);
        this.RetryOptionsGroup.Controls.Add(this.ShowAsciiCheck);
        this.RetryOptionsGroup.Controls.Add(this.AutoScrollCheck);
        this.RetryOptionsGroup.Controls.Add(this.DebugCheck);
        this.RetryOptionsGroup.Controls.Add(this.WarningCheck);
        this.RetryOptionsGroup.Controls.Add(this.ErrorCheck);
        this.RetryOptionsGroup.Controls.Add(this.InfoCheck);
        this.RetryOptionsGroup.Controls.Add(this.VerboseCheck);
        this.RetryOptionsGroup.Controls.Add(this.TimestampCheck);
        this.RetryOptionsGroup.Controls.Add(this.ThreadIdCheck);
        this.RetryOptionsGroup.Controls.Add(this.SourceCheck);
        this.RetryOptionsGroup.Controls.Add(this.LineNumberCheck);
        this.RetryOptionsGroup.Controls.Add(this.TraceCheck);
        this.RetryOptionsGroup.Location = new Point(25, 194);
        this.RetryOptionsGroup.Name = StringTable.Get(1951228315);
        this.RetryOptionsGroup.Size = new Size(233, 117);
        this.RetryOptionsGroup.TabIndex = 56;
        this.RetryOptionsGroup.TabStop = false;
        // 
        // ChecksumLabel
        // 
        this.ChecksumLabel.AutoSize = true;
        this.ChecksumLabel.Location = new Point(-1, 12);
        this.ChecksumLabel.Name = StringTable.Get(1951228299);
        this.ChecksumLabel.Size = new Size(204, 13);
        this.ChecksumLabel.TabIndex = 54;
        this.ChecksumLabel.Text = StringTable.Get(1951228024);
        this.ChecksumLabel.MouseHover += new EventHandler(this.ShowFlagsHint);
        // 
        // WordWrapCheck
        // 
        this.WordWrapCheck.AutoSize = true;
        this.WordWrapCheck.Font = new Font(StringTable.Get(1951205938), 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
        this.WordWrapCheck.Location = new Point(159, 71);
        this.WordWrapCheck.Name = StringTable.Get(1951227993);
        this.WordWrapCheck.Size = new Size(31, 22);
        this.WordWrapCheck.TabIndex = 53;
        this.WordWrapCheck.Text = StringTable.Get(1951208668);
        this.WordWrapCheck.UseVisualStyleBackColor = true;
        this.WordWrapCheck.CheckedChanged += new EventHandler(this.OnFlagCheckBox19Changed);
        this.WordWrapCheck.MouseHover += new EventHandler(this.ShowFlagCheckBoxHint);
        // 
        // ShowSentCheck
        // 
        this.ShowSentCheck.AutoSize = true;
        this.ShowSentCheck.Font = new Font(StringTable.Get(1951205938), 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
        this.ShowSentCheck.Location = new Point(159, 50);
        this.ShowSentCheck.Name = StringTable.Get(1951227980);
        this.ShowSentCheck.Size = new Size(31, 22);
        this.ShowSentCheck.TabIndex = 52;
        this.ShowSentCheck.Text = StringTable.Get(1951210516);
        this.ShowSentCheck.UseVisualStyleBackColor = true;
        this.ShowSentCheck.CheckedChanged += new EventHandler(this.OnFlagCheckBox18Changed);
        this.ShowSentCheck.MouseHover += new EventHandler(this.ShowFlagCheckBoxHint);
        // 
        // ShowReceivedCheck
        // 
        this.ShowReceivedCheck.AutoSize = true;
        this.ShowReceivedCheck.Font = new Font(StringTable.Get(1951205938), 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
        this.ShowReceivedCheck.Location = new Point(81, 71);
        this.ShowReceivedCheck.Name = StringTable.Get(1951227967);
        this.ShowReceivedCheck.Size = new Size(31, 22);
        this.ShowReceivedCheck.TabIndex = 51;
        this.ShowReceivedCheck.Text = StringTable.Get(1951227938);
        this.ShowReceivedCheck.UseVisualStyleBackColor = true;
        this.ShowReceivedCheck.CheckedChanged += new EventHandler(this.OnFlagCheckBox11Changed);
        this.ShowReceivedCheck.MouseHover += new EventHandler(this.ShowFlagCheckBoxHint);
        // 
        // ShowErrorsCheck
        // 
        this.ShowErrorsCheck.AutoSize = true;
        this.ShowErrorsCheck.Font = new Font(StringTable.Get(1951205938), 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
        this.ShowErrorsCheck.Location = new Point(122, 92);
        this.ShowErrorsCheck.Name = StringTable.Get(1951227930);
        this.ShowErrorsCheck.Size = new Size(36, 22);
        this.ShowErrorsCheck.TabIndex = 50;
        this.ShowErrorsCheck.Text = StringTable.Get(1951210637);
        this.ShowErrorsCheck.UseVisualStyleBackColor = true;
        this.ShowErrorsCheck.CheckedChanged += new EventHandler(this.OnFlagCheckBox16Changed);
        this.ShowErrorsCheck.MouseHover += new EventHandler(this.ShowFlagCheckBoxHint);
        // 
        // ShowStatusCheck
        // 
        this.ShowStatusCheck.AutoSize = true;
        this.ShowStatusCheck.Font = new Font(StringTable.Get(1951205938), 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
        this.ShowStatusCheck.Location = new Point(122, 71);
        this.ShowStatusCheck.Name = StringTable.Get(1951227917);
        this.ShowStatusCheck.Size = new Size(31, 22);
        this.ShowStatusCheck.TabIndex = 47;
        this.ShowStatusCheck.Text = StringTable.Get(1951208676);
        this.ShowStatusCheck.UseVisualStyleBackColor = true;
        this.ShowStatusCheck.CheckedChanged += new EventHandler(this.OnFlagCheckBox15Changed);
        this.ShowStatusCheck.MouseHover += new EventHandler(this.ShowFlagCheckBoxHint);
        // 
        // ShowTimingCheck
        // 
        this.ShowTimingCheck.AutoSize = true;
        this.ShowTimingCheck.Font = new Font(StringTable.Get(1951205938), 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
        this.ShowTimingCheck.Location = new Point(122, 28);
        this.ShowTimingCheck.Name = StringTable.Get(1951228144);
        this.ShowTimingCheck.Size = new Size(31, 22);
        this.ShowTimingCheck.TabIndex = 46;
        this.ShowTimingCheck.Text = StringTable.Get(1951204663);
        this.ShowTimingCheck.UseVisualStyleBackColor = true;
        this.ShowTimingCheck.CheckedChanged += new EventHandler(this.OnFlagCheckBox13Changed);
        this.ShowTimingCheck.MouseHover += new EventHandler(this.ShowFlagCheckBoxHint);
        // 
        // ShowRawCheck
        // 
        this.ShowRawCheck.AutoSize = true;
        this.ShowRawCheck.Font = new Font(StringTable.Get(1951205938), 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
        this.ShowRawCheck.Location = new Point(6, 92);
        this.ShowRawCheck.Name = StringTable.Get(1951228131);
        this.ShowRawCheck.Size = new Size(36, 22);
        this.ShowRawCheck.TabIndex = 45;
        this.ShowRawCheck.Text = StringTable.Get(1951228118);
        this.ShowRawCheck.UseVisualStyleBackColor = true;
        this.ShowRawCheck.CheckedChanged += new EventHandler(this.OnFlagCheckBox04Changed);
        this.ShowRawCheck.MouseHover += new EventHandler(this.ShowFlagCheckBoxHint);
        // 
        // ShowHexCheck
        // 
        this.ShowHexCheck.AutoSize = true;
        this.ShowHexCheck.Font = new Font(StringTable.Get(1951205938), 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
        this.ShowHexCheck.Location = new Point(81, 92);
        this.ShowHexCheck.Name = StringTable.Get(1951228110);
        this.ShowHexCheck.Size = new Size(35, 22);
        this.ShowHexCheck.TabIndex = 44;
        this.ShowHexCheck.Text = StringTable.Get(1951228081);
        this.ShowHexCheck.UseVisualStyleBackColor = true;
        this.ShowHexCheck.CheckedChanged += new EventHandler(this.OnFlagCheckBox12Changed);
        this.ShowHexCheck.MouseHover += new EventHandler(this.ShowFlagCheckBoxHint);
        // 
        // ShowAsciiCheck
        // 
        this.ShowAsciiCheck.AutoSize = true;
        this.ShowAsciiCheck.Font = new Font(StringTable.Get(1951205938), 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
        this.ShowAsciiCheck.Location = new Point(159, 29);
        this.ShowAsciiCheck.Name = StringTable.Get(1951228073);
        this.ShowAsciiCheck.Size = new Size(42, 22);
        this.ShowAsciiCheck.TabIndex = 43;
        this.ShowAsciiCheck.Tag = string.Empty;
        this.ShowAsciiCheck.Text = StringTable.Get(1951228060);
        this.ShowAsciiCheck.UseVisualStyleBackColor = true;
        this.ShowAsciiCheck.CheckedChanged += new EventHandler(this.OnFlagCheckBox17Changed);
        this.ShowAsciiCheck.MouseHover += new EventHandler(this.ShowFlagCheckBoxHint);
        // 
        // AutoScrollCheck
        // 
        this.AutoScrollCheck.AutoSize = true;
        this.AutoScrollCheck.Font = new Font(StringTable.Get(1951205938), 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
        this.AutoScrollCheck.Location = new Point(81, 50);
        this.AutoScrollCheck.Name = StringTable.Get(1951228052);
        this.AutoScrollCheck.Size = new Size(31, 22);
        this.AutoScrollCheck.TabIndex = 42;
        this.AutoScrollCheck.Text = StringTable.Get(1951228039);
        this.AutoScrollCheck.UseVisualStyleBackColor = true;
        this.AutoScrollCheck.CheckedChanged += new EventHandler(this.OnFlagCheckBox10Changed);
        this.AutoScrollCheck.MouseHover += new EventHandler(this.ShowFlagCheckBoxHint);
        // 
        // DebugCheck
        // 
        this.DebugCheck.AutoSize = true;
        this.DebugCheck.Font = new Font(StringTable.Get(1951205938), 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
        this.DebugCheck.Location = new Point(81, 28);
        this.DebugCheck.Name = StringTable.Get(1951229823);
        this.DebugCheck.Size = new Size(33, 22);
        this.DebugCheck.TabIndex = 41;
        this.DebugCheck.Text = StringTable.Get(1951229794);
        this.DebugCheck.UseVisualStyleBackColor = true;
        this.DebugCheck.CheckedChanged += new EventHandler(this.OnFlagCheckBox09Changed);
        this.DebugCheck.MouseHover += new EventHandler(this.ShowFlagCheckBoxHint);
        // 
        // WarningCheck
        // 
        this.WarningCheck.AutoSize = true;
        this.WarningCheck.Font = new Font(StringTable.Get(1951205938), 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
        this.WarningCheck.Location = new Point(44, 92);
        this.WarningCheck.Name = StringTable.Get(1951229786);
        this.WarningCheck.Size = new Size(34, 22);
        this.WarningCheck.TabIndex = 40;
        this.WarningCheck.Text = StringTable.Get(1951229773);
        this.WarningCheck.UseVisualStyleBackColor = true;
        this.WarningCheck.CheckedChanged += new EventHandler(this.OnFlagCheckBox08Changed);
        this.WarningCheck.MouseHover += new EventHandler(this.ShowFlagCheckBoxHint);
        // 
        // ErrorCheck
        // 
        this.ErrorCheck.AutoSize = true;
        this.ErrorCheck.Font = new Font(StringTable.Get(1951205938), 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
        this.ErrorCheck.Location = new Point(6, 29);
        this.ErrorCheck.Name = StringTable.Get(1951229765);
        this.ErrorCheck.Size = new Size(30, 22);
        this.ErrorCheck.TabIndex = 39;
        this.ErrorCheck.Text = StringTable.Get(1951205001);
        this.ErrorCheck.UseVisualStyleBackColor = true;
        this.ErrorCheck.CheckedChanged += new EventHandler(this.OnFlagCheckBox01Changed);
        this.ErrorCheck.MouseHover += new EventHandler(this.ShowFlagCheckBoxHint);
        // 
        // InfoCheck
        // 
        this.InfoCheck.AutoSize = true;
        this.InfoCheck.Font = new Font(StringTable.Get(1951205938), 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
        this.InfoCheck.Location = new Point(44, 71);
        this.InfoCheck.Name = StringTable.Get(1951229736);
        this.InfoCheck.Size = new Size(36, 22);
        this.InfoCheck.TabIndex = 38;
        this.InfoCheck.Text = StringTable.Get(1951207459);
        this.InfoCheck.UseVisualStyleBackColor = true;
        this.InfoCheck.CheckedChanged += new EventHandler(this.OnFlagCheckBox07Changed);
        this.InfoCheck.MouseHover += new EventHandler(this.ShowFlagCheckBoxHint);
        // 
        // VerboseCheck
        // 
        this.VerboseCheck.AutoSize = true;
        this.VerboseCheck.Font = new Font(StringTable.Get(1951205938), 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
        this.VerboseCheck.Location = new Point(44, 50);
        this.VerboseCheck.Name = StringTable.Get(1951229723);
        this.VerboseCheck.Size = new Size(31, 22);
        this.VerboseCheck.TabIndex = 36;
        this.VerboseCheck.Tag = string.Empty;
        this.VerboseCheck.Text = StringTable.Get(1951203341);
        this.VerboseCheck.UseVisualStyleBackColor = true;
        this.VerboseCheck.CheckedChanged += new EventHandler(this.OnFlagCheckBox06Changed);
        this.VerboseCheck.MouseHover += new EventHandler(this.ShowFlagCheckBoxHint);
        // 
        // TimestampCheck
        // 
        this.TimestampCheck.AutoSize = true;
        this.TimestampCheck.Font = new Font(StringTable.Get(1951205938), 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
        this.TimestampCheck.Location = new Point(43, 29);
        this.TimestampCheck.Name = StringTable.Get(1951229710);
        this.TimestampCheck.Size = new Size(32, 22);
        this.TimestampCheck.TabIndex = 35;
        this.TimestampCheck.Text = StringTable.Get(1951229937);
        this.TimestampCheck.UseVisualStyleBackColor = true;
        this.TimestampCheck.CheckedChanged += new EventHandler(this.OnFlagCheckBox05Changed);
        this.TimestampCheck.MouseHover += new EventHandler(this.ShowFlagCheckBoxHint);
        // 
        // ThreadIdCheck
        // 
        this.ThreadIdCheck.AutoSize = true;
        this.ThreadIdCheck.Font = new Font(StringTable.Get(1951205938), 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
        this.ThreadIdCheck.Location = new Point(122, 50);
        this.ThreadIdCheck.Name = StringTable.Get(1951229929);
        this.ThreadIdCheck.Size = new Size(31, 22);
        this.ThreadIdCheck.TabIndex = 34;
        this.ThreadIdCheck.Text = StringTable.Get(1951203486);
        this.ThreadIdCheck.UseVisualStyleBackColor = true;
        this.ThreadIdCheck.CheckedChanged += new EventHandler(this.OnFlagCheckBox14Changed);
        this.ThreadIdCheck.MouseHover += new EventHandler(this.ShowFlagCheckBoxHint);
        // 
        // SourceCheck
        // 
        this.SourceCheck.AutoSize = true;
        this.SourceCheck.Font = new Font(StringTable.Get(1951205938), 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
        this.SourceCheck.Location = new Point(6, 71);
        this.SourceCheck.Name = StringTable.Get(1951229916);
        this.SourceCheck.Size = new Size(36, 22);
        this.SourceCheck.TabIndex = 33;
        this.SourceCheck.Text = StringTable.Get(1951229903);
        this.SourceCheck.UseVisualStyleBackColor = true;
        this.SourceCheck.CheckedChanged += new EventHandler(this.OnFlagCheckBox03Changed);
        this.SourceCheck.MouseHover += new EventHandler(this.ShowFlagCheckBoxHint);
        // 
        // LineNumberCheck
        // 
        this.LineNumberCheck.AutoSize = true;
        this.LineNumberCheck.Font = new Font(StringTable.Get(1951205938), 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
        this.LineNumberCheck.Location = new Point(6, 50);
        this.LineNumberCheck.Name = StringTable.Get(1951229895);
        this.LineNumberCheck.Size = new Size(32, 22);
        this.LineNumberCheck.TabIndex = 32;
        this.LineNumberCheck.Text = StringTable.Get(1951229866);
        this.LineNumberCheck.UseVisualStyleBackColor = true;
        this.LineNumberCheck.CheckedChanged += new EventHandler(this.OnFlagCheckBox02Changed);
        this.LineNumberCheck.MouseHover += new EventHandler(this.ShowFlagCheckBoxHint);
        // 
        // TraceCheck
        // 
        this.TraceCheck.AutoSize = true;
        this.TraceCheck.Font = new Font(StringTable.Get(1951205938), 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
        this.TraceCheck.Location = new Point(159, 92);
        this.TraceCheck.Name = StringTable.Get(1951229858);
        this.TraceCheck.Size = new Size(69, 22);
        this.TraceCheck.TabIndex = 31;
        this.TraceCheck.Text = StringTable.Get(1951229845);
        this.TraceCheck.UseVisualStyleBackColor = true;
        this.TraceCheck.CheckedChanged += new EventHandler(this.OnFlagCheckBox20Changed);
        this.TraceCheck.MouseHover += new EventHandler(this.ShowFlagCheckBoxHint);
        // 
        // ChecksumApplyButton
        // 
        this.ChecksumApplyButton.BackColor = Color.LightSkyBlue;
        this.ChecksumApplyButton.Font = new Font(StringTable.Get(1951205938), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.ChecksumApplyButton.Location = new Point(168, 564);
        this.ChecksumApplyButton.Name = StringTable.Get(1951229825);
        this.ChecksumApplyButton.Size = new Size(128, 23);
        this.ChecksumApplyButton.TabIndex = 55;
        this.ChecksumApplyButton.Text = StringTable.Get(1951229567);
        this.ChecksumApplyButton.UseVisualStyleBackColor = false;
        this.ChecksumApplyButton.Click += new EventHandler(this.OnApplyFlagsClicked);
        // 
        // TrayShowButton
        // 
        this.TrayShowButton.Font = new Font(StringTable.Get(1951205938), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.TrayShowButton.Location = new Point(249, 563);
        this.TrayShowButton.Name = StringTable.Get(1951229543);
        this.TrayShowButton.Size = new Size(146, 26);
        this.TrayShowButton.TabIndex = 30;
        this.TrayShowButton.Text = StringTable.Get(1951229515);
        this.TrayShowButton.UseVisualStyleBackColor = true;
        this.TrayShowButton.Visible = false;
        // 
        // TrayNoteLabel
        // 
        this.TrayNoteLabel.AutoSize = true;
        this.TrayNoteLabel.Font = new Font(StringTable.Get(1951205938), 9.75F, FontStyle.Bold);
        this.TrayNoteLabel.Location = new Point(22, 175);
        this.TrayNoteLabel.Name = StringTable.Get(1951206039);
        this.TrayNoteLabel.Size = new Size(256, 16);
        this.TrayNoteLabel.TabIndex = 28;
        this.TrayNoteLabel.Text = StringTable.Get(1951229480);
        this.TrayNoteLabel.MouseHover += new EventHandler(this.ShowDebugLevelHint);
        // 
        // FileSizeLabel
        // 
        this.FileSizeLabel.AutoSize = true;
        this.FileSizeLabel.Font = new Font(StringTable.Get(1951205938), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.FileSizeLabel.Location = new Point(22, 143);
        this.FileSizeLabel.Name = StringTable.Get(1951229444);
        this.FileSizeLabel.Size = new Size(103, 16);
        this.FileSizeLabel.TabIndex = 20;
        this.FileSizeLabel.Text = StringTable.Get(1951229672);
        this.FileSizeLabel.MouseHover += new EventHandler(this.ShowProtocolHint);
        // 
        // EncodingCombo
        // 
        this.EncodingCombo.BackColor = Color.Ivory;
        this.EncodingCombo.Font = new Font(StringTable.Get(1951205938), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.EncodingCombo.FormattingEnabled = true;
        this.EncodingCombo.Items.AddRange(new Object[] {
    StringTable.Get(1951203460)});
        this.EncodingCombo.Location = new Point(149, 135);
        this.EncodingCombo.Name = StringTable.Get(1951229660);
        this.EncodingCombo.Size = new Size(95, 24);
        this.EncodingCombo.TabIndex = 19;
        this.EncodingCombo.MouseHover += new EventHandler(this.ShowProtocolHint);
        this.EncodingCombo.SelectedIndexChanged += new EventHandler(this.OnProtocolChanged);
        this.EncodingCombo.Leave += new EventHandler(this.OnProtocolComboLeave);
        this.EncodingCombo.Enter += new EventHandler(this.OnProtocolComboEnter);
        // 
        // TrayExitButton
        // 
        this.TrayExitButton.BackColor = Color.Green;
        this.TrayExitButton.Font = new Font(StringTable.Get(1951205938), 10F, FontStyle.Bold);
        this.TrayExitButton.ForeColor = Color.Black;
        this.TrayExitButton.Image = ((Image)(resources.GetObject(StringTable.Get(1951229632))));
        this.TrayExitButton.Location = new Point(429, 550);
        this.TrayExitButton.Name = StringTable.Get(1951229622);
        this.TrayExitButton.Size = new Size(79, 42);
        this.TrayExitButton.TabIndex = 27;
        this.TrayExitButton.UseVisualStyleBackColor = false;
        this.TrayExitButton.Click += new EventHandler(this.MinimizeToTray);
        // 
        // AutoActionCaseCheck
        // 
        this.AutoActionCaseCheck.AutoSize = true;
        this.AutoActionCaseCheck.Checked = true;
        this.AutoActionCaseCheck.CheckState = CheckState.Checked;
        this.AutoActionCaseCheck.Font = new Font(StringTable.Get(1951205938), 9.75F, FontStyle.Bold);
        this.AutoActionCaseCheck.Location = new Point(25, 484);
        this.AutoActionCaseCheck.Name = StringTable.Get(1951229606);
        this.AutoActionCaseCheck.Size = new Size(308, 20);
        this.AutoActionCaseCheck.TabIndex = 18;
        this.AutoActionCaseCheck.Text = StringTable.Get(1951229577);
        this.AutoActionCaseCheck.UseVisualStyleBackColor = true;
        this.AutoActionCaseCheck.CheckedChanged += new EventHandler(this.ToggleAutoTrAdv);
        this.AutoActionCaseCheck.MouseHover += new EventHandler(this.ShowAutoTrAdvHint);
        // 
        // AutoActionTypeCombo
        // 
        this.AutoActionTypeCombo.BackColor = Color.Ivory;
        this.AutoActionTypeCombo.Font = new Font(StringTable.Get(1951205938), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.AutoActionTypeCombo.FormattingEnabled = true;
        this.AutoActionTypeCombo.Items.AddRange(new Object[] {
    StringTable.Get(1951208955),
    StringTable.Get(1951208933)});
        this.AutoActionTypeCombo.Location = new Point(279, 170);
        this.AutoActionTypeCombo.Name = StringTable.Get(1951229282);
        this.AutoActionTypeCombo.Size = new Size(226, 21);
        this.AutoActionTypeCombo.TabIndex = 17;
        this.AutoActionTypeCombo.Text = StringTable.Get(1951229267);
        this.AutoActionTypeCombo.MouseHover += new EventHandler(this.ShowDebugLevelHint);
        this.AutoActionTypeCombo.SelectedIndexChanged += new EventHandler(this.ApplyDebugLevel);
        // 
        // AutoActionRepeatCheck
        // 
        this.AutoActionRepeatCheck.AutoSize = true;
        this.AutoActionRepeatCheck.Font = new Font(StringTable.Get(1951205938), 9.75F, FontStyle.Bold);
        this.AutoActionRepeatCheck.Location = new Point(25, 460);
        this.AutoActionRepeatCheck.Name = StringTable.Get(1951229241);
        this.AutoActionRepeatCheck.Size = new Size(325, 20);
        this.AutoActionRepeatCheck.TabIndex = 14;
        this.AutoActionRepeatCheck.Text = StringTable.Get(1951229217);
        this.AutoActionRepeatCheck.UseVisualStyleBackColor = true;
        this.AutoActionRepeatCheck.CheckedChanged += new EventHandler(this.SyncAutoStartFromSecond);
        this.AutoActionRepeatCheck.MouseHover += new EventHandler(this.ShowAutoStartHint);
        // 
        // LogPathBox
        // 
        this.LogPathBox.BackColor = Color.Ivory;
        this.LogPathBox.Font = new Font(StringTable.Get(1951205938), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.LogPathBox.Location = new Point(425, 139);
        this.LogPathBox.Name = StringTable.Get(1951229438);
        this.LogPathBox.Size = new Size(78, 20);
        this.LogPathBox.TabIndex = 11;
        this.LogPathBox.TextChanged += new EventHandler(this.ApplyReceiveTimeout);
        this.LogPathBox.MouseHover += new EventHandler(this.ShowFileHint);
        // 
        // LogPathLabel
        // 
        this.LogPathLabel.Font = new Font(StringTable.Get(1951205938), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.LogPathLabel.Location = new Point(297, 130);
        this.LogPathLabel.Name = StringTable.Get(1951206545);
        this.LogPathLabel.Size = new Size(122, 37);
        this.LogPathLabel.TabIndex = 10;
        this.LogPathLabel.Text = StringTable.Get(1951229419);
        // 
        // StartReceivingButton
        // 
        this.StartReceivingButton.BackColor = Color.Khaki;
        this.StartReceivingButton.Font = new Font(StringTable.Get(1951205938), 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.StartReceivingButton.Location = new Point(19, 555);
        this.StartReceivingButton.Name = StringTable.Get(1951229390);
        this.StartReceivingButton.Size = new Size(127, 34);
        this.StartReceivingButton.TabIndex = 9;
        this.StartReceivingButton.Text = StringTable.Get(1951229372);
        this.StartReceivingButton.UseVisualStyleBackColor = false;
        this.StartReceivingButton.Click += new EventHandler(this.SaveConfigFile);
        this.StartReceivingButton.MouseHover += new EventHandler(this.ShowSaveConfigHint);
        // 
        // AutoActionsTab
        // 
        this.AutoActionsTab.BackColor = Color.Gainsboro;
        this.AutoActionsTab.Controls.Add(this.AlternateModeCombo);
        this.AutoActionsTab.Controls.Add(this.ChecksumTypeCombo);
        this.AutoActionsTab.Controls.Add(this.AutoActionTestButton);
        this.AutoActionsTab.Controls.Add(this.AutoActionHintLabel);
        this.AutoActionsTab.Controls.Add(this.ActionTitleBox);
        this.AutoActionsTab.Controls.Add(this.AutoActionEditButton);
        this.AutoActionsTab.Controls.Add(this.AutoActionMoveUpButton);
        this.AutoActionsTab.Controls.Add(this.AutoActionMoveDownButton);
        this.AutoActionsTab.Controls.Add(this.AutoActionTitleLabel);
        this.AutoActionsTab.Controls.Add(this.AutoActionPatternLabel);
        this.AutoActionsTab.Controls.Add(this.AutoActionLog);
        this.AutoActionsTab.Controls.Add(this.AutoActionNotes);
        this.AutoActionsTab.Controls.Add(this.AutoActionEnabledCheck);
        this.AutoActionsTab.Controls.Add(this.AutoActionsLabel);
        this.AutoActionsTab.Controls.Add(this.AutoActionGrid);
        this.AutoActionsTab.Location = new Point(4, 22);
        this.AutoActionsTab.Name = StringTable.Get(1951229344);
        this.AutoActionsTab.Size = new Size(514, 595);
        this.AutoActionsTab.TabIndex = 3;
        this.AutoActionsTab.Text = StringTable.Get(1951229335);
        // 
        // AlternateModeCombo
        // 
        this.AlternateModeCombo.BackColor = Color.Ivory;
        this.AlternateModeCombo.Font = new Font(StringTable.Get(1951205938), 9.5F, FontStyle.Bold);
        this.AlternateModeCombo.FormattingEnabled = true;
        this.AlternateModeCombo.Items.AddRange(new Object[] {
    StringTable.Get(1951222357)});
        this.AlternateModeCombo.Location = new Point(331, 213);
        this.AlternateModeCombo.Name = StringTable.Get(1951229040);
        this.AlternateModeCombo.Size = new Size(176, 24);
        this.AlternateModeCombo.TabIndex = 23;
        this.AlternateModeCombo.Text = StringTable.Get(1951230662);
        this.AlternateModeCombo.Visible = false;
        this.AlternateModeCombo.MouseHover += new EventHandler(this.ShowAlternateModeHint);
        this.AlternateModeCombo.SelectedIndexChanged += new EventHandler(this.OnAlternateModeChanged);
        // 
        // ChecksumTypeCombo
        // 
        this.ChecksumTypeCombo.BackColor = Color.Ivory;
        this.ChecksumTypeCombo.Font = new Font(StringTable.Get(1951205938), 9.5F, FontStyle.Bold);
        this.ChecksumTypeCombo.FormattingEnabled = true;
        this.ChecksumTypeCombo.Items.AddRange(new Object[] {
    StringTable.Get(1951216718),
    StringTable.Get(1951219588),
    StringTable.Get(1951222547)});
        this.ChecksumTypeCombo.Location = new Point(310, 212);
        this.ChecksumTypeCombo.Name = StringTable.Get(1951229018);
        this.ChecksumTypeCombo.Size = new Size(197, 24);
        this.ChecksumTypeCombo.TabIndex = 22;
        this.ChecksumTypeCombo.Text = StringTable.Get(1951230662);
        this.ChecksumTypeCombo.Visible = false;
        this.ChecksumTypeCombo.MouseHover += new EventHandler(this.ShowChecksumTypeHint);
        this.ChecksumTypeCombo.SelectedIndexChanged += new EventHandler(this.OnChecksumTypeChanged);
        // 
        // AutoActionTestButton
        // 
        this.AutoActionTestButton.BackColor = Color.Khaki;
        this.AutoActionTestButton.Font = new Font(StringTable.Get(1951205938), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.AutoActionTestButton.ForeColor = Color.Brown;
        this.AutoActionTestButton.Location = new Point(3, 132);
        this.AutoActionTestButton.Name = StringTable.Get(1951228999);
        this.AutoActionTestButton.Size = new Size(113, 23);
        this.AutoActionTestButton.TabIndex = 21;
        this.AutoActionTestButton.Text = StringTable.Get(1951228969);
        this.AutoActionTestButton.UseVisualStyleBackColor = false;
        this.AutoActionTestButton.Click += new EventHandler(this.ReplaceSelectedAutoAction);
        // 
        // AutoActionHintLabel
        // 
        this.AutoActionHintLabel.AutoSize = true;
        this.AutoActionHintLabel.Font = new Font(StringTable.Get(1951205938), 12F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, ((byte)(177)));
        this.AutoActionHintLabel.ForeColor = Color.Brown;
        this.AutoActionHintLabel.Location = new Point(10, 213);
        this.AutoActionHintLabel.Name = StringTable.Get(1951228955);
        this.AutoActionHintLabel.Size = new Size(53, 20);
        this.AutoActionHintLabel.TabIndex = 20;
        this.AutoActionHintLabel.Text = StringTable.Get(1951228940);
        // 
        // ActionTitleBox
        // 
        this.ActionTitleBox.BackColor = Color.Ivory;
        this.ActionTitleBox.Font = new Font(StringTable.Get(1951205938), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.ActionTitleBox.ImeMode = ImeMode.NoControl;
        this.ActionTitleBox.Location = new Point(8, 236);
        this.ActionTitleBox.Multiline = false;
        this.ActionTitleBox.Name = StringTable.Get(1951229178);
        this.ActionTitleBox.Size = new Size(500, 29);
        this.ActionTitleBox.TabIndex = 19;
        this.ActionTitleBox.Text = string.Empty;
        this.ActionTitleBox.TextChanged += new EventHandler(this.ApplyActionTitle);
        // 
        // AutoActionEditButton
        // 
        this.AutoActionEditButton.BackColor = Color.Khaki;
        this.AutoActionEditButton.Font = new Font(StringTable.Get(1951205938), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.AutoActionEditButton.ForeColor = Color.Brown;
        this.AutoActionEditButton.Location = new Point(3, 45);
        this.AutoActionEditButton.Name = StringTable.Get(1951229166);
        this.AutoActionEditButton.Size = new Size(113, 23);
        this.AutoActionEditButton.TabIndex = 18;
        this.AutoActionEditButton.Text = StringTable.Get(1951229151);
        this.AutoActionEditButton.UseVisualStyleBackColor = false;
        this.AutoActionEditButton.Click += new EventHandler(this.ClearAutoActions);
        // 
        // AutoActionMoveUpButton
        // 
        this.AutoActionMoveUpButton.BackColor = Color.Khaki;
        this.AutoActionMoveUpButton.Font = new Font(StringTable.Get(1951205938), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.AutoActionMoveUpButton.ForeColor = Color.Brown;
        this.AutoActionMoveUpButton.Location = new Point(3, 74);
        this.AutoActionMoveUpButton.Name = StringTable.Get(1951229125);
        this.AutoActionMoveUpButton.Size = new Size(113, 23);
        this.AutoActionMoveUpButton.TabIndex = 17;
        this.AutoActionMoveUpButton.Text = StringTable.Get(1951229111);
        this.AutoActionMoveUpButton.UseVisualStyleBackColor = false;
        this.AutoActionMoveUpButton.Click += new EventHandler(this.DeleteSelectedAutoAction);
        // 
        // AutoActionMoveDownButton
        // 
        this.AutoActionMoveDownButton.BackColor = Color.Khaki;
        this.AutoActionMoveDownButton.Font = new Font(StringTable.Get(1951205938), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.AutoActionMoveDownButton.ForeColor = Color.Brown;
        this.AutoActionMoveDownButton.Location = new Point(3, 103);
        this.AutoActionMoveDownButton.Name = StringTable.Get(1951229081);
        this.AutoActionMoveDownButton.Size = new Size(113, 23);
        this.AutoActionMoveDownButton.TabIndex = 16;
        this.AutoActionMoveDownButton.Text = StringTable.Get(1951229065);
        this.AutoActionMoveDownButton.UseVisualStyleBackColor = false;
        this.AutoActionMoveDownButton.Click += new EventHandler(this.AddAutoAction);
        // 
        // AutoActionTitleLabel
        // 
        this.AutoActionTitleLabel.AutoSize = true;
        this.AutoActionTitleLabel.Font = new Font(StringTable.Get(1951205938), 12F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, ((byte)(177)));
        this.AutoActionTitleLabel.ForeColor = Color.Brown;
        this.AutoActionTitleLabel.Location = new Point(11, 379);
        this.AutoActionTitleLabel.Name = StringTable.Get(1951234941);
        this.AutoActionTitleLabel.Size = new Size(105, 20);
        this.AutoActionTitleLabel.TabIndex = 15;
        this.AutoActionTitleLabel.Text = StringTable.Get(1951234926);
        // 
        // AutoActionPatternLabel
        // 
        this.AutoActionPatternLabel.AutoSize = true;
        this.AutoActionPatternLabel.Font = new Font(StringTable.Get(1951205938), 12F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, ((byte)(177)));
        this.AutoActionPatternLabel.ForeColor = Color.Brown;
        this.AutoActionPatternLabel.Location = new Point(11, 268);
        this.AutoActionPatternLabel.Name = StringTable.Get(1951234897);
        this.AutoActionPatternLabel.Size = new Size(110, 20);
        this.AutoActionPatternLabel.TabIndex = 14;
        this.AutoActionPatternLabel.Text = StringTable.Get(1951234880);
        // 
        // AutoActionLog
        // 
        this.AutoActionLog.BackColor = Color.Ivory;
        this.AutoActionLog.Font = new Font(StringTable.Get(1951205938), 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.AutoActionLog.ForeColor = SystemColors.WindowText;
        this.AutoActionLog.Location = new Point(7, 291);
        this.AutoActionLog.Name = StringTable.Get(1951234868);
        this.AutoActionLog.Size = new Size(500, 85);
        this.AutoActionLog.TabIndex = 13;
        this.AutoActionLog.Text = string.Empty;
        this.AutoActionLog.WordWrap = false;
        this.AutoActionLog.MouseEnter += new EventHandler(this.OnPatternMouseEnter);
        this.AutoActionLog.TextChanged += new EventHandler(this.ApplyRegularExpression);
        this.AutoActionLog.MouseLeave += new EventHandler(this.OnPatternMouseLeave);
        // 
        // AutoActionNotes
        // 
        this.AutoActionNotes.BackColor = Color.Ivory;
        this.AutoActionNotes.Font = new Font(StringTable.Get(1951205938), 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.AutoActionNotes.ForeColor = SystemColors.WindowText;
        this.AutoActionNotes.Location = new Point(8, 402);
        this.AutoActionNotes.Name = StringTable.Get(1951234854);
        this.AutoActionNotes.Size = new Size(500, 183);
        this.AutoActionNotes.TabIndex = 12;
        this.AutoActionNotes.Text = string.Empty;
        this.AutoActionNotes.WordWrap = false;
        this.AutoActionNotes.FontChanged += new EventHandler(this.SetPreviewBold);
        this.AutoActionNotes.MouseEnter += new EventHandler(this.OnReplyMouseEnter);
        this.AutoActionNotes.TextChanged += new EventHandler(this.ApplyReplyText);
        this.AutoActionNotes.MouseLeave += new EventHandler(this.OnReplyMouseLeave);
        this.AutoActionNotes.ForeColorChanged += new EventHandler(this.SetPreviewBlack);
        // 
        // AutoActionEnabledCheck
        // 
        this.AutoActionEnabledCheck.AutoSize = true;
        this.AutoActionEnabledCheck.Font = new Font(StringTable.Get(1951205938), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.AutoActionEnabledCheck.ForeColor = Color.Brown;
        this.AutoActionEnabledCheck.Location = new Point(331, 10);
        this.AutoActionEnabledCheck.Name = StringTable.Get(1951234826);
        this.AutoActionEnabledCheck.Size = new Size(176, 20);
        this.AutoActionEnabledCheck.TabIndex = 9;
        this.AutoActionEnabledCheck.Text = StringTable.Get(1951235059);
        this.AutoActionEnabledCheck.UseVisualStyleBackColor = true;
        this.AutoActionEnabledCheck.CheckedChanged += new EventHandler(this.SyncAutoStartFromMain);
        this.AutoActionEnabledCheck.MouseHover += new EventHandler(this.ShowAutoActionEnabledHint);
        // 
        // AutoActionsLabel
        // 
        this.AutoActionsLabel.AutoSize = true;
        this.AutoActionsLabel.Font = new Font(StringTable.Get(1951205938), 14.25F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, ((byte)(177)));
        this.AutoActionsLabel.ForeColor = Color.Brown;
        this.AutoActionsLabel.Location = new Point(3, 6);
        this.AutoActionsLabel.Name = StringTable.Get(1951204187);
        this.AutoActionsLabel.Size = new Size(247, 24);
        this.AutoActionsLabel.TabIndex = 5;
        this.AutoActionsLabel.Text = StringTable.Get(1951235035);
        // 
        // AdvancedTab
        // 
        this.AdvancedTab.BackColor = Color.Gainsboro;
        this.AdvancedTab.Controls.Add(this.ThrottleApplyButton);
        this.AdvancedTab.Controls.Add(this.ConnectButton);
        this.AdvancedTab.Controls.Add(this.DefaultsButton);
        this.AdvancedTab.Controls.Add(this.TimeoutInfoLabel);
        this.AdvancedTab.Controls.Add(this.RetryInfoLabel);
        this.AdvancedTab.Controls.Add(this.HostNameBox);
        this.AdvancedTab.Controls.Add(this.PortNameBox);
        this.AdvancedTab.Controls.Add(this.ResolveButton);
        this.AdvancedTab.Location = new Point(4, 22);
        this.AdvancedTab.Name = StringTable.Get(1951235002);
        this.AdvancedTab.Size = new Size(514, 595);
        this.AdvancedTab.TabIndex = 4;
        this.AdvancedTab.Text = StringTable.Get(1951234986);
        // 
        // ThrottleApplyButton
        // 
        this.ThrottleApplyButton.BackColor = Color.Khaki;
        this.ThrottleApplyButton.BackgroundImage = ((Image)(resources.GetObject(StringTable.Get(1951234968))));
        this.ThrottleApplyButton.BackgroundImageLayout = ImageLayout.None;
        this.ThrottleApplyButton.Font = new Font(StringTable.Get(1951205938), 9F, FontStyle.Bold);
        this.ThrottleApplyButton.Location = new Point(268, 28);
        this.ThrottleApplyButton.Name = StringTable.Get(1951234687);
        this.ThrottleApplyButton.Size = new Size(231, 53);
        this.ThrottleApplyButton.TabIndex = 37;
        this.ThrottleApplyButton.Text = StringTable.Get(1951234662);
        this.ThrottleApplyButton.UseVisualStyleBackColor = false;
        this.ThrottleApplyButton.Click += new EventHandler(this.OnThrottleApplyClicked);
        // 
        // ConnectButton
        // 
        this.ConnectButton.BackColor = Color.Khaki;
        this.ConnectButton.BackgroundImage = ((Image)(resources.GetObject(StringTable.Get(1951234623))));
        this.ConnectButton.BackgroundImageLayout = ImageLayout.None;
        this.ConnectButton.Font = new Font(StringTable.Get(1951205938), 9F, FontStyle.Bold);
        this.ConnectButton.ImageAlign = ContentAlignment.MiddleRight;
        this.ConnectButton.Location = new Point(15, 28);
        this.ConnectButton.Name = StringTable.Get(1951234576);
        this.ConnectButton.Size = new Size(231, 53);
        this.ConnectButton.TabIndex = 36;
        this.ConnectButton.Text = StringTable.Get(1951234561);
        this.ConnectButton.UseVisualStyleBackColor = false;
        this.ConnectButton.Click += new EventHandler(this.OnClearClick);
        this.ConnectButton.MouseHover += new EventHandler(this.ShowClearButtonHint);
        // 
        // DefaultsButton
        // 
        this.DefaultsButton.BackColor = Color.LightSkyBlue;
        this.DefaultsButton.FlatAppearance.BorderColor = Color.Black;
        this.DefaultsButton.FlatAppearance.BorderSize = 3;
        this.DefaultsButton.FlatAppearance.MouseDownBackColor = Color.Black;
        this.DefaultsButton.FlatAppearance.MouseOverBackColor = Color.Black;
        this.DefaultsButton.Font = new Font(StringTable.Get(1951205938), 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.DefaultsButton.ForeColor = Color.Black;
        this.DefaultsButton.Location = new Point(15, 235);
        this.DefaultsButton.Name = StringTable.Get(1951234732);
        this.DefaultsButton.Size = new Size(95, 31);
        this.DefaultsButton.TabIndex = 35;
        this.DefaultsButton.Text = StringTable.Get(1951234725);
        this.DefaultsButton.UseVisualStyleBackColor = false;
        this.DefaultsButton.Visible = false;
        this.DefaultsButton.Click += new EventHandler(this.ApplyDestinationAddress);
        // 
        // TimeoutInfoLabel
        // 
        this.TimeoutInfoLabel.AutoSize = true;
        this.TimeoutInfoLabel.ForeColor = Color.Black;
        this.TimeoutInfoLabel.Location = new Point(15, 193);
        this.TimeoutInfoLabel.Name = StringTable.Get(1951234707);
        this.TimeoutInfoLabel.Size = new Size(169, 13);
        this.TimeoutInfoLabel.TabIndex = 34;
        this.TimeoutInfoLabel.Text = StringTable.Get(1951234700);
        this.TimeoutInfoLabel.Visible = false;
        // 
        // RetryInfoLabel
        // 
        this.RetryInfoLabel.AutoSize = true;
        this.RetryInfoLabel.ForeColor = Color.Black;
        this.RetryInfoLabel.Location = new Point(15, 137);
        this.RetryInfoLabel.Name = StringTable.Get(1951234415);
        this.RetryInfoLabel.Size = new Size(155, 26);
        this.RetryInfoLabel.TabIndex = 33;
        this.RetryInfoLabel.Text = StringTable.Get(1951234392);
        this.RetryInfoLabel.Visible = false;
        // 
        // HostNameBox
        // 
        this.HostNameBox.BackColor = Color.Ivory;
        this.HostNameBox.Font = new Font(StringTable.Get(1951205938), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.HostNameBox.Location = new Point(15, 209);
        this.HostNameBox.Name = StringTable.Get(1951234341);
        this.HostNameBox.Size = new Size(174, 20);
        this.HostNameBox.TabIndex = 32;
        this.HostNameBox.Visible = false;
        this.HostNameBox.MouseHover += new EventHandler(this.ShowHostNameHint);
        // 
        // PortNameBox
        // 
        this.PortNameBox.BackColor = Color.Ivory;
        this.PortNameBox.Font = new Font(StringTable.Get(1951205938), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.PortNameBox.Location = new Point(15, 167);
        this.PortNameBox.Name = StringTable.Get(1951234334);
        this.PortNameBox.Size = new Size(174, 20);
        this.PortNameBox.TabIndex = 31;
        this.PortNameBox.Visible = false;
        this.PortNameBox.MouseHover += new EventHandler(this.ShowPortNameHint);
        // 
        // ResolveButton
        // 
        this.ResolveButton.BackColor = Color.Khaki;
        this.ResolveButton.BackgroundImage = ((Image)(resources.GetObject(StringTable.Get(1951234327))));
        this.ResolveButton.BackgroundImageLayout = ImageLayout.None;
        this.ResolveButton.Font = new Font(StringTable.Get(1951205938), 9F, FontStyle.Bold);
        this.ResolveButton.Location = new Point(15, 87);
        this.ResolveButton.Name = StringTable.Get(1951234541);
        this.ResolveButton.Size = new Size(231, 47);
        this.ResolveButton.TabIndex = 30;
        this.ResolveButton.Text = StringTable.Get(1951234515);
        this.ResolveButton.UseVisualStyleBackColor = false;
        this.ResolveButton.Click += new EventHandler(this.ShowDestinationFields);
        this.ResolveButton.MouseHover += new EventHandler(this.ShowResolveHint);
        // 
        // TrayRestoreButton
        // 
        this.TrayRestoreButton.BackColor = Color.Khaki;
        this.TrayRestoreButton.Font = new Font(StringTable.Get(1951205938), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.TrayRestoreButton.ForeColor = Color.Brown;
        this.TrayRestoreButton.Image = ((Image)(resources.GetObject(StringTable.Get(1951234458))));
        this.TrayRestoreButton.ImageAlign = ContentAlignment.MiddleLeft;
        this.TrayRestoreButton.Location = new Point(931, 0);
        this.TrayRestoreButton.Name = StringTable.Get(1951234446);
        this.TrayRestoreButton.Size = new Size(79, 23);
        this.TrayRestoreButton.TabIndex = 7;
        this.TrayRestoreButton.Text = StringTable.Get(1951234172);
        this.TrayRestoreButton.TextAlign = ContentAlignment.MiddleRight;
        this.TrayRestoreButton.UseVisualStyleBackColor = false;
        this.TrayRestoreButton.Click += new EventHandler(this.OpenSettingsDialog);
        // 
        // ScriptContextMenu
        // 
        this.ScriptContextMenu.Name = StringTable.Get(1951234152);
        this.ScriptContextMenu.Size = new Size(61, 4);
        // 
        // ActionsContextMenu
        // 
        this.ActionsContextMenu.Items.AddRange(new ToolStripItem[] {
    this.ProtocolComboBox});
        this.ActionsContextMenu.Name = StringTable.Get(1951234128);
        this.ActionsContextMenu.Size = new Size(182, 29);
        // 
        // ProtocolComboBox
        // 
        this.ProtocolComboBox.Name = StringTable.Get(1951234104);
        this.ProtocolComboBox.Size = new Size(121, 21);
        // 
        // VariablesContextMenu
        // 
        this.VariablesContextMenu.Name = StringTable.Get(1951234081);
        this.VariablesContextMenu.Size = new Size(61, 4);
        // 
        // FilterLabel
        // 
        this.FilterLabel.Font = new Font(StringTable.Get(1951205938), 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.FilterLabel.ForeColor = Color.Maroon;
        this.FilterLabel.Image = ((Image)(resources.GetObject(StringTable.Get(1951234057))));
        this.FilterLabel.ImageAlign = ContentAlignment.TopCenter;
        this.FilterLabel.Location = new Point(504, 636);
        this.FilterLabel.Name = StringTable.Get(1951204218);
        this.FilterLabel.Size = new Size(41, 60);
        this.FilterLabel.TabIndex = 9;
        this.FilterLabel.Text = StringTable.Get(1951234300);
        this.FilterLabel.TextAlign = ContentAlignment.TopCenter;
        // 
        // StatusBox
        // 
        this.StatusBox.BackColor = Color.Ivory;
        this.StatusBox.Font = new Font(StringTable.Get(1951205938), 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.StatusBox.ForeColor = Color.Navy;
        this.StatusBox.Location = new Point(544, 643);
        this.StatusBox.Name = StringTable.Get(1951205519);
        this.StatusBox.ReadOnly = true;
        this.StatusBox.Size = new Size(466, 43);
        this.StatusBox.TabIndex = 10;
        this.StatusBox.Text = string.Empty;
        // 
        // TrayIcon
        // 
        this.TrayIcon.BalloonTipIcon = ToolTipIcon.Info;
        this.TrayIcon.BalloonTipText = StringTable.Get(1951203864);
        this.TrayIcon.BalloonTipTitle = StringTable.Get(1951203864);
        this.TrayIcon.Icon = ((Icon)(resources.GetObject(StringTable.Get(1951234283))));
        this.TrayIcon.Text = StringTable.Get(1951203864);
        this.TrayIcon.Visible = true;
        // 
        // MainForm
        // 
        this.AccessibleName = StringTable.Get(1951234258);
        this.AutoScaleMode = AutoScaleMode.None;
        this.AutoScroll = true;
        this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        this.BackColor = Color.Gainsboro;
        this.BackgroundImageLayout = ImageLayout.None;
        this.ClientSize = new Size(1016, 699);
        this.Controls.Add(this.ScriptGroup);
        this.Controls.Add(this.ConnectionGroup);
        this.Controls.Add(this.TrayRestoreButton);
        this.Controls.Add(this.MainTabs);
        this.Controls.Add(this.StatusBox);
        this.Controls.Add(this.FilterLabel);
        this.DoubleBuffered = true;
        this.ForeColor = Color.Brown;
        this.Icon = ((Icon)(resources.GetObject(StringTable.Get(1951234246))));
        this.KeyPreview = true;
        this.MaximumSize = new Size(1024, 733);
        this.Name = StringTable.Get(1951234231);
        this.Text = StringTable.Get(1951234211);
        this.TransparencyKey = Color.LemonChiffon;
        this.Load += new EventHandler(this.EnableTrayMinimize);
        this.MouseEnter += new EventHandler(this.RestoreProtocolSelection);
        this.KeyPress += new KeyPressEventHandler(this.OnFormKeyPress);
        this.FormClosing += new FormClosingEventHandler(this.SaveScriptToFile);
        ((ISupportInitialize)(this.AutoActionGrid)).EndInit();
        this.ConnectionGroup.ResumeLayout(false);
        this.ConnectionGroup.PerformLayout();
        ((ISupportInitialize)(this.ScriptGrid)).EndInit();
        this.ScriptGroup.ResumeLayout(false);
        this.MainTabs.ResumeLayout(false);
        this.ScriptTab.ResumeLayout(false);
        this.ProtocolGroup.ResumeLayout(false);
        this.ProtocolGroup.PerformLayout();
        this.OptionsGroup.ResumeLayout(false);
        this.OptionsGroup.PerformLayout();
        this.LoggingGroup.ResumeLayout(false);
        this.LoggingGroup.PerformLayout();
        this.SettingsTab.ResumeLayout(false);
        this.SettingsTab.PerformLayout();
        this.VariablesTab.ResumeLayout(false);
        this.VariablesTab.PerformLayout();
        this.ThrottleGroup.ResumeLayout(false);
        this.ThrottleGroup.PerformLayout();
        this.ProxyGroup.ResumeLayout(false);
        this.ProxyGroup.PerformLayout();
        this.ConnectionOptionsGroup.ResumeLayout(false);
        this.ConnectionOptionsGroup.PerformLayout();
        this.RetryOptionsGroup.ResumeLayout(false);
        this.RetryOptionsGroup.PerformLayout();
        this.AutoActionsTab.ResumeLayout(false);
        this.AutoActionsTab.PerformLayout();
        this.AdvancedTab.ResumeLayout(false);
        this.AdvancedTab.PerformLayout();
        this.ActionsContextMenu.ResumeLayout(false);
        this.ResumeLayout(false);
    }
}
