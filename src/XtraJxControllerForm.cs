/*
 * Shows and edits the seven parameters stored at indices 70 to 76 of the owning MainForm's current
 * tone, through a filter-type combo box and six up-down boxes. setXtraJxToneInfo copies the stored
 * values into the controls under a suppression flag. Each control's handler converts the user's
 * value through MainForm helpers, checks its range, writes it to pVal and the edit buffer, marks
 * it changed and redraws with setXtraJxToneInfo. The parameters at 71 and 72 hold either a
 * positive Hz value or a negative ratio value: radio buttons convert between the two using the
 * tone's value at index 28, and a text box edits the ratio form. Handlers reach MainForm through
 * Owner, so Owner must be set to the MainForm before the user can interact.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace aFrameEdit {
    public class XtraJxControllerForm : System.Windows.Forms.Form {
        /// <summary>
        /// Indices into the tone's pVal and isChanged arrays; the entry at 28 is only read, as the
        /// base for Hz/ratio conversion in the radio-button handlers.
        /// </summary>
        const int indexXtraTune = 28;
        const int indexXtraJxFR = 71;
        const int indexXtraJxMR = 72;

        /// <summary>
        /// UIType codes stored in xtraJxUITable; setXtraJxToneInfo only branches on whether an
        /// entry is the combo box or not.
        /// </summary>
        const int UITypeNumericUD = 0;
        const int UITypeComboBox  = 1;
        const int UITypeTrackBar  = 2;

        /// <summary>
        /// ValType codes passed to MainForm's conversion helpers; JxFR and JxMR use ValTypePowTbl
        /// instead of their table ValType while their stored value is negative.
        /// </summary>
        const int ValTypeRaw    = 0;
        const int ValTypeFreq   = 1;
        const int ValTypePowTbl = 2;
        const int ValTypeTune   = 3;
        const int ValTypePan    = 4;

        /// <summary>
        /// Stays true for the whole of setXtraJxToneInfo, so the ValueChanged and CheckedChanged
        /// events raised by its own control updates do not write back into the tone.
        /// </summary>
        private bool xtraJxValueChangedEventSkiped = false;
        /// <summary>
        /// Swallows exactly one ValueChanged event when code resets a box itself; it is cleared by
        /// the event it swallows, or right after the assignment in the text box handler.
        /// </summary>
        private bool xtraJxValueChangedEventOnceSkiped = false;
        /// <summary>
        /// True from an Enter key press in an up-down box until the end of the next ValueChanged,
        /// which then takes the typed number as the Hz value instead of stepping from xtraJxPreVal.
        /// </summary>
        private bool isJxNumericUserEdit = false;
        
        /// <summary>
        /// Unrounded Hz value per frequency parameter, indexed by UIArrayIndex 0 and 1, so arrow
        /// steps convert from the exact last result rather than from the rounded integer held in
        /// pVal.
        /// </summary>
        double[] xtraJxPreVal; // { indexXtraJxFR, indexXtraJxMR }
        
        private System.Windows.Forms.Label[] xtraJxLabelArray;
        private System.Windows.Forms.NumericUpDown[] xtraJxNumericArray;
 
        /// <summary>
        /// Maps each parameter index 70..76 to its control type, its slot in the label and up-down
        /// arrays and its ValType; handlers look entries up by the control's Tag, and
        /// setXtraJxToneInfo reads every key, so all seven must exist.
        /// </summary>
        public System.Collections.Generic.Dictionary<int,UITable> xtraJxUITable;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button button_XtraJx_close;
        private System.Windows.Forms.Label label_Xtra_JxFR_unit;
        private System.Windows.Forms.NumericUpDown numericUpDown_Xtra_JxFR;
        private System.Windows.Forms.NumericUpDown numericUpDown_Xtra_JxXFMod;
        private System.Windows.Forms.NumericUpDown numericUpDown_Xtra_JxRingLv;
        private System.Windows.Forms.NumericUpDown numericUpDown_Xtra_JxModLev;
        private System.Windows.Forms.NumericUpDown numericUpDown_Xtra_JxCarLev;
        private System.Windows.Forms.Label label_Xtra_JxRingLv;
        private System.Windows.Forms.Label label_Xtra_JxModLev;
        private System.Windows.Forms.Label label_Xtra_JxCarLev;
        private System.Windows.Forms.Label label_Xtra_JxXFMod;
        private System.Windows.Forms.Label label_Xtra_JxFR;
        private System.Windows.Forms.RadioButton radioButton_JxFR_Freq;
        private System.Windows.Forms.RadioButton radioButton_JxFR_Ratio;
        private System.Windows.Forms.TextBox textBox_JxFR_Ratio;
        private System.Windows.Forms.Label label_Xtra_JxFType;
        private System.Windows.Forms.ComboBox comboBox_Xtra_JxFType;
        private System.Windows.Forms.TextBox textBox_JxMR_Ratio;
        private System.Windows.Forms.RadioButton radioButton_JxMR_Ratio;
        private System.Windows.Forms.RadioButton radioButton_JxMR_Freq;
        private System.Windows.Forms.Label label_Xtra_JxMR_unit;
        private System.Windows.Forms.NumericUpDown numericUpDown_Xtra_JxMR;
        private System.Windows.Forms.Label label_Xtra_JxMR;
        private System.Windows.Forms.GroupBox groupBox_Xtra_JxFR;
        private System.Windows.Forms.GroupBox groupBox_Xtra_JxMR;

        /// <summary>
        /// Order matters: the controls must exist before the arrays capture them, and the preVal
        /// array and the table must exist before setXtraJxToneInfo reads them. parent is passed
        /// explicitly because Owner is not yet set while the constructor runs.
        /// </summary>
        public XtraJxControllerForm(MainForm parent)
        {
            this.InitializeComponent();
            
            this.initPreValArray();
            this.makeXtraJxControlCollection();
            this.makeXtraJxUIDictionary();
            
            this.setXtraJxToneInfo(parent);
        }

        private void initPreValArray()
        {
            this.xtraJxPreVal = new double[2];
            xtraJxPreVal[0] = 0;
            xtraJxPreVal[1] = 0;
        }

        private void makeXtraJxUIDictionary()
        {
            // The combo entry's slot and ValType go unused, since its handling works on
            // comboBox_Xtra_JxFType and label_Xtra_JxFType directly.
            this.xtraJxUITable  = new System.Collections.Generic.Dictionary<int, UITable>
            {
                { 70, new UITable(UITypeComboBox,  0, 0) },
                { 71, new UITable(UITypeNumericUD, 0, ValTypeFreq) },
                { 72, new UITable(UITypeNumericUD, 1, ValTypeFreq) },
                { 73, new UITable(UITypeNumericUD, 2, ValTypeRaw) },
                { 74, new UITable(UITypeNumericUD, 3, ValTypeRaw) },
                { 75, new UITable(UITypeNumericUD, 4, ValTypeRaw) },
                { 76, new UITable(UITypeNumericUD, 5, ValTypeRaw) }
            };
        }

        private void makeXtraJxControlCollection()
        {
            //XtraJx_
            //0: JxFR, 1: JxMR, 2: JxXFMod, 3: JxCarLev, 4: JxModLev, 5: JxRingLv
            this.xtraJxLabelArray = new System.Windows.Forms.Label[] {this.label_Xtra_JxFR,this.label_Xtra_JxMR,this.label_Xtra_JxXFMod,
                                                                this.label_Xtra_JxCarLev,this.label_Xtra_JxModLev,this.label_Xtra_JxRingLv};
            // Array positions must match the UIArrayIndex values in xtraJxUITable, 71 at 0 through
            // 76 at 5; reordering either array makes the handlers update or recolor the wrong
            // control.
            this.xtraJxNumericArray = new System.Windows.Forms.NumericUpDown[] {this.numericUpDown_Xtra_JxFR,this.numericUpDown_Xtra_JxMR,this.numericUpDown_Xtra_JxXFMod,
                                                                this.numericUpDown_Xtra_JxCarLev,this.numericUpDown_Xtra_JxModLev,this.numericUpDown_Xtra_JxRingLv};
        }
  
        /// <summary>
        /// Clears the yellow changed-marking from the six array labels; the filter-type label is
        /// not in the array and keeps its color.
        /// </summary>
        public void setXtraJxParamNameColorWhite()
        {
          foreach (System.Windows.Forms.Label bk in xtraJxLabelArray)
          {
            bk.ForeColor = Color.White;
          }
        }

        /// <summary>
        /// Enables every editing control; the Close button and the labels are not touched.
        /// </summary>
        public void enableUI()
        {
          foreach (System.Windows.Forms.NumericUpDown bk in xtraJxNumericArray)
          {
            bk.Enabled = true;
          }

          this.textBox_JxFR_Ratio.Enabled = true;
          this.textBox_JxMR_Ratio.Enabled = true;
          this.comboBox_Xtra_JxFType.Enabled = true;

          this.radioButton_JxFR_Freq.Enabled = true;
          this.radioButton_JxFR_Ratio.Enabled = true;
          this.radioButton_JxMR_Freq.Enabled = true;
          this.radioButton_JxMR_Ratio.Enabled = true;
        }

        /// <summary>
        /// Disables exactly the controls that enableUI enables.
        /// </summary>
        public void disableUI()
        {
          foreach (System.Windows.Forms.NumericUpDown bk in xtraJxNumericArray)
          {
            bk.Enabled = false;
          }
          
          this.textBox_JxFR_Ratio.Enabled = false;
          this.textBox_JxMR_Ratio.Enabled = false;
          this.comboBox_Xtra_JxFType.Enabled = false;
          
          this.radioButton_JxFR_Freq.Enabled = false;
          this.radioButton_JxFR_Ratio.Enabled = false;
          this.radioButton_JxMR_Freq.Enabled = false;
          this.radioButton_JxMR_Ratio.Enabled = false;
        }
        
        /// <summary>
        /// Refreshes all controls from the parent's pVal and isChanged without triggering writes,
        /// because the skip flag stays set until the loop ends. For JxFR and JxMR the sign of the
        /// stored value picks the mode. A negative value shows the ratio text box with a 10..88 box
        /// range. Zero or positive shows the Hz unit and the Hz range.
        /// </summary>
        public void setXtraJxToneInfo(MainForm parent)
        {
          //Set Value
          this.xtraJxValueChangedEventSkiped = true;
          for (int i = 70; i < 77; i++) {
            int uitype = xtraJxUITable[i].UIType;
            int uiindex = xtraJxUITable[i].UIArrayIndex;
            int paramValue = parent.currentToneData.instToneData.pVal[i];
            string uiValue = parent.getAtdaValueString(i,paramValue);
            bool isChangedParam = parent.currentToneData.instToneData.isChanged[i];
            if (uitype == UITypeComboBox) {
              // Setting SelectedIndex in code does not raise SelectionChangeCommitted, so this
              // write reaches no handler.
              this.comboBox_Xtra_JxFType.SelectedIndex = parent.getInstComboBoxSelectedIndex(i,paramValue);
              if (isChangedParam) {
                this.label_Xtra_JxFType.ForeColor = Color.Yellow;
              } else {
                this.label_Xtra_JxFType.ForeColor = Color.White;
              }
            } else {

                int valType = xtraJxUITable[i].ValType;
                int numericVal;
                if (valType == ValTypeFreq) {
                    if (i == indexXtraJxFR) { //JxFR
                        if (paramValue < 0) {
                            //Show [Ratio] TextBox
                            this.textBox_JxFR_Ratio.Visible = true;

                            numericVal = parent.cvtParamValToNumericVal(ValTypePowTbl,paramValue);
                            
                            this.label_Xtra_JxFR_unit.Visible = false;

                            this.radioButton_JxFR_Ratio.Checked = true;

                            // Minimum and Maximum are set before Value because NumericUpDown
                            // throws when Value lies outside its range. The bound changes may
                            // clamp the old value and raise ValueChanged, which the skip flag
                            // swallows.
                            this.xtraJxNumericArray[uiindex].Minimum = 10;
                            this.xtraJxNumericArray[uiindex].Maximum = 88;
                            // The box shows the negated PowTbl result, which must fall within
                            // 10..88 or this assignment throws.
                            this.xtraJxNumericArray[uiindex].Value = (decimal)numericVal * -1;

                            this.textBox_JxFR_Ratio.Text = uiValue;
                        }else{
                            //Show [Hz] NumericUpDown
                            this.textBox_JxFR_Ratio.Visible = false;

                            numericVal = parent.cvtParamValToNumericVal(valType,paramValue);
                            
                            this.label_Xtra_JxFR_unit.Visible = true;

                            this.radioButton_JxFR_Freq.Checked = true;

                            // In Hz mode the JxFR box spans 16..12544; JxMR below
                            // uses a lower minimum of 1 with the same maximum.
                            this.xtraJxNumericArray[uiindex].Minimum = 16;
                            this.xtraJxNumericArray[uiindex].Maximum = 12544;

                            // Remember the exact stored Hz value so arrow-button steps in the
                            // ValueChanged handler convert from it instead of from the rounded
                            // display value, avoiding drift on repeated steps. The precise value
                            // of the last step is kept while it still rounds to the stored one.
                            if ((int)(this.xtraJxPreVal[uiindex] + 0.5) != paramValue)
                                this.xtraJxPreVal[uiindex] = paramValue;
                            this.xtraJxNumericArray[uiindex].Value = (decimal)numericVal;
                        }
                    }else{ //JxMR
                        if (paramValue < 0) {
                            //Show [Ratio] TextBox
                            this.textBox_JxMR_Ratio.Visible = true;

                            numericVal = parent.cvtParamValToNumericVal(ValTypePowTbl,paramValue);
                            
                            this.label_Xtra_JxMR_unit.Visible = false;

                            this.radioButton_JxMR_Ratio.Checked = true;

                            this.xtraJxNumericArray[uiindex].Minimum = 10;
                            this.xtraJxNumericArray[uiindex].Maximum = 88;
                            this.xtraJxNumericArray[uiindex].Value = (decimal)numericVal * -1;

                            this.textBox_JxMR_Ratio.Text = uiValue;
                        }else{
                            //Show [Hz] NumericUpDown
                            this.textBox_JxMR_Ratio.Visible = false;

                            numericVal = parent.cvtParamValToNumericVal(valType,paramValue);
                            
                            this.label_Xtra_JxMR_unit.Visible = true;

                            this.radioButton_JxMR_Freq.Checked = true;

                            this.xtraJxNumericArray[uiindex].Minimum = 1;
                            this.xtraJxNumericArray[uiindex].Maximum = 12544;

                            // Same rule as for JxFR. If a step left preVal at 440.6 and stored
                            // 441, (int)(440.6 + 0.5) is 441, so 440.6 is kept. If another path
                            // stored 500, preVal becomes 500.
                            if ((int)(this.xtraJxPreVal[uiindex] + 0.5) != paramValue)
                                this.xtraJxPreVal[uiindex] = paramValue;
                            this.xtraJxNumericArray[uiindex].Value = (decimal)numericVal;
                        }
                    }
                }else{
                    // Other parameters convert by ValType and then through getAtdaNumericUDValue
                    // to the box's own scale.
                    numericVal = parent.cvtParamValToNumericVal(valType,paramValue);
                    this.xtraJxNumericArray[uiindex].Value = (decimal)parent.getAtdaNumericUDValue(i,numericVal);
                }
                // Yellow marks a parameter whose isChanged flag is set; white means unchanged.
                if (isChangedParam) {
                    this.xtraJxLabelArray[uiindex].ForeColor = Color.Yellow;
                } else {
                    this.xtraJxLabelArray[uiindex].ForeColor = Color.White;
                }
            }
          }
          this.xtraJxValueChangedEventSkiped = false;
        }

        /// <summary>
        /// Calls the owner's enableButtonXtraJx only while isSerialConnected is true.
        /// </summary>
        private void XtraJxControllerForm_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            MainForm parent = (MainForm)this.Owner;
            if (parent.isSerialConnected) {
                parent.enableButtonXtraJx();
            }
        }

        private void button_XtraJx_close_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Only a bare Enter counts; with a modifier held, KeyData differs and the flag is not set.
        /// </summary>
        private void numericUpDown_XtraJx_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter) {
                this.isJxNumericUserEdit = true;
            }
        }

        /// <summary>
        /// Converts an up-down box's new value to a stored parameter value. If checkParamRange
        /// accepts it, it is written to pVal and the edit buffer and flagged changed; otherwise the
        /// old value is put back into the box. Either way the handler ends by redrawing with
        /// setXtraJxToneInfo.
        /// </summary>
        private void numericUpDown_XtraJx_ValueChanged(object sender, System.EventArgs e)
        {
            if (this.xtraJxValueChangedEventSkiped) {
                return;
            }
            if (this.xtraJxValueChangedEventOnceSkiped) {
                this.xtraJxValueChangedEventOnceSkiped = false;
                return;
            }
            MainForm parent = (MainForm)this.Owner;
            // The Tag string is the parameter index and must be a key of xtraJxUITable, or the
            // lookup throws.
            int tagNum   = int.Parse((string)((System.Windows.Forms.NumericUpDown)sender).Tag);
            int arrayNum = xtraJxUITable[tagNum].UIArrayIndex;
            // DecimalPlaces tells cvtActRange2ParamRange how to scale the shown value back to the
            // stored range.
            int decimalPlaces = ((System.Windows.Forms.NumericUpDown)sender).DecimalPlaces;
            int valType = xtraJxUITable[tagNum].ValType;
            decimal origVal = ((System.Windows.Forms.NumericUpDown)sender).Value;

            int newParamVal;
            int oldParamVal = parent.currentToneData.instToneData.pVal[tagNum];
  
            //Convert value
            int minVal;
            int maxVal;
            if (tagNum == indexXtraJxFR || tagNum == indexXtraJxMR) {
                //JxFR, JxMR => Freq, PowTbl
                if ((tagNum == indexXtraJxFR && this.radioButton_JxFR_Ratio.Checked) || (tagNum == indexXtraJxMR && this.radioButton_JxMR_Ratio.Checked)) { //カレント値が比率なら
                    // In ratio mode stored values run from -1000 to -10, the same bounds the text
                    // box handler checks. The box's positive 10..88 is negated before conversion.
                    minVal = -1000;
                    maxVal = -10;
                    newParamVal = parent.cvtNumericValToParamVal(ValTypePowTbl,(int)origVal * -1,oldParamVal);
                } else {
                    minVal = parent.atdaMinValArray[tagNum];
                    maxVal = parent.atdaMaxValArray[tagNum];

                    if (!isJxNumericUserEdit) {
                        //数値入力以外(↑ボタン、↓ボタン、キーボード↑↓)
                        double preVal = xtraJxPreVal[arrayNum];
                        // Conversion starts from the unrounded preVal, and the result is clamped
                        // to the parameter range before it is kept as the new preVal.
                        double actVal = parent.cvtNumericValToParamVal(valType,parent.cvtActRange2ParamRange(decimalPlaces,origVal),preVal);
                        double tmpVal = parent.limitParamRange(minVal,maxVal,actVal);
                        xtraJxPreVal[arrayNum] = tmpVal;
                        // Adding 0.5 before the int cast rounds positive values to nearest: 440.6
                        // becomes 441, 440.4 becomes 440.
                        newParamVal = (int)(tmpVal+0.5);
                    }else{
                        //数値入力
                        newParamVal = (int)origVal;
                        // A typed value is taken as the Hz value itself, and preVal is reset to it
                        // so later arrow steps start from it.
                        xtraJxPreVal[arrayNum] = (double)origVal;
                    }
                }
            }else{
                minVal = parent.atdaMinValArray[tagNum];
                maxVal = parent.atdaMaxValArray[tagNum];
                // Other parameters pass the current stored value as the conversion's third
                // argument.
                newParamVal = parent.cvtNumericValToParamVal(valType,parent.cvtActRange2ParamRange(decimalPlaces,origVal),oldParamVal);
            }

            // On success pVal is written before changeEditBuffParam. The ratio text box is
            // refreshed only when that parameter is in ratio mode.
            if (parent.checkParamRange(minVal,maxVal,newParamVal)) { //レンジ内ならば
                parent.currentToneData.instToneData.pVal[tagNum] = newParamVal;
                if (tagNum == indexXtraJxFR && this.radioButton_JxFR_Ratio.Checked) {
                    string newParamString = parent.getAtdaValueString(tagNum,newParamVal);
                    this.textBox_JxFR_Ratio.Text = newParamString;
                } else if (tagNum == indexXtraJxMR && this.radioButton_JxMR_Ratio.Checked){
                    string newParamString = parent.getAtdaValueString(tagNum,newParamVal);
                    this.textBox_JxMR_Ratio.Text = newParamString;
                }
                //カレントバッファを変更
                parent.changeEditBuffParam(0,tagNum,newParamVal);
                this.xtraJxLabelArray[arrayNum].ForeColor = Color.Yellow;

                //変更フラグ
                parent.currentToneData.instToneData.isChanged[tagNum] = true;
                parent.toneDataChangedUIControl(0);
            }else{ //レンジ外ならば
                // Putting back the old display value raises ValueChanged again; the once-skip flag
                // makes that nested call return at once.
                this.xtraJxValueChangedEventOnceSkiped = true;
                ((System.Windows.Forms.NumericUpDown)sender).Value = (decimal)parent.getAtdaNumericUDValue(tagNum,oldParamVal);
            }
            // Runs on both outcomes so the bounds, mode and ratio text match the stored value.
            this.setXtraJxToneInfo(parent);
            // Cleared here so a later arrow step is not treated as typed input.
            this.isJxNumericUserEdit = false;
        }

        /// <summary>
        /// On Enter, parses a ratio typed into the JxFR or JxMR text box. A valid, in-range and
        /// different value goes to the edit buffer, pVal and isChanged, and is mirrored into the
        /// up-down box. Anything else just restores the text of the current value.
        /// </summary>
        private void textBox_XtraJx_Ratio_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter) {
                MainForm parent = (MainForm)this.Owner;
                int tagNum      = int.Parse((string)((System.Windows.Forms.TextBox)sender).Tag);
                int arrayNum    = xtraJxUITable[tagNum].UIArrayIndex;

                string inputStr = ((System.Windows.Forms.TextBox)sender).Text;
                //Check input
                if (Regex.IsMatch(inputStr, @"^[+-]?[0-9]{1,7}([.][0-9]+)?$")) {
                    // Reached only for text matching the pattern, such as "12" or "-2.5". Inputs
                    // like "1e3", ".5" or "abc" take the outer else and get the current value's
                    // text back.
                    int newParamVal = parent.cvtAtdaTextToParamVal(tagNum,(decimal)double.Parse(inputStr));
                    // Retyping the current value in another form fails the inequality and so only
                    // reformats the text.
                    if (parent.checkParamRange(-1000, -10,newParamVal) && (newParamVal != parent.currentToneData.instToneData.pVal[tagNum])) {
                        parent.changeEditBuffParam(0,tagNum,newParamVal);
                        ((System.Windows.Forms.TextBox)sender).Text = parent.getAtdaValueString(tagNum,newParamVal);

                        //Change NumericUpDown
                        int newDispVal = parent.cvtParamValToNumericVal(ValTypePowTbl,newParamVal * -1);
                        // Sets the up-down box to match without its ValueChanged handler sending
                        // the parameter a second time; the skip is dropped if the box already
                        // showed that value and raised no event.
                        this.xtraJxValueChangedEventOnceSkiped = true;
                        this.xtraJxNumericArray[arrayNum].Value = (decimal)newDispVal;
                        this.xtraJxValueChangedEventOnceSkiped = false;
                        // Unlike the ValueChanged path, this handler does not call
                        // setXtraJxToneInfo, so the controls set here are the whole visible
                        // update.
                        this.xtraJxLabelArray[arrayNum].ForeColor = Color.Yellow;

                        parent.currentToneData.instToneData.pVal[tagNum] = newParamVal;
                        parent.currentToneData.instToneData.isChanged[tagNum] = true;
                        parent.toneDataChangedUIControl(0);
                    }else{
                        ((System.Windows.Forms.TextBox)sender).Text = parent.getAtdaValueString(tagNum,parent.currentToneData.instToneData.pVal[tagNum]);
                    }
                }else{
                    ((System.Windows.Forms.TextBox)sender).Text = parent.getAtdaValueString(tagNum,parent.currentToneData.instToneData.pVal[tagNum]);
                }
            }
        }

        /// <summary>
        /// Runs for both radio buttons of the group, but only the one becoming checked does any
        /// work, so one click converts once. It rewrites the stored JxFR value between Hz and ratio
        /// form, using the tune value at index 28.
        /// </summary>
        private void radioButton_JxFr_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.xtraJxValueChangedEventSkiped) {
                return;
            }
            if (((System.Windows.Forms.RadioButton)sender).Checked) {
              MainForm parent = (MainForm)this.Owner;
              if (this.radioButton_JxFR_Ratio.Checked) { //[Ratio]ならば [Hz]→[比率]に変換
                int toneFreq     = parent.currentToneData.instToneData.pVal[indexXtraTune];
                int modFreqHz    = parent.currentToneData.instToneData.pVal[indexXtraJxFR];
                int modFreqRatio = parent.cvtHzToRatio(toneFreq,modFreqHz);
                parent.currentToneData.instToneData.pVal[indexXtraJxFR] = modFreqRatio;
              }else{ //[比率]→[Hz]
                int toneFreq     = parent.currentToneData.instToneData.pVal[indexXtraTune];
                int modFreqRatio = parent.currentToneData.instToneData.pVal[indexXtraJxFR];
                // The last argument 16 matches the JxFR Hz minimum; JxMR passes 1, its own
                // minimum.
                int modFreqHz    = parent.cvtRatioToHz(toneFreq,modFreqRatio,16);
                parent.currentToneData.instToneData.pVal[indexXtraJxFR] = modFreqHz;
              }
              int newParamVal = parent.currentToneData.instToneData.pVal[indexXtraJxFR];

              //カレントバッファを変更
              parent.changeEditBuffParam(0,indexXtraJxFR,newParamVal);
              // Unlike the other handlers, this writes the edit buffer to the project for the
              // current instrument and neither sets isChanged nor calls toneDataChangedUIControl.
              int instNum = parent.currentToneInfo.instNum;
              //送信
              parent.writeEditBuffToProject(0,instNum);

              // The redraw sees the new sign of the stored value and switches the box range and
              // the text box visibility.
              this.setXtraJxToneInfo(parent);
            }
        }

        /// <summary>
        /// Same steps as the JxFR handler, but for index 72 and with a Hz minimum of 1.
        /// </summary>
        private void radioButton_JxMR_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.xtraJxValueChangedEventSkiped) {
                return;
            }
            if (((System.Windows.Forms.RadioButton)sender).Checked) {
              MainForm parent = (MainForm)this.Owner;
              if (this.radioButton_JxMR_Ratio.Checked) { //[Ratio]ならば [Hz]→[比率]に変換
                int toneFreq     = parent.currentToneData.instToneData.pVal[indexXtraTune];
                int modFreqHz    = parent.currentToneData.instToneData.pVal[indexXtraJxMR];
                int modFreqRatio = parent.cvtHzToRatio(toneFreq,modFreqHz);
                parent.currentToneData.instToneData.pVal[indexXtraJxMR] = modFreqRatio;
              }else{ //[比率]→[Hz]
                int toneFreq     = parent.currentToneData.instToneData.pVal[indexXtraTune];
                int modFreqRatio = parent.currentToneData.instToneData.pVal[indexXtraJxMR];
                int modFreqHz    = parent.cvtRatioToHz(toneFreq,modFreqRatio,1);
                parent.currentToneData.instToneData.pVal[indexXtraJxMR] = modFreqHz;
              }
              int newParamVal = parent.currentToneData.instToneData.pVal[indexXtraJxMR];

              //カレントバッファを変更
              parent.changeEditBuffParam(0,indexXtraJxMR,newParamVal);
              int instNum = parent.currentToneInfo.instNum;
              //送信
              parent.writeEditBuffToProject(0,instNum);
              
              this.setXtraJxToneInfo(parent);
            }
        }

        /// <summary>
        /// Fires only for a user's choice, not for the SelectedIndex writes in setXtraJxToneInfo,
        /// so it needs no skip flag.
        /// </summary>
        private void comboBox_Xtra_JxFType_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            MainForm parent = (MainForm)this.Owner;

            //comboBok選択時の動作
            int tagNum = int.Parse((string)((System.Windows.Forms.ComboBox)sender).Tag);
            int newParamVal = parent.getInstComboBoxParamValue(tagNum,((System.Windows.Forms.ComboBox)sender).SelectedIndex);
            // Reselecting the current value returns here, before anything is marked changed.
            if (newParamVal == parent.currentToneData.instToneData.pVal[tagNum]) { //同じ値が選択された場合
                return;
            }

            parent.currentToneData.instToneData.pVal[tagNum] = newParamVal;
            //カレントバッファを変更
            parent.changeEditBuffParam(0,tagNum,newParamVal);
            this.label_Xtra_JxFType.ForeColor = Color.Yellow;

            //変更フラグ
            parent.currentToneData.instToneData.isChanged[tagNum] = true;
            parent.toneDataChangedUIControl(0);

            this.setXtraJxToneInfo(parent);
        }

        /// <summary>
        /// Disposes the component container when disposing is true, then lets the base class
        /// dispose the form and its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls. Each editing control's Tag holds its parameter index
        /// as a string that the handlers parse, so the Tags must stay in step with xtraJxUITable.
        /// Each ratio text box shares its up-down box's location and is added to Controls first,
        /// which puts it in front, so toggling its Visible alone switches which one shows. The
        /// up-down ranges and values set here are replaced by setXtraJxToneInfo.
        /// </summary>
        private void InitializeComponent()
        {
            this.button_XtraJx_close = new System.Windows.Forms.Button();
            this.label_Xtra_JxFR_unit = new System.Windows.Forms.Label();
            this.numericUpDown_Xtra_JxFR = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_Xtra_JxXFMod = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_Xtra_JxRingLv = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_Xtra_JxModLev = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_Xtra_JxCarLev = new System.Windows.Forms.NumericUpDown();
            this.label_Xtra_JxRingLv = new System.Windows.Forms.Label();
            this.label_Xtra_JxModLev = new System.Windows.Forms.Label();
            this.label_Xtra_JxCarLev = new System.Windows.Forms.Label();
            this.label_Xtra_JxXFMod = new System.Windows.Forms.Label();
            this.label_Xtra_JxFR = new System.Windows.Forms.Label();
            this.radioButton_JxFR_Freq = new System.Windows.Forms.RadioButton();
            this.radioButton_JxFR_Ratio = new System.Windows.Forms.RadioButton();
            this.textBox_JxFR_Ratio = new System.Windows.Forms.TextBox();
            this.label_Xtra_JxFType = new System.Windows.Forms.Label();
            this.comboBox_Xtra_JxFType = new System.Windows.Forms.ComboBox();
            this.textBox_JxMR_Ratio = new System.Windows.Forms.TextBox();
            this.radioButton_JxMR_Ratio = new System.Windows.Forms.RadioButton();
            this.radioButton_JxMR_Freq = new System.Windows.Forms.RadioButton();
            this.label_Xtra_JxMR_unit = new System.Windows.Forms.Label();
            this.numericUpDown_Xtra_JxMR = new System.Windows.Forms.NumericUpDown();
            this.label_Xtra_JxMR = new System.Windows.Forms.Label();
            this.groupBox_Xtra_JxFR = new System.Windows.Forms.GroupBox();
            this.groupBox_Xtra_JxMR = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Xtra_JxFR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Xtra_JxXFMod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Xtra_JxRingLv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Xtra_JxModLev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Xtra_JxCarLev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Xtra_JxMR)).BeginInit();
            this.groupBox_Xtra_JxFR.SuspendLayout();
            this.groupBox_Xtra_JxMR.SuspendLayout();
            this.SuspendLayout();
            // 
            // button_XtraJx_close
            // 
            this.button_XtraJx_close.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_XtraJx_close.Location = new System.Drawing.Point(175, 208);
            this.button_XtraJx_close.Name = "button_XtraJx_close";
            this.button_XtraJx_close.Size = new System.Drawing.Size(75, 23);
            this.button_XtraJx_close.TabIndex = 13;
            this.button_XtraJx_close.Text = "Close";
            this.button_XtraJx_close.UseVisualStyleBackColor = true;
            this.button_XtraJx_close.Click += new System.EventHandler(this.button_XtraJx_close_Click);
            // 
            // label_Xtra_JxFR_unit
            // 
            this.label_Xtra_JxFR_unit.AutoSize = true;
            this.label_Xtra_JxFR_unit.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Xtra_JxFR_unit.ForeColor = System.Drawing.Color.White;
            this.label_Xtra_JxFR_unit.Location = new System.Drawing.Point(177, 83);
            this.label_Xtra_JxFR_unit.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_Xtra_JxFR_unit.Name = "label_Xtra_JxFR_unit";
            this.label_Xtra_JxFR_unit.Size = new System.Drawing.Size(20, 12);
            this.label_Xtra_JxFR_unit.TabIndex = 102;
            this.label_Xtra_JxFR_unit.Text = "Hz";
            // 
            // numericUpDown_Xtra_JxFR
            // 
            this.numericUpDown_Xtra_JxFR.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.numericUpDown_Xtra_JxFR.Location = new System.Drawing.Point(115, 78);
            this.numericUpDown_Xtra_JxFR.Maximum = new decimal(new int[] { 12545, 0, 0, 0 });
            this.numericUpDown_Xtra_JxFR.Minimum = new decimal(new int[] { 15, 0, 0, 0 });
            this.numericUpDown_Xtra_JxFR.Name = "numericUpDown_Xtra_JxFR";
            this.numericUpDown_Xtra_JxFR.Size = new System.Drawing.Size(60, 19);
            this.numericUpDown_Xtra_JxFR.TabIndex = 3;
            this.numericUpDown_Xtra_JxFR.Tag = "71";
            this.numericUpDown_Xtra_JxFR.Value = new decimal(new int[] { 12544, 0, 0, 0 });
            this.numericUpDown_Xtra_JxFR.ValueChanged += new System.EventHandler(this.numericUpDown_XtraJx_ValueChanged);
            this.numericUpDown_Xtra_JxFR.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_XtraJx_KeyDown);
            // 
            // numericUpDown_Xtra_JxXFMod
            // 
            this.numericUpDown_Xtra_JxXFMod.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.numericUpDown_Xtra_JxXFMod.Location = new System.Drawing.Point(334, 43);
            this.numericUpDown_Xtra_JxXFMod.Maximum = new decimal(new int[] { 101, 0, 0, 0 });
            this.numericUpDown_Xtra_JxXFMod.Minimum = new decimal(new int[] { 101, 0, 0, -2147483648 });
            this.numericUpDown_Xtra_JxXFMod.Name = "numericUpDown_Xtra_JxXFMod";
            this.numericUpDown_Xtra_JxXFMod.Size = new System.Drawing.Size(60, 19);
            this.numericUpDown_Xtra_JxXFMod.TabIndex = 9;
            this.numericUpDown_Xtra_JxXFMod.Tag = "73";
            this.numericUpDown_Xtra_JxXFMod.ValueChanged += new System.EventHandler(this.numericUpDown_XtraJx_ValueChanged);
            this.numericUpDown_Xtra_JxXFMod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_XtraJx_KeyDown);
            // 
            // numericUpDown_Xtra_JxRingLv
            // 
            this.numericUpDown_Xtra_JxRingLv.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.numericUpDown_Xtra_JxRingLv.Location = new System.Drawing.Point(334, 133);
            this.numericUpDown_Xtra_JxRingLv.Maximum = new decimal(new int[] { 128, 0, 0, 0 });
            this.numericUpDown_Xtra_JxRingLv.Minimum = new decimal(new int[] { 1, 0, 0, -2147483648 });
            this.numericUpDown_Xtra_JxRingLv.Name = "numericUpDown_Xtra_JxRingLv";
            this.numericUpDown_Xtra_JxRingLv.Size = new System.Drawing.Size(60, 19);
            this.numericUpDown_Xtra_JxRingLv.TabIndex = 12;
            this.numericUpDown_Xtra_JxRingLv.Tag = "76";
            this.numericUpDown_Xtra_JxRingLv.ValueChanged += new System.EventHandler(this.numericUpDown_XtraJx_ValueChanged);
            this.numericUpDown_Xtra_JxRingLv.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_XtraJx_KeyDown);
            // 
            // numericUpDown_Xtra_JxModLev
            // 
            this.numericUpDown_Xtra_JxModLev.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.numericUpDown_Xtra_JxModLev.Location = new System.Drawing.Point(334, 103);
            this.numericUpDown_Xtra_JxModLev.Maximum = new decimal(new int[] { 128, 0, 0, 0 });
            this.numericUpDown_Xtra_JxModLev.Minimum = new decimal(new int[] { 1, 0, 0, -2147483648 });
            this.numericUpDown_Xtra_JxModLev.Name = "numericUpDown_Xtra_JxModLev";
            this.numericUpDown_Xtra_JxModLev.Size = new System.Drawing.Size(60, 19);
            this.numericUpDown_Xtra_JxModLev.TabIndex = 11;
            this.numericUpDown_Xtra_JxModLev.Tag = "75";
            this.numericUpDown_Xtra_JxModLev.ValueChanged += new System.EventHandler(this.numericUpDown_XtraJx_ValueChanged);
            this.numericUpDown_Xtra_JxModLev.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_XtraJx_KeyDown);
            // 
            // numericUpDown_Xtra_JxCarLev
            // 
            this.numericUpDown_Xtra_JxCarLev.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.numericUpDown_Xtra_JxCarLev.Location = new System.Drawing.Point(334, 73);
            this.numericUpDown_Xtra_JxCarLev.Maximum = new decimal(new int[] { 128, 0, 0, 0 });
            this.numericUpDown_Xtra_JxCarLev.Minimum = new decimal(new int[] { 1, 0, 0, -2147483648 });
            this.numericUpDown_Xtra_JxCarLev.Name = "numericUpDown_Xtra_JxCarLev";
            this.numericUpDown_Xtra_JxCarLev.Size = new System.Drawing.Size(60, 19);
            this.numericUpDown_Xtra_JxCarLev.TabIndex = 10;
            this.numericUpDown_Xtra_JxCarLev.Tag = "74";
            this.numericUpDown_Xtra_JxCarLev.ValueChanged += new System.EventHandler(this.numericUpDown_XtraJx_ValueChanged);
            this.numericUpDown_Xtra_JxCarLev.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_XtraJx_KeyDown);
            // 
            // label_Xtra_JxRingLv
            // 
            this.label_Xtra_JxRingLv.AutoSize = true;
            this.label_Xtra_JxRingLv.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Xtra_JxRingLv.ForeColor = System.Drawing.Color.White;
            this.label_Xtra_JxRingLv.Location = new System.Drawing.Point(237, 138);
            this.label_Xtra_JxRingLv.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_Xtra_JxRingLv.Name = "label_Xtra_JxRingLv";
            this.label_Xtra_JxRingLv.Size = new System.Drawing.Size(91, 12);
            this.label_Xtra_JxRingLv.TabIndex = 108;
            this.label_Xtra_JxRingLv.Text = "Xtra JxRingLv";
            // 
            // label_Xtra_JxModLev
            // 
            this.label_Xtra_JxModLev.AutoSize = true;
            this.label_Xtra_JxModLev.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Xtra_JxModLev.ForeColor = System.Drawing.Color.White;
            this.label_Xtra_JxModLev.Location = new System.Drawing.Point(237, 108);
            this.label_Xtra_JxModLev.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_Xtra_JxModLev.Name = "label_Xtra_JxModLev";
            this.label_Xtra_JxModLev.Size = new System.Drawing.Size(95, 12);
            this.label_Xtra_JxModLev.TabIndex = 107;
            this.label_Xtra_JxModLev.Text = "Xtra JxModLev";
            // 
            // label_Xtra_JxCarLev
            // 
            this.label_Xtra_JxCarLev.AutoSize = true;
            this.label_Xtra_JxCarLev.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Xtra_JxCarLev.ForeColor = System.Drawing.Color.White;
            this.label_Xtra_JxCarLev.Location = new System.Drawing.Point(237, 78);
            this.label_Xtra_JxCarLev.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_Xtra_JxCarLev.Name = "label_Xtra_JxCarLev";
            this.label_Xtra_JxCarLev.Size = new System.Drawing.Size(92, 12);
            this.label_Xtra_JxCarLev.TabIndex = 106;
            this.label_Xtra_JxCarLev.Text = "Xtra JxCarLev";
            // 
            // label_Xtra_JxXFMod
            // 
            this.label_Xtra_JxXFMod.AutoSize = true;
            this.label_Xtra_JxXFMod.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Xtra_JxXFMod.ForeColor = System.Drawing.Color.White;
            this.label_Xtra_JxXFMod.Location = new System.Drawing.Point(237, 48);
            this.label_Xtra_JxXFMod.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_Xtra_JxXFMod.Name = "label_Xtra_JxXFMod";
            this.label_Xtra_JxXFMod.Size = new System.Drawing.Size(90, 12);
            this.label_Xtra_JxXFMod.TabIndex = 105;
            this.label_Xtra_JxXFMod.Text = "Xtra JxXFMod";
            // 
            // label_Xtra_JxFR
            // 
            this.label_Xtra_JxFR.AutoSize = true;
            this.label_Xtra_JxFR.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Xtra_JxFR.ForeColor = System.Drawing.Color.White;
            this.label_Xtra_JxFR.Location = new System.Drawing.Point(17, 18);
            this.label_Xtra_JxFR.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_Xtra_JxFR.Name = "label_Xtra_JxFR";
            this.label_Xtra_JxFR.Size = new System.Drawing.Size(67, 12);
            this.label_Xtra_JxFR.TabIndex = 100;
            this.label_Xtra_JxFR.Text = "Xtra JxFR";
            // 
            // radioButton_JxFR_Freq
            // 
            this.radioButton_JxFR_Freq.AutoSize = true;
            this.radioButton_JxFR_Freq.ForeColor = System.Drawing.Color.White;
            this.radioButton_JxFR_Freq.Location = new System.Drawing.Point(6, 15);
            this.radioButton_JxFR_Freq.Name = "radioButton_JxFR_Freq";
            this.radioButton_JxFR_Freq.Size = new System.Drawing.Size(76, 16);
            this.radioButton_JxFR_Freq.TabIndex = 0;
            this.radioButton_JxFR_Freq.TabStop = true;
            this.radioButton_JxFR_Freq.Text = "Frequency";
            this.radioButton_JxFR_Freq.UseVisualStyleBackColor = true;
            this.radioButton_JxFR_Freq.CheckedChanged += new System.EventHandler(this.radioButton_JxFr_CheckedChanged);
            // 
            // radioButton_JxFR_Ratio
            // 
            this.radioButton_JxFR_Ratio.AutoSize = true;
            this.radioButton_JxFR_Ratio.ForeColor = System.Drawing.Color.White;
            this.radioButton_JxFR_Ratio.Location = new System.Drawing.Point(6, 37);
            this.radioButton_JxFR_Ratio.Name = "radioButton_JxFR_Ratio";
            this.radioButton_JxFR_Ratio.Size = new System.Drawing.Size(50, 16);
            this.radioButton_JxFR_Ratio.TabIndex = 1;
            this.radioButton_JxFR_Ratio.TabStop = true;
            this.radioButton_JxFR_Ratio.Text = "Ratio";
            this.radioButton_JxFR_Ratio.UseVisualStyleBackColor = true;
            this.radioButton_JxFR_Ratio.CheckedChanged += new System.EventHandler(this.radioButton_JxFr_CheckedChanged);
            // 
            // textBox_JxFR_Ratio
            // 
            this.textBox_JxFR_Ratio.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_JxFR_Ratio.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_JxFR_Ratio.Location = new System.Drawing.Point(115, 78);
            this.textBox_JxFR_Ratio.Name = "textBox_JxFR_Ratio";
            this.textBox_JxFR_Ratio.Size = new System.Drawing.Size(45, 19);
            this.textBox_JxFR_Ratio.TabIndex = 2;
            this.textBox_JxFR_Ratio.Tag = "71";
            this.textBox_JxFR_Ratio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_XtraJx_Ratio_KeyDown);
            // 
            // label_Xtra_JxFType
            // 
            this.label_Xtra_JxFType.AutoSize = true;
            this.label_Xtra_JxFType.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Xtra_JxFType.ForeColor = System.Drawing.Color.White;
            this.label_Xtra_JxFType.Location = new System.Drawing.Point(238, 18);
            this.label_Xtra_JxFType.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_Xtra_JxFType.Name = "label_Xtra_JxFType";
            this.label_Xtra_JxFType.Size = new System.Drawing.Size(90, 12);
            this.label_Xtra_JxFType.TabIndex = 104;
            this.label_Xtra_JxFType.Text = "Xtra JxF.Type";
            // 
            // comboBox_Xtra_JxFType
            // 
            this.comboBox_Xtra_JxFType.BackColor = System.Drawing.SystemColors.Window;
            this.comboBox_Xtra_JxFType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Xtra_JxFType.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBox_Xtra_JxFType.FormattingEnabled = true;
            this.comboBox_Xtra_JxFType.Items.AddRange(new object[] {
            "LPF",
            "HPF",
            "BPF"});
            this.comboBox_Xtra_JxFType.Location = new System.Drawing.Point(334, 13);
            this.comboBox_Xtra_JxFType.Name = "comboBox_Xtra_JxFType";
            this.comboBox_Xtra_JxFType.Size = new System.Drawing.Size(76, 20);
            this.comboBox_Xtra_JxFType.TabIndex = 8;
            this.comboBox_Xtra_JxFType.Tag = "70";
            this.comboBox_Xtra_JxFType.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Xtra_JxFType_SelectionChangeCommitted);
            // 
            // textBox_JxMR_Ratio
            // 
            this.textBox_JxMR_Ratio.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_JxMR_Ratio.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_JxMR_Ratio.Location = new System.Drawing.Point(115, 176);
            this.textBox_JxMR_Ratio.Name = "textBox_JxMR_Ratio";
            this.textBox_JxMR_Ratio.Size = new System.Drawing.Size(45, 19);
            this.textBox_JxMR_Ratio.TabIndex = 6;
            this.textBox_JxMR_Ratio.Tag = "72";
            this.textBox_JxMR_Ratio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_XtraJx_Ratio_KeyDown);
            // 
            // radioButton_JxMR_Ratio
            // 
            this.radioButton_JxMR_Ratio.AutoSize = true;
            this.radioButton_JxMR_Ratio.ForeColor = System.Drawing.Color.White;
            this.radioButton_JxMR_Ratio.Location = new System.Drawing.Point(6, 37);
            this.radioButton_JxMR_Ratio.Name = "radioButton_JxMR_Ratio";
            this.radioButton_JxMR_Ratio.Size = new System.Drawing.Size(50, 16);
            this.radioButton_JxMR_Ratio.TabIndex = 5;
            this.radioButton_JxMR_Ratio.TabStop = true;
            this.radioButton_JxMR_Ratio.Text = "Ratio";
            this.radioButton_JxMR_Ratio.UseVisualStyleBackColor = true;
            this.radioButton_JxMR_Ratio.CheckedChanged += new System.EventHandler(this.radioButton_JxMR_CheckedChanged);
            // 
            // radioButton_JxMR_Freq
            // 
            this.radioButton_JxMR_Freq.AutoSize = true;
            this.radioButton_JxMR_Freq.ForeColor = System.Drawing.Color.White;
            this.radioButton_JxMR_Freq.Location = new System.Drawing.Point(6, 15);
            this.radioButton_JxMR_Freq.Name = "radioButton_JxMR_Freq";
            this.radioButton_JxMR_Freq.Size = new System.Drawing.Size(76, 16);
            this.radioButton_JxMR_Freq.TabIndex = 4;
            this.radioButton_JxMR_Freq.TabStop = true;
            this.radioButton_JxMR_Freq.Text = "Frequency";
            this.radioButton_JxMR_Freq.UseVisualStyleBackColor = true;
            this.radioButton_JxMR_Freq.CheckedChanged += new System.EventHandler(this.radioButton_JxMR_CheckedChanged);
            // 
            // label_Xtra_JxMR_unit
            // 
            this.label_Xtra_JxMR_unit.AutoSize = true;
            this.label_Xtra_JxMR_unit.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Xtra_JxMR_unit.ForeColor = System.Drawing.Color.White;
            this.label_Xtra_JxMR_unit.Location = new System.Drawing.Point(177, 181);
            this.label_Xtra_JxMR_unit.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_Xtra_JxMR_unit.Name = "label_Xtra_JxMR_unit";
            this.label_Xtra_JxMR_unit.Size = new System.Drawing.Size(20, 12);
            this.label_Xtra_JxMR_unit.TabIndex = 103;
            this.label_Xtra_JxMR_unit.Text = "Hz";
            // 
            // numericUpDown_Xtra_JxMR
            // 
            this.numericUpDown_Xtra_JxMR.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.numericUpDown_Xtra_JxMR.Location = new System.Drawing.Point(115, 176);
            this.numericUpDown_Xtra_JxMR.Maximum = new decimal(new int[] { 12545, 0, 0, 0 });
            this.numericUpDown_Xtra_JxMR.Name = "numericUpDown_Xtra_JxMR";
            this.numericUpDown_Xtra_JxMR.Size = new System.Drawing.Size(60, 19);
            this.numericUpDown_Xtra_JxMR.TabIndex = 7;
            this.numericUpDown_Xtra_JxMR.Tag = "72";
            this.numericUpDown_Xtra_JxMR.Value = new decimal(new int[] { 12544, 0, 0, 0 });
            this.numericUpDown_Xtra_JxMR.ValueChanged += new System.EventHandler(this.numericUpDown_XtraJx_ValueChanged);
            this.numericUpDown_Xtra_JxMR.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_XtraJx_KeyDown);
            // 
            // label_Xtra_JxMR
            // 
            this.label_Xtra_JxMR.AutoSize = true;
            this.label_Xtra_JxMR.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Xtra_JxMR.ForeColor = System.Drawing.Color.White;
            this.label_Xtra_JxMR.Location = new System.Drawing.Point(17, 108);
            this.label_Xtra_JxMR.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_Xtra_JxMR.Name = "label_Xtra_JxMR";
            this.label_Xtra_JxMR.Size = new System.Drawing.Size(69, 12);
            this.label_Xtra_JxMR.TabIndex = 101;
            this.label_Xtra_JxMR.Text = "Xtra JxMR";
            // 
            // groupBox_Xtra_JxFR
            // 
            this.groupBox_Xtra_JxFR.Controls.Add(this.radioButton_JxFR_Freq);
            this.groupBox_Xtra_JxFR.Controls.Add(this.radioButton_JxFR_Ratio);
            this.groupBox_Xtra_JxFR.Location = new System.Drawing.Point(115, 12);
            this.groupBox_Xtra_JxFR.Name = "groupBox_Xtra_JxFR";
            this.groupBox_Xtra_JxFR.Size = new System.Drawing.Size(92, 60);
            this.groupBox_Xtra_JxFR.TabIndex = 201;
            this.groupBox_Xtra_JxFR.TabStop = false;
            // 
            // groupBox_Xtra_JxMR
            // 
            this.groupBox_Xtra_JxMR.Controls.Add(this.radioButton_JxMR_Freq);
            this.groupBox_Xtra_JxMR.Controls.Add(this.radioButton_JxMR_Ratio);
            this.groupBox_Xtra_JxMR.Location = new System.Drawing.Point(115, 110);
            this.groupBox_Xtra_JxMR.Name = "groupBox_Xtra_JxMR";
            this.groupBox_Xtra_JxMR.Size = new System.Drawing.Size(92, 60);
            this.groupBox_Xtra_JxMR.TabIndex = 202;
            this.groupBox_Xtra_JxMR.TabStop = false;
            // 
            // XtraJxControllerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DimGray;
            this.ClientSize = new System.Drawing.Size(422, 236);
            this.Controls.Add(this.textBox_JxMR_Ratio);
            this.Controls.Add(this.label_Xtra_JxMR_unit);
            this.Controls.Add(this.label_Xtra_JxFR_unit);
            this.Controls.Add(this.label_Xtra_JxMR);
            this.Controls.Add(this.label_Xtra_JxFR);
            this.Controls.Add(this.groupBox_Xtra_JxMR);
            this.Controls.Add(this.textBox_JxFR_Ratio);
            this.Controls.Add(this.groupBox_Xtra_JxFR);
            this.Controls.Add(this.comboBox_Xtra_JxFType);
            this.Controls.Add(this.label_Xtra_JxFType);
            this.Controls.Add(this.button_XtraJx_close);
            this.Controls.Add(this.numericUpDown_Xtra_JxXFMod);
            this.Controls.Add(this.numericUpDown_Xtra_JxRingLv);
            this.Controls.Add(this.numericUpDown_Xtra_JxModLev);
            this.Controls.Add(this.numericUpDown_Xtra_JxCarLev);
            this.Controls.Add(this.label_Xtra_JxRingLv);
            this.Controls.Add(this.label_Xtra_JxModLev);
            this.Controls.Add(this.label_Xtra_JxCarLev);
            this.Controls.Add(this.label_Xtra_JxXFMod);
            this.Controls.Add(this.numericUpDown_Xtra_JxFR);
            this.Controls.Add(this.numericUpDown_Xtra_JxMR);
            this.Name = "XtraJxControllerForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Xtra Jx";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.XtraJxControllerForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Xtra_JxFR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Xtra_JxXFMod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Xtra_JxRingLv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Xtra_JxModLev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Xtra_JxCarLev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Xtra_JxMR)).EndInit();
            this.groupBox_Xtra_JxFR.ResumeLayout(false);
            this.groupBox_Xtra_JxFR.PerformLayout();
            this.groupBox_Xtra_JxMR.ResumeLayout(false);
            this.groupBox_Xtra_JxMR.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
