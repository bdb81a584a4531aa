/*
 * Polls a connected QSFP-DD module from a worker thread and mirrors its readings onto the window.
 * The readings cover supply voltages and currents, temperatures, per-channel status and alarm
 * bits, and per-channel transmit power, bias and receive power. Monitor loops forever: it idles in
 * 50 ms steps while a sleep is requested or no connection exists, and otherwise runs one full poll
 * of msaManager per pass when monitoring is enabled for the current MSAInstance. Control changes
 * go through SetTextBox or FlagAsserted, which put the control and its value into a shared
 * two-slot array and run a handler synchronously on the window's Dispatcher, so the worker waits
 * for each UI update before its next register read. After more than three consecutive failed
 * temperature reads, the loop tears the connection down, resets the status indicators and reports
 * the loss.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;
using System.Windows.Resources;
using System.Threading;

namespace QSFP_DD_LPBK
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// This functions updates the control's data in form's thread
        /// </summary>
        /// <param name="objects">An object[] where index 0 contains the TextBox reference 
        /// and index 1 contains the string</param>
        private void SetTextBox(object[] objects)
        {
            // Unpacks the two-slot layout that SetTextBox(TextBox, string) stores in parameters:
            // slot 0 must hold a TextBox and slot 1 a string, or the casts throw
            // InvalidCastException. Because it sets a control property directly, it has to run on
            // the thread that owns the TextBox.
            TextBox tx = (TextBox)objects[0];
            tx.Text = (string)objects[1];
        }

        private void SetTextBox(TextBox tx, string text)
        {
            // Drops the update while a sleep has been requested but the monitor loop has not yet
            // acknowledged it by setting threadIsSleep. Once threadIsSleep is true, updates go
            // through again even with requestSleep still set. Example: requestSleep true and
            // threadIsSleep false returns here; requestSleep true and threadIsSleep true goes on
            // to the dispatcher.
            if (requestSleep == true && threadIsSleep == false)
            {
                return;
            }

            try
            {
                // parameters is a field shared by every call, so its slots hold this call's
                // TextBox and text only until the synchronous Invoke below returns. The whole
                // array is handed to UpdateTextBox as its single argument.
                parameters[0] = tx;
                parameters[1] = text;
                // Invoke blocks the calling thread until the UI thread has run UpdateTextBox at
                // Normal priority. This keeps the shared array from being refilled before it is
                // read, and it makes the monitor loop move at the pace of the UI.
                this.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Normal, this.UpdateTextBox, parameters);
            }
            catch (Exception ex)
            {
                // Only exceptions that carry an InnerException are shown, using the inner message;
                // any other exception is swallowed and the text box keeps its old value.
                if(ex.InnerException != null)
                {
                    MessageBox.Show(ex.InnerException.Message);
                }
            }
        }

        /// <summary>
        /// Monitor QSFP module
        /// </summary>
        public void Monitor()
        {
            // Never returns, so it has to run on its own thread. Each pass is either a 50 ms idle
            // step or one complete poll of the module, and nothing inside the loop ends it.
            while (true)
            {
                // The try sits inside the loop, so an exception aborts only the current pass; the
                // next pass starts again at the sleep and connection checks.
                try
                {
                    // Setting threadIsSleep here is the acknowledgment that SetTextBox checks for.
                    // While requestSleep is set or IsConnected is false, each pass only sleeps 50
                    // ms and never touches the module.
                    if (requestSleep == true || IsConnected == false)
                    {
                        threadIsSleep = true;
                        Thread.Sleep(50);
                        continue;
                    }
                    else if (enableMonitor.Length > 0)
                    {
                        // enableMonitor is indexed by the manager's current MSAInstance, so that
                        // value must be below enableMonitor.Length, or the pass throws
                        // IndexOutOfRangeException and ends in the catch below. When the entry is
                        // false nothing is polled and the loop starts its next pass at once.
                        if (enableMonitor[msaManager.MSAInstance])
                        {

                            double getTemper = 0;
                            // The temperature read serves as the connection check: getTemper is
                            // not displayed here, and only whether the call succeeded decides the
                            // status lights and the failure count.
                            var gotTemper = msaManager.Get_temperature(ref getTemper);
                            if (gotTemper)
                            {
                                // A successful read resets the failure counter, so only unbroken
                                // runs of failures count toward a disconnect.
                                ChangeStatus(ref elps_Warning, 2);
                                ChangeStatus(ref elps_OK, 1);
                                connectionTimesLost = 0;
                            }
                            else
                            {
                                // Worked count: after a success connectionTimesLost is 0. Failures
                                // one to four raise it to 1, 2, 3 and 4 and let the rest of the
                                // pass run; the fifth consecutive failure finds 4 > 3 and
                                // disconnects.
                                if (connectionTimesLost > 3)
                                {
                                    ChangeStatus(ref elps_Warning, 0);
                                    ChangeStatus(ref elps_OK, 2);
                                    ChangeStatus(ref elps_ModuleFound, 2);
                                    ChangeStatus(ref elps_ModuleNotFound, 2);
                                    // Clearing this instance's enableMonitor entry keeps later
                                    // passes from polling it until the entry is set again;
                                    // connectionTimesLost keeps its value on this path.
                                    enableMonitor[msaManager.MSAInstance] = false;
                                    msaManager.Disconnect();

                                    // Control changes go through Application.Current.Dispatcher
                                    // because this code runs on the worker thread. Invoke waits
                                    // until the button label, connection ellipse and status list
                                    // have changed before the message box is shown.
                                    Application.Current.Dispatcher.Invoke((Action)delegate
                                    {
                                        b_Initialize.Content = "Initialize";
                                        elps_connection.Fill = Brushes.Red;
                                        lb_DisplayStatus.Items.Clear();
                                        lb_DisplayStatus.Items.Add("Disconnected.");
                                    });

                                    // MessageBox.Show is modal, so the monitor loop stays blocked
                                    // here until the user closes the dialog. continue then skips
                                    // the rest of the pass, which would otherwise read from the
                                    // manager just disconnected.
                                    MessageBox.Show("Connection lost. QSFP-DD LPBK host disconnected.", "QSFP-DD Host", MessageBoxButton.OK, MessageBoxImage.Warning);
                                    continue;
                                }
                                else
                                {
                                    // Below the threshold a failed read is only counted; the pass
                                    // still goes on to read presence, voltages and flags.
                                    connectionTimesLost++;
                                }
                            }


                            // The found/not-found pair takes the values 1 and 2 when a module is
                            // present, and 2 and 0 when it is absent.
                            if (!msaManager.IsModulePresent())
                            {
                                ChangeStatus(ref elps_ModuleFound, 2);
                                ChangeStatus(ref elps_ModuleNotFound, 0);
                            }
                            else
                            {
                                ChangeStatus(ref elps_ModuleFound, 1);
                                ChangeStatus(ref elps_ModuleNotFound, 2);
                            }

                            // The four supply voltages share one variable and use the "0.##"
                            // format, which keeps at most two decimals and drops trailing zeros.
                            // For example, 3.2987 is shown as 3.3 and 3.0 as 3.
                            var voltageVCC = msaManager.Get_VCC();
                            SetTextBox(val_VCC, voltageVCC.ToString("0.##"));
                            voltageVCC = msaManager.Get_VCC1();
                            SetTextBox(val_VCC_1, voltageVCC.ToString("0.##"));
                            voltageVCC = msaManager.Get_VCCTX();
                            SetTextBox(val_VCC_TX, voltageVCC.ToString("0.##"));
                            voltageVCC = msaManager.Get_VCCRX();
                            SetTextBox(val_VCC_RX, voltageVCC.ToString("0.##"));

                            // Each raw current is divided by 1000.0 and shown with up to four
                            // decimals. For example, a raw 1234 becomes 1.234 and a raw 50 becomes
                            // 0.05.
                            double currentVcc = msaManager.GetCurrent_sens() / 1000.0;
                            SetTextBox(val_CurrVCC, currentVcc.ToString("0.####"));
                            currentVcc = msaManager.GetCurrent_sens_VCC1() / 1000.0;
                            SetTextBox(val_CurrVCC_1, currentVcc.ToString("0.####"));
                            currentVcc = msaManager.GetCurrent_sens_VCCTX() / 1000.0;
                            SetTextBox(val_CurrVCC_TX, currentVcc.ToString("0.####"));
                            currentVcc = msaManager.GetCurrent_sens_VCCRX() / 1000.0;
                            SetTextBox(val_CurrVCC_RX, currentVcc.ToString("0.####"));

                            // These readings use the plain ToString() of whatever the manager
                            // returns, so their precision and decimal separator follow the
                            // returned type and the current culture. Only the value on
                            // txt_supply3_3 is trimmed to two decimals.
                            SetTextBox(txt_temp, msaManager.TemperatureMeasurement(14, 2).ToString());
                            SetTextBox(txt_supply3_3, msaManager.SupplyVoltageMeasurements().ToString("0.##"));
                            SetTextBox(txt_TECsupplyCurr1, msaManager.TECSupplyCurrent1().ToString());
                            SetTextBox(txt_TECsupplyCurr2, msaManager.TECSupplyCurrent2().ToString());
                            SetTextBox(txt_LaserTemp, msaManager.TemperatureMeasurement(22, 2).ToString());

                            // Writes 17 to address 127 and pauses 10 ms before the block read at
                            // 134. In the module's register map, byte 127 selects the upper page,
                            // so page 17 becomes the source of that read.
                            msaManager.I2CWrite(127, 17);
                            Thread.Sleep(10);

                            // ReadBuff is a shared field reused by both block reads, so every flag
                            // below must be taken from it before the read at address 8 overwrites
                            // it.
                            msaManager.ReadAddresses(134, 0, ref ReadBuff);

                            // Each byte drives eight indicators: bit 7 goes to the channel-7
                            // ellipse and so on down to bit 0 for channel 0. Bytes 0 to 3 feed the
                            // sttch, txFault, txLOS and txLOL rows in that order.
                            FlagAsserted(ref elps_sttch7, msaManager.IsBitSet(ReadBuff[0], BITS.BIT7));
                            FlagAsserted(ref elps_sttch6, msaManager.IsBitSet(ReadBuff[0], BITS.BIT6));
                            FlagAsserted(ref elps_sttch5, msaManager.IsBitSet(ReadBuff[0], BITS.BIT5));
                            FlagAsserted(ref elps_sttch4, msaManager.IsBitSet(ReadBuff[0], BITS.BIT4));
                            FlagAsserted(ref elps_sttch3, msaManager.IsBitSet(ReadBuff[0], BITS.BIT3));
                            FlagAsserted(ref elps_sttch2, msaManager.IsBitSet(ReadBuff[0], BITS.BIT2));
                            FlagAsserted(ref elps_sttch1, msaManager.IsBitSet(ReadBuff[0], BITS.BIT1));
                            FlagAsserted(ref elps_sttch0, msaManager.IsBitSet(ReadBuff[0], BITS.BIT0));

                            FlagAsserted(ref elps_txFault7, msaManager.IsBitSet(ReadBuff[1], BITS.BIT7));
                            FlagAsserted(ref elps_txFault6, msaManager.IsBitSet(ReadBuff[1], BITS.BIT6));
                            FlagAsserted(ref elps_txFault5, msaManager.IsBitSet(ReadBuff[1], BITS.BIT5));
                            FlagAsserted(ref elps_txFault4, msaManager.IsBitSet(ReadBuff[1], BITS.BIT4));
                            FlagAsserted(ref elps_txFault3, msaManager.IsBitSet(ReadBuff[1], BITS.BIT3));
                            FlagAsserted(ref elps_txFault2, msaManager.IsBitSet(ReadBuff[1], BITS.BIT2));
                            FlagAsserted(ref elps_txFault1, msaManager.IsBitSet(ReadBuff[1], BITS.BIT1));
                            FlagAsserted(ref elps_txFault0, msaManager.IsBitSet(ReadBuff[1], BITS.BIT0));

                            FlagAsserted(ref elps_txLOS7, msaManager.IsBitSet(ReadBuff[2], BITS.BIT7));
                            FlagAsserted(ref elps_txLOS6, msaManager.IsBitSet(ReadBuff[2], BITS.BIT6));
                            FlagAsserted(ref elps_txLOS5, msaManager.IsBitSet(ReadBuff[2], BITS.BIT5));
                            FlagAsserted(ref elps_txLOS4, msaManager.IsBitSet(ReadBuff[2], BITS.BIT4));
                            FlagAsserted(ref elps_txLOS3, msaManager.IsBitSet(ReadBuff[2], BITS.BIT3));
                            FlagAsserted(ref elps_txLOS2, msaManager.IsBitSet(ReadBuff[2], BITS.BIT2));
                            FlagAsserted(ref elps_txLOS1, msaManager.IsBitSet(ReadBuff[2], BITS.BIT1));
                            FlagAsserted(ref elps_txLOS0, msaManager.IsBitSet(ReadBuff[2], BITS.BIT0));

                            FlagAsserted(ref elps_txLOL7, msaManager.IsBitSet(ReadBuff[3], BITS.BIT7));
                            FlagAsserted(ref elps_txLOL6, msaManager.IsBitSet(ReadBuff[3], BITS.BIT6));
                            FlagAsserted(ref elps_txLOL5, msaManager.IsBitSet(ReadBuff[3], BITS.BIT5));
                            FlagAsserted(ref elps_txLOL4, msaManager.IsBitSet(ReadBuff[3], BITS.BIT4));
                            FlagAsserted(ref elps_txLOL3, msaManager.IsBitSet(ReadBuff[3], BITS.BIT3));
                            FlagAsserted(ref elps_txLOL2, msaManager.IsBitSet(ReadBuff[3], BITS.BIT2));
                            FlagAsserted(ref elps_txLOL1, msaManager.IsBitSet(ReadBuff[3], BITS.BIT1));
                            FlagAsserted(ref elps_txLOL0, msaManager.IsBitSet(ReadBuff[3], BITS.BIT0));

                            // Byte 4 drives no indicator. Bytes 5 to 8 feed the txpwr HA, LA, HW
                            // and LW rows in that order, with the same bit-to-channel layout.
                            FlagAsserted(ref elps_txpwrHA7, msaManager.IsBitSet(ReadBuff[5], BITS.BIT7));
                            FlagAsserted(ref elps_txpwrHA6, msaManager.IsBitSet(ReadBuff[5], BITS.BIT6));
                            FlagAsserted(ref elps_txpwrHA5, msaManager.IsBitSet(ReadBuff[5], BITS.BIT5));
                            FlagAsserted(ref elps_txpwrHA4, msaManager.IsBitSet(ReadBuff[5], BITS.BIT4));
                            FlagAsserted(ref elps_txpwrHA3, msaManager.IsBitSet(ReadBuff[5], BITS.BIT3));
                            FlagAsserted(ref elps_txpwrHA2, msaManager.IsBitSet(ReadBuff[5], BITS.BIT2));
                            FlagAsserted(ref elps_txpwrHA1, msaManager.IsBitSet(ReadBuff[5], BITS.BIT1));
                            FlagAsserted(ref elps_txpwrHA0, msaManager.IsBitSet(ReadBuff[5], BITS.BIT0));

                            FlagAsserted(ref elps_txpwrLA7, msaManager.IsBitSet(ReadBuff[6], BITS.BIT7));
                            FlagAsserted(ref elps_txpwrLA6, msaManager.IsBitSet(ReadBuff[6], BITS.BIT6));
                            FlagAsserted(ref elps_txpwrLA5, msaManager.IsBitSet(ReadBuff[6], BITS.BIT5));
                            FlagAsserted(ref elps_txpwrLA4, msaManager.IsBitSet(ReadBuff[6], BITS.BIT4));
                            FlagAsserted(ref elps_txpwrLA3, msaManager.IsBitSet(ReadBuff[6], BITS.BIT3));
                            FlagAsserted(ref elps_txpwrLA2, msaManager.IsBitSet(ReadBuff[6], BITS.BIT2));
                            FlagAsserted(ref elps_txpwrLA1, msaManager.IsBitSet(ReadBuff[6], BITS.BIT1));
                            FlagAsserted(ref elps_txpwrLA0, msaManager.IsBitSet(ReadBuff[6], BITS.BIT0));

                            FlagAsserted(ref elps_txpwrHW7, msaManager.IsBitSet(ReadBuff[7], BITS.BIT7));
                            FlagAsserted(ref elps_txpwrHW6, msaManager.IsBitSet(ReadBuff[7], BITS.BIT6));
                            FlagAsserted(ref elps_txpwrHW5, msaManager.IsBitSet(ReadBuff[7], BITS.BIT5));
                            FlagAsserted(ref elps_txpwrHW4, msaManager.IsBitSet(ReadBuff[7], BITS.BIT4));
                            FlagAsserted(ref elps_txpwrHW3, msaManager.IsBitSet(ReadBuff[7], BITS.BIT3));
                            FlagAsserted(ref elps_txpwrHW2, msaManager.IsBitSet(ReadBuff[7], BITS.BIT2));
                            FlagAsserted(ref elps_txpwrHW1, msaManager.IsBitSet(ReadBuff[7], BITS.BIT1));
                            FlagAsserted(ref elps_txpwrHW0, msaManager.IsBitSet(ReadBuff[7], BITS.BIT0));

                            FlagAsserted(ref elps_txpwrLW7, msaManager.IsBitSet(ReadBuff[8], BITS.BIT7));
                            FlagAsserted(ref elps_txpwrLW6, msaManager.IsBitSet(ReadBuff[8], BITS.BIT6));
                            FlagAsserted(ref elps_txpwrLW5, msaManager.IsBitSet(ReadBuff[8], BITS.BIT5));
                            FlagAsserted(ref elps_txpwrLW4, msaManager.IsBitSet(ReadBuff[8], BITS.BIT4));
                            FlagAsserted(ref elps_txpwrLW3, msaManager.IsBitSet(ReadBuff[8], BITS.BIT3));
                            FlagAsserted(ref elps_txpwrLW2, msaManager.IsBitSet(ReadBuff[8], BITS.BIT2));
                            FlagAsserted(ref elps_txpwrLW1, msaManager.IsBitSet(ReadBuff[8], BITS.BIT1));
                            FlagAsserted(ref elps_txpwrLW0, msaManager.IsBitSet(ReadBuff[8], BITS.BIT0));

                            // Bytes 9 to 12 feed the txB rows in the same HA, LA, HW, LW order as
                            // the txpwr rows above.
                            FlagAsserted(ref elps_txBHA7, msaManager.IsBitSet(ReadBuff[9], BITS.BIT7));
                            FlagAsserted(ref elps_txBHA6, msaManager.IsBitSet(ReadBuff[9], BITS.BIT6));
                            FlagAsserted(ref elps_txBHA5, msaManager.IsBitSet(ReadBuff[9], BITS.BIT5));
                            FlagAsserted(ref elps_txBHA4, msaManager.IsBitSet(ReadBuff[9], BITS.BIT4));
                            FlagAsserted(ref elps_txBHA3, msaManager.IsBitSet(ReadBuff[9], BITS.BIT3));
                            FlagAsserted(ref elps_txBHA2, msaManager.IsBitSet(ReadBuff[9], BITS.BIT2));
                            FlagAsserted(ref elps_txBHA1, msaManager.IsBitSet(ReadBuff[9], BITS.BIT1));
                            FlagAsserted(ref elps_txBHA0, msaManager.IsBitSet(ReadBuff[9], BITS.BIT0));

                            FlagAsserted(ref elps_txBLA7, msaManager.IsBitSet(ReadBuff[10], BITS.BIT7));
                            FlagAsserted(ref elps_txBLA6, msaManager.IsBitSet(ReadBuff[10], BITS.BIT6));
                            FlagAsserted(ref elps_txBLA5, msaManager.IsBitSet(ReadBuff[10], BITS.BIT5));
                            FlagAsserted(ref elps_txBLA4, msaManager.IsBitSet(ReadBuff[10], BITS.BIT4));
                            FlagAsserted(ref elps_txBLA3, msaManager.IsBitSet(ReadBuff[10], BITS.BIT3));
                            FlagAsserted(ref elps_txBLA2, msaManager.IsBitSet(ReadBuff[10], BITS.BIT2));
                            FlagAsserted(ref elps_txBLA1, msaManager.IsBitSet(ReadBuff[10], BITS.BIT1));
                            FlagAsserted(ref elps_txBLA0, msaManager.IsBitSet(ReadBuff[10], BITS.BIT0));

                            FlagAsserted(ref elps_txBHW7, msaManager.IsBitSet(ReadBuff[11], BITS.BIT7));
                            FlagAsserted(ref elps_txBHW6, msaManager.IsBitSet(ReadBuff[11], BITS.BIT6));
                            FlagAsserted(ref elps_txBHW5, msaManager.IsBitSet(ReadBuff[11], BITS.BIT5));
                            FlagAsserted(ref elps_txBHW4, msaManager.IsBitSet(ReadBuff[11], BITS.BIT4));
                            FlagAsserted(ref elps_txBHW3, msaManager.IsBitSet(ReadBuff[11], BITS.BIT3));
                            FlagAsserted(ref elps_txBHW2, msaManager.IsBitSet(ReadBuff[11], BITS.BIT2));
                            FlagAsserted(ref elps_txBHW1, msaManager.IsBitSet(ReadBuff[11], BITS.BIT1));
                            FlagAsserted(ref elps_txBHW0, msaManager.IsBitSet(ReadBuff[11], BITS.BIT0));

                            FlagAsserted(ref elps_txBLW7, msaManager.IsBitSet(ReadBuff[12], BITS.BIT7));
                            FlagAsserted(ref elps_txBLW6, msaManager.IsBitSet(ReadBuff[12], BITS.BIT6));
                            FlagAsserted(ref elps_txBLW5, msaManager.IsBitSet(ReadBuff[12], BITS.BIT5));
                            FlagAsserted(ref elps_txBLW4, msaManager.IsBitSet(ReadBuff[12], BITS.BIT4));
                            FlagAsserted(ref elps_txBLW3, msaManager.IsBitSet(ReadBuff[12], BITS.BIT3));
                            FlagAsserted(ref elps_txBLW2, msaManager.IsBitSet(ReadBuff[12], BITS.BIT2));
                            FlagAsserted(ref elps_txBLW1, msaManager.IsBitSet(ReadBuff[12], BITS.BIT1));
                            FlagAsserted(ref elps_txBLW0, msaManager.IsBitSet(ReadBuff[12], BITS.BIT0));

                            // Bytes 13 and 14 feed the rxLOS and rxLOL rows, and bytes 15 to 18
                            // feed the rxpwr HA, LA, HW and LW rows.
                            FlagAsserted(ref elps_rxLOS7, msaManager.IsBitSet(ReadBuff[13], BITS.BIT7));
                            FlagAsserted(ref elps_rxLOS6, msaManager.IsBitSet(ReadBuff[13], BITS.BIT6));
                            FlagAsserted(ref elps_rxLOS5, msaManager.IsBitSet(ReadBuff[13], BITS.BIT5));
                            FlagAsserted(ref elps_rxLOS4, msaManager.IsBitSet(ReadBuff[13], BITS.BIT4));
                            FlagAsserted(ref elps_rxLOS3, msaManager.IsBitSet(ReadBuff[13], BITS.BIT3));
                            FlagAsserted(ref elps_rxLOS2, msaManager.IsBitSet(ReadBuff[13], BITS.BIT2));
                            FlagAsserted(ref elps_rxLOS1, msaManager.IsBitSet(ReadBuff[13], BITS.BIT1));
                            FlagAsserted(ref elps_rxLOS0, msaManager.IsBitSet(ReadBuff[13], BITS.BIT0));

                            FlagAsserted(ref elps_rxLOL7, msaManager.IsBitSet(ReadBuff[14], BITS.BIT7));
                            FlagAsserted(ref elps_rxLOL6, msaManager.IsBitSet(ReadBuff[14], BITS.BIT6));
                            FlagAsserted(ref elps_rxLOL5, msaManager.IsBitSet(ReadBuff[14], BITS.BIT5));
                            FlagAsserted(ref elps_rxLOL4, msaManager.IsBitSet(ReadBuff[14], BITS.BIT4));
                            FlagAsserted(ref elps_rxLOL3, msaManager.IsBitSet(ReadBuff[14], BITS.BIT3));
                            FlagAsserted(ref elps_rxLOL2, msaManager.IsBitSet(ReadBuff[14], BITS.BIT2));
                            FlagAsserted(ref elps_rxLOL1, msaManager.IsBitSet(ReadBuff[14], BITS.BIT1));
                            FlagAsserted(ref elps_rxLOL0, msaManager.IsBitSet(ReadBuff[14], BITS.BIT0));


                            FlagAsserted(ref elps_rxpwrHA7, msaManager.IsBitSet(ReadBuff[15], BITS.BIT7));
                            FlagAsserted(ref elps_rxpwrHA6, msaManager.IsBitSet(ReadBuff[15], BITS.BIT6));
                            FlagAsserted(ref elps_rxpwrHA5, msaManager.IsBitSet(ReadBuff[15], BITS.BIT5));
                            FlagAsserted(ref elps_rxpwrHA4, msaManager.IsBitSet(ReadBuff[15], BITS.BIT4));
                            FlagAsserted(ref elps_rxpwrHA3, msaManager.IsBitSet(ReadBuff[15], BITS.BIT3));
                            FlagAsserted(ref elps_rxpwrHA2, msaManager.IsBitSet(ReadBuff[15], BITS.BIT2));
                            FlagAsserted(ref elps_rxpwrHA1, msaManager.IsBitSet(ReadBuff[15], BITS.BIT1));
                            FlagAsserted(ref elps_rxpwrHA0, msaManager.IsBitSet(ReadBuff[15], BITS.BIT0));

                            FlagAsserted(ref elps_rxpwrLA7, msaManager.IsBitSet(ReadBuff[16], BITS.BIT7));
                            FlagAsserted(ref elps_rxpwrLA6, msaManager.IsBitSet(ReadBuff[16], BITS.BIT6));
                            FlagAsserted(ref elps_rxpwrLA5, msaManager.IsBitSet(ReadBuff[16], BITS.BIT5));
                            FlagAsserted(ref elps_rxpwrLA4, msaManager.IsBitSet(ReadBuff[16], BITS.BIT4));
                            FlagAsserted(ref elps_rxpwrLA3, msaManager.IsBitSet(ReadBuff[16], BITS.BIT3));
                            FlagAsserted(ref elps_rxpwrLA2, msaManager.IsBitSet(ReadBuff[16], BITS.BIT2));
                            FlagAsserted(ref elps_rxpwrLA1, msaManager.IsBitSet(ReadBuff[16], BITS.BIT1));
                            FlagAsserted(ref elps_rxpwrLA0, msaManager.IsBitSet(ReadBuff[16], BITS.BIT0));

                            FlagAsserted(ref elps_rxpwrHW7, msaManager.IsBitSet(ReadBuff[17], BITS.BIT7));
                            FlagAsserted(ref elps_rxpwrHW6, msaManager.IsBitSet(ReadBuff[17], BITS.BIT6));
                            FlagAsserted(ref elps_rxpwrHW5, msaManager.IsBitSet(ReadBuff[17], BITS.BIT5));
                            FlagAsserted(ref elps_rxpwrHW4, msaManager.IsBitSet(ReadBuff[17], BITS.BIT4));
                            FlagAsserted(ref elps_rxpwrHW3, msaManager.IsBitSet(ReadBuff[17], BITS.BIT3));
                            FlagAsserted(ref elps_rxpwrHW2, msaManager.IsBitSet(ReadBuff[17], BITS.BIT2));
                            FlagAsserted(ref elps_rxpwrHW1, msaManager.IsBitSet(ReadBuff[17], BITS.BIT1));
                            FlagAsserted(ref elps_rxpwrHW0, msaManager.IsBitSet(ReadBuff[17], BITS.BIT0));

                            FlagAsserted(ref elps_rxpwrLW7, msaManager.IsBitSet(ReadBuff[18], BITS.BIT7));
                            FlagAsserted(ref elps_rxpwrLW6, msaManager.IsBitSet(ReadBuff[18], BITS.BIT6));
                            FlagAsserted(ref elps_rxpwrLW5, msaManager.IsBitSet(ReadBuff[18], BITS.BIT5));
                            FlagAsserted(ref elps_rxpwrLW4, msaManager.IsBitSet(ReadBuff[18], BITS.BIT4));
                            FlagAsserted(ref elps_rxpwrLW3, msaManager.IsBitSet(ReadBuff[18], BITS.BIT3));
                            FlagAsserted(ref elps_rxpwrLW2, msaManager.IsBitSet(ReadBuff[18], BITS.BIT2));
                            FlagAsserted(ref elps_rxpwrLW1, msaManager.IsBitSet(ReadBuff[18], BITS.BIT1));
                            FlagAsserted(ref elps_rxpwrLW0, msaManager.IsBitSet(ReadBuff[18], BITS.BIT0));


                            // After a 10 ms pause the read from address 8 replaces the contents of
                            // ReadBuff, so from here on the indices refer to this second read.
                            Thread.Sleep(10);
                            msaManager.ReadAddresses(8, 0, ref ReadBuff);

                            // Only bit 0 of byte 0 is shown. In byte 1 the high nibble holds the
                            // vcc flags and the low nibble the temp flags, each nibble ordered LW,
                            // HW, LA, HA from the high bit to the low bit.
                            FlagAsserted(ref elps_initCompl, msaManager.IsBitSet(ReadBuff[0], BITS.BIT0));
                            FlagAsserted(ref elps_vccLW, msaManager.IsBitSet(ReadBuff[1], BITS.BIT7));
                            FlagAsserted(ref elps_vccHW, msaManager.IsBitSet(ReadBuff[1], BITS.BIT6));
                            FlagAsserted(ref elps_vccLA, msaManager.IsBitSet(ReadBuff[1], BITS.BIT5));
                            FlagAsserted(ref elps_vccHA, msaManager.IsBitSet(ReadBuff[1], BITS.BIT4));
                            FlagAsserted(ref elps_tempLW, msaManager.IsBitSet(ReadBuff[1], BITS.BIT3));
                            FlagAsserted(ref elps_tempHW, msaManager.IsBitSet(ReadBuff[1], BITS.BIT2));
                            // These two lines are not in bit order: tempHA takes bit 0 and tempLA
                            // bit 1, which matches the LW, HW, LA, HA pattern of the rest of the
                            // byte. When checking the mapping, go by the BITS argument rather than
                            // the order of the lines.
                            FlagAsserted(ref elps_tempHA, msaManager.IsBitSet(ReadBuff[1], BITS.BIT0));
                            FlagAsserted(ref elps_tempLA, msaManager.IsBitSet(ReadBuff[1], BITS.BIT1));

                            // Byte 2 holds AUX set 2 in bits 7 to 4 and AUX set 1 in bits 3 to 0,
                            // each in the same LW, HW, LA, HA order.
                            FlagAsserted(ref elps_AUX_LW2, msaManager.IsBitSet(ReadBuff[2], BITS.BIT7));
                            FlagAsserted(ref elps_AUX_HW2, msaManager.IsBitSet(ReadBuff[2], BITS.BIT6));
                            FlagAsserted(ref elps_AUX_LA2, msaManager.IsBitSet(ReadBuff[2], BITS.BIT5));
                            FlagAsserted(ref elps_AUX_HA2, msaManager.IsBitSet(ReadBuff[2], BITS.BIT4));
                            FlagAsserted(ref elps_AUX_LW1, msaManager.IsBitSet(ReadBuff[2], BITS.BIT3));
                            FlagAsserted(ref elps_AUX_HW1, msaManager.IsBitSet(ReadBuff[2], BITS.BIT2));
                            FlagAsserted(ref elps_AUX_LA1, msaManager.IsBitSet(ReadBuff[2], BITS.BIT1));
                            FlagAsserted(ref elps_AUX_HA1, msaManager.IsBitSet(ReadBuff[2], BITS.BIT0));


                            // Byte 3 holds the vendor flags in the high nibble and AUX set 3 in
                            // the low nibble, in the same per-nibble order.
                            FlagAsserted(ref elps_vendorLW, msaManager.IsBitSet(ReadBuff[3], BITS.BIT7));
                            FlagAsserted(ref elps_vendorHW, msaManager.IsBitSet(ReadBuff[3], BITS.BIT6));
                            FlagAsserted(ref elps_vendorLA, msaManager.IsBitSet(ReadBuff[3], BITS.BIT5));
                            FlagAsserted(ref elps_vendorHA, msaManager.IsBitSet(ReadBuff[3], BITS.BIT4));
                            FlagAsserted(ref elps_AUX_LW3, msaManager.IsBitSet(ReadBuff[3], BITS.BIT3));
                            FlagAsserted(ref elps_AUX_HW3, msaManager.IsBitSet(ReadBuff[3], BITS.BIT2));
                            FlagAsserted(ref elps_AUX_LA3, msaManager.IsBitSet(ReadBuff[3], BITS.BIT1));
                            FlagAsserted(ref elps_AUX_HA3, msaManager.IsBitSet(ReadBuff[3], BITS.BIT0));

                            // page 17

                            msaManager.I2CWrite(127, 17);
                            // The page write just above repeats the one made earlier in this pass
                            // and is followed by the same 10 ms pause, this time before the block
                            // read at 154.
                            Thread.Sleep(10);

                            // Each ReadXBuffer call below names a start address and the count 2.
                            // The start addresses advance by 2, from 154 to 200, so consecutive
                            // values occupy adjacent two-byte slots.
                            msaManager.ReadAddresses(154, 0, ref ReadBuff);

                            // Transmit power per channel: the raw value is divided by 10000.0, so
                            // a raw 12345 becomes 1.2345. Channels 0 to 7 start at addresses 154
                            // to 168.
                            SetTextBox(txt_txpwr0, (msaManager.ReadXBuffer(154, 2) / 10000.0).ToString());
                            SetTextBox(txt_txpwr1, (msaManager.ReadXBuffer(156, 2) / 10000.0).ToString());
                            SetTextBox(txt_txpwr2, (msaManager.ReadXBuffer(158, 2) / 10000.0).ToString());
                            SetTextBox(txt_txpwr3, (msaManager.ReadXBuffer(160, 2) / 10000.0).ToString());
                            SetTextBox(txt_txpwr4, (msaManager.ReadXBuffer(162, 2) / 10000.0).ToString());
                            SetTextBox(txt_txpwr5, (msaManager.ReadXBuffer(164, 2) / 10000.0).ToString());
                            SetTextBox(txt_txpwr6, (msaManager.ReadXBuffer(166, 2) / 10000.0).ToString());
                            SetTextBox(txt_txpwr7, (msaManager.ReadXBuffer(168, 2) / 10000.0).ToString());

                            // Bias per channel is multiplied by 0.002 instead of divided, so a raw
                            // 1000 scales to 2. Channels 0 to 7 start at addresses 170 to 184, and
                            // the default ToString() shows the full double.
                            SetTextBox(txt_txB0, (msaManager.ReadXBuffer(170, 2) * 0.002).ToString());
                            SetTextBox(txt_txB1, (msaManager.ReadXBuffer(172, 2) * 0.002).ToString());
                            SetTextBox(txt_txB2, (msaManager.ReadXBuffer(174, 2) * 0.002).ToString());
                            SetTextBox(txt_txB3, (msaManager.ReadXBuffer(176, 2) * 0.002).ToString());
                            SetTextBox(txt_txB4, (msaManager.ReadXBuffer(178, 2) * 0.002).ToString());
                            SetTextBox(txt_txB5, (msaManager.ReadXBuffer(180, 2) * 0.002).ToString());
                            SetTextBox(txt_txB6, (msaManager.ReadXBuffer(182, 2) * 0.002).ToString());
                            SetTextBox(txt_txB7, (msaManager.ReadXBuffer(184, 2) * 0.002).ToString());

                            // Receive power uses the same divide-by-10000.0 scaling as transmit
                            // power. Channels 0 to 7 start at addresses 186 to 200.
                            SetTextBox(txt_rxpwr0, (msaManager.ReadXBuffer(186, 2) / 10000.0).ToString());
                            SetTextBox(txt_rxpwr1, (msaManager.ReadXBuffer(188, 2) / 10000.0).ToString());
                            SetTextBox(txt_rxpwr2, (msaManager.ReadXBuffer(190, 2) / 10000.0).ToString());
                            SetTextBox(txt_rxpwr3, (msaManager.ReadXBuffer(192, 2) / 10000.0).ToString());
                            SetTextBox(txt_rxpwr4, (msaManager.ReadXBuffer(194, 2) / 10000.0).ToString());
                            SetTextBox(txt_rxpwr5, (msaManager.ReadXBuffer(196, 2) / 10000.0).ToString());
                            SetTextBox(txt_rxpwr6, (msaManager.ReadXBuffer(198, 2) / 10000.0).ToString());
                            SetTextBox(txt_rxpwr7, (msaManager.ReadXBuffer(200, 2) / 10000.0).ToString());
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Only exceptions that carry an InnerException produce a message box, which
                    // also blocks the loop until it is closed. Any other exception is dropped, and
                    // the next pass starts at once without the 50 ms sleep.
                    if (ex.InnerException != null)
                    {
                        MessageBox.Show(ex.InnerException.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Unlike SetTextBox, this call has no sleep-request check, so flag updates go through even
        /// while requestSleep is set. The ref parameter is only read: the ellipse reference is
        /// copied into the shared FlagParameters array, whose slots hold this call's values only
        /// until the synchronous Invoke returns.
        /// </summary>
        public void FlagAsserted(ref Ellipse ellipse, bool status)
        {
            try
            {
                FlagParameters[0] = ellipse;
                FlagParameters[1] = status;
                // Invoke blocks until SetActionFlagAssertedLed has run on the UI thread at Normal
                // priority, so each indicator update in a pass means a separate wait on the UI
                // thread.
                this.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Normal, this.SetActionFlagAssertedLed, FlagParameters);
            }
            catch (Exception ex)
            {
                // As in SetTextBox, an exception without an inner exception is silently dropped
                // and the ellipse keeps its previous fill.
                if (ex.InnerException != null)
                {
                    MessageBox.Show(ex.InnerException.Message);
                }
            }
        }

        /// <summary>
        /// Expects slot 0 to hold an Ellipse and slot 1 a boxed bool, the layout FlagAsserted
        /// stores; any other types make the casts throw. It sets Fill directly, so it has to run on
        /// the thread that owns the ellipse.
        /// </summary>
        public void FlagAssertedLed(object[] objects)
        {
            Ellipse ellipse = (Ellipse)objects[0];
            bool status = (bool)objects[1];
            // A set bit gets the Ellipse_Off brush and a clear bit gets Ellipse_Disabled; this
            // method assigns no other fills.
            if (status)
            {
                ellipse.Fill = Ellipse_Off;
            }
            else
            {
                ellipse.Fill = Ellipse_Disabled;
            }
        }
    }
}
