/*
 * Manages the viewer's document lifecycle. Schema definitions are loaded into the shared schema
 * set, reduced to one extension list per primary mime type, and turned into "Open As" submenu
 * entries whose clicks come back into file opening with a forced mime type. LoadData clears the
 * current view, asks the schema set for a document, routes each document error into the shared
 * error log, and hands the root node to the viewer control. UpdateUI recomputes the enabled state
 * of the controls from whether the viewer holds a root node and from the license status, so it has
 * to run after any load or clear.
 */
namespace Gartalia.TextViewer
{
    using System.Collections.Generic;
    using System.Linq;
    using Gartalia.DOMUtils;
    using Gartalia.TextDOM;

    /// <summary>
    /// Main form
    /// </summary>
    public partial class FormBDOM : Form
    {
        /// <summary>
        /// Current file name
        /// </summary>
        private string m_fileName = string.Empty;

        /// <summary>
        /// Mime types and extensions supported
        /// </summary>
        private Dictionary<string, IEnumerable<string>> mimes = new();

        /// <summary>
        /// Prepare "Load as" menu
        /// </summary>
        private void PrepareLoadAsMenu()
        {
            SuspendLayout();

            // load menu for "Open as"
            openAsToolStripMenuItem.DropDownItems.Clear();

            // The submenu is emptied first so that repeated calls (reload, single schema load) do
            // not duplicate entries, and the keys are sorted so entries appear alphabetically
            // whatever the dictionary's order.
            foreach (var mime in mimes.Keys.OrderBy(m => m))
            {
                // Tag carries the extension list, so the click handler can build the file filter
                // without looking the mime up in mimes again.
                var item = new ToolStripMenuItem
                {
                    Text = mime,
                    Tag = mimes[mime],
                    DisplayStyle = ToolStripItemDisplayStyle.Text
                };

                item.Click += OpenAsToolStripMenuItem_Click;

                _ = openAsToolStripMenuItem.DropDownItems.Add(item);
            }

            ResumeLayout();
        }

        /// <summary>
        /// Load as, mime
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OpenAsToolStripMenuItem_Click(object? sender, EventArgs e)
        {
            // The sender is a submenu item built in PrepareLoadAsMenu, which is why the cast and
            // the non-null Tag hold here.
            var item = (ToolStripMenuItem)sender!;
            var mime = item.Text;
            var exts = (IEnumerable<string>)item.Tag!;

            // With a mime and extensions, OpenFile builds one filter entry per extension, and
            // LoadData uses LoadDocumentAs instead of the two-step detection.
            OpenFile(mime, exts);
        }

        /// <summary>
        /// Show caption
        /// </summary>
        private void UpdateCaption()
        {
            Text = "Text Structure Viewer: " + ViewerUtil.LicenseInfo;
        }

        /// <summary>
        /// Display error log error
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ErrorLog_OnSeverityChanged(object sender, ErrorEventArgs e)
        {
            lStatus.Text = e.message;
            // SeverityToIdx selects the status icon; the designer keys imageListStatus as error,
            // warning and info at indexes 0, 1 and 2.
            lStatus.Image = imageListStatus.Images[ErrorLog.SeverityToIdx(e.severity)];
        }

        /// <summary>
        /// Load schemas
        /// </summary>
        private bool LoadSchemas()
        {
            // A fresh schema set replaces the previous one, so schemas added one at a time through
            // Load Data Definition File are dropped on reload.
            tss = new TextSchemaSet();
            var c = 0;

            tss.ClearErrors();

            try
            {
                c = tss.LoadSchemas();
            }
            catch (Exception ex)
            {
                // An exception returns before any per-schema errors are logged.
                ReportError("Error loading Data Definition Files (" + ex.Message + ") - please re-install the software");
                return false;
            }

            // Schema errors are logged even when some schemas loaded; the result is ignored here,
            // so no log window opens.
            ShowSchemaErrors();

            // Zero loaded schemas counts as failure, and m_schemasLoaded is not set.
            if (c > 0)
            {
                ReportInfo("Text Data Definition Files loaded: " + c.ToString());

                m_schemasLoaded = true;
                return true;
            }
            else
            {
                ReportError("Cannot load schemas - please re-install the software");
                return false;
            }
        }

        /// <summary>
        /// Analyze schemas
        /// </summary>
        private void AnalyzeSchemas()
        {
            // Each schema contributes only its first mime type; when two schemas share it, the one
            // enumerated later overwrites the earlier extension list. Both callers catch the
            // exception First throws when a schema has no mime types.
            foreach (var i in tss)
            {
                var mime = i.MimeTypes.First();
                mimes[mime] = i.Extensions;
            }
        }

        /// <summary>
        /// Clear controls and save memory
        /// </summary>
        private void Clear()
        {
            viewerControl.Clear();

            if (doc != null)
            {
                doc = null;
            }

            // An empty file name stops Reload Data Definitions from reopening a closed document.
            m_fileName = "";

            UpdateUI();
        }

        /// <summary>
        /// Load data
        /// </summary>
        /// <param name="path"></param>
        private bool LoadData(string path, string? mime)
        {
            // Checked before Clear, so a missing path leaves the current document on screen.
            if (!File.Exists(path))
            {
                ReportError("File not found: " + path);
                return false;
            }

            // The old document is dropped before loading, so any failure below leaves an empty
            // view.
            Clear();

            try
            {
                // load only if schemas are present
                if (m_schemasLoaded)
                {
                    // Errors from earlier attempts are removed so that only this load's messages
                    // are reported.
                    tss.DocumentErrors.Clear();
                    if (string.IsNullOrEmpty(mime))
                    {
                        // With no mime given, a null result from the call with true is retried
                        // with false.
                        doc = tss.LoadDocument(path, true);

                        if (doc == null)
                        {
                            doc = tss.LoadDocument(path, false);
                        }
                    }
                    else
                    {
                        doc = tss.LoadDocumentAs(path, mime);
                    }

                    // report (potential) errors
                    foreach (var entry in tss.DocumentErrors)
                    {
                        foreach (var e in entry)
                        {
                            var msg = e.Exception.Message;

                            // The node description is appended only when present, e.g. "bad value"
                            // becomes "bad value in node Header".
                            if (e.Exception.SourceNode != null && !string.IsNullOrEmpty(e.Exception.SourceNode.Description))
                            {
                                msg += " in node " + e.Exception.SourceNode.Description;
                            }

                            // Error-severity document errors are logged as warnings without a
                            // message box. A single summary box follows if no document results.
                            if (e.Severity == SeverityType.Error)
                            {
                                ReportWarning(msg);
                            }
                            else
                            {
                                ReportInfo(msg);
                            }
                        }
                    }

                    if (doc == null)
                    {
                        ReportError("Document not loaded: " + path + " See log for details. It might be because file definition not found for this file or file structure does not match the definition");
                        viewerControl.Clear();
                        return false;
                    }

                    // The path is recorded only after a successful load; Reload Data Definitions
                    // reopens it.
                    m_fileName = path;
                    ReportInfo("Document Loaded: " + path);

                    // UpdateUI runs last so its loaded check sees the root node just set.
                    viewerControl.SetContent(doc.RootNode, path);

                    lStatus.Text = "File loaded: " + m_fileName;

                    viewerControl.ExpandRoot(false);
                    UpdateUI();
                }
            }
            catch (Exception ex)
            {
                ReportError("Error:" + ex.Message);
                viewerControl.Clear();
                return false;
            }

            // Also reached when schemas are not loaded, in which case nothing was loaded.
            return true;
        }

        /// <summary>
        /// Update individual controls state
        /// </summary>
        private void UpdateUI()
        {
            // Loaded state is read from the viewer's root node, not from doc.
            bool isLoaded = viewerControl.RootNode != null;
            bool registered = Gartalia.DOMUtils.Licenser.Licensed;

            // Without a license the whole File menu and the Open button are disabled.
            toolStripButtonOpen.Enabled = registered;
            fileToolStripMenuItem.Enabled = registered;
            viewerControl.Enabled = isLoaded;

            findBytesToolStripMenuItem.Enabled = isLoaded;
            goToLineToolStripMenuItem.Enabled = isLoaded;
            saveSelectionToolStripMenuItem.Enabled = isLoaded;
            findNextToolStripMenuItem.Enabled = isLoaded;
            findSelectedByteToolStripMenuItem.Enabled = isLoaded;
            expandTreeToolStripMenuItem.Enabled = isLoaded;

            toolStripButtonFind.Enabled = isLoaded;
            toolStripButtonFindNext.Enabled = isLoaded;
            toolStripButtonGoToByte.Enabled = isLoaded;
            toolStripButtonLookup.Enabled = isLoaded;
            toolStripButtonSaveSelection.Enabled = isLoaded;
            closeDocumentToolStripMenuItem.Enabled = isLoaded;
            toolStripButtonExpandAll.Enabled = isLoaded;

            // Schema tools are disabled only for the Expired and Error statuses; other statuses
            // leave them enabled.
            var policyExpired = (Gartalia.DOMUtils.Licenser.Status == Gartalia.DOMUtils.LicenseStatus.Expired) ||
                                (Gartalia.DOMUtils.Licenser.Status == Gartalia.DOMUtils.LicenseStatus.Error);

            openSchemaFolderToolStripMenuItem.Enabled = !policyExpired;
            reloadSchemasToolStripMenuItem.Enabled = !policyExpired;
            loadSchemaToolStripMenuItem.Enabled = !policyExpired;
            findMoreDataDefinitionsToolStripMenuItem.Enabled = !policyExpired;
        }

        /// <summary>
        /// Report error
        /// </summary>
        /// <param name="msg"></param>
        private static void ReportError(string msg)
        {
            // Only this helper shows a message box, and the log entry is added after the user
            // dismisses it.
            _ = MessageBox.Show(msg);
            ViewerUtil.errorLog.Add(Severity.Error, msg);
        }

        /// <summary>
        /// Report error
        /// </summary>
        /// <param name="msg"></param>
        private static void ReportErrorQuiet(string msg)
        {
            // Used when many errors are gathered and the log is opened once afterwards.
            ViewerUtil.errorLog.Add(Severity.Error, msg);
        }

        /// <summary>
        /// Report warning
        /// </summary>
        /// <param name="msg"></param>
        private static void ReportWarning(string msg)
        {
            ViewerUtil.errorLog.Add(Severity.Warning, msg);
        }

        /// <summary>
        /// Report info
        /// </summary>
        /// <param name="msg"></param>
        private static void ReportInfo(string msg)
        {
            ViewerUtil.errorLog.Add(Severity.Info, msg);
        }

        /// <summary>
        /// Exit
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ExitToolStripMenuItem_Click(object? sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Search for selected byte
        /// </summary>
        private void LookupBack()
        {
            viewerControl.LookupBack();
        }
    }
}
