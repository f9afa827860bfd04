using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Threading;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;
using FrameworkDataModel = IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework.DataModel;

namespace IXVEVO.Dss.App.ConfigurationUtility.View
{
	/// <summary>
	/// Shows the public properties of a data model (or of an object it holds) for editing, each bound to the model:
	/// flags as check boxes, choices as combo boxes, values as text, collections as lists, nested objects on demand,
	/// and the model's commands as buttons whose parameter is the item last selected in its lists.
	/// </summary>
	public class DataModelView : ScrollViewer
	{
		private readonly List<Button> _commandButtons = new List<Button>();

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
					Button button = new Button { Content = property.Name, Margin = new Thickness(3), Padding = new Thickness(6, 2, 6, 2) };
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
				// compared with the property (or its Loaded* twin) of the copy kept under the key of the object shown
				string loadedName = model.GetType().GetProperty("Loaded" + property.Name) != null ? "Loaded" + property.Name : property.Name;
				DirtyValidationRule rule = new DirtyValidationRule { ControlName = model.GetType().Name + "." + property.Name, DirtyMap = _owner.DirtyMap, Comparer = _owner,
					ComparisonProperty = loadedName, ComparisonInstanceKey = _owner.GetComparisonInstanceKey(model), TreatNullOrEmptyStringAsEqual = true };
				binding.ValidationRules.Add(rule);
				// a model keeps its loaded copies when it gets its data
				_owner.GetDataComplete += (sender, e) => rule.ComparisonInstanceKey = _owner.GetComparisonInstanceKey(model);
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
				ListBox listBox = new ListBox { MaxHeight = 160 };
				listBox.SetBinding(ListBox.ItemsSourceProperty, new Binding(property.Name) { Mode = BindingMode.OneWay });
				listBox.SelectionChanged += (sender, e) =>
				{
					foreach (Button button in _commandButtons)
					{
						button.CommandParameter = listBox.SelectedItem;
					}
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
	}
}
