/*
 * Code-behind for a page that navigates back to Window2.xaml or opens the Microsoft Update site,
 * with an empty ProcessDone method shaped like an EventHandler.
 */
using System;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Diagnostics;
using System.Windows.Threading;
using System.Runtime.CompilerServices;

namespace HelpMe_4._0
{
	public partial class WindowsUpdate
	{
		public WindowsUpdate()
		{
			InitializeComponent();
		}

		private void Back_Click(object sender, RoutedEventArgs e)
		{
			this._mainFrame.NavigationService.Navigate(new Uri("Window2.xaml", UriKind.Relative));
		}

		private void WindowsUpdate_Click(object sender, RoutedEventArgs e)
		{
            // The URL goes to Process.Start so the default browser opens it, and no warning comes
            // first, unlike the Troubleshooter download button.
            Process.Start("http://update.microsoft.com/microsoftupdate");
		}
		

        public void ProcessDone(object s, EventArgs e)
        {
            
        }
	}
}
