/*
 * Builds a dialog whose title and centred label show the name and version from the running
 * assembly's metadata.
 */
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace QSFP_DD_LPBK
{
    /// <summary>
    /// About box: the program's name and version
    /// </summary>
    public class AboutBox : Form
    {
        public AboutBox()
        {
            AssemblyName name = Assembly.GetExecutingAssembly().GetName();
            Text = "About " + name.Name;
            Controls.Add(new Label { Text = name.Name + " Version " + name.Version, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
        }
    }
}
