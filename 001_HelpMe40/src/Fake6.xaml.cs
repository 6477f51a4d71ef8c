namespace HelpMe_4._0
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Navigation;

    /// <summary>
    /// Interaction logic for Fake6.xaml
    /// </summary>
    public partial class Fake6 : Page
    {
        public Fake6()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Like Back, this returns to Fake2.xaml, shown inside this page's own _mainFrame.
        /// </summary>
        private void button2_Click(object sender, RoutedEventArgs e)
        {
            this._mainFrame.NavigationService.Navigate(new Uri("Fake2.xaml", UriKind.Relative));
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
