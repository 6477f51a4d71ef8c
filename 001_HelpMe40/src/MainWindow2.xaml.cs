/*
 * Acts as the main menu page: it checks the license once when constructed, stores the outcome in
 * isLicensed, and shows either a full-version label or a trial message. Menu handlers then do one
 * of four things: navigate the embedded frame _mainFrame to a content page, open a separate
 * centered window, hand a web address to Process.Start, or launch an updater executable from the
 * program folder. Several navigation handlers check isLicensed first and show a trial notice
 * instead of navigating when it is false. Others navigate unconditionally.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Navigation;
using TeltaTia;
using TeltaTia.JalteTo.LicenseManager.Protector;
using System.Diagnostics;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;

namespace HelpMe_4._0
{
    /// <summary>
    /// Interaction logic for MainWindow2.xaml
    /// </summary>
    public partial class MainWindow2 : Page
    {
        /// <summary>
        /// License object obtained from ExtendedLicenseManager in the constructor for this page.
        /// </summary>
        private TeltaTia.JalteTo.LicenseManager.Protector.ExtendedLicense license;
        /// <summary>
        /// Set in the constructor from Validate's result and read by each license-gated click
        /// handler.
        /// </summary>
        private bool isLicensed;

        public MainWindow2()
        {
            this.InitializeComponent();
            license = ExtendedLicenseManager.GetLicense(typeof(MainWindow), this);
            license.Validate();
            // isLicensed takes the result of this second Validate call; the result of the call
            // just above is discarded.
            isLicensed = license.Validate();
            if (isLicensed)
            {
                label7.Content = "Licensed copy-Full Version";

            }
            else
            {
                // For an unlicensed start, a modal OK box with an asterisk icon holds the
                // constructor until it is dismissed, and only then is the label set to the trial
                // text.
                string message3 =
"Trial Version. Please enter a vaild Key, register a key, or buy from the Help menu.";
                string caption3 = "Trial Version";
                MessageBoxButton button3 = MessageBoxButton.OK;
                MessageBoxImage icon3 = MessageBoxImage.Asterisk;

                MessageBox.Show(message3, caption3, button3, icon3);
                label7.Content = "Trial Version.";
            }


        }
        private void MainWindow_Load(object sender, EventArgs e)
        {


        }

        private void automaticUpdater_ClosingAborted(object sender, EventArgs e)
        {

        }
        private void Close_Click(object sender, RoutedEventArgs e)
        {
            // Closes the Window that hosts this page, which ends the whole window rather than just
            // navigating the frame away.
            Window.GetWindow(this).Close();
        }
        private void RenmeTixOP_Click(object sender, RoutedEventArgs e)
        {

            // Gated feature: when isLicensed is false, the frame keeps its current content and a
            // plain message box appears instead.
            if (isLicensed)
            {
                // Unlike the other handlers, this navigates through the frame's NavigationService
                // with a relative XAML URI, so the page is loaded from that resource rather than
                // constructed here.
                _mainFrame.NavigationService.Navigate(new Uri("Window1.xaml", UriKind.Relative));

            }
            else
            {
                MessageBox.Show("Not available in the Trial Version.");
            }
        }

        private void HowTo_Click(object sender, RoutedEventArgs e)
        {
            // Not license-gated; each click builds a fresh page instance for the frame.
            this._mainFrame.Navigate(new HOWTO());
        }

        private void Facebook_Click(object sender, RoutedEventArgs e)
        {
            // The notice is modal, so Process.Start runs only after the user closes it.
            MessageBox.Show("This will open a web browser to visit us on Facebook.");

            System.Diagnostics.Process.Start("http://www.facebook.com/pages/Sample-Software/100000000000001?ref=hl");

        }

        private void AboutHelpme_Click(object sender, RoutedEventArgs e)
        {

        }

        private void Preventive_Click(object sender, RoutedEventArgs e)
        {
            if (isLicensed)
            {
                this._mainFrame.Navigate(new Window2());
            }
            else {
               MessageBox.Show("Not available in the Trial Version.");
            }
        }

        private void Register_Click(object sender, RoutedEventArgs e)
        {
            // A new non-modal window is created on every click, so repeated clicks open several
            // Register windows.
            Register Register = new Register();
            Register.WindowStartupLocation =
     System.Windows.WindowStartupLocation.CenterScreen;
            Register.Show();

        }

        private void Buy_click(object sender, RoutedEventArgs e)
        {
            // Hands the purchase address to Process.Start with no notice box first.
            System.Diagnostics.Process.Start("https://checkout.google.com/view/buy?o=shoppingcart&shoppingcart=SHOPPING_CART_ID_PLACEHOLDER");

        }

        private void MenuItem_Click(object sender, RoutedEventArgs e)
        {
            About About = new About();
            About.WindowStartupLocation =
     System.Windows.WindowStartupLocation.CenterScreen;
            About.Show();
        }


        private void ContactUs_Click(object sender, RoutedEventArgs e)
        {

        }

        private void Help_Click(object sender, RoutedEventArgs e)
        {
            Help Help = new Help();
            Help.WindowStartupLocation =
     System.Windows.WindowStartupLocation.CenterScreen;
            Help.Show();
        }

        private void ComputerJargon_Click(object sender, RoutedEventArgs e)
        {
            if (isLicensed)
            {
            this._mainFrame.Navigate(new ComputerJ2());

            }
            else
            {
                MessageBox.Show("Not available in the Trial Version.");
            }
        }
        /// <summary>
        /// The method shares its name with the page type it constructs; new TechHelper() still
        /// names the type, because type lookup in an object creation ignores methods.
        /// </summary>
        private void TechHelper(object sender, RoutedEventArgs e)
        {
            if (isLicensed)
            {
            this._mainFrame.Navigate(new TechHelper());

            }
            else
            {
                MessageBox.Show("Not available in the Trial Version.");
            }
        }

        private void Readme_Click(object sender, RoutedEventArgs e)
        {

            Readme Readme = new Readme();
            Readme.WindowStartupLocation =
     System.Windows.WindowStartupLocation.CenterScreen;
            Readme.Show();
        }

        private void FacebookClick(object sender, RoutedEventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.facebook.com/#!/pages/Sample-Repair/100000000000002");
        }

        private void RecommendSoftware(object sender, RoutedEventArgs e)
        {
            // Not license-gated, like HowTo and ServiceProviders.
            this._mainFrame.Navigate(new RecommendedSoftware());
        }
        private void Remote_Click(object sender, RoutedEventArgs e)
        {
            if (isLicensed)
            {
                this._mainFrame.Navigate(new Remoteass());

            }
            else
            {
                MessageBox.Show("Not available in the Trial Version.");
            }


        }

        private void ComputerSafey_Click(object sender, RoutedEventArgs e)
        {
            if (isLicensed)
            {
                this._mainFrame.Navigate(new ComputerSafety2());

            }
            else
            {
                MessageBox.Show("Not available in the Trial Version.");
            }
        }

        private void Youtube_Click(object sender, RoutedEventArgs e)
        {
            MessageBox.Show("This will open a web browser to visit us on Youtube.");
            System.Diagnostics.Process.Start("http://www.youtube.com/user/SampleSoftware");
        }
        private void Web_Click(object sender, RoutedEventArgs e)
        {
            MessageBox.Show("This will open a web browser to visit us online.");
            System.Diagnostics.Process.Start("http://www.samplesoftware.example");
        }
        private void automaticUpdater(object sender, EventArgs e)
        {
        }
        #region save and load setting
        private void LoadSetting()
        {
        }
        #endregion

        private void Update_Click1(object sender, RoutedEventArgs e)
        {
            // wyUpdate.exe must be found in the executable's folder. If it is missing, Start
            // throws and its message is shown.
            ProcessStartInfo p = new ProcessStartInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "wyUpdate.exe"));
            // The updater is started without waiting for it to exit, so it runs alongside this
            // application, and only a Win32Exception from Start is caught.
            Process proc = new Process();
            proc.StartInfo = p;
            try
            {
                proc.Start();
            }
            catch (Win32Exception exp)
            {
                MessageBox.Show(exp.Message);
            }

        }

        private void ServiceProviders_Click(object sender, RoutedEventArgs e)
        {
            // Not license-gated; the frame receives a new ServiceProviders page on each click.
            this._mainFrame.Navigate(new ServiceProviders());
        }
    }
}
