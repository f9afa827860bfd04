using System;
using IXVEVO.Common.System.Diagnostics;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    /// <summary>
    /// This is a class that shouldn't be exist, since you cannot store contacts on the server anymore.
    /// It will only check the format of the created contact (as PHUI does) and set the contact to device.
    /// </summary>
    /// <exception cref="ArgumentNullException">Content cannot be null</exception>
    public class AddressingNetworkContactsDataModel : DataModel
    {
        /// <summary>
        /// logger
        /// </summary>
        private HPTrace _trace;


        /// <summary>
        /// visibility converter
        /// </summary>
        protected BooleanToHiddenVisibility visibilityConverter;
        
    }
}
