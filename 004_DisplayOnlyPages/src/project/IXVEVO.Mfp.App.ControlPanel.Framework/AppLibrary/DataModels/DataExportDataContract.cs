using IXVEVO.Mfp.App.ControlPanel.Framework;
using System.CodeDom.Compiler;	
using IXVEVO.Common.System.ConstraintEngine;
using IXVEVO.Common.System.ConstraintEngine.Constraints;
using IXVEVO.Common.System.ConstraintEngine.Constraints.Attributes;
using IXVEVO.Common.System.DataModel;
using IXVEVO.Common.System.DataModel.Classification;
using System;
namespace IXVEVO.Mfp.App.ControlPanel.Framework
{
    /// <summary>
    /// IDataExportDataModel to handle user selection for including Crash Dump files,
    /// deleting debug information and Email Recipient Id
    /// </summary>
    /// 
    [GeneratedCode("DataModelGenerator", "1")]
    [Serializable()]
    [DataModelContract]
    [Persistence(DataPersistence.Permanent, DataPersistenceType.Flash)]
	[SinglePersistence]
    [UsesConstraintsEngine(true, true)]
    public class DataExportDataContract : DataModelBase, IDataExportDataContract
    {
        #region Fields

        // IsIncludeCrashDumpFilesSelected backing store (protected to support derived class initialization) 
        protected bool mIsIncludeCrashDumpFilesSelected;
private IXVEVO.Common.System.ThreadSafeEventHelper<IXVEVO.Common.System.DataModel.DataModelEventArgs<bool>> IsIncludeCrashDumpFilesSelectedChangingCLRDefectFixHelper;
private IXVEVO.Common.System.ThreadSafeEventHelper<IXVEVO.Common.System.DataModel.DataModelEventArgs<bool>> IsIncludeCrashDumpFilesSelectedChangedCLRDefectFixHelper;
        // IsCleanUpDebugInformationSelected backing store (protected to support derived class initialization) 
        protected bool mIsCleanUpDebugInformationSelected;
private IXVEVO.Common.System.ThreadSafeEventHelper<IXVEVO.Common.System.DataModel.DataModelEventArgs<bool>> IsCleanUpDebugInformationSelectedChangingCLRDefectFixHelper;
private IXVEVO.Common.System.ThreadSafeEventHelper<IXVEVO.Common.System.DataModel.DataModelEventArgs<bool>> IsCleanUpDebugInformationSelectedChangedCLRDefectFixHelper;
        // IsZippedFileSelected backing store (protected to support derived class initialization) 
        protected bool mIsZippedFileSelected;
private IXVEVO.Common.System.ThreadSafeEventHelper<IXVEVO.Common.System.DataModel.DataModelEventArgs<bool>> IsZippedFileSelectedChangingCLRDefectFixHelper;
private IXVEVO.Common.System.ThreadSafeEventHelper<IXVEVO.Common.System.DataModel.DataModelEventArgs<bool>> IsZippedFileSelectedChangedCLRDefectFixHelper;
        // EmailRecipient backing store (protected to support derived class initialization) 
        protected string mEmailRecipient;
        
        #endregion

            
        #region Events

        /// <summary>
        /// event, fires before any change to the IsIncludeCrashDumpFilesSelected property
        /// value 
        /// </summary>
        /// 
        public event EventHandler<DataModelEventArgs<bool>> IsIncludeCrashDumpFilesSelectedChanging; 
        
        /// <summary>
        /// event, fires after any change to the IsIncludeCrashDumpFilesSelected property value
        /// </summary>
        /// 
        public event EventHandler<DataModelEventArgs<bool>> IsIncludeCrashDumpFilesSelectedChanged; 
        
        /// <summary>
        /// event, fires before any change to the IsCleanUpDebugInformationSelected property
        /// value 
        /// </summary>
        /// 
        public event EventHandler<DataModelEventArgs<bool>> IsCleanUpDebugInformationSelectedChanging; 
        
        /// <summary>
        /// event, fires after any change to the IsCleanUpDebugInformationSelected property value
        /// </summary>
        /// 
        public event EventHandler<DataModelEventArgs<bool>> IsCleanUpDebugInformationSelectedChanged; 
        
        /// <summary>
        /// event, fires before any change to the IsZippedFileSelected property
        /// value 
        /// </summary>
        /// 
        public event EventHandler<DataModelEventArgs<bool>> IsZippedFileSelectedChanging; 
        
        /// <summary>
        /// event, fires after any change to the IsZippedFileSelected property value
        /// </summary>
        /// 
        public event EventHandler<DataModelEventArgs<bool>> IsZippedFileSelectedChanged; 
        
        #endregion
        
        #region Default Constructors
		
		/// <summary>
        /// Constructor - Default Constructor
        /// </summary>
        /// 
        public DataExportDataContract()
            : base()
        {
            if (!this.SinglePersistenceObjectSet)
            {
                this.SetCheckpoint();
            }
        }
        #endregion
        
        #region Properties
        
        /// <summary>
        /// IsIncludeCrashDumpFilesSelected property
        /// </summary>
        /// <remarks>
        /// Default Value = <c>false</c>
        ///
        /// This value indicates If 'true' include Crash dump files in Logs
        /// </remarks>
        /// <value>
        /// <para> System.Boolean  </para>
        /// </value>
        /// 
        public Boolean IsIncludeCrashDumpFilesSelected
        {
            get
            {
                return this.mIsIncludeCrashDumpFilesSelected;
            }
            set
            {
                if (this.mIsIncludeCrashDumpFilesSelected != value)
                {
                    DataModelEventArgs<bool> args = new DataModelEventArgs<bool>(this.mIsIncludeCrashDumpFilesSelected, value);
                    this.IsIncludeCrashDumpFilesSelectedChanging?.Invoke(this, args);
                    this.mIsIncludeCrashDumpFilesSelected = value;
                    this.IsIncludeCrashDumpFilesSelectedChanged?.Invoke(this, args);
                }
            }
        }

        /// <summary>
        /// IsCleanUpDebugInformationSelected property
        /// </summary>
        /// <remarks>
        /// Default Value = <c>false</c>
        ///
        /// This value indicates If 'true' Clean Up debug information in Logs
        /// </remarks>
        /// <value>
        /// <para> System.Boolean  </para>
        /// </value>
        /// 
        public Boolean IsCleanUpDebugInformationSelected
        {
            get
            {
                return this.mIsCleanUpDebugInformationSelected;
            }
            set
            {
                if (this.mIsCleanUpDebugInformationSelected != value)
                {
                    DataModelEventArgs<bool> args = new DataModelEventArgs<bool>(this.mIsCleanUpDebugInformationSelected, value);
                    this.IsCleanUpDebugInformationSelectedChanging?.Invoke(this, args);
                    this.mIsCleanUpDebugInformationSelected = value;
                    this.IsCleanUpDebugInformationSelectedChanged?.Invoke(this, args);
                }
            }
        }

        /// <summary>
        /// IsZippedFileSelected property
        /// </summary>
        /// <remarks>
        /// Default Value = <c>false</c>
        ///
        /// This value indicates If 'true' then zip the Logs
        /// </remarks>
        /// <value>
        /// <para> System.Boolean  </para>
        /// </value>
        /// 
        public Boolean IsZippedFileSelected
        {
            get
            {
                return this.mIsZippedFileSelected;
            }
            set
            {
                if (this.mIsZippedFileSelected != value)
                {
                    DataModelEventArgs<bool> args = new DataModelEventArgs<bool>(this.mIsZippedFileSelected, value);
                    this.IsZippedFileSelectedChanging?.Invoke(this, args);
                    this.mIsZippedFileSelected = value;
                    this.IsZippedFileSelectedChanged?.Invoke(this, args);
                }
            }
        }

        /// <summary>
        /// EmailRecipient property
        /// </summary>
        /// <remarks>
        /// Default Value = <c>""</c>
        ///
        /// This is the User entered Email ID. Error Message should be dispalyed if invaild(not in name@domain format)
        /// </remarks>
        /// <value>
        /// <para> System.String  </para>
        /// </value>
        /// <constrainedBy>
        /// <constraint><c>ImpossibleValue</c> - A specific value that is impossible for Email ID. It should be in the form of name@domain

        ///   THIS ATTRIBUTE HAS BEEN CHECKED </constraint>
        /// </constrainedBy>
        /// 
        [ImpossibleValuesAttribute(new object[] {
                "",
                Delim.CommaSpace,
                "Localization.EmptyEmailID"})]
        [RegularExpressionAttribute(@"(^([^@\f\n\r\t\v\x85\p{Z}]+)@([^@\f\n\r\t\v\x85\p{Z}]+)$)|(^$)",
                                true,
                                Delim.CommaSpace,
                                "Localization.InvalidEmailID")]
        public String EmailRecipient
        {
            get
            {
                return this.mEmailRecipient;
            }
            set
            {
                this.mEmailRecipient = value;
            }
        }
        #endregion
        
        #region Static Constructors
        
        /// <summary>
        /// Class constructor - statically initializes constraint data - Do not modify
        /// </summary>
		private static bool cinit = false;
		private static object cinitLock = new object();
		static DataExportDataContract()
		{
			if (cinit == false)
			{
				lock (cinitLock)
				{
					if (cinit == false)
					{
						cinit = true;
						Framework.ConstraintEngine.Engine.Validate();
					}
				}
			}
		}
		#endregion
		
		#region Event Firing
		#endregion
    }
    // End DataModel
}
