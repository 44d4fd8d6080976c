/*
 * Holds the form's current document, schema set and schema-loaded flag, and runs the startup
 * sequence on Load. The handler subscribes to error log changes, carries settings forward, and
 * refreshes caption and controls; only when licensed does it load schemas, build the Open As menu,
 * and then either open a file given on the command line or seed the dialog folders from saved
 * settings. Registration reruns this handler after success.
 */
namespace Gartalia.TextViewer
{
    /// <summary>
    /// Loading
    /// </summary>
    public partial class FormBDOM : Form
    {
        /// <summary>
        /// Document set object
        /// </summary>
        private TextDOM.TextDocument doc;

        /// <summary>
        /// Schemaset
        /// </summary>
        private TextDOM.TextSchemaSet tss = new();

        /// <summary>
        /// True if schemas are successfully loaded
        /// </summary>
        private bool m_schemasLoaded;

        /// <summary>
        /// Loading of the form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormBDOM_Load(object sender, EventArgs e)
        {
            // Subscribed first so that messages raised during schema loading already update the
            // status bar.
            ViewerUtil.errorLog.OnSeverityChanged += new ErrorLogEventHandler(this.ErrorLog_OnSeverityChanged);

            // Upgrade carries previously stored user settings forward; clearing and saving the
            // flag makes it happen once.
            if (Gartalia.TextViewer.Properties.Settings.Default.UpgradeRequired)
            {
                Gartalia.TextViewer.Properties.Settings.Default.Upgrade();
                Gartalia.TextViewer.Properties.Settings.Default.UpgradeRequired = false;
                Gartalia.TextViewer.Properties.Settings.Default.Save();
            }

            UpdateCaption();
            UpdateUI();

            // Unlicensed startup stops after UpdateUI has disabled the menus; schemas and
            // command-line arguments are ignored.
            if (!Gartalia.DOMUtils.Licenser.Licensed)
            {
                return;
            }

            // The result is ignored because failures are already reported; the Open As menu is
            // still built from whatever mimes holds.
            LoadSchemas();

            // load menu for "Open as"
            try
            {
                AnalyzeSchemas();
                PrepareLoadAsMenu();
            }
            catch (Exception ex)
            {
                ReportError(ex.Message);
            }

            // argv[0] is the executable, so argv[1] is the first user argument; any further
            // arguments are ignored.
            string[] argv = Environment.GetCommandLineArgs();

            if (argv.Length >= 2)
            {
                m_fileName = argv[1];
                openFileDialog.InitialDirectory = Path.GetDirectoryName(m_fileName) ?? "";
                _ = LoadData(m_fileName, null);
            }
            else
            {
                openFileDialog.InitialDirectory = string.IsNullOrEmpty(Gartalia.TextViewer.Properties.Settings.Default.FilePathData) ?
                    Application.StartupPath : Gartalia.TextViewer.Properties.Settings.Default.FilePathData;
            }

            openFileDialogSchemas.InitialDirectory = string.IsNullOrEmpty(Properties.Settings.Default.FilePathSchemas) ?
                Application.StartupPath : Gartalia.TextViewer.Properties.Settings.Default.FilePathSchemas;

            viewerControl.ExpandRoot(false);
        }
    }
}
