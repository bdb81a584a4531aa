/*
 * Lets the window read and write module memory over I2C, show it, and keep it in sync with files.
 * A byte above address 127 is reached by first writing a page number to address 127, and the
 * data-table rows map onto device addresses that way. Grid edits write single bytes, buttons read
 * or write single bytes, address ranges or the whole table, and the table can be saved to or
 * loaded from CSV. Every device access is wrapped in PauseMonitor/ResumeMonitor so the monitor
 * thread is idle during the transfer. While a bulk operation runs it sets softwarePause, and the
 * cell handlers then skip their own pause and resume.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;
using System.IO;
using System.Windows.Threading;
using System.Threading;

namespace QSFP_DD_LPBK
{
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Writes an edited hex cell back to the device. Row index maps to address: rows 0-127 are
        /// lower memory at address = row. Higher rows select page row/128 - 1 and use address
        /// row%128 + 128. For example, row 300 selects page 300/128 - 1 = 1 and writes address
        /// 300%128 + 128 = 44 + 128 = 172.
        /// </summary>
        public void msaGrid_CellValueChanged(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // Mirrors the edit into msaTable so later saves and writes use the new text.
            msaTable.Rows[e.RowIndex][e.ColumnIndex] = msaGrid[e.ColumnIndex, e.RowIndex].Value.ToString();
            // Only column 1 (hex) drives a device write; edits to the other columns only update
            // the table.
            if (e.ColumnIndex == 1)
            {
                // The hex text is parsed once for the decimal column and again for the character
                // column. Text that is not hex throws here, before anything reaches the device.
                msaGrid[2, e.RowIndex].Value = int.Parse(msaTable.Rows[e.RowIndex][e.ColumnIndex].ToString(), NumberStyles.HexNumber);
                msaGrid[3, e.RowIndex].Value = Convert.ToChar(int.Parse(msaTable.Rows[e.RowIndex][e.ColumnIndex].ToString(), NumberStyles.HexNumber));

                // When a bulk operation already holds the monitor paused, pausing again here is
                // skipped so it isn't resumed halfway through that operation.
                if (!softwarePause)
                {
                    PauseMonitor();
                }

                int adx = e.RowIndex;

                // Lower memory needs no page select. From row 128 on, the page register at 127
                // must be set before the upper address is written.
                if (adx >= 128)
                {
                    msaManager.I2CWrite(127, adx / 128 - 1);
                }

                // The written value comes from msaManager.StringIntoValue on the grid's hex text,
                // not from the parsed int above.
                msaManager.I2CWrite((Byte)(adx < 128 ? adx : adx % 128 + 128), msaManager.StringIntoValue(msaGrid[1, adx].Value.ToString()));


                // Resumes only if this handler did the pausing; otherwise the bulk caller resumes
                // when it is done.
                if (!softwarePause)
                {
                    ResumeMonitor();
                }

            }

        }

        /// <summary>
        /// Fills the description column (4) of msaTable2 for its 128 rows, which
        /// msaGrid2_CellValueChanged maps to upper addresses row + 128. So row 0 is address 128,
        /// and row 10 is 138, which is the 8Ah noted below.
        /// </summary>
        public void FillMSADescription2()
        {

            // Page 16 (Custom)
            msaTable2.Rows[0][4] = "Data Path Power Control";
            msaTable2.Rows[1][4] = "Tx Input Polarity Flip";
            msaTable2.Rows[2][4] = "Tx Output Disable";
            msaTable2.Rows[3][4] = "Tx Squelch Disable";
            msaTable2.Rows[4][4] = "Tx Force Squelch";
            msaTable2.Rows[5][4] = "Reserved";
            msaTable2.Rows[6][4] = "Tx Input Equalization Adaptation Freeze";
            msaTable2.Rows[7][4] = "Tx Input Equalization Adaptation Store";
            msaTable2.Rows[8][4] = "Tx Input Equalization Adaptation Store";
            msaTable2.Rows[9][4] = "Rx Output Polarity Flip";
            msaTable2.Rows[10][4] = "Rx Output Disable"; //8Ah
            msaTable2.Rows[11][4] = "Rx Squelch Disable";
            msaTable2.Rows[12][4] = "Reserved";
            msaTable2.Rows[13][4] = "Reserved";
            msaTable2.Rows[14][4] = "Reserved";
            msaTable2.Rows[15][4] = "Staged Set 0 Apply Data Init";
            msaTable2.Rows[16][4] = "Staged Set 0 Apply Immediate";
            // Eight consecutive rows, one per lane 1 to 8, at addresses 145 to 152.
            msaTable2.Rows[17][4] = "Set 0 Application Select Controls Lane1";
            msaTable2.Rows[18][4] = "Set 0 Application Select Controls Lane2";
            msaTable2.Rows[19][4] = "Set 0 Application Select Controls Lane3";
            msaTable2.Rows[20][4] = "Set 0 Application Select Controls Lane4";
            msaTable2.Rows[21][4] = "Set 0 Application Select Controls Lane5";
            msaTable2.Rows[22][4] = "Set 0 Application Select Controls Lane6";
            msaTable2.Rows[23][4] = "Set 0 Application Select Controls Lane7";
            msaTable2.Rows[24][4] = "Set 0 Application Select Controls Lane8";
            msaTable2.Rows[25][4] = "Staged Set 0 Tx Adaptive Input Equalization Enable";
            msaTable2.Rows[26][4] = "Staged Set 0 Tx Adaptive Input Equalization Recall";
            msaTable2.Rows[27][4] = "Staged Set 0 Tx Adaptive Input Equalization Recall";
            msaTable2.Rows[28][4] = "Staged Set 0 Tx Input Equalization Control";
            msaTable2.Rows[29][4] = "Staged Set 0 Tx Input Equalization Control";
            msaTable2.Rows[30][4] = "Staged Set 0 Tx Input Equalization Control";
            msaTable2.Rows[31][4] = "Staged Set 0 Tx Input Equalization Control";
            msaTable2.Rows[32][4] = "Staged Set 0 Tx CDR Bypass Control";
            msaTable2.Rows[33][4] = "Staged Set 0 Rx CDR Bypass Control";
            msaTable2.Rows[34][4] = "Staged Set 0 Rx Output Equalization Pre-Tap";
            msaTable2.Rows[35][4] = "Staged Set 0 Rx Output Equalization Pre-Tap";
            msaTable2.Rows[36][4] = "Staged Set 0 Rx Output Equalization Pre-Tap";
            msaTable2.Rows[37][4] = "Staged Set 0 Rx Output Equalization Pre-Tap";
            msaTable2.Rows[38][4] = "Staged Set 0 Rx Output Equalization Post-Tap";
            msaTable2.Rows[39][4] = "Staged Set 0 Rx Output Equalization Post-Tap";
            msaTable2.Rows[40][4] = "Staged Set 0 Rx Output Equalization Post-Tap";
            msaTable2.Rows[41][4] = "Staged Set 0 Rx Output Equalization Post-Tap";
            msaTable2.Rows[42][4] = "Staged Set 0 Rx Output Amplitude Control";
            msaTable2.Rows[43][4] = "Staged Set 0 Rx Output Amplitude Control";
            msaTable2.Rows[44][4] = "Staged Set 0 Rx Output Amplitude Control";
            msaTable2.Rows[45][4] = "Staged Set 0 Rx Output Amplitude Control";
            msaTable2.Rows[46][4] = "Reserved";
            msaTable2.Rows[47][4] = "Reserved";
            msaTable2.Rows[48][4] = "Reserved";
            msaTable2.Rows[49][4] = "Reserved";
            // The Set 1 block repeats the Set 0 layout exactly 35 rows later. Row 15 (Set 0 Apply
            // Data Init) becomes row 50, and row 45 becomes row 80.
            msaTable2.Rows[50][4] = "Staged Set 1 Apply Data Init";
            msaTable2.Rows[51][4] = "Staged Set 1 Apply Immediate";
            msaTable2.Rows[52][4] = "Set 1 Application Select Controls Lane1";
            msaTable2.Rows[53][4] = "Set 1 Application Select Controls Lane2";
            msaTable2.Rows[54][4] = "Set 1 Application Select Controls Lane3";
            msaTable2.Rows[55][4] = "Set 1 Application Select Controls Lane4";
            msaTable2.Rows[56][4] = "Set 1 Application Select Controls Lane5";
            msaTable2.Rows[57][4] = "Set 1 Application Select Controls Lane6";
            msaTable2.Rows[58][4] = "Set 1 Application Select Controls Lane7";
            msaTable2.Rows[59][4] = "Set 1 Application Select Controls Lane8";
            msaTable2.Rows[60][4] = "Staged Set 1 Tx Adaptive Input Equalization Enable";
            msaTable2.Rows[61][4] = "Staged Set 1 Tx Adaptive Input Equalization Recall";
            msaTable2.Rows[62][4] = "Staged Set 1 Tx Adaptive Input Equalization Recall";
            msaTable2.Rows[63][4] = "Staged Set 1 Tx Input Equalization Control";
            msaTable2.Rows[64][4] = "Staged Set 1 Tx Input Equalization Control";
            msaTable2.Rows[65][4] = "Staged Set 1 Tx Input Equalization Control";
            msaTable2.Rows[66][4] = "Staged Set 1 Tx Input Equalization Control";
            msaTable2.Rows[67][4] = "Staged Set 1 Tx CDR Bypass Control";
            msaTable2.Rows[68][4] = "Staged Set 1 Rx CDR Bypass Control";
            msaTable2.Rows[69][4] = "Staged Set 1 Rx Output Equalization Pre-Tap";
            msaTable2.Rows[70][4] = "Staged Set 1 Rx Output Equalization Pre-Tap";
            msaTable2.Rows[71][4] = "Staged Set 1 Rx Output Equalization Pre-Tap";
            msaTable2.Rows[72][4] = "Staged Set 1 Rx Output Equalization Pre-Tap";
            msaTable2.Rows[73][4] = "Staged Set 1 Rx Output Equalization Post-Tap";
            msaTable2.Rows[74][4] = "Staged Set 1 Rx Output Equalization Post-Tap";
            msaTable2.Rows[75][4] = "Staged Set 1 Rx Output Equalization Post-Tap";
            msaTable2.Rows[76][4] = "Staged Set 1 Rx Output Equalization Post-Tap";
            msaTable2.Rows[77][4] = "Staged Set 1 Rx Output Amplitude Control";
            msaTable2.Rows[78][4] = "Staged Set 1 Rx Output Amplitude Control";
            msaTable2.Rows[79][4] = "Staged Set 1 Rx Output Amplitude Control";
            msaTable2.Rows[80][4] = "Staged Set 1 Rx Output Amplitude Control";
            msaTable2.Rows[81][4] = "Reserved";
            msaTable2.Rows[82][4] = "Reserved";
            msaTable2.Rows[83][4] = "Reserved";
            msaTable2.Rows[84][4] = "Reserved";
            // Flag masks start at row 85, which is address 213.
            msaTable2.Rows[85][4] = "State Change flag mask";
            msaTable2.Rows[86][4] = "Tx Fault flag mask";
            msaTable2.Rows[87][4] = "Tx LOS flag mask";
            msaTable2.Rows[88][4] = "Tx CDR LOL flag mask";
            msaTable2.Rows[89][4] = "Tx Adaptive Eq Fault flag mask ";
            msaTable2.Rows[90][4] = "Tx Power High alarm flag mask";
            msaTable2.Rows[91][4] = "Tx Power Low alarm flag mask";
            msaTable2.Rows[92][4] = "Tx Power High  Warning flag mask";
            msaTable2.Rows[93][4] = "Tx Power Low  Warning flag mask";
            msaTable2.Rows[94][4] = "Tx Bias High Alarm flag mask";
            msaTable2.Rows[95][4] = "Tx Bias Low Alarm flag mask";
            msaTable2.Rows[96][4] = "Tx Bias High Warning flag mask";
            msaTable2.Rows[97][4] = "Tx Bias Low Warning flag mask";
            msaTable2.Rows[98][4] = "Rx LOS flag mask";
            msaTable2.Rows[99][4] = "Rx CDR LOL flag mask";
            msaTable2.Rows[100][4] = "Rx Power High alarm flag mask";
            msaTable2.Rows[101][4] = "Rx Power Low alarm flag mask";
            msaTable2.Rows[102][4] = "Rx Power High  Warning flag mask";
            msaTable2.Rows[103][4] = "Rx Power Low  Warning flag mask";
            msaTable2.Rows[104][4] = "Reserved";
            msaTable2.Rows[105][4] = "Reserved";
            msaTable2.Rows[106][4] = "Reserved";
            msaTable2.Rows[107][4] = "Reserved";
            msaTable2.Rows[108][4] = "Reserved";
            msaTable2.Rows[109][4] = "Reserved";
            msaTable2.Rows[110][4] = "Reserved";
            msaTable2.Rows[111][4] = "Reserved";
            // Rows 112 to 127 are addresses 240 to 255.
            msaTable2.Rows[112][4] = "Custom";
            msaTable2.Rows[113][4] = "Custom";
            msaTable2.Rows[114][4] = "Custom";
            msaTable2.Rows[115][4] = "Custom";
            msaTable2.Rows[116][4] = "Custom";
            msaTable2.Rows[117][4] = "Custom";
            msaTable2.Rows[118][4] = "Custom";
            msaTable2.Rows[119][4] = "Custom";
            msaTable2.Rows[120][4] = "Custom";
            msaTable2.Rows[121][4] = "Custom";
            msaTable2.Rows[122][4] = "Custom";
            msaTable2.Rows[123][4] = "Custom";
            msaTable2.Rows[124][4] = "Custom";
            msaTable2.Rows[125][4] = "Custom";
            msaTable2.Rows[126][4] = "Custom";
            msaTable2.Rows[127][4] = "Custom";



            // Column widths are sized after the text is filled, so the long descriptions fit.
            msaGrid2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
        }

        /// <summary>
        /// Same flow as msaGrid_CellValueChanged but for the 128-row table of page 16. Every write
        /// selects page 16 and targets address row + 128. For example, row 10 is written to 138.
        /// </summary>
        public void msaGrid2_CellValueChanged(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            msaTable2.Rows[e.RowIndex][e.ColumnIndex] = msaGrid2[e.ColumnIndex, e.RowIndex].Value.ToString();
            if (e.ColumnIndex == 1)
            {
                msaGrid2[2, e.RowIndex].Value = int.Parse(msaTable2.Rows[e.RowIndex][e.ColumnIndex].ToString(), NumberStyles.HexNumber);
                msaGrid2[3, e.RowIndex].Value = Convert.ToChar(int.Parse(msaTable2.Rows[e.RowIndex][e.ColumnIndex].ToString(), NumberStyles.HexNumber));

                if (!softwarePause)
                {
                    PauseMonitor();
                }

                int adx = e.RowIndex;

                // Page 16 is selected on every edit, and the page register is left at 16
                // afterwards.
                msaManager.I2CWrite(127, 16);

                msaManager.I2CWrite((Byte)(adx + 128), msaManager.StringIntoValue(msaGrid2[1, adx].Value.ToString()));


                if (!softwarePause)
                {
                    ResumeMonitor();
                }

            }

        }

        /// <summary>
        /// Reads one byte at the typed decimal address from the page in MemPage. It shows the byte
        /// as hex, 8-digit binary and an ASCII character. Without a connection it only posts a
        /// status message.
        /// </summary>
        private void b_ReadSingleByte_Click(object sender, RoutedEventArgs e)
        {
            if (!IsConnected)
            {
                lb_DisplayStatus.Items.Clear();
                lb_DisplayStatus.Items.Add("Please Connect to the device");
                return;
            }

            PauseMonitor();

            byte address;
            byte[] readContentValue = new byte[1];
            string resultDec = tb_ByteAddressDecimal.Text;

            // On a bad address the box is cleared and an error is shown. Control still falls
            // through to ResumeMonitor at the end.
            if (!msaManager.VerifyAddress(ref resultDec))
            {
                tb_ByteAddressDecimal.Text = "";
                MessageBox.Show("Error: Address Required (0 to 255)");
            }
            else
            {
                PauseMonitor();
                // The page register is written even when the address is in lower memory, where the
                // page has no effect. The 100 ms sleeps follow the page write and the read.
                msaManager.I2CWrite(127, MemPage);
                Thread.Sleep(100); ;
                address = Convert.ToByte(Convert.ToInt32(tb_ByteAddressDecimal.Text));

                // Only element 0 of the returned array is used.
                readContentValue = msaManager.I2CRead(address);
                Thread.Sleep(100); 
       
                // X2 gives two uppercase digits, for example 10 becomes "0A".
                tb_SingleByteHexadecimal.Text = (readContentValue[0].ToString("X2"));
                // Leading zeros are padded to a full 8 bits, so "0A" is shown as 00001010.
                tb_SingleByteMEmoryContentbinary.Text = msaManager.hex2binary(tb_SingleByteHexadecimal.Text).PadLeft(8, Convert.ToChar("0"));
                int val = msaManager.StringIntoValue(tb_SingleByteHexadecimal.Text);

                // The ASCII box shows the character whose code is the byte value.
                tb_SingleByteASCII.textBox.Text = Convert.ToChar(val).ToString();

            }


            ResumeMonitor();

        }

        /// <summary>
        /// Runs a nested dispatcher loop until the callback queued at Normal priority ends the
        /// frame. Any work already queued at Normal or higher priority gets processed first. This
        /// lets PauseMonitor wait on the UI thread while input and rendering still run.
        /// </summary>
        private void DoEvents()
        {
            DispatcherFrame frame = new DispatcherFrame();
            Dispatcher.CurrentDispatcher.BeginInvoke(DispatcherPriority.Normal,
                (SendOrPostCallback)delegate (object arg)
                {
                    var f = arg as DispatcherFrame;
                    f.Continue = false;
                }, frame);
            Dispatcher.PushFrame(frame);
        }

        /// <summary>
        /// Asks the monitor thread to sleep, then returns only once that thread sets threadIsSleep.
        /// Until then, each pass pumps the dispatcher via DoEvents.
        /// </summary>
        private void PauseMonitor()
        {
            requestSleep = true;
            while (!threadIsSleep) DoEvents();
        }

        /// <summary>
        /// Clearing threadIsSleep as well as requestSleep means the next PauseMonitor waits for a
        /// fresh acknowledgement from the monitor thread. It can't reuse the old one.
        /// </summary>
        public void ResumeMonitor()
        {
            requestSleep = false;
            threadIsSleep = false;
        }

        /// <summary>
        /// Reads the module control pins and sets the LPMode, Reset and ModSel checkboxes from
        /// them. The port and bit used depend on BoardID and, for the QSFP-DD board, on cn.target.
        /// LPMode is checked when its bit is set. Reset and ModSel are checked when their bit is
        /// clear. For any other BoardID nothing is paused or changed.
        /// </summary>
        public void Initialize()
        {
            try
            {
                if (BoardID == 0x0FDE)  //QSFP DD board unique ID (decimal value 4062)
                {
                    PauseMonitor();

                    // With no module selected, the monitor is paused and resumed without touching
                    // the checkboxes.
                    if (module_index.SelectedIndex >= 0)
                    {

                        UInt16 pinvalue = 0;

                        pinvalue = msaManager.GetPort(4);

                        // Target 0 uses bits 3, 1 and 2 of port 4. Target 1 below uses bits 9, 5
                        // and 6 of the same port. Any other target value leaves the boxes as they
                        // were.
                        if (msaManager.cn.target == 0)
                        {
                            if (msaManager.IsBitSet(pinvalue, BITS.BIT3))
                            {
                                chk_lpmodeL.IsChecked = true;
                            }
                            else
                            {
                                chk_lpmodeL.IsChecked = false;
                            }

                            if (!msaManager.IsBitSet(pinvalue, BITS.BIT1))
                            {
                                chk_resetL.IsChecked = true;
                            }
                            else
                            {
                                chk_resetL.IsChecked = false;
                            }

                            if (!msaManager.IsBitSet(pinvalue, BITS.BIT2))
                            {
                                chk_modeselL.IsChecked = true;
                            }
                            else
                            {
                                chk_modeselL.IsChecked = false;
                            }
                        }


                        if (msaManager.cn.target == 1)
                        {
                            if (msaManager.IsBitSet(pinvalue, BITS.BIT9))
                            {
                                chk_lpmodeL.IsChecked = true;
                            }
                            else
                            {
                                chk_lpmodeL.IsChecked = false;
                            }

                            if (!msaManager.IsBitSet(pinvalue, BITS.BIT5))
                            {
                                chk_resetL.IsChecked = true;
                            }
                            else
                            {
                                chk_resetL.IsChecked = false;
                            }

                            if (!msaManager.IsBitSet(pinvalue, BITS.BIT6))
                            {
                                chk_modeselL.IsChecked = true;
                            }
                            else
                            {
                                chk_modeselL.IsChecked = false;
                            }
                        }
                    }
                }
                else if (BoardID == 0x1042)   //legacy (QSFP) board
                {
                    PauseMonitor();

                    

                    // Here LPMode comes from port 2, while Reset and ModSel come from port 4.
                    ushort pinvalue1 = 0, pinvalue2 = 0;

                    pinvalue1 = msaManager.GetPort(2);

                    pinvalue2 = msaManager.GetPort(4);


                    if (msaManager.IsBitSet(pinvalue1, BITS.BIT1))
                    {
                        chk_lpmodeL.IsChecked = true;
                    }
                    else
                    {
                        chk_lpmodeL.IsChecked = false;
                    }

                    if (!msaManager.IsBitSet(pinvalue2, BITS.BIT8))
                    {
                        chk_resetL.IsChecked = true;
                    }
                    else
                    {
                        chk_resetL.IsChecked = false;
                    }

                    if (!msaManager.IsBitSet(pinvalue2, BITS.BIT4))
                    {
                        chk_modeselL.IsChecked = true;
                    }
                    else
                    {
                        chk_modeselL.IsChecked = false;
                    }

                }

            }
            catch (Exception ssex)
            {
                // On an error the monitor is resumed before the message box. The ResumeMonitor
                // after the catch then just clears the flags again.
                ResumeMonitor();
                MessageBox.Show(ssex.Message);

            }
            ResumeMonitor();

        }

        /// <summary>
        /// Stops the monitor thread before disconnecting, so that thread is no longer polling while
        /// the connection closes. Any exception from Abort is ignored so Disconnect still runs.
        /// </summary>
        private void Window_Closed(object sender, EventArgs e)
        {
            try
            {
                MonitorThread.Abort();
            }
            catch { }
            msaManager.Disconnect();

        }


        /// <summary>
        /// Convert.ToByte accepts only decimal text from 0 to 255. Other input shows the exception
        /// message and leaves MemPage unchanged.
        /// </summary>
        private void btn_setPageNum_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                MemPage = Convert.ToByte(tbox_pageNum.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Each fixed-page radio button sets MemPage directly and locks the custom page box and its
        /// button.
        /// </summary>
        private void rb_UpperPage00_Checked(object sender, RoutedEventArgs e)
        {
            MemPage = 0x00;
            tbox_pageNum.Clear();
            tbox_pageNum.IsEnabled = false;
            btn_setPageNum.IsEnabled = false;
        }

        private void rb_UpperPage01_Checked(object sender, RoutedEventArgs e)
        {
            MemPage = 0x01;
            tbox_pageNum.Clear();
            tbox_pageNum.IsEnabled = false;
            btn_setPageNum.IsEnabled = false;
        }

        private void rb_UpperPage02_Checked(object sender, RoutedEventArgs e)
        {
            MemPage = 0x02;
            tbox_pageNum.Clear();
            tbox_pageNum.IsEnabled = false;
            btn_setPageNum.IsEnabled = false;
        }

        private void rb_UpperPage03_Checked(object sender, RoutedEventArgs e)
        {
            MemPage = 0x03;
            tbox_pageNum.Clear();
            tbox_pageNum.IsEnabled = false;
            btn_setPageNum.IsEnabled = false;
        }

        /// <summary>
        /// Only unlocks custom entry. MemPage keeps its previous value until Set is clicked.
        /// </summary>
        private void rb_none_Checked(object sender, RoutedEventArgs e)
        {
            tbox_pageNum.IsEnabled = true;
            btn_setPageNum.IsEnabled = true;

        }

        /// <summary>
        /// Writes one byte to the typed address on page MemPage. The hex box must hold at least two
        /// characters, and only the first two are used, so "A5FF" writes 0xA5.
        /// </summary>
        private void b_WriteSingleByte_Click(object sender, RoutedEventArgs e)
        {
            if (!IsConnected)
            {
                lb_DisplayStatus.Items.Clear();
                lb_DisplayStatus.Items.Add("Please Connect to the device");
                return;
            }

            byte address;
            byte value = 0;

            PauseMonitor();

            string resultDec = tb_ByteAddressDecimal.Text;

            // A single hex digit is rejected here rather than read as 0x0X.
            if (tb_SingleByteHexadecimal.Text.Length > 1)
            {
                if (msaManager.VerifyAddress(ref resultDec))
                {
                    try
                    {
                        address = Convert.ToByte(Convert.ToInt32(tb_ByteAddressDecimal.Text));
                        // Base-16 parse of the first two characters. A non-hex character throws
                        // and is reported by the catch below, with nothing written.
                        value = Convert.ToByte(Convert.ToUInt32(tb_SingleByteHexadecimal.Text.Substring(0, 2), 16));

                        // Unlike the single-byte read, there is no delay between selecting the
                        // page and writing.
                        msaManager.I2CWrite(127, MemPage);
                        msaManager.I2CWrite(address, value);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
                else
                {
                    tb_ByteAddressDecimal.Text = "";
                    MessageBox.Show("Error: Address Required (0 to 255)");
                }

            }
            else
            {
                MessageBox.Show("Error: Insufficient Data to Write");
            }

            ResumeMonitor();

        }

        /// <summary>
        /// Lists bytes from the start address to the end address on page MemPage, one line per byte
        /// with address, hex, binary and ASCII. The count is end - start + 1 and must be 1 to 256.
        /// For example, start 10 and end 12 gives 3 lines, while start 12 and end 10 gives -1 and
        /// an error.
        /// </summary>
        private void b_ReadMultiByte_Click(object sender, RoutedEventArgs e)
        {
            if (!IsConnected)
            {
                lb_DisplayStatus.Items.Clear();
                lb_DisplayStatus.Items.Add("Please Connect to the device");
                return;
            }

            byte address, val;
            byte[] readContentValue = new byte[1];
            int numBytes;
            string strHexData;
            string resultStart = tb_StartingAddressDecimal.Text;
            string resultEnd = tb_EndAddress.Text;

            PauseMonitor();

            if (msaManager.VerifyAddress(ref resultStart) && msaManager.VerifyAddress(ref resultEnd))
            {

                numBytes = Convert.ToInt32(tb_EndAddress.Text) - Convert.ToInt32(tb_StartingAddressDecimal.Text) + 1;
                if ((numBytes > 0) && (numBytes < 257))
                {
                    strHexData = "";
                    lb_MultiByteDisplay.listBox.Items.Clear();
                    address = Convert.ToByte(Convert.ToUInt32(tb_StartingAddressDecimal.Text));

                    for (int t = 0; t < numBytes; t++)
                    {
                        val = (Byte)((address + t) % 256);
                        // The page is selected again before every single-byte read.
                        msaManager.I2CWrite(127, MemPage);
                        readContentValue = msaManager.I2CRead(val);

                        // The address is shown as three digits right-aligned in 5 columns and the
                        // hex right-aligned in 7. The binary digits are appended after the
                        // padding.
                        strHexData = String.Format("{0,5:000}             {1,7:X2}       {2,4}   ", val, readContentValue[0], "");
                        strHexData += Convert.ToString(Convert.ToUInt32(readContentValue[0]), 2).PadLeft(8, Convert.ToChar("0"));
                        // Argument 0 is the line built so far. As a string, it ignores the 000
                        // format and is already wider than 5, so it passes through unchanged. The
                        // ASCII character is appended right-aligned in 7 columns, followed by 4
                        // spaces.
                        strHexData = String.Format("{0,5:000}{1,7:X2}{2,4}", strHexData, Convert.ToChar(readContentValue[0]), "");

                        lb_MultiByteDisplay.listBox.Items.Add(strHexData);
                    }
                }
                else
                {
                    MessageBox.Show("Error: Address Required (0 to 255)");
                }
            }
            else
            {
                // Only the start box is cleared when either address fails verification.
                tb_StartingAddressDecimal.Text = "";
            }

            ResumeMonitor();

        }

        /// <summary>
        /// Saves the multi-byte listing as CSV. Each line has its spaces turned into commas, and
        /// repeated commas are collapsed.
        /// </summary>
        private void b_SaveMultiByte_Click(object sender, RoutedEventArgs e)
        {
            Microsoft.Win32.SaveFileDialog dlg = new Microsoft.Win32.SaveFileDialog();
            // Set filter for file extension and default file extension 
            dlg.DefaultExt = ".csv";
            dlg.Filter = "Comma Separated Values (.csv)|*.csv";
            // Display SaveFileDialog by calling ShowDialog method 
            bool? result = dlg.ShowDialog();
            // Write the listed bytes to the selected file 
            if (result == true)             
            {
                // .csv is appended if missing. FileMode.Create overwrites an existing file.
                fMultiByte = new FileStream((dlg.FileName.EndsWith(".csv") ? dlg.FileName : dlg.FileName + ".csv"), FileMode.Create, FileAccess.Write, FileShare.ReadWrite);
                sMultiByte = new StreamWriter(fMultiByte, Encoding.ASCII);

                // The first header line is the current local time in the current culture's format.
                sMultiByte.WriteLine(DateTime.Now);
                sMultiByte.WriteLine("QSFP passive host: MultiByte Reading");
                sMultiByte.WriteLine("Address, Hex, Binary, ASCII");
                string filecontents;

                for (int t = 0; t < lb_MultiByteDisplay.listBox.Items.Count; t++)
                {
                    // Each Replace pass turns a run of n commas into ceil(n/2). Five passes reduce
                    // any run of up to 32 commas to one, for example 13 becomes 7, 4, 2, 1, 1.
                    filecontents = lb_MultiByteDisplay.listBox.Items[t].ToString().Replace(" ", ",")
                                                                .Replace(",,", ",")
                                                                .Replace(",,", ",")
                                                                .Replace(",,", ",")
                                                                .Replace(",,", ",")
                                                                .Replace(",,", ",");

                    // Drops the first character, which is the comma left from the spaces padding
                    // the address at the start of the line.
                    sMultiByte.WriteLine(filecontents.Substring(1, (filecontents.Length - 1)));
                }              

                sMultiByte.Flush();
                // Closing the writer also closes fMultiByte.
                sMultiByte.Close();

            }
        }

        /// <summary>
        /// Reads the whole MSA table from the device in 32-byte blocks, refreshes the grid, and
        /// shows calculated and stored checksums. Rows map to addresses the same way as in
        /// msaGrid_CellValueChanged. Each block fills 32 rows, so the table's row count must be a
        /// multiple of 32.
        /// </summary>
        private void b_RefreshLoadSave_Click(object sender, RoutedEventArgs e)
        {
            if (!IsConnected)
            {
                lb_DisplayStatus.Items.Clear();
                lb_DisplayStatus.Items.Add("Please Connect to the device");
                return;
            }

            PauseMonitor();
            softwarePause = true;


            for (int t = 0; t < msaTable.Rows.Count; t = t + 32)
            {
                // The page changes only at 128-row boundaries, giving page 0 at row 128 and page 1
                // at row 256. Rows 0 to 127 are read without a page write.
                if (t % 128 == 0 && t != 0)
                {
                    msaManager.I2CWrite(127, t / 128 - 1);
                }

                // For example, t = 288 falls in page 1, which was selected at t = 256, and is read
                // from address 288%128 + 128 = 160.
                byte[] readContentValue = msaManager.I2CRead((Byte)(t < 128 ? t : t % 128 + 128));

                for (int s = 0; s < 32; s++)
                {
                    msaTable.Rows[t + s][1] = readContentValue[s].ToString("X2");
                    msaTable.Rows[t + s][2] = int.Parse(msaTable.Rows[t + s][1].ToString(), NumberStyles.HexNumber);
                    msaTable.Rows[t + s][3] = Convert.ToChar(int.Parse(msaTable.Rows[t + s][1].ToString(), NumberStyles.HexNumber));
                }
            }

            // The grid is bound to a copy. Grid edits then reach msaTable only through
            // CellValueChanged.
            msaGrid.DataSource = msaTable.Copy();

            // Calculated and Stored checksum
            tb_CalculatedCheckSum128_222.Text = msaManager.calc_CheckSum128_221val();

            msaManager.I2CWrite(127, 0);
            byte[] readContentValue2 = msaManager.I2CRead(222);
            intval = readContentValue2[0];
            tb_StoredCheckSum128_222.Text = intval.ToString("X2");

            tb_CalculatedCheckSum128_254P1.Text = msaManager.calc_CheckSum130_254valPage01();
            msaManager.I2CWrite(127, 1);
            readContentValue2 = msaManager.I2CRead(255);
            intval = readContentValue2[0];
            tb_StoredCheckSum128_254P1.Text = intval.ToString("X2");

            tb_CalculatedCheckSum128_254P2.Text = msaManager.calc_CheckSum128_254valPage02();
            msaManager.I2CWrite(127, 2);
            readContentValue2 = msaManager.I2CRead(255);
            intval = readContentValue2[0];
            tb_StoredCheckSum128_254P2.Text = intval.ToString("X2");


            // The page register is left at 2 after these reads.
            ResumeMonitor();
            softwarePause = false;

        }

        /// <summary>
        /// Writes every row of msaTable to the device with the same row-to-address mapping as the
        /// refresh, one byte at a time. The page is switched at each 128-row boundary. A row whose
        /// hex text is not valid throws at byte.Parse and stops the loop partway.
        /// </summary>
        private void b_WriteMSAtoHW_Click(object sender, RoutedEventArgs e)
        {
            if (!IsConnected)
            {
                lb_DisplayStatus.Items.Clear();
                lb_DisplayStatus.Items.Add("Please Connect to the device");
                return;
            }

            PauseMonitor();

            for (int t = 0; t < msaTable.Rows.Count; t++)
            {
                if (t % 128 == 0 && t != 0)
                {
                    msaManager.I2CWrite(127, t / 128 - 1);
                }

                msaManager.I2CWrite((Byte)(t < 128 ? t : t % 128 + 128),
                                   byte.Parse(msaTable.Rows[t][1].ToString(), NumberStyles.HexNumber));
            }
            ResumeMonitor();

        }

        /// <summary>
        /// Loads a CSV written by b_SaveMSA_Click into msaTable. It skips the three header lines,
        /// takes field 1 of each line and drops its leading "0x", then recomputes the decimal and
        /// character columns. Nothing is written to the device.
        /// </summary>
        private void b_LoadMSA_Click(object sender, RoutedEventArgs e)
        {
            System.Windows.Forms.OpenFileDialog myDialog = new System.Windows.Forms.OpenFileDialog();
            myDialog.Filter = "Comma Separated Values (.csv)|*.csv";

            if (myDialog.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
            {
                return;
            }

            sr = new StreamReader(myDialog.FileName);

            string[] items;
   
            int tConv = 0;

            CultureInfo ci = CultureInfo.InvariantCulture;

            PauseMonitor();
            softwarePause = true;

            sr.ReadLine();          // Skip first 3 lines
            sr.ReadLine();
            sr.ReadLine();

            int q = 0;
            try
            {
                for (int t = 0; t < msaTable.Rows.Count; t++)
                {
                    // A file with fewer data lines than table rows makes ReadLine return null, and
                    // the exception is caught below as an invalid format.
                    items = sr.ReadLine().Split(',');
                    // Assumes field 1 starts with the two characters "0x", as b_SaveMSA_Click
                    // writes it.
                    msaTable.Rows[q][1] = items[1].Remove(0, 2);
                    // On non-hex text it reports, closes the file, resumes and returns. Rows
                    // loaded before this one stay changed in msaTable but are not shown in the
                    // grid.
                    if (!int.TryParse(msaTable.Rows[q][1].ToString(), NumberStyles.HexNumber, ci, out tConv))
                    {
                        System.Windows.MessageBox.Show("Invalid File format.", "Error", MessageBoxButton.OK, MessageBoxImage.Stop);
                        sr.Close();
                        ResumeMonitor();
                        softwarePause = false;
                        return;   // if the file format is invalid
                    }
                    msaTable.Rows[q][2] = int.Parse(msaTable.Rows[q][1].ToString(), NumberStyles.HexNumber);
                    msaTable.Rows[q][3] = Convert.ToChar(int.Parse(msaTable.Rows[q][1].ToString(), NumberStyles.HexNumber));
                    q++;
                }

                // The grid is rebound only after every row loads.
                msaGrid.DataSource = msaTable.Copy();
            }
            catch (Exception)
            {
                System.Windows.MessageBox.Show("Invalid File format.", "Error", MessageBoxButton.OK, MessageBoxImage.Stop);
            }
            sr.Close();

            ResumeMonitor();
            softwarePause = false;

        }

        /// <summary>
        /// Saves msaTable as CSV in the layout that b_LoadMSA_Click reads: three header lines, then
        /// one line per row. Each line is column 0, the hex with a 0x prefix, the decimal value,
        /// the character and the description. For example, a byte 1A is written as 0x1A,26 in its
        /// middle fields.
        /// </summary>
        private void b_SaveMSA_Click(object sender, RoutedEventArgs e)
        {
            System.Windows.Forms.SaveFileDialog saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            saveFileDialog1.DefaultExt = ".csv";
            saveFileDialog1.Filter = "Comma Separated Values (.csv)|*.csv";

            if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
            {
                return;
            }

            string result;

            fGrid = new FileStream((saveFileDialog1.FileName.EndsWith(".csv") ? saveFileDialog1.FileName : saveFileDialog1.FileName + ".csv"), FileMode.Create, FileAccess.Write, FileShare.ReadWrite);
            sGrid = new StreamWriter(fGrid, Encoding.ASCII);

            sGrid.WriteLine(DateTime.Now);
            sGrid.WriteLine("QSFP passive host: MSA");
            sGrid.WriteLine("Address, Hex, Decimal, ASCII, MSA Description");

            for (int t = 0; t < msaTable.Rows.Count; t++)
            {
                result = msaTable.Rows[t][0].ToString() + ",0x" +
                                     msaTable.Rows[t][1].ToString() + "," +
                                     msaTable.Rows[t][2].ToString() + "," +
                                     msaTable.Rows[t][3].ToString() + "," +
                                     msaTable.Rows[t][4].ToString();
                // Line breaks inside a field become spaces so each row stays on one line. This
                // keeps the one-line-per-row count that b_LoadMSA_Click relies on.
                sGrid.WriteLine(result.Replace('\n', ' ').Replace('\r', ' '));
            }

            sGrid.Flush();
            // Closing the writer also closes fGrid.
            sGrid.Close();

        }
    }
}
