/*
 * A toolbox page whose buttons launch Windows administration tools, consoles, control-panel
 * applets or web pages. Each tool launch follows one pattern: build a ProcessStartInfo that holds
 * only a file name, start it, then enable exit events and attach ProcessDone so the process
 * reports back to this page when it ends. Web pages are opened by handing a URL straight to
 * Process.Start, with no exit tracking. Back returns _mainFrame to MainWindow2.xaml, and Close
 * shuts the hosting window.
 */
using System;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;

namespace HelpMe_4._0
{
    /// <summary>
    /// Interaction logic for TechbenchHelper.xaml
    /// </summary>
    public partial class TechbenchHelper : Page
    {
        public TechbenchHelper()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// ProcessDone is the shared Exited handler for every tracked launch. Process raises Exited
        /// on a thread-pool thread, so any UI work added here must go through the Dispatcher.
        /// </summary>
        public void ProcessDone(Object s, EventArgs e)
        {
        }

        private void MSConfig_Click(object sender, RoutedEventArgs e)
        {
            // Only a file name is given, with no path or arguments, so the system search path
            // locates the tool. A launch that fails throws Win32Exception out of this click
            // handler.
            ProcessStartInfo pi = new ProcessStartInfo();
            pi.FileName = "Msconfig.exe";
            Process p = Process.Start(pi);

            // Exited fires only while EnableRaisingEvents is true, so this flag must be set for
            // the ProcessDone subscription on the next line to have any effect.
            p.EnableRaisingEvents = true;
            p.Exited += new EventHandler(ProcessDone);
            
           
        }

        private void DirX_Click(object sender, RoutedEventArgs e)
        {
            ProcessStartInfo pi = new ProcessStartInfo();
            pi.FileName = "dxdiag.exe";
            Process p = Process.Start(pi);

            p.EnableRaisingEvents = true;
            p.Exited += new EventHandler(ProcessDone);
       

         
        }

        private void Event_Click(object sender, RoutedEventArgs e)
        {
            ProcessStartInfo pi = new ProcessStartInfo();
            // .msc and .cpl names are documents, not executables, so they open through the shell's
            // file association, which picks the program that hosts them.
            pi.FileName = "eventvwr.msc";
            Process p = Process.Start(pi);

            p.EnableRaisingEvents = true;
            p.Exited += new EventHandler(ProcessDone);
            
        
        }

        private void Services_Click(object sender, RoutedEventArgs e)
        {
            ProcessStartInfo pi = new ProcessStartInfo();
            pi.FileName = "services.msc";
            Process p = Process.Start(pi);

            p.EnableRaisingEvents = true;
            p.Exited += new EventHandler(ProcessDone);
            
            
        }

        private void WindowUpdate_Click(object sender, RoutedEventArgs e)
        {
            // A URL passed as the file name opens in the default browser. No Process is kept, so
            // nothing reports back when the page is closed.
            Process.Start("http://update.microsoft.com/microsoftupdate");
            
        }

        private void SYSProp_Click(object sender, RoutedEventArgs e)
        {
            ProcessStartInfo pi = new ProcessStartInfo();
            pi.FileName = "sysdm.cpl";
            Process p = Process.Start(pi);

            p.EnableRaisingEvents = true;
            p.Exited += new EventHandler(ProcessDone);
      
        }

        private void button8_Click(object sender, RoutedEventArgs e)
        {
            ProcessStartInfo pi = new ProcessStartInfo();
            pi.FileName = "appwiz.cpl";
            Process p = Process.Start(pi);

            p.EnableRaisingEvents = true;
            p.Exited += new EventHandler(ProcessDone);
        }

        private void WinEX_Click(object sender, RoutedEventArgs e)
        {
            ProcessStartInfo pi = new ProcessStartInfo();
            pi.FileName = "explorer.exe";
            Process p = Process.Start(pi);

            p.EnableRaisingEvents = true;
            p.Exited += new EventHandler(ProcessDone);
        }

        private void CheckDics_Click(object sender, RoutedEventArgs e)
        {
            ProcessStartInfo pi = new ProcessStartInfo();
            // Without arguments, chkdsk only reports on the current drive and repairs nothing.
            pi.FileName = "chkdsk.exe";
            Process p = Process.Start(pi);

            p.EnableRaisingEvents = true;
            p.Exited += new EventHandler(ProcessDone);
        }

        private void NetContCnt_Click(object sender, RoutedEventArgs e)
        {
            // MessageBox.Show is modal, so the network connections applet starts only after the
            // user dismisses this note.
            MessageBox.Show("Windows Vista and Window 7");
            ProcessStartInfo pi = new ProcessStartInfo();
            pi.FileName = "ncpa.cpl";
            Process p = Process.Start(pi);

            p.EnableRaisingEvents = true;
            p.Exited += new EventHandler(ProcessDone);
        }

        private void CommandLine_Click(object sender, RoutedEventArgs e)
        {
            ProcessStartInfo pi = new ProcessStartInfo();
            // This opens an interactive console, and its Exited event follows when the user closes
            // that window.
            pi.FileName = "cmd.exe";
            Process p = Process.Start(pi);

            p.EnableRaisingEvents = true;
            p.Exited += new EventHandler(ProcessDone);
        }

        private void Logmein_Click(object sender, RoutedEventArgs e)
        {
            Process.Start("https://secure.logmein.com/US/home.aspx"); 
        }

        private void Close_Click(object sender, RoutedEventArgs e)
        {
            // This closes the whole window hosting this page, not just the page.
            Window.GetWindow(this).Close();
        }

        private void Back_Click(object sender, RoutedEventArgs e)
        {
            // The relative URI is resolved against the current page's location.
            _mainFrame.NavigationService.Navigate(new Uri("MainWindow2.xaml", UriKind.Relative));
        }

        private void TaskMGR_Click(object sender, RoutedEventArgs e)
        {
            ProcessStartInfo pi = new ProcessStartInfo();
            pi.FileName = "taskmgr.exe";
            Process p = Process.Start(pi);

            p.EnableRaisingEvents = true;
            p.Exited += new EventHandler(ProcessDone);
        
          
        }

        private void DeviceMGR_Click(object sender, RoutedEventArgs e)
        {
            ProcessStartInfo pi = new ProcessStartInfo();
            pi.FileName = "devmgmt.msc";
            Process p = Process.Start(pi);

            p.EnableRaisingEvents = true;
            p.Exited += new EventHandler(ProcessDone);
      
            
        }

        private void button15_Click(object sender, RoutedEventArgs e)
        {
            // This is the same untracked browser launch as WindowUpdate_Click.
            Process.Start("http://www.ammyy.com"); 
        }

    }
}
