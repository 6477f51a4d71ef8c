/*
 * Code-behind for a page with a single action, Back, which sends the page's frame to the
 * MainWindow2.xaml main menu.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace HelpMe_4._0
{
    /// <summary>
    /// Interaction logic for ServiceProviders.xaml
    /// </summary>
    public partial class ServiceProviders : Page
    {
        public ServiceProviders()
        {
            this.InitializeComponent();
        }

        private void Back_Click(object sender, RoutedEventArgs e)
        {
            // The target is a literal relative file name, so renaming the menu page breaks this
            // link at run time.
            this._mainFrame.NavigationService.Navigate(new Uri("MainWindow2.xaml", UriKind.Relative));
        }
    }
}
