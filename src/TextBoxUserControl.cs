using System.Windows.Forms;

namespace QSFP_DD_LPBK
{
    /// <summary>
    /// WinForms text box hosted in the main window (single byte ASCII)
    /// </summary>
    public class TextBoxUserControl : UserControl
    {
        /// <summary>
        /// The text box is docked to fill, so it takes the whole hosted area.
        /// </summary>
        public TextBox textBox = new TextBox { Dock = DockStyle.Fill };

        public TextBoxUserControl()
        {
            Controls.Add(textBox);
        }
    }
}
