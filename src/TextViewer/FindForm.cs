namespace Gartalia.TextViewer
{
    /// <summary>
    /// Asks for the text to find
    /// </summary>
    public partial class FindForm : Form
    {
        /// <summary>
        /// Create a new instance
        /// </summary>
        public FindForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The text to find
        /// </summary>
        public string Content
        {
            get { return textBoxContent.Text; }
        }
    }
}
