/*
 * Click handlers for a bank of checkboxes, each tied to one fixed pair made of a number and a BITS
 * member; the handler sends that pair and the box's new checked state to
 * msaManager.RxTxTempVccCheckBox. Each handler here calls PauseMonitor first and ResumeMonitor
 * last, so the msaManager call always sits between the two. Boxes come in groups of up to eight:
 * the digit that ends a name equals the BITS member, and every box with the same name stem uses
 * the same first argument. The temp and vcc boxes all use 32 and pass three arguments; every other
 * handler adds a fourth argument of 16.
 */
using System.IO.Ports;
using System.Windows;

namespace QSFP_DD_LPBK
{
    public partial class MainWindow : Window
    {
        #region Diag Bits
        /// <summary>
        /// The boxes named txLOL send 216 as the first argument. The digit 2 in the name selects
        /// BITS.BIT2. Checking this box calls RxTxTempVccCheckBox(216, BITS.BIT2, true, 16), and
        /// unchecking it makes the same call with false. The handler does not compare the state
        /// with any earlier one, so it sends a call on every click.
        /// </summary>
        private void chk_txLOL2_Click(object sender, RoutedEventArgs e)
        {
            // Keep PauseMonitor as the first statement and ResumeMonitor as the last. If the
            // msaManager call moved outside that pair, it would run while the monitor is not
            // paused. The same three-step order repeats in each handler below.
            PauseMonitor();
            // IsChecked is a nullable bool, and the cast needs it to hold true or false; a null
            // value would throw InvalidOperationException before any call is made. WPF raises
            // Click after the box has toggled, so the value read here is the state the user just
            // chose, not the state before the click.
            msaManager.RxTxTempVccCheckBox(216, BITS.BIT2, (bool)chk_txLOL2.IsChecked, 16);
            // No try/finally surrounds these steps. If RxTxTempVccCheckBox throws, the exception
            // leaves the handler and this ResumeMonitor call is skipped. Any later recovery has to
            // come from code that catches the exception.
            ResumeMonitor();
        }

        /// <summary>
        /// The handler ignores sender and e and reads chk_txLOL3 by name. If another box were wired
        /// to this method, the call would still send chk_txLOL3's state with BITS.BIT3, not the
        /// state of the box that was clicked.
        /// </summary>
        private void chk_txLOL3_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(216, BITS.BIT3, (bool)chk_txLOL3.IsChecked, 16);
            ResumeMonitor();
        }
        /// <summary>
        /// Same pattern as above: 216 paired with BITS.BIT4. Unchecking gives
        /// RxTxTempVccCheckBox(216, BITS.BIT4, false, 16).
        /// </summary>
        private void chk_txLOL4_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(216, BITS.BIT4, (bool)chk_txLOL4.IsChecked, 16);
            ResumeMonitor();
        }

        private void chk_txLOL5_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(216, BITS.BIT5, (bool)chk_txLOL5.IsChecked, 16);
            ResumeMonitor();
        }
        /// <summary>
        /// The txLOL boxes in this group cover BIT2 through BIT7. Each one differs only in the bit
        /// it passes, so adding a box means copying one handler and changing the name and the BITS
        /// member together.
        /// </summary>
        private void chk_txLOL6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(216, BITS.BIT6, (bool)chk_txLOL6.IsChecked, 16);
            ResumeMonitor();
        }
        /// <summary>
        /// BIT7 is the highest BITS member used anywhere here, and it closes the 216 group.
        /// </summary>
        private void chk_txLOL7_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(216, BITS.BIT7, (bool)chk_txLOL7.IsChecked, 16);
            ResumeMonitor();
        }

        /// <summary>
        /// The txFault boxes send 214 and cover BIT0 through BIT7, eight handlers in all. Checking
        /// chk_txFault0 calls RxTxTempVccCheckBox(214, BITS.BIT0, true, 16).
        /// </summary>
        private void chk_txFault0_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // The first argument stays 214 throughout this group. Copying a handler from the 216
            // group without changing it would send the bit with the wrong first argument.
            msaManager.RxTxTempVccCheckBox(214, BITS.BIT0, (bool)chk_txFault0.IsChecked, 16);
            ResumeMonitor();
        }
        private void chk_txFault1_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(214, BITS.BIT1, (bool)chk_txFault1.IsChecked, 16);
            ResumeMonitor();
        }

        /// <summary>
        /// BITS.BIT2 again, but paired with 214. The same BITS member stands for a different target
        /// in each group, because the target is set by the first argument.
        /// </summary>
        private void chk_txFault2_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(214, BITS.BIT2, (bool)chk_txFault2.IsChecked, 16);
            ResumeMonitor();
        }
        private void chk_txFault3_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(214, BITS.BIT3, (bool)chk_txFault3.IsChecked, 16);
            ResumeMonitor();
        }

        /// <summary>
        /// chk_txFault4 maps to (214, BITS.BIT4). Like every handler here, it reads its own named
        /// field rather than sender.
        /// </summary>
        private void chk_txFault4_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(214, BITS.BIT4, (bool)chk_txFault4.IsChecked, 16);
            ResumeMonitor();
        }
        private void chk_txFault5_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(214, BITS.BIT5, (bool)chk_txFault5.IsChecked, 16);
            ResumeMonitor();
        }

        private void chk_txFault6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(214, BITS.BIT6, (bool)chk_txFault6.IsChecked, 16);
            ResumeMonitor();
        }
        /// <summary>
        /// Last of the 214 group. Unchecking it gives RxTxTempVccCheckBox(214, BITS.BIT7, false,
        /// 16).
        /// </summary>
        private void chk_txFault7_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(214, BITS.BIT7, (bool)chk_txFault7.IsChecked, 16);
            ResumeMonitor();
        }
        /// <summary>
        /// The temp and vcc boxes use 32 and call RxTxTempVccCheckBox with three arguments, not
        /// four. The missing fourth value therefore comes from the method's declared default or
        /// from another overload, not from the 16 written in the other groups.
        /// </summary>
        private void chk_tempHA_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // The temp stem covers BIT0 through BIT3 of 32. The HA, LA, HW and LW suffixes map in
            // that order to BIT0, BIT1, BIT2 and BIT3.
            msaManager.RxTxTempVccCheckBox(32, BITS.BIT0, (bool)chk_tempHA.IsChecked);
            ResumeMonitor();
        }
        private void chk_tempLA_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // chk_tempLA maps to (32, BITS.BIT1). Checking it calls RxTxTempVccCheckBox(32,
            // BITS.BIT1, true).
            msaManager.RxTxTempVccCheckBox(32, BITS.BIT1, (bool)chk_tempLA.IsChecked);
            ResumeMonitor();
        }
        private void chk_tempHW_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(32, BITS.BIT2, (bool)chk_tempHW.IsChecked);
            ResumeMonitor();
        }
        private void chk_tempLW_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // Highest of the temp boxes. The next bit of 32, BIT4, belongs to the vcc stem.
            msaManager.RxTxTempVccCheckBox(32, BITS.BIT3, (bool)chk_tempLW.IsChecked);
            ResumeMonitor();
        }

        /// <summary>
        /// Here two name stems share one first argument: the temp boxes take BIT0 to BIT3 of 32 and
        /// the vcc boxes take BIT4 to BIT7. Checking chk_vccHA calls RxTxTempVccCheckBox(32,
        /// BITS.BIT4, true).
        /// </summary>
        private void chk_vccHA_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(32, BITS.BIT4, (bool)chk_vccHA.IsChecked);
            ResumeMonitor();
        }
        private void chk_vccLA_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // chk_vccLA maps to (32, BITS.BIT5), again using the three-argument form.
            msaManager.RxTxTempVccCheckBox(32, BITS.BIT5, (bool)chk_vccLA.IsChecked);
            ResumeMonitor();
        }
        /// <summary>
        /// This name and the one after it spell Vcc with a capital V, while chk_vccHA and chk_vccLA
        /// use a lower-case v. C# names are case-sensitive, so any reference to these handlers or
        /// fields must keep that exact spelling.
        /// </summary>
        private void chk_VccHW_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(32, BITS.BIT6, (bool)chk_VccHW.IsChecked);
            ResumeMonitor();
        }
        private void chk_VccLW_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // BIT7 of 32 closes the shared temp and vcc set, so all eight bits of that first
            // argument are used here.
            msaManager.RxTxTempVccCheckBox(32, BITS.BIT7, (bool)chk_VccLW.IsChecked);
            ResumeMonitor();
        }
        /// <summary>
        /// The sttCng boxes send 213 with the fourth argument 16. The first box has no digit in its
        /// name but still maps to BITS.BIT0; the boxes numbered 1 through 7 follow it.
        /// </summary>
        private void chk_sttCng_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // Checking this box calls RxTxTempVccCheckBox(213, BITS.BIT0, true, 16).
            msaManager.RxTxTempVccCheckBox(213, BITS.BIT0, (bool)chk_sttCng.IsChecked, 16);
            ResumeMonitor();
        }

        private void chk_sttCng1_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(213, BITS.BIT1, (bool)chk_sttCng1.IsChecked, 16);
            ResumeMonitor();
        }
        private void chk_sttCng2_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(213, BITS.BIT2, (bool)chk_sttCng2.IsChecked, 16);
            ResumeMonitor();
        }
        private void chk_sttCng3_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // chk_sttCng3 maps to (213, BITS.BIT3). Here too the digit in the name and the BITS
            // member move together.
            msaManager.RxTxTempVccCheckBox(213, BITS.BIT3, (bool)chk_sttCng3.IsChecked, 16);
            ResumeMonitor();
        }
        private void chk_sttCng4_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(213, BITS.BIT4, (bool)chk_sttCng4.IsChecked, 16);
            ResumeMonitor();
        }
        private void chk_sttCng5_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(213, BITS.BIT5, (bool)chk_sttCng5.IsChecked, 16);
            ResumeMonitor();
        }

        private void chk_sttCng6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(213, BITS.BIT6, (bool)chk_sttCng6.IsChecked, 16);
            ResumeMonitor();
        }
        private void chk_sttCng7_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // Last of the 213 group, which covers all eight bits.
            msaManager.RxTxTempVccCheckBox(213, BITS.BIT7, (bool)chk_sttCng7.IsChecked, 16);
            ResumeMonitor();
        }

        /// <summary>
        /// The rxpwr stems take consecutive first arguments: HA uses 228, LA 229, HW 230 and LW
        /// 231. This LW group starts at BIT0 of 231.
        /// </summary>
        private void chk_rxpwrLW0_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // Checking this box calls RxTxTempVccCheckBox(231, BITS.BIT0, true, 16).
            msaManager.RxTxTempVccCheckBox(231, BITS.BIT0, (bool)chk_rxpwrLW0.IsChecked, 16);
            ResumeMonitor();
        }
        private void chk_rxpwrLW1_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(231, BITS.BIT1, (bool)chk_rxpwrLW1.IsChecked, 16);
            ResumeMonitor();
        }

        private void chk_rxpwrLW2_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(231, BITS.BIT2, (bool)chk_rxpwrLW2.IsChecked, 16);
            ResumeMonitor();
        }
        private void chk_rxpwrLW3_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(231, BITS.BIT3, (bool)chk_rxpwrLW3.IsChecked, 16);
            ResumeMonitor();
        }

        private void chk_rxpwrLW4_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // chk_rxpwrLW4 maps to (231, BITS.BIT4).
            msaManager.RxTxTempVccCheckBox(231, BITS.BIT4, (bool)chk_rxpwrLW4.IsChecked, 16);
            ResumeMonitor();
        }
        private void chk_rxpwrLW5_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(231, BITS.BIT5, (bool)chk_rxpwrLW5.IsChecked, 16);
            ResumeMonitor();
        }

        private void chk_rxpwrLW6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(231, BITS.BIT6, (bool)chk_rxpwrLW6.IsChecked, 16);
            ResumeMonitor();
        }

        private void chk_rxpwrLW7_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // Unchecking this box gives RxTxTempVccCheckBox(231, BITS.BIT7, false, 16). It closes
            // the 231 group.
            msaManager.RxTxTempVccCheckBox(231, BITS.BIT7, (bool)chk_rxpwrLW7.IsChecked, 16);
            ResumeMonitor();
        }

        /// <summary>
        /// The rxpwrLA boxes send 229, one less than the HW stem's 230 and two less than LW's 231.
        /// The group covers BIT0 through BIT7.
        /// </summary>
        private void chk_rxpwrLA0_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(229, BITS.BIT0, (bool)chk_rxpwrLA0.IsChecked, 16);
            ResumeMonitor();
        }

        private void chk_rxpwrLA1_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(229, BITS.BIT1, (bool)chk_rxpwrLA1.IsChecked, 16);
            ResumeMonitor();
        }
        private void chk_rxpwrLA2_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(229, BITS.BIT2, (bool)chk_rxpwrLA2.IsChecked, 16);
            ResumeMonitor();
        }

        private void chk_rxpwrLA3_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // chk_rxpwrLA3 maps to (229, BITS.BIT3).
            msaManager.RxTxTempVccCheckBox(229, BITS.BIT3, (bool)chk_rxpwrLA3.IsChecked, 16);
            ResumeMonitor();
        }
        private void chk_rxpwrLA4_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(229, BITS.BIT4, (bool)chk_rxpwrLA4.IsChecked, 16);
            ResumeMonitor();
        }

        private void chk_rxpwrLA5_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(229, BITS.BIT5, (bool)chk_rxpwrLA5.IsChecked, 16);
            ResumeMonitor();
        }
        private void chk_rxpwrLA6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(229, BITS.BIT6, (bool)chk_rxpwrLA6.IsChecked, 16);
            ResumeMonitor();
        }
        private void chk_rxpwrLA7_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(229, BITS.BIT7, (bool)chk_rxpwrLA7.IsChecked, 16);
            ResumeMonitor();
        }
        /// <summary>
        /// The rxpwrHA boxes send 228, the lowest of the four rxpwr numbers, and cover BIT0 through
        /// BIT7.
        /// </summary>
        private void chk_rxpwrHA0_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(228, BITS.BIT0, (bool)chk_rxpwrHA0.IsChecked, 16);
            ResumeMonitor();
        }
        private void chk_rxpwrHA1_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(228, BITS.BIT1, (bool)chk_rxpwrHA1.IsChecked, 16);
            ResumeMonitor();
        }
        private void chk_rxpwrHA2_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // The checkbox's state is the only value here that depends on the user; 228 and BIT2
            // are fixed in the code.
            msaManager.RxTxTempVccCheckBox(228, BITS.BIT2, (bool)chk_rxpwrHA2.IsChecked, 16);
            ResumeMonitor();
        }
        private void chk_rxpwrHA3_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(228, BITS.BIT3, (bool)chk_rxpwrHA3.IsChecked, 16);
            ResumeMonitor();
        }

        private void chk_rxpwrHA4_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(228, BITS.BIT4, (bool)chk_rxpwrHA4.IsChecked, 16);
            ResumeMonitor();
        }
        private void chk_rxpwrHA5_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(228, BITS.BIT5, (bool)chk_rxpwrHA5.IsChecked, 16);
            ResumeMonitor();
        }
        private void chk_rxpwrHA6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(228, BITS.BIT6, (bool)chk_rxpwrHA6.IsChecked, 16);
            ResumeMonitor();
        }
        private void chk_rxpwrHA7_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(228, BITS.BIT7, (bool)chk_rxpwrHA7.IsChecked, 16);
            // Last of the 228 group.
            ResumeMonitor();
        }

        /// <summary>
        /// The txB stems also take consecutive numbers: HA uses 222, LA 223, HW 224 and LW 225.
        /// This LA group sends 223 and covers BIT0 through BIT7.
        /// </summary>
        private void chk_txBLA0_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(223, BITS.BIT0, (bool)chk_txBLA0.IsChecked, 16);
            ResumeMonitor();
        }
        private void chk_txBLA1_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(223, BITS.BIT1, (bool)chk_txBLA1.IsChecked, 16);
            ResumeMonitor();
        }

        private void chk_txBLA2_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(223, BITS.BIT2, (bool)chk_txBLA2.IsChecked, 16);
            ResumeMonitor();
        }
        private void chk_txBLA3_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // chk_txBLA3 maps to (223, BITS.BIT3). Checking it calls RxTxTempVccCheckBox(223,
            // BITS.BIT3, true, 16).
            msaManager.RxTxTempVccCheckBox(223, BITS.BIT3, (bool)chk_txBLA3.IsChecked, 16);
            ResumeMonitor();
        }

        private void chk_txBLA4_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(223, BITS.BIT4, (bool)chk_txBLA4.IsChecked, 16);
            ResumeMonitor();
        }
        private void chk_txBLA5_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(223, BITS.BIT5, (bool)chk_txBLA5.IsChecked, 16);
            ResumeMonitor();
        }

        private void chk_txBLA6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(223, BITS.BIT6, (bool)chk_txBLA6.IsChecked, 16);
            ResumeMonitor();
        }
        private void chk_txBLA7_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(223, BITS.BIT7, (bool)chk_txBLA7.IsChecked, 16);
            ResumeMonitor();
        }
        /// <summary>
        /// The txBHA boxes send 222, the lowest of the txB numbers, and cover all eight bits.
        /// </summary>
        private void chk_txBHA0_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(222, BITS.BIT0, (bool)chk_txBHA0.IsChecked, 16);
            ResumeMonitor();
        }
        private void chk_txBHA1_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(222, BITS.BIT1, (bool)chk_txBHA1.IsChecked, 16);
            ResumeMonitor();
        }
        private void chk_txBHA2_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(222, BITS.BIT2, (bool)chk_txBHA2.IsChecked, 16);
            ResumeMonitor();
        }

        private void chk_txBHA3_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(222, BITS.BIT3, (bool)chk_txBHA3.IsChecked, 16);
            ResumeMonitor();
        }
        private void chk_txBHA4_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // chk_txBHA4 maps to (222, BITS.BIT4).
            msaManager.RxTxTempVccCheckBox(222, BITS.BIT4, (bool)chk_txBHA4.IsChecked, 16);
            ResumeMonitor();
        }
        private void chk_txBHA5_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(222, BITS.BIT5, (bool)chk_txBHA5.IsChecked, 16);
            ResumeMonitor();
        }

        private void chk_txBHA6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(222, BITS.BIT6, (bool)chk_txBHA6.IsChecked, 16);
            ResumeMonitor();
        }
        private void chk_txBHA7_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(222, BITS.BIT7, (bool)chk_txBHA7.IsChecked, 16);
            ResumeMonitor();
        }

        /// <summary>
        /// The txpwr stems follow the same ordering: HA uses 218, LA 219 and HW 220. This LA group
        /// sends 219 for BIT0 through BIT7.
        /// </summary>
        private void chk_txpwrLA0_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(219, BITS.BIT0, (bool)chk_txpwrLA0.IsChecked, 16);
            ResumeMonitor();
        }
        private void chk_txpwrLA1_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(219, BITS.BIT1, (bool)chk_txpwrLA1.IsChecked, 16);
            ResumeMonitor();
        }

        private void chk_txpwrLA2_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(219, BITS.BIT2, (bool)chk_txpwrLA2.IsChecked, 16);
            ResumeMonitor();
        }
        private void chk_txpwrLA3_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(219, BITS.BIT3, (bool)chk_txpwrLA3.IsChecked, 16);
            ResumeMonitor();
        }

        private void chk_txpwrLA4_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // chk_txpwrLA4 maps to (219, BITS.BIT4) with the fourth argument 16.
            msaManager.RxTxTempVccCheckBox(219, BITS.BIT4, (bool)chk_txpwrLA4.IsChecked, 16);
            ResumeMonitor();
        }
        private void chk_txpwrLA5_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(219, BITS.BIT5, (bool)chk_txpwrLA5.IsChecked, 16);
            ResumeMonitor();
        }

        private void chk_txpwrLA6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(219, BITS.BIT6, (bool)chk_txpwrLA6.IsChecked, 16);
            ResumeMonitor();
        }
        private void chk_txpwrLA7_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(219, BITS.BIT7, (bool)chk_txpwrLA7.IsChecked, 16);
            ResumeMonitor();
        }
        /// <summary>
        /// The txpwrHA boxes send 218 and cover all eight bits. Checking chk_txpwrHA0 calls
        /// RxTxTempVccCheckBox(218, BITS.BIT0, true, 16).
        /// </summary>
        private void chk_txpwrHA0_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(218, BITS.BIT0, (bool)chk_txpwrHA0.IsChecked, 16);
            ResumeMonitor();
        }
        private void chk_txpwrHA1_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(218, BITS.BIT1, (bool)chk_txpwrHA1.IsChecked, 16);
            ResumeMonitor();
        }

        private void chk_txpwrHA2_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(218, BITS.BIT2, (bool)chk_txpwrHA2.IsChecked, 16);
            ResumeMonitor();
        }
        private void chk_txpwrHA3_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(218, BITS.BIT3, (bool)chk_txpwrHA3.IsChecked, 16);
            ResumeMonitor();
        }

        private void chk_txpwrHA4_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(218, BITS.BIT4, (bool)chk_txpwrHA4.IsChecked, 16);
            ResumeMonitor();
        }
        private void chk_txpwrHA5_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // chk_txpwrHA5 maps to (218, BITS.BIT5).
            msaManager.RxTxTempVccCheckBox(218, BITS.BIT5, (bool)chk_txpwrHA5.IsChecked, 16);
            ResumeMonitor();
        }

        private void chk_txpwrHA6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(218, BITS.BIT6, (bool)chk_txpwrHA6.IsChecked, 16);
            ResumeMonitor();
        }
        private void chk_txpwrHA7_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(218, BITS.BIT7, (bool)chk_txpwrHA7.IsChecked, 16);
            ResumeMonitor();
        }
        /// <summary>
        /// The rxpwrHW boxes send 230, between the LA stem's 229 and the LW stem's 231, and cover
        /// BIT0 through BIT7.
        /// </summary>
        private void chk_rxpwrHW0_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(230, BITS.BIT0, (bool)chk_rxpwrHW0.IsChecked, 16);
            ResumeMonitor();
        }
        private void chk_rxpwrHW1_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(230, BITS.BIT1, (bool)chk_rxpwrHW1.IsChecked, 16);
            ResumeMonitor();
        }
        private void chk_rxpwrHW2_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(230, BITS.BIT2, (bool)chk_rxpwrHW2.IsChecked, 16);
            ResumeMonitor();
        }
        private void chk_rxpwrHW3_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(230, BITS.BIT3, (bool)chk_rxpwrHW3.IsChecked, 16);
            ResumeMonitor();
        }

        private void chk_rxpwrHW4_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // chk_rxpwrHW4 maps to (230, BITS.BIT4).
            msaManager.RxTxTempVccCheckBox(230, BITS.BIT4, (bool)chk_rxpwrHW4.IsChecked, 16);
            ResumeMonitor();
        }
        private void chk_rxpwrHW5_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(230, BITS.BIT5, (bool)chk_rxpwrHW5.IsChecked, 16);
            ResumeMonitor();
        }
        private void chk_rxpwrHW6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(230, BITS.BIT6, (bool)chk_rxpwrHW6.IsChecked, 16);
            ResumeMonitor();
        }
        private void chk_rxpwrHW7_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(230, BITS.BIT7, (bool)chk_rxpwrHW7.IsChecked, 16);
            ResumeMonitor();
        }
        /// <summary>
        /// The txBHW boxes send 224, one above txBLA's 223. The group covers all eight bits.
        /// </summary>
        private void chk_txBHW0_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(224, BITS.BIT0, (bool)chk_txBHW0.IsChecked, 16);
            ResumeMonitor();
        }

        private void chk_txBHW1_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(224, BITS.BIT1, (bool)chk_txBHW1.IsChecked, 16);
            ResumeMonitor();
        }

        private void chk_txBHW2_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(224, BITS.BIT2, (bool)chk_txBHW2.IsChecked, 16);
            ResumeMonitor();
        }
        private void chk_txBHW3_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // chk_txBHW3 maps to (224, BITS.BIT3). Unchecking it sends false with the same three
            // other arguments.
            msaManager.RxTxTempVccCheckBox(224, BITS.BIT3, (bool)chk_txBHW3.IsChecked, 16);
            ResumeMonitor();
        }

        private void chk_txBHW4_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(224, BITS.BIT4, (bool)chk_txBHW4.IsChecked, 16);
            ResumeMonitor();
        }

        private void chk_txBHW5_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(224, BITS.BIT5, (bool)chk_txBHW5.IsChecked, 16);
            ResumeMonitor();
        }
        private void chk_txBHW6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(224, BITS.BIT6, (bool)chk_txBHW6.IsChecked, 16);
            ResumeMonitor();
        }
        private void chk_txBHW7_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(224, BITS.BIT7, (bool)chk_txBHW7.IsChecked, 16);
            ResumeMonitor();
        }
        /// <summary>
        /// The txBLW boxes send 225, the highest of the txB numbers, and cover BIT0 through BIT7.
        /// </summary>
        private void chk_txBLW0_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(225, BITS.BIT0, (bool)chk_txBLW0.IsChecked, 16);
            ResumeMonitor();
        }

        private void chk_txBLW1_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(225, BITS.BIT1, (bool)chk_txBLW1.IsChecked, 16);
            ResumeMonitor();
        }

        private void chk_txBLW2_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(225, BITS.BIT2, (bool)chk_txBLW2.IsChecked, 16);
            ResumeMonitor();
        }
        private void chk_txBLW3_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(225, BITS.BIT3, (bool)chk_txBLW3.IsChecked, 16);
            ResumeMonitor();
        }

        private void chk_txBLW4_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // chk_txBLW4 maps to (225, BITS.BIT4).
            msaManager.RxTxTempVccCheckBox(225, BITS.BIT4, (bool)chk_txBLW4.IsChecked, 16);
            ResumeMonitor();
        }

        private void chk_txBLW5_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(225, BITS.BIT5, (bool)chk_txBLW5.IsChecked, 16);
            ResumeMonitor();
        }
        private void chk_txBLW6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(225, BITS.BIT6, (bool)chk_txBLW6.IsChecked, 16);
            ResumeMonitor();
        }
        private void chk_txBLW7_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(225, BITS.BIT7, (bool)chk_txBLW7.IsChecked, 16);
            ResumeMonitor();
        }
        /// <summary>
        /// The txpwrHW boxes send 220, one above txpwrLA's 219. This group has handlers for BIT0,
        /// BIT1 and BIT2.
        /// </summary>
        private void chk_txpwrHW0_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(220, BITS.BIT0, (bool)chk_txpwrHW0.IsChecked, 16);
            ResumeMonitor();
        }
        private void chk_txpwrHW1_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // chk_txpwrHW1 maps to (220, BITS.BIT1). Checking it calls RxTxTempVccCheckBox(220,
            // BITS.BIT1, true, 16).
            msaManager.RxTxTempVccCheckBox(220, BITS.BIT1, (bool)chk_txpwrHW1.IsChecked, 16);
            ResumeMonitor();
        }
        private void chk_txpwrHW2_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // The last handler in the region: checking chk_txpwrHW2 calls RxTxTempVccCheckBox(220,
            // BITS.BIT2, true, 16), between the same PauseMonitor and ResumeMonitor calls.
            msaManager.RxTxTempVccCheckBox(220, BITS.BIT2, (bool)chk_txpwrHW2.IsChecked, 16);
            ResumeMonitor();
        }
    }
}
#endregion
