/*
 * Builds, on first use, the table that turns key codes into UInt16 codes for the Zhuyin method,
 * and returns the same table on later calls. It shares the number-key block with the Pinyin and
 * Hangul tables. It has its own punctuation codes, a shorter run of keys from 0x2028 to 0x2046, a
 * block of keys from 0x3037 to 0x3053 mapped near 0x3105 to 0x3124, and two small blocks near
 * 0x241B and 0x24B8.
 */
using System;
using System.Collections.Generic;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework.Nuance.IME
{
	/// <summary>
	/// Defines the key to character mapping for the Bopomofo method.
	/// </summary>
    internal class HPKeyboardZhuyinZiMap : HPKeyboardZiMap
    {
        #region Fields
        // Mapping between the characters on the VirtualKeyboard and the ZiEngine's
		// character element numbers
		private Dictionary<Int32,UInt16> mZhuyinDictionary; 
        #endregion

        #region Private methods
		internal override Dictionary<Int32, UInt16> Table
		{
			get
			{
				// The lock makes the first fill happen once, even when several threads ask at the
				// same moment.
				lock( this )
				{
					// Entries are added only when the table is still null, so edits below apply to
					// new instances only.
					if( mZhuyinDictionary == null )
					{
						// iniitialize the dictionary

						mZhuyinDictionary = new Dictionary<Int32, UInt16>();

						//For the Zi engine, mapping 000 means clear the word
						mZhuyinDictionary.Add( Convert.ToInt32("000", 16),0x2010 );

						//Do not use ASCII characters for Pinyin-mode characters

						//Map number keys specially
						mZhuyinDictionary.Add(0x31,0x0003);
						// Same as the Pinyin number block: 0x31 to 0x39 give 0x0003 to 0x000B, and
						// 0x30 gives 0x000C.
						mZhuyinDictionary.Add(0x32,0x0004);
						mZhuyinDictionary.Add(0x33,0x0005);
						mZhuyinDictionary.Add(0x34,0x0006);
						mZhuyinDictionary.Add(0x35,0x0007);
						mZhuyinDictionary.Add(0x36,0x0008);
						mZhuyinDictionary.Add(0x37,0x0009);
						mZhuyinDictionary.Add(0x38,0x000A);
						mZhuyinDictionary.Add(0x39,0x000B);
						mZhuyinDictionary.Add(0x30,0x000C);

						//Common punctuation and symbol codes
						mZhuyinDictionary.Add(0x0041, 0x002E);
						// Same keys as the Pinyin punctuation block except 0x00B0, with many codes
						// changed. Some values repeat: 0x005B and 0x005E both give 0x0029, and
						// 0x0067 and 0x0070 both give 0x005D. Repeated values are allowed;
						// repeated keys would make Add throw.
						mZhuyinDictionary.Add(0x0042, 0x003F);
						mZhuyinDictionary.Add(0x0043, 0x005A);
						mZhuyinDictionary.Add(0x0045, 0xFF1D);
						mZhuyinDictionary.Add(0x0046, 0x0023);
						mZhuyinDictionary.Add(0x0047, 0x0060);
						mZhuyinDictionary.Add(0x0048, 0x007E);
						mZhuyinDictionary.Add(0x0049, 0x005F);
						mZhuyinDictionary.Add(0x0050, 0x3005);
						mZhuyinDictionary.Add(0x0053, 0x00B7);
						mZhuyinDictionary.Add(0x0054, 0x002C);
						mZhuyinDictionary.Add(0x0058, 0x003B);
						mZhuyinDictionary.Add(0x005B, 0x0029);
						mZhuyinDictionary.Add(0x005C, 0x0028);
						mZhuyinDictionary.Add(0x005D, 0x002B);
						mZhuyinDictionary.Add(0x005E, 0x0029);
						mZhuyinDictionary.Add(0x005F, 0x002E);
						mZhuyinDictionary.Add(0x0060, 0x002D);
						mZhuyinDictionary.Add(0x0061, 0x007B);
						mZhuyinDictionary.Add(0x0062, 0x007D);
						mZhuyinDictionary.Add(0x0067, 0x005D);
						mZhuyinDictionary.Add(0x006D, 0x0021);
						mZhuyinDictionary.Add(0x006F, 0x005B);
						mZhuyinDictionary.Add(0x0070, 0x005D);

						//Map alpha keys, and some punctuation keys. We use the same map
						//for CAP kb.
						mZhuyinDictionary.Add(0x2028,0x0024);
						// Compared with the Pinyin run, this one has no 0x2031, 0x2039, 0x2044 or
						// 0x2045. Keys 0x2033, 0x2036, 0x2042 and 0x2043 give different codes
						// here.
						mZhuyinDictionary.Add(0x2029,0x0020);
						mZhuyinDictionary.Add(0x202A,0x0049);
						mZhuyinDictionary.Add(0x202B,0x0040);
						mZhuyinDictionary.Add(0x202C,0x0061);
						mZhuyinDictionary.Add(0x202D,0x0035);
						mZhuyinDictionary.Add(0x202E,0x005D);
						mZhuyinDictionary.Add(0x202F,0x002E);
						mZhuyinDictionary.Add(0x2030,0x0045);
						mZhuyinDictionary.Add(0x2032,0x002D);	//Hyphen-Minus, but mapped to Katakana-Hiragana Prolonged Sound Mark in Zhuyin
						mZhuyinDictionary.Add(0x2033,0x005E);
						mZhuyinDictionary.Add(0x2034,0x0009);
						mZhuyinDictionary.Add(0x2035,0x0014);
						mZhuyinDictionary.Add(0x2036,0x002F);
						mZhuyinDictionary.Add(0x2037,0x000F);
						mZhuyinDictionary.Add(0x2038,0x002C);
						mZhuyinDictionary.Add(0x203A,0x0012);
						mZhuyinDictionary.Add(0x203B,0x0027);
						mZhuyinDictionary.Add(0x203D,0x0031);
						mZhuyinDictionary.Add(0x203E,0x0018);
						mZhuyinDictionary.Add(0x203F,0x005C);
						mZhuyinDictionary.Add(0x2040,0x0062);
						mZhuyinDictionary.Add(0x2041,0x002A);
						mZhuyinDictionary.Add(0x2042,0x00B0);
						// The value 0x203B is also a key in this table, but a lookup returns it
						// as-is and does not follow it to another entry.
						mZhuyinDictionary.Add(0x2043,0x203B);
						mZhuyinDictionary.Add(0x2046,0x0022);

						// The offset from key to value is not fixed. 0x3037 gives 0x3105, a
						// difference of 0xCE, while 0x3053 gives 0x3124, a difference of 0xD1. Key
						// 0x303E has no entry, and the values skip 0x310C, 0x3110, 0x3119 and
						// 0x3121, so this block can't be replaced by arithmetic.
						mZhuyinDictionary.Add(0x3037,0x3105);
						mZhuyinDictionary.Add(0x3038,0x3106);
						mZhuyinDictionary.Add(0x3039,0x3107);
						mZhuyinDictionary.Add(0x303A,0x3108);
						mZhuyinDictionary.Add(0x303B,0x3109);
						mZhuyinDictionary.Add(0x303C,0x310A);
						mZhuyinDictionary.Add(0x303D,0x310B);
						mZhuyinDictionary.Add(0x303F,0x310D);
						mZhuyinDictionary.Add(0x3040,0x310E);
						mZhuyinDictionary.Add(0x3041,0x310F);
						mZhuyinDictionary.Add(0x3042,0x3111);
						mZhuyinDictionary.Add(0x3043,0x3112);
						mZhuyinDictionary.Add(0x3044,0x3113);
						mZhuyinDictionary.Add(0x3045,0x3114);
						mZhuyinDictionary.Add(0x3046,0x3115);
						mZhuyinDictionary.Add(0x3047,0x3116);
						mZhuyinDictionary.Add(0x3048,0x3117);
						mZhuyinDictionary.Add(0x3049,0x3118);
						mZhuyinDictionary.Add(0x304A,0x311A);
						mZhuyinDictionary.Add(0x304B,0x311B);
						mZhuyinDictionary.Add(0x304C,0x311C);
						mZhuyinDictionary.Add(0x304D,0x311D);
						mZhuyinDictionary.Add(0x304E,0x311E);
						mZhuyinDictionary.Add(0x304F,0x311F);
						mZhuyinDictionary.Add(0x3050,0x3120);
						mZhuyinDictionary.Add(0x3051,0x3122);
						mZhuyinDictionary.Add(0x3052,0x3123);
						mZhuyinDictionary.Add(0x3053,0x3124);
						// Keys here are not added in ascending order: 0x242C comes after 0x24BC.
						// Insertion order has no effect on lookups; only repeated keys would
						// matter.
						mZhuyinDictionary.Add(0x241B,0x0012);
						mZhuyinDictionary.Add(0x241C,0x0013);
						mZhuyinDictionary.Add(0x241D,0x0007);
						mZhuyinDictionary.Add(0x241E,0x0010);
						mZhuyinDictionary.Add(0x241F,0x0021);
						// Keys 0x24B8 to 0x24BC each get a code of their own, ending with 0x02D9
						// for 0x24BC.
						mZhuyinDictionary.Add(0x24B8,0x3125);
						mZhuyinDictionary.Add(0x24B9,0x02C7);
						mZhuyinDictionary.Add(0x24BA,0x02CB);
						mZhuyinDictionary.Add(0x24BB,0x02CA);
						mZhuyinDictionary.Add(0x24BC,0x02D9);
						mZhuyinDictionary.Add(0x242C,0x0023);
					}
				}

				// Returns the single table built under the lock.
				return mZhuyinDictionary;
			}
		}
		#endregion Private methods
	}
}
