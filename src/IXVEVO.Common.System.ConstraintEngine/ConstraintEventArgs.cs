/*
 * Event data telling handlers which kind of constraint changed and for which settings tag; both
 * values are fixed when the object is built and can only be read afterwards.
 */
using IXVEVO.Common.System.ConstraintEngine.Types;

namespace IXVEVO.Common.System.ConstraintEngine
{
    /// <summary>
    /// A constraint of the settings named by TagName changed.
    /// </summary>
    public class ConstraintEventArgs : global::System.EventArgs
    {
        private readonly ConstraintType mChangeType;
        private readonly string mTagName;

        /// <summary>
        /// Neither argument is checked, so a null tag name is stored and later returned as is.
        /// </summary>
        public ConstraintEventArgs(ConstraintType changeType, string tagName)
        {
            mChangeType = changeType;
            mTagName = tagName;
        }

        public ConstraintType ChangeType
        {
            get { return mChangeType; }
        }

        public string TagName
        {
            get { return mTagName; }
        }
    }
}
