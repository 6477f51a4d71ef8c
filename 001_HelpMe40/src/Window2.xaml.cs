/*
 * A Page despite its name, offering three links: Questions.xaml, WindowsUpdate.xaml, and Back to
 * the MainWindow2.xaml menu.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace HelpMe_4._0
{
    /// <summary>
    /// Interaction logic for Window2.xaml
    /// </summary>
    public partial class Window2 : Page
    {
        /// <summary>
        /// Every handler here moves this page's own frame, so the targets must be pages that frame
        /// can show.
        /// </summary>
        public Window2()
        {
            this.InitializeComponent();
        }

        private void Questions_Click(object sender, RoutedEventArgs e)
        {
            this._mainFrame.NavigationService.Navigate(new Uri("Questions.xaml", UriKind.Relative));
        }

        /// <summary>
        /// Like the other targets, this is a literal relative file name, so renaming the XAML page
        /// breaks the link at run time, not at build time.
        /// </summary>
        private void WindowsUpdate_Click(object sender, RoutedEventArgs e)
        {
            this._mainFrame.NavigationService.Navigate(new Uri("WindowsUpdate.xaml", UriKind.Relative));
        }

        private void Back_Click(object sender, RoutedEventArgs e)
        {
            this._mainFrame.NavigationService.Navigate(new Uri("MainWindow2.xaml", UriKind.Relative));
        }
    }
}
