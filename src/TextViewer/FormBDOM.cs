namespace Gartalia.TextViewer
{
    using System.Diagnostics;
    using Gartalia.DOMUtils;
    using Gartalia.TextDOM;

    /// <summary>
    /// Main form
    /// </summary>
    public partial class FormBDOM : Form
    {
        /// <summary>
        /// Create a new instance
        /// </summary>
        public FormBDOM()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Open file dialog
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OpenToolStripMenuItem_Click(object? sender, EventArgs e)
        {
            OpenFile(null, null);
        }

        /// <summary>
        /// Open file
        /// </summary>
        /// <param name="mime"></param>
        /// <param name="extensions"></param>
        private void OpenFile(string? mime, IEnumerable<string>? extensions)
        {
            // A null mime or a null extension list means a plain Open, with only the catch-all
            // filter and format detection left to the schema set.
            if ((mime == null) || (extensions == null))
            {
                openFileDialog.Filter = "All Files (*.*)|*.*";
            }
            else
            {
                string filter = "";

                // Each extension gets its own filter entry under the same mime label. For example,
                // mime "text/csv" with extensions csv and txt gives "text/csv
                // (*.csv)|*.csv|text/csv (*.txt)|*.txt|", and the catch-all is appended after
                // them. An empty list leaves only the catch-all.
                foreach (var ext in extensions)
                {
                    filter += mime + " (*." + ext + ")|*." + ext + "|";
                }

                // The catch-all stays last, so the first format-specific entry is the one the
                // dialog selects by default.
                filter += "All Files (*.*)|*.*";

                openFileDialog.Filter = filter;
            }

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // GetDirectoryName returns null for a root path, so an empty string is stored
                // instead of null.
                string path = Path.GetDirectoryName(openFileDialog.FileName) ?? "";

                // The folder is remembered and saved before the load is attempted, so it is kept
                // even when the load fails.
                openFileDialog.InitialDirectory = path;
                Gartalia.TextViewer.Properties.Settings.Default.FilePathData = path;
                Gartalia.TextViewer.Properties.Settings.Default.Save();

                // A non-null mime makes the load use that format. Null lets the schema set pick
                // one.
                LoadData(openFileDialog.FileName, mime);
            }
        }

        /// <summary>
        /// Go to address dialog
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GoToLineToolStripMenuItem_Click(object? sender, EventArgs e)
        {
            GoToAddress();
        }

        /// <summary>
        /// Go to address dialog
        /// </summary>
        private void GoToAddress()
        {
            viewerControl.GoToAddress();
        }

        /// <summary>
        /// Find bytes dialog
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FindBytesToolStripMenuItem_Click(object? sender, EventArgs e)
        {
            Find();
        }

        /// <summary>
        /// Find bytes dialog
        /// </summary>
        private void Find()
        {
            viewerControl.Find();
        }

        /// <summary>
        /// Find next
        /// </summary>
        private bool FindNext()
        {
            return viewerControl.FindNext();
        }

        /// <summary>
        /// Find next
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FindNextToolStripMenuItem_Click(object? sender, EventArgs e)
        {
            FindNext();
        }

        /// <summary>
        /// Find in page for currently selected byte
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FindSelectedByteToolStripMenuItem_Click(object? sender, EventArgs e)
        {
            LookupBack();
        }

        /// <summary>
        /// Show error log
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LStatus_Click(object? sender, EventArgs e)
        {
            ShowErrorLog();
        }

        /// <summary>
        /// Show error log
        /// </summary>
        private void ShowErrorLog()
        {
            // The dialog shares the status image list so its icons match the status bar. The using
            // block disposes the dialog once it closes.
            using (var frm = new ErrorLogForm { ImageList = imageListStatus })
            {
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// About
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AboutToolStripMenuItem_Click(object? sender, EventArgs e)
        {
            using (var dlg = new AboutDialog())
            {
                dlg.ShowDialog();
            }
        }

        /// <summary>
        /// Open file toolbar button clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolStripButtonOpen_Click(object? sender, EventArgs e)
        {
            OpenFile(null, null);
        }

        /// <summary>
        /// Find toolbar button clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolStripButtonFind_Click(object? sender, EventArgs e)
        {
            Find();
        }

        /// <summary>
        /// Find next toolbar button clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolStripButtonFindNext_Click(object? sender, EventArgs e)
        {
            FindNext();
        }

        /// <summary>
        /// Go to byte toolbar button clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolStripButtonGoToByte_Click(object? sender, EventArgs e)
        {
            GoToAddress();
        }

        /// <summary>
        /// User search for selected button clicked in toolbar
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolStripButtonLookup_Click(object? sender, EventArgs e)
        {
            LookupBack();
        }

        /// <summary>
        /// Lookup selected byte (menu)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FindSelectedByteToolStripMenuItem_Click_1(object? sender, EventArgs e)
        {
            LookupBack();
        }

        /// <summary>
        /// Check for errors reported by a viewer control
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ViewerControl_TextError(object? sender, TextEventArgs e)
        {
            // Only Error shows a message box. Warning and Info go to the log only, and any
            // other severity is ignored here.
            if (e.Severity == SeverityType.Error)
            {
                ReportError(e.Exception.Message);
            }
            else if (e.Severity == SeverityType.Warning)
            {
                ReportWarning(e.Exception.Message);
            }
            else if (e.Severity == SeverityType.Info)
            {
                ReportInfo(e.Exception.Message);
            }
        }

        /// <summary>
        /// Save selection in the viewer control
        /// </summary>
        private void SaveSelection()
        {
            viewerControl.SaveSelectedBytesToFile();
        }

        /// <summary>
        /// Save selection toolbar button clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolStripButtonSaveSelection_Click(object? sender, EventArgs e)
        {
            SaveSelection();
        }

        /// <summary>
        /// Save selection menu button clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SaveSelectionToolStripMenuItem_Click(object? sender, EventArgs e)
        {
            SaveSelection();
        }

        /// <summary>
        /// Open schema folder (data folder) in the explorer
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OpenSchemaFolderToolStripMenuItem_Click(object? sender, EventArgs e)
        {
            // UseShellExecute must be true on .NET 6 to open a folder or URL through the shell,
            // because the default there is false.
            _ = Process.Start(new ProcessStartInfo(FileManager.GetFolder(FileLocation.LOC_TEXTSCHEMAS)) { UseShellExecute = true });
        }

        /// <summary>
        /// Reload Data schemas
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ReloadSchemasToolStripMenuItem_Click(object? sender, EventArgs e)
        {
            // The view is cleared first because the shown document was parsed with the schema set
            // that LoadSchemas replaces.
            viewerControl.Clear();
            LoadSchemas();

            // load menu for "Open as"
            try
            {
                // Menu failures are reported without stopping the reload, so the current file is
                // still reopened below.
                AnalyzeSchemas();
                PrepareLoadAsMenu();
            }
            catch (Exception ex)
            {
                ReportError(ex.Message);
            }

            // The current file is reopened against the new definitions with a null mime. Format
            // detection runs again, even if the file was first opened through Open As.
            if (!string.IsNullOrEmpty(m_fileName))
            {
                LoadData(m_fileName, null);
                viewerControl.ExpandRoot(false);
            }
        }

        /// <summary>
        /// Close current document
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CloseDocumentToolStripMenuItem_Click(object? sender, EventArgs e)
        {
            Clear();
        }

        /// <summary>
        /// Open a single schema file
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LoadSchemaToolStripMenuItem_Click(object? sender, EventArgs e)
        {
            openFileDialogSchemas.Filter = "Text Data Definition Files (*.tdd)|*.tdd|All Files (*.*)|*.*";

            if (openFileDialogSchemas.ShowDialog() == DialogResult.OK)
            {
                // Errors from earlier schemas are cleared so that only this file's errors are
                // reported below.
                tss.SchemaErrors.Clear();

                try
                {
                    // The folder is remembered only after the schema loads and the menu is
                    // rebuilt. Any exception skips it and also skips the error check below.
                    tss.LoadSchema(openFileDialogSchemas.FileName);

                    // load menu for "Open as"
                    AnalyzeSchemas();
                    PrepareLoadAsMenu();

                    var path = Path.GetDirectoryName(openFileDialogSchemas.FileName);

                    openFileDialogSchemas.InitialDirectory = path;
                    Properties.Settings.Default.FilePathSchemas = path;
                    Properties.Settings.Default.Save();
                }
                catch (Exception ex)
                {
                    ReportError("Error loading Data Definition File " + openFileDialogSchemas.FileName + " (" + ex.Message + ")");
                    return;
                }

                // Errors are logged quietly, one by one, and the log is then opened once
                // instead of showing a message box per error.
                if (ShowSchemaErrors())
                {
                    ShowErrorLog();
                }
                else
                {
                    ReportInfo("Text Data Definition File Loaded: " + openFileDialogSchemas.FileName);
                }
            }
        }

        /// <summary>
        /// Show errors in schemas
        /// </summary>
        private bool ShowSchemaErrors()
        {
            // True only when at least one Error entry exists. Warnings and Info never set it.
            bool hasStructuralErrors = false;

            foreach (var entry in tss.SchemaErrors)
            {
                foreach (var e in entry)
                {
                    // Debug entries are never reported.
                    if (e.Severity != SeverityType.Debug)
                    {
                        var msg = entry.File;

                        if (e.Exception.LineNumber != -1)
                        {
                            msg += " (line " + e.Exception.LineNumber + ")";
                        }

                        if (e.Exception.SourceSchemaObject != null)
                        {
                            msg += " in object \"" + e.Exception.SourceSchemaObject.ToString() + "\"";
                        }

                        msg += ": " + e.Exception.Message;

                        if (e.Severity == SeverityType.Warning)
                        {
                            ReportWarning(msg);
                        }
                        else if (e.Severity == SeverityType.Error)
                        {
                            ReportErrorQuiet(msg);
                            hasStructuralErrors = true;
                        }
                        else
                        {
                            ReportInfo(msg);
                        }
                    }
                }
            }

            return hasStructuralErrors;
        }

        /// <summary>
        /// Open text data definitions folder in the Web
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FindMoreDataDefinitionsToolStripMenuItem_Click(object? sender, EventArgs e)
        {
            _ = Process.Start(new ProcessStartInfo("http://www.definitions.example/tdd.shtml") { UseShellExecute = true });
        }

        /// <summary>
        /// Help
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HelpToolStripMenuItem1_Click(object? sender, EventArgs e)
        {
            try
            {
                // Any failure to start the help file, including a missing file, ends in the same
                // message.
                _ = Process.Start(new ProcessStartInfo(Path.Combine(ViewerUtil.HelpPath, "TextViewer.chm")) { UseShellExecute = true });
            }
            catch (Exception)
            {
                _ = MessageBox.Show("Cannot locate help file");
            }
        }

        /// <summary>
        /// Software registration
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SoftwareRegistrationToolStripMenuItem_Click(object? sender, EventArgs e)
        {
            // A registered copy only shows its license details. Otherwise the registration dialog
            // opens.
            if (Gartalia.DOMUtils.Licenser.Status == Gartalia.DOMUtils.LicenseStatus.Registered)
            {
                _ = MessageBox.Show(ViewerUtil.LicenseInfo, "Software Registration Information");
            }
            else
            {
                using (var regFormDlg = new RegForm())
                {
                    if (regFormDlg.ShowDialog() == DialogResult.OK)
                    {
                        // rebuild interface
                        FormBDOM_Load(sender, e);
                    }
                }
            }
        }

        /// <summary>
        /// Show error log
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ViewErrorLogToolStripMenuItem_Click(object? sender, EventArgs e)
        {
            ShowErrorLog();
        }

        /// <summary>
        /// Expand all nodes
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolStripButtonExpandAll_Click(object? sender, EventArgs e)
        {
            ExpandTree();
        }

        /// <summary>
        /// Expand all nodes
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ExpandTreeToolStripMenuItem_Click(object? sender, EventArgs e)
        {
            ExpandTree();
        }

        /// <summary>
        /// Expand all nodes
        /// </summary>
        private void ExpandTree()
        {
            viewerControl.ExpandAll();
        }
    }
}
