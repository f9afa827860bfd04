using IXVEVO.Dss.App.Types;
using IXVEVO.Mfp.Pja.Framework;
using System;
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
            get { return mTag; }
        }
    }
}
