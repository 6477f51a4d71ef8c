/*
 * Declares a sealed navigation type whose Navigate method takes a URI and currently does nothing.
 */
using System;
using System.Windows.Navigation;
using System.Windows;

namespace HelpMe_4._0
{
    public sealed class NavigationService
    {
        internal void Navigate(Uri uri)
        {
            
        }
    }
}
