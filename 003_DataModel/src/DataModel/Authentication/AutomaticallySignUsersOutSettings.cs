/*
 * Holds the automatic sign-out settings of a security page: whether users are signed out after
 * they start each job, and whether that happens immediately or after a delay. The Immediate and
 * Delayed flags mirror each other and the mode enum, and setting either flag updates all three
 * values and raises a notification for each, so bound option buttons stay in step. The security
 * service binding fills one instance from the device settings and keeps a Clone of it as the
 * loaded copy, which its change check compares against.
 */
using System;


using System.ComponentModel;

using IXVEVO.Common.Types.DataDictionary;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Authentication
{
   public partial class AutomaticallySignUsersOutSettings : INotifyPropertyChanged, ICloneable // MFP service settings section
   {
      #region Properties
      #region interface conformance 
      public bool DisplayJobStartGroupBox
      {
         get { return _displayJobStartGroupBox; }
         set 
         {
            _displayJobStartGroupBox = value;
            NotifyPropertyChanged("DisplayJobStartGroupBox");
         }
      }
      
      public EnableDisable AutomaticallySignUsersOutAfterStartingEachJob
      {
         get { return _enableAutomaticallySignUsersOutAfterStartingEachJob; }
         set
         {
            _enableAutomaticallySignUsersOutAfterStartingEachJob = value;
            NotifyPropertyChanged("AutomaticallySignUsersOutAfterStartingEachJob");
         }
      }

      /// <summary>
      /// The mode has no setter; it changes only through the two flags below, which keep it matched
      /// to them.
      /// </summary>
      public ResetAfterJobStartMode AutomaticallySignUsersOutMode
      {
         get { return _automaticallySignUsersOutMode; }
      }

      public bool AutomaticallySignUsersOutModeImmediate
      {
         get { return _automaticallySignUsersOutModeImmediate; }
         set 
         {
            _automaticallySignUsersOutModeImmediate = value;
            _automaticallySignUsersOutModeDelayed = !value;
            // Example: setting Immediate to false sets Delayed to true and the mode to Delayed, so
            // the three values never disagree.
            _automaticallySignUsersOutMode = value ? ResetAfterJobStartMode.Immediate : ResetAfterJobStartMode.Delayed;
            
            // All three names are raised so that bindings to the paired flag and to the mode
            // refresh as well.
            NotifyPropertyChanged("AutomaticallySignUsersOutModeImmediate");
            NotifyPropertyChanged("AutomaticallySignUsersOutModeDelayed");
            NotifyPropertyChanged("AutomaticallySignUsersOutMode");
         }
      }

      public bool AutomaticallySignUsersOutModeDelayed
      {
         get { return _automaticallySignUsersOutModeDelayed; }
         set 
         {
            _automaticallySignUsersOutModeDelayed = value;
            _automaticallySignUsersOutModeImmediate = !value;
            // This mirrors the Immediate setter: the flag, its opposite and the mode are always
            // written together.
            _automaticallySignUsersOutMode = value ? ResetAfterJobStartMode.Delayed : ResetAfterJobStartMode.Immediate;
            
            NotifyPropertyChanged("AutomaticallySignUsersOutModeImmediate");
            NotifyPropertyChanged("AutomaticallySignUsersOutModeDelayed");
            NotifyPropertyChanged("AutomaticallySignUsersOutMode");
         }
      }
      #endregion 
      #endregion interface conformance 

      #region Private Members
      private bool _displayJobStartGroupBox = false;      // Job start UI display
      /// <summary>
      /// These defaults agree with each other: Immediate mode, with Immediate true and Delayed
      /// false.
      /// </summary>
      private ResetAfterJobStartMode _automaticallySignUsersOutMode = ResetAfterJobStartMode.Immediate;
      private bool _automaticallySignUsersOutModeImmediate = true;
      private bool _automaticallySignUsersOutModeDelayed = false;

      private EnableDisable _enableAutomaticallySignUsersOutAfterStartingEachJob = EnableDisable.Disable;

      #region Events
      public event PropertyChangedEventHandler PropertyChanged;
      #endregion Events
      #endregion

      #region Methods

      /// <summary>
      /// A copy of the settings (the loaded copy the authentication model compares against).
      /// </summary>
      public object Clone()
      {
         // The shallow copy holds the current field values, and it also holds the PropertyChanged
         // handlers subscribed at the moment of cloning.
         return MemberwiseClone();
      }

      private void NotifyPropertyChanged(string propertyName)
      {
         // When nothing is subscribed, no event is raised.
         PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
      }

      #endregion Methods

   }
}
