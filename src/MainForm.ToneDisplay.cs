/*
 * Shows a loaded tone's parameters in the editor form and sends tone-select commands to the
 * device. setInstToneInfo and setEffectToneInfo each reset their panel to a default layout, then
 * walk the current tone's parameter list and use each index's UI table entry to send the value to
 * a combo box, track bar or numeric up-down. Helpers split values that carry a mode into a mode
 * image plus a plain number. Each of the two loaders holds its own skip flag true while it
 * rewrites controls. changeToneNum writes one aFE2 command line and judges success from the first
 * reply line, and setToneSelButton recolors the bank buttons by tone group.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace aFrameEdit {
    
    
    
    public partial class MainForm : Form
    {
        /// <summary>
        /// 音色選択ボタンの色変えメソッド
        /// </summary>
        public void setToneSelButton(int grp)
        {
           // Groups from TONE_GRP_EF_L upward get gold and lower groups get lime. The chosen bank
           // button and button_FNC both receive this color.
           Color activeButtonColor
              = (grp >= aFEParam.TONE_GRP_EF_L)?
                Color.Gold : Color.Lime;

            // The L, M and H members of each pair share bank buttons A, B and C. TONE_GRP_EF_R
            // falls through to default and gets D, and so does any grp value that has no case. For
            // example, grp TONE_GRP_EF_M gives gold on B while A, C and D go transparent.
            switch(grp)
            {
                case aFEParam.TONE_GRP_INST_L:
                case aFEParam.TONE_GRP_EF_L:
                   this.button_bank_A.BackColor = activeButtonColor;
                   this.button_bank_B.BackColor = Color.Transparent;
                   this.button_bank_C.BackColor = Color.Transparent;
                   this.button_bank_D.BackColor = Color.Transparent;
                   break;
                case aFEParam.TONE_GRP_INST_M:
                case aFEParam.TONE_GRP_EF_M:
                   this.button_bank_A.BackColor = Color.Transparent;
                   this.button_bank_B.BackColor = activeButtonColor;
                   this.button_bank_C.BackColor = Color.Transparent;
                   this.button_bank_D.BackColor = Color.Transparent;
                   break;
                case aFEParam.TONE_GRP_INST_H:
                case aFEParam.TONE_GRP_EF_H:
                   this.button_bank_A.BackColor = Color.Transparent;
                   this.button_bank_B.BackColor = Color.Transparent;
                   this.button_bank_C.BackColor = activeButtonColor;
                   this.button_bank_D.BackColor = Color.Transparent;
                   break;
                case aFEParam.TONE_GRP_EF_R:
                default:
                   this.button_bank_A.BackColor = Color.Transparent;
                   this.button_bank_B.BackColor = Color.Transparent;
                   this.button_bank_C.BackColor = Color.Transparent;
                   this.button_bank_D.BackColor = activeButtonColor;
                   break;
            }
            // button_FNC is colored for every grp, so after this call it always shows the active
            // color. setToneSelButtonAllTransparent is the way to clear it.
            this.button_FNC.BackColor = activeButtonColor;
        }

        /// <summary>
        /// Clears the highlight from all four bank buttons and from button_FNC. setToneSelButton
        /// always leaves one bank button and button_FNC colored, so it cannot produce this state.
        /// </summary>
        private void setToneSelButtonAllTransparent()
        {
            this.button_bank_A.BackColor = Color.Transparent;
            this.button_bank_B.BackColor = Color.Transparent;
            this.button_bank_C.BackColor = Color.Transparent;
            this.button_bank_D.BackColor = Color.Transparent;
            this.button_FNC.BackColor = Color.Transparent;
        }
        #region EDITOR COMMAND

        /// <summary>
        /// Selects an instrument/effect tone on the device.
        /// </summary>
        /// <param name="sel">Inst or Effect type</param>
        /// <param name="num">Patch number</param>
        /// <param name="lcd">
        ///  If this value is true, the device will display the
        ///  name of the instrument/effect you selected.
        /// </param>
        /// <returns>
        ///   If return value is less than 0,
        ///   the device did not accept the change.
        /// </returns>
        public int changeToneNum(int sel, int num, bool lcd)
        {
            //置き換え文字列
            string dispOrNot = lcd ? "1" : "0";

            #region 判定用文字列取得
            // 判定用期待文字列
            List<string> ansArray = new List<string>{};// 空文字列のリストを作る

            // コマンド文字列
            string command
               = "aFE2:"
               + sel.ToString()
               + ","
               + num.ToString()
               + ","
               + dispOrNot
               + "\r\n";
            #endregion
            #region コマンド送信
            // The line sent is aFE2:, then sel, num and a display flag separated by commas, then
            // CR LF. The flag is 1 when lcd is true and 0 otherwise, so sel 1, num 5, lcd true
            // sends aFE2:1,5,1 plus the line break. The reply is read right after into ansArray,
            // which starts empty.
            this.writeData(command);

            // The reply is checked only when waitAndGetLines returns 0. For any other result the
            // change counts as not accepted.
            if(this.waitAndGetLines(ref ansArray) == 0)
            {
                // Only the first reply line is checked. It must parse as the integer 0 for
                // success, and any other number returns -1. int.Parse throws on text that is not
                // an integer, so such a reply leaves the method by exception and not through a
                // return value.
                if(int.Parse(ansArray[0]) != 0){
                    // 書き換えられなかった
                    return -1;
                }
            }
            else
            {
                return -1;
            }
            #endregion
            // Reached only when the wait returned 0 and the device's first reply line was 0.
            return 0;
        }
        #endregion
        #region ZONE METHOD

        /// <summary>
        /// Both extra-option buttons start hidden on each instrument refresh. The loop in
        /// setInstToneInfo shows them again only when the xtra type or the D-tap value calls for
        /// it.
        /// </summary>
        private void hideXtraExtentButton()
        {
            this.button_xtraD.Visible = false;
            this.button_XtraJx.Visible = false;
        }

        /// <summary>
        /// Makes every SC picture box and SC numeric visible again. This undoes any hiding that
        /// setSCImageAndNumeric did for a zero value on the previous load.
        /// </summary>
        private void visibleInstSCMode()
        {
           foreach(PictureBox p in this.InstSCPictBoxArray)
           {
              p.Visible = true;
           }

           foreach(NumericUpDown n in this.InstSCNumericArray)
           {
              n.Visible = true;
           }
        }

        /// <summary>
        /// The order of steps matters here. The enable, hide and show resets come first, so each
        /// load starts from the same layout. The loop may then hide SC controls or show extra
        /// buttons for each value. disableXtraUI runs last, so what it hides stays hidden despite
        /// enableXtraUI.
        /// </summary>
        public void setInstToneInfo()
        {

           // An empty value list returns at once. No control is touched and the skip flag is left
           // as it was.
           if(this.currentToneData.instToneData.pVal.Count == 0) return;

           // The flag stays true only while this method writes to the controls, and the last step
           // sets it back to false.
           this.instChangedEventSkiped = true;
           // pNum, not pVal.Count, bounds the loop. pVal and isChanged must therefore hold at
           // least pNum entries, and instUITable must have a row for every index below pNum.
           int limit = this.currentToneData.instToneData.pNum;
           // GUI command enable
           this.enableInstToneUI();
           this.enableXtraUI();
           this.hideXtraExtentButton();
           this.visibleInstSCMode();

           // For each index, instUITable gives the kind of control and the slot in that control
           // array. The parameter index and the slot differ, so name labels are indexed by ii and
           // controls by uiidx.
           for(int ii = 0; ii < limit; ii++)
           {
              // Indices from INST_PARAM_IDX_XTRA_JX_R1 through INST_PARAM_IDX_XTRA_JX_A3, both
              // ends included, are skipped completely, including the xtra type and D-tap checks
              // below.
              if(ii >= aFEParam.INST_PARAM_IDX_XTRA_JX_R1
                 && ii <= aFEParam.INST_PARAM_IDX_XTRA_JX_A3)
               {
                  // do nothing
                  continue;
               }
               int uiMode = this.instUITable[ii].UIType;
               int uiidx = this.instUITable[ii].UIArrayIndex;
               int paramVal = this.currentToneData.instToneData.pVal[ii];
               bool isChanged = this.currentToneData.instToneData.isChanged[ii];

               // For an xtra type of INST_XTRA_PHASER or above, the Jx button is shown. For a
               // lower type the button stays hidden, and the Jx form is closed if it exists and is
               // visible.
               if(ii == indexXtraType)
               {
                  if(paramVal >= aFEParam.INST_XTRA_PHASER){
                     this.button_XtraJx.Visible = true;
                  }else if(this.xtraJxForm != null && this.xtraJxForm.Visible){
                     this.xtraJxForm.Close();
                  }
               }
               // A negative D-tap value shows the xtraD button. A value of zero or more leaves the
               // button hidden and closes the xtraD form if it is open and visible.
               if(ii == indexXtraDTap){
                  if(paramVal < 0){
                     this.button_xtraD.Visible = true;
                  }else if(this.xtraDForm != null && this.xtraDForm.Visible){
                     this.xtraDForm.Close();
                  }
               }
               // Combo and track bar values go to their helpers, which also color the name label.
               // Every other type is a numeric up-down, with a text box for some parameters.
               if(uiMode == aFEParam.UI_TYPE_COMBO)
               {
                  this.setInstToneInfoForComboBox(ii, uiidx, paramVal, isChanged);
               }else if(uiMode == aFEParam.UI_TYPE_TRACK){
                  this.setInstToneInfoForTrackBar(ii, uiidx, paramVal, isChanged);
               }else{
                  // NumericUD + Text change and visible
                  int valType = this.instUITable[ii].ValType;
                  // paramNumVal, the value after conversion by value type, feeds the up-down and
                  // the peak-frequency sign check. The raw paramVal is what goes into the cache
                  // and the plain text.
                  int paramNumVal = this.cvtParamValToNumericVal(valType, paramVal);

                  // Frequency value special process
                  if(valType == aFEParam.VALUE_TYPE_FREQ
                     || (valType == aFEParam.VALUE_TYPE_PEAKFREQ
                        && paramNumVal >= 0))
                  {
                     // Frequency values are not written as plain text. The raw value is kept per
                     // parameter index instead. A peak-frequency value counts as a frequency only
                     // when its converted numeric value is 0 or more; when it is negative it gets
                     // plain text here and is shown as note and cents by adjCentDispPatch. The
                     // precise value of the last step is kept while it still rounds to this one.
                     if(!instFreqTypePreVal.ContainsKey(ii) || (int)(instFreqTypePreVal[ii] + 0.5) != paramVal)
                        instFreqTypePreVal[ii] = paramVal;
                  }else{
                     // Text plain > set
                     setInstTextField(ii,
                                      this.getAtdaValueString(ii, paramVal));
                  }

                  // This runs for every numeric parameter, frequencies included. NumericUpDown
                  // throws when Value is set outside its Minimum and Maximum, so
                  // getAtdaNumericUDValue must return a value within the control's range.
                  this.InstNumericArray[uiidx].Value
                     = (decimal)this.getAtdaNumericUDValue(ii, paramNumVal);

                  // For a peak-frequency parameter, the matching tune row is then switched between
                  // frequency layout and note-plus-cents layout, based on the sign of paramNumVal.
                  if(valType == aFEParam.VALUE_TYPE_PEAKFREQ){
                     this.adjCentDispPatch(ii, paramNumVal);
                  }

                  // Yellow marks a parameter whose isChanged flag is set, and white one that is
                  // unchanged. The combo and track bar helpers use the same two colors.
                  this.InstNameLabelArray[ii].ForeColor
                     = isChanged ? Color.Yellow : Color.White;
               }
           }
           // disable insufficient controls
           this.disableXtraUI(this.currentToneData.instToneData.pVal[indexXtraType]);

           // Reset only on the normal path. The early return at the top never set the flag.
           this.instChangedEventSkiped = false;
        }

        
        /// <summary>
        /// idx is the parameter index, used to pick the complex case and the name label. index is
        /// the combo slot taken from the UI table.
        /// </summary>
        private void setInstToneInfoForComboBox(int idx, int index, int paramVal, bool isChanged)
        {
            int setValue;
            // The three complex parameters hold an SC mode together with a value. Their SC picture
            // and numeric are updated, and only the value part becomes the combo selection. Any
            // other combo uses paramVal directly as SelectedIndex, which must be -1 or within the
            // item count or the ComboBox throws.
            switch(idx)
            {
                case aFEParam.INST_PARAM_IDX_MAIN_COMPLEX:
                    setValue = this.setSCImageAndNumeric(
                               aFEParam.INST_VAL_MIX_INDEX_MAIN,
                               paramVal);
                    break;
                case aFEParam.INST_PARAM_IDX_SUB_COMPLEX:
                    setValue = this.setSCImageAndNumeric(
                               aFEParam.INST_VAL_MIX_INDEX_SUB,
                               paramVal);
                    break;
                case aFEParam.INST_PARAM_IDX_XTRA_COLOR_COMPLEX:
                    setValue = this.setSCImageAndNumeric(
                               aFEParam.INST_VAL_MIX_INDEX_EXT,
                               paramVal);
                    break;
                default:
                    setValue = paramVal;
                    break;
            }

            this.InstComboBoxArray[index].SelectedIndex = setValue;

            // The name label is indexed by the parameter index, not by the combo slot.
            this.InstNameLabelArray[idx].ForeColor
               = isChanged ? Color.Yellow : Color.White;
        }

        /// <summary>
        /// Splits an SC value into a mode and a magnitude and shows the mode. A negative paramVal
        /// means static mode, with the magnitude as its absolute value: -3 gives
        /// INST_SC_MODE_STATIC and 3. Zero or above is split by getModeAndValue.
        /// </summary>
        private int setSCImageAndNumeric(int idx, int paramVal)
        {
            int retMode, retVal;
            if(paramVal < 0)
            {
                // static value
                retMode = aFEParam.INST_SC_MODE_STATIC;
                retVal = paramVal * -1;
            }else{
                ushort modeChk, actval;
                this.getModeAndValue(paramVal, out modeChk, out actval);
                retMode = modeChk;
                retVal = actval;
            }

            // Exchang image and numericUpDown to corresponded Index
            this.InstSCPictBoxArray[idx].Image
            = (Image)this.instSCModeImageNameList[retMode];

            // The mode is also the index into instSCModeImageNameList just above. Each mode
            // produced therefore needs an image and must fit this numeric's range.
            this.InstSCNumericArray[idx].Value = retMode;

            // Hide if value is BYPASS
            if(retVal == 0)
            {
            // A zero magnitude hides both SC controls for this slot. Only visibleInstSCMode shows
            // them again, at the start of the next setInstToneInfo. The negative branch always
            // yields a magnitude of 1 or more, so hiding comes only from getModeAndValue.
            this.InstSCPictBoxArray[idx].Visible = false;
            this.InstSCNumericArray[idx].Visible = false;
            }
            // The caller uses the magnitude as the combo selection.
            return retVal;
        }

        // for Track Bar
        private void setInstToneInfoForTrackBar(int idx, int index, int paramVal, bool isChanged)
        {
            Color panNowColor;
            int retVal;
            // Pan, level and send parameters all find their mix slot as idx minus
            // INST_PARAM_IDX_MAIN_PAN, so the mix arrays follow parameter-index order across all
            // three groups. Only the image list differs from group to group.
            switch(idx)
            {
                case aFEParam.INST_PARAM_IDX_MAIN_PAN:
                case aFEParam.INST_PARAM_IDX_SUB_PAN:
                case aFEParam.INST_PARAM_IDX_XTRA_PAN:
                    retVal = this.setMixImageAndNumeric(
                             idx - aFEParam.INST_PARAM_IDX_MAIN_PAN,
                             paramVal,
                             this.mixPanModeImageNameList);
                break;
                case aFEParam.INST_PARAM_IDX_MAIN_LEVEL:
                case aFEParam.INST_PARAM_IDX_SUB_LEVEL:
                case aFEParam.INST_PARAM_IDX_XTRA_LEVEL:
                    retVal = this.setMixImageAndNumeric(
                             idx - aFEParam.INST_PARAM_IDX_MAIN_PAN,
                             paramVal,
                             this.mixLevModeImageNameList);
                break;
                case aFEParam.INST_PARAM_IDX_MAIN_SEND_A:
                case aFEParam.INST_PARAM_IDX_MAIN_SEND_B:
                case aFEParam.INST_PARAM_IDX_SUB_SEND_A:
                case aFEParam.INST_PARAM_IDX_SUB_SEND_B:
                case aFEParam.INST_PARAM_IDX_XTRA_SEND_A:
                    retVal = this.setMixImageAndNumeric(
                             idx - aFEParam.INST_PARAM_IDX_MAIN_PAN,
                             paramVal,
                             this.mixSndModeImageNameList);
                break;
                default:
                    // Any other track bar shows paramVal unchanged.
                    retVal = paramVal;
                    break;
            }

            // TrackBar.Value throws when set outside its Minimum and Maximum, so the value with
            // its mode removed must fit the bar.
            this.InstTrackBarArray[index].Value = retVal;

            panNowColor = isChanged ? Color.Yellow : Color.White;
            // The read-out text is formatted from retVal, the value with its mode removed, not
            // from the raw paramVal.
            this.setInstPanNowVal(idx,
                                  this.getAtdaValueString(idx, retVal),
                                  panNowColor);
        }

        /// <summary>
        /// Works like setSCImageAndNumeric but for the mix slots. A negative paramVal maps to
        /// INST_MIX_MODE1 with its absolute value, so -40 gives INST_MIX_MODE1 and 40. Unlike the
        /// SC version, a zero value hides nothing.
        /// </summary>
        private int setMixImageAndNumeric(int idx, int paramVal, Bitmap[] imageNameList)
        {
            int retMode, retVal;
            if(paramVal < 0)
            {
                retMode = aFEParam.INST_MIX_MODE1;
                retVal = paramVal * -1;
            }else{
                ushort modeChk, actval;
                this.getModeAndValue(paramVal, out modeChk, out actval);
                retMode = modeChk;
                retVal = actval;
            }

            // The image list passed in picks the picture set, which is how pan, level and send
            // share this one helper.
            this.InstMixPictBoxArray[idx].Image
               = (Image)imageNameList[retMode];
            this.InstMixNumericArray[idx].Value
               = retMode;

            return retVal;
        }

        // Enables with numericUpDown or button
        private void enableXtraUI()
        {
            // Shows the xtra tune, filter Q, hold, DQM, DFM, PFM and PSC controls and the cent and
            // freq radio buttons. disableXtraUI can then hide whatever part a given xtra type
            // leaves out.
            this.label_xtraTune_unit.Visible      = true;

            this.label_XtraHold_unit.Visible      = true;

            this.numericUpDown_Xtra_Tune.Visible  = true;
            this.textBox_xtraTune_cent.Visible    = true;
            this.numericUpDown_xtraTune_tone.Visible = true;
            this.textBox_xtraTune_tone.Visible    = true;

            this.numericUpDown_Xtra_FltQ.Visible = true;
            this.textBox_Xtra_FltQ.Visible       = true;

            this.numericUpDown_Xtra_Hold.Visible = true;
            this.textBox_Xtra_Hold.Visible       = true;
            this.numericUpDown_Xtra_DQM.Visible  = true;
            this.numericUpDown_Xtra_DFM.Visible  = true;
            this.numericUpDown_Xtra_PFM.Visible  = true;
            this.comboBox_Xtra_PSC.Visible       = true;

            this.radioButton_xtra_cent.Visible   = true;
            this.radioButton_xtra_freq.Visible   = true;
        }

        private void disableXtraUI(int type)
        {
            // type is pVal[indexXtraType]. For 0, the tuning, filter Q, DQM, DFM, PFM and PSC
            // controls, the radio buttons and the tune unit label are hidden, but hold stays
            // visible. For 7 through 10, only the filter Q and hold controls are hidden. Any other
            // value keeps everything that enableXtraUI showed.
            if(type == 0){
                this.numericUpDown_Xtra_Tune.Visible = false;
                this.textBox_xtraTune_cent.Visible = false;
                this.numericUpDown_xtraTune_tone.Visible = false;
                this.textBox_xtraTune_tone.Visible = false;

                this.numericUpDown_Xtra_FltQ.Visible = false;
                this.textBox_Xtra_FltQ.Visible = false;

                this.numericUpDown_Xtra_DQM.Visible = false;
                this.numericUpDown_Xtra_DFM.Visible = false;
                this.numericUpDown_Xtra_PFM.Visible = false;
                this.comboBox_Xtra_PSC.Visible = false;

                this.radioButton_xtra_cent.Visible = false;
                this.radioButton_xtra_freq.Visible = false;

                this.label_xtraTune_unit.Visible = false;
            }else if(type >= 7 && type <= 10)
            {
                this.numericUpDown_Xtra_FltQ.Visible = false;
                this.textBox_Xtra_FltQ.Visible = false;

                this.numericUpDown_Xtra_Hold.Visible = false;
                this.textBox_Xtra_Hold.Visible = false;
                    this.label_XtraHold_unit.Visible      = false;
            }
        }

        // 中心音からのセントオフセットを整数部と小数部に分解する
        private void adjCentDispPatch(int idx, int value)
        {
            string noteNumStr = "";
            string centStr = "";
            int noteNum = -1;
            int centValTmp = 0;
               // A negative value selects note-plus-cents display. A value of zero or more keeps
               // the plain layout; in that case the strings stay empty, noteNum stays -1, and none
               // of them is written to a control.
               bool centFrg = value < 0;
               if(centFrg)
               {
                  // Adding 50 before dividing rounds the cent count to the nearest hundred, which
                  // gives the note index. For example, -6130 gives (6130 + 50) / 100 = 61.8, so
                  // note 61, and -6180 gives 62.3, so note 62.
                  noteNum =((int)((-value + 50.0) / 100.0));
                  // noteNum indexes chNoteNumTxt, so that array must cover every note index this
                  // rounding can produce.
                  noteNumStr = this.chNoteNumTxt[noteNum];
                  // The remainder runs from -50 to 49 cents. -6130 leaves 6130 - 6100 = 30, shown
                  // as +30. -6180 leaves 6180 - 6200 = -20, shown as -20. Zero and positive
                  // remainders get an explicit plus sign, so 0 shows as +00.
                  centValTmp = (int)(-value - (noteNum * 100.0));
                  centStr = (centValTmp >= 0)?
                            "+" + centValTmp.ToString("00")
                            :centValTmp.ToString("00");
               }

               // All three tune rows get the same handling. In cents mode the unit label hides,
               // the tune numeric narrows to 15 at x 156, and the note and cent boxes appear. In
               // frequency mode the numeric goes back to 60 wide at x 78.
               if(idx == aFEParam.INST_PARAM_IDX_MAIN_TUNE)
               {
                  this.InstLabelUnitArray[0].Visible
                     = centFrg?false:true;
                  this.numericUpDown_Main_Tune.Location
                     = centFrg?
                     new Point(156, 143)
                     : new Point(78, 143);
                  this.numericUpDown_Main_Tune.Width
                     = centFrg?15:60;

                  // Visible
                  this.textBox_mainTune_tone.Visible
                     = centFrg?true:false;
                  this.textBox_mainTune_cent.Visible
                     = centFrg?true:false;
                  this.numericUpDown_mainTune_tone.Visible
                     = centFrg?true:false;

                  // Value change
                  if(centFrg)
                  {
                     // The note and cent boxes and the note numeric are filled only in cents mode.
                     // In frequency mode they are hidden and keep whatever text they had.
                     this.textBox_mainTune_tone.Text   = noteNumStr;
                     this.textBox_mainTune_cent.Text   = centStr;
                     // NumericUpDown throws for a value outside its range, so noteNum must fit the
                     // note numeric's Minimum and Maximum.
                     this.numericUpDown_mainTune_tone.Value = noteNum;

                        // The cent or freq radio button is checked to match the layout just
                        // chosen.
                        this.radioButton_main_cent.Checked = true;
                  }else{
                        this.radioButton_main_freq.Checked = true;
                  }
               }else if(idx == aFEParam.INST_PARAM_IDX_SUB_TUNE)
               {
                  // The sub row's unit label is at slot INST_TUNE_SIGN_SUB, while the main row
                  // uses slot 0.
                  this.InstLabelUnitArray[aFEParam.INST_TUNE_SIGN_SUB].Visible
                     = centFrg?false:true;
                  this.numericUpDown_Sub_Tune.Location
                     = centFrg?new Point(156, 143) : new Point(78, 143);
                  this.numericUpDown_Sub_Tune.Width
                     = centFrg?15:60;

                  this.textBox_subTune_tone.Visible
                     = centFrg?true:false;
                  this.textBox_subTune_cent.Visible
                     = centFrg?true:false;
                  this.numericUpDown_subTune_tone.Visible
                     = centFrg?true:false;

                  if(centFrg)
                  {
                     this.textBox_subTune_tone.Text   = noteNumStr;
                     this.textBox_subTune_cent.Text   = centStr;
                     this.numericUpDown_subTune_tone.Value = noteNum;

                        this.radioButton_sub_cent.Checked = true;
                  }else{
                        this.radioButton_sub_freq.Checked = true;
                }
               }else{
                  // Any idx that is neither the main nor the sub tune index is handled as the xtra
                  // row. That row uses INST_TUNE_SIGN_XTR and sits at y 113, not 143.
                  this.InstLabelUnitArray[aFEParam.INST_TUNE_SIGN_XTR].Visible
                     = centFrg?false:true;
                  this.numericUpDown_Xtra_Tune.Location
                     = centFrg?new Point(156, 113) : new Point(78, 113);
                  // デフォルトのサイズ
                  this.numericUpDown_Xtra_Tune.Width
                     = centFrg?15:60;

                  this.textBox_xtraTune_tone.Visible
                     = centFrg?true:false;
                  this.textBox_xtraTune_cent.Visible
                     = centFrg?true:false;
                  this.numericUpDown_xtraTune_tone.Visible
                     = centFrg?true:false;

                  if(centFrg)
                  {
                     this.textBox_xtraTune_tone.Text   = noteNumStr;
                     this.textBox_xtraTune_cent.Text   = centStr;
                     this.numericUpDown_xtraTune_tone.Value = noteNum;

                        this.radioButton_xtra_cent.Checked = true;
                  }else{
                        this.radioButton_xtra_freq.Checked = true;
                }
            } // xtra else
        }

        private void setInstPanNowVal(int index,
                                      string paramValStr,
                                      Color color)
        {
           // Indices below INST_PARAM_IDX_MAIN_LEVEL go to the pan read-outs at idx minus
           // INST_PARAM_IDX_MAIN_PAN, so such an index must not be below MAIN_PAN. Index 66 goes
           // to pan slot 5. Every other index goes to the level and send read-outs at idx minus
           // INST_PARAM_IDX_MAIN_LEVEL.
           if(index < aFEParam.INST_PARAM_IDX_MAIN_LEVEL)
           {
              this.InstPanNowValArray[index - aFEParam.INST_PARAM_IDX_MAIN_PAN].Text
                 = paramValStr;
              this.InstPanNowValArray[index - aFEParam.INST_PARAM_IDX_MAIN_PAN].ForeColor
                 = color;
           }else if(index == 66){
              this.InstPanNowValArray[5].Text
                 = paramValStr;
              this.InstPanNowValArray[5].ForeColor
                 = color;
           }else{
              this.InstLevSndNowValArray[index - aFEParam.INST_PARAM_IDX_MAIN_LEVEL].Text
                 = paramValStr;
              this.InstLevSndNowValArray[index - aFEParam.INST_PARAM_IDX_MAIN_LEVEL].ForeColor
                 = color;
           }
        }

        private void setInstTextField(int index, string paramValStr)
        {
            // Maps a parameter index to its text box. An index with no case is ignored without
            // error, so its text appears nowhere.
            switch(index)
            {
                case aFEParam.INST_PARAM_IDX_MAIN_INPUT:
                    this.textBox_Main_In.Text   = paramValStr;
                    break;
                case aFEParam.INST_PARAM_IDX_MAIN_MUTE:
                    this.textBox_Main_Mute.Text = paramValStr;
                    break;
                case aFEParam.INST_PARAM_IDX_SUB_INPUT:
                    this.textBox_Sub_In.Text    = paramValStr;
                    break;
                case aFEParam.INST_PARAM_IDX_SUB_DECAY:
                    this.textBox_Sub_Dcay.Text  = paramValStr;
                    break;
                case aFEParam.INST_PARAM_IDX_SUB_MUTE:
                    this.textBox_Sub_Mute.Text  = paramValStr;
                    break;
                case aFEParam.INST_PARAM_IDX_SUB_DELAY:
                    this.textBox_Sub_Delay.Text = paramValStr;
                    break;
                case aFEParam.INST_PARAM_IDX_XTRA_INPUT:
                    this.textBox_Xtra_In.Text   = paramValStr;
                    break;
                        case aFEParam.INST_PARAM_IDX_XTRA_REVERB_DECAY:
                    this.textBox_Xtra_Dcay.Text = paramValStr;
                    break;
                        case aFEParam.INST_PARAM_IDX_XTRA_REVERB_HOLD:
                            this.textBox_Xtra_Hold.Text = paramValStr;
                            break;
                        case aFEParam.INST_PARAM_IDX_XTRA_CHORUS_FLTQ:
                            this.textBox_Xtra_FltQ.Text = paramValStr;
                            break;
                case aFEParam.INST_PARAM_IDX_XTRA_MUTE:
                    this.textBox_Xtra_Mute.Text = paramValStr;
                    break;
                case aFEParam.INST_PARAM_IDX_XTRA_DELAY:
                    this.textBox_Xtra_Delay.Text = paramValStr;
                    break;
                case aFEParam.INST_PARAM_IDX_XTRA_COLOR_DTAP:
                    this.textBox_Xtra_DTap.Text = paramValStr;
                    break;
                case aFEParam.INST_PARAM_IDX_XTRA_JX_EQ_CUR_LVL:
                    this.textBox_DryC_EqG.Text  = paramValStr;
                    break;
                case aFEParam.INST_PARAM_IDX_XTRA_JX_EQ_Q:
                    this.textBox_DryC_EqQ.Text  = paramValStr;
                    break;
                case aFEParam.INST_PARAM_IDX_XTRA_JX_EQ_EXP_LVL:
                    this.textBox_DryE_EqG.Text  = paramValStr;
                    break;
                case aFEParam.INST_PARAM_IDX_XTRA_JX_EQ_EXP_Q:
                    this.textBox_DryE_EqQ.Text  = paramValStr;
                    break;
                case aFEParam.INST_PARAM_IDX_MUTE_MASK:
                    this.textBox_Mute_Mask.Text = paramValStr;
                    break;
            }
        }

        #endregion
        #region EF ZONE METHOD

        /// <summary>
        /// Passing true for tapSelInitSkip keeps the multi-tap delay's current tap selection
        /// through the reload. Passing false resets it to the first tap.
        /// </summary>
        public void setEffectToneInfo(bool tapSelInitSkip)
        {
           // An empty value list returns before the skip flag is set, so the flag is left as it
           // was.
           if(this.currentToneData.effectToneData.pVal.Count == 0) return;

           int algoNum = this.currentToneData.effectToneData.algo;

           int fxParamNum = this.currentToneData.effectToneData.pNum;

           // The flag stays true only while this method rewrites the effect controls, and it is
           // set back to false as the last step.
           this.effectChangedEventSkiped = true;

           // Both reset calls run before the per-algorithm setup and the parameter loop, so each
           // algorithm starts from the same base layout and then shows only what it uses.
           this.enableEffectToneUI();
           this.hideEffectToneUI();

           // Each algorithm sets its own widths, colors and time group boxes. The three
           // non-multi-tap cases set back to white the same name label, numerics and text boxes
           // that the multi-tap case paints orange.
           switch(algoNum)
           {
               case aFEParam.ALGO_NUM_MT_DLY:
                   {
                       if(!tapSelInitSkip)
                       {
                           // The tap index is kept in mtDlyTapSel and used as the combo selection
                           // just below. It must stay between 0 and 9 to match the ten tap items.
                           this.mtDlyTapSel = 0;
                       }
                       string[] tap = {"1", "2", "3", "4", "5", "6", "7", "8", "9", "10"};
                       this.EffectComboBoxArray[0].Items.Clear();
                       this.EffectComboBoxArray[0].Items.AddRange(tap);
                       // Selecting the tap after refilling the items is needed because Items.Clear
                       // drops any earlier selection.
                       this.EffectComboBoxArray[0].SelectedIndex = this.mtDlyTapSel;
                       this.EffectComboBoxArray[0].Visible = true;
                       this.EffectComboBoxArray[0].Width = 60;
                       // A new bold 10-point Font in the combo's own family is made on every
                       // multi-tap load.
                       this.EffectComboBoxArray[0].Font
                          = new System.Drawing.Font(
                              this.EffectComboBoxArray[0].Font.FontFamily,
                              10F,
                              System.Drawing.FontStyle.Bold);
                       this.EffectComboBoxArray[1].Width = 45;
                       this.EffectComboBoxArray[2].Width = 45;
                       this.EffectNameLabelArray[0].Text
                          = this.getEffectNameString(algoNum, 0);
                       this.EffectNameLabelArray[0].Visible
                          = true;
                       this.EffectNameLabelArray[0].ForeColor
                          = Color.DarkOrange;
                       this.EffectTextBoxArray[1].BackColor
                          = Color.DarkOrange;
                       this.EffectNumericArray[1].BackColor
                          = Color.DarkOrange;
                       this.EffectNumericArray[3].BackColor
                          = Color.DarkOrange;
                       this.EffectTextBoxArray[4].BackColor
                          = Color.DarkOrange;
                       this.groupBox_time1.Text = this.stmtdelayChLabel[1];
                       this.groupBox_time2.Text = this.stmtdelayChLabel[2];
                       this.groupBox_time1.Visible = true;
                       this.groupBox_time2.Visible = true;
                   }
                   break;
               case aFEParam.ALGO_NUM_ST_DLY:
                   this.EffectComboBoxArray[0].Width = 108;
                   this.EffectComboBoxArray[1].Width = 45;
                   this.EffectComboBoxArray[2].Width = 45;
                   this.EffectNumericArray[1].Width  = 47;
                   this.EffectNumericArray[2].Width  = 47;
                   this.EffectNameLabelArray[0].ForeColor = Color.White;
                   this.EffectNumericArray[1].BackColor
                      = Color.White;
                   this.EffectTextBoxArray[1].BackColor
                      = Color.White;
                   this.EffectNumericArray[3].BackColor
                      = Color.White;
                   this.EffectTextBoxArray[4].BackColor
                      = Color.White;
                   this.groupBox_time1.Text = this.stdelayChLabel[1];
                   this.groupBox_time2.Text = this.stdelayChLabel[2];
                   this.groupBox_time1.Visible = true;
                   this.groupBox_time2.Visible = true;
                   break;
               case aFEParam.ALGO_NUM_ROOM_RV:
                   this.EffectComboBoxArray[0].Width = 108;
                   this.EffectComboBoxArray[1].Width = 90;
                   this.EffectComboBoxArray[3].Width = 90;
                   this.EffectComboBoxArray[4].Width = 45;
                   this.EffectNameLabelArray[0].ForeColor = Color.White;
                   this.EffectNumericArray[1].BackColor
                      = Color.White;
                   this.EffectTextBoxArray[1].BackColor
                      = Color.White;
                   this.EffectNumericArray[3].BackColor
                      = Color.White;
                   this.EffectTextBoxArray[4].BackColor
                      = Color.White;
                   this.groupBox_time1.Text = this.spaceRChLabel[4];
                   this.groupBox_time1.Visible = true;
                   break;
               case aFEParam.ALGO_NUM_SPACE_Z:
                   this.EffectComboBoxArray[0].Width = 108;
                   this.EffectComboBoxArray[1].Width = 90;
                   this.EffectComboBoxArray[2].Width = 45;
                   this.EffectComboBoxArray[3].Width = 45;
                   this.EffectComboBoxArray[4].Width = 45;
                   this.EffectNameLabelArray[0].ForeColor = Color.White;
                   this.EffectNumericArray[1].BackColor
                      = Color.White;
                   this.EffectTextBoxArray[1].BackColor
                      = Color.White;
                   this.EffectNumericArray[3].BackColor
                      = Color.White;
                   this.EffectTextBoxArray[4].BackColor
                      = Color.White;
                   this.groupBox_time1.Text = this.spaceZChLabel[2];
                   this.groupBox_time2.Text = this.spaceZChLabel[3];
                   this.groupBox_time3.Text = this.spaceZChLabel[4];
                   this.groupBox_time1.Visible = true;
                   this.groupBox_time2.Visible = true;
                   this.groupBox_time3.Visible = true;
                   break;
           }

           for(int jj = 0; jj < fxParamNum; jj++)
           {
               // Parameters that isParamSelected rejects for this algorithm get no control at all,
               // not even a name label.
               if(!this.isParamSelected(algoNum, jj)){
                   continue;
               }
               // The UI table is looked up per algorithm and parameter, so the same slot number
               // can mean a different parameter under another algorithm.
               UITable UItbl = this.getEffectUITable(algoNum, jj);
               int uiType = UItbl.UIType;
               int uiidx  = UItbl.UIArrayIndex;
               int paramVal = this.currentToneData.effectToneData.pVal[jj];
               bool isChanged = this.currentToneData.effectToneData.isChanged[jj];

               if(uiType == aFEParam.UI_TYPE_COMBO)
               {
                       // Items are rebuilt from getEffectComboItems for every load, because one
                       // combo slot can carry a different list under another algorithm. paramVal
                       // must then be a valid item index.
                       this.EffectComboBoxArray[uiidx].Items.Clear();
                       foreach(string itemStr in getEffectComboItems(algoNum, jj))
                           this.EffectComboBoxArray[uiidx].Items.Add(itemStr);

                       this.EffectComboBoxArray[uiidx].SelectedIndex
                           = paramVal;
                       this.EffectComboBoxArray[uiidx].Visible = true;

                       this.setEffectNameLabelColor(uiidx, isChanged);
               }else{
                       int valType = UItbl.ValType;
                       if (valType == aFEParam.VALUE_TYPE_FREQ)
                       {
                           // The key algoNum * 100 + jj keeps the raw frequency value apart for
                           // each algorithm and parameter; for example algorithm 2, parameter 7
                           // uses key 207. Keys only stay unique while jj is below 100.
                           this.effectFreqTypePreVal[algoNum * 100 + jj] = paramVal;
                           // Rows are 30 pixels apart, starting at y 201 for slot 0. A frequency
                           // numeric sits at x 87 and is 72 wide.
                           Point freqNudLoc = new Point(87, 30 * uiidx + 201);
                           this.EffectNumericArray[uiidx].Location = freqNudLoc;
                           this.EffectNumericArray[uiidx].Width = 72;
                           this.EffectNumericArray[uiidx].Increment = 1;
                           this.EffectNumericArray[uiidx].DecimalPlaces = 0;
                           // The range runs one step past the converted minimum and maximum on
                           // each side. Minimum and Maximum are set before Value because
                           // NumericUpDown throws when a value falls outside its range.
                           this.EffectNumericArray[uiidx].Minimum = this.cvtParamRange2ActRange(0, this.getEffectMinVal(algoNum, jj)) - 1;
                           this.EffectNumericArray[uiidx].Maximum = this.cvtParamRange2ActRange(0, this.getEffectMaxVal(algoNum, jj)) + 1;
                           int paramNumVal = this.cvtParamValToNumericVal(valType, paramVal);

                           this.EffectNumericArray[uiidx].Value = (decimal)this.getEffectNumericUDValue(algoNum, jj, paramNumVal);
                           this.EffectNumericArray[uiidx].Visible = true;

                           this.setEffectLabelUnit(algoNum, uiidx, valType, false);
                           this.adjEffectLabelUnitPos(uiidx, valType, false);
                       }else if (valType == aFEParam.VALUE_TYPE_POWERTBL || valType == aFEParam.VALUE_TYPE_FINE_POWERTBL)
                       {
                           int limMin, limMax;
                           // Only parameters before the matrix index returned by getFxMtrxParamIdx
                           // are moved into the narrow layout at x 142. Later ones keep their
                           // position.
                           if (jj < this.getFxMtrxParamIdx(algoNum))
                           {
                               Point freqNudLoc = new Point(142, 30 * uiidx + 201);
                               this.EffectNumericArray[uiidx].Location = freqNudLoc;
                               this.EffectNumericArray[uiidx].Width = 15;
                           }
                           this.EffectNumericArray[uiidx].Increment = 1;
                           this.EffectNumericArray[uiidx].DecimalPlaces = 0;
                           int limMinTmp, limMaxTmp;
                           limMinTmp = 0;
                           limMaxTmp = 0;
                           // The plain power table takes its limits from getEffectPowTblMinMax.
                           // The fine table always uses 1 to 127.
                           if (valType == aFEParam.VALUE_TYPE_POWERTBL)
                           {
                               this.getEffectPowTblMinMax(algoNum, jj, ref limMinTmp, ref limMaxTmp);
                           }
                           else
                           {
                               limMinTmp = 1;
                               limMaxTmp = 127;
                           }
                           limMin = limMinTmp;
                           limMax = limMaxTmp;
                           this.EffectNumericArray[uiidx].Minimum = limMin;
                           this.EffectNumericArray[uiidx].Maximum = limMax;
                           // The text box shows the formatted value from the raw paramVal, while
                           // the numeric gets the converted value.
                           this.EffectTextBoxArray[uiidx].Text = this.getEffectValString(algoNum, jj, paramVal);
                           this.EffectTextBoxArray[uiidx].Visible = true;
                           int paramNumVal = this.cvtParamValToNumericVal(valType, paramVal);
                           this.EffectNumericArray[uiidx].Value = (decimal)this.getEffectNumericUDValue(algoNum, jj, paramNumVal);
                           this.EffectNumericArray[uiidx].Visible = true;
                           this.setEffectLabelUnit(algoNum, uiidx, valType, false);
                           this.adjEffectLabelUnitPos(uiidx, valType, false);
                       }else if (valType == aFEParam.VALUE_TYPE_DTIME)
                       {
                           // A negative delay time means tempo display: a BPM numeric plus a
                           // note-length combo. Zero or above means a millisecond display with a
                           // text box.
                           bool bpmDisp = paramVal < 0;
                           int selected = 0;
                           int limMin = 0;
                           int limMax = 0;
                           // The radio button matching this slot is chosen by algorithm and slot.
                           // The multi-tap first time slot is also painted orange in tempo mode
                           // and white in millisecond mode.
                           if (bpmDisp)
                           {
                               switch (algoNum)
                               {
                                   case aFEParam.ALGO_NUM_ST_DLY:
                                       if (uiidx == 1){
                                           this.radioButton_time1_bpm.Checked = true;
                                       }else if (uiidx == 2){
                                           this.radioButton_time2_bpm.Checked = true;
                                       }
                                       break;
                                   case aFEParam.ALGO_NUM_MT_DLY:
                                       if (uiidx == 1){
                                           this.radioButton_time1_bpm.Checked = true;
                                           this.EffectNumericArray[uiidx].BackColor = Color.DarkOrange;
                                       }else if (uiidx == 2){
                                           this.radioButton_time2_bpm.Checked = true;
                                       }
                                       break;
                                   case aFEParam.ALGO_NUM_ROOM_RV:
                                       if (uiidx == 4){
                                           this.radioButton_time1_bpm.Checked = true;
                                       }
                                       break;
                                   case aFEParam.ALGO_NUM_SPACE_Z:
                                       if (uiidx == 2){
                                           this.radioButton_time1_bpm.Checked = true;
                                       }else if (uiidx == 3){
                                           this.radioButton_time2_bpm.Checked = true;
                                       }else if (uiidx == 4){
                                           this.radioButton_time3_bpm.Checked = true;
                                       }
                                       break;
                               }
                               Point freqNudLoc = new Point(145, 30 * uiidx + 201);
                               this.EffectNumericArray[uiidx].Location = freqNudLoc;
                               this.EffectNumericArray[uiidx].Width = 45;
                               this.EffectNumericArray[uiidx].Increment = 1;
                               this.EffectNumericArray[uiidx].DecimalPlaces = 0;
                               // Tempo limits are fixed at 60 to 240 and are set before Value, so
                               // the tempo must fall in that range.
                               this.EffectNumericArray[uiidx].Minimum = 60;
                               this.EffectNumericArray[uiidx].Maximum = 240;

                               // getDlyTimeBpmInfo decodes the value into a note-length index and
                               // a tempo. The tempo comes back in limMin, which is reused here as
                               // a plain holder and then written as the numeric's Value.
                               this.getDlyTimeBpmInfo((short)paramVal, out selected, out limMin);
                               this.EffectNumericArray[uiidx].Value = limMin;
                               this.EffectComboBoxArray[uiidx].Items.Clear();
                               // The combo is refilled with chDlyBpmTempoTxt, and the decoded note
                               // index becomes its selection.
                               this.EffectComboBoxArray[uiidx].Items.AddRange(this.chDlyBpmTempoTxt);
                               this.EffectComboBoxArray[uiidx].SelectedIndex = selected;

                               this.EffectNumericArray[uiidx].Visible = true;
                               this.EffectComboBoxArray[uiidx].Visible = true;
                           }else{
                               switch (algoNum)
                               {
                                   case aFEParam.ALGO_NUM_ST_DLY:
                                   if (uiidx == 1)
                                   {
                                       this.radioButton_time1_ms.Checked = true;
                                   }else if (uiidx == 2)
                                   {
                                       this.radioButton_time2_ms.Checked = true;
                                   }
                                   break;
                                   case aFEParam.ALGO_NUM_MT_DLY:
                                   if (uiidx == 1)
                                   {
                                       this.radioButton_time1_ms.Checked = true;
                                       this.EffectNumericArray[uiidx].BackColor = Color.White;
                                   }
                                   else if (uiidx == 2)
                                   {
                                       this.radioButton_time2_ms.Checked = true;
                                   }
                                   break;
                                   case aFEParam.ALGO_NUM_ROOM_RV:
                                   if (uiidx == 4)
                                   {
                                       this.radioButton_time1_ms.Checked = true;
                                   }
                                   break;
                                   case aFEParam.ALGO_NUM_SPACE_Z:
                                   if (uiidx == 2)
                                   {
                                       this.radioButton_time1_ms.Checked = true;
                                   }else if (uiidx == 3)
                                   {
                                       this.radioButton_time2_ms.Checked = true;
                                   }else if (uiidx == 4)
                                   {
                                       this.radioButton_time3_ms.Checked = true;
                                   }
                                   break;
                               }
                               Point freqNudLoc = new Point(142, 30 * uiidx + 201);
                               this.EffectNumericArray[uiidx].Location = freqNudLoc;
                               this.EffectNumericArray[uiidx].Width = 15;
                               this.EffectNumericArray[uiidx].Increment = 1;
                               this.EffectNumericArray[uiidx].DecimalPlaces = 0;
                               int limMinTmp, limMaxTmp;
                               limMinTmp = 0;
                               limMaxTmp = 0;
                               // The millisecond form takes its limits from the power table, like
                               // the POWERTBL case, and also shows a formatted text box.
                               this.getEffectPowTblMinMax(algoNum, jj, ref limMinTmp, ref limMaxTmp);
                               limMin = limMinTmp;
                               limMax = limMaxTmp;
                               this.EffectNumericArray[uiidx].Minimum = limMin;
                               this.EffectNumericArray[uiidx].Maximum = limMax;
                               this.EffectTextBoxArray[uiidx].Text = this.getEffectValString(algoNum, jj, paramVal);
                               this.EffectTextBoxArray[uiidx].Visible = true;
                               int paramNumVal = this.cvtParamValToNumericVal(valType, paramVal);
                               this.EffectNumericArray[uiidx].Value = (decimal)this.getEffectNumericUDValue(algoNum, jj, paramNumVal);
                               this.EffectNumericArray[uiidx].Visible = true;
                           }
                           // The unit label and its position both depend on bpmDisp, so tempo mode
                           // gets the separator and the shifted position.
                           this.setEffectLabelUnit(algoNum, uiidx, valType, bpmDisp);
                           this.adjEffectLabelUnitPos(uiidx, valType, bpmDisp);
                       }else{
                           int numDecimalPlaces;
                           decimal increment, minimum, maximum;
                           int paramNumVal;
                           if (jj < this.getFxMtrxParamIdx(algoNum))
                           {
                               Point freqNudLoc = new Point(87, 30 * uiidx + 201);
                               this.EffectNumericArray[uiidx].Location = freqNudLoc;
                               this.EffectNumericArray[uiidx].Width = 72;
                           }
                           // The decimal places depend on the value itself, so increment, minimum
                           // and maximum are converted at that precision. An increment of one raw
                           // step follows from this.
                           numDecimalPlaces = this.getEffectNumericUDDecimalPlaces(algoNum, jj, paramVal);
                           this.EffectNumericArray[uiidx].DecimalPlaces = numDecimalPlaces;
                           increment = cvtParamRange2ActRange(numDecimalPlaces, 1);
                           minimum = cvtParamRange2ActRange(numDecimalPlaces, this.getEffectMinVal(algoNum, jj));
                           maximum = cvtParamRange2ActRange(numDecimalPlaces, this.getEffectMaxVal(algoNum, jj));
                           // The first slot of the room reverb steps by 6, with its limits scaled
                           // to match. If conversion returns 1 and 20, the range becomes 6 to 120
                           // in steps of 6.
                           if (algoNum == aFEParam.ALGO_NUM_ROOM_RV && uiidx == 0)
                           {
                               increment = 6;
                               minimum = minimum * 6;
                               maximum = maximum * 6;
                           }
                           this.EffectNumericArray[uiidx].Increment = increment;
                           this.EffectNumericArray[uiidx].Minimum = minimum;
                           this.EffectNumericArray[uiidx].Maximum = maximum;
                           paramNumVal = this.cvtParamValToNumericVal(valType, paramVal);
                           this.EffectNumericArray[uiidx].Value = (decimal)this.getEffectNumericUDValue(algoNum, jj, paramNumVal);
                           this.EffectNumericArray[uiidx].Visible = true;
                           this.setEffectLabelUnit(algoNum, uiidx, valType, false);
                           this.adjEffectLabelUnitPos(uiidx, valType, false);
                       }
                       this.setEffectNameLabelColor(uiidx, isChanged);
                   }
                   // The name label is set for every selected parameter, combo or numeric, using
                   // the slot index.
                   EffectNameLabelArray[uiidx].Text = this.getEffectNameString(algoNum, uiidx);
                   EffectNameLabelArray[uiidx].Visible = true;
           }
           // The literal algorithm 1, the room reverb and the space algorithm also show the two
           // extra labels 17 and 18, taken from ambChLabel.
           switch (algoNum)
           {
               case 1:
               case aFEParam.ALGO_NUM_ROOM_RV:
               case aFEParam.ALGO_NUM_SPACE_Z:
                   this.label_effect_name_17.Visible = true;
                   this.label_effect_name_18.Visible = true;
                   this.label_effect_name_17.Text = this.ambChLabel[0];
                   this.label_effect_name_18.Text = this.ambChLabel[1];
                   break;
           }
           // The graph is redrawn after all controls are set, while the skip flag is still true.
           this.calcPointAndUpdateGraph();
           this.effectChangedEventSkiped = false;
        }

        /// <summary>
        /// Yellow marks a changed parameter and white an unchanged one, the same colors the
        /// instrument panel uses.
        /// </summary>
        private void setEffectNameLabelColor(int idx, bool isChanged)
        {
            if (isChanged)
                this.EffectNameLabelArray[idx].ForeColor = Color.Yellow;
            else
                this.EffectNameLabelArray[idx].ForeColor = Color.White;
        }

        private void adjEffectLabelUnitPos(int uiIdx, int valType, bool isBpmDis)
        {
            Point pos;
            // A delay-time label sits at x 133 in tempo mode and x 159 in millisecond mode. The
            // delay-time check comes first, so a delay-time slot never moves to the second column.
            if (valType == aFEParam.VALUE_TYPE_DTIME)
            {
                if (isBpmDis)
                    pos = new Point(133, 30 * uiIdx + 204);
                else
                    pos = new Point(159, 30 * uiIdx + 204);
            }else if (uiIdx >= 16 && uiIdx <= 25)
                pos = new Point(377, 30 * (uiIdx - 16) + 204);
            else
                pos = new Point(159, 30 * uiIdx + 204);

            // Slots 16 to 25 are in a second column at x 377, with rows counted from slot 16, so
            // slot 18 goes to (377, 264). Every other slot is at x 159, row y 30 times the slot
            // plus 204.
            this.EffectLabelUnitArray[uiIdx].Location = pos;
        }
        private void setEffectLabelUnit(int algoNum, int uiIdx, int valType, bool isBpmDisp)
        {
            string unitStr;
            switch (valType)
            {
                case aFEParam.VALUE_TYPE_NORMAL:
                case aFEParam.VALUE_TYPE_FREQ:
                case aFEParam.VALUE_TYPE_POWERTBL:
                case aFEParam.VALUE_TYPE_PEAKFREQ:
                case aFEParam.VALUE_TYPE_FINE_POWERTBL:
                    {
                        // The unit text comes from getEffectUnitInfoString. An empty string leaves
                        // the label's text and visibility as they were, and a value type with no
                        // case is also left untouched.
                        unitStr = this.getEffectUnitInfoString(algoNum, uiIdx);
                        if (unitStr != "")
                        {
                            this.EffectLabelUnitArray[uiIdx].Text = unitStr;
                            this.EffectLabelUnitArray[uiIdx].Visible = true;
                        }
                    }
                    break;

                case aFEParam.VALUE_TYPE_DTIME:
                    {
                        if (isBpmDisp)
                        {
                            // In tempo mode the unit label shows a slash in place of a unit from
                            // the table.
                            this.EffectLabelUnitArray[uiIdx].Text = "/";
                            this.EffectLabelUnitArray[uiIdx].Visible = true;
                        }else{
                            unitStr = this.getEffectUnitInfoString(algoNum, uiIdx);
                            if (unitStr != "")
                            {
                                this.EffectLabelUnitArray[uiIdx].Text = unitStr;
                                this.EffectLabelUnitArray[uiIdx].Visible = true;
                            }
                        }
                    }
                    break;
            }
        }

        #endregion
    }
}
