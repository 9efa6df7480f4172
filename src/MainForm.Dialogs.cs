using System;
using System.Collections;
using System.ComponentModel;
using MegacoGui;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using Microsoft.Win32;
using System.Xml.Serialization;
using Action = MegacoGui.Action;

public sealed partial class MainForm : Form {
    /// <summary>
    /// Builds a new 9-point bold font on each call and compares it by value with the box's current
    /// font before assigning it.
    /// </summary>
    private void UseBoldReplyFont(object sender, EventArgs e) {
        // Mono raises FontChanged for an equal font too, so the font is set only when it differs.
        Font boldFont = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold);
        if (!boldFont.Equals(this.AutoActionReplyBox.Font))
            this.AutoActionReplyBox.Font = boldFont;
    }

    /// <summary>
    /// Resets the reply box's text colour to black, whatever the colour was before.
    /// </summary>
    private void UseBlackReplyText(object sender, EventArgs e) {
        this.AutoActionReplyBox.ForeColor = Color.Black;
    }

    /// <summary>
    /// Shows a fixed banner in StatusBox and sets IsCommandDialogActive, which stays set until
    /// OnMainTabsSelecting clears it.
    /// </summary>
    private void ShowCommandDialogActive(object sender, EventArgs e) {
        this.StatusBox.Text = "\n\t\t---Command dialogue is active---\n";
        this.IsCommandDialogActive = true;
    }

    /// <summary>
    /// Any tab switch in MainTabs clears the flag set by ShowCommandDialogActive, whichever tab is
    /// chosen.
    /// </summary>
    private void OnMainTabsSelecting(object sender, TabControlEventArgs e) {
        this.IsCommandDialogActive = false;
    }

    /// <summary>
    /// Submit callback that OpenMessageEditor gives to ScriptRunnerForm. The item decides the path:
    /// null ends the session, an object whose exact type is Action is appended to the script, and
    /// anything else is cast to ArrayList and passed to ApplyRules. Both non-null paths then fall
    /// through to the address rewriting below, which touches every entry of the script and the auto
    /// actions, not only a new one. Any exception, including a failed cast, ends the method
    /// silently.
    /// </summary>
    public void ApplyEdit(object item) {
        try {
            if (item == null) {
                // A null item is the signal that the runner dialog is finished. It clears
                // IsMessageEditorOpen so that name collection resumes.
                this.IsMessageEditorOpen = false;
                return;
            }
            Action action;
            // GetType() is an exact test, so an object of a type derived from Action takes the
            // ArrayList branch, where the cast fails and the catch ends the call.
            if (item.GetType() != typeof(Action)) {
                this.ApplyRules((ArrayList)item);
            } else {
                action = (Action)item;
                // While IsRunning is set this returns before anything is changed, leaving the
                // script and the grid as they were.
                if (this.IsRunning) {
                    MessageBox.Show("There is no active connection.\n Double click start button on taskbar to open connection.");
                    return;
                }
                // One grid row is added for the new entry; RefreshScriptGrid below fills it from
                // arrScript.
                this.ScriptGrid.Rows.Add(1);
                // A new Action is built from the submitted one and appended, so it lands at index
                // Count - 1, which is the row selected a few steps below.
                this.ScriptDocument.arrScript.Add(new Action(action));
                // The step counter goes back to 0 after each append.
                this.CurrentStep = 0;
                this.RefreshScriptGrid();
                this.IsDirty = true;
                this.LastSelectedIndex = -1;
                this.HasUnsavedChanges = true;
                this.ScriptGrid.Rows[this.ScriptDocument.arrScript.Count - 1].Selected = true;
                // The script is capped at ten entries: with 12 entries RemoveRange(10, 2) keeps
                // indices 0 to 9. At exactly ten it removes nothing but still sets RowCount to 10.
                // The row selection above happens before this trim.
                if (this.ScriptDocument.arrScript.Count >= 10) {
                    this.ScriptDocument.arrScript.RemoveRange(10, this.ScriptDocument.arrScript.Count - 10);
                    this.ScriptGrid.RowCount = 10;
                }
                // Only the first auto-action rule is kept; with three rules RemoveRange(1, 2)
                // drops the last two. An empty or one-rule list is left alone.
                if (this.ScriptDocument.arrAutoActions.Count > 1) {
                    this.ScriptDocument.arrAutoActions.RemoveRange(1, this.ScriptDocument.arrAutoActions.Count - 1);
                }
                // The grids are refreshed after the trims so they match the shortened lists.
                // RebuildKnownNames returns at once while IsMessageEditorOpen is set, as
                // OpenMessageEditor leaves it until ApplyEdit gets null.
                this.RefreshScriptGrid();
                this.RefreshAutoActionGrid();
                this.RebuildKnownNames();
            }
            // Every action gets Config.GW_IP as its destination address. The status text set here
            // is replaced by the softswitch line below, which runs under the same arrScript check.
            if (this.ScriptDocument.arrScript != null) {
                foreach (Action scriptAction in this.ScriptDocument.arrScript) {
                    scriptAction.DestIPaddr = this.Config.GW_IP;
                }
                this.StatusBox.Text = "\n\t------ MG  &  Gateway  ------- " + this.Config.GW_IP;
            }
            // Auto-action rules get the same gateway address; their ports are not touched here,
            // unlike in ApplyRules.
            if (this.ScriptDocument.arrAutoActions != null) {
                foreach (ActionRule rule in this.ScriptDocument.arrAutoActions) {
                    rule.DestIPaddr = this.Config.GW_IP;
                }
            }
            // The three change flags are set on every non-null path, including the ArrayList path
            // that ApplyRules has already marked.
            this.IsDirty = true;
            this.LastSelectedIndex = -1;
            this.HasUnsavedChanges = true;
            if (this.ScriptDocument.arrScript != null) {
                foreach (Action scriptAction in this.ScriptDocument.arrScript) {
                    // Only requests are rewritten here. The pattern finds the first set of four
                    // groups of one to three digits joined by dots and wrapped in angle brackets.
                    if (scriptAction.MessageType == 0) {
                        string pattern = "<"+"\\"+"d{1,3}"+"\\"+"."+"\\"+"d{1,3}"+"\\"+"."+"\\"+"d{1,3}"+"\\"+"."+"\\"+"d{1,3}"+">";
                        Regex regex = new Regex(pattern);
                        Match match = regex.Match(scriptAction.Text);
                        if (match.Success) {
                            scriptAction.Text = Regex.Replace(scriptAction.Text, "(Domain name<"+Regex.Escape(match.ToString().Substring(1, match.ToString().Length - 2))+">)", "Domain name<"+this.Config.SSW_IP+">");
                        }
                    }
                }
                this.StatusBox.Text = "\n\t------ MGs  &  SoftSwitch  --- " + this.Config.SSW_IP;
            }
            if (this.ScriptDocument.arrAutoActions != null) {
                foreach (ActionRule rule in this.ScriptDocument.arrAutoActions) {
                    string pattern = "<"+"\\"+"d{1,3}"+"\\"+"."+"\\"+"d{1,3}"+"\\"+"."+"\\"+"d{1,3}"+"\\"+"."+"\\"+"d{1,3}"+">";
                    Regex regex = new Regex(pattern);
                    Match match = regex.Match(rule.ReplyText);
                    if (match.Success) {
                        rule.ReplyText = Regex.Replace(rule.ReplyText, @"\b" + Regex.Escape(match.ToString().Substring(1, match.ToString().Length - 2)) + @"\b", this.Config.SSW_IP);
                    }
                }
            }
            this.IsDirty = true;
            this.LastSelectedIndex = -1;
            this.HasUnsavedChanges = true;
        } catch {
        }
    }

    /// <summary>
    /// Applies a list of SortableEntry items to the script in two passes. The first pass walks
    /// every entry over every action and builds, for each 1-based position, a string of markers and
    /// codes taken from reply actions; these strings are then appended under a header to the
    /// replies. Addresses and ports in requests and rules are rewritten from Config, and the second
    /// pass, in reverse sort order, puts each entry's Category in place of its SortKey in request
    /// texts.
    /// </summary>
    public void ApplyRules(ArrayList entries) {
        try {
            Match replyMatch;
            Match prefixMatch;
            Match fullMatch;
            Match actionIdMatch;
            int position = 0;
            bool checkTokens = false;
            bool isValid = false;
            // One slot per action plus slot 0, which is never used because positions count from 1.
            // A null arrScript gives a one-slot array, so this line does not throw before the null
            // check below.
            string[] removedLines = new string[this.ScriptDocument.arrScript == null ? 1 : this.ScriptDocument.arrScript.Count + 1];
            ArrayList list = entries;
            if (this.IsRunning) {
                MessageBox.Show("There is no active connection.\n Double click start button on taskbar to open connection.");
                return;
            }
            if (this.ScriptDocument.arrScript == null) {
                MessageBox.Show("It is not possible to apply value change, ScriptBox is empty");
                return;
            }
            // For every entry the whole script is walked again, and position is reset so that slot
            // n belongs to the nth action.
            for (int index = 0; index < list.Count; index++) {
                SortableEntry entry = (SortableEntry)list[index];
                position = 0;
                foreach (Action scriptAction in this.ScriptDocument.arrScript) {
                    position++;
                    // Slots start null and become empty the first time a position is visited. The
                    // IndexOf calls below expect a string here.
                    if (removedLines[position] == null) {
                        removedLines[position] = String.Empty;
                    }
                    // Reply actions get a Transaction marker: prefixed entries look for
                    // "Transaction" and add "_[F]_", the others look for "transaction" and add
                    // "_[F]". IndexOf is case-sensitive here, and the test on the slot looks for
                    // the word itself, not for the marker.
                    if (scriptAction.MessageType == 1) {
                        if (entry.IsPrefixed) {
                            if ((removedLines[position].IndexOf("Transaction") == -1) && (scriptAction.Text.IndexOf("Transaction") != -1)) {
                                removedLines[position] = removedLines[position] + "_[F]_";
                            }
                        } else if ((removedLines[position].IndexOf("transaction") == -1) && (scriptAction.Text.IndexOf("transaction") != -1)) {
                            removedLines[position] = removedLines[position] + "_[F]";
                        }
                    }
                    // Only "replyOKalotFail" entries on replies reach the token checks.
                    // checkTokens is set when the slot has no "Tx" (prefixed) or "tx" yet, even if
                    // the action text lacks it; the "{Tx" or "{tx" text is added only when the
                    // action text has it.
                    if ((entry.Identifier == "replyOKalotFail") && (scriptAction.MessageType == 1)) {
                        if (entry.IsPrefixed) {
                            if (removedLines[position].IndexOf("Tx") == -1) {
                                checkTokens = true;
                                if (scriptAction.Text.IndexOf("Tx") != -1) {
                                    removedLines[position] = removedLines[position] + "|{Tx";
                                }
                            }
                        } else if (removedLines[position].IndexOf("tx") == -1) {
                            checkTokens = true;
                            if (scriptAction.Text.IndexOf("tx") != -1) {
                                removedLines[position] = removedLines[position] + "{tx";
                            }
                        }
                        // Each token below is added when the action text has it and the slot does
                        // not, and the action title then gets a " -> name" suffix. A marker that
                        // contains its own token, such as "_[TO]_", stops a later entry from
                        // adding the same token again.
                        if (checkTokens) {
                            if ((removedLines[position].IndexOf("TO") == -1) && (scriptAction.Text.IndexOf("TO") != -1)) {
                                removedLines[position] = removedLines[position] + "_[TO]_";
                                scriptAction.ActionTitle = scriptAction.ActionTitle + " -> TO";
                            }
                            if ((removedLines[position].IndexOf("CTX") == -1) && (scriptAction.Text.IndexOf("CTX") != -1)) {
                                removedLines[position] = removedLines[position] + "_[CTX]_";
                                scriptAction.ActionTitle = scriptAction.ActionTitle + " -> CTX";
                            }
                            if ((removedLines[position].IndexOf("UA") == -1) && (scriptAction.Text.IndexOf("UA") != -1)) {
                                removedLines[position] = removedLines[position] + "_[UA]_";
                                scriptAction.ActionTitle = scriptAction.ActionTitle + " -> UA";
                            }
                            if ((removedLines[position].IndexOf("INV") == -1) && (scriptAction.Text.IndexOf("INV") != -1)) {
                                removedLines[position] = removedLines[position] + "_[INV]_";
                                scriptAction.ActionTitle = scriptAction.ActionTitle + " -> INV";
                            }
                            if ((removedLines[position].IndexOf("txI") == -1) && (scriptAction.Text.IndexOf("txI") != -1)) {
                                removedLines[position] = removedLines[position] + "_[Tx-I]_";
                                scriptAction.ActionTitle = scriptAction.ActionTitle + " -> Tx-I";
                            }
                            // A text holding "ctxI=" also contains "ctxI", so it passes both this
                            // test and the next one, and its title gets " -> Ctx-I" twice.
                            if ((removedLines[position].IndexOf("ctxI") == -1) && (scriptAction.Text.IndexOf("ctxI") != -1)) {
                                removedLines[position] = removedLines[position] + "_[Ctx-I]_";
                                scriptAction.ActionTitle = scriptAction.ActionTitle + " -> Ctx-I";
                            }
                            if ((removedLines[position].IndexOf("ctxI=") == -1) && (scriptAction.Text.IndexOf("ctxI=") != -1)) {
                                removedLines[position] = removedLines[position] + "_[Ctx-I=]_";
                                scriptAction.ActionTitle = scriptAction.ActionTitle + " -> Ctx-I";
                            }
                            if ((removedLines[position].IndexOf("Transaction-id:") == -1) && (scriptAction.Text.IndexOf("Transaction-id:") != -1)) {
                                removedLines[position] = removedLines[position] + "_[Transaction-id:]_";
                                scriptAction.ActionTitle = scriptAction.ActionTitle + " -> Transaction-id:";
                            }
                            if ((removedLines[position].IndexOf("Transaction-ID") == -1) && (scriptAction.Text.IndexOf("Transaction-ID") != -1)) {
                                removedLines[position] = removedLines[position] + "_[Transaction-ID]_";
                                scriptAction.ActionTitle = scriptAction.ActionTitle + " -> Transaction-id:";
                            }
                            if ((removedLines[position].IndexOf("txi") == -1) && (scriptAction.Text.IndexOf("txi") != -1)) {
                                removedLines[position] = removedLines[position] + "_[txi]_";
                                scriptAction.ActionTitle = scriptAction.ActionTitle + " -> txi";
                            }
                            if ((removedLines[position].IndexOf("Tx-I") == -1) && (scriptAction.Text.IndexOf("Tx-I") != -1)) {
                                removedLines[position] = removedLines[position] + "_[Tx-I]_";
                                scriptAction.ActionTitle = scriptAction.ActionTitle + " -> Tx-I";
                            }
                            if ((removedLines[position].IndexOf("txI=") == -1) && (scriptAction.Text.IndexOf("txI=") != -1)) {
                                removedLines[position] = removedLines[position] + "_[Tx-I=]_";
                                scriptAction.ActionTitle = scriptAction.ActionTitle + " -> Tx-I=";
                            }
                            // The last two checks work the same way, with token, marker and title
                            // text read from StringTable.
                            if ((removedLines[position].IndexOf(StringTable.Get(1951218922)) == -1) && (scriptAction.Text.IndexOf(StringTable.Get(1951218922)) != -1)) {
                                removedLines[position] = removedLines[position] + StringTable.Get(1951218917);
                                scriptAction.ActionTitle = scriptAction.ActionTitle + StringTable.Get(1951218897);
                            }
                            if ((removedLines[position].IndexOf(StringTable.Get(1951218875)) == -1) && (scriptAction.Text.IndexOf(StringTable.Get(1951218875)) != -1)) {
                                removedLines[position] = removedLines[position] + StringTable.Get(1951218870);
                                scriptAction.ActionTitle = scriptAction.ActionTitle + StringTable.Get(1951218850);
                            }
                        }
                        // Cleared so the check for the next action starts from false rather than
                        // from this action's result.
                        checkTokens = false;
                        // When the entry's Rank names this position, its Code and a newline join
                        // the slot; Rank is compared with the 1-based position, so Rank 1 is the
                        // first action.
                        if (entry.Rank == position) {
                            removedLines[position] = removedLines[position] + entry.Code + '\n';
                        }
                    }
                    // An actionID entry at its ranked reply records "$" + Category + "}_" in the
                    // slot.
                    if ((entry.Identifier == "actionID") && (scriptAction.MessageType == 1) && (entry.Rank == position)) {
                        removedLines[position] = removedLines[position] + '$' + entry.Category + "}_";
                    }
                    // Both matches use the same pattern, so they succeed or fail together and a
                    // match adds the marker twice. SortKey goes into the pattern unescaped, so any
                    // regex characters in it keep their regex meaning.
                    if ((entry.Identifier == "deleteRowLine") && (scriptAction.MessageType == 1) && (entry.Rank == position)) {
                        prefixMatch = Regex.Match(scriptAction.Text, "deleteRowLine{" + entry.SortKey);
                        fullMatch = Regex.Match(scriptAction.Text, "deleteRowLine{" + entry.SortKey);
                        if (prefixMatch.Success) {
                            removedLines[position] = removedLines[position] + '$' + entry.Category + "}_";
                        }
                        if (fullMatch.Success) {
                            removedLines[position] = removedLines[position] + '$' + entry.Category + "}_";
                        }
                    }
                    // A replaceInReply entry adds its Code at its ranked reply and then leaves the
                    // action loop, so actions after that position get no markers from this entry.
                    if ((entry.Identifier == "replaceInReply") && (scriptAction.MessageType == 1) && (entry.Rank == position)) {
                        removedLines[position] = removedLines[position] + entry.Code + '\n';
                        break;
                    }
                }
            }
            // lineIndex follows the same 1-based numbering as position, so each action reads its
            // own slot. With an empty entry list the slots stay null, and string.IsNullOrEmpty
            // treats null the same as empty, so each reply gets "--- NONE".
            int lineIndex = 1;
            foreach (Action scriptAction in this.ScriptDocument.arrScript) {
                // Every reply gets a divider, a header, then either "--- NONE" or the extra lines,
                // and finally "---->" with the slot text. "ServiceStates : OOS" is added when the
                // slot, not the action text, contains "ServiceStates" or "Misdialled".
                if (scriptAction.MessageType == 1) {
                    scriptAction.Text = scriptAction.Text + "#############################################################################" + '\n';
                    scriptAction.Text = scriptAction.Text + "------Removed lines previously in Reply [AUTO SWITCH RULES APPLIED] --------" + '\n';
                    if (string.IsNullOrEmpty(removedLines[lineIndex])) {
                        scriptAction.Text = scriptAction.Text + "--- NONE" + '\n';
                    } else {
                        // This looks at the action text, which already ends with the header just
                        // added; the header has no "RestartMethod", so only the earlier text
                        // decides.
                        if (scriptAction.Text.Contains("RestartMethod")) {
                            scriptAction.Text = (scriptAction.Text + "RestartMethod" + '\n');
                        }
                        if ((removedLines[lineIndex].Contains("ServiceStates")) || (removedLines[lineIndex].Contains("Misdialled"))) {
                            scriptAction.Text = scriptAction.Text + "ServiceStates : OOS" + '\n';
                        }
                    }
                    scriptAction.Text = scriptAction.Text + "---->" + removedLines[lineIndex];
                } else if (scriptAction.Text.Contains("RestartMethod")) {
                    // Requests are changed only when they contain "RestartMethod". Their slots get
                    // no markers in the first pass, so "---->" is followed by an empty string.
                    scriptAction.Text = scriptAction.Text + "---------------------------------";
                    scriptAction.Text = scriptAction.Text + "RestartMethod" + '\n';
                    scriptAction.Text = scriptAction.Text + "---->" + removedLines[lineIndex];
                }
                lineIndex++;
            }
            // Unlike in ApplyEdit, a request's first bracketed address is replaced here at every
            // whole-word occurrence, not only in the "Domain name<...>" form.
            if (this.ScriptDocument.arrScript != null) {
                foreach (Action scriptAction in this.ScriptDocument.arrScript) {
                    if (scriptAction.MessageType == 0) {
                        string pattern = "<"+"\\"+"d{1,3}"+"\\"+"."+"\\"+"d{1,3}"+"\\"+"."+"\\"+"d{1,3}"+"\\"+"."+"\\"+"d{1,3}"+">";
                        Regex regex = new Regex(pattern);
                        Match match = regex.Match(scriptAction.Text);
                        if (match.Success) {
                            scriptAction.Text = Regex.Replace(scriptAction.Text, @"\b" + Regex.Escape(match.ToString().Substring(1, match.ToString().Length - 2)) + @"\b", this.Config.SSW_IP);
                        }
                    }
                }
            }
            if (this.ScriptDocument.arrScript != null) {
                foreach (Action scriptAction in this.ScriptDocument.arrScript) {
                    if (scriptAction.MessageType == 0) {
                        // The pattern is "port=" followed by four digits. Only the first match is
                        // used, and its text then serves as the pattern, so each copy of that
                        // exact text is replaced: "port=1234" becomes "port=" + SSW_Port
                        // everywhere it appears.
                        string pattern = "port"+"\\"+"="+"\\"+"d{4}";
                        Regex regex = new Regex(pattern);
                        Match match = regex.Match(scriptAction.Text);
                        if (match.Success) {
                            scriptAction.Text = Regex.Replace(scriptAction.Text, match.ToString(), "port=" + this.Config.SSW_Port.ToString());
                        }
                    }
                }
            }
            // Every action gets the gateway address and port, and the status line shows both.
            if (this.ScriptDocument.arrScript != null) {
                foreach (Action scriptAction in this.ScriptDocument.arrScript) {
                    scriptAction.DestIPaddr = this.Config.GW_IP;
                    scriptAction.DestIPport = this.Config.GW_Port;
                }
                this.StatusBox.Text = "\n\t------ MG  &  Gateway  ------- " + this.Config.GW_IP + "    Port = " + this.Config.GW_Port;
            }
            // Rules get the same address, port and destination rewrites as requests, in the same
            // order.
            if (this.ScriptDocument.arrAutoActions != null) {
                foreach (ActionRule rule in this.ScriptDocument.arrAutoActions) {
                    string pattern = "<"+"\\"+"d{1,3}"+"\\"+"."+"\\"+"d{1,3}"+"\\"+"."+"\\"+"d{1,3}"+"\\"+"."+"\\"+"d{1,3}"+">";
                    Regex regex = new Regex(pattern);
                    Match match = regex.Match(rule.ReplyText);
                    if (match.Success) {
                        rule.ReplyText = Regex.Replace(rule.ReplyText, @"\b" + Regex.Escape(match.ToString().Substring(1, match.ToString().Length - 2)) + @"\b", this.Config.SSW_IP);
                    }
                }
            }
            if (this.ScriptDocument.arrAutoActions != null) {
                foreach (ActionRule rule in this.ScriptDocument.arrAutoActions) {
                    string pattern = "port"+"\\"+"="+"\\"+"d{4}";
                    Regex regex = new Regex(pattern);
                    Match match = regex.Match(rule.ReplyText);
                    if (match.Success) {
                        rule.ReplyText = Regex.Replace(rule.ReplyText, match.ToString(), "port=" + this.Config.SSW_Port.ToString());
                    }
                }
            }
            if (this.ScriptDocument.arrAutoActions != null) {
                foreach (ActionRule rule in this.ScriptDocument.arrAutoActions) {
                    rule.DestIPaddr = this.Config.GW_IP;
                    rule.DestIPport = this.Config.GW_Port;
                }
            }
            // ArrayList.Sort orders the entries by their own comparison, and a comparison that
            // throws ends the call in the catch. Reverse makes the substitutions below run from
            // the last entry in that order to the first.
            list.Sort();
            list.Reverse();
            // Second pass: only requests change. For each entry the labelled forms are tried
            // first, then a plain substitution for keys that are not integers.
            for (int index = 0; index < list.Count; index++) {
                SortableEntry entry = (SortableEntry)list[index];
                foreach (Action scriptAction in this.ScriptDocument.arrScript) {
                    if (scriptAction.MessageType == 0) {
                        // The first "ActionID=" + SortKey match is found, and every copy of its
                        // text becomes "ActionID=" + Category.
                        if (entry.Identifier == "actionID") {
                            actionIdMatch = Regex.Match(scriptAction.Text, "ActionID=" + entry.SortKey);
                            if (actionIdMatch.Success) {
                                scriptAction.Text = Regex.Replace(scriptAction.Text, actionIdMatch.ToString(), "ActionID=" + entry.Category);
                            }
                        }
                        // Every "deleteRowLine{" + SortKey becomes "deleteRowLine{" + Category;
                        // the second identical call changes text only if the first one produced
                        // the pattern again.
                        if (entry.Identifier == "deleteRowLine") {
                            scriptAction.Text = Regex.Replace(scriptAction.Text, "deleteRowLine{" + entry.SortKey, "deleteRowLine{" + entry.Category);
                            scriptAction.Text = Regex.Replace(scriptAction.Text, "deleteRowLine{" + entry.SortKey, "deleteRowLine{" + entry.Category);
                        }
                        // IsValidResponse gets the text by reference. Its result picks between two
                        // branches that build the same pattern, so the match does not depend on
                        // it. On a match the text is rewritten and continue moves to the next
                        // action, skipping the plain substitution below.
                        if (entry.Identifier == "replaceInReply") {
                            isValid = this.IsValidResponse(ref scriptAction.Text);
                            if (isValid) {
                                replyMatch = Regex.Match(scriptAction.Text, "replaceInReply{" + entry.SortKey);
                            } else {
                                replyMatch = Regex.Match(scriptAction.Text, "replaceInReply{" + entry.SortKey);
                            }
                            if (replyMatch.Success) {
                                if (isValid) {
                                    scriptAction.Text = Regex.Replace(scriptAction.Text, replyMatch.ToString(), "replaceInReply{" + entry.Category);
                                } else {
                                    scriptAction.Text = Regex.Replace(scriptAction.Text, replyMatch.ToString(), "replaceInReply{" + entry.Category);
                                }
                                continue;
                            }
                        }
                        // Keys that IsInteger accepts are used only through the labelled forms
                        // above. Any other key is used as a regex and every match becomes
                        // Category, so SortKey "abc" with Category "xyz" turns each "abc" into
                        // "xyz". This runs for every identifier after its labelled replacement.
                        if (!IsInteger(entry.SortKey)) {
                            scriptAction.Text = Regex.Replace(scriptAction.Text, entry.SortKey, entry.Category);
                        }
                    }
                }
            }
            // Grid, flags and names are refreshed once after all entries; an exception earlier
            // skips this step.
            this.RefreshScriptGrid();
            this.IsDirty = true;
            this.LastSelectedIndex = -1;
            this.HasUnsavedChanges = true;
            this.RebuildKnownNames();
        } catch {
        }
    }

    /// <summary>
    /// True when Convert.ToInt32 accepts the text: "42" and "-7" give true, while "4.2", "abc" and
    /// "" give false, and so does "3000000000" because it overflows Int32. A null string converts
    /// to 0 without an exception, so null gives true.
    /// </summary>
    public static bool IsInteger(string text) {
        try {
            Convert.ToInt32(text);
            return true;
        } catch {
            return false;
        }
    }

    /// <summary>
    /// Replace callback that OpenFindReplaceDialog gives to ScriptNotifier. It runs rule.Pattern as
    /// a regex with rule.Replacement over request texts, reply texts and titles, as InRequests,
    /// InReplies and InTitles allow, and counts in each group the actions whose text changed. The
    /// counts go to the dialog's label, and the current grid row is reloaded into the editor.
    /// </summary>
    public void ApplyReplaceRule(object request) {
        int requestCount = 0;
        int replyCount = 0;
        int titleCount = 0;
        string previous = string.Empty;
        string requestSuffix = "\n";
        string replySuffix = "\n";
        string titleSuffix = "\n";
        if (this.IsRunning) {
            MessageBox.Show("There is no active connection.\n Double click start button on taskbar to open connection.");
            return;
        }
        ReplaceRequest rule = (ReplaceRequest)request;
        // A null or empty script ends the call before any counts are shown.
        if ((this.ScriptDocument.arrScript == null) || (this.ScriptDocument.arrScript.Count == 0)) {
            return;
        }
        foreach (Action scriptAction in this.ScriptDocument.arrScript) {
            // The && order matters: the replacement in the third operand runs only for a request
            // when InRequests is set. string.Compare then compares the old and new text
            // case-sensitively, and a non-zero result counts the action once, however many matches
            // it had.
            if (((scriptAction.MessageType == 0) && rule.InRequests) && (string.Compare(previous = scriptAction.Text, scriptAction.Text = Regex.Replace(scriptAction.Text, rule.Pattern, rule.Replacement), false) != 0)) {
                requestCount++;
            }
            if (((scriptAction.MessageType == 1) && rule.InReplies) && (string.Compare(previous = scriptAction.Text, scriptAction.Text = Regex.Replace(scriptAction.Text, rule.Pattern, rule.Replacement), false) != 0)) {
                replyCount++;
            }
            // Titles are tried on every action, whatever its MessageType.
            if (rule.InTitles && (string.Compare(previous = scriptAction.ActionTitle, scriptAction.ActionTitle = Regex.Replace(scriptAction.ActionTitle, rule.Pattern, rule.Replacement), false) != 0)) {
                titleCount++;
            }
        }
        // A count above one adds a second line "\t\t- in messages"; a count of 0 or 1 gets only
        // the newline. With a request count of 3 that part of the label reads "replaced
        // in\n3\n\t\t- in messages\n".
        if (requestCount > 1) {
            requestSuffix += "\t\t- in messages\n";
        }
        if (replyCount > 1) {
            replySuffix += "\t\t- in messages\n";
        }
        if (titleCount > 1) {
            titleSuffix += "\t\t- in messages\n";
        }
        // This lookup needs a control named "CountsLabel" directly in FindReplaceDialog's Controls.
        // FindReplaceDialog is the dialog created in OpenFindReplaceDialog.
        this.FindReplaceDialog.Controls["CountsLabel"].Text = "replaced in\n" + requestCount + requestSuffix + "\nreplaced in\n" + replyCount + replySuffix + "\nreplaced in\n" + titleCount + titleSuffix + "\nThe change(s) is finished.";
        this.IsDirty = true;
        this.LastSelectedIndex = -1;
        this.HasUnsavedChanges = true;
        // This runs outside any try, so ScriptGrid needs a current cell here. The row is loaded
        // only when it lies within arrScript: with five actions and row 2 current, action 2 goes
        // to the editor and the editor tab is shown.
        int rowIndex = this.ScriptGrid.CurrentCell.RowIndex;
        this.ScriptGrid.Rows[rowIndex].Selected = true;
        if ((this.ScriptDocument.arrScript != null) && (this.ScriptDocument.arrScript.Count > rowIndex)) {
            this.SelectedScriptIndex = rowIndex;
            this.LastSelectedIndex = this.SelectedScriptIndex;
            this.LoadAction(rowIndex);
            this.MainTabs.SelectTab(this.EditorTab);
        }
        // If rescanning or highlighting fails, the failure is logged as "UpdateActionParam" at
        // level 3 and the grid refresh runs again on its own.
        try {
            this.RebuildKnownNames();
            this.HighlightKeywords();
            this.RefreshScriptGrid();
        } catch {
            this.AppendLog("UpdateActionParam", 3);
            this.RefreshScriptGrid();
        }
    }

    /// <summary>
    /// Session callback set on ActionNotifier. If the object is not a SessionState, the cast
    /// throws, SessionData keeps the instance created just before, and ApplySessionData is not
    /// called.
    /// </summary>
    public void LoadSession(object session) {
        try {
            this.SessionData = new SessionState();
            this.SessionData = (SessionState)session;
            this.ApplySessionData();
        } catch {
        }
    }

    /// <summary>
    /// Copies the softswitch and gateway address and port into Config, then LoadConfigToForm puts
    /// them on the form. SessionData must already be set, as LoadSession does first.
    /// </summary>
    private void ApplySessionData() {
        this.Config.SSW_IP = this.SessionData.SSW_IP;
        this.Config.SSW_Port = this.SessionData.SSW_Port;
        this.Config.GW_IP = this.SessionData.GW_IP;
        this.Config.GW_Port = this.SessionData.GW_Port;
        this.LoadConfigToForm();
    }

    /// <summary>
    /// "saveConfig" sets Config.extra to 1 and serializes Config under the name "config.xml", and
    /// "closeApp" closes the form; other strings and null do nothing. A command that is not a
    /// string, or a failure while saving, gives a 250 Hz beep for 150 ms instead of a message.
    /// </summary>
    public void RunCommand(object command) {
        try {
            if (((string)command) == "saveConfig") {
                this.Config.extra = 1;
                MegacoGui.ConfigScript.Serialize("config.xml", this.Config);
            } else if (((string)command) == "closeApp") {
                this.Close();
            }
        } catch {
            Console.Beep(250, 150);
        }
    }

    /// <summary>
    /// "ShowMax" maximizes the window. Any other string goes to a new ConfigValidator's Validate,
    /// after which IsStartupComplete and WasStartupComplete are cleared; if Validate throws, both
    /// flags keep their values.
    /// </summary>
    public void OpenScreen(object command) {
        try {
            if (((string)command) == "ShowMax") {
                this.WindowState = FormWindowState.Maximized;
            } else {
                ConfigValidator validator = new ConfigValidator();
                validator.Validate((string)command);
                this.IsStartupComplete = false;
                this.WasStartupComplete = false;
            }
        } catch {
        }
    }

    /// <summary>
    /// Replaces the whole flow with one built in ScriptRunnerForm. After a Yes on the confirmation,
    /// the script rows, arrScript, description and file name are cleared before the runner opens.
    /// Show is non-modal, so this returns at once and entries arrive later through ApplyEdit.
    /// </summary>
    private void OpenMessageEditor(object sender, EventArgs e) {
        try {
            if (this.IsRunning) {
                MessageBox.Show("There is no active connection.\n Double click start button on taskbar to open connection.");
                return;
            }
            if (MessageBox.Show("The change entire flow from MegacoEditor?\n\nThis process will remove all existing Messages from MsgBox1.\n(unsaved changes in MsgBox1 will be lost)\n", "ENTIRE FLOW CHANGE", MessageBoxButtons.YesNo) == DialogResult.No) {
                return;
            }
            // Grid rows are cleared before the list, and RefreshScriptGrid then redraws from the
            // emptied list; a null arrScript is left null.
            this.ClearScriptRows();
            if (this.ScriptDocument.arrScript != null) {
                this.ScriptDocument.arrScript.Clear();
            }
            this.DescriptionBox.Text = string.Empty;
            this.FileNameLabel.Text = string.Empty;
            this.RefreshScriptGrid();
            // While IsMessageEditorOpen is true, RebuildKnownNames and CollectName return at once. This
            // lasts until ApplyEdit receives null from the runner.
            this.IsMessageEditorOpen = true;
            ScriptRunnerForm runner = new ScriptRunnerForm();
            runner.Submitter = new ScriptRunnerForm.SubmitHandler(this.ApplyEdit);
            runner.Show();
        } catch {
        }
    }

    /// <summary>
    /// Each call creates a new ScriptNotifier and stores it in FindReplaceDialog, so
    /// ApplyReplaceRule writes its counts to the most recently opened dialog.
    /// </summary>
    private void OpenFindReplaceDialog(object sender, EventArgs e) {
        try {
            if (this.IsRunning) {
                MessageBox.Show("There is no active connection.\n Double click start button on taskbar to open connection.");
                return;
            } else {
                this.FindReplaceDialog = new ScriptNotifier();
                this.FindReplaceDialog.ReplaceRequested = new ScriptNotifier.ScriptNotifyHandler(this.ApplyReplaceRule);
                this.FindReplaceDialog.Show();
            }
        } catch {
        }
    }

    /// <summary>
    /// Each call creates a new ActionNotifier and stores it in SessionDialog, replacing the
    /// reference to any earlier one.
    /// </summary>
    private void OpenSessionDialog(object sender, EventArgs e) {
        try {
            if (this.IsRunning) {
                MessageBox.Show("There is no active connection.\n Double click start button on taskbar to open connection.");
                return;
            } else {
                this.SessionDialog = new ActionNotifier();
                // The session dialog's values reach Config through LoadSession.
                this.SessionDialog.SessionApplied = new ActionNotifier.ActionNotifyHandler(this.LoadSession);
                this.SessionDialog.Show();
            }
        } catch {
        }
    }

    /// <summary>
    /// Rescans every action from scratch: both collections are cleared, requests go to
    /// CollectVariableNames and every other message type to CollectName. A null arrScript or a
    /// parse error lands in the catch, which clears both collections again and logs "ParsingErrors"
    /// at level 3, so a failed scan leaves no names rather than a partial set.
    /// </summary>
    public void RebuildKnownNames() {
        if (this.IsMessageEditorOpen || this.IsParsingPaused) {
            return;
        }
        try {
            this.ConflictingNames.Clear();
            this.CapturedValues.Clear();
            foreach (Action scriptAction in this.ScriptDocument.arrScript) {
                if (scriptAction.MessageType == 0) {
                    this.CollectVariableNames(scriptAction.Text);
                } else {
                    this.CollectName(scriptAction.Text);
                }
            }
        } catch {
            this.ConflictingNames.Clear();
            this.CapturedValues.Clear();
            this.AppendLog("ParsingErrors", 3);
        }
    }

    /// <summary>
    /// Adds the names found in each rule's RgularEXPText without clearing the collections first, so
    /// it extends what RebuildKnownNames built. It does nothing while the mouse is over the rule
    /// pattern or reply box.
    /// </summary>
    public void RefreshAutoActions() {
        if (this.IsInPatternBox || this.IsInReplyBox) {
            return;
        }
        try {
            if ((this.ScriptDocument.arrAutoActions != null) && (this.ScriptDocument.arrAutoActions.Count > 0)) {
                foreach (ActionRule rule in this.ScriptDocument.arrAutoActions) {
                    this.CollectName(rule.RgularEXPText);
                }
            }
        } catch {
            this.AppendLog("ParsingErrors", 3);
        }
    }

    /// <summary>
    /// Scans a text line by line. A line with "k=" anywhere supplies the text between its first and
    /// second '~': for "x~abc~k=1" that is "abc". A line with "k=" but no '~' has no second part,
    /// and the exception ends the scan of the remaining lines with a "ParsingError" log.
    /// </summary>
    public void CollectName(string text) {
        if (this.IsMessageEditorOpen || this.IsParsingPaused) {
            return;
        }
        string[] lines;
        string[] parts;
        int keyIndex = 0;
        // Only an empty string returns here, since any text with a newline is at least one
        // character long. A null text throws here, outside the try, to the caller;
        // RebuildKnownNames and RefreshAutoActions catch it.
        if ((text.IndexOf('\n') == -1) && (text.Length < 1)) {
            return;
        }
        lines = text.Split(new char[] { '\n' });
        try {
            foreach (string line in lines) {
                parts = line.Split(new char[] { '~' });
                keyIndex = line.IndexOf("k=");
                if (keyIndex != -1) {
                    // A pair counts as conflicting when one name contains the other but they are
                    // not equal: with "abc" known and "ab" new, "abc" contains "ab" and "ab" does
                    // not contain "abc", so both go to ConflictingNames. Equal names contain each
                    // other and are not recorded. An empty new name is contained in every known
                    // name, so it conflicts with each non-empty one.
                    foreach (string known in this.CapturedValues) {
                        int knownInNew = known.IndexOf(parts[1]);
                        int newInKnown = parts[1].IndexOf(known);
                        if (((knownInNew != -1) && (newInKnown == -1)) || ((knownInNew == -1) && (newInKnown != -1))) {
                            this.ConflictingNames.Add(parts[1]);
                            this.ConflictingNames.Add(known);
                        }
                    }
                    // Each name is captured once; a repeated name still runs the conflict test
                    // above against the others.
                    if (!this.CapturedValues.Contains(parts[1])) {
                        this.CapturedValues.Add(parts[1]);
                    }
                }
            }
        } catch {
            this.AppendLog("ParsingError", 3);
        }
    }

    /// <summary>
    /// HighlightKeywords runs on every repaint, and a failure is logged as "PaintScreenError" so it
    /// does not escape the paint event.
    /// </summary>
    private void OnPaintRefresh(object sender, PaintEventArgs e) {
        try {
            this.HighlightKeywords();
        } catch {
            this.AppendLog("PaintScreenError", 3);
        }
    }

    /// <summary>
    /// Same as OnPaintRefresh but for all panes, with the same log entry on failure.
    /// </summary>
    private void OnAutoActionGridPaint(object sender, PaintEventArgs e) {
        try {
            this.HighlightKeywordsInAllPanes();
        } catch {
            this.AppendLog("PaintScreenError", 3);
        }
    }

    /// <summary>
    /// Loads the clicked rule into the rule editor only when the current row index is within
    /// arrAutoActions. A null CurrentCell or a null rule list ends in the empty catch.
    /// </summary>
    private void OnAutoGridCellClick(object sender, DataGridViewCellEventArgs e) {
        try {
            int rowIndex = this.AutoActionGrid.CurrentCell.RowIndex;
            if (this.ScriptDocument.arrAutoActions.Count > rowIndex) {
                this.SelectedRuleIndex = rowIndex;
                this.LoadAutoRule(rowIndex);
                this.StatusBox.Text = "Auto Action Rule selected " + rowIndex;
            }
        } catch {
        }
    }

    /// <summary>
    /// The order matters: RebuildKnownNames clears and refills the collections, and
    /// RefreshAutoActions then adds the rule names to them.
    /// </summary>
    private void RefreshNames(object sender, EventArgs e) {
        try {
            this.RebuildKnownNames();
            this.RefreshAutoActions();
        } catch {
        }
    }

    /// <summary>
    /// Rebuilds Config.parsingSTR from the check boxes. Each checked box adds "|name" in a fixed
    /// order, so the string starts with "|" unless ActionParamCheck is checked. For example, ActionParamCheck
    /// and TransactionCheck give "_actionParam|actionTitle|transaction", and CommentCheck alone gives
    /// "|comment". ParsingString is cleared first, so the result depends only on the current box
    /// states.
    /// </summary>
    private void SaveParsingFlags() {
        try {
            if (this.IsLoadingParsingFlags) {
                return;
            }
            this.ParsingString = string.Empty;
            if (this.ActionParamCheck.Checked) {
                this.ParsingString = (this.ParsingString + "_actionParam") + "|" + "actionTitle";
            }
            if (this.CommentCheck.Checked) {
                this.ParsingString = this.ParsingString + "|comment";
            }
            if (this.EventCheck.Checked) {
                this.ParsingString = this.ParsingString + "|event";
            }
            if (this.ComponentCheck.Checked) {
                this.ParsingString = this.ParsingString + "|component";
            }
            if (this.ContextCheck.Checked) {
                this.ParsingString = this.ParsingString + "|context";
            }
            if (this.MidCheck.Checked) {
                this.ParsingString = this.ParsingString + "|mid";
            }
            if (this.AllWordCheck.Checked) {
                this.ParsingString = this.ParsingString + "|_all-word";
            }
            if (this.TerminationCheck.Checked) {
                this.ParsingString = this.ParsingString + "|termination";
            }
            if (this.TransactionCheck.Checked) {
                this.ParsingString = this.ParsingString + "|transaction";
            }
            if (this.MediaDescriptorCheck.Checked) {
                this.ParsingString = this.ParsingString + "|mediaDescriptor";
            }
            if (this.ReplyCheck.Checked) {
                this.ParsingString = this.ParsingString + "|reply";
            }
            if (this.StreamCheck.Checked) {
                this.ParsingString = this.ParsingString + "|stream";
            }
            if (this.TidCheck.Checked) {
                this.ParsingString = this.ParsingString + "|TID";
            }
            if (this.MegacoTokenCheck.Checked) {
                this.ParsingString = this.ParsingString + "|megacoToken";
            }
            if (this.ServiceChangeParmCheck.Checked) {
                this.ParsingString = this.ParsingString + "|serviceChangeParm";
            }
            if (this.TagCheck.Checked) {
                this.ParsingString = this.ParsingString + "|tag";
            }
            if (this.TransactionAckCheck.Checked) {
                this.ParsingString = this.ParsingString + "|transactionAck";
            }
            if (this.TopologyDescriptorCheck.Checked) {
                this.ParsingString = this.ParsingString + "|topologyDescriptor";
            }
            if (this.RootCheck.Checked) {
                this.ParsingString = this.ParsingString + "|root";
            }
            if (this.TransactionReplyCheck.Checked) {
                this.ParsingString = this.ParsingString + "|transactionReply";
            }
            // Config.parsingSTR is written only here at the end, so an exception earlier leaves it
            // unchanged even though ParsingString may already be partly rebuilt.
            this.Config.parsingSTR = this.ParsingString;
        } catch {
        }
    }

    /// <summary>
    /// Sets every check box from ParsingString, then saves once. IsLoadingParsingFlags stays true for the
    /// whole run so the handlers triggered by the changes do nothing until the final save.
    /// </summary>
    public void LoadParsingFlags() {
        try {
            // If ParsingString is null, the first Contains throws and the catch leaves
            // IsLoadingParsingFlags true, so SaveParsingFlags does nothing until a later load
            // completes.
            this.IsLoadingParsingFlags = true;
            // Each box looks for the name that SaveParsingFlags writes for it. Contains is a
            // case-sensitive substring test; "transaction" also sits inside "transactionAck" and
            // "transactionReply", so it is looked up as a whole '|'-separated name.
            if (this.ParsingString.Contains("actionParam")) {
                this.ActionParamCheck.Checked = true;
            } else {
                this.ActionParamCheck.Checked = false;
            }
            if (this.ParsingString.Contains("context")) {
                this.ContextCheck.Checked = true;
            } else {
                this.ContextCheck.Checked = false;
            }
            if (Array.IndexOf(this.ParsingString.Split('|'), "transaction") != -1) {
                this.TransactionCheck.Checked = true;
            } else {
                this.TransactionCheck.Checked = false;
            }
            if (this.ParsingString.Contains("component")) {
                this.ComponentCheck.Checked = true;
            } else {
                this.ComponentCheck.Checked = false;
            }
            // Case matters: "transactionReply" contains "Reply" but not "reply", so ReplyCheck is
            // set only by its own name.
            if (this.ParsingString.Contains("reply")) {
                this.ReplyCheck.Checked = true;
            } else {
                this.ReplyCheck.Checked = false;
            }
            if (this.ParsingString.Contains("comment")) {
                this.CommentCheck.Checked = true;
            } else {
                this.CommentCheck.Checked = false;
            }
            if (this.ParsingString.Contains("mid")) {
                this.MidCheck.Checked = true;
            } else {
                this.MidCheck.Checked = false;
            }
            if (this.ParsingString.Contains("mediaDescriptor")) {
                this.MediaDescriptorCheck.Checked = true;
            } else {
                this.MediaDescriptorCheck.Checked = false;
            }
            if (this.ParsingString.Contains("TID")) {
                this.TidCheck.Checked = true;
            } else {
                this.TidCheck.Checked = false;
            }
            if (this.ParsingString.Contains("topologyDescriptor")) {
                this.TopologyDescriptorCheck.Checked = true;
            } else {
                this.TopologyDescriptorCheck.Checked = false;
            }
            if (this.ParsingString.Contains("event")) {
                this.EventCheck.Checked = true;
            } else {
                this.EventCheck.Checked = false;
            }
            if (this.ParsingString.Contains("_all-word")) {
                this.AllWordCheck.Checked = true;
            } else {
                this.AllWordCheck.Checked = false;
            }
            if (this.ParsingString.Contains("transactionAck")) {
                this.TransactionAckCheck.Checked = true;
            } else {
                this.TransactionAckCheck.Checked = false;
            }
            if (this.ParsingString.Contains("serviceChangeParm")) {
                this.ServiceChangeParmCheck.Checked = true;
            } else {
                this.ServiceChangeParmCheck.Checked = false;
            }
            if (this.ParsingString.Contains("megacoToken")) {
                this.MegacoTokenCheck.Checked = true;
            } else {
                this.MegacoTokenCheck.Checked = false;
            }
            if (this.ParsingString.Contains("root")) {
                this.RootCheck.Checked = true;
            } else {
                this.RootCheck.Checked = false;
            }
            if (this.ParsingString.Contains("termination")) {
                this.TerminationCheck.Checked = true;
            } else {
                this.TerminationCheck.Checked = false;
            }
            if (this.ParsingString.Contains("stream")) {
                this.StreamCheck.Checked = true;
            } else {
                this.StreamCheck.Checked = false;
            }
            if (this.ParsingString.Contains("tag")) {
                this.TagCheck.Checked = true;
            } else {
                this.TagCheck.Checked = false;
            }
            if (this.ParsingString.Contains("transactionReply")) {
                this.TransactionReplyCheck.Checked = true;
            } else {
                this.TransactionReplyCheck.Checked = false;
            }
            this.IsLoadingParsingFlags = false;
            // This single save runs after IsLoadingParsingFlags is cleared, so Config.parsingSTR is
            // rebuilt from the fully loaded box states.
            this.SaveParsingFlags();
        } catch {
        }

    }

    /// <summary>
    /// This handler and each one below only rebuild Config.parsingSTR from the boxes; none of them
    /// rescans names, which OnApplyFlagsClicked does.
    /// </summary>
    private void OnActionParamChanged(object sender, EventArgs e) {
        this.SaveParsingFlags();
    }

    private void OnCommentChanged(object sender, EventArgs e) {
        this.SaveParsingFlags();
    }

    private void OnEventChanged(object sender, EventArgs e) {
        this.SaveParsingFlags();
    }

    private void OnComponentChanged(object sender, EventArgs e) {
        this.SaveParsingFlags();
    }

    private void OnContextChanged(object sender, EventArgs e) {
        this.SaveParsingFlags();
    }

    private void OnMidChanged(object sender, EventArgs e) {
        this.SaveParsingFlags();
    }

    private void OnAllWordChanged(object sender, EventArgs e) {
        this.SaveParsingFlags();
    }

    private void OnTerminationChanged(object sender, EventArgs e) {
        this.SaveParsingFlags();
    }

    private void OnTransactionChanged(object sender, EventArgs e) {
        this.SaveParsingFlags();
    }

    private void OnMediaDescriptorChanged(object sender, EventArgs e) {
        this.SaveParsingFlags();
    }

    private void OnReplyChanged(object sender, EventArgs e) {
        this.SaveParsingFlags();
    }

    private void OnStreamChanged(object sender, EventArgs e) {
        this.SaveParsingFlags();
    }

    private void OnTidChanged(object sender, EventArgs e) {
        this.SaveParsingFlags();
    }

    private void OnMegacoTokenChanged(object sender, EventArgs e) {
        this.SaveParsingFlags();
    }

    private void OnServiceChangeParmChanged(object sender, EventArgs e) {
        this.SaveParsingFlags();
    }

    private void OnTagChanged(object sender, EventArgs e) {
        this.SaveParsingFlags();
    }

    private void OnTransactionAckChanged(object sender, EventArgs e) {
        this.SaveParsingFlags();
    }

    private void OnTopologyDescriptorChanged(object sender, EventArgs e) {
        this.SaveParsingFlags();
    }

    private void OnRootChanged(object sender, EventArgs e) {
        this.SaveParsingFlags();
    }

    private void OnTransactionReplyChanged(object sender, EventArgs e) {
        this.SaveParsingFlags();
    }

    /// <summary>
    /// Unlike the check-box handlers, this rescans names after saving; the rescan still returns at
    /// once while IsMessageEditorOpen or IsParsingPaused is set.
    /// </summary>
    private void OnApplyFlagsClicked(object sender, EventArgs e) {
        this.SaveParsingFlags();
        this.RebuildKnownNames();
    }

    /// <summary>
    /// IsParsingPaused pauses name collection in RebuildKnownNames and CollectName. Resuming clears it.
    /// </summary>
    private void OnParsingResumed(object sender, EventArgs e) {
        this.IsParsingPaused = false;
    }

    private void OnParsingPaused(object sender, EventArgs e) {
        this.IsParsingPaused = true;
    }

    /// <summary>
    /// IsInPatternBox and IsInReplyBox keep HighlightKeywordsInAllPanes and RefreshAutoActions from moving
    /// the caret while the user works in the rule pattern or reply box.
    /// </summary>
    private void OnPatternMouseEnter(object sender, EventArgs e) {
        this.IsInPatternBox = true;
    }

    private void OnPatternMouseLeave(object sender, EventArgs e) {
        this.IsInPatternBox = false;
    }

    private void OnReplyMouseEnter(object sender, EventArgs e) {
        this.IsInReplyBox = true;
    }

    private void OnReplyMouseLeave(object sender, EventArgs e) {
        this.IsInReplyBox = false;
    }

    /// <summary>
    /// A key press releases an action that waits for one (TimetoWait -1): RunScript polls IsWaitingForKey.
    /// </summary>
    private void OnFormKeyPress(object sender, KeyPressEventArgs e) {
        // Any key press clears the flag, whatever character was typed.
        this.IsWaitingForKey = false;
    }

    /// <summary>
    /// Shows in ActionTextBox the part of the current action that follows its second timestamp-like
    /// match, "0t" then three colon-separated groups of one or two digits, such as "0t12:34:56".
    /// The text is cut at the second match and then just after the end of that line.
    /// </summary>
    private void OnSplitRemainderClick(object sender, EventArgs e) {
        try {
            string pattern = "0t\\d{1,2}:\\d{1,2}:\\d{1,2}";
            Regex regex = new Regex(pattern);
            Match match = regex.Match(this.CurrentAction.Text);
            if (match.Success) {
                // A second match lies after the first, so Index > 0 means one was found; an
                // unsuccessful match reports 0 and leaves the text and buttons as they were. For
                // "a 0t1:2:3\nb 0t4:5:6 x\nc" the first cut gives "0t4:5:6 x\nc" and the second
                // gives "c".
                match = match.NextMatch();
                if (match.Index > 0) {
                    this.ActionTextBox.Text = this.CurrentAction.Text.Substring(match.Index);
                    // When the remainder has no newline, IndexOf returns -1 and the +1 makes it 0,
                    // so the whole remainder is kept.
                    this.ActionTextBox.Text = this.ActionTextBox.Text.Substring(this.ActionTextBox.Text.IndexOf('\n') + 1);
                    this.SplitButton.Hide();
                    this.SeparatorLabel.Show();
                    this.ZoomOutButton.Show();
                    this.ZoomInButton.Show();
                }
            } else {
                // With no timestamp at all the buttons still switch, but the text box keeps its
                // content.
                this.SplitButton.Hide();
                this.SeparatorLabel.Show();
                this.ZoomOutButton.Show();
                this.ZoomInButton.Show();
            }
        } catch {
        }
    }
}
