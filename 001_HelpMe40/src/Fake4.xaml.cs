/*
 * One page of the Fake sequence: Back goes to Fake3.xaml and Next goes to Fake2.xaml.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace HelpMe_4._0
{
    /// <summary>
    /// Interaction logic for Fake4.xaml
    /// </summary>
    public partial class Fake4 : Page
    {
        public Fake4()
        {
            this.InitializeComponent();
        }

        private void Back_Click(object sender, RoutedEventArgs e)
        {
            this._mainFrame.NavigationService.Navigate(new Uri("Fake3.xaml", UriKind.Relative));
        }

        private void Next_Click(object sender, RoutedEventArgs e)
        {
            // Next leads to a lower-numbered page, so the order of the Fake pages comes from these
            // links, not from their numbers.
            this._mainFrame.NavigationService.Navigate(new Uri("Fake2.xaml", UriKind.Relative));
        }
    }
}
