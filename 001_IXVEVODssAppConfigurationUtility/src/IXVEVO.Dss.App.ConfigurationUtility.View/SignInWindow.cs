/*
 * A modal password prompt that shows the default password already filled in. OK sets DialogResult
 * to true, so ShowDialog returns true. Cancel, Escape or closing the window returns false or null.
 * The caller reads Password after the dialog closes.
 */
using System.Windows;
using System.Windows.Controls;

namespace IXVEVO.Dss.App.ConfigurationUtility.View
{
	/// <summary>
	/// Asks for the password the Configuration Utility's user signs in to the DSS with.
	/// </summary>
	public class SignInWindow : Window
	{
		private readonly PasswordBox _password;

		public SignInWindow(string userName, string defaultPassword)
		{
			Title = "DSS Configuration Utility - Sign In";
			SizeToContent = SizeToContent.WidthAndHeight;
			ResizeMode = ResizeMode.NoResize;
			WindowStartupLocation = WindowStartupLocation.CenterScreen;

			// Because OK is the default button, pressing Enter at once submits this prefilled
			// default password.
			_password = new PasswordBox { Password = defaultPassword, Width = 260, Margin = new Thickness(6) };
			Button ok = new Button { Content = "OK", IsDefault = true, MinWidth = 80, Margin = new Thickness(6) };
			// Setting DialogResult closes the modal window; Cancel needs no handler because
			// IsCancel already closes it with a false result.
			ok.Click += (sender, e) => DialogResult = true;
			Button cancel = new Button { Content = "Cancel", IsCancel = true, MinWidth = 80, Margin = new Thickness(6) };
			StackPanel buttons = new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right };
			buttons.Children.Add(ok);
			buttons.Children.Add(cancel);

			StackPanel content = new StackPanel { Margin = new Thickness(6) };
			content.Children.Add(new TextBlock { Text = "Password of " + userName + ":", Margin = new Thickness(6) });
			content.Children.Add(_password);
			content.Children.Add(buttons);
			Content = content;
			// Focus is set only after loading, when the box can take it, so typing starts without
			// a click.
			Loaded += (sender, e) => _password.Focus();
		}

		/// <summary>
		/// The password entered.
		/// </summary>
		public string Password
		{
			get { return _password.Password; }
		}
	}
}
