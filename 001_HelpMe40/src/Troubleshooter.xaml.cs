/*
 * Support page that offers four actions: return to Window1.xaml, close the hosting window, open an
 * Adobe Reader download page after a warning, or open a bundled PDF about Internet settings. Only
 * the PDF launch catches launch errors and shows them in a message box.
 */
using System;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Diagnostics;
using System.IO;
using System.ComponentModel;
using System.Windows.Threading;
using System.Runtime.CompilerServices;

namespace HelpMe_4._0
{
    public partial class Troubleshooter : System.Windows.Controls.Page
    {
        public Troubleshooter()
        {
            InitializeComponent();
        }

        private void Back_Click(object sender, RoutedEventArgs e)
        {
            _mainFrame.NavigationService.Navigate(new Uri("Window1.xaml", UriKind.Relative));
        }

        private void Close_Click(object sender, RoutedEventArgs e)
        {
            // Window.GetWindow finds the Window that hosts this page, so the whole window closes,
            // not only this page.
            Window.GetWindow(this).Close();
        }
        private void button4_Click(object sender, RoutedEventArgs e)
        {
            // Need to give user warning:
            MessageBox.Show("This will open a web browser to download the software.");
            // The message box is modal, so the browser opens only after the user dismisses the
            // warning.
            Process.Start("http://get.adobe.com/reader/");
        }
        private void InternetSetting_Click(object sender, RoutedEventArgs e)
        {
            // The path resolves against the executable's folder, and the shell opens it with
            // whatever program is registered for .pdf files.
            ProcessStartInfo newProcess = new ProcessStartInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Files\\PDF\\InternetSetting.pdf"));
            Process myProcess = new Process();
            myProcess.StartInfo = newProcess;
            try
            {
                myProcess.Start();
            }
            catch (Win32Exception exp)
            {
                // Start throws Win32Exception when the PDF is missing or no program handles .pdf
                // files, and the user sees its message here instead.
                MessageBox.Show(exp.Message);
            }
        }
    }
}
