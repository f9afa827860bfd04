/*
 * Holds two template e-mail flags and reports each assignment through PropertyChanged so that a
 * bound view follows them.
 */
using System.ComponentModel;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Email
{
    public partial class TemplateSpecificEmailSettings : INotifyPropertyChanged
    {
        # region Backing Fields

        private bool m_OnlyApplyIfDeviceFromAddressIsEmpty;
        private bool m_AlwaysApply;

        #endregion

        # region Public Properties

        public bool OnlyApplyIfDeviceFromAddressIsEmpty
        {
            get { return m_OnlyApplyIfDeviceFromAddressIsEmpty; }
            // The event is raised on every assignment, even when the value is unchanged. The two
            // flags are stored separately, and nothing here keeps them from both being true.
            set { m_OnlyApplyIfDeviceFromAddressIsEmpty = value; OnPropertyChanged("OnlyApplyIfDeviceFromAddressIsEmpty"); }
        }


        public bool AlwaysApply
        {
            get { return m_AlwaysApply; }
            set { m_AlwaysApply = value; OnPropertyChanged("AlwaysApply"); }
        }

        #endregion 
        #region INotifyPropertyChanged Members
        private PropertyChangedEventHandler ant;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged for the named property.
        /// </summary>
        /// <param name="propertyName">Name of the changed property</param>
        private void OnPropertyChanged(string propertyName)
        {
            // With no subscriber the event is null and nothing is raised.
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion


    }
}
