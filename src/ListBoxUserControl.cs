using System.Windows.Forms;

namespace QSFP_DD_LPBK
{
    /// <summary>
    /// WinForms list box hosted in the main window (multi byte rows)
    /// </summary>
    public class ListBoxUserControl : UserControl
    {
        /// <summary>
        /// Public so the hosting window can fill rows directly. Docked to take the whole control.
        /// </summary>
        public ListBox listBox = new ListBox { Dock = DockStyle.Fill };

        public ListBoxUserControl()
        {
            Controls.Add(listBox);
        }
    }
}
