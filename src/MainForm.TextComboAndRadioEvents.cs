/*
 * Handles the editor's user input events: the Enter key in text boxes for instrument pan, note,
 * cent, on/off-style and effect parameters; combo box selections; track bar scrolls; a sync timer;
 * and radio buttons that switch tuning and delay-time units. Most accepted edits take the same
 * path: parse and range check, send the value with changeEditBuffParam (side 0 for the instrument,
 * 1 for the effect), mirror it into currentToneData's pVal and isChanged, paint the name label
 * yellow, then call toneDataChangedUIControl. Text that fails its checks is replaced by the
 * formatted stored value. Programmatic updates of linked controls are bracketed by the skip flags,
 * so those controls' own handlers do not apply the change a second time. Unit switches convert
 * both the working data and the cancel copy.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Management;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace aFrameEdit
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Applies a pan value typed into an instrument text box when Enter is pressed; other keys
        /// are ignored so the user can type freely.
        /// </summary>
        private void textBox_Inst_Pan_now_KeyDown(Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                // The Tag holds the instrument parameter index as text; it indexes pVal directly,
                // while instUITable maps it to the slot in the UI control arrays.
                int index = Int32.Parse((String)((TextBox)sender).Tag);
                int controlArrayIndex = instUITable[index].UIArrayIndex;

                string value = ((TextBox)sender).Text.ToUpper();
                bool skiped = false;

                // The text is already upper-cased, so only C, L and R reach the parser; the
                // nine-digit limit keeps every number below int.MaxValue.
                if (Regex.IsMatch(value, @"^[CLRclr]?[0-9]{1,9}$"))
                {
                    int convedValue;
                    // An unchanged value counts as skipped, so the box is simply rewritten with
                    // the formatted current value. The upper byte (the Mix mode) is kept, as
                    // trackBar_Inst_Scroll keeps it.
                    bool parsed = getToneParamPanValue(value, out convedValue);
                    // Example: stored 0x0140 and text "L10" give convedValue 54, so newParamVal is
                    // 0x0136. When parsing fails, convedValue is 0, but the parsed check stops it
                    // from being used.
                    int newParamVal = (currentToneData.instToneData.pVal[index] & 0xFF00) | convedValue;
                    if (parsed && (newParamVal != currentToneData.instToneData.pVal[index]))
                    {
                        // The value goes to the edit buffer first, then the UI is updated. Setting
                        // the track bar's Value from code does not raise its Scroll event, so
                        // trackBar_Inst_Scroll does not send the value a second time.
                        changeEditBuffParam(0, index, newParamVal);
                        ((TextBox)sender).Text = getAtdaValueString(index, convedValue);
                        InstTrackBarArray[controlArrayIndex].Value = convedValue;
                        // Text color handling
                        String panStr = getAtdaValueString(index, convedValue);
                        // Pan boxes show their state through setInstPanNowVal rather than through
                        // the name label colour used by the other handlers.
                        setInstPanNowVal(index, panStr, Color.Yellow);
                        currentToneData.instToneData.pVal[index] = newParamVal;
                        currentToneData.instToneData.isChanged[index] = true;

                        // Runs after the local copy is updated, so it sees the new value and the
                        // changed flag.
                        toneDataChangedUIControl(0);

                    }
                    else
                    {
                        skiped = true;
                    }
                }
                else
                {
                    skiped = true;
                }

                // Covers bad syntax, out-of-range numbers and a value equal to the stored one; all
                // three restore the box from pVal.
                if (skiped)
                {
                    ((TextBox)sender).Text = getAtdaValueString(index, currentToneData.instToneData.pVal[index]);
                }
            }
        }
        /// <summary>
        /// Turns pan text into a 1 to 127 value with 64 as centre: "C0" gives 64, "L" counts down
        /// from 64, "R" counts up, and a bare number is taken as is. It returns false with value 0
        /// when the number is out of range. It is shared by the instrument and effect pan paths.
        /// </summary>
        private bool getToneParamPanValue (string text, out int value)
        {
            bool ok = true;
            value = 0;
            if (text.StartsWith("C"))
            {
                // The caller's regex allows only up to nine digits after the letter, so the split
                // part always parses.
                int tmpVal = int.Parse(text.Split('C')[1]);
                // Only zero is accepted after C, so "C0" and "C000" both give 64 and "C5" is
                // rejected.
                if (tmpVal == 0)
                {
                    value = 64;
                }
                else
                {
                    ok = false;
                }
            }
            else if (text.StartsWith("L"))
            {
                int tmpVal = int.Parse(text.Split('L')[1]);
                if (tmpVal >= 1 && tmpVal <= 63)
                {
                    // L1 gives 63 and L63 gives 1; L0 and L64 are rejected, so the result stays in
                    // 1..63.
                    value = 64 - tmpVal;
                }
                else
                {
                    ok = false;
                }
            }
            else if (text.StartsWith("R"))
            {
                int tmpVal = int.Parse(text.Split('R')[1]);
                if (tmpVal >= 1 && tmpVal <= 63)
                {
                    // R1 gives 65 and R63 gives 127, the top of the range.
                    value = 64 + tmpVal;
                }
                else
                {
                    ok = false;
                }
            }
            else
            {
                // Both callers' regex leaves only digits here. 0 and anything above 127 are
                // rejected, so "128" fails while "127" is kept.
                int num = int.Parse(text);
                if (num >= 1 && num <= 127)
                {
                    value = num;
                }
                else
                {
                    ok = false;
                }
            }
            return ok;
        }

        /// <summary>
        /// Sets the note part of a tuning parameter from a typed note name and keeps the existing
        /// cent offset.
        /// </summary>
        private void textBox_tone_KeyDown (Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                int index = Int32.Parse((String)((TextBox)sender).Tag);
                int controlArrayIndex = instUITable[index].UIArrayIndex;
                // Trailing spaces are trimmed because the table entries are compared after
                // TrimEnd; the untrimmed entry is written back when a match is found.
                string value = ((TextBox)sender).Text.ToUpper().TrimEnd();
                int tableIdx;
                bool isOk;
                // The pattern checks only the start of the text. The exact match against
                // chNoteNumTxt below decides whether the input is accepted.
                if (Regex.IsMatch(value, @"^[A-Z]+[#]?[0-9]+"))
                {
                    isOk = false;
                    // A linear search whose tableIdx becomes the note number. It is used as the
                    // up-down value and as the hundreds part of the stored value.
                    for (tableIdx = 0; tableIdx < chNoteNumTxt.Length; tableIdx++)
                    {
                        if (value == chNoteNumTxt[tableIdx].TrimEnd())
                        {
                            isOk = true;
                            break;
                        }
                    }
                    if (isOk)
                    {
                        ((TextBox)sender).Text = chNoteNumTxt[tableIdx];
                        // Raised so that the programmatic note change below is taken as a one-time
                        // skip by the up-down's handler.
                        instValueChangedEventOnceSkiped = true;

                        // Index 3 is the main tune and 15 the sub tune; any other index uses the
                        // extra tune up-down, which matches the 3, 15 and 28 used by the unit
                        // radio buttons.
                        if (index == 3)
                            numericUpDown_mainTune_tone.Value = tableIdx;
                        else if (index == 15)
                            numericUpDown_subTune_tone.Value = tableIdx;
                        else
                            numericUpDown_xtraTune_tone.Value = tableIdx;

                        // The stored value is minus (note × 100 + cents). Example: -1230 gives
                        // mod100 (1230+50)/100 = 12 and current_cent 30; entering note 5 gives
                        // -500 - 30 = -530, so the 30-cent offset is kept.
                        int cent = currentToneData.instToneData.pVal[index];
                        int mod100 = (-1 * cent + 50) / 100;
                        // The +50 rounds to the nearest hundred, so for a non-negative magnitude
                        // the offset falls in -50..49. For example, 1260 gives note 13 and offset
                        // -40.
                        int current_cent = (-1 * cent) - (mod100 * 100);
                        int new_cent = -1 * (tableIdx * 100) - current_cent;
                        // update NumericUpDown
                        changeEditBuffParam(0, index, new_cent);
                        // The flag is set again because the earlier programmatic change may
                        // already have used up the one-time skip; it is dropped if the same note
                        // left the box unchanged and raised no event.
                        instValueChangedEventOnceSkiped = true;
                        InstNumericArray[controlArrayIndex].Value = new_cent;
                        instValueChangedEventOnceSkiped = false;
                        // Text color handling
                        InstNameLabelArray[index].ForeColor = Color.Yellow;
                        currentToneData.instToneData.pVal[index] = new_cent;
                        currentToneData.instToneData.isChanged[index] = true;

                        toneDataChangedUIControl(0);
                    }
                    else
                    {
                        // An unknown note name restores the text from the note the up-down
                        // currently shows; that value is used as the table index.
                        int lastValue;
                        if (index == 3)
                            lastValue = (int)numericUpDown_mainTune_tone.Value;
                        else if (index == 15)
                            lastValue = (int)numericUpDown_subTune_tone.Value;
                        else
                            lastValue = (int)numericUpDown_xtraTune_tone.Value;
                        ((TextBox)sender).Text = chNoteNumTxt[lastValue];
                    }
                }
                else
                {
                    int lastValue;
                    if (index == 3)
                        lastValue = (int)numericUpDown_mainTune_tone.Value;
                    else if (index == 15)
                        lastValue = (int)numericUpDown_subTune_tone.Value;
                    else
                        lastValue = (int)numericUpDown_xtraTune_tone.Value;
                    ((TextBox)sender).Text = chNoteNumTxt[lastValue];
                }
            }
        }

        /// <summary>
        /// Sets the cent offset of a tuning parameter from signed text and keeps the note held by
        /// the tune up-down.
        /// </summary>
        private void textBox_cent_KeyDown(Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                int index = Int32.Parse((String)((TextBox)sender).Tag);
                int controlArrayIndex = instUITable[index].UIArrayIndex;
                string value = ((TextBox)sender).Text;
                // An optional sign and at most nine digits, so int.Parse cannot overflow; decimals
                // such as "1.5" are rejected here.
                if (Regex.IsMatch(value, @"^[+-]?[0-9]{1,9}$"))
                {
                    // The same decomposition as in the note handler: current_cent is the offset of
                    // the stored value from its nearest hundred.
                    int cent = currentToneData.instToneData.pVal[index];
                    int mod100 = (-1 * cent + 50) / 100;
                    int current_cent = (-1 * cent) - (mod100 * 100);
                    int new_cent_text = int.Parse(value);
                    // The range check uses -50 and 49, the range the decomposition produces;
                    // entering the current offset only reformats the box.
                    if (checkParamRange(-50, 49, new_cent_text) && (new_cent_text != current_cent))
                    {
                        int mod100_text;
                        if (index == 3)
                            mod100_text = (int)numericUpDown_mainTune_tone.Value;
                        else if (index == 15)
                            mod100_text = (int)numericUpDown_subTune_tone.Value;
                        else
                            mod100_text = (int)numericUpDown_xtraTune_tone.Value;
                        // Example: up-down at note 12 and text "+20" give -1200 - 20 = -1220.
                        int new_cent = -1 * (mod100_text * 100) - new_cent_text;
                        // update NumericUpDown
                        changeEditBuffParam(0, index, new_cent);
                        // Raised so that the up-down's handler treats this programmatic Value
                        // change as a one-time skip.
                        instValueChangedEventOnceSkiped = true;
                        InstNumericArray[controlArrayIndex].Value = new_cent;
                        // Text color handling
                        InstNameLabelArray[index].ForeColor = Color.Yellow;
                        currentToneData.instToneData.pVal[index] = new_cent;
                        currentToneData.instToneData.isChanged[index] = true;

                        // Formats with an explicit plus sign and two digits: 5 shows as "+05", -7
                        // as "-07" and 0 as "+00".
                        string tmp = (new_cent_text >= 0) ? "+"+new_cent_text.ToString("00"): new_cent_text.ToString("00");
                        ((TextBox)sender).Text = tmp;

                        toneDataChangedUIControl(0);
                    }
                    else
                    {
                        string tmp = (current_cent >= 0) ? "+" + current_cent.ToString("00") : current_cent.ToString("00");
                        ((TextBox)sender).Text = tmp;
                    }
                }
                else
                {
                    // The path for text that does not match the pattern recomputes the current
                    // offset only to redisplay it.
                    int cent = currentToneData.instToneData.pVal[index];
                    int mod100 = (-1 * cent + 50) / 100;
                    int current_cent = (-1 * cent) - (mod100 * 100);
                    string tmp = (current_cent >= 0) ? "+" + current_cent.ToString("00") : current_cent.ToString("00");
                    ((TextBox)sender).Text = tmp;
                }
            }
        }

        /// <summary>
        /// Applies a typed value that may be a number or the word ON or OFF to an instrument
        /// parameter whose range comes from the atda min/max tables.
        /// </summary>
        private void textBox_InstMute_keyDown(Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                int index = Int32.Parse((String)((TextBox)sender).Tag);
                int controlArrayIndex = instUITable[index].UIArrayIndex;
                string value = ((TextBox)sender).Text.ToUpper();
                bool isValid = false;
                int newParamVal;
                
                // Numbers are tested first, so a numeric entry never reaches the ON/OFF text
                // checks.
                if (Regex.IsMatch(value, @"^[+-]?[0-9]{1,9}$"))
                {
                    // At most nine digits, so the double holds the integer exactly before it is
                    // cast to decimal.
                    decimal newVal = (decimal)Double.Parse(value);
                   
                    // A typed 0 is rejected and the box is restored.
                    if (newVal == 0)
                    {
                        newParamVal = 0;
                        isValid = false;
                    }
                    else if (newVal >= 1)
                    {
                        // Positive numbers are shifted up by one before conversion, so "3" reaches
                        // cvtAtdaTextToParamVal as 4; negative numbers pass through unchanged.
                        newVal += 1;
                        newParamVal = cvtAtdaTextToParamVal(index, newVal);
                        isValid = true;
                    }
                    else
                    {
                        newParamVal = cvtAtdaTextToParamVal(index, newVal);
                        isValid = true;
                    }
                }
                else if (value.IndexOf("OFF") >= 0)
                {
                    // These are substring matches, and OFF is tested before ON, so text containing
                    // both words counts as OFF.
                    newParamVal = 0;
                    isValid = true;
                }
                else if(value.IndexOf("ON") >= 0)
                {
                    newParamVal = 1;
                    isValid = true;
                }
                else
                {
                    newParamVal = 0;
                    isValid = false;
                }
                
                
                if(isValid)
                {
                    // The limits come from atdaMinValArray and atdaMaxValArray for this index; a
                    // value equal to the stored one also ends in the restore branch.
                    if ((checkParamRange(atdaMinValArray[index], atdaMaxValArray[index], newParamVal)) && (newParamVal != currentToneData.instToneData.pVal[index]))
                    {
                        // update NumericUpDown
                        changeEditBuffParam(0, index, newParamVal);
                        ((TextBox)sender).Text = getAtdaValueString(index, newParamVal);
                        // The raw-type conversion gives the value for the numeric up-down, which
                        // is set under the one-time skip flag.
                        int newNumericValue = cvtParamValToNumericVal(ValTypeRaw, newParamVal);
                        instValueChangedEventOnceSkiped = true;
                        InstNumericArray[controlArrayIndex].Value = newNumericValue;
                        // Text color handling
                        InstNameLabelArray[index].ForeColor = Color.Yellow;
                        currentToneData.instToneData.pVal[index] = newParamVal;
                        currentToneData.instToneData.isChanged[index] = true;
                        toneDataChangedUIControl(0);
                    }
                    else
                    {
                        ((TextBox)sender).Text = getAtdaValueString(index, currentToneData.instToneData.pVal[index]);
                    }
                }
                else
                {
                    ((TextBox)sender).Text = getAtdaValueString(index, currentToneData.instToneData.pVal[index]);
                }                
            }
        }

        /// <summary>
        /// Applies a typed effect parameter. The Tag is a UI index, which is mapped to the
        /// parameter index of the current algorithm before any value is read.
        /// </summary>
        private void textBox_Effect_KeyDown(Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                int index = Int32.Parse((String)((TextBox)sender).Tag);
                int algoNum = currentToneData.effectToneData.algo;
                // Name labels are indexed by the UI index, while pVal, isChanged and the min/max
                // lookups use paramIndex; UITable supplies the control slot and the value type.
                int paramIndex = cvtEffectUIIdxtoParamIdx(algoNum, index);
                UITable item = getEffectUITable(algoNum, paramIndex);
                int controlArrayIndex = item.UIArrayIndex;
                int valueType = item.ValType;
                string value = ((TextBox)sender).Text;
                bool isSkiped = false;

                // Type 2 is always numeric. Type 5 is numeric while the stored value is in ms
                // (zero or more); a negative (BPM) value falls through to the pan branch.
                if ((valueType == 2) || ((valueType == 5) && (currentToneData.effectToneData.pVal[paramIndex] >= 0)))
                {
                    // At most seven integer digits with an optional fraction, so "12.5" and "-3"
                    // are accepted and "1e3" is not.
                    if (Regex.IsMatch(value, @"^[+-]?[0-9]{1,7}([.][0-9]+)?$"))
                    {
                        // The decimal is converted to the stored parameter form, and the range
                        // check below runs on that converted value.
                        int newParamVal = cvtEffectTextToParamVal(algoNum, paramIndex, (decimal)Double.Parse(value));
                        if ((checkParamRange(getEffectMinVal(algoNum, paramIndex), getEffectMaxVal(algoNum, paramIndex), newParamVal)) && (newParamVal != currentToneData.effectToneData.pVal[paramIndex]))
                        {
                            // update NumericUpDown
                            changeEditBuffParam(1, paramIndex, newParamVal);
                            ((TextBox)sender).Text = getEffectValString(algoNum, paramIndex, newParamVal);
                            // The power-table conversion gives the up-down value; the skip flag is
                            // raised before the assignment and cleared right after.
                            int newNumericValue = cvtParamValToNumericVal(ValTypePowTbl, newParamVal);
                            effectValueChangedEventOnceSkiped = true;
                            EffectNumericArray[controlArrayIndex].Value = newNumericValue;
                            // No event came if the box already showed that step.
                            effectValueChangedEventOnceSkiped = false;
                            // Text color handling
                            EffectNameLabelArray[index].ForeColor = Color.Yellow;
                            currentToneData.effectToneData.pVal[paramIndex] = newParamVal;
                            currentToneData.effectToneData.isChanged[paramIndex] = true;

                            toneDataChangedUIControl(1);

                            // UI indices 19 to 25 feed the graph, so it is recalculated only when
                            // one of them changes.
                            if ((index >= 19) && (index <= 25))
                            {
                                calcPointAndUpdateGraph();
                            }
                        }
                        else
                        {
                            isSkiped = true;
                        }
                    }
                    else
                    {
                        isSkiped = true;
                    }
                }
                else if (Regex.IsMatch(value, @"^[CLRclr]?[0-9]{1,9}$"))
                {
                    int newParamVal;
                    if (getToneParamPanValue(value.ToUpper(), out newParamVal) && (newParamVal != currentToneData.effectToneData.pVal[paramIndex]))
                    {
                        changeEditBuffParam(1, paramIndex, newParamVal);
                        ((TextBox)sender).Text = getEffectValString(algoNum, paramIndex, newParamVal);
                        // Type 4 is passed explicitly for the pan-style up-down conversion.
                        int newNumericValue = cvtParamValToNumericVal(4, newParamVal);
                        effectValueChangedEventOnceSkiped = true;
                        EffectNumericArray[controlArrayIndex].Value = newNumericValue;
                        // Text color handling
                        EffectNameLabelArray[index].ForeColor = Color.Yellow;
                        currentToneData.effectToneData.pVal[paramIndex] = newParamVal;
                        currentToneData.effectToneData.isChanged[paramIndex] = true;

                        toneDataChangedUIControl(1);
                    }
                    else
                    {
                        isSkiped = true;
                    }
                }
                else
                {
                    isSkiped = true;
                }

                // Restores the text from the stored value after bad syntax, an out-of-range value
                // or an unchanged value.
                if (isSkiped)
                {
                    ((TextBox)sender).Text = getEffectValString(algoNum, paramIndex, currentToneData.effectToneData.pVal[paramIndex]);
                }
            }
        }

        /// <summary>
        /// SelectionChangeCommitted is raised for user selections and not for SelectedIndex changes
        /// made in code, so no skip flag is needed.
        /// </summary>
        private void comboBox_Inst_SelectionChangeCommitted(Object sender, EventArgs e)
        {
            int index = Int32.Parse((String)((ComboBox)sender).Tag);
            // The list position is mapped to a parameter value; when they are equal, nothing is
            // sent and no label is coloured.
            int newVal = getInstComboBoxParamValue(index, ((ComboBox)sender).SelectedIndex);
            
            if (newVal == currentToneData.instToneData.pVal[index])
            {
                return;
            }

            // Here the local copy is updated before the edit buffer, which is the reverse of the
            // text handlers.
            currentToneData.instToneData.pVal[index] = newVal;
            changeEditBuffParam(0, index, newVal);
            
            InstNameLabelArray[index].ForeColor = Color.Yellow;
            currentToneData.instToneData.isChanged[index] = true;

            toneDataChangedUIControl(0);

            // Redraws the instrument panel, because other controls may depend on this selection.
            setInstToneInfo();

            // When the extra type changes, the extra dialog is told to refresh its parameter mask,
            // but only while it exists and is shown.
            if (index == indexXtraType)
            {
                if ((xtraDForm != null) && (xtraDForm.Visible == true))
                {
                    xtraDForm.updateParamMask();
                }
            }
        }

        /// <summary>
        /// Same flow as the plain instrument combo, using the mode-specific mapping and without the
        /// extra-dialog refresh.
        /// </summary>
        private void comboBox_Inst_SC_Mode_SelectionChangeCommitted(Object sender, EventArgs e)
        {
            int index = Int32.Parse((String)((ComboBox)sender).Tag);
            int newVal = getInstComboBoxParamValue_Mode(index, ((ComboBox)sender).SelectedIndex);

            if (newVal == currentToneData.instToneData.pVal[index])
            {
                return;
            }

            currentToneData.instToneData.pVal[index] = newVal;
            changeEditBuffParam(0, index, newVal);

            InstNameLabelArray[index].ForeColor = Color.Yellow;
            currentToneData.instToneData.isChanged[index] = true;

            toneDataChangedUIControl(0);

            setInstToneInfo();
        }

        /// <summary>
        /// The selected index goes into bits 8 to 15 and the low byte is kept. Example: stored
        /// 0x0140 with selection 2 gives 0x0240.
        /// </summary>
        private void comboBox_Inst_Mix_SelectionChangeCommitted(Object sender, EventArgs e)
        {
            int index = Int32.Parse((String)((ComboBox)sender).Tag);
            int newVal = ((ComboBox)sender).SelectedIndex;
            // The current mix value is read from the same upper byte, so reselecting the current
            // entry returns before anything is sent.
            int currentVal = (currentToneData.instToneData.pVal[index] & 0xFF00) >> 8;

            if (newVal == currentVal)
            {
                return;
            }
            
            int newParam = (newVal << 8) | (currentToneData.instToneData.pVal[index] & 0x00FF);
            currentToneData.instToneData.pVal[index] = newParam;
            changeEditBuffParam(0, index, newParam);

            InstNameLabelArray[index].ForeColor = Color.Yellow;
            currentToneData.instToneData.isChanged[index] = true;

            toneDataChangedUIControl(0);
        }

        /// <summary>
        /// Handles effect combos in two ways: tempo-note combos for delay times, and the other
        /// combos, which either hold the value directly or pick a tap.
        /// </summary>
        private void comboBox_Effect_SelectionChangeCommitted(Object sender, EventArgs e)
        {
            int index = Int32.Parse((String)((ComboBox)sender).Tag);
            int algoNum = currentToneData.effectToneData.algo;

            if (isEffectComboBoxBpmTempo(algoNum, index) == true)
            {
                int newUiIdx = ((ComboBox)sender).SelectedIndex;
                int curParamIdx = cvtEffectUIIdxtoParamIdx(algoNum, index);
                int curParamVal = currentToneData.effectToneData.pVal[curParamIdx];
                int curUiIdx, curBpmIdx;
                // The first output is the combo's note index and the second is the tempo number;
                // updateSelectedTapParam shows these in the combo and the up-down.
                getDlyTimeBpmInfo((short)curParamVal, out curBpmIdx, out curUiIdx);

                if (newUiIdx == curBpmIdx)
                {
                    return;
                }

                // Rebuilds the parameter from the new note index and the unchanged tempo.
                int newParamVal = getDlyTimeParamValue(newUiIdx, curUiIdx);

                changeEditBuffParam(1, curParamIdx, newParamVal);
                currentToneData.effectToneData.pVal[curParamIdx] = newParamVal;
                currentToneData.effectToneData.isChanged[curParamIdx] = true;
                EffectNameLabelArray[index].ForeColor = Color.Yellow;

                toneDataChangedUIControl(1);
            }
            else
            {
                
                int newVal = ((ComboBox)sender).SelectedIndex;
                int paramIndex = cvtEffectUIIdxtoParamIdx(currentToneData.effectToneData.algo, index);
                
                // For a normal combo, the selected position is itself the parameter value.
                if (paramIndex >= 0)
                {
                    if (newVal == currentToneData.effectToneData.pVal[paramIndex])
                    {
                        return;
                    }

                    changeEditBuffParam(1, paramIndex, newVal);
                    currentToneData.effectToneData.pVal[paramIndex] = newVal;
                    currentToneData.effectToneData.isChanged[paramIndex] = true;
                    EffectNameLabelArray[index].ForeColor = Color.Yellow;

                    toneDataChangedUIControl(1);

                    if ((index >= 19) && (index <= 25))
                    {
                        calcPointAndUpdateGraph();
                    }
                }
                else if(paramIndex == -2)
                {
                    // A paramIndex of -2 marks the tap selector. updateSelectedTapParam sets radio
                    // buttons' Checked, and this flag makes their handlers return early instead of
                    // converting delay units.
                    effectChangedEventSkiped = true;
                    mtDlyTapSel = newVal;
                    // Taps are laid out in tens. Example: selection 2 refreshes parameters 2, 13
                    // and 23. Any other negative paramIndex does nothing.
                    int tap1Param = newVal;
                    int tap2Param = 10 + newVal + 1;
                    int tap3Param = 20 + newVal + 1;

                    updateSelectedTapParam(algoNum, tap1Param);
                    updateSelectedTapParam(algoNum, tap2Param);
                    updateSelectedTapParam(algoNum, tap3Param);
                    effectChangedEventSkiped = false;
                    // The refresh above ran with the handlers skipped, so its one-time skips
                    // were never used up; left set, the next real change would be lost.
                    effectValueChangedEventOnceSkiped = false;
                }
            }
        }

        /// <summary>
        /// Reports whether a UI index of the given algorithm is a tempo-note combo: UI 1 and 2 for
        /// algorithms 2 and 7, UI 4 for 8, and UI 2 to 4 for 9; every other case returns false.
        /// </summary>
        private bool isEffectComboBoxBpmTempo (int algoNum, int uiIdx)
        {
            bool ret = false;

            switch (algoNum)
            {
                case 2: //Tap Delay
                case 7: //M-Tap Delay
                    if ((uiIdx == 1) || (uiIdx == 2))
                    {
                        ret = true;
                    }
                    break;
                case 8: //Shuffle Delay
                    if (uiIdx == 4)
                    {
                        ret = true;
                    }
                    break;
                case 9: //Trem Pan
                    if ((uiIdx >= 2) && (uiIdx <= 4))
                    {
                        ret = true;
                    }
                    break;
            }

            return ret;
        }

        /// <summary>
        /// Rebuilds the controls of one effect row from the stored value: position, width, range,
        /// visibility, unit label and label colour. It is used when the tap selection changes.
        /// </summary>
        private void updateSelectedTapParam (int algoNum, int idx)
        {
            UITable item = getEffectUITable(algoNum, idx);
            int controlArrayIndex = item.UIArrayIndex;
            int valueType = item.ValType;
            int paramVal = currentToneData.effectToneData.pVal[idx];
            string paramValString = getEffectValString(algoNum, idx, paramVal);

            // For type 5, the sign of the stored value selects the mode; negative means BPM, and
            // zero or more means ms.
            if (valueType == 5)
            {
                bool isBpm = (paramVal < 0) ? true : false;
                int tmpMin = 0;
                int tmpMax = 0;
                if (isBpm)
                {
                    // Only slot 1 gets the orange background in BPM mode and white in ms mode; any
                    // other slot uses the second time radio pair.
                    if (controlArrayIndex == 1)
                    {
                        radioButton_time1_bpm.Checked = true;
                        EffectNumericArray[controlArrayIndex].BackColor = Color.DarkOrange;
                    }
                    else
                    {
                        radioButton_time2_bpm.Checked = true;
                    }

                    // Rows are 30 pixels apart starting at 201, so slot 2 is at y 261. BPM mode
                    // uses x 145 and width 45, and ms mode uses x 140 and width 15.
                    System.Drawing.Point newPos = new System.Drawing.Point(145, (30 * controlArrayIndex) + 201);
                    EffectNumericArray[controlArrayIndex].Location = newPos;
                    EffectNumericArray[controlArrayIndex].Width = 45;
                    EffectNumericArray[controlArrayIndex].Increment = 1;
                    EffectNumericArray[controlArrayIndex].DecimalPlaces = 0;

                    int curUiIdx;
                    int bpmIdx;
                    getDlyTimeBpmInfo((short)paramVal, out bpmIdx, out curUiIdx);

                    // The range is set before Value, because NumericUpDown throws
                    // ArgumentOutOfRangeException for a Value outside Minimum and Maximum.
                    EffectNumericArray[controlArrayIndex].Minimum = 60;
                    EffectNumericArray[controlArrayIndex].Maximum = 240;

                    effectValueChangedEventOnceSkiped = true;
                    EffectNumericArray[controlArrayIndex].Value = curUiIdx;
                    // Setting SelectedIndex from code does not raise SelectionChangeCommitted, so
                    // the combo handler does not run here.
                    EffectComboBoxArray[controlArrayIndex].SelectedIndex = bpmIdx;
                    EffectNumericArray[controlArrayIndex].Visible = true;
                    EffectComboBoxArray[controlArrayIndex].Visible = true;
                    // BPM mode shows the up-down with the note combo, while ms mode shows the
                    // up-down with the text box.
                    EffectTextBoxArray[controlArrayIndex].Visible = false;
                }
                else
                {
                    if (controlArrayIndex == 1)
                    {
                        radioButton_time1_ms.Checked = true;
                        EffectNumericArray[controlArrayIndex].BackColor = Color.White;
                    }
                    else
                    {
                        radioButton_time2_ms.Checked = true;
                    }

                    System.Drawing.Point newPos = new System.Drawing.Point(140, (30 * controlArrayIndex) + 201);
                    EffectNumericArray[controlArrayIndex].Location = newPos;
                    EffectNumericArray[controlArrayIndex].Width = 15;
                    EffectNumericArray[controlArrayIndex].Increment = 1;
                    EffectNumericArray[controlArrayIndex].DecimalPlaces = 0;

                    // The ms limits come from the power table of this algorithm and parameter, and
                    // they are set before Value for the same reason as above.
                    getEffectPowTblMinMax(algoNum, idx, ref tmpMin, ref tmpMax);
                    EffectNumericArray[controlArrayIndex].Minimum = tmpMin;
                    EffectNumericArray[controlArrayIndex].Maximum = tmpMax;

                    EffectTextBoxArray[controlArrayIndex].Text = getEffectValString(algoNum, idx, paramVal);
                    int paramaValue = cvtParamValToNumericVal(valueType, paramVal);
                    effectValueChangedEventOnceSkiped = true;
                    EffectNumericArray[controlArrayIndex].Value = (decimal)getEffectNumericUDValue(algoNum, idx, paramaValue);
                    EffectNumericArray[controlArrayIndex].Visible = true;
                    EffectComboBoxArray[controlArrayIndex].Visible = false;
                    EffectTextBoxArray[controlArrayIndex].Visible = true;
                }

                // The unit label is chosen and placed for the mode just set up.
                setEffectLabelUnit(algoNum, controlArrayIndex, valueType, isBpm);
                adjEffectLabelUnitPos(controlArrayIndex, valueType, isBpm);
            }
            else if (valueType == 4)
            {
                // Type 4 uses the 1 to 127 range that pan text produces, and it is set before
                // Value.
                Point newPos = new Point(140, (30 * controlArrayIndex) + 201);
                EffectNumericArray[controlArrayIndex].Location = newPos;
                EffectNumericArray[controlArrayIndex].Width = 15;
                EffectNumericArray[controlArrayIndex].Increment = 1;
                EffectNumericArray[controlArrayIndex].DecimalPlaces = 0;

                EffectNumericArray[controlArrayIndex].Minimum = 1;
                EffectNumericArray[controlArrayIndex].Maximum = 127;

                EffectTextBoxArray[controlArrayIndex].Text = getEffectValString(algoNum, controlArrayIndex, paramVal);
                EffectTextBoxArray[controlArrayIndex].Visible = true;

                int paramaValue = cvtParamValToNumericVal(valueType, paramVal);
                effectValueChangedEventOnceSkiped = true;
                EffectNumericArray[controlArrayIndex].Value = (decimal)getEffectNumericUDValue(algoNum, idx, paramaValue);
                EffectNumericArray[controlArrayIndex].Visible = true;
                EffectTextBoxArray[controlArrayIndex].Text = paramValString;

                setEffectLabelUnit(algoNum, controlArrayIndex, valueType, false);
                adjEffectLabelUnitPos(controlArrayIndex, valueType, false);

            }
            else
            {
                // Other types use x 87 and width 72, with decimals and limits derived from the
                // parameter's own range.
                System.Drawing.Point newPos = new System.Drawing.Point(87, (30 * controlArrayIndex) + 201);
                EffectNumericArray[controlArrayIndex].Location = newPos;
                EffectNumericArray[controlArrayIndex].Width = 72;

                // The decimal places depend on the value, and the increment is one parameter step
                // converted into displayed units.
                int decPlaces = getEffectNumericUDDecimalPlaces(algoNum, idx, paramVal);
                EffectNumericArray[controlArrayIndex].DecimalPlaces = decPlaces;
                EffectNumericArray[controlArrayIndex].Increment = cvtParamRange2ActRange(decPlaces, 1);
                // The displayed limits are widened by 1 beyond the converted minimum and maximum.
                EffectNumericArray[controlArrayIndex].Minimum = cvtParamRange2ActRange(decPlaces, getEffectMinVal(algoNum, idx)) - 1;
                EffectNumericArray[controlArrayIndex].Maximum = cvtParamRange2ActRange(decPlaces, getEffectMaxVal(algoNum, idx)) + 1;

                int paramaValue = cvtParamValToNumericVal(valueType, paramVal);
                effectValueChangedEventOnceSkiped = true;
                EffectNumericArray[controlArrayIndex].Value = (decimal)getEffectNumericUDValue(algoNum, idx, paramaValue);
                EffectNumericArray[controlArrayIndex].Visible = true;
                setEffectLabelUnit(algoNum, controlArrayIndex, valueType, false);
                adjEffectLabelUnitPos(controlArrayIndex, valueType, false);
            }

            // The label colour is rebuilt from isChanged, so a previously edited tap stays yellow
            // after switching.
            if (currentToneData.effectToneData.isChanged[idx])
            {
                EffectNameLabelArray[controlArrayIndex].ForeColor = Color.Yellow;
            }
            else
            {
                EffectNameLabelArray[controlArrayIndex].ForeColor = Color.White;
            }
        }

        /// <summary>
        /// Switches the instrument tone to the selected entry and reloads the panel. Reselecting
        /// the current entry does nothing.
        /// </summary>
        private void comboBox_inst_name_SelectionChangeCommitted(Object sender, EventArgs e)
        {
            int newVal = ((ComboBox)sender).SelectedIndex;
            string selectedText = (string)((ComboBox)sender).SelectedItem;
            if (newVal == currentToneInfo.instNum)
            {
                return;
            }

            currentToneInfo.instNum = newVal;
            currentToneInfo.toneName.instName = selectedText;

            // The tone is changed on the instrument side first; the panel is redrawn only when
            // getEditBuff(0) then returns 0.
            changeToneNum(0, newVal, true);
            int editBuff = getEditBuff(0);
            // Copies between the current instrument data and its cancel copy, so the two agree
            // after the switch.
            copyProjectToneData(ref currentToneData.instToneData, ref currentToneDataCopyForCancel.instToneData);

            setLabels();
            if (editBuff == 0)
            {
                setInstToneInfo();
            }

            // Marks the pair as changed and enables the original and save buttons.
            isTonePairChanged = true;
            button_group_original.Enabled = true;
            button_group_save.Enabled = true;

            setToneNameColor();
            // Moves keyboard focus off the combo box onto the info label.
            this.label_tone_info.Focus();
        }

        /// <summary>
        /// The effect-side counterpart of the instrument name combo; it redraws with
        /// setEffectToneInfo(false).
        /// </summary>
        private void comboBox_effect_name_SelectionChangeCommitted(Object sender, EventArgs e)
        {
            int newVal = ((ComboBox)sender).SelectedIndex;
            string selectedText = (string)((ComboBox)sender).SelectedItem;
            if (newVal == currentToneInfo.effectNum)
            {
                return;
            }

            currentToneInfo.effectNum = newVal;
            currentToneInfo.toneName.effectName = selectedText;

            changeToneNum(1, newVal, true);
            int editBuff = getEditBuff(1);
            copyProjectToneData(ref currentToneData.effectToneData, ref currentToneDataCopyForCancel.effectToneData);

            setLabels();
            if (editBuff == 0)
            {
                setEffectToneInfo(false);
            }

            isTonePairChanged = true;
            button_group_original.Enabled = true;
            button_group_save.Enabled = true;

            setToneNameColor();
            this.label_tone_info.Focus();
        }

        /// <summary>
        /// Sends the track bar position on every Scroll event without comparing it to the stored
        /// value; Scroll is raised by user movement, not by setting Value in code.
        /// </summary>
        private void trackBar_Inst_Scroll(Object sender, EventArgs e)
        {
            int index = Int32.Parse((String)((TrackBar)sender).Tag);
            int value = ((TrackBar)sender).Value;
            int newParamVal;
            String newAtdaVal;
            // Indices 50 to 52 and 55 to 57 keep their upper byte. Example: stored 0x0240 with
            // position 30 gives 0x021E; other indices store the position as is.
            if (((index >= 50) && (index <= 52)) || ((index >= 55) && (index <= 57)))
            {
                newParamVal = (currentToneData.instToneData.pVal[index] & 0xFF00) | value;
                newAtdaVal = getAtdaValueString(index, value);
            }
            else
            {
                newParamVal = value;
                newAtdaVal = getAtdaValueString(index, value);
            }
            changeEditBuffParam(0, index, newParamVal);
            currentToneData.instToneData.pVal[index] = newParamVal;

            setInstPanNowVal(index, newAtdaVal, Color.Yellow);
            currentToneData.instToneData.isChanged[index] = true;
            toneDataChangedUIControl(0);
        }

        /// <summary>
        /// Each tick either refreshes the indicators of a connected device, tears everything down
        /// after a lost connection, or counts down and then retries the port.
        /// </summary>
        private void timer_sync_Tick(object sender, EventArgs e)
        {
            if (isDevFound)
            {
                // A closed port counts as a lost connection in this same tick, so the teardown
                // below runs at once.
                if (serialPort_aFrame.IsOpen == false)
                {
                    isSerialConnected = false;
                }
                if (isSerialConnected == true)
                {
                    updatePeakLevelIndicators();
                    updatePressureIndicators();
                    updateToneButtonStatus();
                }
                else
                {
                    // After the teardown, isDevFound is false, so later ticks take the reconnect
                    // branch.
                    isDevFound = false;
                    setInstCategButtonAllTransparent();
                    setToneSelButtonAllTransparent();
                    disableUI();
                    currentToneInfo.Clear();
                    currentToneInfoCopyForCancel.Clear();
                    currentToneData.Clear();
                    currentToneDataCopyForCancel.Clear();
                    // The project group and tone name lists are cleared together with the tone
                    // data, leaving nothing from the old device.
                    prjGroupList.Clear();
                    prjToneNameList.Clear();

                    // Both connect and disconnect buttons are disabled until the device is found
                    // again.
                    toolStripButton_Discon.Enabled = false;
                    toolStripButton_Con.Enabled = false;
                }
            }
            else
            {
                label_connect_info.Text = "aFrame is not connected.";
                // ResumeCnt works as a countdown. Example: 3 is decremented over three ticks, and
                // the fourth tick calls InitComPort. While it stays 0, every tick retries; a
                // negative value does nothing.
                if (ResumeCnt == 0)
                {
                    InitComPort();                    
                }
                else if (ResumeCnt > 0)
                {
                    ResumeCnt = ResumeCnt - 1;
                }
            }
        }

        /// <summary>
        /// Switches the main tune (parameter 3) between cent and the other unit; it returns while
        /// instrument events are being skipped.
        /// </summary>
        private void radioButton_main_CheckedChanged(Object sender, System.EventArgs e)
        {
            if (instChangedEventSkiped == true)
            {
                return;
            }
            // Both radios of a group raise CheckedChanged; acting only on the newly checked one
            // makes the conversion run once.
            if (((RadioButton)sender).Checked == true)
            {
                changeTuneUnit(3, radioButton_main_cent.Checked);
            }
        }

        private void radioButton_sub_CheckedChanged(Object sender, System.EventArgs e)
        {
            if (instChangedEventSkiped == true)
            {
                return;
            }
            if (((RadioButton)sender).Checked == true)
            {
                // The sub tune is parameter 15.
                changeTuneUnit(15, radioButton_sub_cent.Checked);
            }
        }

        private void radioButton_xtra_CheckedChanged(Object sender, System.EventArgs e)
        {
            if (instChangedEventSkiped == true)
            {
                return;
            }
            if (((RadioButton)sender).Checked == true)
            {
                // The extra tune is parameter 28.
                changeTuneUnit(28, radioButton_xtra_cent.Checked);
            }
        }

        /// <summary>
        /// Converts one tuning parameter between units in both the working data and the cancel
        /// copy, then redraws the instrument panel.
        /// </summary>
        private void changeTuneUnit(int idx, bool isCent)
        {
            if (isCent)
            {
                int cur_hz = currentToneData.instToneData.pVal[idx];
                int new_cent = cvtHzToCent(cur_hz);
                currentToneData.instToneData.pVal[idx] = new_cent;
                // Only the working value is sent to the edit buffer; the cancel copy is converted
                // locally.
                changeEditBuffParam(0, idx, new_cent);

                // The cancel copy is converted too, so cancelling later restores a value in the
                // newly chosen unit.
                int cur_hz_cancel = currentToneDataCopyForCancel.instToneData.pVal[idx];
                int new_cent_cancel = cvtHzToCent(cur_hz_cancel);
                currentToneDataCopyForCancel.instToneData.pVal[idx] = new_cent_cancel;
            }
            else
            {
                int cur_cent = currentToneData.instToneData.pVal[idx];
                int new_hz = cvtCentToHz(cur_cent);
                currentToneData.instToneData.pVal[idx] = new_hz;
                changeEditBuffParam(0, idx, new_hz);

                int cur_cent_cancel = currentToneDataCopyForCancel.instToneData.pVal[idx];
                int new_hz_cancel = cvtCentToHz(cur_cent_cancel);
                currentToneDataCopyForCancel.instToneData.pVal[idx] = new_hz_cancel;
            }

            // When the instrument is not marked as edited, the edit buffer is written back to the
            // project under the current instrument number.
            if (isToneInstEdited == false)
            {
                int uiIdxInst = currentToneInfo.instNum;
                writeEditBuffToProject(0, uiIdxInst);
            }
            setInstToneInfo();
        }

        /// <summary>
        /// Maps the first time radio to the delay parameter of the current algorithm: algorithm 7
        /// uses the M-Tap mapping for UI 1, 8 uses 4, 9 uses 2, and any other uses 1.
        /// </summary>
        private void radioButton_time1_CheckedChanged(Object sender, System.EventArgs e)
        {
            if (effectChangedEventSkiped == true)
            {
                return;
            }
            if (((RadioButton)sender).Checked == true)
            {
                int dlyParamIdx;
                switch (currentToneData.effectToneData.algo)
                {
                    case 7: //M-Tap Delay
                        dlyParamIdx = cvtMtDelayUIIdxToParamIdx(1);
                        break;
                    case 8: //Shuffle Delay
                        dlyParamIdx = 4;
                        break;
                    case 9: //Trem Pan
                        dlyParamIdx = 2;
                        break;
                    default:
                        dlyParamIdx = 1;
                        break;
                }
                changeDlyTimeUnit(dlyParamIdx, radioButton_time1_bpm.Checked);
            }
        }

        /// <summary>
        /// The second time radio maps algorithm 7 through the M-Tap mapping for UI 2, algorithm 9
        /// to 3, and any other to 2.
        /// </summary>
        private void radioButton_time2_CheckedChanged(Object sender, System.EventArgs e)
        {
            if (effectChangedEventSkiped == true)
            {
                return;
            }
            if (((RadioButton)sender).Checked == true)
            {
                int dlyParamIdx;
                switch (currentToneData.effectToneData.algo)
                {
                    case 7: //M-Tap Delay
                        dlyParamIdx = cvtMtDelayUIIdxToParamIdx(2);
                        break;
                    case 9: //Trem Pan
                        dlyParamIdx = 3;
                        break;
                    default:
                        dlyParamIdx = 2;
                        break;
                }
                changeDlyTimeUnit(dlyParamIdx, radioButton_time2_bpm.Checked);
            }
        }

        /// <summary>
        /// The third time radio always targets parameter 4, whatever the algorithm.
        /// </summary>
        private void radioButton_time3_CheckedChanged(Object sender, System.EventArgs e)
        {
            if (effectChangedEventSkiped == true)
            {
                return;
            }
            if (((RadioButton)sender).Checked == true)
            {
                int dlyParamIdx;
                dlyParamIdx = 4;
                changeDlyTimeUnit(dlyParamIdx, radioButton_time3_bpm.Checked);
            }
        }

        /// <summary>
        /// Converts a delay time between ms and BPM in both the working data and the cancel copy.
        /// updateSelectedTapParam reads a negative stored value as BPM.
        /// </summary>
        private void changeDlyTimeUnit(int paramIdx, bool isBpm)
        {
            int newParamVal;
            int newParamValCancel;
            if (isBpm)
            {
                int curParamVal = currentToneData.effectToneData.pVal[paramIdx];
                // The stored value is cast to short before conversion, so only its low 16 bits are
                // converted.
                int curParamValBpm = cvtMsToBpm((short)curParamVal);
                newParamVal = curParamValBpm;
                currentToneData.effectToneData.pVal[paramIdx] = newParamVal;
                changeEditBuffParam(1, paramIdx, newParamVal);

                int curParamValCancel = currentToneDataCopyForCancel.effectToneData.pVal[paramIdx];
                int curParamValBpmCancel = cvtMsToBpm((short)curParamValCancel);
                newParamValCancel = curParamValBpmCancel;
                // The cancel copy gets the same conversion, so cancelling later does not bring
                // back a value in the old unit.
                currentToneDataCopyForCancel.effectToneData.pVal[paramIdx] = newParamValCancel;
            }
            else
            {
                int curParamVal = currentToneData.effectToneData.pVal[paramIdx];
                int curParamValMs = cvtBpmToMs((short)curParamVal);
                newParamVal = curParamValMs;
                currentToneData.effectToneData.pVal[paramIdx] = newParamVal;
                changeEditBuffParam(1, paramIdx, newParamVal);

                int curParamValCancel = currentToneDataCopyForCancel.effectToneData.pVal[paramIdx];
                int curParamValMsCancel = cvtBpmToMs((short)curParamValCancel);
                newParamValCancel = curParamValMsCancel;
                currentToneDataCopyForCancel.effectToneData.pVal[paramIdx] = newParamValCancel;
            }

            // When the effect is not marked as edited, the edit buffer is written back to the
            // project under the current effect number.
            if (isToneEffectEdited == false)
            {
                int uiIdxEffect = currentToneInfo.effectNum;
                writeEditBuffToProject(1, uiIdxEffect);
            }
            // Redraws the effect panel, passing true where the effect name combo passes false.
            setEffectToneInfo(true);
        }
    }
}
