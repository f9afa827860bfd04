/*
 * Pairs a filter's enable or disable state with its id and display text, raising a change
 * notification when the state changes. Also declares a singleton holding such entries in a
 * dictionary keyed by string, with an initialized flag.
 */
#region namespace

using System;
using System.Collections.Generic;
using System.Web;
using System.ComponentModel;
using IXVEVO.Common.Types.DataDictionary;

#endregion

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    public class PermissionSetDisableFilterInfo : INotifyPropertyChanged
    {
        private EnableDisable m_Filter;

        public event PropertyChangedEventHandler PropertyChanged;

        public EnableDisable Filter
        {
            get { return m_Filter; }
            set
            {
                // Assigning the state it already has raises no notification.
                if (m_Filter != value)
                {
                    m_Filter = value;

                    // Skipped when nothing subscribes.
                    if(PropertyChanged != null)
                    {
                        PropertyChanged(this, new PropertyChangedEventArgs("Filter"));
                    }
                }
            }
        }

        public String Id { get; set; }
        public String Text { get; set; }
    }

    public class PermissionSetDisableFilters
    {
        private Dictionary<String, PermissionSetDisableFilterInfo> m_Filters;
        private bool m_IsInitialized;
        public static PermissionSetDisableFilters Instance { get; }
    }
}
