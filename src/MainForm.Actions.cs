using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using MegacoGui;
using Action = MegacoGui.Action;

public sealed partial class MainForm : Form
{
	/// <summary>
	/// Turns script text into the message to send. A line holding the marker defines or refreshes a
	/// capture variable, and every other non-empty line is kept as message text. Any exception, for
	/// example a marked line with fewer than three '~' fields, abandons the whole script: it is
	/// logged in red and an empty string is returned.
	/// </summary>
	public string ParseScript(string scriptText)
	{
		string plainText = string.Empty;
		bool found = false;
		int oldLength = 0;
		int tildeIndex = 0;
		string firstPattern = StringTable.Get(1951204301);
		string secondPattern = StringTable.Get(1951204294);
		// Only an empty string returns early; any non-empty text goes on to be parsed.
		if (scriptText.IndexOf('\n') == -1 && scriptText.Length < 1)
		{
			return string.Empty;
		}
		string[] lines = scriptText.Split(new char[]
		{
			'\n'
		});
		try
		{
			for (int i = 0; i < lines.Length; i++)
			{
				string line = lines[i];
				string trimmed = line.TrimEnd(new char[]
				{
					' '
				});
				string stripped = line.Replace(StringTable.Get(1951208199), string.Empty);
				tildeIndex = stripped.IndexOf(StringTable.Get(1951210645));
				// Splitting on '~' gives prefix, name and suffix, so "ab~Id~cd" yields ["ab",
				// "Id", "cd"]; parts[1] is the variable name.
				string[] strippedParts = stripped.Split(new char[]
				{
					'~'
				});
				string[] parts = trimmed.Split(new char[]
				{
					'~'
				});
				if (tildeIndex != -1)
				{
					// Reset for each marked line, so each line adds a new variable only when its
					// own name is not already listed.
					found = false;
					trimmed = Regex.Replace(trimmed, firstPattern, StringTable.Get(1951208447));
					trimmed = Regex.Replace(trimmed, secondPattern, StringTable.Get(1951208425));
					if (trimmed.IndexOf(StringTable.Get(1951210637)) != -1)
					{
						trimmed = Regex.Replace(trimmed, StringTable.Get(1951210637), StringTable.Get(1951208419));
					}
					foreach (RegVariables regVariables in this.VariableDocument.arrVariables)
					{
						int nameInPart = regVariables.strName.IndexOf(parts[1]);
						int partInName = parts[1].IndexOf(regVariables.strName);
						// Warns only when one name contains the other without being equal. Equal
						// names give index 0 both ways and pass silently.
						if (nameInPart != -1 && partInName == -1 || (nameInPart == -1 && partInName != -1))
						{
							this.AppendLog(StringTable.Get(1951208387) + regVariables.strName + StringTable.Get(1951208025) + parts[1] + StringTable.Get(1951208018), 3);
						}
						if (regVariables.strName == parts[1])
						{
							found = true;
							// A second marker means the value is bounded by text on both sides,
							// and the suffix becomes part of the pattern.
							if (stripped.IndexOf(StringTable.Get(1951210645), tildeIndex + 1) != -1)
							{
								// Length of the text around the value. With prefix "ab" and suffix
								// "cd" this is 4, so a matched "abXYZcd" (7) leaves 7 - 4 = 3
								// characters for the value.
								regVariables.oldSTR_Length = strippedParts[0].Length + strippedParts[2].Length;
								if (tildeIndex != -1 && parts[0].IndexOf(StringTable.Get(1951210637)) != -1)
								{
									parts[0] = Regex.Replace(parts[0], StringTable.Get(1951210637), StringTable.Get(1951208419));
								}
								// These rewrites run only for protocol type 1 and only when the
								// prefix holds the given text. The flag tells MatchVariables that
								// a rewritten pattern exists.
								if (tildeIndex != -1 && parts[0].IndexOf(StringTable.Get(1951204663)) != -1 && this.Config.Protocol_Type == 1)
								{
									parts[0] = Regex.Replace(parts[0], StringTable.Get(1951207998), StringTable.Get(1951207977));
									parts[0] = Regex.Replace(parts[0], StringTable.Get(1951207975), StringTable.Get(1951207955));
									parts[0] = Regex.Replace(parts[0], StringTable.Get(1951207938), StringTable.Get(1951208188));
									parts[0] = Regex.Replace(parts[0], StringTable.Get(1951208169), StringTable.Get(1951208152));
									parts[0] = Regex.Replace(parts[0], StringTable.Get(1951208138), StringTable.Get(1951208134));
									parts[0] = Regex.Replace(parts[0], StringTable.Get(1951208117), StringTable.Get(1951208100));
									parts[0] = Regex.Replace(parts[0], StringTable.Get(1951208086), StringTable.Get(1951208068));
									parts[0] = Regex.Replace(parts[0], StringTable.Get(1951207797), StringTable.Get(1951207780));
									parts[0] = Regex.Replace(parts[0], StringTable.Get(1951207766), StringTable.Get(1951207748));
									this.HasProtocolRewrites = true;
								}
								regVariables.strRegularToMatch = parts[0] + StringTable.Get(1951210582) + this.ParsingString + StringTable.Get(1951210567) + this.ParsingString + StringTable.Get(1951207733) + parts[2];
							}
							else
							{
								regVariables.oldSTR_Length = parts[0].Length;
								regVariables.strRegularToMatch = parts[0] + StringTable.Get(1951210582) + this.ParsingString + StringTable.Get(1951210567) + this.ParsingString + StringTable.Get(1951207733);
							}
							// Clearing the value lets MatchVariables capture again, because it
							// only fills variables whose value is empty.
							regVariables.strValue = string.Empty;
							regVariables.indexOfTilda = tildeIndex;
						}
					}
					if (!found)
					{
						// With a single marker there is no suffix, and the value runs to the end
						// of the match.
						if (stripped.IndexOf(StringTable.Get(1951210645), tildeIndex + 1) == -1)
						{
							oldLength = tildeIndex + 1;
							this.VariableDocument.arrVariables.Add(new RegVariables(parts[1], parts[0] + StringTable.Get(1951210582) + this.ParsingString + StringTable.Get(1951210567) + this.ParsingString + StringTable.Get(1951207733), oldLength, tildeIndex));
						}
						else
						{
							oldLength = strippedParts[0].Length + strippedParts[2].Length;
							if (tildeIndex != -1 && parts[0].IndexOf(StringTable.Get(1951204663)) != -1 && this.Config.Protocol_Type == 1)
							{
								parts[0] = Regex.Replace(parts[0], StringTable.Get(1951207998), StringTable.Get(1951207977));
								parts[0] = Regex.Replace(parts[0], StringTable.Get(1951207975), StringTable.Get(1951207955));
								parts[0] = Regex.Replace(parts[0], StringTable.Get(1951207938), StringTable.Get(1951208188));
								parts[0] = Regex.Replace(parts[0], StringTable.Get(1951208169), StringTable.Get(1951208152));
								parts[0] = Regex.Replace(parts[0], StringTable.Get(1951208138), StringTable.Get(1951208134));
								parts[0] = Regex.Replace(parts[0], StringTable.Get(1951208117), StringTable.Get(1951208100));
								parts[0] = Regex.Replace(parts[0], StringTable.Get(1951208086), StringTable.Get(1951208068));
								parts[0] = Regex.Replace(parts[0], StringTable.Get(1951207797), StringTable.Get(1951207780));
								parts[0] = Regex.Replace(parts[0], StringTable.Get(1951207766), StringTable.Get(1951207748));
								this.HasProtocolRewrites = true;
							}
							this.VariableDocument.arrVariables.Add(new RegVariables(parts[1], parts[0] + StringTable.Get(1951210582) + this.ParsingString + StringTable.Get(1951210567) + this.ParsingString + StringTable.Get(1951207733) + parts[2], oldLength, tildeIndex));
						}
					}
				}
				else if (trimmed.Length > 0 && plainText != StringTable.Get(1951210516))
				{
					plainText = plainText + trimmed + StringTable.Get(1951210516);
				}
			}
			if (plainText.Length > 0)
			{
				// Removes one character only, so this strips the trailing separator only while
				// that separator is a single character.
				plainText = plainText.Substring(0, plainText.Length - 1);
			}
			return plainText;
		}
		catch
		{
			this.AppendLog(StringTable.Get(1951207726) + plainText, 3);
		}
		return string.Empty;
	}

	/// <summary>
	/// Returns source without any character listed in charsToRemove; RemoveChars("a-b-c", "-")
	/// gives "abc". The map covers codes 0 to 255. A higher code in either string throws, and
	/// source is then returned unchanged.
	/// </summary>
	public static string RemoveChars(string source, string charsToRemove)
	{
		try
		{
			int index = 0;
			int count = 0;
			int removeLength = charsToRemove.Length;
			int sourceLength = source.Length;
			int[] removeMap = new int[256];
			// The output can never be longer than the input, so a buffer of the source length
			// always fits.
			char[] buffer = new char[sourceLength];
			for (index = 0; index < removeLength; index++)
			{
				removeMap[charsToRemove[index]] = 1;
			}
			count = 0;
			for (index = 0; index < sourceLength; index++)
			{
				if (removeMap[source[index]] != 1)
				{
					buffer[count++] = source[index];
				}
			}
			return new string(buffer, 0, count);
		}
		catch
		{
		}
		return source;
	}

	/// <summary>
	/// Fills each still-empty variable from message by its pattern. One exception, such as a
	/// non-numeric occurrence suffix or a Substring out of range, stops every variable after it.
	/// </summary>
	public void MatchVariables(string message)
	{
		try
		{
			if (this.VariableDocument.arrVariables != null && this.VariableDocument.arrVariables.Count == 0)
			{
				return;
			}
			string matchedText = string.Empty;
			string pattern = string.Empty;
			int occurrence = 0;
			int suffixIndex = -1;
			foreach (RegVariables regVariables in this.VariableDocument.arrVariables)
			{
				pattern = regVariables.strRegularToMatch.Replace(StringTable.Get(1951208199), StringTable.Get(1951207919));
				Match match = Regex.Match(message, pattern);
				occurrence = 1;
				suffixIndex = regVariables.strName.IndexOf(StringTable.Get(1951207898));
				if (suffixIndex != -1)
				{
					// A numeric suffix after the separator selects the Nth match instead of the
					// first. With N = 3, NextMatch runs twice.
					occurrence = Convert.ToInt32(regVariables.strName.Substring(suffixIndex + 1));
				}
				while (occurrence > 1)
				{
					match = match.NextMatch();
					occurrence--;
				}
				// A variable keeps its first captured value until ParseScript resets it to empty.
				if (match.Success && regVariables.strValue == string.Empty)
				{
					string value = string.Empty;
					matchedText = match.ToString().TrimEnd(new char[]
					{
						' '
					});
					matchedText = matchedText.Replace(StringTable.Get(1951208199), string.Empty);
					int length = matchedText.Length;
					// Starts where the marker stood and drops the prefix and suffix lengths. For
					// "abXYZcd" with indexOfTilda 2 and oldSTR_Length 4, this is Substring(2, 3) =
					// "XYZ".
					value = matchedText.Substring(regVariables.indexOfTilda, length - regVariables.oldSTR_Length);
					if (this.HasProtocolRewrites)
					{
						this.HasProtocolRewrites = false;
					}
					regVariables.strValue = value;
				}
			}
		}
		catch
		{
		}
	}

	/// <summary>
	/// Writes a message to the log box, styled by level: 3 is red, 1 and 6 blue, 2 green, 4
	/// underlined with a timestamp, and 7 large. Some exact messages are commands rather than text:
	/// they set the title, stop a run, or reset state, and they return without logging.
	/// </summary>
	private void AppendLog(string message, int level)
	{
		// Calls from other threads are re-posted to the UI thread. If that call fails, the message
		// is dropped.
		if (this.StatusBox.InvokeRequired)
		{
			try
			{
				this.Invoke(new LogHandler(this.AppendLog), new object[]
				{
					message,
					level
				});
			}
			catch
			{
			}
			return;
		}
		if (level == 0)
		{
			// The font and colour are set before the command checks, so a command message still
			// changes the selection style.
			this.LogBox.SelectionFont = new Font(StringTable.Get(1951203478), 7f, FontStyle.Bold);
			this.LogBox.SelectionColor = Color.Black;
		}
		if (level == 1)
		{
			this.LogBox.SelectionFont = new Font(StringTable.Get(1951203478), 9f, FontStyle.Bold);
			this.LogBox.SelectionColor = Color.Blue;
		}
		if (level == 2)
		{
			this.LogBox.SelectionFont = new Font(StringTable.Get(1951203478), 9f, FontStyle.Bold);
			this.LogBox.SelectionColor = Color.Green;
		}
		if (level == 3)
		{
			this.LogBox.SelectionFont = new Font(StringTable.Get(1951203478), 9f, FontStyle.Bold);
			this.LogBox.SelectionColor = Color.Red;
		}
		if (level == 4)
		{
			this.LogBox.SelectionFont = new Font(StringTable.Get(1951203478), 13f, FontStyle.Underline);
			this.LogBox.SelectionColor = Color.Black;
		}
		if (level == 5)
		{
			this.LogBox.SelectionFont = new Font(StringTable.Get(1951203478), 9f, FontStyle.Bold);
			this.LogBox.SelectionColor = Color.Black;
		}
		if (level == 6)
		{
			this.LogBox.SelectionFont = new Font(StringTable.Get(1951203478), 9f, FontStyle.Bold);
			this.LogBox.SelectionColor = Color.Blue;
		}
		if (level == 7)
		{
			this.LogBox.SelectionFont = new Font(StringTable.Get(1951203478), 16f, FontStyle.Bold);
			this.LogBox.SelectionColor = Color.Black;
		}
		if (message == StringTable.Get(1951203460))
		{
			try
			{
				this.Text = this.AppTitle + StringTable.Get(1951207890) + this.DefaultFileName + StringTable.Get(1951211010);
				return;
			}
			catch
			{
				return;
			}
		}
		if (message == StringTable.Get(1951207862))
		{
			try
			{
				this.Text = this.AppTitle + StringTable.Get(1951207841) + this.DefaultFileName + StringTable.Get(1951211010);
				return;
			}
			catch
			{
				return;
			}
		}
		if (message == StringTable.Get(1951207811))
		{
			try
			{
				this.Text = this.AppTitle + StringTable.Get(1951207549) + this.DefaultFileName + StringTable.Get(1951211010);
				return;
			}
			catch
			{
				return;
			}
		}
		// Stops the run. The start button is restored even if aborting the worker throws.
		if (message == StringTable.Get(1951204601))
		{
			try
			{
				this.IsRunning = false;
				this.KeyPreview = false;
				this.WorkerThread.Abort();
				this.StopButton.Hide();
				this.StartButton.Show();
				this.RebuildKnownNames();
				return;
			}
			catch
			{
				this.AppendLog(StringTable.Get(1951207518), 3);
				this.StopButton.Hide();
				this.StartButton.Show();
				this.RebuildKnownNames();
				return;
			}
		}
		if (message == StringTable.Get(1951209764))
		{
			this.StopButton.Hide();
			this.StartButton.Show();
			this.RebuildKnownNames();
			return;
		}
		// Reset before a new run. The log is cleared only when that box is ticked, and variables
		// only when PlusResetB4NewRun is set.
		if (message == StringTable.Get(1951204482))
		{
			if (this.ClearLogCheck.Checked)
			{
				this.LogBox.Clear();
			}
			if (this.VariableDocument.arrVariables != null && this.Config.PlusResetB4NewRun)
			{
				this.VariableDocument.arrVariables.Clear();
			}
			if (this.ConflictingNames != null)
			{
				this.ConflictingNames.Clear();
			}
			if (this.CapturedValues != null)
			{
				this.CapturedValues.Clear();
			}
			if (this.ActionTitles != null)
			{
				this.ActionTitles.Clear();
				return;
			}
		}
		else
		{
			if (level == 4)
			{
				// The time fields are concatenated as plain ints, so they are not zero-padded:
				// 9:05:03 shows 9, 5 and 3.
				DateTime now = DateTime.Now;
				object[] stampParts = new object[10];
				stampParts[0] = StringTable.Get(1951207466);
				stampParts[1] = now.Hour;
				stampParts[2] = StringTable.Get(1951204663);
				stampParts[3] = now.Minute;
				stampParts[4] = StringTable.Get(1951204663);
				stampParts[5] = now.Second;
				stampParts[6] = StringTable.Get(1951204663);
				stampParts[7] = now.Millisecond;
				stampParts[8] = StringTable.Get(1951207459);
				stampParts[9] = message;
				this.LogBox.AppendText(string.Concat(stampParts));
			}
			else
			{
				this.LogBox.AppendText(StringTable.Get(1951210287) + message);
			}
			if (level == 0 || level == 2)
			{
				this.StatusBox.Text = message;
			}
			this.LogBox.ScrollToCaret();
		}
	}

	private void OnSswIpChanged(object sender, EventArgs e)
	{
		try
		{
			// Invalid text keeps the previous server address.
			if (this.IsValidIpAddress(this.SswIpBox.Text))
			{
				this.Config.SSW_IP = this.SswIpBox.Text;
			}
		}
		catch
		{
		}
	}

	private void OnActionTextChanged(object sender, EventArgs e)
	{
		try
		{
			this.CurrentAction.Text = this.ActionTextBox.Text;
			// Empty text leaves the buttons as they were.
			if (this.ActionTextBox.Text.Length > 0)
			{
				if (this.CurrentAction.MessageType == 0)
				{
					this.SplitButton.Hide();
					this.SeparatorLabel.Show();
					this.ZoomOutButton.Show();
					this.ZoomInButton.Show();
					// For send actions, the two patterns are counted and the status line flags any
					// mismatch between them.
					int count = Regex.Matches(this.CurrentAction.Text, StringTable.Get(1951207451)).Count;
					int count2 = Regex.Matches(this.CurrentAction.Text, StringTable.Get(1951207443)).Count;
					if (count != count2)
					{
						this.StatusBox.Text = StringTable.Get(1951207435);
					}
					else
					{
						this.StatusBox.Text = string.Empty;
					}
				}
				else
				{
					string pattern = StringTable.Get(1951207651);
					Regex regEx = new Regex(pattern);
					Match match = regEx.Match(this.CurrentAction.Text);
					if (match.Success)
					{
						this.SeparatorLabel.Hide();
						this.ZoomOutButton.Hide();
						this.ZoomInButton.Hide();
						this.SplitButton.Show();
					}
					else
					{
						this.SplitButton.Hide();
						this.SeparatorLabel.Show();
						this.ZoomOutButton.Show();
						this.ZoomInButton.Show();
					}
				}
			}
		}
		catch
		{
		}
	}

	private void OnDescriptionChanged(object sender, EventArgs e)
	{
		try
		{
			this.ScriptDocument.description = this.DescriptionBox.Text;
		}
		catch
		{
		}
	}

	private void OnDestIpChanged(object sender, EventArgs e)
	{
		try
		{
			if (this.IsValidIpAddress(this.DestIpBox.Text))
			{
				this.CurrentAction.DestIPaddr = this.DestIpBox.Text;
			}
			else
			{
				// Invalid text stores a fixed fallback address, not the previous one.
				this.CurrentAction.DestIPaddr = StringTable.Get(1951207625);
			}
		}
		catch
		{
		}
	}

	private void OnActiveChanged(object sender, EventArgs e)
	{
		try
		{
			if (this.ActiveCheckBox.Checked)
			{
				this.CurrentAction.Active = true;
				this.ActiveCheckBox.ForeColor = Color.Blue;
			}
			else
			{
				this.CurrentAction.Active = false;
				this.ActiveCheckBox.ForeColor = Color.Gray;
			}
		}
		catch
		{
		}
	}

	private void OnTitleChanged(object sender, EventArgs e)
	{
		try
		{
			if (this.ActionTitleBox.Text != null)
			{
				this.CurrentAction.ActionTitle = this.ActionTitleBox.Text;
			}
		}
		catch
		{
		}
	}

	private void OnStateChecked(object sender, EventArgs e)
	{
		try
		{
			if (this.ModeTextRadio.Checked)
			{
				this.CurrentAction.MessageState = 1;
			}
		}
		catch
		{
		}
	}

	private void OnDestPortChanged(object sender, EventArgs e)
	{
		int port = 0;
		try
		{
			// Non-numeric or empty text throws and falls back to port 2944. Values outside 1 to 65535
			// get the same fallback.
			port = Convert.ToInt32(this.DestPortBox.Text);
			if (port > 0 && port <= IPEndPoint.MaxPort)
			{
				this.CurrentAction.DestIPport = port;
			}
			else
			{
				MessageBox.Show(StringTable.Get(1951207609));
				this.CurrentAction.DestIPport = 2944;
			}
		}
		catch
		{
			MessageBox.Show(StringTable.Get(1951207576));
			this.CurrentAction.DestIPport = 2944;
		}
	}

	/// <summary>
	/// Switches the editor to the receive layout, which has no address or port fields, and records
	/// MessageType 1.
	/// </summary>
	private void OnReceiveModeSelected(object sender, EventArgs e)
	{
		try
		{
			this.MessageStateGroup.Show();
			this.CurrentAction.MessageType = 1;
			this.ActionTextBox.Show();
			this.MessageLabel.Show();
			this.TitleLabel.Show();
			this.ActionTitleBox.Show();
			this.AddressLabel.Hide();
			this.PortLabel.Hide();
			this.IpLabel.Hide();
			this.DestPortBox.Hide();
			this.DestIpBox.Hide();
			this.WaitLabel.Show();
			this.WaitBox.Show();
			this.MessageLabel.Text = StringTable.Get(1951207565);
			this.WaitLabel.Text = StringTable.Get(1951209320);
			this.UsePrevTridCheck.Hide();
			this.CurrentStep++;
			this.MessageStateGroup.Hide();
		}
		catch
		{
		}
	}

	/// <summary>
	/// Switches to the send layout with destination fields. The log option is shown only for
	/// protocol type 0.
	/// </summary>
	private void OnSendModeSelected(object sender, EventArgs e)
	{
		try
		{
			this.MessageStateGroup.Hide();
			this.AddressLabel.Show();
			this.PortLabel.Show();
			this.IpLabel.Show();
			this.DestPortBox.Show();
			this.DestIpBox.Show();
			this.ActionTextBox.Show();
			this.MessageLabel.Show();
			this.TitleLabel.Show();
			this.ActionTitleBox.Show();
			this.WaitLabel.Show();
			this.WaitBox.Show();
			this.WaitLabel.Text = StringTable.Get(1951209281);
			this.MessageLabel.Text = StringTable.Get(1951209240);
			if (this.Config.Protocol_Type == 0)
			{
				this.UsePrevTridCheck.Show();
			}
			this.CurrentAction.MessageType = 0;
			this.CurrentStep++;
		}
		catch
		{
		}
	}

	private void OnSaveClicked(object sender, EventArgs e)
	{
		// Saving is refused while a script is running.
		if (this.IsRunning)
		{
			MessageBox.Show(StringTable.Get(1951209231));
			return;
		}
		SaveFileDialog saveFileDialog = new SaveFileDialog();
		if (this.CurrentDirectory != string.Empty)
		{
			saveFileDialog.InitialDirectory = this.CurrentDirectory;
		}
		else
		{
			saveFileDialog.InitialDirectory = StringTable.Get(1951203341);
		}
		saveFileDialog.Filter = StringTable.Get(1951203333);
		saveFileDialog.FilterIndex = 1;
		saveFileDialog.RestoreDirectory = true;
		saveFileDialog.Title = StringTable.Get(1951203530);
		if (this.CurrentFileName == string.Empty)
		{
			saveFileDialog.FileName = StringTable.Get(1951203489);
		}
		else
		{
			saveFileDialog.FileName = this.CurrentFileName;
		}
		if (saveFileDialog.ShowDialog() == DialogResult.OK)
		{
			Stream stream = null;
			try
			{
				if ((stream = saveFileDialog.OpenFile()) != null)
				{
					// The document is written with BinaryFormatter, so renaming or retyping its
					// serialised fields affects reading files saved earlier.
					BinaryFormatter binaryFormatter = new BinaryFormatter();
					binaryFormatter.Serialize(stream, this.ScriptDocument);
					stream.Close();
					string fileName = saveFileDialog.FileName;
					string protocolName = string.Empty;
					// If no separator is found, LastIndexOf gives -1, the directory becomes empty
					// and the whole path is kept as the file name.
					int nameStart = fileName.LastIndexOf(StringTable.Get(1951203486)) + 1;
					this.CurrentDirectory = fileName.Substring(0, nameStart);
					this.CurrentFileName = fileName.Substring(nameStart);
					this.FileNameLabel.ForeColor = Color.Blue;
					this.FileNameLabel.Font = new Font(StringTable.Get(1951203478), 11f, FontStyle.Bold);
					this.FileNameLabel.Text = this.CurrentFileName;
					this.Config.Protocol_Type = 0;
					if (this.Config.Protocol_Type == 0)
					{
						protocolName = StringTable.Get(1951203460);
					}
					if (this.Config.Protocol_Type == 1)
					{
						protocolName = StringTable.Get(1951205233);
					}
					if (this.Config.Protocol_Type == 2)
					{
						protocolName = StringTable.Get(1951205230);
					}
					string[] titleParts = new string[8];
					titleParts[0] = this.AppTitle;
					titleParts[1] = StringTable.Get(1951205211);
					titleParts[2] = protocolName;
					titleParts[3] = StringTable.Get(1951205190);
					titleParts[4] = this.DefaultFileName;
					titleParts[5] = StringTable.Get(1951205168);
					titleParts[6] = this.CurrentFileName;
					titleParts[7] = StringTable.Get(1951205144);
					this.Text = string.Concat(titleParts);
					this.HasUnsavedChanges = false;
				}
			}
			catch
			{
				if (stream != null)
				{
					stream.Close();
				}
				MessageBox.Show(StringTable.Get(1951205137));
			}
		}
	}

	private void LoadAutoRule(int index)
	{
		try
		{
			// An index out of range is swallowed, and the current rule and fields stay as they
			// were.
			this.CurrentRule = new ActionRule((ActionRule)this.ScriptDocument.arrAutoActions[index]);
			this.AutoActionTitleBox.Text = this.CurrentRule.ActionTitle;
			this.AutoActionTitleBox.ForeColor = Color.Black;
			this.AutoActionTitleBox.BackColor = Color.Ivory;
			this.AutoActionTitleBox.Font = new Font(StringTable.Get(1951205938), 9f, FontStyle.Bold);
			this.AutoActionPatternBox.Text = this.CurrentRule.RgularEXPText;
			this.AutoActionPatternBox.ForeColor = Color.Black;
			this.AutoActionPatternBox.BackColor = Color.Ivory;
			this.AutoActionPatternBox.Font = new Font(StringTable.Get(1951205938), 9f, FontStyle.Bold);
			this.AutoActionReplyBox.Text = this.CurrentRule.ReplyText;
			this.AutoActionReplyBox.ForeColor = Color.Black;
			this.AutoActionReplyBox.BackColor = Color.Ivory;
			this.AutoActionReplyBox.Font = new Font(StringTable.Get(1951205938), 9f, FontStyle.Bold);
		}
		catch
		{
		}
	}

	private void LoadAction(int index)
	{
		try
		{
			// An index out of range is swallowed, and the current action stays unchanged.
			this.CurrentAction = new Action((Action)this.ScriptDocument.arrScript[index]);
			this.LoadedAction = new Action(this.CurrentAction);
			// A wait time of -1 marks the auto-check mode, in which the wait box is greyed and the
			// status label is shown.
			if (this.CurrentAction.TimetoWait == -1)
			{
				this.WaitForKeyCheck.Checked = true;
				this.WaitBox.BackColor = Color.Gray;
				this.KeyWaitLabel.Show();
			}
			else
			{
				this.WaitForKeyCheck.Checked = false;
				this.WaitBox.BackColor = Color.Ivory;
				this.KeyWaitLabel.Hide();
			}
			if (this.CurrentAction.Active)
			{
				this.ActiveCheckBox.Checked = true;
				this.ActiveCheckBox.ForeColor = Color.Blue;
			}
			else
			{
				this.ActiveCheckBox.Checked = false;
				this.ActiveCheckBox.ForeColor = Color.Gray;
			}
			if (this.CurrentAction.UsePrevTRID)
			{
				this.UsePrevTridCheck.Checked = true;
			}
			else
			{
				this.UsePrevTridCheck.Checked = false;
			}
			// MessageType 0 is the send layout, as set by OnSendModeSelected; any other value uses
			// the receive layout.
			if (this.CurrentAction.MessageType == 0)
			{
				this.SendRadio.Checked = true;
			}
			else
			{
				this.ReceiveRadio.Checked = true;
			}
			if (this.CurrentAction.MessageState == 0)
			{
				this.ModeMessageRadio.Checked = true;
			}
			else
			{
				this.ModeTextRadio.Checked = true;
			}
			if (this.CurrentAction.MessageType == 0)
			{
				if (this.Config.Protocol_Type == 0)
				{
					this.UsePrevTridCheck.Show();
				}
				this.MessageStateGroup.Hide();
				this.AddressLabel.Show();
				this.PortLabel.Show();
				this.IpLabel.Show();
				this.DestPortBox.Show();
				this.DestPortBox.Text = Convert.ToString(this.CurrentAction.DestIPport);
				this.DestPortBox.ForeColor = Color.Black;
				this.DestPortBox.Font = new Font(StringTable.Get(1951203478), 10f, FontStyle.Bold);
				this.DestPortBox.BackColor = Color.Ivory;
				this.DestIpBox.Show();
				this.DestIpBox.Text = this.CurrentAction.DestIPaddr;
				this.DestIpBox.ForeColor = Color.Black;
				this.DestIpBox.BackColor = Color.Ivory;
				this.DestIpBox.Font = new Font(StringTable.Get(1951203478), 10f, FontStyle.Bold);
				this.ActionTextBox.Show();
				this.ActionTextBox.Text = this.CurrentAction.Text;
				this.ActionTextBox.ForeColor = Color.Black;
				this.ActionTextBox.BackColor = Color.Ivory;
				this.ActionTextBox.Font = new Font(StringTable.Get(1951203478), 10f, FontStyle.Bold);
				this.MessageLabel.Show();
				this.TitleLabel.Show();
				this.ActionTitleBox.Show();
				this.ActionTitleBox.Text = this.CurrentAction.ActionTitle;
				this.ActionTitleBox.ForeColor = Color.Black;
				this.ActionTitleBox.BackColor = Color.Ivory;
				this.ActionTitleBox.Font = new Font(StringTable.Get(1951203478), 10f, FontStyle.Bold);
				this.WaitLabel.Show();
				this.WaitBox.Show();
				if (this.WaitForKeyCheck.Checked)
				{
					this.WaitBox.Text = StringTable.Get(1951209433);
					this.WaitBox.BackColor = Color.Gray;
					this.KeyWaitLabel.Show();
				}
				else
				{
					this.WaitBox.BackColor = Color.Ivory;
					this.WaitBox.Text = Convert.ToString(this.CurrentAction.TimetoWait);
					this.KeyWaitLabel.Hide();
				}
				this.WaitBox.ForeColor = Color.Black;
				this.WaitBox.Font = new Font(StringTable.Get(1951203478), 10f, FontStyle.Bold);
				this.MessageLabel.Text = StringTable.Get(1951209240);
				this.WaitLabel.Text = StringTable.Get(1951209281);
				this.CurrentAction.MessageType = 0;
			}
			else
			{
				this.UsePrevTridCheck.Hide();
				this.MessageStateGroup.Show();
				this.CurrentAction.MessageType = 1;
				this.ActionTextBox.Show();
				this.ActionTextBox.Text = this.CurrentAction.Text;
				this.ActionTextBox.ForeColor = Color.Black;
				this.ActionTextBox.BackColor = Color.Ivory;
				this.ActionTextBox.Font = new Font(StringTable.Get(1951203478), 10f, FontStyle.Bold);
				this.MessageLabel.Show();
				this.TitleLabel.Show();
				this.ActionTitleBox.Show();
				this.ActionTitleBox.Text = this.CurrentAction.ActionTitle;
				this.ActionTitleBox.ForeColor = Color.Black;
				this.ActionTitleBox.BackColor = Color.Ivory;
				this.ActionTitleBox.Font = new Font(StringTable.Get(1951203478), 10f, FontStyle.Bold);
				this.AddressLabel.Hide();
				this.PortLabel.Hide();
				this.IpLabel.Hide();
				this.DestPortBox.Hide();
				this.DestIpBox.Hide();
				this.WaitLabel.Show();
				this.WaitBox.Show();
				if (this.WaitForKeyCheck.Checked)
				{
					this.WaitBox.Text = StringTable.Get(1951209433);
					this.WaitBox.BackColor = Color.Gray;
					this.KeyWaitLabel.Show();
				}
				else
				{
					this.WaitBox.BackColor = Color.Ivory;
					this.WaitBox.Text = Convert.ToString(this.CurrentAction.TimetoWait);
					this.KeyWaitLabel.Hide();
				}
				this.WaitBox.ForeColor = Color.Black;
				this.WaitBox.Font = new Font(StringTable.Get(1951203478), 10f, FontStyle.Bold);
				this.MessageLabel.Text = StringTable.Get(1951207565);
				this.WaitLabel.Text = StringTable.Get(1951209320);
			}
			this.MessageStateGroup.Hide();
		}
		catch
		{
		}
	}
}
