/*
 * Interface that returns an object comparison value for a property and instance key.
 */
namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    public interface IDirtyValidationRuleComparer
    {
        object GetComparisonValue(string comparisonProperty, string comparisonInstanceKey);
    }
}
