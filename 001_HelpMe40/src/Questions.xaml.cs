/*
 * Page of question shortcuts: one button warns the user and then opens a memory-lookup site in the
 * default browser, and the others navigate this page's _mainFrame to the main menu page or the
 * how-to page by relative XAML URI.
 */
namespace HelpMe_4._0
{
    using System;
    using System.Diagnostics;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Navigation;

    /// <summary>
    /// Interaction logic for Questions.xaml
    /// </summary>
    public partial class Questions : Page
    {
        public Questions()
        {
            this.InitializeComponent();
        }

        private void Memery_Click(object sender, RoutedEventArgs e)
        {
            // The message box is modal, so the browser is launched only after the user dismisses
            // it.
            MessageBox.Show("This will open a web browser to search for your computer's RAM. You will need to know the manufacturer and model of your computer. You can also use their system scanner to find your type of computer RAM.");
            Process.Start("http://www.crucial.com/?gclid=CPKW5a2nybACFUyb7QodJnMOXQ&cpe=pd_google_us&ef_id=NZ1PcS-iviYAAIiB:20120612181606:s");
        }

        /// <summary>
        /// This goes back to the main menu.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Back_Click(object sender, RoutedEventArgs e)
        {
            this._mainFrame.NavigationService.Navigate(new Uri("Window2.xaml", UriKind.Relative));
        }

        private void button4_Click(object sender, RoutedEventArgs e)
        {

        }

        private void Howto_Click(object sender, RoutedEventArgs e)
        {
            // Navigation happens in this page's own _mainFrame, so the how-to page is shown nested
            // inside this page rather than replacing it.
            this._mainFrame.NavigationService.Navigate(new Uri("HOWTO.xaml", UriKind.Relative));
        }
    }
}
