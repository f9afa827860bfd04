namespace IXVEVO.Common.System.ConstraintEngine
{
    /// <summary>
    /// A setting of a data contract whose value is governed by a constraint engine (for example the notification
    /// e-mail address or the source of an e-mail destination): the current value and the engine that decides which
    /// values are allowed and whether the setting is locked.
    /// </summary>
    /// <typeparam name="T">Type of the value.</typeparam>
    public class ConstrainedValue<T>
    {
        private T mCurrentValue;
        private ConstraintEngine mConstraintEngine;

        /// <summary>
        /// Creates the setting with its value and its constraint engine.
        /// </summary>
        public ConstrainedValue(T currentValue, ConstraintEngine constraintEngine)
        {
            mCurrentValue = currentValue;
            mConstraintEngine = constraintEngine;
        }

        /// <summary>
        /// Current value of the setting.
        /// </summary>
        public T CurrentValue
        {
            get { return mCurrentValue; }
            set { mCurrentValue = value; }
        }

        /// <summary>
        /// The constraint engine governing the setting.
        /// </summary>
        public ConstraintEngine ConstraintEngine
        {
            get { return mConstraintEngine; }
        }
    }
}
