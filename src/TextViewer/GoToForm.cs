using System.Globalization;

namespace Gartalia.TextViewer
{
    /// <summary>
    /// Asks for the offset to go to, decimal or hexadecimal
    /// </summary>
    public partial class GoToForm : Form
    {
        /// <summary>
        /// Create a new instance
        /// </summary>
        public GoToForm()
        {
            InitializeComponent();
            checkBoxHex.Checked = Properties.Settings.Default.HexOffset;
        }

        /// <summary>
        /// The offset entered
        /// </summary>
        public long Offset { get; private set; }

        /// <summary>
        /// Accept a valid offset and store the base chosen; refuse any other text
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonOK_Click(object? sender, EventArgs e)
        {
            var style = checkBoxHex.Checked ? NumberStyles.AllowHexSpecifier : NumberStyles.None;

            if (!long.TryParse(textBoxOffset.Text.Trim(), style, CultureInfo.InvariantCulture, out long offset))
            {
                _ = MessageBox.Show("\"" + textBoxOffset.Text + "\" is not a valid " + (checkBoxHex.Checked ? "hexadecimal" : "decimal") + " offset", "Go to Address");
                return;
            }

            Offset = offset;
            Properties.Settings.Default.HexOffset = checkBoxHex.Checked;
            Properties.Settings.Default.Save();
            DialogResult = DialogResult.OK;
        }
    }
}
