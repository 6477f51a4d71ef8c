/*
 * A WPF page that only navigates: both buttons send its _mainFrame to a relative XAML URI, Back to
 * "Fake Emails.xaml" and the other button on to "Fake3.xaml".
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace HelpMe_4._0
{
    /// <summary>
    /// Interaction logic for FakeEmailD1.xaml
    /// </summary>
    public partial class FakeEmailD1 : Page
    {
        #region Methods
        ///  <summary>
        /// parameterless constructor
        ///  </summary>
        public FakeEmailD1()
        {
            // Loads the page's markup, and must run before any click handler touches named
            // elements such as _mainFrame.
            InitializeComponent();
        }
        #endregion

        #region Event Handlers

        #region Buttons
        private void Back_Click(object sender, RoutedEventArgs e)
        {
            // The relative URI resolves against this page's own location.
            this._mainFrame.NavigationService.Navigate(new Uri("Fake Emails.xaml", UriKind.Relative));
        }

        private void button2_Click(object sender, RoutedEventArgs e)
        {
            this._mainFrame.NavigationService.Navigate(new Uri("Fake3.xaml", UriKind.Relative));
        }
        #endregion


        #endregion
    }
}
