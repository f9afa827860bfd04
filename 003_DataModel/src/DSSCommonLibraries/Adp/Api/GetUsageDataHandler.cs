using IXVEVO.Dss.App.ServerUsage.ADPComponent.Properties;
using IXVEVO.Dss.App.DssLogManager;
using IXVEVO.Dss.App.ServerUsage.AdpStructures;
using IXVEVO.Dss.App.ServerUsage.Collectors;
using IXVEVO.Dss.App.ServerUsage.Overrides;
using System;
using System.Collections.Generic;

namespace IXVEVO.Dss.App.ServerUsage.ADPComponent
{
    public class GetUsageDataHandler : IWorkHandler
    {
        private const String callerType = "GetUsageDataHandler";
        private Boolean isDisabled;
        private string payloadPath;
        private List<string> fileEntries;
        private List<string> filestoClean;
        private string usageSchemaPath;
    }
}
