/*
 * Page opened from the ComputerSafety2 menu: Back returns to that menu and Next continues to
 * OnlineShopping2.xaml.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace HelpMe_4._0
{
    /// <summary>
    /// Interaction logic for OnlineSafety.xaml
    /// </summary>
    public partial class OnlineSafety : Page
    {
        public OnlineSafety()
        {
            this.InitializeComponent();
        }

        private void Back_Click(object sender, RoutedEventArgs e)
        {
            this._mainFrame.NavigationService.Navigate(new Uri("ComputerSafety2.xaml", UriKind.Relative));
        }

        private void Next_Click(object sender, RoutedEventArgs e)
        {
            // Both targets are literal file names, so renaming either XAML page breaks navigation
            // at run time, not at build time.
            this._mainFrame.NavigationService.Navigate(new Uri("OnlineShopping2.xaml", UriKind.Relative));
        }
    }
}
