/*
 * Copies single-byte device registers onto groups of WPF checkboxes, and writes one checkbox
 * change at a time back to the device. The refresh handler reads each register with
 * msaManager.I2CRead, keeps the first byte, and sets one checkbox per bit from
 * msaManager.IsBitSet. Each click handler passes one address, one bit and the box's new state to
 * msaManager.RxTxTempVccCheckBox. Every device access sits between PauseMonitor and ResumeMonitor,
 * and new reads or writes must keep that pairing. Registers 0x1F to 0x22 are read first, and the
 * rest are read only after 0x10 is written to address 0x7F.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;

namespace QSFP_DD_LPBK
{
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Reloads 169 checkbox states from 22 single-byte reads in one pass, with two writes to
        /// 0x7F in between. Because it works only from the device's bytes, it overwrites any
        /// checkbox the user changed locally without a click reaching the device.
        /// </summary>
        private void b_RefreshInterrupt_Click(object sender, RoutedEventArgs e)
        {
            // When there is no connection, the status list is cleared and given a single prompt.
            // The method then returns before PauseMonitor, so no pause is left open and every
            // checkbox keeps its previous state.
            if (!IsConnected)
            {
                lb_DisplayStatus.Items.Clear();
                lb_DisplayStatus.Items.Add("Please Connect to the device");
                return;
            }

            // One scratch variable serves every register. Each read overwrites it before its bits
            // are tested, so no bit carries over from one register to the next.
            int value = 0;

            // The monitor is paused once for the whole batch rather than once per read. The
            // matching ResumeMonitor is the method's last statement.
            PauseMonitor();
            // I2CRead returns an array, and only element 0 is used. From register 0x1F only BIT0
            // is copied to a checkbox; its other seven bits are ignored.
            value = msaManager.I2CRead(0x1F)[0];

            chk_sttchn.IsChecked = msaManager.IsBitSet(value, BITS.BIT0);

            // In registers 0x20 to 0x22, bits map high to low: BIT7 feeds the first checkbox
            // listed and BIT0 the last. For example, a byte of 0x81 here checks chk_VccLW (BIT7)
            // and chk_tempHA (BIT0) and unchecks the six boxes between them.
            value = msaManager.I2CRead(0x20)[0];
            chk_VccLW.IsChecked = msaManager.IsBitSet(value, BITS.BIT7);
            chk_VccHW.IsChecked = msaManager.IsBitSet(value, BITS.BIT6);
            chk_vccLA.IsChecked = msaManager.IsBitSet(value, BITS.BIT5);
            chk_vccHA.IsChecked = msaManager.IsBitSet(value, BITS.BIT4);
            chk_tempLW.IsChecked = msaManager.IsBitSet(value, BITS.BIT3);
            chk_tempHW.IsChecked = msaManager.IsBitSet(value, BITS.BIT2);
            chk_tempLA.IsChecked = msaManager.IsBitSet(value, BITS.BIT1);
            chk_tempHA.IsChecked = msaManager.IsBitSet(value, BITS.BIT0);

            // This uses the same high-to-low layout as 0x20. The upper nibble feeds the
            // chk_aux...2 boxes and the lower nibble the unsuffixed chk_aux... boxes. For example,
            // 0x30 sets BIT5 and BIT4, so only chk_auxLA2 and chk_auxHA2 end up checked.
            value = msaManager.I2CRead(0x21)[0];
            chk_auxLW2.IsChecked = msaManager.IsBitSet(value, BITS.BIT7);
            chk_auxHW2.IsChecked = msaManager.IsBitSet(value, BITS.BIT6);
            chk_auxLA2.IsChecked = msaManager.IsBitSet(value, BITS.BIT5);
            chk_auxHA2.IsChecked = msaManager.IsBitSet(value, BITS.BIT4);
            chk_auxLW.IsChecked = msaManager.IsBitSet(value, BITS.BIT3);
            chk_auxHW.IsChecked = msaManager.IsBitSet(value, BITS.BIT2);
            chk_auxLA.IsChecked = msaManager.IsBitSet(value, BITS.BIT1);
            chk_auxHA.IsChecked = msaManager.IsBitSet(value, BITS.BIT0);

            // The upper nibble goes to the chk_VD... boxes and the lower nibble to the chk_aux...3
            // boxes. This is the last register read before the write to 0x7F.
            value = msaManager.I2CRead(0x22)[0];
            chk_VDLW.IsChecked = msaManager.IsBitSet(value, BITS.BIT7);
            chk_VDHW.IsChecked = msaManager.IsBitSet(value, BITS.BIT6);
            chk_VDLA.IsChecked = msaManager.IsBitSet(value, BITS.BIT5);
            chk_VDHA.IsChecked = msaManager.IsBitSet(value, BITS.BIT4);
            chk_auxLW3.IsChecked = msaManager.IsBitSet(value, BITS.BIT3);
            chk_auxHW3.IsChecked = msaManager.IsBitSet(value, BITS.BIT2);
            chk_auxLA3.IsChecked = msaManager.IsBitSet(value, BITS.BIT1);
            chk_auxHA3.IsChecked = msaManager.IsBitSet(value, BITS.BIT0);

            // 0x10 is written to 0x7F before 0xD5 and every later address is read. Moving any of
            // those reads above this line would issue it without that write in effect. The click
            // handlers below pass 16 as their last argument, which is the same number.
            msaManager.I2CWrite(0x7F, 0x10);
            // From here on, bits map low to high: BIT0 goes to the unsuffixed or 0-suffixed box
            // and BIT7 to the 7-suffixed one. For example, 0x05 read from 0xD5 checks chk_sttCng
            // and chk_sttCng2 and leaves the other six unchecked.
            value = msaManager.I2CRead(0xD5)[0];
            chk_sttCng.IsChecked = msaManager.IsBitSet(value, BITS.BIT0);
            chk_sttCng1.IsChecked = msaManager.IsBitSet(value, BITS.BIT1);
            chk_sttCng2.IsChecked = msaManager.IsBitSet(value, BITS.BIT2);
            chk_sttCng3.IsChecked = msaManager.IsBitSet(value, BITS.BIT3);
            chk_sttCng4.IsChecked = msaManager.IsBitSet(value, BITS.BIT4);
            chk_sttCng5.IsChecked = msaManager.IsBitSet(value, BITS.BIT5);
            chk_sttCng6.IsChecked = msaManager.IsBitSet(value, BITS.BIT6);
            chk_sttCng7.IsChecked = msaManager.IsBitSet(value, BITS.BIT7);

            // The same 0x10 is written to 0x7F again just before 0xE2 is read. All remaining reads
            // run without any further write to 0x7F.
            msaManager.I2CWrite(0x7F, 0x10);
            value = msaManager.I2CRead(0xE2)[0];
            chk_rxLOS0.IsChecked = msaManager.IsBitSet(value, BITS.BIT0);
            chk_rxLOS1.IsChecked = msaManager.IsBitSet(value, BITS.BIT1);
            chk_rxLOS2.IsChecked = msaManager.IsBitSet(value, BITS.BIT2);
            chk_rxLOS3.IsChecked = msaManager.IsBitSet(value, BITS.BIT3);
            chk_rxLOS4.IsChecked = msaManager.IsBitSet(value, BITS.BIT4);
            chk_rxLOS5.IsChecked = msaManager.IsBitSet(value, BITS.BIT5);
            chk_rxLOS6.IsChecked = msaManager.IsBitSet(value, BITS.BIT6);
            chk_rxLOS7.IsChecked = msaManager.IsBitSet(value, BITS.BIT7);

            // Addresses are not read in numeric order; the sequence follows the checkbox groups
            // instead. Each rx register is followed by its tx partner: 0xE2 then 0xD7 for the LOS
            // boxes, and 0xE3 then 0xD8 for the LOL boxes.
            value = msaManager.I2CRead(0xD7)[0];
            chk_txLOS0.IsChecked = msaManager.IsBitSet(value, BITS.BIT0);
            chk_txLOS1.IsChecked = msaManager.IsBitSet(value, BITS.BIT1);
            chk_txLOS2.IsChecked = msaManager.IsBitSet(value, BITS.BIT2);
            chk_txLOS3.IsChecked = msaManager.IsBitSet(value, BITS.BIT3);
            chk_txLOS4.IsChecked = msaManager.IsBitSet(value, BITS.BIT4);
            chk_txLOS5.IsChecked = msaManager.IsBitSet(value, BITS.BIT5);
            chk_txLOS6.IsChecked = msaManager.IsBitSet(value, BITS.BIT6);
            chk_txLOS7.IsChecked = msaManager.IsBitSet(value, BITS.BIT7);

            // 0xE3 supplies the eight chk_rxLOL boxes, and each box takes the bit with its own
            // suffix. For example, 0x0F checks chk_rxLOL0 to chk_rxLOL3 and unchecks chk_rxLOL4 to
            // chk_rxLOL7.
            value = msaManager.I2CRead(0xE3)[0];
            chk_rxLOL0.IsChecked = msaManager.IsBitSet(value, BITS.BIT0);
            chk_rxLOL1.IsChecked = msaManager.IsBitSet(value, BITS.BIT1);
            chk_rxLOL2.IsChecked = msaManager.IsBitSet(value, BITS.BIT2);
            chk_rxLOL3.IsChecked = msaManager.IsBitSet(value, BITS.BIT3);
            chk_rxLOL4.IsChecked = msaManager.IsBitSet(value, BITS.BIT4);
            chk_rxLOL5.IsChecked = msaManager.IsBitSet(value, BITS.BIT5);
            chk_rxLOL6.IsChecked = msaManager.IsBitSet(value, BITS.BIT6);
            chk_rxLOL7.IsChecked = msaManager.IsBitSet(value, BITS.BIT7);

            value = msaManager.I2CRead(0xD8)[0];
            chk_txLOL0.IsChecked = msaManager.IsBitSet(value, BITS.BIT0);
            chk_txLOL1.IsChecked = msaManager.IsBitSet(value, BITS.BIT1);
            chk_txLOL2.IsChecked = msaManager.IsBitSet(value, BITS.BIT2);
            chk_txLOL3.IsChecked = msaManager.IsBitSet(value, BITS.BIT3);
            chk_txLOL4.IsChecked = msaManager.IsBitSet(value, BITS.BIT4);
            chk_txLOL5.IsChecked = msaManager.IsBitSet(value, BITS.BIT5);
            chk_txLOL6.IsChecked = msaManager.IsBitSet(value, BITS.BIT6);
            chk_txLOL7.IsChecked = msaManager.IsBitSet(value, BITS.BIT7);

            // 0xD6 supplies the eight chk_txFault boxes, and each box takes the bit with the same
            // index. For example, 0x80 checks only chk_txFault7.
            value = msaManager.I2CRead(0xD6)[0];
            chk_txFault0.IsChecked = msaManager.IsBitSet(value, BITS.BIT0);
            chk_txFault1.IsChecked = msaManager.IsBitSet(value, BITS.BIT1);
            chk_txFault2.IsChecked = msaManager.IsBitSet(value, BITS.BIT2);
            chk_txFault3.IsChecked = msaManager.IsBitSet(value, BITS.BIT3);
            chk_txFault4.IsChecked = msaManager.IsBitSet(value, BITS.BIT4);
            chk_txFault5.IsChecked = msaManager.IsBitSet(value, BITS.BIT5);
            chk_txFault6.IsChecked = msaManager.IsBitSet(value, BITS.BIT6);
            chk_txFault7.IsChecked = msaManager.IsBitSet(value, BITS.BIT7);

            // The four rx power groups come from 0xE4 to 0xE7 in the order LW 0xE7, LA 0xE5, HA
            // 0xE4, HW 0xE6. The checkbox name, not the address order, shows which register a box
            // reflects.
            value = msaManager.I2CRead(0xE7)[0];
            chk_rxpwrLW0.IsChecked = msaManager.IsBitSet(value, BITS.BIT0);
            chk_rxpwrLW1.IsChecked = msaManager.IsBitSet(value, BITS.BIT1);
            chk_rxpwrLW2.IsChecked = msaManager.IsBitSet(value, BITS.BIT2);
            chk_rxpwrLW3.IsChecked = msaManager.IsBitSet(value, BITS.BIT3);
            chk_rxpwrLW4.IsChecked = msaManager.IsBitSet(value, BITS.BIT4);
            chk_rxpwrLW5.IsChecked = msaManager.IsBitSet(value, BITS.BIT5);
            chk_rxpwrLW6.IsChecked = msaManager.IsBitSet(value, BITS.BIT6);
            chk_rxpwrLW7.IsChecked = msaManager.IsBitSet(value, BITS.BIT7);

            value = msaManager.I2CRead(0xE5)[0];
            chk_rxpwrLA0.IsChecked = msaManager.IsBitSet(value, BITS.BIT0);
            chk_rxpwrLA1.IsChecked = msaManager.IsBitSet(value, BITS.BIT1);
            chk_rxpwrLA2.IsChecked = msaManager.IsBitSet(value, BITS.BIT2);
            chk_rxpwrLA3.IsChecked = msaManager.IsBitSet(value, BITS.BIT3);
            chk_rxpwrLA4.IsChecked = msaManager.IsBitSet(value, BITS.BIT4);
            chk_rxpwrLA5.IsChecked = msaManager.IsBitSet(value, BITS.BIT5);
            chk_rxpwrLA6.IsChecked = msaManager.IsBitSet(value, BITS.BIT6);
            chk_rxpwrLA7.IsChecked = msaManager.IsBitSet(value, BITS.BIT7);

            value = msaManager.I2CRead(0xE4)[0];
            chk_rxpwrHA0.IsChecked = msaManager.IsBitSet(value, BITS.BIT0);
            chk_rxpwrHA1.IsChecked = msaManager.IsBitSet(value, BITS.BIT1);
            chk_rxpwrHA2.IsChecked = msaManager.IsBitSet(value, BITS.BIT2);
            chk_rxpwrHA3.IsChecked = msaManager.IsBitSet(value, BITS.BIT3);
            chk_rxpwrHA4.IsChecked = msaManager.IsBitSet(value, BITS.BIT4);
            chk_rxpwrHA5.IsChecked = msaManager.IsBitSet(value, BITS.BIT5);
            chk_rxpwrHA6.IsChecked = msaManager.IsBitSet(value, BITS.BIT6);
            chk_rxpwrHA7.IsChecked = msaManager.IsBitSet(value, BITS.BIT7);

            value = msaManager.I2CRead(0xE6)[0];
            chk_rxpwrHW0.IsChecked = msaManager.IsBitSet(value, BITS.BIT0);
            chk_rxpwrHW1.IsChecked = msaManager.IsBitSet(value, BITS.BIT1);
            chk_rxpwrHW2.IsChecked = msaManager.IsBitSet(value, BITS.BIT2);
            chk_rxpwrHW3.IsChecked = msaManager.IsBitSet(value, BITS.BIT3);
            chk_rxpwrHW4.IsChecked = msaManager.IsBitSet(value, BITS.BIT4);
            chk_rxpwrHW5.IsChecked = msaManager.IsBitSet(value, BITS.BIT5);
            chk_rxpwrHW6.IsChecked = msaManager.IsBitSet(value, BITS.BIT6);
            chk_rxpwrHW7.IsChecked = msaManager.IsBitSet(value, BITS.BIT7);

            // The chk_txB... groups follow the same pattern: LA from 0xDF, HA from 0xDE, LW from
            // 0xE1, HW from 0xE0. Each group maps BIT0 to its 0-suffixed box.
            value = msaManager.I2CRead(0xDF)[0];
            chk_txBLA0.IsChecked = msaManager.IsBitSet(value, BITS.BIT0);
            chk_txBLA1.IsChecked = msaManager.IsBitSet(value, BITS.BIT1);
            chk_txBLA2.IsChecked = msaManager.IsBitSet(value, BITS.BIT2);
            chk_txBLA3.IsChecked = msaManager.IsBitSet(value, BITS.BIT3);
            chk_txBLA4.IsChecked = msaManager.IsBitSet(value, BITS.BIT4);
            chk_txBLA5.IsChecked = msaManager.IsBitSet(value, BITS.BIT5);
            chk_txBLA6.IsChecked = msaManager.IsBitSet(value, BITS.BIT6);
            chk_txBLA7.IsChecked = msaManager.IsBitSet(value, BITS.BIT7);

            value = msaManager.I2CRead(0xDE)[0];
            chk_txBHA0.IsChecked = msaManager.IsBitSet(value, BITS.BIT0);
            chk_txBHA1.IsChecked = msaManager.IsBitSet(value, BITS.BIT1);
            chk_txBHA2.IsChecked = msaManager.IsBitSet(value, BITS.BIT2);
            chk_txBHA3.IsChecked = msaManager.IsBitSet(value, BITS.BIT3);
            chk_txBHA4.IsChecked = msaManager.IsBitSet(value, BITS.BIT4);
            chk_txBHA5.IsChecked = msaManager.IsBitSet(value, BITS.BIT5);
            chk_txBHA6.IsChecked = msaManager.IsBitSet(value, BITS.BIT6);
            chk_txBHA7.IsChecked = msaManager.IsBitSet(value, BITS.BIT7);

            value = msaManager.I2CRead(0xE1)[0];
            chk_txBLW0.IsChecked = msaManager.IsBitSet(value, BITS.BIT0);
            chk_txBLW1.IsChecked = msaManager.IsBitSet(value, BITS.BIT1);
            chk_txBLW2.IsChecked = msaManager.IsBitSet(value, BITS.BIT2);
            chk_txBLW3.IsChecked = msaManager.IsBitSet(value, BITS.BIT3);
            chk_txBLW4.IsChecked = msaManager.IsBitSet(value, BITS.BIT4);
            chk_txBLW5.IsChecked = msaManager.IsBitSet(value, BITS.BIT5);
            chk_txBLW6.IsChecked = msaManager.IsBitSet(value, BITS.BIT6);
            chk_txBLW7.IsChecked = msaManager.IsBitSet(value, BITS.BIT7);

            value = msaManager.I2CRead(0xE0)[0];
            chk_txBHW0.IsChecked = msaManager.IsBitSet(value, BITS.BIT0);
            chk_txBHW1.IsChecked = msaManager.IsBitSet(value, BITS.BIT1);
            chk_txBHW2.IsChecked = msaManager.IsBitSet(value, BITS.BIT2);
            chk_txBHW3.IsChecked = msaManager.IsBitSet(value, BITS.BIT3);
            chk_txBHW4.IsChecked = msaManager.IsBitSet(value, BITS.BIT4);
            chk_txBHW5.IsChecked = msaManager.IsBitSet(value, BITS.BIT5);
            chk_txBHW6.IsChecked = msaManager.IsBitSet(value, BITS.BIT6);
            chk_txBHW7.IsChecked = msaManager.IsBitSet(value, BITS.BIT7);

            // The chk_txpwr... groups come from 0xDB (LA), 0xDA (HA), 0xDD (LW) and 0xDC (HW).
            // These are the final four reads before the monitor resumes.
            value = msaManager.I2CRead(0xDB)[0];
            chk_txpwrLA0.IsChecked = msaManager.IsBitSet(value, BITS.BIT0);
            chk_txpwrLA1.IsChecked = msaManager.IsBitSet(value, BITS.BIT1);
            chk_txpwrLA2.IsChecked = msaManager.IsBitSet(value, BITS.BIT2);
            chk_txpwrLA3.IsChecked = msaManager.IsBitSet(value, BITS.BIT3);
            chk_txpwrLA4.IsChecked = msaManager.IsBitSet(value, BITS.BIT4);
            chk_txpwrLA5.IsChecked = msaManager.IsBitSet(value, BITS.BIT5);
            chk_txpwrLA6.IsChecked = msaManager.IsBitSet(value, BITS.BIT6);
            chk_txpwrLA7.IsChecked = msaManager.IsBitSet(value, BITS.BIT7);

            value = msaManager.I2CRead(0xDA)[0];
            chk_txpwrHA0.IsChecked = msaManager.IsBitSet(value, BITS.BIT0);
            chk_txpwrHA1.IsChecked = msaManager.IsBitSet(value, BITS.BIT1);
            chk_txpwrHA2.IsChecked = msaManager.IsBitSet(value, BITS.BIT2);
            chk_txpwrHA3.IsChecked = msaManager.IsBitSet(value, BITS.BIT3);
            chk_txpwrHA4.IsChecked = msaManager.IsBitSet(value, BITS.BIT4);
            chk_txpwrHA5.IsChecked = msaManager.IsBitSet(value, BITS.BIT5);
            chk_txpwrHA6.IsChecked = msaManager.IsBitSet(value, BITS.BIT6);
            chk_txpwrHA7.IsChecked = msaManager.IsBitSet(value, BITS.BIT7);

            value = msaManager.I2CRead(0xDD)[0];
            chk_txpwrLW0.IsChecked = msaManager.IsBitSet(value, BITS.BIT0);
            chk_txpwrLW1.IsChecked = msaManager.IsBitSet(value, BITS.BIT1);
            chk_txpwrLW2.IsChecked = msaManager.IsBitSet(value, BITS.BIT2);
            chk_txpwrLW3.IsChecked = msaManager.IsBitSet(value, BITS.BIT3);
            chk_txpwrLW4.IsChecked = msaManager.IsBitSet(value, BITS.BIT4);
            chk_txpwrLW5.IsChecked = msaManager.IsBitSet(value, BITS.BIT5);
            chk_txpwrLW6.IsChecked = msaManager.IsBitSet(value, BITS.BIT6);
            chk_txpwrLW7.IsChecked = msaManager.IsBitSet(value, BITS.BIT7);

            value = msaManager.I2CRead(0xDC)[0];
            chk_txpwrHW0.IsChecked = msaManager.IsBitSet(value, BITS.BIT0);
            chk_txpwrHW1.IsChecked = msaManager.IsBitSet(value, BITS.BIT1);
            chk_txpwrHW2.IsChecked = msaManager.IsBitSet(value, BITS.BIT2);
            chk_txpwrHW3.IsChecked = msaManager.IsBitSet(value, BITS.BIT3);
            chk_txpwrHW4.IsChecked = msaManager.IsBitSet(value, BITS.BIT4);
            chk_txpwrHW5.IsChecked = msaManager.IsBitSet(value, BITS.BIT5);
            chk_txpwrHW6.IsChecked = msaManager.IsBitSet(value, BITS.BIT6);
            chk_txpwrHW7.IsChecked = msaManager.IsBitSet(value, BITS.BIT7);
            // This line runs only if every I2C call above returns normally. There is no
            // try/finally, so an exception from any read or write skips it and leaves the monitor
            // paused. In that case, the checkboxes set before the failing read already show their
            // new states.
            ResumeMonitor();
        }

        /// <summary>
        /// There is one click handler per checkbox bit, and each follows the same three steps:
        /// pause, write one bit, resume. The register is not re-read afterwards, so the box shows
        /// the state the user clicked rather than a value read back from the device.
        /// </summary>
        private void chk_rxLOS0_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // The arguments are register 0xE2 (the address the refresh reads for the chk_rxLOS
            // boxes), the bit matching the box's suffix, the box's new state, and 16.
            // IsChecked.Value requires a two-state box; an indeterminate (null) state would throw
            // InvalidOperationException before any write.
            msaManager.RxTxTempVccCheckBox(0xE2, BITS.BIT0, chk_rxLOS0.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_rxLOS1_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // This differs from the chk_rxLOS0 handler only in BIT1. Each handler's bit must match
            // both its checkbox suffix and the bit that refresh reads into that box, or clicks and
            // refreshes disagree.
            msaManager.RxTxTempVccCheckBox(0xE2, BITS.BIT1, chk_rxLOS1.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_rxLOS2_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // Same as its neighbours, for bit 2 of 0xE2. The bit is passed as a BITS value, not as
            // a shifted mask.
            msaManager.RxTxTempVccCheckBox(0xE2, BITS.BIT2, chk_rxLOS2.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_rxLOS3_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // Bit 3 of 0xE2. It is paired with chk_rxLOS3, which refresh fills from BIT3 of the
            // same register.
            msaManager.RxTxTempVccCheckBox(0xE2, BITS.BIT3, chk_rxLOS3.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_rxLOS4_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // Bit 4 of 0xE2. This is the first bit of the register's upper nibble.
            msaManager.RxTxTempVccCheckBox(0xE2, BITS.BIT4, chk_rxLOS4.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_rxLOS5_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // Bit 5 of 0xE2. The trailing 16 stays the same across the whole rx LOS group.
            msaManager.RxTxTempVccCheckBox(0xE2, BITS.BIT5, chk_rxLOS5.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_rxLOS6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // Bit 6 of 0xE2. It follows the same pause, write, resume sequence as the other
            // handlers.
            msaManager.RxTxTempVccCheckBox(0xE2, BITS.BIT6, chk_rxLOS6.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_rxLOS7_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // Bit 7 of 0xE2, the last of the eight rx LOS boxes.
            msaManager.RxTxTempVccCheckBox(0xE2, BITS.BIT7, chk_rxLOS7.IsChecked.Value, 16);
            ResumeMonitor();
        }

        /// <summary>
        /// The tx LOS handlers switch to register 0xD7, the address refresh reads for the chk_txLOS
        /// boxes. The bit numbering is again low to high.
        /// </summary>
        private void chk_txLOS0_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(0xD7, BITS.BIT0, chk_txLOS0.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_txLOS1_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // Bit 1 of 0xD7. Only the bit argument changes between the tx LOS handlers.
            msaManager.RxTxTempVccCheckBox(0xD7, BITS.BIT1, chk_txLOS1.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_txLOS2_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // Bit 2 of 0xD7.
            msaManager.RxTxTempVccCheckBox(0xD7, BITS.BIT2, chk_txLOS2.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_txLOS3_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // Bit 3 of 0xD7. It is paired with chk_txLOS3 in refresh.
            msaManager.RxTxTempVccCheckBox(0xD7, BITS.BIT3, chk_txLOS3.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_txLOS4_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // Bit 4 of 0xD7.
            msaManager.RxTxTempVccCheckBox(0xD7, BITS.BIT4, chk_txLOS4.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_txLOS5_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // Bit 5 of 0xD7.
            msaManager.RxTxTempVccCheckBox(0xD7, BITS.BIT5, chk_txLOS5.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_txLOS6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // Bit 6 of 0xD7.
            msaManager.RxTxTempVccCheckBox(0xD7, BITS.BIT6, chk_txLOS6.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_txLOS7_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // Bit 7 of 0xD7, the last box in the tx LOS group.
            msaManager.RxTxTempVccCheckBox(0xD7, BITS.BIT7, chk_txLOS7.IsChecked.Value, 16);
            ResumeMonitor();
        }

        /// <summary>
        /// The rx LOL handlers target register 0xE3, matching the chk_rxLOL reads in refresh. The
        /// bit follows the checkbox suffix.
        /// </summary>
        private void chk_rxLOL0_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(0xE3, BITS.BIT0, chk_rxLOL0.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_rxLOL1_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // Bit 1 of 0xE3.
            msaManager.RxTxTempVccCheckBox(0xE3, BITS.BIT1, chk_rxLOL1.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_rxLOL2_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // Bit 2 of 0xE3.
            msaManager.RxTxTempVccCheckBox(0xE3, BITS.BIT2, chk_rxLOL2.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_rxLOL3_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // Bit 3 of 0xE3.
            msaManager.RxTxTempVccCheckBox(0xE3, BITS.BIT3, chk_rxLOL3.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_rxLOL4_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // Bit 4 of 0xE3.
            msaManager.RxTxTempVccCheckBox(0xE3, BITS.BIT4, chk_rxLOL4.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_rxLOL5_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // Bit 5 of 0xE3.
            msaManager.RxTxTempVccCheckBox(0xE3, BITS.BIT5, chk_rxLOL5.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_rxLOL6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // Bit 6 of 0xE3.
            msaManager.RxTxTempVccCheckBox(0xE3, BITS.BIT6, chk_rxLOL6.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_rxLOL7_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // Bit 7 of 0xE3, the last box in the rx LOL group.
            msaManager.RxTxTempVccCheckBox(0xE3, BITS.BIT7, chk_rxLOL7.IsChecked.Value, 16);
            ResumeMonitor();
        }

        /// <summary>
        /// The tx LOL handlers target register 0xD8, the address refresh reads into the chk_txLOL
        /// boxes. As with the other groups, the trailing argument is 16.
        /// </summary>
        private void chk_txLOL0_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(0xD8, BITS.BIT0, chk_txLOL0.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_txLOL1_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // Bit 1 of 0xD8. It is paired with chk_txLOL1, which refresh fills from BIT1 of the
            // same register.
            msaManager.RxTxTempVccCheckBox(0xD8, BITS.BIT1, chk_txLOL1.IsChecked.Value, 16);
            ResumeMonitor();
        }
    }
}
