/*
 * A small contact window: one button closes it, and each of the other three handlers shows a
 * message box and then, once it is dismissed, hands a fixed web address to the shell so the
 * default browser opens it.
 */
namespace HelpMe_4._0
{
    using System.Diagnostics;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;


    /// <summary>
    /// Interaction logic for ContactusVender.xaml
    /// </summary>
    public partial class ContactusVender : Window
    {
        public ContactusVender()
        {
            this.InitializeComponent();
        }

        private void button2_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void Directions_Click(object sender, RoutedEventArgs e)
        {
            MessageBox.Show("This will open a web browser for directions to BrisaRen.");
            // Because the shell handles the address, a browser opens the map; the destination is
            // carried in the link's query string.
            Process.Start("http://www.bing.com/maps/default.aspx?v=2&pc=FACEBK&mid=8100&where1=100+Example+Street%2C+Springfield&FORM=FBKPL0&name=BrisaRen+Computer+Repair&mkt=en-US");
        }

        private void BrisaRenWebsite_Click(object sender, RoutedEventArgs e)
        {
            MessageBox.Show("The web home of BrisaRen.");
            Process.Start("http://www.computer-repair.example/");
        }

        /// <summary>
        /// Unlike the other two links, this handler takes MouseButtonEventArgs, so it is wired to a
        /// mouse-button event on its element rather than to a Click.
        /// </summary>
        private void Facebook_Click(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            MessageBox.Show("Find us on Facebook");
            Process.Start("http://www.facebook.com/pages/BrisaRen-Computer-Repair/100000000000000?fref=ts");

        }
    }
}
