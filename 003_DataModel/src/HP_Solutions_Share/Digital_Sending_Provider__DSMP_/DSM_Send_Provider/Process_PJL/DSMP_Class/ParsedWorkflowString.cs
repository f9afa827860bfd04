/*
 * Holds one parsed workflow string: the form path and form as text and as numbers, plus the prompt
 * responses.
 */
using System.Collections.Generic;

namespace IXVEVO.Dss.App.Dsmp.Service
{
    public class ParsedWorkflowString
    {
        public string FormPath;
        public string Form;

        public uint ulFormPath;
        public uint ulForm;

        public int iNumPrompts;
        public Dictionary<string, string> promptResponseDictionary;
    }
}
