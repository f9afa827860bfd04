using System;


namespace IXVEVO.Mfp.App.ControlPanel.Framework
{
    public partial class JobTypeData : IComparable
    {
        private Type mTicketType;
        private string mJobTypeName;

        /// <summary>
        /// job type of the given ticket type, shown under the given name
        /// </summary>
        public JobTypeData(Type ticketType, string jobTypeName)
        {
            this.mTicketType = ticketType;
            this.mJobTypeName = jobTypeName;
        }

        public Type TicketType
        {
            get { return this.mTicketType; }
        }

        public string JobTypeName
        {
            get { return this.mJobTypeName; }         
        }

        /// <summary>
        /// orders job types by name
        /// </summary>
        public int CompareTo(object obj)
        {
            JobTypeData other = obj as JobTypeData;
            // A null or non-JobTypeData argument returns 1, so it sorts first. Names compare by
            // current culture, so the order can follow the UI culture. The ticket type is not
            // compared.
            return other == null ? 1 : string.Compare(this.mJobTypeName, other.mJobTypeName, StringComparison.CurrentCulture);
        }
    }
}
