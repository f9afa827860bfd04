/*
 * Holds the state of the log manager component, a single process-wide object reached through
 * Instance. The nested DssLogManagerImpl builds that object once, and Start and Stop only switch
 * the ComponentState it reports. The rest declares settings and per-job delivery details (email,
 * fax, folder, week-day range) together with persistors, counters and a lock object. Internal
 * setters let only code in this assembly change most of the delivery properties.
 */
using IXVEVO.Common.System.Components;
using IXVEVO.Common.System.Diagnostics;
using IXVEVO.Common.Types;
using IXVEVO.Mfp.App.Web.Services.SystemConfiguration;
using IXVEVO.Mfp.App.Web.Services.SystemConfiguration.Data;
using IXVEVO.Mfp.Pja.Jobs;
using Microsoft.SqlServer.Server;
using System;
using System.Collections.Generic;
using System.DirectoryServices;
using System.Diagnostics;
using System.Net.NetworkInformation;
using System.Xml.Serialization;
using static IXVEVO.Dss.App.DssLogManager.Common.CommonVariables;

namespace IXVEVO.Dss.App.DssLogManager
{
   /// <summary>
   /// Manages creation of the device logs and log analytics logs. The log analytics logs are stored in a database.
   /// </summary>
   [ManagedComponent("DssLogManager")]
   public partial class DssLogManager : IManageableComponent, ISingleton
   {
      #region constants
      internal const string c_DssLogDetailsKey = "DssLogDetails";
      #endregion
      #region infrastructure
      /// <summary>
      /// Reading this property triggers DssLogManagerImpl's type initialization, which the runtime
      /// runs once, so every caller gets the same object even when several threads arrive together.
      /// </summary>
      public static DssLogManager Instance
      {
         get { return DssLogManagerImpl.Instance; }
      }
      #endregion

      #region non-infrastructure public elements
      /// <summary>
      /// Public auto-property with its own storage, separate from mLogRetentionLimits, so setting
      /// one does not change the other.
      /// </summary>
      public Dictionary<string, int> LogRetentionLimits { get; set; }

      #endregion
      #region non-infrastructure internal elements
      internal HPTrace TraceLog { get { return _traceLog; } }
      #endregion
      #region private elements
      string mEnabledString;
      string mDisabledString;
      string mTrueString;
      string mFalseString;

      object mSyncLock;
      // Log purge limits (number of log entries to retain) in each log type.
      Dictionary<string, int> mLogRetentionLimits;

      int EventLogEntriesAddedCount;
      int JobLogEntriesAddedCount;
      EventLog mEventLog;
      HPTrace _traceLog;
      LogAnalyticsDatabasePersistor myLogAnalyticsPersistor;
      XmlJobLogDatabasePersistor myXmlPersistor;
      XmlErrorLogDatabasePersistor myErrorXmlPersistor;

      Dictionary<string, string> mMetadataLocTable;
      #endregion


      private EventMonitoringState _MonitoringState;
      public EventMonitoringState MonitorState { get { return _MonitoringState; } }
      public string ColorCode { get; internal set; }
      public string NotificationCondition { get; internal set; }
      public string NotificationMethod { get; internal set; }
      public string FileType { get; internal set; }
      public string MetadataFileName { get; internal set; }
      public List<Tuple<string, string, string, string>> FaxDetails { get; internal set; }
      public List<Tuple<string, string, string, string>> EmailDetails { get; internal set; }
      public string FaxType { get; internal set; }
      public string SendToFolderPath;
      public string SendToFolderCredentialUsed;
      public string SendToFolderDeliveryStatus;
      public List<Tuple<string, string, string>> FolderDetails;
      public string DssInstanceID { get;   set; }
      //Email
      public string EmailSentFromID;
      public string EmailSentFromDisplayName;
      public string EmailSubject;
      public string EmailSMTPServer;
      public string EmailSMTPPort;
      public DayOfWeek StartingWeekDay { get; internal set; }
      public DayOfWeek EndingWeekDay { get; internal set; }
      Dictionary<string, uint> DeliveredFileNameAndSize;
      /// <summary>
      /// Built when the singleton is constructed, keyed by the text _ returns for each day key. If
      /// two keys return the same text, the initializer's Add throws ArgumentException. That
      /// exception surfaces from the type initializer and makes every later read of Instance throw
      /// as well.
      /// </summary>
      Dictionary<string, DayOfWeek> dayNames = new Dictionary<string, DayOfWeek>
      {
         { _("@Framework.Sunday"), DayOfWeek.Sunday },
         { _("@Framework.Monday"),  DayOfWeek.Monday },
         { _("@Framework.Tuesday"),  DayOfWeek.Tuesday },
         { _("@Framework.Wednesday"),  DayOfWeek.Wednesday },
         { _("@Framework.Thursday"),  DayOfWeek.Thursday },
         { _("@Framework.Friday"),  DayOfWeek.Friday },
         { _("@Framework.Saturday"),  DayOfWeek.Saturday},
      };

      #region IManageableComponent Members

      IXVEVO.Common.System.Components.ComponentState mComponentState;

      /// <summary>
      /// State of the log manager component.
      /// </summary>
      public IXVEVO.Common.System.Components.ComponentState ComponentState
      {
         // Until Start runs this returns the enum's default value, since the field is never
         // initialized here.
         get { return mComponentState; }
      }

      /// <summary>
      /// Started by the component manager.
      /// </summary>
      public void Start()
      {
         // Only records the state; nothing is opened here, and calling it twice has no further
         // effect.
         mComponentState = IXVEVO.Common.System.Components.ComponentState.Started;
      }

      /// <summary>
      /// Stopped by the component manager.
      /// </summary>
      public void Stop()
      {
         // Like Start, only changes the reported state; fields and the singleton instance stay as
         // they were, so a later Start resumes on the same object.
         mComponentState = IXVEVO.Common.System.Components.ComponentState.Stopped;
      }
      #endregion

      /// <summary>
      /// Holds the single instance, created on first use.
      /// </summary>
      private static class DssLogManagerImpl
      {
         internal static readonly DssLogManager Instance = new DssLogManager();
      }
   }
}
