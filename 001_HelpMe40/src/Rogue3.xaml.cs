/*
 * Middle page of the rogue-program sequence: Back returns to RogueProgram2xaml.xaml and Next goes
 * on to Rogue4.xaml.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace HelpMe_4._0
{
    /// <summary>
    /// Interaction logic for Rogue3.xaml
    /// </summary>
    public partial class Rogue3 : Page
    {
        public Rogue3()
        {
            this.InitializeComponent();
        }

        private void Back_Click(object sender, RoutedEventArgs e)
        {
            // The earlier page's file is named RogueProgram2xaml.xaml, the same name RoguePrograms
            // links to, so the URI must match it exactly.
            this._mainFrame.NavigationService.Navigate(new Uri("RogueProgram2xaml.xaml", UriKind.Relative));
        }

        private void Next_Click(object sender, RoutedEventArgs e)
        {
            this._mainFrame.NavigationService.Navigate(new Uri("Rogue4.xaml", UriKind.Relative));
        }
    }
}
