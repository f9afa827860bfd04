namespace IXVEVO.Mfp.App.ControlPanel.View.Framework.ObjectAccessor
{
    /// <summary>
    /// Utility class used to locate the property path delimiter
    /// </summary>
    public static class ObjectAccessorUtility
    {
        private static char[] delimeters = new char[3] { '.', '/', '\\' };
    }
}
