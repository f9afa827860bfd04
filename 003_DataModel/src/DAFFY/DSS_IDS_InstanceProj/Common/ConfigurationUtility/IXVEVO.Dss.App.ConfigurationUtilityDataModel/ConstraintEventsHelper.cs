/*
 * Record pairing a constraint change type with the handler to call and the tag names it concerns;
 * JediBindingBase keeps a list of them.
 */
using System;
using IXVEVO.Common.System.ConstraintEngine;
using IXVEVO.Common.System.ConstraintEngine.Types;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    public class ConstraintEventsHelper
    {
        private ConstraintType _constraintType;
        private EventHandler<ConstraintEventArgs> _handler;
        /// <summary>
        /// Holds the array as assigned; null until set.
        /// </summary>
        private string[] _tagNames;

        public ConstraintType ChangeType
        {
            get { return _constraintType; }
            set { _constraintType = value; }
        }

        public EventHandler<ConstraintEventArgs> Handler
        {
            get { return _handler; }
            set { _handler = value; }
        }

        public string[] TagNames
        {
            get { return _tagNames; }
            set { _tagNames = value; }
        }
    }
}
