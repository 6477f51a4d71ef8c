/*
 * Page of the rogue-program sequence between Rogue3.xaml, reached by Back, and Rogue5.xaml,
 * reached by Next.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace HelpMe_4._0
{
    /// <summary>
    /// Interaction logic for Rogue4.xaml
    /// </summary>
    public partial class Rogue4 : Page
    {
        public Rogue4()
        {
            this.InitializeComponent();
        }

        private void Back_Click(object sender, RoutedEventArgs e)
        {
            this._mainFrame.NavigationService.Navigate(new Uri("Rogue3.xaml", UriKind.Relative));
        }

        private void Next_Click(object sender, RoutedEventArgs e)
        {
            // Rogue3 links forward to this page, so Back and Rogue3's Next together form the
            // two-way link between these pages.
            this._mainFrame.NavigationService.Navigate(new Uri("Rogue5.xaml", UriKind.Relative));
        }
    }
}
