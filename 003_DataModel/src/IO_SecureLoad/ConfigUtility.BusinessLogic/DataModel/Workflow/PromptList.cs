using System.Collections.ObjectModel;
using IXVEVO.Common.System.DataModel;
using IXVEVO.Common.System.Types;
using IXVEVO.Common.System.ConstraintEngine;
using IXVEVO.Common.System.Logging;
using IXVEVO.Common.System.Configuration;
using IXVEVO.Common.System.Utilities;
using IXVEVO.Common.System.Security;
using IXVEVO.Common.System.Resources;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Workflow
{
    /// <summary>
    /// Observable collection of workflow prompts.
    /// </summary>
    public class PromptList : ObservableCollection<Prompt>
    {
    }
}
