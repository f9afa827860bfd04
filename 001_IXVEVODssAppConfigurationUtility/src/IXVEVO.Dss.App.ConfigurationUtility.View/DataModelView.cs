using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Threading;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.General;
using IXVEVO.Dss.App.Web.Services.Data;
using FrameworkDataModel = IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework.DataModel;

namespace IXVEVO.Dss.App.ConfigurationUtility.View
{
	/// <summary>
	/// Shows the public properties of a data model (or of an object it holds) for editing, each bound to the model:
	/// flags as check boxes, choices as combo boxes, values as text, collections as lists, nested objects on demand,
	/// and the model's commands as buttons whose parameter is the item last selected in its lists. A list's selection
	/// is also the model's (its Selected... members), and the model's own operations are buttons taking that selection.
	/// </summary>
	public class DataModelView : ScrollViewer
	{
		private readonly List<Button> _commandButtons = new List<Button>();
		private ListBox _lastSelection;

		/// <summary>
		/// The data model shown, or the one holding the object shown: an edited value puts its editor into this model's
		/// DirtyMap while it differs from the loaded copy the model keeps, so that the model reports Dirty and is set on Apply.
		/// </summary>
		private readonly FrameworkDataModel _owner;

		public DataModelView(object model, FrameworkDataModel owner = null)
		{
			DataContext = model;
			_owner = model as FrameworkDataModel ?? owner;
			VerticalScrollBarVisibility = ScrollBarVisibility.Auto;
			StackPanel rows = new StackPanel { Margin = new Thickness(6) };
			WrapPanel commands = new WrapPanel();
			foreach (PropertyInfo property in model.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
			{
				// the framework's own state (Parent, DirtyMap, ErrorConflictMap ...) is not the model's data
				if (property.DeclaringType == typeof(FrameworkDataModel) || property.DeclaringType == typeof(DispatcherObject)
					|| property.GetGetMethod() == null || property.GetIndexParameters().Length > 0)
				{
					continue;
				}
				if (typeof(ICommand).IsAssignableFrom(property.PropertyType))
				{
					Button button = CreateButton(property.Name);
					button.SetBinding(Button.CommandProperty, new Binding(property.Name));
					_commandButtons.Add(button);
					commands.Children.Add(button);
					continue;
				}
				DockPanel row = new DockPanel { Margin = new Thickness(0, 2, 0, 2) };
				TextBlock name = new TextBlock { Text = property.Name, Width = 240, VerticalAlignment = VerticalAlignment.Center };
				DockPanel.SetDock(name, Dock.Left);
				row.Children.Add(name);
				row.Children.Add(CreateEditor(model, property));
				rows.Children.Add(row);
			}
			Type[] itemTypes = model.GetType().GetProperties().Select(property => ItemType(property.PropertyType)).Where(type => type != null).ToArray();
			foreach (MethodInfo operation in model.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance).Where(method => IsOperation(itemTypes, method)))
			{
				Button button = CreateButton(operation.Name);
				button.Click += (sender, e) => Run(model, operation);
				commands.Children.Add(button);
			}
			if (model is ServiceGeneralConfigurationDataModel)
			{
				AddLicenseButtons((ServiceGeneralConfigurationDataModel)model, commands);
			}
			rows.Children.Add(commands);
			Content = rows;
		}

		/// <summary>
		/// Creates the control showing <paramref name="property"/>, two-way bound when the model lets it be set.
		/// </summary>
		private FrameworkElement CreateEditor(object model, PropertyInfo property)
		{
			Type type = property.PropertyType;
			bool editable = property.GetSetMethod() != null;
			Binding binding = new Binding(property.Name) { Mode = editable ? BindingMode.TwoWay : BindingMode.OneWay };
			if (editable && _owner != null && (type == typeof(string) || type.IsValueType))
			{
				// compared with the property (or its Loaded* twin) of the copy kept under the key of the object shown; with no
				// copy kept (the backup model's file and options) there is nothing to compare, and Apply does not restore
				string loadedName = model.GetType().GetProperty("Loaded" + property.Name) != null ? "Loaded" + property.Name : property.Name;
				DirtyValidationRule rule = new DirtyValidationRule { ControlName = model.GetType().Name + "." + property.Name, DirtyMap = _owner.DirtyMap,
					ComparisonProperty = loadedName, TreatNullOrEmptyStringAsEqual = true };
				Action findLoadedCopy = () =>
				{
					rule.ComparisonInstanceKey = _owner.GetComparisonInstanceKey(model, loadedName);
					rule.Comparer = rule.ComparisonInstanceKey == null ? null : _owner;
				};
				findLoadedCopy();
				binding.ValidationRules.Add(rule);
				// a model keeps its loaded copies when it gets its data
				_owner.GetDataComplete += (sender, e) => findLoadedCopy();
			}
			if (type == typeof(bool) || type == typeof(bool?))
			{
				CheckBox checkBox = new CheckBox { IsEnabled = editable, VerticalAlignment = VerticalAlignment.Center };
				checkBox.SetBinding(CheckBox.IsCheckedProperty, binding);
				return checkBox;
			}
			if (type.IsEnum)
			{
				ComboBox comboBox = new ComboBox { ItemsSource = Enum.GetValues(type), IsEnabled = editable };
				comboBox.SetBinding(ComboBox.SelectedItemProperty, binding);
				return comboBox;
			}
			if (type == typeof(string) || type.IsValueType)
			{
				TextBox textBox = new TextBox { IsReadOnly = !editable };
				textBox.SetBinding(TextBox.TextProperty, binding);
				return textBox;
			}
			if (typeof(IEnumerable).IsAssignableFrom(type))
			{
				ListBox listBox = new ListBox { MaxHeight = 160, SelectionMode = SelectionMode.Extended, ItemTemplate = ItemTemplate };
				listBox.SetBinding(ListBox.ItemsSourceProperty, new Binding(property.Name) { Mode = BindingMode.OneWay });
				listBox.SelectionChanged += (sender, e) =>
				{
					foreach (Button button in _commandButtons)
					{
						button.CommandParameter = listBox.SelectedItem;
					}
					_lastSelection = listBox;
					Select(model, property.Name, listBox);
				};
				return listBox;
			}
			// an object the model holds: shown when opened, as it is then
			Expander expander = new Expander { Header = type.Name };
			expander.Expanded += (sender, e) =>
			{
				object value = property.GetValue(model, null);
				expander.Content = value == null ? null : new DataModelView(value, _owner);
				e.Handled = true;
			};
			return expander;
		}

		/// <summary>
		/// Hands the selection of the list <paramref name="listName"/> to the model: its items to the collection
		/// Selected + <paramref name="listName"/>, the item to a settable Selected... member of its type.
		/// </summary>
		private static void Select(object model, string listName, ListBox listBox)
		{
			foreach (PropertyInfo selected in model.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(property => property.Name.StartsWith("Selected")))
			{
				if (selected.Name == "Selected" + listName && typeof(IList).IsAssignableFrom(selected.PropertyType))
				{
					IList items = (IList)selected.GetValue(model, null) ?? (IList)Activator.CreateInstance(selected.PropertyType);
					items.Clear();
					foreach (object item in listBox.SelectedItems)
					{
						items.Add(item);
					}
					selected.GetSetMethod()?.Invoke(model, new object[] { items });
				}
				else if (selected.GetSetMethod() != null && selected.PropertyType.IsInstanceOfType(listBox.SelectedItem))
				{
					selected.SetValue(model, listBox.SelectedItem, null);
				}
			}
		}

		/// <summary>
		/// An operation of the model itself (not of the framework) the view can run: its arguments are the selected
		/// item or items of one of the model's lists (whose item types are <paramref name="itemTypes"/>), and it returns
		/// nothing, a yes/no answer or an item for one of them.
		/// </summary>
		private static bool IsOperation(Type[] itemTypes, MethodInfo method)
		{
			string declaringNamespace = method.GetBaseDefinition().DeclaringType.Namespace ?? string.Empty;
			return !method.IsSpecialName && declaringNamespace.StartsWith("IXVEVO.") && declaringNamespace != typeof(FrameworkDataModel).Namespace
				&& (method.ReturnType == typeof(void) || method.ReturnType == typeof(bool) || itemTypes.Contains(method.ReturnType))
				&& method.GetParameters().All(parameter => !parameter.IsOut && parameter.ParameterType != typeof(object) && itemTypes.Any(type =>
					parameter.ParameterType.IsAssignableFrom(type) || ItemType(parameter.ParameterType) == type));
		}

		/// <summary>
		/// Runs <paramref name="operation"/> on the selection; a refusal or failure is shown, an item returned is added
		/// to the model's list of its type.
		/// </summary>
		private void Run(object model, MethodInfo operation)
		{
			object[] arguments = operation.GetParameters().Select(parameter => Argument(parameter.ParameterType)).ToArray();
			if (arguments.Contains(null))
			{
				MessageBox.Show(Window.GetWindow(this), "Select the items for " + operation.Name + " first.", operation.Name);
				return;
			}
			try
			{
				object result = operation.Invoke(model, arguments);
				if (false.Equals(result))
				{
					MessageBox.Show(Window.GetWindow(this), operation.Name + " was refused.", operation.Name, MessageBoxButton.OK, MessageBoxImage.Warning);
				}
				else if (result != null && !(result is bool))
				{
					model.GetType().GetProperties().Where(property => ItemType(property.PropertyType) == operation.ReturnType)
						.Select(property => (IList)property.GetValue(model, null)).FirstOrDefault(list => list != null)?.Add(result);
				}
			}
			catch (TargetInvocationException ex)
			{
				MessageBox.Show(Window.GetWindow(this), operation.Name + ": " + ex.InnerException.Message, operation.Name, MessageBoxButton.OK, MessageBoxImage.Error);
			}
		}

		/// <summary>
		/// The argument of type <paramref name="type"/> the last selection gives: its item, or a list of its items.
		/// </summary>
		private object Argument(Type type)
		{
			object selectedItem = _lastSelection == null ? null : _lastSelection.SelectedItem;
			if (selectedItem == null || type.IsInstanceOfType(selectedItem))
			{
				return selectedItem;
			}
			if (ItemType(type) == null || type.IsAbstract || type.IsInterface)
			{
				return null;
			}
			IList items = (IList)Activator.CreateInstance(type);
			foreach (object item in _lastSelection.SelectedItems.Cast<object>().Where(item => ItemType(type).IsInstanceOfType(item)))
			{
				items.Add(item);
			}
			return items.Count == 0 ? null : items;
		}

		/// <summary>
		/// The item type of a list an item can be added to (null for any other type).
		/// </summary>
		private static Type ItemType(Type listType)
		{
			return listType.IsArray || !typeof(IList).IsAssignableFrom(listType) ? null : listType.GetInterfaces()
				.Where(type => type.IsGenericType && type.GetGenericTypeDefinition() == typeof(IList<>)).Select(type => type.GetGenericArguments()[0]).FirstOrDefault();
		}

		/// <summary>
		/// A list's row: the item's own values (see <see cref="ItemText"/>).
		/// </summary>
		private static readonly DataTemplate ItemTemplate = CreateItemTemplate();

		private static DataTemplate CreateItemTemplate()
		{
			FrameworkElementFactory text = new FrameworkElementFactory(typeof(TextBlock));
			text.SetBinding(TextBlock.TextProperty, new Binding { Converter = new ItemText(), Mode = BindingMode.OneWay });
			return new DataTemplate { VisualTree = text };
		}

		/// <summary>
		/// Shows a list's item by its own values: Name=value for each of its string and value-type properties that is set
		/// (the framework's state left out), e.g. a device's Hostname and IpAddress; a string or number as itself.
		/// </summary>
		private class ItemText : IValueConverter
		{
			public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
			{
				if (value == null || value is string || value.GetType().IsValueType)
				{
					return System.Convert.ToString(value, culture);
				}
				return string.Join(", ", value.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
					.Where(property => (property.PropertyType == typeof(string) || property.PropertyType.IsValueType) && property.GetGetMethod() != null
						&& property.GetIndexParameters().Length == 0 && property.GetGetMethod().GetBaseDefinition().DeclaringType != typeof(FrameworkDataModel))
					.Select(property => new { property.Name, Text = System.Convert.ToString(property.GetValue(value, null), culture) })
					.Where(shown => !string.IsNullOrEmpty(shown.Text)).Select(shown => shown.Name + "=" + shown.Text));
			}

			public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
			{
				return Binding.DoNothing;
			}
		}

		/// <summary>
		/// A button of the view's command row showing <paramref name="content"/>.
		/// </summary>
		private static Button CreateButton(string content)
		{
			return new Button { Content = content, Margin = new Thickness(3), Padding = new Thickness(6, 2, 6, 2) };
		}

		/// <summary>
		/// Buttons moving the licence key typed (whole, or in its five segments) into the keys to add and the keys of the
		/// selected licences into the keys to remove; Apply has the DSS add and remove them (it checks each key).
		/// </summary>
		private static void AddLicenseButtons(ServiceGeneralConfigurationDataModel general, Panel commands)
		{
			Button add = CreateButton("Add licence key");
			add.Click += (sender, e) =>
			{
				string key = string.IsNullOrEmpty(general.NewLicenseKey)
					? string.Join("-", general.Segment1, general.Segment2, general.Segment3, general.Segment4, general.Segment5) : general.NewLicenseKey;
				if (key.Trim('-').Length > 0 && !general.AddLicenseKeyList.Contains(key))
				{
					general.AddLicenseKeyList.Add(key);
					CollectionViewSource.GetDefaultView(general.AddLicenseKeyList).Refresh();
				}
			};
			Button remove = CreateButton("Remove selected licences");
			remove.Click += (sender, e) =>
			{
				general.RemoveLicenseKeyList.AddRange((general.SelectedLicenseInfoList ?? new List<LicenseInfo>())
					.Select(license => license.LicenseKey).Except(general.RemoveLicenseKeyList).ToList());
				CollectionViewSource.GetDefaultView(general.RemoveLicenseKeyList).Refresh();
			};
			commands.Children.Add(add);
			commands.Children.Add(remove);
		}
	}
}
