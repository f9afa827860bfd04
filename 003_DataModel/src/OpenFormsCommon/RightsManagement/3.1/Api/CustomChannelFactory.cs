using System;
using System.Configuration;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using System.ServiceModel.Description;

namespace IXVEVO.Dss.App.RightsManagement
{ 
   /// <summary>
   /// Channel factory whose endpoint comes from a named client endpoint in a given configuration
   /// file instead of the application configuration.
   /// </summary>
   public class CustomChannelFactory<T> : ChannelFactory<T>
   {
       private string _configurationPath;
       private string _endpointConfigurationName;

       /// <summary>
       /// Creates a channel factory whose endpoint is read from the client section of the given
       /// configuration file instead of the application configuration.
       /// </summary>
       /// <param name="endpointConfigurationName">Name of the client endpoint in the file</param>
       /// <param name="configurationPath">Path of the configuration file</param>
       public CustomChannelFactory(string endpointConfigurationName, string configurationPath)
           : base(typeof(T))
       {
           _configurationPath = configurationPath;
           _endpointConfigurationName = endpointConfigurationName;
           // Both fields must be set before this call, because InitializeEndpoint calls
           // CreateDescription, which reads them.
           InitializeEndpoint((string)null, null);
       }

       /// <summary>
       /// Builds the endpoint (address and configured binding) from the configuration file.
       /// </summary>
       /// <returns>The service endpoint</returns>
       protected override ServiceEndpoint CreateDescription()
       {
           ServiceEndpoint endpoint = base.CreateDescription();
           if (_configurationPath == null)
           {
               // Called from the base constructor (Mono), before the file is known: InitializeEndpoint builds it again.
               return endpoint;
           }
           Configuration configuration = ConfigurationManager.OpenMappedExeConfiguration(
               new ExeConfigurationFileMap { ExeConfigFilename = _configurationPath }, ConfigurationUserLevel.None);
           ServiceModelSectionGroup serviceModel = ServiceModelSectionGroup.GetSectionGroup(configuration);
           ChannelEndpointElement element = serviceModel.Client.Endpoints.Cast<ChannelEndpointElement>()
               .FirstOrDefault(e => e.Name == _endpointConfigurationName);
           if (element == null)
           {
               // A missing endpoint name fails while the factory is being built, not at the first
               // call.
               throw new InvalidOperationException("Endpoint '" + _endpointConfigurationName + "' not found in " + _configurationPath);
           }
           // The binding type comes from the section the endpoint names. The named binding
           // configuration, if one is found, then sets its properties; otherwise the binding keeps
           // its defaults.
           BindingCollectionElement bindings = serviceModel.Bindings[element.Binding];
           // The binding type must have a public parameterless constructor.
           Binding binding = (Binding)Activator.CreateInstance(bindings.BindingType);
           IBindingConfigurationElement bindingConfiguration = bindings.ConfiguredBindings
               .FirstOrDefault(b => b.Name == element.BindingConfiguration);
           if (bindingConfiguration != null)
           {
               bindingConfiguration.ApplyConfiguration(binding);
           }
           endpoint.Binding = binding;
           // The address from the file replaces the one from the base description.
           endpoint.Address = new EndpointAddress(element.Address);
           return endpoint;
       }
   }
}
