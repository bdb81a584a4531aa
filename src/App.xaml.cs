/*
 * Builds the main window, runs its Monitor loop on a separate thread, then shows the window; any
 * startup exception is shown in a message box and the process exits with code 1.
 */
using System.Threading;
using System.Windows;

namespace QSFP_DD_LPBK
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        protected override void OnStartup(StartupEventArgs e)
        {
            try
            {
                MainWindow mw = new MainWindow();
                mw.MonitorThread = new Thread(delegate ()
                {
                    mw.threadIsSleep = false;
                    mw.requestSleep = true;
                    mw.Monitor();
                    return;
                });
                // The thread starts before Show, so Monitor can run before the window appears.
                mw.MonitorThread.Start();
                mw.Show();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.ToString(), "QSFP-DD Host", MessageBoxButton.OK, MessageBoxImage.Error);
                System.Environment.Exit(1);
            }
        }
    }
}
