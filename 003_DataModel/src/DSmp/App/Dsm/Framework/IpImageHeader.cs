/*
 * A plain value type whose fields describe an image block's size, data offset, dimensions,
 * resolution and pixel encoding.
 */
namespace IXVEVO.Dss.App.Dsmp.Framework
{
    using System;
    public struct IpImageHeader
    {
        /// <summary>
        /// An array reference, so copying the struct shares the same signature bytes.
        /// </summary>
        public byte[] Signature;
        public uint   DataSize;
        public uint   OffsetToData;
        public UInt16 DataWidth;
        public UInt16 DataHeight;
        public UInt16 XResolution;
        public UInt16 YResolution;
        public UInt16 MediaSize;
        public byte   Reserved;
        public byte   PixelEnc;
        public byte   BitsPerPixel;
        public byte   Orientation;
        public byte   ColorSpace;
        public byte   DataFormat;
    }
}
