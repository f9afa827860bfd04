/*
 * Maps a list of resulting actions to XML in the BSI namespace. Each action holds one choice
 * element, and UnbindDevice is the only choice mapped. Both classes carry DebuggerStepThrough, so
 * the debugger steps over their accessors.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace IXVEVO.Dss.App.Web.Services
{
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace = WSConstants.BsiNameSpace)]
    [XmlRoot(Namespace = WSConstants.BsiNameSpace, IsNullable = false)]
    public class ResultingActions
    {
        private List<ResultingAction> resultingActionField;

        /// <summary>
        /// Written as repeated ResultingAction elements with no wrapper; a null list writes none.
        /// </summary>
        [XmlElement(Namespace = WSConstants.BsiNameSpace)]
        public List<ResultingAction> ResultingAction
        {
            get
            {
                return this.resultingActionField;
            }
            set
            {
                this.resultingActionField = value;
            }
        }
    }

    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace = WSConstants.BsiNameSpace)]
    [XmlRoot(Namespace = WSConstants.BsiNameSpace, IsNullable = false)]
    public class ResultingAction {
        private object itemField;

        /// <summary>
        /// An UnbindDevice element is read back as an UnbindDevice object, and a null item writes
        /// no element.
        /// </summary>
        [XmlElement("UnbindDevice", typeof(UnbindDevice))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
}
