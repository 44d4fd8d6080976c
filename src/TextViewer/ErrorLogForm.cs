namespace Gartalia.TextViewer
{
    /// <summary>
    /// Lists the entries of the error log with their severity icons
    /// </summary>
    public partial class ErrorLogForm : Form
    {
        /// <summary>
        /// Create a new instance
        /// </summary>
        public ErrorLogForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Severity icons: error 0, warning 1, info 2
        /// </summary>
        public ImageList ImageList
        {
            get { return listViewLog.SmallImageList; }
            set { listViewLog.SmallImageList = value; }
        }

        /// <summary>
        /// Fill the list from the log
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ErrorLogForm_Load(object? sender, EventArgs e)
        {
            foreach (var entry in ViewerUtil.errorLog.Entries)
            {
                var item = new ListViewItem(entry.severity.ToString(), ErrorLog.SeverityToIdx(entry.severity));
                _ = item.SubItems.Add(entry.message);
                _ = listViewLog.Items.Add(item);
            }
        }
    }
}
