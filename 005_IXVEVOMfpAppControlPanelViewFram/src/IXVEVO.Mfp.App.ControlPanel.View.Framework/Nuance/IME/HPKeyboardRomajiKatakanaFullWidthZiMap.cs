/*
 * Builds, on first use, the table that turns key codes into UInt16 codes for full-width romaji
 * katakana, and returns the same table on later calls. It has 38 entries: 26 letter keys, ten
 * number keys, and 0x2C and 0x2E. The half-width table has the same keys in the same order but
 * different codes, so changing the width means changing the table.
 */
using System;
using System.Collections.Generic;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework.Nuance.IME 
{
	/// <summary>
	/// Defines the key to character mapping for the Romaji to Katakana method.
	/// </summary>
    internal class HPKeyboardRomajiKatakanaFullWidthZiMap : HPKeyboardZiMap
    {
        #region Fields

        // Mapping between the characters on the VHP keyboard and the Zi sdk

        private Dictionary<Int32, UInt16> mRomajiKatakanaFullWidthMap; 
		#endregion

		#region Public methods
		internal override Dictionary<Int32, UInt16> Table
		{
			get
			{
				// The lock makes the null check and the filling one step, so concurrent first
				// calls build a single table.
				lock( this )
				{
					if( mRomajiKatakanaFullWidthMap == null )
					{
						// Mapping for each user controllable key

						mRomajiKatakanaFullWidthMap = new Dictionary<Int32, UInt16>();
						// Keys are written in lowercase hex. Convert.ToInt32 ignores letter case,
						// so "004f" gives 79, as "004F" does. Key 0x51 gives 0x001b here but
						// 0x003a in the half-width table.
						mRomajiKatakanaFullWidthMap.Add( Convert.ToInt32("0051", 16),0x001b );
						mRomajiKatakanaFullWidthMap.Add( Convert.ToInt32("0057", 16),0x0018 );
						mRomajiKatakanaFullWidthMap.Add( Convert.ToInt32("0045", 16),0x0014 );
						mRomajiKatakanaFullWidthMap.Add( Convert.ToInt32("0052", 16),0x0015 );
						mRomajiKatakanaFullWidthMap.Add( Convert.ToInt32("0054", 16),0x0017 );
						mRomajiKatakanaFullWidthMap.Add( Convert.ToInt32("0059", 16),0x001a );
						mRomajiKatakanaFullWidthMap.Add( Convert.ToInt32("0055", 16),0x001d );
						mRomajiKatakanaFullWidthMap.Add( Convert.ToInt32("0049", 16),0x0024 );
						mRomajiKatakanaFullWidthMap.Add( Convert.ToInt32("004f", 16),0x0025 );
						mRomajiKatakanaFullWidthMap.Add( Convert.ToInt32("0050", 16),0x0036 );
						mRomajiKatakanaFullWidthMap.Add( Convert.ToInt32("0041", 16),0x0000 );
						mRomajiKatakanaFullWidthMap.Add( Convert.ToInt32("0053", 16),0x0001 );
						mRomajiKatakanaFullWidthMap.Add( Convert.ToInt32("0044", 16),0x0002 );
						mRomajiKatakanaFullWidthMap.Add( Convert.ToInt32("0046", 16),0x0003 );
						mRomajiKatakanaFullWidthMap.Add( Convert.ToInt32("0047", 16),0x0004 );
						mRomajiKatakanaFullWidthMap.Add( Convert.ToInt32("0048", 16),0x0005 );
						mRomajiKatakanaFullWidthMap.Add( Convert.ToInt32("004a", 16),0x0006 );
						mRomajiKatakanaFullWidthMap.Add( Convert.ToInt32("004b", 16),0x0007 );
						mRomajiKatakanaFullWidthMap.Add( Convert.ToInt32("004c", 16),0x0008 );
						mRomajiKatakanaFullWidthMap.Add( Convert.ToInt32("005a", 16),0x0034 );
						mRomajiKatakanaFullWidthMap.Add( Convert.ToInt32("0058", 16),0x0023 );
						mRomajiKatakanaFullWidthMap.Add( Convert.ToInt32("0043", 16),0x000f );
						mRomajiKatakanaFullWidthMap.Add( Convert.ToInt32("0056", 16),0x001c );
						mRomajiKatakanaFullWidthMap.Add( Convert.ToInt32("0042", 16),0x0011 );
						mRomajiKatakanaFullWidthMap.Add( Convert.ToInt32("004e", 16),0x0009 );
						// 0x004d is the only key here that maps above 0x0036, to 0xff1c. All
						// values in this table are distinct.
						mRomajiKatakanaFullWidthMap.Add( Convert.ToInt32("004d", 16),0xff1c );
						// The codes for the number keys are not consecutive: "0031" to "0034" give
						// 0x000b to 0x000e, then 0x0010, 0x0012, 0x0013, 0x0016, 0x0019 and
						// finally 0x001e for "0030". They can't be computed from the key.
						mRomajiKatakanaFullWidthMap.Add( Convert.ToInt32("0031", 16),0x000b );
						mRomajiKatakanaFullWidthMap.Add( Convert.ToInt32("0032", 16),0x000c );
						mRomajiKatakanaFullWidthMap.Add( Convert.ToInt32("0033", 16),0x000d );
						mRomajiKatakanaFullWidthMap.Add( Convert.ToInt32("0034", 16),0x000e );
						mRomajiKatakanaFullWidthMap.Add( Convert.ToInt32("0035", 16),0x0010 );
						mRomajiKatakanaFullWidthMap.Add( Convert.ToInt32("0036", 16),0x0012 );
						mRomajiKatakanaFullWidthMap.Add( Convert.ToInt32("0037", 16),0x0013 );
						mRomajiKatakanaFullWidthMap.Add( Convert.ToInt32("0038", 16),0x0016 );
						mRomajiKatakanaFullWidthMap.Add( Convert.ToInt32("0039", 16),0x0019 );
						mRomajiKatakanaFullWidthMap.Add( Convert.ToInt32("0030", 16),0x001e );
						// "002c" and "002e" parse to 44 and 46 and give 0x0020 and 0x0021.
						mRomajiKatakanaFullWidthMap.Add( Convert.ToInt32("002c", 16),0x0020 );
						mRomajiKatakanaFullWidthMap.Add( Convert.ToInt32("002e", 16),0x0021 );
					}
				}

				// Every call returns this same dictionary, so callers share it.
				return mRomajiKatakanaFullWidthMap;
			}
		}
		#endregion Public methods
    }
}
