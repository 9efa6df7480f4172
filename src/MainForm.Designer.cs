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
        this.ClearScriptButton = new Button();
        this.SaveScriptButton = new Button();
        this.DeleteButton = new Button();
        this.ScriptGroup = new GroupBox();
        this.FindReplaceButton = new Button();
        this.FileNameLabel = new Label();
        this.MoveDownButton = new Button();
        this.MoveUpButton = new Button();
        this.RepeatCheck = new CheckBox();
        this.StopButton = new Button();
        this.ScriptGrid = new DataGridView();
        this.ScriptIndexColumn = new DataGridViewTextBoxColumn();
        this.ScriptStateColumn = new DataGridViewTextBoxColumn();
        this.ScriptTypeColumn = new DataGridViewTextBoxColumn();
        this.ScriptTitleColumn = new DataGridViewTextBoxColumn();
        this.StartButton = new Button();
        this.OpenScriptButton = new Button();
        this.DescriptionGroup = new GroupBox();
        this.DescriptionBox = new RichTextBox();
        this.MainTabs = new TabControl();
        this.EditorTab = new TabPage();
        this.ActionGroup = new GroupBox();
        this.SccpTemplateCombo = new ComboBox();
        this.KeyWaitLabel = new Label();
        this.WaitForKeyCheck = new CheckBox();
        this.SplitButton = new Button();
        this.SeparatorLabel = new Label();
        this.ZoomOutButton = new Button();
        this.ZoomInButton = new Button();
        this.SpacingButton = new Button();
        this.TemplateCombo = new ComboBox();
        this.UsePrevTridCheck = new CheckBox();
        this.InsertButton = new Button();
        this.ReplaceButton = new Button();
        this.WaitBox = new TextBox();
        this.WaitLabel = new Label();
        this.MessageTypeGroup = new GroupBox();
        this.SendRadio = new RadioButton();
        this.ReceiveRadio = new RadioButton();
        this.ClearEditorButton = new Button();
        this.AddButton = new Button();
        this.ActionTextBox = new RichTextBox();
        this.MessageLabel = new Label();
        this.ActionTitleBox = new TextBox();
        this.TitleLabel = new Label();
        this.DestIpBox = new TextBox();
        this.DestPortBox = new TextBox();
        this.IpLabel = new Label();
        this.PortLabel = new Label();
        this.AddressLabel = new Label();
        this.GatewayPortLabel = new Label();
        this.ActiveCheckBox = new CheckBox();
        this.GatewayIpLabel = new Label();
        this.MessageStateGroup = new GroupBox();
        this.ModeTextRadio = new RadioButton();
        this.ModeMessageRadio = new RadioButton();
        this.LogTab = new TabPage();
        this.ClearLogCheck = new CheckBox();
        this.LogBox = new RichTextBox();
        this.SettingsTab = new TabPage();
        this.ResetScriptCheck = new CheckBox();
        this.CombineScriptCheck = new CheckBox();
        this.RunAutoInPauseCheck = new CheckBox();
        this.CounterGroup = new GroupBox();
        this.PlusIncBox = new TextBox();
        this.PlusIncLabel = new Label();
        this.PlusResetCheck = new CheckBox();
        this.CounterLabel = new Label();
        this.RandomGroup = new GroupBox();
        this.RandomLengthBox = new TextBox();
        this.RandomLengthLabel = new Label();
        this.RandomLabel = new Label();
        this.RandomNumbersCheck = new CheckBox();
        this.RandomCharsCheck = new CheckBox();
        this.EndpointsGroup = new GroupBox();
        this.GwPortToAllButton = new Button();
        this.GwIpToAllButton = new Button();
        this.SswPortToScriptsButton = new Button();
        this.SswIpToScriptsButton = new Button();
        this.SswPortBox = new TextBox();
        this.GwIpBox = new TextBox();
        this.SswIpBox = new TextBox();
        this.GwPortBox = new TextBox();
        this.GwPortLabel = new Label();
        this.GwIpLabel = new Label();
        this.SswPortLabel = new Label();
        this.SswIpLabel = new Label();
        this.ParsingGroup = new GroupBox();
        this.ParsingLabel = new Label();
        this.RootCheck = new CheckBox();
        this.TopologyDescriptorCheck = new CheckBox();
        this.ReplyCheck = new CheckBox();
        this.TagCheck = new CheckBox();
        this.ServiceChangeParmCheck = new CheckBox();
        this.TidCheck = new CheckBox();
        this.ComponentCheck = new CheckBox();
        this.StreamCheck = new CheckBox();
        this.TransactionAckCheck = new CheckBox();
        this.MediaDescriptorCheck = new CheckBox();
        this.TransactionCheck = new CheckBox();
        this.TerminationCheck = new CheckBox();
        this.ActionParamCheck = new CheckBox();
        this.AllWordCheck = new CheckBox();
        this.MidCheck = new CheckBox();
        this.ContextCheck = new CheckBox();
        this.MegacoTokenCheck = new CheckBox();
        this.EventCheck = new CheckBox();
        this.CommentCheck = new CheckBox();
        this.TransactionReplyCheck = new CheckBox();
        this.ApplyFlagsButton = new Button();
        this.TrayShowButton = new Button();
        this.DebugLevelLabel = new Label();
        this.ProtocolLabel = new Label();
        this.ProtocolCombo = new ComboBox();
        this.TrayButton = new Button();
        this.AutoTrAdvCheck = new CheckBox();
        this.DebugLevelCombo = new ComboBox();
        this.AutoStartCheck = new CheckBox();
        this.ReceiveTimeoutBox = new TextBox();
        this.ReceiveTimeoutLabel = new Label();
        this.SaveSettingsButton = new Button();
        this.AutoActionsTab = new TabPage();
        this.SccpRuleTemplateCombo = new ComboBox();
        this.RuleTemplateCombo = new ComboBox();
        this.AutoActionReplaceButton = new Button();
        this.AutoActionHintLabel = new Label();
        this.AutoActionTitleBox = new RichTextBox();
        this.AutoActionClearButton = new Button();
        this.AutoActionDeleteButton = new Button();
        this.AutoActionAddButton = new Button();
        this.AutoActionTitleLabel = new Label();
        this.AutoActionPatternLabel = new Label();
        this.AutoActionPatternBox = new RichTextBox();
        this.AutoActionReplyBox = new RichTextBox();
        this.AutoActionEnabledCheck = new CheckBox();
        this.AutoActionsLabel = new Label();
        this.ToolsTab = new TabPage();
        this.SessionButton = new Button();
        this.MessageEditorButton = new Button();
        this.RedirectApplyButton = new Button();
        this.RedirectAddressLabel = new Label();
        this.RedirectPatternLabel = new Label();
        this.RedirectAddressBox = new TextBox();
        this.RedirectPatternBox = new TextBox();
        this.RedirectButton = new Button();
        this.InfoButton = new Button();
        this.ScriptContextMenu = new ContextMenuStrip(this.Components);
        this.ActionsContextMenu = new ContextMenuStrip(this.Components);
        this.ProtocolComboBox = new ToolStripComboBox();
        this.VariablesContextMenu = new ContextMenuStrip(this.Components);
        this.StatusImageLabel = new Label();
        this.StatusBox = new RichTextBox();
        this.TrayIcon = new NotifyIcon(this.Components);
        ((ISupportInitialize)(this.AutoActionGrid)).BeginInit();
        this.ScriptGroup.SuspendLayout();
        ((ISupportInitialize)(this.ScriptGrid)).BeginInit();
        this.DescriptionGroup.SuspendLayout();
        this.MainTabs.SuspendLayout();
        this.EditorTab.SuspendLayout();
        this.ActionGroup.SuspendLayout();
        this.MessageTypeGroup.SuspendLayout();
        this.MessageStateGroup.SuspendLayout();
        this.LogTab.SuspendLayout();
        this.SettingsTab.SuspendLayout();
        this.CounterGroup.SuspendLayout();
        this.RandomGroup.SuspendLayout();
        this.EndpointsGroup.SuspendLayout();
        this.ParsingGroup.SuspendLayout();
        this.AutoActionsTab.SuspendLayout();
        this.ToolsTab.SuspendLayout();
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
        // ClearScriptButton
        // 
        this.ClearScriptButton.BackColor = Color.Khaki;
        this.ClearScriptButton.Font = new Font(StringTable.Get(1951205938), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.ClearScriptButton.ForeColor = Color.Brown;
        this.ClearScriptButton.Image = ((Image)(resources.GetObject(StringTable.Get(1951225324))));
        this.ClearScriptButton.ImageAlign = ContentAlignment.MiddleLeft;
        this.ClearScriptButton.Location = new Point(7, 8);
        this.ClearScriptButton.Name = StringTable.Get(1951225308);
        this.ClearScriptButton.Size = new Size(99, 25);
        this.ClearScriptButton.TabIndex = 0;
        this.ClearScriptButton.Text = StringTable.Get(1951225302);
        this.ClearScriptButton.TextAlign = ContentAlignment.MiddleRight;
        this.ClearScriptButton.UseVisualStyleBackColor = false;
        this.ClearScriptButton.Click += new EventHandler(this.OnClearScriptClicked);
        // 
        // SaveScriptButton
        // 
        this.SaveScriptButton.BackColor = Color.Khaki;
        this.SaveScriptButton.Font = new Font(StringTable.Get(1951205938), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.SaveScriptButton.ForeColor = Color.Brown;
        this.SaveScriptButton.Image = ((Image)(resources.GetObject(StringTable.Get(1951225287))));
        this.SaveScriptButton.ImageAlign = ContentAlignment.MiddleLeft;
        this.SaveScriptButton.Location = new Point(112, 8);
        this.SaveScriptButton.Name = StringTable.Get(1951225256);
        this.SaveScriptButton.Size = new Size(99, 25);
        this.SaveScriptButton.TabIndex = 1;
        this.SaveScriptButton.Text = StringTable.Get(1951225251);
        this.SaveScriptButton.TextAlign = ContentAlignment.MiddleRight;
        this.SaveScriptButton.UseVisualStyleBackColor = false;
        this.SaveScriptButton.Click += new EventHandler(this.OnSaveClicked);
        // 
        // DeleteButton
        // 
        this.DeleteButton.BackColor = Color.Khaki;
        this.DeleteButton.Font = new Font(StringTable.Get(1951205938), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.DeleteButton.ForeColor = Color.Brown;
        this.DeleteButton.Image = ((Image)(resources.GetObject(StringTable.Get(1951225237))));
        this.DeleteButton.ImageAlign = ContentAlignment.MiddleLeft;
        this.DeleteButton.Location = new Point(113, 543);
        this.DeleteButton.Name = StringTable.Get(1951224952);
        this.DeleteButton.Size = new Size(80, 34);
        this.DeleteButton.TabIndex = 3;
        this.DeleteButton.Text = StringTable.Get(1951224949);
        this.DeleteButton.TextAlign = ContentAlignment.MiddleLeft;
        this.DeleteButton.UseVisualStyleBackColor = false;
        this.DeleteButton.Click += new EventHandler(this.DeleteSelectedScript);
        // 
        // ScriptGroup
        // 
        this.ScriptGroup.BackColor = Color.Gainsboro;
        this.ScriptGroup.Controls.Add(this.FindReplaceButton);
        this.ScriptGroup.Controls.Add(this.FileNameLabel);
        this.ScriptGroup.Controls.Add(this.MoveDownButton);
        this.ScriptGroup.Controls.Add(this.MoveUpButton);
        this.ScriptGroup.Controls.Add(this.RepeatCheck);
        this.ScriptGroup.Controls.Add(this.StopButton);
        this.ScriptGroup.Controls.Add(this.ScriptGrid);
        this.ScriptGroup.Controls.Add(this.StartButton);
        this.ScriptGroup.Controls.Add(this.OpenScriptButton);
        this.ScriptGroup.Controls.Add(this.SaveScriptButton);
        this.ScriptGroup.Controls.Add(this.ClearScriptButton);
        this.ScriptGroup.ForeColor = Color.Brown;
        this.ScriptGroup.Location = new Point(12, 4);
        this.ScriptGroup.Name = StringTable.Get(1951224916);
        this.ScriptGroup.Size = new Size(464, 692);
        this.ScriptGroup.TabIndex = 5;
        this.ScriptGroup.TabStop = false;
        this.ScriptGroup.MouseHover += new EventHandler(this.ClearStatusTextAlt);
        // 
        // FindReplaceButton
        // 
        this.FindReplaceButton.BackColor = Color.Khaki;
        this.FindReplaceButton.Font = new Font(StringTable.Get(1951205938), 8.25F, FontStyle.Bold);
        this.FindReplaceButton.Image = ((Image)(resources.GetObject(StringTable.Get(1951224898))));
        this.FindReplaceButton.ImageAlign = ContentAlignment.MiddleLeft;
        this.FindReplaceButton.Location = new Point(322, 8);
        this.FindReplaceButton.Name = StringTable.Get(1951224886);
        this.FindReplaceButton.Size = new Size(114, 25);
        this.FindReplaceButton.TabIndex = 15;
        this.FindReplaceButton.Text = StringTable.Get(1951204319);
        this.FindReplaceButton.UseVisualStyleBackColor = false;
        this.FindReplaceButton.Click += new EventHandler(this.OpenFindReplaceDialog);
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
        // MoveDownButton
        // 
        this.MoveDownButton.BackColor = Color.Silver;
        this.MoveDownButton.FlatStyle = FlatStyle.Flat;
        this.MoveDownButton.Font = new Font(StringTable.Get(1951205938), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.MoveDownButton.ForeColor = Color.Firebrick;
        this.MoveDownButton.Image = ((Image)(resources.GetObject(StringTable.Get(1951224855))));
        this.MoveDownButton.Location = new Point(356, 58);
        this.MoveDownButton.Name = StringTable.Get(1951225086);
        this.MoveDownButton.Size = new Size(30, 32);
        this.MoveDownButton.TabIndex = 13;
        this.MoveDownButton.UseVisualStyleBackColor = false;
        this.MoveDownButton.Click += new EventHandler(this.MoveActionDown);
        this.MoveDownButton.MouseHover += new EventHandler(this.ShowMoveDownHint);
        // 
        // MoveUpButton
        // 
        this.MoveUpButton.BackColor = Color.Silver;
        this.MoveUpButton.FlatStyle = FlatStyle.Flat;
        this.MoveUpButton.Font = new Font(StringTable.Get(1951205938), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.MoveUpButton.ForeColor = Color.Firebrick;
        this.MoveUpButton.Image = ((Image)(resources.GetObject(StringTable.Get(1951225071))));
        this.MoveUpButton.Location = new Point(392, 58);
        this.MoveUpButton.Name = StringTable.Get(1951225044);
        this.MoveUpButton.Size = new Size(30, 32);
        this.MoveUpButton.TabIndex = 12;
        this.MoveUpButton.UseVisualStyleBackColor = false;
        this.MoveUpButton.Click += new EventHandler(this.MoveActionUp);
        this.MoveUpButton.MouseHover += new EventHandler(this.ShowMoveUpHint);
        // 
        // RepeatCheck
        // 
        this.RepeatCheck.Font = new Font(StringTable.Get(1951205938), 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.RepeatCheck.Image = ((Image)(resources.GetObject(StringTable.Get(1951225027))));
        this.RepeatCheck.ImageAlign = ContentAlignment.MiddleLeft;
        this.RepeatCheck.Location = new Point(321, 648);
        this.RepeatCheck.Name = StringTable.Get(1951225001);
        this.RepeatCheck.Size = new Size(136, 44);
        this.RepeatCheck.TabIndex = 11;
        this.RepeatCheck.Text = StringTable.Get(1951224985);
        this.RepeatCheck.TextAlign = ContentAlignment.MiddleRight;
        this.RepeatCheck.UseVisualStyleBackColor = true;
        this.RepeatCheck.CheckedChanged += new EventHandler(this.ToggleRepeat);
        this.RepeatCheck.MouseHover += new EventHandler(this.ShowRepeatHint);
        // 
        // StopButton
        // 
        this.StopButton.BackColor = Color.Khaki;
        this.StopButton.Font = new Font(StringTable.Get(1951205938), 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.StopButton.ForeColor = Color.Navy;
        this.StopButton.Image = ((Image)(resources.GetObject(StringTable.Get(1951230829))));
        this.StopButton.ImageAlign = ContentAlignment.MiddleLeft;
        this.StopButton.Location = new Point(321, 599);
        this.StopButton.Name = StringTable.Get(1951230815);
        this.StopButton.Size = new Size(137, 43);
        this.StopButton.TabIndex = 10;
        this.StopButton.Text = StringTable.Get(1951230795);
        this.StopButton.UseVisualStyleBackColor = false;
        this.StopButton.Visible = false;
        this.StopButton.Click += new EventHandler(this.StopListening);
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
        // OpenScriptButton
        // 
        this.OpenScriptButton.BackColor = Color.Khaki;
        this.OpenScriptButton.FlatAppearance.BorderColor = Color.White;
        this.OpenScriptButton.Font = new Font(StringTable.Get(1951205938), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.OpenScriptButton.ForeColor = Color.Brown;
        this.OpenScriptButton.Image = ((Image)(resources.GetObject(StringTable.Get(1951230586))));
        this.OpenScriptButton.ImageAlign = ContentAlignment.MiddleLeft;
        this.OpenScriptButton.Location = new Point(217, 8);
        this.OpenScriptButton.Name = StringTable.Get(1951230574);
        this.OpenScriptButton.Size = new Size(99, 25);
        this.OpenScriptButton.TabIndex = 6;
        this.OpenScriptButton.Text = StringTable.Get(1951230556);
        this.OpenScriptButton.TextAlign = ContentAlignment.MiddleRight;
        this.OpenScriptButton.UseVisualStyleBackColor = false;
        this.OpenScriptButton.Click += new EventHandler(this.LoadScriptFile);
        this.OpenScriptButton.Leave += new EventHandler(this.RefreshNames);
        // 
        // DescriptionGroup
        // 
        this.DescriptionGroup.BackColor = Color.WhiteSmoke;
        this.DescriptionGroup.Controls.Add(this.DescriptionBox);
        this.DescriptionGroup.Font = new Font(StringTable.Get(1951205938), 9.75F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, ((byte)(177)));
        this.DescriptionGroup.ForeColor = Color.Brown;
        this.DescriptionGroup.Location = new Point(12, 599);
        this.DescriptionGroup.Name = StringTable.Get(1951230542);
        this.DescriptionGroup.Size = new Size(315, 97);
        this.DescriptionGroup.TabIndex = 5;
        this.DescriptionGroup.TabStop = false;
        this.DescriptionGroup.Text = StringTable.Get(1951230527);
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
        this.MainTabs.Controls.Add(this.EditorTab);
        this.MainTabs.Controls.Add(this.LogTab);
        this.MainTabs.Controls.Add(this.SettingsTab);
        this.MainTabs.Controls.Add(this.AutoActionsTab);
        this.MainTabs.Controls.Add(this.ToolsTab);
        this.MainTabs.Font = new Font(StringTable.Get(1951205938), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.MainTabs.Location = new Point(488, 12);
        this.MainTabs.Name = StringTable.Get(1951230466);
        this.MainTabs.SelectedIndex = 0;
        this.MainTabs.Size = new Size(522, 621);
        this.MainTabs.TabIndex = 6;
        this.MainTabs.Selected += new TabControlEventHandler(this.OnMainTabsSelecting);
        // 
        // EditorTab
        // 
        this.EditorTab.BackColor = Color.Silver;
        this.EditorTab.Controls.Add(this.ActionGroup);
        this.EditorTab.Controls.Add(this.MessageStateGroup);
        this.EditorTab.Font = new Font(StringTable.Get(1951205938), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.EditorTab.ForeColor = Color.Brown;
        this.EditorTab.Location = new Point(4, 22);
        this.EditorTab.Name = StringTable.Get(1951230716);
        this.EditorTab.Padding = new Padding(3);
        this.EditorTab.Size = new Size(514, 595);
        this.EditorTab.TabIndex = 0;
        this.EditorTab.Text = StringTable.Get(1951230699);
        // 
        // ActionGroup
        // 
        this.ActionGroup.BackColor = Color.Gainsboro;
        this.ActionGroup.Controls.Add(this.SccpTemplateCombo);
        this.ActionGroup.Controls.Add(this.KeyWaitLabel);
        this.ActionGroup.Controls.Add(this.WaitForKeyCheck);
        this.ActionGroup.Controls.Add(this.SplitButton);
        this.ActionGroup.Controls.Add(this.SeparatorLabel);
        this.ActionGroup.Controls.Add(this.ZoomOutButton);
        this.ActionGroup.Controls.Add(this.ZoomInButton);
        this.ActionGroup.Controls.Add(this.SpacingButton);
        this.ActionGroup.Controls.Add(this.TemplateCombo);
        this.ActionGroup.Controls.Add(this.UsePrevTridCheck);
        this.ActionGroup.Controls.Add(this.InsertButton);
        this.ActionGroup.Controls.Add(this.ReplaceButton);
        this.ActionGroup.Controls.Add(this.WaitBox);
        this.ActionGroup.Controls.Add(this.DeleteButton);
        this.ActionGroup.Controls.Add(this.WaitLabel);
        this.ActionGroup.Controls.Add(this.MessageTypeGroup);
        this.ActionGroup.Controls.Add(this.ClearEditorButton);
        this.ActionGroup.Controls.Add(this.AddButton);
        this.ActionGroup.Controls.Add(this.ActionTextBox);
        this.ActionGroup.Controls.Add(this.MessageLabel);
        this.ActionGroup.Controls.Add(this.ActionTitleBox);
        this.ActionGroup.Controls.Add(this.TitleLabel);
        this.ActionGroup.Controls.Add(this.DestIpBox);
        this.ActionGroup.Controls.Add(this.DestPortBox);
        this.ActionGroup.Controls.Add(this.IpLabel);
        this.ActionGroup.Controls.Add(this.PortLabel);
        this.ActionGroup.Controls.Add(this.AddressLabel);
        this.ActionGroup.Controls.Add(this.GatewayPortLabel);
        this.ActionGroup.Controls.Add(this.ActiveCheckBox);
        this.ActionGroup.Controls.Add(this.GatewayIpLabel);
        this.ActionGroup.ForeColor = Color.Brown;
        this.ActionGroup.Location = new Point(3, 6);
        this.ActionGroup.Name = StringTable.Get(1951230680);
        this.ActionGroup.Size = new Size(505, 583);
        this.ActionGroup.TabIndex = 0;
        this.ActionGroup.TabStop = false;
        this.ActionGroup.MouseHover += new EventHandler(this.ClearStatusText);
        // 
        // SccpTemplateCombo
        // 
        this.SccpTemplateCombo.BackColor = Color.Ivory;
        this.SccpTemplateCombo.Font = new Font(StringTable.Get(1951203478), 9F, FontStyle.Bold);
        this.SccpTemplateCombo.FormattingEnabled = true;
        this.SccpTemplateCombo.Items.AddRange(new Object[] {
    StringTable.Get(1951223298),
    StringTable.Get(1951223094),
    StringTable.Get(1951222861),
    StringTable.Get(1951220256),
    StringTable.Get(1951220447),
    StringTable.Get(1951220154),
    StringTable.Get(1951219808),
    StringTable.Get(1951221748)});
        this.SccpTemplateCombo.Location = new Point(337, 170);
        this.SccpTemplateCombo.Name = StringTable.Get(1951230678);
        this.SccpTemplateCombo.Size = new Size(163, 22);
        this.SccpTemplateCombo.TabIndex = 41;
        this.SccpTemplateCombo.Text = StringTable.Get(1951230662);
        this.SccpTemplateCombo.Visible = false;
        this.SccpTemplateCombo.MouseHover += new EventHandler(this.ShowSccpTemplateHint);
        this.SccpTemplateCombo.SelectedIndexChanged += new EventHandler(this.OnSccpTemplateChanged);
        // 
        // KeyWaitLabel
        // 
        this.KeyWaitLabel.AutoSize = true;
        this.KeyWaitLabel.Image = ((Image)(resources.GetObject(StringTable.Get(1951230632))));
        this.KeyWaitLabel.Location = new Point(120, 106);
        this.KeyWaitLabel.Name = StringTable.Get(1951230621);
        this.KeyWaitLabel.Size = new Size(83, 26);
        this.KeyWaitLabel.TabIndex = 40;
        this.KeyWaitLabel.Text = StringTable.Get(1951230604);
        this.KeyWaitLabel.TextAlign = ContentAlignment.MiddleLeft;
        this.KeyWaitLabel.Visible = false;
        // 
        // WaitForKeyCheck
        // 
        this.WaitForKeyCheck.AutoSize = true;
        this.WaitForKeyCheck.Location = new Point(205, 109);
        this.WaitForKeyCheck.Name = StringTable.Get(1951230297);
        this.WaitForKeyCheck.Size = new Size(161, 17);
        this.WaitForKeyCheck.TabIndex = 39;
        this.WaitForKeyCheck.Text = StringTable.Get(1951230285);
        this.WaitForKeyCheck.UseVisualStyleBackColor = true;
        this.WaitForKeyCheck.CheckedChanged += new EventHandler(this.ApplyWaitTime);
        this.WaitForKeyCheck.MouseHover += new EventHandler(this.ShowWaitForKeyHint);
        // 
        // SplitButton
        // 
        this.SplitButton.Font = new Font(StringTable.Get(1951205938), 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.SplitButton.Location = new Point(350, 502);
        this.SplitButton.Name = StringTable.Get(1951230250);
        this.SplitButton.Size = new Size(150, 35);
        this.SplitButton.TabIndex = 38;
        this.SplitButton.Text = StringTable.Get(1951230232);
        this.SplitButton.UseVisualStyleBackColor = true;
        this.SplitButton.Visible = false;
        this.SplitButton.Click += new EventHandler(this.OnSplitRemainderClick);
        // 
        // SeparatorLabel
        // 
        this.SeparatorLabel.BackColor = Color.LightSkyBlue;
        this.SeparatorLabel.Font = new Font(StringTable.Get(1951205938), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
        this.SeparatorLabel.ForeColor = Color.Navy;
        this.SeparatorLabel.Image = ((Image)(resources.GetObject(StringTable.Get(1951230444))));
        this.SeparatorLabel.ImageAlign = ContentAlignment.TopRight;
        this.SeparatorLabel.Location = new Point(408, 489);
        this.SeparatorLabel.Name = StringTable.Get(1951230419);
        this.SeparatorLabel.Size = new Size(76, 35);
        this.SeparatorLabel.TabIndex = 37;
        this.SeparatorLabel.Text = StringTable.Get(1951230404);
        this.SeparatorLabel.TextAlign = ContentAlignment.BottomLeft;
        this.SeparatorLabel.MouseLeave += new EventHandler(this.ReplaceSeparatorWithPattern);
        this.SeparatorLabel.MouseHover += new EventHandler(this.ShowSeparatorStatus);
        this.SeparatorLabel.MouseEnter += new EventHandler(this.ReplaceWithSeparator);
        // 
        // ZoomOutButton
        // 
        this.ZoomOutButton.FlatStyle = FlatStyle.Flat;
        this.ZoomOutButton.Image = ((Image)(resources.GetObject(StringTable.Get(1951230380))));
        this.ZoomOutButton.Location = new Point(429, 463);
        this.ZoomOutButton.Name = StringTable.Get(1951230353);
        this.ZoomOutButton.Size = new Size(23, 23);
        this.ZoomOutButton.TabIndex = 36;
        this.ZoomOutButton.UseVisualStyleBackColor = true;
        this.ZoomOutButton.Click += new EventHandler(this.ZoomOut);
        this.ZoomOutButton.MouseHover += new EventHandler(this.ShowZoomOutHint);
        // 
        // ZoomInButton
        // 
        this.ZoomInButton.FlatStyle = FlatStyle.Flat;
        this.ZoomInButton.Image = ((Image)(resources.GetObject(StringTable.Get(1951230336))));
        this.ZoomInButton.Location = new Point(458, 463);
        this.ZoomInButton.Name = StringTable.Get(1951230068);
        this.ZoomInButton.Size = new Size(23, 23);
        this.ZoomInButton.TabIndex = 35;
        this.ZoomInButton.UseVisualStyleBackColor = true;
        this.ZoomInButton.Click += new EventHandler(this.ZoomIn);
        this.ZoomInButton.MouseHover += new EventHandler(this.ShowZoomInHint);
        // 
        // SpacingButton
        // 
        this.SpacingButton.Image = ((Image)(resources.GetObject(StringTable.Get(1951230050))));
        this.SpacingButton.ImageAlign = ContentAlignment.MiddleRight;
        this.SpacingButton.Location = new Point(234, 169);
        this.SpacingButton.Name = StringTable.Get(1951230024);
        this.SpacingButton.Size = new Size(70, 23);
        this.SpacingButton.TabIndex = 34;
        this.SpacingButton.Text = StringTable.Get(1951230008);
        this.SpacingButton.TextAlign = ContentAlignment.MiddleLeft;
        this.SpacingButton.UseVisualStyleBackColor = true;
        this.SpacingButton.Click += new EventHandler(this.NormalizeSpacing);
        this.SpacingButton.MouseHover += new EventHandler(this.ShowSpacingHint);
        // 
        // TemplateCombo
        // 
        this.TemplateCombo.BackColor = Color.Ivory;
        this.TemplateCombo.Font = new Font(StringTable.Get(1951203478), 9F, FontStyle.Bold);
        this.TemplateCombo.FormattingEnabled = true;
        this.TemplateCombo.Items.AddRange(new Object[] {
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
        this.TemplateCombo.Location = new Point(362, 171);
        this.TemplateCombo.Name = StringTable.Get(1951230004);
        this.TemplateCombo.Size = new Size(134, 22);
        this.TemplateCombo.TabIndex = 33;
        this.TemplateCombo.Text = StringTable.Get(1951230662);
        this.TemplateCombo.Visible = false;
        this.TemplateCombo.MouseHover += new EventHandler(this.ShowTemplateHint);
        this.TemplateCombo.SelectedIndexChanged += new EventHandler(this.OnTemplateChanged);
        // 
        // UsePrevTridCheck
        // 
        this.UsePrevTridCheck.Checked = true;
        this.UsePrevTridCheck.CheckState = CheckState.Checked;
        this.UsePrevTridCheck.Font = new Font(StringTable.Get(1951205938), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.UsePrevTridCheck.Location = new Point(368, 65);
        this.UsePrevTridCheck.Name = StringTable.Get(1951229990);
        this.UsePrevTridCheck.Size = new Size(137, 64);
        this.UsePrevTridCheck.TabIndex = 32;
        this.UsePrevTridCheck.Text = StringTable.Get(1951229960);
        this.UsePrevTridCheck.UseVisualStyleBackColor = true;
        this.UsePrevTridCheck.CheckedChanged += new EventHandler(this.ToggleUsePrevTrid);
        this.UsePrevTridCheck.MouseHover += new EventHandler(this.ShowUsePrevTridHint);
        // 
        // InsertButton
        // 
        this.InsertButton.BackColor = Color.Khaki;
        this.InsertButton.Font = new Font(StringTable.Get(1951205938), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.InsertButton.Image = ((Image)(resources.GetObject(StringTable.Get(1951230160))));
        this.InsertButton.ImageAlign = ContentAlignment.MiddleLeft;
        this.InsertButton.Location = new Point(204, 543);
        this.InsertButton.Name = StringTable.Get(1951230148);
        this.InsertButton.Size = new Size(71, 34);
        this.InsertButton.TabIndex = 31;
        this.InsertButton.Text = StringTable.Get(1951230130);
        this.InsertButton.TextAlign = ContentAlignment.MiddleLeft;
        this.InsertButton.UseVisualStyleBackColor = false;
        this.InsertButton.Click += new EventHandler(this.InsertAction);
        // 
        // ReplaceButton
        // 
        this.ReplaceButton.BackColor = Color.Khaki;
        this.ReplaceButton.Font = new Font(StringTable.Get(1951205938), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.ReplaceButton.Image = ((Image)(resources.GetObject(StringTable.Get(1951230098))));
        this.ReplaceButton.ImageAlign = ContentAlignment.MiddleLeft;
        this.ReplaceButton.Location = new Point(286, 543);
        this.ReplaceButton.Name = StringTable.Get(1951205497);
        this.ReplaceButton.Size = new Size(77, 34);
        this.ReplaceButton.TabIndex = 30;
        this.ReplaceButton.Text = StringTable.Get(1951230086);
        this.ReplaceButton.TextAlign = ContentAlignment.MiddleLeft;
        this.ReplaceButton.UseVisualStyleBackColor = false;
        this.ReplaceButton.Click += new EventHandler(this.ReplaceSelectedScript);
        // 
        // WaitBox
        // 
        this.WaitBox.BackColor = Color.Ivory;
        this.WaitBox.Font = new Font(StringTable.Get(1951203478), 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.WaitBox.Location = new Point(123, 109);
        this.WaitBox.Name = StringTable.Get(1951231845);
        this.WaitBox.Size = new Size(80, 22);
        this.WaitBox.TabIndex = 27;
        this.WaitBox.TextChanged += new EventHandler(this.ApplyWaitTime);
        this.WaitBox.MouseHover += new EventHandler(this.ShowWaitHint);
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
        // MessageTypeGroup
        // 
        this.MessageTypeGroup.Controls.Add(this.SendRadio);
        this.MessageTypeGroup.Controls.Add(this.ReceiveRadio);
        this.MessageTypeGroup.Location = new Point(405, 8);
        this.MessageTypeGroup.Name = StringTable.Get(1951231768);
        this.MessageTypeGroup.Size = new Size(89, 57);
        this.MessageTypeGroup.TabIndex = 22;
        this.MessageTypeGroup.TabStop = false;
        // 
        // SendRadio
        // 
        this.SendRadio.AutoSize = true;
        this.SendRadio.Checked = true;
        this.SendRadio.Location = new Point(6, 14);
        this.SendRadio.Name = StringTable.Get(1951231752);
        this.SendRadio.Size = new Size(54, 17);
        this.SendRadio.TabIndex = 19;
        this.SendRadio.TabStop = true;
        this.SendRadio.Text = StringTable.Get(1951231749);
        this.SendRadio.UseVisualStyleBackColor = true;
        this.SendRadio.CheckedChanged += new EventHandler(this.OnSendModeSelected);
        this.SendRadio.MouseHover += new EventHandler(this.ShowSendHint);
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
        // ClearEditorButton
        // 
        this.ClearEditorButton.BackColor = Color.Khaki;
        this.ClearEditorButton.Font = new Font(StringTable.Get(1951205938), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.ClearEditorButton.Image = ((Image)(resources.GetObject(StringTable.Get(1951231966))));
        this.ClearEditorButton.ImageAlign = ContentAlignment.MiddleLeft;
        this.ClearEditorButton.Location = new Point(374, 543);
        this.ClearEditorButton.Name = StringTable.Get(1951231937);
        this.ClearEditorButton.Size = new Size(120, 34);
        this.ClearEditorButton.TabIndex = 18;
        this.ClearEditorButton.Text = StringTable.Get(1951231934);
        this.ClearEditorButton.TextAlign = ContentAlignment.MiddleLeft;
        this.ClearEditorButton.UseVisualStyleBackColor = false;
        this.ClearEditorButton.Click += new EventHandler(this.ClearEditor);
        // 
        // AddButton
        // 
        this.AddButton.BackColor = Color.Khaki;
        this.AddButton.Font = new Font(StringTable.Get(1951205938), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.AddButton.Image = ((Image)(resources.GetObject(StringTable.Get(1951231880))));
        this.AddButton.ImageAlign = ContentAlignment.MiddleLeft;
        this.AddButton.Location = new Point(3, 543);
        this.AddButton.Name = StringTable.Get(1951231610);
        this.AddButton.Size = new Size(99, 34);
        this.AddButton.TabIndex = 17;
        this.AddButton.Text = StringTable.Get(1951231606);
        this.AddButton.TextAlign = ContentAlignment.MiddleLeft;
        this.AddButton.UseVisualStyleBackColor = false;
        this.AddButton.Click += new EventHandler(this.OnAddActionClicked);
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
        // MessageLabel
        // 
        this.MessageLabel.AutoSize = true;
        this.MessageLabel.Font = new Font(StringTable.Get(1951205938), 12F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, ((byte)(177)));
        this.MessageLabel.Location = new Point(8, 172);
        this.MessageLabel.Name = StringTable.Get(1951231545);
        this.MessageLabel.Size = new Size(161, 20);
        this.MessageLabel.TabIndex = 15;
        this.MessageLabel.Text = StringTable.Get(1951209240);
        // 
        // ActionTitleBox
        // 
        this.ActionTitleBox.BackColor = Color.Ivory;
        this.ActionTitleBox.Location = new Point(123, 136);
        this.ActionTitleBox.Name = StringTable.Get(1951231528);
        this.ActionTitleBox.Size = new Size(377, 20);
        this.ActionTitleBox.TabIndex = 12;
        this.ActionTitleBox.TextChanged += new EventHandler(this.OnTitleChanged);
        this.ActionTitleBox.MouseHover += new EventHandler(this.ShowTitleHint);
        // 
        // TitleLabel
        // 
        this.TitleLabel.AutoSize = true;
        this.TitleLabel.Font = new Font(StringTable.Get(1951205938), 9.75F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, ((byte)(177)));
        this.TitleLabel.Location = new Point(7, 140);
        this.TitleLabel.Name = StringTable.Get(1951231516);
        this.TitleLabel.Size = new Size(90, 16);
        this.TitleLabel.TabIndex = 11;
        this.TitleLabel.Text = StringTable.Get(1951231503);
        // 
        // DestIpBox
        // 
        this.DestIpBox.BackColor = Color.Ivory;
        this.DestIpBox.Location = new Point(196, 76);
        this.DestIpBox.Name = StringTable.Get(1951231731);
        this.DestIpBox.Size = new Size(146, 20);
        this.DestIpBox.TabIndex = 10;
        this.DestIpBox.TextChanged += new EventHandler(this.OnDestIpChanged);
        this.DestIpBox.MouseHover += new EventHandler(this.ShowDestIpHint);
        // 
        // DestPortBox
        // 
        this.DestPortBox.BackColor = Color.Ivory;
        this.DestPortBox.Location = new Point(196, 50);
        this.DestPortBox.Name = StringTable.Get(1951231726);
        this.DestPortBox.Size = new Size(85, 20);
        this.DestPortBox.TabIndex = 9;
        this.DestPortBox.TextChanged += new EventHandler(this.OnDestPortChanged);
        this.DestPortBox.MouseHover += new EventHandler(this.ShowDestPortHint);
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
        this.ActiveCheckBox.MouseHover += new EventHandler(this.ShowActiveHint);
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
        // MessageStateGroup
        // 
        this.MessageStateGroup.Controls.Add(this.ModeTextRadio);
        this.MessageStateGroup.Controls.Add(this.ModeMessageRadio);
        this.MessageStateGroup.Location = new Point(202, 0);
        this.MessageStateGroup.Name = StringTable.Get(1951231243);
        this.MessageStateGroup.Size = new Size(105, 57);
        this.MessageStateGroup.TabIndex = 23;
        this.MessageStateGroup.TabStop = false;
        this.MessageStateGroup.Visible = false;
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
        // LogTab
        // 
        this.LogTab.BackColor = Color.Gainsboro;
        this.LogTab.Controls.Add(this.ClearLogCheck);
        this.LogTab.Controls.Add(this.LogBox);
        this.LogTab.Font = new Font(StringTable.Get(1951205938), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.LogTab.ForeColor = Color.Brown;
        this.LogTab.Location = new Point(4, 22);
        this.LogTab.Name = StringTable.Get(1951231419);
        this.LogTab.Padding = new Padding(3);
        this.LogTab.Size = new Size(514, 595);
        this.LogTab.TabIndex = 1;
        this.LogTab.Text = StringTable.Get(1951231406);
        // 
        // ClearLogCheck
        // 
        this.ClearLogCheck.AutoSize = true;
        this.ClearLogCheck.Checked = true;
        this.ClearLogCheck.CheckState = CheckState.Checked;
        this.ClearLogCheck.Location = new Point(9, 572);
        this.ClearLogCheck.Name = StringTable.Get(1951231382);
        this.ClearLogCheck.Size = new Size(210, 17);
        this.ClearLogCheck.TabIndex = 1;
        this.ClearLogCheck.Text = StringTable.Get(1951231367);
        this.ClearLogCheck.UseVisualStyleBackColor = true;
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
        // SettingsTab
        // 
        this.SettingsTab.BackColor = Color.Gainsboro;
        this.SettingsTab.Controls.Add(this.ResetScriptCheck);
        this.SettingsTab.Controls.Add(this.CombineScriptCheck);
        this.SettingsTab.Controls.Add(this.RunAutoInPauseCheck);
        this.SettingsTab.Controls.Add(this.CounterGroup);
        this.SettingsTab.Controls.Add(this.RandomGroup);
        this.SettingsTab.Controls.Add(this.EndpointsGroup);
        this.SettingsTab.Controls.Add(this.ParsingGroup);
        this.SettingsTab.Controls.Add(this.ApplyFlagsButton);
        this.SettingsTab.Controls.Add(this.TrayShowButton);
        this.SettingsTab.Controls.Add(this.DebugLevelLabel);
        this.SettingsTab.Controls.Add(this.ProtocolLabel);
        this.SettingsTab.Controls.Add(this.ProtocolCombo);
        this.SettingsTab.Controls.Add(this.TrayButton);
        this.SettingsTab.Controls.Add(this.AutoTrAdvCheck);
        this.SettingsTab.Controls.Add(this.DebugLevelCombo);
        this.SettingsTab.Controls.Add(this.AutoStartCheck);
        this.SettingsTab.Controls.Add(this.ReceiveTimeoutBox);
        this.SettingsTab.Controls.Add(this.ReceiveTimeoutLabel);
        this.SettingsTab.Controls.Add(this.SaveSettingsButton);
        this.SettingsTab.Font = new Font(StringTable.Get(1951205938), 8.25F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, ((byte)(177)));
        this.SettingsTab.ForeColor = Color.Brown;
        this.SettingsTab.Location = new Point(4, 22);
        this.SettingsTab.Name = StringTable.Get(1951231050);
        this.SettingsTab.Padding = new Padding(3);
        this.SettingsTab.Size = new Size(514, 595);
        this.SettingsTab.TabIndex = 2;
        this.SettingsTab.Text = StringTable.Get(1951231035);
        this.SettingsTab.MouseHover += new EventHandler(this.ClearStatusIfIdle);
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
        // CounterGroup
        // 
        this.CounterGroup.BackColor = Color.Gainsboro;
        this.CounterGroup.Controls.Add(this.PlusIncBox);
        this.CounterGroup.Controls.Add(this.PlusIncLabel);
        this.CounterGroup.Controls.Add(this.PlusResetCheck);
        this.CounterGroup.Controls.Add(this.CounterLabel);
        this.CounterGroup.Location = new Point(27, 361);
        this.CounterGroup.Name = StringTable.Get(1951228751);
        this.CounterGroup.Size = new Size(478, 45);
        this.CounterGroup.TabIndex = 65;
        this.CounterGroup.TabStop = false;
        this.CounterGroup.Visible = false;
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
        // PlusIncLabel
        // 
        this.PlusIncLabel.AutoSize = true;
        this.PlusIncLabel.Font = new Font(StringTable.Get(1951205938), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.PlusIncLabel.Location = new Point(344, 15);
        this.PlusIncLabel.Name = StringTable.Get(1951228702);
        this.PlusIncLabel.Size = new Size(97, 16);
        this.PlusIncLabel.TabIndex = 64;
        this.PlusIncLabel.Text = StringTable.Get(1951228683);
        this.PlusIncLabel.Visible = false;
        this.PlusIncLabel.MouseHover += new EventHandler(this.ShowPlusIncHint);
        // 
        // PlusResetCheck
        // 
        this.PlusResetCheck.AutoSize = true;
        this.PlusResetCheck.Checked = true;
        this.PlusResetCheck.CheckState = CheckState.Checked;
        this.PlusResetCheck.Font = new Font(StringTable.Get(1951205938), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.PlusResetCheck.Location = new Point(208, 9);
        this.PlusResetCheck.Name = StringTable.Get(1951228927);
        this.PlusResetCheck.Size = new Size(144, 30);
        this.PlusResetCheck.TabIndex = 64;
        this.PlusResetCheck.Text = StringTable.Get(1951228888);
        this.PlusResetCheck.UseVisualStyleBackColor = true;
        this.PlusResetCheck.Visible = false;
        this.PlusResetCheck.CheckedChanged += new EventHandler(this.OnPlusResetChanged);
        this.PlusResetCheck.MouseHover += new EventHandler(this.ShowPlusResetHint);
        // 
        // CounterLabel
        // 
        this.CounterLabel.AutoSize = true;
        this.CounterLabel.Font = new Font(StringTable.Get(1951205938), 9.75F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, ((byte)(177)));
        this.CounterLabel.Location = new Point(-2, 15);
        this.CounterLabel.Name = StringTable.Get(1951228849);
        this.CounterLabel.Size = new Size(202, 16);
        this.CounterLabel.TabIndex = 64;
        this.CounterLabel.Text = StringTable.Get(1951228838);
        this.CounterLabel.Visible = false;
        this.CounterLabel.MouseHover += new EventHandler(this.ShowCountersHint);
        // 
        // RandomGroup
        // 
        this.RandomGroup.BackColor = Color.LightGray;
        this.RandomGroup.Controls.Add(this.RandomLengthBox);
        this.RandomGroup.Controls.Add(this.RandomLengthLabel);
        this.RandomGroup.Controls.Add(this.RandomLabel);
        this.RandomGroup.Controls.Add(this.RandomNumbersCheck);
        this.RandomGroup.Controls.Add(this.RandomCharsCheck);
        this.RandomGroup.Location = new Point(25, 317);
        this.RandomGroup.Name = StringTable.Get(1951228805);
        this.RandomGroup.Size = new Size(406, 38);
        this.RandomGroup.TabIndex = 64;
        this.RandomGroup.TabStop = false;
        // 
        // RandomLengthBox
        // 
        this.RandomLengthBox.BackColor = Color.Ivory;
        this.RandomLengthBox.Font = new Font(StringTable.Get(1951205938), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.RandomLengthBox.Location = new Point(370, 11);
        this.RandomLengthBox.Name = StringTable.Get(1951228533);
        this.RandomLengthBox.Size = new Size(29, 20);
        this.RandomLengthBox.TabIndex = 63;
        this.RandomLengthBox.Text = StringTable.Get(1951228519);
        this.RandomLengthBox.TextChanged += new EventHandler(this.OnRandomLengthChanged);
        this.RandomLengthBox.MouseHover += new EventHandler(this.ShowRandomLengthHint);
        // 
        // RandomLengthLabel
        // 
        this.RandomLengthLabel.AutoSize = true;
        this.RandomLengthLabel.Font = new Font(StringTable.Get(1951205938), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.RandomLengthLabel.Location = new Point(310, 13);
        this.RandomLengthLabel.Name = StringTable.Get(1951228511);
        this.RandomLengthLabel.Size = new Size(62, 16);
        this.RandomLengthLabel.TabIndex = 62;
        this.RandomLengthLabel.Text = StringTable.Get(1951228485);
        this.RandomLengthLabel.MouseHover += new EventHandler(this.ShowRandomLengthHint);
        // 
        // RandomLabel
        // 
        this.RandomLabel.AutoSize = true;
        this.RandomLabel.Font = new Font(StringTable.Get(1951205938), 9.75F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, ((byte)(177)));
        this.RandomLabel.Location = new Point(-1, 12);
        this.RandomLabel.Name = StringTable.Get(1951228467);
        this.RandomLabel.Size = new Size(153, 16);
        this.RandomLabel.TabIndex = 61;
        this.RandomLabel.Text = StringTable.Get(1951228453);
        this.RandomLabel.MouseHover += new EventHandler(this.ShowRandomHint);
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
        // EndpointsGroup
        // 
        this.EndpointsGroup.BackColor = Color.LightGray;
        this.EndpointsGroup.Controls.Add(this.GwPortToAllButton);
        this.EndpointsGroup.Controls.Add(this.GwIpToAllButton);
        this.EndpointsGroup.Controls.Add(this.SswPortToScriptsButton);
        this.EndpointsGroup.Controls.Add(this.SswIpToScriptsButton);
        this.EndpointsGroup.Controls.Add(this.SswPortBox);
        this.EndpointsGroup.Controls.Add(this.GwIpBox);
        this.EndpointsGroup.Controls.Add(this.SswIpBox);
        this.EndpointsGroup.Controls.Add(this.GwPortBox);
        this.EndpointsGroup.Controls.Add(this.GwPortLabel);
        this.EndpointsGroup.Controls.Add(this.GwIpLabel);
        this.EndpointsGroup.Controls.Add(this.SswPortLabel);
        this.EndpointsGroup.Controls.Add(this.SswIpLabel);
        this.EndpointsGroup.FlatStyle = FlatStyle.Popup;
        this.EndpointsGroup.Location = new Point(23, 5);
        this.EndpointsGroup.Margin = new Padding(4);
        this.EndpointsGroup.Name = StringTable.Get(1951228623);
        this.EndpointsGroup.Size = new Size(462, 125);
        this.EndpointsGroup.TabIndex = 57;
        this.EndpointsGroup.TabStop = false;
        // 
        // GwPortToAllButton
        // 
        this.GwPortToAllButton.BackColor = Color.Khaki;
        this.GwPortToAllButton.Font = new Font(StringTable.Get(1951205938), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.GwPortToAllButton.Location = new Point(271, 89);
        this.GwPortToAllButton.Name = StringTable.Get(1951228607);
        this.GwPortToAllButton.Size = new Size(178, 23);
        this.GwPortToAllButton.TabIndex = 16;
        this.GwPortToAllButton.Text = StringTable.Get(1951228578);
        this.GwPortToAllButton.TextAlign = ContentAlignment.MiddleLeft;
        this.GwPortToAllButton.UseVisualStyleBackColor = false;
        this.GwPortToAllButton.Click += new EventHandler(this.ApplyDestPortToAll);
        this.GwPortToAllButton.MouseHover += new EventHandler(this.ShowGwPortToAllHint);
        // 
        // GwIpToAllButton
        // 
        this.GwIpToAllButton.BackColor = Color.Khaki;
        this.GwIpToAllButton.Font = new Font(StringTable.Get(1951205938), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.GwIpToAllButton.Location = new Point(271, 63);
        this.GwIpToAllButton.Name = StringTable.Get(1951228549);
        this.GwIpToAllButton.Size = new Size(178, 23);
        this.GwIpToAllButton.TabIndex = 15;
        this.GwIpToAllButton.Text = StringTable.Get(1951228578);
        this.GwIpToAllButton.TextAlign = ContentAlignment.MiddleLeft;
        this.GwIpToAllButton.UseVisualStyleBackColor = false;
        this.GwIpToAllButton.Click += new EventHandler(this.ApplyDestIpToAll);
        this.GwIpToAllButton.MouseHover += new EventHandler(this.ShowGwIpToAllHint);
        // 
        // SswPortToScriptsButton
        // 
        this.SswPortToScriptsButton.BackColor = Color.Khaki;
        this.SswPortToScriptsButton.Font = new Font(StringTable.Get(1951205938), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.SswPortToScriptsButton.Location = new Point(271, 37);
        this.SswPortToScriptsButton.Name = StringTable.Get(1951228264);
        this.SswPortToScriptsButton.Size = new Size(178, 23);
        this.SswPortToScriptsButton.TabIndex = 13;
        this.SswPortToScriptsButton.Text = StringTable.Get(1951228578);
        this.SswPortToScriptsButton.TextAlign = ContentAlignment.MiddleLeft;
        this.SswPortToScriptsButton.UseVisualStyleBackColor = false;
        this.SswPortToScriptsButton.Click += new EventHandler(this.ReplaceSswPortInScripts);
        this.SswPortToScriptsButton.MouseHover += new EventHandler(this.ShowSswPortToScriptsHint);
        // 
        // SswIpToScriptsButton
        // 
        this.SswIpToScriptsButton.BackColor = Color.Khaki;
        this.SswIpToScriptsButton.Font = new Font(StringTable.Get(1951205938), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.SswIpToScriptsButton.Location = new Point(271, 11);
        this.SswIpToScriptsButton.Name = StringTable.Get(1951228251);
        this.SswIpToScriptsButton.Size = new Size(178, 23);
        this.SswIpToScriptsButton.TabIndex = 12;
        this.SswIpToScriptsButton.Text = StringTable.Get(1951228578);
        this.SswIpToScriptsButton.TextAlign = ContentAlignment.MiddleLeft;
        this.SswIpToScriptsButton.UseVisualStyleBackColor = false;
        this.SswIpToScriptsButton.Click += new EventHandler(this.ReplaceSswIpInScripts);
        this.SswIpToScriptsButton.MouseHover += new EventHandler(this.ShowSswIpToScriptsHint);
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
        this.SswPortBox.MouseHover += new EventHandler(this.ShowSswPortHint);
        // 
        // GwIpBox
        // 
        this.GwIpBox.BackColor = Color.Ivory;
        this.GwIpBox.Font = new Font(StringTable.Get(1951205938), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.GwIpBox.Location = new Point(126, 66);
        this.GwIpBox.Name = StringTable.Get(1951228222);
        this.GwIpBox.Size = new Size(127, 20);
        this.GwIpBox.TabIndex = 7;
        this.GwIpBox.TextChanged += new EventHandler(this.ApplyGwIp);
        this.GwIpBox.MouseHover += new EventHandler(this.ShowGwIpHint);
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
        this.SswIpBox.MouseHover += new EventHandler(this.ShowSswIpHint);
        // 
        // GwPortBox
        // 
        this.GwPortBox.BackColor = Color.Ivory;
        this.GwPortBox.Font = new Font(StringTable.Get(1951205938), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.GwPortBox.Location = new Point(126, 92);
        this.GwPortBox.Name = StringTable.Get(1951228198);
        this.GwPortBox.Size = new Size(68, 20);
        this.GwPortBox.TabIndex = 5;
        this.GwPortBox.TextChanged += new EventHandler(this.ApplyGwPort);
        this.GwPortBox.MouseHover += new EventHandler(this.ShowGwPortHint);
        // 
        // GwPortLabel
        // 
        this.GwPortLabel.AutoSize = true;
        this.GwPortLabel.Font = new Font(StringTable.Get(1951205938), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.GwPortLabel.Location = new Point(1, 96);
        this.GwPortLabel.Name = StringTable.Get(1951228180);
        this.GwPortLabel.Size = new Size(100, 16);
        this.GwPortLabel.TabIndex = 3;
        this.GwPortLabel.Text = StringTable.Get(1951228162);
        // 
        // GwIpLabel
        // 
        this.GwIpLabel.AutoSize = true;
        this.GwIpLabel.Font = new Font(StringTable.Get(1951205938), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.GwIpLabel.Location = new Point(1, 70);
        this.GwIpLabel.Name = StringTable.Get(1951228405);
        this.GwIpLabel.Size = new Size(86, 16);
        this.GwIpLabel.TabIndex = 2;
        this.GwIpLabel.Text = StringTable.Get(1951228387);
        // 
        // SswPortLabel
        // 
        this.SswPortLabel.AutoSize = true;
        this.SswPortLabel.Font = new Font(StringTable.Get(1951205938), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.SswPortLabel.Location = new Point(1, 44);
        this.SswPortLabel.Name = StringTable.Get(1951228372);
        this.SswPortLabel.Size = new Size(74, 16);
        this.SswPortLabel.TabIndex = 1;
        this.SswPortLabel.Text = StringTable.Get(1951228354);
        // 
        // SswIpLabel
        // 
        this.SswIpLabel.AutoSize = true;
        this.SswIpLabel.Font = new Font(StringTable.Get(1951205938), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.SswIpLabel.Location = new Point(1, 18);
        this.SswIpLabel.Name = StringTable.Get(1951228337);
        this.SswIpLabel.Size = new Size(60, 16);
        this.SswIpLabel.TabIndex = 0;
        this.SswIpLabel.Text = StringTable.Get(1951228334);
        // 
        // ParsingGroup
        // 
        this.ParsingGroup.BackColor = Color.LightGray;
        this.ParsingGroup.Controls.Add(this.ParsingLabel);
        this.ParsingGroup.Controls.Add(this.RootCheck);
        this.ParsingGroup.Controls.Add(this.TopologyDescriptorCheck);
        this.ParsingGroup.Controls.Add(this.ReplyCheck);
        this.ParsingGroup.Controls.Add(this.TagCheck);
        this.ParsingGroup.Controls.Add(this.ServiceChangeParmCheck);
        this.ParsingGroup.Controls.Add(this.TidCheck);
        this.ParsingGroup.Controls.Add(this.ComponentCheck);
        this.ParsingGroup.Controls.Add(this.StreamCheck);
        this.ParsingGroup.Controls.Add(this.TransactionAckCheck);
        this.ParsingGroup.Controls.Add(this.MediaDescriptorCheck);
        this.ParsingGroup.Controls.Add(this.TransactionCheck);
        this.ParsingGroup.Controls.Add(this.TerminationCheck);
        this.ParsingGroup.Controls.Add(this.ActionParamCheck);
        this.ParsingGroup.Controls.Add(this.AllWordCheck);
        this.ParsingGroup.Controls.Add(this.MidCheck);
        this.ParsingGroup.Controls.Add(this.ContextCheck);
        this.ParsingGroup.Controls.Add(this.MegacoTokenCheck);
        this.ParsingGroup.Controls.Add(this.EventCheck);
        this.ParsingGroup.Controls.Add(this.CommentCheck);
        this.ParsingGroup.Controls.Add(this.TransactionReplyCheck);
        this.ParsingGroup.Location = new Point(25, 194);
        this.ParsingGroup.Name = StringTable.Get(1951228315);
        this.ParsingGroup.Size = new Size(233, 117);
        this.ParsingGroup.TabIndex = 56;
        this.ParsingGroup.TabStop = false;
        // 
        // ParsingLabel
        // 
        this.ParsingLabel.AutoSize = true;
        this.ParsingLabel.Location = new Point(-1, 12);
        this.ParsingLabel.Name = StringTable.Get(1951228299);
        this.ParsingLabel.Size = new Size(204, 13);
        this.ParsingLabel.TabIndex = 54;
        this.ParsingLabel.Text = StringTable.Get(1951228024);
        this.ParsingLabel.MouseHover += new EventHandler(this.ShowFlagsHint);
        // 
        // RootCheck
        // 
        this.RootCheck.AutoSize = true;
        this.RootCheck.Font = new Font(StringTable.Get(1951205938), 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
        this.RootCheck.Location = new Point(159, 71);
        this.RootCheck.Name = StringTable.Get(1951227993);
        this.RootCheck.Size = new Size(31, 22);
        this.RootCheck.TabIndex = 53;
        this.RootCheck.Text = StringTable.Get(1951208668);
        this.RootCheck.UseVisualStyleBackColor = true;
        this.RootCheck.CheckedChanged += new EventHandler(this.OnRootChanged);
        this.RootCheck.MouseHover += new EventHandler(this.ShowFlagCheckBoxHint);
        // 
        // TopologyDescriptorCheck
        // 
        this.TopologyDescriptorCheck.AutoSize = true;
        this.TopologyDescriptorCheck.Font = new Font(StringTable.Get(1951205938), 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
        this.TopologyDescriptorCheck.Location = new Point(159, 50);
        this.TopologyDescriptorCheck.Name = StringTable.Get(1951227980);
        this.TopologyDescriptorCheck.Size = new Size(31, 22);
        this.TopologyDescriptorCheck.TabIndex = 52;
        this.TopologyDescriptorCheck.Text = StringTable.Get(1951210516);
        this.TopologyDescriptorCheck.UseVisualStyleBackColor = true;
        this.TopologyDescriptorCheck.CheckedChanged += new EventHandler(this.OnTopologyDescriptorChanged);
        this.TopologyDescriptorCheck.MouseHover += new EventHandler(this.ShowFlagCheckBoxHint);
        // 
        // ReplyCheck
        // 
        this.ReplyCheck.AutoSize = true;
        this.ReplyCheck.Font = new Font(StringTable.Get(1951205938), 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
        this.ReplyCheck.Location = new Point(81, 71);
        this.ReplyCheck.Name = StringTable.Get(1951227967);
        this.ReplyCheck.Size = new Size(31, 22);
        this.ReplyCheck.TabIndex = 51;
        this.ReplyCheck.Text = StringTable.Get(1951227938);
        this.ReplyCheck.UseVisualStyleBackColor = true;
        this.ReplyCheck.CheckedChanged += new EventHandler(this.OnReplyChanged);
        this.ReplyCheck.MouseHover += new EventHandler(this.ShowFlagCheckBoxHint);
        // 
        // TagCheck
        // 
        this.TagCheck.AutoSize = true;
        this.TagCheck.Font = new Font(StringTable.Get(1951205938), 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
        this.TagCheck.Location = new Point(122, 92);
        this.TagCheck.Name = StringTable.Get(1951227930);
        this.TagCheck.Size = new Size(36, 22);
        this.TagCheck.TabIndex = 50;
        this.TagCheck.Text = StringTable.Get(1951210637);
        this.TagCheck.UseVisualStyleBackColor = true;
        this.TagCheck.CheckedChanged += new EventHandler(this.OnTagChanged);
        this.TagCheck.MouseHover += new EventHandler(this.ShowFlagCheckBoxHint);
        // 
        // ServiceChangeParmCheck
        // 
        this.ServiceChangeParmCheck.AutoSize = true;
        this.ServiceChangeParmCheck.Font = new Font(StringTable.Get(1951205938), 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
        this.ServiceChangeParmCheck.Location = new Point(122, 71);
        this.ServiceChangeParmCheck.Name = StringTable.Get(1951227917);
        this.ServiceChangeParmCheck.Size = new Size(31, 22);
        this.ServiceChangeParmCheck.TabIndex = 47;
        this.ServiceChangeParmCheck.Text = StringTable.Get(1951208676);
        this.ServiceChangeParmCheck.UseVisualStyleBackColor = true;
        this.ServiceChangeParmCheck.CheckedChanged += new EventHandler(this.OnServiceChangeParmChanged);
        this.ServiceChangeParmCheck.MouseHover += new EventHandler(this.ShowFlagCheckBoxHint);
        // 
        // TidCheck
        // 
        this.TidCheck.AutoSize = true;
        this.TidCheck.Font = new Font(StringTable.Get(1951205938), 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
        this.TidCheck.Location = new Point(122, 28);
        this.TidCheck.Name = StringTable.Get(1951228144);
        this.TidCheck.Size = new Size(31, 22);
        this.TidCheck.TabIndex = 46;
        this.TidCheck.Text = StringTable.Get(1951204663);
        this.TidCheck.UseVisualStyleBackColor = true;
        this.TidCheck.CheckedChanged += new EventHandler(this.OnTidChanged);
        this.TidCheck.MouseHover += new EventHandler(this.ShowFlagCheckBoxHint);
        // 
        // ComponentCheck
        // 
        this.ComponentCheck.AutoSize = true;
        this.ComponentCheck.Font = new Font(StringTable.Get(1951205938), 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
        this.ComponentCheck.Location = new Point(6, 92);
        this.ComponentCheck.Name = StringTable.Get(1951228131);
        this.ComponentCheck.Size = new Size(36, 22);
        this.ComponentCheck.TabIndex = 45;
        this.ComponentCheck.Text = StringTable.Get(1951228118);
        this.ComponentCheck.UseVisualStyleBackColor = true;
        this.ComponentCheck.CheckedChanged += new EventHandler(this.OnComponentChanged);
        this.ComponentCheck.MouseHover += new EventHandler(this.ShowFlagCheckBoxHint);
        // 
        // StreamCheck
        // 
        this.StreamCheck.AutoSize = true;
        this.StreamCheck.Font = new Font(StringTable.Get(1951205938), 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
        this.StreamCheck.Location = new Point(81, 92);
        this.StreamCheck.Name = StringTable.Get(1951228110);
        this.StreamCheck.Size = new Size(35, 22);
        this.StreamCheck.TabIndex = 44;
        this.StreamCheck.Text = StringTable.Get(1951228081);
        this.StreamCheck.UseVisualStyleBackColor = true;
        this.StreamCheck.CheckedChanged += new EventHandler(this.OnStreamChanged);
        this.StreamCheck.MouseHover += new EventHandler(this.ShowFlagCheckBoxHint);
        // 
        // TransactionAckCheck
        // 
        this.TransactionAckCheck.AutoSize = true;
        this.TransactionAckCheck.Font = new Font(StringTable.Get(1951205938), 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
        this.TransactionAckCheck.Location = new Point(159, 29);
        this.TransactionAckCheck.Name = StringTable.Get(1951228073);
        this.TransactionAckCheck.Size = new Size(42, 22);
        this.TransactionAckCheck.TabIndex = 43;
        this.TransactionAckCheck.Tag = string.Empty;
        this.TransactionAckCheck.Text = StringTable.Get(1951228060);
        this.TransactionAckCheck.UseVisualStyleBackColor = true;
        this.TransactionAckCheck.CheckedChanged += new EventHandler(this.OnTransactionAckChanged);
        this.TransactionAckCheck.MouseHover += new EventHandler(this.ShowFlagCheckBoxHint);
        // 
        // MediaDescriptorCheck
        // 
        this.MediaDescriptorCheck.AutoSize = true;
        this.MediaDescriptorCheck.Font = new Font(StringTable.Get(1951205938), 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
        this.MediaDescriptorCheck.Location = new Point(81, 50);
        this.MediaDescriptorCheck.Name = StringTable.Get(1951228052);
        this.MediaDescriptorCheck.Size = new Size(31, 22);
        this.MediaDescriptorCheck.TabIndex = 42;
        this.MediaDescriptorCheck.Text = StringTable.Get(1951228039);
        this.MediaDescriptorCheck.UseVisualStyleBackColor = true;
        this.MediaDescriptorCheck.CheckedChanged += new EventHandler(this.OnMediaDescriptorChanged);
        this.MediaDescriptorCheck.MouseHover += new EventHandler(this.ShowFlagCheckBoxHint);
        // 
        // TransactionCheck
        // 
        this.TransactionCheck.AutoSize = true;
        this.TransactionCheck.Font = new Font(StringTable.Get(1951205938), 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
        this.TransactionCheck.Location = new Point(81, 28);
        this.TransactionCheck.Name = StringTable.Get(1951229823);
        this.TransactionCheck.Size = new Size(33, 22);
        this.TransactionCheck.TabIndex = 41;
        this.TransactionCheck.Text = StringTable.Get(1951229794);
        this.TransactionCheck.UseVisualStyleBackColor = true;
        this.TransactionCheck.CheckedChanged += new EventHandler(this.OnTransactionChanged);
        this.TransactionCheck.MouseHover += new EventHandler(this.ShowFlagCheckBoxHint);
        // 
        // TerminationCheck
        // 
        this.TerminationCheck.AutoSize = true;
        this.TerminationCheck.Font = new Font(StringTable.Get(1951205938), 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
        this.TerminationCheck.Location = new Point(44, 92);
        this.TerminationCheck.Name = StringTable.Get(1951229786);
        this.TerminationCheck.Size = new Size(34, 22);
        this.TerminationCheck.TabIndex = 40;
        this.TerminationCheck.Text = StringTable.Get(1951229773);
        this.TerminationCheck.UseVisualStyleBackColor = true;
        this.TerminationCheck.CheckedChanged += new EventHandler(this.OnTerminationChanged);
        this.TerminationCheck.MouseHover += new EventHandler(this.ShowFlagCheckBoxHint);
        // 
        // ActionParamCheck
        // 
        this.ActionParamCheck.AutoSize = true;
        this.ActionParamCheck.Font = new Font(StringTable.Get(1951205938), 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
        this.ActionParamCheck.Location = new Point(6, 29);
        this.ActionParamCheck.Name = StringTable.Get(1951229765);
        this.ActionParamCheck.Size = new Size(30, 22);
        this.ActionParamCheck.TabIndex = 39;
        this.ActionParamCheck.Text = StringTable.Get(1951205001);
        this.ActionParamCheck.UseVisualStyleBackColor = true;
        this.ActionParamCheck.CheckedChanged += new EventHandler(this.OnActionParamChanged);
        this.ActionParamCheck.MouseHover += new EventHandler(this.ShowFlagCheckBoxHint);
        // 
        // AllWordCheck
        // 
        this.AllWordCheck.AutoSize = true;
        this.AllWordCheck.Font = new Font(StringTable.Get(1951205938), 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
        this.AllWordCheck.Location = new Point(44, 71);
        this.AllWordCheck.Name = StringTable.Get(1951229736);
        this.AllWordCheck.Size = new Size(36, 22);
        this.AllWordCheck.TabIndex = 38;
        this.AllWordCheck.Text = StringTable.Get(1951207459);
        this.AllWordCheck.UseVisualStyleBackColor = true;
        this.AllWordCheck.CheckedChanged += new EventHandler(this.OnAllWordChanged);
        this.AllWordCheck.MouseHover += new EventHandler(this.ShowFlagCheckBoxHint);
        // 
        // MidCheck
        // 
        this.MidCheck.AutoSize = true;
        this.MidCheck.Font = new Font(StringTable.Get(1951205938), 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
        this.MidCheck.Location = new Point(44, 50);
        this.MidCheck.Name = StringTable.Get(1951229723);
        this.MidCheck.Size = new Size(31, 22);
        this.MidCheck.TabIndex = 36;
        this.MidCheck.Tag = string.Empty;
        this.MidCheck.Text = StringTable.Get(1951203341);
        this.MidCheck.UseVisualStyleBackColor = true;
        this.MidCheck.CheckedChanged += new EventHandler(this.OnMidChanged);
        this.MidCheck.MouseHover += new EventHandler(this.ShowFlagCheckBoxHint);
        // 
        // ContextCheck
        // 
        this.ContextCheck.AutoSize = true;
        this.ContextCheck.Font = new Font(StringTable.Get(1951205938), 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
        this.ContextCheck.Location = new Point(43, 29);
        this.ContextCheck.Name = StringTable.Get(1951229710);
        this.ContextCheck.Size = new Size(32, 22);
        this.ContextCheck.TabIndex = 35;
        this.ContextCheck.Text = StringTable.Get(1951229937);
        this.ContextCheck.UseVisualStyleBackColor = true;
        this.ContextCheck.CheckedChanged += new EventHandler(this.OnContextChanged);
        this.ContextCheck.MouseHover += new EventHandler(this.ShowFlagCheckBoxHint);
        // 
        // MegacoTokenCheck
        // 
        this.MegacoTokenCheck.AutoSize = true;
        this.MegacoTokenCheck.Font = new Font(StringTable.Get(1951205938), 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
        this.MegacoTokenCheck.Location = new Point(122, 50);
        this.MegacoTokenCheck.Name = StringTable.Get(1951229929);
        this.MegacoTokenCheck.Size = new Size(31, 22);
        this.MegacoTokenCheck.TabIndex = 34;
        this.MegacoTokenCheck.Text = StringTable.Get(1951203486);
        this.MegacoTokenCheck.UseVisualStyleBackColor = true;
        this.MegacoTokenCheck.CheckedChanged += new EventHandler(this.OnMegacoTokenChanged);
        this.MegacoTokenCheck.MouseHover += new EventHandler(this.ShowFlagCheckBoxHint);
        // 
        // EventCheck
        // 
        this.EventCheck.AutoSize = true;
        this.EventCheck.Font = new Font(StringTable.Get(1951205938), 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
        this.EventCheck.Location = new Point(6, 71);
        this.EventCheck.Name = StringTable.Get(1951229916);
        this.EventCheck.Size = new Size(36, 22);
        this.EventCheck.TabIndex = 33;
        this.EventCheck.Text = StringTable.Get(1951229903);
        this.EventCheck.UseVisualStyleBackColor = true;
        this.EventCheck.CheckedChanged += new EventHandler(this.OnEventChanged);
        this.EventCheck.MouseHover += new EventHandler(this.ShowFlagCheckBoxHint);
        // 
        // CommentCheck
        // 
        this.CommentCheck.AutoSize = true;
        this.CommentCheck.Font = new Font(StringTable.Get(1951205938), 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
        this.CommentCheck.Location = new Point(6, 50);
        this.CommentCheck.Name = StringTable.Get(1951229895);
        this.CommentCheck.Size = new Size(32, 22);
        this.CommentCheck.TabIndex = 32;
        this.CommentCheck.Text = StringTable.Get(1951229866);
        this.CommentCheck.UseVisualStyleBackColor = true;
        this.CommentCheck.CheckedChanged += new EventHandler(this.OnCommentChanged);
        this.CommentCheck.MouseHover += new EventHandler(this.ShowFlagCheckBoxHint);
        // 
        // TransactionReplyCheck
        // 
        this.TransactionReplyCheck.AutoSize = true;
        this.TransactionReplyCheck.Font = new Font(StringTable.Get(1951205938), 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
        this.TransactionReplyCheck.Location = new Point(159, 92);
        this.TransactionReplyCheck.Name = StringTable.Get(1951229858);
        this.TransactionReplyCheck.Size = new Size(69, 22);
        this.TransactionReplyCheck.TabIndex = 31;
        this.TransactionReplyCheck.Text = StringTable.Get(1951229845);
        this.TransactionReplyCheck.UseVisualStyleBackColor = true;
        this.TransactionReplyCheck.CheckedChanged += new EventHandler(this.OnTransactionReplyChanged);
        this.TransactionReplyCheck.MouseHover += new EventHandler(this.ShowFlagCheckBoxHint);
        // 
        // ApplyFlagsButton
        // 
        this.ApplyFlagsButton.BackColor = Color.LightSkyBlue;
        this.ApplyFlagsButton.Font = new Font(StringTable.Get(1951205938), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.ApplyFlagsButton.Location = new Point(168, 564);
        this.ApplyFlagsButton.Name = StringTable.Get(1951229825);
        this.ApplyFlagsButton.Size = new Size(128, 23);
        this.ApplyFlagsButton.TabIndex = 55;
        this.ApplyFlagsButton.Text = StringTable.Get(1951229567);
        this.ApplyFlagsButton.UseVisualStyleBackColor = false;
        this.ApplyFlagsButton.Click += new EventHandler(this.OnApplyFlagsClicked);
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
        // DebugLevelLabel
        // 
        this.DebugLevelLabel.AutoSize = true;
        this.DebugLevelLabel.Font = new Font(StringTable.Get(1951205938), 9.75F, FontStyle.Bold);
        this.DebugLevelLabel.Location = new Point(22, 175);
        this.DebugLevelLabel.Name = StringTable.Get(1951206039);
        this.DebugLevelLabel.Size = new Size(256, 16);
        this.DebugLevelLabel.TabIndex = 28;
        this.DebugLevelLabel.Text = StringTable.Get(1951229480);
        this.DebugLevelLabel.MouseHover += new EventHandler(this.ShowDebugLevelHint);
        // 
        // ProtocolLabel
        // 
        this.ProtocolLabel.AutoSize = true;
        this.ProtocolLabel.Font = new Font(StringTable.Get(1951205938), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.ProtocolLabel.Location = new Point(22, 143);
        this.ProtocolLabel.Name = StringTable.Get(1951229444);
        this.ProtocolLabel.Size = new Size(103, 16);
        this.ProtocolLabel.TabIndex = 20;
        this.ProtocolLabel.Text = StringTable.Get(1951229672);
        this.ProtocolLabel.MouseHover += new EventHandler(this.ShowProtocolHint);
        // 
        // ProtocolCombo
        // 
        this.ProtocolCombo.BackColor = Color.Ivory;
        this.ProtocolCombo.Font = new Font(StringTable.Get(1951205938), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.ProtocolCombo.FormattingEnabled = true;
        this.ProtocolCombo.Items.AddRange(new Object[] {
    StringTable.Get(1951203460)});
        this.ProtocolCombo.Location = new Point(149, 135);
        this.ProtocolCombo.Name = StringTable.Get(1951229660);
        this.ProtocolCombo.Size = new Size(95, 24);
        this.ProtocolCombo.TabIndex = 19;
        this.ProtocolCombo.MouseHover += new EventHandler(this.ShowProtocolHint);
        this.ProtocolCombo.SelectedIndexChanged += new EventHandler(this.OnProtocolChanged);
        this.ProtocolCombo.Leave += new EventHandler(this.OnProtocolComboLeave);
        this.ProtocolCombo.Enter += new EventHandler(this.OnProtocolComboEnter);
        // 
        // TrayButton
        // 
        this.TrayButton.BackColor = Color.Green;
        this.TrayButton.Font = new Font(StringTable.Get(1951205938), 10F, FontStyle.Bold);
        this.TrayButton.ForeColor = Color.Black;
        this.TrayButton.Image = ((Image)(resources.GetObject(StringTable.Get(1951229632))));
        this.TrayButton.Location = new Point(429, 550);
        this.TrayButton.Name = StringTable.Get(1951229622);
        this.TrayButton.Size = new Size(79, 42);
        this.TrayButton.TabIndex = 27;
        this.TrayButton.UseVisualStyleBackColor = false;
        this.TrayButton.Click += new EventHandler(this.MinimizeToTray);
        // 
        // AutoTrAdvCheck
        // 
        this.AutoTrAdvCheck.AutoSize = true;
        this.AutoTrAdvCheck.Checked = true;
        this.AutoTrAdvCheck.CheckState = CheckState.Checked;
        this.AutoTrAdvCheck.Font = new Font(StringTable.Get(1951205938), 9.75F, FontStyle.Bold);
        this.AutoTrAdvCheck.Location = new Point(25, 484);
        this.AutoTrAdvCheck.Name = StringTable.Get(1951229606);
        this.AutoTrAdvCheck.Size = new Size(308, 20);
        this.AutoTrAdvCheck.TabIndex = 18;
        this.AutoTrAdvCheck.Text = StringTable.Get(1951229577);
        this.AutoTrAdvCheck.UseVisualStyleBackColor = true;
        this.AutoTrAdvCheck.CheckedChanged += new EventHandler(this.ToggleAutoTrAdv);
        this.AutoTrAdvCheck.MouseHover += new EventHandler(this.ShowAutoTrAdvHint);
        // 
        // DebugLevelCombo
        // 
        this.DebugLevelCombo.BackColor = Color.Ivory;
        this.DebugLevelCombo.Font = new Font(StringTable.Get(1951205938), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.DebugLevelCombo.FormattingEnabled = true;
        this.DebugLevelCombo.Items.AddRange(new Object[] {
    StringTable.Get(1951208955),
    StringTable.Get(1951208933)});
        this.DebugLevelCombo.Location = new Point(279, 170);
        this.DebugLevelCombo.Name = StringTable.Get(1951229282);
        this.DebugLevelCombo.Size = new Size(226, 21);
        this.DebugLevelCombo.TabIndex = 17;
        this.DebugLevelCombo.Text = StringTable.Get(1951229267);
        this.DebugLevelCombo.MouseHover += new EventHandler(this.ShowDebugLevelHint);
        this.DebugLevelCombo.SelectedIndexChanged += new EventHandler(this.ApplyDebugLevel);
        // 
        // AutoStartCheck
        // 
        this.AutoStartCheck.AutoSize = true;
        this.AutoStartCheck.Font = new Font(StringTable.Get(1951205938), 9.75F, FontStyle.Bold);
        this.AutoStartCheck.Location = new Point(25, 460);
        this.AutoStartCheck.Name = StringTable.Get(1951229241);
        this.AutoStartCheck.Size = new Size(325, 20);
        this.AutoStartCheck.TabIndex = 14;
        this.AutoStartCheck.Text = StringTable.Get(1951229217);
        this.AutoStartCheck.UseVisualStyleBackColor = true;
        this.AutoStartCheck.CheckedChanged += new EventHandler(this.SyncAutoStartFromSettings);
        this.AutoStartCheck.MouseHover += new EventHandler(this.ShowAutoStartHint);
        // 
        // ReceiveTimeoutBox
        // 
        this.ReceiveTimeoutBox.BackColor = Color.Ivory;
        this.ReceiveTimeoutBox.Font = new Font(StringTable.Get(1951205938), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.ReceiveTimeoutBox.Location = new Point(425, 139);
        this.ReceiveTimeoutBox.Name = StringTable.Get(1951229438);
        this.ReceiveTimeoutBox.Size = new Size(78, 20);
        this.ReceiveTimeoutBox.TabIndex = 11;
        this.ReceiveTimeoutBox.TextChanged += new EventHandler(this.ApplyReceiveTimeout);
        this.ReceiveTimeoutBox.MouseHover += new EventHandler(this.ShowTimeoutHint);
        // 
        // ReceiveTimeoutLabel
        // 
        this.ReceiveTimeoutLabel.Font = new Font(StringTable.Get(1951205938), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.ReceiveTimeoutLabel.Location = new Point(297, 130);
        this.ReceiveTimeoutLabel.Name = StringTable.Get(1951206545);
        this.ReceiveTimeoutLabel.Size = new Size(122, 37);
        this.ReceiveTimeoutLabel.TabIndex = 10;
        this.ReceiveTimeoutLabel.Text = StringTable.Get(1951229419);
        // 
        // SaveSettingsButton
        // 
        this.SaveSettingsButton.BackColor = Color.Khaki;
        this.SaveSettingsButton.Font = new Font(StringTable.Get(1951205938), 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.SaveSettingsButton.Location = new Point(19, 555);
        this.SaveSettingsButton.Name = StringTable.Get(1951229390);
        this.SaveSettingsButton.Size = new Size(127, 34);
        this.SaveSettingsButton.TabIndex = 9;
        this.SaveSettingsButton.Text = StringTable.Get(1951229372);
        this.SaveSettingsButton.UseVisualStyleBackColor = false;
        this.SaveSettingsButton.Click += new EventHandler(this.SaveConfigFile);
        this.SaveSettingsButton.MouseHover += new EventHandler(this.ShowSaveConfigHint);
        // 
        // AutoActionsTab
        // 
        this.AutoActionsTab.BackColor = Color.Gainsboro;
        this.AutoActionsTab.Controls.Add(this.SccpRuleTemplateCombo);
        this.AutoActionsTab.Controls.Add(this.RuleTemplateCombo);
        this.AutoActionsTab.Controls.Add(this.AutoActionReplaceButton);
        this.AutoActionsTab.Controls.Add(this.AutoActionHintLabel);
        this.AutoActionsTab.Controls.Add(this.AutoActionTitleBox);
        this.AutoActionsTab.Controls.Add(this.AutoActionClearButton);
        this.AutoActionsTab.Controls.Add(this.AutoActionDeleteButton);
        this.AutoActionsTab.Controls.Add(this.AutoActionAddButton);
        this.AutoActionsTab.Controls.Add(this.AutoActionTitleLabel);
        this.AutoActionsTab.Controls.Add(this.AutoActionPatternLabel);
        this.AutoActionsTab.Controls.Add(this.AutoActionPatternBox);
        this.AutoActionsTab.Controls.Add(this.AutoActionReplyBox);
        this.AutoActionsTab.Controls.Add(this.AutoActionEnabledCheck);
        this.AutoActionsTab.Controls.Add(this.AutoActionsLabel);
        this.AutoActionsTab.Controls.Add(this.AutoActionGrid);
        this.AutoActionsTab.Location = new Point(4, 22);
        this.AutoActionsTab.Name = StringTable.Get(1951229344);
        this.AutoActionsTab.Size = new Size(514, 595);
        this.AutoActionsTab.TabIndex = 3;
        this.AutoActionsTab.Text = StringTable.Get(1951229335);
        // 
        // SccpRuleTemplateCombo
        // 
        this.SccpRuleTemplateCombo.BackColor = Color.Ivory;
        this.SccpRuleTemplateCombo.Font = new Font(StringTable.Get(1951205938), 9.5F, FontStyle.Bold);
        this.SccpRuleTemplateCombo.FormattingEnabled = true;
        this.SccpRuleTemplateCombo.Items.AddRange(new Object[] {
    StringTable.Get(1951222357)});
        this.SccpRuleTemplateCombo.Location = new Point(331, 213);
        this.SccpRuleTemplateCombo.Name = StringTable.Get(1951229040);
        this.SccpRuleTemplateCombo.Size = new Size(176, 24);
        this.SccpRuleTemplateCombo.TabIndex = 23;
        this.SccpRuleTemplateCombo.Text = StringTable.Get(1951230662);
        this.SccpRuleTemplateCombo.Visible = false;
        this.SccpRuleTemplateCombo.MouseHover += new EventHandler(this.ShowSccpRuleTemplateHint);
        this.SccpRuleTemplateCombo.SelectedIndexChanged += new EventHandler(this.OnSccpRuleTemplateChanged);
        // 
        // RuleTemplateCombo
        // 
        this.RuleTemplateCombo.BackColor = Color.Ivory;
        this.RuleTemplateCombo.Font = new Font(StringTable.Get(1951205938), 9.5F, FontStyle.Bold);
        this.RuleTemplateCombo.FormattingEnabled = true;
        this.RuleTemplateCombo.Items.AddRange(new Object[] {
    StringTable.Get(1951216718),
    StringTable.Get(1951219588),
    StringTable.Get(1951222547)});
        this.RuleTemplateCombo.Location = new Point(310, 212);
        this.RuleTemplateCombo.Name = StringTable.Get(1951229018);
        this.RuleTemplateCombo.Size = new Size(197, 24);
        this.RuleTemplateCombo.TabIndex = 22;
        this.RuleTemplateCombo.Text = StringTable.Get(1951230662);
        this.RuleTemplateCombo.Visible = false;
        this.RuleTemplateCombo.MouseHover += new EventHandler(this.ShowRuleTemplateHint);
        this.RuleTemplateCombo.SelectedIndexChanged += new EventHandler(this.OnRuleTemplateChanged);
        // 
        // AutoActionReplaceButton
        // 
        this.AutoActionReplaceButton.BackColor = Color.Khaki;
        this.AutoActionReplaceButton.Font = new Font(StringTable.Get(1951205938), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.AutoActionReplaceButton.ForeColor = Color.Brown;
        this.AutoActionReplaceButton.Location = new Point(3, 132);
        this.AutoActionReplaceButton.Name = StringTable.Get(1951228999);
        this.AutoActionReplaceButton.Size = new Size(113, 23);
        this.AutoActionReplaceButton.TabIndex = 21;
        this.AutoActionReplaceButton.Text = StringTable.Get(1951228969);
        this.AutoActionReplaceButton.UseVisualStyleBackColor = false;
        this.AutoActionReplaceButton.Click += new EventHandler(this.ReplaceSelectedAutoAction);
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
        // AutoActionTitleBox
        // 
        this.AutoActionTitleBox.BackColor = Color.Ivory;
        this.AutoActionTitleBox.Font = new Font(StringTable.Get(1951205938), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.AutoActionTitleBox.ImeMode = ImeMode.NoControl;
        this.AutoActionTitleBox.Location = new Point(8, 236);
        this.AutoActionTitleBox.Multiline = false;
        this.AutoActionTitleBox.Name = StringTable.Get(1951229178);
        this.AutoActionTitleBox.Size = new Size(500, 29);
        this.AutoActionTitleBox.TabIndex = 19;
        this.AutoActionTitleBox.Text = string.Empty;
        this.AutoActionTitleBox.TextChanged += new EventHandler(this.ApplyRuleTitle);
        // 
        // AutoActionClearButton
        // 
        this.AutoActionClearButton.BackColor = Color.Khaki;
        this.AutoActionClearButton.Font = new Font(StringTable.Get(1951205938), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.AutoActionClearButton.ForeColor = Color.Brown;
        this.AutoActionClearButton.Location = new Point(3, 45);
        this.AutoActionClearButton.Name = StringTable.Get(1951229166);
        this.AutoActionClearButton.Size = new Size(113, 23);
        this.AutoActionClearButton.TabIndex = 18;
        this.AutoActionClearButton.Text = StringTable.Get(1951229151);
        this.AutoActionClearButton.UseVisualStyleBackColor = false;
        this.AutoActionClearButton.Click += new EventHandler(this.ClearAutoActions);
        // 
        // AutoActionDeleteButton
        // 
        this.AutoActionDeleteButton.BackColor = Color.Khaki;
        this.AutoActionDeleteButton.Font = new Font(StringTable.Get(1951205938), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.AutoActionDeleteButton.ForeColor = Color.Brown;
        this.AutoActionDeleteButton.Location = new Point(3, 74);
        this.AutoActionDeleteButton.Name = StringTable.Get(1951229125);
        this.AutoActionDeleteButton.Size = new Size(113, 23);
        this.AutoActionDeleteButton.TabIndex = 17;
        this.AutoActionDeleteButton.Text = StringTable.Get(1951229111);
        this.AutoActionDeleteButton.UseVisualStyleBackColor = false;
        this.AutoActionDeleteButton.Click += new EventHandler(this.DeleteSelectedAutoAction);
        // 
        // AutoActionAddButton
        // 
        this.AutoActionAddButton.BackColor = Color.Khaki;
        this.AutoActionAddButton.Font = new Font(StringTable.Get(1951205938), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.AutoActionAddButton.ForeColor = Color.Brown;
        this.AutoActionAddButton.Location = new Point(3, 103);
        this.AutoActionAddButton.Name = StringTable.Get(1951229081);
        this.AutoActionAddButton.Size = new Size(113, 23);
        this.AutoActionAddButton.TabIndex = 16;
        this.AutoActionAddButton.Text = StringTable.Get(1951229065);
        this.AutoActionAddButton.UseVisualStyleBackColor = false;
        this.AutoActionAddButton.Click += new EventHandler(this.AddAutoAction);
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
        // AutoActionPatternBox
        // 
        this.AutoActionPatternBox.BackColor = Color.Ivory;
        this.AutoActionPatternBox.Font = new Font(StringTable.Get(1951205938), 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.AutoActionPatternBox.ForeColor = SystemColors.WindowText;
        this.AutoActionPatternBox.Location = new Point(7, 291);
        this.AutoActionPatternBox.Name = StringTable.Get(1951234868);
        this.AutoActionPatternBox.Size = new Size(500, 85);
        this.AutoActionPatternBox.TabIndex = 13;
        this.AutoActionPatternBox.Text = string.Empty;
        this.AutoActionPatternBox.WordWrap = false;
        this.AutoActionPatternBox.MouseEnter += new EventHandler(this.OnPatternMouseEnter);
        this.AutoActionPatternBox.TextChanged += new EventHandler(this.ApplyRulePattern);
        this.AutoActionPatternBox.MouseLeave += new EventHandler(this.OnPatternMouseLeave);
        // 
        // AutoActionReplyBox
        // 
        this.AutoActionReplyBox.BackColor = Color.Ivory;
        this.AutoActionReplyBox.Font = new Font(StringTable.Get(1951205938), 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.AutoActionReplyBox.ForeColor = SystemColors.WindowText;
        this.AutoActionReplyBox.Location = new Point(8, 402);
        this.AutoActionReplyBox.Name = StringTable.Get(1951234854);
        this.AutoActionReplyBox.Size = new Size(500, 183);
        this.AutoActionReplyBox.TabIndex = 12;
        this.AutoActionReplyBox.Text = string.Empty;
        this.AutoActionReplyBox.WordWrap = false;
        this.AutoActionReplyBox.FontChanged += new EventHandler(this.UseBoldReplyFont);
        this.AutoActionReplyBox.MouseEnter += new EventHandler(this.OnReplyMouseEnter);
        this.AutoActionReplyBox.TextChanged += new EventHandler(this.ApplyRuleReply);
        this.AutoActionReplyBox.MouseLeave += new EventHandler(this.OnReplyMouseLeave);
        this.AutoActionReplyBox.ForeColorChanged += new EventHandler(this.UseBlackReplyText);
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
        this.AutoActionEnabledCheck.CheckedChanged += new EventHandler(this.SyncAutoStartFromRules);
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
        // ToolsTab
        // 
        this.ToolsTab.BackColor = Color.Gainsboro;
        this.ToolsTab.Controls.Add(this.SessionButton);
        this.ToolsTab.Controls.Add(this.MessageEditorButton);
        this.ToolsTab.Controls.Add(this.RedirectApplyButton);
        this.ToolsTab.Controls.Add(this.RedirectAddressLabel);
        this.ToolsTab.Controls.Add(this.RedirectPatternLabel);
        this.ToolsTab.Controls.Add(this.RedirectAddressBox);
        this.ToolsTab.Controls.Add(this.RedirectPatternBox);
        this.ToolsTab.Controls.Add(this.RedirectButton);
        this.ToolsTab.Location = new Point(4, 22);
        this.ToolsTab.Name = StringTable.Get(1951235002);
        this.ToolsTab.Size = new Size(514, 595);
        this.ToolsTab.TabIndex = 4;
        this.ToolsTab.Text = StringTable.Get(1951234986);
        // 
        // SessionButton
        // 
        this.SessionButton.BackColor = Color.Khaki;
        this.SessionButton.BackgroundImage = ((Image)(resources.GetObject(StringTable.Get(1951234968))));
        this.SessionButton.BackgroundImageLayout = ImageLayout.None;
        this.SessionButton.Font = new Font(StringTable.Get(1951205938), 9F, FontStyle.Bold);
        this.SessionButton.Location = new Point(268, 28);
        this.SessionButton.Name = StringTable.Get(1951234687);
        this.SessionButton.Size = new Size(231, 53);
        this.SessionButton.TabIndex = 37;
        this.SessionButton.Text = StringTable.Get(1951234662);
        this.SessionButton.UseVisualStyleBackColor = false;
        this.SessionButton.Click += new EventHandler(this.OpenSessionDialog);
        // 
        // MessageEditorButton
        // 
        this.MessageEditorButton.BackColor = Color.Khaki;
        this.MessageEditorButton.BackgroundImage = ((Image)(resources.GetObject(StringTable.Get(1951234623))));
        this.MessageEditorButton.BackgroundImageLayout = ImageLayout.None;
        this.MessageEditorButton.Font = new Font(StringTable.Get(1951205938), 9F, FontStyle.Bold);
        this.MessageEditorButton.ImageAlign = ContentAlignment.MiddleRight;
        this.MessageEditorButton.Location = new Point(15, 28);
        this.MessageEditorButton.Name = StringTable.Get(1951234576);
        this.MessageEditorButton.Size = new Size(231, 53);
        this.MessageEditorButton.TabIndex = 36;
        this.MessageEditorButton.Text = StringTable.Get(1951234561);
        this.MessageEditorButton.UseVisualStyleBackColor = false;
        this.MessageEditorButton.Click += new EventHandler(this.OpenMessageEditor);
        this.MessageEditorButton.MouseHover += new EventHandler(this.ShowMessageEditorHint);
        // 
        // RedirectApplyButton
        // 
        this.RedirectApplyButton.BackColor = Color.LightSkyBlue;
        this.RedirectApplyButton.FlatAppearance.BorderColor = Color.Black;
        this.RedirectApplyButton.FlatAppearance.BorderSize = 3;
        this.RedirectApplyButton.FlatAppearance.MouseDownBackColor = Color.Black;
        this.RedirectApplyButton.FlatAppearance.MouseOverBackColor = Color.Black;
        this.RedirectApplyButton.Font = new Font(StringTable.Get(1951205938), 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.RedirectApplyButton.ForeColor = Color.Black;
        this.RedirectApplyButton.Location = new Point(15, 235);
        this.RedirectApplyButton.Name = StringTable.Get(1951234732);
        this.RedirectApplyButton.Size = new Size(95, 31);
        this.RedirectApplyButton.TabIndex = 35;
        this.RedirectApplyButton.Text = StringTable.Get(1951234725);
        this.RedirectApplyButton.UseVisualStyleBackColor = false;
        this.RedirectApplyButton.Visible = false;
        this.RedirectApplyButton.Click += new EventHandler(this.ApplyDestinationAddress);
        // 
        // RedirectAddressLabel
        // 
        this.RedirectAddressLabel.AutoSize = true;
        this.RedirectAddressLabel.ForeColor = Color.Black;
        this.RedirectAddressLabel.Location = new Point(15, 193);
        this.RedirectAddressLabel.Name = StringTable.Get(1951234707);
        this.RedirectAddressLabel.Size = new Size(169, 13);
        this.RedirectAddressLabel.TabIndex = 34;
        this.RedirectAddressLabel.Text = StringTable.Get(1951234700);
        this.RedirectAddressLabel.Visible = false;
        // 
        // RedirectPatternLabel
        // 
        this.RedirectPatternLabel.AutoSize = true;
        this.RedirectPatternLabel.ForeColor = Color.Black;
        this.RedirectPatternLabel.Location = new Point(15, 137);
        this.RedirectPatternLabel.Name = StringTable.Get(1951234415);
        this.RedirectPatternLabel.Size = new Size(155, 26);
        this.RedirectPatternLabel.TabIndex = 33;
        this.RedirectPatternLabel.Text = StringTable.Get(1951234392);
        this.RedirectPatternLabel.Visible = false;
        // 
        // RedirectAddressBox
        // 
        this.RedirectAddressBox.BackColor = Color.Ivory;
        this.RedirectAddressBox.Font = new Font(StringTable.Get(1951205938), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.RedirectAddressBox.Location = new Point(15, 209);
        this.RedirectAddressBox.Name = StringTable.Get(1951234341);
        this.RedirectAddressBox.Size = new Size(174, 20);
        this.RedirectAddressBox.TabIndex = 32;
        this.RedirectAddressBox.Visible = false;
        this.RedirectAddressBox.MouseHover += new EventHandler(this.ShowRedirectAddressHint);
        // 
        // RedirectPatternBox
        // 
        this.RedirectPatternBox.BackColor = Color.Ivory;
        this.RedirectPatternBox.Font = new Font(StringTable.Get(1951205938), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.RedirectPatternBox.Location = new Point(15, 167);
        this.RedirectPatternBox.Name = StringTable.Get(1951234334);
        this.RedirectPatternBox.Size = new Size(174, 20);
        this.RedirectPatternBox.TabIndex = 31;
        this.RedirectPatternBox.Visible = false;
        this.RedirectPatternBox.MouseHover += new EventHandler(this.ShowRedirectPatternHint);
        // 
        // RedirectButton
        // 
        this.RedirectButton.BackColor = Color.Khaki;
        this.RedirectButton.BackgroundImage = ((Image)(resources.GetObject(StringTable.Get(1951234327))));
        this.RedirectButton.BackgroundImageLayout = ImageLayout.None;
        this.RedirectButton.Font = new Font(StringTable.Get(1951205938), 9F, FontStyle.Bold);
        this.RedirectButton.Location = new Point(15, 87);
        this.RedirectButton.Name = StringTable.Get(1951234541);
        this.RedirectButton.Size = new Size(231, 47);
        this.RedirectButton.TabIndex = 30;
        this.RedirectButton.Text = StringTable.Get(1951234515);
        this.RedirectButton.UseVisualStyleBackColor = false;
        this.RedirectButton.Click += new EventHandler(this.ShowDestinationFields);
        this.RedirectButton.MouseHover += new EventHandler(this.ShowRedirectHint);
        // 
        // InfoButton
        // 
        this.InfoButton.BackColor = Color.Khaki;
        this.InfoButton.Font = new Font(StringTable.Get(1951205938), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.InfoButton.ForeColor = Color.Brown;
        this.InfoButton.Image = ((Image)(resources.GetObject(StringTable.Get(1951234458))));
        this.InfoButton.ImageAlign = ContentAlignment.MiddleLeft;
        this.InfoButton.Location = new Point(931, 0);
        this.InfoButton.Name = StringTable.Get(1951234446);
        this.InfoButton.Size = new Size(79, 23);
        this.InfoButton.TabIndex = 7;
        this.InfoButton.Text = StringTable.Get(1951234172);
        this.InfoButton.TextAlign = ContentAlignment.MiddleRight;
        this.InfoButton.UseVisualStyleBackColor = false;
        this.InfoButton.Click += new EventHandler(this.OpenInfoDialog);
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
        // StatusImageLabel
        // 
        this.StatusImageLabel.Font = new Font(StringTable.Get(1951205938), 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
        this.StatusImageLabel.ForeColor = Color.Maroon;
        this.StatusImageLabel.Image = ((Image)(resources.GetObject(StringTable.Get(1951234057))));
        this.StatusImageLabel.ImageAlign = ContentAlignment.TopCenter;
        this.StatusImageLabel.Location = new Point(504, 636);
        this.StatusImageLabel.Name = StringTable.Get(1951204218);
        this.StatusImageLabel.Size = new Size(41, 60);
        this.StatusImageLabel.TabIndex = 9;
        this.StatusImageLabel.Text = StringTable.Get(1951234300);
        this.StatusImageLabel.TextAlign = ContentAlignment.TopCenter;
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
        this.Controls.Add(this.DescriptionGroup);
        this.Controls.Add(this.ScriptGroup);
        this.Controls.Add(this.InfoButton);
        this.Controls.Add(this.MainTabs);
        this.Controls.Add(this.StatusBox);
        this.Controls.Add(this.StatusImageLabel);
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
        this.ScriptGroup.ResumeLayout(false);
        this.ScriptGroup.PerformLayout();
        ((ISupportInitialize)(this.ScriptGrid)).EndInit();
        this.DescriptionGroup.ResumeLayout(false);
        this.MainTabs.ResumeLayout(false);
        this.EditorTab.ResumeLayout(false);
        this.ActionGroup.ResumeLayout(false);
        this.ActionGroup.PerformLayout();
        this.MessageTypeGroup.ResumeLayout(false);
        this.MessageTypeGroup.PerformLayout();
        this.MessageStateGroup.ResumeLayout(false);
        this.MessageStateGroup.PerformLayout();
        this.LogTab.ResumeLayout(false);
        this.LogTab.PerformLayout();
        this.SettingsTab.ResumeLayout(false);
        this.SettingsTab.PerformLayout();
        this.CounterGroup.ResumeLayout(false);
        this.CounterGroup.PerformLayout();
        this.RandomGroup.ResumeLayout(false);
        this.RandomGroup.PerformLayout();
        this.EndpointsGroup.ResumeLayout(false);
        this.EndpointsGroup.PerformLayout();
        this.ParsingGroup.ResumeLayout(false);
        this.ParsingGroup.PerformLayout();
        this.AutoActionsTab.ResumeLayout(false);
        this.AutoActionsTab.PerformLayout();
        this.ToolsTab.ResumeLayout(false);
        this.ToolsTab.PerformLayout();
        this.ActionsContextMenu.ResumeLayout(false);
        this.ResumeLayout(false);
    }
}
