/*
 * Troubleshooting menu page. Each handler shows a message and opens a help site in the default
 * browser, asks a Yes/No question before acting, or navigates this page's _mainFrame to another
 * page. The network reset runs a batch file shipped beside the executable. The troubleshooter page
 * is reached only when a license.lic file exists; otherwise a trial message is shown.
 */
namespace HelpMe_4._0
{
    using System;
    using System.Diagnostics;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Navigation;
    using System.IO;
    using System.ComponentModel;

    /// <summary>
    /// Interaction logic for TechHelper.xaml
    /// </summary>
    public partial class TechHelper : Page
    {
        public TechHelper()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// This goes back to the main menu.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Back_Click(object sender, RoutedEventArgs e)
        {
            this._mainFrame.NavigationService.Navigate(new Uri("MainWindow2.xaml", UriKind.Relative));
        }

        private void Close_Click(object sender, RoutedEventArgs e)
        {
            // Closes the whole hosting window, found through Window.GetWindow, rather than just
            // navigating away from this page.
            Window.GetWindow(this).Close();
        }

        private void InternetReset_Click(object sender, RoutedEventArgs e)
        {
            // This notice appears before the confirmation, so the user sees two dialogs in a row
            // on every click.
            MessageBox.Show("Please use the menu to reset your IP address.");
            string message = "Do you wish to reset you Network Interface Card (NIC)? Resetting your NIC, makes the router or modem issue you a new IP address. This sometime resolves issues when you are unable to connect to the internet.";
            string title = "Network Interface Card Reset";
            var result = System.Windows.MessageBox.Show(message, title, System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Question);

            if (result == System.Windows.MessageBoxResult.Yes)
            {
                // The batch file path is resolved against the executable's folder, not the
                // working directory.
                ProcessStartInfo info = new ProcessStartInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Files\\NetworkReset.bat"));
                // Start does not wait for the batch file to finish, and disposing the Process
                // object only releases its handle, so the script keeps running after the using
                // block ends.
                using (Process proc = new Process())
                {
                    proc.StartInfo = info;
                    // A batch file that is missing or cannot be launched raises Win32Exception,
                    // which is caught and shown as text instead of ending the app.
                    try
                    {
                        proc.Start();
                    }
                    catch (Win32Exception exp)
                    {
                        MessageBox.Show(exp.Message);
                    }
                }
            }
            else
            {
                // Any result other than Yes lands here, so no batch file runs.
                MessageBox.Show("You have selected NOT to reset the Network Interface Card!");
            }
        }

        private void VisrusRemoveal_Click(object sender, RoutedEventArgs e)
        {
            // Gives guidance only; no scan is started from this handler.
            MessageBox.Show("Please see recommand software and Howto selection for directions on how to perform a virus scan and removeal.");
        }

        private void OnlineVirusScan_Click(object sender, RoutedEventArgs e)
        {
            MessageBox.Show("This will open a web browser to do an online scan for virus and malware.");
            Process.Start("http://security.symantec.com/sscv6/home.asp?langid=ie&venid=sym&plfid=21&pkj=LHIFBXUQIZQVMUYTACD&bhcp=1");
        }

        private void TechbenchHelper_Click(object sender, RoutedEventArgs e)
        {

            string message = "This is for more advance users.Do you want to proceed?";
            string title = "This is for more more advance users.";
            var result = System.Windows.MessageBox.Show(message, title, System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Question);
            // Only Yes navigates; otherwise the advanced page is never loaded from here.
            if (result == System.Windows.MessageBoxResult.Yes)
            {
                this._mainFrame.NavigationService.Navigate(new Uri("TechbenchHelper.xaml", UriKind.Relative));
            }
            else
            {
                MessageBox.Show("You have chosen not to proceed!");
            }
        }
        /// <summary>
        /// Giving the less experience user to the help they need.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button5_Click(object sender, RoutedEventArgs e)
        {
            MessageBox.Show("This will open a web browser to download the software.");
            Process.Start("http://fixitcenter.support.microsoft.com/Portal");
        }
        /// <summary>
        /// Taking the place of an manual that might be faster and helping the user to find the fix. 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button8_Click(object sender, RoutedEventArgs e)
        {
            // The relative name is resolved against the current working directory, and only the
            // file's existence is tested; its contents are not read here.
            if (System.IO.File.Exists("license.lic"))
            {
                this._mainFrame.NavigationService.Navigate(new Uri("Troubleshooter.xaml", UriKind.Relative));
            }
            else
            {
                MessageBox.Show("Not available in the Trial Version.");
            }
        }
    }
}
