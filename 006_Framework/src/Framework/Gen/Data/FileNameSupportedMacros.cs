namespace IXVEVO.Mfp.App.Web.Services.Framework.Gen.Data {
    using System.Collections.Generic;
    using System.Xml.Serialization;

    /// <summary>
    /// The macros (e.g. date, user name) that may be used in the file name of an attachment.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/", IsNullable=false)]
    public class FileNameSupportedMacros {
        private List<string> macroField;

        /// <summary>Gets or sets the macro names.</summary>
        [XmlElement(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public List<string> Macro
        {
            get
            {
                return this.macroField;
            }
            set
            {
                this.macroField = value;
            }
        }
    }
}
