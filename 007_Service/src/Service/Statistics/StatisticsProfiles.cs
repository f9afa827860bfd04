namespace OXPd.Service.Statistics
{
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.CodeDom.Compiler;
    using System.ServiceModel;
    using System.ComponentModel;
    using OXPd.Common;


    [XmlType(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/statistics/2011/08/18")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    public class StatisticsAgentRecord
    {
        private string idField;
        
        private string nameField;
        
        private OXPd.Common.LocalizedString[] localizedNameField;
        
        private OXPd.Common.LocalizedString[] localizedDescriptionField;
        
        private OXPd.Common.WebResourceWithTimeoutAndRetry statisticsAgentField;
        
        private bool ackRequiredForDeleteField;
        
        private PersistenceFrequency dataPersistenceFrequencyField;
        
        private bool enableScannedSheetDeliveredNotificationField;
        
        private bool enablePrintedSheetDeliveredNotificationField;
        
        private string serverContextIdField;
        
        [XmlElement(Order=0)]
        public string id
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }
        
        [XmlElement(Order=1)]
        public string name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        [XmlArray(Order=2)]
        [XmlArrayItem(Namespace = "http://www.hp.com/schemas/imaging/OXPd/common/2010/04/14", IsNullable = false)]
        public OXPd.Common.LocalizedString[] localizedName
        {
            get
            {
                return this.localizedNameField;
            }
            set
            {
                this.localizedNameField = value;
            }
        }

        [XmlArray(Order=3)]
        [XmlArrayItem(Namespace = "http://www.hp.com/schemas/imaging/OXPd/common/2010/04/14", IsNullable = false)]
        public OXPd.Common.LocalizedString[] localizedDescription
        {
            get
            {
                return this.localizedDescriptionField;
            }
            set
            {
                this.localizedDescriptionField = value;
            }
        }

        [XmlElement(Order=4)]
        public OXPd.Common.WebResourceWithTimeoutAndRetry statisticsAgent
        {
            get
            {
                return this.statisticsAgentField;
            }
            set
            {
                this.statisticsAgentField = value;
            }
        }
        
        [XmlElement(Order=5)]
        public bool ackRequiredForDelete
        {
            get
            {
                return this.ackRequiredForDeleteField;
            }
            set
            {
                this.ackRequiredForDeleteField = value;
            }
        }
        
        [XmlElement(Order=6)]
        public PersistenceFrequency dataPersistenceFrequency
        {
            get
            {
                return this.dataPersistenceFrequencyField;
            }
            set
            {
                this.dataPersistenceFrequencyField = value;
            }
        }
        
        [XmlElement(Order=7)]
        public bool enableScannedSheetDeliveredNotification
        {
            get
            {
                return this.enableScannedSheetDeliveredNotificationField;
            }
            set
            {
                this.enableScannedSheetDeliveredNotificationField = value;
            }
        }
        
        [XmlElement(Order=8)]
        public bool enablePrintedSheetDeliveredNotification
        {
            get
            {
                return this.enablePrintedSheetDeliveredNotificationField;
            }
            set
            {
                this.enablePrintedSheetDeliveredNotificationField = value;
            }
        }
        
        [XmlElement(Order=9)]
        public string serverContextId
        {
            get
            {
                return this.serverContextIdField;
            }
            set
            {
                this.serverContextIdField = value;
            }
        }

        public override string ToString()
        {
            OXPdStringBuilder sb = new OXPdStringBuilder(id, "id");
            sb.Add(name, "name");
            sb.AddList<OXPd.Common.LocalizedString>(localizedName, "localizedName");
            sb.AddList<OXPd.Common.LocalizedString>(localizedDescription, "localizedDescription");
            sb.Add(serverContextId, "serverContextId");
            sb.Add(statisticsAgent, "statisticsAgent");
            sb.Add(ackRequiredForDelete, "ackRequiredForDelete");
            sb.Add(dataPersistenceFrequency, "dataPersistenceFrequency");
            sb.Add(enableScannedSheetDeliveredNotification, "enableScannedSheetDeliveredNotification");
            sb.Add(enablePrintedSheetDeliveredNotification, "enablePrintedSheetDeliveredNotification");
            return sb.ToString();
        }
    }

    [XmlType(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/statistics/2011/08/18")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    public class JobIdByOrdinal
    {
        private uint ordinalField;
        
        private string jobIdField;

        [XmlElement(Order = 0)]
        public uint ordinal
        {
            get
            {
                return this.ordinalField;
            }
            set
            {
                this.ordinalField = value;
            }
        }
        
        [XmlElement(Order=1)]
        public string jobId
        {
            get
            {
                return this.jobIdField;
            }
            set
            {
                this.jobIdField = value;
            }
        }

        public override string ToString()
        {
            OXPdStringBuilder sb = new OXPdStringBuilder(jobId, "jobId");
            sb.Add(ordinal, "ordinal");
            return sb.ToString();
        }
    }
  }
