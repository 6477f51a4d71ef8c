namespace HelpMe_4._0
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Navigation;

    /// <summary>
    /// Interaction logic for OnlineShopping2.xaml
    /// </summary>
    public partial class OnlineShopping2 : Page
    {
        public OnlineShopping2()
        {
            this.InitializeComponent();

        }

        /// <summary>
        /// This goes back to the previous page.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Back_Click(object sender, RoutedEventArgs e)
        {
            // Loads OnlineSafety.xaml inside this page's own _mainFrame; Back is this page's only
            // button.
            this._mainFrame.NavigationService.Navigate(new Uri("OnlineSafety.xaml", UriKind.Relative));
        }
    }
}
