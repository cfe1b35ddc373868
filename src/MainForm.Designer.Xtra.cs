/*
 * Configures part of MainForm's editing layout in code. It sets up a column of Sub parameter
 * inputs, then fills groupBox_InstXtra with the Xtra parameter inputs, the level and send faders,
 * and the pan control. Each control gets a position, a size, a numeric range or item list, and a
 * Tag string. Most controls are then hooked to a few shared MainForm handlers for value, key,
 * selection, scroll and click events, so one handler serves many controls. Every field used here
 * must already hold a constructed control before this method runs, otherwise the first property
 * assignment throws a NullReferenceException.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace aFrameEdit
{
    public partial class MainForm : System.Windows.Forms.Form
	{
		
        
        /// <summary>
        /// Controls that edit one parameter share its Tag; Xtra Tune's four use "28".
        /// </summary>
        private void InitializeXtra() {
			// A 20x12 box fits a two-letter unit text such as "Hz" in the 9-point bold font that
			// the other labels in this method use.
			this.label_subTune_unit.Size = new System.Drawing.Size(20, 12);
			this.label_subTune_unit.TabIndex = 78;
			this.label_subTune_unit.Text = "Hz";
			// 
			// numericUpDown_Sub_DTap
			// 
			this.numericUpDown_Sub_DTap.Location = new System.Drawing.Point(78, 463);
			// new decimal(int[]) takes {low, mid, high, flags}, so {9,0,0,0} is plain 9. The
			// Maximum is set before the Minimum, so the range is never briefly inverted while it
			// is being built.
			this.numericUpDown_Sub_DTap.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
			// In the flags word, bit 31 is the sign and bits 16–23 are the scale. -2147483648 sets
			// only the sign bit, so this Minimum is -1 and the spinner covers -1..9. The default
			// Value of 0 lies inside that range, so neither setter has to clamp it.
			this.numericUpDown_Sub_DTap.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
			this.numericUpDown_Sub_DTap.Name = "numericUpDown_Sub_DTap";
			this.numericUpDown_Sub_DTap.Size = new System.Drawing.Size(60, 21);
			this.numericUpDown_Sub_DTap.TabIndex = 73;
			// Tag is typed as object and here holds a string, so any code that wants it as a
			// number has to parse "25" first. It is not an int.
			this.numericUpDown_Sub_DTap.Tag = "25";
			// Every wide numeric spinner in this method shares this ValueChanged handler. The
			// event carries only the sender and EventArgs, so the sender is the only thing that
			// tells one spinner's change from another's.
			this.numericUpDown_Sub_DTap.ValueChanged += new System.EventHandler(this.numericUpDown_Inst_ValueChanged);
			// The wide (60 px) spinners get both ValueChanged and KeyDown. The narrow 15 px
			// spinners below get ValueChanged only, because their text area is too small to type
			// into.
			this.numericUpDown_Sub_DTap.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_Inst_KeyDown);
			// 
			// numericUpDown_Sub_Delay
			// 
			this.numericUpDown_Sub_Delay.Location = new System.Drawing.Point(122, 433);
			// The Minimum is left at NumericUpDown's default of 0, so this spinner covers 0..60.
			// Without an explicit Minimum, the range depends on that framework default.
			this.numericUpDown_Sub_Delay.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
			this.numericUpDown_Sub_Delay.Name = "numericUpDown_Sub_Delay";
			// At 15 px wide, only the up/down arrows of the spinner are really visible. A value
			// then changes through the arrows or the keyboard, which raises ValueChanged but, with
			// no KeyDown handler attached, nothing else.
			this.numericUpDown_Sub_Delay.Size = new System.Drawing.Size(15, 21);
			this.numericUpDown_Sub_Delay.TabIndex = 72;
			this.numericUpDown_Sub_Delay.Tag = "24";
			this.numericUpDown_Sub_Delay.ValueChanged += new System.EventHandler(this.numericUpDown_Inst_ValueChanged);
			// 
			// numericUpDown_Sub_OD
			// 
			this.numericUpDown_Sub_OD.Location = new System.Drawing.Point(78, 403);
			// {101,0,0,0} is 101. With the negative Minimum below, the range is -101..101, which
			// is symmetric around the default Value of 0.
			this.numericUpDown_Sub_OD.Maximum = new decimal(new int[] {
            101,
            0,
            0,
            0});
			// The sign bit alone (-2147483648) makes this -101. Any value the code stores must lie
			// in -101..101, or setting Value throws ArgumentOutOfRangeException.
			this.numericUpDown_Sub_OD.Minimum = new decimal(new int[] {
            101,
            0,
            0,
            -2147483648});
			this.numericUpDown_Sub_OD.Name = "numericUpDown_Sub_OD";
			this.numericUpDown_Sub_OD.Size = new System.Drawing.Size(60, 21);
			this.numericUpDown_Sub_OD.TabIndex = 70;
			this.numericUpDown_Sub_OD.Tag = "23";
			this.numericUpDown_Sub_OD.ValueChanged += new System.EventHandler(this.numericUpDown_Inst_ValueChanged);
			this.numericUpDown_Sub_OD.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_Inst_KeyDown);
			// 
			// comboBox_Sub_PSC
			// 
			this.comboBox_Sub_PSC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// Font(name, 9 points, Bold, GraphicsUnit.Point, gdiCharSet 128). The same constructor
			// is repeated for almost every label and combo box in this method, so changing the
			// look of the panel means editing each copy.
			this.comboBox_Sub_PSC.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.comboBox_Sub_PSC.FormattingEnabled = true;
			// With DropDownList the user can only pick one of these entries, never type free text.
			// Their order fixes each entry's SelectedIndex: "OFF" is 0 and the last of the thirty
			// is 29. Inserting or reordering entries shifts the index of every name after the
			// change.
			this.comboBox_Sub_PSC.Items.AddRange(new object[] {
            "OFF",
            "MTriad",
            "mTriad",
            "MPenta",
            "mPenta",
            "MScale",
            "mScale",
            "Sus",
            "mHarmo",
            "mMelo",
            "mBlues",
            "WholeT.",
            "Altered",
            "Lydian",
            "Dorian",
            "Phrygi.",
            "Mxlydi.",
            "Arabic",
            "MHungar",
            "mHungar",
            "Hindu",
            "Ryukyu",
            "Minnyou",
            "Miyako",
            "Ritsu1",
            "Ritsu2",
            "Ryo",
            "5th",
            "Octave",
            "Chrmtic"});
			this.comboBox_Sub_PSC.Location = new System.Drawing.Point(78, 323);
			this.comboBox_Sub_PSC.Name = "comboBox_Sub_PSC";
			this.comboBox_Sub_PSC.Size = new System.Drawing.Size(75, 20);
			this.comboBox_Sub_PSC.TabIndex = 67;
			// comboBox_Sub_PSC is given Tag "21". No other control set up in this method uses that
			// Tag.
			this.comboBox_Sub_PSC.Tag = "21";
			// SelectionChangeCommitted is raised only when the user commits a choice, not when
			// code assigns SelectedIndex. Code that loads values into this combo box therefore
			// does not call the handler back.
			this.comboBox_Sub_PSC.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Inst_SelectionChangeCommitted);
			// 
			// numericUpDown_Sub_PFM
			// 
			this.numericUpDown_Sub_PFM.Location = new System.Drawing.Point(78, 293);
			// PFM has the same -101..101 range as OD and DFM: 101 above, and 101 with the sign bit
			// below.
			this.numericUpDown_Sub_PFM.Maximum = new decimal(new int[] {
            101,
            0,
            0,
            0});
			// -2147483648 in the flags word gives -101. Scale 0 keeps the value whole.
			this.numericUpDown_Sub_PFM.Minimum = new decimal(new int[] {
            101,
            0,
            0,
            -2147483648});
			this.numericUpDown_Sub_PFM.Name = "numericUpDown_Sub_PFM";
			this.numericUpDown_Sub_PFM.Size = new System.Drawing.Size(60, 21);
			this.numericUpDown_Sub_PFM.TabIndex = 66;
			// Tag "20" is one step below PSC's "21" and one above DFM's "19". Running down the Sub
			// column, the Tags count down from 25 to 12, with 22 and 15 not used in this method.
			this.numericUpDown_Sub_PFM.Tag = "20";
			this.numericUpDown_Sub_PFM.ValueChanged += new System.EventHandler(this.numericUpDown_Inst_ValueChanged);
			this.numericUpDown_Sub_PFM.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_Inst_KeyDown);
			// 
			// numericUpDown_Sub_DFM
			// 
			this.numericUpDown_Sub_DFM.Location = new System.Drawing.Point(78, 263);
			// Maximum 101 and, on the next assignment, Minimum -101.
			this.numericUpDown_Sub_DFM.Maximum = new decimal(new int[] {
            101,
            0,
            0,
            0});
			this.numericUpDown_Sub_DFM.Minimum = new decimal(new int[] {
            101,
            0,
            0,
            -2147483648});
			this.numericUpDown_Sub_DFM.Name = "numericUpDown_Sub_DFM";
			this.numericUpDown_Sub_DFM.Size = new System.Drawing.Size(60, 21);
			this.numericUpDown_Sub_DFM.TabIndex = 65;
			// DFM carries Tag "19" and the same pair of shared handlers as the other wide
			// spinners.
			this.numericUpDown_Sub_DFM.Tag = "19";
			this.numericUpDown_Sub_DFM.ValueChanged += new System.EventHandler(this.numericUpDown_Inst_ValueChanged);
			this.numericUpDown_Sub_DFM.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_Inst_KeyDown);
			// 
			// numericUpDown_Sub_DQM
			// 
			this.numericUpDown_Sub_DQM.Location = new System.Drawing.Point(78, 233);
			// DQM's range is lopsided: up to 201 and down only to -1 (the sign bit on
			// {1,0,0,...}). That is unlike the symmetric ±101 range of its neighbours.
			this.numericUpDown_Sub_DQM.Maximum = new decimal(new int[] {
            201,
            0,
            0,
            0});
			// {1,0,0,-2147483648} is -1, so the range -1..201 contains the default Value of 0.
			this.numericUpDown_Sub_DQM.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
			this.numericUpDown_Sub_DQM.Name = "numericUpDown_Sub_DQM";
			this.numericUpDown_Sub_DQM.Size = new System.Drawing.Size(60, 21);
			this.numericUpDown_Sub_DQM.TabIndex = 64;
			this.numericUpDown_Sub_DQM.Tag = "18";
			this.numericUpDown_Sub_DQM.ValueChanged += new System.EventHandler(this.numericUpDown_Inst_ValueChanged);
			this.numericUpDown_Sub_DQM.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_Inst_KeyDown);
			// 
			// numericUpDown_Sub_HFD
			// 
			this.numericUpDown_Sub_HFD.DecimalPlaces = 2;
			// The flags 131072 are 2 << 16, which sets the scale to 2 with no sign. The Increment
			// is therefore 1 / 10^2 = 0.01, which matches DecimalPlaces = 2, so each arrow press
			// moves the shown value by exactly one displayed digit.
			this.numericUpDown_Sub_HFD.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.numericUpDown_Sub_HFD.Location = new System.Drawing.Point(78, 203);
			// The same scale 2 turns 101 into 1.01, so the upper limit is 1.01 and not 101.
			this.numericUpDown_Sub_HFD.Maximum = new decimal(new int[] {
            101,
            0,
            0,
            131072});
            // -2147352576 is the sign bit (-2147483648) plus the scale bits (131072), so this is
            // -1.01. The range becomes -1.01..1.01, which is 203 steps of 0.01.
            this.numericUpDown_Sub_HFD.Minimum = new decimal(new int[] {
            101,
            0,
            0,
            -2147352576});
			this.numericUpDown_Sub_HFD.Name = "numericUpDown_Sub_HFD";
			this.numericUpDown_Sub_HFD.Size = new System.Drawing.Size(60, 21);
			this.numericUpDown_Sub_HFD.TabIndex = 63;
			// HFD is the only Sub spinner with a fractional range. Code that stores its value as
			// an integer has to account for the two decimal places.
			this.numericUpDown_Sub_HFD.Tag = "17";
			this.numericUpDown_Sub_HFD.ValueChanged += new System.EventHandler(this.numericUpDown_Inst_ValueChanged);
			this.numericUpDown_Sub_HFD.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_Inst_KeyDown);
			// 
			// numericUpDown_Sub_Dcay
			// 
			this.numericUpDown_Sub_Dcay.Location = new System.Drawing.Point(123, 173);
			// The Dcay range 1..107 starts above NumericUpDown's default Value of 0. The Minimum
			// setter therefore has to raise the value before the explicit Value line.
			this.numericUpDown_Sub_Dcay.Maximum = new decimal(new int[] {
            107,
            0,
            0,
            0});
			// {1,0,0,0} is a positive 1. The flags word is 0 here, unlike the -1 minimums above.
			this.numericUpDown_Sub_Dcay.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericUpDown_Sub_Dcay.Name = "numericUpDown_Sub_Dcay";
			this.numericUpDown_Sub_Dcay.Size = new System.Drawing.Size(15, 21);
			this.numericUpDown_Sub_Dcay.TabIndex = 62;
			this.numericUpDown_Sub_Dcay.Tag = "16";
			// The explicit Value of 1 is assigned after the Minimum. Had it come before, it would
			// still be valid under the default 0..100 range, but the order used keeps Value inside
			// the final range at every step.
			this.numericUpDown_Sub_Dcay.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// Dcay is a narrow 15 px spinner, so like Sub_Delay it gets no KeyDown handler.
			this.numericUpDown_Sub_Dcay.ValueChanged += new System.EventHandler(this.numericUpDown_Inst_ValueChanged);
			// 
			// comboBox_Sub_Ovt
			// 
			this.comboBox_Sub_Ovt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_Sub_Ovt.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.comboBox_Sub_Ovt.FormattingEnabled = true;
			// Thirty-one entries, indexes 0..30, from "Natural" at 0 to "Organ" at 30. As with the
			// other DropDownList combo boxes, an entry's position is its SelectedIndex.
			this.comboBox_Sub_Ovt.Items.AddRange(new object[] {
            "Natural",
            "Odd No.",
            "PrimeNo.",
            "BesselM0",
            "BesselM1",
            "BesselM2",
            "BesselM3",
            "BesselM4",
            "BesselM5",
            "BesselM6",
            "BesselM7",
            "Membran",
            "MembrnH1",
            "MembrnH2",
            "MembrnH3",
            "MembrnH4",
            "Taiko",
            "KettleD",
            "BassDrm",
            "Tom",
            "T.Head",
            "B.Head",
            "T+B Head",
            "FryPan",
            "Cymbal",
            "VibeLow",
            "VibeMid",
            "VibeHigh",
            "Glocken",
            "Marimba",
            "Organ"});
			// This is the same point (78, 83) and size as comboBox_Xtra_Type. The Sub controls are
			// not added to groupBox_InstXtra in this method, and a Location is relative to the
			// control's own parent, so the two do not collide here.
			this.comboBox_Sub_Ovt.Location = new System.Drawing.Point(78, 83);
			this.comboBox_Sub_Ovt.Name = "comboBox_Sub_Ovt";
			this.comboBox_Sub_Ovt.Size = new System.Drawing.Size(90, 20);
			this.comboBox_Sub_Ovt.TabIndex = 55;
			// Tag "13" sits between "12" (Sub_In) and "14" (Hrm_No), following the row order of
			// the Sub column.
			this.comboBox_Sub_Ovt.Tag = "13";
			this.comboBox_Sub_Ovt.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Inst_SelectionChangeCommitted);
			// 
			// numericUpDown_Sub_Hrm_No
			// 
			this.numericUpDown_Sub_Hrm_No.Location = new System.Drawing.Point(78, 113);
			// The Maximum is 33 and the Minimum stays at the default 0. The Value of 1 set below
			// lies inside that range.
			this.numericUpDown_Sub_Hrm_No.Maximum = new decimal(new int[] {
            33,
            0,
            0,
            0});
			this.numericUpDown_Sub_Hrm_No.Name = "numericUpDown_Sub_Hrm_No";
			this.numericUpDown_Sub_Hrm_No.Size = new System.Drawing.Size(60, 21);
			this.numericUpDown_Sub_Hrm_No.TabIndex = 56;
			this.numericUpDown_Sub_Hrm_No.Tag = "14";
			// Hrm_No starts at 1 rather than 0. Because this assignment comes before ValueChanged
			// is hooked, the handler does not see this first value.
			this.numericUpDown_Sub_Hrm_No.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericUpDown_Sub_Hrm_No.ValueChanged += new System.EventHandler(this.numericUpDown_Inst_ValueChanged);
			this.numericUpDown_Sub_Hrm_No.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_Inst_KeyDown);
			// 
			// numericUpDown_Sub_In
			// 
			this.numericUpDown_Sub_In.Location = new System.Drawing.Point(142, 53);
			this.numericUpDown_Sub_In.Name = "numericUpDown_Sub_In";
			this.numericUpDown_Sub_In.Size = new System.Drawing.Size(15, 21);
			this.numericUpDown_Sub_In.TabIndex = 54;
			this.numericUpDown_Sub_In.Tag = "12";
			// Sub_In keeps the default range 0..100, and this sets it to the top of that range.
			// Any later Maximum below 100 would clamp the value.
			this.numericUpDown_Sub_In.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.numericUpDown_Sub_In.ValueChanged += new System.EventHandler(this.numericUpDown_Inst_ValueChanged);
			// 
			// label_Sub_Dtap
			// 
			this.label_Sub_Dtap.AutoSize = true;
			this.label_Sub_Dtap.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			// Each label sits 7 px lower than the input in its row (470 against Sub_DTap's 463),
			// which lines the text of the 12 px label up with the 21 px input. Rows are 30 px
			// apart, from 53 down to 463.
			this.label_Sub_Dtap.Location = new System.Drawing.Point(5, 470);
			this.label_Sub_Dtap.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label_Sub_Dtap.Name = "label_Sub_Dtap";
			this.label_Sub_Dtap.Size = new System.Drawing.Size(66, 12);
			// Labels are numbered from 1030 upward, far above the inputs' TabIndex values, so in
			// the tab order they always come after every input.
			this.label_Sub_Dtap.TabIndex = 1045;
			// AutoSize is true, so the 66x12 Size is recalculated from this text and font when the
			// label lays out. It is not a fixed width.
			this.label_Sub_Dtap.Text = "Sub D.Tap";
			// 
			// label_Sub_Delay
			// 
			this.label_Sub_Delay.AutoSize = true;
			this.label_Sub_Delay.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label_Sub_Delay.Location = new System.Drawing.Point(5, 440);
			this.label_Sub_Delay.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label_Sub_Delay.Name = "label_Sub_Delay";
			this.label_Sub_Delay.Size = new System.Drawing.Size(66, 12);
			this.label_Sub_Delay.TabIndex = 1043;
			// "Sub Delay" sits at y 440, matching the Sub_Delay spinner's row at 433 with the same
			// 7 px offset.
			this.label_Sub_Delay.Text = "Sub Delay";
			// 
			// label_Sub_OD
			// 
			this.label_Sub_OD.AutoSize = true;
			this.label_Sub_OD.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label_Sub_OD.Location = new System.Drawing.Point(5, 410);
			this.label_Sub_OD.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label_Sub_OD.Name = "label_Sub_OD";
			this.label_Sub_OD.Size = new System.Drawing.Size(50, 12);
			this.label_Sub_OD.TabIndex = 1042;
			this.label_Sub_OD.Text = "Sub OD";
			// 
			// label_Sub_Mute
			// 
			this.label_Sub_Mute.AutoSize = true;
			this.label_Sub_Mute.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label_Sub_Mute.Location = new System.Drawing.Point(5, 380);
			this.label_Sub_Mute.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label_Sub_Mute.Name = "label_Sub_Mute";
			this.label_Sub_Mute.Size = new System.Drawing.Size(56, 12);
			this.label_Sub_Mute.TabIndex = 1041;
			// Sub_Mute's label is set up here, but no Sub mute input is configured in this method.
			this.label_Sub_Mute.Text = "SubMute";
			// 
			// label_Sub_SC
			// 
			this.label_Sub_SC.AutoSize = true;
			this.label_Sub_SC.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label_Sub_SC.Location = new System.Drawing.Point(5, 340);
			this.label_Sub_SC.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label_Sub_SC.Name = "label_Sub_SC";
			this.label_Sub_SC.Size = new System.Drawing.Size(49, 12);
			this.label_Sub_SC.TabIndex = 1040;
			this.label_Sub_SC.Text = "Sub SC";
			// 
			// label_Sub_PFM
			// 
			this.label_Sub_PFM.AutoSize = true;
			this.label_Sub_PFM.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label_Sub_PFM.Location = new System.Drawing.Point(5, 300);
			this.label_Sub_PFM.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label_Sub_PFM.Name = "label_Sub_PFM";
			this.label_Sub_PFM.Size = new System.Drawing.Size(58, 12);
			this.label_Sub_PFM.TabIndex = 1039;
			this.label_Sub_PFM.Text = "Sub PFM";
			// 
			// label_Sub_DFM
			// 
			this.label_Sub_DFM.AutoSize = true;
			this.label_Sub_DFM.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label_Sub_DFM.Location = new System.Drawing.Point(5, 270);
			this.label_Sub_DFM.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label_Sub_DFM.Name = "label_Sub_DFM";
			this.label_Sub_DFM.Size = new System.Drawing.Size(59, 12);
			this.label_Sub_DFM.TabIndex = 1038;
			this.label_Sub_DFM.Text = "Sub DFM";
			// 
			// label_Sub_DQM
			// 
			this.label_Sub_DQM.AutoSize = true;
			this.label_Sub_DQM.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label_Sub_DQM.Location = new System.Drawing.Point(5, 240);
			this.label_Sub_DQM.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label_Sub_DQM.Name = "label_Sub_DQM";
			this.label_Sub_DQM.Size = new System.Drawing.Size(60, 12);
			this.label_Sub_DQM.TabIndex = 1037;
			this.label_Sub_DQM.Text = "Sub DQM";
			// 
			// label_Sub_HFD
			// 
			this.label_Sub_HFD.AutoSize = true;
			this.label_Sub_HFD.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label_Sub_HFD.Location = new System.Drawing.Point(5, 210);
			this.label_Sub_HFD.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label_Sub_HFD.Name = "label_Sub_HFD";
			this.label_Sub_HFD.Size = new System.Drawing.Size(58, 12);
			this.label_Sub_HFD.TabIndex = 1036;
			// Like the other labels, this one has no event handler. It only displays text, and
			// TabIndex 1036 keeps it last in the tab order.
			this.label_Sub_HFD.Text = "Sub HFD";
			// 
			// label_Sub_Dcay
			// 
			this.label_Sub_Dcay.AutoSize = true;
			this.label_Sub_Dcay.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label_Sub_Dcay.Location = new System.Drawing.Point(5, 180);
			this.label_Sub_Dcay.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label_Sub_Dcay.Name = "label_Sub_Dcay";
			this.label_Sub_Dcay.Size = new System.Drawing.Size(57, 12);
			this.label_Sub_Dcay.TabIndex = 1034;
			this.label_Sub_Dcay.Text = "SubDcay";
			// 
			// label_Sub_Tune
			// 
			this.label_Sub_Tune.AutoSize = true;
			this.label_Sub_Tune.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label_Sub_Tune.Location = new System.Drawing.Point(5, 150);
			this.label_Sub_Tune.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label_Sub_Tune.Name = "label_Sub_Tune";
			this.label_Sub_Tune.Size = new System.Drawing.Size(56, 12);
			this.label_Sub_Tune.TabIndex = 1033;
			// SubTune's row is y 150. No Sub tune input is configured in this method apart from
			// the "Hz" unit label at its top.
			this.label_Sub_Tune.Text = "SubTune";
			// 
			// label_Sub_Hrm_No
			// 
			this.label_Sub_Hrm_No.AutoSize = true;
			this.label_Sub_Hrm_No.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label_Sub_Hrm_No.Location = new System.Drawing.Point(5, 120);
			this.label_Sub_Hrm_No.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label_Sub_Hrm_No.Name = "label_Sub_Hrm_No";
			this.label_Sub_Hrm_No.Size = new System.Drawing.Size(67, 12);
			this.label_Sub_Hrm_No.TabIndex = 1032;
			this.label_Sub_Hrm_No.Text = "SubHrmNo";
			// 
			// label_Sub_Ovt
			// 
			this.label_Sub_Ovt.AutoSize = true;
			this.label_Sub_Ovt.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label_Sub_Ovt.Location = new System.Drawing.Point(5, 90);
			this.label_Sub_Ovt.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label_Sub_Ovt.Name = "label_Sub_Ovt";
			this.label_Sub_Ovt.Size = new System.Drawing.Size(53, 12);
			this.label_Sub_Ovt.TabIndex = 1031;
			this.label_Sub_Ovt.Text = "Sub Ovt";
			// 
			// label_Sub_In
			// 
			this.label_Sub_In.AutoSize = true;
			this.label_Sub_In.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label_Sub_In.Location = new System.Drawing.Point(5, 60);
			this.label_Sub_In.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label_Sub_In.Name = "label_Sub_In";
			this.label_Sub_In.Size = new System.Drawing.Size(43, 12);
			this.label_Sub_In.TabIndex = 1030;
			// The Sub labels run from "Sub In" at y 60 to "Sub D.Tap" at y 470, one per 30 px row.
			// Each shares its row with the control of the same name.
			this.label_Sub_In.Text = "Sub In";
			// 
			// groupBox_InstXtra
			// 
			this.groupBox_InstXtra.Controls.Add(this.numericUpDown_XtraSC);
			this.groupBox_InstXtra.Controls.Add(this.numericUpDown_MixXtraPan);
			this.groupBox_InstXtra.Controls.Add(this.pictureBox_XtraSC);
			this.groupBox_InstXtra.Controls.Add(this.numericUpDown_MixXtraSnd);
			this.groupBox_InstXtra.Controls.Add(this.pictureBox_MixXtraPan);
			this.groupBox_InstXtra.Controls.Add(this.pictureBox_MixXtraSnd);
			this.groupBox_InstXtra.Controls.Add(this.numericUpDown_MixXtraLev);
			this.groupBox_InstXtra.Controls.Add(this.numericUpDown_Xtra_Boost);
			this.groupBox_InstXtra.Controls.Add(this.pictureBox_MixXtraLev);
			this.groupBox_InstXtra.Controls.Add(this.label_Xtra_Boost);
			this.groupBox_InstXtra.Controls.Add(this.textBox_Xtra_DTap);
			this.groupBox_InstXtra.Controls.Add(this.radioButton_xtra_cent);
			this.groupBox_InstXtra.Controls.Add(this.radioButton_xtra_freq);
			this.groupBox_InstXtra.Controls.Add(this.button_XtraJx);
			this.groupBox_InstXtra.Controls.Add(this.button_xtraD);
			this.groupBox_InstXtra.Controls.Add(this.comboBox_Xtra_PSC);
			this.groupBox_InstXtra.Controls.Add(this.label_Xtra_SC);
			this.groupBox_InstXtra.Controls.Add(this.textBox_Xtra_Mute);
			this.groupBox_InstXtra.Controls.Add(this.numericUpDown_Xtra_Mute);
			this.groupBox_InstXtra.Controls.Add(this.textBox_xtraTune_cent);
			this.groupBox_InstXtra.Controls.Add(this.numericUpDown_Xtra_Tune);
			this.groupBox_InstXtra.Controls.Add(this.numericUpDown_xtraTune_tone);
			this.groupBox_InstXtra.Controls.Add(this.textBox_xtraTune_tone);
			this.groupBox_InstXtra.Controls.Add(this.textBox_Xtra_Delay);
			this.groupBox_InstXtra.Controls.Add(this.textBox_Xtra_FltQ);
			this.groupBox_InstXtra.Controls.Add(this.textBox_Xtra_Hold);
			this.groupBox_InstXtra.Controls.Add(this.textBox_Xtra_Dcay);
			this.groupBox_InstXtra.Controls.Add(this.textBox_Xtra_In);
			this.groupBox_InstXtra.Controls.Add(this.label_Xtra_Pan);
			this.groupBox_InstXtra.Controls.Add(this.textBox_Xtra_Pan_now);
			this.groupBox_InstXtra.Controls.Add(this.label_Xtra_Snd_now);
			this.groupBox_InstXtra.Controls.Add(this.label_Xtra_Snd_min);
			this.groupBox_InstXtra.Controls.Add(this.label_Xtra_Snd_max);
			this.groupBox_InstXtra.Controls.Add(this.label_Xtra_Lev_now);
			this.groupBox_InstXtra.Controls.Add(this.label_Xtra_Lev_min);
			this.groupBox_InstXtra.Controls.Add(this.label_Xtra_Snd);
			this.groupBox_InstXtra.Controls.Add(this.label_Xtra_Lev_max);
			this.groupBox_InstXtra.Controls.Add(this.label_Xtra_Lev);
			this.groupBox_InstXtra.Controls.Add(this.trackBar_Xtra_Snd);
			this.groupBox_InstXtra.Controls.Add(this.trackBar_Xtra_Lev);
			this.groupBox_InstXtra.Controls.Add(this.label40);
			this.groupBox_InstXtra.Controls.Add(this.trackBar_Xtra_Pan);
			this.groupBox_InstXtra.Controls.Add(this.label41);
			this.groupBox_InstXtra.Controls.Add(this.label10);
			this.groupBox_InstXtra.Controls.Add(this.label8);
			this.groupBox_InstXtra.Controls.Add(this.label_XtraHold_unit);
			this.groupBox_InstXtra.Controls.Add(this.label_xtraTune_unit);
			this.groupBox_InstXtra.Controls.Add(this.numericUpDown_Xtra_PFM);
			this.groupBox_InstXtra.Controls.Add(this.numericUpDown_Xtra_DTap);
			this.groupBox_InstXtra.Controls.Add(this.numericUpDown_Xtra_Delay);
			this.groupBox_InstXtra.Controls.Add(this.numericUpDown_Xtra_DFM);
			this.groupBox_InstXtra.Controls.Add(this.numericUpDown_Xtra_DQM);
			this.groupBox_InstXtra.Controls.Add(this.numericUpDown_Xtra_FltQ);
			this.groupBox_InstXtra.Controls.Add(this.numericUpDown_Xtra_Hold);
			this.groupBox_InstXtra.Controls.Add(this.numericUpDown_Xtra_Dcay);
			this.groupBox_InstXtra.Controls.Add(this.comboBox_Xtra_Type);
			this.groupBox_InstXtra.Controls.Add(this.numericUpDown_Xtra_In);
			this.groupBox_InstXtra.Controls.Add(this.label_Xtra_Dtap);
			this.groupBox_InstXtra.Controls.Add(this.label_Xtra_Delay);
			this.groupBox_InstXtra.Controls.Add(this.label_Xtra_Mute);
			this.groupBox_InstXtra.Controls.Add(this.label_Xtra_PFM);
			this.groupBox_InstXtra.Controls.Add(this.label_Xtra_DFM);
			this.groupBox_InstXtra.Controls.Add(this.label_Xtra_DQM);
			this.groupBox_InstXtra.Controls.Add(this.label_Xtra_FltQ);
			this.groupBox_InstXtra.Controls.Add(this.label_Xtra_Hold);
			this.groupBox_InstXtra.Controls.Add(this.label_Xtra_Dcay);
			this.groupBox_InstXtra.Controls.Add(this.label_Xtra_Tune);
			this.groupBox_InstXtra.Controls.Add(this.label_Xtra_Type);
			this.groupBox_InstXtra.Controls.Add(this.label_Xtra_In);
			this.groupBox_InstXtra.Controls.Add(this.button_categ_Xtra);
			// The group's 10-point bold font and white ForeColor are ambient values. Children that
			// set no Font or ForeColor of their own inherit them, which is why most labels set a
			// 9-point font of their own.
			this.groupBox_InstXtra.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			// The white ForeColor passes down to the labels, which set no ForeColor. The two
			// buttons override it with black so their text stays readable on the Control-coloured
			// background.
			this.groupBox_InstXtra.ForeColor = System.Drawing.Color.White;
			this.groupBox_InstXtra.Location = new System.Drawing.Point(367, 119);
			this.groupBox_InstXtra.Margin = new System.Windows.Forms.Padding(2);
			this.groupBox_InstXtra.Name = "groupBox_InstXtra";
			this.groupBox_InstXtra.Padding = new System.Windows.Forms.Padding(2);
			// A height of 750 leaves room for the lowest children: the mix spinners at y 714 with
			// height 21 end at 735, and the vertical faders at 580 + 135 = 715.
			this.groupBox_InstXtra.Size = new System.Drawing.Size(178, 750);
			this.groupBox_InstXtra.TabIndex = 2;
			// A GroupBox with TabStop false cannot take focus itself, so Tab moves straight into
			// its children.
			this.groupBox_InstXtra.TabStop = false;
			// 
			// numericUpDown_XtraSC
			// 
			this.numericUpDown_XtraSC.Location = new System.Drawing.Point(135, 437);
			// The range is 0..12, with the default Minimum of 0.
			this.numericUpDown_XtraSC.Maximum = new decimal(new int[] {
            12,
            0,
            0,
            0});
			this.numericUpDown_XtraSC.Name = "numericUpDown_XtraSC";
			// ReadOnly on a NumericUpDown blocks typing in its text area, but the up/down arrows
			// still change Value. ValueChanged therefore still fires from arrow clicks.
			this.numericUpDown_XtraSC.ReadOnly = true;
			this.numericUpDown_XtraSC.Size = new System.Drawing.Size(15, 21);
			this.numericUpDown_XtraSC.TabIndex = 1099;
			// XtraSC shares Tag "77" with pictureBox_XtraSC and comboBox_Xtra_PSC. Three different
			// control types and two different handlers sit behind that one string.
			this.numericUpDown_XtraSC.Tag = "77";
			// This is the only control here that uses numericUpDown_InstSC_ValueChanged. The PSC
			// combo box that shares its Tag uses the generic combo box handler.
			this.numericUpDown_XtraSC.ValueChanged += new System.EventHandler(this.numericUpDown_InstSC_ValueChanged);
			// 
			// numericUpDown_MixXtraPan
			// 
			this.numericUpDown_MixXtraPan.Location = new System.Drawing.Point(143, 522);
			// The range is 0..11. Like the other Mix spinners, it is read-only and 15 px wide, so
			// only its arrows change it.
			this.numericUpDown_MixXtraPan.Maximum = new decimal(new int[] {
            11,
            0,
            0,
            0});
			this.numericUpDown_MixXtraPan.Name = "numericUpDown_MixXtraPan";
			this.numericUpDown_MixXtraPan.ReadOnly = true;
			this.numericUpDown_MixXtraPan.Size = new System.Drawing.Size(15, 21);
			this.numericUpDown_MixXtraPan.TabIndex = 1097;
			// Tag "52" is shared by four controls: this spinner, pictureBox_MixXtraPan,
			// trackBar_Xtra_Pan and textBox_Xtra_Pan_now. Each has its own handler type or none.
			this.numericUpDown_MixXtraPan.Tag = "52";
			// The three Mix spinners share numericUpDown_Mix_ValueChanged rather than the Inst
			// handler that the parameter spinners use.
			this.numericUpDown_MixXtraPan.ValueChanged += new System.EventHandler(this.numericUpDown_Mix_ValueChanged);
			// 
			// pictureBox_XtraSC
			// 
			this.pictureBox_XtraSC.Image = global::aFrameEdit.Properties.Resources.PUp;
			this.pictureBox_XtraSC.Location = new System.Drawing.Point(109, 433);
			this.pictureBox_XtraSC.Name = "pictureBox_XtraSC";
			this.pictureBox_XtraSC.Size = new System.Drawing.Size(24, 28);
			this.pictureBox_XtraSC.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pictureBox_XtraSC.TabIndex = 1098;
			this.pictureBox_XtraSC.TabStop = false;
			// The picture box has a Tag but no event handler in this method. The shared Tag "77"
			// is the only link from it to the other SC controls.
			this.pictureBox_XtraSC.Tag = "77";
			// 
			// numericUpDown_MixXtraSnd
			// 
			this.numericUpDown_MixXtraSnd.Location = new System.Drawing.Point(141, 714);
			// Maximum 1 gives this spinner just two values, 0 and 1.
			this.numericUpDown_MixXtraSnd.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericUpDown_MixXtraSnd.Name = "numericUpDown_MixXtraSnd";
			this.numericUpDown_MixXtraSnd.ReadOnly = true;
			this.numericUpDown_MixXtraSnd.Size = new System.Drawing.Size(15, 21);
			this.numericUpDown_MixXtraSnd.TabIndex = 1093;
			this.numericUpDown_MixXtraSnd.Tag = "62";
			this.numericUpDown_MixXtraSnd.ValueChanged += new System.EventHandler(this.numericUpDown_Mix_ValueChanged);
			// 
			// pictureBox_MixXtraPan
			// 
			this.pictureBox_MixXtraPan.Image = global::aFrameEdit.Properties.Resources.minus_minus;
			this.pictureBox_MixXtraPan.Location = new System.Drawing.Point(117, 518);
			this.pictureBox_MixXtraPan.Name = "pictureBox_MixXtraPan";
			this.pictureBox_MixXtraPan.Size = new System.Drawing.Size(24, 28);
			this.pictureBox_MixXtraPan.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pictureBox_MixXtraPan.TabIndex = 1096;
			this.pictureBox_MixXtraPan.TabStop = false;
			this.pictureBox_MixXtraPan.Tag = "52";
			// 
			// pictureBox_MixXtraSnd
			// 
			this.pictureBox_MixXtraSnd.Image = global::aFrameEdit.Properties.Resources.MPlus;
			// At (115, 710) the picture sits 26 px left of numericUpDown_MixXtraSnd at x 141 and 4
			// px above it, which puts it beside that spinner.
			this.pictureBox_MixXtraSnd.Location = new System.Drawing.Point(115, 710);
			this.pictureBox_MixXtraSnd.Name = "pictureBox_MixXtraSnd";
			this.pictureBox_MixXtraSnd.Size = new System.Drawing.Size(24, 28);
			this.pictureBox_MixXtraSnd.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pictureBox_MixXtraSnd.TabIndex = 1092;
			this.pictureBox_MixXtraSnd.TabStop = false;
			this.pictureBox_MixXtraSnd.Tag = "62";
			// 
			// numericUpDown_MixXtraLev
			// 
			this.numericUpDown_MixXtraLev.Location = new System.Drawing.Point(81, 714);
			// Maximum 2 gives this spinner three values: 0, 1 and 2.
			this.numericUpDown_MixXtraLev.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
			this.numericUpDown_MixXtraLev.Name = "numericUpDown_MixXtraLev";
			this.numericUpDown_MixXtraLev.ReadOnly = true;
			this.numericUpDown_MixXtraLev.Size = new System.Drawing.Size(15, 21);
			this.numericUpDown_MixXtraLev.TabIndex = 1058;
			// Tag "57" links this spinner, pictureBox_MixXtraLev and trackBar_Xtra_Lev.
			this.numericUpDown_MixXtraLev.Tag = "57";
			this.numericUpDown_MixXtraLev.ValueChanged += new System.EventHandler(this.numericUpDown_Mix_ValueChanged);
			// 
			// numericUpDown_Xtra_Boost
			// 
			this.numericUpDown_Xtra_Boost.Location = new System.Drawing.Point(79, 463);
			// Boost's range is -1..101, lopsided like DQM's: 101 above, and -1 from the sign-bit
			// minimum on the next assignment.
			this.numericUpDown_Xtra_Boost.Maximum = new decimal(new int[] {
            101,
            0,
            0,
            0});
			this.numericUpDown_Xtra_Boost.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
			this.numericUpDown_Xtra_Boost.Name = "numericUpDown_Xtra_Boost";
			this.numericUpDown_Xtra_Boost.Size = new System.Drawing.Size(60, 21);
			this.numericUpDown_Xtra_Boost.TabIndex = 1089;
			// Tag "78" is one above the SC group's "77". It is the highest Tag in this group.
			this.numericUpDown_Xtra_Boost.Tag = "78";
			this.numericUpDown_Xtra_Boost.ValueChanged += new System.EventHandler(this.numericUpDown_Inst_ValueChanged);
			this.numericUpDown_Xtra_Boost.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_Inst_KeyDown);
			// 
			// pictureBox_MixXtraLev
			// 
			this.pictureBox_MixXtraLev.Image = global::aFrameEdit.Properties.Resources.minus_minus;
			this.pictureBox_MixXtraLev.Location = new System.Drawing.Point(55, 710);
			this.pictureBox_MixXtraLev.Name = "pictureBox_MixXtraLev";
			this.pictureBox_MixXtraLev.Size = new System.Drawing.Size(24, 28);
			this.pictureBox_MixXtraLev.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pictureBox_MixXtraLev.TabIndex = 1057;
			this.pictureBox_MixXtraLev.TabStop = false;
			this.pictureBox_MixXtraLev.Tag = "57";
			// 
			// label_Xtra_Boost
			// 
			this.label_Xtra_Boost.AutoSize = true;
			this.label_Xtra_Boost.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label_Xtra_Boost.Location = new System.Drawing.Point(6, 470);
			this.label_Xtra_Boost.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label_Xtra_Boost.Name = "label_Xtra_Boost";
			this.label_Xtra_Boost.Size = new System.Drawing.Size(65, 12);
			this.label_Xtra_Boost.TabIndex = 1088;
			this.label_Xtra_Boost.Text = "XtraBoost";
			// 
			// textBox_Xtra_DTap
			// 
			this.textBox_Xtra_DTap.BackColor = System.Drawing.Color.White;
			this.textBox_Xtra_DTap.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBox_Xtra_DTap.Location = new System.Drawing.Point(78, 383);
			this.textBox_Xtra_DTap.Name = "textBox_Xtra_DTap";
			this.textBox_Xtra_DTap.Size = new System.Drawing.Size(45, 21);
			this.textBox_Xtra_DTap.TabIndex = 103;
			// textBox_Xtra_DTap and numericUpDown_Xtra_DTap both carry Tag "37" and sit at the
			// same point (78, 383). The 45 px text box is added to the group earlier, so it is
			// drawn above the left part of the 60 px spinner and leaves its arrows showing on the
			// right.
			this.textBox_Xtra_DTap.Tag = "37";
			// The designer text "-3000" is held as a string. Nothing parses or range-checks it
			// here; the Text property just shows these characters.
			this.textBox_Xtra_DTap.Text = "-3000";
			// Only KeyDown is hooked, not TextChanged. Typing changes what the box shows but
			// reaches MainForm code only through textBox_Inst_KeyDown.
			this.textBox_Xtra_DTap.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Inst_KeyDown);
			// 
			// radioButton_xtra_cent
			// 
			this.radioButton_xtra_cent.AutoSize = true;
			this.radioButton_xtra_cent.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.radioButton_xtra_cent.Location = new System.Drawing.Point(79, 34);
			this.radioButton_xtra_cent.Name = "radioButton_xtra_cent";
			this.radioButton_xtra_cent.Size = new System.Drawing.Size(47, 16);
			this.radioButton_xtra_cent.TabIndex = 82;
			this.radioButton_xtra_cent.Text = "Cent";
			this.radioButton_xtra_cent.UseVisualStyleBackColor = true;
			// Both radio buttons share one CheckedChanged handler. Switching between them raises
			// the event twice, once for the button being cleared and once for the button being
			// set, so the handler sees both.
			this.radioButton_xtra_cent.CheckedChanged += new System.EventHandler(this.radioButton_xtra_CheckedChanged);
			// 
			// radioButton_xtra_freq
			// 
			this.radioButton_xtra_freq.AutoSize = true;
			// Frequency starts checked. Because this is set before the handler is attached, the
			// starting state causes no handler call.
			this.radioButton_xtra_freq.Checked = true;
			this.radioButton_xtra_freq.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.radioButton_xtra_freq.Location = new System.Drawing.Point(79, 13);
			this.radioButton_xtra_freq.Name = "radioButton_xtra_freq";
			this.radioButton_xtra_freq.Size = new System.Drawing.Size(76, 16);
			this.radioButton_xtra_freq.TabIndex = 81;
			// TabStop is set only on the checked button. Tab enters the pair at Frequency, and the
			// arrow keys then move between the two buttons.
			this.radioButton_xtra_freq.TabStop = true;
			this.radioButton_xtra_freq.Text = "Frequency";
			this.radioButton_xtra_freq.UseVisualStyleBackColor = true;
			this.radioButton_xtra_freq.CheckedChanged += new System.EventHandler(this.radioButton_xtra_CheckedChanged);
			// 
			// button_XtraJx
			// 
			this.button_XtraJx.BackColor = System.Drawing.SystemColors.Control;
			this.button_XtraJx.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			// An explicit black overrides the white ForeColor the button would otherwise inherit
			// from groupBox_InstXtra.
			this.button_XtraJx.ForeColor = System.Drawing.Color.Black;
			this.button_XtraJx.Location = new System.Drawing.Point(97, 492);
			this.button_XtraJx.Name = "button_XtraJx";
			this.button_XtraJx.Size = new System.Drawing.Size(63, 20);
			this.button_XtraJx.TabIndex = 107;
			this.button_XtraJx.Text = "Xtra Jx";
			// With UseVisualStyleBackColor false, the SystemColors.Control BackColor set above is
			// the colour actually drawn.
			this.button_XtraJx.UseVisualStyleBackColor = false;
			this.button_XtraJx.Click += new System.EventHandler(this.button_XtraJx_Click);
			// 
			// button_xtraD
			// 
			this.button_xtraD.BackColor = System.Drawing.SystemColors.Control;
			this.button_xtraD.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.button_xtraD.ForeColor = System.Drawing.Color.Black;
			// The two buttons, each 63 px wide, sit side by side at x 19 and x 97 on the row at y
			// 492, with a 15 px gap.
			this.button_xtraD.Location = new System.Drawing.Point(19, 492);
			this.button_xtraD.Name = "button_xtraD";
			this.button_xtraD.Size = new System.Drawing.Size(63, 20);
			this.button_xtraD.TabIndex = 106;
			this.button_xtraD.Text = "Xtra D";
			this.button_xtraD.UseVisualStyleBackColor = false;
			this.button_xtraD.Click += new System.EventHandler(this.button_xtraD_Click);
			// 
			// comboBox_Xtra_PSC
			// 
			this.comboBox_Xtra_PSC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_Xtra_PSC.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.comboBox_Xtra_PSC.FormattingEnabled = true;
			// This list has the same thirty entries as comboBox_Sub_PSC, in the same order, so the
			// same index gives the same scale name in both. The last entry's text is "Chmtic" here
			// and "Chrmtic" in the Sub list.
			this.comboBox_Xtra_PSC.Items.AddRange(new object[] {
            "OFF",
            "MTriad",
            "mTriad",
            "MPenta",
            "mPenta",
            "MScale",
            "mScale",
            "Sus",
            "mHarmo",
            "mMelo",
            "mBlues",
            "WholeT.",
            "Altered",
            "Lydian",
            "Dorian",
            "Phrygi.",
            "Mxlydi.",
            "Arabic",
            "MHungar",
            "mHungar",
            "Hindu",
            "Ryukyu",
            "Minnyou",
            "Miyako",
            "Ritsu1",
            "Ritsu2",
            "Ryo",
            "5th",
            "Octave",
            "Chmtic"});
			this.comboBox_Xtra_PSC.Location = new System.Drawing.Point(78, 413);
			this.comboBox_Xtra_PSC.Name = "comboBox_Xtra_PSC";
			this.comboBox_Xtra_PSC.Size = new System.Drawing.Size(75, 20);
			this.comboBox_Xtra_PSC.TabIndex = 105;
			// comboBox_Xtra_PSC shares Tag "77" with numericUpDown_XtraSC, not a number of its
			// own. The two controls sit on neighbouring rows (413 and 437).
			this.comboBox_Xtra_PSC.Tag = "77";
			this.comboBox_Xtra_PSC.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Inst_SelectionChangeCommitted);
			// 
			// label_Xtra_SC
			// 
			this.label_Xtra_SC.AutoSize = true;
			this.label_Xtra_SC.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label_Xtra_SC.Location = new System.Drawing.Point(5, 430);
			this.label_Xtra_SC.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label_Xtra_SC.Name = "label_Xtra_SC";
			this.label_Xtra_SC.Size = new System.Drawing.Size(52, 12);
			this.label_Xtra_SC.TabIndex = 1075;
			this.label_Xtra_SC.Text = "Xtra SC";
			// 
			// textBox_Xtra_Mute
			// 
			this.textBox_Xtra_Mute.BackColor = System.Drawing.Color.White;
			this.textBox_Xtra_Mute.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBox_Xtra_Mute.Location = new System.Drawing.Point(78, 323);
			this.textBox_Xtra_Mute.Name = "textBox_Xtra_Mute";
			this.textBox_Xtra_Mute.Size = new System.Drawing.Size(60, 21);
			this.textBox_Xtra_Mute.TabIndex = 99;
			this.textBox_Xtra_Mute.Tag = "35";
			// The text box opens showing "OFF" while its paired spinner starts at 0. The two are
			// not synchronised in this method.
			this.textBox_Xtra_Mute.Text = "OFF";
			// This is the only text box that uses textBox_InstMute_keyDown rather than the generic
			// textBox_Inst_KeyDown.
			this.textBox_Xtra_Mute.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_InstMute_keyDown);
			// 
			// numericUpDown_Xtra_Mute
			// 
			this.numericUpDown_Xtra_Mute.Location = new System.Drawing.Point(137, 323);
			// Mute's range is -101..102: one step higher at the top than the symmetric ±101
			// controls.
			this.numericUpDown_Xtra_Mute.Maximum = new decimal(new int[] {
            102,
            0,
            0,
            0});
			this.numericUpDown_Xtra_Mute.Minimum = new decimal(new int[] {
            101,
            0,
            0,
            -2147483648});
			this.numericUpDown_Xtra_Mute.Name = "numericUpDown_Xtra_Mute";
			this.numericUpDown_Xtra_Mute.Size = new System.Drawing.Size(15, 21);
			this.numericUpDown_Xtra_Mute.TabIndex = 100;
			// Tag "35" pairs this narrow spinner with textBox_Xtra_Mute. The spinner's x of 137 is
			// 1 px left of the text box's right edge at 78 + 60 = 138.
			this.numericUpDown_Xtra_Mute.Tag = "35";
			this.numericUpDown_Xtra_Mute.ValueChanged += new System.EventHandler(this.numericUpDown_Inst_ValueChanged);
			// 
			// textBox_xtraTune_cent
			// 
			this.textBox_xtraTune_cent.BackColor = System.Drawing.Color.White;
			this.textBox_xtraTune_cent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			// The four Tune controls form one 93 px row at y 113: tone text box 78–107, tone
			// spinner 109–123, cent text box 125–154 and Tune spinner 156–170. A 1 px gap
			// separates each pair, so resizing one means moving the ones to its right.
			this.textBox_xtraTune_cent.Location = new System.Drawing.Point(125, 113);
			this.textBox_xtraTune_cent.Name = "textBox_xtraTune_cent";
			this.textBox_xtraTune_cent.Size = new System.Drawing.Size(30, 21);
			this.textBox_xtraTune_cent.TabIndex = 88;
			// All four Tune controls use Tag "28", but each uses a different handler. The Tag
			// alone therefore does not tell the handlers apart.
			this.textBox_xtraTune_cent.Tag = "28";
			// The cent box has no default Text, unlike the other Xtra text boxes, so it starts
			// empty.
			this.textBox_xtraTune_cent.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_cent_KeyDown);
			// 
			// numericUpDown_Xtra_Tune
			// 
			this.numericUpDown_Xtra_Tune.Location = new System.Drawing.Point(156, 113);
			// The Tune range is -12750..12545. Both limits are whole numbers, because the flags
			// word carries no scale.
			this.numericUpDown_Xtra_Tune.Maximum = new decimal(new int[] {
            12545,
            0,
            0,
            0});
			// The sign bit makes 12750 negative. The default Value of 0 lies inside the range, so
			// neither setter clamps it.
			this.numericUpDown_Xtra_Tune.Minimum = new decimal(new int[] {
            12750,
            0,
            0,
            -2147483648});
			this.numericUpDown_Xtra_Tune.Name = "numericUpDown_Xtra_Tune";
			this.numericUpDown_Xtra_Tune.Size = new System.Drawing.Size(15, 21);
			this.numericUpDown_Xtra_Tune.TabIndex = 89;
			this.numericUpDown_Xtra_Tune.Tag = "28";
			this.numericUpDown_Xtra_Tune.ValueChanged += new System.EventHandler(this.numericUpDown_Inst_ValueChanged);
			this.numericUpDown_Xtra_Tune.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_Inst_KeyDown);
			// 
			// numericUpDown_xtraTune_tone
			// 
			this.numericUpDown_xtraTune_tone.Location = new System.Drawing.Point(109, 113);
			// The tone range is 12..127, so this is the only spinner here whose Minimum is above
			// 1.
			this.numericUpDown_xtraTune_tone.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
			// Raising the Minimum to 12 lifts the spinner above its default Value of 0 before the
			// explicit Value below is assigned.
			this.numericUpDown_xtraTune_tone.Minimum = new decimal(new int[] {
            12,
            0,
            0,
            0});
			this.numericUpDown_xtraTune_tone.Name = "numericUpDown_xtraTune_tone";
			this.numericUpDown_xtraTune_tone.Size = new System.Drawing.Size(15, 21);
			this.numericUpDown_xtraTune_tone.TabIndex = 87;
			this.numericUpDown_xtraTune_tone.Tag = "28";
			// Value 12 equals the Minimum, so the tone spinner starts at the bottom of its range.
			this.numericUpDown_xtraTune_tone.Value = new decimal(new int[] {
            12,
            0,
            0,
            0});
			// The tone spinner uses its own numericUpDown_tone_ValueChanged handler rather than
			// the Inst one. It also has no KeyDown handler, consistent with its 15 px width.
			this.numericUpDown_xtraTune_tone.ValueChanged += new System.EventHandler(this.numericUpDown_tone_ValueChanged);
			// 
			// textBox_xtraTune_tone
			// 
			this.textBox_xtraTune_tone.BackColor = System.Drawing.Color.White;
			this.textBox_xtraTune_tone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBox_xtraTune_tone.Location = new System.Drawing.Point(78, 113);
			this.textBox_xtraTune_tone.Name = "textBox_xtraTune_tone";
			this.textBox_xtraTune_tone.Size = new System.Drawing.Size(30, 21);
			this.textBox_xtraTune_tone.TabIndex = 86;
			this.textBox_xtraTune_tone.Tag = "28";
			// textBox_tone_KeyDown is used only by this text box. The cent box beside it has
			// textBox_cent_KeyDown.
			this.textBox_xtraTune_tone.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_tone_KeyDown);
			// 
			// textBox_Xtra_Delay
			// 
			this.textBox_Xtra_Delay.BackColor = System.Drawing.Color.White;
			this.textBox_Xtra_Delay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			// The 45 px box spans x 78–122. Its spinner, numericUpDown_Xtra_Delay at x 121,
			// overlaps its right edge by 2 px.
			this.textBox_Xtra_Delay.Location = new System.Drawing.Point(78, 353);
			this.textBox_Xtra_Delay.Name = "textBox_Xtra_Delay";
			this.textBox_Xtra_Delay.Size = new System.Drawing.Size(45, 21);
			this.textBox_Xtra_Delay.TabIndex = 101;
			this.textBox_Xtra_Delay.Tag = "36";
			// The Delay box opens with "200". Its spinner starts at 0, inside its 0..60 range.
			this.textBox_Xtra_Delay.Text = "200";
			this.textBox_Xtra_Delay.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Inst_KeyDown);
			// 
			// textBox_Xtra_FltQ
			// 
			this.textBox_Xtra_FltQ.BackColor = System.Drawing.Color.White;
			this.textBox_Xtra_FltQ.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBox_Xtra_FltQ.Location = new System.Drawing.Point(78, 203);
			this.textBox_Xtra_FltQ.Name = "textBox_Xtra_FltQ";
			this.textBox_Xtra_FltQ.Size = new System.Drawing.Size(45, 21);
			this.textBox_Xtra_FltQ.TabIndex = 94;
			this.textBox_Xtra_FltQ.Tag = "31";
			// The FltQ box opens with "160", while its spinner starts at 5, the bottom of its
			// 5..56 range.
			this.textBox_Xtra_FltQ.Text = "160";
			this.textBox_Xtra_FltQ.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Inst_KeyDown);
			// 
			// textBox_Xtra_Hold
			// 
			this.textBox_Xtra_Hold.BackColor = System.Drawing.Color.White;
			this.textBox_Xtra_Hold.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBox_Xtra_Hold.Location = new System.Drawing.Point(78, 173);
			this.textBox_Xtra_Hold.Name = "textBox_Xtra_Hold";
			this.textBox_Xtra_Hold.Size = new System.Drawing.Size(45, 21);
			this.textBox_Xtra_Hold.TabIndex = 92;
			this.textBox_Xtra_Hold.Tag = "30";
			// The Hold box and the Dcay box below both open with "3000", and both sit on their own
			// 30 px rows.
			this.textBox_Xtra_Hold.Text = "3000";
			this.textBox_Xtra_Hold.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Inst_KeyDown);
			// 
			// textBox_Xtra_Dcay
			// 
			this.textBox_Xtra_Dcay.BackColor = System.Drawing.Color.White;
			this.textBox_Xtra_Dcay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBox_Xtra_Dcay.Location = new System.Drawing.Point(78, 143);
			this.textBox_Xtra_Dcay.Name = "textBox_Xtra_Dcay";
			this.textBox_Xtra_Dcay.Size = new System.Drawing.Size(45, 21);
			this.textBox_Xtra_Dcay.TabIndex = 90;
			this.textBox_Xtra_Dcay.Tag = "29";
			this.textBox_Xtra_Dcay.Text = "3000";
			this.textBox_Xtra_Dcay.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Inst_KeyDown);
			// 
			// textBox_Xtra_In
			// 
			this.textBox_Xtra_In.BackColor = System.Drawing.Color.LightGray;
			// The read-only In box is 64 px wide and ends at x 141. Its spinner at x 142 sits 1 px
			// to the right.
			this.textBox_Xtra_In.Location = new System.Drawing.Point(78, 53);
			this.textBox_Xtra_In.Name = "textBox_Xtra_In";
			// ReadOnly with a LightGray back colour shows that this box cannot be edited. It has
			// no Tag and no handler, so any change to its text has to come from code.
			this.textBox_Xtra_In.ReadOnly = true;
			this.textBox_Xtra_In.Size = new System.Drawing.Size(64, 21);
			this.textBox_Xtra_In.TabIndex = 83;
			// The starting text is kept exactly as written. Nothing here ties it to the value of
			// 100 given to numericUpDown_Xtra_In.
			this.textBox_Xtra_In.Text = "C0/E100";
			// 
			// label_Xtra_Pan
			// 
			this.label_Xtra_Pan.AutoSize = true;
			this.label_Xtra_Pan.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label_Xtra_Pan.Location = new System.Drawing.Point(82, 518);
			this.label_Xtra_Pan.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label_Xtra_Pan.Name = "label_Xtra_Pan";
            // AutoSize recalculates this label's 27x12 size from its "Pan" text at layout.
            this.label_Xtra_Pan.Size = new System.Drawing.Size(27, 12);
			this.label_Xtra_Pan.TabIndex = 1076;
			this.label_Xtra_Pan.Text = "Pan";
			// 
			// textBox_Xtra_Pan_now
			// 
			this.textBox_Xtra_Pan_now.BackColor = System.Drawing.Color.Black;
			// With no border, a black back colour and white text, this box shows as text on the
			// dark pan area rather than as an input field.
			this.textBox_Xtra_Pan_now.BorderStyle = System.Windows.Forms.BorderStyle.None;
			// 9.75 points is a size between the 9-point labels and the group's 10-point font.
			this.textBox_Xtra_Pan_now.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.textBox_Xtra_Pan_now.ForeColor = System.Drawing.Color.White;
			this.textBox_Xtra_Pan_now.Location = new System.Drawing.Point(79, 533);
			this.textBox_Xtra_Pan_now.Name = "textBox_Xtra_Pan_now";
			this.textBox_Xtra_Pan_now.Size = new System.Drawing.Size(33, 13);
			this.textBox_Xtra_Pan_now.TabIndex = 108;
			// This box shares Tag "52" with the pan fader and the MixXtraPan spinner and picture.
			this.textBox_Xtra_Pan_now.Tag = "52";
			this.textBox_Xtra_Pan_now.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// This box's own KeyDown handler is the only route by which typed pan text reaches
			// MainForm code.
			this.textBox_Xtra_Pan_now.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Inst_Pan_now_KeyDown);
			// 
			// label_Xtra_Snd_now
			// 
			this.label_Xtra_Snd_now.AutoSize = true;
			this.label_Xtra_Snd_now.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label_Xtra_Snd_now.Location = new System.Drawing.Point(91, 636);
			this.label_Xtra_Snd_now.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label_Xtra_Snd_now.Name = "label_Xtra_Snd_now";
            this.label_Xtra_Snd_now.Size = new System.Drawing.Size(26, 12);
			this.label_Xtra_Snd_now.TabIndex = 1085;
			// AutoSize recalculates the width from whatever Text holds, so "xxx" and the 26x12
			// size hold only until the text is next assigned.
			this.label_Xtra_Snd_now.Text = "xxx";
			// 
			// label_Xtra_Snd_min
			// 
			this.label_Xtra_Snd_min.AutoSize = true;
			// The min and max captions use 8.25 points, a little smaller than the 9-point labels
			// around them.
			this.label_Xtra_Snd_min.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label_Xtra_Snd_min.Location = new System.Drawing.Point(93, 700);
			this.label_Xtra_Snd_min.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label_Xtra_Snd_min.Name = "label_Xtra_Snd_min";
			this.label_Xtra_Snd_min.Size = new System.Drawing.Size(24, 11);
			this.label_Xtra_Snd_min.TabIndex = 1086;
			this.label_Xtra_Snd_min.Text = "min";
			// 
			// label_Xtra_Snd_max
			// 
			this.label_Xtra_Snd_max.AutoSize = true;
			this.label_Xtra_Snd_max.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			// The max caption at y 590 and the min caption at y 700 sit beside the top and bottom
			// of the 135 px faders that start at y 580.
			this.label_Xtra_Snd_max.Location = new System.Drawing.Point(93, 590);
			this.label_Xtra_Snd_max.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label_Xtra_Snd_max.Name = "label_Xtra_Snd_max";
			this.label_Xtra_Snd_max.Size = new System.Drawing.Size(26, 11);
			this.label_Xtra_Snd_max.TabIndex = 1084;
			this.label_Xtra_Snd_max.Text = "max";
			// 
			// label_Xtra_Lev_now
			// 
			this.label_Xtra_Lev_now.AutoSize = true;
			this.label_Xtra_Lev_now.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label_Xtra_Lev_now.Location = new System.Drawing.Point(29, 636);
			this.label_Xtra_Lev_now.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label_Xtra_Lev_now.Name = "label_Xtra_Lev_now";
            this.label_Xtra_Lev_now.Size = new System.Drawing.Size(26, 12);
			this.label_Xtra_Lev_now.TabIndex = 1081;
			this.label_Xtra_Lev_now.Text = "xxx";
			// 
			// label_Xtra_Lev_min
			// 
			this.label_Xtra_Lev_min.AutoSize = true;
			this.label_Xtra_Lev_min.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label_Xtra_Lev_min.Location = new System.Drawing.Point(33, 700);
			this.label_Xtra_Lev_min.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label_Xtra_Lev_min.Name = "label_Xtra_Lev_min";
			this.label_Xtra_Lev_min.Size = new System.Drawing.Size(24, 11);
			this.label_Xtra_Lev_min.TabIndex = 1082;
			this.label_Xtra_Lev_min.Text = "min";
			// 
			// label_Xtra_Snd
			// 
			this.label_Xtra_Snd.AutoSize = true;
			this.label_Xtra_Snd.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label_Xtra_Snd.Location = new System.Drawing.Point(116, 573);
			this.label_Xtra_Snd.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label_Xtra_Snd.Name = "label_Xtra_Snd";
            this.label_Xtra_Snd.Size = new System.Drawing.Size(27, 12);
			this.label_Xtra_Snd.TabIndex = 1083;
			this.label_Xtra_Snd.Text = "Snd";
			// 
			// label_Xtra_Lev_max
			// 
			this.label_Xtra_Lev_max.AutoSize = true;
			this.label_Xtra_Lev_max.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label_Xtra_Lev_max.Location = new System.Drawing.Point(33, 590);
			this.label_Xtra_Lev_max.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label_Xtra_Lev_max.Name = "label_Xtra_Lev_max";
			this.label_Xtra_Lev_max.Size = new System.Drawing.Size(26, 11);
			this.label_Xtra_Lev_max.TabIndex = 1080;
			this.label_Xtra_Lev_max.Text = "max";
			// 
			// label_Xtra_Lev
			// 
			this.label_Xtra_Lev.AutoSize = true;
			this.label_Xtra_Lev.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label_Xtra_Lev.Location = new System.Drawing.Point(58, 573);
			this.label_Xtra_Lev.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label_Xtra_Lev.Name = "label_Xtra_Lev";
            this.label_Xtra_Lev.Size = new System.Drawing.Size(26, 12);
			this.label_Xtra_Lev.TabIndex = 1079;
			this.label_Xtra_Lev.Text = "Lev";
			// 
			// trackBar_Xtra_Snd
			// 
			this.trackBar_Xtra_Snd.Location = new System.Drawing.Point(118, 580);
			// Minimum stays at TrackBar's default of 0, so the Snd fader covers 0..127. The
			// read-only Snd spinner only goes from 0 to 1.
			this.trackBar_Xtra_Snd.Maximum = 127;
			this.trackBar_Xtra_Snd.Name = "trackBar_Xtra_Snd";
			// A vertical TrackBar puts its minimum at the bottom, which matches the "min" caption
			// at y 700 and "max" at y 590.
			this.trackBar_Xtra_Snd.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.trackBar_Xtra_Snd.Size = new System.Drawing.Size(45, 135);
			this.trackBar_Xtra_Snd.TabIndex = 111;
			this.trackBar_Xtra_Snd.Tag = "62";
			// With TickStyle None, no tick marks are drawn, so the 45 px width is taken up by the
			// thumb alone.
			this.trackBar_Xtra_Snd.TickStyle = System.Windows.Forms.TickStyle.None;
			// Scroll is raised by user movement of the thumb, not by assigning Value in code. The
			// three faders share trackBar_Inst_Scroll, and only the sender tells them apart.
			this.trackBar_Xtra_Snd.Scroll += new System.EventHandler(this.trackBar_Inst_Scroll);
			// 
			// trackBar_Xtra_Lev
			// 
			this.trackBar_Xtra_Lev.Location = new System.Drawing.Point(59, 580);
			// The Lev fader has the same 0..127 range and vertical layout as Snd, 59 px further
			// left.
			this.trackBar_Xtra_Lev.Maximum = 127;
			this.trackBar_Xtra_Lev.Name = "trackBar_Xtra_Lev";
			this.trackBar_Xtra_Lev.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.trackBar_Xtra_Lev.Size = new System.Drawing.Size(45, 135);
			this.trackBar_Xtra_Lev.TabIndex = 110;
			// Tag "57" matches numericUpDown_MixXtraLev and pictureBox_MixXtraLev.
			this.trackBar_Xtra_Lev.Tag = "57";
			this.trackBar_Xtra_Lev.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trackBar_Xtra_Lev.Scroll += new System.EventHandler(this.trackBar_Inst_Scroll);
			// 
			// label40
			// 
			this.label40.AutoSize = true;
			this.label40.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label40.Location = new System.Drawing.Point(141, 548);
			this.label40.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label40.Name = "label40";
			this.label40.Size = new System.Drawing.Size(14, 12);
			this.label40.TabIndex = 1078;
			// The "R" label at x 141 and the "L" label at x 20 mark the right and left ends of the
			// horizontal pan fader between them.
			this.label40.Text = "R";
			// 
			// trackBar_Xtra_Pan
			// 
            this.trackBar_Xtra_Pan.Location = new System.Drawing.Point(37, 548);
			// The pan fader's range is 1..127, not 0..127, so it has one position fewer than the
			// Lev and Snd faders.
			this.trackBar_Xtra_Pan.Maximum = 127;
			// The Minimum is set after the Maximum, so the range 1..127 is never inverted on the
			// way.
			this.trackBar_Xtra_Pan.Minimum = 1;
			this.trackBar_Xtra_Pan.Name = "trackBar_Xtra_Pan";
			this.trackBar_Xtra_Pan.Size = new System.Drawing.Size(104, 45);
			this.trackBar_Xtra_Pan.TabIndex = 94;
			this.trackBar_Xtra_Pan.Tag = "52";
			this.trackBar_Xtra_Pan.TickStyle = System.Windows.Forms.TickStyle.None;
			// With Minimum 1, the TrackBar's default Value of 0 would be out of range. The Minimum
			// setter raises it to 1, and this line states that value explicitly.
			this.trackBar_Xtra_Pan.Value = 1;
			// The pan fader shares trackBar_Inst_Scroll and Tag "52" with the pan spinner and the
			// pan text box.
			this.trackBar_Xtra_Pan.Scroll += new System.EventHandler(this.trackBar_Inst_Scroll);
			// 
			// label41
			// 
			this.label41.AutoSize = true;
			this.label41.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label41.Location = new System.Drawing.Point(20, 548);
			this.label41.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label41.Name = "label41";
			this.label41.Size = new System.Drawing.Size(12, 12);
			this.label41.TabIndex = 1077;
			this.label41.Text = "L";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			// This "ms" label is at y 358, on the Delay row at 353 with a 5 px offset, and 17 px
			// right of the Delay spinner's left edge at 121.
			this.label10.Location = new System.Drawing.Point(140, 358);
			this.label10.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(22, 12);
			this.label10.TabIndex = 1073;
			this.label10.Text = "ms";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			// This "ms" label at y 148 labels the Dcay row at 143. It sits at x 140, just right of
			// the Dcay spinner's right edge at 122 + 15 = 137.
			this.label8.Location = new System.Drawing.Point(140, 148);
			this.label8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(22, 12);
			this.label8.TabIndex = 1064;
			this.label8.Text = "ms";
			// 
			// label_XtraHold_unit
			// 
			this.label_XtraHold_unit.AutoSize = true;
			this.label_XtraHold_unit.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			// The Hold unit label at y 178 matches the Hold row at 173, with the same x of 140 as
			// the other "ms" labels.
			this.label_XtraHold_unit.Location = new System.Drawing.Point(140, 178);
			this.label_XtraHold_unit.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label_XtraHold_unit.Name = "label_XtraHold_unit";
			this.label_XtraHold_unit.Size = new System.Drawing.Size(22, 12);
			this.label_XtraHold_unit.TabIndex = 1066;
			this.label_XtraHold_unit.Text = "ms";
			// 
			// label_xtraTune_unit
			// 
			this.label_xtraTune_unit.AutoSize = true;
			this.label_xtraTune_unit.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			// At x 141 the "Hz" label falls inside the span of textBox_xtraTune_cent (125–154). It
			// is added after that box, so the box is drawn above it where the two overlap.
			this.label_xtraTune_unit.Location = new System.Drawing.Point(141, 118);
			this.label_xtraTune_unit.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label_xtraTune_unit.Name = "label_xtraTune_unit";
			this.label_xtraTune_unit.Size = new System.Drawing.Size(20, 12);
			this.label_xtraTune_unit.TabIndex = 93;
			this.label_xtraTune_unit.Text = "Hz";
			// 
			// numericUpDown_Xtra_PFM
			// 
			this.numericUpDown_Xtra_PFM.Location = new System.Drawing.Point(78, 293);
			// Xtra PFM's range is -101..101, the same as Sub PFM.
			this.numericUpDown_Xtra_PFM.Maximum = new decimal(new int[] {
            101,
            0,
            0,
            0});
			this.numericUpDown_Xtra_PFM.Minimum = new decimal(new int[] {
            101,
            0,
            0,
            -2147483648});
			this.numericUpDown_Xtra_PFM.Name = "numericUpDown_Xtra_PFM";
			this.numericUpDown_Xtra_PFM.Size = new System.Drawing.Size(60, 21);
			this.numericUpDown_Xtra_PFM.TabIndex = 98;
			// Tag "34" follows the Xtra column's rising sequence, which runs from "26" (In) to
			// "37" (DTap).
			this.numericUpDown_Xtra_PFM.Tag = "34";
			this.numericUpDown_Xtra_PFM.ValueChanged += new System.EventHandler(this.numericUpDown_Inst_ValueChanged);
			this.numericUpDown_Xtra_PFM.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_Inst_KeyDown);
			// 
			// numericUpDown_Xtra_DTap
			// 
			this.numericUpDown_Xtra_DTap.Location = new System.Drawing.Point(78, 383);
			// The Xtra D.Tap range is -107..8, very different from Sub D.Tap's -1..9, even though
			// the two sit on similar rows.
			this.numericUpDown_Xtra_DTap.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
			// The sign bit on 107 gives -107, so the bottom of the range is much further from 0
			// than the top.
			this.numericUpDown_Xtra_DTap.Minimum = new decimal(new int[] {
            107,
            0,
            0,
            -2147483648});
			this.numericUpDown_Xtra_DTap.Name = "numericUpDown_Xtra_DTap";
			this.numericUpDown_Xtra_DTap.Size = new System.Drawing.Size(60, 21);
			this.numericUpDown_Xtra_DTap.TabIndex = 104;
			// Tag "37" is shared with textBox_Xtra_DTap. This spinner has both the ValueChanged
			// and KeyDown handlers, because its wide body is typeable where the text box does not
			// cover it.
			this.numericUpDown_Xtra_DTap.Tag = "37";
			this.numericUpDown_Xtra_DTap.ValueChanged += new System.EventHandler(this.numericUpDown_Inst_ValueChanged);
			this.numericUpDown_Xtra_DTap.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_Inst_KeyDown);
			// 
			// numericUpDown_Xtra_Delay
			// 
			this.numericUpDown_Xtra_Delay.Location = new System.Drawing.Point(121, 353);
			// The Delay spinner's range is 0..60, with the default Minimum of 0, the same as Sub
			// Delay.
			this.numericUpDown_Xtra_Delay.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
			this.numericUpDown_Xtra_Delay.Name = "numericUpDown_Xtra_Delay";
			this.numericUpDown_Xtra_Delay.Size = new System.Drawing.Size(15, 21);
			this.numericUpDown_Xtra_Delay.TabIndex = 102;
			this.numericUpDown_Xtra_Delay.Tag = "36";
			this.numericUpDown_Xtra_Delay.ValueChanged += new System.EventHandler(this.numericUpDown_Inst_ValueChanged);
			// 
			// numericUpDown_Xtra_DFM
			// 
			this.numericUpDown_Xtra_DFM.Location = new System.Drawing.Point(78, 263);
			// Xtra DFM's range is -101..101, its Tag is "33", and its handlers are the same pair
			// as the other wide spinners.
			this.numericUpDown_Xtra_DFM.Maximum = new decimal(new int[] {
            101,
            0,
            0,
            0});
			this.numericUpDown_Xtra_DFM.Minimum = new decimal(new int[] {
            101,
            0,
            0,
            -2147483648});
			this.numericUpDown_Xtra_DFM.Name = "numericUpDown_Xtra_DFM";
			this.numericUpDown_Xtra_DFM.Size = new System.Drawing.Size(60, 21);
			this.numericUpDown_Xtra_DFM.TabIndex = 97;
			this.numericUpDown_Xtra_DFM.Tag = "33";
			this.numericUpDown_Xtra_DFM.ValueChanged += new System.EventHandler(this.numericUpDown_Inst_ValueChanged);
			this.numericUpDown_Xtra_DFM.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_Inst_KeyDown);
			// 
			// numericUpDown_Xtra_DQM
			// 
			this.numericUpDown_Xtra_DQM.BackColor = System.Drawing.Color.White;
			// This is the only spinner here with an explicit White back colour. The others keep
			// NumericUpDown's default window colour.
			this.numericUpDown_Xtra_DQM.Location = new System.Drawing.Point(78, 233);
			// The range is -1..201, matching Sub DQM.
			this.numericUpDown_Xtra_DQM.Maximum = new decimal(new int[] {
            201,
            0,
            0,
            0});
			this.numericUpDown_Xtra_DQM.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
			this.numericUpDown_Xtra_DQM.Name = "numericUpDown_Xtra_DQM";
			this.numericUpDown_Xtra_DQM.Size = new System.Drawing.Size(60, 21);
			this.numericUpDown_Xtra_DQM.TabIndex = 96;
			this.numericUpDown_Xtra_DQM.Tag = "32";
			this.numericUpDown_Xtra_DQM.ValueChanged += new System.EventHandler(this.numericUpDown_Inst_ValueChanged);
			this.numericUpDown_Xtra_DQM.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_Inst_KeyDown);
			// 
			// numericUpDown_Xtra_FltQ
			// 
			this.numericUpDown_Xtra_FltQ.Location = new System.Drawing.Point(122, 203);
			// The FltQ range is 5..56, so any value written to this spinner below 5 or above 56
			// throws ArgumentOutOfRangeException.
			this.numericUpDown_Xtra_FltQ.Maximum = new decimal(new int[] {
            56,
            0,
            0,
            0});
			this.numericUpDown_Xtra_FltQ.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.numericUpDown_Xtra_FltQ.Name = "numericUpDown_Xtra_FltQ";
			this.numericUpDown_Xtra_FltQ.Size = new System.Drawing.Size(15, 21);
			this.numericUpDown_Xtra_FltQ.TabIndex = 95;
			this.numericUpDown_Xtra_FltQ.Tag = "31";
			// Value 5 equals the Minimum, so the spinner starts at its lowest setting.
			this.numericUpDown_Xtra_FltQ.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.numericUpDown_Xtra_FltQ.ValueChanged += new System.EventHandler(this.numericUpDown_Inst_ValueChanged);
			// 
			// numericUpDown_Xtra_Hold
			// 
			this.numericUpDown_Xtra_Hold.Location = new System.Drawing.Point(122, 173);
			// The Hold range is 0..76, using the default Minimum of 0.
			this.numericUpDown_Xtra_Hold.Maximum = new decimal(new int[] {
            76,
            0,
            0,
            0});
			this.numericUpDown_Xtra_Hold.Name = "numericUpDown_Xtra_Hold";
			this.numericUpDown_Xtra_Hold.Size = new System.Drawing.Size(15, 21);
			this.numericUpDown_Xtra_Hold.TabIndex = 93;
			this.numericUpDown_Xtra_Hold.Tag = "30";
			this.numericUpDown_Xtra_Hold.ValueChanged += new System.EventHandler(this.numericUpDown_Inst_ValueChanged);
			// 
			// numericUpDown_Xtra_Dcay
			// 
			this.numericUpDown_Xtra_Dcay.Location = new System.Drawing.Point(122, 143);
			// The Xtra Dcay range is 1..107 and its start Value is 1, the same as Sub Dcay.
			this.numericUpDown_Xtra_Dcay.Maximum = new decimal(new int[] {
            107,
            0,
            0,
            0});
			this.numericUpDown_Xtra_Dcay.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericUpDown_Xtra_Dcay.Name = "numericUpDown_Xtra_Dcay";
			this.numericUpDown_Xtra_Dcay.Size = new System.Drawing.Size(15, 21);
			this.numericUpDown_Xtra_Dcay.TabIndex = 91;
			this.numericUpDown_Xtra_Dcay.Tag = "29";
			this.numericUpDown_Xtra_Dcay.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericUpDown_Xtra_Dcay.ValueChanged += new System.EventHandler(this.numericUpDown_Inst_ValueChanged);
			// 
			// comboBox_Xtra_Type
			// 
			this.comboBox_Xtra_Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_Xtra_Type.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.comboBox_Xtra_Type.FormattingEnabled = true;
			// Twenty entries, indexes 0..19, from "WhiteNz" at 0 to "Jx SxR" at 19. As with the
			// PSC lists, an entry's position is its SelectedIndex.
			this.comboBox_Xtra_Type.Items.AddRange(new object[] {
            "WhiteNz",
            "LPF Nz",
            "HPF Nz",
            "BPF Nz",
            "Jingle1",
            "Jingle2",
            "Jingle3",
            "Click1",
            "Click2",
            "Click3",
            "Click4",
            "Jx TxT",
            "Jx RxR",
            "Jx SxS",
            "Jx TxR",
            "Jx TxS",
            "Jx RxT",
            "Jx RxS",
            "Jx SxT",
            "Jx SxR"});
			this.comboBox_Xtra_Type.Location = new System.Drawing.Point(78, 83);
			this.comboBox_Xtra_Type.Name = "comboBox_Xtra_Type";
			this.comboBox_Xtra_Type.Size = new System.Drawing.Size(90, 20);
			this.comboBox_Xtra_Type.TabIndex = 85;
			// Tag "27" places Type right after In ("26") and before Tune ("28"), following the row
			// order from y 53 to y 113.
			this.comboBox_Xtra_Type.Tag = "27";
			this.comboBox_Xtra_Type.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Inst_SelectionChangeCommitted);
			// 
			// numericUpDown_Xtra_In
			// 
			this.numericUpDown_Xtra_In.Location = new System.Drawing.Point(142, 53);
			this.numericUpDown_Xtra_In.Name = "numericUpDown_Xtra_In";
			this.numericUpDown_Xtra_In.Size = new System.Drawing.Size(15, 21);
			this.numericUpDown_Xtra_In.TabIndex = 84;
			this.numericUpDown_Xtra_In.Tag = "26";
			// numericUpDown_Xtra_In starts at 100, the top of its default 0..100 range, the same
			// as Sub_In.
			this.numericUpDown_Xtra_In.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
			// The In spinner is narrow and gets only ValueChanged. Its read-only text box
			// neighbour has no handler at all, so this spinner is the only input on the In row.
			this.numericUpDown_Xtra_In.ValueChanged += new System.EventHandler(this.numericUpDown_Inst_ValueChanged);
			// 
			// label_Xtra_Dtap
			// 
			this.label_Xtra_Dtap.AutoSize = true;
		}
    }
}
