/*
 * One step in a sequence of pages: Next loads PS5.xaml and Back loads PS3.xaml into the page's own
 * _mainFrame, with no other state kept.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Markup;
using HelpMe_4._0;

namespace HelpMe_4._0
{
	public partial class PS4 : Page
	{
		public PS4()
		{
			InitializeComponent();
			
			
		}
		
		
		
		
		private void Next_Click(object sender, RoutedEventArgs e)
		{
			this._mainFrame.NavigationService.Navigate(new Uri("PS5.xaml", UriKind.Relative));
		}
		
		
		private void Back_Click(object sender, RoutedEventArgs e)
		{
			this._mainFrame.NavigationService.Navigate(new Uri("PS3.xaml", UriKind.Relative));
		}
		
		
	}
}
