/*
 * Maps a list of workflow prompts to XML inside a PROMPTLIST wrapper element, in the workflow
 * prompt namespace.
 */
using System.Collections.ObjectModel;
using System.Xml.Serialization;
using IXVEVO.Mfp.App.Web.Services.Framework.Gen.Data;
using System;

namespace IXVEVO.Dss.App.Web.Services.Data
{
    [Serializable()]
    [XmlRoot(Namespace = WSConstants.WorkflowPromptTypeNameSpace, IsNullable = false)]
    [XmlType(Namespace = WSConstants.WorkflowPromptTypeNameSpace)]
    public class WorkflowPromptListData
    {
        private Collection<Prompt> promptList;

        /// <summary>
        /// Each prompt is written under the element name for its runtime class, and on reading, the
        /// element name decides which of the four prompt classes is created.
        /// </summary>
        [XmlArray("PROMPTLIST")]
        [XmlArrayItem("StringPrompt", typeof(StringPrompt))]
        [XmlArrayItem("NumericPrompt", typeof(NumericPrompt))]
        [XmlArrayItem("DatePrompt", typeof(DatePrompt))]
        [XmlArrayItem("TimePrompt", typeof(TimePrompt))]
        public Collection<Prompt> PromptList { get; set; }
    }
}
