using System;
using IXVEVO.Mfp.Pja.Types;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    /// <summary>
    /// This Class is used to support Erase Edges.
    /// </summary>
    public partial class EraseEdgeNonScanSettings : ICloneable
    {
        /// <summary>
        /// Clone copies this reference, so the original and the copy share the same scan settings
        /// object.
        /// </summary>
        private IScanSettings _dataSource;

        /// <summary>
        /// These fields aren't read or written by the properties below, which are auto-properties
        /// with their own storage.
        /// </summary>
        private bool _frontSideDifferentWidthEdges;
        private bool _frontSideApplySameWidthToAllEdges;
        private bool _backSideDifferentWidthEdgesChecked;
        private bool _backSideApplySameWidthToAllEdgesChecked;
        private bool _backSideMirrorFrontSideChecked;
        private bool eraseEdgesChecked;
        private double _frontSideApplySameEraseEdgeWidth;
        private double _backSideApplySameEraseEdgeWidth;

        /// <summary>
        /// Erase Edges Check box.
        /// </summary>
        public bool EraseEdges
        {
            // All properties start false or 0. ScanSettingsBinding copies its own values into
            // them.
            get;
            set;
        }

        /// <summary>
        /// Front side Edge Erase.
        /// </summary>
        public bool FrontSideDifferentWidthEdgesChecked
        {
            get;
            set;
        }

        /// <summary>
        /// Front side Same Width to all Edges Toggle button.
        /// </summary>
        public bool FrontSideApplySameWidthToAllEdgesChecked
        {
            get;
            set;
        }


        /// <summary>
        /// Back side Edge Erase.
        /// </summary>
        public bool BackSideDifferentWidthEdgesChecked
        {
            get;
            set;
        }

        /// <summary>
        /// Back side Same Width to all Edges Toggle button.
        /// </summary>
        public bool BackSideApplySameWidthToAllEdgesChecked
        {
            get;
            set;
        }

        /// <summary>
        /// Back side Mirror Original Side Edge Erase.
        /// </summary>
        public bool BackSideMirrorFrontSideChecked
        {
            get;
            set;
        }

        /// <summary>
        /// Front side Same Width to all Edges.
        /// </summary>
        public double FrontSideApplySameEdgeEraseWidth
        {
            get;
            set;
        }
        /// <summary>
        /// Back side Same Width to all Edges.
        /// </summary>
        /// <value>
        /// Back side Erase Edge Width.
        /// </value>
        public double BackSideApplySameEraseEdgeWidth
        {
            get;
            set;
        }

        /// <summary>
        /// A copy of the erase-edge choices (kept as the loaded values the dirty checks compare against).
        /// </summary>
        public object Clone()
        {
            // Every property is a bool or a double, so the copy's values are independent of the
            // original's. Only _dataSource is shared.
            return MemberwiseClone();
        }
    }
}
