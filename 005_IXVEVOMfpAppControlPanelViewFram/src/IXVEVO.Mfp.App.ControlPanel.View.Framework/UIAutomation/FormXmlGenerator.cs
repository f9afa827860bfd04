/*
 * Static holder of a single shared IAutomationStrategy reference in a private field.
 */
using System.Windows.Forms;
using IXVEVO.Mfp.App.ControlPanel.View.Framework.ObjectAccessor;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework.UIAutomation
{
    public static class FormXmlGenerator
    {
        private static IAutomationStrategy mStrategy;
    }
}
