/*
 * Sets up the main window: two hosted Windows Forms text and list controls, and two Windows Forms
 * grids that show a byte memory map as Address, Hex, Dec., Ascii and Description columns. The
 * constructor fills a DataTable for each grid with placeholder rows, adds descriptions and address
 * labels, then binds each grid to a copy of its table. ChangeLedStatus takes an ellipse and a
 * status code and paints it with one of three brushes that the constructor builds first.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using System.Windows.Shapes;
using System.Data;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using System.Windows.Forms.Integration;

namespace QSFP_DD_LPBK
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        private TextBoxUserControl tb_SingleByteASCII = new TextBoxUserControl();
        private ListBoxUserControl lb_MultiByteDisplay = new ListBoxUserControl();

        private System.Windows.Forms.DataGridView msaGrid = new System.Windows.Forms.DataGridView();
        private System.Windows.Forms.DataGridView msaGrid2 = new System.Windows.Forms.DataGridView();
        private System.Data.DataTable msaTable2 = new System.Data.DataTable();
        private System.Data.DataTable msaTable = new System.Data.DataTable();
        /// <summary>
        /// Maps keys 0 to 14 to values 100 to 800 in steps of 50, so each value is 100 + 50 × key;
        /// for example, key 3 gives 250.
        /// </summary>
        private Dictionary<int, int> tick = new Dictionary<int, int> { { 0, 100 }, { 1, 150 }, { 2, 200 }, { 3, 250 }, { 4, 300 }, { 5, 350 }, { 6, 400 }, { 7, 450 }, { 8, 500 }, { 9, 550 }, { 10, 600 }, { 11, 650 }, { 12, 700 }, { 13, 750 }, { 14, 800 } };

        public MainWindow()
        {

            InitializeComponent();
            isDetectHWdone = false;

            deviceCount = 0;

            msaManager = new MSAManager();

            fwinfo = new FWInfo();

            // A one-element array rather than a plain bool.
            enableMonitor = new bool[1] { false };
            ReadBuff = new byte[18];
            FlagParameters = new object[2];
            parameters = new object[2];
            UpdateTextBox = new SetTextBoxDelegate(SetTextBox);
            SetActionFlagAssertedLed = new SetActionDelegate(FlagAssertedLed);

            // Each brush shades from its own centre colour out to a LightGray edge; these must
            // exist before ChangeLedStatus is first called.
            Ellipse_On = new RadialGradientBrush(System.Windows.Media.Colors.Lime, System.Windows.Media.Colors.LightGray);
            Ellipse_Off = new RadialGradientBrush(System.Windows.Media.Colors.Red, System.Windows.Media.Colors.LightGray);
            Ellipse_Disabled = new RadialGradientBrush(System.Windows.Media.Colors.Transparent, System.Windows.Media.Colors.LightGray);

            SetActionChangeLedStatus = new SetActionDelegate(ChangeLedStatus);


            // The WindowsFormsHost elements from the XAML hold the Windows Forms controls so they
            // can appear inside this WPF window.
            wfh_AsciiSingleByte.Child = tb_SingleByteASCII;
            wfh_MultiByteDisplay.Child = lb_MultiByteDisplay;

            msaGrid.CellValueChanged += msaGrid_CellValueChanged;
            // 640 rows is the 128-byte lower memory plus four 128-byte pages, which the address
            // loops below fill as five 128-row blocks.
            msaGrid.RowCount = 640;
            msaGrid.ColumnCount = 5;

            msaTable.Columns.Clear();
            msaTable.Columns.Add("Address");
            msaTable.Columns.Add("Data(Hex)");
            msaTable.Columns.Add("Data(Dec.)");
            msaTable.Columns.Add("Data(Ascii)");
            msaTable.Columns.Add("MSA Description");

            msaGrid2.CellValueChanged += msaGrid2_CellValueChanged;
            msaGrid2.RowCount = 128;
            msaGrid2.ColumnCount = 5;

            msaTable2.Columns.Clear();
            msaTable2.Columns.Add("Address");
            msaTable2.Columns.Add("Data(Hex)");
            msaTable2.Columns.Add("Data(Dec.)");
            msaTable2.Columns.Add("Data(Ascii)");
            msaTable2.Columns.Add("MSA Description");

            // The table rows are added before FillMSADescription is called, so every row index up
            // to 639 exists when it runs.
            for (int i = 0; i < msaGrid.RowCount; i++)
            {
                msaTable.Rows.Add(new object[] { 0, 0, 0, 0, "" });
            }

            FillMSADescription();

            for (int i = 0; i < msaGrid2.RowCount; i++)
            {
                msaTable2.Rows.Add(new object[] { 0, 0, 0, 0, "" });
            }

            FillMSADescription2();

            //Set address name
            for (int i = 0; i < 128; i++)
            {
                // Page10 rows are labelled 128 to 255 in decimal and two-digit hex, so row 0 reads
                // "Page10  128(80h)".
                msaTable2.Rows[i][0] = "Page10  " + (i + 128).ToString() + "(" + (i + 128).ToString("X2") + "h)";
            }
            for (int i = 0; i < 128; i++)
            {
                msaTable.Rows[i][0] = "LowMem  " + i.ToString() + "(" + i.ToString("X2") + "h)";
            }
            for (int i = 128; i < 256; i++)
            {
                msaTable.Rows[i][0] = "Page00  " + i.ToString() + "(" + i.ToString("X2") + "h)";
            }
            // Each later block subtracts its offset so that its labels restart at 128. For
            // example, row 300 becomes "Page01 172(ACh)".
            for (int i = 256; i < 384; i++)
            {
                msaTable.Rows[i][0] = "Page01 " + (i - 128).ToString() + "(" + (i - 128).ToString("X2") + "h)";
            }
            for (int i = 384; i < 512; i++)
            {
                msaTable.Rows[i][0] = "Page02 " + (i - 256).ToString() + "(" + (i - 256).ToString("X2") + "h)";
            }
            for (int i = 512; i < 640; i++)
            {
                msaTable.Rows[i][0] = "Page03 " + (i - 384).ToString() + "(" + (i - 384).ToString("X2") + "h)";
            }

            msaGrid.Columns.Clear();
            // Each grid binds to a copy of its table, so later writes to msaTable or msaTable2
            // don't reach the grid unless it is bound again.
            msaGrid.DataSource = msaTable.Copy();
            wfh_DataGridView.Child = msaGrid;
            msaGrid2.Columns.Clear();
            msaGrid2.DataSource = msaTable2.Copy();
            wfh_DataGridView2.Child = msaGrid2;

            initialized = true;

            // The IP text box starts from the saved application setting.
            txt_IP.Text = QSFP_DD_LPBK.Properties.Settings.Default.IP;

            return;
        }

        public void ChangeLedStatus(object[] objects)
        {
            // objects[0] must be an Ellipse and objects[1] a boxed int, or these casts throw.
            var circle = (Ellipse)objects[0];
            var argument = (int)objects[1];

            switch (argument)
            {
                case 0:
                    circle.Fill = Ellipse_Off;
                    break;
                case 1:
                    circle.Fill = Ellipse_On;
                    break;
                // 0 gives red, 1 gives lime, and any other code gives a transparent centre.
                default:
                    circle.Fill = Ellipse_Disabled;
                    break;
            }
        }
    }
}
