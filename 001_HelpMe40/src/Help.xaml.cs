/*
 * A small help window whose buttons close it, open fixed web pages through Process.Start (on .NET
 * Framework the shell passes the address to the default browser), or replace it with a Register
 * window.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Diagnostics;

namespace HelpMe_4._0
{
    public partial class Help : Window
    {
        public Help()
        {
            InitializeComponent();


        }

        private void Close_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void OnlineHelp_Click(object sender, RoutedEventArgs e)
        {
            // The notice is modal, so the browser is started only after the user dismisses it.
            MessageBox.Show("Coming Soon!");
            System.Diagnostics.Process.Start("http://www.softhelpdesk.example/software/helpme/kb/");
        }

        private void CheckUPDate_Click(object sender, RoutedEventArgs e)
        {

            System.Diagnostics.Process.Start("http://www.softhelpdesk.example/software/helpme/update/");
        }
        private void HelpmeOnline_click(object sender, RoutedEventArgs e)
        {

            System.Diagnostics.Process.Start("http://www.softhelpdesk.example/software/helpme");
        }

		

        /// <summary>
        /// Register is a new, separate window, shown centred on screen; Show returns at once, so
        /// this window closes while Register stays open.
        /// </summary>
        void Buy_Click(object sender, RoutedEventArgs e)
        {
            Register register = new Register();
            register.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            register.Show();
            this.Close();
        }
    
    
    }
}
