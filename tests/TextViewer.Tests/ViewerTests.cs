/*
 * These tests drive the main viewer window and the go-to dialog, reaching their private members
 * through Ui.Call and Ui.Get and closing any message boxes with Ui.ClosingDialogs. Each document
 * test calls LoadSchemas before LoadData on a small CSV written by TextSchemaSetTests.WriteFile.
 * It then checks the selection in the tree and text box, the menu states, or the entries left in
 * the shared ViewerUtil.errorLog. Dispose runs after every test and resets that shared log's
 * event.
 */
using System.Reflection;
using Gartalia.TextViewer;

namespace Gartalia.Tests
{
    /// <summary>The main window's jobs on a loaded document, and the error log they report to.</summary>
    public class ViewerTests : IDisposable
    {
        /// <summary>A shown FormBDOM stays subscribed to the shared error log after it is disposed; the next test starts without it.</summary>
        public void Dispose()
        {
            // Setting the event's backing field to null drops every handler at once, so earlier
            // forms no longer receive raised entries.
            typeof(ErrorLog).GetField(nameof(ErrorLog.OnSeverityChanged), BindingFlags.Instance | BindingFlags.NonPublic)!.SetValue(ViewerUtil.errorLog, null);
        }

        [Fact]
        public void ErrorLogKeepsEachEntryAndRaisesItWithItsStatusIcon()
        {
            var log = new ErrorLog();
            var raised = new List<Gartalia.TextViewer.ErrorEventArgs>();
            log.OnSeverityChanged += (sender, e) => raised.Add(e);

            log.Add(Severity.Warning, "w");
            log.Add(Severity.Info, "i");

            Assert.Equal(new[] { "w", "i" }, raised.Select(e => e.message));
            // Entries holds the very objects that were raised, in the order they were added.
            Assert.Equal(raised, log.Entries);
            // The status icon index follows severity order: Error maps to 0, Warning to 1 and Info
            // to 2.
            Assert.Equal(new[] { 0, 1, 2 }, new[] { Severity.Error, Severity.Warning, Severity.Info }.Select(ErrorLog.SeverityToIdx));
        }

        [Fact]
        public void ALoadedDocumentLinksTreeAndTextBothWays()
        {
            using (var form = new FormBDOM())
            {
                form.Show();
                Ui.Call(form, "LoadSchemas");
                // The header "name,note\n" takes offsets 0 to 9, so the quoted field "Smith, J"
                // with its quotes spans offsets 10 to 19, then a comma at 20 and "ok" at 21 to 22.
                Assert.True((bool)Ui.Call(form, "LoadData", TextSchemaSetTests.WriteFile("name,note\n\"Smith, J\",ok\n", ".csv"), null));

                var viewer = Ui.Get<ViewerControl>(form, "viewerControl");
                var tree = Ui.Get<TreeView>(viewer, "treeBDOM");
                var box = Ui.Get<TextBox>(viewer, "textBox");

                // Picking this tree node selects its span in the text: start 10, length 10, which
                // is the whole quoted field.
                tree.SelectedNode = tree.Nodes[0].Nodes[2].Nodes[0];
                Assert.Equal(new[] { 10, 10 }, new[] { box.SelectionStart, box.SelectionLength });

                // Offset 22 falls inside "ok". LookupBack maps the caret back to the plain node
                // covering it and selects that field's text.
                box.Select(22, 0);
                viewer.LookupBack();
                Assert.Equal(new[] { "plain", "ok" }, new[] { viewer.SelectedNode.Description, box.SelectedText });

                // Offset 12 lies inside the quoted field. Setting Address selects that single
                // character and the node named quoted.
                viewer.Address = 12;
                Assert.Equal(new[] { 12, 1 }, new[] { box.SelectionStart, box.SelectionLength });
                Assert.Equal("quoted", viewer.SelectedNode.Description);

                // "ok" occurs only once, at offset 21.
                Assert.True(viewer.Find("ok"));
                Assert.Equal(21, box.SelectionStart);
            }
        }

        [Fact]
        public void CloseEmptiesTheViewerAndDisablesTheDocumentCommands()
        {
            using (var form = new FormBDOM())
            {
                form.Show();
                Ui.Call(form, "LoadSchemas");
                Assert.True((bool)Ui.Call(form, "LoadData", TextSchemaSetTests.WriteFile("a,b\n", ".csv"), null));
                var commands = new[] { "findBytesToolStripMenuItem", "goToLineToolStripMenuItem", "saveSelectionToolStripMenuItem", "closeDocumentToolStripMenuItem" }.Select(name => Ui.Get<ToolStripMenuItem>(form, name)).ToList();
                Assert.All(commands, item => Assert.True(item.Enabled));

                // The handler is invoked directly with a null sender, the same as choosing the
                // menu item.
                Ui.Call(form, "CloseDocumentToolStripMenuItem_Click", null, EventArgs.Empty);

                var viewer = Ui.Get<ViewerControl>(form, "viewerControl");
                Assert.Empty(Ui.Get<TreeView>(viewer, "treeBDOM").Nodes);
                Assert.Equal("", Ui.Get<TextBox>(viewer, "textBox").Text);
                Assert.All(commands, item => Assert.False(item.Enabled));
            }
        }

        [Fact]
        public void ADocumentThatMatchesNoDefinitionIsRefusedWithItsReasonLogged()
        {
            using (var form = new FormBDOM())
            {
                Ui.Call(form, "LoadSchemas");
                // The log is shared across tests, so only entries added after this count are
                // examined.
                int before = ViewerUtil.errorLog.Entries.Count();
                bool loaded = true;

                // The quote opened at column 3 is never closed, so no definition accepts the file
                // and LoadData returns false.
                Ui.ClosingDialogs(() => loaded = (bool)Ui.Call(form, "LoadData", TextSchemaSetTests.WriteFile("a,\"b\n", ".csv"), null));

                Assert.False(loaded);
                var added = ViewerUtil.errorLog.Entries.Skip(before).ToList();
                Assert.Contains(added, e => e.severity == Severity.Warning && e.message.StartsWith("Line 1, column 5: expected") && e.message.EndsWith(" in node quoted"));
                // The parse warnings come first, and the refusal itself is the last entry.
                Assert.Equal(Severity.Error, added.Last().severity);
                Assert.StartsWith("Document not loaded: ", added.Last().message);
            }
        }

        [Fact]
        public void AViewerErrorReachesTheLogAsAnError()
        {
            using (var form = new FormBDOM())
            {
                // The form is never shown or loaded, so SaveSelection has nothing selected and
                // reports it through one dialog.
                var captions = Ui.ClosingDialogs(() => Ui.Call(form, "SaveSelection"));

                Assert.Single(captions);
                var last = ViewerUtil.errorLog.Entries.Last();
                Assert.Equal(Severity.Error, last.severity);
                Assert.Equal("Cannot save data. Nothing is selected.", last.message);
            }
        }

        /// <summary>
        /// "0C" is 12 only when read as hex. Input that fails to parse in the chosen base leaves
        /// DialogResult at None and Offset at 0.
        /// </summary>
        [Theory]
        [InlineData("12", false, DialogResult.OK, 12L)]
        [InlineData("0C", true, DialogResult.OK, 12L)]
        [InlineData("0C", false, DialogResult.None, 0L)]
        [InlineData("zz", true, DialogResult.None, 0L)]
        public void GoToFormReadsTheOffsetInTheChosenBase(string text, bool hex, DialogResult result, long offset)
        {
            using (var form = new GoToForm())
            {
                form.Show();
                Ui.Get<TextBox>(form, "textBoxOffset").Text = text;
                Ui.Get<CheckBox>(form, "checkBoxHex").Checked = hex;

                var captions = Ui.ClosingDialogs(() => Ui.Get<Button>(form, "buttonOK").PerformClick());

                Assert.Equal(result, form.DialogResult);
                Assert.Equal(offset, form.Offset);
                // A dialog appears only when the input is rejected.
                Assert.Equal(result == DialogResult.OK ? 0 : 1, captions.Count);
            }
        }
    }
}
