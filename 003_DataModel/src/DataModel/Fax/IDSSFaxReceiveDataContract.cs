using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using IXVEVO.Common.System.ConstraintEngine;
using IXVEVO.Common.System.ConstraintEngine.Constraints.Attributes;
using IXVEVO.Common.System.DataModel;
using IXVEVO.Common.System.DataModel.Dialects.Xml;
using IXVEVO.Common.Types.DataDictionary;
using IXVEVO.Mfp.Pja.Jobs.ReceiveFax;
using IXVEVO.Mfp.Pja.Types;
using DefaultValueAttribute = IXVEVO.Common.System.DataModel.DefaultValueAttribute;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Fax
{
    /// <summary>
    /// Every member is a DataMember. Those with XmlDialectElement share one namespace.
    /// ReceiveFaxThumbNail alone is marked Notify and has a matching Changed event.
    /// </summary>
    [UsesConstraintsEngine(true,true),
    NoPersist]
    public interface IDSSFaxReceiveDataContract : IDataContract, INotifyPropertyChanged,
    IDataModelPersistence, IDataModelTransaction, IDataModelCheckpoint, IConstrainedObject, ICloneable
    {
        /// <summary>
        /// Gets or sets a value indicating whether [stamp received fax].
        /// </summary>
        /// <value><c>true</c> if [stamp received fax]; otherwise, <c>false</c>.</value>
        [DataMember, PossibleValues(EnableDisable.Enable, EnableDisable.Disable)]
        [XmlDialectElement("StampReceivedFax", DefaultNamespace = "http://www.imaging.example/schemas/imaging/con/dictionaries/1.0/")]
        new EnableDisable StampReceivedFax
        {
            // new hides a StampReceivedFax of the same name from an inherited interface, so code
            // using that interface reaches the other member. Only Enable and Disable are allowed.
            get;
            set;
        }
		
        /// <summary>
        /// Gets or sets the fit to page setting.
        /// </summary>
        /// <value>The fit to page setting.</value>
        [DataMember, PossibleValues(EnableDisable.Enable, EnableDisable.Disable)]
        [XmlDialectElement("FitToPage", DefaultNamespace = "http://www.imaging.example/schemas/imaging/con/dictionaries/1.0/")]
        EnableDisable FitToPage
        {
            // Only Enable and Disable are allowed. Unlike the tray, bin, thumbnail and duplex
            // settings, no DefaultValue is given.
            get;
            set;
        }
        
        /// <summary>
        /// Gets or sets the default fax input tray.
        /// </summary>
        /// <value>The default fax input tray.</value>
        [DataMember,
         DefaultValue(MediaInputId.Tray1)]
        [XmlDialectElement("DefaultFaxInputTray", DefaultNamespace = "http://www.imaging.example/schemas/imaging/con/dictionaries/1.0/")]
        MediaInputId DefaultFaxInputTray { get; set; }

        /// <summary>
        /// Gets or sets the default output bin to be used when receiving a fax.
        /// </summary>
        /// <value>The default fax output bin.</value>
        [DataMember,
         DefaultValue(MediaOutputId.DefaultOutputBin)]
        [XmlDialectElement("DefaultFaxOutputBin", DefaultNamespace = "http://www.imaging.example/schemas/imaging/con/dictionaries/1.0/")]
        MediaOutputId DefaultFaxOutputBin { get; set; }
        
        /// <summary>
        /// Gets or sets a value indicating whether to receive fax as a thumbnail
        /// </summary>
        /// <value><c>true</c> if [stamp received fax]; otherwise, <c>false</c>.</value>
        [DataMember, PossibleValues(EnableDisable.Disable, EnableDisable.Enable),
         DefaultValue(EnableDisable.Disable),
         Notify]
        EnableDisable ReceiveFaxThumbNail { get; set; }

        /// <summary>
        /// Raised when <see cref="ReceiveFaxThumbNail"/> has changed
        /// </summary>
        event EventHandler<DataModelEventArgs<EnableDisable>> ReceiveFaxThumbNailChanged;

        /// <summary>
        /// Gets/Sets the input duplex mode.
        /// uses <see cref="Plex"/> to for duplex mode definition.
        /// </summary>
        [DataMember, DefaultValue(Plex.Duplex)]
        Plex InputDuplexMode { get; set; }

        /// <summary>
        /// Gets or sets the notification capabilities for email or IM.
        /// </summary>
        [DataMember]
        INotificationSettings Notification { get; set;}


    }
}
