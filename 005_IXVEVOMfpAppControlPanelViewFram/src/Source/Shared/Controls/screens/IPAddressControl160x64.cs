/*
 * IP address editor built from four integer spinners, one per octet, separated by dot labels.
 * Value assembles an IPAddress from the four spinner values. Text works both ways: reading gives
 * that address as a dotted string, and writing a dotted string updates the spinners only when it
 * has exactly four parts, each from 0 to 255. Label and LabelId are two names for one stored id,
 * as are RangeLabel and RangeLabelId.
 */
using System;
using System.Windows.Forms;

using IXVEVO.Mfp.App.Framework;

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
        /// <summary>
        /// These are only stored and returned. Setting them does not change the 0 to 255 range the
        /// spinners were created with.
        /// </summary>
        private int mMinimumValue;
        private int mMaximumValue;

        private NumberSpinnerGraphic CurrentSpinner
        {
            get { return mCurrentSpinner; }
            set
            {
                // Assigning does not move focus or redraw; it only records which spinner is
                // current.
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

        /// <summary>
        /// Shares mLabelId with LabelId, so a value set through either property is read back by
        /// both.
        /// </summary>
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
                // The flag is raised while the four spinners are written and cleared afterwards.
                mUpdatingText = true;
                string[] values = value.Split('.');
                if ((values.Length == 4) &&
                    (int.Parse(values[0]) >= 0) && (int.Parse(values[0]) <= 255) &&
                    (int.Parse(values[1]) >= 0) && (int.Parse(values[1]) <= 255) &&
                    (int.Parse(values[2]) >= 0) && (int.Parse(values[2]) <= 255) &&
                    (int.Parse(values[3]) >= 0) && (int.Parse(values[3]) <= 255))
                {
                    // The spinners are assigned in order, first octet first. Each part is parsed
                    // again here rather than reusing the parsed values from the check above.
                    this.mSpinner1.Value = int.Parse(values[0]);
                    this.mSpinner2.Value = int.Parse(values[1]);
                    this.mSpinner3.Value = int.Parse(values[2]);
                    this.mSpinner4.Value = int.Parse(values[3]);
                }
                mUpdatingText = false;
            }
        }

        /// <summary>
        /// Shares mRangeLabelId with RangeLabelId.
        /// </summary>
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

        /// <summary>
        /// Creates the four octet spinners (0 to 255) with the dots between them and the range and default labels.
        /// </summary>
        public IPAddressControl160x64()
        {
            // Every octet spinner is configured the same way by CreateOctetSpinner.
            mSpinner1 = CreateOctetSpinner();
            mSpinner2 = CreateOctetSpinner();
            mSpinner3 = CreateOctetSpinner();
            mSpinner4 = CreateOctetSpinner();
            mDotLabel1 = new HPLabel { Text = "." };
            mDotLabel2 = new HPLabel { Text = "." };
            mDtoLabel3 = new HPLabel { Text = "." };
            mRangeLabel = new HPLabel();
            mDefaultLabel = new HPLabel();
            // The first octet starts as the current spinner.
            mCurrentSpinner = mSpinner1;
            // Controls are added in reading order: spinner, dot, spinner, dot, spinner, dot,
            // spinner, then the range and default labels.
            Controls.AddRange(new Control[] { mSpinner1, mDotLabel1, mSpinner2, mDotLabel2, mSpinner3, mDtoLabel3, mSpinner4, mRangeLabel, mDefaultLabel });
        }

        /// <summary>
        /// The address the four spinners show.
        /// </summary>
        public System.Net.IPAddress Value
        {
            get
            {
                // The byte casts do not wrap as long as each spinner stays within the 0 to 255
                // range set by CreateOctetSpinner. A value of 256 would become 0.
                return new System.Net.IPAddress(new byte[] { (byte)mSpinner1.Value, (byte)mSpinner2.Value, (byte)mSpinner3.Value, (byte)mSpinner4.Value });
            }
        }

        private static NumberSpinnerGraphic CreateOctetSpinner()
        {
            // Integer spin mode limited to 0 to 255, which is the range of one IPv4 octet.
            return new NumberSpinnerGraphic { Mode = NumberSpinnerMode.SpinInteger, MinimumValue = 0, MaximumValue = 255 };
        }
    }
}
