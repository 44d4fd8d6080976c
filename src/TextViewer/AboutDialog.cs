namespace Gartalia.TextViewer
{
    /// <summary>
    /// Product name, version and licence status
    /// </summary>
    public partial class AboutDialog : Form
    {
        /// <summary>
        /// Create a new instance
        /// </summary>
        public AboutDialog()
        {
            InitializeComponent();
            labelProduct.Text = Application.ProductName;
            labelVersion.Text = "Version " + Application.ProductVersion;
            labelLicense.Text = ViewerUtil.LicenseInfo;
        }
    }
}
