/*
 * Static helper that declares a crash-dump log file name, a trace, two paper statistics tables and
 * the types they use. Those types are an MFP type enum and two structs, each pairing source size
 * data with dimensions, a scaling value and a destination PaperKind.
 */
using System.DirectoryServices;
using System.Drawing.Printing;
using System.Net.Security;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using System.ServiceModel.Description;
using IXVEVO.Common.System.Diagnostics;
using IXVEVO.Dss.App.Types;
using IXVEVO.Dss.App.Web.Framework;
using IXVEVO.Mfp.App.Web.Services.Framework;

namespace IXVEVO.Dss.App.Utilities
{
    public static class DigitalSendServiceHelpers
    {
        private const string configUtilityExceptionDumpFileName = "IXVEVO.Dss.App.ConfigUtility.CrashDump.log";

        internal static HPTrace TraceLog;

        /// <summary>
        /// Declared without an initializer, so it is null until assigned.
        /// </summary>
        private static PaperSizeStatisticsByArea[] paperStatsByArea;

        private static PaperStatsByLength[] paperStatsByLength;

        internal enum MfpType
        {
            CFGLIB_UNKNOWN_MFP_TYPE, // 0

            CFGLIB_LEGACY_MFP, // 1

            CFGLIB_GALLIUM_MFP, // 2

            CFGLIB_MERCURY_MFP, // 3

            CFGLIB_MERCURY2_MFP, // 4

            CFGLIB_MERCURY3_MFP, // 5

            CFGLIB_MERCURY4_MFP, // 6

            CFGLIB_NON_SCANNER_MFP, // 7

            CFGLIB_CONDOR1_MFP, // 8

            /// <summary>
            /// Placed after the last type, so its implicit value, 9, equals the number of members
            /// before it.
            /// </summary>
            CFGLIB_NUMBER_OF_MFP_TYPES
        }

        internal struct PaperSizeStatisticsByArea
        {
            internal PaperKind paperSizeSrc;

            internal int iWidthLoEnglish;

            internal int iHeightLoEnglish;

            internal double dArea;

            internal int iScalingNeeded;

            internal PaperKind paperSizeDest;
        }

        /// <summary>
        /// Unlike the area struct, it identifies the source by media size and data source strings
        /// instead of a PaperKind, and it also holds millimeter dimensions.
        /// </summary>
        internal struct PaperStatsByLength
        {
            internal string szIncomingMediaSize;

            internal string szSourceOfData;

            internal int iWidthLoEnglish;

            internal int iHeightLoEnglish;

            internal int iWidthMillimeters;

            internal int iHeightMillimeters;

            internal int iScalingNeeded;

            internal PaperKind paperSizeDest;
        }
    }
}
