/*
 * Builds, on first use, the table that turns key codes into UInt16 codes for the kana hiragana
 * method, and returns the same table on later calls. Each key is parsed from hexadecimal text. The
 * values fall into two groups: a rising series from 0x3040 to 0x3053, and small codes from 0x000B
 * to 0x0015.
 */
using System;
using System.Collections.Generic;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework.Nuance.IME 
{
	/// <summary>
	/// Defines the key to character mapping for the KanaHiragana method.
	/// </summary>
    internal class HPKeyboardKanaHiraganaZiMap : HPKeyboardZiMap
    {
        #region Fields

        // Mapping between the characters on the VHP keyboard and the Zi IME

		private Dictionary<Int32,UInt16> mHiraganaDictionary; 
		#endregion

		#region Public methods
		internal override Dictionary<Int32, UInt16> Table
		{
			get
			{
				// The lock keeps two threads from building two tables at once. Whichever thread
				// comes second finds the table already filled.
				lock( this )
				{
					if( mHiraganaDictionary == null )
					{
						// iniitialize the dictionary

						mHiraganaDictionary = new Dictionary<Int32, UInt16>();

						//For the Zi engine, mapping 000 means clear the word
						mHiraganaDictionary.Add( Convert.ToInt32("000", 16),0x3040 );

						// Mapping for each user controllable key
						mHiraganaDictionary.Add( Convert.ToInt32("2028", 16),0x3041 );
						// Entries come in pairs of neighbouring keys. One key of each pair takes
						// the next code of the series rising from 0x3041, and the other takes a
						// small code. For example, "2039" (0x2039) gives 0x3042 and "2038" gives
						// 0x000E.
						mHiraganaDictionary.Add( Convert.ToInt32("2031", 16),0x000B );
						mHiraganaDictionary.Add( Convert.ToInt32("2030", 16),0x000D );
						mHiraganaDictionary.Add( Convert.ToInt32("2039", 16),0x3042 );
						mHiraganaDictionary.Add( Convert.ToInt32("2038", 16),0x000E );
						mHiraganaDictionary.Add( Convert.ToInt32("2041", 16),0x3043 );
						mHiraganaDictionary.Add( Convert.ToInt32("2040", 16),0x000F );
						mHiraganaDictionary.Add( Convert.ToInt32("2043", 16),0x3044 );
						mHiraganaDictionary.Add( Convert.ToInt32("2042", 16),0x0010 );
						mHiraganaDictionary.Add( Convert.ToInt32("2045", 16),0x3045 );
						mHiraganaDictionary.Add( Convert.ToInt32("2044", 16),0x0011 );
						mHiraganaDictionary.Add( Convert.ToInt32("202D", 16),0x3046 );
						mHiraganaDictionary.Add( Convert.ToInt32("2026", 16),0x0012 );
						mHiraganaDictionary.Add( Convert.ToInt32("202F", 16),0x3047 );
						mHiraganaDictionary.Add( Convert.ToInt32("2027", 16),0x0013 );
						mHiraganaDictionary.Add( Convert.ToInt32("2047", 16),0x3048 );
						mHiraganaDictionary.Add( Convert.ToInt32("2046", 16),0x0014 );
						mHiraganaDictionary.Add( Convert.ToInt32("2049", 16),0x3049 );
						mHiraganaDictionary.Add( Convert.ToInt32("2048", 16),0x0015 );
						// The rising series continues here: 0x2032 to 0x2037 take 0x304A to
						// 0x304F, and 0x2022 to 0x2025 take 0x3050 to 0x3053. Each value from
						// 0x3040 to 0x3053 is used exactly once.
						mHiraganaDictionary.Add( Convert.ToInt32("2032", 16),0x304A );
						mHiraganaDictionary.Add( Convert.ToInt32("2033", 16),0x304B );
						mHiraganaDictionary.Add( Convert.ToInt32("2034", 16),0x304C );
						mHiraganaDictionary.Add( Convert.ToInt32("2035", 16),0x304D );
						mHiraganaDictionary.Add( Convert.ToInt32("2036", 16),0x304E );
						mHiraganaDictionary.Add( Convert.ToInt32("2037", 16),0x304F );
						mHiraganaDictionary.Add( Convert.ToInt32("2022", 16),0x3050 );
						mHiraganaDictionary.Add( Convert.ToInt32("2023", 16),0x3051 );
						mHiraganaDictionary.Add( Convert.ToInt32("2024", 16),0x3052 );
						mHiraganaDictionary.Add( Convert.ToInt32("2025", 16),0x3053 );
					}
				}

				// Every caller gets the same dictionary object, so a change made through one
				// reference is seen through all of them.
				return mHiraganaDictionary;
			}
		}
		#endregion Public methods
    }
}
