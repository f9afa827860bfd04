namespace OXPd.Service.DeviceInfo {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/deviceinfo/2011/08/18", ConfigurationName="OXPd.Service.DeviceInfo.IDeviceInfoService")]
    public interface IDeviceInfoService {
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/deviceinfo/2011/08/18/IDeviceInfoServic" +
            "e/GetManufacturerInfo", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/deviceinfo/2011/08/18/IDeviceInfoServic" +
            "e/GetManufacturerInfo")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        OXPd.Service.DeviceInfo.ManufacturerInfo GetManufacturerInfo();
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/deviceinfo/2011/08/18/IDeviceInfoServic" +
            "e/GetCustomerInfo", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/deviceinfo/2011/08/18/IDeviceInfoServic" +
            "e/GetCustomerInfo")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        OXPd.Service.DeviceInfo.CustomerInfo GetCustomerInfo();
    }
}
