/*
 * A page of recommended downloads. Each product button shows a modal notice and, once it is
 * dismissed, passes a fixed web address to Process.Start, which on .NET Framework hands it to the
 * shell's default browser. Back loads MainWindow2.xaml into the page's _mainFrame, and Close shuts
 * the window that contains the page.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Diagnostics;

namespace HelpMe_4._0
{
    public partial class RecommendedSoftware : Page
    {
        public RecommendedSoftware()
        {
            InitializeComponent();


        }

        /// <summary>
        /// The notice comes first, so no browser opens until the user clicks OK. The address is
        /// fixed in code.
        /// </summary>
        private void Malwarebytes_Click(object sender, RoutedEventArgs e)
        {
            MessageBox.Show("This will open a web browser to download the software.");
            System.Diagnostics.Process.Start("http://download.cnet.com/Malwarebytes-Anti-Malware/3000-8022_4-10804572.html?tag=main;pop");
        }
        private void Winzip_Click(object sender, RoutedEventArgs e)
        {
            MessageBox.Show("This will open a web browser to download the software.");
            System.Diagnostics.Process.Start("http://www.winzip.com");
        }
        /// <summary>
        /// The address carries a long query string that is passed unchanged, so it must stay a
        /// valid URI for the shell to open it.
        /// </summary>
        private void Nort_Click(object sender, RoutedEventArgs e)
        {
            MessageBox.Show("This will open a web browser to buy or download the software.");
            System.Diagnostics.Process.Start("http://buy-static.norton.com/norton/ps/tt/3up_us_en_navnis360_lp3.html?om_sem_cid=hho_sem_sy%3Aus%3Aggl%3Aen%3Ae%7Ckw0000004480%7C10715404276&country=US&s_tnt=41376:11:0");
        }
        private void FreeAVG_Click(object sender, RoutedEventArgs e)
        {
            MessageBox.Show("This will open a web browser to download the software.");
            System.Diagnostics.Process.Start("http://download.cnet.com/Avast-Free-Antivirus/3000-2239_4-10019223.html?tag=main;pop");
        }
        /// <summary>
        /// GetWindow returns null if the page is not hosted in a window, and this call would then
        /// throw.
        /// </summary>
        private void Close_Click(object sender, RoutedEventArgs e)
        {
            Window.GetWindow(this).Close();
        }

        /// <summary>
        /// The relative URI names the page to load into this page's _mainFrame, not into the frame
        /// that hosts this page.
        /// </summary>
        private void Back_Click(object sender, RoutedEventArgs e)
        {

            this._mainFrame.NavigationService.Navigate(new Uri("MainWindow2.xaml", UriKind.Relative));
        }
        
        /// <summary>
        /// The notice text also warns that the linked page is not finished, and the browser is
        /// started regardless once the box is closed.
        /// </summary>
        private void WebSite_Click(object sender, RoutedEventArgs e)
        {

            MessageBox.Show("This will open a web browser to visit our page for a more complete list of software. Coming Soon!!!");
            System.Diagnostics.Process.Start("http://www.softhelpdesk.example/software/Helpme/kb/");

        }

        private void DropBox_Click(object sender, RoutedEventArgs e)
        {
            MessageBox.Show("This will open a web browser to download the software.");
            System.Diagnostics.Process.Start("http://www.dropbox.com");
        }

        private void Security_Click(object sender, RoutedEventArgs e)
        {
            MessageBox.Show("This will open a web browser to download the software.");
            System.Diagnostics.Process.Start("http://windows.microsoft.com/en-US/windows/products/security-essentials");
        }

        private void RKill_Click(object sender, RoutedEventArgs e)
        {
            MessageBox.Show("This will open a web browser to download the software.");
            System.Diagnostics.Process.Start("http://download.cnet.com/RKill/3000-8022_4-75221743.html");
        }

        /// <summary>
        /// Same notice-then-browser pattern as the other download buttons. A failed launch is not
        /// caught here.
        /// </summary>
        private void LastPass_Click(object sender, RoutedEventArgs e)
        {
            MessageBox.Show("This will open a web browser to download the software.");
            System.Diagnostics.Process.Start("http://www.lastpass.com");
        }
    }
}
