using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms.Integration;
using System.Windows.Shapes;
using System.Windows.Forms;
using System.Timers;
using System.ServiceProcess;




namespace QSFP_DD_LPBK
{
    public partial class MainWindow : Window
    {
        public static int TotalRegNum = 256;
        public static bool IfForceflag = false;
        public static int delayNum = 10;

        public static System.Windows.Forms.DataGridView DG_300Bytes = new System.Windows.Forms.DataGridView();
        public static System.Windows.Forms.DataGridView DG_32Bytes = new System.Windows.Forms.DataGridView();
        public static System.Windows.Forms.DataGridView DG_256Bytes = new System.Windows.Forms.DataGridView();
        public static System.Windows.Forms.DataGridView DG_960EBytes = new System.Windows.Forms.DataGridView();
        public static System.Windows.Forms.DataGridView DG_HighMEM = new System.Windows.Forms.DataGridView();

        public static System.Windows.Forms.DataGridView DG_Lock = new System.Windows.Forms.DataGridView();
        public static System.Windows.Forms.DataGridView DG_AsciiDisplay = new System.Windows.Forms.DataGridView();

        public static int Register_value;
        public static int Data_value;
        public static int Reg_value;
        public static int Address_value;
        public static ulong MaxRegister = 65536;

        public static int aRead;

        public static bool Read_Singlebyte = true;

        public MainWindow()
        {
            InitializeComponent();
        }
        public static int page_num = 0;
        public static double digitalNumber_dBm2mW(double dB)
        {
            double dBm = Math.Pow(10, (dB / 10));
            return dBm;
        }

        public class StringMap
        {
            public System.Windows.Forms.DataGridView Table { get; set; }
            public int HealthMonitorBase { get; set; }
            public int HealthMonitorLocation { get; set; }
            public int HealthMonitorRegs { get; set; }

            public int lsb { get; set; }
        }

        private Dictionary<string, StringMap> _Regions;
        public static Dictionary<string, StringMap> _DataTable;

        public static void DataTableDicLoader()
        {
            _DataTable = new Dictionary<string, StringMap>
            {
                { "300bytes", new StringMap { Table = DG_300Bytes, HealthMonitorBase = 0x00, HealthMonitorLocation = 0x07, HealthMonitorRegs = 0x9A } },
                { "255bytes", new StringMap { Table = DG_256Bytes, HealthMonitorBase = 0x294, HealthMonitorLocation = 0x07, HealthMonitorRegs = TotalRegNum } },
                { "32bytes", new StringMap { Table = DG_32Bytes, HealthMonitorBase = 0x10, HealthMonitorLocation = 0x07, HealthMonitorRegs = 0x0F } },
                { "256bytes", new StringMap { Table = DG_960EBytes, HealthMonitorBase = 0x00, HealthMonitorLocation = 0x07, HealthMonitorRegs = 0x0F } },
                { "serail", new StringMap { Table = DG_HighMEM, HealthMonitorBase = 0x00, HealthMonitorLocation = 0x07, HealthMonitorRegs = 0xFF } },
                { "lock", new StringMap { Table = DG_Lock, HealthMonitorBase = 0x00, HealthMonitorLocation = 0x07, HealthMonitorRegs = TotalRegNum * 2 } },
                { "display", new StringMap { Table = DG_AsciiDisplay, HealthMonitorBase = 0x00, HealthMonitorLocation = 0x07, HealthMonitorRegs = TotalRegNum } }
            };
        }


        public int newAddress = 0;
        public static int externalSelection = 0x7F;
        public string regionSelection = "";

        public void Window_Loaded(object sender, RoutedEventArgs e)
        {
            DataTableDicLoader();

            WindowsFormsHost wfhost;
            wfhost = new WindowsFormsHost();
            DG_300Bytes = new System.Windows.Forms.DataGridView();
            PopulateDataGrid(externalSelection, DG_300Bytes, delayNum, TotalRegNum);
            wfhost.Child = DG_300Bytes;

            WindowsFormsHost wfhost1;
            wfhost1 = new WindowsFormsHost();
            DG_32Bytes = new System.Windows.Forms.DataGridView();
            PopulateDataGrid(externalSelection, DG_32Bytes, delayNum, TotalRegNum);
            wfhost1.Child = DG_32Bytes;

            WindowsFormsHost wfhost2;
            wfhost2 = new WindowsFormsHost();
            DG_256Bytes = new System.Windows.Forms.DataGridView();
            PopulateDataGrid(externalSelection, DG_256Bytes, delayNum, TotalRegNum);
            wfhost2.Child = DG_256Bytes;

            WindowsFormsHost wfhost3;
            wfhost3 = new WindowsFormsHost();
            DG_960EBytes = new System.Windows.Forms.DataGridView();
            PopulateDataGrid(externalSelection, DG_960EBytes, delayNum, TotalRegNum);
            wfhost3.Child = DG_960EBytes;

            WindowsFormsHost wfhost4;
            wfhost4 = new WindowsFormsHost();
            DG_HighMEM = new System.Windows.Forms.DataGridView();
            PopulateDataGrid(externalSelection, DG_HighMEM, delayNum, TotalRegNum);
            wfhost4.Child = DG_HighMEM;

            WindowsFormsHost wfhost5;
            wfhost5 = new WindowsFormsHost();
            DG_Lock = new System.Windows.Forms.DataGridView();
            PopulateDataGrid(externalSelection, DG_Lock, delayNum, TotalRegNum);
            wfhost5.Child = DG_Lock;

            WindowsFormsHost wfhost6;
            wfhost6 = new WindowsFormsHost();
            DG_AsciiDisplay = new System.Windows.Forms.DataGridView();
            PopulateDataGrid(externalSelection, DG_AsciiDisplay, delayNum, TotalRegNum);
            wfhost6.Child = DG_AsciiDisplay;
        }
        
        private bool Interrupt_Flags_Monitor;
        private bool Cud_Controls;
        private bool Parameter_Options;
        private bool Load_and_Save;
        private bool Indentification_Information;
        private bool TX_Output_Disable;
        private bool Budget_Tool;
        private bool CDR_Control_Display;
        private bool Memory_Map_10_Bf;
        private bool Memory_Map_20_2f;

        private bool chk_datapath8_15;
        private bool chk_rxpol8_15;
        private bool chk_rxdis8_15;
        private bool chk_rxSquDis8_15;
        private bool chk_forceSqu8_15;
        private bool chk_txSqu8_15;
        private bool chk_txPol8_15;
        private bool chk_txDis8_15;




        private bool gettingChBit;

        private List<int> _interrupttoMapALL = new List<int>
        { 0, 1, 2, 3, 4, 5, 6, 7, 8,9,10, 11,12,13,14,15,16,17,18,19,20,21,22,23,24,25,27,28,29,30,31,32,33,34,35,36,37,38,39,40,41,42,43,44,45,46,47,48,49,50,51,52,53,54,55,56,57,58,59,60,61,62,63,64,65,66,67,68,69,70,71,72,73,74,75,76,77,
    78,79,80,81,82,83,84,85,86,87,88,89,90,91,92,93,94,95,96,97,98,99,
    100,101,102,103,104,105,106,107,108,109
        };

        public static void PopulateDataGrid(int sel, System.Windows.Forms.DataGridView DGV, int delay, int total)
        {
            if (Read_Singlebyte == true)
            {
                int index = 0;

                for (int i = 0x00; i < total; i++)
                {
                    DGV.Rows.Add("");
                    index = index + 1;
                }
                DGV.AllowUserToAddRows = false;

            }
        }

        private void b_Initialize_Click(object sender, RoutedEventArgs e)
        {
        }

        private void HideAll_1()
        {         
            Interrupt_Flags_Monitor = false;
            Cud_Controls = false;
            Parameter_Options = false;
            Load_and_Save = false;
            Indentification_Information = false;
            TX_Output_Disable = false;
            Budget_Tool = false;
            CDR_Control_Display = false;
            Memory_Map_10_Bf = false;
            Memory_Map_20_2f = false;
        }

        private void HideColorChannelGroupBox()
        {     
            


            chk_datapath8_15 = false;
            chk_rxpol8_15 = false;     
            chk_rxdis8_15 = false;     
            chk_rxSquDis8_15 = false;     
            chk_forceSqu8_15 = false;    
            chk_txSqu8_15 = false;     
            chk_txPol8_15 = false;    
            chk_txDis8_15 = false;
           

        }       

        private void b_RefreshInterrupt_Click(object sender, RoutedEventArgs e)
        {
           
        }

        private void TableInterruptFlags()
        {
            DataTableDicLoader();
            gb_TxOutputDisable_Copy12.Visibility = System.Windows.Visibility.Hidden;
            gb_TxOutputDisable_Copy11.Visibility = System.Windows.Visibility.Hidden;
            gb_TxSquelchDis.Visibility = System.Windows.Visibility.Hidden;
            gb_TxPolarity_ms6.Visibility = System.Windows.Visibility.Hidden;
            gb_RxpolarityFlip_ms6.Visibility = System.Windows.Visibility.Hidden;
            gb_TxOutputDisable_Copy2.Visibility = System.Windows.Visibility.Hidden;
            gb_TxOutputDisable_Copy5.Visibility = System.Windows.Visibility.Hidden;
            gb_TxOutputDisable_Copy4.Visibility = System.Windows.Visibility.Hidden;
            gb_TxOutputDisable_Copy9.Visibility = System.Windows.Visibility.Hidden;
            gb_TxOutputDisable_ms6.Visibility = System.Windows.Visibility.Hidden;
            gb_SupportedStandards.Visibility = System.Windows.Visibility.Hidden;
            gb_Ethernet.Visibility = System.Windows.Visibility.Hidden;
            gb_InfiniBand.Visibility = System.Windows.Visibility.Hidden;
            gb_FiberChannel.Visibility = System.Windows.Visibility.Hidden;
            gb_CableLength.Visibility = System.Windows.Visibility.Hidden;
            gb_Vendor.Visibility = System.Windows.Visibility.Hidden;
            gb_Alarms.Visibility = System.Windows.Visibility.Visible;
            
            gb_InterruptFlagsChannelMonitor.Visibility = System.Windows.Visibility.Visible;
            gb_Alarms_Copy.Visibility = System.Windows.Visibility.Visible;
            gb_InterruptFlagsChannelMonitor_Copy1.Visibility = System.Windows.Visibility.Visible;
            gb_Alarms3.Visibility = System.Windows.Visibility.Visible;
            gb_Alarms_Copy3.Visibility = System.Windows.Visibility.Visible;
            b_RefreshInterrupt.Visibility = System.Windows.Visibility.Visible;


        }

        public static bool globalInit = false;


        public void HideAll()
        {
           
        }

        bool RxDisFF_Disable = false;
        bool Txidle_Disable = false;
        bool forceTxSqu_Disable = false;
        bool Txsqu_Disable = false;
        bool TX_CDRlosslock_Disable = false;
        bool Txfalt_Disable = false;

        List<int> RxCheckBoxlst_Disable = new List<int>
        {
       0x81,0x82,0x87,0x8C,0x8d,0x8e,0x8f,
       0x90,0x91,0x96,0x9B,0x9c,0x9d,0x9e,0x9f,
       0xa0,0xa1,0xa6,0xAB,0xAc,0xAd,0xAe,0xaf,
       0xb0,0xb1,0xb6,0xbb,0xbc,0xbd,0xbe,0xbf,0x29
        };
        List<int> TxCheckBoxlst_Disable = new List<int>
       {         
       0x80,0x82,0x85,0x8A,0x8d,0x8e,0x8f,
       0x93,0x95,0x98,0x9D,0x9A,0x9f, 0x9e,0x9f,
       0xa2,0xa5,0xaa,0xac,0xae,0xaf,
       0xb2,0xb5,0xba,0xbc,0xbe,0xbf,0x2A
         };
        List<int> TxDiableCHS = new List<int> { 0x82, 0x89, 0x8e, 0x95, 0x9e, 0xA5, 0xae, 0xb5, 0xbe};
        
            bool TurnOffByDefault(int toAddress, int value, ulong emask)
        {

            return false;

        }

        
      
        bool[] Rx_Equ_Disable = new bool[7];
        bool[] Rx_Equ_Disable_SRC = new bool[7];
        bool[] Rx_Equ_Disable_SRC_PRE = new bool[7];

        

        bool lcmap_enable = false;
        double[] lc_exp = new double[8] { 1, 1, 1, 1, 1, 1, 1, 1 };
        double[] lc = new double[8];
        double[] lcaux = new double[8];

        int counter0, counter1, counter2, counter3, counter4, counter5, counter6, counter7, counter8, counter9, counter10, counter11, counter12, counter13, counter14, counter15;

        string message = "";


        public static bool ifLoginSelection = false;
        public static bool triggerLoginSelection = false;
        public static int loginSelection = 1;


        public static bool _IsOpen;


        private void Window_Closed(object sender, EventArgs e)
        {
           
        }

        private void b_AboutUs_Click(object sender, RoutedEventArgs e)
        {
            AboutUs au = new AboutUs();
            au.ShowDialog();
        }

        private void b_LightRefresh_Click(object sender, RoutedEventArgs e)
        {
            LightRefresh();
        }
        

        public void LightRefresh()
        {
           

        }

        public static ulong registeractualValue;
        public static ulong rx_registeractualValue;
        public static int Register_address;
        public static int Register_add;

        public static int Register_data;

        private void b_ReadSingleByte_Click(object sender, RoutedEventArgs e)
        {
           
        }


        private void b_WriteSingleByte_Click(object sender, RoutedEventArgs e)
        {
           
        }

        public static bool registerSave = true;

        private void btn_IPChanger_Click(object sender, RoutedEventArgs e)
        {
            IPChanger ic = new IPChanger();
            ic.ShowDialog();
        }

        byte rateline;



        private void chk_rxpwrHA0_Click(object sender, RoutedEventArgs e)
        {
        }

        private void chk_rxpwrLA0_Click(object sender, RoutedEventArgs e)
        {
        }
        private void chk_rxpwrHW0_Click(object sender, RoutedEventArgs e)
        {
        }

        private void chk_rxpwrLW0_Click(object sender, RoutedEventArgs e)
        {
        }

        private void chk_txBHA0_Click(object sender, RoutedEventArgs e)
        {
        }

        private void chk_txBHW0_Click(object sender, RoutedEventArgs e)
        {
        }

        private void chk_txpwrHA0_Click(object sender, RoutedEventArgs e)
        {
        }

        private void chk_txpwrHW0_Click(object sender, RoutedEventArgs e)
        {

        }

        private void chk_tempHA_Click(object sender, RoutedEventArgs e)
        {
        }

        private void chk_vccHA_Click(object sender, RoutedEventArgs e)
        {
        }

        private void chk_tempHW_Click(object sender, RoutedEventArgs e)
        {
        }
         
        private void chk_VccHW_Click(object sender, RoutedEventArgs e)
        {
        }

        private void chk_auxHA_Click(object sender, RoutedEventArgs e)
        {
        }

        private void chk_auxHW_Click(object sender, RoutedEventArgs e)
        {
        }
        private void chk_auxHA2_Click(object sender, RoutedEventArgs e)
        {
        }
        private void chk_auxHW2_Click(object sender, RoutedEventArgs e)
        {
        }

        private void chk_auxHA3_Click(object sender, RoutedEventArgs e)
        {
        }
        private void chk_auxHW3_Click(object sender, RoutedEventArgs e)
        {
        }

        private void chk_VDHA_Click(object sender, RoutedEventArgs e)
        {

        }

        private void chk_VDHW_Click(object sender, RoutedEventArgs e)
        {
        }

        private void chk_rxLOS0_Click(object sender, RoutedEventArgs e)
        {
        }

        private void chk_txLOS0_Click(object sender, RoutedEventArgs e)
        {
        }

        private void chk_rxLOL0_Click(object sender, RoutedEventArgs e)
        {
        }
 
        private void chk_txLOL0_Click(object sender, RoutedEventArgs e)
        {
        }

        private void chk_txFault0_Click(object sender, RoutedEventArgs e)
        {
        }

        private void chk_sttCng_Click(object sender, RoutedEventArgs e)
        {
        }

        
        


        private void b_RefreshChannelMonitor_Click(object sender, RoutedEventArgs e)
        {
            RefreshChannelMonitor(true);
        }

        private void b_RefreshChannelMonitor_Click2(object sender, RoutedEventArgs e)
        {
            TableInterruptFlags();
            RefreshChannelMonitor(true);
        }

        private void RefreshChannelMonitor(bool esstatus)
        {
            
        }


        private void rb_Click(object sender, RoutedEventArgs e)
        {
            
        }
        

        byte RxTxAmpMask;

        int equRegOffset;



     public static int Select_Page =0;
     public static int Select_address_value=0;
     public static bool anySelect =true;

        private void rb_UpperPage00_Checked(object sender, RoutedEventArgs e)
        {
            page_num = 0;
        }

        private void rb_UpperPage01_Checked(object sender, RoutedEventArgs e)
        {
            page_num = 1;
        }

        private void rb_UpperPage02_Checked(object sender, RoutedEventArgs e)
        {
            page_num = 2;
        }

        private void rb_UpperPage03_Checked(object sender, RoutedEventArgs e)
        {
            page_num = 3;
        }

        private void rb_none_Checked(object sender, RoutedEventArgs e)
        {
            page_num = 255;
        }

        // Window layout

        internal System.Windows.Controls.TextBox txt_IP, txt_rxpwr0, txt_txpwr0, txt_rxpwr1, txt_txB1, txt_txpwr1, txt_rxpwr2, txt_txB2, txt_txpwr2, txt_rxpwr3, txt_txB3, txt_txpwr3,
            txt_rxpwr4, txt_txB4, txt_txpwr4, txt_rxpwr5, txt_txB5, txt_txpwr5, txt_rxpwr6, txt_txB6, txt_txpwr6, txt_rxpwr7, txt_txB7, txt_txpwr7, txt_txB0,
            txt_temp, txt_supply3_3, txt_TECsupplyCurr1, txt_TECsupplyCurr2, txt_LaserTemp, val_VCC, val_VCC_TX, val_VCC_RX, val_VCC_1,
            txt_vcc2, txt_vcc3, txt_vcctx1, txt_vccrx1, txt_current2, txt_current3, txt_currenttx1, txt_currentrx1,
            val_CurrVCC, val_CurrVCC_TX, val_CurrVCC_RX, val_CurrVCC_1,
            tb_eq1, tb_eq2, tb_eq3, tb_eq4, tb_eq5, tb_eq6, tb_eq7, tb_eq8,
            tb_pre1, tb_pre2, tb_pre3, tb_pre4, tb_pre5, tb_pre6, tb_pre7, tb_pre8,
            tb_SONET, tb_10GEthernet, tb_1GEthernet, tb_InfiniBandSpeed, tb_LInkLengthFiberChannel, tb_TechnologyFiberCHannel, tb_MediumFiberChannel, tb_SpeedFiberChannel, tb_SAS_SATA,
            tb_VendorName, tb_VendorOUI, tb_VendorPartNumber, tb_VendorRevision, tb_VendorSerialNumber, tb_VendorDataCode, tb_VendorLOTCode, tb_VendorMisc224_255,
            tb_MOduleID, tb_POwerClass, tb_ClEICode, tb_Connector, tb_DataEncoding, tb_BitRate, tb_ExtendedRateSelect, tb_DeviceTechnology, tb_WavelengthCenter, tb_WavelengthTolerance, tb_MaxPower,
            tb_SingleModeFiber, tTb_OM4MultiModeFiber, tb_OM3MultiModeFiber, tb_OM2MultiModeFiber, tb_Copper, tTb_OM5MultiModeFiber, tb_CDR_Tx, tb_CDR_Rx, tb_MdioSupp, tb_MaxtwoWireSpeed,
            tb_wavelengthControl, tb_cooling, tb_detectortype, tb_tunable,
            tb_StoredCheckSum128_254P2, tb_CalculatedCheckSum128_254P2, tb_StoredCheckSum128_254P1, tb_CalculatedCheckSum128_254P1, tb_StoredCheckSum128_222, tb_CalculatedCheckSum128_222,
            tbox_pageNum, tb_ByteAddressDecimal, tb_SingleByteHexadecimal, tb_SingleByteMEmoryContentbinary, tb_StartingAddressDecimal, tb_EndAddress,
            ampVal, ampVal_Copy, ampVal1;

        internal System.Windows.Controls.Label lbl_Copy7, lb_selectmodule, label2, label3, label4, label5, label134,
            label87_Copy, label86_Copy, label87_Copy1, label87_Copy3, label87_Copy4, label87_Copy5, label86_Copy1, label87_Copy6, label87_Copy7, label86_Copy2, label87_Copy8,
            label87_Copy74, label86_Copy20, label87_Copy75, label87_Copy76, label86_Copy21, label87_Copy77, label87_Copy78, label87_Copy96, label87_Copy10, label86_Copy4,
            VCC, label87_Copy11, label87_Copy14, label87_Copy15, label86_Copy5, label87_Copy16, label87_Copy17, label86_Copy6, label87_Copy18, label87_Copy19, label86_Copy7,
            AUX, label87_Copy86, label86_Copy25, hightcopy, lowcopy, AUX_Copy, AUX_Copy1, VCC1_Copy,
            label87_Copy87, label87_Copy88, label87_Copy89, label87_Copy90, label87_Copy91, label87_Copy94, label87_Copy95, label87_Copy97, label87_Copy98,
            label87_Copy100, label87_Copy101, label87_Copy102, label87_Copy103, label87_Copy104, label87_Copy105, label87_Copy106, label87_Copy107,
            label87_Copy109, label86_Copy26, label87_Copy110, label87_Copy112, label87_Copy113, label87_Copy114, label86_Copy27, label87_Copy115, label87_Copy116, label86_Copy28,
            label87_Copy117, label87_Copy118, label86_Copy29, label87_Copy108, label87_Copy111, label87_Copy122, label87_Copy119,
            label87_Copy120, label86_Copy30, label87_Copy121, label87_Copy123, label87_Copy124, label86_Copy31, label87_Copy125, label87_Copy126, label86_Copy32,
            label87_Copy127, label87_Copy128, label86_Copy33, label87_Copy93, label87_Copy130, label87_Copy131, label87_Copy132, label87_Copy133, label127_Copy,
            label47, label48, label49, label51, label52, label53, label54, label55, label47_Copy, label56, label57, label58, label59, label60, label61, label62, label63,
            label31, label32, label33, label34, label35, label36, label37, label38, label39, label40, label41, label42, label43, label44, label46, label43_Copy, label43_Copy1,
            label51_Copy, label51_Copy1, label51_Copy2, label51_Copy3, label51_Copy4, label38_Copy, label38_Copy1, label38_Copy2, label38_Copy3, lbl_192,
            l_Stored1, label1, l_Stored, label29, label28, label30, label92, label93, label94, label92_Copy, label93_Copy, label94_Copy, label95,
            label104, label105, label106, label107, label108, label109, label110, label111, lbl_amp, lbl_freq, lbl_amp1;

        internal System.Windows.Shapes.Ellipse elps_connection, elps_ModuleFound, elps_ModuleNotFound, elps_OK, elps_Warning,
            elps_rxpwrHA0, elps_rxpwrHA1, elps_rxpwrHA2, elps_rxpwrHA3, elps_rxpwrHA4, elps_rxpwrHA5, elps_rxpwrHA6, elps_rxpwrHA7,
            elps_rxpwrLA0, elps_rxpwrLA1, elps_rxpwrLA2, elps_rxpwrLA3, elps_rxpwrLA4, elps_rxpwrLA5, elps_rxpwrLA6, elps_rxpwrLA7,
            elps_txBHA0, elps_txBHA1, elps_txBHA2, elps_txBHA3, elps_txBHA4, elps_txBHA5, elps_txBHA6, elps_txBHA7,
            elps_txBLA0, elps_txBLA1, elps_txBLA2, elps_txBLA3, elps_txBLA4, elps_txBLA5, elps_txBLA6, elps_txBLA7,
            elps_txpwrHA0, elps_txpwrHA1, elps_txpwrHA2, elps_txpwrHA3, elps_txpwrHA4, elps_txpwrHA5, elps_txpwrHA6, elps_txpwrHA7,
            elps_txpwrLA0, elps_txpwrLA1, elps_txpwrLA2, elps_txpwrLA3, elps_txpwrLA4, elps_txpwrLA5, elps_txpwrLA6, elps_txpwrLA7,
            elps_tempHA, elps_vccHA, elps_tempLA, elps_vccLA, elps_AUX_HA1, elps_AUX_LA1, elps_AUX_HA2, elps_AUX_LA2, elps_AUX_HA3, elps_AUX_LA3, elps_vendorHA, elps_vendorLA,
            elps_rxpwrHW0, elps_rxpwrHW1, elps_rxpwrHW2, elps_rxpwrHW3, elps_rxpwrHW4, elps_rxpwrHW5, elps_rxpwrHW6, elps_rxpwrHW7,
            elps_rxpwrLW0, elps_rxpwrLW1, elps_rxpwrLW2, elps_rxpwrLW3, elps_rxpwrLW4, elps_rxpwrLW5, elps_rxpwrLW6, elps_rxpwrLW7,
            elps_txBHW0, elps_txBHW1, elps_txBHW2, elps_txBHW3, elps_txBHW4, elps_txBHW5, elps_txBHW6, elps_txBHW7,
            elps_txBLW0, elps_txBLW1, elps_txBLW2, elps_txBLW3, elps_txBLW4, elps_txBLW5, elps_txBLW6, elps_txBLW7,
            elps_txpwrHW0, elps_txpwrHW1, elps_txpwrHW2, elps_txpwrHW3, elps_txpwrHW4, elps_txpwrHW5, elps_txpwrHW6, elps_txpwrHW7,
            elps_txpwrLW0, elps_txpwrLW1, elps_txpwrLW2, elps_txpwrLW3, elps_txpwrLW4, elps_txpwrLW5, elps_txpwrLW6, elps_txpwrLW7,
            elps_tempHW, elps_vccHW, elps_vccLW, elps_tempLW, elps_AUX_HW1, elps_AUX_LW1, elps_AUX_HW2, elps_AUX_LW2, elps_AUX_HW3, elps_AUX_LW3, elps_vendorHW, elps_vendorLW,
            elps_rxLOS0, elps_rxLOS1, elps_rxLOS2, elps_rxLOS3, elps_rxLOS4, elps_rxLOS5, elps_rxLOS6, elps_rxLOS7,
            elps_txLOS0, elps_txLOS1, elps_txLOS2, elps_txLOS3, elps_txLOS4, elps_txLOS5, elps_txLOS6, elps_txLOS7,
            elps_rxLOL0, elps_rxLOL1, elps_rxLOL2, elps_rxLOL3, elps_rxLOL4, elps_rxLOL5, elps_rxLOL6, elps_rxLOL7,
            elps_txLOL0, elps_txLOL1, elps_txLOL2, elps_txLOL3, elps_txLOL4, elps_txLOL5, elps_txLOL6, elps_txLOL7,
            elps_txFault0, elps_txFault1, elps_txFault2, elps_txFault3, elps_txFault4, elps_txFault5, elps_txFault6, elps_txFault7,
            elps_sttch0, elps_sttch1, elps_sttch2, elps_sttch3, elps_sttch4, elps_sttch5, elps_sttch6, elps_sttch7, elps_initCompl,
            elps_Rxpwrmeas, elps_RxoutAmp, elps_Txsqu, elps_Txfrsqu, elps_squDis, elps_TxDis, elps_TxPol, elps_RxSquDis, elps_RxDis, elps_Rxpol,
            elps_TxCDRLOL, elps_TxFF, elps_RxCDRLOL, elps_RxLOS, elps_RxPwrMon, elps_TxPwrMon, elps_TxBias, elps_TxAdp, elps_TxEqu, elps_TxCDRB, elps_TxCDR,
            elps_Stag, elps_Rxcnt, elps_RxCDRb, elps_RxCDR, elps_TxLOS;

        internal System.Windows.Controls.ComboBox module_index, Rx_amp0, Rx_amp1, Rx_amp2, Rx_amp3, Rx_amp4, Rx_amp5, Rx_amp6, Rx_amp7;

        internal System.Windows.Controls.Button b_Initialize, b_RefreshData, b_StopMonitoring, b_AboutUs, btn_IPChanger, b_RefreshInterrupt, b_refreshControls2,
            b_RefreshIdentification, b_refreshOptions, b_RefreshLoadSave, b_LoadMSA, b_SaveMSA, b_WriteMSAtoHW, b_updateChecksum,
            b_Refresh10h, b_LoadMSA10h, b_SaveMSA10h, b_WriteMSAtoHW10h, btn_setPageNum, b_ReadSingleByte, b_WriteSingleByte,
            b_ReadMultiByte, b_SaveMultiByte, b_get, btn_reset;

        internal System.Windows.Controls.ListBox lb_DisplayStatus;

        internal System.Windows.Controls.Image image3;

        internal System.Windows.Controls.GroupBox gb_InterruptFlagsChannelMonitor, gb_Alarms, gb_Alarms_Copy, groupBox5, gb_InterruptFlagsChannelMonitor_Copy1, gb_Alarms3, gb_Alarms_Copy3,
            gb_TxOutputDisable_Copy12, groupBox3_Copy, gb_RxpolarityFlip_ms6, gb_TxOutputDisable_Copy11, gb_TxSquelchDis, gb_TxPolarity_ms6,
            gb_TxOutputDisable_Copy4, gb_TxOutputDisable_Copy2, gb_TxOutputDisable_Copy5, gb_TxOutputDisable_Copy9, gb_TxOutputDisable_ms6,
            gb_SupportedStandards, gb_Ethernet, gb_InfiniBand, gb_FiberChannel, gb_Vendor, gb_CableLength,
            groupBox4_Copy, groupBox4, gb_CheckSum192_222, gb_MemoryLocation, gb_noise, gb_noise_Copy;

        internal System.Windows.Controls.CheckBox chk_sttchn,
            chk_rxpwrHA0, chk_rxpwrHA1, chk_rxpwrHA2, chk_rxpwrHA3, chk_rxpwrHA4, chk_rxpwrHA5, chk_rxpwrHA6, chk_rxpwrHA7,
            chk_rxpwrLA0, chk_rxpwrLA1, chk_rxpwrLA2, chk_rxpwrLA3, chk_rxpwrLA4, chk_rxpwrLA5, chk_rxpwrLA6, chk_rxpwrLA7,
            chk_txBHA0, chk_txBHA1, chk_txBHA2, chk_txBHA3, chk_txBHA4, chk_txBHA5, chk_txBHA6, chk_txBHA7,
            chk_txBLA0, chk_txBLA1, chk_txBLA2, chk_txBLA3, chk_txBLA4, chk_txBLA5, chk_txBLA6, chk_txBLA7,
            chk_txpwrHA0, chk_txpwrHA1, chk_txpwrHA2, chk_txpwrHA3, chk_txpwrHA4, chk_txpwrHA5, chk_txpwrHA6, chk_txpwrHA7,
            chk_txpwrLA0, chk_txpwrLA1, chk_txpwrLA2, chk_txpwrLA3, chk_txpwrLA4, chk_txpwrLA5, chk_txpwrLA6, chk_txpwrLA7,
            chk_tempHA, chk_vccHA, chk_tempLA, chk_vccLA, chk_auxHA, chk_auxLA, chk_auxHA2, chk_auxLA2, chk_auxHA3, chk_auxLA3, chk_VDHA, chk_VDLA,
            chk_tempHW, chk_tempLW,
            chk_rxpwrHW0, chk_rxpwrHW1, chk_rxpwrHW2, chk_rxpwrHW3, chk_rxpwrHW4, chk_rxpwrHW5, chk_rxpwrHW6, chk_rxpwrHW7,
            chk_rxpwrLW0, chk_rxpwrLW1, chk_rxpwrLW2, chk_rxpwrLW3, chk_rxpwrLW4, chk_rxpwrLW5, chk_rxpwrLW6, chk_rxpwrLW7,
            chk_txBHW0, chk_txBHW1, chk_txBHW2, chk_txBHW3, chk_txBHW4, chk_txBHW5, chk_txBHW6, chk_txBHW7,
            chk_txBLW0, chk_txBLW1, chk_txBLW2, chk_txBLW3, chk_txBLW4, chk_txBLW5, chk_txBLW6, chk_txBLW7,
            chk_txpwrHW0, chk_txpwrHW1, chk_txpwrHW2, chk_txpwrHW3, chk_txpwrHW4, chk_txpwrHW5, chk_txpwrHW6, chk_txpwrHW7,
            chk_txpwrLW0, chk_txpwrLW1, chk_txpwrLW2, chk_txpwrLW3, chk_txpwrLW4, chk_txpwrLW5, chk_txpwrLW6, chk_txpwrLW7,
            chk_VccHW, chk_VccLW, chk_auxHW, chk_auxLW, chk_auxHW2, chk_auxLW2, chk_auxHW3, chk_auxLW3, chk_VDHW, chk_VDLW,
            chk_rxLOS0, chk_rxLOS1, chk_rxLOS2, chk_rxLOS3, chk_rxLOS4, chk_rxLOS5, chk_rxLOS6, chk_rxLOS7,
            chk_txLOS0, chk_txLOS1, chk_txLOS2, chk_txLOS3, chk_txLOS4, chk_txLOS5, chk_txLOS6, chk_txLOS7,
            chk_rxLOL0, chk_rxLOL1, chk_rxLOL2, chk_rxLOL3, chk_rxLOL4, chk_rxLOL5, chk_rxLOL6, chk_rxLOL7,
            chk_txLOL0, chk_txLOL1, chk_txLOL2, chk_txLOL3, chk_txLOL4, chk_txLOL5, chk_txLOL6, chk_txLOL7,
            chk_txFault0, chk_txFault1, chk_txFault2, chk_txFault3, chk_txFault4, chk_txFault5, chk_txFault6, chk_txFault7,
            chk_sttCng, chk_sttCng1, chk_sttCng2, chk_sttCng3, chk_sttCng4, chk_sttCng5, chk_sttCng6, chk_sttCng7,
            chk_rxsquelsh8_ms6, chk_rxsquelsh9_ms6, chk_rxsquelsh10_ms6, chk_rxsquelsh11_ms6, chk_rxsquelsh12_ms6, chk_rxsquelsh13_ms6, chk_rxsquelsh14_ms6, chk_rxsquelsh15_ms6,
            chk_rxDIS8_ms6, chk_rxDIS9_ms6, chk_rxDIS10_ms6, chk_rxDIS11_ms6, chk_rxDIS12_ms6, chk_rxDIS13_ms6, chk_rxDIS14_ms6, chk_rxDIS15_ms6,
            chk_rxpolarity0_ms6, chk_rxpolarity1_ms6, chk_rxpolarity2_ms6, chk_rxpolarity3_ms6, chk_rxpolarity4_ms6, chk_rxpolarity5_ms6, chk_rxpolarity6_ms6, chk_rxpolarity7_ms6,
            chk_Forcesqu8_ms6, chk_Forcesqu9_ms6, chk_Forcesqu10_ms6, chk_Forcesqu11_ms6, chk_Forcesqu12_ms6, chk_Forcesqu13_ms6, chk_Forcesqu14_ms6, chk_Forcesqu15_ms6,
            chk_txsquelsh8_ms6, chk_txsquelsh9_ms6, chk_txsquelsh10_ms6, chk_txsquelsh11_ms6, chk_txsquelsh12_ms6, chk_txsquelsh13_ms6, chk_txsquelsh14_ms6, chk_txsquelsh15_ms6,
            chk_txpolarity0_ms6, chk_txpolarity1_ms6, chk_txpolarity2_ms6, chk_txpolarity3_ms6, chk_txpolarity4_ms6, chk_txpolarity5_ms6, chk_txpolarity6_ms6, chk_txpolarity7_ms6,
            l1, l2, l3, l4, l5, l6, l7, l8,
            chk_dataPath8_ms6, chk_dataPath9_ms6, chk_dataPath10_ms6, chk_dataPath11_ms6, chk_dataPath12_ms6, chk_dataPath13_ms6, chk_dataPath14_ms6, chk_dataPath15_ms6,
            chk_txDIS0_ms6, chk_txDIS1_ms6, chk_txDIS2_ms6, chk_txDIS3_ms6, chk_txDIS4_ms6, chk_txDIS5_ms6, chk_txDIS6_ms6, chk_txDIS7_ms6,
            chk_lpmodeL, chk_resetL, chk_modeselL, chk_intL, chk_modPRS;

        internal System.Windows.Controls.RadioButton rb1, rb3, rb2, rb_appinit, rb_appall, rb_UpperPage00, rb_UpperPage01, rb_UpperPage02, rb_UpperPage03, rb_none;

        internal System.Windows.Controls.Slider s_equ0, s_equ1, s_equ2, s_equ3, s_equ4, s_equ5, s_equ6, s_equ7,
            s_pre0, s_pre1, s_pre2, s_pre3, s_pre4, s_pre5, s_pre6, s_pre7, sld_amp, sld_1;

        internal System.Windows.Forms.Integration.WindowsFormsHost wfh_DataGridView, wfh_DataGridView2, wfh_AsciiSingleByte, wfh_MultiByteDisplay;

        private System.Windows.Controls.WrapPanel layoutRoot;

        private T AddElement<T>(T element) where T : System.Windows.UIElement
        {
            layoutRoot.Children.Add(element);
            return element;
        }

        private System.Windows.Controls.Label AddLabel()
        {
            return AddElement(new System.Windows.Controls.Label());
        }

        private System.Windows.Controls.TextBox AddTextBox()
        {
            return AddElement(new System.Windows.Controls.TextBox());
        }

        private System.Windows.Shapes.Ellipse AddEllipse()
        {
            return AddElement(new System.Windows.Shapes.Ellipse());
        }

        private System.Windows.Controls.GroupBox AddGroupBox()
        {
            return AddElement(new System.Windows.Controls.GroupBox());
        }

        private System.Windows.Controls.ComboBox AddComboBox()
        {
            return AddElement(new System.Windows.Controls.ComboBox());
        }

        private System.Windows.Controls.Slider AddSlider()
        {
            return AddElement(new System.Windows.Controls.Slider());
        }

        private System.Windows.Controls.RadioButton AddRadioButton()
        {
            return AddElement(new System.Windows.Controls.RadioButton());
        }

        private System.Windows.Forms.Integration.WindowsFormsHost AddHost()
        {
            return AddElement(new System.Windows.Forms.Integration.WindowsFormsHost());
        }

        private System.Windows.Controls.Button AddButton(System.Windows.RoutedEventHandler click)
        {
            System.Windows.Controls.Button button = AddElement(new System.Windows.Controls.Button());
            if (click != null)
            {
                button.Click += click;
            }
            return button;
        }

        private System.Windows.Controls.CheckBox AddCheckBox(System.Windows.RoutedEventHandler click)
        {
            System.Windows.Controls.CheckBox checkBox = AddElement(new System.Windows.Controls.CheckBox());
            if (click != null)
            {
                checkBox.Click += click;
            }
            return checkBox;
        }

        private void InitializeComponent()
        {
            layoutRoot = new System.Windows.Controls.WrapPanel();
            Content = new System.Windows.Controls.ScrollViewer { Content = layoutRoot };
            Closed += Window_Closed;
            Loaded += Window_Loaded;

            txt_IP = AddTextBox();
            lbl_Copy7 = AddLabel();
            elps_connection = AddEllipse();
            lb_selectmodule = AddLabel();
            module_index = AddComboBox();
            module_index.SelectionChanged += module_index_SelectionChanged;
            b_Initialize = AddButton(b_Initialize_Click);
            lb_DisplayStatus = AddElement(new System.Windows.Controls.ListBox());
            b_RefreshData = AddButton(null);
            b_StopMonitoring = AddButton(b_StopMonitoring_Click);
            b_AboutUs = AddButton(b_AboutUs_Click);
            elps_ModuleFound = AddEllipse();
            elps_ModuleNotFound = AddEllipse();
            elps_OK = AddEllipse();
            elps_Warning = AddEllipse();
            label2 = AddLabel();
            label3 = AddLabel();
            label4 = AddLabel();
            label5 = AddLabel();
            btn_IPChanger = AddButton(btn_IPChanger_Click);
            label134 = AddLabel();
            image3 = AddElement(new System.Windows.Controls.Image());

            gb_InterruptFlagsChannelMonitor = AddGroupBox();
            gb_Alarms = AddGroupBox();
            label87_Copy = AddLabel();
            label86_Copy = AddLabel();
            elps_rxpwrHA0 = AddEllipse();
            elps_rxpwrHA1 = AddEllipse();
            elps_rxpwrHA2 = AddEllipse();
            elps_rxpwrHA3 = AddEllipse();
            elps_rxpwrHA4 = AddEllipse();
            elps_rxpwrHA5 = AddEllipse();
            elps_rxpwrHA6 = AddEllipse();
            elps_rxpwrHA7 = AddEllipse();
            elps_rxpwrLA0 = AddEllipse();
            elps_rxpwrLA1 = AddEllipse();
            elps_rxpwrLA2 = AddEllipse();
            elps_rxpwrLA3 = AddEllipse();
            elps_rxpwrLA4 = AddEllipse();
            elps_rxpwrLA5 = AddEllipse();
            elps_rxpwrLA6 = AddEllipse();
            elps_rxpwrLA7 = AddEllipse();
            label87_Copy1 = AddLabel();
            label87_Copy3 = AddLabel();
            label87_Copy4 = AddLabel();
            label87_Copy5 = AddLabel();
            label86_Copy1 = AddLabel();
            elps_txBHA0 = AddEllipse();
            elps_txBHA1 = AddEllipse();
            elps_txBHA2 = AddEllipse();
            elps_txBHA3 = AddEllipse();
            elps_txBHA4 = AddEllipse();
            elps_txBHA5 = AddEllipse();
            elps_txBHA6 = AddEllipse();
            elps_txBHA7 = AddEllipse();
            elps_txBLA0 = AddEllipse();
            elps_txBLA1 = AddEllipse();
            elps_txBLA2 = AddEllipse();
            elps_txBLA3 = AddEllipse();
            elps_txBLA4 = AddEllipse();
            elps_txBLA5 = AddEllipse();
            elps_txBLA6 = AddEllipse();
            elps_txBLA7 = AddEllipse();
            label87_Copy6 = AddLabel();
            label87_Copy7 = AddLabel();
            label86_Copy2 = AddLabel();
            elps_txpwrHA0 = AddEllipse();
            elps_txpwrHA1 = AddEllipse();
            elps_txpwrHA2 = AddEllipse();
            elps_txpwrHA3 = AddEllipse();
            elps_txpwrHA4 = AddEllipse();
            elps_txpwrHA5 = AddEllipse();
            elps_txpwrHA6 = AddEllipse();
            elps_txpwrHA7 = AddEllipse();
            elps_txpwrLA0 = AddEllipse();
            elps_txpwrLA1 = AddEllipse();
            elps_txpwrLA2 = AddEllipse();
            elps_txpwrLA3 = AddEllipse();
            elps_txpwrLA4 = AddEllipse();
            elps_txpwrLA5 = AddEllipse();
            elps_txpwrLA6 = AddEllipse();
            elps_txpwrLA7 = AddEllipse();
            label87_Copy8 = AddLabel();
            elps_tempHA = AddEllipse();
            elps_vccHA = AddEllipse();
            label87_Copy74 = AddLabel();
            label86_Copy20 = AddLabel();
            elps_tempLA = AddEllipse();
            elps_vccLA = AddEllipse();
            label87_Copy75 = AddLabel();
            elps_AUX_HA1 = AddEllipse();
            elps_AUX_LA1 = AddEllipse();
            label87_Copy76 = AddLabel();
            label86_Copy21 = AddLabel();
            label87_Copy77 = AddLabel();
            elps_AUX_HA2 = AddEllipse();
            elps_AUX_LA2 = AddEllipse();
            label87_Copy78 = AddLabel();
            elps_AUX_HA3 = AddEllipse();
            elps_AUX_LA3 = AddEllipse();
            label87_Copy96 = AddLabel();
            elps_vendorHA = AddEllipse();
            elps_vendorLA = AddEllipse();

            gb_Alarms_Copy = AddGroupBox();
            label87_Copy10 = AddLabel();
            label86_Copy4 = AddLabel();
            elps_rxpwrHW0 = AddEllipse();
            elps_rxpwrHW1 = AddEllipse();
            elps_rxpwrHW2 = AddEllipse();
            elps_rxpwrHW3 = AddEllipse();
            elps_rxpwrHW4 = AddEllipse();
            elps_rxpwrHW5 = AddEllipse();
            elps_rxpwrHW6 = AddEllipse();
            elps_rxpwrHW7 = AddEllipse();
            elps_rxpwrLW0 = AddEllipse();
            elps_rxpwrLW1 = AddEllipse();
            elps_rxpwrLW2 = AddEllipse();
            elps_rxpwrLW3 = AddEllipse();
            elps_rxpwrLW4 = AddEllipse();
            elps_rxpwrLW5 = AddEllipse();
            elps_rxpwrLW6 = AddEllipse();
            elps_rxpwrLW7 = AddEllipse();
            VCC = AddLabel();
            label87_Copy11 = AddLabel();
            label87_Copy14 = AddLabel();
            label87_Copy15 = AddLabel();
            label86_Copy5 = AddLabel();
            elps_txBHW0 = AddEllipse();
            elps_txBHW1 = AddEllipse();
            elps_txBHW2 = AddEllipse();
            elps_txBHW3 = AddEllipse();
            elps_txBHW4 = AddEllipse();
            elps_txBHW5 = AddEllipse();
            elps_txBHW6 = AddEllipse();
            elps_txBHW7 = AddEllipse();
            elps_txBLW0 = AddEllipse();
            elps_txBLW1 = AddEllipse();
            elps_txBLW2 = AddEllipse();
            elps_txBLW3 = AddEllipse();
            elps_txBLW4 = AddEllipse();
            elps_txBLW5 = AddEllipse();
            elps_txBLW6 = AddEllipse();
            elps_txBLW7 = AddEllipse();
            label87_Copy16 = AddLabel();
            label87_Copy17 = AddLabel();
            label86_Copy6 = AddLabel();
            elps_txpwrHW0 = AddEllipse();
            elps_txpwrHW1 = AddEllipse();
            elps_txpwrHW2 = AddEllipse();
            elps_txpwrHW3 = AddEllipse();
            elps_txpwrHW4 = AddEllipse();
            elps_txpwrHW5 = AddEllipse();
            elps_txpwrHW6 = AddEllipse();
            elps_txpwrHW7 = AddEllipse();
            elps_txpwrLW0 = AddEllipse();
            elps_txpwrLW1 = AddEllipse();
            elps_txpwrLW2 = AddEllipse();
            elps_txpwrLW3 = AddEllipse();
            elps_txpwrLW4 = AddEllipse();
            elps_txpwrLW5 = AddEllipse();
            elps_txpwrLW6 = AddEllipse();
            elps_txpwrLW7 = AddEllipse();
            label87_Copy18 = AddLabel();
            elps_tempHW = AddEllipse();
            elps_vccHW = AddEllipse();
            elps_vccLW = AddEllipse();
            label87_Copy19 = AddLabel();
            label86_Copy7 = AddLabel();
            elps_tempLW = AddEllipse();
            AUX = AddLabel();
            elps_AUX_HW1 = AddEllipse();
            elps_AUX_LW1 = AddEllipse();
            label87_Copy86 = AddLabel();
            label86_Copy25 = AddLabel();
            hightcopy = AddLabel();
            lowcopy = AddLabel();
            AUX_Copy = AddLabel();
            elps_AUX_HW2 = AddEllipse();
            elps_AUX_LW2 = AddEllipse();
            AUX_Copy1 = AddLabel();
            elps_AUX_HW3 = AddEllipse();
            elps_AUX_LW3 = AddEllipse();
            VCC1_Copy = AddLabel();
            elps_vendorHW = AddEllipse();
            elps_vendorLW = AddEllipse();
            elps_rxLOS0 = AddEllipse();
            elps_rxLOS1 = AddEllipse();
            elps_rxLOS2 = AddEllipse();
            elps_rxLOS3 = AddEllipse();
            elps_rxLOS4 = AddEllipse();
            elps_rxLOS5 = AddEllipse();
            elps_rxLOS6 = AddEllipse();
            elps_rxLOS7 = AddEllipse();
            elps_txLOS0 = AddEllipse();
            elps_txLOS1 = AddEllipse();
            elps_txLOS2 = AddEllipse();
            elps_txLOS3 = AddEllipse();
            elps_txLOS4 = AddEllipse();
            elps_txLOS5 = AddEllipse();
            elps_txLOS6 = AddEllipse();
            elps_txLOS7 = AddEllipse();
            elps_rxLOL0 = AddEllipse();
            elps_rxLOL1 = AddEllipse();
            elps_rxLOL2 = AddEllipse();
            elps_rxLOL3 = AddEllipse();
            elps_rxLOL4 = AddEllipse();
            elps_rxLOL5 = AddEllipse();
            elps_rxLOL6 = AddEllipse();
            elps_rxLOL7 = AddEllipse();
            elps_txLOL0 = AddEllipse();
            elps_txLOL1 = AddEllipse();
            elps_txLOL2 = AddEllipse();
            elps_txLOL3 = AddEllipse();
            elps_txLOL4 = AddEllipse();
            elps_txLOL5 = AddEllipse();
            elps_txLOL6 = AddEllipse();
            elps_txLOL7 = AddEllipse();
            elps_txFault0 = AddEllipse();
            elps_txFault1 = AddEllipse();
            elps_txFault2 = AddEllipse();
            elps_txFault3 = AddEllipse();
            elps_txFault4 = AddEllipse();
            elps_txFault5 = AddEllipse();
            elps_txFault6 = AddEllipse();
            elps_txFault7 = AddEllipse();
            elps_sttch0 = AddEllipse();
            elps_sttch1 = AddEllipse();
            elps_sttch2 = AddEllipse();
            elps_sttch3 = AddEllipse();
            elps_sttch4 = AddEllipse();
            elps_sttch5 = AddEllipse();
            elps_sttch6 = AddEllipse();
            elps_sttch7 = AddEllipse();

            groupBox5 = AddGroupBox();
            label87_Copy87 = AddLabel();
            label87_Copy88 = AddLabel();
            label87_Copy89 = AddLabel();
            txt_rxpwr0 = AddTextBox();
            txt_txpwr0 = AddTextBox();
            txt_rxpwr1 = AddTextBox();
            txt_txB1 = AddTextBox();
            txt_txpwr1 = AddTextBox();
            txt_rxpwr2 = AddTextBox();
            txt_txB2 = AddTextBox();
            txt_txpwr2 = AddTextBox();
            txt_rxpwr3 = AddTextBox();
            txt_txB3 = AddTextBox();
            txt_txpwr3 = AddTextBox();
            txt_rxpwr4 = AddTextBox();
            txt_txB4 = AddTextBox();
            txt_txpwr4 = AddTextBox();
            txt_rxpwr5 = AddTextBox();
            txt_txB5 = AddTextBox();
            txt_txpwr5 = AddTextBox();
            txt_rxpwr6 = AddTextBox();
            txt_txB6 = AddTextBox();
            txt_txpwr6 = AddTextBox();
            txt_rxpwr7 = AddTextBox();
            txt_txB7 = AddTextBox();
            txt_txpwr7 = AddTextBox();
            txt_txB0 = AddTextBox();
            txt_temp = AddTextBox();
            txt_supply3_3 = AddTextBox();
            label87_Copy90 = AddLabel();
            label87_Copy91 = AddLabel();
            label87_Copy94 = AddLabel();
            txt_TECsupplyCurr1 = AddTextBox();
            label87_Copy95 = AddLabel();
            txt_TECsupplyCurr2 = AddTextBox();
            label87_Copy97 = AddLabel();
            txt_LaserTemp = AddTextBox();
            val_VCC = AddTextBox();
            val_VCC_TX = AddTextBox();
            val_VCC_RX = AddTextBox();
            val_VCC_1 = AddTextBox();
            elps_initCompl = AddEllipse();
            label87_Copy98 = AddLabel();
            txt_vcc2 = AddTextBox();
            label87_Copy100 = AddLabel();
            label87_Copy101 = AddLabel();
            label87_Copy102 = AddLabel();
            label87_Copy103 = AddLabel();
            txt_vcc3 = AddTextBox();
            txt_vcctx1 = AddTextBox();
            txt_vccrx1 = AddTextBox();
            txt_current2 = AddTextBox();
            label87_Copy104 = AddLabel();
            label87_Copy105 = AddLabel();
            label87_Copy106 = AddLabel();
            label87_Copy107 = AddLabel();
            txt_current3 = AddTextBox();
            txt_currenttx1 = AddTextBox();
            txt_currentrx1 = AddTextBox();
            val_CurrVCC = AddTextBox();
            val_CurrVCC_TX = AddTextBox();
            val_CurrVCC_RX = AddTextBox();
            val_CurrVCC_1 = AddTextBox();
            chk_sttchn = AddCheckBox(chk_sttchn_Click);

            gb_InterruptFlagsChannelMonitor_Copy1 = AddGroupBox();
            gb_Alarms3 = AddGroupBox();
            label87_Copy109 = AddLabel();
            label86_Copy26 = AddLabel();
            label87_Copy110 = AddLabel();
            label87_Copy112 = AddLabel();
            label87_Copy113 = AddLabel();
            label87_Copy114 = AddLabel();
            label86_Copy27 = AddLabel();
            label87_Copy115 = AddLabel();
            label87_Copy116 = AddLabel();
            label86_Copy28 = AddLabel();
            label87_Copy117 = AddLabel();
            label87_Copy118 = AddLabel();
            label86_Copy29 = AddLabel();
            chk_rxpwrHA0 = AddCheckBox(chk_rxpwrHA0_Click);
            chk_rxpwrHA1 = AddCheckBox(chk_rxpwrHA1_Click);
            chk_rxpwrHA2 = AddCheckBox(chk_rxpwrHA2_Click);
            chk_rxpwrHA3 = AddCheckBox(chk_rxpwrHA3_Click);
            chk_rxpwrHA4 = AddCheckBox(chk_rxpwrHA4_Click);
            chk_rxpwrHA5 = AddCheckBox(chk_rxpwrHA5_Click);
            chk_rxpwrHA6 = AddCheckBox(chk_rxpwrHA6_Click);
            chk_rxpwrHA7 = AddCheckBox(chk_rxpwrHA7_Click);
            chk_rxpwrLA0 = AddCheckBox(chk_rxpwrLA0_Click);
            chk_rxpwrLA1 = AddCheckBox(chk_rxpwrLA1_Click);
            chk_rxpwrLA2 = AddCheckBox(chk_rxpwrLA2_Click);
            chk_rxpwrLA3 = AddCheckBox(chk_rxpwrLA3_Click);
            chk_rxpwrLA4 = AddCheckBox(chk_rxpwrLA4_Click);
            chk_rxpwrLA5 = AddCheckBox(chk_rxpwrLA5_Click);
            chk_rxpwrLA6 = AddCheckBox(chk_rxpwrLA6_Click);
            chk_rxpwrLA7 = AddCheckBox(chk_rxpwrLA7_Click);
            chk_txBHA0 = AddCheckBox(chk_txBHA0_Click);
            chk_txBHA1 = AddCheckBox(chk_txBHA1_Click);
            chk_txBHA2 = AddCheckBox(chk_txBHA2_Click);
            chk_txBHA3 = AddCheckBox(chk_txBHA3_Click);
            chk_txBHA4 = AddCheckBox(chk_txBHA4_Click);
            chk_txBHA5 = AddCheckBox(chk_txBHA5_Click);
            chk_txBHA6 = AddCheckBox(chk_txBHA6_Click);
            chk_txBHA7 = AddCheckBox(chk_txBHA7_Click);
            chk_txBLA0 = AddCheckBox(chk_txBLA0_Click);
            chk_txBLA1 = AddCheckBox(chk_txBLA1_Click);
            chk_txBLA2 = AddCheckBox(chk_txBLA2_Click);
            chk_txBLA3 = AddCheckBox(chk_txBLA3_Click);
            chk_txBLA4 = AddCheckBox(chk_txBLA4_Click);
            chk_txBLA5 = AddCheckBox(chk_txBLA5_Click);
            chk_txBLA6 = AddCheckBox(chk_txBLA6_Click);
            chk_txBLA7 = AddCheckBox(chk_txBLA7_Click);
            chk_txpwrHA0 = AddCheckBox(chk_txpwrHA0_Click);
            chk_txpwrHA1 = AddCheckBox(chk_txpwrHA1_Click);
            chk_txpwrHA2 = AddCheckBox(chk_txpwrHA2_Click);
            chk_txpwrHA3 = AddCheckBox(chk_txpwrHA3_Click);
            chk_txpwrHA4 = AddCheckBox(chk_txpwrHA4_Click);
            chk_txpwrHA5 = AddCheckBox(chk_txpwrHA5_Click);
            chk_txpwrHA6 = AddCheckBox(chk_txpwrHA6_Click);
            chk_txpwrHA7 = AddCheckBox(chk_txpwrHA7_Click);
            chk_txpwrLA0 = AddCheckBox(chk_txpwrLA0_Click);
            chk_txpwrLA1 = AddCheckBox(chk_txpwrLA1_Click);
            chk_txpwrLA2 = AddCheckBox(chk_txpwrLA2_Click);
            chk_txpwrLA3 = AddCheckBox(chk_txpwrLA3_Click);
            chk_txpwrLA4 = AddCheckBox(chk_txpwrLA4_Click);
            chk_txpwrLA5 = AddCheckBox(chk_txpwrLA5_Click);
            chk_txpwrLA6 = AddCheckBox(chk_txpwrLA6_Click);
            chk_txpwrLA7 = AddCheckBox(chk_txpwrLA7_Click);
            chk_tempHA = AddCheckBox(chk_tempHA_Click);
            chk_vccHA = AddCheckBox(chk_vccHA_Click);
            chk_tempLA = AddCheckBox(chk_tempLA_Click);
            chk_vccLA = AddCheckBox(chk_vccLA_Click);
            label87_Copy108 = AddLabel();
            chk_auxHA = AddCheckBox(chk_auxHA_Click);
            chk_auxLA = AddCheckBox(chk_auxLA_Click);
            label87_Copy111 = AddLabel();
            chk_auxHA2 = AddCheckBox(chk_auxHA2_Click);
            chk_auxLA2 = AddCheckBox(chk_auxLA2_Click);
            label87_Copy122 = AddLabel();
            chk_auxHA3 = AddCheckBox(chk_auxHA3_Click);
            chk_auxLA3 = AddCheckBox(chk_auxLA3_Click);
            label87_Copy119 = AddLabel();
            chk_VDHA = AddCheckBox(chk_VDHA_Click);
            chk_VDLA = AddCheckBox(chk_VDLA_Click);

            gb_Alarms_Copy3 = AddGroupBox();
            label87_Copy120 = AddLabel();
            label86_Copy30 = AddLabel();
            label87_Copy121 = AddLabel();
            label87_Copy123 = AddLabel();
            label87_Copy124 = AddLabel();
            label86_Copy31 = AddLabel();
            label87_Copy125 = AddLabel();
            label87_Copy126 = AddLabel();
            label86_Copy32 = AddLabel();
            label87_Copy127 = AddLabel();
            label87_Copy128 = AddLabel();
            label86_Copy33 = AddLabel();
            chk_tempHW = AddCheckBox(chk_tempHW_Click);
            chk_tempLW = AddCheckBox(chk_tempLW_Click);
            chk_rxpwrHW0 = AddCheckBox(chk_rxpwrHW0_Click);
            chk_rxpwrHW1 = AddCheckBox(chk_rxpwrHW1_Click);
            chk_rxpwrHW2 = AddCheckBox(chk_rxpwrHW2_Click);
            chk_rxpwrHW3 = AddCheckBox(chk_rxpwrHW3_Click);
            chk_rxpwrHW4 = AddCheckBox(chk_rxpwrHW4_Click);
            chk_rxpwrHW5 = AddCheckBox(chk_rxpwrHW5_Click);
            chk_rxpwrHW6 = AddCheckBox(chk_rxpwrHW6_Click);
            chk_rxpwrHW7 = AddCheckBox(chk_rxpwrHW7_Click);
            chk_rxpwrLW0 = AddCheckBox(chk_rxpwrLW0_Click);
            chk_rxpwrLW1 = AddCheckBox(chk_rxpwrLW1_Click);
            chk_rxpwrLW2 = AddCheckBox(chk_rxpwrLW2_Click);
            chk_rxpwrLW3 = AddCheckBox(chk_rxpwrLW3_Click);
            chk_rxpwrLW4 = AddCheckBox(chk_rxpwrLW4_Click);
            chk_rxpwrLW5 = AddCheckBox(chk_rxpwrLW5_Click);
            chk_rxpwrLW6 = AddCheckBox(chk_rxpwrLW6_Click);
            chk_rxpwrLW7 = AddCheckBox(chk_rxpwrLW7_Click);
            chk_txBHW0 = AddCheckBox(chk_txBHW0_Click);
            chk_txBHW1 = AddCheckBox(chk_txBHW1_Click);
            chk_txBHW2 = AddCheckBox(chk_txBHW2_Click);
            chk_txBHW3 = AddCheckBox(chk_txBHW3_Click);
            chk_txBHW4 = AddCheckBox(chk_txBHW4_Click);
            chk_txBHW5 = AddCheckBox(chk_txBHW5_Click);
            chk_txBHW6 = AddCheckBox(chk_txBHW6_Click);
            chk_txBHW7 = AddCheckBox(chk_txBHW7_Click);
            chk_txBLW0 = AddCheckBox(chk_txBLW0_Click);
            chk_txBLW1 = AddCheckBox(chk_txBLW1_Click);
            chk_txBLW2 = AddCheckBox(chk_txBLW2_Click);
            chk_txBLW3 = AddCheckBox(chk_txBLW3_Click);
            chk_txBLW4 = AddCheckBox(chk_txBLW4_Click);
            chk_txBLW5 = AddCheckBox(chk_txBLW5_Click);
            chk_txBLW6 = AddCheckBox(chk_txBLW6_Click);
            chk_txBLW7 = AddCheckBox(chk_txBLW7_Click);
            chk_txpwrHW0 = AddCheckBox(chk_txpwrHW0_Click);
            chk_txpwrHW1 = AddCheckBox(chk_txpwrHW1_Click);
            chk_txpwrHW2 = AddCheckBox(chk_txpwrHW2_Click);
            chk_txpwrHW3 = AddCheckBox(chk_txpwrHW3_Click);
            chk_txpwrHW4 = AddCheckBox(chk_txpwrHW4_Click);
            chk_txpwrHW5 = AddCheckBox(chk_txpwrHW5_Click);
            chk_txpwrHW6 = AddCheckBox(chk_txpwrHW6_Click);
            chk_txpwrHW7 = AddCheckBox(chk_txpwrHW7_Click);
            chk_txpwrLW0 = AddCheckBox(chk_txpwrLW0_Click);
            chk_txpwrLW1 = AddCheckBox(chk_txpwrLW1_Click);
            chk_txpwrLW2 = AddCheckBox(chk_txpwrLW2_Click);
            chk_txpwrLW3 = AddCheckBox(chk_txpwrLW3_Click);
            chk_txpwrLW4 = AddCheckBox(chk_txpwrLW4_Click);
            chk_txpwrLW5 = AddCheckBox(chk_txpwrLW5_Click);
            chk_txpwrLW6 = AddCheckBox(chk_txpwrLW6_Click);
            chk_txpwrLW7 = AddCheckBox(chk_txpwrLW7_Click);
            label87_Copy93 = AddLabel();
            chk_VccHW = AddCheckBox(chk_VccHW_Click);
            chk_VccLW = AddCheckBox(chk_VccLW_Click);
            label87_Copy130 = AddLabel();
            chk_auxHW = AddCheckBox(chk_auxHW_Click);
            chk_auxLW = AddCheckBox(chk_auxLW_Click);
            label87_Copy131 = AddLabel();
            chk_auxHW2 = AddCheckBox(chk_auxHW2_Click);
            chk_auxLW2 = AddCheckBox(chk_auxLW2_Click);
            label87_Copy132 = AddLabel();
            chk_auxHW3 = AddCheckBox(chk_auxHW3_Click);
            chk_auxLW3 = AddCheckBox(chk_auxLW3_Click);
            label87_Copy133 = AddLabel();
            chk_VDHW = AddCheckBox(chk_VDHW_Click);
            chk_VDLW = AddCheckBox(chk_VDLW_Click);
            chk_rxLOS0 = AddCheckBox(chk_rxLOS0_Click);
            chk_rxLOS1 = AddCheckBox(chk_rxLOS1_Click);
            chk_rxLOS2 = AddCheckBox(chk_rxLOS2_Click);
            chk_rxLOS3 = AddCheckBox(chk_rxLOS3_Click);
            chk_rxLOS4 = AddCheckBox(chk_rxLOS4_Click);
            chk_rxLOS5 = AddCheckBox(chk_rxLOS5_Click);
            chk_rxLOS6 = AddCheckBox(chk_rxLOS6_Click);
            chk_rxLOS7 = AddCheckBox(chk_rxLOS7_Click);
            chk_txLOS0 = AddCheckBox(chk_txLOS0_Click);
            chk_txLOS1 = AddCheckBox(chk_txLOS1_Click);
            chk_txLOS2 = AddCheckBox(chk_txLOS2_Click);
            chk_txLOS3 = AddCheckBox(chk_txLOS3_Click);
            chk_txLOS4 = AddCheckBox(chk_txLOS4_Click);
            chk_txLOS5 = AddCheckBox(chk_txLOS5_Click);
            chk_txLOS6 = AddCheckBox(chk_txLOS6_Click);
            chk_txLOS7 = AddCheckBox(chk_txLOS7_Click);
            chk_rxLOL0 = AddCheckBox(chk_rxLOL0_Click);
            chk_rxLOL1 = AddCheckBox(chk_rxLOL1_Click);
            chk_rxLOL2 = AddCheckBox(chk_rxLOL2_Click);
            chk_rxLOL3 = AddCheckBox(chk_rxLOL3_Click);
            chk_rxLOL4 = AddCheckBox(chk_rxLOL4_Click);
            chk_rxLOL5 = AddCheckBox(chk_rxLOL5_Click);
            chk_rxLOL6 = AddCheckBox(chk_rxLOL6_Click);
            chk_rxLOL7 = AddCheckBox(chk_rxLOL7_Click);
            chk_txLOL0 = AddCheckBox(chk_txLOL0_Click);
            chk_txLOL1 = AddCheckBox(chk_txLOL1_Click);
            chk_txLOL2 = AddCheckBox(chk_txLOL2_Click);
            chk_txLOL3 = AddCheckBox(chk_txLOL3_Click);
            chk_txLOL4 = AddCheckBox(chk_txLOL4_Click);
            chk_txLOL5 = AddCheckBox(chk_txLOL5_Click);
            chk_txLOL6 = AddCheckBox(chk_txLOL6_Click);
            chk_txLOL7 = AddCheckBox(chk_txLOL7_Click);
            chk_txFault0 = AddCheckBox(chk_txFault0_Click);
            chk_txFault1 = AddCheckBox(chk_txFault1_Click);
            chk_txFault2 = AddCheckBox(chk_txFault2_Click);
            chk_txFault3 = AddCheckBox(chk_txFault3_Click);
            chk_txFault4 = AddCheckBox(chk_txFault4_Click);
            chk_txFault5 = AddCheckBox(chk_txFault5_Click);
            chk_txFault6 = AddCheckBox(chk_txFault6_Click);
            chk_txFault7 = AddCheckBox(chk_txFault7_Click);
            chk_sttCng = AddCheckBox(chk_sttCng_Click);
            chk_sttCng1 = AddCheckBox(chk_sttCng1_Click);
            chk_sttCng2 = AddCheckBox(chk_sttCng2_Click);
            chk_sttCng3 = AddCheckBox(chk_sttCng3_Click);
            chk_sttCng4 = AddCheckBox(chk_sttCng4_Click);
            chk_sttCng5 = AddCheckBox(chk_sttCng5_Click);
            chk_sttCng6 = AddCheckBox(chk_sttCng6_Click);
            chk_sttCng7 = AddCheckBox(chk_sttCng7_Click);
            b_RefreshInterrupt = AddButton(b_RefreshInterrupt_Click);

            rb1 = AddRadioButton();
            rb1.Click += rb_Click;
            rb3 = AddRadioButton();
            rb3.Click += rb_Click;
            rb2 = AddRadioButton();
            rb2.Click += rb_Click;
            label127_Copy = AddLabel();
            b_refreshControls2 = AddButton(b_refreshControls2_Click);

            gb_TxOutputDisable_Copy12 = AddGroupBox();
            chk_rxsquelsh8_ms6 = AddCheckBox(chk_rxsquelsh8_ms6_Click);
            chk_rxsquelsh9_ms6 = AddCheckBox(chk_rxsquelsh9_ms6_Click);
            chk_rxsquelsh10_ms6 = AddCheckBox(chk_rxsquelsh10_ms6_Click);
            chk_rxsquelsh11_ms6 = AddCheckBox(chk_rxsquelsh11_ms6_Click);
            chk_rxsquelsh12_ms6 = AddCheckBox(chk_rxsquelsh12_ms6_Click);
            chk_rxsquelsh13_ms6 = AddCheckBox(chk_rxsquelsh13_ms6_Click);
            chk_rxsquelsh14_ms6 = AddCheckBox(chk_rxsquelsh14_ms6_Click);
            chk_rxsquelsh15_ms6 = AddCheckBox(chk_rxsquelsh15_ms6_Click);

            groupBox3_Copy = AddGroupBox();
            chk_rxDIS8_ms6 = AddCheckBox(chk_rxDIS8_ms6_Click);
            chk_rxDIS9_ms6 = AddCheckBox(chk_rxDIS9_ms6_Click);
            chk_rxDIS10_ms6 = AddCheckBox(chk_rxDIS10_ms6_Click);
            chk_rxDIS11_ms6 = AddCheckBox(chk_rxDIS11_ms6_Click);
            chk_rxDIS12_ms6 = AddCheckBox(chk_rxDIS12_ms6_Click);
            chk_rxDIS13_ms6 = AddCheckBox(chk_rxDIS13_ms6_Click);
            chk_rxDIS14_ms6 = AddCheckBox(chk_rxDIS14_ms6_Click);
            chk_rxDIS15_ms6 = AddCheckBox(chk_rxDIS15_ms6_Click);

            gb_RxpolarityFlip_ms6 = AddGroupBox();
            chk_rxpolarity0_ms6 = AddCheckBox(chk_rxpolarity0_ms6_Click);
            chk_rxpolarity1_ms6 = AddCheckBox(chk_rxpolarity1_ms6_Click);
            chk_rxpolarity2_ms6 = AddCheckBox(chk_rxpolarity2_ms6_Click);
            chk_rxpolarity3_ms6 = AddCheckBox(chk_rxpolarity3_ms6_Click);
            chk_rxpolarity4_ms6 = AddCheckBox(chk_rxpolarity4_ms6_Click);
            chk_rxpolarity5_ms6 = AddCheckBox(chk_rxpolarity5_ms6_Click);
            chk_rxpolarity6_ms6 = AddCheckBox(chk_rxpolarity6_ms6_Click);
            chk_rxpolarity7_ms6 = AddCheckBox(chk_rxpolarity7_ms6_Click);

            gb_TxOutputDisable_Copy11 = AddGroupBox();
            chk_Forcesqu8_ms6 = AddCheckBox(chk_Forcesqu8_ms6_Click);
            chk_Forcesqu9_ms6 = AddCheckBox(chk_Forcesqu9_ms6_Click);
            chk_Forcesqu10_ms6 = AddCheckBox(chk_Forcesqu10_ms6_Click);
            chk_Forcesqu11_ms6 = AddCheckBox(chk_Forcesqu11_ms6_Click);
            chk_Forcesqu12_ms6 = AddCheckBox(chk_Forcesqu12_ms6_Click);
            chk_Forcesqu13_ms6 = AddCheckBox(chk_Forcesqu13_ms6_Click);
            chk_Forcesqu14_ms6 = AddCheckBox(chk_Forcesqu14_ms6_Click);
            chk_Forcesqu15_ms6 = AddCheckBox(chk_Forcesqu15_ms6_Click);

            gb_TxSquelchDis = AddGroupBox();
            chk_txsquelsh8_ms6 = AddCheckBox(chk_txsquelsh8_ms6_Click);
            chk_txsquelsh9_ms6 = AddCheckBox(chk_txsquelsh9_ms6_Click);
            chk_txsquelsh10_ms6 = AddCheckBox(chk_txsquelsh10_ms6_Click);
            chk_txsquelsh11_ms6 = AddCheckBox(chk_txsquelsh11_ms6_Click);
            chk_txsquelsh12_ms6 = AddCheckBox(chk_txsquelsh12_ms6_Click);
            chk_txsquelsh13_ms6 = AddCheckBox(chk_txsquelsh13_ms6_Click);
            chk_txsquelsh14_ms6 = AddCheckBox(chk_txsquelsh14_ms6_Click);
            chk_txsquelsh15_ms6 = AddCheckBox(chk_txsquelsh15_ms6_Click);

            gb_TxPolarity_ms6 = AddGroupBox();
            chk_txpolarity0_ms6 = AddCheckBox(chk_txpolarity0_ms6_Click);
            chk_txpolarity1_ms6 = AddCheckBox(chk_txpolarity1_ms6_Click);
            chk_txpolarity2_ms6 = AddCheckBox(chk_txpolarity2_ms6_Click);
            chk_txpolarity3_ms6 = AddCheckBox(chk_txpolarity3_ms6_Click);
            chk_txpolarity4_ms6 = AddCheckBox(chk_txpolarity4_ms6_Click);
            chk_txpolarity5_ms6 = AddCheckBox(chk_txpolarity5_ms6_Click);
            chk_txpolarity6_ms6 = AddCheckBox(chk_txpolarity6_ms6_Click);
            chk_txpolarity7_ms6 = AddCheckBox(chk_txpolarity7_ms6_Click);

            gb_TxOutputDisable_Copy4 = AddGroupBox();
            Rx_amp0 = AddComboBox();
            Rx_amp0.SelectionChanged += Rx_amp0_SelectionChanged;
            Rx_amp1 = AddComboBox();
            Rx_amp1.SelectionChanged += Rx_amp1_SelectionChanged;
            Rx_amp2 = AddComboBox();
            Rx_amp2.SelectionChanged += Rx_amp2_SelectionChanged;
            Rx_amp3 = AddComboBox();
            Rx_amp3.SelectionChanged += Rx_amp3_SelectionChanged;
            Rx_amp4 = AddComboBox();
            Rx_amp4.SelectionChanged += Rx_amp4_SelectionChanged;
            Rx_amp5 = AddComboBox();
            Rx_amp5.SelectionChanged += Rx_amp5_SelectionChanged;
            Rx_amp6 = AddComboBox();
            Rx_amp6.SelectionChanged += Rx_amp6_SelectionChanged;
            Rx_amp7 = AddComboBox();
            Rx_amp7.SelectionChanged += Rx_amp7_SelectionChanged;

            gb_TxOutputDisable_Copy2 = AddGroupBox();
            s_equ0 = AddSlider();
            s_equ0.ValueChanged += s_equ_ValueChanged;
            s_equ0.PreviewMouseLeftButtonUp += s_equ_PreviewMouseLeftButtonUp;
            s_equ1 = AddSlider();
            s_equ1.ValueChanged += s_equ_ValueChanged;
            s_equ1.PreviewMouseLeftButtonUp += s_equ_PreviewMouseLeftButtonUp;
            s_equ2 = AddSlider();
            s_equ2.ValueChanged += s_equ_ValueChanged;
            s_equ2.PreviewMouseLeftButtonUp += s_equ_PreviewMouseLeftButtonUp;
            s_equ3 = AddSlider();
            s_equ3.ValueChanged += s_equ_ValueChanged;
            s_equ3.PreviewMouseLeftButtonUp += s_equ_PreviewMouseLeftButtonUp;
            s_equ4 = AddSlider();
            s_equ4.ValueChanged += s_equ_ValueChanged;
            s_equ4.PreviewMouseLeftButtonUp += s_equ_PreviewMouseLeftButtonUp;
            s_equ5 = AddSlider();
            s_equ5.ValueChanged += s_equ_ValueChanged;
            s_equ5.PreviewMouseLeftButtonUp += s_equ_PreviewMouseLeftButtonUp;
            s_equ6 = AddSlider();
            s_equ6.ValueChanged += s_equ_ValueChanged;
            s_equ6.PreviewMouseLeftButtonUp += s_equ_PreviewMouseLeftButtonUp;
            s_equ7 = AddSlider();
            s_equ7.ValueChanged += s_equ_ValueChanged;
            s_equ7.PreviewMouseLeftButtonUp += s_equ_PreviewMouseLeftButtonUp;
            tb_eq1 = AddTextBox();
            tb_eq2 = AddTextBox();
            tb_eq3 = AddTextBox();
            tb_eq4 = AddTextBox();
            tb_eq5 = AddTextBox();
            tb_eq6 = AddTextBox();
            tb_eq7 = AddTextBox();
            tb_eq8 = AddTextBox();

            gb_TxOutputDisable_Copy5 = AddGroupBox();
            s_pre0 = AddSlider();
            s_pre0.ValueChanged += s_pre_ValueChanged;
            s_pre0.PreviewMouseLeftButtonUp += s_pre_PreviewMouseLeftButtonUp;
            s_pre1 = AddSlider();
            s_pre1.ValueChanged += s_pre_ValueChanged;
            s_pre1.PreviewMouseLeftButtonUp += s_pre_PreviewMouseLeftButtonUp;
            s_pre2 = AddSlider();
            s_pre2.ValueChanged += s_pre_ValueChanged;
            s_pre2.PreviewMouseLeftButtonUp += s_pre_PreviewMouseLeftButtonUp;
            s_pre3 = AddSlider();
            s_pre3.ValueChanged += s_pre_ValueChanged;
            s_pre3.PreviewMouseLeftButtonUp += s_pre_PreviewMouseLeftButtonUp;
            s_pre4 = AddSlider();
            s_pre4.ValueChanged += s_pre_ValueChanged;
            s_pre4.PreviewMouseLeftButtonUp += s_pre_PreviewMouseLeftButtonUp;
            s_pre5 = AddSlider();
            s_pre5.ValueChanged += s_pre_ValueChanged;
            s_pre5.PreviewMouseLeftButtonUp += s_pre_PreviewMouseLeftButtonUp;
            s_pre6 = AddSlider();
            s_pre6.ValueChanged += s_pre_ValueChanged;
            s_pre6.PreviewMouseLeftButtonUp += s_pre_PreviewMouseLeftButtonUp;
            s_pre7 = AddSlider();
            s_pre7.ValueChanged += s_pre_ValueChanged;
            s_pre7.PreviewMouseLeftButtonUp += s_pre_PreviewMouseLeftButtonUp;
            tb_pre1 = AddTextBox();
            tb_pre2 = AddTextBox();
            tb_pre3 = AddTextBox();
            tb_pre4 = AddTextBox();
            tb_pre5 = AddTextBox();
            tb_pre6 = AddTextBox();
            tb_pre7 = AddTextBox();
            tb_pre8 = AddTextBox();

            rb_appinit = AddRadioButton();
            rb_appall = AddRadioButton();
            AddButton(Button_Click_1);
            AddButton(Button_Click_2);
            l1 = AddCheckBox(l1_Click);
            l2 = AddCheckBox(l2_Click);
            l3 = AddCheckBox(l3_Click);
            l4 = AddCheckBox(l4_Click);
            l5 = AddCheckBox(l5_Click);
            l6 = AddCheckBox(l6_Click);
            l7 = AddCheckBox(l7_Click);
            l8 = AddCheckBox(l8_Click);

            gb_TxOutputDisable_Copy9 = AddGroupBox();
            chk_dataPath8_ms6 = AddCheckBox(chk_dataPath8_ms6_Click);
            chk_dataPath9_ms6 = AddCheckBox(chk_dataPath9_ms6_Click);
            chk_dataPath10_ms6 = AddCheckBox(chk_dataPath10_ms6_Click);
            chk_dataPath11_ms6 = AddCheckBox(chk_dataPath11_ms6_Click);
            chk_dataPath12_ms6 = AddCheckBox(chk_dataPath12_ms6_Click);
            chk_dataPath13_ms6 = AddCheckBox(chk_dataPath13_ms6_Click);
            chk_dataPath14_ms6 = AddCheckBox(chk_dataPath14_ms6_Click);
            chk_dataPath15_ms6 = AddCheckBox(chk_dataPath15_ms6_Click);

            gb_TxOutputDisable_ms6 = AddGroupBox();
            chk_txDIS0_ms6 = AddCheckBox(chk_txDIS0_ms6_Click);
            chk_txDIS1_ms6 = AddCheckBox(chk_txDIS1_ms6_Click);
            chk_txDIS2_ms6 = AddCheckBox(chk_txDIS2_ms6_Click);
            chk_txDIS3_ms6 = AddCheckBox(chk_txDIS3_ms6_Click);
            chk_txDIS4_ms6 = AddCheckBox(chk_txDIS4_ms6_Click);
            chk_txDIS5_ms6 = AddCheckBox(chk_txDIS5_ms6_Click);
            chk_txDIS6_ms6 = AddCheckBox(chk_txDIS6_ms6_Click);
            chk_txDIS7_ms6 = AddCheckBox(chk_txDIS7_ms6_Click);

            b_RefreshIdentification = AddButton(b_RefreshIdentification_Click_1);
            gb_SupportedStandards = AddGroupBox();
            label47 = AddLabel();
            tb_SONET = AddTextBox();
            gb_Ethernet = AddGroupBox();
            label48 = AddLabel();
            tb_10GEthernet = AddTextBox();
            label49 = AddLabel();
            tb_1GEthernet = AddTextBox();
            gb_InfiniBand = AddGroupBox();
            label51 = AddLabel();
            tb_InfiniBandSpeed = AddTextBox();
            gb_FiberChannel = AddGroupBox();
            label52 = AddLabel();
            tb_LInkLengthFiberChannel = AddTextBox();
            label53 = AddLabel();
            tb_TechnologyFiberCHannel = AddTextBox();
            label54 = AddLabel();
            tb_MediumFiberChannel = AddTextBox();
            label55 = AddLabel();
            tb_SpeedFiberChannel = AddTextBox();
            tb_SAS_SATA = AddTextBox();
            label47_Copy = AddLabel();
            gb_Vendor = AddGroupBox();
            label56 = AddLabel();
            tb_VendorName = AddTextBox();
            label57 = AddLabel();
            tb_VendorOUI = AddTextBox();
            label58 = AddLabel();
            tb_VendorPartNumber = AddTextBox();
            label59 = AddLabel();
            tb_VendorRevision = AddTextBox();
            label60 = AddLabel();
            tb_VendorSerialNumber = AddTextBox();
            label61 = AddLabel();
            tb_VendorDataCode = AddTextBox();
            label62 = AddLabel();
            tb_VendorLOTCode = AddTextBox();
            label63 = AddLabel();
            tb_VendorMisc224_255 = AddTextBox();
            label31 = AddLabel();
            tb_MOduleID = AddTextBox();
            label32 = AddLabel();
            tb_POwerClass = AddTextBox();
            label33 = AddLabel();
            tb_ClEICode = AddTextBox();
            label34 = AddLabel();
            tb_Connector = AddTextBox();
            label35 = AddLabel();
            tb_DataEncoding = AddTextBox();
            label36 = AddLabel();
            tb_BitRate = AddTextBox();
            label37 = AddLabel();
            tb_ExtendedRateSelect = AddTextBox();
            label38 = AddLabel();
            tb_DeviceTechnology = AddTextBox();
            label39 = AddLabel();
            tb_WavelengthCenter = AddTextBox();
            label40 = AddLabel();
            tb_WavelengthTolerance = AddTextBox();
            label41 = AddLabel();
            tb_MaxPower = AddTextBox();
            gb_CableLength = AddGroupBox();
            label42 = AddLabel();
            tb_SingleModeFiber = AddTextBox();
            label43 = AddLabel();
            tTb_OM4MultiModeFiber = AddTextBox();
            label44 = AddLabel();
            tb_OM3MultiModeFiber = AddTextBox();
            tb_OM2MultiModeFiber = AddTextBox();
            label46 = AddLabel();
            tb_Copper = AddTextBox();
            label43_Copy = AddLabel();
            label43_Copy1 = AddLabel();
            tTb_OM5MultiModeFiber = AddTextBox();
            label51_Copy = AddLabel();
            label51_Copy1 = AddLabel();
            tb_CDR_Tx = AddTextBox();
            tb_CDR_Rx = AddTextBox();
            label51_Copy2 = AddLabel();
            tb_MdioSupp = AddTextBox();
            label51_Copy3 = AddLabel();
            tb_MaxtwoWireSpeed = AddTextBox();
            label51_Copy4 = AddLabel();
            label38_Copy = AddLabel();
            tb_wavelengthControl = AddTextBox();
            label38_Copy1 = AddLabel();
            tb_cooling = AddTextBox();
            label38_Copy2 = AddLabel();
            tb_detectortype = AddTextBox();
            tb_tunable = AddTextBox();
            label38_Copy3 = AddLabel();
            lbl_192 = AddLabel();

            elps_Rxpwrmeas = AddEllipse();
            elps_RxoutAmp = AddEllipse();
            elps_Txsqu = AddEllipse();
            elps_Txfrsqu = AddEllipse();
            elps_squDis = AddEllipse();
            elps_TxDis = AddEllipse();
            elps_TxPol = AddEllipse();
            elps_RxSquDis = AddEllipse();
            elps_RxDis = AddEllipse();
            elps_Rxpol = AddEllipse();
            elps_TxCDRLOL = AddEllipse();
            elps_TxFF = AddEllipse();
            elps_RxCDRLOL = AddEllipse();
            elps_RxLOS = AddEllipse();
            elps_RxPwrMon = AddEllipse();
            elps_TxPwrMon = AddEllipse();
            elps_TxBias = AddEllipse();
            elps_TxAdp = AddEllipse();
            elps_TxEqu = AddEllipse();
            elps_TxCDRB = AddEllipse();
            elps_TxCDR = AddEllipse();
            elps_Stag = AddEllipse();
            elps_Rxcnt = AddEllipse();
            b_refreshOptions = AddButton(b_refreshOptions_Click);
            elps_RxCDRb = AddEllipse();
            elps_RxCDR = AddEllipse();
            elps_TxLOS = AddEllipse();

            b_RefreshLoadSave = AddButton(b_RefreshLoadSave_Click);
            b_LoadMSA = AddButton(b_LoadMSA_Click);
            b_SaveMSA = AddButton(b_SaveMSA_Click);
            b_WriteMSAtoHW = AddButton(b_WriteMSAtoHW_Click);
            wfh_DataGridView = AddHost();
            groupBox4_Copy = AddGroupBox();
            l_Stored1 = AddLabel();
            tb_StoredCheckSum128_254P2 = AddTextBox();
            label1 = AddLabel();
            tb_CalculatedCheckSum128_254P2 = AddTextBox();
            groupBox4 = AddGroupBox();
            l_Stored = AddLabel();
            tb_StoredCheckSum128_254P1 = AddTextBox();
            label29 = AddLabel();
            tb_CalculatedCheckSum128_254P1 = AddTextBox();
            gb_CheckSum192_222 = AddGroupBox();
            label28 = AddLabel();
            tb_StoredCheckSum128_222 = AddTextBox();
            label30 = AddLabel();
            tb_CalculatedCheckSum128_222 = AddTextBox();
            b_updateChecksum = AddButton(b_updateChecksum_Click);
            b_Refresh10h = AddButton(b_Refresh10h_Click);
            b_LoadMSA10h = AddButton(b_LoadMSA10h_Click);
            b_SaveMSA10h = AddButton(b_SaveMSA10h_Click);
            b_WriteMSAtoHW10h = AddButton(b_WriteMSAtoHW10h_Click);
            wfh_DataGridView2 = AddHost();

            gb_MemoryLocation = AddGroupBox();
            rb_UpperPage00 = AddRadioButton();
            rb_UpperPage00.Checked += rb_UpperPage00_Checked;
            rb_UpperPage01 = AddRadioButton();
            rb_UpperPage01.Checked += rb_UpperPage01_Checked;
            rb_UpperPage02 = AddRadioButton();
            rb_UpperPage02.Checked += rb_UpperPage02_Checked;
            rb_UpperPage03 = AddRadioButton();
            rb_UpperPage03.Checked += rb_UpperPage03_Checked;
            rb_none = AddRadioButton();
            rb_none.Checked += rb_none_Checked;
            tbox_pageNum = AddTextBox();
            btn_setPageNum = AddButton(btn_setPageNum_Click);

            tb_ByteAddressDecimal = AddTextBox();
            label92 = AddLabel();
            tb_SingleByteHexadecimal = AddTextBox();
            tb_SingleByteMEmoryContentbinary = AddTextBox();
            label93 = AddLabel();
            label94 = AddLabel();
            b_ReadSingleByte = AddButton(b_ReadSingleByte_Click);
            b_WriteSingleByte = AddButton(b_WriteSingleByte_Click);
            label92_Copy = AddLabel();
            label93_Copy = AddLabel();
            label94_Copy = AddLabel();
            wfh_AsciiSingleByte = AddHost();
            label95 = AddLabel();
            tb_StartingAddressDecimal = AddTextBox();
            tb_EndAddress = AddTextBox();
            b_ReadMultiByte = AddButton(b_ReadMultiByte_Click);
            label104 = AddLabel();
            label105 = AddLabel();
            label106 = AddLabel();
            label107 = AddLabel();
            label108 = AddLabel();
            label109 = AddLabel();
            label110 = AddLabel();
            b_SaveMultiByte = AddButton(b_SaveMultiByte_Click);
            wfh_MultiByteDisplay = AddHost();
            label111 = AddLabel();

            chk_lpmodeL = AddCheckBox(chk_lpmodeL_Click);
            chk_resetL = AddCheckBox(chk_resetL_Click);
            chk_modeselL = AddCheckBox(chk_modeselL_Click);
            chk_intL = AddCheckBox(null);
            chk_modPRS = AddCheckBox(null);
            b_get = AddButton(b_get_Click);

            gb_noise = AddGroupBox();
            lbl_amp = AddLabel();
            lbl_freq = AddLabel();
            sld_amp = AddSlider();
            ampVal = AddTextBox();
            ampVal_Copy = AddTextBox();
            btn_reset = AddButton(btn_reset_Click);
            AddButton(Button_Click);
            gb_noise_Copy = AddGroupBox();
            lbl_amp1 = AddLabel();
            sld_1 = AddSlider();
            sld_1.PreviewMouseLeftButtonUp += sld_1_PreviewMouseLeftButtonUp;
            ampVal1 = AddTextBox();
            ampVal1.KeyDown += ampVal1_KeyDown;
        }
    }
}
