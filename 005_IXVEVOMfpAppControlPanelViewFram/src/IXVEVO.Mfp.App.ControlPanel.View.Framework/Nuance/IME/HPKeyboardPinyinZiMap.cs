/*
 * Builds, on first use, the table that turns key codes into UInt16 codes for the Pinyin method,
 * and returns that same table on later calls. It has a number-key block, a run of keys from 0x2028
 * to 0x2046, and a block of single-byte punctuation codes. The first two blocks match the Hangul
 * table except for one entry.
 */
using System;
using System.Collections.Generic;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework.Nuance.IME
{
	/// <summary>
	/// Defines the key to character mapping for the Pinyin method.
	/// </summary>
    internal class HPKeyboardPinyinZiMap : HPKeyboardZiMap
    {
		#region Fields

        // Mapping between the characters on the VirtualKeyboard and the ZiEngine's
		// character element numbers

		private Dictionary<Int32,UInt16> mPinyinDictionary; 
		#endregion

		#region Public methods
		internal override Dictionary<Int32, UInt16> Table
		{
			get
			{
				// Locking on this instance means only one thread can find the table null and fill
				// it. Other callers wait and then reuse that table.
				lock( this )
				{
					// The table is built once per instance, and the entries below are never
					// changed after that first call.
					if( mPinyinDictionary == null )
					{
						// iniitialize the dictionary

						mPinyinDictionary = new Dictionary<Int32, UInt16>();

						//For the Zi engine, mapping 000 means clear the word
						mPinyinDictionary.Add( Convert.ToInt32("000", 16),0x200F );

						//Do not use ASCII characters for Pinyin-mode characters

						//Map number keys specially
						mPinyinDictionary.Add(0x31,0x0003);
						// Values rise by one with the key: 0x32 gives 0x0004 and 0x39 gives
						// 0x000B. 0x30 is added last and gives 0x000C.
						mPinyinDictionary.Add(0x32,0x0004);
						mPinyinDictionary.Add(0x33,0x0005);
						mPinyinDictionary.Add(0x34,0x0006);
						mPinyinDictionary.Add(0x35,0x0007);
						mPinyinDictionary.Add(0x36,0x0008);
						mPinyinDictionary.Add(0x37,0x0009);
						mPinyinDictionary.Add(0x38,0x000A);
						mPinyinDictionary.Add(0x39,0x000B);
						mPinyinDictionary.Add(0x30,0x000C);

						//Map alpha keys, and some punctuation keys. We use the same map
						//for CAP kb.
						mPinyinDictionary.Add(0x2028,0x0024);
						// Key 0x203C has no entry in this run. 0x2036 gives 0x007F here, where the
						// Hangul table gives 0x0010.
						mPinyinDictionary.Add(0x2029,0x0020);
						mPinyinDictionary.Add(0x202A,0x0049);
						mPinyinDictionary.Add(0x202B,0x0040);
						mPinyinDictionary.Add(0x202C,0x0061);
						mPinyinDictionary.Add(0x202D,0x0035);
						mPinyinDictionary.Add(0x202E,0x005D);
						mPinyinDictionary.Add(0x202F,0x002E);
						mPinyinDictionary.Add(0x2030,0x0045);
						mPinyinDictionary.Add(0x2031,0x0029);
						mPinyinDictionary.Add(0x2032,0x002D);
						mPinyinDictionary.Add(0x2033,0x0059);
						mPinyinDictionary.Add(0x2034,0x0009);
						mPinyinDictionary.Add(0x2035,0x0014);
						// Dictionary.Add throws ArgumentException on a repeated key, so each key
						// may be listed only once, though values may repeat.
						mPinyinDictionary.Add(0x2036,0x007F);
						mPinyinDictionary.Add(0x2037,0x000F);
						mPinyinDictionary.Add(0x2038,0x002C);
						mPinyinDictionary.Add(0x2039,0x0052);
						mPinyinDictionary.Add(0x203A,0x0012);
						mPinyinDictionary.Add(0x203B,0x0027);
						mPinyinDictionary.Add(0x203D,0x0031);
						mPinyinDictionary.Add(0x203E,0x0018);
						mPinyinDictionary.Add(0x203F,0x005C);
						mPinyinDictionary.Add(0x2040,0x0062);
						mPinyinDictionary.Add(0x2041,0x002A);
						mPinyinDictionary.Add(0x2042,0x003D);
						mPinyinDictionary.Add(0x2043,0x002F);
						mPinyinDictionary.Add(0x2044,0x0036);
						mPinyinDictionary.Add(0x2045,0x005B);
						mPinyinDictionary.Add(0x2046,0x0022);

						//Common punctuation and symbol codes
						mPinyinDictionary.Add(0x0041, 0x0071);
						// This block has the same keys as the Hangul punctuation block. There,
						// 0x0045, 0x0050, 0x0053, 0x005D and 0x00B0 give different codes.
						mPinyinDictionary.Add(0x0042, 0x0059);
						mPinyinDictionary.Add(0x0043, 0x005A);
						mPinyinDictionary.Add(0x0045, 0xFF1D);
						mPinyinDictionary.Add(0x0046, 0x0023);
						// C# accepts the prefix 0X as well as 0x, so 0X0027 and 0X0048 are
						// ordinary hex literals equal to 39 and 72.
						mPinyinDictionary.Add(0x0047, 0X0027);
						mPinyinDictionary.Add(0X0048, 0x005F);
						mPinyinDictionary.Add(0x0049, 0x0079);
						mPinyinDictionary.Add(0x0050, 0x0060);
						mPinyinDictionary.Add(0x0053, 0x007E);
						mPinyinDictionary.Add(0x0054, 0x002C);
						mPinyinDictionary.Add(0x0058, 0x003B);
						mPinyinDictionary.Add(0x005B, 0x0029);
						mPinyinDictionary.Add(0x005C, 0x0028);
						mPinyinDictionary.Add(0x005D, 0xFF1F);
						mPinyinDictionary.Add(0x005E, 0x002B);
						mPinyinDictionary.Add(0x005F, 0x002E);
						mPinyinDictionary.Add(0x0060, 0x002D);
						mPinyinDictionary.Add(0x0061, 0x007B);
						mPinyinDictionary.Add(0x0062, 0x007D);
						mPinyinDictionary.Add(0x0067, 0x005D);
						mPinyinDictionary.Add(0x006D, 0x0021);
						mPinyinDictionary.Add(0x006F, 0x003C);
						mPinyinDictionary.Add(0x0070, 0x003E);
						mPinyinDictionary.Add(0x00B0, 0x00B7);
					}
				}

				// Returns the shared instance built under the lock. Later calls never rebuild it.
				return mPinyinDictionary;
			}
		}
		#endregion Public methods
    }
}
