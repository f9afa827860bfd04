/*
 * Builds, on first use, the table that turns key codes into UInt16 codes for half-width romaji
 * katakana, and returns the same table on later calls. Its 38 keys and their order match the
 * full-width table, but each key gets a different code here. All values are distinct and lie
 * between 0x0010 and 0x0068.
 */
using System;
using System.Collections.Generic;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework.Nuance.IME 
{
	/// <summary>
	/// Defines the key to character mapping for the Romaji to Katakana method.
	/// </summary>
    internal class HPKeyboardRomajiKatakanaHalfWidthZiMap : HPKeyboardZiMap
    {
        #region Fields

        // Mapping between the characters on the VHP keyboard and the Zi sdk

        private Dictionary<Int32, UInt16> mRomajiKatakanaHalfwidthDictionary; 
		#endregion

		#region Public methods
		internal override Dictionary<Int32, UInt16> Table
		{
			get
			{
				// The lock ensures only one thread creates and fills the table. Others wait and
				// then take the finished one.
				lock( this )
				{
					// The table is filled only while still null, so later calls skip the Add calls
					// entirely.
					if( mRomajiKatakanaHalfwidthDictionary == null )
					{
						// Mapping for each user controllable key

						mRomajiKatakanaHalfwidthDictionary = new Dictionary<Int32, UInt16>();
						// "0051" parses to 81 and gives 0x003a here, where the full-width table
						// gives 0x001b for the same key.
						mRomajiKatakanaHalfwidthDictionary.Add( Convert.ToInt32("0051", 16),0x003a );
						mRomajiKatakanaHalfwidthDictionary.Add( Convert.ToInt32("0057", 16),0x0040 );
						mRomajiKatakanaHalfwidthDictionary.Add( Convert.ToInt32("0045", 16),0x0047 );
						mRomajiKatakanaHalfwidthDictionary.Add( Convert.ToInt32("0052", 16),0x004c );
						mRomajiKatakanaHalfwidthDictionary.Add( Convert.ToInt32("0054", 16),0x004a );
						mRomajiKatakanaHalfwidthDictionary.Add( Convert.ToInt32("0059", 16),0x004f );
						mRomajiKatakanaHalfwidthDictionary.Add( Convert.ToInt32("0055", 16),0x0053 );
						mRomajiKatakanaHalfwidthDictionary.Add( Convert.ToInt32("0049", 16),0x003b );
						mRomajiKatakanaHalfwidthDictionary.Add( Convert.ToInt32("004f", 16),0x0061 );
						mRomajiKatakanaHalfwidthDictionary.Add( Convert.ToInt32("0050", 16),0x0068 );
						// From "0041" to "0048", codes rise by two: 0x0010, 0x0012 and so on up to
						// 0x001a. The next three keys continue by one step each: 0x001c, 0x001d
						// and 0x001e.
						mRomajiKatakanaHalfwidthDictionary.Add( Convert.ToInt32("0041", 16),0x0010 );
						mRomajiKatakanaHalfwidthDictionary.Add( Convert.ToInt32("0053", 16),0x0012 );
						mRomajiKatakanaHalfwidthDictionary.Add( Convert.ToInt32("0044", 16),0x0014 );
						mRomajiKatakanaHalfwidthDictionary.Add( Convert.ToInt32("0046", 16),0x0016 );
						mRomajiKatakanaHalfwidthDictionary.Add( Convert.ToInt32("0047", 16),0x0018 );
						mRomajiKatakanaHalfwidthDictionary.Add( Convert.ToInt32("0048", 16),0x001a );
						mRomajiKatakanaHalfwidthDictionary.Add( Convert.ToInt32("004a", 16),0x001c );
						mRomajiKatakanaHalfwidthDictionary.Add( Convert.ToInt32("004b", 16),0x001d );
						mRomajiKatakanaHalfwidthDictionary.Add( Convert.ToInt32("004c", 16),0x001e );
						mRomajiKatakanaHalfwidthDictionary.Add( Convert.ToInt32("005a", 16),0x0065 );
						mRomajiKatakanaHalfwidthDictionary.Add( Convert.ToInt32("0058", 16),0x0011 );
						mRomajiKatakanaHalfwidthDictionary.Add( Convert.ToInt32("0043", 16),0x0023 );
						mRomajiKatakanaHalfwidthDictionary.Add( Convert.ToInt32("0056", 16),0x005e );
						mRomajiKatakanaHalfwidthDictionary.Add( Convert.ToInt32("0042", 16),0x0025 );
						mRomajiKatakanaHalfwidthDictionary.Add( Convert.ToInt32("004e", 16),0x0057 );
						mRomajiKatakanaHalfwidthDictionary.Add( Convert.ToInt32("004d", 16),0x0058 );
						// The number keys "0031" to "0039" and "0030" give 0x0029, 0x002a, 0x002b,
						// 0x002c, 0x002e, 0x0030, 0x0031, 0x0034, 0x0037 and 0x003c. This sequence
						// has gaps and differs from the full-width codes.
						mRomajiKatakanaHalfwidthDictionary.Add( Convert.ToInt32("0031", 16),0x0029 );
						mRomajiKatakanaHalfwidthDictionary.Add( Convert.ToInt32("0032", 16),0x002a );
						mRomajiKatakanaHalfwidthDictionary.Add( Convert.ToInt32("0033", 16),0x002b );
						mRomajiKatakanaHalfwidthDictionary.Add( Convert.ToInt32("0034", 16),0x002c );
						mRomajiKatakanaHalfwidthDictionary.Add( Convert.ToInt32("0035", 16),0x002e );
						mRomajiKatakanaHalfwidthDictionary.Add( Convert.ToInt32("0036", 16),0x0030 );
						mRomajiKatakanaHalfwidthDictionary.Add( Convert.ToInt32("0037", 16),0x0031 );
						mRomajiKatakanaHalfwidthDictionary.Add( Convert.ToInt32("0038", 16),0x0034 );
						mRomajiKatakanaHalfwidthDictionary.Add( Convert.ToInt32("0039", 16),0x0037 );
						mRomajiKatakanaHalfwidthDictionary.Add( Convert.ToInt32("0030", 16),0x003c );
						// "002c" and "002e" close the table with 0x005a and 0x005b.
						mRomajiKatakanaHalfwidthDictionary.Add( Convert.ToInt32("002c", 16),0x005a );
						mRomajiKatakanaHalfwidthDictionary.Add( Convert.ToInt32("002e", 16),0x005b );
					}
				}

				// All callers receive the same shared dictionary instance.
				return mRomajiKatakanaHalfwidthDictionary;
			}
		}
		#endregion Public methods
    }
}
