/*
 * Lets the user view and edit per-lane settings held in byte registers on the connected device,
 * through the shared msaManager object. Each Rx_amp3 to Rx_amp7 selection handler does two
 * read-modify-writes: it puts a fixed code into the low nibble of one register in 148 to 152, then
 * stores the chosen index in one nibble of a register in 171 to 173. The refresh handler reads
 * registers 128 to 139, 156 to 159, 162 to 165 and 170 to 173 and sets checkboxes, sliders, text
 * boxes and combo boxes from their bits and nibbles. The other buttons and the l1 to l8 checkboxes
 * set bits of register 143 or 144, chosen by the rb_appinit and rb_appall radio buttons. Every
 * direct register access here is preceded by writing 16 to address 127. Handlers that check
 * IsConnected or pause monitoring do the check first, then call PauseMonitor before device access
 * and ResumeMonitor at the end.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using System.Windows.Media.Animation;
using Microsoft.Win32;
using System.IO.Ports;

namespace QSFP_DD_LPBK
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Runs on every selection change, with no IsConnected check and no PauseMonitor call. It
        /// first writes code 7 into the low nibble of register 148, then puts the selected index (0
        /// to 3) into the high nibble of register 171. The low nibble of 171 belongs to Rx_amp2 and
        /// is left unchanged.
        /// </summary>
        private void Rx_amp3_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            int bit3 = 0;
            int bits;
            int existVal = 0, setVal = 0;
            msaManager.I2CWrite(127, 16);
            // The mask 0xF0 keeps the high nibble of 148, so only the low nibble becomes 7. For
            // example, 0xA2 becomes 0xA0 | 7 = 0xA7.
            existVal = msaManager.ReadAddress(148) & 0xF0;
            bit3 = 7;
            setVal = existVal | bit3;
            msaManager.I2CWrite(148, setVal);

            // Only indexes 0 to 3 write register 171. Any other value, such as -1 when nothing is
            // selected, matches no case, so 171 is left as it is, but register 148 has already
            // been written above.
            switch (Rx_amp3.SelectedIndex)
            {
                case 0:
                    // Keeps the low nibble and moves the index into the high nibble. For example,
                    // if 171 reads 0x5A and index 2 is chosen, 0x0A | (2 << 4) = 0x2A is written.
                    existVal = msaManager.ReadAddress(171) & 0x0f;
                    bits = 0;
                    bits <<= 4;                    
                    setVal = existVal | bits;
                    msaManager.I2CWrite(171, setVal);
                    break;
                case 1:
                    existVal = msaManager.ReadAddress(171) & 0x0f;
                    bits = 1;                    
                    bits <<= 4;
                    setVal = existVal | bits;
                    msaManager.I2CWrite(171, setVal);
                    break;
                case 2:
                    existVal = msaManager.ReadAddress(171) & 0x0f;
                    bits = 2;                    
                    bits <<= 4;
                    setVal = existVal | bits;
                    msaManager.I2CWrite(171, setVal);
                    break;
                case 3:
                    existVal = msaManager.ReadAddress(171) & 0x0f;
                    bits = 3;                    
                    bits <<= 4;
                    setVal = existVal | bits;
                    msaManager.I2CWrite(171, setVal);
                    break;

            }
        }


        /// <summary>
        /// Same pattern as Rx_amp3, but it writes code 9 into the low nibble of register 149. The
        /// index goes into the low nibble of register 172, and the high nibble, used by Rx_amp5, is
        /// kept.
        /// </summary>
        private void Rx_amp4_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            int bit3 = 0;
            int existVal = 0, setVal = 0;
            msaManager.I2CWrite(127, 16);
            existVal = msaManager.ReadAddress(149) & 0xf0;
            bit3 = 9;
            setVal = existVal | bit3;
            msaManager.I2CWrite(149, setVal);

            switch (Rx_amp4.SelectedIndex)
            {
                case 0:
                    // The mask here is 0xF0, not 0x0F, because this combo box owns the low nibble
                    // of 172. For example, 0x3C with index 1 becomes 0x30 | 1 = 0x31.
                    existVal = msaManager.ReadAddress(172) & 0xf0;
                    bit3=0;
                    setVal = existVal | bit3;
                    msaManager.I2CWrite(172, setVal);
                    break;
                case 1:
                    existVal = msaManager.ReadAddress(172) & 0xf0;
                    bit3 = 1;
                    setVal = existVal | bit3;
                    msaManager.I2CWrite(172, setVal);
                    break;
                case 2:
                    existVal = msaManager.ReadAddress(172) & 0xf0;
                    bit3 = 2;
                    setVal = existVal | bit3;
                    msaManager.I2CWrite(172, setVal);
                    break;
                case 3:
                    existVal = msaManager.ReadAddress(172) & 0xf0;
                    bit3 = 3;
                    setVal = existVal | bit3;
                    msaManager.I2CWrite(172, setVal);
                    break;

            }
        }

        /// <summary>
        /// Writes code 0xB into the low nibble of register 150. The index goes into the high nibble
        /// of register 172, the same register that Rx_amp4 writes. Each handler reads 172 just
        /// before writing, so neither one clears the other's nibble.
        /// </summary>
        private void Rx_amp5_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            int bit3 = 0;
            int bits = 0;
            int existVal = 0, setVal = 0;
            msaManager.I2CWrite(127, 16);
            existVal = msaManager.ReadAddress(150) & 0xf0;
            bit3 = 0xb;
            setVal = existVal | bit3;
            msaManager.I2CWrite(150, setVal);
            switch (Rx_amp5.SelectedIndex)
            {
                case 0:
                    // For example, if 172 reads 0x31 and index 3 is chosen, (0x31 & 0x0F) | (3 <<
                    // 4) = 0x31 is written. This leaves the Rx_amp4 nibble at 1.
                    existVal = msaManager.ReadAddress(172) & 0x0f;
                    bits = 0;
                    bits <<= 4;
                    setVal = existVal | bits;
                    msaManager.I2CWrite(172, setVal);
                    break;
                case 1:
                    existVal = msaManager.ReadAddress(172) & 0x0f;
                    bits = 1;
                    bits <<= 4;
                    setVal = existVal | bits;
                    msaManager.I2CWrite(172, setVal);
                    break;
                case 2:
                    existVal = msaManager.ReadAddress(172) & 0x0f;
                    bits = 2;                    
                    bits <<= 4;
                    setVal = existVal | bits;
                    msaManager.I2CWrite(172, setVal);
                    break;
                case 3:
                    existVal = msaManager.ReadAddress(172) & 0x0f;
                    bits = 3;
                    bits <<= 4;
                    setVal = existVal | bits;
                    msaManager.I2CWrite(172, setVal);
                    break;

            }

        }

        /// <summary>
        /// Writes code 0xD into the low nibble of register 151, then puts the index into the low
        /// nibble of register 173. The high nibble of 173 belongs to Rx_amp7 and is kept by the
        /// 0xF0 mask.
        /// </summary>
        private void Rx_amp6_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            int bit3 = 0;
            int existVal = 0, setVal = 0;
            msaManager.I2CWrite(127, 16);
            existVal = msaManager.ReadAddress(151) & 0xf0;
            bit3 = 0xd;
            setVal = existVal | bit3;
            msaManager.I2CWrite(151, setVal);
            switch (Rx_amp6.SelectedIndex)
            {
                case 0:
                    existVal = msaManager.ReadAddress(173) & 0xf0;
                    bit3 = 0;                  
                    setVal = existVal | bit3;
                    msaManager.I2CWrite(173, setVal);
                    break;
                case 1:
                    existVal = msaManager.ReadAddress(173) & 0xf0;
                    bit3 = 1;
                    setVal = existVal | bit3;
                    msaManager.I2CWrite(173, setVal);
                    break;
                case 2:
                    existVal = msaManager.ReadAddress(173) & 0xf0;
                    bit3 = 2;
                    setVal = existVal | bit3;
                    msaManager.I2CWrite(173, setVal);
                    break;
                case 3:
                    existVal = msaManager.ReadAddress(173) & 0xf0;
                    bit3 = 3;
                    setVal = existVal | bit3;
                    msaManager.I2CWrite(173, setVal);
                    break;

            }
        }

        /// <summary>
        /// Writes code 0xF into the low nibble of register 152, then puts the index into the high
        /// nibble of register 173. The 0x0F mask keeps the Rx_amp6 nibble.
        /// </summary>
        private void Rx_amp7_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            int bit3 = 0;
            int bits = 0;
            int existVal = 0, setVal = 0;
            msaManager.I2CWrite(127, 16);
            existVal = msaManager.ReadAddress(152) & 0xf0;
            bit3 = 0xf;
            setVal = existVal | bit3;
            msaManager.I2CWrite(152, setVal);
            switch (Rx_amp7.SelectedIndex)
            {
                case 0:
                    // For example, with 173 at 0x02 and index 1, the value written is 0x02 | 0x10
                    // = 0x12.
                    existVal = msaManager.ReadAddress(173) & 0x0f;
                    bits = 0;
                    bits <<= 4;
                    setVal = existVal | bits;
                    msaManager.I2CWrite(173, setVal);
                    break;
                case 1:
                    existVal = msaManager.ReadAddress(173) & 0x0f;
                    bits = 1;
                    bits <<= 4;
                    setVal = existVal | bits;
                    msaManager.I2CWrite(173, setVal);
                    break;
                case 2:
                    existVal = msaManager.ReadAddress(173) & 0x0f;
                    bits = 2;
                    bits <<= 4;
                    setVal = existVal | bits;
                    msaManager.I2CWrite(173, setVal);
                    break;
                case 3:
                    existVal = msaManager.ReadAddress(173) & 0x0f;
                    bits = 3;
                    bits <<= 4;
                    setVal = existVal | bits;
                    msaManager.I2CWrite(173, setVal);
                    break;

            }
        }

        /// <summary>
        /// Reads the device registers back into the lane controls on this page. Single-bit
        /// registers fill rows of eight checkboxes, and nibble-packed registers fill two controls
        /// per byte.
        /// </summary>
        private void b_refreshControls2_Click(object sender, RoutedEventArgs e)
        {
            // Without a connection, only the status message is shown. Nothing is read, and
            // monitoring is not paused.
            if (!IsConnected)
            {
                lb_DisplayStatus.Items.Clear();
                lb_DisplayStatus.Items.Add("Please Connect to the device");
                return;
            }
            int value = 0;
            // Monitoring stays paused for every read below and is resumed once, at the end of the
            // method.
            PauseMonitor();
            msaManager.I2CWrite(127, 16);
            // In each of these byte registers, BIT0 maps to the lowest-numbered checkbox in the
            // row and BIT7 to the highest. For example, a read of 0x05 here checks chk_txDIS0_ms6
            // and chk_txDIS2_ms6 only.
            value = msaManager.I2CRead(130)[0];  // 0x82
            chk_txDIS0_ms6.IsChecked = msaManager.IsBitSet(value, BITS.BIT0);
            chk_txDIS1_ms6.IsChecked = msaManager.IsBitSet(value, BITS.BIT1);
            chk_txDIS2_ms6.IsChecked = msaManager.IsBitSet(value, BITS.BIT2);
            chk_txDIS3_ms6.IsChecked = msaManager.IsBitSet(value, BITS.BIT3);
            chk_txDIS4_ms6.IsChecked = msaManager.IsBitSet(value, BITS.BIT4);
            chk_txDIS5_ms6.IsChecked = msaManager.IsBitSet(value, BITS.BIT5);
            chk_txDIS6_ms6.IsChecked = msaManager.IsBitSet(value, BITS.BIT6);
            chk_txDIS7_ms6.IsChecked = msaManager.IsBitSet(value, BITS.BIT7);

            value = msaManager.I2CRead(131)[0]; //0x83
            // Register 131 fills the boxes numbered 8 to 15, so BIT0 sets chk_txsquelsh8_ms6.
            // Registers 132, 139, 138 and 128 below use the same offset of eight.
            chk_txsquelsh8_ms6.IsChecked = msaManager.IsBitSet(value, BITS.BIT0);
            chk_txsquelsh9_ms6.IsChecked = msaManager.IsBitSet(value, BITS.BIT1);
            chk_txsquelsh10_ms6.IsChecked = msaManager.IsBitSet(value, BITS.BIT2);
            chk_txsquelsh11_ms6.IsChecked = msaManager.IsBitSet(value, BITS.BIT3);
            chk_txsquelsh12_ms6.IsChecked = msaManager.IsBitSet(value, BITS.BIT4);
            chk_txsquelsh13_ms6.IsChecked = msaManager.IsBitSet(value, BITS.BIT5);
            chk_txsquelsh14_ms6.IsChecked = msaManager.IsBitSet(value, BITS.BIT6);
            chk_txsquelsh15_ms6.IsChecked = msaManager.IsBitSet(value, BITS.BIT7);

            value = msaManager.I2CRead(129)[0]; // 0x81
            chk_txpolarity0_ms6.IsChecked = msaManager.IsBitSet(value, BITS.BIT0);
            chk_txpolarity1_ms6.IsChecked = msaManager.IsBitSet(value, BITS.BIT1);
            chk_txpolarity2_ms6.IsChecked = msaManager.IsBitSet(value, BITS.BIT2);
            chk_txpolarity3_ms6.IsChecked = msaManager.IsBitSet(value, BITS.BIT3);
            chk_txpolarity4_ms6.IsChecked = msaManager.IsBitSet(value, BITS.BIT4);
            chk_txpolarity5_ms6.IsChecked = msaManager.IsBitSet(value, BITS.BIT5);
            chk_txpolarity6_ms6.IsChecked = msaManager.IsBitSet(value, BITS.BIT6);
            chk_txpolarity7_ms6.IsChecked = msaManager.IsBitSet(value, BITS.BIT7);

            value = msaManager.I2CRead(132)[0]; // 0x84
            chk_Forcesqu8_ms6.IsChecked = msaManager.IsBitSet(value, BITS.BIT0);
            chk_Forcesqu9_ms6.IsChecked = msaManager.IsBitSet(value, BITS.BIT1);
            chk_Forcesqu10_ms6.IsChecked = msaManager.IsBitSet(value, BITS.BIT2);
            chk_Forcesqu11_ms6.IsChecked = msaManager.IsBitSet(value, BITS.BIT3);
            chk_Forcesqu12_ms6.IsChecked = msaManager.IsBitSet(value, BITS.BIT4);
            chk_Forcesqu13_ms6.IsChecked = msaManager.IsBitSet(value, BITS.BIT5);
            chk_Forcesqu14_ms6.IsChecked = msaManager.IsBitSet(value, BITS.BIT6);
            chk_Forcesqu15_ms6.IsChecked = msaManager.IsBitSet(value, BITS.BIT7);

            value = msaManager.I2CRead(137)[0]; // 0x89
            chk_rxpolarity0_ms6.IsChecked = msaManager.IsBitSet(value, BITS.BIT0);
            chk_rxpolarity1_ms6.IsChecked = msaManager.IsBitSet(value, BITS.BIT1);
            chk_rxpolarity2_ms6.IsChecked = msaManager.IsBitSet(value, BITS.BIT2);
            chk_rxpolarity3_ms6.IsChecked = msaManager.IsBitSet(value, BITS.BIT3);
            chk_rxpolarity4_ms6.IsChecked = msaManager.IsBitSet(value, BITS.BIT4);
            chk_rxpolarity5_ms6.IsChecked = msaManager.IsBitSet(value, BITS.BIT5);
            chk_rxpolarity6_ms6.IsChecked = msaManager.IsBitSet(value, BITS.BIT6);
            chk_rxpolarity7_ms6.IsChecked = msaManager.IsBitSet(value, BITS.BIT7);

            value = msaManager.I2CRead(139)[0]; // 0x8b
            chk_rxsquelsh8_ms6.IsChecked = msaManager.IsBitSet(value, BITS.BIT0);
            chk_rxsquelsh9_ms6.IsChecked = msaManager.IsBitSet(value, BITS.BIT1);
            chk_rxsquelsh10_ms6.IsChecked = msaManager.IsBitSet(value, BITS.BIT2);
            chk_rxsquelsh11_ms6.IsChecked = msaManager.IsBitSet(value, BITS.BIT3);
            chk_rxsquelsh12_ms6.IsChecked = msaManager.IsBitSet(value, BITS.BIT4);
            chk_rxsquelsh13_ms6.IsChecked = msaManager.IsBitSet(value, BITS.BIT5);
            chk_rxsquelsh14_ms6.IsChecked = msaManager.IsBitSet(value, BITS.BIT6);
            chk_rxsquelsh15_ms6.IsChecked = msaManager.IsBitSet(value, BITS.BIT7);

            value = msaManager.I2CRead(138)[0]; // 0x8a
            chk_rxDIS8_ms6.IsChecked = msaManager.IsBitSet(value, BITS.BIT0);
            chk_rxDIS9_ms6.IsChecked = msaManager.IsBitSet(value, BITS.BIT1);
            chk_rxDIS10_ms6.IsChecked = msaManager.IsBitSet(value, BITS.BIT2);
            chk_rxDIS11_ms6.IsChecked = msaManager.IsBitSet(value, BITS.BIT3);
            chk_rxDIS12_ms6.IsChecked = msaManager.IsBitSet(value, BITS.BIT4);
            chk_rxDIS13_ms6.IsChecked = msaManager.IsBitSet(value, BITS.BIT5);
            chk_rxDIS14_ms6.IsChecked = msaManager.IsBitSet(value, BITS.BIT6);
            chk_rxDIS15_ms6.IsChecked = msaManager.IsBitSet(value, BITS.BIT7);

            value = msaManager.I2CRead(128)[0]; // 0x80
            chk_dataPath8_ms6.IsChecked = msaManager.IsBitSet(value, BITS.BIT0);
            chk_dataPath9_ms6.IsChecked = msaManager.IsBitSet(value, BITS.BIT1);
            chk_dataPath10_ms6.IsChecked = msaManager.IsBitSet(value, BITS.BIT2);
            chk_dataPath11_ms6.IsChecked = msaManager.IsBitSet(value, BITS.BIT3);
            chk_dataPath12_ms6.IsChecked = msaManager.IsBitSet(value, BITS.BIT4);
            chk_dataPath13_ms6.IsChecked = msaManager.IsBitSet(value, BITS.BIT5);
            chk_dataPath14_ms6.IsChecked = msaManager.IsBitSet(value, BITS.BIT6);
            chk_dataPath15_ms6.IsChecked = msaManager.IsBitSet(value, BITS.BIT7);

            // Registers 156 to 159 each hold two 4-bit values, low nibble first. For example, if
            // 156 reads 0x3A, s_equ0 becomes 10 and s_equ1 becomes 3.
            int val = 0;
            int lowerbits = 0;
            int existVal = msaManager.ReadAddress(156);
            lowerbits = 0x0F;
            val = existVal & lowerbits;
            s_equ0.Value = val;
            // Each text box is numbered one higher than its slider. It shows the slider's Value
            // after assignment, not the raw nibble.
            tb_eq1.Text = s_equ0.Value.ToString();
            existVal = existVal & 0xF0;
            existVal >>= 4;
            s_equ1.Value = existVal;
            tb_eq2.Text = s_equ1.Value.ToString();

            existVal = msaManager.ReadAddress(157);
            lowerbits = 0x0F;
            val = existVal & lowerbits;
            s_equ2.Value = val;
            tb_eq3.Text = s_equ2.Value.ToString();
            existVal = existVal & 0xF0;
            existVal >>= 4;
            s_equ3.Value = existVal;
            tb_eq4.Text = s_equ3.Value.ToString();

            existVal = msaManager.ReadAddress(158);
            lowerbits = 0x0F;
            val = existVal & lowerbits;
            s_equ4.Value = val;
            tb_eq5.Text = s_equ4.Value.ToString();
            existVal = existVal & 0xF0;
            existVal >>= 4;
            s_equ5.Value = existVal;
            tb_eq6.Text = s_equ5.Value.ToString();

            existVal = msaManager.ReadAddress(159);
            lowerbits = 0x0F;
            val = existVal & lowerbits;
            s_equ6.Value = val;
            tb_eq7.Text = s_equ6.Value.ToString();
            existVal = existVal & 0xF0;
            existVal >>= 4;
            s_equ7.Value = existVal;
            tb_eq8.Text = s_equ7.Value.ToString();

            // Registers 170 to 173 give Rx_amp0 to Rx_amp7 their indexes in the same low-then-high
            // nibble order that the selection handlers write. In WPF, setting SelectedIndex to a
            // new value raises SelectionChanged. For Rx_amp3 to Rx_amp7, this runs the handlers
            // above during the refresh, so they also write 148 to 152 and write the nibble back.
            existVal = msaManager.ReadAddress(170);
            lowerbits = 0x0F;
            val = existVal & lowerbits;
            Rx_amp0.SelectedIndex = val;
            existVal = existVal & 0xF0;
            existVal >>= 4;
            Rx_amp1.SelectedIndex = existVal;

            existVal = msaManager.ReadAddress(171);
            lowerbits = 0x0F;
            val = existVal & lowerbits;
            Rx_amp2.SelectedIndex = val;
            existVal = existVal & 0xF0;
            existVal >>= 4;
            Rx_amp3.SelectedIndex = existVal;

            existVal = msaManager.ReadAddress(172);
            lowerbits = 0x0F;
            val = existVal & lowerbits;
            Rx_amp4.SelectedIndex = val;
            existVal = existVal & 0xF0;
            existVal >>= 4;
            Rx_amp5.SelectedIndex = existVal;

            existVal = msaManager.ReadAddress(173);
            lowerbits = 0x0F;
            val = existVal & lowerbits;
            Rx_amp6.SelectedIndex = val;
            existVal = existVal & 0xF0;
            existVal >>= 4;
            Rx_amp7.SelectedIndex = existVal;

            // Registers 162 to 165 fill s_pre0 to s_pre7 and their text boxes, using the same
            // nibble split and the same one-higher text box numbering as the s_equ block.
            existVal = msaManager.ReadAddress(162);
            lowerbits = 0x0F;
            val = existVal & lowerbits;
            s_pre0.Value = val;
            tb_pre1.Text = s_pre0.Value.ToString();
            existVal = existVal & 0xF0;
            existVal >>= 4;
            s_pre1.Value = existVal;
            tb_pre2.Text = s_pre1.Value.ToString();

            existVal = msaManager.ReadAddress(163);
            lowerbits = 0x0F;
            val = existVal & lowerbits;
            s_pre2.Value = val;
            tb_pre3.Text = s_pre2.Value.ToString();
            existVal = existVal & 0xF0;
            existVal >>= 4;
            s_pre3.Value = existVal;
            tb_pre4.Text = s_pre3.Value.ToString();

            existVal = msaManager.ReadAddress(164);
            lowerbits = 0x0F;
            val = existVal & lowerbits;
            s_pre4.Value = val;
            tb_pre5.Text = s_pre4.Value.ToString();
            existVal = existVal & 0xF0;
            existVal >>= 4;
            s_pre5.Value = existVal;
            tb_pre6.Text = s_pre5.Value.ToString();

            existVal = msaManager.ReadAddress(165);
            lowerbits = 0x0F;
            val = existVal & lowerbits;
            s_pre6.Value = val;
            tb_pre7.Text = s_pre6.Value.ToString();
            existVal = existVal & 0xF0;
            existVal >>= 4;
            s_pre7.Value = existVal;
            tb_pre8.Text = s_pre7.Value.ToString();

            // Resumes the monitoring paused at the start.
            ResumeMonitor();
        }


        /// <summary>
        /// Writes 0xFF, setting all eight bits, to register 143 when rb_appinit is checked, and to
        /// register 144 when rb_appall is checked.
        /// </summary>
        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            if (!IsConnected)
            {
                lb_DisplayStatus.Items.Clear();
                lb_DisplayStatus.Items.Add("Please Connect to the device");
                return;
            }
            int bit3 = 0;
            PauseMonitor();
            // The two radio buttons are tested separately, so the code writes both registers if
            // both report checked and neither if neither does. Each write has its own address-127
            // write before it.
            if (rb_appinit.IsChecked.Value)
            {
                msaManager.I2CWrite(127, 16);
                bit3 = 0xff;
                msaManager.I2CWrite(143, bit3);
            }

            if (rb_appall.IsChecked.Value)
            {
                msaManager.I2CWrite(127, 16);
                bit3 = 0xff;
                msaManager.I2CWrite(144, bit3);
            }
            ResumeMonitor();
        }

        /// <summary>
        /// Only makes the eight checkboxes l1 to l8 visible. It reads and writes no registers, even
        /// though it pauses and resumes monitoring around the change.
        /// </summary>
        private void Button_Click_2(object sender, RoutedEventArgs e)
        {
            if (!IsConnected)
            {
                lb_DisplayStatus.Items.Clear();
                lb_DisplayStatus.Items.Add("Please Connect to the device");
                return;
            }

            PauseMonitor();
            l1.Visibility = Visibility.Visible;
            l2.Visibility = Visibility.Visible;
            l3.Visibility = Visibility.Visible;
            l4.Visibility = Visibility.Visible;
            l5.Visibility = Visibility.Visible;
            l6.Visibility = Visibility.Visible;
            l7.Visibility = Visibility.Visible;
            l8.Visibility = Visibility.Visible;

            ResumeMonitor();
        }

        /// <summary>
        /// Passes to RxTxTempVccCheckBox the register chosen by the radio buttons (143 or 144),
        /// BIT0, the new checked state of l1, and the same 16 that other handlers write to address
        /// 127. It has no IsConnected check.
        /// </summary>
        private void l1_Click(object sender, RoutedEventArgs e)
        {

            PauseMonitor();
            // As in Button_Click_1, each radio button is checked on its own. If neither is
            // checked, the click reaches no register.
            if (rb_appinit.IsChecked.Value)
            {
                msaManager.RxTxTempVccCheckBox(143, BITS.BIT0, l1.IsChecked.Value, 16);
            }

            if (rb_appall.IsChecked.Value)
            {
                msaManager.RxTxTempVccCheckBox(144, BITS.BIT0, l1.IsChecked.Value, 16);
            }
            ResumeMonitor();
        }

        /// <summary>
        /// Same as l1_Click, but it handles BIT1 with the state of l2.
        /// </summary>
        private void l2_Click(object sender, RoutedEventArgs e)
        {

            PauseMonitor();
            if (rb_appinit.IsChecked.Value)
            {
                msaManager.RxTxTempVccCheckBox(143, BITS.BIT1, l2.IsChecked.Value, 16);
            }

            if (rb_appall.IsChecked.Value)
            {
                msaManager.RxTxTempVccCheckBox(144, BITS.BIT1, l2.IsChecked.Value, 16);
            }
            ResumeMonitor();

        }

        /// <summary>
        /// Same as l1_Click, but it handles BIT2 with the state of l3.
        /// </summary>
        private void l3_Click(object sender, RoutedEventArgs e)
        {

            PauseMonitor();
            if (rb_appinit.IsChecked.Value)
            {
                msaManager.RxTxTempVccCheckBox(143, BITS.BIT2, l3.IsChecked.Value, 16);
            }

            if (rb_appall.IsChecked.Value)
            {
                msaManager.RxTxTempVccCheckBox(144, BITS.BIT2, l3.IsChecked.Value, 16);
            }
            ResumeMonitor();

        }

        /// <summary>
        /// Same as l1_Click, but it handles BIT3 with the state of l4.
        /// </summary>
        private void l4_Click(object sender, RoutedEventArgs e)
        {

            PauseMonitor();
            if (rb_appinit.IsChecked.Value)
            {
                msaManager.RxTxTempVccCheckBox(143, BITS.BIT3, l4.IsChecked.Value, 16);
            }

            if (rb_appall.IsChecked.Value)
            {
                msaManager.RxTxTempVccCheckBox(144, BITS.BIT3, l4.IsChecked.Value, 16);
            }
            ResumeMonitor();


        }

        /// <summary>
        /// Same as l1_Click, but it handles BIT4 with the state of l5.
        /// </summary>
        private void l5_Click(object sender, RoutedEventArgs e)
        {

            PauseMonitor();
            if (rb_appinit.IsChecked.Value)
            {
                msaManager.RxTxTempVccCheckBox(143, BITS.BIT4, l5.IsChecked.Value, 16);
            }

            if (rb_appall.IsChecked.Value)
            {
                msaManager.RxTxTempVccCheckBox(144, BITS.BIT4, l5.IsChecked.Value, 16);
            }
            ResumeMonitor();

        }

        /// <summary>
        /// Same as l1_Click, but it handles BIT5 with the state of l6.
        /// </summary>
        private void l6_Click(object sender, RoutedEventArgs e)
        {

            PauseMonitor();
            if (rb_appinit.IsChecked.Value)
            {
                msaManager.RxTxTempVccCheckBox(143, BITS.BIT5, l6.IsChecked.Value, 16);
            }

            if (rb_appall.IsChecked.Value)
            {
                msaManager.RxTxTempVccCheckBox(144, BITS.BIT5, l6.IsChecked.Value, 16);
            }
            ResumeMonitor();

        }

        /// <summary>
        /// Same as l1_Click, but it handles BIT6 with the state of l7.
        /// </summary>
        private void l7_Click(object sender, RoutedEventArgs e)
        {

            PauseMonitor();
            if (rb_appinit.IsChecked.Value)
            {
                 msaManager.RxTxTempVccCheckBox(143, BITS.BIT6, l7.IsChecked.Value, 16);
            }

            if (rb_appall.IsChecked.Value)
            {
                msaManager.RxTxTempVccCheckBox(144, BITS.BIT6, l7.IsChecked.Value, 16);
            }
            ResumeMonitor();

        }

        /// <summary>
        /// Same as l1_Click, but it handles BIT7, the highest bit of the register, with the state
        /// of l8. Together, l1 to l8 cover all eight bits that Button_Click_1 sets at once.
        /// </summary>
        private void l8_Click(object sender, RoutedEventArgs e)
        {

            PauseMonitor();
            if (rb_appinit.IsChecked.Value)
            {
                 msaManager.RxTxTempVccCheckBox(143, BITS.BIT7, l8.IsChecked.Value, 16);
            }

            if (rb_appall.IsChecked.Value)
            {
                msaManager.RxTxTempVccCheckBox(144, BITS.BIT7, l8.IsChecked.Value, 16);
            }
            ResumeMonitor();

        }

    }
}
