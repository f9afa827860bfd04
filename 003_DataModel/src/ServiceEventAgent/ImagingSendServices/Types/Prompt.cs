using IXVEVO.Dss.App.Types;
using System;
using System.Linq;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace IXVEVO.Dss.App.WorkflowTree
{
    /// <summary>
    /// Abstract prompt class.
    /// </summary>
    public abstract class Prompt : Node
    {
        /// <summary>
        /// Unique identifier used to populate target prompts.
        /// </summary>
        private Guid mTag = Guid.NewGuid();

        /// <summary>
        /// Unique identifier used to populate target prompts.
        /// </summary>
        public Guid Tag
        {
            // Fixed per instance. A MemberwiseClone copy keeps the same tag, since a Guid field is
            // copied by value.
            get { return mTag; }
        }

        /// <summary>
        /// Data contract of this prompt (response type, default response); null when no ticket came with it.
        /// </summary>
        [XmlIgnore]
        public IPromptTicket Ticket { get; set; }

        /// <summary>
        /// Whether the prompt is shown to the user at the device.
        /// </summary>
        public bool Visible { get; set; }

        /// <summary>
        /// Generate the oxpd of this prompt: its type and the tag used to populate target prompts.
        /// </summary>
        /// <returns>Oxpd string</returns>
        public override string GenerateOxp()
        {
            // Built as a childless element, then given its attributes. The type attribute is the
            // runtime class name, so renaming a prompt class changes the oxpd.
            XElement prompt = XElement.Parse(GenerateOxpElement("prompt", Enumerable.Empty<Node>()));
            prompt.Add(new XAttribute("type", GetType().Name), new XAttribute("tag", Tag));
            return prompt.ToString(SaveOptions.DisableFormatting);
        }
    }
}
