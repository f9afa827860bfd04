using System.Xml;
using System.Xml.Serialization;
using System.ServiceModel;
using IXVEVO.Dss.App.Types;
using IXVEVO.Dss.App.Web.Services;
using IXVEVO.Mfp.App.Web.Services;
using IXVEVO.Mfp.App.Web.Services.Framework;

namespace IXVEVO.Dss.App.Web.Framework.DataAccess.Client
{
    [MessageContract(IsWrapped = false)]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class CreateRequest
   {
      [System.ServiceModel.MessageHeaderAttribute(Namespace = "http://schemas.dmtf.org/wbem/wsman/1/wsman.xsd")] 
      public IXVEVO.Dss.App.Web.Framework.DataAccess.Client.ResourceURI ResourceURI;

      [System.ServiceModel.MessageHeaderAttribute(Namespace = "http://schemas.dmtf.org/wbem/wsman/1/wsman.xsd")] 
      public IXVEVO.Dss.App.Web.Framework.DataAccess.Client.SelectorSet SelectorSet;

      [System.Xml.Serialization.XmlAnyElementAttribute()] 
      [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
      public System.Xml.XmlElement CreateRequestBody;
   }

   [MessageContract(IsWrapped = false)]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
   public class DeleteRequest
   {
      [System.ServiceModel.MessageHeaderAttribute(Namespace = "http://schemas.dmtf.org/wbem/wsman/1/wsman.xsd")] 
      public IXVEVO.Dss.App.Web.Framework.DataAccess.Client.ResourceURI ResourceURI;

      [System.ServiceModel.MessageHeaderAttribute(Namespace = "http://schemas.dmtf.org/wbem/wsman/1/wsman.xsd")] 
      public IXVEVO.Dss.App.Web.Framework.DataAccess.Client.SelectorSet SelectorSet;
}

    [MessageContract(IsWrapped = false)]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class GetRequest
   {
      [System.ServiceModel.MessageHeaderAttribute(Namespace = "http://schemas.dmtf.org/wbem/wsman/1/wsman.xsd")] 
      public IXVEVO.Dss.App.Web.Framework.DataAccess.Client.ResourceURI ResourceURI;

      [System.ServiceModel.MessageHeaderAttribute(Namespace = "http://schemas.dmtf.org/wbem/wsman/1/wsman.xsd")] 
      public IXVEVO.Dss.App.Web.Framework.DataAccess.Client.SelectorSet SelectorSet;
   }

   [MessageContract(IsWrapped = false)]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
   public class GetResponse
   {
      [System.Xml.Serialization.XmlAnyElementAttribute()] 
      [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
      public System.Xml.XmlElement GetResponseBody;
    }

    [MessageContract(IsWrapped = false)]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class PutRequest
   {
      [System.ServiceModel.MessageHeaderAttribute(Namespace = "http://schemas.dmtf.org/wbem/wsman/1/wsman.xsd")] 
      public IXVEVO.Dss.App.Web.Framework.DataAccess.Client.ResourceURI ResourceURI;

      [System.ServiceModel.MessageHeaderAttribute(Namespace = "http://schemas.dmtf.org/wbem/wsman/1/wsman.xsd")] 
      public IXVEVO.Dss.App.Web.Framework.DataAccess.Client.SelectorSet SelectorSet;

      [System.Xml.Serialization.XmlAnyElementAttribute()] 
      [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
       public System.Xml.XmlElement PutRequestBody;
    }

    [MessageContract(IsWrapped = false)]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class PutResponse
   {
      [System.Xml.Serialization.XmlAnyElementAttribute()] 
      [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
      public System.Xml.XmlElement PutResponseBody;
   }
}
