/*
 * A page of recovery instructions for various computer makers. Every handler builds a text,
 * caption, button set and icon and shows them in a MessageBox. Handlers with YesNo buttons ask
 * whether to watch a slideshow, and only on Yes launch a .ppsx file from Files\Power Points under
 * the executable's folder; a Win32Exception from the launch is caught and its message shown.
 * Handlers with an OK button only display text. Back loads HOWTO.xaml into the page's own
 * _mainFrame, Close shuts the window that contains the page, and no state is shared between
 * handlers.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Diagnostics;
using System.IO;
using System.ComponentModel;
using System.Windows.Markup;
using HelpMe_4._0;

namespace HelpMe_4._0
{
    public partial class PCRestore : Page
    {
        /// <summary>
        /// InitializeComponent loads the page's markup, and named elements such as _mainFrame are
        /// assigned only once it has run, so it must stay the first step.
        /// </summary>
        public PCRestore()
        {
            InitializeComponent();


        }
		/// <summary>
		/// The answer is compared with Yes alone, so any other result skips the slideshow and the
		/// handler simply returns.
		/// </summary>
		private void PCRestoreClick(object sender, RoutedEventArgs e)
		{
			
			string messageBoxText = "To restore your computer you need to turn it off. 1.) Hold down the 0 <zero> key and turn on the computer. 2.) after it powers on (about 10 seconds or so) release the 0 key. 3.) Follow the wizard. This should take a few hours (2-3 hours) to complete. Do you want to watch the PowerPoint?";
			string caption = "Toshiba Recovery PowerPoint";
			MessageBoxButton button = MessageBoxButton.YesNo;
			MessageBoxImage icon = MessageBoxImage.Exclamation;

			if (MessageBox.Show(messageBoxText, caption, button, icon) == MessageBoxResult.Yes) {
				//This part will only be executed if the user clicks "Yes" on the message box
				ProcessStartInfo info = new ProcessStartInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Files\\Power Points\\Toshiba-Recovery.ppsx"));
				// The path is resolved against the executable's folder, whatever the current
				// working directory. On .NET Framework, UseShellExecute defaults to true, so the
				// .ppsx opens in whatever program the shell associates with that extension.
				Process pro = new Process();
				pro.StartInfo = info;
				// Start returns once the viewer is launched, and the handler does not wait for the
				// slideshow to end. A missing file or an extension with no associated program
				// makes Start throw Win32Exception, whose message is shown.
				try
				{
					pro.Start();
				}
				catch (Win32Exception exp)
				{
					MessageBox.Show(exp.Message);
				}
			}
		}
		
		
		/// <summary>
		/// The HOWTO page is loaded into the _mainFrame element that belongs to this page. If the
		/// markup had not been loaded, _mainFrame would be null and this line would throw.
		/// </summary>
		private void Back_Click(object sender, RoutedEventArgs e)
		{
			this._mainFrame.NavigationService.Navigate(new Uri("HOWTO.xaml", UriKind.Relative));
		}
		


        /// <summary>
        /// A Page cannot close itself, so Window.GetWindow finds the window containing it.
        /// GetWindow returns null when the page is not inside a window, and Close would then throw
        /// NullReferenceException.
        /// </summary>
        private void Close_Click(object sender, RoutedEventArgs e)
        {
            Window.GetWindow(this).Close();
        }
		
		/// <summary>
		/// OK-only information box: the result of Show is discarded and nothing is launched.
		/// Compac_Click shows the identical text under another caption.
		/// </summary>
		private void HP_Click(object sender, RoutedEventArgs e)
		{
			string messageBoxText = "To restore your computer you need to turn it off. 1.) Hold down the F11 key when you turn on the computer. 2.) You should see a message reguarding recovery. 3.) Follow the wizard. This should take a few hours (1-3 hours) to complete.* Please Note that this only works if the recovery partition has not been damaged.";
			string caption = "HP System Restore";
			MessageBoxButton button = MessageBoxButton.OK;
			MessageBoxImage icon = MessageBoxImage.Asterisk;
			MessageBox.Show(messageBoxText, caption, button, icon);
		}
		
		/// <summary>
		/// Same flow as PCRestoreClick with a different slideshow file. The text gives two key
		/// combinations, chosen by Windows version.
		/// </summary>
		private void Dell_Click(object sender, RoutedEventArgs e)
		{
			string messageBoxText = "To restore your computer you need to turn it off. 1.) For Windows XP Hold down the Ctrl+F11 and for Windows Vista/7 hold down the F8 keys and turn on the computer. 2.) after it powers on (about 5 seconds or so) release the 0 key. 3.) Follow the wizard. This should take a few hours (2-3 hours) to complete.* Please Note that this only works if the recovery partition has not been damaged. Do you want to watch the PowerPoint?";
			string caption = "Dell Recovery PowerPoint";
			MessageBoxButton button = MessageBoxButton.YesNo;
			MessageBoxImage icon = MessageBoxImage.Exclamation;
			
			if (MessageBox.Show(messageBoxText, caption, button, icon) ==
				MessageBoxResult.Yes) {
				//This part will only be executed if the user clicks "Yes" on the message box
				ProcessStartInfo info = new ProcessStartInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Files\\Power Points\\Dell-Recovery.ppsx"));
				Process pro = new Process();
				// Start reads the file name from StartInfo, so StartInfo has to be set first;
				// without a file name Start throws InvalidOperationException.
				pro.StartInfo = info;
				try
				{
					pro.Start();
				}
				catch (Win32Exception exp)
				{
					// Only Win32Exception is caught. Its message carries the system error text,
					// for example for a missing file, and becomes the body of the box. Other
					// exceptions are not handled here.
					MessageBox.Show(exp.Message);
				}
			}
		}
		
		/// <summary>
		/// Show is modal, so this handler blocks until the user dismisses the box and then returns
		/// without further action.
		/// </summary>
		private void Acer_Click(object sender, RoutedEventArgs e)
		{
			string messageBoxText = "To restore your computer you need to turn it off. 1.) Hold down the Alt+F10 keys and turn on the computer. 2.) after it powers on (about 5 seconds or so) release the keys. 3.) Follow the wizard. This should take a few hours (2-3 hours) to complete.* Please Note that this only works if the recovery partition has not been damaged.";
			string caption = "Acer System Restore";
			MessageBoxButton button = MessageBoxButton.OK;
			MessageBoxImage icon = MessageBoxImage.Asterisk;
			MessageBox.Show(messageBoxText, caption, button, icon);
		}
		
		/// <summary>
		/// Same OK-only pattern as the other information handlers; only the text and caption
		/// differ.
		/// </summary>
		private void Emachine_Click(object sender, RoutedEventArgs e)
		{
			
			string messageBoxText = "To restore your computer you need to turn it off. 1.) Hold down the F10 key and turn on the computer. 2.) after it powers on (about few seconds or so) release the key. 3.) Follow the wizard. This should take a few hours (2-3 hours) to complete.* Please Note that this only works if the recovery partition has not been damaged.";
			string caption = "Emachine's System Restore";
			MessageBoxButton button = MessageBoxButton.OK;
			MessageBoxImage icon = MessageBoxImage.Asterisk;
			MessageBox.Show(messageBoxText, caption, button, icon);
		}
		
		/// <summary>
		/// OK-only information. The text numbers four steps and names two alternative keys, and
		/// nothing is launched.
		/// </summary>
		private void Gateway(object sender, RoutedEventArgs e)
		{
			string messageBoxText = "1. Reboot, and press F11 or the R key to start the recovery process. 2. Select either Full System Restore (Destructive) or Full System Restore (With Backup)*.  3. Click Next, and then click Yes to confirm the recovery process 4.Wait for the computer to restore itself. When it is done, click Reboot to reboot the computer. This should take a few hours (2-3 hours) to complete.* Please Note that this only works if the recovery partition has not been damaged.";
			string caption = "Gateway's System Restore";
			MessageBoxButton button = MessageBoxButton.OK;
			MessageBoxImage icon = MessageBoxImage.Asterisk;
			MessageBox.Show(messageBoxText, caption, button, icon);
		}
		
		/// <summary>
		/// The caption covers two product lines, but a Yes answer launches a single slideshow file
		/// for both.
		/// </summary>
		private void EEPC_Click(object sender, RoutedEventArgs e)
		{
			string messageBoxText = "To restore your computer you need to turn it off. 1.) Hold down the Esc key and turn on the computer. 2.) after it powers on (about few seconds or so) release the key. 3.) Follow the wizard. This should take a few hours (2-3 hours) to complete.* Please Note that this only works if the recovery partition has not been damaged. Do you want to watch the PowerPoint?";
			string caption = "Asus and EEPC Recovery Power Point";
			MessageBoxButton button = MessageBoxButton.YesNo;
			MessageBoxImage icon = MessageBoxImage.Exclamation;
			
			// The slideshow file name here must match a file under Files\Power Points in the
			// executable's folder. Otherwise Start throws and its message is shown.
			if (MessageBox.Show(messageBoxText, caption, button, icon) ==
				MessageBoxResult.Yes) {
				//This part will only be executed if the user clicks "Yes" on the message box
				ProcessStartInfo info = new ProcessStartInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Files\\Power Points\\Asus-Recovery.ppsx"));
				Process pro = new Process();
				pro.StartInfo = info;
				try
				{
					// Start returns once the shell has handed the file to its viewer. The handler
					// does not wait, so the page stays usable while the slideshow runs.
					pro.Start();
				}
				catch (Win32Exception exp)
				{
					MessageBox.Show(exp.Message);
				}
			}
		}
		
		/// <summary>
		/// YesNo flow: Yes opens the matching .ppsx through the shell, and No ends the handler with
		/// no further effect.
		/// </summary>
		private void Sony_Click(object sender, RoutedEventArgs e)
		{
			string messageBoxText = "1. Reboot, and press Alt + F10 at the Sony logo screem. key to highlight it and press Enter. 2. This process can take a few hours (2-3 hours) to complete.* Please Note that this only works if the recovery partition has not been damaged. Do you want to watch the Power Point?";
			string caption = "Sony System Restore";
			MessageBoxButton button = MessageBoxButton.YesNo;
			MessageBoxImage icon = MessageBoxImage.Exclamation;
			
			if (MessageBox.Show(messageBoxText, caption, button, icon) ==
				MessageBoxResult.Yes) {
				//This part will only be executed if the user clicks "Yes" on the message box
				ProcessStartInfo info = new ProcessStartInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Files\\Power Points\\Sony-Recovery.ppsx"));
				Process pro = new Process();
				pro.StartInfo = info;
				try
				{
					pro.Start();
				}
				catch (Win32Exception exp)
				{
					MessageBox.Show(exp.Message);
				}
			}
		}
		
		/// <summary>
		/// The method name does not say which maker it serves; the caption does. Information only,
		/// with an OK button.
		/// </summary>
		private void Button_Click(object sender, RoutedEventArgs e)
		{
			string messageBoxText = "To restore your computer you need to turn it off. 1.) Hit F8 after the Alienware logo. 2.) In the advanve noot options, select repair my computer. 3.) The option at the bottom should show alienRespown Service. Follow the wizard .";
			string caption = "Alienware System Restore";
			MessageBoxButton button = MessageBoxButton.OK;
			MessageBoxImage icon = MessageBoxImage.Asterisk;
			MessageBox.Show(messageBoxText, caption, button, icon);
		}
		
		/// <summary>
		/// The text matches HP_Click's word for word, and only the caption differs, so an edit to
		/// one text does not reach the other.
		/// </summary>
		private void Compac_Click(object sender, RoutedEventArgs e)
		{
			string messageBoxText = "To restore your computer you need to turn it off. 1.) Hold down the F11 key when you turn on the computer. 2.) You should see a message reguarding recovery. 3.) Follow the wizard. This should take a few hours (1-3 hours) to complete.* Please Note that this only works if the recovery partition has not been damaged.";
			string caption = "Compaq System Restore";
			MessageBoxButton button = MessageBoxButton.OK;
			MessageBoxImage icon = MessageBoxImage.Asterisk;
			MessageBox.Show(messageBoxText, caption, button, icon);
		}
		
		/// <summary>
		/// Unlike the other handlers, this one reports that no recovery partition exists, so it
		/// gives no key sequence and launches nothing.
		/// </summary>
		private void Button_Click_1(object sender, RoutedEventArgs e)
		{
			string messageBoxText = "There is not recovery partition. You would have to use the CD/DVD or order one from Fujitsu directly.";
			string caption = "Fujitus System Restore";
			MessageBoxButton button = MessageBoxButton.OK;
			MessageBoxImage icon = MessageBoxImage.Asterisk;
			MessageBox.Show(messageBoxText, caption, button, icon);
		}
		
		/// <summary>
		/// YesNo flow. The stated duration of about one hour differs from the other texts, and Yes
		/// opens this maker's own .ppsx file.
		/// </summary>
		private void Samsung_Click(object sender, RoutedEventArgs e)
		{
			string messageBoxText = "To restore your computer you need to turn it off. 1.) Hold down the F4 key when you turn on the computer. 2.) You should see a message reguarding recovery. 3.) Follow the wizard. This should take about one hour to complete.* Please Note that this only works if the recovery partition has not been damaged. Do you want to watch the Power Point?";
			string caption = "Samsung System Restore";
			MessageBoxButton button = MessageBoxButton.YesNo;
			MessageBoxImage icon = MessageBoxImage.Exclamation;
			
			if (MessageBox.Show(messageBoxText, caption, button, icon) ==
				MessageBoxResult.Yes) {
				//This part will only be executed if the user clicks "Yes" on the message box
				ProcessStartInfo info = new ProcessStartInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Files\\Power Points\\Samsung-Recovery.ppsx"));
				Process pro = new Process();
				pro.StartInfo = info;
				try
				{
					pro.Start();
				}
				catch (Win32Exception exp)
				{
					MessageBox.Show(exp.Message);
				}
			}
		}
		
		/// <summary>
		/// YesNo flow like the others. The file name passed to Path.Combine must match a file under
		/// Files\Power Points, or the caught Win32Exception is shown instead.
		/// </summary>
		private void MSI_Click(object sender, RoutedEventArgs e)
		{
			string messageBoxText = "To restore your computer you need to turn it off. 1.) Hold down the F3 key when you turn on the computer. 2.) You should see a message regarding recovery (MSI Recovery Manager. 3.) Follow the wizard. This should take a few hours (1-3 hours) to complete.* Please Note that this only works if the recovery partition has not been damaged.Do you want to watch the PowerPoint?";
			string caption = "MSI System Restore";
			MessageBoxButton button = MessageBoxButton.YesNo;
			MessageBoxImage icon = MessageBoxImage.Exclamation;
			
			if (MessageBox.Show(messageBoxText, caption, button, icon) ==
				MessageBoxResult.Yes) {
				//This part will only be executed if the user clicks "Yes" on the message box
				ProcessStartInfo info = new ProcessStartInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Files\\Power Points\\MSI-Recovery.ppsx"));
				Process pro = new Process();
				pro.StartInfo = info;
				try
				{
					pro.Start();
				}
				catch (Win32Exception exp)
				{
					MessageBox.Show(exp.Message);
				}
			}
		}
		
		/// <summary>
		/// Generic instructions for systems after XP, using the F8 boot menu. The caption repeats
		/// HP_Click's, so the title bars of the two boxes look the same.
		/// </summary>
		private void Safemode_Click(object sender, RoutedEventArgs e)
		{
			string messageBoxText = " To access the recovery manager in post XP computers follow these directions. To restore your computer you need to turn it off. 1.) Hold down the F8 key when you turn on the computer. 2.) At the advance boot menu, select Repair my Computer. 3.) When the menu come up their should be a recovery option at the bottom under command prompt.  4.) Follow the wizard. This should take a few hours (1-3 hours) to complete.* Please Note that this only works if the recovery partition has not been damaged, and some brands might not have recovery partitions.";
			string caption = "HP System Restore";
			MessageBoxButton button = MessageBoxButton.OK;
			MessageBoxImage icon = MessageBoxImage.Asterisk;
			MessageBox.Show(messageBoxText, caption, button, icon);
		}
		
	}
}
