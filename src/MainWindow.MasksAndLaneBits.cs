/*
 * Turns clicks and selection changes on MainWindow's controls into register accesses through
 * msaManager. Each checkbox handler calls PauseMonitor, then passes a fixed address, one BITS flag
 * and the box's checked state to msaManager.RxTxTempVccCheckBox, then calls ResumeMonitor. The
 * checkbox handlers differ only in the address and bit they hard-code. The three Rx_amp combo-box
 * handlers work on registers directly: each writes 0x10 to address 127, rewrites the low nibble of
 * one register from 0x91 to 0x93 to a fixed code, then puts the selected index into one nibble of
 * 0xAA or 0xAB. Rx_amp0 and Rx_amp1 share 0xAA, each owning one half of it.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Windows.Threading;


namespace QSFP_DD_LPBK
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// The chk_txpwrHW handlers use address 220. The digit in each name matches the bit: HW3
        /// uses BIT3 and so on up to HW7 with BIT7. To add or move a control, copy a handler and
        /// change only the address, the BITS value and the checkbox read.
        /// </summary>
        private void chk_txpwrHW3_Click(object sender, RoutedEventArgs e)
        {

            // PauseMonitor is called before the register call and ResumeMonitor after it, so that
            // call runs between the two. Every checkbox handler in this file keeps this three-step
            // order, and new handlers should keep it as well.
            PauseMonitor();
            // The cast unwraps the nullable IsChecked, so the box's state at the time of the click
            // is what gets passed along. The trailing 16 is the same number that the Rx_amp
            // handlers write to address 127 before their own register accesses. The handlers for
            // addresses 33 and 34 omit this argument.
            msaManager.RxTxTempVccCheckBox(220, BITS.BIT3, (bool)chk_txpwrHW3.IsChecked, 16);
            ResumeMonitor();
        }

        private void chk_txpwrHW4_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(220, BITS.BIT4, (bool)chk_txpwrHW4.IsChecked, 16);
            ResumeMonitor();
        }

        private void chk_txpwrHW5_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(220, BITS.BIT5, (bool)chk_txpwrHW5.IsChecked, 16);
            ResumeMonitor();
        }

        private void chk_txpwrHW6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(220, BITS.BIT6, (bool)chk_txpwrHW6.IsChecked, 16);
            ResumeMonitor();
        }

        private void chk_txpwrHW7_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(220, BITS.BIT7, (bool)chk_txpwrHW7.IsChecked, 16);
            ResumeMonitor();
        }

        /// <summary>
        /// The chk_txpwrLW handlers use address 221 and cover all eight bits. LW0 maps to BIT0
        /// through LW7 to BIT7. Like the 220 handlers, they pass the extra 16.
        /// </summary>
        private void chk_txpwrLW0_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(221, BITS.BIT0, (bool)chk_txpwrLW0.IsChecked, 16);
            ResumeMonitor();
        }

        private void chk_txpwrLW1_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(221, BITS.BIT1, (bool)chk_txpwrLW1.IsChecked, 16);
            ResumeMonitor();
        }

        private void chk_txpwrLW2_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(221, BITS.BIT2, (bool)chk_txpwrLW2.IsChecked, 16);
            ResumeMonitor();
        }

        private void chk_txpwrLW3_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(221, BITS.BIT3, (bool)chk_txpwrLW3.IsChecked, 16);
            ResumeMonitor();
        }

        private void chk_txpwrLW4_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(221, BITS.BIT4, (bool)chk_txpwrLW4.IsChecked, 16);
            ResumeMonitor();
        }

        private void chk_txpwrLW5_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(221, BITS.BIT5, (bool)chk_txpwrLW5.IsChecked, 16);
            ResumeMonitor();
        }

        private void chk_txpwrLW6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(221, BITS.BIT6, (bool)chk_txpwrLW6.IsChecked, 16);
            ResumeMonitor();
        }

        private void chk_txpwrLW7_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(221, BITS.BIT7, (bool)chk_txpwrLW7.IsChecked, 16);
            ResumeMonitor();
        }

        /// <summary>
        /// The aux handlers for address 33 fill all eight bits, but they are not laid out in bit
        /// order. HA uses BIT0, LA BIT1, HW BIT2, LW BIT3, HA2 BIT4, LA2 BIT5, HW2 BIT6 and LW2
        /// BIT7. Check this map, not the order of the methods, before you change a bit.
        /// </summary>
        private void chk_auxHA_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // There is no fourth argument here. The aux and VD handlers for addresses 33 and 34
            // are the only calls in this file that use the three-argument form.
            msaManager.RxTxTempVccCheckBox(33, BITS.BIT0, (bool)chk_auxHA.IsChecked);
            ResumeMonitor();
        }

        private void chk_auxLA_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(33, BITS.BIT1, (bool)chk_auxLA.IsChecked);
            ResumeMonitor();
        }

        private void chk_auxHA2_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(33, BITS.BIT4, (bool)chk_auxHA2.IsChecked);
            ResumeMonitor();
        }

        private void chk_auxLA2_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(33, BITS.BIT5, (bool)chk_auxLA2.IsChecked);
            ResumeMonitor();
        }

        private void chk_auxHW_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(33, BITS.BIT2, (bool)chk_auxHW.IsChecked);
            ResumeMonitor();
        }

        private void chk_auxLW_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(33, BITS.BIT3, (bool)chk_auxLW.IsChecked);
            ResumeMonitor();
        }

        private void chk_auxHW2_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(33, BITS.BIT6, (bool)chk_auxHW2.IsChecked);
            ResumeMonitor();
        }

        private void chk_auxLW2_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(33, BITS.BIT7, (bool)chk_auxLW2.IsChecked);
            ResumeMonitor();
        }

        /// <summary>
        /// Address 34 is split between two groups. The aux*3 handlers use its low four bits: HA3
        /// BIT0, LA3 BIT1, HW3 BIT2 and LW3 BIT3. The VD handlers use the high four.
        /// </summary>
        private void chk_auxHW3_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(34, BITS.BIT2, (bool)chk_auxHW3.IsChecked);
            ResumeMonitor();
        }

        private void chk_auxLW3_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(34, BITS.BIT3, (bool)chk_auxLW3.IsChecked);
            ResumeMonitor();
        }

        private void chk_auxHA3_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(34, BITS.BIT0, (bool)chk_auxHA3.IsChecked);
            ResumeMonitor();
        }

        private void chk_auxLA3_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(34, BITS.BIT1, (bool)chk_auxLA3.IsChecked);
            ResumeMonitor();
        }

        /// <summary>
        /// The VD controls use the high nibble of address 34: VDHA BIT4, VDLA BIT5, VDHW BIT6 and
        /// VDLW BIT7. The methods appear in a different order from their bits.
        /// </summary>
        private void chk_VDHW_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(34, BITS.BIT6, (bool)chk_VDHW.IsChecked);
            ResumeMonitor();
        }

        private void chk_VDHA_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(34, BITS.BIT4, (bool)chk_VDHA.IsChecked);
            ResumeMonitor();
        }

        private void chk_VDLA_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(34, BITS.BIT5, (bool)chk_VDLA.IsChecked);
            ResumeMonitor();
        }

        private void chk_VDLW_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(34, BITS.BIT7, (bool)chk_VDLW.IsChecked);
            ResumeMonitor();
        }

        /// <summary>
        /// The chk_txDIS*_ms6 handlers map to address 130, with the digit in the name equal to the
        /// bit, from 0 to 7.
        /// </summary>
        private void chk_txDIS0_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(130, BITS.BIT0, (bool)chk_txDIS0_ms6.IsChecked, 16);
            ResumeMonitor();
        }

        private void chk_txDIS1_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(130, BITS.BIT1, (bool)chk_txDIS1_ms6.IsChecked, 16);
            ResumeMonitor();
        }

        private void chk_txDIS2_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(130, BITS.BIT2, (bool)chk_txDIS2_ms6.IsChecked, 16);
            ResumeMonitor();
        }

        private void chk_txDIS3_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(130, BITS.BIT3, (bool)chk_txDIS3_ms6.IsChecked, 16);
            ResumeMonitor();
        }

        private void chk_txDIS4_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(130, BITS.BIT4, (bool)chk_txDIS4_ms6.IsChecked, 16);
            ResumeMonitor();
        }

        private void chk_txDIS5_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(130, BITS.BIT5, (bool)chk_txDIS5_ms6.IsChecked, 16);
            ResumeMonitor();
        }

        private void chk_txDIS6_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(130, BITS.BIT6, (bool)chk_txDIS6_ms6.IsChecked, 16);
            ResumeMonitor();
        }

        private void chk_txDIS7_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(130, BITS.BIT7, (bool)chk_txDIS7_ms6.IsChecked, 16);
            ResumeMonitor();
        }

        /// <summary>
        /// The chk_txpolarity*_ms6 handlers map to address 129, with the digit in the name equal to
        /// the bit, from 0 to 7. Each passes the extra 16.
        /// </summary>
        private void chk_txpolarity0_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(129, BITS.BIT0, (bool)chk_txpolarity0_ms6.IsChecked, 16);
            ResumeMonitor();
        }

        private void chk_txpolarity1_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(129, BITS.BIT1, (bool)chk_txpolarity1_ms6.IsChecked, 16);
            ResumeMonitor();
        }

        private void chk_txpolarity2_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(129, BITS.BIT2, (bool)chk_txpolarity2_ms6.IsChecked, 16);
            ResumeMonitor();
        }

        private void chk_txpolarity3_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(129, BITS.BIT3, (bool)chk_txpolarity3_ms6.IsChecked, 16);
            ResumeMonitor();
        }

        private void chk_txpolarity4_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(129, BITS.BIT4, (bool)chk_txpolarity4_ms6.IsChecked, 16);
            ResumeMonitor();
        }

        private void chk_txpolarity5_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(129, BITS.BIT5, (bool)chk_txpolarity5_ms6.IsChecked, 16);
            ResumeMonitor();
        }

        private void chk_txpolarity6_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(129, BITS.BIT6, (bool)chk_txpolarity6_ms6.IsChecked, 16);
            ResumeMonitor();
        }

        private void chk_txpolarity7_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(129, BITS.BIT7, (bool)chk_txpolarity7_ms6.IsChecked, 16);
            ResumeMonitor();
        }

        /// <summary>
        /// The chk_txsquelsh*_ms6 handlers use address 131, but their names are numbered 8 to 15.
        /// The bit is the number minus 8: txsquelsh8 maps to BIT0 and txsquelsh15 to BIT7.
        /// </summary>
        private void chk_txsquelsh8_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(131, BITS.BIT0, (bool)chk_txsquelsh8_ms6.IsChecked, 16);
            ResumeMonitor();
        }

        /// <summary>
        /// This is a Forcesqu handler placed among the 131 handlers, but it writes address 132.
        /// Forcesqu9 maps to BIT1 of that address, so check the address literal and not the
        /// position of the method.
        /// </summary>
        private void chk_Forcesqu9_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(132, BITS.BIT1, (bool)chk_Forcesqu9_ms6.IsChecked, 16);
            ResumeMonitor();
        }

        private void chk_txsquelsh9_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(131, BITS.BIT1, (bool)chk_txsquelsh9_ms6.IsChecked, 16);
            ResumeMonitor();
        }

        private void chk_txsquelsh10_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(131, BITS.BIT2, (bool)chk_txsquelsh10_ms6.IsChecked, 16);
            ResumeMonitor();
        }

        private void chk_txsquelsh11_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(131, BITS.BIT3, (bool)chk_txsquelsh11_ms6.IsChecked, 16);
            ResumeMonitor();
        }

        private void chk_txsquelsh12_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(131, BITS.BIT4, (bool)chk_txsquelsh12_ms6.IsChecked, 16);
            ResumeMonitor();
        }

        private void chk_txsquelsh13_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(131, BITS.BIT5, (bool)chk_txsquelsh13_ms6.IsChecked, 16);
            ResumeMonitor();
        }

        private void chk_txsquelsh14_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(131, BITS.BIT6, (bool)chk_txsquelsh14_ms6.IsChecked, 16);
            ResumeMonitor();
        }

        private void chk_txsquelsh15_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(131, BITS.BIT7, (bool)chk_txsquelsh15_ms6.IsChecked, 16);
            ResumeMonitor();
        }

        /// <summary>
        /// The chk_Forcesqu*_ms6 handlers use address 132 and follow the same minus-8 rule.
        /// Forcesqu8 maps to BIT0, Forcesqu9 (defined above) to BIT1, and so on to Forcesqu15 at
        /// BIT7.
        /// </summary>
        private void chk_Forcesqu8_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(132, BITS.BIT0, (bool)chk_Forcesqu8_ms6.IsChecked, 16);
            ResumeMonitor();
        }

        private void chk_Forcesqu10_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(132, BITS.BIT2, (bool)chk_Forcesqu10_ms6.IsChecked, 16);
            ResumeMonitor();
        }

        private void chk_Forcesqu11_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(132, BITS.BIT3, (bool)chk_Forcesqu11_ms6.IsChecked, 16);
            ResumeMonitor();
        }

        private void chk_Forcesqu12_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(132, BITS.BIT4, (bool)chk_Forcesqu12_ms6.IsChecked, 16);
            ResumeMonitor();
        }

        private void chk_Forcesqu13_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(132, BITS.BIT5, (bool)chk_Forcesqu13_ms6.IsChecked, 16);
            ResumeMonitor();
        }

        private void chk_Forcesqu14_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(132, BITS.BIT6, (bool)chk_Forcesqu14_ms6.IsChecked, 16);
            ResumeMonitor();
        }

        private void chk_Forcesqu15_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(132, BITS.BIT7, (bool)chk_Forcesqu15_ms6.IsChecked, 16);
            ResumeMonitor();
        }

        /// <summary>
        /// The chk_rxpolarity*_ms6 handlers map to address 137, with the digit in the name equal to
        /// the bit, from 0 to 7.
        /// </summary>
        private void chk_rxpolarity0_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(137, BITS.BIT0, (bool)chk_rxpolarity0_ms6.IsChecked, 16);
            ResumeMonitor();
        }

        private void chk_rxpolarity1_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(137, BITS.BIT1, (bool)chk_rxpolarity1_ms6.IsChecked, 16);
            ResumeMonitor();
        }

        private void chk_rxpolarity2_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(137, BITS.BIT2, (bool)chk_rxpolarity2_ms6.IsChecked, 16);
            ResumeMonitor();
        }

        private void chk_rxpolarity3_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(137, BITS.BIT3, (bool)chk_rxpolarity3_ms6.IsChecked, 16);
            ResumeMonitor();
        }

        private void chk_rxpolarity4_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(137, BITS.BIT4, (bool)chk_rxpolarity4_ms6.IsChecked, 16);
            ResumeMonitor();
        }

        private void chk_rxpolarity5_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(137, BITS.BIT5, (bool)chk_rxpolarity5_ms6.IsChecked, 16);
            ResumeMonitor();
        }

        private void chk_rxpolarity6_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(137, BITS.BIT6, (bool)chk_rxpolarity6_ms6.IsChecked, 16);
            ResumeMonitor();
        }

        private void chk_rxpolarity7_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(137, BITS.BIT7, (bool)chk_rxpolarity7_ms6.IsChecked, 16);
            ResumeMonitor();
        }

        /// <summary>
        /// The chk_rxDIS*_ms6 handlers use address 138, with names numbered 8 to 15 and bit =
        /// number minus 8. For example, rxDIS12 maps to BIT4.
        /// </summary>
        private void chk_rxDIS8_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(138, BITS.BIT0, (bool)chk_rxDIS8_ms6.IsChecked, 16);
            ResumeMonitor();
        }

        private void chk_rxDIS9_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(138, BITS.BIT1, (bool)chk_rxDIS9_ms6.IsChecked, 16);
            ResumeMonitor();
        }

        private void chk_rxDIS10_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(138, BITS.BIT2, (bool)chk_rxDIS10_ms6.IsChecked, 16);
            ResumeMonitor();
        }

        private void chk_rxDIS11_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(138, BITS.BIT3, (bool)chk_rxDIS11_ms6.IsChecked, 16);
            ResumeMonitor();
        }

        private void chk_rxDIS12_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(138, BITS.BIT4, (bool)chk_rxDIS12_ms6.IsChecked, 16);
            ResumeMonitor();
        }

        private void chk_rxDIS13_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(138, BITS.BIT5, (bool)chk_rxDIS13_ms6.IsChecked, 16);
            ResumeMonitor();
        }

        private void chk_rxDIS14_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(138, BITS.BIT6, (bool)chk_rxDIS14_ms6.IsChecked, 16);
            ResumeMonitor();
        }

        private void chk_rxDIS15_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(138, BITS.BIT7, (bool)chk_rxDIS15_ms6.IsChecked, 16);
            ResumeMonitor();
        }

        /// <summary>
        /// The chk_rxsquelsh*_ms6 handlers use address 139 with the same minus-8 rule, so
        /// rxsquelsh8 maps to BIT0 and rxsquelsh15 to BIT7.
        /// </summary>
        private void chk_rxsquelsh8_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(139, BITS.BIT0, (bool)chk_rxsquelsh8_ms6.IsChecked, 16);
            ResumeMonitor();
        }

        private void chk_rxsquelsh9_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(139, BITS.BIT1, (bool)chk_rxsquelsh9_ms6.IsChecked, 16);
            ResumeMonitor();
        }

        private void chk_rxsquelsh10_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(139, BITS.BIT2, (bool)chk_rxsquelsh10_ms6.IsChecked, 16);
            ResumeMonitor();
        }

        private void chk_rxsquelsh11_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(139, BITS.BIT3, (bool)chk_rxsquelsh11_ms6.IsChecked, 16);
            ResumeMonitor();
        }

        private void chk_rxsquelsh12_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(139, BITS.BIT4, (bool)chk_rxsquelsh12_ms6.IsChecked, 16);
            ResumeMonitor();
        }

        private void chk_rxsquelsh13_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(139, BITS.BIT5, (bool)chk_rxsquelsh13_ms6.IsChecked, 16);
            ResumeMonitor();
        }

        private void chk_rxsquelsh14_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(139, BITS.BIT6, (bool)chk_rxsquelsh14_ms6.IsChecked, 16);
            ResumeMonitor();
        }

        private void chk_rxsquelsh15_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(139, BITS.BIT7, (bool)chk_rxsquelsh15_ms6.IsChecked, 16);
            ResumeMonitor();
        }

        /// <summary>
        /// The chk_dataPath*_ms6 handlers use address 128, also named 8 to 15, with bit = number
        /// minus 8. For example, dataPath11 maps to BIT3.
        /// </summary>
        private void chk_dataPath8_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(128, BITS.BIT0, (bool)chk_dataPath8_ms6.IsChecked, 16);
            ResumeMonitor();
        }

        private void chk_dataPath9_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(128, BITS.BIT1, (bool)chk_dataPath9_ms6.IsChecked, 16);
            ResumeMonitor();
        }

        private void chk_dataPath10_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(128, BITS.BIT2, (bool)chk_dataPath10_ms6.IsChecked, 16);
            ResumeMonitor();
        }

        private void chk_dataPath11_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(128, BITS.BIT3, (bool)chk_dataPath11_ms6.IsChecked, 16);
            ResumeMonitor();
        }

        private void chk_dataPath12_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(128, BITS.BIT4, (bool)chk_dataPath12_ms6.IsChecked, 16);
            ResumeMonitor();
        }

        private void chk_dataPath13_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(128, BITS.BIT5, (bool)chk_dataPath13_ms6.IsChecked, 16);
            ResumeMonitor();
        }

        private void chk_dataPath14_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(128, BITS.BIT6, (bool)chk_dataPath14_ms6.IsChecked, 16);
            ResumeMonitor();
        }

        private void chk_dataPath15_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(128, BITS.BIT7, (bool)chk_dataPath15_ms6.IsChecked, 16);
            ResumeMonitor();
        }

        /// <summary>
        /// Puts Rx_amp0's selected index into the low nibble of register 0xAA. It does not call
        /// PauseMonitor or ResumeMonitor, unlike the checkbox handlers. Each run repeats every
        /// step, so picking the same index twice produces the same writes twice.
        /// </summary>
        private void Rx_amp0_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            int value = 0;
            int bits = 0;
            // Address 127 is written first, ahead of every read and write below, so whatever
            // effect that write has is in place before 0x91 and 0xAA are touched. All three Rx_amp
            // handlers follow this order.
            msaManager.I2CWrite(127, 0x10);
            // This is a read-modify-write that keeps the high nibble of 0x91 and forces the low
            // nibble to the fixed code 1. For example, if 0x91 reads 0x37, then 0x37 & 0xF0 =
            // 0x30, and 0x30 | 1 = 0x31 is written back.
            value = msaManager.ReadAddress(0x91) & 0xf0;
            bits = 1;
            value = value | bits;
            msaManager.I2CWrite(0x91, value);

            // Only indices 0 to 3 have cases. If SelectedIndex is -1 (no selection) or larger than
            // 3, nothing matches, so only the writes to 127 and 0x91 take place and 0xAA is left
            // alone.
            switch (Rx_amp0.SelectedIndex)
            {
                case 0:

                    // Every case reads 0xAA again rather than reusing the earlier value, clears
                    // the low nibble and ORs in the index. For example, if 0xAA is 0x5C and index
                    // 2 is selected, 0x50 | 2 = 0x52 is written. Indices 0 to 3 set only bits 0
                    // and 1, so bits 2 and 3 always come out zero.
                    value = msaManager.ReadAddress(0xAA) & 0xf0;
                    bits = 0;
                    value = value | bits;
                    msaManager.I2CWrite(0xAA, value);
                    return;
                case 1:
                    value = msaManager.ReadAddress(0xAA) & 0xf0;
                    bits = 1;
                    value = value | bits;
                    msaManager.I2CWrite(0xAA, value);
                    return;
                case 2:
                    value = msaManager.ReadAddress(0xAA) & 0xf0;
                    bits = 2;
                    value = value | bits;
                    msaManager.I2CWrite(0xAA, value);
                    return;
                case 3:
                    value = msaManager.ReadAddress(0xAA) & 0xf0;
                    bits = 3;
                    value = value | bits;
                    msaManager.I2CWrite(0xAA, value);
                    return;
            }
        }

        /// <summary>
        /// Rx_amp1 does the same job as Rx_amp0 but uses register 0x92 with code 3, and writes the
        /// selected index into the high nibble of 0xAA. Because both handlers mask off only their
        /// own nibble, either can run without erasing the other's setting.
        /// </summary>
        private void Rx_amp1_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            int value = 0;
            int bits;
            int config = 0;
            msaManager.I2CWrite(127, 0x10);
            // This keeps the high nibble of 0x92 and sets the low nibble to 3. For example, 0x9A
            // becomes 0x90 | 3 = 0x93. The config variable holds only this constant.
            value = msaManager.ReadAddress(0x92) & 0xf0;
            config = 3;
            value = value | config;
            msaManager.I2CWrite(0x92, value);



            switch (Rx_amp1.SelectedIndex)
            {
                case 0:

                    // The 0x0F mask is the reverse of Rx_amp0's mask: it keeps the low nibble,
                    // where Rx_amp0 stores its value, and clears the high nibble for this control.
                    // As in Rx_amp0, an index outside 0 to 3 skips this write.
                    value = msaManager.ReadAddress(0xAA) & 0x0f;
                    bits = 0;
                    // Shifting left by 4 moves the index into bits 4 and 5. Worked example: with
                    // 0xAA = 0x52 and index 3, 0x52 & 0x0F = 0x02, 3 << 4 = 0x30, and 0x32 is
                    // written. Bits 6 and 7 always end up zero.
                    bits = bits << 4;

                    value = value | bits;
                    msaManager.I2CWrite(0xAA, value);
                    return;
                case 1:
                    value = msaManager.ReadAddress(0xAA) & 0x0f;
                    bits = 1;
                    bits = bits << 4;

                    value = value | bits;
                    msaManager.I2CWrite(0xAA, value);
                    return;
                case 2:
                    value = msaManager.ReadAddress(0xAA) & 0x0f;
                    bits = 2;

                    bits = bits << 4;

                    value = value | bits;
                    msaManager.I2CWrite(0xAA, value);
                    return;
                case 3:
                    value = msaManager.ReadAddress(0xAA) & 0x0f;
                    bits = 3;
                    bits = bits << 4;

                    value = value | bits;
                    msaManager.I2CWrite(0xAA, value);
                    return;
            }
        }

        /// <summary>
        /// Rx_amp2 repeats Rx_amp0's pattern on a different pair of registers: 0x93 gets fixed code
        /// 5 and 0xAB takes the selected index. It shares no register with the other two handlers.
        /// </summary>
        private void Rx_amp2_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            int value = 0;
            int bits = 0;
            msaManager.I2CWrite(127, 0x10);
            // This keeps the high nibble of 0x93 and sets the low nibble to 5, which is binary
            // 0101. For example, 0x93 & 0xF0 = 0x90, and 0x90 | 5 = 0x95 is written.
            value = msaManager.ReadAddress(0x93) & 0xf0;
            bits = 5;
            value = value | bits;
            msaManager.I2CWrite(0x93, value);

            switch (Rx_amp2.SelectedIndex)
            {
                case 0:

                    // As in Rx_amp0, only the low nibble of 0xAB changes, and bits 2 and 3 end up
                    // zero. For example, if 0xAB reads 0xE7 and index 1 is selected, 0xE0 | 1 =
                    // 0xE1 is written.
                    value = msaManager.ReadAddress(0xAB) & 0xf0;
                    bits = 0;
                    value = value | bits;
                    msaManager.I2CWrite(0xAB, value);
                    return;
                case 1:
                    value = msaManager.ReadAddress(0xAB) & 0xf0;
                    bits = 1;
                    value = value | bits;
                    msaManager.I2CWrite(0xAB, value);
                    return;
                case 2:
                    value = msaManager.ReadAddress(0xAB) & 0xf0;
                    bits = 2;
                    value = value | bits;
                    msaManager.I2CWrite(0xAB, value);
                    return;
                case 3:
                    value = msaManager.ReadAddress(0xAB) & 0xf0;
                    bits = 3;
                    value = value | bits;
                    msaManager.I2CWrite(0xAB, value);
                    return;
            }
        }

    }






}
