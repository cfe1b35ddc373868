/*
 * Takes an effect algorithm number from 1 to 9 plus a UI slot or parameter index and returns the
 * matching label, minimum, maximum, range or combo list. It does this by dispatching to
 * per-algorithm tables and helpers, with shared ambience and compressor tables spliced into each
 * algorithm's index space. It also switches whole groups of editor controls on, off or out of
 * sight, keeps the inst and effect name combo boxes at a fixed length, and gates the project,
 * group and tone buttons on the edit flags. Meter and pressure bars are refreshed by sending a
 * text command through writeData, parsing the first reply line into the peakLevel or pressure
 * list, and drawing those values, with prevPeakLevel carrying the peak decay from one poll to the
 * next. Group select and save commands are built the same way, from currentToneInfo or from
 * arguments. Cancel works from deep-copy snapshots in the CopyForCancel fields, which must exist
 * before the change flags are cleared.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO.Ports;
using System.Timers;
using System.Windows.Forms;
using System.Management;

namespace aFrameEdit
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Returns the label for a UI slot of effect algorithm 1 to 9. Slots at and above 19 map to
        /// the compressor labels, and 17 to 18 map to the ambience labels except in algorithms 1, 8
        /// and 9. Other slots go through a per-algorithm UI-to-parameter index conversion. Unknown
        /// algorithms give an empty string.
        /// </summary>
        string getEffectNameString(int algoNum, int uiIdx)
        {
            // Every branch of the switch, including default, assigns nameStr, which C# requires
            // before the return can read it.
            string nameStr;

            // The UI slot bands for ambience (17 to 18) and compressor (19 to 25) are the same in
            // every algorithm that has them. This differs from the parameter-index bands in
            // getEffectMinVal, which move with the size of each algorithm's own parameter set.
            switch (algoNum)
            {
                case 1:
                    // Here every slot from 19 up is a compressor label. For example, slot 21 gives
                    // compChLabel[2].
                    if (uiIdx >= 19)
                    {
                        int idx = uiIdx - 19;
                        nameStr = compChLabel[idx];
                    }
                    else
                    {
                        // In algorithm 1, slots 17 and 18 are not ambience, so every slot below 19
                        // goes through cvtRevUIIdxToParamIdx. Its result must be a valid index
                        // into strevChLabel.
                        int nowIdx = cvtRevUIIdxToParamIdx(uiIdx);
                        nameStr = strevChLabel[nowIdx];
                    }
                    break;
                case 2:
                    // For algorithms 2 to 6 both bands are closed ranges. Slot 18 gives
                    // ambChLabel[1] and slot 25 gives compChLabel[6]. A slot above 25 is not
                    // caught here and falls through to the algorithm's own conversion.
                    if (uiIdx >= 17 && uiIdx <= 18)
                    {
                        int idx = uiIdx - 17;
                        nameStr = ambChLabel[idx];
                    }
                    else if (uiIdx >= 19 && uiIdx <= 25)
                    {
                        int idx = uiIdx - 19;
                        nameStr = compChLabel[idx];
                    }
                    else
                    {
                        // Slots 0 to 16, and any slot past 25, are translated by
                        // cvtDlyUIIdxToParamIdx before indexing stdelayChLabel, so a UI slot and
                        // the parameter it shows need not share a number.
                        int nowIdx = cvtDlyUIIdxToParamIdx(uiIdx);
                        nameStr = stdelayChLabel[nowIdx];
                    }
                    break;
                case 3:
                    if (uiIdx >= 17 && uiIdx <= 18)
                    {
                        int idx = uiIdx - 17;
                        nameStr = ambChLabel[idx];
                    }
                    else if (uiIdx >= 19 && uiIdx <= 25)
                    {
                        int idx = uiIdx - 19;
                        nameStr = compChLabel[idx];
                    }
                    else
                    {
                        int nowIdx = cvtChoUIIdxToParamIdx(uiIdx);
                        nameStr = stchorusChLabel[nowIdx];
                    }
                    break;
                case 4:
                    if (uiIdx >= 17 && uiIdx <= 18)
                    {
                        int idx = uiIdx - 17;
                        nameStr = ambChLabel[idx];
                    }
                    else if (uiIdx >= 19 && uiIdx <= 25)
                    {
                        int idx = uiIdx - 19;
                        nameStr = compChLabel[idx];
                    }
                    else
                    {
                        int nowIdx = cvtFlgUIIdxToParamIdx(uiIdx);
                        nameStr = stflangerChLabel[nowIdx];
                    }
                    break;
                case 5:
                    if (uiIdx >= 17 && uiIdx <= 18)
                    {
                        int idx = uiIdx - 17;
                        nameStr = ambChLabel[idx];
                    }
                    else if (uiIdx >= 19 && uiIdx <= 25)
                    {
                        int idx = uiIdx - 19;
                        nameStr = compChLabel[idx];
                    }
                    else
                    {
                        int nowIdx = cvtPhsUIIdxToParamIdx(uiIdx);
                        nameStr = stphaserChLabel[nowIdx];
                    }
                    break;
                case 6:
                    if (uiIdx >= 17 && uiIdx <= 18)
                    {
                        int idx = uiIdx - 17;
                        nameStr = ambChLabel[idx];
                    }
                    else if (uiIdx >= 19 && uiIdx <= 25)
                    {
                        int idx = uiIdx - 19;
                        nameStr = compChLabel[idx];
                    }
                    else
                    {
                        int nowIdx = cvtWahUIIdxToParamIdx(uiIdx);
                        nameStr = stwahChLabel[nowIdx];
                    }
                    break;
                case 7:
                    if (uiIdx >= 17 && uiIdx <= 18)
                    {
                        int idx = uiIdx - 17;
                        nameStr = ambChLabel[idx];
                    }
                    else if (uiIdx >= 19 && uiIdx <= 25)
                    {
                        int idx = uiIdx - 19;
                        nameStr = compChLabel[idx];
                    }
                    else
                    {
                        // Algorithm 7 indexes its label array by the UI slot directly, without any
                        // conversion.
                        nameStr = stmtdelayChLabel[uiIdx];
                    }
                    break;
                case 8:
                    // Algorithm 8 has no ambience band in this lookup, so slots 17 and 18 go to
                    // cvtSpaceRUIIdxToParamIdx like the lower slots. Compressor entry 0 is reached
                    // from slot 19 here but from parameter 15 in getEffectMinVal, so in this band
                    // slot and parameter numbers differ by 4.
                    if (uiIdx >= 19)
                    {
                        int idx = uiIdx - 19;
                        nameStr = compChLabel[idx];
                    }
                    else
                    {
                        int nowIdx = cvtSpaceRUIIdxToParamIdx(uiIdx);
                        nameStr = spaceRChLabel[nowIdx];
                    }
                    break;
                case 9:
                    // Algorithm 9 has the same slot layout as algorithm 8 here. Its compressor
                    // parameters, however, start at 11 in getEffectMinVal, a shift of 8 from the
                    // UI slot.
                    if (uiIdx >= 19)
                    {
                        int idx = uiIdx - 19;
                        nameStr = compChLabel[idx];
                    }
                    else
                    {
                        int nowIdx = cvtSpaceZUIIdxToParamIdx(uiIdx);
                        nameStr = spaceZChLabel[nowIdx];
                    }
                    break;
                default:
                    // An algorithm outside 1 to 9 yields an empty label rather than an exception,
                    // and no label array is touched.
                    nameStr = "";
                    break;
            }

            return nameStr;
        }

        /// <summary>
        /// Formats a raw value for display by passing paramIdx and value straight to the
        /// per-algorithm formatter and returning its string. Unlike the name lookup it takes a
        /// parameter index, not a UI slot, and does no ambience or compressor band split of its
        /// own. Any algorithm outside 1 to 9 gives an empty string.
        /// </summary>
        string getEffectValString(int algoNum, int paramIdx, int value)
        {
            string valueStr;

            switch (algoNum)
            {
                case 1:
                    valueStr = getStrevValueString(paramIdx, value);
                    break;
                case 2:
                    valueStr = getStdelayValueString(paramIdx, value);
                    break;
                case 3:
                    valueStr = getStchorusValueString(paramIdx, value);
                    break;
                case 4:
                    valueStr = getStflangerValueString(paramIdx, value);
                    break;
                case 5:
                    valueStr = getStphaserValueString(paramIdx, value);
                    break;
                case 6:
                    valueStr = getStwahValueString(paramIdx, value);
                    break;
                case 7:
                    valueStr = getStMtDelayValueString(paramIdx, value);
                    break;
                case 8:
                    valueStr = getSpaceRValueString(paramIdx, value);
                    break;
                case 9:
                    valueStr = (getSpaceZValueString(paramIdx, value));
                    break;
                default:
                    valueStr = "";
                    break;
            }

            return valueStr;
        }

        /// <summary>
        /// Minimums are looked up by parameter index, not UI slot, so the ambience and compressor
        /// bands start at a different index for each algorithm. For example, in algorithm 3
        /// ambience is 10 to 11 and the compressor is 12 to 18. Unknown algorithms give 0.
        /// </summary>
        int getEffectMinVal(int algoNum, int paramIdx)
        {
            // As in the name lookup, every branch assigns val, and the default branch gives 0 for
            // an algorithm outside 1 to 9.
            int val;

            switch (algoNum)
            {
                case 1:
                    // For algorithm 1, every parameter from 16 up is a compressor parameter. For
                    // example, parameter 18 gives compMinValArray[2].
                    if (paramIdx >= 16)
                    {
                        int idx = paramIdx - 16;
                        val = compMinValArray[idx];
                    }
                    else
                    {
                        val = strevMinValArray[paramIdx];
                    }
                    break;
                case 2:
                    // For algorithm 2 the parameter bands 17 to 18 and 19 to 25 coincide with the
                    // UI slot bands. Parameter 20 gives compMinValArray[1], the same compressor
                    // entry that slot 20 labels.
                    if (paramIdx >= 17 && paramIdx <= 18)
                    {
                        int idx = paramIdx - 17;
                        val = ambMinValArray[idx];
                    }
                    else if (paramIdx >= 19 && paramIdx <= 25)
                    {
                        int idx = paramIdx - 19;
                        val = compMinValArray[idx];
                    }
                    else
                    {
                        val = stdelayMinValArray[paramIdx];
                    }
                    break;
                case 3:
                    if (paramIdx >= 10 && paramIdx <= 11)
                    {
                        int idx = paramIdx - 10;
                        val = ambMinValArray[idx];
                    }
                    else if (paramIdx >= 12 && paramIdx <= 18)
                    {
                        int idx = paramIdx - 12;
                        val = compMinValArray[idx];
                    }
                    else
                    {
                        val = stchorusMinValArray[paramIdx];
                    }
                    break;
                case 4:
                    // Algorithm 4 shifts the bands to 12 to 13 and 14 to 20. Parameter 13 gives
                    // ambMinValArray[1] and parameter 14 gives compMinValArray[0]. Anything else,
                    // including values above 20, indexes stflangerMinValArray.
                    if (paramIdx >= 12 && paramIdx <= 13)
                    {
                        int idx = paramIdx - 12;
                        val = ambMinValArray[idx];
                    }
                    else if (paramIdx >= 14 && paramIdx <= 20)
                    {
                        int idx = paramIdx - 14;
                        val = compMinValArray[idx];
                    }
                    else
                    {
                        val = stflangerMinValArray[paramIdx];
                    }
                    break;
                case 5:
                    if (paramIdx >= 13 && paramIdx <= 14)
                    {
                        int idx = paramIdx - 13;
                        val = ambMinValArray[idx];
                    }
                    else if (paramIdx >= 15 && paramIdx <= 21)
                    {
                        int idx = paramIdx - 15;
                        val = compMinValArray[idx];
                    }
                    else
                    {
                        val = stphaserMinValArray[paramIdx];
                    }
                    break;
                case 6:
                    if (paramIdx >= 11 && paramIdx <= 12)
                    {
                        int idx = paramIdx - 11;
                        val = ambMinValArray[idx];
                    }
                    else if (paramIdx >= 13 && paramIdx <= 19)
                    {
                        int idx = paramIdx - 13;
                        val = compMinValArray[idx];
                    }
                    else
                    {
                        val = stwahMinValArray[paramIdx];
                    }
                    break;
                case 7:
                    // Algorithm 7 puts ambience at 42 to 43 and the compressor at 44 to 50. Its
                    // own table is therefore read for indexes 0 to 41 and for anything above 50.
                    // Parameter 44 gives compMinValArray[0].
                    if (paramIdx >= 42 && paramIdx <= 43)
                    {
                        int idx = paramIdx - 42;
                        val = ambMinValArray[idx];
                    }
                    else if (paramIdx >= 44 && paramIdx <= 50)
                    {
                        int idx = paramIdx - 44;
                        val = compMinValArray[idx];
                    }
                    else
                    {
                        val = stmtdelayMinValArray[paramIdx];
                    }
                    break;
                case 8:
                    // Algorithm 8 has no ambience band here either, and its compressor starts at
                    // 15. Parameter 15 gives compMinValArray[0], while parameter 14 is still read
                    // from spaceRMinValArray.
                    if (paramIdx >= 15)
                    {
                        int idx = paramIdx - 15;
                        val = compMinValArray[idx];
                    }
                    else
                    {
                        val = spaceRMinValArray[paramIdx];
                    }
                    break;
                case 9:
                    // Algorithm 9 starts its compressor at 11, so parameter 13 gives
                    // compMinValArray[2], and parameter 10 is the last one read from
                    // spaceZMinValArray.
                    if (paramIdx >= 11)
                    {
                        int idx = paramIdx - 11;
                        val = compMinValArray[idx];
                    }
                    else
                    {
                        val = spaceZMinValArray[paramIdx];
                    }
                    break;
                default:
                    val = 0;
                    break;
            }

            return val;
        }

        /// <summary>
        /// Uses the same band boundaries as getEffectMinVal. The two methods must be changed
        /// together, or min and max will refer to different parameters.
        /// </summary>
        int getEffectMaxVal(int algoNum, int paramIdx)
        {
            int val;

            switch (algoNum)
            {
                case 1:
                    // As in getEffectMinVal, algorithm 1's compressor starts at parameter 16, so
                    // parameter 16 gives compMaxValArray[0].
                    if (paramIdx >= 16)
                    {
                        int idx = paramIdx - 16;
                        val = compMaxValArray[idx];
                    }
                    else
                    {
                        val = strevMaxValArray[paramIdx];
                    }
                    break;
                case 2:
                    if (paramIdx >= 17 && paramIdx <= 18)
                    {
                        int idx = paramIdx - 17;
                        val = ambMaxValArray[idx];
                    }
                    else if (paramIdx >= 19 && paramIdx <= 25)
                    {
                        int idx = paramIdx - 19;
                        val = compMaxValArray[idx];
                    }
                    else
                    {
                        val = stdelayMaxValArray[paramIdx];
                    }
                    break;
                case 3:
                    if (paramIdx >= 10 && paramIdx <= 11)
                    {
                        int idx = paramIdx - 10;
                        val = ambMaxValArray[idx];
                    }
                    else if (paramIdx >= 12 && paramIdx <= 18)
                    {
                        int idx = paramIdx - 12;
                        val = compMaxValArray[idx];
                    }
                    else
                    {
                        val = stchorusMaxValArray[paramIdx];
                    }
                    break;
                case 4:
                    if (paramIdx >= 12 && paramIdx <= 13)
                    {
                        int idx = paramIdx - 12;
                        val = ambMaxValArray[idx];
                    }
                    else if (paramIdx >= 14 && paramIdx <= 20)
                    {
                        int idx = paramIdx - 14;
                        val = compMaxValArray[idx];
                    }
                    else
                    {
                        val = stflangerMaxValArray[paramIdx];
                    }
                    break;
                case 5:
                    if (paramIdx >= 13 && paramIdx <= 14)
                    {
                        int idx = paramIdx - 13;
                        val = ambMaxValArray[idx];
                    }
                    else if (paramIdx >= 15 && paramIdx <= 21)
                    {
                        int idx = paramIdx - 15;
                        val = compMaxValArray[idx];
                    }
                    else
                    {
                        val = stphaserMaxValArray[paramIdx];
                    }
                    break;
                case 6:
                    if (paramIdx >= 11 && paramIdx <= 12)
                    {
                        int idx = paramIdx - 11;
                        val = ambMaxValArray[idx];
                    }
                    else if (paramIdx >= 13 && paramIdx <= 19)
                    {
                        int idx = paramIdx - 13;
                        val = compMaxValArray[idx];
                    }
                    else
                    {
                        val = stwahMaxValArray[paramIdx];
                    }
                    break;
                case 7:
                    // For algorithm 7, parameter 43 gives ambMaxValArray[1] and parameter 50 gives
                    // compMaxValArray[6], the last compressor entry in this band.
                    if (paramIdx >= 42 && paramIdx <= 43)
                    {
                        int idx = paramIdx - 42;
                        val = ambMaxValArray[idx];
                    }
                    else if (paramIdx >= 44 && paramIdx <= 50)
                    {
                        int idx = paramIdx - 44;
                        val = compMaxValArray[idx];
                    }
                    else
                    {
                        val = stmtdelayMaxValArray[paramIdx];
                    }
                    break;
                case 8:
                    if (paramIdx >= 15)
                    {
                        int idx = paramIdx - 15;
                        val = compMaxValArray[idx];
                    }
                    else
                    {
                        val = spaceRMaxValArray[paramIdx];
                    }
                    break;
                case 9:
                    if (paramIdx >= 11)
                    {
                        int idx = paramIdx - 11;
                        val = compMaxValArray[idx];
                    }
                    else
                    {
                        val = spaceZMaxValArray[paramIdx];
                    }
                    break;
                default:
                    // An unknown algorithm gives 0 here and 0 from getEffectMinVal, so its range
                    // collapses to a single value. getEffectPowTblMinMax instead falls back to 0
                    // to 100.
                    val = 0;
                    break;
            }

            return val;
        }

        /// <summary>
        /// For an unknown algorithm, min and max are left at 0 and 100. Otherwise the per-algorithm
        /// helper fills them.
        /// </summary>
        void getEffectPowTblMinMax(int algoNum, int paramIdx, ref int min, ref int max)
        {
            // Each per-algorithm helper receives the caller's min and max by ref and writes the
            // range straight into them; nothing is returned.
            switch (algoNum)
            {
                case 1:
                    getStrevPowTblMinMax(paramIdx, ref min, ref max);
                    break;
                case 2:
                    getStdelayPowTblMinMax(paramIdx, ref min, ref max);
                    break;
                case 3:
                    getStchorusPowTblMinMax(paramIdx, ref min, ref max);
                    break;
                case 4:
                    getStflangerPowTblMinMax(paramIdx, ref min, ref max);
                    break;
                case 5:
                    getStphaserPowTblMinMax(paramIdx, ref min, ref max);
                    break;
                case 6:
                    getStwahPowTblMinMax(paramIdx, ref min, ref max);
                    break;
                case 7:
                    getStMtDelayPowTblMinMax(paramIdx, ref min, ref max);
                    break;
                case 8:
                    getSpaceRPowTblMinMax(paramIdx, ref min, ref max);
                    break;
                case 9:
                    getSpaceZPowTblMinMax(paramIdx, ref min, ref max);
                    break;
                default:
                    min = 0;
                    max = 100;
                    break;
            }
        }

        /// <summary>
        /// For an unknown algorithm this returns a new empty list, never null.
        /// </summary>
        List<string> getEffectComboItems(int algoNum, int paramIdx)
        {
            // Because cbList is passed by ref, a helper may either add items to this list or swap
            // in another one. The method returns whichever list cbList refers to when the switch
            // ends.
            List<string> cbList = new List<string>();
            switch (algoNum)
            {
                case 1:
                    getRevComboItems(paramIdx, ref cbList);
                    break;
                case 2:
                    getDlyComboItems(paramIdx, ref cbList);
                    break;
                case 3:
                    getChoComboItems(paramIdx, ref cbList);
                    break;
                case 4:
                    getFlgComboItems(paramIdx, ref cbList);
                    break;
                case 5:
                    getPhsComboItems(paramIdx, ref cbList);
                    break;
                case 6:
                    getWahComboItems(paramIdx, ref cbList);
                    break;
                case 7:
                    getMtDlyComboItems(paramIdx, ref cbList);
                    break;
                case 8:
                    getSpaceRComboItems(paramIdx, ref cbList);
                    break;
                case 9:
                    getSpaceZComboItems(paramIdx, ref cbList);
                    break;
            }
            return cbList;
        }

        /// <summary>
        /// Whitens name labels 0 to 52, 55 to 57 and 75. Labels 53, 54 and 58 to 74 keep their
        /// current colour.
        /// </summary>
        public void setInstParamNameColorWhite()
        {
            // InstNameLabelArray must hold at least 76 labels, since index 75 is written directly
            // after the loops.
            for (int i = 0; i < 53; i++)
            {
                InstNameLabelArray[i].ForeColor = Color.White;
            }

            for (int i = 55; i < 58; i++)
            {
                InstNameLabelArray[i].ForeColor = Color.White;
            }

            InstNameLabelArray[75].ForeColor = Color.White;
        }

        public void setInstNowValColorWhite()
        {
            // Both arrays are whitened in full, with no skipped entries, unlike the name label
            // method above.
            foreach (TextBox textBox in InstPanNowValArray)
            {
                textBox.ForeColor = Color.White;
            }
            foreach (Label label in InstLevSndNowValArray)
            {
                label.ForeColor = Color.White;
            }
        }

        public void setEffectParamNameColorWhite()
        {
            // For algorithm 7, label 0 is skipped and keeps its current colour.
            int pIdxStart = currentToneData.effectToneData.algo == 7 ? 1 : 0;

            // The loop is bounded by numberOfEffectUISlots, not by the array length, so
            // EffectNameLabelArray must hold at least that many labels. Because algo is read at
            // call time, whether label 0 is skipped follows the tone's algorithm as it stands when
            // this runs.
            for (int i = pIdxStart; i < numberOfEffectUISlots; i++)
            {
                EffectNameLabelArray[i].ForeColor = Color.White;
            }
        }

        void setAllCategoryActive()
        {
            // Four categories are set, indexes 0 to 3. Each flag is stored in isCategoryActive
            // before setInstCategButton is called for the same index.
            for (int i = 0; i < 4; i++)
            {
                isCategoryActive[i] = true;
                setInstCategButton(i, true);
            }
        }

        void initializeToneInfo()
        {
            // Both labels are reset to fixed text, overwriting whatever version and tone
            // information they showed.
            label_Version.Text = "VER.X.XX";
            label_tone_info.Text = "XXXXX XXXXX";
        }

        /// <summary>
        /// Clears the change flags in both the live data and the cancel copy, so a later cancel
        /// does not bring edited markers back. The count pNum comes from the live data.
        /// </summary>
        public void clearInstChangedInfo()
        {
            // The loop bound comes from the live inst data, so the isChanged arrays of both the
            // live data and the cancel copy must hold at least pNum entries, or the indexing
            // throws.
            for (int idx = 0; idx < currentToneData.instToneData.pNum; idx++)
            {
                currentToneData.instToneData.isChanged[idx] = false;
                // currentToneDataCopyForCancel is dereferenced on every pass, so a snapshot must
                // already exist, for example from copyCurrentToneData. With pNum at 0 the loop
                // body never runs and neither object is read.
                currentToneDataCopyForCancel.instToneData.isChanged[idx] = false;
            }
        }

        public void clearEffectChangedInfo()
        {
            // The same length rule holds for the effect side, with the count taken from the live
            // effect data.
            for (int idx = 0; idx < currentToneData.effectToneData.pNum; idx++)
            {
                currentToneData.effectToneData.isChanged[idx] = false;
                currentToneDataCopyForCancel.effectToneData.isChanged[idx] = false;
            }
        }

        /// <summary>
        /// enableInstToneUI and enableEffectToneUI must stay in step with this method, since they
        /// cover the tone-level controls that it does not set directly.
        /// </summary>
        void enableUI()
        {
            // Everything is set true without looking at the edit flags. Buttons that
            // updateToneButtonStatus would keep off, such as project load and save, come on here
            // until that method runs again.
            button_group_original.Enabled = true;
            button_group_save.Enabled = true;

            button_InstFactory.Enabled = true;
            button_EffectFactory.Enabled = true;
            button_InstRdm.Enabled = true;
            button_EffectRdm.Enabled = true;

            button_bank_A.Enabled = true;
            button_bank_B.Enabled = true;
            button_bank_C.Enabled = true;
            button_bank_D.Enabled = true;
            button_FNC.Enabled = true;
            button_prev_tone.Enabled = true;
            button_next_tone.Enabled = true;
            label_tone_info.Enabled = true;

            button_inst_original.Enabled = true;
            button_inst_save.Enabled = true;
            button_inst_saveAs.Enabled = true;

            comboBox_inst_name.Enabled = true;

            button_categ_Main.Enabled = true;
            button_categ_Sub.Enabled = true;
            button_categ_Xtra.Enabled = true;
            button_categ_Dry.Enabled = true;

            // enableInstToneUI also enables radioButton_xtra_cent and radioButton_xtra_freq, so
            // those two are set true twice, with the same result.
            enableInstToneUI();

            button_effect_original.Enabled = true;
            button_effect_save.Enabled = true;
            button_effect_saveAs.Enabled = true;

            comboBox_effect_name.Enabled = true;

            // enableEffectToneUI covers the effect arrays, the three time group boxes and the
            // first two effect combo boxes, but not comboBox_effect_3.
            enableEffectToneUI();

            button_prj_load.Enabled = true;
            button_prj_save.Enabled = true;
            button_GrpEdit.Enabled = true;
            button_ToneEdit.Enabled = true;
            button_tone_in.Enabled = true;
            button_tone_out.Enabled = true;

            radioButton_main_freq.Enabled = true;
            radioButton_main_cent.Enabled = true;

            radioButton_sub_freq.Enabled = true;
            radioButton_sub_cent.Enabled = true;

            radioButton_xtra_freq.Enabled = true;
            radioButton_xtra_cent.Enabled = true;
        }

        void disableUI()
        {
            // disableUI mirrors enableUI control by control. A control added to only one of the
            // two methods would be left on, or left off, after an enable and disable cycle.
            button_group_original.Enabled = false;
            button_group_save.Enabled = false;

            button_InstFactory.Enabled = false;
            button_EffectFactory.Enabled = false;
            button_InstRdm.Enabled = false;
            button_EffectRdm.Enabled = false;


            button_bank_A.Enabled = false;
            button_bank_B.Enabled = false;
            button_bank_C.Enabled = false;
            button_bank_D.Enabled = false;
            button_FNC.Enabled = false;
            button_prev_tone.Enabled = false;
            button_next_tone.Enabled = false;
            label_tone_info.Enabled = false;

            button_inst_original.Enabled = false;
            button_inst_save.Enabled = false;
            button_inst_saveAs.Enabled = false;

            comboBox_inst_name.Enabled = false;

            button_categ_Main.Enabled = false;
            button_categ_Sub.Enabled = false;
            button_categ_Xtra.Enabled = false;
            button_categ_Dry.Enabled = false;

            // Unlike enableInstToneUI, disableInstToneUI does not touch radioButton_xtra_cent or
            // radioButton_xtra_freq, so disableUI turns them off itself further down. A direct
            // call to disableInstToneUI leaves them as they were.
            disableInstToneUI();

            button_effect_original.Enabled = false;
            button_effect_save.Enabled = false;
            button_effect_saveAs.Enabled = false;

            comboBox_effect_name.Enabled = false;

            disableEffectToneUI();

            // The project, group and tone buttons are forced off here whatever the edit flags say.
            // In the code shown they come back on only through enableUI or updateToneButtonStatus.
            button_prj_load.Enabled = false;
            button_prj_save.Enabled = false;

            button_GrpEdit.Enabled = false;
            button_ToneEdit.Enabled = false;

            button_tone_in.Enabled = false;
            button_tone_out.Enabled = false;

            radioButton_main_freq.Enabled = false;
            radioButton_main_cent.Enabled = false;

            radioButton_sub_freq.Enabled = false;
            radioButton_sub_cent.Enabled = false;

            radioButton_xtra_freq.Enabled = false;
            radioButton_xtra_cent.Enabled = false;
        }


        void enableInstToneUI()
        {
            // The four inst control arrays are switched as wholes. InstLevSndNowValArray and the
            // name labels are not part of this set and keep their Enabled state.
            foreach (ComboBox cb in InstComboBoxArray)
            {
                cb.Enabled = true;
            }
            foreach (NumericUpDown nu in InstNumericArray)
            {
                nu.Enabled = true;
            }
            foreach (TextBox tb in InstPanNowValArray)
            {
                tb.Enabled = true;
            }
            foreach (TrackBar tb in InstTrackBarArray)
            {
                tb.Enabled = true;
            }

            // Individually named inst text boxes outside the arrays are listed here and again in
            // disableInstToneUI. One added to only one of the two would stay permanently on or
            // off.
            textBox_Main_In.Enabled = true;
            textBox_Main_Mute.Enabled = true;

            textBox_Sub_In.Enabled = true;
            textBox_Sub_Mute.Enabled = true;

            textBox_Xtra_In.Enabled = true;
            textBox_Xtra_Mute.Enabled    = true;

            textBox_Sub_Dcay.Enabled = true;
            textBox_Sub_Delay.Enabled = true;

            textBox_Xtra_Dcay.Enabled = true;
            textBox_Xtra_Hold.Enabled = true;
            textBox_Xtra_FltQ.Enabled = true;
            textBox_Xtra_Delay.Enabled = true;
            textBox_Xtra_DTap.Enabled = true;

            textBox_DryC_EqG.Enabled = true;
            textBox_DryC_EqQ.Enabled = true;

            textBox_DryE_EqG.Enabled = true;
            textBox_DryE_EqQ.Enabled = true;

            textBox_Mute_Mask.Enabled = true;

            textBox_mainTune_tone.Enabled = true;
            textBox_mainTune_cent.Enabled = true;

            textBox_subTune_tone.Enabled = true;
            textBox_subTune_cent.Enabled = true;

            textBox_xtraTune_tone.Enabled = true;
            textBox_xtraTune_cent.Enabled = true;

            // Main, sub and xtra have only a tone up-down each; the cent values are edited through
            // the text boxes above.
            numericUpDown_mainTune_tone.Enabled = true;
            numericUpDown_subTune_tone.Enabled = true;
            numericUpDown_xtraTune_tone.Enabled = true;

            // The button is enabled only when its dialog is not shown, so an open dialog cannot be
            // launched a second time.
            if (xtraDForm == null || !xtraDForm.Visible)
                button_xtraD.Enabled = true;

            // The same visibility rule applies to the XtraJx dialog. If xtraJxForm exists and is
            // visible, the button keeps its current state, which may still be disabled.
            if (xtraJxForm == null || !xtraJxForm.Visible)
                button_XtraJx.Enabled = true;

            radioButton_xtra_cent.Enabled = true;
            radioButton_xtra_freq.Enabled = true;
        }

        void disableInstToneUI()
        {
            foreach (ComboBox cb in InstComboBoxArray)
            {
                cb.Enabled = false;
            }
            foreach (NumericUpDown nu in InstNumericArray)
            {
                nu.Enabled = false;
            }
            foreach (TextBox tb in InstPanNowValArray)
            {
                tb.Enabled = false;
            }
            foreach (TrackBar tb in InstTrackBarArray)
            {
                tb.Enabled = false;
            }

            // Each named text box here matches one in enableInstToneUI, so the two methods differ
            // only in the xtra radio buttons and the dialog check.
            textBox_Main_In.Enabled = false;
            textBox_Main_Mute.Enabled = false;

            textBox_Sub_In.Enabled = false;
            textBox_Sub_Mute.Enabled = false;

            textBox_Xtra_In.Enabled = false;
            textBox_Xtra_Mute.Enabled = false;

            textBox_Sub_Dcay.Enabled = false;
            textBox_Sub_Delay.Enabled = false;

            textBox_Xtra_Dcay.Enabled = false;
            textBox_Xtra_Hold.Enabled = false;
            textBox_Xtra_FltQ.Enabled = false;
            textBox_Xtra_Delay.Enabled = false;
            textBox_Xtra_DTap.Enabled = false;

            textBox_DryC_EqG.Enabled = false;
            textBox_DryC_EqQ.Enabled = false;

            textBox_DryE_EqG.Enabled = false;
            textBox_DryE_EqQ.Enabled = false;

            textBox_Mute_Mask.Enabled = false;

            textBox_mainTune_tone.Enabled = false;
            textBox_mainTune_cent.Enabled = false;

            textBox_subTune_tone.Enabled = false;
            textBox_subTune_cent.Enabled = false;

            textBox_xtraTune_tone.Enabled = false;
            textBox_xtraTune_cent.Enabled = false;

            numericUpDown_mainTune_tone.Enabled = false;
            numericUpDown_subTune_tone.Enabled = false;
            numericUpDown_xtraTune_tone.Enabled = false;

            // Unlike the enable path, these buttons are disabled whether or not their dialogs are
            // open.
            button_xtraD.Enabled = false;

            button_XtraJx.Enabled = false;


        }

        void enableEffectToneUI()
        {
            // EffectNameLabelArray and EffectLabelUnitArray are not switched here or in
            // disableEffectToneUI; only hideEffectToneUI touches them.
            foreach (ComboBox cb in EffectComboBoxArray)
            {
                cb.Enabled = true;
            }
            foreach (NumericUpDown nu in EffectNumericArray)
            {
                nu.Enabled = true;
            }
            foreach (TextBox tb in EffectTextBoxArray)
            {
                tb.Enabled = true;
            }

            // In Windows Forms a GroupBox with Enabled false also makes every control inside it
            // unusable, so these three lines switch the controls in the time groups as well.
            groupBox_time1.Enabled = true;
            groupBox_time2.Enabled = true;
            groupBox_time3.Enabled = true;

            comboBox_effect_1.Enabled = true;
            comboBox_effect_2.Enabled = true;
        }

        void disableEffectToneUI()
        {
            // This mirrors enableEffectToneUI, and comboBox_effect_3 again stays out of the set.
            foreach (ComboBox cb in EffectComboBoxArray)
            {
                cb.Enabled = false;
            }
            foreach (NumericUpDown nu in EffectNumericArray)
            {
                nu.Enabled = false;
            }
            foreach (TextBox tb in EffectTextBoxArray)
            {
                tb.Enabled = false;
            }

            groupBox_time1.Enabled = false;
            groupBox_time2.Enabled = false;
            groupBox_time3.Enabled = false;

            comboBox_effect_1.Enabled = false;
            comboBox_effect_2.Enabled = false;
        }

        void hideEffectToneUI()
        {
            // Hiding sets only Visible and leaves Enabled alone, so controls shown again later
            // keep whatever enabled state they had when hidden.
            foreach (Label lb in EffectNameLabelArray)
            {
                lb.Visible = false;
            }
            foreach (ComboBox cb in EffectComboBoxArray)
            {
                cb.Visible = false;
            }
            foreach (NumericUpDown nu in EffectNumericArray)
            {
                nu.Visible = false;
            }
            foreach (TextBox tb in EffectTextBoxArray)
            {
                tb.Visible = false;
            }
            foreach (Label lb in EffectLabelUnitArray)
            {
                lb.Visible = false;
            }
            groupBox_time1.Visible = false;
            groupBox_time2.Visible = false;
            groupBox_time3.Visible = false;

            // comboBox_effect_3 is only ever hidden here; the enable and disable methods do not
            // touch it.
            comboBox_effect_1.Visible = false;
            comboBox_effect_2.Visible = false;
            comboBox_effect_3.Visible = false;

        }

        /// <summary>
        /// Inserting before removing keeps the item count above index during the swap. Setting
        /// SelectedIndex afterwards raises the combo box's selection change event.
        /// </summary>
        public void updateComboBoxInstNameItem(int index, string name)
        {
            // Example with items A, B, C, index 1 and name X: Insert gives A, X, B, C, and
            // RemoveAt(2) drops B, leaving A, X, C. index must lie in 0 to Count minus 1, because
            // at Count the insert succeeds but RemoveAt(Count plus 1) throws.
            comboBox_inst_name.Items.Insert(index, name);
            comboBox_inst_name.Items.RemoveAt(index + 1);
            comboBox_inst_name.SelectedIndex = index;
        }

        /// <summary>
        /// Trims the list back to its first 80 entries. The loop does nothing when there are 80 or
        /// fewer.
        /// </summary>
        public void deleteComboBoxInstNameTailItem()
        {
            // Example: with 83 items, i runs 3, 2, 1 and the last item is removed three times,
            // leaving 80. i only counts passes; each pass takes the last index from the current
            // Count.
            for (int i = (comboBox_inst_name.Items.Count - 80); i > 0; i--)
            {
                comboBox_inst_name.Items.RemoveAt(comboBox_inst_name.Items.Count - 1);
            }
        }

        public void enableComboboxInstName()
        {
            // Only the name combo box is enabled; the inst parameter controls keep their state.
            comboBox_inst_name.Enabled = true;
        }

        public void disableInstOriginalAndSaveButton()
        {
            // Save As is not included, so it keeps whatever state it had.
            button_inst_original.Enabled = false;
            button_inst_save.Enabled = false;
        }

        public void enableInstFactoryAndRdmButton()
        {
            // Only these two are enabled; the Original and Save pair is handled separately by
            // disableInstOriginalAndSaveButton.
            button_InstFactory.Enabled = true;
            button_InstRdm.Enabled = true;
        }


        /// <summary>
        /// The name comes from the current tone data, not from the combo box text.
        /// </summary>
        public string getComboBoxInstName()
        {
            return currentToneData.instToneData.name;
        }

        public void enableButtonXtraD()
        {
            // This enables the button outright, without the dialog visibility check that
            // enableInstToneUI applies.
            button_xtraD.Enabled = true;
        }
        public void enableButtonXtraJx()
        {
            // As with the xtraD button, the XtraJx button is enabled whether or not its dialog is
            // visible.
            button_XtraJx.Enabled = true;
        }

        public void updateComboBoxEffectNameItem(int index, string name)
        {
            // This is the same insert-then-remove swap as the inst combo box, with the same index
            // range and the same selection change on the last step.
            comboBox_effect_name.Items.Insert(index, name);
            comboBox_effect_name.Items.RemoveAt(index + 1);
            comboBox_effect_name.SelectedIndex = index;
        }

        public void deleteComboBoxEffectNameTailItem()
        {
            // This applies the same 80-entry cap as the inst list. With 80 or fewer items the
            // start value is zero or negative and nothing is removed.
            for (int i = (comboBox_effect_name.Items.Count - 80); i > 0; i--)
            {
                comboBox_effect_name.Items.RemoveAt(comboBox_effect_name.Items.Count - 1);
            }
        }

        public void enableComboBoxEffectName()
        {
            comboBox_effect_name.Enabled = true;
        }

        public void disableEffectOriginalAndSaveButton()
        {
            // Save As for the effect is left untouched here too.
            button_effect_original.Enabled = false;
            button_effect_save.Enabled = false;
        }

        public void enableEffectFactoryAndRdmButton()
        {
            button_EffectRdm.Enabled = true;
            button_EffectFactory.Enabled = true;
        }

        public string getComboBoxEffectName()
        {
            // As with the inst name, the value comes from currentToneData and not from the combo
            // box, so the two can disagree if they are not kept in step.
            return currentToneData.effectToneData.name;
        }

        public void disableGroupOriginalAndSaveButton()
        {
            // Only the group Original and Save pair is switched. updateToneButtonStatus never
            // touches these two, so their state is set only through these methods and enableUI or
            // disableUI.
            button_group_original.Enabled = false;
            button_group_save.Enabled = false;
        }

        public void enableGroupOriginalAndSaveButton()
        {
            button_group_original.Enabled = true;
            button_group_save.Enabled = true;
        }

        public void setGroupOriginalButtonText(string name)
        {
            // The caption is replaced with the given name as is, with no trimming or length check.
            button_group_original.Text = name;
        }

        /// <summary>
        /// Save, project and group controls stay enabled only when neither the inst nor the effect
        /// tone is edited and the tone pair is unchanged. Tone In/Out checks only the edit flags.
        /// </summary>
        void updateToneButtonStatus()
        {
            // Instエフェクトの保存状態によって、
            // Groupロード・セーブ、Projectロード・セーブ、Tone In・Tone Out を
            // 無効・有効を制御する
            bool isEdited = isToneInstEdited || isToneEffectEdited;

            if (!isEdited && !isTonePairChanged)
            {
                button_prj_load.Enabled = true;
                button_prj_save.Enabled = true;
                button_GrpEdit.Enabled = true;
                button_ToneEdit.Enabled = true;
            }
            else
            {
                button_prj_load.Enabled = false;
                button_prj_save.Enabled = false;
                button_GrpEdit.Enabled = false;
                button_ToneEdit.Enabled = false;
            }

            // Tone In and Tone Out ignore isTonePairChanged. With isEdited false and
            // isTonePairChanged true, they stay enabled while the project and group buttons go
            // off.
            if (!isEdited)
            {
                button_tone_in.Enabled = true;
                button_tone_out.Enabled = true;
            }
            else
            {
                button_tone_in.Enabled = false;
                button_tone_out.Enabled = false;
            }
        }

        /// <summary>
        /// Decays the held meter level by one step per poll when the new reading is lower, and
        /// jumps straight up when it is equal or higher. Example: previous 40, now 10, result 39;
        /// previous 40, now 55, result 55.
        /// </summary>
        int updatePeakLevel(int prevLev, int nowLev)
        {
            // The initial 0 is never returned, since both branches overwrite it.
            int peakLevel = 0;

            if (nowLev < prevLev)
            {
                // Because the levels are integers, prevLev minus 1 is never below nowLev here, so
                // the held peak never falls under the current reading.
                peakLevel = prevLev - 1;
            }
            else peakLevel = nowLev;

            return peakLevel;
        }

        void updatePeakLevelIndicators()
        {
            // peakLevel keeps its old contents when the device reply fails, so the meters then
            // keep decaying from the last good reading.
            getPeakLevel();

            // There are four meters, indexes 0 to 3. peakLevel and prevPeakLevel must each hold at
            // least four entries, including on the first poll.
            for (int i = 0; i < 4; i++)
            {
                // The value passed in is stored back into prevPeakLevel by updatePeakIndicator, so
                // the decay in updatePeakLevel carries over from one poll to the next.
                updatePeakIndicator(i, updatePeakLevel(prevPeakLevel[i], peakLevel[i]));
            }
        }

        void updatePressureIndicators()
        {
            // Pressure has no decay: a failed reply leaves the pressure list as it was, and the
            // same values are drawn again.
            getPressure();

            // The pressure list must hold at least two entries, because indexes 0 and 1 are read
            // on every poll.
            for (int i = 0; i < 2; i++)
            {
                updatePressureIndicator(i, pressure[i]);
            }
        }

        void updatePeakIndicator(int index, int value)
        {
            // An index outside 0 to 3 falls to default and changes neither prevPeakLevel nor any
            // bar.
            switch (index)
            {
                case 0:
                    // The level is stored before the bar is set. If the Value assignment throws,
                    // prevPeakLevel already holds the new value.
                    prevPeakLevel[0] = value;
                    // ProgressBar.Value throws ArgumentOutOfRangeException outside
                    // Minimum..Maximum, so device levels must lie within the bar's range.
                    progressBar_in_center.Value = value;
                    break;
                case 1:
                    prevPeakLevel[1] = value;
                    progressBar_in_edge.Value = value;
                    break;
                case 2:
                    prevPeakLevel[2] = value;
                    progressBar_L_out.Value = value;
                    break;
                case 3:
                    prevPeakLevel[3] = value;
                    progressBar_R_Out.Value = value;
                    break;
                default:
                    break;
            }
        }

        void updatePressureIndicator(int index, int value)
        {
            // Indexes other than 0 and 1 do nothing.
            switch (index)
            {
                case 0:
                    // This is the same range rule as the peak bars; a pressure value outside the
                    // bar's Minimum..Maximum throws.
                    progressBar_press_pitch.Value = value;
                    break;
                case 1:
                    progressBar_press_mute.Value = value;
                    break;
                default:
                    break;
            }
        }
        void getPeakLevel()
        {
            // recvArrays receives the reply lines through ref. Only a result of 0 is treated as a
            // reply to parse, and only its first line is read.
            List<string> recvArrays = new List<string>() { };
            writeData("aFG8\r\n");

            int result = waitAndGetLines(ref recvArrays);

            if (result == 0)
            {
                // The list is cleared only after a successful reply. The loop that follows expects
                // at least four comma separated integers, because callers index 0 to 3.
                peakLevel.Clear();

                // Example: a first reply line of "12,0,30,7" leaves peakLevel as 12, 0, 30, 7, and
                // extra fields stay in the list but are not drawn. Since the list is cleared
                // first, a throw partway through leaves it holding only the fields parsed so far.
                foreach(string lev in recvArrays[0].Split(','))
                {
                    // int.Parse throws on a blank or non-numeric field, so a malformed reply
                    // raises an exception here instead of being skipped.
                    peakLevel.Add(int.Parse(lev));
                }
            }
            return;
        }


        void getPressure()
        {
            // This is the same exchange as getPeakLevel with a different command, and it fills
            // pressure instead of peakLevel.
            List<string> recvArrays = new List<string>() { };
            writeData("aFG9\r\n");

            int result = waitAndGetLines(ref recvArrays);

            if (result == 0)
            {
                // The caller reads indexes 0 and 1, so the reply needs at least two comma
                // separated integers.
                pressure.Clear();

                foreach (string lev in recvArrays[0].Split(','))
                {
                    // Example: a reply of "5,9" gives pressure 5, 9. As in getPeakLevel, a
                    // non-numeric field throws after the list has already been cleared.
                    pressure.Add(int.Parse(lev));
                }
            }
            return;
        }


        /// <summary>
        /// Sends the group select command for the current tone's group and number. The trailing
        /// field is always 1 in this overload.
        /// </summary>
        void selectGroup()
        {
            // The group and number come from currentToneInfo, so that object must describe the
            // tone to select before this is called.
            int grp = currentToneInfo.mGrp;
            int num = currentToneInfo.mNum;
            string dataStr = "aFE0:";
            List<string> recvArrays = new List<string>() { };

            // The command has the form "aFE0:<grp>,<num>,1" followed by CR LF. For example, grp 2
            // and num 5 send "aFE0:2,5,1\r\n".
            writeData(dataStr + grp.ToString() + "," + num.ToString() + ",1\r\n");

            // A non-zero result skips the parsing, and the method returns without telling the
            // caller.
            int result = waitAndGetLines(ref recvArrays);

            if (result == 0)
            {
                // The reply is parsed and its value discarded, so a non-numeric reply throws even
                // though nothing uses the number.
                int.Parse(recvArrays[0]);
            }

            return;
        }

        /// <summary>
        /// This public overload sends the same command built from its arguments instead of
        /// currentToneInfo. Example: grp 0 and num 1 send "aFE0:0,1,1\r\n".
        /// </summary>
        public void selectGroup(int grp, int num)
        {
            string dataStr = "aFE0:";
            List<string> recvArrays = new List<string>() { };

            writeData(dataStr + grp.ToString() + "," + num.ToString() + ",1\r\n");

            int result = waitAndGetLines(ref recvArrays);

            // As in the other overload, a non-zero result is ignored and failure is not reported
            // to the caller.
            if (result == 0)
            {
                int.Parse(recvArrays[0]);
            }

            return;
        }

        /// <summary>
        /// This overload always sends 1 in the last field, while writeGroup(grp, num, max, lcd)
        /// lets the caller choose 0 or 1.
        /// </summary>
        void writeGroup()
        {
            // All three values are read from currentToneInfo at call time.
            int grp = currentToneInfo.mGrp;
            int num = currentToneInfo.mNum;
            int max = currentToneInfo.mMax;

            string dataStr = "aFE1:";
            List<string> recvArrays = new List<string>() { };

            // Example: grp 1, num 3, max 8 send "aFE1:1,3,8,1\r\n".
            writeData(dataStr + grp.ToString() + "," + num.ToString() + "," + max.ToString() + ",1\r\n");

            // The reply is handled as in selectGroup: a non-zero result is ignored, and a zero
            // result has its first line parsed and discarded.
            int result = waitAndGetLines(ref recvArrays);

            if (result == 0)
            {
                int.Parse(recvArrays[0]);
            }

            return;
        }

        public void writeGroup(int grp, int num, int max, bool lcd)
        {
            // The lcd flag maps to the last field of the save command as "1" or "0".
            string lcdStr = (lcd) ? "1" : "0";

            string dataStr = "aFE1:";
            List<string> recvArrays = new List<string>() { };

            // Example: grp 1, num 3, max 8 and lcd false send "aFE1:1,3,8,0\r\n".
            writeData(dataStr + grp.ToString() + "," + num.ToString() + "," + max.ToString() + "," + lcdStr + "\r\n");

            int result = waitAndGetLines(ref recvArrays);

            if (result == 0)
            {
                int.Parse(recvArrays[0]);
            }

            return;
        }

        /// <summary>
        /// The ref assignment replaces the caller's dst with a new deep copy, so later edits to src
        /// do not reach it.
        /// </summary>
        public void copyCurrentToneInfo(ref CurrentToneInfo src, ref CurrentToneInfo dst)
        {
            dst = (CurrentToneInfo)objectUtil.DeepCopy(src);
        }

        public void copyCurrentToneInfo()
        {
            // Each call replaces the object in currentToneInfoCopyForCancel, so only the latest
            // snapshot is kept.
            currentToneInfoCopyForCancel = (CurrentToneInfo)objectUtil.DeepCopy(currentToneInfo);
        }

        public void copyCurrentToneData(ref CurrentToneData src, ref CurrentToneData dst)
        {
            // The cast throws InvalidCastException if DeepCopy returns an object of another type.
            // dst is replaced, not filled in, so other references to the old dst object still see
            // its old contents.
            dst = (CurrentToneData)objectUtil.DeepCopy(src);
        }
        public void copyProjectToneData(ref ProjectToneData src, ref ProjectToneData dst)
        {
            // Project tone data follows the same replace-by-deep-copy rule, and the caller's dst
            // ends up as a new object.
            dst = (ProjectToneData)objectUtil.DeepCopy(src);
        }

        /// <summary>
        /// Takes the snapshot that cancel restores from. It must be taken before any editing
        /// starts.
        /// </summary>
        public void copyCurrentToneData()
        {
            // Replacing the snapshot also resets the isChanged flags held in the copy to whatever
            // the live data has at this moment.
            currentToneDataCopyForCancel = (CurrentToneData)objectUtil.DeepCopy(currentToneData);
        }

    }
}
