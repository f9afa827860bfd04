/*
 * Enums for stored data layout: byte or dword alignment, network or host byte order, and ANSI,
 * Unicode or UTF-8 strings; each eMax value equals its count of choices.
 */
namespace IXVEVO.Dss.App.Dsmp.Framework
{
    /// <summary>
    /// Database table definitions.
    /// </summary>
    public static class DatabaseTables
    {
        public enum EAlignType
        {
            eByte = 0,
            eDword = 1,
            eMaxAlignTypes = 2,
        }

        public enum EOrdType
        {
            eNetwork = 0,
            eHost = 1,
            eMaxOrdTypes = 2,
        }

        public enum EStrType
        {
            eAnsi = 0,
            eUnicode = 1,
            eUTF8 = 2,
            eMaxStrTypes = 3,
        }
    }
}
