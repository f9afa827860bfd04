namespace IXVEVO.Dss.App.Web.Framework
{
    /// <summary> A bsi utility.   </summary>
    public static class BsiUtility
    {
        /// <summary>   The class type. </summary>
        private static string classType;
    }
}
