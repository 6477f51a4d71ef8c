/*
 * One page of the fake-email sequence: Back returns to the ComputerSafety2 menu and Next moves on
 * to FakeEmailD1.xaml.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace HelpMe_4._0
{
    /// <summary>
    /// Interaction logic for Fake Emails.xaml
    /// </summary>
    public partial class FakeEmails : Page
    {
        /// <summary>
        /// The class is named FakeEmails while its file, and the URI the menu uses, is "Fake
        /// Emails.xaml" with a space.
        /// </summary>
        public FakeEmails()
        {
            this.InitializeComponent();
        }

        private void Back_Click(object sender, RoutedEventArgs e)
        {
            this._mainFrame.NavigationService.Navigate(new Uri("ComputerSafety2.xaml", UriKind.Relative));
        }

        private void Next_Click(object sender, RoutedEventArgs e)
        {
            this._mainFrame.NavigationService.Navigate(new Uri("FakeEmailD1.xaml", UriKind.Relative));
        }
    }
}
