/*
 * Hosts a page of maintenance tools, most of them gated on a license.lic file. Without that file,
 * Windows Update, uninstalling programs, disabling services and the troubleshooter only show a
 * trial notice, while disk cleanup, recommended software and Back stay open. Moves to other pages
 * go through the _mainFrame frame's NavigationService with relative XAML URIs. External tools are
 * started through Process: the Control Panel applet and disk cleanup attach ProcessDone to their
 * Exited events, and the batch file launch reports Win32Exception failures in a message box.
 */
using System;
using System.Diagnostics;
using System.ComponentModel;
using System.IO;
using System.Windows;
using System.Windows.Controls;

namespace HelpMe_4._0
{
    /// <summary>
    /// Interaction logic for Window1.xaml
    /// </summary>

    public partial class Window1 : Page
    {
        Process process = new Process();
        public Window1()
        {
            InitializeComponent();
         
            // The constructor runs this test only to set the label. Each gated handler repeats the
            // test on every click, so a license file added later takes effect without reopening
            // the page.
            if (File.Exists("license.lic"))
            {
                label6.Content = "Licensed copy-Full Version";
            }
            else 
            {
                label6.Content = "Trial Version.";            
            }
        }

        private void Close_Click(object sender, RoutedEventArgs e)
        {
            // A Page cannot close itself, so this closes the Window that contains it.
            Window.GetWindow(this).Close();
        }

        /// <summary>
        /// Handler attached to the Exited event of launched tools; it takes no action when they
        /// finish.
        /// </summary>
        public void ProcessDone(object s, System.EventArgs e)
        {
        }

        private void Back_Click(object sender, RoutedEventArgs e)
        {
            _mainFrame.NavigationService.Navigate(new Uri("MainWindow2.xaml", UriKind.Relative));
  

        }

        private void button5_Click(object sender, RoutedEventArgs e)
        {

        }

        private void WindowsUpdate_Click(object sender, RoutedEventArgs e)
        {
        
            if (File.Exists("license.lic"))
            {
                string messageBoxText = "This will open a web browswer that will launch Windows Update. For Windows 8 users, follow the directions on the web page.";
                string caption = "Windows Updates.";
                MessageBoxButton button = MessageBoxButton.OK;
                MessageBoxImage icon = MessageBoxImage.Asterisk;

                // The browser is launched only after the user acknowledges the notice with OK.
                if(MessageBox.Show(messageBoxText, caption,button, icon) == MessageBoxResult.OK)
                {
                    Process.Start("http://update.microsoft.com/microsoftupdate");
                }
            }
            else
            {
                MessageBox.Show("Not available in the Trial Version.");
            }
        }

        private void Unusedprograms_Click(object sender, RoutedEventArgs e)
        {

            if (File.Exists("license.lic"))
            {

                string messageBoxText = "Uninstall any unused programs that you no longer are using to save storage space on your hard drive. Have questions contact us";
                string caption = "Uninstall unused programs.";
                MessageBoxButton button = MessageBoxButton.OK;
                MessageBoxImage icon = MessageBoxImage.Asterisk;
                if (MessageBox.Show(messageBoxText, caption, button, icon) == MessageBoxResult.OK)
                {

                    ProcessStartInfo startInfo = new ProcessStartInfo();

                    // appwiz.cpl is a Control Panel file rather than an executable, so it is
                    // opened through the shell by its file association.
                    startInfo.FileName = "appwiz.cpl";


                    Process program = Process.Start(startInfo);
                    // Exited is raised only when EnableRaisingEvents is true, so it is set before
                    // the handler is attached.
                    program.EnableRaisingEvents = true;
                    program.Exited += new EventHandler(ProcessDone);
                }
            }
            else
            {
             MessageBox.Show("Not available in the Trial Version.");            
            }

        }

        private void Recommand_Click(object sender, RoutedEventArgs e)
        {
            
            // Recommended software is reachable in both trial and licensed copies.
            _mainFrame.NavigationService.Navigate(new Uri("RecommendedSoftware.xaml", UriKind.Relative));
  
        }

        private void DisableService_Click(object sender, RoutedEventArgs e)
        {
            if (File.Exists("license.lic"))
            {
                // Two dialogs follow: an information notice, then a Yes/No confirmation, and only
                // Yes runs the batch file.
                MessageBox.Show("Please use this to disable your services. Disabling your services will help speeds up your computer. This is for Windows XP ONLY!");
                string messageBoxText = "Do you wish to disable your Services?";
                string caption = "Windows Services Disable";
                MessageBoxButton button = MessageBoxButton.YesNo;
                MessageBoxImage icon = MessageBoxImage.Question;

                if (MessageBox.Show(messageBoxText, caption, button, icon) == MessageBoxResult.Yes)
                {
                    // The script path is built from the application base directory, not the
                    // current directory, so Files\disableservices.bat is found beside the
                    // executable wherever the app was started from.
                    ProcessStartInfo startInfo = new ProcessStartInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Files\disableservices.bat"));
                    Process processRun = new Process();
                    processRun.StartInfo = startInfo;
                    try
                    {
                        processRun.Start();
                    }
                    catch (Win32Exception exp)
                    {
                        MessageBox.Show(exp.Message);
                    }
                }
                else
                {
                    MessageBox.Show("You have selected NOT to Disable your services!");
                }
            }

            else
            {
                MessageBox.Show("Not available in the Trial Version.");
                // For a trial user this also switches the page label to the wording the About
                // window uses for unlicensed copies.
                label6.Content = "Unregistered version.";
            }
}

        private void TroubleShooter_Click(object sender, RoutedEventArgs e)
        {

            if (File.Exists("license.lic"))
            {
           
                    // Troubleshooter.xaml replaces the content of the same frame used by the other
                    // navigation buttons.
                    _mainFrame.NavigationService.Navigate(new Uri("Troubleshooter.xaml", UriKind.Relative));
 
            }
            else
            {
                MessageBox.Show("Not available in the Trial Version.");
            }
        }

        private void DiskClean_Click(object sender, RoutedEventArgs e)
        {



            // Unlike the neighbouring tools, disk cleanup has no license check; cleanmgr.exe is
            // found by name rather than by a full path.
            ProcessStartInfo startInfo = new ProcessStartInfo();


            startInfo.FileName = "cleanmgr.exe";


            Process program = Process.Start(startInfo);
            program.EnableRaisingEvents = true;
            program.Exited += new EventHandler(ProcessDone);
        }

 
    }
}
