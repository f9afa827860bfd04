/*
 * Interface exposing a settable observable collection of previous string values.
 */
using System.Collections.ObjectModel;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    public interface IDSSAutoComplete
    {
        ObservableCollection<string> PreviousValues { get; set; }
    }
}
