/*
 * Shows a list of IME candidate strings on a set of grid cells, each holding a button. Setting
 * Candidates writes each string into the next cell's button and makes that cell visible, then
 * hides the cells left over. Reading Candidates returns a copy, so callers cannot change the
 * stored list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using IXVEVO.Mfp.App.Framework;
using IXVEVO.Mfp.Bni.Util;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// A class that shows the IME candidates as selectable buttons
    /// </summary>
    public class HPImeJapaneseCandidateWindow : HPControl
    {
        #region Private

        // This must be at least 18 or the arrow buttons will not
        // appear on the control.
        private const int sMaxCells = 18;
        private const int sTotalRowsPerSet = 3;
        private const int sTotalColumnsPerSet = 3;
        private const int sCellStartXLocation = 9;
        private const int sCellWidth = 235;
        private const int sCellHeight = 40;
        private const int sInnerCellSpacing = 4;
        private const int sInnerCellsSetSpacing = 10;
        private int sCellStartYLocation;

        private List<GridCell> mCells;

        private HPScrollingPanel mHPScrollingPanel;
        private HPButton mHPButtonCancel;

        List<string> mCandidates;

        #endregion

        internal event EventHandler OnClickCandidateSelected;    

        #region Internal Constructor, Properties

        internal HPButton CancelButton
        {
            get { return mHPButtonCancel; }
        }

        internal string SelectedCandidate
        {
            get;
            private set;
        }

        internal List<string> Candidates
        {
            get
            {
                // A null list stays null. Otherwise the caller gets a new list, and edits to it do
                // not reach mCandidates.
                return mCandidates == null ? null : new List<string>(mCandidates);
            }
            set
            {
                if (value != null)
                {
                    // Stores every given string, including any beyond sMaxCells that will not be
                    // shown.
                    mCandidates = new List<string>(value);

                    int j = 0;
                    for (int i = 0; i < value.Count; i++)
                    {
                        // j counts the cells filled so far. With 20 candidates, 18 are shown; the
                        // last 2 stay in mCandidates but are not displayed.
                        if (j >= sMaxCells)
                        {
                            Logger.LogWarning("count match");
                            break;
                        }
                        else
                        {
                            // A null entry still takes a cell and makes it visible, but that
                            // button keeps its earlier text.
                            if (value[i] != null)
                            {
                                // The cast needs each cell's input control to be an
                                // HPButtonXButton.
                                HPButtonXButton button = (HPButtonXButton)mCells[j].InputControl;
                                button.Text = value[i];
                            }
                            mCells[j].VisibilityStatus = VisibilityState.Visible;
                            j++;                        
                        }                        
                    }

                    // Hides the unused cells. With 5 candidates, cells 5 onward are hidden.
                    while (j < mCells.Count)
                    {
                        mCells[j++].VisibilityStatus = VisibilityState.Not_Visible;
                    }
                }
                else
                {
                    // Clears the stored list but leaves each cell's visibility as it was.
                    mCandidates = null;
                }
            }
        }

        #endregion
        
        #region Event Handlers

        internal event EventHandler Clicked;

        #endregion

    }
}
