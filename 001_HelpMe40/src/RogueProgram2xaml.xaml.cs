/*
 * Code-behind for a page in a step sequence: Back returns to RoguePrograms.xaml and Next moves on
 * to Rogue3.xaml, both by navigating _mainFrame with relative page URIs.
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
    public partial class RogueProgram2xaml
    {
        public RogueProgram2xaml()
        {
            InitializeComponent();
        }

	private void Back_Click(object sender, RoutedEventArgs e)
        { 
            // Navigate is asynchronous, so the target page loads after this handler returns rather
            // than inside it.
            _mainFrame.NavigationService.Navigate(new Uri("RoguePrograms.xaml", UriKind.Relative));
        }

        private void Next_Click(object sender, RoutedEventArgs e)
        {
            _mainFrame.NavigationService.Navigate(new Uri("Rogue3.xaml", UriKind.Relative));
        }
    }
}
