using System.ServiceModel;
using System.ServiceModel.Description;

namespace IXVEVO.Dss.App.RightsManagement
{ 
   public class CustomChannelFactory<T> : ChannelFactory<T>
   {
       private string _configurationPath;
       private string _endpointConfigurationName;
   }
}
