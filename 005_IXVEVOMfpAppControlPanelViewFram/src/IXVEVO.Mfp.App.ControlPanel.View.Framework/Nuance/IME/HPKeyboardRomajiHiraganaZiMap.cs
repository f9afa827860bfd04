/*
 * Builds, on first use, the table that turns key codes into UInt16 codes for the romaji hiragana
 * method, and returns the same table on later calls. It holds number keys and letter keys only,
 * each parsed from hexadecimal text. Its key set is smaller than that of the two katakana tables.
 */
using System;
using System.Collections.Generic;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework.Nuance.IME 
{
	/// <summary>
	/// Defines the key to character mapping for the RomajiHiragana method.
	/// </summary>
    internal class HPKeyboardRomajiHiraganaZiMap : HPKeyboardZiMap
    {
        #region Fields

        // Mapping between the characters on the VHP keyboard and the Zi sdk

		private Dictionary<Int32,UInt16> mHiraganaDictionary; 
		#endregion

		#region Public methods
		internal override Dictionary<Int32, UInt16> Table
		{
			get
			{
				// The lock lets only the first caller fill the table. A thread that arrives at the
				// same moment waits and then finds it ready.
				lock( this )
				{
					if( mHiraganaDictionary == null )
					{
						// Mapping for each user controllable key

						mHiraganaDictionary = new Dictionary<Int32, UInt16>();
                        // Keys "0034" to "0039" give 0x0003 to 0x0008, and "0030" gives 0x0009.
                        // Keys 0x31 to 0x33 have no entry here, while the katakana tables map all
                        // ten.
                        mHiraganaDictionary.Add(Convert.ToInt32("0034", 16), 0x0003);
                        mHiraganaDictionary.Add(Convert.ToInt32("0035", 16), 0x0004);
                        mHiraganaDictionary.Add(Convert.ToInt32("0036", 16), 0x0005);
						mHiraganaDictionary.Add( Convert.ToInt32("0037", 16),0x0006 );
						mHiraganaDictionary.Add( Convert.ToInt32("0038", 16),0x0007 );
						mHiraganaDictionary.Add( Convert.ToInt32("0039", 16),0x0008 );
						mHiraganaDictionary.Add( Convert.ToInt32("0030", 16),0x0009 );
						// "004F" parses to 79 whatever its letter case, so the katakana tables'
						// "004f" names the same key. This block has no 0x47, 0x50, 0x58, 0x2C or
						// 0x2E.
						mHiraganaDictionary.Add( Convert.ToInt32("0051", 16),0x0026 );
						mHiraganaDictionary.Add( Convert.ToInt32("0057", 16),0x0023 );
						mHiraganaDictionary.Add( Convert.ToInt32("0045", 16),0x001F );
						mHiraganaDictionary.Add( Convert.ToInt32("0052", 16),0x0020 );
						mHiraganaDictionary.Add( Convert.ToInt32("0054", 16),0x0022 );
						mHiraganaDictionary.Add( Convert.ToInt32("0059", 16),0x0025 );
						mHiraganaDictionary.Add( Convert.ToInt32("0041", 16),0x0027 );
						mHiraganaDictionary.Add( Convert.ToInt32("0055", 16),0x0028 );
						mHiraganaDictionary.Add( Convert.ToInt32("0044", 16),0x002B );
						mHiraganaDictionary.Add( Convert.ToInt32("0049", 16),0x002F );
						mHiraganaDictionary.Add( Convert.ToInt32("0053", 16),0x002A );
						mHiraganaDictionary.Add( Convert.ToInt32("0046", 16),0x002D );
						mHiraganaDictionary.Add( Convert.ToInt32("004F", 16),0x0030 );
						mHiraganaDictionary.Add( Convert.ToInt32("0048", 16),0x002E );
						mHiraganaDictionary.Add( Convert.ToInt32("004A", 16),0x0032 );
						mHiraganaDictionary.Add( Convert.ToInt32("004B", 16),0x0033 );
						mHiraganaDictionary.Add( Convert.ToInt32("004E", 16),0x0040 );
						mHiraganaDictionary.Add( Convert.ToInt32("004C", 16),0x0039 );
						mHiraganaDictionary.Add( Convert.ToInt32("0043", 16),0x001E );
						mHiraganaDictionary.Add( Convert.ToInt32("005A", 16),0x0024 );
						mHiraganaDictionary.Add( Convert.ToInt32("0056", 16),0x0021 );
						mHiraganaDictionary.Add( Convert.ToInt32("0042", 16),0x001D );
						mHiraganaDictionary.Add( Convert.ToInt32("004D", 16),0x0029 );
					}
				}

				// Returns the one instance for this object, already filled by the first call.
				return mHiraganaDictionary;
			}
		}
		#endregion Public methods
    }
}
