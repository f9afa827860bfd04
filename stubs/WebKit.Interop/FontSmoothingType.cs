// Stand-in for FontSmoothingType of Apple's WebKit for Windows COM type library (WebKit.Interop); the native WebKit.dll is not here.

namespace WebKit.Interop
{
    /// <summary>
    /// WebKit enumeration FontSmoothingType.
    /// </summary>
    public enum FontSmoothingType
    {
        FontSmoothingTypeStandard = 0,
        FontSmoothingTypeLight = 1,
        FontSmoothingTypeMedium = 2,
        FontSmoothingTypeStrong = 3,
        FontSmoothingTypeWindows = 4
    }
}
