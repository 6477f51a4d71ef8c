/*
 * Entry page of the rogue-program sequence, opened from the ComputerSafety2 menu: Back returns
 * there and Next goes to RogueProgram2xaml.xaml.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace HelpMe_4._0
{
    /// <summary>
    /// Interaction logic for RoguePrograms.xaml
    /// </summary>
    public partial class RoguePrograms : Page
    {
        public RoguePrograms()
        {
            this.InitializeComponent();
        }

        private void Back_Click(object sender, RoutedEventArgs e)
        {
            this._mainFrame.NavigationService.Navigate(new Uri("ComputerSafety2.xaml", UriKind.Relative));
        }

        private void Next_Click(object sender, RoutedEventArgs e)
        {
            // The target's file name repeats "xaml" before the extension, and Rogue3 links back to
            // the same name.
            this._mainFrame.NavigationService.Navigate(new Uri("RogueProgram2xaml.xaml", UriKind.Relative));
        }
    }
}
