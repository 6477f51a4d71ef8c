// Stand-in for the third-party AutomaticUpdater control (wyDay.Controls, assembly
// AutomaticUpdaterWPF), which no registry serves. It holds only what MainWindow uses: the menu
// item it drives, whose Click starts the wyUpdate.exe updater, and the ClosingAborted event.
using System;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;

namespace wyDay.Controls
{
    public class AutomaticUpdater : Control
    {
        private MenuItem menuItem = null;

        /// <summary>
        /// Raised by the real control when the updater could not close the program; this
        /// stand-in never closes it, so it keeps no handlers.
        /// </summary>
        public event EventHandler ClosingAborted
        {
            add { }
            remove { }
        }

        public MenuItem MenuItem
        {
            get { return this.menuItem; }
            set
            {
                this.menuItem = value;
                this.menuItem.Click += this.MenuItem_Click;
            }
        }

        private void MenuItem_Click(object sender, RoutedEventArgs e)
        {
            Process.Start("wyUpdate.exe");
        }
    }
}
