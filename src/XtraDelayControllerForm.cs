/*
 * Edits Xtra delay parameters 67..69 of the main window's current inst tone in a small tool
 * window. The constructor reads the values in through setXtraDToneInfo and then applies the type
 * mask. setXtraDToneInfo, updateParamMask, enableUI and disableUI are public and touch only this
 * window's controls, so they can be called again whenever the tone changes. A user change is
 * converted from the control's number to a parameter value and checked against the main window's
 * limits. It is written to both the tone data and the edit buffer, and then all three controls are
 * read back. Two flags keep the controls' own writes from being taken as user edits.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace aFrameEdit {
    /// <summary>
    /// Controller window of the Xtra parameters 67..69 that the main window has no control for,
    /// offered while Xtra D.Tap (37) is negative. 67 and 68 are plain values, 69 a power-table
    /// time (up to 999).
    /// </summary>
    public class XtraDelayControllerForm : System.Windows.Forms.Form {
        /// <summary>
        /// Index of the Xtra type parameter, compared in updateParamMask.
        /// </summary>
        const int indexXtraType = 27;
        /// <summary>
        /// Parameters 67..69 map to controls 0..2 by subtracting indexXtraDFirst. The label,
        /// control and xtraDValType arrays must keep this order, and the Tags set in
        /// InitializeComponent (67 + i) must match it.
        /// </summary>
        const int indexXtraDFirst = 67;
        const int indexXtraDLast = 69;

        /// <summary>
        /// Value-type codes handed to MainForm's conversion methods in both directions.
        /// </summary>
        const int ValTypeRaw    = 0;
        const int ValTypePowTbl = 2;

        /// <summary>
        /// Set while setXtraDToneInfo writes the controls, so the ValueChanged events those writes
        /// raise are ignored instead of being written back.
        /// </summary>
        private bool xtraDValueChangedEventSkiped = false;
        /// <summary>
        /// Set just before a rollback, so the single ValueChanged that the rollback raises is
        /// ignored. The handler clears the flag on that event.
        /// </summary>
        private bool xtraDValueChangedEventOnceSkiped = false;

        private System.Windows.Forms.Label[] xtraDLabelArray;
        private System.Windows.Forms.NumericUpDown[] xtraDNumericArray;
        // Value type of 67, 68 and 69.
        private readonly int[] xtraDValType = { ValTypeRaw, ValTypeRaw, ValTypePowTbl };

        private MainForm parent;

        private System.Windows.Forms.Button button_XtraD_close;
        private System.Windows.Forms.Label label_Xtra_DLev;
        private System.Windows.Forms.Label label_Xtra_DFB;
        private System.Windows.Forms.Label label_Xtra_DTime;
        private System.Windows.Forms.NumericUpDown numericUpDown_Xtra_DLev;
        private System.Windows.Forms.NumericUpDown numericUpDown_Xtra_DFB;
        private System.Windows.Forms.NumericUpDown numericUpDown_Xtra_DTime;
        private System.Windows.Forms.TextBox textBox_Xtra_DTime;

        /// <summary>
        /// The arrays are built after InitializeComponent, which creates the controls, and before
        /// setXtraDToneInfo, which indexes them.
        /// </summary>
        public XtraDelayControllerForm(MainForm parent)
        {
            this.InitializeComponent();

            this.parent = parent;
            this.xtraDLabelArray = new System.Windows.Forms.Label[] { this.label_Xtra_DLev, this.label_Xtra_DFB, this.label_Xtra_DTime };
            this.xtraDNumericArray = new System.Windows.Forms.NumericUpDown[] { this.numericUpDown_Xtra_DLev, this.numericUpDown_Xtra_DFB, this.numericUpDown_Xtra_DTime };

            this.setXtraDToneInfo(parent);
            this.updateParamMask();
        }

        public void setXtraDParamNameColorWhite()
        {
            foreach (System.Windows.Forms.Label bk in xtraDLabelArray) {
                bk.ForeColor = Color.White;
            }
        }

        public void enableUI()
        {
            foreach (System.Windows.Forms.NumericUpDown bk in xtraDNumericArray) {
                bk.Enabled = true;
            }
        }

        public void disableUI()
        {
            foreach (System.Windows.Forms.NumericUpDown bk in xtraDNumericArray) {
                bk.Enabled = false;
            }
        }

        /// <summary>
        /// The Jx Xtra types have their own controller, so the delay controls are shown only for
        /// the types below them. Enabled is left to enableUI and disableUI.
        /// </summary>
        public void updateParamMask()
        {
            // Types numbered below INST_XTRA_PHASER show the controls. Any other type hides all
            // three labels, the three controls and the time text.
            bool visible = parent.currentToneData.instToneData.pVal[indexXtraType] < aFEParam.INST_XTRA_PHASER;
            for (int i = 0; i < xtraDNumericArray.Length; i++) {
                this.xtraDLabelArray[i].Visible = visible;
                this.xtraDNumericArray[i].Visible = visible;
            }
            this.textBox_Xtra_DTime.Visible = visible;
        }

        /// <summary>
        /// Each parameter goes from pVal through cvtParamValToNumericVal, by its value type, and
        /// then through getAtdaNumericUDValue to become the control's Value. Its label is yellow
        /// while isChanged is set. Parameter 69 also gets its text form in the read-only box, since
        /// its control shows a table index.
        /// </summary>
        public void setXtraDToneInfo(MainForm parent)
        {
            this.xtraDValueChangedEventSkiped = true;
            for (int i = indexXtraDFirst; i <= indexXtraDLast; i++) {
                int uiindex = i - indexXtraDFirst;
                int paramValue = parent.currentToneData.instToneData.pVal[i];
                int numericVal = parent.cvtParamValToNumericVal(xtraDValType[uiindex], paramValue);
                this.xtraDNumericArray[uiindex].Value = (decimal)parent.getAtdaNumericUDValue(i, numericVal);
                this.xtraDLabelArray[uiindex].ForeColor = parent.currentToneData.instToneData.isChanged[i] ? Color.Yellow : Color.White;
            }
            this.textBox_Xtra_DTime.Text = parent.getAtdaValueString(indexXtraDLast, parent.currentToneData.instToneData.pVal[indexXtraDLast]);
            this.xtraDValueChangedEventSkiped = false;
        }

        private void XtraDelayControllerForm_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // The main window's Xtra D button is re-enabled only while the serial line is
            // connected.
            if (parent.isSerialConnected) {
                parent.enableButtonXtraD();
            }
        }

        private void button_XtraD_close_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void numericUpDown_XtraD_ValueChanged(object sender, System.EventArgs e)
        {
            if (this.xtraDValueChangedEventSkiped) {
                return;
            }
            if (this.xtraDValueChangedEventOnceSkiped) {
                this.xtraDValueChangedEventOnceSkiped = false;
                return;
            }
            // The Tag holds the parameter number (67..69) as text, set in InitializeComponent.
            int tagNum = int.Parse((string)((System.Windows.Forms.NumericUpDown)sender).Tag);
            int arrayNum = tagNum - indexXtraDFirst;
            int decimalPlaces = ((System.Windows.Forms.NumericUpDown)sender).DecimalPlaces;
            decimal origVal = ((System.Windows.Forms.NumericUpDown)sender).Value;
            int oldParamVal = parent.currentToneData.instToneData.pVal[tagNum];
            // The control's decimal is scaled to the parameter range by its DecimalPlaces and then
            // converted by the value type. The old parameter value is passed along to that
            // conversion.
            int newParamVal = parent.cvtNumericValToParamVal(xtraDValType[arrayNum], parent.cvtActRange2ParamRange(decimalPlaces, origVal), oldParamVal);

            // An in-range value goes to the tone data and the edit buffer; otherwise the control
            // is put back to the old value without another event.
            if (parent.checkParamRange(parent.atdaMinValArray[tagNum], parent.atdaMaxValArray[tagNum], newParamVal)) {
                parent.currentToneData.instToneData.pVal[tagNum] = newParamVal;
                parent.changeEditBuffParam(0, tagNum, newParamVal);
                this.xtraDLabelArray[arrayNum].ForeColor = Color.Yellow;

                // isChanged is what setXtraDToneInfo reads to keep this label yellow on later
                // refreshes.
                parent.currentToneData.instToneData.isChanged[tagNum] = true;
                parent.toneDataChangedUIControl(0);
            } else {
                // Setting Value on the next line raises ValueChanged once, and this flag makes
                // that call return at once.
                this.xtraDValueChangedEventOnceSkiped = true;
                ((System.Windows.Forms.NumericUpDown)sender).Value = (decimal)parent.getAtdaNumericUDValue(tagNum, parent.cvtParamValToNumericVal(xtraDValType[arrayNum], oldParamVal));
            }
            // Runs on both paths. It reads all three values and colors back, so each control shows
            // the value as stored, and it refreshes the time text.
            this.setXtraDToneInfo(parent);
        }

        /// <summary>
        /// All three controls first get -1..101. Parameter 69's control is then given its own 0..88
        /// after the loop.
        /// </summary>
        private void InitializeComponent()
        {
            this.button_XtraD_close = new System.Windows.Forms.Button();
            this.label_Xtra_DLev = new System.Windows.Forms.Label();
            this.label_Xtra_DFB = new System.Windows.Forms.Label();
            this.label_Xtra_DTime = new System.Windows.Forms.Label();
            this.numericUpDown_Xtra_DLev = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_Xtra_DFB = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_Xtra_DTime = new System.Windows.Forms.NumericUpDown();
            this.textBox_Xtra_DTime = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Xtra_DLev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Xtra_DFB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Xtra_DTime)).BeginInit();
            this.SuspendLayout();
            System.Drawing.Font font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            // 
            // labels
            // 
            System.Windows.Forms.Label[] labels = { this.label_Xtra_DLev, this.label_Xtra_DFB, this.label_Xtra_DTime };
            string[] labelTexts = { "Xtra D.Lev", "Xtra D.FB", "Xtra D.Time" };
            for (int i = 0; i < labels.Length; i++) {
                labels[i].AutoSize = true;
                labels[i].Font = font;
                labels[i].ForeColor = System.Drawing.Color.White;
                labels[i].Location = new System.Drawing.Point(12, 17 + 30 * i);
                labels[i].Name = "label_Xtra_D" + i;
                labels[i].Text = labelTexts[i];
            }
            // 
            // numericUpDown_Xtra_DLev, numericUpDown_Xtra_DFB: one step past 0..100 on each side,
            // so that a step out of range is seen and rolled back
            // 
            System.Windows.Forms.NumericUpDown[] numerics = { this.numericUpDown_Xtra_DLev, this.numericUpDown_Xtra_DFB, this.numericUpDown_Xtra_DTime };
            for (int i = 0; i < numerics.Length; i++) {
                numerics[i].Font = font;
                numerics[i].Location = new System.Drawing.Point(110, 14 + 30 * i);
                numerics[i].Minimum = -1;
                numerics[i].Maximum = 101;
                numerics[i].Size = new System.Drawing.Size(60, 19);
                numerics[i].TabIndex = i;
                numerics[i].Tag = (67 + i).ToString();
                numerics[i].ValueChanged += new System.EventHandler(this.numericUpDown_XtraD_ValueChanged);
            }
            this.numericUpDown_Xtra_DLev.Name = "numericUpDown_Xtra_DLev";
            this.numericUpDown_Xtra_DFB.Name = "numericUpDown_Xtra_DFB";
            // 
            // numericUpDown_Xtra_DTime: power-table index, 1..999 is 1..87
            // 
            this.numericUpDown_Xtra_DTime.Name = "numericUpDown_Xtra_DTime";
            this.numericUpDown_Xtra_DTime.Minimum = 0;
            this.numericUpDown_Xtra_DTime.Maximum = 88;
            // 
            // textBox_Xtra_DTime
            // 
            this.textBox_Xtra_DTime.Font = font;
            this.textBox_Xtra_DTime.Location = new System.Drawing.Point(176, 74);
            this.textBox_Xtra_DTime.Name = "textBox_Xtra_DTime";
            this.textBox_Xtra_DTime.ReadOnly = true;
            this.textBox_Xtra_DTime.Size = new System.Drawing.Size(50, 19);
            this.textBox_Xtra_DTime.TabStop = false;
            // 
            // button_XtraD_close
            // 
            this.button_XtraD_close.Font = font;
            this.button_XtraD_close.Location = new System.Drawing.Point(151, 108);
            this.button_XtraD_close.Name = "button_XtraD_close";
            this.button_XtraD_close.Size = new System.Drawing.Size(75, 23);
            this.button_XtraD_close.TabIndex = 3;
            this.button_XtraD_close.Text = "Close";
            this.button_XtraD_close.UseVisualStyleBackColor = true;
            this.button_XtraD_close.Click += new System.EventHandler(this.button_XtraD_close_Click);
            // 
            // XtraDelayControllerForm
            // 
            this.BackColor = System.Drawing.Color.DimGray;
            this.ClientSize = new System.Drawing.Size(240, 140);
            this.Controls.AddRange(labels);
            this.Controls.AddRange(numerics);
            this.Controls.Add(this.textBox_Xtra_DTime);
            this.Controls.Add(this.button_XtraD_close);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "XtraDelayControllerForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Xtra D";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.XtraDelayControllerForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Xtra_DLev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Xtra_DFB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Xtra_DTime)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
