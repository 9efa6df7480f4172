using System;
using System.Collections;
using System.Windows.Forms;

namespace MegacoGui
{
    /// <summary>
    /// The message editor. Submitter gets an Action for each message added, an ArrayList of
    /// SortableEntry for the rules applied, and null when the editor closes.
    /// </summary>
    public sealed class ScriptRunnerForm : Form
    {
        public delegate void SubmitHandler(object item);

        /// <summary>
        /// Receivers must check the type: an Action, an ArrayList of SortableEntry, or null on
        /// close.
        /// </summary>
        public SubmitHandler Submitter;

        private RichTextBox MessageTextBox = new RichTextBox();
        private TextBox TitleBox = new TextBox();
        private RadioButton SendRadio = new RadioButton();
        private RadioButton ReceiveRadio = new RadioButton();
        private Button AddButton = new Button();
        private DataGridView RulesGrid = new DataGridView();
        private Button ApplyButton = new Button();

        public ScriptRunnerForm()
        {
            DialogLook.Style(this, "Message editor", 520, 470);
            DialogLook.Place(this, new Label(), "Title", 10, 12, 60);
            DialogLook.Place(this, TitleBox, string.Empty, 70, 10, 220);
            DialogLook.Place(this, SendRadio, "Send", 300, 10, 70).Checked = true;
            DialogLook.Place(this, ReceiveRadio, "Receive", 370, 10, 80);
            DialogLook.Place(this, MessageTextBox, string.Empty, 10, 40, 500).Height = 190;
            DialogLook.Place(this, AddButton, "Add message", 390, 240, 120).Click += new EventHandler(this.OnAddClicked);
            DataGridViewComboBoxColumn identifier = new DataGridViewComboBoxColumn();
            identifier.HeaderText = "Identifier";
            // Cells accept only these four strings; a value outside Items raises the grid's
            // DataError.
            identifier.Items.AddRange("replyOKalotFail", "actionID", "deleteRowLine", "replaceInReply");
            RulesGrid.Columns.Add(identifier);
            // OnApplyClicked reads cells by position 0 to 4, so this column order must match the
            // SortableEntry arguments.
            RulesGrid.Columns.Add("SortKey", "Sort key");
            RulesGrid.Columns.Add("Category", "Category");
            RulesGrid.Columns.Add("Rank", "Rank");
            RulesGrid.Columns.Add("Code", "Code");
            DialogLook.Place(this, RulesGrid, string.Empty, 10, 270, 500).Height = 150;
            DialogLook.Place(this, ApplyButton, "Apply rules", 390, 430, 120).Click += new EventHandler(this.OnApplyClicked);
            FormClosed += new FormClosedEventHandler(this.OnClosed);
        }

        private void OnAddClicked(object sender, EventArgs e)
        {
            try
            {
                Action action = new Action();
                action.Text = MessageTextBox.Text;
                action.ActionTitle = TitleBox.Text;
                // Only MessageType is taken from the radios; port, address, wait and transaction
                // id keep the Action defaults.
                action.MessageType = ReceiveRadio.Checked ? 1 : 0;
                // A null Submitter throws here and is swallowed silently.
                Submitter(action);
            }
            catch
            {
            }
        }

        private void OnApplyClicked(object sender, EventArgs e)
        {
            try
            {
                ArrayList entries = new ArrayList();
                foreach (DataGridViewRow row in RulesGrid.Rows)
                {
                    // The trailing new-row placeholder holds no entry and is skipped.
                    if (!row.IsNewRow)
                        entries.Add(new SortableEntry(Convert.ToString(row.Cells[0].Value), Convert.ToString(row.Cells[1].Value),
                            Convert.ToString(row.Cells[2].Value), Convert.ToInt32(row.Cells[3].Value), Convert.ToString(row.Cells[4].Value)));
                }
                // The whole list goes in one call, even when it is empty.
                Submitter(entries);
            }
            catch
            {
            }
        }

        private void OnClosed(object sender, FormClosedEventArgs e)
        {
            // Not inside a try: with no handler attached this throws.
            Submitter(null);
        }
    }
}
