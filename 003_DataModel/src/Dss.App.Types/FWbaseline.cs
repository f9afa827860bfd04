/*
 * Supplies a fixed baseline date code, revision and version through one shared instance. The three
 * values are computed from literals when the instance is constructed, and the getters return them
 * unchanged afterward. A private dictionary maps string keys to records that each hold a revision,
 * a date code and a version.
 */
namespace IXVEVO.Dss.App.Types
{
    using System;
    using System.Collections.Generic;

    public partial class FWbaseline
    {
        #region private members
        /// <summary>
        /// new DateTime(0001, 01, 01) is the same moment as DateTime.MinValue.
        /// </summary>
        private readonly DateTime SUPPORTED_JEDI_DATECODE = new DateTime(0001, 01, 01);
        /// <summary>
        /// Substring(33, 5) takes five characters starting at index 33. Editing the literal before
        /// that point shifts what is taken, and a literal shorter than 38 characters would throw
        /// ArgumentOutOfRangeException during construction.
        /// </summary>
        private readonly string SUPPORTED_JEDI_REVISION = "$IXVEVO\\FIRMWARE\\Revs\\SIMULATOR\\FC98_SE1596SR_SIM\\prod\\Release\\PLATFORM_VERSION_$REV: 0000000000 $".Substring(33, 5);
        /// <summary>
        /// The literal is split on commas with empty entries dropped, and element 0 is kept. Only
        /// the text before the first comma is used, including any leading space, because spaces are
        /// not separators.
        /// </summary>
        private readonly string SUPPORTED_JEDI_VERSION = " 0000000, 0000000, 0000000, 0000000, 0000000, 0000000, 2200000, 0000000, 0000000, 0000000, 0000000, 0000000, 0000000, 0000000, 0000000, 0000000, 0000000, 0000000, 0006000".Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries)[0];

        private Dictionary<string, OZfirwareDetails> mOZFWbaselineList = new Dictionary<string, OZfirwareDetails>();

        #endregion
        
        #region Properties

        /// <summary>
        /// Created by the static initializer, so every read returns the same object.
        /// </summary>
        public static FWbaseline Instance
        {
            get;
        } = new FWbaseline();

        public DateTime BaselineDateCodeJEDI
        {
            get
            {
                return SUPPORTED_JEDI_DATECODE;
            }
        }

        public string BaselineRevisionJEDI
        {
            get
            {
                return SUPPORTED_JEDI_REVISION;
            }
        }

        public string BaselineVersionJEDI
        {
            get
            {
                return SUPPORTED_JEDI_VERSION;
            }
        }
        #endregion

        #region private classes

        /// <summary>
        /// It holds the FW DateCode, revision and version information for particular OZ firmware.
        /// </summary>
        private partial class OZfirwareDetails
        {
            private string mrevision;
            private DateTime mdatecode;
            private string mversion;

            public string Revision
            {
                get { return mrevision;}
            }

            public DateTime DateCode
            {
                get { return mdatecode; }
            }

            public string Version
            {
                get { return mversion;}
            }
        }
        #endregion
    }
}
