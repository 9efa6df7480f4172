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
  public void RunScript()
  {
    bool receiving = true;
    int index;
    byte[] buffer;
    string text1 = string.Empty;
    string text2 = string.Empty;
    int size;
    IPEndPoint point;
    bool repeat = true;
    bool sendNew = true;
    int state = 1;
    if (this.Config.ResetScriptAndAutoParams && (this.VariableDocument.arrVariables != null))
    {
      this.VariableDocument.arrVariables.Clear();
    }
    if (this.Config.PlusResetB4NewRun)
    {
      this.CounterEntries.Clear();
      this.CounterNames.Clear();
    }
    else
    {
      // Without the reset, counters kept from the previous run are added back as variables, so
      // increments continue from their last values.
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
        index = -1;
        MegacoGui.Action action = new MegacoGui.Action();
        foreach (MegacoGui.Action item in this.ScriptDocument.arrScript)
        {
          action = item;
          index++;
          if (action.Active)
          {
            this.AppendLog(StringTable.Get(1951210352), 5);
            this.AppendLog(StringTable.Get(1951210297) + index + StringTable.Get(1951210287) + item.ActionTitle + StringTable.Get(1951210279), 4);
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
            // state runs from 1 to 2 or 3, then to 4. It is never reset when the outer loop
            // repeats, so the socket is set up only for the first active action of the first pass.
            if (state == 1)
            {
              buffer = new byte[2048];
              try
              {
                if (this.IsValidIpAddress(action.DestIPaddr))
                {
                  this.GatewayEndPoint = new IPEndPoint(IPAddress.Parse(action.DestIPaddr), action.DestIPport);
                  this.ListenSocket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
                  int num4 = (int) this.ListenSocket.GetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReceiveTimeout);
                  // A receive that outlasts ReceiveTimeoutTimer throws SocketException. The
                  // receive loops below treat that as fatal and end the run.
                  this.ListenSocket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReceiveTimeout, this.Config.ReceiveTimeoutTimer);
                  num4 = (int) this.ListenSocket.GetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReceiveTimeout);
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
                  // With MessageState 0 a failed bind ends the run. Otherwise state 2 tries the
                  // bind again and sends the action text instead of waiting.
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
                state = 2;
              }
            }
            if (state == 2)
            {
              try
              {
                this.LocalEndPoint = new IPEndPoint(IPAddress.Parse(this.Config.SSW_IP), this.Config.SSW_Port);
                this.ListenSocket.Bind(this.LocalEndPoint);
                string strIn = this.AdvanceTransactionId(action.Text);
                this.SendMessageTo(strIn, ref this.GatewayEndPoint);
                state = 4;
                // continue moves to the next action already in state 4. The first action's text is
                // sent here only, not again by the state 4 branch.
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
            if (state == 3)
            {
              while (receiving)
              {
                try
                {
                  point = new IPEndPoint(IPAddress.Parse(this.Config.SSW_IP), this.Config.SSW_Port);
                  // ReceiveFrom overwrites RemoteEndPoint with the sender's address, so the seed
                  // value only has to be of the right address family.
                  this.RemoteEndPoint = this.LocalEndPoint;
                  buffer = new byte[2048];
                  string str3 = this.ParseScript(action.Text);
                  size = this.ListenSocket.ReceiveFrom(buffer, ref this.RemoteEndPoint);
                  text1 = Encoding.ASCII.GetString(buffer, 0, size);
                  this.AppendLog(StringTable.Get(1951209994) + this.RemoteEndPoint.ToString() + StringTable.Get(1951210234) + text1, 2);
                  this.MatchVariables(text1);
                  // A message counts as the expected reply only if every ';'-separated piece of
                  // the parsed action text occurs in it. Anything else goes to
                  // ProcessReceivedData. When that sets IsEndpointResolved, the loop keeps waiting
                  // and skips capturing the transaction ID.
                  if (this.ContainsAllTokens(str3, text1, StringTable.Get(1951210178)))
                  {
                    receiving = false;
                  }
                  else
                  {
                    if (!this.ProcessReceivedData(ref this.RemoteEndPoint, ref text1, ref text2, action.MessageState, ref this.IsEndpointResolved))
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
                  this.CaptureTransactionId(text1);
                }
                catch (SocketException)
                {
                  this.ListenSocket.Close();
                  this.AppendLog(StringTable.Get(1951210071), 3);
                  this.AppendLog(StringTable.Get(1951204601), 9);
                  return;
                }
                // With MessageState 1, a single unmatched message ends the wait. Otherwise
                // receiving goes on until the expected reply arrives or a receive times out.
                if (action.MessageState == 1 && !this.IsEndpointResolved)
                {
                  receiving = false;
                }
                this.IsEndpointResolved = false;
              }
              receiving = true;
              state = 4;
            }
            else if (state == 4)
            {
              sendNew = true;
              if (action.MessageType == 0)
              {
                buffer = new byte[2048];
                // An action with empty text is logged and skipped, and the MessageType 1 receive
                // below is not reached for it.
                if (action.Text.Length < 1)
                {
                  this.AppendLog(StringTable.Get(1951210152), 3);
                  continue;
                }
                // The captured transaction ID is reused only when all of these hold: protocol type
                // 0, IsPendingMatch set by CaptureTransactionId, the action asks for the previous
                // ID, and TryExtractMatch fills text2. That text is then sent unchanged and no new
                // ID is drawn.
                if (((this.Config.Protocol_Type == 0) && this.IsPendingMatch) && (action.UsePrevTRID && this.TryExtractMatch(ref action.Text, ref text2)))
                {
                  try
                  {
                    sendNew = false;
                    this.GatewayEndPoint = new IPEndPoint(IPAddress.Parse(action.DestIPaddr), action.DestIPport);
                    this.SendMessageTo(text2, ref this.GatewayEndPoint);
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
                  this.PendingReplacement = string.Empty;
                  try
                  {
                    this.GatewayEndPoint = new IPEndPoint(IPAddress.Parse(action.DestIPaddr), action.DestIPport);
                    // text2 keeps the last message sent. It is passed to ProcessReceivedData while
                    // later actions wait for replies.
                    text2 = this.AdvanceTransactionId(action.Text);
                    this.SendMessageTo(text2, ref this.GatewayEndPoint);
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
              if (action.MessageType == 1)
              {
                while (receiving)
                {
                  try
                  {
                    point = new IPEndPoint(IPAddress.Parse(this.Config.SSW_IP), this.Config.SSW_Port);
                    this.RemoteEndPoint = point;
                    buffer = new byte[2048];
                    string str4 = this.ParseScript(action.Text);
                    size = this.ListenSocket.ReceiveFrom(buffer, ref this.RemoteEndPoint);
                    text1 = Encoding.ASCII.GetString(buffer, 0, size);
                    this.AppendLog(StringTable.Get(1951209994) + this.RemoteEndPoint.ToString() + StringTable.Get(1951210234) + text1, 2);
                    this.MatchVariables(text1);
                    if (this.ContainsAllTokens(str4, text1, StringTable.Get(1951210178)))
                    {
                      receiving = false;
                    }
                    else
                    {
                      if (!this.ProcessReceivedData(ref this.RemoteEndPoint, ref text1, ref text2, action.MessageState, ref this.IsEndpointResolved))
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
                    this.CaptureTransactionId(text1);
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
      this.ListenSocket.Close();
      this.AppendLog(StringTable.Get(1951210131), 5);
      this.AppendLog(StringTable.Get(1951209764), 9);
      this.IsRunning = false;
      base.KeyPreview = false;
    }
    catch (SocketException)
    {
      this.IsRunning = false;
      base.KeyPreview = false;
      this.ListenSocket.Close();
      this.AppendLog(StringTable.Get(1951209751), 3);
      this.AppendLog(StringTable.Get(1951204601), 9);
    }
  }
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
  public string NextTransactionId(string message)
  {
    int index;
    string text1 = string.Empty;
    // The message comes back unchanged unless auto-advance is on and the current action reuses the
    // previous ID. The first of the nine patterns that matches decides, and the counter is bumped
    // even when no marker is then found.
    if (!this.Config.AutoTrAdv || !this.CurrentAction.UsePrevTRID)
      return message;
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
      // The result is a new string built around the counter, not the message with its ID replaced.
      text1 = StringTable.Get(1951209913) + this.TransactionCounter + StringTable.Get(1951209908);
      return text1;
    }
    Match match2 = Regex.Match(message, StringTable.Get(1951209902));
    if (match2.Success)
    {
      this.TransactionCounter++;
      index = !(message.IndexOf(StringTable.Get(1951209873)) == -1) ? message.IndexOf(StringTable.Get(1951209873)) : message.IndexOf(StringTable.Get(1951209869));
      if (index == -1)
      {
        return message;
      }
      text1 = StringTable.Get(1951209913) + this.TransactionCounter + StringTable.Get(1951209908);
      return text1;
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
      text1 = StringTable.Get(1951209913) + this.TransactionCounter + StringTable.Get(1951209908);
      return text1;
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
      text1 = StringTable.Get(1951209913) + this.TransactionCounter + StringTable.Get(1951209908);
      return text1;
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
      text1 = StringTable.Get(1951209913) + this.TransactionCounter + StringTable.Get(1951209908);
      return text1;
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
      text1 = StringTable.Get(1951209913) + this.TransactionCounter + StringTable.Get(1951209908);
      return text1;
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
      text1 = StringTable.Get(1951209913) + this.TransactionCounter + StringTable.Get(1951209908);
      return text1;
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
      text1 = StringTable.Get(1951209913) + this.TransactionCounter + StringTable.Get(1951209908);
      return text1;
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
      text1 = StringTable.Get(1951209913) + this.TransactionCounter + StringTable.Get(1951209908);
      return text1;
    }
    return message;
  }
  public string AdvanceTransactionId(string message)
  {
    string text1 = string.Empty;
    try
    {
      if (!this.Config.AutoTrAdv)
      {
        return message;
      }
      // The counter wraps once it passes 1,500,000. For example 1,500,001 becomes 100, and the
      // next ID written is 101.
      if (this.TransactionCounter > 1500000)
      {
        this.TransactionCounter = 100;
      }
      Match match10 = Regex.Match(message, StringTable.Get(1951211342));
      if (match10.Success)
      {
        // The counter advances only when a transaction ID is found. Only the first occurrence is
        // rewritten, and a second one is logged as a warning.
        this.TransactionCounter++;
        int index = !(message.IndexOf(StringTable.Get(1951211308)) == -1) ? message.IndexOf(StringTable.Get(1951211308)) : message.IndexOf(StringTable.Get(1951211295));
        if (index == -1)
        {
          return message;
        }
        // The cut length is the match length, while the position comes from the literal marker.
        // The marker is therefore expected to start the match.
        int length = match10.ToString().Length;
        message = message.Substring(0, index) + StringTable.Get(1951211308) + this.TransactionCounter + message.Substring(index + length);
        match10 = match10.NextMatch();
        if (match10.Success)
        {
          this.AppendLog(StringTable.Get(1951211267), 3);
        }
        return message;
      }
      text1 = message.Replace(StringTable.Get(1951211471), StringTable.Get(1951211448));
      text1 = text1.Replace(StringTable.Get(1951211441), StringTable.Get(1951211448));
      text1 = text1.Replace(StringTable.Get(1951211434), StringTable.Get(1951211448));
      Match match11 = Regex.Match(text1, StringTable.Get(1951211428));
      if (match11.Success)
      {
        this.TransactionCounter++;
        int num4 = text1.IndexOf(match11.ToString());
        if (num4 == -1)
        {
          return message;
        }
        int num6 = match11.ToString().Length;
        // The offsets come from text1 but are applied to message, so this relies on the three
        // replacements above leaving the length unchanged.
        message = message.Substring(0, num4) + StringTable.Get(1951211400) + this.TransactionCounter + message.Substring(num4 + num6);
        match11 = match11.NextMatch();
        if (match11.Success)
        {
          this.AppendLog(StringTable.Get(1951211267), 3);
        }
        return message;
      }
      return message;
    }
    catch
    {
      return message;
    }
  }
  public bool FindAutoReply(string message, ref string reply)
  {
    try
    {
      // Rules are tried in order, and the first whose tokens all appear wins. The result is true
      // only when that rule has reply text. A match with empty reply text, or no match, returns
      // false with reply set accordingly. An exception returns false and leaves reply untouched.
      foreach (MegacoGui.ActionRule rule in this.ScriptDocument.arrAutoActions)
      {
        string str = this.ParseScript(rule.RgularEXPText);
        this.MatchVariables(message);
        if (this.ContainsAllTokens(str, message, StringTable.Get(1951211393)))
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
        Match match2 = Regex.Match(message, StringTable.Get(1951211210));
        if (match2.Success)
        {
          this.PendingReplacement = Regex.Replace(match2.ToString(), StringTable.Get(1951211199), StringTable.Get(1951204723));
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
  public bool ContainsAllTokens(string tokens, string text, string tag)
  {
    try
    {
      // An empty tokens string splits into one empty piece, so it matches any text. Empty pieces,
      // as in "a;;b", are skipped. IndexOf(string) compares culture-sensitively. A null argument
      // ends in the catch and returns false.
      string[] strArray = tokens.Split(new char[] { ';' });
      if (strArray.Length > 0)
      {
        foreach (string str in strArray)
        {
          if (str != string.Empty)
          {
            if (text.IndexOf(str) == -1 && str.Length > 0)
            {
              if (this.SelectedDebugLevel >= 1)
              {
                this.AppendLog(tag + StringTable.Get(1951210852) + str, 3);
              }
              return false;
            }
            if ((str.Length > 0) && (this.SelectedDebugLevel >= 1))
            {
              this.AppendLog(tag + StringTable.Get(1951210825) + str, 1);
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
  public bool SubstituteVariables(ref string message)
  {
    Match match;
    try
    {
      // Inline definitions and increments are applied first, so their values are already in the
      // variable list and in message before names are substituted below.
      message = ExtractInlineVariables(message);
      ApplyIncrements(ref message);
      // This returns false for an empty list or message, but only after message has already been
      // rewritten by the two steps above.
      if (((this.VariableDocument.arrVariables != null) && (this.VariableDocument.arrVariables.Count == 0)) || (message.Length < 1))
      {
        return false;
      }
      foreach (MegacoGui.RegVariables variables in this.VariableDocument.arrVariables)
      {
        // Variable names are used as regular expression patterns, so metacharacters in a name are
        // interpreted rather than matched literally.
        match = Regex.Match(message, variables.strName);
        if (match.Success)
        {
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
  public string GenerateRandomString(bool useNumbers, bool useChars, int length)
  {
    string fs = StringTable.Get(1951211007);
    string fg = StringTable.Get(1951210915);
    string fr = StringTable.Get(1951210606);
    string str5 = string.Empty;
    try
    {
      // With neither flag set, or a length of zero or below, the result is an empty string.
      for (int i = 0; i < length; i++)
      {
        if (useNumbers && (useChars == false))
        {
          str5 = str5 + fr.Substring(this.RandomSource.Next(fr.Length), 1);
        }
        else if (useNumbers && (useChars != false))
        {
          str5 = str5 + fs.Substring(this.RandomSource.Next(fs.Length), 1);
        }
        else if (!useNumbers && (useChars != false))
        {
          str5 = str5 + fg.Substring(this.RandomSource.Next(fg.Length), 1);
        }
      }
      return str5;
    }
    catch
    {
      return str5;
    }
  }
  public bool ApplyIncrements(ref string message)
  {
    string expression = string.Empty;
    string str2 = string.Empty;
    int num = -1;
    try
    {
      Regex regex = new Regex(StringTable.Get(1951210582) + this.ParsingString + StringTable.Get(1951210567) + this.ParsingString + StringTable.Get(1951210538));
      Match match = regex.Match(message);
      int num2 = -1;
      string strName = string.Empty;
      // An increment of zero turns the feature off, and names in message are left as they are.
      if (!match.Success || (this.Config.PlusIncValue == 0))
      {
        return false;
      }
      do
      {
        int length = match.ToString().Length;
        // Dropping the last two characters of the match gives the variable name.
        strName = match.ToString().Substring(0, length - 2);
        foreach (MegacoGui.RegVariables variables in this.VariableDocument.arrVariables)
        {
          if (variables.strName == strName)
          {
            // A value that is not an integer leaves that variable unchanged.
            if (!int.TryParse(variables.strValue, out num2))
            {
              break;
            }
            num = num2 + this.Config.PlusIncValue;
            variables.strValue = num.ToString();
            // CounterNames records which names already have a CounterEntry, which keeps one entry
            // per name.
            if (!this.CounterNames.Contains(variables.strName))
            {
              this.CounterEntries.Add(new CounterEntry(variables.strName, num));
              this.CounterNames.Add(variables.strName);
              break;
            }
            foreach (CounterEntry current in this.CounterEntries)
            {
              if (current.Name == variables.strName)
              {
                current.Value = num;
                break;
              }
            }
            break;
          }
        }
        match = match.NextMatch();
      }
      while (match.Success);
      foreach (CounterEntry item in this.CounterEntries)
      {
        string newValue = item.Value.ToString();
        string str6 = (item.Value - this.Config.PlusIncValue).ToString();
        expression = item.Name + StringTable.Get(1951210523);
        // The suffixed form is replaced first, because the bare-name replace below would also hit
        // the name inside it. With a stored value of 5 and PlusIncValue 1, the suffixed form
        // becomes 6 and the bare name becomes 5.
        message = message.Replace(expression, newValue);
        message = message.Replace(str2 = item.Name, str6);
        if (this.SelectedDebugLevel >= 1)
        {
          this.AppendLog(StringTable.Get(1951210808) + str2 + StringTable.Get(1951210793) + str6 + StringTable.Get(1951210516) + newValue, 0);
        }
      }
      message = message.Replace(StringTable.Get(1951210523), string.Empty);
      // With PlusResetB4NewRun the counter list is emptied after every call. The incremented value
      // itself stays in the variable list.
      if (this.Config.PlusResetB4NewRun)
      {
        this.CounterEntries.Clear();
        this.CounterNames.Clear();
      }
      return true;
    }
    catch
    {
      // On any failure both counter lists are dropped, so the next call starts without counters.
      this.CounterEntries.Clear();
      this.CounterNames.Clear();
      this.AppendLog(StringTable.Get(1951210508), 3);
      return false;
    }
  }
  public string ReplaceRandomTokens(string message)
  {
    string str3 = string.Empty;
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
        if (match.Index == 0)
        {
          // Each token is taken to be six characters long, and copying resumes at match.Index + 6.
          index = match.Index + 6;
          str3 = this.GenerateRandomString(this.Config.RandomUseNumbers, this.Config.RandomUseChar, this.Config.RandomLength);
          match = match.NextMatch();
          if (!match.Success)
          {
            str3 = str3 + message.Substring(index);
            return str3;
          }
        }
        str3 = ((str3 + message.Substring(index, match.Index - index)) + this.GenerateRandomString(this.Config.RandomUseNumbers, this.Config.RandomUseChar, this.Config.RandomLength));
        index = match.Index + 6;
        match = match.NextMatch();
      }
      while (match.Success);
      if (message.Length != index)
      {
        str3 = str3 + message.Substring(index, message.Length - index);
      }
      return str3;
    }
    catch
    {
      this.AppendLog(StringTable.Get(1951210726), 3);
      return message;
    }
  }
  public string ExtractInlineVariables(string message)
  {
    int num = 0;
    int num2 = 0;
    int num3 = -1;
    int index = 0;
    bool flag = false;
    string str = string.Empty;
    string str2 = string.Empty;
    string str3 = string.Empty;
    string[] strArray;
    bool flag2 = false;
    int num6 = 0;
    if (message.Length < 1)
    {
      return message;
    }
    try
    {
      string pattern = StringTable.Get(1951210683) + this.ParsingString + StringTable.Get(1951210663);
      // Random tokens are expanded before the pattern runs, so match positions refer to the
      // expanded text.
      message = this.ReplaceRandomTokens(message);
      Regex regex = new Regex(pattern);
      for (Match match = regex.Match(message); match.Success; match = match.NextMatch())
      {
        num = 0;
        num2 = 0;
        num3 = -1;
        flag2 = false;
        index = match.Index;
        num = match.ToString().IndexOf(StringTable.Get(1951210645));
        num2 = (match.ToString().Length - num) - 1;
        // When the marker is not at the start of the match, the position moves to the marker and
        // the value later gets a fixed prefix.
        if (num > 1)
        {
          flag = true;
          index += num;
        }
        str = match.ToString().Substring(num + 1, num2 - 1);
        num3 = str.IndexOf(StringTable.Get(1951210637)) + 1;
        // num6 counts the characters already removed from message. Match positions come from the
        // text before any removal, so each Remove shifts them left by that amount.
        message = message.Remove(index - num6, 1);
        num6++;
        if (num3 > 0)
        {
          // Only the first two '='-separated parts are used, as name and value.
          strArray = str.Split(new char[] { '=' });
          str3 = strArray[0];
          str2 = strArray[1];
          message = message.Remove(index - num6 + num3, str2.Length + 2);
          num6 += str2.Length + 2;
        }
        else
        {
          str3 = str;
          str2 = this.GenerateRandomString(this.Config.RandomUseNumbers, this.Config.RandomUseChar, this.Config.RandomLength);
          message = message.Remove(index - num6 + num2, 1);
          num6++;
        }
        if (flag)
        {
          str2 = StringTable.Get(1951210629) + str2;
          flag = false;
        }
        // An existing name has its value overwritten, and a new name is appended.
        foreach (MegacoGui.RegVariables variables in this.VariableDocument.arrVariables)
        {
          if (variables.strName == str3)
          {
            flag2 = true;
            variables.strValue = str2;
          }
        }
        if (!flag2)
        {
          this.VariableDocument.arrVariables.Add(new MegacoGui.RegVariables(str3, str2));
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
  public void CollectVariableNames(string message)
  {
    int num = 0;
    int num2 = 0;
    int num3 = 0;
    bool flag = false;
    string str = string.Empty;
    string str2 = string.Empty;
    // This runs only while neither connected nor sending.
    if ((!this.IsMessageEditorOpen && !this.IsParsingPaused) && (message.Length >= 1))
    {
      try
      {
        string pattern = StringTable.Get(1951208257) + this.ParsingString + StringTable.Get(1951210663);
        Regex regex = new Regex(pattern);
        for (Match match = regex.Match(message); match.Success; match = match.NextMatch())
        {
          num = 0;
          num2 = 0;
          num3 = 0;
          num = match.ToString().IndexOf(StringTable.Get(1951210645));
          num2 = match.ToString().Length;
          if (num > 1)
          {
            flag = true;
          }
          str = match.ToString().Substring(num + 1, ((num2 - num) - 2));
          num3 = str.IndexOf(StringTable.Get(1951210637));
          if (num3 != -1)
          {
            str2 = str.Substring(num3 + 1, (str.Length - num3) - 1);
            str = str.Substring(0, num3);
          }
          else
          {
            str2 = this.GenerateRandomString(this.Config.RandomUseNumbers, this.Config.RandomUseChar, this.Config.RandomLength);
          }
          if (flag)
          {
            str2 = StringTable.Get(1951210629) + str2;
            flag = false;
          }
          foreach (string str3 in this.CapturedValues)
          {
            int num4 = str3.IndexOf(str);
            int num5 = str.IndexOf(str3);
            // Two names where exactly one contains the other are both recorded as conflicting,
            // since substituting the shorter name would also hit the longer one. Identical names
            // are not flagged.
            if (((num4 != -1) && (num5 == -1)) || ((num4 == -1) && (num5 != -1)))
            {
              this.ConflictingNames.Add(str);
              this.ConflictingNames.Add(str3);
            }
          }
          if (!this.CapturedValues.Contains(str))
          {
            this.CapturedValues.Add(str);
          }
          // A variable entry is added for every match, even when the name is already listed.
          this.VariableDocument.arrVariables.Add(new MegacoGui.RegVariables(str, str2));
        }
      }
      catch
      {
        this.AppendLog(StringTable.Get(1951208237), 3);
      }
    }
  }
}
