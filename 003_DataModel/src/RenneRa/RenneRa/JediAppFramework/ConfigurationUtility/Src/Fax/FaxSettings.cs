using System.Linq;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Fax
{
    /// <summary>
    /// The fax settings pages of a fax quick set (its list of recipients): whether they were changed and whether they
    /// hold errors to resolve.
    /// </summary>
    public class FaxSettings
    {
        private readonly FaxQuickSetDataModel mQuickSet;

        /// <summary>
        /// Creates the pages of <paramref name="quickSet"/>.
        /// </summary>
        public FaxSettings(FaxQuickSetDataModel quickSet)
        {
            mQuickSet = quickSet;
        }

        /// <summary>
        /// True when the recipients differ from the loaded ones.
        /// </summary>
        public bool HasDirtyPages
        {
            get { return mQuickSet.RecipientsChanged; }
        }

        /// <summary>
        /// True when a recipient's fax number is not a valid fax number (<see cref="FaxNumberRule"/>).
        /// </summary>
        public bool AnyErrorsPresent
        {
            get
            {
                return mQuickSet.FaxRecipientList != null
                    && mQuickSet.FaxRecipientList.Any(recipient => !FaxNumberRule.Instance.Validate(recipient.FaxNumber, null).IsValid);
            }
        }
    }
}
