using System;
using IXVEVO.Common.System.ExceptionHandling;

namespace IXVEVO.Dss.App.DeviceDiscovery.Communication.Protocol.Snmp
{
    // File Name: SnmpVar.cs
    // File Purpose: declaration for the  SnmpVar
    
    /// <summary>
    /// Snmp variable 
    /// </summary>
    public class SnmpVar
    {
        private SnmpErrorType error;
        private string oid;
        private SnmpValueType type;
        private object value;
        private byte[] valueBytes;

        /// <summary>
        /// SnmpErrorType 
        /// </summary>
        public SnmpErrorType Error
        {
            get { return error; }
            set { error = value; }
        }

        /// <summary>
        /// OID string 
        /// </summary>
        public string Oid
        {
            get { return oid; }
            set { oid = value; }
        }

        /// <summary>
        /// SnmpValueType 
        /// </summary>
        public SnmpValueType Type
        {
            get { return type; }
            set { type = value; }
        }

        /// <summary>
        /// Value as an object. Use string conversion function 
        /// </summary>
        public object Value
        {
            // Value and ValueBytes are set separately, and neither is derived from the other here.
            // The two AsnOctetString properties read only ValueBytes.
            get { return this.value; }
            set { this.value = value; }
        }

        /// <summary>
        /// value in native format 
        /// </summary>
        public byte[] ValueBytes
        {
            get { return valueBytes; }
            set { valueBytes = value; }
        }

        /// <summary>
        /// Returns a byte array based on the Asn1OctetString value
        /// </summary>
        public byte[] AsnOctetStringToByteArray
        {
            get 
            { 
                // converts the value bytes to an AsnOctetString and returns its bytes
                try
                {
                    // ValueBytes is parsed again on every get, and nothing is cached. A later
                    // change to ValueBytes shows on the next read.
                    AsnOctetString asnType = new AsnOctetString(this.ValueBytes);
                    return asnType.ValueBytes;
                }
                catch (ArgumentException asnE)
                {
                    string errorMessage = StackTraceHelper.AppendFirstStackTraceLineAndInnerException(asnE, "Invalid value type attempting to convert valueBytes to AsnOctetString");
                    // Only ArgumentException is translated; other exceptions pass through
                    // unchanged. The new exception has no InnerException, so the original's
                    // details survive only in the message text.
                    throw new InvalidOperationException(errorMessage);
                }
            }
        }
        
        /// <summary>
        /// Returns an AsnOctetString converted as a string
        /// </summary>
        public string AsnOctetStringToString
        {
            get 
            {
                // converts the value bytes to an AsnOctetString and returns its string value
                try
                {
                    AsnOctetString asnType = new AsnOctetString(this.ValueBytes);
                    // Uses the same parse and the same error translation as
                    // AsnOctetStringToByteArray.
                    return asnType.ValueString;
                }
                catch (ArgumentException asnE)
                {
                    string errorMessage = StackTraceHelper.AppendFirstStackTraceLineAndInnerException(asnE, "Invalid value type attempting to convert valueBytes to AsnOctetString");
                    throw new InvalidOperationException(errorMessage);
                }
            }
        }
    }
}
