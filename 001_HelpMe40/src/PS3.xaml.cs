namespace HelpMe_4._0
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Navigation;

    /// <summary>
    /// Interaction logic for PS3.xaml
    /// </summary>
    public partial class PS3 : Page
    {
        public PS3()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Next loads PS4.xaml, shown inside this page's own _mainFrame.
        /// </summary>
        private void Next_Click(object sender, RoutedEventArgs e)
        {
            this._mainFrame.NavigationService.Navigate(new Uri("PS4.xaml", UriKind.Relative));
        }

        /// <summary>
        /// This goes back to the previous page.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Back_Click(object sender, RoutedEventArgs e)
        {
            this._mainFrame.NavigationService.Navigate(new Uri("ComputerSafety2.xaml", UriKind.Relative));
        }
    }
}
