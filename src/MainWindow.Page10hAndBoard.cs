/*
 * Event handlers for the main window's page 10h MSA editor and its board controls, all talking to
 * the hardware through msaManager. The MSA editor keeps 128 rows in msaTable2 for addresses 128 to
 * 255, each holding a hex string, its decimal value and its character, and moves them between the
 * device, the grid and CSV files whose three header lines the loader skips. The other handlers set
 * or sense module VCC, set supply noise, pick the link target and open the IP settings dialog.
 * Each hardware access sits between PauseMonitor and ResumeMonitor, and the MSA read and load also
 * raise softwarePause for their duration.
 */
using System;
using System.IO;
using System.Text;
using System.Timers;
using System.Windows;
using System.Windows.Input;
using System.Globalization;

namespace QSFP_DD_LPBK
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// EVENT HANDLE FOR RX/TX/TEMP/VCC CHECKBOX
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chk_sttchn_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // Passes register 0x1F and BIT0 together with the new checkbox state to the manager,
            // which decides how to apply them.
            msaManager.RxTxTempVccCheckBox(0x1F, BITS.BIT0, (bool)chk_sttchn.IsChecked);
            ResumeMonitor();
        }

        /// <summary>
        /// EVENT HANDLE FOR MSA SNIFFER and MSA EDITOR
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void b_Refresh10h_Click(object sender, RoutedEventArgs e)
        {
            // Without a connection nothing is read and the status list is replaced with a single
            // prompt.
            if (!IsConnected)
            {
                lb_DisplayStatus.Items.Clear();
                lb_DisplayStatus.Items.Add("Please Connect to the device");
                return;
            }

            PauseMonitor();
            // softwarePause is raised only after PauseMonitor and lowered only after
            // ResumeMonitor, so it brackets the whole read.
            softwarePause = true;

            byte[] i2c_data;
            // bank takes the values 128, 160, 192 and 224, so four 32-byte reads cover addresses
            // 128 to 255 and fill table rows 0 to 127.
            for (int bank = 128; bank < 255; bank += 32)
            {
                // Byte 0x7F is rewritten with 0x10 before every block so each read is made from
                // page 10h.
                msaManager.I2CWrite(0x7F, 0x10);
                i2c_data = msaManager.I2CRead((byte)bank);
                for (int offset = 0; offset < 32; offset++)
                {
                    // Row index is bank - 128 + offset; for bank 160 and offset 5 that is row 37,
                    // which holds address 165.
                    msaTable2.Rows[bank - 128 + offset][1] = i2c_data[offset].ToString("X2");
                    // The decimal and character columns are derived by reparsing the hex text just
                    // stored; a byte 0x41 gives "41", 65 and 'A'.
                    msaTable2.Rows[bank - 128+ offset][2] = int.Parse(msaTable2.Rows[bank - 128 + offset][1].ToString(), NumberStyles.HexNumber);
                    msaTable2.Rows[bank - 128 + offset][3] = Convert.ToChar(int.Parse(msaTable2.Rows[bank - 128 + offset][1].ToString(), NumberStyles.HexNumber));
                }
            }

            // The grid is bound to a copy of the table, so later edits to msaTable2 do not show
            // until the next rebind.
            msaGrid2.DataSource = msaTable2.Copy();

            ResumeMonitor();
            softwarePause = false;
        }

        /// <summary>
        /// EVENT HANDLE FOR LOADING MSA OF MPO INJECTOR FROM A FILE
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void b_LoadMSA10h_Click(object sender, RoutedEventArgs e)
        {
            System.Windows.Forms.OpenFileDialog openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            openFileDialog1.Filter = "Comma Separated Values (.csv)|*.csv";

            if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
            {
                return;
            }

            sr = new StreamReader(openFileDialog1.FileName);
            string[] splitted;
            int n = 0;
            CultureInfo invariantCulture = CultureInfo.InvariantCulture;

            PauseMonitor();
            softwarePause = true;

            // Skips the timestamp, title and column header lines that b_SaveMSA10h_Click writes
            // before the data rows.
            sr.ReadLine();
            sr.ReadLine();
            sr.ReadLine();
            int count = 0;
            try
            {
                // Exactly 128 data lines are read; a shorter file makes ReadLine return null, and
                // the resulting exception is handled by the catch below.
                for (int i = 0; i < 128; i++)
                {
                    splitted = sr.ReadLine().Split(',');
                    // Drops the first two characters of the hex field, the "0x" prefix the saver
                    // adds, so "0x3A" becomes "3A".
                    msaTable2.Rows[count][1] = splitted[1].Remove(0, 2);
                    // On a non-hex value the rows already filled keep their new contents, but the
                    // grid is not rebound before returning.
                    if (!int.TryParse(msaTable2.Rows[count][1].ToString(), NumberStyles.HexNumber, invariantCulture, out n))
                    {
                        MessageBox.Show("Invalid File format.", "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                        sr.Close();
                        ResumeMonitor();
                        softwarePause = false;
                        return;
                    }
                    msaTable2.Rows[count][2] = int.Parse(msaTable2.Rows[count][1].ToString(), NumberStyles.HexNumber);
                    msaTable2.Rows[count][3] = Convert.ToChar(int.Parse(msaTable2.Rows[count][1].ToString(), NumberStyles.HexNumber));
                    count++;
                }

                // The grid is refreshed only after all 128 rows have parsed.
                msaGrid2.DataSource = msaTable2.Copy();
            }
            catch (Exception)
            {
                // Any other failure, such as a line with fewer than two fields, gets the same
                // message, then the reader is closed and monitoring resumes.
                MessageBox.Show("Invalid File format.", "Error", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            sr.Close();

            ResumeMonitor();
            softwarePause = false;
        }

        /// <summary>
        /// EVENT HANDLE FOR WRITING TO MSA OF MPO INJECTOR
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void b_WriteMSAtoHW10h_Click(object sender, RoutedEventArgs e)
        {
            if (!IsConnected)
            {
                lb_DisplayStatus.Items.Clear();
                lb_DisplayStatus.Items.Add("Please Connect to the device");
                return;
            }
            PauseMonitor();
            // Writes one byte at a time: row 5 goes to address 133, with page 10h selected again
            // before each write.
            for (int bank = 0; bank < 128; bank++)
            {
                msaManager.I2CWrite(0x7F, 0x10);
                msaManager.I2CWrite((byte)(bank+128), Byte.Parse(msaTable2.Rows[bank][1].ToString(), NumberStyles.HexNumber));
            }
            ResumeMonitor();
        }

        /// <summary>
        /// EVENT HANDLE FOR SAVINING MSA OF MPO INJECTOR TO A FILE
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void b_SaveMSA10h_Click(object sender, RoutedEventArgs e)
        {
            string msa;
            System.Windows.Forms.SaveFileDialog saveFile = new System.Windows.Forms.SaveFileDialog();

            saveFile.DefaultExt = ".csv";
            saveFile.Filter = "Comma Separated Values (.csv)|*.csv";
            if (saveFile.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
            {
                return;
            }
            // Adds ".csv" when the chosen name lacks it; FileMode.Create replaces any existing
            // file.
            fGrid = new FileStream((saveFile.FileName.EndsWith(".csv") ? saveFile.FileName : saveFile.FileName + ".csv"), FileMode.Create, FileAccess.Write, FileShare.ReadWrite);
            sGrid = new StreamWriter(fGrid, System.Text.Encoding.ASCII);
            // These three header lines are the ones b_LoadMSA10h_Click skips when reading the file
            // back.
            sGrid.WriteLine(DateTime.Now);
            sGrid.WriteLine("QSFP passive host: MSA");
            sGrid.WriteLine("Address, Hex, Decimal, ASCII, MSA Description");
            for (int i = 0; i < 128; i++)
            {
                // Fields are address, hex with a "0x" prefix, decimal, character and description,
                // in the order the loader expects the hex in the second field.
                msa = (msaTable2.Rows[i][0].ToString()) + ",0x" + (msaTable2.Rows[i][1].ToString()) + "," + (msaTable2.Rows[i][2].ToString()) + "," + (msaTable2.Rows[i][3].ToString()) + "," + (msaTable2.Rows[i][4].ToString());
                // Line breaks inside a field become spaces so each row stays on one CSV line.
                sGrid.WriteLine(msa.Replace('\n', ' ').Replace('\r', ' '));
            }
            sGrid.Flush();
            sGrid.Close();
        }

        
        /// <summary>
        /// Event handle for Setting VCC from Slider Movement
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sld_1_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            System.Windows.Controls.Slider vcc_param = sender as System.Windows.Controls.Slider;
            double temp;
            PauseMonitor();
            // The slider value in volts is scaled by 100 before sending, so 3.3 V becomes 330.
            temp = vcc_param.Value * 100;
            msaManager.Set_Module_VCC((float)temp);
            ResumeMonitor();
        }

        /// <summary>
        /// Event handle for Resetting Noise Parameter
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_reset_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.Set_Noise_Amplitude(0);
            msaManager.Set_VCC_Noise_frequency(0);
            sld_amp.Value = 0;
            ampVal_Copy.Text = "0";
            ResumeMonitor();
        }

        /// <summary>
        /// KEYBOARD Based Controller for VCC Parameter
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ampVal1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Key == Key.Return)
                {
                    double voltage = Convert.ToDouble(ampVal1.Text);
                    // Accepts 3.06 to 3.566 inclusive; values outside leave the slider and
                    // hardware unchanged.
                    if (voltage < 3.06 || voltage > 3.566)
                    {
                        MessageBox.Show("Please enter a value between 3 and 3.6 V", "QDD_Host", MessageBoxButton.OK, MessageBoxImage.Information);
                        return;
                    }
                    PauseMonitor();
                    // The slider is moved so it matches the typed value; setting Value in code
                    // does not raise the mouse-up handler, so VCC is written once.
                    sld_1.Value = voltage;
                    msaManager.Set_Module_VCC((float)(voltage * 100));
                    ResumeMonitor();
                }
            }

            catch (Exception ex)
            {
                ResumeMonitor();
                // Conversion errors from the text box end up here and are shown as a message.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Event Handle for VCC Sense
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_sVcc_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            
            sld_1.Value = msaManager.Get_VCC();
            // The text is taken from the slider after assignment, so it shows the value as the
            // slider coerced it to its Minimum and Maximum.
            ampVal1.Text = sld_1.Value.ToString();

            ResumeMonitor();
        }

        /// <summary>
        /// EVENT HANDLER FOR NOISE PARAMETER SETTING
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            try
            {
                double Amp = Convert.ToDouble(ampVal.Text);
                int Freq = Convert.ToInt32(ampVal_Copy.Text);
                // Frequencies from 0 to 10,000,000 inclusive are applied; anything else is ignored
                // without a message.
                if ((Freq >= 0) && (Freq <= 10000000))
                {
                    msaManager.Set_VCC_Noise_frequency(Freq);
                    // The amplitude is cast to a byte, which drops any fraction, so 12.7 is sent
                    // as 12.
                    msaManager.Set_Noise_Amplitude((byte)Amp);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            ResumeMonitor();
        }

        /// <summary>
        /// EVENT HANDEL FOR LINK SWITCHING
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void module_index_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            System.Windows.Controls.ComboBox cb = sender as System.Windows.Controls.ComboBox;
            PauseMonitor();
            // Only indexes 0 and 1 select a target.
            switch (cb.SelectedIndex)
            {
                case 0:
                    msaManager.SetTarget(0);
                    break;
                case 1:
                    msaManager.SetTarget(1);
                    break;
                default:
                    // Any other index, such as -1 when the selection is cleared, is forced back to
                    // 0, which raises this handler again and then takes case 0.
                    cb.SelectedIndex = 0;
                    break;
            }
            ResumeMonitor();
        }

        /// <summary>
        /// EVENT HANDLE FOR IP CONFIGURATION
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_IPChanger_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                PauseMonitor();
                // restart is passed by reference and read back from the dialog afterwards; when it
                // is true the process exits at once with code 0.
                con = new IPConfiguration(msaManager.cn.wrapper, ref restart);
                con.ShowDialog();
                restart = con.restart;
                if (restart)
                    Environment.Exit(0);
                ResumeMonitor();
            }
            catch (Exception ex)
            {
                // Exceptions here are written to the wrapper's log instead of being shown to the
                // user.
                msaManager.cn.wrapper.exceptionLog(ex);
            }
        }
    }
}
