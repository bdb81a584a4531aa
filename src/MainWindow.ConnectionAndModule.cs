/*
 * Runs the main window's connection and module controls for a module reached through a network
 * host. These controls connect and disconnect, read identification and option fields, drive the
 * module's control pins, write equalizer and pre-emphasis nibbles, and compare stored checksums
 * against calculated ones. Most handlers wrap their device traffic in PauseMonitor and
 * ResumeMonitor so the background monitor does not interleave its own reads. Many handlers select
 * a register page by writing the page number to address 127 before touching bytes of that page.
 * Shared state includes IsConnected, BoardID, the enableMonitor array indexed by
 * msaManager.MSAInstance, and scratch fields ReadBuff and intval. BoardID picks the host port and
 * bit for each pin, and for board 4062 msaManager.cn.target chooses between two bit layouts.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;
using System.Threading;
using QSFP_DD_LPBK;
using QSFP_DD_LPBK.Properties;

namespace QSFP_DD_LPBK
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Fills the identification tab from the module. When not connected it only posts a status
        /// message and returns. The monitor stays paused from the first read until the final
        /// ResumeMonitor, and cnt is reused as a scratch byte for every field below.
        /// </summary>
        private void b_RefreshIdentification_Click_1(object sender, RoutedEventArgs e)
        {
            int cnt = 0;

            string tmp2 = "";

            if (IsConnected != true)
            {
                lb_DisplayStatus.Items.Clear();
                lb_DisplayStatus.Items.Add("Please Connect to the device");
                return;
            }

            PauseMonitor();
            tb_VendorName.Text = msaManager.AsciiDisplay(0x81, 16);
            tb_VendorOUI.Text = msaManager.vendorOUI();
            tb_VendorPartNumber.Text = msaManager.AsciiDisplay(0x94, 16);
            tb_VendorRevision.Text = msaManager.AsciiDisplay(0xa4, 2);
            tb_WavelengthCenter.Text = msaManager.CenteredWavelength();
            tb_WavelengthTolerance.Text = msaManager.WavelengthTolerance();
            tb_VendorSerialNumber.Text = msaManager.AsciiDisplay(0xa6, 16);
            tb_VendorDataCode.Text = msaManager.AsciiDisplay(0xb6, 8);
            tb_VendorMisc224_255.Text = msaManager.VendorSpecific();
            tb_VendorLOTCode.Text = msaManager.AsciiDisplay(0xbc, 2);
            tb_MOduleID.Text = msaManager.ModuleID();
            //Active wavelength control - FLAG B7
            msaManager.I2CWrite(127, 1);
            // After the page 01h select above, only the first byte of the returned array is used;
            // bit 7 and bit 6 of byte 155 each choose one of two fixed texts.
            cnt = msaManager.I2CRead(155)[0];
            if (msaManager.IsBitSet(cnt, BITS.BIT7))
            {
                tb_wavelengthControl.Text = "Active wavelength control";
            }
            else
            {
                tb_wavelengthControl.Text = "No wavelength control";
            }
            //Tunable laser - FLAG B6
            if (msaManager.IsBitSet(cnt, BITS.BIT6))
            {
                tb_tunable.Text = "Transmitter tunable";
            }
            else
            {
                tb_tunable.Text = "Transmitter not tunable";
            }
            //Page 01h, byte 145
            //TEC cooled transmitter - FLAG B7
            msaManager.I2CWrite(127, 1);
            cnt = msaManager.I2CRead(145)[0];
            if (msaManager.IsBitSet(cnt, BITS.BIT7))
            {
                tb_cooling.Text = "Cooled transmitter";
            }
            else
            {
                tb_cooling.Text = "Uncooled transmitter device";
            }
            tb_Connector.Text = msaManager.ConnectorID();
            //Page 01h, byte 132
            msaManager.I2CWrite(127, 1);
            // Byte 132 packs a multiplier in bits 7 and 6 and a count in the low six bits, so
            // masking with 0x3F keeps the count only.
            int rawLength = msaManager.ReadAddress(132);
            cnt = rawLength & 0x3F;
            double dvalue = 0.0f;
            // Multiplier bits 00 give ×100 and 01 give ×1000; any value with bit 7 set leaves
            // dvalue at 0. For example, raw 0x4A has bit 6 set and a low-bit count of 10, so 10000
            // is shown.
            if ((!msaManager.IsBitSet(rawLength, BITS.BIT7)) && (!msaManager.IsBitSet(rawLength, BITS.BIT6)))
            {
                dvalue = cnt;
                dvalue *= 100;
            }
            else if ((!msaManager.IsBitSet(rawLength, BITS.BIT7)) && (msaManager.IsBitSet(rawLength, BITS.BIT6)))
            {
                dvalue = cnt;
                dvalue *= 1000;
            }

            tb_SingleModeFiber.Text = dvalue.ToString();
            //OM5 fiber
            msaManager.I2CWrite(127, 1);
            // The OM5, OM4 and OM3 bytes are shown doubled, so a raw 25 displays as 50. The OM2
            // byte 136 further down is shown exactly as read.
            cnt = msaManager.ReadAddress(133);
            cnt *= 2;
            tTb_OM5MultiModeFiber.Text = cnt.ToString();
            //OM4 fiber
            msaManager.I2CWrite(127, 1);
            cnt = msaManager.ReadAddress(134);
            cnt *= 2;
            tTb_OM4MultiModeFiber.Text = cnt.ToString();
            //OM3 fiber
            msaManager.I2CWrite(127, 1);
            cnt = msaManager.ReadAddress(135);
            cnt *= 2;
            tb_OM3MultiModeFiber.Text = cnt.ToString();
            //OM2 fiber
            msaManager.I2CWrite(127, 1);
            cnt = msaManager.ReadAddress(136);
            tb_OM2MultiModeFiber.Text = cnt.ToString();
            //Page 00h, byte 202
            msaManager.I2CWrite(127, 0);
            // Copper length uses the same layout on page 00h byte 202, with four scales: 00 gives
            // ×0.1, 01 gives ×1, 10 gives ×10 and 11 gives ×100. For example, raw 0x85 has bit 7
            // set and count 5, so it shows 50, while raw 0x05 shows 0.5.
            rawLength = msaManager.ReadAddress(202);
            cnt = rawLength & 0x3F;

            dvalue = 0.0f;
            if ((!msaManager.IsBitSet(rawLength, BITS.BIT7)) && (!msaManager.IsBitSet(rawLength, BITS.BIT6)))
            {
                dvalue = cnt;
                dvalue *= 0.1;
            }
            else if ((!msaManager.IsBitSet(rawLength, BITS.BIT7)) && (msaManager.IsBitSet(rawLength, BITS.BIT6)))
            {
                dvalue = cnt;
            }
            else if ((msaManager.IsBitSet(rawLength, BITS.BIT7)) && (!msaManager.IsBitSet(rawLength, BITS.BIT6)))
            {
                dvalue = cnt;
                dvalue *= 10;
            }
            else
            {   //BIT 7 high, BIT 6 high
                dvalue = cnt;
                dvalue *= 100;
            }
            tb_Copper.Text = dvalue.ToString();
            //Page 00h, byte 212
            msaManager.I2CWrite(127, 0);
            cnt = msaManager.ReadAddress(212);
            // The raw byte is cast straight to the DeviceTechnology enum. A value with no matching
            // member prints as its number through ToString rather than as a name.
            DeviceTechnology tmpDeviceTechnology = (DeviceTechnology)cnt;
            tb_DeviceTechnology.Text = tmpDeviceTechnology.ToString();
            //Page 00h, byte 2
            cnt = msaManager.I2CRead(2)[0];
            if (msaManager.IsBitSet(cnt, BITS.BIT6))
            {
                byte[] cleiCode = new byte[10];
                msaManager.I2CWrite(127, 0);
                // The array returned by I2CRead replaces the ten-byte buffer allocated just above.
                // Only its first ten entries are used, each byte turned into one character by
                // Convert.ToChar.
                cleiCode = msaManager.I2CRead(190);
                tmp2 = "";
                for (int i = 0; i < 10; i++)
                {
                    cnt = cleiCode[i];
                    tmp2 += Convert.ToChar(cnt).ToString();
                }
                tb_ClEICode.Text = tmp2;
            }
            else
            {
                tb_ClEICode.Text = "CLEI Code Doesn't Exist in Page00";
            }
            //Page 00h, byte 200
            msaManager.I2CWrite(127, 0);
            // Bits 7, 6 and 5 of byte 200 form a three-bit code that picks one of eight texts. Bit
            // 7 clear gives classes 1 to 4 and bit 7 set gives classes 5 to 8. For example, 0xA0
            // has bits 7 and 5 set and bit 6 clear, which gives Power Class 6.
            cnt = msaManager.I2CRead(200)[0];
            if (!msaManager.IsBitSet(cnt, BITS.BIT7))
            {
                if ((!msaManager.IsBitSet(cnt, BITS.BIT6)) && (!msaManager.IsBitSet(cnt, BITS.BIT5)))
                {
                    tb_POwerClass.Text = "Power Class 1 Module (1.5 W max. power consumption)";
                }
                else if ((!msaManager.IsBitSet(cnt, BITS.BIT6)) && (msaManager.IsBitSet(cnt, BITS.BIT5)))
                {
                    tb_POwerClass.Text = "Power Class 2 Module (3.5 W max. power consumption)";
                }
                else if ((msaManager.IsBitSet(cnt, BITS.BIT6)) && (!msaManager.IsBitSet(cnt, BITS.BIT5)))
                {
                    tb_POwerClass.Text = "Power Class 3 Module (5.0 W max. power consumption)";
                }
                else if ((msaManager.IsBitSet(cnt, BITS.BIT6)) && (msaManager.IsBitSet(cnt, BITS.BIT5)))
                {
                    tb_POwerClass.Text = "Power Class 4 Module (7.0 W max. power consumption)";
                }
            }
            else
            {
                if ((!msaManager.IsBitSet(cnt, BITS.BIT6)) && (!msaManager.IsBitSet(cnt, BITS.BIT5)))
                {
                    tb_POwerClass.Text = "Power Class 5 Module (10.0 W max. power consumption)";
                }
                else if ((!msaManager.IsBitSet(cnt, BITS.BIT6)) && (msaManager.IsBitSet(cnt, BITS.BIT5)))
                {
                    tb_POwerClass.Text = "Power Class 6 Module (12.0 W max. power consumption)";
                }
                else if ((msaManager.IsBitSet(cnt, BITS.BIT6)) && (!msaManager.IsBitSet(cnt, BITS.BIT5)))
                {
                    tb_POwerClass.Text = "Power Class 7 Module (14.0 W max. power consumption)";
                }
                else if ((msaManager.IsBitSet(cnt, BITS.BIT6)) && (msaManager.IsBitSet(cnt, BITS.BIT5)))
                {
                    tb_POwerClass.Text = "Power Class 8 Module (>14 W max. power consumption)";
                }
            }
            //Page 00h, byte 201
            msaManager.I2CWrite(127, 0);
            // Byte 201 is shown as its plain decimal value with no scaling.
            cnt = msaManager.I2CRead(201)[0];
            tb_MaxPower.Text = cnt.ToString();
            ResumeMonitor();
        }

        /// <summary>
        /// Connects to the host on the first click and disconnects on the next, with IsConnected
        /// choosing the path. The button is disabled while the handler runs so a second click
        /// cannot start another attempt.
        /// </summary>
        private void b_Initialize_Click(object sender, RoutedEventArgs e)
        {
            string myIp;
            ushort myPort;
            int isReachable;

            b_Initialize.IsEnabled = false;
            PauseMonitor();
            if (!IsConnected) //Host is connecting
            {
                myIp = txt_IP.Text;
                // The host port is fixed at 6653; only the address comes from the text box.
                myPort = 6653;
                isReachable = 0;
                //Threads to test is Reachable
                var tr1 = new Thread(() =>
                {
                    if (msaManager.Connect(myIp, myPort))
                    {
                        isReachable = 1;
                    }
                });
                // Connect runs on a worker thread so the UI thread waits at most 7000 ms through
                // Join. isReachable is captured by the lambda and becomes 1 only when Connect
                // returns true.
                tr1.Start();
                tr1.Join(7000);
                // Both a thread still running after the timeout and a false result count as
                // unreachable. The thread is aborted, the button and monitor slot return to the
                // not-connected state, and the LEDs are set through ChangeStatus.
                if (tr1.IsAlive == true || isReachable == 0)
                {
                    tr1.Abort();
                    tr1 = null;

                    b_Initialize.Content = "Initialize";
                    b_Initialize.IsEnabled = true;
                    btn_IPChanger.IsEnabled = false;
                    IsConnected = false;
                    enableMonitor[msaManager.MSAInstance] = false;

                    // device disconnected
                    ChangeStatus(ref elps_Warning, 0);
                    ChangeStatus(ref elps_OK, 2);

                    return;
                }
                if (true)
                {
                    // The board ID is read once per connection and copied into msaManager. Later
                    // handlers branch on it to choose port numbers and bit masks.
                    BoardID = msaManager.ReadBoardID();
                    msaManager.BoardID = BoardID;

                    //Connection Sucessful
                    b_Initialize.Content = "Disconnect";
                    enableMonitor[msaManager.MSAInstance] = true;
                    b_StopMonitoring.IsEnabled = true;

                    btn_IPChanger.IsEnabled = true;
                    IsConnected = true;

                    lb_DisplayStatus.Items.Clear();
                    lb_DisplayStatus.Items.Add("Successful Connection");
                    // The address is saved to application settings only after a successful
                    // connection.
                    Settings.Default.IP = myIp;
                    Settings.Default.Save();
                    lb_DisplayStatus.Items.Insert(0, "Connected to Host");
                    //device connected
                    ChangeStatus(ref elps_Warning, 2);
                    ChangeStatus(ref elps_OK, 1);
                    elps_connection.Fill = Brushes.LimeGreen;

                    // The supply reading is rounded to two decimals before it sets the slider, so
                    // 3.2987 becomes 3.3.
                    double vcc = msaManager.Get_VCC();
                    vcc = Math.Round(vcc, 2);
                    sld_1.Value = vcc;

                    // Board 4062 shows the module selector. If nothing is selected yet, the
                    // handler reverts the button, flags and LEDs to the not-connected state and
                    // returns without calling Initialize.
                    if (BoardID == 4062)
                    {
                        lb_selectmodule.Visibility = Visibility.Visible;
                        module_index.Visibility = Visibility.Visible;
                        if (module_index.SelectedIndex < 0)
                        {
                            lb_DisplayStatus.Items.Clear();
                            lb_DisplayStatus.Items.Add("Please Select a module");

                            b_Initialize.Content = "Initialize";
                            b_Initialize.IsEnabled = true;
                            btn_IPChanger.IsEnabled = false;
                            IsConnected = false;
                            enableMonitor[msaManager.MSAInstance] = false;

                            // no module selected
                            ChangeStatus(ref elps_Warning, 0);
                            ChangeStatus(ref elps_OK, 2);

                            return;
                        }
                    }
                    else if (BoardID == 4162)
                    {
                        // Board 4162 has its target fixed to 0 and the module selector hidden.
                        msaManager.SetTarget(0);
                        lb_selectmodule.Visibility = Visibility.Collapsed;
                        module_index.Visibility = Visibility.Collapsed;
                    }

                    // Initialize runs synchronously on the UI thread, so the wait cursor stays
                    // until it returns.
                    Cursor = System.Windows.Input.Cursors.Wait;
                    Initialize();
                    Cursor = System.Windows.Input.Cursors.Arrow;

                }
            }
            else //Host is disconnecting
            {
                // The monitor slot and IsConnected are cleared before PauseMonitor and Disconnect.
                // Any exception inside the try block is swallowed, so the button below is still
                // re-enabled.
                enableMonitor[msaManager.MSAInstance] = false;
                b_StopMonitoring.IsEnabled = false;
                IsConnected = false;
                try
                {
                    PauseMonitor();

                    //Connection disconnected
                    elps_connection.Fill = Brushes.Red;

                    b_Initialize.Content = "Initialize";
                    msaManager.Disconnect();
                    lb_DisplayStatus.Items.Clear();
                    lb_DisplayStatus.Items.Add("Disconnected.");

                    //device disconnected
                    ChangeStatus(ref elps_Warning, 2);
                    ChangeStatus(ref elps_OK, 2);

                    // module found/disconnected
                    ChangeStatus(ref elps_ModuleFound, 2);
                    ChangeStatus(ref elps_ModuleNotFound, 2);
                }
                catch { }
            }
            b_Initialize.IsEnabled = true;
            ResumeMonitor();
        }

        /// <summary>
        /// Mirrors the interrupt and presence pins into two checkboxes. A pin bit of 0 checks the
        /// box and 1 clears it. For board 4062 target 0, port 4 bit 4 drives chk_intL and port 6
        /// bit 12 drives chk_modPRS.
        /// </summary>
        private void b_get_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            if (BoardID == 4062)
            {
                UInt16 outU16 = 0;
                outU16 = msaManager.GetPort(4);
                if (msaManager.cn.target == 0)
                {
                    if (msaManager.IsBitSet(outU16, BITS.BIT4) == false)
                    {
                        chk_intL.IsChecked = true;
                    }
                    else
                    {
                        chk_intL.IsChecked = false;
                    }
                    outU16 = msaManager.GetPort(6);
                    if (msaManager.IsBitSet(outU16, BITS.BIT12) == false)
                    {
                        chk_modPRS.IsChecked = true;
                    }
                    else
                    {
                        chk_modPRS.IsChecked = false;
                    }
                }
                // For target 1 outU16 still holds port 4, because the port 6 read happens only on
                // the target 0 path. Bit 8 feeds chk_intL and bit 7 feeds chk_modPRS.
                if (msaManager.cn.target == 1)
                {
                    if (msaManager.IsBitSet(outU16, BITS.BIT8) == false)
                    {
                        chk_intL.IsChecked = true;
                    }
                    else
                    {
                        chk_intL.IsChecked = false;
                    }
                    if (msaManager.IsBitSet(outU16, BITS.BIT7) == false)
                    {
                        chk_modPRS.IsChecked = true;
                    }
                    else
                    {
                        chk_modPRS.IsChecked = false;
                    }
                }
            }
            else if (BoardID == 4162)
            {
                // Board 4162 takes the interrupt pin from port 3 bit 12 and the presence pin from
                // port 4 bit 0, with the same rule that a 0 bit checks the box.
                UInt16 outU16_1 = 0;
                UInt16 outU16_2 = 0;
                outU16_1 = msaManager.GetPort(3);
                outU16_2 = msaManager.GetPort(4);
                if (msaManager.IsBitSet(outU16_1, BITS.BIT12) == false)
                {
                    chk_intL.IsChecked = true;
                }
                else
                {
                    chk_intL.IsChecked = false;
                }
                if (msaManager.IsBitSet(outU16_2, BITS.BIT0) == false)
                {
                    chk_modPRS.IsChecked = true;
                }
                else
                {
                    chk_modPRS.IsChecked = false;
                }
            }
            ResumeMonitor();
        }

        /// <summary>
        /// Packs the ellipse and status code into an argument array and runs
        /// SetActionChangeLedStatus through Dispatcher.Invoke at Normal priority. The call blocks
        /// until the UI thread has run the delegate, so it can be made from other threads. Status
        /// codes 0, 1 and 2 are used across this class.
        /// </summary>
        public void ChangeStatus(ref Ellipse ellipse, int status)
        {
            object[] args = new object[2];
            args[0] = ellipse;
            args[1] = status;
            Dispatcher.Invoke(
                   System.Windows.Threading.DispatcherPriority.Normal, SetActionChangeLedStatus, args);
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            isDetectHWdone = false;

            //numbers of units connected to PC
            deviceCount = 1;

            //device enable list
            enableMonitor = new bool[deviceCount];
            // With deviceCount set to 1, enableMonitor has a single slot at index 0, which other
            // handlers reach through msaManager.MSAInstance. isDetectHWdone turns true only after
            // the array exists.
            isDetectHWdone = true;
            ResumeMonitor();
        }

        /// <summary>
        /// Drives the mode-select pin by a read-modify-write of port 4 that keeps all other bits. A
        /// checked box clears the bit and an unchecked box sets it. For board 4062 target 0 the bit
        /// is bit 2: 0x04 sets it and 0xFFFB clears it.
        /// </summary>
        private void chk_modeselL_Click(object sender, RoutedEventArgs e)
        {
            if (!IsConnected)
            {
                return;
            }

            try
            {
                PauseMonitor();
                if (BoardID == 4062)
                {
                    UInt16 u16 = 0;
                    if (msaManager.cn.target == 0)
                    {
                        u16 = msaManager.GetPort(4);
                        if (chk_modeselL.IsChecked.Value == false)
                        {
                            // For example, port value 0x0000 with the box unchecked becomes
                            // 0x0004, and 0x00FF with the box checked becomes 0x00FB.
                            u16 |= 0x04;
                        }
                        else
                        {
                            u16 &= 0xFFFB;
                        }
                        msaManager.SetPort(4, u16);
                    }
                    // Target 1 uses bit 6 of the same port: 0x0040 sets it and 0xFFBF clears it.
                    if (msaManager.cn.target == 1)
                    {
                        u16 = msaManager.GetPort(4);
                        if (chk_modeselL.IsChecked.Value == false)
                        {
                            u16 |= 0x0040;
                        }
                        else
                        {
                            u16 &= 0xFFBF;
                        }
                        msaManager.SetPort(4, u16);
                    }
                }
                else if (BoardID == 4162)
                {
                    // Board 4162 uses bit 4 of port 4: 0x0010 sets it and 0xFFEF clears it.
                    UInt16 u16 = 0;

                    u16 = msaManager.GetPort(4);
                    if (chk_modeselL.IsChecked.Value == false)
                    {
                        u16 |= 0x0010;
                    }
                    else
                    {
                        u16 &= 0xFFEF;
                    }
                    msaManager.SetPort(4, u16);
                }
                ResumeMonitor();
            }
            catch (Exception ex)
            {
                // The catch resumes the monitor before showing the message, so a failed port
                // access does not leave the monitor paused.
                ResumeMonitor();
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Drives the reset pin with the same convention as mode select: checked clears the bit and
        /// unchecked sets it, keeping the rest of port 4. The bit is bit 1 (0x2/0xFFFD) for 4062
        /// target 0, bit 5 (0x20/0xFFDF) for target 1, and bit 8 (0x100/0xFEFF) for board 4162.
        /// </summary>
        private void chk_resetL_Click(object sender, RoutedEventArgs e)
        {
            if (!IsConnected)
            {
                return;
            }

            try
            {
                PauseMonitor();
                if (BoardID == 4062)
                {
                    UInt16 u16 = 0;
                    if (msaManager.cn.target == 0)
                    {
                        u16 = msaManager.GetPort(4);
                        if (chk_resetL.IsChecked.Value == false)
                        {
                            u16 |= 0x2;
                        }
                        else
                        {
                            u16 &= 0xFFFD;
                        }
                        msaManager.SetPort(4, u16);
                    }
                    if (msaManager.cn.target == 1)
                    {
                        u16 = msaManager.GetPort(4);
                        if (chk_resetL.IsChecked.Value == false)
                        {
                            u16 |= 0x0020;
                        }
                        else
                        {
                            u16 &= 0xFFDF;
                        }
                        msaManager.SetPort(4, u16);
                    }
                }
                else if (BoardID == 4162)
                {
                    UInt16 u16 = 0;

                    u16 = msaManager.GetPort(4);
                    if (chk_resetL.IsChecked.Value == false)
                    {
                        u16 |= 0x0100;
                    }
                    else
                    {
                        u16 &= 0xFEFF;
                    }
                    msaManager.SetPort(4, u16);
                }
                ResumeMonitor();
            }
            catch (Exception ex)
            {
                ResumeMonitor();
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Drives the low-power pin with the opposite convention: checked sets the bit and
        /// unchecked clears it. For board 4062 the bit is port 4 bit 3 (0x08) on target 0 and bit 9
        /// (0x0200) on target 1.
        /// </summary>
        private void chk_lpmodeL_Click(object sender, RoutedEventArgs e)
        {
            if (!IsConnected)
            {
                return;
            }
            try
            {
                PauseMonitor();
                if (BoardID == 4062)
                {
                    UInt16 u16 = 0;
                    if (msaManager.cn.target == 0)
                    {
                        u16 = msaManager.GetPort(4);
                        if (chk_lpmodeL.IsChecked.Value == false)
                        {
                            u16 &= 0xFFF7;
                        }
                        else
                        {
                            u16 |= 0x08;
                        }
                        msaManager.SetPort(4, u16);
                    }
                    if (msaManager.cn.target == 1)
                    {
                        u16 = msaManager.GetPort(4);
                        if (chk_lpmodeL.IsChecked.Value == false)
                        {
                            u16 &= 0xFDFF;
                        }
                        else
                        {
                            u16 |= 0x0200;
                        }
                        msaManager.SetPort(4, u16);
                    }
                }
                else if (BoardID == 4162)
                {
                    // Board 4162 uses port 2 rather than port 4 for this pin, with bit 1
                    // (0x02/0xFFFD).
                    UInt16 u16 = 0;

                    u16 = msaManager.GetPort(2);
                    if (chk_lpmodeL.IsChecked.Value == false)
                    {
                        u16 &= 0xFFFD;
                    }
                    else
                    {
                        u16 |= 0x02;
                    }
                    msaManager.SetPort(2, u16);
                }
                ResumeMonitor();
            }
            catch (Exception ex)
            {
                ResumeMonitor();
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Copies a slider's value, truncated by the int cast, into the matching text box, so 7.8
        /// shows as 7. Slider s_equN feeds tb_eq(N+1) and any other name is ignored. No device
        /// write happens here; that waits for the mouse-up handler.
        /// </summary>
        private void s_equ_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            Slider tmpSlider = sender as Slider;
            int dblValue = (int)tmpSlider.Value;
            switch (tmpSlider.Name)
            {
                case "s_equ0":
                    tb_eq1.Text = dblValue.ToString(); break;
                case "s_equ1":
                    tb_eq2.Text = dblValue.ToString(); break;
                case "s_equ2":
                    tb_eq3.Text = dblValue.ToString(); break;
                case "s_equ3":
                    tb_eq4.Text = dblValue.ToString(); break;
                case "s_equ4":
                    tb_eq5.Text = dblValue.ToString(); break;
                case "s_equ5":
                    tb_eq6.Text = dblValue.ToString(); break;
                case "s_equ6":
                    tb_eq7.Text = dblValue.ToString(); break;
                case "s_equ7":
                    tb_eq8.Text = dblValue.ToString(); break;
            }
        }

        /// <summary>
        /// Same mirroring for the pre sliders: s_preN feeds tb_pre(N+1), with the value truncated
        /// to an int.
        /// </summary>
        private void s_pre_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            Slider tmpSlider = sender as Slider;
            int dblValue = (int)tmpSlider.Value;
            switch (tmpSlider.Name)
            {
                case "s_pre0":
                    tb_pre1.Text = dblValue.ToString(); break;
                case "s_pre1":
                    tb_pre2.Text = dblValue.ToString(); break;
                case "s_pre2":
                    tb_pre3.Text = dblValue.ToString(); break;
                case "s_pre3":
                    tb_pre4.Text = dblValue.ToString(); break;
                case "s_pre4":
                    tb_pre5.Text = dblValue.ToString(); break;
                case "s_pre5":
                    tb_pre6.Text = dblValue.ToString(); break;
                case "s_pre6":
                    tb_pre7.Text = dblValue.ToString(); break;
                case "s_pre7":
                    tb_pre8.Text = dblValue.ToString(); break;
            }
        }

        /// <summary>
        /// Writes an equalizer value when the mouse is released. It first selects page 0x10, then
        /// for slider N keeps the high nibble of byte 145+N and sets its low nibble to 2N+1, giving
        /// 1, 3, 5 up to 15. The value is then packed into a nibble of byte 156 + N/2.
        /// </summary>
        private void s_equ_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            Slider tmpSlider = sender as Slider;
            int preValue = 0;
            int tmp = 0;
            int dblValue = (int)tmpSlider.Value;

            msaManager.I2CWrite(127, 0x10);

            switch (tmpSlider.Name)
            {
                case "s_equ0":
                    tmp = msaManager.ReadAddress(0x91) & 0xF0; preValue = 0x01;
                    preValue = tmp | preValue;
                    msaManager.I2CWrite(145, preValue);

                    // The & is applied before the |, so the high nibble of byte 156 is kept and
                    // even-numbered sliders fill the low nibble. The slider value must fit in 4
                    // bits, because it is ORed in without a mask.
                    preValue = msaManager.ReadAddress(0x9c) & 0xF0 | dblValue;
                    msaManager.I2CWrite(156, preValue);
                    break;
                case "s_equ1":
                    tmp = msaManager.ReadAddress(0x92) & 0xF0; preValue = 3;
                    preValue = tmp | preValue;
                    msaManager.I2CWrite(146, preValue);

                    // Odd-numbered sliders shift their value into the high nibble and keep the low
                    // nibble. For example, s_equ3 = 5 with byte 157 at 0x2C writes 0x0C | 0x50 =
                    // 0x5C.
                    tmp = msaManager.ReadAddress(0x9c); dblValue <<= 4;
                    preValue = (tmp & 0xF) | dblValue;
                    msaManager.I2CWrite(156, preValue);
                    break;
                case "s_equ2":
                    tmp = msaManager.ReadAddress(0x93) & 0xF0; preValue = 5;
                    preValue = tmp | preValue;
                    msaManager.I2CWrite(147, preValue);

                    preValue = msaManager.ReadAddress(0x9d) & 0xF0 | dblValue;
                    msaManager.I2CWrite(157, preValue);
                    break;
                case "s_equ3":
                    tmp = msaManager.ReadAddress(0x94) & 0xF0; preValue = 7;
                    preValue = tmp | preValue;
                    msaManager.I2CWrite(148, preValue);

                    tmp = msaManager.ReadAddress(0x9d); dblValue <<= 4;
                    preValue = (tmp & 0xF) | dblValue;
                    msaManager.I2CWrite(157, preValue);
                    break;
                case "s_equ4":
                    tmp = msaManager.ReadAddress(0x95) & 0xF0; preValue = 9;
                    preValue = tmp | preValue;
                    msaManager.I2CWrite(149, preValue);

                    preValue = msaManager.ReadAddress(0x9e) & 0xF0 | dblValue;
                    msaManager.I2CWrite(158, preValue);
                    break;
                case "s_equ5":
                    tmp = msaManager.ReadAddress(0x96) & 0xF0; preValue = 11;
                    preValue = tmp | preValue;
                    msaManager.I2CWrite(150, preValue);

                    tmp = msaManager.ReadAddress(0x9e); dblValue <<= 4;
                    preValue = (tmp & 0xF) | dblValue;
                    msaManager.I2CWrite(158, preValue);
                    break;
                case "s_equ6":
                    tmp = msaManager.ReadAddress(0x97) & 0xF0; preValue = 13;
                    preValue = tmp | preValue;
                    msaManager.I2CWrite(151, preValue);

                    preValue = msaManager.ReadAddress(0x9f) & 0xF0 | dblValue;
                    msaManager.I2CWrite(159, preValue);
                    break;
                case "s_equ7":
                    tmp = msaManager.ReadAddress(0x98) & 0xF0; preValue = 15;
                    preValue = tmp | preValue;
                    msaManager.I2CWrite(152, preValue);

                    tmp = msaManager.ReadAddress(0x9f); dblValue <<= 4;
                    preValue = (tmp & 0xF) | dblValue;
                    msaManager.I2CWrite(159, preValue);
                    break;
            }
        }

        /// <summary>
        /// Same scheme as the equalizer handler but for pre values, which pack into bytes 162 to
        /// 165, two sliders per byte. Any exception from the device calls is shown in a message
        /// box.
        /// </summary>
        private void s_pre_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            try
            {
                Slider tmpSlider = sender as Slider;
                int preValue = 0;
                int tmp = 0;
                int dblValue = (int)tmpSlider.Value;

                msaManager.I2CWrite(127, 0x10);

                switch (tmpSlider.Name)
                {
                    case "s_pre0":
                        tmp = msaManager.ReadAddress(0x91) & 0xF0; preValue = 0x01;
                        preValue = tmp | preValue;
                        msaManager.I2CWrite(145, preValue);

                        preValue = msaManager.ReadAddress(0xa2) & 0xF0 | dblValue;
                        msaManager.I2CWrite(162, preValue);
                        break;

                    case "s_pre1":
                        tmp = msaManager.ReadAddress(0x92) & 0xF0; preValue = 3;
                        preValue = tmp | preValue;
                        msaManager.I2CWrite(146, preValue);

                        // For example, s_pre1 = 9 with byte 162 at 0x34 writes 0x04 | 0x90 = 0x94.
                        tmp = msaManager.ReadAddress(0xa2); dblValue <<= 4;
                        preValue = (tmp & 0xF) | dblValue;
                        msaManager.I2CWrite(162, preValue);
                        break;
                    case "s_pre2":
                        tmp = msaManager.ReadAddress(0x93) & 0xF0; preValue = 5;
                        preValue = tmp | preValue;
                        msaManager.I2CWrite(147, preValue);

                        preValue = msaManager.ReadAddress(0xa3) & 0xF0 | dblValue;
                        msaManager.I2CWrite(163, preValue);
                        break;

                    case "s_pre3":
                        tmp = msaManager.ReadAddress(0x94) & 0xF0; preValue = 7;
                        preValue = tmp | preValue;
                        msaManager.I2CWrite(148, preValue);

                        tmp = msaManager.ReadAddress(0xa3); dblValue <<= 4;
                        preValue = (tmp & 0xF) | dblValue;
                        msaManager.I2CWrite(163, preValue);
                        break;
                    case "s_pre4":
                        tmp = msaManager.ReadAddress(0x95) & 0xF0; preValue = 9;
                        preValue = tmp | preValue;
                        msaManager.I2CWrite(149, preValue);

                        preValue = msaManager.ReadAddress(0xa4) & 0xF0 | dblValue;
                        msaManager.I2CWrite(164, preValue);
                        break;

                    case "s_pre5":
                        tmp = msaManager.ReadAddress(0x96) & 0xF0; preValue = 11;
                        preValue = tmp | preValue;
                        msaManager.I2CWrite(150, preValue);

                        tmp = msaManager.ReadAddress(0xa4); dblValue <<= 4;
                        preValue = (tmp & 0xF) | dblValue;
                        msaManager.I2CWrite(164, preValue);
                        break;
                    case "s_pre6":
                        tmp = msaManager.ReadAddress(0x97) & 0xF0; preValue = 13;
                        preValue = tmp | preValue;
                        msaManager.I2CWrite(151, preValue);

                        preValue = msaManager.ReadAddress(0xa5) & 0xF0 | dblValue;
                        msaManager.I2CWrite(165, preValue);
                        break;

                    case "s_pre7":
                        tmp = msaManager.ReadAddress(0x98) & 0xF0; preValue = 15;
                        preValue = tmp | preValue;
                        msaManager.I2CWrite(152, preValue);

                        tmp = msaManager.ReadAddress(0xa5); dblValue <<= 4;
                        preValue = (tmp & 0xF) | dblValue;
                        msaManager.I2CWrite(165, preValue);
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens a new modeless About window on each click.
        /// </summary>
        private void b_AboutUs_Click(object sender, RoutedEventArgs e)
        {
            AboutBox m_AboutBox = new AboutBox();
            m_AboutBox.Show();
        }

        /// <summary>
        /// Selects page 01h, reads a block starting at byte 151 into ReadBuff, and lights one
        /// ellipse per option bit through FlagAsserted. Each index is an offset from byte 151, so
        /// ReadBuff[0x04] is byte 155 and ReadBuff[0x0b] is byte 162.
        /// </summary>
        private void b_refreshOptions_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            //Page 01h, byte 151
            msaManager.I2CWrite(127, 1);
            msaManager.ReadAddresses(151, 0, ref ReadBuff);
            FlagAsserted(ref elps_Rxpwrmeas, msaManager.IsBitSet(ReadBuff[0x00], BITS.BIT4));
            FlagAsserted(ref elps_RxoutAmp, msaManager.IsBitSet(ReadBuff[0x02], BITS.BIT7));
            FlagAsserted(ref elps_Txsqu, msaManager.IsBitSet(ReadBuff[0x04], BITS.BIT4));
            FlagAsserted(ref elps_Txfrsqu, msaManager.IsBitSet(ReadBuff[0x04], BITS.BIT3));
            FlagAsserted(ref elps_squDis, msaManager.IsBitSet(ReadBuff[0x04], BITS.BIT2));
            FlagAsserted(ref elps_TxDis, msaManager.IsBitSet(ReadBuff[0x04], BITS.BIT1));
            FlagAsserted(ref elps_TxPol, msaManager.IsBitSet(ReadBuff[0x04], BITS.BIT0));
            FlagAsserted(ref elps_RxSquDis, msaManager.IsBitSet(ReadBuff[0x05], BITS.BIT2));
            FlagAsserted(ref elps_RxDis, msaManager.IsBitSet(ReadBuff[0x05], BITS.BIT1));
            FlagAsserted(ref elps_Rxpol, msaManager.IsBitSet(ReadBuff[0x05], BITS.BIT0));
            FlagAsserted(ref elps_TxCDRLOL, msaManager.IsBitSet(ReadBuff[0x06], BITS.BIT2));
            FlagAsserted(ref elps_TxLOS, msaManager.IsBitSet(ReadBuff[0x06], BITS.BIT1));
            FlagAsserted(ref elps_TxFF, msaManager.IsBitSet(ReadBuff[0x06], BITS.BIT0));
            FlagAsserted(ref elps_RxCDRLOL, msaManager.IsBitSet(ReadBuff[0x07], BITS.BIT2));
            FlagAsserted(ref elps_RxLOS, msaManager.IsBitSet(ReadBuff[0x07], BITS.BIT1));
            FlagAsserted(ref elps_RxPwrMon, msaManager.IsBitSet(ReadBuff[0x9], BITS.BIT2));
            FlagAsserted(ref elps_TxPwrMon, msaManager.IsBitSet(ReadBuff[0x9], BITS.BIT1));
            FlagAsserted(ref elps_TxBias, msaManager.IsBitSet(ReadBuff[0x9], BITS.BIT0));
            FlagAsserted(ref elps_TxAdp, msaManager.IsBitSet(ReadBuff[0x0a], BITS.BIT3));
            FlagAsserted(ref elps_TxEqu, msaManager.IsBitSet(ReadBuff[0x0a], BITS.BIT2));
            FlagAsserted(ref elps_TxCDRB, msaManager.IsBitSet(ReadBuff[0x0a], BITS.BIT1));
            FlagAsserted(ref elps_TxCDR, msaManager.IsBitSet(ReadBuff[0x0a], BITS.BIT0));
            FlagAsserted(ref elps_Stag, msaManager.IsBitSet(ReadBuff[0x0b], BITS.BIT5));
            FlagAsserted(ref elps_Rxcnt, msaManager.IsBitSet(ReadBuff[0x0b], BITS.BIT2));
            FlagAsserted(ref elps_RxCDRb, msaManager.IsBitSet(ReadBuff[0x0b], BITS.BIT1));
            FlagAsserted(ref elps_RxCDR, msaManager.IsBitSet(ReadBuff[0x0b], BITS.BIT0));
            ResumeMonitor();
        }

        /// <summary>
        /// Maps radio button rb1, rb2 or rb3 to SetPower 0, 1 or 2. Any other name writes nothing,
        /// but the monitor is still paused and resumed.
        /// </summary>
        private void rb_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                RadioButton rbSender = (RadioButton)sender;
                PauseMonitor();
                switch (rbSender.Name)
                {
                    case "rb1":
                        msaManager.SetPower(0);
                        break;

                    case "rb2":
                        msaManager.SetPower(1);
                        break;

                    case "rb3":
                        msaManager.SetPower(2);
                        break;
                }
                ResumeMonitor();
            }
            catch (Exception ex)
            {
                ResumeMonitor();
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Shows calculated and stored checksums side by side for the lower page, page 01h and page
        /// 02h. Each calculated sum is masked to its low byte and printed as two hex digits, so
        /// 0x1A3F shows as 3F. The shared fields intval and ReadBuff are overwritten at each step.
        /// </summary>
        private void b_updateChecksum_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                PauseMonitor();

                /****Lower Page****/
                intval = msaManager.store_CheckSum128_221val();
                intval &= 0xff;
                tb_CalculatedCheckSum128_222.Text = intval.ToString("X2");
                // The stored lower-page checksum is byte 222 of page 00h. Page 01h and page 02h
                // keep theirs at byte 255, and each page is selected just before its stored byte
                // is read.
                msaManager.I2CWrite(127, 0);
                ReadBuff = msaManager.I2CRead(222);
                intval = ReadBuff[0];
                tb_StoredCheckSum128_222.Text = intval.ToString("X2");

                /****Page 01h****/
                intval = msaManager.store_CheckSum130_254valPage01();
                intval &= 0xff;
                tb_CalculatedCheckSum128_254P1.Text = intval.ToString("X2");
                msaManager.I2CWrite(127, 1);
                ReadBuff = msaManager.I2CRead(255);
                intval = ReadBuff[0];
                tb_StoredCheckSum128_254P1.Text = intval.ToString("X2");

                /****Page 02h****/
                intval = msaManager.store_CheckSum128_254valPage02();
                intval &= 0xff;
                tb_CalculatedCheckSum128_254P2.Text = intval.ToString("X2");
                msaManager.I2CWrite(127, 2);
                ReadBuff = msaManager.I2CRead(255);
                intval = ReadBuff[0];
                tb_StoredCheckSum128_254P2.Text = intval.ToString("X2");
                ResumeMonitor();
            }
            catch (Exception ex)
            {
                ResumeMonitor();
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Toggles monitoring based on threadIsSleep. Pausing calls PauseMonitor first and then
        /// clears this device's enableMonitor slot. Resuming sets the slot true before calling
        /// ResumeMonitor, and each path relabels the button and the status list.
        /// </summary>
        private void b_StopMonitoring_Click(object sender, RoutedEventArgs e)
        {
            if (threadIsSleep == false) //if moniter is running
            {
                PauseMonitor();
                enableMonitor[msaManager.MSAInstance] = false;
                b_StopMonitoring.Content = "Resume Monitor";
                lb_DisplayStatus.Items.Clear();
                lb_DisplayStatus.Items.Insert(0, "Monitor is paused");
            }
            else //if moniter is paused
            {
                b_StopMonitoring.Content = "Pause Monitor";
                enableMonitor[msaManager.MSAInstance] = true;
                ResumeMonitor();
                lb_DisplayStatus.Items.Clear();
                lb_DisplayStatus.Items.Insert(0, "Monitor is running");
            }
        }
    }
}
