using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    /// <summary>
    /// Finds the bindings of a model's view (by the data they show and the end of their path) and adds validation
    /// rules to them.
    /// </summary>
    public static class ViewBindingHelper
    {
        /// <summary>
        /// The binding, under <paramref name="element"/>, of an element showing one of <paramref name="dataContexts"/>
        /// whose path ends with <paramref name="pathEnd"/>; null when the view has none.
        /// </summary>
        public static BindingExpression FindBinding(DependencyObject element, string pathEnd, params object[] dataContexts)
        {
            FrameworkElement frameworkElement = element as FrameworkElement;
            if (frameworkElement != null && frameworkElement.DataContext != null && Array.IndexOf(dataContexts, frameworkElement.DataContext) >= 0)
            {
                LocalValueEnumerator values = element.GetLocalValueEnumerator();
                while (values.MoveNext())
                {
                    BindingExpression binding = BindingOperations.GetBindingExpression(element, values.Current.Property);
                    if (binding != null && binding.ParentBinding.Path != null && binding.ParentBinding.Path.Path.EndsWith(pathEnd, StringComparison.Ordinal))
                    {
                        return binding;
                    }
                }
            }
            int count = element is Visual ? VisualTreeHelper.GetChildrenCount(element) : 0;
            for (int i = 0; i < count; i++)
            {
                BindingExpression found = FindBinding(VisualTreeHelper.GetChild(element, i), pathEnd, dataContexts);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        /// <summary>
        /// Adds <paramref name="rule"/> to the rules of <paramref name="binding"/> (once).
        /// </summary>
        public static void AddRule(BindingExpression binding, ValidationRule rule)
        {
            if (binding != null && !binding.ParentBinding.ValidationRules.Any(r => r.GetType() == rule.GetType()))
            {
                binding.ParentBinding.ValidationRules.Add(rule);
            }
        }
    }
}
