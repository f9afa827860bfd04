using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;
using FrameworkDataModel = IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework.DataModel;

namespace IXVEVO.Dss.App.ConfigurationUtility.View
{
	/// <summary>
	/// A window bound to a data model that holds others (the main window: the root ServiceConfigurationDataModel):
	/// a tab for the model and one for each model it holds, and OK, Cancel, Apply. On load the model gets its data
	/// (and has its models get theirs); Apply and OK set it.
	/// </summary>
	public class DataModelWindow : Window
	{
		public DataModelWindow(string title, FrameworkDataModel model, IEnumerable<FrameworkDataModel> heldModels)
		{
			IDataModel data = (IDataModel)model;
			DataContext = model;
			Title = title;
			Width = 1000;
			Height = 700;

			Button ok = new Button { Content = "OK" };
			ok.Click += (sender, e) => { data.SetData(); Close(); };
			Button cancel = new Button { Content = "Cancel" };
			cancel.Click += (sender, e) => Close();
			Button apply = new Button { Content = "Apply" };
			apply.Click += (sender, e) => data.SetData();
			StackPanel buttons = new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right };
			foreach (Button button in new[] { ok, cancel, apply })
			{
				button.MinWidth = 80;
				button.Margin = new Thickness(6);
				buttons.Children.Add(button);
			}
			DockPanel.SetDock(buttons, Dock.Bottom);

			TabControl tabs = new TabControl();
			List<FrameworkDataModel> shownModels = new List<FrameworkDataModel> { model };
			shownModels.AddRange(heldModels);
			foreach (FrameworkDataModel shown in shownModels)
			{
				shown.GetDataComplete += ShowFailure;
				shown.SetDataComplete += ShowFailure;
				tabs.Items.Add(new TabItem { Header = shown.GetType().Name, Content = new DataModelView(shown) });
			}
			Closed += (sender, e) =>
			{
				foreach (FrameworkDataModel shown in shownModels)
				{
					shown.GetDataComplete -= ShowFailure;
					shown.SetDataComplete -= ShowFailure;
				}
			};

			DockPanel content = new DockPanel();
			content.Children.Add(buttons);
			content.Children.Add(tabs);
			Content = content;

			Loaded += (sender, e) => data.GetData();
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
