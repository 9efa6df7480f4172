using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using Xunit;
using Action = MegacoGui.Action;

namespace MegacoGui.Tests
{
    /// <summary>
    /// The rules that the jobs rest on.
    /// </summary>
    public class RuleTests
    {
        [Fact]
        public void ContainsAllTokensSkipsEmptyPiecesAndFailsOnAMissingOne()
        {
            using (FormDriver driver = new FormDriver())
            {
                // The empty piece in "one;;two" is skipped, and the tokens may appear in the text
                // in any order.
                Assert.True(driver.Form.ContainsAllTokens("one;;two", "two and one", "tag"));
                // An empty pattern has no tokens, so it matches any text.
                Assert.True(driver.Form.ContainsAllTokens(string.Empty, "anything", "tag"));
                // One missing token, "three", is enough to fail.
                Assert.False(driver.Form.ContainsAllTokens("one;three", "two and one", "tag"));
            }
        }

        [Fact]
        public void SubstituteVariablesPutsInTheValueOfAKnownVariable()
        {
            using (FormDriver driver = new FormDriver())
            {
                driver.Get<FullVariableObject>("VariableDocument").arrVariables.Add(new RegVariables("NAME", "42"));
                string message = "x NAME y";
                // Returns true once a known variable has been put in: NAME becomes 42.
                Assert.True(driver.Form.SubstituteVariables(ref message));
                Assert.Equal("x 42 y", message);
            }
        }

        [Fact]
        public void AddressesPortsAndCharactersFollowTheirRules()
        {
            using (FormDriver driver = new FormDriver())
            {
                Assert.True(driver.Form.IsValidIpAddress("127.0.0.1"));
                // An address needs four parts, so "127.0.1" and an empty string are rejected.
                Assert.False(driver.Form.IsValidIpAddress("127.0.1"));
                Assert.False(driver.Form.IsValidIpAddress(string.Empty));
            }
            Assert.Equal("abc", MainForm.RemoveChars("a-b-c", "-"));
            // Characters outside ASCII are kept, even when not in the removal set.
            Assert.Equal("a\u0100b", MainForm.RemoveChars("a\u0100b", "-"));
            // Spaces around the number and a leading sign are accepted.
            Assert.True(MainForm.IsInteger(" -12 "));
            Assert.False(MainForm.IsInteger("12a"));
            // 3000000000 is above int.MaxValue (2147483647), so it is not an integer here.
            Assert.False(MainForm.IsInteger("3000000000"));
        }

        [Fact]
        public void ScriptEditorStopsAtThirtyThreeActions()
        {
            using (FormDriver driver = new FormDriver())
            {
                // 34 adds leave 33 actions. The add past the limit is dropped.
                for (int i = 0; i < 34; i++)
                    ScriptEditorTests.AddAction(driver, "t" + i);
                Assert.Equal(33, driver.Get<FullscriptObject>("ScriptDocument").arrScript.Count);
            }
        }

        [Fact]
        public void SortableEntriesSortNumbersBeforeTextAndNumbersByValue()
        {
            ArrayList entries = new ArrayList();
            foreach (string key in new[] { "b", "10", "a", "9" })
                entries.Add(new SortableEntry("actionID", key, string.Empty, 0, "abcdef"));
            // Numeric keys compare by value, so "9" comes before "10", where text order would put
            // "10" first. Numbers come before letters.
            entries.Sort();
            string order = string.Empty;
            foreach (SortableEntry entry in entries)
                order += entry.SortKey + ";";
            Assert.Equal("9;10;a;b;", order);
        }

        [Fact]
        public void ReplaceInReplyRecordsItsCodeInTheRankedReplyAndRenamesTheKeyInRequests()
        {
            using (FormDriver driver = new FormDriver())
            {
                ArrayList script = driver.Get<FullscriptObject>("ScriptDocument").arrScript;
                Action reply = new Action();
                reply.MessageType = 1;
                reply.Text = "got it";
                script.Add(reply);
                Action request = new Action();
                request.Text = "send OLD now";
                script.Add(request);
                Action later = new Action();
                later.MessageType = 1;
                later.Text = "later";
                script.Add(later);

                // Rank 1 picks the first reply. Requests have OLD renamed to NEW. That reply gets
                // the code string past its first six characters ("abcdefCODE" gives "CODE"), and
                // the later reply is marked "--- NONE".
                driver.Form.ApplyRules(new ArrayList { new SortableEntry("replaceInReply", "OLD", "NEW", 1, "abcdefCODE") });

                Assert.Equal("send NEW now", request.Text);
                Assert.StartsWith("got it####", reply.Text);
                Assert.EndsWith("---->CODE\n", reply.Text);
                Assert.Contains("--- NONE", later.Text);
            }
        }

        [Fact]
        public void ParseScriptRefreshesASingleMarkerVariableAndKeepsTheText()
        {
            using (FormDriver driver = new FormDriver())
            {
                string script = StringTable.Get(1951208199) + StringTable.Get(1951210645) + "~v\nKEEP";
                string first = driver.Form.ParseScript(script);

                Assert.StartsWith("KEEP", first);
                // A second parse of the same text must give the same result, so the marker
                // variable is refreshed, not added again.
                Assert.Equal(first, driver.Form.ParseScript(script));
            }
        }

        [Fact]
        public void ActionsDifferWhenAnyFieldDiffers()
        {
            Action action = new Action();
            // The copy starts equal field for field, and changing any one field must make SameAs
            // false.
            Action copy = new Action(action);
            Assert.True(action.SameAs(copy));
            copy.UsePrevTRID = false;
            Assert.False(action.SameAs(copy));
        }

        private static object ReadThroughBinder(object saved)
        {
            BinaryFormatter formatter = new BinaryFormatter();
            MemoryStream stream = new MemoryStream();
            formatter.Serialize(stream, saved);
            // The stream is rewound so that reading starts at the first byte written.
            stream.Position = 0;
            // The binder is a private nested type, so it is made by reflection. It is set only for
            // reading.
            formatter.Binder = (SerializationBinder)Activator.CreateInstance(typeof(MainForm).GetNestedType("ScriptTypeBinder", BindingFlags.NonPublic));
            return formatter.Deserialize(stream);
        }

        [Fact]
        public void ASavedScriptReadsBackThroughTheBinder()
        {
            FullscriptObject script = new FullscriptObject();
            Action action = new Action();
            action.Text = "text";
            script.arrScript.Add(action);
            ActionRule rule = new ActionRule();
            rule.ReplyText = "reply";
            script.arrAutoActions.Add(rule);
            // The version is a double and must come back exactly as written.
            script.version = 2.9251;

            FullscriptObject read = (FullscriptObject)ReadThroughBinder(script);

            Assert.Equal("text", ((Action)read.arrScript[0]).Text);
            Assert.Equal("reply", ((ActionRule)read.arrAutoActions[0]).ReplyText);
            Assert.Equal(2.9251, read.version);
            FullVariableObject variables = new FullVariableObject();
            variables.arrVariables.Add(new RegVariables("n", "v"));
            Assert.Equal("v", ((RegVariables)((FullVariableObject)ReadThroughBinder(variables)).arrVariables[0]).strValue);
        }

        [Fact]
        public void TheBinderRefusesATypeFromAnotherAssembly()
        {
            // Uri is a framework type, not one of the program's, so the binder must refuse it.
            Assert.Throws<SerializationException>(() => ReadThroughBinder(new Uri("http://localhost/")));
        }
    }
}
