// Stand-in for an HP MFP device (its OXPd web services); the device itself is not rebuilt here.
using System;
using OXPd.Common;

namespace MfpDevice
{
    /// <summary>
    /// Picks, from the texts a solution registered in several languages, the one for the
    /// language asked for; without it the first text stands in.
    /// </summary>
    public static class Localized
    {
        public static LocalizedString Pick(LocalizedString[] texts, string languageCode)
        {
            if (texts == null || texts.Length == 0)
            {
                return null;
            }
            LocalizedString match = Array.Find(texts, text => string.Equals(text.code, languageCode, StringComparison.OrdinalIgnoreCase));
            return match ?? texts[0];
        }

        public static LocalizedString Create(string languageCode, string value)
        {
            LocalizedString text = new LocalizedString();
            text.code = languageCode;
            text.value = value;
            return text;
        }
    }
}
