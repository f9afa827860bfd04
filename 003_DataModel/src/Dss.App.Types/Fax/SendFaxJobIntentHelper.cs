namespace IXVEVO.Dss.App.Types.Fax
{
    using System;
    using IXVEVO.Common.Types.DataDictionary;

    /// <summary>
    /// Helpers for send-fax job intents.
    /// </summary>
    public static class SendFaxJobIntentHelper
    {
        /// <summary>
        /// The values the fax settings of a job intent of <paramref name="intentType"/> may take: a device sends in
        /// every fax resolution.
        /// </summary>
        public static Boundaries GetFaxSettingBoundariesFor(SendFaxJobIntentType intentType)
        {
            Boundaries boundaries = new Boundaries();
            foreach (FaxResolution resolution in Enum.GetValues(typeof(FaxResolution)))
            {
                boundaries.FaxResolutions.Add(resolution);
            }
            return boundaries;
        }
    }
}
