public sealed partial class MainForm : System.Windows.Forms.Form {
    private void OnTemplateChanged(object sender, System.EventArgs e) {
        try {
            if (TemplateCombo.Text == StringTable.Get(1951214125))
            {
                ActionTextBox.Text = StringTable.Get(1951214119) + Config.SSW_IP + StringTable.Get(1951209160) + Config.SSW_Port + StringTable.Get(1951214088) + CurrentAction.TransactionId + StringTable.Get(1951214332);
                ReceiveRadio.Checked = false;
                SendRadio.Checked = true;
                ActionTitleBox.Text = StringTable.Get(1951214125);
            }
            else
            {
                if (TemplateCombo.Text == StringTable.Get(1951213856))
                {
                    ActionTextBox.Text = StringTable.Get(1951214119) + Config.SSW_IP + StringTable.Get(1951209160) + Config.SSW_Port + StringTable.Get(1951213840);
                    ActionTitleBox.Text = StringTable.Get(1951213856);
                    ReceiveRadio.Checked = false;
                    SendRadio.Checked = true;
                }
                else
                {
                    if (TemplateCombo.Text == StringTable.Get(1951213616))
                    {
                        ActionTextBox.Text = StringTable.Get(1951214119) + Config.SSW_IP + StringTable.Get(1951209160) + Config.SSW_Port + StringTable.Get(1951214088) + CurrentAction.TransactionId + StringTable.Get(1951213612);
                        ActionTitleBox.Text = StringTable.Get(1951213616);
                        ReceiveRadio.Checked = false;
                        SendRadio.Checked = true;
                    }
                    else
                    {
                        if (TemplateCombo.Text == StringTable.Get(1951213754))
                        {
                            ActionTextBox.Text = StringTable.Get(1951213741) + Config.SSW_IP + StringTable.Get(1951209160) + Config.SSW_Port + StringTable.Get(1951214088) + CurrentAction.TransactionId + StringTable.Get(1951213726);
                            ActionTitleBox.Text = StringTable.Get(1951215387);
                            ReceiveRadio.Checked = false;
                            SendRadio.Checked = true;
                        }
                        else
                        {
                            if (TemplateCombo.Text == StringTable.Get(1951215372))
                            {
                                ActionTextBox.Text = StringTable.Get(1951214119) + Config.SSW_IP + StringTable.Get(1951209160) + Config.SSW_Port + StringTable.Get(1951214088) + CurrentAction.TransactionId + StringTable.Get(1951215609);
                                ActionTitleBox.Text = StringTable.Get(1951215372);
                                ReceiveRadio.Checked = false;
                                SendRadio.Checked = true;
                            }
                            else
                            {
                                if (TemplateCombo.Text == StringTable.Get(1951215187))
                                {
                                    ActionTextBox.Text = StringTable.Get(1951214119) + Config.SSW_IP + StringTable.Get(1951209160) + Config.SSW_Port + StringTable.Get(1951215174);
                                    ActionTitleBox.Text = StringTable.Get(1951215187);
                                    ReceiveRadio.Checked = false;
                                    SendRadio.Checked = true;
                                }
                                else
                                {
                                    if (TemplateCombo.Text == StringTable.Get(1951215117))
                                    {
                                        ActionTextBox.Text = StringTable.Get(1951214119) + Config.SSW_IP + StringTable.Get(1951209160) + Config.SSW_Port + StringTable.Get(1951214088) + CurrentAction.TransactionId + StringTable.Get(1951215345);
                                        ActionTitleBox.Text = StringTable.Get(1951215117);
                                        ReceiveRadio.Checked = false;
                                        SendRadio.Checked = true;
                                    }
                                    else
                                    {
                                        if (TemplateCombo.Text == StringTable.Get(1951214883))
                                        {
                                            ActionTextBox.Text = StringTable.Get(1951214119) + Config.SSW_IP + StringTable.Get(1951209160) + Config.SSW_Port + StringTable.Get(1951214860);
                                            ActionTitleBox.Text = StringTable.Get(1951214883);
                                            ReceiveRadio.Checked = false;
                                            SendRadio.Checked = true;
                                        }
                                        else
                                        {
                                            if (TemplateCombo.Text == StringTable.Get(1951215060))
                                            {
                                                ActionTextBox.Text = StringTable.Get(1951214119) + Config.SSW_IP + StringTable.Get(1951209160) + Config.SSW_Port + StringTable.Get(1951214088) + CurrentAction.TransactionId + StringTable.Get(1951215047);
                                                ActionTitleBox.Text = StringTable.Get(1951215060);
                                                ReceiveRadio.Checked = false;
                                                SendRadio.Checked = true;
                                            }
                                            else
                                            {
                                                if (TemplateCombo.Text == StringTable.Get(1951214674))
                                                {
                                                    ActionTextBox.Text = StringTable.Get(1951214119) + Config.GW_IP + StringTable.Get(1951209160) + Config.GW_Port + StringTable.Get(1951214650);
                                                    ActionTitleBox.Text = StringTable.Get(1951214674);
                                                    ReceiveRadio.Checked = false;
                                                    SendRadio.Checked = true;
                                                }
                                                else
                                                {
                                                    if (TemplateCombo.Text == StringTable.Get(1951214594))
                                                    {
                                                        ActionTextBox.Text = StringTable.Get(1951214119) + Config.SSW_IP + StringTable.Get(1951209160) + Config.SSW_Port + StringTable.Get(1951214088) + CurrentAction.TransactionId + StringTable.Get(1951214838);
                                                        ActionTitleBox.Text = StringTable.Get(1951214594);
                                                        ReceiveRadio.Checked = false;
                                                        SendRadio.Checked = true;
                                                    }
                                                    else
                                                    {
                                                        if (TemplateCombo.Text == StringTable.Get(1951212414))
                                                        {
                                                            ActionTextBox.Text = StringTable.Get(1951214119) + Config.SSW_IP + StringTable.Get(1951209160) + Config.SSW_Port + StringTable.Get(1951214088) + CurrentAction.TransactionId + StringTable.Get(1951212385);
                                                            ActionTitleBox.Text = StringTable.Get(1951212414);
                                                            ReceiveRadio.Checked = false;
                                                            SendRadio.Checked = true;
                                                        }
                                                        else
                                                        {
                                                            if (TemplateCombo.Text == StringTable.Get(1951212311))
                                                            {
                                                                ActionTextBox.Text = StringTable.Get(1951214119) + Config.SSW_IP + StringTable.Get(1951209160) + Config.SSW_Port + StringTable.Get(1951214088) + CurrentAction.TransactionId + StringTable.Get(1951212537);
                                                                ActionTitleBox.Text = StringTable.Get(1951212311);
                                                                ReceiveRadio.Checked = false;
                                                                SendRadio.Checked = true;
                                                            }
                                                            else
                                                            {
                                                                if (TemplateCombo.Text == StringTable.Get(1951212452))
                                                                {
                                                                    ActionTextBox.Text = StringTable.Get(1951214119) + Config.GW_IP + StringTable.Get(1951209160) + Config.GW_Port + StringTable.Get(1951212437) + CurrentAction.TransactionId + StringTable.Get(1951212419);
                                                                    ActionTitleBox.Text = StringTable.Get(1951212452);
                                                                    ReceiveRadio.Checked = false;
                                                                    SendRadio.Checked = true;
                                                                }
                                                                else
                                                                {
                                                                    if (TemplateCombo.Text == StringTable.Get(1951212126))
                                                                    {
                                                                        ActionTextBox.Text = StringTable.Get(1951214119) + Config.SSW_IP + StringTable.Get(1951209160) + Config.SSW_Port + StringTable.Get(1951214088) + CurrentAction.TransactionId + StringTable.Get(1951212099);
                                                                        ActionTitleBox.Text = StringTable.Get(1951212126);
                                                                        ReceiveRadio.Checked = false;
                                                                        SendRadio.Checked = true;
                                                                    }
                                                                    else
                                                                    {
                                                                        if (TemplateCombo.Text == StringTable.Get(1951212235))
                                                                        {
                                                                            ActionTextBox.Text = StringTable.Get(1951214119) + Config.GW_IP + StringTable.Get(1951209160) + Config.GW_Port + StringTable.Get(1951212213);
                                                                            ActionTitleBox.Text = StringTable.Get(1951212235);
                                                                            ReceiveRadio.Checked = false;
                                                                            SendRadio.Checked = true;
                                                                        }
                                                                        else
                                                                        {
                                                                            if (TemplateCombo.Text == StringTable.Get(1951211836))
                                                                            {
                                                                                ActionTextBox.Text = StringTable.Get(1951214119) + Config.SSW_IP + StringTable.Get(1951209160) + Config.SSW_Port + StringTable.Get(1951214088) + CurrentAction.TransactionId + StringTable.Get(1951211819);
                                                                                ActionTitleBox.Text = StringTable.Get(1951211836);
                                                                                ReceiveRadio.Checked = false;
                                                                                SendRadio.Checked = true;
                                                                            }
                                                                            else
                                                                            {
                                                                                if (TemplateCombo.Text == StringTable.Get(1951211961))
                                                                                {
                                                                                    ActionTextBox.Text = StringTable.Get(1951214119) + Config.SSW_IP + StringTable.Get(1951209160) + Config.SSW_Port + StringTable.Get(1951214088) + CurrentAction.TransactionId + StringTable.Get(1951211944);
                                                                                    ActionTitleBox.Text = StringTable.Get(1951211961);
                                                                                    ReceiveRadio.Checked = false;
                                                                                    SendRadio.Checked = true;
                                                                                }
                                                                                else
                                                                                {
                                                                                    if (TemplateCombo.Text == StringTable.Get(1951211909))
                                                                                    {
                                                                                        ActionTextBox.Text = StringTable.Get(1951214119) + Config.GW_IP + StringTable.Get(1951209160) + Config.GW_Port + StringTable.Get(1951212437) + CurrentAction.TransactionId + StringTable.Get(1951211638);
                                                                                        ActionTitleBox.Text = StringTable.Get(1951211909);
                                                                                        ReceiveRadio.Checked = false;
                                                                                        SendRadio.Checked = true;
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        if (TemplateCombo.Text == StringTable.Get(1951211705))
                                                                                        {
                                                                                            ActionTextBox.Text = StringTable.Get(1951211690);
                                                                                            ActionTitleBox.Text = StringTable.Get(1951213430);
                                                                                            ReceiveRadio.Checked = true;
                                                                                            SendRadio.Checked = false;
                                                                                        }
                                                                                        else
                                                                                        {
                                                                                            if (TemplateCombo.Text == StringTable.Get(1951213395))
                                                                                            {
                                                                                                ActionTextBox.Text = StringTable.Get(1951213381);
                                                                                                ActionTitleBox.Text = StringTable.Get(1951213545);
                                                                                                ReceiveRadio.Checked = true;
                                                                                                SendRadio.Checked = false;
                                                                                            }
                                                                                            else
                                                                                            {
                                                                                                ActionTextBox.Text = string.Empty;
                                                                                                TemplateCombo.Text = string.Empty;
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        } catch {
        }
    }

    private void OnRuleTemplateChanged(object sender, System.EventArgs e) {
        try {
            AutoActionTitleBox.Text = RuleTemplateCombo.Text;
        } catch {
        }
    }

    private void OnSccpRuleTemplateChanged(object sender, System.EventArgs e) {
        try {
            AutoActionTitleBox.Text = SccpRuleTemplateCombo.Text;
        } catch {
        }
    }

    private void OnSccpTemplateChanged(object sender, System.EventArgs e) {
        try {
            ActionTitleBox.Text = SccpTemplateCombo.Text;
        } catch {
        }
    }

    private void MoveActionUp(object sender, System.EventArgs e) {
        int index = 0;
        if (ScriptDocument.arrScript == null || ScriptDocument.arrScript.Count <= 1)
        {
            return;
        }
        if (IsRunning)
        {
            System.Windows.Forms.MessageBox.Show(StringTable.Get(1951213526));
            return;
        }
        IsMovingAction = true;
        try {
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
            if (ScriptDocument.arrScript != null && index > 0)
            {
                ScriptGrid.Rows.Add(1);
                index--;
                ScriptDocument.arrScript.Insert(index, new MegacoGui.Action(CurrentAction));
                if (ScriptDocument.arrScript.Count > index + 1)
                {
                    ScriptDocument.arrScript.RemoveAt(index + 2);
                    ScriptGrid.Rows.RemoveAt(0);
                }
                SelectedScriptIndex = index;
                RefreshScriptGrid();
            }
            else
            {
                StatusBox.Text = StringTable.Get(1951213472);
            }
        } catch {
            StatusBox.Text = StringTable.Get(1951213443);
        }
    }

    private void MoveActionDown(object sender, System.EventArgs e) {
        int index = 0;
        if (IsRunning)
        {
            System.Windows.Forms.MessageBox.Show(StringTable.Get(1951213526));
            return;
        }
        if (ScriptDocument.arrScript == null || ScriptDocument.arrScript.Count <= 1)
        {
            return;
        }
        IsMovingAction = true;
        try {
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
            if (ScriptDocument.arrScript != null && index < ScriptDocument.arrScript.Count - 1 && index >= 0)
            {
                ScriptGrid.Rows.Add(1);
                index++;
                ScriptDocument.arrScript.Insert(index + 1, new MegacoGui.Action(CurrentAction));
                ScriptGrid.Rows[index + 1].Selected = true;
                ScriptDocument.arrScript.RemoveAt(index - 1);
                ScriptGrid.Rows.RemoveAt(0);
                SelectedScriptIndex = index;
                RefreshScriptGrid();
            }
            else
            {
                StatusBox.Text = StringTable.Get(1951213472);
            }
        } catch {
            StatusBox.Text = StringTable.Get(1951213152);
        }
    }

    private void NormalizeSpacing(object sender, System.EventArgs e) {
        try {
            if (ActionTextBox.Text.IndexOf(' ') == 0)
            {
                ActionTextBox.Text = ActionTextBox.Text.TrimStart(new char[] { ' ' });
            }
            int pass;
            for (pass = 0; pass < 10; pass++) {
                ActionTextBox.Text = ActionTextBox.Text.Replace(StringTable.Get(1951213135), StringTable.Get(1951210287)).Replace(StringTable.Get(1951213112), StringTable.Get(1951210287));
            }
            HighlightKeywords();
        } catch {
        }
    }

    private void OnProtocolChanged(object sender, System.EventArgs e) {
        try {
            if (!IsInProtocolCombo)
            {
                return;
            }
            Config.Protocol_Type = 0;
            ProtocolCombo.Text = StringTable.Get(1951203460);
            if (ProtocolCombo.Text == StringTable.Get(1951203460))
            {
                this.AppendLog(StringTable.Get(1951203460), 0);
                Config.Protocol_Type = 0;
                ParsingString = StringTable.Get(1951203450);
                LoadParsingFlags();
                Config.GW_Port = 2944;
                Config.SSW_Port = 2944;
                GwPortBox.Text = Config.GW_Port.ToString();
                SswPortBox.Text = Config.SSW_Port.ToString();
                MessageEditorButton.Show();
                AutoTrAdvCheck.Show();
                AutoActionEnabledCheck.Show();
                UsePrevTridCheck.Show();
                Config.AutoTrAdv = true;
                UsePrevTridCheck.Checked = true;
                SccpRuleTemplateCombo.Hide();
                RuleTemplateCombo.Show();
                SccpTemplateCombo.Hide();
                TemplateCombo.Show();
            }
            else
            {
                if (ProtocolCombo.Text == StringTable.Get(1951207811))
                {
                    this.AppendLog(StringTable.Get(1951207811), 0);
                    Config.Protocol_Type = 1;
                    ParsingString = StringTable.Get(1951213105);
                    LoadParsingFlags();
                    MessageEditorButton.Hide();
                    Config.GW_Port = 5060;
                    Config.SSW_Port = 5060;
                    GwPortBox.Text = Config.GW_Port.ToString();
                    SswPortBox.Text = Config.SSW_Port.ToString();
                    SccpRuleTemplateCombo.Show();
                    RuleTemplateCombo.Hide();
                    AutoTrAdvCheck.Hide();
                    AutoActionEnabledCheck.Hide();
                    UsePrevTridCheck.Hide();
                    Config.AutoTrAdv = false;
                    UsePrevTridCheck.Checked = false;
                    TemplateCombo.Hide();
                    SccpTemplateCombo.Show();
                }
            }
            WasStartupComplete = IsStartupComplete;
        } catch {
        }
    }

    /// <summary>
    /// OnProtocolChanged acts only while the user is in the protocol combo.
    /// </summary>
    private void OnProtocolComboEnter(object sender, System.EventArgs e) {
        IsInProtocolCombo = true;
    }

    private void OnProtocolComboLeave(object sender, System.EventArgs e) {
        IsInProtocolCombo = false;
    }

    private void ZoomIn(object sender, System.EventArgs e) {
        ActionTextBox.ZoomFactor += 1f;
    }

    private void ZoomOut(object sender, System.EventArgs e) {
        if (ActionTextBox.ZoomFactor > 1f)
        {
            ActionTextBox.ZoomFactor -= 1f;
        }
    }

    private void ShowTimeoutHint(object sender, System.EventArgs e) {
        if (!IsCommandDialogActive)
        {
            StatusBox.Text = StringTable.Get(1951213068);
        }
    }

    private void ShowZoomInHint(object sender, System.EventArgs e) {
        StatusBox.Text = StringTable.Get(1951213236);
    }

    private void ShowZoomOutHint(object sender, System.EventArgs e) {
        StatusBox.Text = StringTable.Get(1951213200);
    }

    private void ShowWaitHint(object sender, System.EventArgs e) {
        StatusBox.Text = StringTable.Get(1951212912);
    }

    private void RestoreProtocolSelection(object sender, System.EventArgs e) {
        if (!IsProtocolPending)
        {
            return;
        }
        Config.Protocol_Type = 0;
        if (Config != null && Config.Protocol_Type == 0)
        {
            ProtocolCombo.Text = StringTable.Get(1951203460);
            this.AppendLog(StringTable.Get(1951203460), 0);
        }
        else
        {
            if (Config != null && Config.Protocol_Type == 1)
            {
                ProtocolCombo.Text = StringTable.Get(1951207811);
                this.AppendLog(StringTable.Get(1951207811), 0);
            }
            else
            {
                if (Config != null && Config.Protocol_Type == 2)
                {
                    ProtocolCombo.Text = StringTable.Get(1951207862);
                    this.AppendLog(StringTable.Get(1951207862), 0);
                }
            }
        }
        IsProtocolPending = false;
    }

    private void RestoreProtocolSelectionAndMark(object sender, System.EventArgs e) {
        try {
            if (!IsProtocolPending)
            {
                return;
            }
            Config.Protocol_Type = 0;
            if (Config.Protocol_Type == 0)
            {
                ProtocolCombo.Text = StringTable.Get(1951203460);
                this.AppendLog(StringTable.Get(1951203460), 0);
            }
            else
            {
                if (Config.Protocol_Type == 1)
                {
                    ProtocolCombo.Text = StringTable.Get(1951207811);
                    this.AppendLog(StringTable.Get(1951207811), 0);
                }
                else
                {
                    if (Config.Protocol_Type == 2)
                    {
                        ProtocolCombo.Text = StringTable.Get(1951207862);
                        this.AppendLog(StringTable.Get(1951207862), 0);
                    }
                }
            }
            IsProtocolPending = false;
            IsParsingPaused = true;
        } catch {
        }
    }

    private void RestoreProtocolThenRefresh(object sender, System.EventArgs e) {
        try {
            if (!IsProtocolPending)
            {
                return;
            }
            if (Config.Protocol_Type == 0)
            {
                ProtocolCombo.Text = StringTable.Get(1951203460);
                this.AppendLog(StringTable.Get(1951203460), 0);
            }
            else
            {
                if (Config.Protocol_Type == 1)
                {
                    ProtocolCombo.Text = StringTable.Get(1951207811);
                    this.AppendLog(StringTable.Get(1951207811), 0);
                }
                else
                {
                    if (Config.Protocol_Type == 2)
                    {
                        ProtocolCombo.Text = StringTable.Get(1951207862);
                        this.AppendLog(StringTable.Get(1951207862), 0);
                    }
                }
            }
            IsProtocolPending = false;
            RebuildKnownNames();
        } catch {
        }
    }

    private void ShowDestinationFields(object sender, System.EventArgs e) {
        if (IsRunning)
        {
            System.Windows.Forms.MessageBox.Show(StringTable.Get(1951212865));
            return;
        }
        RedirectPatternLabel.Visible = true;
        RedirectAddressLabel.Visible = true;
        RedirectApplyButton.Visible = true;
        RedirectPatternBox.Visible = true;
        RedirectAddressBox.Visible = true;
    }

    private void ApplyDestinationAddress(object sender, System.EventArgs e) {
        RedirectPatternLabel.Visible = false;
        RedirectAddressLabel.Visible = false;
        RedirectApplyButton.Visible = false;
        RedirectPatternBox.Visible = false;
        RedirectAddressBox.Visible = false;
        try {
            if (ScriptDocument.arrScript != null && RedirectPatternBox.Text.Length > 0 && RedirectAddressBox.Text.Length > 0)
            {
                if (!this.IsValidIpAddress(RedirectAddressBox.Text))
                {
                    System.Windows.Forms.MessageBox.Show(StringTable.Get(1951212817));
                    return;
                }
                string[] patterns = RedirectPatternBox.Text.Split(new char[] { ';' });
                foreach (MegacoGui.Action action in ScriptDocument.arrScript)
                {
                    if (action.MessageType == 0)
                    {
                        foreach (string pattern in patterns)
                        {
                            if (pattern != string.Empty && action.Text.IndexOf(pattern, 0) != -1)
                            {
                                action.DestIPaddr = RedirectAddressBox.Text;
                            }
                        }
                    }
                }
                StatusBox.Text = StringTable.Get(1951213052) + RedirectAddressBox.Text;
            }
        } catch {
        }
    }

    private void SaveScriptToFile(object sender, System.Windows.Forms.FormClosingEventArgs e) {
        try {
            if (HasUnsavedChanges && System.Windows.Forms.MessageBox.Show(StringTable.Get(1951203402), StringTable.Get(1951203355), System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                System.Windows.Forms.SaveFileDialog dialog = new System.Windows.Forms.SaveFileDialog();
                if (CurrentDirectory != string.Empty)
                {
                    dialog.InitialDirectory = CurrentDirectory;
                }
                else
                {
                    dialog.InitialDirectory = StringTable.Get(1951203341);
                }
                dialog.Filter = StringTable.Get(1951203333);
                dialog.FilterIndex = 1;
                dialog.RestoreDirectory = true;
                dialog.Title = StringTable.Get(1951203530);
                if (CurrentFileName == string.Empty)
                {
                    dialog.FileName = StringTable.Get(1951203489);
                }
                else
                {
                    dialog.FileName = CurrentFileName;
                }
                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    System.IO.Stream stream = null;
                    try {
                        if ((stream = dialog.OpenFile()) != null)
                        {
                            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                            formatter.Serialize(stream, ScriptDocument);
                            stream.Close();
                            IsDirty = false;
                            string fileName = dialog.FileName;
                            int splitIndex = fileName.LastIndexOf(StringTable.Get(1951203486)) + 1;
                            CurrentDirectory = fileName.Substring(0, splitIndex);
                            CurrentFileName = fileName.Substring(splitIndex);
                            FileNameLabel.ForeColor = System.Drawing.Color.Blue;
                            FileNameLabel.Font = new System.Drawing.Font(StringTable.Get(1951203478), 11f, System.Drawing.FontStyle.Bold);
                            FileNameLabel.Text = CurrentFileName;
                            string protocolName = string.Empty;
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
                            this.Text = AppTitle + StringTable.Get(1951205211) + protocolName + StringTable.Get(1951205190) + DefaultFileName + StringTable.Get(1951205168) + CurrentFileName + StringTable.Get(1951205144);
                            HasUnsavedChanges = false;
                        }
                    } catch {
                        if (stream != null)
                        {
                            stream.Close();
                        }
                        System.Windows.Forms.MessageBox.Show(StringTable.Get(1951205137));
                    }
                }
            }
        } catch {
        }
    }

    private void ShowTitleHint(object sender, System.EventArgs e) {
        StatusBox.Text = StringTable.Get(1951212991);
    }

    private void ShowSpacingHint(object sender, System.EventArgs e) {
        StatusBox.Text = StringTable.Get(1951212958);
    }

    private void ShowDestIpHint(object sender, System.EventArgs e) {
        StatusBox.Text = StringTable.Get(1951212671);
    }

    private void ShowDestPortHint(object sender, System.EventArgs e) {
        StatusBox.Text = StringTable.Get(1951212617);
    }

    private void ShowSendHint(object sender, System.EventArgs e) {
        StatusBox.Text = StringTable.Get(1951212581);
    }

    private void ShowReceiveHint(object sender, System.EventArgs e) {
        StatusBox.Text = StringTable.Get(1951212550);
    }

    private void ShowTimeoutCountHint(object sender, System.EventArgs e) {
        StatusBox.Text = StringTable.Get(1951212761) + Config.ReceiveTimeoutTimer + StringTable.Get(1951212692);
    }

    private void ShowSccpRuleTemplateHint(object sender, System.EventArgs e) {
        StatusBox.Text = "Message type of the second protocol; its name becomes the rule title";
    }

    private void ShowAutoActionEnabledHint(object sender, System.EventArgs e) {
        StatusBox.Text = "Answer unmatched messages with the auto-reply rules during a run: " + Config.AutoStartWithDefaultVar;
    }

    private void ShowAutoStartHint(object sender, System.EventArgs e) {
        StatusBox.Text = "Auto-reply rules answer unmatched messages during a run: " + Config.AutoStartWithDefaultVar;
    }

    private void ShowAutoTrAdvHint(object sender, System.EventArgs e) {
        StatusBox.Text = "Advance the transaction ID of each message sent: " + Config.AutoTrAdv;
    }

    private void ShowRandomLengthHint(object sender, System.EventArgs e) {
        StatusBox.Text = "Length of each random value: " + Config.RandomLength;
    }

    private void ShowWaitForKeyHint(object sender, System.EventArgs e) {
        StatusBox.Text = "Wait for a key press before this action";
    }

    private void ShowSccpTemplateHint(object sender, System.EventArgs e) {
        StatusBox.Text = "Message template of the second protocol; its name becomes the action title";
    }

    private void ShowRuleTemplateHint(object sender, System.EventArgs e) {
        StatusBox.Text = "Message type; its name becomes the rule title";
    }

    private void ShowMessageEditorHint(object sender, System.EventArgs e) {
        StatusBox.Text = "Replace the whole script from the message editor";
    }

    private void ShowCombineScriptHint(object sender, System.EventArgs e) {
        StatusBox.Text = "Combine script and auto-reply variables: " + Config.CombScriptAndAutoParams;
    }

    private void ShowDebugLevelHint(object sender, System.EventArgs e) {
        StatusBox.Text = "Log detail: " + Config.DebugLevel;
    }

    private void ShowFlagCheckBoxHint(object sender, System.EventArgs e) {
        StatusBox.Text = "Names collected: " + Config.parsingSTR;
    }

    private void ShowFlagsHint(object sender, System.EventArgs e) {
        StatusBox.Text = "Tick the names to collect from the messages, then apply";
    }

    private void ShowRedirectAddressHint(object sender, System.EventArgs e) {
        StatusBox.Text = "New destination address for the matching requests";
    }

    private void ShowTemplateHint(object sender, System.EventArgs e) {
        StatusBox.Text = "Message template; it fills the editor and the action title";
    }

    private void ShowPlusResetHint(object sender, System.EventArgs e) {
        StatusBox.Text = "Reset counters before each run: " + Config.PlusResetB4NewRun;
    }

    private void ShowPlusIncHint(object sender, System.EventArgs e) {
        StatusBox.Text = "Added to a counter at each use: " + Config.PlusIncValue;
    }

    private void ShowRedirectPatternHint(object sender, System.EventArgs e) {
        StatusBox.Text = "Texts, separated by ';', that pick the requests to redirect";
    }

    private void ShowProtocolHint(object sender, System.EventArgs e) {
        StatusBox.Text = "Protocol: " + ProtocolCombo.Text;
    }

    private void ShowRandomCharsHint(object sender, System.EventArgs e) {
        StatusBox.Text = "Random values use letters: " + Config.RandomUseChar;
    }

    private void ShowRandomHint(object sender, System.EventArgs e) {
        StatusBox.Text = "Random values of length " + Config.RandomLength;
    }

    private void ShowRandomNumbersHint(object sender, System.EventArgs e) {
        StatusBox.Text = "Random values use numbers: " + Config.RandomUseNumbers;
    }

    private void ShowResetScriptHint(object sender, System.EventArgs e) {
        StatusBox.Text = "Clear the variables before each run: " + Config.ResetScriptAndAutoParams;
    }

    private void ShowRedirectHint(object sender, System.EventArgs e) {
        StatusBox.Text = "Send the requests that hold a text to another address";
    }

    private void ShowRunAutoInPauseHint(object sender, System.EventArgs e) {
        StatusBox.Text = "Run the auto-reply rules while paused: " + Config.RunAutoInPAUSE;
    }

    private void ShowSaveConfigHint(object sender, System.EventArgs e) {
        StatusBox.Text = "Save the settings";
    }

    private void ShowScriptGridHint(object sender, System.EventArgs e) {
        StatusBox.Text = "The script: click a row to load it into the editor";
    }

    private void ShowCountersHint(object sender, System.EventArgs e) {
        StatusBox.Text = "Counters: add " + Config.PlusIncValue + ", reset before each run: " + Config.PlusResetB4NewRun;
    }

    private void ShowReceiveTimeoutHint(object sender, System.EventArgs e) {
        StatusBox.Text = StringTable.Get(1951212673) + Config.ReceiveTimeoutTimer + StringTable.Get(1951218493);
    }

    private void ShowActiveHint(object sender, System.EventArgs e) {
        StatusBox.Text = StringTable.Get(1951218454);
    }

    private void ShowUsePrevTridHint(object sender, System.EventArgs e) {
        StatusBox.Text = StringTable.Get(1951218674);
    }

    private void ShowSswIpHint(object sender, System.EventArgs e) {
        if (!IsCommandDialogActive)
        {
            StatusBox.Text = StringTable.Get(1951218625);
        }
    }

    private void ShowSswPortHint(object sender, System.EventArgs e) {
        if (!IsCommandDialogActive)
        {
            StatusBox.Text = StringTable.Get(1951218591);
        }
    }

    private void ShowGwIpHint(object sender, System.EventArgs e) {
        if (!IsCommandDialogActive)
        {
            StatusBox.Text = StringTable.Get(1951218273);
        }
    }

    private void ShowGwPortHint(object sender, System.EventArgs e) {
        if (!IsCommandDialogActive)
        {
            StatusBox.Text = StringTable.Get(1951218194);
        }
    }

    private void ShowSswIpToScriptsHint(object sender, System.EventArgs e) {
        if (!IsCommandDialogActive)
        {
            StatusBox.Text = StringTable.Get(1951218381);
        }
    }

    private void ShowSswPortToScriptsHint(object sender, System.EventArgs e) {
        if (!IsCommandDialogActive)
        {
            StatusBox.Text = StringTable.Get(1951218323);
        }
    }

    private void ShowGwIpToAllHint(object sender, System.EventArgs e) {
        if (!IsCommandDialogActive)
        {
            StatusBox.Text = StringTable.Get(1951218019);
        }
    }

    private void ShowGwPortToAllHint(object sender, System.EventArgs e) {
        if (!IsCommandDialogActive)
        {
            StatusBox.Text = StringTable.Get(1951217962);
        }
    }

    private void ShowRepeatHint(object sender, System.EventArgs e) {
        StatusBox.Text = StringTable.Get(1951218171);
    }

    private void ShowMoveDownHint(object sender, System.EventArgs e) {
        StatusBox.Text = StringTable.Get(1951218117);
    }

    private void ShowMoveUpHint(object sender, System.EventArgs e) {
        StatusBox.Text = StringTable.Get(1951218076);
    }

    private void ClearStatusText(object sender, System.EventArgs e) {
        StatusBox.Text = string.Empty;
    }

    private void ClearStatusTextAlt(object sender, System.EventArgs e) {
        StatusBox.Text = string.Empty;
    }

    private void ClearStatusIfIdle(object sender, System.EventArgs e) {
        if (!IsCommandDialogActive)
        {
            StatusBox.Text = string.Empty;
        }
    }

    private void ReplaceWithSeparator(object sender, System.EventArgs e) {
        try {
            char separator = (char)SeparatorCode;
            if (ActionTextBox.Text.Length > 1)
            {
                ActionTextBox.Text = System.Text.RegularExpressions.Regex.Replace(ActionTextBox.Text, StringTable.Get(1951208199), separator.ToString());
            }
            HighlightKeywords();
        } catch {
        }
    }

    private void ReplaceSeparatorWithPattern(object sender, System.EventArgs e) {
        try {
            char separator = (char)SeparatorCode;
            if (ActionTextBox.Text.Length > 1)
            {
                ActionTextBox.Text = System.Text.RegularExpressions.Regex.Replace(ActionTextBox.Text, separator.ToString(), StringTable.Get(1951208199));
            }
            HighlightKeywords();
        } catch {
        }
    }

    private void ShowSeparatorStatus(object sender, System.EventArgs e) {
        try {
            char separator = (char)SeparatorCode;
            StatusBox.Text = StringTable.Get(1951217777) + separator;
        } catch {
        }
    }

    private void SelectActionRow(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e) {
        try {
            if (IsMovingAction)
            {
                int rowIndex = ScriptGrid.CurrentCell.RowIndex;
                ScriptGrid.Rows[rowIndex].Selected = true;
                IsMovingAction = false;
                if (ScriptDocument.arrScript != null && ScriptDocument.arrScript.Count > rowIndex)
                {
                    SelectedScriptIndex = rowIndex;
                    LastSelectedIndex = SelectedScriptIndex;
                    LoadAction(rowIndex);
                    MainTabs.SelectTab(EditorTab);
                }
            }
        } catch {
        }
    }

    private void KeepRowSelected(object sender, System.Windows.Forms.DataGridViewCellEventArgs e) {
        try {
            if (LastSelectedIndex != -1 && !IsMovingAction)
            {
                try {
                    int rowIndex = ScriptGrid.CurrentCell.RowIndex;
                    ScriptGrid.Rows[rowIndex].Selected = true;
                } catch {
                    return;
                }
            }
        } catch {
        }
    }

    private void OnScriptCellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e) {
        try {
            if (IsMovingAction) {
                return;
            }
            if (LoadedAction != null && CurrentAction != null && !IsLoadingFile && !LoadedAction.SameAs(CurrentAction) && !IsDirty && !IsRunning && System.Windows.Forms.MessageBox.Show(StringTable.Get(1951217715), StringTable.Get(1951217677), System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                if (ScriptDocument.arrScript != null && ScriptDocument.arrScript.Count == 0)
                {
                    return;
                }
                ScriptDocument.arrScript.Insert(SelectedScriptIndex, new MegacoGui.Action(CurrentAction));
                ScriptDocument.arrScript.RemoveAt(SelectedScriptIndex + 1);
                RefreshScriptGrid();
            }
            IsDirty = false;
            int rowIndex = ScriptGrid.CurrentCell.RowIndex;
            ScriptGrid.Rows[rowIndex].Selected = true;
            if (ScriptDocument.arrScript != null && ScriptDocument.arrScript.Count > rowIndex)
            {
                SelectedScriptIndex = rowIndex;
                LastSelectedIndex = SelectedScriptIndex;
                LoadAction(rowIndex);
                MainTabs.SelectTab(EditorTab);
            }
        } catch {
        }
    }

    public void HighlightKeywords() {
        int position = 0;
        if (IsMessageEditorOpen || IsParsingPaused)
        {
            return;
        }
        try {
            if (CapturedValues != null && CapturedValues.Count > 0)
            {
                foreach (string value in CapturedValues)
                {
                    position = ActionTextBox.Text.IndexOf(value);
                    while (position != -1)
                    {
                        ActionTextBox.SelectionStart = position;
                        ActionTextBox.SelectionLength = value.Length;
                        ActionTextBox.SelectionBackColor = System.Drawing.Color.YellowGreen;
                        position = ActionTextBox.Text.IndexOf(value, position + 1);
                    }
                }
            }
            position = 0;
            if (ConflictingNames != null && ConflictingNames.Count > 0)
            {
                foreach (string name in ConflictingNames)
                {
                    position = ActionTextBox.Text.IndexOf(name);
                    while (position != -1)
                    {
                        ActionTextBox.SelectionStart = position;
                        ActionTextBox.SelectionLength = name.Length;
                        ActionTextBox.SelectionBackColor = System.Drawing.Color.Red;
                        position = ActionTextBox.Text.IndexOf(name, position + 1);
                    }
                }
            }
            position = ActionTextBox.Text.IndexOf(StringTable.Get(1951210729));
            while (position != -1)
            {
                ActionTextBox.SelectionStart = position;
                ActionTextBox.SelectionLength = StringTable.Get(1951210729).Length;
                ActionTextBox.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
                position = ActionTextBox.Text.IndexOf(StringTable.Get(1951210729), position + 1);
            }
        } catch {
            this.AppendLog(StringTable.Get(1951217909), 3);
        }
    }

    public void HighlightKeywordsInAllPanes() {
        int logPosition = 0;
        int notesPosition = 0;
        if (IsInPatternBox || IsInReplyBox)
        {
            return;
        }
        try {
            if (CapturedValues != null && CapturedValues.Count > 0)
            {
                foreach (string value in CapturedValues)
                {
                    logPosition = AutoActionPatternBox.Text.IndexOf(value);
                    while (logPosition != -1)
                    {
                        AutoActionPatternBox.SelectionStart = logPosition;
                        AutoActionPatternBox.SelectionLength = value.Length;
                        AutoActionPatternBox.SelectionBackColor = System.Drawing.Color.YellowGreen;
                        logPosition = AutoActionPatternBox.Text.IndexOf(value, logPosition + 1);
                    }
                    notesPosition = AutoActionReplyBox.Text.IndexOf(value);
                    while (notesPosition != -1)
                    {
                        AutoActionReplyBox.SelectionStart = notesPosition;
                        AutoActionReplyBox.SelectionLength = value.Length;
                        AutoActionReplyBox.SelectionBackColor = System.Drawing.Color.YellowGreen;
                        notesPosition = AutoActionReplyBox.Text.IndexOf(value, notesPosition + 1);
                    }
                }
            }
            logPosition = 0;
            notesPosition = 0;
            if (ConflictingNames != null && ConflictingNames.Count > 0)
            {
                foreach (string name in ConflictingNames)
                {
                    logPosition = AutoActionPatternBox.Text.IndexOf(name);
                    while (logPosition != -1)
                    {
                        AutoActionPatternBox.SelectionStart = logPosition;
                        AutoActionPatternBox.SelectionLength = name.Length;
                        AutoActionPatternBox.SelectionBackColor = System.Drawing.Color.Red;
                        logPosition = AutoActionPatternBox.Text.IndexOf(name, logPosition + 1);
                    }
                    notesPosition = AutoActionReplyBox.Text.IndexOf(name);
                    while (notesPosition != -1)
                    {
                        AutoActionReplyBox.SelectionStart = notesPosition;
                        AutoActionReplyBox.SelectionLength = name.Length;
                        AutoActionReplyBox.SelectionBackColor = System.Drawing.Color.Red;
                        notesPosition = AutoActionReplyBox.Text.IndexOf(name, notesPosition + 1);
                    }
                }
            }
            logPosition = AutoActionPatternBox.Text.IndexOf(StringTable.Get(1951210729));
            while (logPosition != -1)
            {
                AutoActionPatternBox.SelectionStart = logPosition;
                AutoActionPatternBox.SelectionLength = StringTable.Get(1951210729).Length;
                AutoActionPatternBox.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
                logPosition = AutoActionPatternBox.Text.IndexOf(StringTable.Get(1951210729), logPosition + 1);
            }
            notesPosition = AutoActionReplyBox.Text.IndexOf(StringTable.Get(1951210729));
            while (notesPosition != -1)
            {
                AutoActionReplyBox.SelectionStart = notesPosition;
                AutoActionReplyBox.SelectionLength = StringTable.Get(1951210729).Length;
                AutoActionReplyBox.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
                notesPosition = AutoActionReplyBox.Text.IndexOf(StringTable.Get(1951210729), notesPosition + 1);
            }
        } catch {
            this.AppendLog(StringTable.Get(1951217850), 3);
        }
    }

    private void EnableTrayMinimize(object sender, System.EventArgs e) {
        try {
            this.Resize += new System.EventHandler(this.OnFormResized);
            this.TrayIcon.DoubleClick += new System.EventHandler(this.RestoreFromTray);
        } catch {
        }
    }

    private void OnFormResized(object sender, System.EventArgs e) {
        try {
            if (this.WindowState == System.Windows.Forms.FormWindowState.Minimized)
            {
                this.ShowInTaskbar = true;
                this.TrayIcon.Visible = true;
            }
            else
            {
                if (this.WindowState == System.Windows.Forms.FormWindowState.Maximized)
                {
                    this.ShowInTaskbar = true;
                    this.TrayIcon.Visible = true;
                    this.Height = 726;
                    this.Width = 1024;
                }
            }
        } catch {
        }
    }

    private void RestoreFromTray(object sender, System.EventArgs e) {
        try {
            this.ShowInTaskbar = true;
            this.TrayIcon.Visible = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
        } catch {
        }
    }

    private void MinimizeToTray(object sender, System.EventArgs e) {
        try {
            TrayForm trayForm = new TrayForm();
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            trayForm.Callback = new TrayForm.TextCallback(this.OpenScreen);
            trayForm.Show();
        } catch {
        }
        this.Resize -= new System.EventHandler(this.OnFormResized);
        this.Resize += new System.EventHandler(this.OnFormResized);
        this.TrayIcon.DoubleClick -= new System.EventHandler(this.RestoreFromTray);
        this.TrayIcon.DoubleClick += new System.EventHandler(this.RestoreFromTray);
    }

    private void OnScriptGridIdleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e) {
    }

    private void OnIdleClick(object sender, System.EventArgs e) {
    }

    private void UseBoldFont(object sender, System.EventArgs e) {
        // Mono raises FontChanged for an equal font too, so the font is set only when it differs.
        System.Drawing.Font boldFont = new System.Drawing.Font(StringTable.Get(1951205938), 9.0f, System.Drawing.FontStyle.Bold);
        if (!boldFont.Equals(ActionTextBox.Font))
            ActionTextBox.Font = boldFont;
    }

    private void UseBlackText(object sender, System.EventArgs e) {
        ActionTextBox.ForeColor = System.Drawing.Color.Black;
    }
}
