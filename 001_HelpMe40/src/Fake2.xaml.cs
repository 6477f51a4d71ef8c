/*
 * Code-behind for a page whose two buttons move through a chain of pages: one goes forward to
 * FakeEmailD2.xaml and the other goes back to Fake4.xaml, both through _mainFrame's
 * NavigationService.
 */
using System;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using System.Runtime.CompilerServices;

namespace HelpMe_4._0
{
    public partial class Fake2
    {
        public Fake2()
        {
            // InitializeComponent loads the markup and wires up the Click handlers below, and it
            // assigns named elements such as _mainFrame.
            InitializeComponent();
        }

        private void button2_Click(object sender, RoutedEventArgs e)
        {
            _mainFrame.NavigationService.Navigate(new Uri("FakeEmailD2.xaml", UriKind.Relative));
        }

        private void Back_Click(object sender, RoutedEventArgs e)
        {
            _mainFrame.NavigationService.Navigate(new Uri("Fake4.xaml", UriKind.Relative));
        }
    }
}
