using System;
using System.Windows.Forms;

using IXVEVO.Common.Types;
using IXVEVO.Mfp.App.Framework;
using IXVEVO.Platform.Framework;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    public class IPAddressControl160x64 : HPDataDrivenControl
    {
        private bool mUpdatingText = false;
        private NumberSpinnerGraphic mCurrentSpinner;
        private string mLabelId;
        private string mRangeLabelId;
        private HPLabel mRangeLabel;
        private HPLabel mDefaultLabel;
        private NumberSpinnerGraphic mSpinner1;
        private NumberSpinnerGraphic mSpinner2;
        private NumberSpinnerGraphic mSpinner3;
        private NumberSpinnerGraphic mSpinner4;
        private HPLabel mDotLabel1;
        private HPLabel mDotLabel2;
        private HPLabel mDtoLabel3;
        private int mMinimumValue;
        private int mMaximumValue;

        private NumberSpinnerGraphic CurrentSpinner
        {
            get { return mCurrentSpinner; }
            set
            {
                mCurrentSpinner = value;
            }
        }

        public int MinimumValue
        {
            get
            {
                return mMinimumValue;
            }
            set
            {
                mMinimumValue = value;
            }
        }

        public int MaximumValue
        {
            get
            {
                return mMaximumValue;
            }
            set
            {
                mMaximumValue = value;
            }
        }

        public string Label
        {
            get { return mLabelId; }
            set
            {
                mLabelId = value;
            }
        }

        public string LabelId
        {
            get { return mLabelId; }
            set
            {
                mLabelId = value;
            }
        }

        public string Text
        {
            get { return Value.ToString(); }
            set
            {
                mUpdatingText = true;
                string[] values = value.Split('.');
                if ((values.Length == 4) &&
                    (int.Parse(values[0]) >= 0) && (int.Parse(values[0]) <= 255) &&
                    (int.Parse(values[1]) >= 0) && (int.Parse(values[1]) <= 255) &&
                    (int.Parse(values[2]) >= 0) && (int.Parse(values[2]) <= 255) &&
                    (int.Parse(values[3]) >= 0) && (int.Parse(values[3]) <= 255))
                {
                    this.mSpinner1.Value = int.Parse(values[0]);
                    this.mSpinner2.Value = int.Parse(values[1]);
                    this.mSpinner3.Value = int.Parse(values[2]);
                    this.mSpinner4.Value = int.Parse(values[3]);
                }
                mUpdatingText = false;
            }
        }

        public string RangeLabel
        {
            get { return mRangeLabelId; }
            set
            {
                mRangeLabelId = value;
            }
        }

        public string RangeLabelId
        {
            get { return mRangeLabelId; }
            set
            {
                mRangeLabelId = value;
            }
        }
    }
}
