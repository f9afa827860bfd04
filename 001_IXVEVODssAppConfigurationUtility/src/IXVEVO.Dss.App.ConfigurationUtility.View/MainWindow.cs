using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;
using FrameworkDataModel = IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework.DataModel;

namespace IXVEVO.Dss.App.ConfigurationUtility.View
{
	/// <summary>
	/// The main window, bound to the root data model: its DSS and licence figures, a tab for each Configuration
	/// Utility data model it holds, and OK, Cancel, Apply. On load the root model gets its data; Apply and OK set it.
	/// </summary>
	public class MainWindow : Window
	{
		private readonly ServiceConfigurationDataModel _root;

		public MainWindow(ServiceConfigurationDataModel root)
		{
			_root = root;
			DataContext = root;
			Title = "DSS Configuration Utility";
			Width = 1000;
			Height = 700;

			TextBlock status = new TextBlock { Margin = new Thickness(6) };
			MultiBinding figures = new MultiBinding { StringFormat = "DSS {0}    licences in use: {1} of {2}    Novell client: {3}" };
			figures.Bindings.Add(new Binding("DssServiceAddress"));
			figures.Bindings.Add(new Binding("TotSeatsinUse"));
			figures.Bindings.Add(new Binding("TotSeatsinSystem"));
			figures.Bindings.Add(new Binding("NovellClientAvailable"));
			status.SetBinding(TextBlock.TextProperty, figures);
			DockPanel.SetDock(status, Dock.Top);

			Button ok = new Button { Content = "OK" };
			ok.Click += (sender, e) => { _root.SetData(); Close(); };
			Button cancel = new Button { Content = "Cancel", IsCancel = true };
			cancel.Click += (sender, e) => Close();
			Button apply = new Button { Content = "Apply" };
			apply.Click += (sender, e) => _root.SetData();
			StackPanel buttons = new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right };
			foreach (Button button in new[] { ok, cancel, apply })
			{
				button.MinWidth = 80;
				button.Margin = new Thickness(6);
				buttons.Children.Add(button);
			}
			DockPanel.SetDock(buttons, Dock.Bottom);

			TabControl tabs = new TabControl();
			_root.GetDataComplete += ShowFailure;
			_root.SetDataComplete += ShowFailure;
			foreach (FrameworkDataModel model in _root.DataModels)
			{
				model.GetDataComplete += ShowFailure;
				model.SetDataComplete += ShowFailure;
				tabs.Items.Add(new TabItem { Header = model.GetType().Name, Content = new DataModelView(model) });
			}

			DockPanel content = new DockPanel();
			content.Children.Add(status);
			content.Children.Add(buttons);
			content.Children.Add(tabs);
			Content = content;

			Loaded += (sender, e) => _root.GetData();
		}

		/// <summary>
		/// Tells the user when a data model could not get or set its data.
		/// </summary>
		private void ShowFailure(object sender, DataModelEventArgs e)
		{
			if (e.Failed)
			{
				MessageBox.Show(this, sender.GetType().Name + ": " + e.FailureException.Message, Title, MessageBoxButton.OK, MessageBoxImage.Error);
			}
		}
	}
}
