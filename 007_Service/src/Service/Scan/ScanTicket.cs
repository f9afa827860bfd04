namespace OXPd.Service.Scan
{
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using OXPd.Common;

    /// <summary>
    /// The settings of one scan job: how it is transmitted, the basic and file options the
    /// device scans with, and where the scanned file is sent.
    /// </summary>
    [XmlType(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    public class ScanTicket
    {
        private TransmissionMode transmissionModeField;
        
        private BasicOptions basicOptionsField;
        
        private FileOptions fileOptionsField;
        
        private WebResourceWithTimeoutAndRetry destinationField;
        
        [XmlElement(Order=0)]
        public TransmissionMode transmissionMode
        {
            get
            {
                return this.transmissionModeField;
            }
            set
            {
                this.transmissionModeField = value;
            }
        }
        
        [XmlElement(Order=1)]
        public BasicOptions basicOptions
        {
            get
            {
                return this.basicOptionsField;
            }
            set
            {
                this.basicOptionsField = value;
            }
        }
        
        [XmlElement(Order=2)]
        public FileOptions fileOptions
        {
            get
            {
                return this.fileOptionsField;
            }
            set
            {
                this.fileOptionsField = value;
            }
        }
        
        [XmlElement(Order=3)]
        public WebResourceWithTimeoutAndRetry destination
        {
            get
            {
                return this.destinationField;
            }
            set
            {
                this.destinationField = value;
            }
        }

        public override string ToString()
        {
            OXPdStringBuilder sb = new OXPdStringBuilder(transmissionMode, "transmissionMode");
            sb.Add(basicOptions, "basicOptions");
            sb.Add(fileOptions, "fileOptions");
            sb.Add(destination, "destination");
            return sb.ToString();
        }
    }
}
