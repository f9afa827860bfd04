/*
 * Implements the HP Roman-8 single-byte text encoding as a System.Text.Encoding. The constructor
 * builds two tables from upperHalf: byteToCharMap turns each byte value into a char, and
 * charToIndexDictionary turns chars back into bytes. GetBytes and GetChars then translate one for
 * one, so every count method returns its input unchanged. GetEncoding hands out one shared
 * instance per accepted name, created on first request under a lock.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;

namespace IXVEVO.Dss.App.DeviceDiscovery.Communication
{
    public partial class HPRoman8Encoding : System.Text.Encoding
    {
        /// <summary>
        /// Indexed directly by a byte value, so it holds all 256 entries; it is filled once in the
        /// constructor.
        /// </summary>
        private readonly char[] byteToCharMap;
        /// <summary>
        /// Reverse of byteToCharMap; when a char occurs at more than one byte, only the lowest byte
        /// is kept.
        /// </summary>
        private readonly Dictionary<char, byte> charToIndexDictionary;
        private string name;
        private static string[] allNames = { "", "hp-roman8", "roman8", "r8" };

        public string Name
        {
            get { return name; }
        }

        /// <summary>
        /// Keys compare case-insensitively, so "R8" and "r8" share one cached instance; every
        /// access goes through its SyncRoot lock.
        /// </summary>
        private static readonly IDictionary encodingMap = new Dictionary<string, HPRoman8Encoding>(StringComparer.InvariantCultureIgnoreCase);

        public static string[] AllNames
        {
            get
            {
                return allNames;
            }
        }

        /// <summary>
        /// ASCII '?' (byte 0x3F), which GetBytes writes for any char missing from
        /// charToIndexDictionary.
        /// </summary>
        private static readonly char unknownChar = '?';

        /// <summary>
        /// HP Roman-8 characters of the bytes 0x80 to 0xFF (0x00 to 0x7F are ASCII); 0xFF has none.
        /// </summary>
        private const string upperHalf = "\u0080\u0081\u0082\u0083\u0084\u0085\u0086\u0087\u0088\u0089\u008A\u008B\u008C\u008D\u008E\u008F\u0090\u0091\u0092\u0093\u0094\u0095\u0096\u0097\u0098\u0099\u009A\u009B\u009C\u009D\u009E\u009F"
            + "\u00A0\u00C0\u00C2\u00C8\u00CA\u00CB\u00CE\u00CF\u00B4\u02CB\u02C6\u00A8\u02DC\u00D9\u00DB\u20A4\u00AF\u00DD\u00FD\u00B0\u00C7\u00E7\u00D1\u00F1\u00A1\u00BF\u00A4\u00A3\u00A5\u00A7\u0192\u00A2"
            + "\u00E2\u00EA\u00F4\u00FB\u00E1\u00E9\u00F3\u00FA\u00E0\u00E8\u00F2\u00F9\u00E4\u00EB\u00F6\u00FC\u00C5\u00EE\u00D8\u00C6\u00E5\u00ED\u00F8\u00E6\u00C4\u00EC\u00D6\u00DC\u00C9\u00EF\u00DF\u00D4"
            + "\u00C1\u00C3\u00E3\u00D0\u00F0\u00CD\u00CC\u00D3\u00D2\u00D5\u00F5\u0160\u0161\u00DA\u0178\u00FF\u00DE\u00FE\u00B7\u00B5\u00B6\u00BE\u2014\u00BC\u00BD\u00AA\u00BA\u00AB\u25A0\u00BB\u00B1?";

        /// <summary>
        /// HP Roman-8 encoding known under the given name.
        /// </summary>
        /// <param name="name">one of AllNames</param>
        public HPRoman8Encoding(string name)
        {
            this.name = name;
            byteToCharMap = new char[256];
            charToIndexDictionary = new Dictionary<char, byte>();
            for (int index = 0; index < 256; index++)
            {
                // Example: index 0x41 maps to 'A' itself and index 0x80 to upperHalf[0]; upperHalf
                // must hold 128 chars or the last indexes throw.
                byteToCharMap[index] = (index < 0x80) ? (char)index : upperHalf[index - 0x80];
                // The first occurrence wins, so a char repeated in upperHalf still encodes to its
                // ASCII byte, and Add never meets a duplicate key.
                if (!charToIndexDictionary.ContainsKey(byteToCharMap[index]))
                {
                    charToIndexDictionary.Add(byteToCharMap[index], (byte)index);
                }
            }
        }

        /// <summary>
        /// The HP Roman-8 encoding of one of AllNames (case ignored).
        /// </summary>
        /// <param name="name">encoding name</param>
        /// <exception cref="ArgumentException">name is not one of AllNames</exception>
        public static new HPRoman8Encoding GetEncoding(string name)
        {
            // An unknown name throws before the cache is touched, so it never adds an entry.
            if (Array.FindIndex(allNames, known => string.Equals(known, name, StringComparison.InvariantCultureIgnoreCase)) < 0)
            {
                throw new ArgumentException("Not an HP Roman-8 encoding name: " + name, "name");
            }
            // The lock stops two threads from both finding the name missing and both calling Add,
            // which would throw.
            lock (encodingMap.SyncRoot)
            {
                if (!encodingMap.Contains(name))
                {
                    encodingMap.Add(name, new HPRoman8Encoding(name));
                }
                return (HPRoman8Encoding)encodingMap[name];
            }
        }

        /// <summary>
        /// One byte per char, so the byte count equals the char count.
        /// </summary>
        public override int GetByteCount(char[] chars, int index, int count)
        {
            return count;
        }

        /// <summary>
        /// Encodes each character to its HP Roman-8 byte, a character without one to unknownChar.
        /// </summary>
        public override int GetBytes(char[] chars, int charIndex, int charCount, byte[] bytes, int byteIndex)
        {
            for (int i = 0; i < charCount; i++)
            {
                byte value;
                // Example: a char in neither half fails the lookup and becomes 0x3F; each char
                // writes exactly one byte, hence the charCount return.
                if (!charToIndexDictionary.TryGetValue(chars[charIndex + i], out value))
                {
                    value = charToIndexDictionary[unknownChar];
                }
                bytes[byteIndex + i] = value;
            }
            return charCount;
        }

        public override int GetCharCount(byte[] bytes, int index, int count)
        {
            return count;
        }

        /// <summary>
        /// Decodes each HP Roman-8 byte to its character, a byte without one to unknownChar.
        /// </summary>
        public override int GetChars(byte[] bytes, int byteIndex, int byteCount, char[] chars, int charIndex)
        {
            for (int i = 0; i < byteCount; i++)
            {
                // A byte is 0 to 255, so it is always a valid index into the 256-entry map.
                chars[charIndex + i] = byteToCharMap[bytes[byteIndex + i]];
            }
            return byteCount;
        }

        public override int GetMaxByteCount(int charCount)
        {
            return charCount;
        }

        public override int GetMaxCharCount(int byteCount)
        {
            return byteCount;
        }
    }
}
