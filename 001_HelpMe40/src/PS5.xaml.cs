/*
 * One page in a numbered sequence: Back navigates _mainFrame to PS4.xaml and Next navigates it to
 * PS6.xaml. Moving this page within the sequence means editing these relative URIs.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;

namespace HelpMe_4._0
{
    /// <summary>
    /// Interaction logic for PS5.xaml
    /// </summary>
    public partial class PS5 : Page
    {
        public PS5()
        {
            this.InitializeComponent();
        }

        private void Back_Click(object sender, RoutedEventArgs e)
        {
            _mainFrame.NavigationService.Navigate(new Uri("PS4.xaml", UriKind.Relative)); 
        }

        private void Next_Click(object sender, RoutedEventArgs e)
        {
            _mainFrame.NavigationService.Navigate(new Uri("PS6.xaml", UriKind.Relative)); 
        }
    }
}
