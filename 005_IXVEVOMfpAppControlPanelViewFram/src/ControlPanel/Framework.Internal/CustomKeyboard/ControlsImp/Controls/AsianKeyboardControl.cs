/*
 * Keyboard label tables for Asian input layouts. KeyCodeValue holds one key's label in six
 * modifier states, and each label class keeps its own map from an integer key code to such a
 * value. Each map is made empty on the first read of KeyCodeLabelMap and kept in an instance
 * field, so later reads return the same dictionary, and entries added through it stay with that
 * one object.
 */
namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    #region Imports Directives

    using System.Collections.Generic;
    using System.Windows.Forms;
    using IXVEVO.Mfp.App.ControlPanel.Framework;

    #endregion Imports Directives

    #region Definitions

    #region Key Label Classes

    #region KeyCodeValue

    /// <summary>
    /// The label one key shows in each modifier state: plain, Shift, Alt, Caps, Shift with Alt, and
    /// Shift with Caps. The setters are private, so only code inside this class can fill these
    /// values; every other caller can only read them.
    /// </summary>
    internal class KeyCodeValue
    {
        // Define Virtual KEY Code values
        private string mNormal;
        private string mShift;
        private string mAlt;
        private string mCaps;
        private string mShiftAndAlt;
        private string mShiftAndCaps;
        
        internal string Normal 
        { 
            get { return this.mNormal; }
            private set { this.mNormal = value; }
        }
        
        internal string Shift 
        {
            get { return this.mShift; }
            private set { this.mShift = value; }
        }
        
        internal string Alt 
        {
            get { return this.mAlt; }
            private set { this.mAlt = value; }
        }
        
        internal string Caps 
        {
            get { return this.mCaps; }
            private set { this.mCaps = value; }
        }
        
        internal string ShiftAndAlt 
        {
            get { return this.mShiftAndAlt; }
            private set { this.mShiftAndAlt = value; }
        }
        
        internal string ShiftAndCaps 
        {
            get { return this.mShiftAndCaps; }
            private set { this.mShiftAndCaps = value; }
        }
    }

    #endregion KeyCodeValue

    #endregion Key Label Classes

    #region ChineseSimplifiedKeyLabels

    /// <summary>
    /// The override makes the map on first use rather than in a constructor, so an object that is
    /// never asked for its labels never allocates one.
    /// </summary>
    internal class ChineseSimplifiedKeyLabels : AsianKeyLabels
    {
        private Dictionary<int, KeyCodeValue> mKeyboardMap;

        protected override Dictionary<int, KeyCodeValue> KeyCodeLabelMap
        {
            get
            {
                // The null test is the only guard, so the map is built once per instance; the
                // property has no setter, so no caller can swap it.
                if( null == this.mKeyboardMap )
                {
                    this.mKeyboardMap = new Dictionary<int, KeyCodeValue>();
                }

                return this.mKeyboardMap;
            }
        }
    }
    #endregion ChineseSimplifiedKeyLabels

    #region ChineseTraditionalKeyLabels

    /// <summary>
    /// Same lazy pattern as the simplified table, with its own field, so the two layouts never
    /// share entries.
    /// </summary>
    internal class ChineseTraditionalKeyLabels : AsianKeyLabels
    {
        private Dictionary<int, KeyCodeValue> mKeyboardMap;

        protected override Dictionary<int, KeyCodeValue> KeyCodeLabelMap
        {
            get
            {
                // A new, empty dictionary is made only while the field is still null; later reads
                // skip this.
                if( null == this.mKeyboardMap )
                {
                    this.mKeyboardMap = new Dictionary<int, KeyCodeValue>();
                }

                return this.mKeyboardMap;
            }
        }
    }
    #endregion ChineseTraditionalKeyLabels

    #region KoreanKeyLabels

    /// <summary>
    /// Label map for the Korean layout; each instance keeps a separate dictionary keyed by integer
    /// key code.
    /// </summary>
    internal class KoreanKeyLabels : AsianKeyLabels
    {
        private Dictionary<int, KeyCodeValue> mKeyboardMap;

        protected override Dictionary<int, KeyCodeValue> KeyCodeLabelMap
        {
            get
            {
                // The map is created empty here, so code that reads it before any entries are
                // added gets zero entries rather than null.
                if( null == this.mKeyboardMap )
                {
                    this.mKeyboardMap = new Dictionary<int, KeyCodeValue>();
                }

                return this.mKeyboardMap;
            }
        }
    }
    #endregion KoreanKeyLabels

    #region KanaHiraganaKeyLabels

    /// <summary>
    /// Label map for the hiragana layout under Kana input, built lazily like the others.
    /// </summary>
    internal class KanaHiraganaKeyLabels : AsianKeyLabels
    {
        private Dictionary<int, KeyCodeValue> mKeyboardMap;

        protected override Dictionary<int, KeyCodeValue> KeyCodeLabelMap
        {
            get
            {
                if( null == this.mKeyboardMap )
                {
                    this.mKeyboardMap = new Dictionary<int, KeyCodeValue>();
                }

                return this.mKeyboardMap;
            }
        }
    }
    #endregion KanaHiraganaKeyLabels

    #region KanaKatakanaFullWidthKeyLabels

    /// <summary>
    /// The full-width and half-width katakana classes each keep their own field, so their entries
    /// never mix even for the same key code.
    /// </summary>
    internal class KanaKatakanaFullWidthKeyLabels : AsianKeyLabels
    {
        private Dictionary<int, KeyCodeValue> mFullWidthKeyboardMap;

        protected override Dictionary<int, KeyCodeValue> KeyCodeLabelMap
        {
            get
            {
                // A null field means the map has not been asked for yet; it is made once and
                // returned as is from then on.
                if( null == this.mFullWidthKeyboardMap )
                {
                    this.mFullWidthKeyboardMap = new Dictionary<int, KeyCodeValue>();
                }

                return this.mFullWidthKeyboardMap;
            }
        }
    }
    #endregion KanaKatakanaFullWidthKeyLabels

    #region KanaKatakanaHalfWidthKeyLabels

    /// <summary>
    /// Half-width counterpart of the class above, with the same lazy, per-instance map.
    /// </summary>
    internal class KanaKatakanaHalfWidthKeyLabels : AsianKeyLabels
    {
        private Dictionary<int, KeyCodeValue> mHalfWidthKeyboardMap;

        protected override Dictionary<int, KeyCodeValue> KeyCodeLabelMap
        {
            get
            {
                if( null == this.mHalfWidthKeyboardMap )
                {
                    this.mHalfWidthKeyboardMap = new Dictionary<int, KeyCodeValue>();
                }

                return this.mHalfWidthKeyboardMap;
            }
        }
    }
    #endregion KanaKatakanaHalfWidthKeyLabels
    #region KanaAlphaNumericFullWidthKeyLabels

    /// <summary>
    /// Full-width alphanumeric labels under Kana input; the map is created on the first read and
    /// kept.
    /// </summary>
    internal class KanaAlphaNumericFullWidthKeyLabels : AsianKeyLabels
    {
        private Dictionary<int, KeyCodeValue> mFullWidthKeyboardMap;

        protected override Dictionary<int, KeyCodeValue> KeyCodeLabelMap
        {
            get
            {
                if( null == this.mFullWidthKeyboardMap )
                {
                    this.mFullWidthKeyboardMap = new Dictionary<int, KeyCodeValue>();
                }

                return this.mFullWidthKeyboardMap;
            }
        }
    }
    #endregion KanaAlphaNumericFullWidthKeyLabels

    #region KanaAlphaNumericHalfWidthKeyLabels

    /// <summary>
    /// Half-width alphanumeric labels under Kana input; same one-time creation of an empty map.
    /// </summary>
    internal class KanaAlphaNumericHalfWidthKeyLabels : AsianKeyLabels
    {
        private Dictionary<int, KeyCodeValue> mHalfWidthKeyboardMap;

        protected override Dictionary<int, KeyCodeValue> KeyCodeLabelMap
        {
            get
            {
                if( null == this.mHalfWidthKeyboardMap )
                {
                    this.mHalfWidthKeyboardMap = new Dictionary<int, KeyCodeValue>();
                }

                return this.mHalfWidthKeyboardMap;
            }
        }
    }
    #endregion KanaAlphaNumericHalfWidthKeyLabels

    #region RomajiHiraganaFullWidthKeyLabels

    /// <summary>
    /// Full-width hiragana labels under Romaji input; each instance owns its own dictionary.
    /// </summary>
    internal class RomajiHiraganaFullWidthKeyLabels : AsianKeyLabels
    {
        private Dictionary<int, KeyCodeValue> mKeyboardMap;

        protected override Dictionary<int, KeyCodeValue> KeyCodeLabelMap
        {
            get
            {
                if( null == this.mKeyboardMap )
                {
                    this.mKeyboardMap = new Dictionary<int, KeyCodeValue>();
                }

                return this.mKeyboardMap;
            }
        }
    }
    #endregion RomajiHiraganaFullWidthKeyLabels

    #region RomajiKatakanaFullWidthKeyLabels

    /// <summary>
    /// Full-width katakana labels under Romaji input, using the same lazy map creation.
    /// </summary>
    internal class RomajiKatakanaFullWidthKeyLabels : AsianKeyLabels
    {
        private Dictionary<int, KeyCodeValue> mKeyboardMap;

        protected override Dictionary<int, KeyCodeValue> KeyCodeLabelMap
        {
            get
            {
                if( null == this.mKeyboardMap )
                {
                    this.mKeyboardMap = new Dictionary<int, KeyCodeValue>();
                }

                return this.mKeyboardMap;
            }
        }
    }
    #endregion RomajiKatakanaFullWidthKeyLabels

    #region RomajiKatakanaHalfWidthKeyLabels

    /// <summary>
    /// Half-width katakana labels under Romaji input; its field is kept apart from the full-width
    /// class.
    /// </summary>
    internal class RomajiKatakanaHalfWidthKeyLabels : AsianKeyLabels
    {
        private Dictionary<int, KeyCodeValue> mHalfWidthKeyboardMap;

        protected override Dictionary<int, KeyCodeValue> KeyCodeLabelMap
        {
            get
            {
                if( null == this.mHalfWidthKeyboardMap )
                {
                    this.mHalfWidthKeyboardMap = new Dictionary<int, KeyCodeValue>();
                }

                return this.mHalfWidthKeyboardMap;
            }
        }
    }
    #endregion RomajiKatakanaHalfWidthKeyLabels

    #region RomajiAlphaNumericFullWidthKeyLabels

    /// <summary>
    /// Full-width alphanumeric labels under Romaji input; its map is built on first access.
    /// </summary>
    internal class RomajiAlphaNumericFullWidthKeyLabels : AsianKeyLabels
    {
        private Dictionary<int, KeyCodeValue> mFullWidthKeyboardMap;

        protected override Dictionary<int, KeyCodeValue> KeyCodeLabelMap
        {
            get
            {
                if( null == this.mFullWidthKeyboardMap )
                {
                    this.mFullWidthKeyboardMap = new Dictionary<int, KeyCodeValue>();
                }

                return this.mFullWidthKeyboardMap;
            }
        }
    }
    #endregion RomajiAlphaNumericFullWidthKeyLabels

    #region RomajiAlphaNumericHalfWidthKeyMap

    /// <summary>
    /// Half-width alphanumeric labels under Romaji input; it follows the same lazy pattern as the
    /// others.
    /// </summary>
    internal class RomajiAlphaNumericHalfWidthKeyMap : AsianKeyLabels
    {
        private Dictionary<int, KeyCodeValue> mHalfWidthKeyboardMap;

        protected override Dictionary<int, KeyCodeValue> KeyCodeLabelMap
        {
            get
            {
                if( null == this.mHalfWidthKeyboardMap )
                {
                    this.mHalfWidthKeyboardMap = new Dictionary<int, KeyCodeValue>();
                }

                return this.mHalfWidthKeyboardMap;
            }
        }
    }
    #endregion RomajiAlphaNumericHalfWidthKeyMap

    #endregion Definitions
}
