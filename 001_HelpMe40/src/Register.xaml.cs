/*
 * Drives a window that activates and checks a product license through the TeltaTia protector
 * library. The constructor loads a license object for this window type. Activate sends a serial
 * number to that license, turns the returned key text into a license file, and saves it as
 * license.lic beside the running assembly. It then replaces the stored license with one built from
 * that file for MainWindow. Validate reports whether the stored license is valid, and the
 * remaining buttons close the window or open the purchase page. Activation errors appear as
 * message boxes.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;
using TeltaTia.JalteTo.LicenseManager.Protector;


namespace HelpMe_4._0
{
    /// <summary>
    /// Interaction logic for Register.xaml
    /// </summary>
    public partial class Register : Window
    {
        /// <summary>
        /// Replaced after a successful activation, so later validation checks the activated license
        /// instead of the one loaded at construction.
        /// </summary>
        private ExtendedLicense license;
        public Register()
        {
            InitializeComponent();
            license = TeltaTia.JalteTo.LicenseManager.Protector.ExtendedLicenseManager.GetLicense(typeof(Register), this);
        }

        private void Cancle_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        public void Activate(string serialNumber)
        {
            try
            {
                // Any failure from this call through the confirmation, a refused serial included,
                // is caught below and shown as its message text.
                string licenseKey = license.Activate(serialNumber);
                LicenseFile file = new LicenseFile();
                file.FromXmlString(licenseKey);
                //Save license
                file.Save(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), "license.lic"));
                //Use the license
                TeltaTia.JalteTo.LicenseManager.Protector.LicenseValidationInfo licensing
                 = new TeltaTia.JalteTo.LicenseManager.Protector.LicenseValidationInfo();
                licensing.LicenseFile = new LicenseFile("license.lic");
                // The validation info ends up holding the file built from the activation response.
                licensing.LicenseFile = file;
                // Requested for MainWindow rather than Register, so the field now describes the
                // license the main window would check.
                license = ExtendedLicenseManager.GetLicense(typeof(MainWindow), this, licensing);
                MessageBox.Show("Product Activated");
            }
            catch (Exception exp)
            {
                //An exception here describes the activation error occurred.
                MessageBox.Show(exp.Message);
            }
        }

        private void Activate(object sender, RoutedEventArgs e)
        {
            // The string overload shows a refused activation as a message rather than letting it
            // end the program.
            Activate(SerialTextbox.Text);
        }

        private void Validate_Click(object sender, RoutedEventArgs e)
        {
            // Checks whichever license the field currently holds, which is the constructor's until
            // an activation succeeds.
            bool boolean = license.Validate();
            MessageBox.Show("Is Valid: " + boolean.ToString());
        }

        private void buy_Click(object sender, RoutedEventArgs e)
        {
            // Hands the purchase address to Process.Start, which opens it outside the application.
            System.Diagnostics.Process.Start("https://accounts.google.com/ServiceLogin?service=sierra&passive=1200&continue=https://checkout.google.com/view/buy?o%3Dshoppingcart%26shoppingcart%3D925279578733846&followup=https://checkout.google.com/view/buy?o%3Dshoppingcart%26shoppingcart%3D925279578733846&ltmpl=buypage&shdf=Cp8DCxIKY2FydFNvdXJjZRpWaHR0cHM6Ly9jaGVja291dC5nb29nbGUuY29tL3ZpZXcvY2FydEZyYW1lP289c2hvcHBpbmdjYXJ0JnNob3BwaW5nY2FydD05MjUyNzk1Nzg3MzM4NDYMCxILYnV5ZXJTaWdudXAapwJodHRwczovL2NoZWNrb3V0Lmdvb2dsZS5jb20vYnV5ZXJTaWdudXA_Y3VycmVuY3lDb2RlPVVTRCZjc2M9SF9fX19fOV9fZl9fX19fX18zLV9fM19idl9fX2ZmX19fZl9fX19fX19nJTNEJTNEJmNiYz1IUjczdG5CR3JYM3A3ejY5eEhPNXVnX1p2NjdITGZwOWRkc1BQM185NmclM0QlM0QmaWZyPXRydWUmY29udGludWU9aHR0cHM6Ly9jaGVja291dC5nb29nbGUuY29tL3ZpZXcvYnV5P28lM0RzaG9wcGluZ2NhcnQlMjZzaG9wcGluZ2NhcnQlM0Q5MjUyNzk1Nzg3MzM4NDYmYnJhbmRpbmdzZXJ2ZXI9c3JzJmhsPWVuX1VTDBIGc2llcnJhIhTgRjz_zxYfFB0hvNnTG-7RkUUgKCgBMhTLKa20Ww9BJ3gJ76Vf-7Agn8K2Vw&scc=1&authuser=0");
        }
    }
}
