using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using OXPd.Common;

namespace OXPd.Domain.Statistics
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/statistics/2011/08/18")]
    public class PrintedSheetDeliveredData {
        
        private PrintedSheet[] printedSheetsField;
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public PrintedSheet[] printedSheets {
            get {
                return this.printedSheetsField;
            }
            set {
                this.printedSheetsField = value;
            }
        }

        public override string ToString()
        {
            var o = new OXPdStringBuilder();
            o.AddList(this.printedSheets, "printedSheets", false);
            return o.ToString();
        }
    }
}
