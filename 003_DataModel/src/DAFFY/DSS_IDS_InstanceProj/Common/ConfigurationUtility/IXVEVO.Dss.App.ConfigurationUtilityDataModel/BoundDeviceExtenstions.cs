namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    public static class BoundDeviceExtenstions
    {
        private static bool mQuicksetHidden;

        public static bool IsQuicksetHidden
        {
            get { return mQuicksetHidden; }
        }
    }
}
