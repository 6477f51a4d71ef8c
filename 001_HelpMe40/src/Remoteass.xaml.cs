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
    /// Interaction logic for Remoteass.xaml
    /// </summary>
    public partial class Remoteass : Page
    {
        public Remoteass()
        {
            this.InitializeComponent();
        }

        private void Back_Click(object sender, RoutedEventArgs e)
        {
            // The target is a literal relative file name, so it must match the menu page's file
            // exactly.
            this._mainFrame.NavigationService.Navigate(new Uri("MainWindow2.xaml", UriKind.Relative));
        }
    }
}
