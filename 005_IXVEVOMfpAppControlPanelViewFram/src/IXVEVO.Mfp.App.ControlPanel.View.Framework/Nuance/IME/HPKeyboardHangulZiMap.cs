/*
 * Builds, on first use, the table that turns a Hangul keyboard key code into a UInt16 Zi input
 * code, and returns that same table on every later call. The entries come in blocks: a few special
 * keys, number keys, a run of keys from 0x2028 to 0x2046, single-byte punctuation codes, and a run
 * of keys from 0x1100 to 0x1258. The number block and the 0x2028 run match the Pinyin table except
 * for one entry.
 */
using System;
using System.Collections.Generic;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework.Nuance.IME
{
	/// <summary>
	/// Defines the key to character mapping for the hangul method.
	/// </summary>
	internal class HPKeyboardHangulZiMap : HPKeyboardZiMap
    {
		#region Fields

        // Mapping between the characters on the VHP keyboard and the Zi IME

		private Dictionary<Int32,UInt16> mHangulDictionary; 
		#endregion

		#region Public methods
		/// <summary>
		/// Overrides the abstract table of HPKeyboardZiMap. The values are UInt16, the same width
		/// as the ushort that ZiNativeMethods.ProcessInput takes.
		/// </summary>
		internal override Dictionary<Int32, UInt16> Table
		{
			get
			{
				// The lock on this instance stops two threads that ask at the same moment from
				// both seeing null and each building a table. The second thread waits, then finds
				// the table already filled.
				lock( this )
				{
					// Only the first call fills the table and later calls go straight to the
					// return, so a change to the entries below shows up only in a new instance.
					if( mHangulDictionary == null )
					{
						// iniitialize the dictionary

						mHangulDictionary = new Dictionary<Int32, UInt16>();
						
						// Convert.ToInt32 with base 16 reads the text as hexadecimal, so "0e"
						// becomes key 14 and "0f" becomes key 15.
						mHangulDictionary.Add( Convert.ToInt32("000", 16), 0x0000 );
						mHangulDictionary.Add( Convert.ToInt32("0e", 16), 0x0001 );
						mHangulDictionary.Add( Convert.ToInt32("0f", 16), 0x0002 );

						//Map number keys specially
						mHangulDictionary.Add(0x31,0x0003);
						// Keys 0x31 to 0x39 get 0x0003 to 0x000B in step, and 0x30 comes last with
						// 0x000C. The Pinyin and Zhuyin tables use the same block.
						mHangulDictionary.Add(0x32,0x0004);
						mHangulDictionary.Add(0x33,0x0005);
						mHangulDictionary.Add(0x34,0x0006);
						mHangulDictionary.Add(0x35,0x0007);
						mHangulDictionary.Add(0x36,0x0008);
						mHangulDictionary.Add(0x37,0x0009);
						mHangulDictionary.Add(0x38,0x000A);
						mHangulDictionary.Add(0x39,0x000B);
						mHangulDictionary.Add(0x30,0x000C);

						//Map alpha keys, and some punctuation 
						mHangulDictionary.Add(0x2028,0x0024);
						// This run skips key 0x203C. It matches the Pinyin table entry for entry,
						// except that 0x2036 gives 0x0010 here and 0x007F there.
						mHangulDictionary.Add(0x2029,0x0020);
						mHangulDictionary.Add(0x202A,0x0049);
						mHangulDictionary.Add(0x202B,0x0040);
						mHangulDictionary.Add(0x202C,0x0061);
						mHangulDictionary.Add(0x202D,0x0035);
						mHangulDictionary.Add(0x202E,0x005D);
						mHangulDictionary.Add(0x202F,0x002E);
						mHangulDictionary.Add(0x2030,0x0045);
						mHangulDictionary.Add(0x2031,0x0029);
						mHangulDictionary.Add(0x2032,0x002D);
						mHangulDictionary.Add(0x2033,0x0059);
						// Values may repeat across keys: 0x2034 gives 0x0009, and so does number
						// key 0x37. Only a repeated key would make Add throw ArgumentException.
						mHangulDictionary.Add(0x2034,0x0009);
						mHangulDictionary.Add(0x2035,0x0014);
						mHangulDictionary.Add(0x2036,0x0010);
						mHangulDictionary.Add(0x2037,0x000F);
						mHangulDictionary.Add(0x2038,0x002C);
						mHangulDictionary.Add(0x2039,0x0052);
						mHangulDictionary.Add(0x203A,0x0012);
						mHangulDictionary.Add(0x203B,0x0027);
						mHangulDictionary.Add(0x203D,0x0031);
						mHangulDictionary.Add(0x203E,0x0018);
						mHangulDictionary.Add(0x203F,0x005C);
						mHangulDictionary.Add(0x2040,0x0062);
						mHangulDictionary.Add(0x2041,0x002A);
						mHangulDictionary.Add(0x2042,0x003D);
						mHangulDictionary.Add(0x2043,0x002F);
						mHangulDictionary.Add(0x2044,0x0036);
						mHangulDictionary.Add(0x2045,0x005B);
						mHangulDictionary.Add(0x2046,0x0022);

						//Map punctuation and symbol codes
						mHangulDictionary.Add(0x0041, 0x0071);
						// This block has the same keys as the Pinyin punctuation block. Only
						// 0x0045, 0x0050, 0x0053, 0x005D and 0x00B0 give different codes.
						mHangulDictionary.Add(0x0042, 0x0059);
						mHangulDictionary.Add(0x0043, 0x005A);
						mHangulDictionary.Add(0x0045, 0x003D);
						mHangulDictionary.Add(0x0046, 0x0023);
						mHangulDictionary.Add(0x0047, 0x0027);
						mHangulDictionary.Add(0x0048, 0x005F);
						mHangulDictionary.Add(0x0049, 0x0079);
						// 0x0050 and 0x0053 give 0x1100 and 0x1101, which are also keys in the
						// block below. A lookup returns the stored value once and does not follow
						// it on to another entry.
						mHangulDictionary.Add(0x0050, 0x1100);
						mHangulDictionary.Add(0x0053, 0x1101);
						mHangulDictionary.Add(0x0054, 0x002C);
						mHangulDictionary.Add(0x0058, 0x003B);
						mHangulDictionary.Add(0x005B, 0x0029);
						mHangulDictionary.Add(0x005C, 0x0028);
						mHangulDictionary.Add(0x005D, 0x003F);
						mHangulDictionary.Add(0x005E, 0x002B);
						mHangulDictionary.Add(0x005F, 0x002E);
						mHangulDictionary.Add(0x0060, 0x002D);
						mHangulDictionary.Add(0x0061, 0x007B);
						mHangulDictionary.Add(0x0062, 0x007D);
						mHangulDictionary.Add(0x0067, 0x005D);
						mHangulDictionary.Add(0x006D, 0x0021);
						mHangulDictionary.Add(0x006F, 0x003C);
						mHangulDictionary.Add(0x0070, 0x003E);
						mHangulDictionary.Add(0x00B0, 0x29C9);

						// Keys here rise from 0x1100 to 0x1258 with gaps, and the values don't
						// follow from the keys by any formula. For example, 0x1100 gives 0x1161
						// while 0x1101 gives 0x1163.
						mHangulDictionary.Add(0x1100, 0x1161);
						mHangulDictionary.Add(0x1101, 0x1163);
						mHangulDictionary.Add(0x1104, 0x3139);
						mHangulDictionary.Add(0x1117, 0x314F);
						mHangulDictionary.Add(0x1121, 0x3172);
						mHangulDictionary.Add(0x1131, 0x11A7);
						mHangulDictionary.Add(0x1140, 0x3145);
						mHangulDictionary.Add(0x1143, 0x315C);
						mHangulDictionary.Add(0x1146, 0x1165);
						mHangulDictionary.Add(0x1149, 0x3144);
						mHangulDictionary.Add(0x114F, 0x3137);
						mHangulDictionary.Add(0x1152, 0x3134);
						mHangulDictionary.Add(0x1159, 0x11B8);
						mHangulDictionary.Add(0x115C, 0x11A8);
						mHangulDictionary.Add(0x115F, 0x314A);
						mHangulDictionary.Add(0x1162, 0x3163);
						mHangulDictionary.Add(0x1165, 0x3155);
						mHangulDictionary.Add(0x1173, 0x3150);
						mHangulDictionary.Add(0x1176, 0x3141);
						mHangulDictionary.Add(0x1179, 0x3147);
						mHangulDictionary.Add(0x117F, 0x3138);
						mHangulDictionary.Add(0x1189, 0x3142);
						mHangulDictionary.Add(0x119C, 0x3151);
						mHangulDictionary.Add(0x11A7, 0x3139);
						mHangulDictionary.Add(0x11A9, 0x1162);
						mHangulDictionary.Add(0x11AB, 0x3163);
						mHangulDictionary.Add(0x11B3, 0x1173);
						mHangulDictionary.Add(0x11B4, 0x316D);
						mHangulDictionary.Add(0x11B5, 0x3157);
						mHangulDictionary.Add(0x11B6, 0x3154);
						mHangulDictionary.Add(0x11B7, 0x1174);
						mHangulDictionary.Add(0x11B8, 0x3148);
						mHangulDictionary.Add(0x11B9, 0x315B);
						mHangulDictionary.Add(0x11BA, 0x316C);
						mHangulDictionary.Add(0x11BB, 0x3160);
						// 0x11C2 and 0x11C5 give 0x1101 and 0x1100, both keys of this same block.
						// This leaves those two entries unchanged.
						mHangulDictionary.Add(0x11C2, 0x1101);
						mHangulDictionary.Add(0x11C5, 0x1100);
						mHangulDictionary.Add(0x11CA, 0x314B);
						mHangulDictionary.Add(0x11CB, 0x116E);
						mHangulDictionary.Add(0x11D2, 0x314E);
						mHangulDictionary.Add(0x11D5, 0xFFB9);
						mHangulDictionary.Add(0x11D9, 0x3141);
						mHangulDictionary.Add(0x11E2, 0x1110);
						mHangulDictionary.Add(0x11E8, 0x1164);
						mHangulDictionary.Add(0x11EE, 0x3164);
						mHangulDictionary.Add(0x11FA, 0x299D);
						mHangulDictionary.Add(0x11FB, 0x299E);
						mHangulDictionary.Add(0x11FC, 0x2945);
						mHangulDictionary.Add(0x11FD, 0x2946);
						mHangulDictionary.Add(0x1208, 0x3134);
						mHangulDictionary.Add(0x1219, 0x3142);
						mHangulDictionary.Add(0x123C, 0x314a);
						mHangulDictionary.Add(0x123F, 0x314f);
						mHangulDictionary.Add(0x1242, 0x115f);
						mHangulDictionary.Add(0x1245, 0x1161);
						mHangulDictionary.Add(0x1248, 0x1100);
						mHangulDictionary.Add(0x124B, 0x23a9);
						mHangulDictionary.Add(0x124F, 0x2571);
						mHangulDictionary.Add(0x1258, 0x2594);
					}
				}

				// The return sits outside the lock. Any thread that reaches it has already passed
				// the locked null check, so the table is fully filled by then.
				return mHangulDictionary;
			}
		}
		#endregion Public methods
    }
}
