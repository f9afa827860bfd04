namespace IXVEVO.Common.System.ConstraintEngine
{
    /// <summary>
    /// The constraint engine of a data contract, as far as the Configuration Utility uses it: which constraints
    /// (<see cref="ConstraintEngineFeatures"/>) it applies to the settings it watches.
    /// </summary>
    public class ConstraintEngine
    {
        private readonly ConstraintEngineFeatures mFeatures;

        /// <summary>
        /// Creates an engine applying <paramref name="features"/>.
        /// </summary>
        public ConstraintEngine(ConstraintEngineFeatures features)
        {
            mFeatures = features;
        }

        /// <summary>
        /// The constraints the engine applies.
        /// </summary>
        public ConstraintEngineFeatures Features
        {
            get { return mFeatures; }
        }

        /// <summary>
        /// True when the engine applies <paramref name="feature"/>.
        /// </summary>
        public bool Supports(ConstraintEngineFeatures feature)
        {
            return (mFeatures & feature) == feature;
        }
    }
}
