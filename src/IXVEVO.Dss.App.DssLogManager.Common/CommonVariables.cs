namespace IXVEVO.Dss.App.DssLogManager.Common
{
    /// <summary>
    /// Helpers shared by the log manager classes.
    /// </summary>
    public static class CommonVariables
    {
        /// <summary>
        /// Localized text of a string id ("@Framework.Sunday"); without a localized table the id stands for itself.
        /// </summary>
        /// <param name="stringId">Id of the string.</param>
        /// <returns>The text to show.</returns>
        public static string _(string stringId)
        {
            return stringId;
        }
    }
}
