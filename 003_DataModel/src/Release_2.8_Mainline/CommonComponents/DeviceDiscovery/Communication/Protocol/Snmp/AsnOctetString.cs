using System;

namespace IXVEVO.Dss.App.DeviceDiscovery.Communication.Protocol.Snmp
{
    /// <summary>
    /// ASN.1 OCTET STRING of an SNMP value, read from its BER encoding.
    /// </summary>
    public class AsnOctetString
    {
        private const byte octetStringTag = 0x04;

        private readonly byte[] valueBytes;

        /// <summary>
        /// Reads the OCTET STRING from its BER encoding (tag, length, contents).
        /// </summary>
        /// <param name="encoded">BER encoding of the value</param>
        /// <exception cref="ArgumentException">encoded is not a BER OCTET STRING</exception>
        public AsnOctetString(byte[] encoded)
        {
            if (encoded == null)
            {
                throw new ArgumentException("No BER data", "encoded");
            }
            int pos = 0;
            byte tag;
            int length = Snmp.ReadHeader(encoded, ref pos, out tag);
            if (tag != octetStringTag)
            {
                throw new ArgumentException("BER value is not an OCTET STRING", "encoded");
            }
            valueBytes = new byte[length];
            Buffer.BlockCopy(encoded, pos, valueBytes, 0, length);
        }

        /// <summary>
        /// The octets of the string.
        /// </summary>
        public byte[] ValueBytes
        {
            get { return valueBytes; }
        }

        /// <summary>
        /// The octets as text in HP Roman-8, the character set of HP devices (ASCII below 0x80).
        /// </summary>
        public string ValueString
        {
            get { return HPRoman8Encoding.GetEncoding("hp-roman8").GetString(valueBytes); }
        }
    }
}
