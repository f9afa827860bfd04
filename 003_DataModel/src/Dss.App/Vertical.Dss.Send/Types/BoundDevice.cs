using IXVEVO.Common.System.Security;
using IXVEVO.Dss.App.Web.Framework.DataAccess.Client;
using IXVEVO.Mfp.App.Web.Services.DigitalSendServiceData.Gen.Data;
using IXVEVO.Mfp.App.Web.Services.Framework.DataDomains.DDShared;
using IXVEVO.Mfp.App.Web.Services.SystemConfiguration.Data;
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Threading;
using System.Xml.Serialization;
using System.ComponentModel;

#pragma warning disable 1591

namespace IXVEVO.Dss.App.Types
{
    /// <summary>
    /// Event arguments for when a bound device has been added.
    /// </summary>
    public class BoundDeviceAddedEventArgs : EventArgs
    {
        private BoundDevice mThisDevice;

        /// <summary>
        /// Bound Device that was added.
        /// </summary>
        public BoundDevice ThisDevice { get => this.mThisDevice; internal set => this.mThisDevice = value; }
    }

    /// <summary>
    /// Event arguments that carry a bound device.
    /// </summary>
    public class BoundDeviceEventArgs : EventArgs
    {
        private BoundDevice mDevice;

        /// <summary>
        /// The bound device.
        /// </summary>
        public BoundDevice Device => this.mDevice;
    }
    
    /// <summary>
    /// The bound device.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/schemas/imaging/con/service/digitalsending/2009/03/11")]
    public class BoundDevice : INotifyPropertyChanged
    {
        private ProxyFactoryFilter mFactoryType;
        private ISimpleCredential mDeviceWsCredentials;
        private List<INetworkInterfaceCard> mNetworkInterfaceCards;
        private string mProxyVersion;
        private string mOfflineDeviceId;
        private string mReverseResolvedIP;
        private string mLastResolvedIPAddress;
        private string mDuplicateDeviceNetworkID;
        private ReaderWriterLockSlim readerWriteLock = new ReaderWriterLockSlim();
        private string networkIDField;
        private DeviceIdentificationData deviceIdentificationField;
        private ProductProtocol productProtocolField;
        private DeviceFeature[] deviceFeaturesField;
        private EndpointReferenceType[] endpointReferencesField;
        private bool allowHijackField;
        private BindStatus bindStatusField;
        private ConfigurationProviderData configurationProviderField;
        private VersionData mFirmwareVersion;
        private string jobCompleteSubscriptionId;
        private string deviceName;
        private DeviceFirmwareStatus firmwareStatusField;
        private bool importedOffline;
        private string additionalInfo;
        private string mAssetDescription;
        private bool mDeviceRenamed;
        private bool mCertUpdated;
        private string cachedHostName;
        private int templateApplyFrequency;
        private Guid uuid;

        /// <summary>This is the network ID of the conflicting device. The conflict will be that we already have an
        /// existing bound device with the same UUID. We may need to unbind the currently conflicting
        /// device. This value cannot be persisted.</summary>
        [XmlIgnore]
        public string DuplicateDeviceNetworkID { get => this.mDuplicateDeviceNetworkID; set => this.mDuplicateDeviceNetworkID = value; }

        /// <summary>
        /// This value is only updated when it changes.
        /// </summary>
        [XmlElement(Namespace = "http://www.vendor.example/schemas/imaging/con/dictionaries/1.0/", Order = 21)]
        public string ReversedResolvedIP { get => this.mReverseResolvedIP; set => this.mReverseResolvedIP = value; }

        /// <summary>
        /// Device WS password
        /// </summary>
        [XmlIgnore]
        public ISimpleCredential DeviceWsCredentials { get => this.mDeviceWsCredentials; set => this.mDeviceWsCredentials = value; }

        /// <summary>
        /// NIC List
        /// </summary>
        [XmlIgnore]
        public IList<INetworkInterfaceCard> NetworkInterfaceCards => this.mNetworkInterfaceCards;

        /// <summary>
        /// Factory Type of device like JEDI, XDM
        /// </summary>
        [XmlElement(Order = 10)]
        public ProxyFactoryFilter FactoryType { get => this.mFactoryType; set => this.mFactoryType = value; }

        /// <summary>
        /// Device network ID given to us by the RHS.
        /// </summary>
        [XmlIgnore]
        public string OfflineDeviceId { get => this.mOfflineDeviceId; set => this.mOfflineDeviceId = value; }

        /// <summary>
        /// Version of Device model of device discovered.
        /// </summary>
        [XmlIgnore]
        public string ProxyVersion { get => this.mProxyVersion; set => this.mProxyVersion = value; }

        /// <summary>
        /// This contains last resolved IP address of the device
        /// </summary>
        [XmlElement(Namespace = "http://www.vendor.example/schemas/imaging/con/dictionaries/1.0/", Order = 18)]
        public string IpAddress { get => this.mLastResolvedIPAddress; set => this.mLastResolvedIPAddress = value; }

        /// <summary>
        /// Checks if Device is DSMP Devices
        /// </summary>
        public bool IsDsmpDevice => this.mFactoryType == ProxyFactoryFilter.Dsmp;

        /// <summary>
        /// Checks if Device is DSMP XML Devices
        /// </summary>
        public bool IsDsmpXml => this.mFactoryType == ProxyFactoryFilter.DsmpXml;

        /// <summary>
        /// Checks if Device is DSMP Binary Devices
        /// </summary>
        public bool IsDsmpBinary => this.mFactoryType == ProxyFactoryFilter.DsmpBinary;

        /// <summary>
        /// Checks if Device is XDM Devices
        /// </summary>
        public bool IsXdm => this.mFactoryType == ProxyFactoryFilter.Xdm;

        /// <summary>
        /// Check if Device is Jedi 
        /// </summary>
        public bool IsJedi => this.mFactoryType == ProxyFactoryFilter.Jedi;

        /// <summary>
        /// Check if Device is Jedi Product Protocol.  If true then we know that for sure.  Don't need to check our
        /// factory type as we check for the product protocol first and set the factory type based on that.  If we don't
        /// know for sure we use the factory type to determine if it is jedi product protocol or not.
        /// </summary>
        public bool IsJediProductProtocol => this.productProtocolField == ProductProtocol.Jedi ||
                        this.productProtocolField == ProductProtocol.Template || this.mFactoryType == ProxyFactoryFilter.Jedi;

        /// <summary>
        /// Check if device Jedi or Template device
        /// </summary>
        public bool IsJediOrTemplate => this.IsJediProductProtocol || this.IsTemplate;

        /// <summary>
        /// Checks if Device is Legacy Device
        /// </summary>
        public bool IsLegacy => this.mFactoryType == ProxyFactoryFilter.Legacy;

        /// <summary>
        /// Checks if Device is Template Device
        /// </summary>
        public bool IsTemplate => this.mFactoryType == ProxyFactoryFilter.Template;

        /// <summary>
        /// Checks if Device is Jedi TempletEx Device 
        /// </summary>
        public bool IsJediTemplateEx => this.mFactoryType == ProxyFactoryFilter.JediTemplateEx;

        /// <summary>
        /// Checks if Device is TempletEx Device 
        /// </summary>
        public bool IsTemplateEx => this.mFactoryType == ProxyFactoryFilter.TemplateEx;

        /// <summary>
        /// Checks if Device is Hawks Device 
        /// </summary>
        public bool IsHawks => this.mFactoryType == ProxyFactoryFilter.Hawks;

        /// <summary>
        /// Checks if Device is created from Template
        /// </summary>
        public bool IsTemplateCreatedFromDevice => this.mFactoryType == ProxyFactoryFilter.TemplateFromDevice;

        /// <summary>
        /// Network ID of the Device.This is unique ID of Device in network.
        /// The Primary Unique ID of the Device
        /// 
        /// </summary>
        [XmlElement(Namespace = "http://www.vendor.example/schemas/imaging/con/dictionaries/1.0/", Order = 0)]
        public string NetworkID { get => this.networkIDField; set => this.networkIDField = value; }

        /// <summary> 
        /// Identification data of the device.
        /// </summary>
        [XmlElement(Namespace = "http://www.vendor.example/schemas/imaging/con/system/2009/02/20", Order = 2)]
        public DeviceIdentificationData DeviceIdentification { get => this.deviceIdentificationField; set => this.deviceIdentificationField = value; }

        /// <summary>
        /// Information about Product Protocol of device
        /// </summary>
        [XmlElement(Namespace = "http://www.vendor.example/schemas/imaging/con/dictionaries/1.0/", Order = 3)]
        public ProductProtocol ProductProtocol { get => this.productProtocolField; set => this.productProtocolField = value; }

        ///<summary>
        ///List of Device Feature. Currently supports only digital send features.Array will contain digital Send status information
        ///</summary>
        [XmlArray(Namespace = "http://www.vendor.example/schemas/imaging/con/service/digitalsending/2009/03/11", Order = 4)]
        public DeviceFeature[] DeviceFeatures { get => this.deviceFeaturesField; set => this.deviceFeaturesField = value; }

        [XmlArray(Order = 5)]
        [XmlArrayItem("EndpointReference", Namespace = "http://schemas.xmlsoap.org/ws/2004/08/addressing", IsNullable = false)]
        public EndpointReferenceType[] EndpointReferences { get => this.endpointReferencesField; set => this.endpointReferencesField = value; }

        /// <summary>
        /// This is used to determine whether or not we are allowed to hijack this device. Is mostly false. When we "set up configuration" for a device then we are setting this value to true for the devices that we would like to have hijacked.
        /// </summary>
        [XmlElement(Namespace = "http://www.vendor.example/schemas/imaging/con/dictionaries/1.0/", Order = 6)]
        public bool AllowHijack { get => this.allowHijackField; set => this.allowHijackField = value; }

        /// <summary>
        /// Information if device is is currently bound or not bound with the DSS.
        /// </summary>
        [XmlElement(Namespace = "http://www.vendor.example/schemas/imaging/con/service/digitalsending/2009/03/11", Order = 7)]
        public BindStatus BindStatus { get => this.bindStatusField; set => this.bindStatusField = value; }

        /// <summary>
        /// Configuration Provider Info Provided from device proxy.
        /// </summary>
        [XmlElement(Namespace = "http://www.vendor.example/schemas/imaging/con/system/2009/02/20", Order = 8)]
        public ConfigurationProviderData ConfigurationProvider { get => this.configurationProviderField; set => this.configurationProviderField = value; }

        /// <summary>
        /// Firmware version of Product runnig on device
        /// </summary>
        [XmlElement(Namespace = "http://www.vendor.example/schemas/imaging/con/dictionaries/1.0/", Order = 9)]
        public VersionData FirmwareVersion
        {
            get => this.mFirmwareVersion == null ? null : this.mFirmwareVersion;
            set => this.mFirmwareVersion = value;
        }

        /// <summary>
        /// last job complete subscription id for a device
        /// </summary>
        [XmlElement(Namespace = "http://www.vendor.example/schemas/imaging/con/dictionaries/1.0/", Order = 11)]
        public string JobCompleteSubscriptionId { get => this.jobCompleteSubscriptionId; set => this.jobCompleteSubscriptionId = value; }

        /// <summary>
        /// Device Name of Device
        /// </summary>
        [XmlElement(Namespace = "http://www.vendor.example/schemas/imaging/con/dictionaries/1.0/", Order = 12)]
        public string DeviceName { get => this.deviceName; set => this.deviceName = value; }

        /// <summary>
        /// Firmware status of Device
        /// </summary>
        [XmlElement(Namespace = "http://www.vendor.example/schemas/imaging/con/dictionaries/1.0/", Order = 13)]
        public DeviceFirmwareStatus FirmwareStatus { get => this.firmwareStatusField; set => this.firmwareStatusField = value; }

        /// <summary>
        /// Wheater device was imported offline
        /// </summary>
        [XmlElement(Namespace = "http://www.vendor.example/schemas/imaging/con/dictionaries/1.0/", Order = 14)]
        public bool ImportedOffline { get => this.importedOffline; set => this.importedOffline = value; }

        /// <summary>
        /// Any Additional Info to be passed with the device while exporting
        /// </summary>
        [XmlElement(Namespace = "http://www.vendor.example/schemas/imaging/con/dictionaries/1.0/", Order = 15)]
        public string AdditionalInfo { get => this.additionalInfo; set => this.additionalInfo = value; }

        /// <summary>
        /// desc from WNet or community proxy
        /// </summary>
        [XmlElement(Namespace = "http://www.vendor.example/schemas/imaging/con/dictionaries/1.0/", Order = 16)]
        public string AssetDescription
        {
            get => this.mAssetDescription;
            set => this.mAssetDescription = value;
        }
        
        /// <summary>
        /// Flag to alert workflow subscription update whether device was renamed
        /// </summary>
        [XmlElement(Namespace = "http://www.vendor.example/schemas/imaging/con/dictionaries/1.0/", Order = 17)]
        public bool DeviceRenamed
        {
            get => this.mDeviceRenamed;
            set => this.mDeviceRenamed = value;
        }

        /// <summary>
        /// Flag to Update Cert
        /// </summary>
        [XmlElement(Namespace = "http://www.vendor.example/schemas/imaging/con/dictionaries/1.0/", Order = 19)]
        public bool CertUpdated
        {
            get => this.mCertUpdated;
            set => this.mCertUpdated = value;
        }

        /// <summary>
        /// Property to hold host name
        /// </summary>
        [XmlElement(Namespace = "http://www.vendor.example/schemas/imaging/con/dictionaries/1.0/", Order = 20)]
        public string CachedHostName { get => this.cachedHostName; set => this.cachedHostName = value; }

        /// <summary>
        /// Property to hold frequency to push templates for devices
        /// </summary>
        [XmlIgnore]
        [XmlElement(Namespace = "http://www.vendor.example/schemas/imaging/con/dictionaries/1.0/", Order = 22)]
        public int TemplateApplyFrequency { get => this.templateApplyFrequency; set => this.templateApplyFrequency = value; }

        /// <summary>
        /// Serial number of the device 
        /// </summary>
        [XmlIgnore]
        [XmlElement(Namespace = "http://www.vendor.example/schemas/imaging/con/dictionaries/1.0/", Order = 23)]
        public Guid UUID { get => this.uuid; set => this.uuid = value; }

        /// <summary>
        /// Handle Propert Change.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
    }
}
