using System;

using IXVEVO.Common.Types.DataDictionary;
using IXVEVO.Common.Types.MetaData;

namespace IXVEVO.Mfp.App.ControlPanel.Framework
{
    public partial class JobTypeData : IComparable
    {
        private Type mTicketType;
        private string mJobTypeName;

        public Type TicketType
        {
            get { return this.mTicketType; }
        }

        public string JobTypeName
        {
            get { return this.mJobTypeName; }         
        }
    }
}
