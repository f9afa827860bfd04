using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using IXVEVO.Common.System;

namespace IXVEVO.Dss.App.DeviceDiscovery.Communication
{
    public partial class HPRoman8Encoding : System.Text.Encoding
    {
        private readonly char[] byteToCharMap;
        private readonly Dictionary<char, byte> charToIndexDictionary;
        private string name;
        private static string[] allNames = { "", "hp-roman8", "roman8", "r8" };

        public string Name
        {
            get { return name; }
        }

        private static readonly IDictionary encodingMap = new Dictionary<string, HPRoman8Encoding>(StringComparer.InvariantCultureIgnoreCase);

        public static string[] AllNames
        {
            get
            {
                return allNames;
            }
        }

        private static readonly char unknownChar = '?';
    }
}
