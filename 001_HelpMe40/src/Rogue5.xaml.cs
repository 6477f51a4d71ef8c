/*
 * One step in a page sequence: Back returns to Rogue4.xaml and Next moves on to
 * ComputerSafety2.xaml, each loaded into this page's _mainFrame by relative URI.
 */
namespace HelpMe_4._0
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Navigation;

    /// <summary>
    /// Interaction logic for Rogue5.xaml
    /// </summary>
    public partial class Rogue5 : Page
    {
        public Rogue5()
        {
            this.InitializeComponent();
        }

        private void Back_Click(object sender, RoutedEventArgs e)
        {
            this._mainFrame.NavigationService.Navigate(new Uri("Rogue4.xaml", UriKind.Relative));
        }

        private void Next_Click(object sender, RoutedEventArgs e)
        {
            this._mainFrame.NavigationService.Navigate(new Uri("ComputerSafety2.xaml", UriKind.Relative));
        }
    }
}
