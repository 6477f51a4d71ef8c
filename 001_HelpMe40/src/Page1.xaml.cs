/*
 * The page's only work is loading its XAML-defined content through InitializeComponent when
 * constructed, which must run before any named element is used.
 */
using System.Windows;
using System.Windows.Controls;

namespace HelpMe_4._0
{
    /// <summary>
    /// Interaction logic for Page1.xaml
    /// </summary>
  
    public partial class Page1 : Page
    {
        
        public Page1()
        {
            this.InitializeComponent();
        }

        internal static void Show()
        {
           
        }

        private void Close_Click(object sender, RoutedEventArgs e)
        {
            
        }

       
    }
}
