/*
 * Pair of strings, a key and a value, with plain getters and setters that accept any value, null
 * included. Because it is marked Serializable, formatters that honour that attribute copy the two
 * private fields directly.
 */
namespace IXVEVO.Dss.App.Types
{
    using System;

    //A prototype of device data items
    [Serializable]
    public class VirtualDeviceDataItem
    {
        #region Private Variables

        private string _key;
        private string _value;

        #endregion

        #region Properties

        public string Key
        {
            get
            {
                return _key;
            }

            set
            {
                _key = value;
            }
        }

        public string Value
        {
            get
            {
                return _value;
            }

            set
            {
                _value = value;
            }
        }

        #endregion
    }
}
