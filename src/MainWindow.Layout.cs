/*
 * Builds the main window's layout in code and holds the register-table state that the other parts
 * of MainWindow share. InitializeComponent creates every control in a fixed order inside one
 * scrolling WrapPanel and wires its events, using small Add helpers that append and return each
 * element. DataTableDicLoader maps string keys to shared static DataGridViews plus base, location
 * and register counts. TableInterruptFlags reloads that map and switches the window to the alarm
 * and warning panels. PopulateDataGrid sizes a grid with blank rows before values are written into
 * it.
 */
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
        /// <summary>
        /// Read when DataTableDicLoader runs, so changing it later changes the register counts only
        /// after the map is reloaded; with 256 the "lock" entry gets 512.
        /// </summary>
        public static int TotalRegNum = 256;
        public static bool IfForceflag = false;
        public static int delayNum = 10;

        /// <summary>
        /// These grids are static, so every MainWindow instance and every static method shares the
        /// same grid objects, and _DataTable hands out references to them.
        /// </summary>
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
        public static int page_num = 0;
        /// <summary>
        /// Converts decibels to a linear ratio as 10^(dB/10): 0 gives 1, 3 gives about 1.995, and
        /// -10 gives 0.1. Negative input yields values below 1, never zero or negative.
        /// </summary>
        public static double digitalNumber_dBm2mW(double dB)
        {
            double dBm = Math.Pow(10, (dB / 10));
            return dBm;
        }

        /// <summary>
        /// One map entry pairs a grid with a base address, a location and a register count. lsb is
        /// never set by the loader, so it stays 0.
        /// </summary>
        public class StringMap
        {
            public System.Windows.Forms.DataGridView Table { get; set; }
            public int HealthMonitorBase { get; set; }
            public int HealthMonitorLocation { get; set; }
            public int HealthMonitorRegs { get; set; }

            public int lsb { get; set; }
        }

        private Dictionary<string, StringMap> _Regions;
        /// <summary>
        /// Null until DataTableDicLoader first runs, so any lookup before then throws.
        /// </summary>
        public static Dictionary<string, StringMap> _DataTable;

        /// <summary>
        /// Builds a new dictionary on each call and replaces the old one, so references taken from
        /// the previous map stay valid but are no longer reachable through _DataTable. The hex
        /// counts are fixed except for the entries tied to TotalRegNum.
        /// </summary>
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

        /// <summary>
        /// Adds total empty rows to the grid only when Read_Singlebyte is true; total 256 gives 256
        /// rows, and zero or a negative total adds none. Rows are appended to any that exist, so
        /// calling it twice doubles the row count. AllowUserToAddRows is turned off afterwards so
        /// the grid shows no extra editable row beyond the total.
        /// </summary>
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

        /// <summary>
        /// Clears the ten panel flags so that the panel shown next starts with all of them false.
        /// </summary>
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

        /// <summary>
        /// Resets the eight channel 8 to 15 option flags together.
        /// </summary>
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

        /// <summary>
        /// Reloads _DataTable first, so the map reflects the current TotalRegNum. It then hides
        /// sixteen option and identification group boxes and shows the six alarm and monitor group
        /// boxes together with the interrupt refresh button.
        /// </summary>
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

        
      
        /// <summary>
        /// Seven entries each, all false at creation.
        /// </summary>
        bool[] Rx_Equ_Disable = new bool[7];
        bool[] Rx_Equ_Disable_SRC = new bool[7];
        bool[] Rx_Equ_Disable_SRC_PRE = new bool[7];

        

        bool lcmap_enable = false;
        /// <summary>
        /// Eight factors that start at 1, while lc and lcaux start at 0.
        /// </summary>
        double[] lc_exp = new double[8] { 1, 1, 1, 1, 1, 1, 1, 1 };
        double[] lc = new double[8];
        double[] lcaux = new double[8];

        int counter0, counter1, counter2, counter3, counter4, counter5, counter6, counter7, counter8, counter9, counter10, counter11, counter12, counter13, counter14, counter15;

        string message = "";


        public static bool ifLoginSelection = false;
        public static bool triggerLoginSelection = false;
        public static int loginSelection = 1;


        public static bool _IsOpen;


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


        public static bool registerSave = true;

        byte rateline;

        
        


        private void b_RefreshChannelMonitor_Click(object sender, RoutedEventArgs e)
        {
            RefreshChannelMonitor(true);
        }

        /// <summary>
        /// Sets panel visibility before the refresh so that the monitor panels are shown when
        /// RefreshChannelMonitor runs.
        /// </summary>
        private void b_RefreshChannelMonitor_Click2(object sender, RoutedEventArgs e)
        {
            TableInterruptFlags();
            RefreshChannelMonitor(true);
        }

        private void RefreshChannelMonitor(bool esstatus)
        {
            
        }

        

        byte RxTxAmpMask;

        int equRegOffset;



     public static int Select_Page =0;
     public static int Select_address_value=0;
     public static bool anySelect =true;

        // Window layout

        private System.Windows.Controls.WrapPanel layoutRoot;

        /// <summary>
        /// Appends the element to layoutRoot and returns it typed, so a caller can store and
        /// configure it in one expression. layoutRoot must already exist, so this is only usable
        /// from InitializeComponent onward.
        /// </summary>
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

        /// <summary>
        /// A null handler leaves the button with no Click subscriber, as for b_RefreshData.
        /// </summary>
        private System.Windows.Controls.Button AddButton(System.Windows.RoutedEventHandler click)
        {
            System.Windows.Controls.Button button = AddElement(new System.Windows.Controls.Button());
            if (click != null)
            {
                button.Click += click;
            }
            return button;
        }

        /// <summary>
        /// As with AddButton, null attaches no Click handler, which chk_intL and chk_modPRS use.
        /// </summary>
        private System.Windows.Controls.CheckBox AddCheckBox(System.Windows.RoutedEventHandler click)
        {
            System.Windows.Controls.CheckBox checkBox = AddElement(new System.Windows.Controls.CheckBox());
            if (click != null)
            {
                checkBox.Click += click;
            }
            return checkBox;
        }

        /// <summary>
        /// Puts a WrapPanel inside a ScrollViewer as the window content, so controls flow in the
        /// order they are added and wrap with the window width, and the order of the calls below
        /// sets their order on screen. Group boxes are added as siblings of the controls that
        /// follow them, not as their parents, so hiding a group box hides only that box. The slider
        /// maximum of 15 gives a range of 0 to 15. Each amp combo box offers 0 to 3. rb1 to rb3
        /// share rb_Click, and each s_equ and s_pre slider shares the handlers of its group, with
        /// each one carrying a Name. Closed and Loaded are hooked before any control exists.
        /// </summary>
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
            module_index = AddElement(new System.Windows.Controls.ComboBox { Items = { "Module 1", "Module 2" } });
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

            rb1 = AddElement(new System.Windows.Controls.RadioButton { Name = "rb1" });
            rb1.Click += rb_Click;
            rb3 = AddElement(new System.Windows.Controls.RadioButton { Name = "rb3" });
            rb3.Click += rb_Click;
            rb2 = AddElement(new System.Windows.Controls.RadioButton { Name = "rb2" });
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
            Rx_amp0 = AddElement(new System.Windows.Controls.ComboBox { Items = { 0, 1, 2, 3 } });
            Rx_amp0.SelectionChanged += Rx_amp0_SelectionChanged;
            Rx_amp1 = AddElement(new System.Windows.Controls.ComboBox { Items = { 0, 1, 2, 3 } });
            Rx_amp1.SelectionChanged += Rx_amp1_SelectionChanged;
            Rx_amp2 = AddElement(new System.Windows.Controls.ComboBox { Items = { 0, 1, 2, 3 } });
            Rx_amp2.SelectionChanged += Rx_amp2_SelectionChanged;
            Rx_amp3 = AddElement(new System.Windows.Controls.ComboBox { Items = { 0, 1, 2, 3 } });
            Rx_amp3.SelectionChanged += Rx_amp3_SelectionChanged;
            Rx_amp4 = AddElement(new System.Windows.Controls.ComboBox { Items = { 0, 1, 2, 3 } });
            Rx_amp4.SelectionChanged += Rx_amp4_SelectionChanged;
            Rx_amp5 = AddElement(new System.Windows.Controls.ComboBox { Items = { 0, 1, 2, 3 } });
            Rx_amp5.SelectionChanged += Rx_amp5_SelectionChanged;
            Rx_amp6 = AddElement(new System.Windows.Controls.ComboBox { Items = { 0, 1, 2, 3 } });
            Rx_amp6.SelectionChanged += Rx_amp6_SelectionChanged;
            Rx_amp7 = AddElement(new System.Windows.Controls.ComboBox { Items = { 0, 1, 2, 3 } });
            Rx_amp7.SelectionChanged += Rx_amp7_SelectionChanged;

            gb_TxOutputDisable_Copy2 = AddGroupBox();
            s_equ0 = AddElement(new System.Windows.Controls.Slider { Name = "s_equ0", Maximum = 15 });
            s_equ0.ValueChanged += s_equ_ValueChanged;
            s_equ0.PreviewMouseLeftButtonUp += s_equ_PreviewMouseLeftButtonUp;
            s_equ1 = AddElement(new System.Windows.Controls.Slider { Name = "s_equ1", Maximum = 15 });
            s_equ1.ValueChanged += s_equ_ValueChanged;
            s_equ1.PreviewMouseLeftButtonUp += s_equ_PreviewMouseLeftButtonUp;
            s_equ2 = AddElement(new System.Windows.Controls.Slider { Name = "s_equ2", Maximum = 15 });
            s_equ2.ValueChanged += s_equ_ValueChanged;
            s_equ2.PreviewMouseLeftButtonUp += s_equ_PreviewMouseLeftButtonUp;
            s_equ3 = AddElement(new System.Windows.Controls.Slider { Name = "s_equ3", Maximum = 15 });
            s_equ3.ValueChanged += s_equ_ValueChanged;
            s_equ3.PreviewMouseLeftButtonUp += s_equ_PreviewMouseLeftButtonUp;
            s_equ4 = AddElement(new System.Windows.Controls.Slider { Name = "s_equ4", Maximum = 15 });
            s_equ4.ValueChanged += s_equ_ValueChanged;
            s_equ4.PreviewMouseLeftButtonUp += s_equ_PreviewMouseLeftButtonUp;
            s_equ5 = AddElement(new System.Windows.Controls.Slider { Name = "s_equ5", Maximum = 15 });
            s_equ5.ValueChanged += s_equ_ValueChanged;
            s_equ5.PreviewMouseLeftButtonUp += s_equ_PreviewMouseLeftButtonUp;
            s_equ6 = AddElement(new System.Windows.Controls.Slider { Name = "s_equ6", Maximum = 15 });
            s_equ6.ValueChanged += s_equ_ValueChanged;
            s_equ6.PreviewMouseLeftButtonUp += s_equ_PreviewMouseLeftButtonUp;
            s_equ7 = AddElement(new System.Windows.Controls.Slider { Name = "s_equ7", Maximum = 15 });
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
            s_pre0 = AddElement(new System.Windows.Controls.Slider { Name = "s_pre0", Maximum = 15 });
            s_pre0.ValueChanged += s_pre_ValueChanged;
            s_pre0.PreviewMouseLeftButtonUp += s_pre_PreviewMouseLeftButtonUp;
            s_pre1 = AddElement(new System.Windows.Controls.Slider { Name = "s_pre1", Maximum = 15 });
            s_pre1.ValueChanged += s_pre_ValueChanged;
            s_pre1.PreviewMouseLeftButtonUp += s_pre_PreviewMouseLeftButtonUp;
            s_pre2 = AddElement(new System.Windows.Controls.Slider { Name = "s_pre2", Maximum = 15 });
            s_pre2.ValueChanged += s_pre_ValueChanged;
            s_pre2.PreviewMouseLeftButtonUp += s_pre_PreviewMouseLeftButtonUp;
            s_pre3 = AddElement(new System.Windows.Controls.Slider { Name = "s_pre3", Maximum = 15 });
            s_pre3.ValueChanged += s_pre_ValueChanged;
            s_pre3.PreviewMouseLeftButtonUp += s_pre_PreviewMouseLeftButtonUp;
            s_pre4 = AddElement(new System.Windows.Controls.Slider { Name = "s_pre4", Maximum = 15 });
            s_pre4.ValueChanged += s_pre_ValueChanged;
            s_pre4.PreviewMouseLeftButtonUp += s_pre_PreviewMouseLeftButtonUp;
            s_pre5 = AddElement(new System.Windows.Controls.Slider { Name = "s_pre5", Maximum = 15 });
            s_pre5.ValueChanged += s_pre_ValueChanged;
            s_pre5.PreviewMouseLeftButtonUp += s_pre_PreviewMouseLeftButtonUp;
            s_pre6 = AddElement(new System.Windows.Controls.Slider { Name = "s_pre6", Maximum = 15 });
            s_pre6.ValueChanged += s_pre_ValueChanged;
            s_pre6.PreviewMouseLeftButtonUp += s_pre_PreviewMouseLeftButtonUp;
            s_pre7 = AddElement(new System.Windows.Controls.Slider { Name = "s_pre7", Maximum = 15 });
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
            AddButton(btn_sVcc_Click);
        }
    }
}
