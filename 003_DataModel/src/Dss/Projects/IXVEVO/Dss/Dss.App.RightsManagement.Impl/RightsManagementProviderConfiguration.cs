/*
 * Describes one rights-management provider configuration: its name, a policy set, a policy given
 * by name and Guid, the file types it applies to, and an optional default publisher account.
 * Values are stored as given. No property checks or links them; setting UseDefaultPublisher, for
 * example, does not require a username or domain.
 */
using System;
using System.Collections.Generic;

using IXVEVO.Common.Types.DataDictionary;
using IXVEVO.Common.Types.RightsManagement;

namespace IXVEVO.Dss.App.RightsManagement
{
   public class RightsManagementProviderConfiguration : IRightsManagementProviderConfiguration
   {
      #region data members
      private string _configurationName;
      private string _policySet;
      private string _policyName;
      /// <summary>
      /// Created with the object and exposed without a setter, so callers edit the list in place,
      /// and it is never null.
      /// </summary>
      private List<DSFileType> _fileTypes = new List<DSFileType>();
      /// <summary>
      /// Stays Guid.Empty until PolicyId is set, since Guid is a value type.
      /// </summary>
      private Guid _guid;
      private string _defaultPublisherUsername;
      private string _defaultPublisherDomain;

      /// <summary>
      /// Starts as false; setting it changes only this flag.
      /// </summary>
      private bool _useDefaultPublisher;
      #endregion data members
   
      #region properties

      public string ConfigurationName
      {
         get { return _configurationName; }
         set { _configurationName = value; }
      }

      public List<DSFileType> FileTypes
      {
         get { return _fileTypes; }
      }

      public Guid PolicyId
      {
         get { return _guid; }
         set { _guid = value; }
      }

      public string PolicyName
      {
         get { return _policyName; }
         set { _policyName = value; }
      }

      public string PolicySet
      {
         get { return _policySet; }
         set { _policySet = value; }
      }

      public string DefaultPublisherDomain
      {
         get { return _defaultPublisherDomain; }
         set { _defaultPublisherDomain = value; }
      }
      
      public string DefaultPublisherUsername
      {
         get { return _defaultPublisherUsername; }
         set { _defaultPublisherUsername = value; }
      }

      public bool UseDefaultPublisher
      {
         get { return _useDefaultPublisher; }
         set { _useDefaultPublisher = value; }
      }
      #endregion properties
   }
}
