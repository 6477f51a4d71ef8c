/*
 * Main application window that checks a license when it is built, shows whether the copy is
 * licensed or a trial, and routes menu clicks to three kinds of target: the hosted frame, separate
 * centered windows, or the system browser. The license field set in the constructor is shared by
 * the gated handlers. Each of them calls Validate again on every click instead of reusing the
 * startup result. Some pages navigate without any check, while six pages show a trial message when
 * validation fails.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Diagnostics;
using TeltaTia.JalteTo.LicenseManager;
using TeltaTia.JalteTo.LicenseManager.Protector;



namespace HelpMe_4._0
{
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Set in the constructor. Every gated click handler reads it, so it must be assigned
        /// before any menu event can fire.
        /// </summary>
        ExtendedLicense license;

        public MainWindow()
        {
            InitializeComponent();

            // Gives the Check for Updates menu item to the updater control declared in the markup.
            // InitializeComponent must have run first so that both named elements exist.
            automaticUpdate.MenuItem = mnuCheckForUpdates;
            this.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen;
            
            // Looks up the license for this window type, passing the window itself as the
            // instance. The result is kept for the Validate calls in the click handlers.
            license = ExtendedLicenseManager.GetLicense(typeof(MainWindow), this);
            license.Validate();
            // The startup result only decides the status label text and whether the trial notice
            // appears. It is not stored, so feature access is checked again on each click.
            if (license.Validate() == true)
            { 
                label7.Content = "Licensed copy-Full Version";
            }
            else
            {
                // Shown modally while the constructor is still running, so the trial notice
                // appears before the main window is displayed.
                MessageBox.Show("Trial Version. Please enter a vaild Key, register a key, or buy from the Help menu.", "Trial Version", MessageBoxButton.OK, MessageBoxImage.Information);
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
            Close();

        }

        /// <summary>
        /// Gated pages follow one pattern. A new page instance is created and navigated to only
        /// when Validate returns true. Otherwise a plain message box is shown and the frame keeps
        /// its current content.
        /// </summary>
        private void RenmeTixOP_Click(object sender, RoutedEventArgs e)
        {
            if (license.Validate())
            {
                // Each navigation builds a new instance, so anything entered on an earlier visit
                // to the page is not carried over.
                _mainFrame.Navigate(new Window1());
            }
            else
            {
                MessageBox.Show("Not available in the Trial Version.");
            }
        }

        /// <summary>
        /// Not license gated, so it is available in trial mode.
        /// </summary>
        private void HowTo_Click(object sender, RoutedEventArgs e)
        {
            _mainFrame.Navigate(new HOWTO());
        }

        private void Facebook_Click(object sender, RoutedEventArgs e)
        {
            MessageBox.Show("This will open a web browser to visit us on Facebook.");
            // Starting a URL relies on the shell to open the default browser. The notice box above
            // blocks until it is dismissed, so the browser opens only after OK.
            Process.Start("http://www.facebook.com/pages/Example-Software/000000000000000?ref=hl"); 
        }

        private void AboutHelpme_Click(object sender, RoutedEventArgs e)
        {

        }

        private void Preventive_Click(object sender, RoutedEventArgs e)
        {
            if (license.Validate())
            {
                _mainFrame.Navigate(new Window2());
            }
            else
            {
                MessageBox.Show("Not available in the Trial Version.");
            }
        }

        private void Register_Click(object sender, RoutedEventArgs e)
        {
            // Opened modeless with Show, so the main window stays usable. Nothing in this class
            // updates label7 after registration.
            Register r = new Register();
            r.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen;
            r.Show();
        }

        private void Buy_click(object sender, RoutedEventArgs e)
        {
            Process.Start("https://accounts.google.com/ServiceLogin?service=sierra&passive=1200&continue=https://checkout.google.com/view/buy?o%3Dshoppingcart%26shoppingcart%3DYOUR_CART_ID&followup=https://checkout.google.com/view/buy?o%3Dshoppingcart%26shoppingcart%3DYOUR_CART_ID&ltmpl=buypage&shdf=YOUR_CHECKOUT_TOKEN&scc=1&authuser=0"); 
        }

        private void MenuItem_Click(object sender, RoutedEventArgs e)
        {
            // Like the other informational windows, About is created on every click and shown
            // modeless, so repeated clicks open separate copies.
            About about = new About();
            about.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen;
            about.Show();
        }

        private void ContactUs_Click(object sender, RoutedEventArgs e)
        {
            ContactusVender contactus = new ContactusVender();
            contactus.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen;
            contactus.Show();

        }

        private void Help_Click(object sender, RoutedEventArgs e)
        {
            Help help = new Help();
            help.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen;
            help.Show();
        }

        private void ComputerJargon_Click(object sender, RoutedEventArgs e)
        {
            if (license.Validate())
            {
                _mainFrame.Navigate(new ComputerJ2());
            }
            else
            {
                MessageBox.Show("Not available in the Trial Version.");
            }
        }


        /// <summary>
        /// The handler has the same name as the page type it creates. In the new expression, name
        /// lookup resolves to the type rather than this method.
        /// </summary>
        private void TechHelper(object sender, RoutedEventArgs e)
        {
            if (license.Validate())
            {
                _mainFrame.Navigate(new TechHelper());
            }
            else
            {
                MessageBox.Show("Not available in the Trial Version.");
            }
        }

        private void Readme_Click(object sender, RoutedEventArgs e)
        {
            Readme read = new Readme();
            read.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen;
            read.Show();
        }

        /// <summary>
        /// Behaves the same as Facebook_Click, so changing the target link means editing both
        /// handlers.
        /// </summary>
        private void FacebookClick(object sender, RoutedEventArgs e)
        {
            MessageBox.Show("This will open a web browser to visit us on Facebook.");
            Process.Start("http://www.facebook.com/pages/Example-Software/000000000000000?ref=hl");
        }

        private void RecommendSoftware(object sender, RoutedEventArgs e)
        {
            // Not license gated.
            _mainFrame.Navigate(new RecommendedSoftware());
        }

        private void Remote_Click(object sender, RoutedEventArgs e)
        {
            if (license.Validate())
            {
                _mainFrame.Navigate(new Remoteass());
            }
            else
            {
                MessageBox.Show("Not available in the Trial Version.");
            }
        }

        private void ComputerSafey_Click(object sender, RoutedEventArgs e)
        {
            if (license.Validate())
            {
                _mainFrame.Navigate(new ComputerSafety2());
            }
            else
            {
                MessageBox.Show("Not available in the Trial Version.");
            }
        }

        private void Youtube_Click(object sender, RoutedEventArgs e)
        {
            MessageBox.Show("This will open a web browser to visit us on Youtube.");
            Process.Start("http://www.youtube.com/user/ExampleSoftware"); 
        }

        private void Web_Click(object sender, RoutedEventArgs e)
        {
            MessageBox.Show("This will open a web browser to visit us online.");
            Process.Start("http://www.software-vendor.example"); 
        }

        private void automaticUpdater(object sender, EventArgs e)
        {

        }

        private void LoadSetting()
        {
        }

        /// <summary>
        /// The confirmation text is shown first, and the donation page opens in the default browser
        /// once it is dismissed.
        /// </summary>
        private void Donate_Click(object sender, RoutedEventArgs e)
        {
            MessageBox.Show("This will open a web browser to donate to our software Development.");
            Process.Start("https://www.paypal.com/cgi-bin/webscr?cmd=_s-xclick&hosted_button_id=YOUR_PAYPAL_BUTTON_ID"); 
        }

        private void ServiceProviders_Click(object sender, RoutedEventArgs e)
        {
            // Not gated, like the how-to and recommended software pages.
            _mainFrame.Navigate(new ServiceProviders());
        }
    }
}
