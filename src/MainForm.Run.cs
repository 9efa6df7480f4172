/*
 * Runs a scripted exchange of text messages over a single UDP socket and prepares the text of each
 * message. RunScript walks the active actions in order and waits as each asks. It then either
 * sends the action's text to its destination or receives datagrams until one holds every expected
 * token, moving through a small local state value that first opens and binds the socket.
 * AdvanceTransactionId can rewrite outgoing text by splicing in the shared TransactionCounter, and
 * the variable helpers can expand random tokens, inline definitions and incrementing counters into
 * the shared variable list. Incoming text is checked with ContainsAllTokens, and
 * CaptureTransactionId records PendingReplacement and IsPendingMatch, which a later send step
 * reads to decide whether to resend stored text instead of drawing a new ID. CounterEntries and
 * CounterNames persist across calls unless PlusResetB4NewRun clears them.
 */
using System;
using System.Collections.Generic;
using System.Management;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using System.Xml.Schema;

public sealed partial class MainForm : Form
{
  /// <summary>
  /// Executes the loaded script once, or repeatedly while IsRepeating holds, and returns early
  /// after logging on a socket failure, a receive timeout or an invalid destination. The local
  /// state starts at 1 and is not reset between passes. The socket is therefore created and bound
  /// only for the first active action; later actions and passes reuse it from state 4.
  /// </summary>
  public void RunScript()
  {
    bool receiving = true;
    int index;
    byte[] buffer;
    string received = string.Empty;
    string lastSent = string.Empty;
    int size;
    IPEndPoint point;
    bool repeat = true;
    bool sendNew = true;
    int state = 1;
    // Clearing the list here means values captured or defined in an earlier run are not
    // substituted into this one.
    if (this.Config.ResetScriptAndAutoParams && (this.VariableDocument.arrVariables != null))
    {
      this.VariableDocument.arrVariables.Clear();
    }
    // With the reset option, counters from earlier runs are forgotten. Otherwise each counter's
    // latest value is appended to the variable list as a name/value pair, so messages in this run
    // continue from where the last increment left off.
    if (this.Config.PlusResetB4NewRun)
    {
      this.CounterEntries.Clear();
      this.CounterNames.Clear();
    }
    else
    {
      foreach (CounterEntry current in this.CounterEntries)
      {
        this.VariableDocument.arrVariables.Add(new MegacoGui.RegVariables(current.Name, current.Value.ToString()));
      }
    }
    try
    {
      // The whole script is replayed while IsRepeating stays set. IsRepeating is read only after each
      // complete pass.
      for (; repeat; repeat = this.IsRepeating)
      {
        this.AppendLog(StringTable.Get(1951204482), 9);
        // index starts at -1 so the first action is logged as number 0.
        index = -1;
        MegacoGui.Action action;
        foreach (MegacoGui.Action item in this.ScriptDocument.arrScript)
        {
          action = item;
          index++;
          // Inactive actions are skipped entirely, including their wait and any change of state.
          if (action.Active)
          {
            this.AppendLog(StringTable.Get(1951210352), 5);
            this.AppendLog(StringTable.Get(1951210297) + index + StringTable.Get(1951210287) + item.ActionTitle + StringTable.Get(1951210279), 4);
            // TimetoWait is passed to Thread.Sleep, so a positive value is in milliseconds; e.g.
            // 1500 blocks this thread for 1.5 s before the action runs.
            if (action.TimetoWait > 0)
            {
              this.AppendLog(StringTable.Get(1951210256) + action.TimetoWait + StringTable.Get(1951210492), 7);
              Thread.Sleep(action.TimetoWait);
            }
            else if (action.TimetoWait == -1)
            {
              // TimetoWait -1 pauses until IsWaitingForKey is cleared elsewhere, polling every 250 ms.
              // Zero or any other negative value means no wait.
              this.IsWaitingForKey = true;
              this.AppendLog(StringTable.Get(1951210476), 7);
              while (this.IsWaitingForKey)
              {
                Thread.Sleep(250);
              }
            }
            // State 1 builds the gateway endpoint from the action's destination and opens an IPv4
            // UDP socket whose receive timeout comes from the config. A receive that gets nothing
            // in time then raises SocketException and ends the run.
            if (state == 1)
            {
              buffer = new byte[2048];
              try
              {
                // An invalid destination address stops the run before any socket is created.
                if (this.IsValidIpAddress(action.DestIPaddr))
                {
                  this.GatewayEndPoint = new IPEndPoint(IPAddress.Parse(action.DestIPaddr), action.DestIPport);
                  this.ListenSocket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
                  this.ListenSocket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReceiveTimeout, this.Config.ReceiveTimeoutTimer);
                }
                else
                {
                  this.AppendLog(StringTable.Get(1951210439), 3);
                  this.AppendLog(StringTable.Get(1951204601), 9);
                  return;
                }
              }
              catch (SocketException)
              {
                this.ListenSocket.Close();
                this.AppendLog(StringTable.Get(1951210395), 3);
                this.AppendLog(StringTable.Get(1951204601), 9);
                return;
              }
              // MessageType 1 means the first active action waits for a message. The socket is
              // bound to the configured local address and this same action moves on to the receive
              // step in state 3.
              if (action.MessageType == 1)
              {
                try
                {
                  this.LocalEndPoint = new IPEndPoint(IPAddress.Parse(this.Config.SSW_IP), this.Config.SSW_Port);
                  this.ListenSocket.Bind(this.LocalEndPoint);
                  state = 3;
                  this.AppendLog(StringTable.Get(1951210109) + this.Config.SSW_IP + StringTable.Get(1951204663) + this.Config.SSW_Port + StringTable.Get(1951210075), 0);
                }
                catch (SocketException)
                {
                  // If binding fails, MessageState 0 ends the run. Any other MessageState falls
                  // through to state 2, which tries the bind again and sends this action's text.
                  if (action.MessageState == 0)
                  {
                    this.ListenSocket.Close();
                    this.AppendLog(StringTable.Get(1951204601), 9);
                    return;
                  }
                  state = 2;
                }
              }
              else
              {
                // Any other MessageType starts with state 2, which binds and sends.
                state = 2;
              }
            }
            // State 2 binds the socket, sends the first message and sets state 4. The continue
            // skips the state 4 block below, so this action's text is not sent a second time.
            if (state == 2)
            {
              try
              {
                this.LocalEndPoint = new IPEndPoint(IPAddress.Parse(this.Config.SSW_IP), this.Config.SSW_Port);
                this.ListenSocket.Bind(this.LocalEndPoint);
                // The first message has its ID advanced in the same way as every fresh send in
                // state 4.
                string firstMessage = this.AdvanceTransactionId(action.Text);
                this.SendMessageTo(firstMessage, ref this.GatewayEndPoint);
                state = 4;
                continue;
              }
              catch (SocketException)
              {
                this.ListenSocket.Close();
                this.AppendLog(StringTable.Get(1951210071), 3);
                this.AppendLog(StringTable.Get(1951204601), 9);
                return;
              }
            }
            // State 3 is the receive step for a first action of MessageType 1. It uses the same
            // loop as the receive branch of state 4 and then moves to state 4.
            if (state == 3)
            {
              // Each pass reads one datagram, decodes it as ASCII and checks it for every token
              // parsed from the action's text, and a message holding all tokens ends the loop.
              // Otherwise ProcessReceivedData handles it and may end the run. When it sets
              // IsEndpointResolved, the loop reads again without capturing a transaction ID.
              while (receiving)
              {
                try
                {
                  point = new IPEndPoint(IPAddress.Parse(this.Config.SSW_IP), this.Config.SSW_Port);
                  this.RemoteEndPoint = this.LocalEndPoint;
                  buffer = new byte[2048];
                  // expected is rebuilt from action.Text on every pass, before the read.
                  string expected = this.ParseScript(action.Text);
                  // ReceiveFrom overwrites RemoteEndPoint with the sender's address, which is what
                  // the log line then shows.
                  size = this.ListenSocket.ReceiveFrom(buffer, ref this.RemoteEndPoint);
                  // Only the size bytes actually received are decoded, so the unused tail of the
                  // 2048-byte buffer is not part of received.
                  received = Encoding.ASCII.GetString(buffer, 0, size);
                  this.AppendLog(StringTable.Get(1951209994) + this.RemoteEndPoint.ToString() + StringTable.Get(1951210234) + received, 2);
                  // MatchVariables runs on every datagram, including ones that then fail the token
                  // check.
                  this.MatchVariables(received);
                  if (this.ContainsAllTokens(expected, received, StringTable.Get(1951210178)))
                  {
                    receiving = false;
                  }
                  else
                  {
                    if (!this.ProcessReceivedData(ref this.RemoteEndPoint, ref received, ref lastSent, action.MessageState, ref this.IsEndpointResolved))
                    {
                      this.AppendLog(StringTable.Get(1951204601), 9);
                      return;
                    }
                    if (this.IsEndpointResolved)
                    {
                      this.IsEndpointResolved = false;
                      continue;
                    }
                  }
                  // The transaction ID is captured from both accepted and handled messages, so a
                  // later send can reuse it.
                  this.CaptureTransactionId(received);
                }
                catch (SocketException)
                {
                  this.ListenSocket.Close();
                  this.AppendLog(StringTable.Get(1951210071), 3);
                  this.AppendLog(StringTable.Get(1951204601), 9);
                  return;
                }
                // With MessageState 1 the loop stops after this datagram whether or not it held
                // the tokens, provided IsEndpointResolved is clear.
                if (action.MessageState == 1 && !this.IsEndpointResolved)
                {
                  receiving = false;
                }
                this.IsEndpointResolved = false;
              }
              // receiving is reset so the next receiving action enters its loop.
              receiving = true;
              state = 4;
            }
            else if (state == 4)
            {
              // sendNew starts true for every send; only the reuse branch below clears it.
              sendNew = true;
              // MessageType 0 is a send. An empty text is logged and the action is skipped without
              // changing state.
              if (action.MessageType == 0)
              {
                buffer = new byte[2048];
                if (action.Text.Length < 1)
                {
                  this.AppendLog(StringTable.Get(1951210152), 3);
                  continue;
                }
                // The captured transaction ID is reused only when all of these hold: protocol type
                // 0, IsPendingMatch set by CaptureTransactionId, the action asks for the previous
                // ID, and TryExtractMatch fills lastSent. That text is then sent unchanged and no new
                // ID is drawn.
                if (((this.Config.Protocol_Type == 0) && this.IsPendingMatch) && (action.UsePrevTRID && this.TryExtractMatch(ref action.Text, ref lastSent)))
                {
                  try
                  {
                    sendNew = false;
                    // The gateway endpoint is rebuilt for each send, so every action can go to its
                    // own destination.
                    this.GatewayEndPoint = new IPEndPoint(IPAddress.Parse(action.DestIPaddr), action.DestIPport);
                    this.SendMessageTo(lastSent, ref this.GatewayEndPoint);
                  }
                  catch (SocketException)
                  {
                    this.ListenSocket.Close();
                    this.AppendLog(StringTable.Get(1951210071), 3);
                    this.AppendLog(StringTable.Get(1951204601), 9);
                    return;
                  }
                }
                if (sendNew)
                {
                  // PendingReplacement is emptied before a fresh send, while IsPendingMatch is
                  // left as it is.
                  this.PendingReplacement = string.Empty;
                  try
                  {
                    this.GatewayEndPoint = new IPEndPoint(IPAddress.Parse(action.DestIPaddr), action.DestIPport);
                    // lastSent keeps the last message sent. It is passed to ProcessReceivedData while
                    // later actions wait for replies.
                    lastSent = this.AdvanceTransactionId(action.Text);
                    this.SendMessageTo(lastSent, ref this.GatewayEndPoint);
                  }
                  catch (SocketException)
                  {
                    this.ListenSocket.Close();
                    this.AppendLog(StringTable.Get(1951210071), 3);
                    this.AppendLog(StringTable.Get(1951204601), 9);
                    return;
                  }
                }
              }
              // MessageType 1 in state 4 receives with the same rules as state 3, whatever the
              // state of earlier actions.
              if (action.MessageType == 1)
              {
                while (receiving)
                {
                  try
                  {
                    point = new IPEndPoint(IPAddress.Parse(this.Config.SSW_IP), this.Config.SSW_Port);
                    this.RemoteEndPoint = point;
                    buffer = new byte[2048];
                    string expected = this.ParseScript(action.Text);
                    size = this.ListenSocket.ReceiveFrom(buffer, ref this.RemoteEndPoint);
                    received = Encoding.ASCII.GetString(buffer, 0, size);
                    this.AppendLog(StringTable.Get(1951209994) + this.RemoteEndPoint.ToString() + StringTable.Get(1951210234) + received, 2);
                    this.MatchVariables(received);
                    if (this.ContainsAllTokens(expected, received, StringTable.Get(1951210178)))
                    {
                      receiving = false;
                    }
                    else
                    {
                      if (!this.ProcessReceivedData(ref this.RemoteEndPoint, ref received, ref lastSent, action.MessageState, ref this.IsEndpointResolved))
                      {
                        this.AppendLog(StringTable.Get(1951204601), 9);
                        return;
                      }
                      if (this.IsEndpointResolved)
                      {
                        this.IsEndpointResolved = false;
                        continue;
                      }
                    }
                    this.CaptureTransactionId(received);
                  }
                  catch (SocketException)
                  {
                    this.ListenSocket.Close();
                    this.AppendLog(StringTable.Get(1951210071), 3);
                    this.AppendLog(StringTable.Get(1951204601), 9);
                    return;
                  }
                  if (action.MessageState == 1 && !this.IsEndpointResolved)
                  {
                    receiving = false;
                  }
                  this.IsEndpointResolved = false;
                }
                receiving = true;
              }
            }
          }
        }
      }
      // Reached only after a pass ends with IsRepeating false. The socket is closed and the
      // running flags are cleared.
      this.ListenSocket.Close();
      this.AppendLog(StringTable.Get(1951210131), 5);
      this.AppendLog(StringTable.Get(1951209764), 9);
      this.IsRunning = false;
      base.KeyPreview = false;
    }
    catch (SocketException)
    {
      // Socket errors raised outside the inner handlers end the run here, clearing the running
      // flags before the socket is closed.
      this.IsRunning = false;
      base.KeyPreview = false;
      this.ListenSocket.Close();
      this.AppendLog(StringTable.Get(1951209751), 3);
      this.AppendLog(StringTable.Get(1951204601), 9);
    }
  }
  /// <summary>
  /// Adds a terminator to a non-empty message whose last character differs from the first
  /// terminator string. Protocol 0 appends that same string, and protocol 1 appends a different
  /// string after the same last-character test. Any other protocol value, an empty message or an
  /// exception (such as a null message) returns the input unchanged.
  /// </summary>
  public string EnsureTerminator(string message)
  {
    try
    {
      if (message.Length <= 0)
      {
        return message;
      }
      if (this.Config.Protocol_Type == 0)
      {
        if (message.Substring(message.Length - 1, 1) != StringTable.Get(1951209977))
        {
          message += StringTable.Get(1951209977);
        }
      }
      else if ((this.Config.Protocol_Type == 1) && (message.Substring(message.Length - 1, 1) != StringTable.Get(1951209977)))
      {
        message += StringTable.Get(1951209970);
      }
      return message;
    }
    catch
    {
      return message;
    }
  }
  /// <summary>
  /// Returns the message unchanged unless automatic advancing is on and the current action asks for
  /// the previous ID. Otherwise it tries nine patterns in order, and only the first that matches is
  /// used. That match increments TransactionCounter and, if one of its two marker strings is
  /// present, returns a new string built only from a fixed prefix, the counter and a fixed suffix,
  /// not from the message. When a pattern matches but neither marker is found, the counter has
  /// still advanced and the message comes back unchanged.
  /// </summary>
  public string NextTransactionId(string message)
  {
    int index;
    string result = string.Empty;
    if (!this.Config.AutoTrAdv || !this.CurrentAction.UsePrevTRID)
      return message;
    // Above 1,500,000 the counter restarts at 100, so the next ID drawn is 101; e.g. 1,500,001
    // becomes 100 and then 101.
    if (this.TransactionCounter > 1500000)
    {
      this.TransactionCounter = 100;
    }
    Match match1 = Regex.Match(message, StringTable.Get(1951209965));
    if (match1.Success)
    {
      this.TransactionCounter++;
      index = !(message.IndexOf(StringTable.Get(1951209936)) == -1) ? message.IndexOf(StringTable.Get(1951209936)) : message.IndexOf(StringTable.Get(1951209932));
      if (index == -1)
      {
        return message;
      }
      result = StringTable.Get(1951209913) + this.TransactionCounter + StringTable.Get(1951209908);
      return result;
    }
    // Reached only when the earlier patterns failed. Each later block has the same shape, with its
    // own pattern and marker pair.
    Match match2 = Regex.Match(message, StringTable.Get(1951209902));
    if (match2.Success)
    {
      this.TransactionCounter++;
      index = !(message.IndexOf(StringTable.Get(1951209873)) == -1) ? message.IndexOf(StringTable.Get(1951209873)) : message.IndexOf(StringTable.Get(1951209869));
      if (index == -1)
      {
        return message;
      }
      result = StringTable.Get(1951209913) + this.TransactionCounter + StringTable.Get(1951209908);
      return result;
    }
    Match match3 = Regex.Match(message, StringTable.Get(1951209594));
    if (match3.Success)
    {
      this.TransactionCounter++;
      index = !(message.IndexOf(StringTable.Get(1951209581)) == -1) ? message.IndexOf(StringTable.Get(1951209581)) : message.IndexOf(StringTable.Get(1951209561));
      if (index == -1)
      {
        return message;
      }
      result = StringTable.Get(1951209913) + this.TransactionCounter + StringTable.Get(1951209908);
      return result;
    }
    Match match4 = Regex.Match(message, StringTable.Get(1951209558));
    if (match4.Success)
    {
      this.TransactionCounter++;
      index = !(message.IndexOf(StringTable.Get(1951209529)) == -1) ? message.IndexOf(StringTable.Get(1951209529)) : message.IndexOf(StringTable.Get(1951209525));
      if (index == -1)
      {
        return message;
      }
      result = StringTable.Get(1951209913) + this.TransactionCounter + StringTable.Get(1951209908);
      return result;
    }
    Match match5 = Regex.Match(message, StringTable.Get(1951209506));
    if (match5.Success)
    {
      this.TransactionCounter++;
      index = !(message.IndexOf(StringTable.Get(1951209493)) == -1) ? message.IndexOf(StringTable.Get(1951209493)) : message.IndexOf(StringTable.Get(1951209473));
      if (index == -1)
      {
        return message;
      }
      result = StringTable.Get(1951209913) + this.TransactionCounter + StringTable.Get(1951209908);
      return result;
    }
    Match match6 = Regex.Match(message, StringTable.Get(1951209726));
    if (match6.Success)
    {
      this.TransactionCounter++;
      index = !(message.IndexOf(StringTable.Get(1951209697)) == -1) ? message.IndexOf(StringTable.Get(1951209697)) : message.IndexOf(StringTable.Get(1951209693));
      if (index == -1)
      {
        return message;
      }
      result = StringTable.Get(1951209913) + this.TransactionCounter + StringTable.Get(1951209908);
      return result;
    }
    Match match7 = Regex.Match(message, StringTable.Get(1951209674));
    if (match7.Success)
    {
      this.TransactionCounter++;
      index = !(message.IndexOf(StringTable.Get(1951209661)) == -1) ? message.IndexOf(StringTable.Get(1951209661)) : message.IndexOf(StringTable.Get(1951209641));
      if (index == -1)
      {
        return message;
      }
      result = StringTable.Get(1951209913) + this.TransactionCounter + StringTable.Get(1951209908);
      return result;
    }
    Match match8 = Regex.Match(message, StringTable.Get(1951209638));
    if (match8.Success)
    {
      this.TransactionCounter++;
      index = !(message.IndexOf(StringTable.Get(1951209609)) == -1) ? message.IndexOf(StringTable.Get(1951209609)) : message.IndexOf(StringTable.Get(1951209605));
      if (index == -1)
      {
        return message;
      }
      result = StringTable.Get(1951209913) + this.TransactionCounter + StringTable.Get(1951209908);
      return result;
    }
    Match match9 = Regex.Match(message, StringTable.Get(1951211378));
    if (match9.Success)
    {
      this.TransactionCounter++;
      index = !(message.IndexOf(StringTable.Get(1951211365)) == -1) ? message.IndexOf(StringTable.Get(1951211365)) : message.IndexOf(StringTable.Get(1951211345));
      if (index == -1)
      {
        return message;
      }
      result = StringTable.Get(1951209913) + this.TransactionCounter + StringTable.Get(1951209908);
      return result;
    }
    return message;
  }
  /// <summary>
  /// Advances TransactionCounter and writes it into the message in place of the first transaction
  /// ID found. With automatic advancing off, the message is returned unchanged and the counter is
  /// not touched. The raw text is matched first; if that fails, a normalized copy made by three
  /// replacements is matched with a second pattern.
  /// </summary>
  public string AdvanceTransactionId(string message)
  {
    string normalized = string.Empty;
    try
    {
      if (!this.Config.AutoTrAdv)
      {
        return message;
      }
      // The counter wraps the same way as in NextTransactionId: above 1,500,000 it restarts at 100
      // before this increment.
      if (this.TransactionCounter > 1500000)
      {
        this.TransactionCounter = 100;
      }
      Match idMatch = Regex.Match(message, StringTable.Get(1951211342));
      if (idMatch.Success)
      {
        this.TransactionCounter++;
        // The splice starts at the first marker found (the first marker string, else the second),
        // not at the match position, and removes as many characters as the match is long. The
        // first marker string is always written back, so a message that used the second marker
        // ends up with the first; e.g. with the counter at 41, the span becomes that marker
        // followed by "42".
        int index = !(message.IndexOf(StringTable.Get(1951211308)) == -1) ? message.IndexOf(StringTable.Get(1951211308)) : message.IndexOf(StringTable.Get(1951211295));
        if (index == -1)
        {
          return message;
        }
        int length = idMatch.ToString().Length;
        message = message.Substring(0, index) + StringTable.Get(1951211308) + this.TransactionCounter + message.Substring(index + length);
        // Only the first ID is replaced; a second match only produces a warning in the log.
        idMatch = idMatch.NextMatch();
        if (idMatch.Success)
        {
          this.AppendLog(StringTable.Get(1951211267), 3);
        }
        return message;
      }
      normalized = message.Replace(StringTable.Get(1951211471), StringTable.Get(1951211448));
      normalized = normalized.Replace(StringTable.Get(1951211441), StringTable.Get(1951211448));
      normalized = normalized.Replace(StringTable.Get(1951211434), StringTable.Get(1951211448));
      Match normalizedMatch = Regex.Match(normalized, StringTable.Get(1951211428));
      if (normalizedMatch.Success)
      {
        this.TransactionCounter++;
        // The position comes from searching normalized for the matched text, so it is that text's
        // first occurrence, which can lie before the regex match itself.
        int position = normalized.IndexOf(normalizedMatch.ToString());
        if (position == -1)
        {
          return message;
        }
        int matchLength = normalizedMatch.ToString().Length;
        // The offsets come from normalized but are applied to message, so this relies on the three
        // replacements above leaving the length unchanged.
        message = message.Substring(0, position) + StringTable.Get(1951211400) + this.TransactionCounter + message.Substring(position + matchLength);
        normalizedMatch = normalizedMatch.NextMatch();
        if (normalizedMatch.Success)
        {
          this.AppendLog(StringTable.Get(1951211267), 3);
        }
        return message;
      }
      return message;
    }
    catch
    {
      // On any exception the original message is returned, though the counter may already have
      // advanced.
      return message;
    }
  }
  /// <summary>
  /// Looks for the first auto-action rule whose tokens all appear in the message, and checks no
  /// later rule once one matches. On a match it captures the transaction ID. A rule with reply text
  /// sets reply to that text and returns true; a rule with empty reply text sets reply to a fixed
  /// table string and returns false. No match sets reply empty and returns false, and an exception
  /// returns false with reply left as passed in.
  /// </summary>
  public bool FindAutoReply(string message, ref string reply)
  {
    try
    {
      foreach (MegacoGui.ActionRule rule in this.ScriptDocument.arrAutoActions)
      {
        string tokens = this.ParseScript(rule.RgularEXPText);
        // MatchVariables runs on the same message once for every rule checked, before that rule's
        // test.
        this.MatchVariables(message);
        if (this.ContainsAllTokens(tokens, message, StringTable.Get(1951211393)))
        {
          this.CaptureTransactionId(message);
          if (this.SelectedDebugLevel >= 1)
          {
            this.AppendLog(StringTable.Get(1951211122), 1);
          }
          if (rule.ReplyText.Length > 0)
          {
            reply = rule.ReplyText;
            return true;
          }
          reply = StringTable.Get(1951204596);
          return false;
        }
      }
      reply = string.Empty;
      return false;
    }
    catch
    {
      return false;
    }
  }
  /// <summary>
  /// Stores the transaction ID found in an incoming message in PendingReplacement, after stripping
  /// it with a second pattern, and sets IsPendingMatch to whether anything remained. The raw text
  /// is tried first. If it does not match, the same three replacements used by AdvanceTransactionId
  /// are applied to a local copy and another pattern is tried. When neither matches, both fields
  /// keep their earlier values, and any exception is ignored.
  /// </summary>
  public void CaptureTransactionId(string message)
  {
    try
    {
      Match match = Regex.Match(message, StringTable.Get(1951211090));
      if (match.Success)
      {
        this.PendingReplacement = Regex.Replace(match.ToString(), StringTable.Get(1951204993), StringTable.Get(1951204723));
        if (this.PendingReplacement != string.Empty)
        {
          if (this.SelectedDebugLevel >= 1)
          {
            this.AppendLog(StringTable.Get(1951211057) + this.PendingReplacement + StringTable.Get(1951211010), 0);
          }
          this.IsPendingMatch = true;
        }
        else
        {
          if (this.SelectedDebugLevel >= 1)
          {
            this.AppendLog(StringTable.Get(1951211258), 3);
          }
          this.IsPendingMatch = false;
        }
      }
      else
      {
        message = message.Replace(StringTable.Get(1951211471), StringTable.Get(1951211448));
        message = message.Replace(StringTable.Get(1951211441), StringTable.Get(1951211448));
        message = message.Replace(StringTable.Get(1951211434), StringTable.Get(1951211448));
        Match normalizedMatch = Regex.Match(message, StringTable.Get(1951211210));
        if (normalizedMatch.Success)
        {
          this.PendingReplacement = Regex.Replace(normalizedMatch.ToString(), StringTable.Get(1951211199), StringTable.Get(1951204723));
          if (this.PendingReplacement != string.Empty)
          {
            if (this.SelectedDebugLevel >= 1)
            {
              this.AppendLog(StringTable.Get(1951211191) + this.PendingReplacement + StringTable.Get(1951211010), 0);
            }
            this.IsPendingMatch = true;
          }
          else
          {
            if (this.SelectedDebugLevel >= 1)
            {
              this.AppendLog(StringTable.Get(1951211150), 3);
            }
            this.IsPendingMatch = false;
          }
        }
      }
    }
    catch
    {
    }
  }
  /// <summary>
  /// Splits tokens on ';' and requires each non-empty piece to occur in text; e.g. "A;B;" against
  /// "xAyB" passes, with the trailing empty piece skipped. The first missing piece is logged under
  /// tag and returns false. An empty token string yields one empty piece and so returns true, while
  /// an exception such as a null argument returns false.
  /// </summary>
  public bool ContainsAllTokens(string tokens, string text, string tag)
  {
    try
    {
      string[] pieces = tokens.Split(new char[] { ';' });
      if (pieces.Length > 0)
      {
        foreach (string piece in pieces)
        {
          if (piece != string.Empty)
          {
            if (text.IndexOf(piece) == -1 && piece.Length > 0)
            {
              if (this.SelectedDebugLevel >= 1)
              {
                this.AppendLog(tag + StringTable.Get(1951210852) + piece, 3);
              }
              return false;
            }
            if ((piece.Length > 0) && (this.SelectedDebugLevel >= 1))
            {
              this.AppendLog(tag + StringTable.Get(1951210825) + piece, 1);
            }
          }
        }
      }
      return true;
    }
    catch
    {
      return false;
    }
  }
  /// <summary>
  /// Prepares an outgoing message in place. It first expands random tokens and inline definitions,
  /// then increments counters, then replaces each stored variable. Because message is a ref
  /// parameter, the first two steps stay applied even when the method then returns false for an
  /// empty variable list or an empty message. It returns true once the replacement loop finishes,
  /// whether or not anything was replaced.
  /// </summary>
  public bool SubstituteVariables(ref string message)
  {
    Match match;
    try
    {
      message = ExtractInlineVariables(message);
      // ApplyIncrements' own result is ignored; only its rewrite of message matters here.
      ApplyIncrements(ref message);
      if (((this.VariableDocument.arrVariables != null) && (this.VariableDocument.arrVariables.Count == 0)) || (message.Length < 1))
      {
        return false;
      }
      foreach (MegacoGui.RegVariables variables in this.VariableDocument.arrVariables)
      {
        // Each variable name is used as a regular expression and the variables are applied in list
        // order, so a value inserted by an earlier variable can itself be matched by a later name.
        match = Regex.Match(message, variables.strName);
        if (match.Success)
        {
          // A matching variable with an empty value is only logged, and its name stays in the
          // text.
          if (variables.strValue != string.Empty)
          {
            if (this.SelectedDebugLevel >= 1)
            {
              this.AppendLog(StringTable.Get(1951210808) + variables.strName + StringTable.Get(1951210793) + variables.strValue, 0);
            }
            message = Regex.Replace(message, variables.strName, variables.strValue);
          }
          else if (this.SelectedDebugLevel >= 1)
          {
            this.AppendLog(StringTable.Get(1951210787) + variables.strName + StringTable.Get(1951210769), 3);
          }
        }
      }
      return true;
    }
    catch
    {
      return false;
    }
  }
  /// <summary>
  /// Builds a string of length characters, each picked by RandomSource.Next over one of three sets.
  /// Numbers without chars use the digits, both flags use the combined set, and chars without
  /// numbers use the letters. With both flags false, or a length of zero or less, the result is
  /// empty.
  /// </summary>
  public string GenerateRandomString(bool useNumbers, bool useChars, int length)
  {
    string alphanumerics = StringTable.Get(1951211007);
    string letters = StringTable.Get(1951210915);
    string digits = StringTable.Get(1951210606);
    string result = string.Empty;
    try
    {
      for (int i = 0; i < length; i++)
      {
        if (useNumbers && (useChars == false))
        {
          result = result + digits.Substring(this.RandomSource.Next(digits.Length), 1);
        }
        else if (useNumbers && (useChars != false))
        {
          result = result + alphanumerics.Substring(this.RandomSource.Next(alphanumerics.Length), 1);
        }
        else if (!useNumbers && (useChars != false))
        {
          result = result + letters.Substring(this.RandomSource.Next(letters.Length), 1);
        }
      }
      return result;
    }
    catch
    {
      return result;
    }
  }
  /// <summary>
  /// Finds counter references built from ParsingString in the message, adds PlusIncValue to each
  /// named variable that holds an integer, and records the new value in CounterEntries. Every
  /// recorded counter, including any kept from earlier calls, is then written into the text. The
  /// name with its suffix marker becomes the new value, and the bare name becomes the value before
  /// the increment. When nothing matches or the increment is zero, it returns false without
  /// changes.
  /// </summary>
  public bool ApplyIncrements(ref string message)
  {
    string expression = string.Empty;
    string name = string.Empty;
    int incremented = -1;
    try
    {
      Regex regex = new Regex(StringTable.Get(1951210582) + this.ParsingString + StringTable.Get(1951210567) + this.ParsingString + StringTable.Get(1951210538));
      Match match = regex.Match(message);
      int storedValue = -1;
      string strName = string.Empty;
      if (!match.Success || (this.Config.PlusIncValue == 0))
      {
        return false;
      }
      do
      {
        int length = match.ToString().Length;
        // The match without its last two characters is taken as the variable name.
        strName = match.ToString().Substring(0, length - 2);
        foreach (MegacoGui.RegVariables variables in this.VariableDocument.arrVariables)
        {
          if (variables.strName == strName)
          {
            // A value that is not an integer leaves the variable and the counters untouched, and
            // the break also stops the search for another variable of that name.
            if (!int.TryParse(variables.strValue, out storedValue))
            {
              break;
            }
            // E.g. a stored "5" with PlusIncValue 1 becomes "6". A name referenced twice in one
            // message is incremented twice, ending at "7".
            incremented = storedValue + this.Config.PlusIncValue;
            variables.strValue = incremented.ToString();
            // CounterNames records which names already have a CounterEntry, which keeps one entry
            // per name.
            if (!this.CounterNames.Contains(variables.strName))
            {
              this.CounterEntries.Add(new CounterEntry(variables.strName, incremented));
              this.CounterNames.Add(variables.strName);
              break;
            }
            foreach (CounterEntry current in this.CounterEntries)
            {
              if (current.Name == variables.strName)
              {
                current.Value = incremented;
                break;
              }
            }
            break;
          }
        }
        match = match.NextMatch();
      }
      while (match.Success);
      // Suffixed forms are replaced before bare names; otherwise the bare-name pass would replace
      // the name inside each suffixed form and leave the marker behind. E.g. with a counter at 6
      // and an increment of 1, the name plus suffix becomes "6" and the plain name becomes "5".
      foreach (CounterEntry item in this.CounterEntries)
      {
        string newValue = item.Value.ToString();
        string previousValue = (item.Value - this.Config.PlusIncValue).ToString();
        expression = item.Name + StringTable.Get(1951210523);
        message = message.Replace(expression, newValue);
        message = message.Replace(name = item.Name, previousValue);
        if (this.SelectedDebugLevel >= 1)
        {
          this.AppendLog(StringTable.Get(1951210808) + name + StringTable.Get(1951210793) + previousValue + StringTable.Get(1951210516) + newValue, 0);
        }
      }
      // Any suffix marker left over, such as one after a name whose value was not an integer, is
      // removed.
      message = message.Replace(StringTable.Get(1951210523), string.Empty);
      // With the reset option the counters last only for this message, so the next call starts
      // them fresh.
      if (this.Config.PlusResetB4NewRun)
      {
        this.CounterEntries.Clear();
        this.CounterNames.Clear();
      }
      return true;
    }
    catch
    {
      // On any error all counters are dropped and false is returned, though message may already be
      // partly rewritten.
      this.CounterEntries.Clear();
      this.CounterNames.Clear();
      this.AppendLog(StringTable.Get(1951210508), 3);
      return false;
    }
  }
  /// <summary>
  /// Replaces every match of the random-token pattern with a fresh random string that uses the
  /// configured length and character options. Each match is treated as exactly six characters, and
  /// copying resumes at match.Index + 6. E.g. "ab", a six-character token and then "cd" yields
  /// "ab", a random string and "cd". A message with no match, or one that raises an error, is
  /// returned as is.
  /// </summary>
  public string ReplaceRandomTokens(string message)
  {
    string result = string.Empty;
    try
    {
      Regex regex = new Regex(StringTable.Get(1951210729));
      Match match = regex.Match(message);
      int index = 0;
      if (!match.Success)
      {
        return message;
      }
      do
      {
        // A match at position 0 has no leading text to copy, so the result starts with its random
        // string.
        if (match.Index == 0)
        {
          index = match.Index + 6;
          result = this.GenerateRandomString(this.Config.RandomUseNumbers, this.Config.RandomUseChar, this.Config.RandomLength);
          match = match.NextMatch();
          if (!match.Success)
          {
            result = result + message.Substring(index);
            return result;
          }
        }
        result = ((result + message.Substring(index, match.Index - index)) + this.GenerateRandomString(this.Config.RandomUseNumbers, this.Config.RandomUseChar, this.Config.RandomLength));
        index = match.Index + 6;
        match = match.NextMatch();
      }
      while (match.Success);
      // Text after the last token is appended.
      if (message.Length != index)
      {
        result = result + message.Substring(index, message.Length - index);
      }
      return result;
    }
    catch
    {
      this.AppendLog(StringTable.Get(1951210726), 3);
      return message;
    }
  }
  /// <summary>
  /// Expands inline variable definitions after first replacing random tokens. Each definition match
  /// has its marker, any value part and its closing character removed from the text, which leaves
  /// the name, and the value is stored in the variable list. A definition without a value gets a
  /// random string. Every existing entry with that name is updated; if there is none, a new one is
  /// added. An empty message is returned at once, and on error the text as rewritten so far is
  /// returned.
  /// </summary>
  public string ExtractInlineVariables(string message)
  {
    int markerIndex = 0;
    int tailLength = 0;
    int valueOffset = -1;
    int index = 0;
    bool hasPrefix = false;
    string definition = string.Empty;
    string value = string.Empty;
    string name = string.Empty;
    string[] parts;
    bool exists = false;
    int removed = 0;
    if (message.Length < 1)
    {
      return message;
    }
    try
    {
      string pattern = StringTable.Get(1951210683) + this.ParsingString + StringTable.Get(1951210663);
      message = this.ReplaceRandomTokens(message);
      Regex regex = new Regex(pattern);
      for (Match match = regex.Match(message); match.Success; match = match.NextMatch())
      {
        markerIndex = 0;
        tailLength = 0;
        valueOffset = -1;
        exists = false;
        index = match.Index;
        // markerIndex is the marker's offset within the match and tailLength the count of
        // characters after it. The definition is the text between the marker and the final
        // character; e.g. a six-character match with the marker at offset 0 gives tailLength 5 and
        // a four-character definition.
        markerIndex = match.ToString().IndexOf(StringTable.Get(1951210645));
        tailLength = (match.ToString().Length - markerIndex) - 1;
        // When the marker sits at offset 2 or more, the text before it stays in the message, index
        // moves to the marker, and the stored value later gets a fixed prefix.
        if (markerIndex > 1)
        {
          hasPrefix = true;
          index += markerIndex;
        }
        definition = match.ToString().Substring(markerIndex + 1, tailLength - 1);
        valueOffset = definition.IndexOf(StringTable.Get(1951210637)) + 1;
        // removed counts the characters already taken out of message. Match positions come from the
        // text before any removal, so each Remove shifts them left by that amount.
        message = message.Remove(index - removed, 1);
        removed++;
        // With a separator, the definition is split on '=' and only the first two parts are used,
        // so a value is cut at any further '='. E.g. "X=12" with its separator at offset 1 gives
        // valueOffset 2. The removal starting there takes value.Length + 2 = 4 characters (the
        // separator, "12" and the closing character), which leaves "X" in the text.
        if (valueOffset > 0)
        {
          parts = definition.Split(new char[] { '=' });
          name = parts[0];
          value = parts[1];
          message = message.Remove(index - removed + valueOffset, value.Length + 2);
          removed += value.Length + 2;
        }
        else
        {
          // Without a separator the whole definition is the name, and only the closing character
          // is removed.
          name = definition;
          value = this.GenerateRandomString(this.Config.RandomUseNumbers, this.Config.RandomUseChar, this.Config.RandomLength);
          message = message.Remove(index - removed + tailLength, 1);
          removed++;
        }
        if (hasPrefix)
        {
          value = StringTable.Get(1951210629) + value;
          hasPrefix = false;
        }
        foreach (MegacoGui.RegVariables variables in this.VariableDocument.arrVariables)
        {
          if (variables.strName == name)
          {
            exists = true;
            variables.strValue = value;
          }
        }
        if (!exists)
        {
          this.VariableDocument.arrVariables.Add(new MegacoGui.RegVariables(name, value));
        }
      }
      return message;
    }
    catch
    {
      this.AppendLog(StringTable.Get(1951208307), 3);
      return message;
    }
  }
  /// <summary>
  /// Scans a message for inline definitions without changing it. Each definition adds an entry to
  /// the variable list, even when the name is already listed, and CapturedValues collects each name
  /// once. Nothing is done while the message editor is open, parsing is paused or the message is
  /// empty.
  /// </summary>
  public void CollectVariableNames(string message)
  {
    int markerIndex = 0;
    int matchLength = 0;
    int equalsIndex = 0;
    bool hasPrefix = false;
    string name = string.Empty;
    string value = string.Empty;
    if ((!this.IsMessageEditorOpen && !this.IsParsingPaused) && (message.Length >= 1))
    {
      try
      {
        string pattern = StringTable.Get(1951208257) + this.ParsingString + StringTable.Get(1951210663);
        Regex regex = new Regex(pattern);
        for (Match match = regex.Match(message); match.Success; match = match.NextMatch())
        {
          markerIndex = 0;
          matchLength = 0;
          equalsIndex = 0;
          markerIndex = match.ToString().IndexOf(StringTable.Get(1951210645));
          matchLength = match.ToString().Length;
          if (markerIndex > 1)
          {
            hasPrefix = true;
          }
          // The name is the text between the marker and the final character. When it holds the
          // separator, the part after the separator becomes the value and the part before it the
          // name.
          name = match.ToString().Substring(markerIndex + 1, ((matchLength - markerIndex) - 2));
          equalsIndex = name.IndexOf(StringTable.Get(1951210637));
          if (equalsIndex != -1)
          {
            value = name.Substring(equalsIndex + 1, (name.Length - equalsIndex) - 1);
            name = name.Substring(0, equalsIndex);
          }
          else
          {
            // A definition without a value gets a random string of the configured kind.
            value = this.GenerateRandomString(this.Config.RandomUseNumbers, this.Config.RandomUseChar, this.Config.RandomLength);
          }
          if (hasPrefix)
          {
            value = StringTable.Get(1951210629) + value;
            hasPrefix = false;
          }
          foreach (string known in this.CapturedValues)
          {
            int knownInNew = known.IndexOf(name);
            int newInKnown = name.IndexOf(known);
            // Two names where one contains the other but they differ are both added; e.g. "AB" and
            // "A" conflict, while "AB" met twice does not. A pair is added again each time it is
            // met, so ConflictingNames can hold duplicates.
            if (((knownInNew != -1) && (newInKnown == -1)) || ((knownInNew == -1) && (newInKnown != -1)))
            {
              this.ConflictingNames.Add(name);
              this.ConflictingNames.Add(known);
            }
          }
          if (!this.CapturedValues.Contains(name))
          {
            this.CapturedValues.Add(name);
          }
          this.VariableDocument.arrVariables.Add(new MegacoGui.RegVariables(name, value));
        }
      }
      catch
      {
        this.AppendLog(StringTable.Get(1951208237), 3);
      }
    }
  }
}
