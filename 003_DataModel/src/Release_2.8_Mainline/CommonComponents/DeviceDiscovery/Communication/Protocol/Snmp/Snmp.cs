/*
 * Sends SNMP v1 and v2c get, get-next, get-bulk and set requests over UDP and decodes the replies
 * into SnmpResults. SnmpRequest checks the args, picks the port and splits the variables into
 * chunks. For each chunk, RequestChunk encodes a message with EncodeMessage, SendAndReceive waits
 * for a Response PDU carrying the same request id, and the bindings are added to the one
 * SnmpResults shared by all chunks. The BER tag-length-value form is encoded and decoded by hand.
 * Settings are looked up through CommunicationSettings on each request, and the two timeout
 * counters grow for the life of the instance.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using IXVEVO.Dss.App.DeviceDiscovery.Moabdevice.Core;

namespace IXVEVO.Dss.App.DeviceDiscovery.Communication.Protocol.Snmp
{
    /// <summary>
    /// SNMP request implementation.
    /// </summary>
    public partial class Snmp : ISnmp
    {
        /// <summary>
        /// Setting names. CommunicationSettings.GetInt puts the component name in front of each
        /// one, so with the default constructor the retry count comes from the appSettings key
        /// Snmp.SnmpRetries.
        /// </summary>
        private const string retriesSetting = "SnmpRetries";
        private const string timeoutV1Setting = "Snmpv1Timeout";
        private const string timeoutV3Setting = "Snmpv3Timeout";
        private const string portSetting = "SnmpPort";
        private const string packetSizeSetting = "SnmpMaxPacketSize";
        private const string maxConcurrentOids = "MaxConcurrentOids";
        /// <summary>
        /// Used when a setting is absent or not an integer. With the default 3 retries, a request
        /// is sent up to 4 times and each send waits 500 ms; replies are read into a 4096-byte
        /// buffer.
        /// </summary>
        private const int defaultRetries = 3;
        private const int defaultV1Timeout = 500;
        private const int defaultV3Timeout = 1000;
        private const int defaultPacketSize = 4096;
        private const int defaultMaxConcurrentOids = 25;
        private const int defaultPingTimeout = 5000;
        private const string oidNotInTimeWindows = "1.3.6.1.6.3.15.1.1.2.0";
        private const string oidUnknownUserNames = "1.3.6.1.6.3.15.1.1.3.0";
        private const string oidWrongDigests = "1.3.6.1.6.3.15.1.1.5.0";
        private const string HPEnterpriseOid = "1.3.6.1.4.1.11";
        private const string sysUpTimeOid = "1.3.6.1.2.1.1.3.0";
        private const string snmpTrapOid = "1.3.6.1.6.3.1.1.4.1.0";

        /// <summary>
        /// Gives one request id per chunk; every resend of that chunk reuses the id.
        /// </summary>
        private Random random;
        private CommunicationSettings settings;
        /// <summary>
        /// These counters are never reset. They count resends, and requests that failed after all
        /// tries.
        /// </summary>
        private int timeoutRetryCount;
        private int timeoutExceptionCount;

        /// <summary>
        /// Creates an SNMP client that reads its settings (SnmpRetries, Snmpv1Timeout, SnmpPort,
        /// SnmpMaxPacketSize, MaxConcurrentOids) for the component "Snmp".
        /// </summary>
        public Snmp()
            : this(new CommunicationSettings("Snmp"))
        {
        }

        /// <summary>
        /// Creates an SNMP client that reads its settings from the given communication settings.
        /// </summary>
        /// <param name="settings">settings of the component</param>
        public Snmp(CommunicationSettings settings)
        {
            this.settings = settings;
            this.random = new Random();
        }

        /// <summary>
        /// Number of requests sent again because no answer came in time.
        /// </summary>
        public int TimeoutRetryCount
        {
            get { return timeoutRetryCount; }
        }

        /// <summary>
        /// Number of requests that got no answer after all retries.
        /// </summary>
        public int TimeoutExceptionCount
        {
            get { return timeoutExceptionCount; }
        }

        /// <summary>
        /// Sends the variables of the args (SNMP v1 or v2c, get, get-next, get-bulk or set) to the
        /// IPv4 address of the args over UDP, at most MaxConcurrentOids variables per request.
        /// Port, Timeout and Retries of the args are used when not 0, otherwise the settings (Retries below 0: no retry).
        /// </summary>
        /// <param name="args">Snmpv1Args or Snmpv2cArgs holding the variables to request</param>
        /// <returns>the variables answered, keyed by OID, and the first error status reported</returns>
        /// <exception cref="TimeoutException">the agent did not answer after all retries</exception>
        public SnmpResults SnmpRequest(BaseSnmpArgs args)
        {
            Snmpv1Args v1Args = args as Snmpv1Args;
            Snmpv2cArgs v2Args = args as Snmpv2cArgs;
            IPV4Address ipv4 = args.Address as IPV4Address;
            // Either args type is accepted, but the address must be IPv4 because the socket is
            // created for InterNetwork.
            if ((v1Args == null && v2Args == null) || ipv4 == null)
            {
                throw new ArgumentException("SNMP v1 or v2c arguments with an IPv4 address are required", "args");
            }
            // This must be checked here. For a bulk request, EncodeMessage reads NonRepeaters and
            // MaxRepetitions from the v2c args, and those would be null for v1 args.
            if (v1Args != null && args.Type == SnmpRequestType.GetBulk)
            {
                throw new ArgumentException("GetBulk is not part of SNMP v1", "args");
            }

            // UseDefaultJDPort overrides any port in the args. Example: Port 0, or the flag set,
            // with no SnmpPort setting gives 161 (DEFAULT_SNMP_PORT); Port 1161 with the flag
            // clear gives 1161.
            bool useDefaultPort = (v1Args != null) ? v1Args.UseDefaultJDPort : v2Args.UseDefaultJDPort;
            int port = (args.Port != 0 && !useDefaultPort) ? args.Port : settings.GetInt(portSetting, SnmpResolver.DEFAULT_SNMP_PORT);
            IPEndPoint endPoint = new IPEndPoint(IPAddress.Parse(ipv4.ipAddress), port);
            // Kept at 1 or more, so a setting of 0 or below cannot stall the loop, which advances
            // by chunkSize.
            int chunkSize = Math.Max(1, settings.GetInt(maxConcurrentOids, defaultMaxConcurrentOids));

            SnmpResults results = new SnmpResults();
            results.RequestArgs = args;
            results.Error = SnmpErrorType.NoError;

            // The variables are copied into a list so GetRange can cut them. With 60 variables and
            // 25 per request, the chunks hold 25, 25 and 10.
            List<SnmpVar> vars = new List<SnmpVar>(args);
            for (int first = 0; first < vars.Count; first += chunkSize)
            {
                List<SnmpVar> chunk = vars.GetRange(first, Math.Min(chunkSize, vars.Count - first));
                // Throws TimeoutException when the agent stays silent, and the results of earlier
                // chunks are lost with it.
                SnmpErrorType status = RequestChunk(args, endPoint, chunk, results);
                if (status == SnmpErrorType.NoError)
                {
                    continue;
                }
                // Only the first error is kept; statuses of later chunks do not overwrite it.
                if (results.Error == SnmpErrorType.NoError)
                {
                    results.Error = status;
                }
                // StopOnError also skips the one-by-one retry below, and no later chunk is sent.
                if (args.StopOnError)
                {
                    break;
                }
                // RequestChunk records only the binding at errorIndex of a refused request, so the
                // other variables are missing until asked for alone. The refused one keeps its
                // Error entry, because RequestChunk never replaces an OID already in results.
                if (chunk.Count > 1 && v1Args != null && (args.Type == SnmpRequestType.Get || args.Type == SnmpRequestType.GetNext))
                {
                    // The agent refused the whole v1 get: ask for each variable alone (a set stays all or nothing).
                    foreach (SnmpVar item in chunk)
                    {
                        // The statuses of these single requests are not merged into results.Error.
                        // A TimeoutException from any of them ends the whole SnmpRequest.
                        RequestChunk(args.Clone(item), endPoint, new List<SnmpVar> { item }, results);
                    }
                }
            }
            return results;
        }

        /// <summary>
        /// Sends one request holding the given variables and adds the answered variables to the results.
        /// </summary>
        /// <returns>the error status of the response</returns>
        private SnmpErrorType RequestChunk(BaseSnmpArgs args, IPEndPoint endPoint, List<SnmpVar> chunk, SnmpResults results)
        {
            // The id lies between 1 and int.MaxValue - 1, so it never equals the -1 that
            // ResponseRequestId returns for a datagram that is not a response.
            int requestId = random.Next(1, int.MaxValue);
            byte[] request = EncodeMessage(args, requestId, chunk);
            byte[] response = SendAndReceive(args, endPoint, requestId, request);

            // ReadHeader leaves pos at an element's contents: adding len skips the element, and
            // leaving pos there enters it. Tags are not checked here, because ResponseRequestId
            // already matched the PDU tag.
            int pos = 0;
            byte tag;
            ReadHeader(response, ref pos, out tag);               // Message SEQUENCE
            int len = ReadHeader(response, ref pos, out tag);     // version
            pos += len;
            len = ReadHeader(response, ref pos, out tag);         // community
            pos += len;
            ReadHeader(response, ref pos, out tag);               // Response PDU
            len = ReadHeader(response, ref pos, out tag);
            pos += len;                                           // request-id (checked already)
            len = ReadHeader(response, ref pos, out tag);
            // The error-status integer is cast straight to SnmpErrorType, so the enum values must
            // equal the protocol numbers.
            SnmpErrorType status = (SnmpErrorType)DecodeInteger(response, pos, len);
            pos += len;
            len = ReadHeader(response, ref pos, out tag);
            // error-index is 1-based, and 0 when no single variable is to blame.
            int errorIndex = (int)DecodeInteger(response, pos, len);
            pos += len;
            // end is the offset just past the variable-bindings list.
            int end = ReadHeader(response, ref pos, out tag) + pos; // variable-bindings

            // index counts bindings from 1 so it can be compared with errorIndex; for example,
            // errorIndex 2 marks the second binding.
            for (int index = 1; pos < end; index++)
            {
                // bindEnd lets pos jump past the whole binding, even if it holds more than was
                // decoded.
                int bindEnd = ReadHeader(response, ref pos, out tag) + pos;
                len = ReadHeader(response, ref pos, out tag);
                SnmpVar result = new SnmpVar();
                result.Oid = DecodeOid(response, pos, len);
                pos += len;
                // ValueBytes gets the whole value element, tag and length included; an Integer 5
                // is stored as 02 01 05.
                int valueStart = pos;
                len = ReadHeader(response, ref pos, out tag);
                result.ValueBytes = new byte[pos + len - valueStart];
                Buffer.BlockCopy(response, valueStart, result.ValueBytes, 0, result.ValueBytes.Length);
                DecodeValue(result, tag, response, pos, len);
                pos = bindEnd;

                // The binding at errorIndex is stored as an Error carrying the status, and the
                // rest are dropped. When errorIndex is 0, no binding is recorded.
                if (status != SnmpErrorType.NoError)
                {
                    // v1: the variables of a refused request are echoed, only the one at errorIndex is in error.
                    if (index != errorIndex)
                    {
                        continue;
                    }
                    result.Type = SnmpValueType.Error;
                    result.Error = status;
                }
                // The first value for an OID wins, so duplicates from a get-bulk or from the
                // one-by-one retry are ignored.
                if (!results.Contains(result.Oid))
                {
                    results.Add(result);
                }
            }
            return status;
        }

        /// <summary>
        /// Sends the request and waits for the response with the same request id, sending it again
        /// up to Retries times when none comes within Timeout milliseconds.
        /// </summary>
        private byte[] SendAndReceive(BaseSnmpArgs args, IPEndPoint endPoint, int requestId, byte[] request)
        {
            // A value in the args wins when it is not 0; otherwise the setting is used, and
            // Snmpv1Timeout serves both versions. A negative Retries gives one try only. Example:
            // Retries 0 with no settings gives up to 4 sends of 500 ms each.
            int timeout = (args.Timeout != 0) ? args.Timeout : settings.GetInt(timeoutV1Setting, defaultV1Timeout);
            int retries = (args.Retries != 0) ? Math.Max(0, args.Retries) : settings.GetInt(retriesSetting, defaultRetries);
            byte[] buffer = new byte[settings.GetInt(packetSizeSetting, defaultPacketSize)];

            // One socket per request, closed on every exit. SendTo binds it to a local port chosen
            // by the system.
            using (Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp))
            {
                // Makes retries + 1 attempts, sending the same bytes and request id each time;
                // only the resends are counted.
                for (int attempt = 0; attempt <= retries; attempt++)
                {
                    if (attempt > 0)
                    {
                        timeoutRetryCount++;
                    }
                    socket.SendTo(request, endPoint);
                    // Each attempt gets its own deadline. The inner loop keeps reading until then,
                    // so a datagram from another host, or with another id, does not cut the wait
                    // short.
                    DateTime deadline = DateTime.UtcNow.AddMilliseconds(timeout);
                    int remaining;
                    while ((remaining = (int)(deadline - DateTime.UtcNow).TotalMilliseconds) > 0)
                    {
                        EndPoint from = new IPEndPoint(IPAddress.Any, 0);
                        int received;
                        try
                        {
                            // Reset to the time left, so one attempt's total wait stays within
                            // timeout.
                            socket.ReceiveTimeout = remaining;
                            received = socket.ReceiveFrom(buffer, ref from);
                        }
                        catch (SocketException e)
                        {
                            // A timeout, reset or refusal ends this attempt and leads to a resend.
                            // Any other socket error goes to the caller.
                            if (e.SocketErrorCode == SocketError.TimedOut || e.SocketErrorCode == SocketError.WouldBlock
                                || e.SocketErrorCode == SocketError.ConnectionReset || e.SocketErrorCode == SocketError.ConnectionRefused)
                            {
                                break;
                            }
                            throw;
                        }
                        // Only a reply from the queried endpoint with this request id is accepted.
                        // Since resends reuse the id, a late answer to an earlier attempt is
                        // accepted too.
                        if (from.Equals(endPoint) && ResponseRequestId(buffer, received) == requestId)
                        {
                            // Returns a copy trimmed to the received length, because ReadHeader
                            // checks lengths only against the array length.
                            byte[] response = new byte[received];
                            Buffer.BlockCopy(buffer, 0, response, 0, received);
                            return response;
                        }
                    }
                }
            }
            // Counted once per request that failed every attempt. With the defaults the message
            // reads "after 4 tries of 500 ms".
            timeoutExceptionCount++;
            throw new TimeoutException(string.Format("No SNMP response from {0} after {1} tries of {2} ms", endPoint, retries + 1, timeout));
        }

        /// <summary>
        /// The request id of a received Response PDU, or -1 when the datagram is not one.
        /// </summary>
        private static long ResponseRequestId(byte[] data, int length)
        {
            // A malformed header makes ReadHeader throw ArgumentException. That becomes -1, so the
            // receive loop just keeps waiting.
            try
            {
                int pos = 0;
                byte tag;
                // Same walk as in RequestChunk: enter the message, skip the version and community,
                // then enter the PDU.
                ReadHeader(data, ref pos, out tag);
                int len = ReadHeader(data, ref pos, out tag);
                pos += len;
                len = ReadHeader(data, ref pos, out tag);
                pos += len;
                ReadHeader(data, ref pos, out tag);
                // 0xA2 is the BER tag of a Response PDU; requests, traps and other datagrams are
                // ignored.
                if (tag != 0xA2)
                {
                    return -1;
                }
                len = ReadHeader(data, ref pos, out tag);
                // ReadHeader checks against the whole buffer, not the bytes received, so the
                // request-id must also fit inside length.
                return (pos + len <= length) ? DecodeInteger(data, pos, len) : -1;
            }
            catch (ArgumentException)
            {
                return -1;
            }
        }

        #region BER encoding

        /// <summary>
        /// Encodes the SNMP message: version, community and the PDU of the request type.
        /// </summary>
        private static byte[] EncodeMessage(BaseSnmpArgs args, int requestId, List<SnmpVar> chunk)
        {
            // The cast cannot fail, because SnmpRequest only lets v1 or v2c args through.
            Snmpv2cArgs v2Args = args as Snmpv2cArgs;
            string community = (v2Args != null) ? v2Args.CommunityName : ((Snmpv1Args)args).CommunityName;
            // PDU tags are indexed by the SnmpRequestType value: Get 0 to 0xA0, GetNext 1 to 0xA1,
            // Set 2 to 0xA3, GetBulk 3 to 0xA5. The enum order must not change.
            byte[] pduTags = { 0xA0, 0xA1, 0xA3, 0xA5 };

            MemoryStream bindings = new MemoryStream();
            foreach (SnmpVar item in chunk)
            {
                // Only a set carries values; every other request sends NULL (05 00) for each
                // variable.
                byte[] value = (args.Type == SnmpRequestType.Set) ? EncodeValue(item) : new byte[] { 0x05, 0x00 };
                WriteTlv(bindings, 0x30, Concat(Tlv(0x06, EncodeOid(item.Oid)), value));
            }

            bool bulk = args.Type == SnmpRequestType.GetBulk;
            MemoryStream pdu = new MemoryStream();
            // In ordinary PDUs these two fields are error-status and error-index; in a get-bulk
            // they are non-repeaters and max-repetitions. So they are 0 for every type except
            // get-bulk.
            WriteTlv(pdu, 0x02, EncodeInteger(requestId));
            WriteTlv(pdu, 0x02, EncodeInteger(bulk ? v2Args.NonRepeaters : 0));
            WriteTlv(pdu, 0x02, EncodeInteger(bulk ? v2Args.MaxRepetitions : 0));
            WriteTlv(pdu, 0x30, bindings.ToArray());

            MemoryStream message = new MemoryStream();
            // The version field is 0 for v1 and 1 for v2c; a null community is sent as empty text.
            WriteTlv(message, 0x02, EncodeInteger(v2Args != null ? 1 : 0));
            WriteTlv(message, 0x04, HPRoman8Encoding.GetEncoding("hp-roman8").GetBytes(community ?? string.Empty));
            WriteTlv(message, pduTags[(int)args.Type], pdu.ToArray());
            return Tlv(0x30, message.ToArray());
        }

        /// <summary>
        /// Encodes the Value of a variable to set, after its Type.
        /// </summary>
        private static byte[] EncodeValue(SnmpVar item)
        {
            // The BER tag comes from the declared Type, not from the runtime type of Value.
            // Convert throws when Value does not fit, Opaque and NSAP need a byte[], and Null,
            // Error and any other type without a case are sent as NULL.
            switch (item.Type)
            {
                case SnmpValueType.Integer:
                    return Tlv(0x02, EncodeInteger(Convert.ToInt64(item.Value)));
                case SnmpValueType.OctetString:
                    // A byte[] is sent as is; any other value is turned into text and encoded with
                    // HPRoman8Encoding.
                    return Tlv(0x04, item.Value as byte[] ?? HPRoman8Encoding.GetEncoding("hp-roman8").GetBytes(Convert.ToString(item.Value)));
                case SnmpValueType.Opaque:
                    return Tlv(0x44, (byte[])item.Value);
                case SnmpValueType.NSAP:
                    return Tlv(0x45, (byte[])item.Value);
                case SnmpValueType.ObjectIdentifier:
                    return Tlv(0x06, EncodeOid(Convert.ToString(item.Value)));
                case SnmpValueType.IPAddress:
                    return Tlv(0x40, IPAddress.Parse(Convert.ToString(item.Value)).GetAddressBytes());
                case SnmpValueType.Counter32:
                    return Tlv(0x41, EncodeUnsigned(Convert.ToUInt32(item.Value)));
                case SnmpValueType.Gauge32:
                case SnmpValueType.UnsignedInteger:
                    return Tlv(0x42, EncodeUnsigned(Convert.ToUInt32(item.Value)));
                case SnmpValueType.TimerTicks:
                    return Tlv(0x43, EncodeUnsigned(Convert.ToUInt32(item.Value)));
                case SnmpValueType.Counter64:
                    return Tlv(0x46, EncodeUnsigned(Convert.ToUInt64(item.Value)));
                default:
                    return new byte[] { 0x05, 0x00 };
            }
        }

        /// <summary>
        /// Writes big-endian bytes without leading zeros, plus one 00 when the top bit is set so
        /// the value is not read as negative. For example, 200 gives 00 C8 and 0 gives 00.
        /// </summary>
        private static byte[] EncodeUnsigned(ulong value)
        {
            List<byte> bytes = new List<byte>();
            do
            {
                bytes.Insert(0, (byte)value);
                value >>= 8;
            }
            while (value != 0);
            if ((bytes[0] & 0x80) != 0)
            {
                bytes.Insert(0, 0);
            }
            return bytes.ToArray();
        }

        /// <summary>
        /// Produces the shortest two's-complement form by adding bytes until the rest is all sign
        /// bits matching the first byte's top bit. For example, 128 gives 00 80, -1 gives FF and
        /// -129 gives FF 7F.
        /// </summary>
        private static byte[] EncodeInteger(long value)
        {
            List<byte> bytes = new List<byte>();
            do
            {
                bytes.Insert(0, (byte)value);
                value >>= 8;
            }
            while (!((value == 0 && (bytes[0] & 0x80) == 0) || (value == -1 && (bytes[0] & 0x80) != 0)));
            return bytes.ToArray();
        }

        private static byte[] EncodeOid(string oid)
        {
            string[] parts = oid.Trim('.').Split('.');
            MemoryStream stream = new MemoryStream();
            stream.WriteByte((byte)(uint.Parse(parts[0]) * 40 + uint.Parse(parts[1])));
            for (int i = 2; i < parts.Length; i++)
            {
                uint sub = uint.Parse(parts[i]);
                List<byte> bytes = new List<byte> { (byte)(sub & 0x7F) };
                for (sub >>= 7; sub != 0; sub >>= 7)
                {
                    bytes.Insert(0, (byte)(0x80 | (sub & 0x7F)));
                }
                stream.Write(bytes.ToArray(), 0, bytes.Count);
            }
            return stream.ToArray();
        }

        private static void WriteTlv(MemoryStream stream, byte tag, byte[] content)
        {
            byte[] tlv = Tlv(tag, content);
            stream.Write(tlv, 0, tlv.Length);
        }

        /// <summary>
        /// Uses the short-form length below 128. Otherwise it writes 0x80 plus the count of length
        /// bytes, dropping the padding 00 that EncodeUnsigned adds: 200 bytes of content gets 81
        /// C8, and 300 bytes gets 82 01 2C.
        /// </summary>
        private static byte[] Tlv(byte tag, byte[] content)
        {
            List<byte> header = new List<byte> { tag };
            if (content.Length < 0x80)
            {
                header.Add((byte)content.Length);
            }
            else
            {
                byte[] length = EncodeUnsigned((uint)content.Length);
                int skip = (length[0] == 0) ? 1 : 0;
                header.Add((byte)(0x80 | (length.Length - skip)));
                for (int i = skip; i < length.Length; i++)
                {
                    header.Add(length[i]);
                }
            }
            return Concat(header.ToArray(), content);
        }

        private static byte[] Concat(byte[] first, byte[] second)
        {
            byte[] all = new byte[first.Length + second.Length];
            Buffer.BlockCopy(first, 0, all, 0, first.Length);
            Buffer.BlockCopy(second, 0, all, first.Length, second.Length);
            return all;
        }

        #endregion

        #region BER decoding

        /// <summary>
        /// Reads the tag and length of the BER element at pos; pos is moved to its contents.
        /// </summary>
        /// <returns>the length of the contents</returns>
        /// <exception cref="ArgumentException">the data ends before the element</exception>
        internal static int ReadHeader(byte[] data, ref int pos, out byte tag)
        {
            if (pos + 2 > data.Length)
            {
                throw new ArgumentException("BER data ends before the element header", "data");
            }
            tag = data[pos++];
            int length = data[pos++];
            // Long form: the low 7 bits count the length bytes. More than 3 is refused, so the
            // length fits an int, and 0x80 alone yields length 0.
            if ((length & 0x80) != 0)
            {
                int count = length & 0x7F;
                if (count > 3 || pos + count > data.Length)
                {
                    throw new ArgumentException("Invalid BER length", "data");
                }
                for (length = 0; count > 0; count--)
                {
                    length = (length << 8) | data[pos++];
                }
            }
            // Checked against the whole array, which may be larger than what was received.
            if (pos + length > data.Length)
            {
                throw new ArgumentException("BER data ends before the element contents", "data");
            }
            return length;
        }

        private static long DecodeInteger(byte[] data, int pos, int len)
        {
            // Starts at -1 when the top bit is set, so the value is sign-extended. For example, FF
            // 7F gives -129, and an empty integer gives 0.
            long value = (len > 0 && (data[pos] & 0x80) != 0) ? -1 : 0;
            for (int i = 0; i < len; i++)
            {
                value = (value << 8) | data[pos + i];
            }
            return value;
        }

        private static ulong DecodeUnsigned(byte[] data, int pos, int len)
        {
            ulong value = 0;
            for (int i = 0; i < len; i++)
            {
                value = (value << 8) | data[pos + i];
            }
            return value;
        }

        private static string DecodeOid(byte[] data, int pos, int len)
        {
            if (len == 0)
            {
                return string.Empty;
            }
            StringBuilder oid = new StringBuilder();
            // The first byte holds the first two arcs; a byte of 80 or more goes to arc 2 with the
            // rest in the second arc. For example, 2B gives 1.3 and 88 gives 2.56.
            oid.Append(Math.Min(data[pos] / 40, 2)).Append('.').Append(data[pos] - Math.Min(data[pos] / 40, 2) * 40);
            ulong sub = 0;
            for (int i = 1; i < len; i++)
            {
                // Collects 7 bits per byte until a byte without 0x80 closes the arc; 82 37 gives
                // 311.
                sub = (sub << 7) | (uint)(data[pos + i] & 0x7F);
                if ((data[pos + i] & 0x80) == 0)
                {
                    oid.Append('.').Append(sub);
                    sub = 0;
                }
            }
            return oid.ToString();
        }

        /// <summary>
        /// Sets Type, Value and (for the v2c exceptions noSuchObject, noSuchInstance, endOfMibView) Error
        /// of a variable from its BER value.
        /// </summary>
        private static void DecodeValue(SnmpVar result, byte tag, byte[] data, int pos, int len)
        {
            byte[] contents = new byte[len];
            Buffer.BlockCopy(data, pos, contents, 0, len);
            switch (tag)
            {
                case 0x02:
                    result.Type = SnmpValueType.Integer;
                    result.Value = (int)DecodeInteger(data, pos, len);
                    break;
                case 0x04:
                    result.Type = SnmpValueType.OctetString;
                    result.Value = result.AsnOctetStringToString;
                    break;
                case 0x05:
                    result.Type = SnmpValueType.Null;
                    break;
                case 0x06:
                    result.Type = SnmpValueType.ObjectIdentifier;
                    result.Value = DecodeOid(data, pos, len);
                    break;
                case 0x40:
                    result.Type = SnmpValueType.IPAddress;
                    result.Value = new IPAddress(contents);
                    break;
                case 0x41:
                case 0x42:
                case 0x43:
                case 0x47:
                    SnmpValueType[] unsignedTypes = { SnmpValueType.Counter32, SnmpValueType.Gauge32, SnmpValueType.TimerTicks, SnmpValueType.UnsignedInteger };
                    // 0x41, 0x42 and 0x43 map by offset to Counter32, Gauge32 and TimerTicks, and
                    // 0x47 maps to UnsignedInteger.
                    result.Type = unsignedTypes[(tag == 0x47) ? 3 : tag - 0x41];
                    result.Value = (uint)DecodeUnsigned(data, pos, len);
                    break;
                case 0x46:
                    result.Type = SnmpValueType.Counter64;
                    result.Value = DecodeUnsigned(data, pos, len);
                    break;
                case 0x44:
                case 0x45:
                    result.Type = (tag == 0x44) ? SnmpValueType.Opaque : SnmpValueType.NSAP;
                    result.Value = contents;
                    break;
                // Any tag without a case, the v2c exceptions among them, is reported with
                // NoSuchName.
                default:
                    result.Type = SnmpValueType.Error;
                    result.Error = SnmpErrorType.NoSuchName;
                    break;
            }
        }

        #endregion
    }
}
