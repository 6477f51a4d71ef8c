/*
 * Shows an About window whose status label reads licensed or unregistered depending on whether a
 * license.lic file exists. It offers buttons to close the window, launch the wyUpdate.exe updater
 * from the application folder, or open the product web page in the default browser after a notice.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Diagnostics;
using System.ComponentModel;
using System.IO;

namespace HelpMe_4._0
{
    /// <summary>
    /// Interaction logic for About.xaml
    /// </summary>
    public partial class About : Window
    {
        public About()
        {
            InitializeComponent();
            
            // The license check only tests that the file exists, never reads it, and uses a
            // relative path resolved from the process's current directory.
            if (File.Exists("license.lic"))
            {
                label6.Content = "Licensed copy-Full Version";
           
            }
            else
            {
                label6.Content = "Unregistered version.";            
            }
        }

        private void Close_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

       
        private void Update_Click(object sender, RoutedEventArgs e)
        {
            ProcessStartInfo startInfo = new ProcessStartInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "wyUpdate.exe"));          
            Process processUpdate = new Process();
            processUpdate.StartInfo = startInfo;
            try
            {
                // Start throws Win32Exception when the updater is missing or cannot run, and the
                // message is shown instead of leaving the click handler.
                processUpdate.Start();
            }
            catch (Win32Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
        }

        private void Helpmeweb_Click(object sender, RoutedEventArgs e)
        {
            MessageBox.Show("This will open a web browser to visit Example Developer's Software.");
            Process.Start("http://www.devsite.example/software/helpme");
            
        }
    }
}
