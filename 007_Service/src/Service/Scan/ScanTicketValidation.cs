namespace OXPd.Service.Scan
{
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using OXPd.Common;

    /// <summary>
    /// The device's verdict on a ScanTicket: whether the whole ticket is valid, and for the
    /// options the device checks, a ValidationCode saying why an option is refused.
    /// </summary>
    [XmlType(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    public class ScanTicketValidation
    {
        private bool isScanTicketValidField;
        
        private ValidationCode transmissionModeValidityField;
        
        private ValidationCode colorModeValidityField;
        
        private ValidationCode fileTypeValidityField;
        
        private ValidationCode resolutionValidityField;
        
        [XmlElement(Order=0)]
        public bool isScanTicketValid
        {
            get
            {
                return this.isScanTicketValidField;
            }
            set
            {
                this.isScanTicketValidField = value;
            }
        }
        
        [XmlElement(Order=1)]
        public ValidationCode transmissionModeValidity
        {
            get
            {
                return this.transmissionModeValidityField;
            }
            set
            {
                this.transmissionModeValidityField = value;
            }
        }
        
        [XmlElement(Order=2)]
        public ValidationCode colorModeValidity
        {
            get
            {
                return this.colorModeValidityField;
            }
            set
            {
                this.colorModeValidityField = value;
            }
        }
        
        [XmlElement(Order=3)]
        public ValidationCode fileTypeValidity
        {
            get
            {
                return this.fileTypeValidityField;
            }
            set
            {
                this.fileTypeValidityField = value;
            }
        }
        
        [XmlElement(Order=4)]
        public ValidationCode resolutionValidity
        {
            get
            {
                return this.resolutionValidityField;
            }
            set
            {
                this.resolutionValidityField = value;
            }
        }

        public override string ToString()
        {
            OXPdStringBuilder sb = new OXPdStringBuilder(isScanTicketValid, "isScanTicketValid");
            sb.Add(transmissionModeValidity, "transmissionModeValidity");
            sb.Add(colorModeValidity, "colorModeValidity");
            sb.Add(fileTypeValidity, "fileTypeValidity");
            sb.Add(resolutionValidity, "resolutionValidity");
            return sb.ToString();
        }
    }
}
