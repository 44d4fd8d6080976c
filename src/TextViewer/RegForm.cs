using Gartalia.DOMUtils;

namespace Gartalia.TextViewer
{
    /// <summary>
    /// Software registration: user name and registration key
    /// </summary>
    public partial class RegForm : Form
    {
        /// <summary>
        /// Create a new instance
        /// </summary>
        public RegForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Register the key; the dialog closes with OK only when the key is accepted
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonOK_Click(object? sender, EventArgs e)
        {
            if (Licenser.Register(textBoxUserName.Text.Trim(), textBoxKey.Text.Trim()))
            {
                DialogResult = DialogResult.OK;
            }
            else
            {
                _ = MessageBox.Show("The registration key is not valid for this user name.", "Software Registration");
            }
        }
    }
}
