using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace QSFP_DD_LPBK
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>

    public partial class MainWindow : Window
    {
        /// <summary>
        /// Arguments arrive packed in one object array, so the target must cast each element by its
        /// position.
        /// </summary>
        private delegate void SetActionDelegate(object[] objects);//Delegate Used to actively change the demo status field from a separate thread.
        private delegate void SetTextBoxDelegate(object[] objects);//Delegate Used to actively change the demo status field from a separate thread.
    }
}
