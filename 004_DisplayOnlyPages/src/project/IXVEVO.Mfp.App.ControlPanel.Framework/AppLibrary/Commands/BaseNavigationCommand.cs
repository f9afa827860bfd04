/*
 * Adds a navigation direction and a page number to the data-driven command; both are plain stored
 * values with no checks and no change notification.
 */
using IXVEVO.Mfp.App.Framework;
using IXVEVO.Common.System.Diagnostics;
using IXVEVO.Common.System;
using IXVEVO.Mfp.App.ControlPanel.Framework;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Diagnostics.CodeAnalysis;

using IXVEVO.Common.System;
using IXVEVO.Common.System.DataModel;
namespace IXVEVO.Mfp.App.ControlPanel.Framework
{
    public class BaseNavigationCommand : DataDrivenCommand, INavigationButtonCommand
    {
        private NavigationDirection mDirection;
        /// <summary>
        /// Kept exactly as set: there is no range check, so zero, negative or out-of-range page
        /// numbers pass through unchanged.
        /// </summary>
        private int mPage;
        public NavigationDirection Direction
        {
            get
            {
                return mDirection;
            }
            set
            {
                mDirection = value;
            }
        }

        public int Page
        {
            get
            {
                return mPage;
            }
            set
            {
                mPage = value;
            }
        }
    }
}
