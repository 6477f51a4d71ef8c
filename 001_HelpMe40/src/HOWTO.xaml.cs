/*
 * Gives a help page whose buttons open slide shows from the application folder, open web pages in
 * the default browser, or move the page's frame to other pages. A file named license.lic decides
 * which features run. It is checked once in the constructor to set the status label, and again on
 * each click of a gated button. So adding or removing the file while the page is open changes what
 * those buttons do but not the label. Slide shows are started through the shell, and a
 * Win32Exception from starting one is shown in a message box.
 */
using System;
using System.Diagnostics;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.IO;

namespace HelpMe_4._0
{
    public partial class HOWTO : Page
    {
        /// <summary>
        /// InitializeComponent runs first because label10 does not exist until the XAML-defined
        /// controls are built.
        /// </summary>
        public HOWTO()
        {
            InitializeComponent();
            // The relative name is resolved against the process's current directory, not the
            // executable's folder used for the slide show paths. Starting the program from another
            // working directory therefore reports it as unregistered.
            if (File.Exists("license.lic") == true)
            {
                label10.Content = "Licensed copy-Full Version";
            }
            else
            {
                label10.Content = "Unregistered version.";
            }
        }

        /// <summary>
        /// Shows a notice first, then hands the download address to the shell, which opens it in
        /// the default browser under the Framework's shell-execute default.
        /// </summary>
        private void Powerpoint_Click(object sender, RoutedEventArgs e)
        {
            MessageBox.Show("This will open a web browser to download Microsoft PowerPoint Viewer.");
            Process.Start("http://download.microsoft.com/download/E/6/7/E675FFFC-2A6D-4AB0-B3EB-27C9F8C8F696/PowerPointViewer.exe");
        }

        public void ProcessDone(Object s, EventArgs e)
        {

        }

        /// <summary>
        /// Navigation goes through _mainFrame's navigation service, so the target page replaces
        /// what that frame shows.
        /// </summary>
        private void Back_Click(object sender, RoutedEventArgs e)
        {
            _mainFrame.NavigationService.Navigate(new Uri("MainWindow2.xaml", UriKind.Relative));
        }

        /// <summary>
        /// Shows the password warning with only an OK button and, once it returns OK, moves the
        /// frame to the removal page. Unlike Virus_Click, it offers no slide show.
        /// </summary>
        private void Malware_Click(object sender, RoutedEventArgs e)
        {
            string message = "We also recommend that you change all email Passwords and all other logins. Today's virus have key loggers that reports your passwords to the attacker's servers. It's always a good idea to change your passwords every 90 days. Also, if family, friends or other contacts report back to you reguarding an email that you have not sent. You have a virus and they already have your password! You will need to change it.";
            string caption = "Important Message About Malware and Virus!";
            MessageBoxButton buttons = MessageBoxButton.OK;
            MessageBoxImage icon = MessageBoxImage.Exclamation;
            if (MessageBox.Show(message, caption, buttons, icon) == MessageBoxResult.OK)
            {
                _mainFrame.NavigationService.Navigate(new Uri("VirusMalwareRemoval.xaml", UriKind.Relative));
            }
        }


        /// <summary>
        /// Shows the same warning as Malware_Click but as a Yes/No question. Yes launches the virus
        /// scan slide show and leaves this page in place, while No goes to the removal page.
        /// </summary>
        private void Virus_Click(object sender, RoutedEventArgs e)
        {
            string message = "We also recommend that you change all email Passwords and all other logins. Today's virus have key loggers that reports your passwords to the attacker's servers. It's always a good idea to change your passwords every 90 days. Also, if family, friends or other contacts report back to you reguarding an email that you have not sent. You have a virus and they already have your password! You will need to change it. Do you wish to view the PowerPoint? Select (Yes) for PowerPoint or (NO) for jus directions.";
            string caption = "Important Message About Malware and Virus!";
            MessageBoxButton buttons = MessageBoxButton.YesNo;
            MessageBoxImage icon = MessageBoxImage.Exclamation;
            // Only Yes is tested, so every other result takes the else branch and navigates
            // instead of showing slides.
            if (MessageBox.Show(message, caption, buttons, icon) == MessageBoxResult.Yes)

            {
                // This path is resolved against the executable's folder. With the Framework's default
                // shell execution, the .ppsx opens in whatever program is associated with it. A
                // missing file or no association makes Start throw, and its message is shown.
                ProcessStartInfo nStartInfo = new ProcessStartInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Files\\Power Points\\HelpMe-VirusScan1.ppsx"));
                Process nProcess = new Process();
                nProcess.StartInfo = nStartInfo;
                try
                {
                    // Start returns once the viewer has been launched, and the page does not wait
                    // for the slide show to end.
                    nProcess.Start();
                }
                catch (Win32Exception exp)
                {
                    MessageBox.Show(exp.Message);
                }
            }
            else

            { _mainFrame.NavigationService.Navigate(new Uri("VirusMalwareRemoval.xaml", UriKind.Relative));
            }
        }

        /// <summary>
        /// Licensed-only: without license.lic the user only gets the unregistered message. With it,
        /// Yes plays the recovery slide show and No opens PCRestore.xaml.
        /// </summary>
        private void SystemRestore_Click(object sender, RoutedEventArgs e)
        {
            // Checked at click time, so the gate follows the file's current state even when
            // label10 shows the state from construction.
            if (File.Exists("license.lic") == true)
            {
                string message = "Do you want to watch the PowerPoint? If you select No you will be takening to the PC Restore Screen with directions.";
                string caption = "Watch PowerPoint?";
                MessageBoxButton buttons = MessageBoxButton.YesNo;
                MessageBoxImage icon = MessageBoxImage.Asterisk;
                if (MessageBox.Show(message, caption, buttons, icon) == MessageBoxResult.Yes)
                {
                    ProcessStartInfo nStartInfo = new ProcessStartInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Files\\Power Points\\HelpMe-Recovery1.ppsx"));
                    Process nProcess = new Process();
                    nProcess.StartInfo = nStartInfo;
                    try
                    {
                        nProcess.Start();
                    }
                    catch (Win32Exception exp)
                    {
                        MessageBox.Show(exp.Message);
                    }
                }
                else
                {
                    _mainFrame.NavigationService.Navigate(new Uri("PCRestore.xaml", UriKind.Relative));
                }

            }
            else
            {
                MessageBox.Show("Unregistered version. Please enter a vaild Key to use this option.");
            }

        }

        /// <summary>
        /// Licensed-only and with no prompt: the safety slide show starts straight away when
        /// license.lic exists.
        /// </summary>
        private void ComputerSafety_Click(object sender, RoutedEventArgs e)
        {
            if (File.Exists("license.lic") == true)
            {
                ProcessStartInfo nStartInfo = new ProcessStartInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Files\\Power Points\\HelpMe-Safety1.ppsx"));
                Process nProcess = new Process();
                nProcess.StartInfo = nStartInfo;
                try
                {
                    nProcess.Start();
                }
                catch (Win32Exception exp)
                {
                    MessageBox.Show(exp.Message);
                }
            }
            else
            {
                MessageBox.Show("Unregistered version. Please enter a vaild Key to use this option.");
            }

        }

        /// <summary>
        /// Follows the same pattern as Powerpoint_Click: a notice first, then the shell opens the
        /// external site in the default browser.
        /// </summary>
        private void TWCSite_Click(object sender, RoutedEventArgs e)
        {
            MessageBox.Show("This will open a web page to Time Warner Cable site.");
            Process.Start("http://www.twccarolinas-security.com/");
        }

        private void button2_Click(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// Not license-gated. Yes plays the fake antivirus slide show, and No goes to the same
        /// removal page that Malware_Click and Virus_Click use.
        /// </summary>
        private void FakeAV_Click(object sender, RoutedEventArgs e)
        {
            string message = "Do you want to watch the PowerPoint? If you select No you will be takening to the Fake Anti-Virus removal Screen with directions and tips.";
            string caption = "Watch PowerPoint?";
            MessageBoxButton buttons = MessageBoxButton.YesNo;
            MessageBoxImage icon = MessageBoxImage.Asterisk;
            if (MessageBox.Show(message, caption, buttons, icon) == MessageBoxResult.Yes)
            {
                ProcessStartInfo nStartInfo = new ProcessStartInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Files\\Power Points\\HelpMe-FakeAV1.ppsx"));
                Process nProcess = new Process();
                nProcess.StartInfo = nStartInfo;
                try
                {
                    nProcess.Start();
                }
                catch (Win32Exception exp)
                {
                    MessageBox.Show(exp.Message);
                }
            }
            else
            {
                _mainFrame.NavigationService.Navigate(new Uri("VirusMalwareRemoval.xaml", UriKind.Relative));
            }

        }

        /// <summary>
        /// Plays the safe mode slide show with no prompt and no license check. Failures are handled
        /// the same way as in the other slide show buttons.
        /// </summary>
        private void SameMode_Click(object sender, RoutedEventArgs e)
        {
            ProcessStartInfo nStartInfo = new ProcessStartInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Files\\Power Points\\HelpMe-Safe Mode1.ppsx"));
            Process nProcess = new Process();
            nProcess.StartInfo = nStartInfo;
            try
            {
                nProcess.Start();
            }
            catch (Win32Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
        }

        /// <summary>
        /// Shows a notice first, then the channel page opens through the shell in the default
        /// browser.
        /// </summary>
        private void youtube_Click(object sender, RoutedEventArgs e)
        {
            MessageBox.Show("This will open a web browser to visit us on Youtube.");
            Process.Start("http://www.youtube.com/user/SampleHelpSoftware");
        }

        /// <summary>
        /// Licensed-only: with license.lic present the frame moves to Troubleshooter.xaml, and
        /// otherwise only the unregistered message appears.
        /// </summary>
        private void Troub_Click(object sender, RoutedEventArgs e)
        {
            if (File.Exists("license.lic") == true)
            {
                _mainFrame.NavigationService.Navigate(new Uri("Troubleshooter.xaml", UriKind.Relative));
                
            }
            else
            {
                MessageBox.Show("Unregistered version. Please enter a vaild Key to use this option.");
            }
        }

    }
}
