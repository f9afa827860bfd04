using System.Collections.ObjectModel;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Workflow
{
    /// <summary>
    /// Observable collection of workflow prompts.
    /// </summary>
    public class PromptList : ObservableCollection<Prompt>
    {
    }
}
