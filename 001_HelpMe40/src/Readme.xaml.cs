/*
 * Readme window that loads its markup and closes itself from its Close button; the
 * recommended-software drop-down items are wired to their own click handlers.
 */
using System.Windows;
using System.Windows.Controls;

namespace HelpMe_4._0
{
    /// <summary>
    /// Interaction logic for Readme.xaml
    /// </summary>
    public partial class Readme : Window
    {
        public Readme()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Close ends this window only, not the application.
        /// </summary>
        private void Close_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        #region Recommended Software Drop Down Menu
        private void PowerPoint_Click(object sender, RoutedEventArgs e)
        {

        }

        private void RecommendedSoftware_Click(object sender, RoutedEventArgs e)
        {

        }
        #endregion
    }
}
