namespace HelpMe_4._0
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Navigation;

    /// <summary>
    /// Interaction logic for FakeEmailD2.xaml
    /// </summary>
    public partial class FakeEmailD2 : Page
    {
        public FakeEmailD2()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// Next moves on to ComputerSafety2.xaml.
        /// </summary>
        private void NextButton_Click(object sender, RoutedEventArgs e)
        {
            // Loads inside this page's own _mainFrame rather than replacing this page in its host.
            this._mainFrame.NavigationService.Navigate(new Uri("ComputerSafety2.xaml", UriKind.Relative));
        }

        /// <summary>
        /// This goes back to the previous page.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Back_Click(object sender, RoutedEventArgs e)
        {
            this._mainFrame.NavigationService.Navigate(new Uri("Fake2.xaml", UriKind.Relative));
        }


    }
}
