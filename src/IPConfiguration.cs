/*
 * Lets the user view and change the board's IPv4 address, mask and gateway for instance 0 through
 * the Wrapper. The constructor reads the three current values into fields and text boxes. Apply
 * checks all three, sends only the ones that differ from what was read, then sets restart and
 * closes the dialog.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;

namespace QSFP_DD_LPBK
{
    /// <summary>
    /// Dialog that shows and changes the board's IP address, mask and gateway
    /// </summary>
    public class IPConfiguration : Form
    {
        public bool restart;

        private Wrapper wrapper;
        /// <summary>
        /// These are the values read when the dialog opened. Apply compares the boxes with them, so
        /// settings that did not change are not sent again.
        /// </summary>
        private string ip = "", mask = "", gateway = "";
        private TextBox txt_IP = new TextBox(), txt_Mask = new TextBox(), txt_Gateway = new TextBox();

        public IPConfiguration(Wrapper wrapper, ref bool restart)
        {
            this.wrapper = wrapper;
            this.restart = restart;
            Text = "IP Configuration";

            wrapper.readIPConfiguration(0, ref ip);
            wrapper.readIPMask(0, ref mask);
            wrapper.readGateway(0, ref gateway);
            txt_IP.Text = ip;
            txt_Mask.Text = mask;
            txt_Gateway.Text = gateway;

            Button b_Apply = new Button { Text = "Apply" };
            b_Apply.Click += b_Apply_Click;
            FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown };
            panel.Controls.AddRange(new Control[] { new Label { Text = "IP address" }, txt_IP, new Label { Text = "Mask" }, txt_Mask, new Label { Text = "Gateway" }, txt_Gateway, b_Apply });
            Controls.Add(panel);
        }

        private void b_Apply_Click(object sender, EventArgs e)
        {
            foreach (TextBox box in new[] { txt_IP, txt_Mask, txt_Gateway })
            {
                IPAddress address;
                // IPAddress.TryParse also accepts shortened forms such as "10.1", so the four-part
                // check demands a full dotted quad, and the family check rejects IPv6. Any failure
                // returns before anything is written.
                if (box.Text.Split('.').Length != 4 || !IPAddress.TryParse(box.Text, out address) || address.AddressFamily != AddressFamily.InterNetwork)
                {
                    MessageBox.Show("Not an IPv4 address: " + box.Text, "IP Configuration", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            if (txt_Mask.Text != mask)
            {
                wrapper.SetEthIPMask(0, txt_Mask.Text);
            }
            if (txt_Gateway.Text != gateway)
            {
                wrapper.SetEthIPGateway(0, txt_Gateway.Text);
            }
            // The address is sent after the mask and gateway, so those two go out before the
            // address itself changes.
            if (txt_IP.Text != ip)
            {
                wrapper.ChangeIPConfiguration(0, txt_IP.Text);
            }
            restart = true;
            Close();
        }
    }
}
