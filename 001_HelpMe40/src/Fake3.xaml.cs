/*
 * One step in a chain of pages: Back sends _mainFrame to FakeEmailD1.xaml and Next sends it to
 * Fake4.xaml. The page's place in the sequence is held only in these two hard-coded relative URIs.
 */
using System;
using System.Timers;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using System.Windows.Threading;

namespace HelpMe_4._0
{
    /// <summary>
    /// Interaction logic for Fake3.xaml
    /// </summary>
    public partial class Fake3 : Page
    {
      
        public Fake3()
        {
            this.InitializeComponent();
        }

        private void Back_Click(object sender, RoutedEventArgs e)
        {
            _mainFrame.NavigationService.Navigate(new Uri("FakeEmailD1.xaml", UriKind.Relative)); 
        }

        private void NextButton_Click(object sender, RoutedEventArgs e)
        {
            _mainFrame.NavigationService.Navigate(new Uri("Fake4.xaml", UriKind.Relative)); 
        }

       
    }
}
