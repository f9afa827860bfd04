/*
 * Binds managed code to a native helper library through P/Invoke and defines OCR image settings
 * and flags. Most entry points take the IntPtr handle returned by LegacyHelperImplInit, so that
 * call comes first, and LegacyHelperImplDelete with the same handle ends its use. String arguments
 * go out with the default ANSI marshaling. Functions declared to return IntPtr hand back a native
 * pointer rather than a managed string, so the caller has to convert it, for example with
 * Marshal.PtrToStringAnsi.
 */
using System;
using System.Runtime.InteropServices;

namespace IXVEVO.Dss.App.Dsmp.Framework
{   
    public class NativeMethods
    {
        [DllImport("IXVEVO.Dss.App.Dsmp.LegacyHelper.dll")]
        public static extern IntPtr LegacyHelperImplInit();

        [DllImport("IXVEVO.Dss.App.Dsmp.LegacyHelper.dll")]
        public static extern void LegacyHelperImplDelete(IntPtr LegacyHelper);

        /// <summary>
        /// Takes its seed once for the handle, whereas the DigestAnd* calls below take a seed on
        /// every call.
        /// </summary>
        [DllImport("IXVEVO.Dss.App.Dsmp.LegacyHelper.dll")]
        public static extern void SetEncryptionKey(IntPtr LegacyHelper, string Seed);

        #region Crypt API
        /// <summary>
        /// Like LegacyHelperImplInit, this takes no handle argument.
        /// </summary>
        [DllImport("IXVEVO.Dss.App.Dsmp.LegacyHelper.dll")]
        public static extern int BufferGetNumReservedBytes();

        [DllImport("IXVEVO.Dss.App.Dsmp.LegacyHelper.dll")]
        public static extern IntPtr BufferEncryptChaining(IntPtr LegacyHelper, string buffer);

        [DllImport("IXVEVO.Dss.App.Dsmp.LegacyHelper.dll")]
        public static extern IntPtr BufferDecryptChaining(IntPtr LegacyHelper, string buffer);

        [DllImport("IXVEVO.Dss.App.Dsmp.LegacyHelper.dll")]
        public static extern void BufferDecryptChainingFromFile(IntPtr LegacyHelper, int size, string FileName);

        [DllImport("IXVEVO.Dss.App.Dsmp.LegacyHelper.dll")]
        public static extern IntPtr DigestAndEncrypt(IntPtr LegacyHelper, string Seed, string inputData);

        [DllImport("IXVEVO.Dss.App.Dsmp.LegacyHelper.dll")]
        public static extern IntPtr DigestAndDecrypt(IntPtr LegacyHelper, string Seed, string EncryptedData);

        [DllImport("IXVEVO.Dss.App.Dsmp.LegacyHelper.dll")]
        public static extern IntPtr DigestAndEncryptChaining(IntPtr LegacyHelper, string Seed, string inputData);

        [DllImport("IXVEVO.Dss.App.Dsmp.LegacyHelper.dll")]
        public static extern IntPtr DigestAndDecryptChaining(IntPtr LegacyHelper, string Seed, string EncryptedData);
        #endregion //CryptAPI prototypes

        #region conversion functions
        [DllImport("IXVEVO.Dss.App.Dsmp.LegacyHelper.dll")]
        public static extern IntPtr DbConvertProcessMfpRecBuf(IntPtr LegacyHelper, string MFPRecA);

        [DllImport("IXVEVO.Dss.App.Dsmp.LegacyHelper.dll")]
        public static extern IntPtr ConvertFromMerc1ToConfigLib(IntPtr LegacyHelper, string MFPRecA);

        [DllImport("IXVEVO.Dss.App.Dsmp.LegacyHelper.dll")]
        public static extern IntPtr ConvertFromConfigLibToMerc1(IntPtr LegacyHelper, string MFPRecA);

        /// <summary>
        /// These DbConvertSet*, ClrPackFlags and SetPackFlags calls return nothing and take only
        /// the handle plus integer codes or a byte array, so their effect can only live in the
        /// native object and reach later DbConvert calls made on the same handle.
        /// </summary>
        [DllImport("IXVEVO.Dss.App.Dsmp.LegacyHelper.dll")]
        public static extern void DbConvertSetListStrType(IntPtr LegacyHelper, int stringType);
        
        /// <summary>
        /// For a byte array, [Out] lets the native code fill the pinned array in place so the
        /// caller sees the written bytes after return; the array must already be allocated large
        /// enough.
        /// </summary>
        [DllImport("IXVEVO.Dss.App.Dsmp.LegacyHelper.dll")]
        public static extern void DbConvertSetType(IntPtr LegacyHelper, [Out] byte [] list);

        [DllImport("IXVEVO.Dss.App.Dsmp.LegacyHelper.dll")]
        public static extern void DbConvertSetAlignTypes(IntPtr LegacyHelper, int eDstAlignType, int eSrcAlignType);

        [DllImport("IXVEVO.Dss.App.Dsmp.LegacyHelper.dll")]
        public static extern void DbConvertSetStrTypes(IntPtr LegacyHelper, int eDstStringType, int eSrcStringType);

        /// <summary>
        /// bMerge is marshaled as a 4-byte Win32 BOOL by default, and ref uint passes a pointer so
        /// the native side can write the size back into cbDstRecs, separate from the int return
        /// value.
        /// </summary>
        [DllImport("IXVEVO.Dss.App.Dsmp.LegacyHelper.dll")]
        public static extern int DbConvertGetDstRecSize(IntPtr LegacyHelper, bool bMerge, ref uint cbDstRecs);

        /// <summary>
        /// Mirrors DbConvertGetDstRecSize for the source side and has no return value.
        /// </summary>
        [DllImport("IXVEVO.Dss.App.Dsmp.LegacyHelper.dll")]
        public static extern void DbConvertGetSrcRecSize(IntPtr LegacyHelper, bool bMerge, ref uint cbSrcRecs);

        [DllImport("IXVEVO.Dss.App.Dsmp.LegacyHelper.dll")]
        public static extern void DbConvertSetOrdTypes(IntPtr LegacyHelper, int eSrcStrOrdType, int eDstOrdType, int eSrcOrdType);

        [DllImport("IXVEVO.Dss.App.Dsmp.LegacyHelper.dll")]
        public static extern void DbConvertClrPackFlags(IntPtr LegacyHelper, int fPack);

        [DllImport("IXVEVO.Dss.App.Dsmp.LegacyHelper.dll")]
        public static extern void DbConvertSetPackFlags(IntPtr LegacyHelper, int fPack);

        /// <summary>
        /// Both arrays are allocated by the caller and written in place by the native code.
        /// </summary>
        [DllImport("IXVEVO.Dss.App.Dsmp.LegacyHelper.dll")]
        public static extern void DbConvertUnpackRecs(IntPtr LegacyHelper, [Out] byte [] pDstRecs, uint cbDstRecs, [Out] byte [] pSrcRecs, int cSrcRecs);

        [DllImport("IXVEVO.Dss.App.Dsmp.LegacyHelper.dll")]
        public static extern void DbConvertOrderRecs(IntPtr LegacyHelper, [Out] byte[] pSrcRecs, int cSrcRecs, int cbSrcRecs);

        [DllImport("IXVEVO.Dss.App.Dsmp.LegacyHelper.dll")]
        public static extern void DbConvertConvertRecs(IntPtr LegacyHelper, [Out] byte [] pDstRecs, [Out] byte [] pSrcRecs, int iSrcNumRecs, int cbSrcRecs);

        /// <summary>
        /// Unlike the other record calls, this one returns an IntPtr, a native pointer the caller
        /// has to read itself.
        /// </summary>
        [DllImport("IXVEVO.Dss.App.Dsmp.LegacyHelper.dll")]
        public static extern IntPtr DbConvertPackRecs(IntPtr LegacyHelper, uint cbDstRecs, [Out] byte [] pSrcRecs, int cDstRecs, int cbSrcRecs);

        /// <summary>
        /// Returns nothing, so the caller reads the result back from the same pData array after the
        /// call; Encrypt below works the same way.
        /// </summary>
        [DllImport("IXVEVO.Dss.App.Dsmp.LegacyHelper.dll")]
        public static extern void Decrypt(IntPtr LegacyHelper, [Out] byte[] pData, int cMaxData);

        [DllImport("IXVEVO.Dss.App.Dsmp.LegacyHelper.dll")]
        public static extern void Encrypt(IntPtr LegacyHelper, [Out] byte[] pData, int cMaxData);
        #endregion  //Conversion functions
    }

    #region data structures
    /// <summary>
    /// Seven byte fields with the default sequential struct layout, so the fields keep their
    /// declared order when marshaled to native memory.
    /// </summary>
    public struct OCRImage
    {
        public byte FileType;
        public byte ImageMode;
        public byte SendResolution;
        public byte FileSize;
        public byte ColorMode;
        public byte BitsPerPixel;
        public byte Compression;
    };
    #endregion

    #region enums
    /// <summary>
    /// Values are explicit and out of declaration order: CSV is 4 and HPPDF is 5, so casting 4
    /// yields CSV.
    /// </summary>
    public enum OcrFileFormat : int
    {
        RTF = 0,
        HTM = 1,
        TXT = 2,
        PDF = 3,
        HPPDF = 5,
        CSV = 4
    }

    /// <summary>
    /// Each member is a separate bit, so settings combine with |; FORM_OCR_ENABLE |
    /// FORM_OCR_PDF_RETAIN_BG_COLOR is 9, and &amp; or HasFlag tests a single bit.
    /// </summary>
    [Flags]
    public enum OcrFlags : int
    {
        FORM_OCR_ENABLE = 1,
        FORM_OCR_DELETE_IMAGE_FILE = 2,
        FORM_OCR_PDF_TEXT_PHOTO_ONLY = 4,
        FORM_OCR_PDF_RETAIN_BG_COLOR = 8
    }
    #endregion
}
