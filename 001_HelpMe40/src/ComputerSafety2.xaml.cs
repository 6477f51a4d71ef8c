/*
 * Menu page for computer safety topics: each click handler moves the page's frame to one topic
 * page (Fake Emails.xaml, RoguePrograms.xaml, OnlineSafety.xaml, PS3.xaml) or back to
 * MainWindow2.xaml. Several of those topic pages lead back here.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace HelpMe_4._0
{
    /// <summary>
    /// Interaction logic for ComputerSafety2.xaml
    /// </summary>
    public partial class ComputerSafety2 : Page
    {
        public ComputerSafety2()
        {
            this.InitializeComponent();
        }

        private void FakeEmails_Click(object sender, RoutedEventArgs e)
        {
            // The target file name contains a space, so this URI must keep it exactly as written.
            this._mainFrame.NavigationService.Navigate(new Uri("Fake Emails.xaml", UriKind.Relative));
        }

        private void RoguePrograms_Click(object sender, RoutedEventArgs e)
        {
            this._mainFrame.NavigationService.Navigate(new Uri("RoguePrograms.xaml", UriKind.Relative));
        }

        private void OnlineSafety_Click(object sender, RoutedEventArgs e)
        {
            this._mainFrame.NavigationService.Navigate(new Uri("OnlineSafety.xaml", UriKind.Relative));
        }

        private void PS_Click(object sender, RoutedEventArgs e)
        {
            // Enters the PS sequence at PS3.xaml; PS6.xaml's Next later returns to this menu.
            this._mainFrame.NavigationService.Navigate(new Uri("PS3.xaml", UriKind.Relative));
        }

        private void Back_Click(object sender, RoutedEventArgs e)
        {
            this._mainFrame.NavigationService.Navigate(new Uri("MainWindow2.xaml", UriKind.Relative));
        }
    }
}
