/*
 * Lays out and wires MainForm's Dry panel (groupBox_InstDry) and Pressure panel
 * (groupBox_Pressure), and positions a column of Xtra labels. InitializeDryAndPressure only
 * assigns properties to control fields that must already exist, adds children to the two group
 * boxes, and subscribes shared handlers such as numericUpDown_Inst_ValueChanged,
 * trackBar_Inst_Scroll and textBox_Inst_KeyDown. Each editable control carries a numeric Tag
 * string, and controls that sit together, such as a text box and the arrows beside it, reuse the
 * same string. For each control the range is set first, then Value, and the event subscription
 * last, so the setup values do not run any handler.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace aFrameEdit
{
    /// <summary>
    /// アプリケーションのメインとなるメインウィンドウの実装
    /// </summary>
    public partial class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Decimal bits {58,0,0,-2147483648} set the sign bit, so EqG ranges -58 to 58.
        /// </summary>
        private void InitializeDryAndPressure()
        {
            // Xtra D.Tap
            this.label_Xtra_Dtap.Font = new System.Drawing.Font("MS UI Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            // The Xtra labels form one column at x=5 with a 30-pixel row pitch, from Xtra In at
            // y=60 down to Xtra D.Tap at y=390. A new row belongs at y=420 to keep that spacing.
            // Each label sets its own 9pt bold font rather than taking the parent's, and the
            // trailing 128 is the GDI character set argument of the Font constructor.
            label_Xtra_Dtap.Location = new Point(5, 390);
            label_Xtra_Dtap.Margin = new Padding(2, 0, 2, 0);
            label_Xtra_Dtap.Name = "label_Xtra_Dtap";
            // Unlike the other Xtra labels, this one leaves Label.AutoSize at its default of
            // false, so 69x12 is the size it keeps and longer text would not widen it.
            label_Xtra_Dtap.Size = new Size(69, 12);
            label_Xtra_Dtap.TabIndex = 1074;
            label_Xtra_Dtap.Text = "Xtra D.Tap";
            // Xtra Delay
            label_Xtra_Delay.AutoSize = true;
            label_Xtra_Delay.Font = new System.Drawing.Font("MS UI Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            label_Xtra_Delay.Location = new Point(5, 360);
            label_Xtra_Delay.Margin = new Padding(2, 0, 2, 0);
            label_Xtra_Delay.Name = "label_Xtra_Delay";
            // For labels with AutoSize true, the control measures Text and Font and replaces this
            // Size. The 69x12 here is only the measured starting size and does not limit the
            // label.
            label_Xtra_Delay.Size = new Size(69, 12);
            label_Xtra_Delay.TabIndex = 1072;
            label_Xtra_Delay.Text = "Xtra Delay";
            // Xtra Mute
            label_Xtra_Mute.AutoSize = true;
            label_Xtra_Mute.Font = new System.Drawing.Font("MS UI Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            label_Xtra_Mute.Location = new Point(5, 330);
            label_Xtra_Mute.Margin = new Padding(2, 0, 2, 0);
            label_Xtra_Mute.Name = "label_Xtra_Mute";
            label_Xtra_Mute.Size = new Size(64, 12);
            label_Xtra_Mute.TabIndex = 1071;
            label_Xtra_Mute.Text = "Xtra Mute";
            // Xtra PFM
            label_Xtra_PFM.AutoSize = true;
            label_Xtra_PFM.Font = new System.Drawing.Font("MS UI Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            label_Xtra_PFM.Location = new Point(5, 300);
            label_Xtra_PFM.Margin = new Padding(2, 0, 2, 0);
            label_Xtra_PFM.Name = "label_Xtra_PFM";
            label_Xtra_PFM.Size = new Size(61, 12);
            label_Xtra_PFM.TabIndex = 1070;
            label_Xtra_PFM.Text = "Xtra PFM";
            // Xtra DFM
            label_Xtra_DFM.AutoSize = true;
            label_Xtra_DFM.Font = new System.Drawing.Font("MS UI Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            label_Xtra_DFM.Location = new Point(5, 270);
            label_Xtra_DFM.Margin = new Padding(2, 0, 2, 0);
            label_Xtra_DFM.Name = "label_Xtra_DFM";
            label_Xtra_DFM.Size = new Size(62, 12);
            label_Xtra_DFM.TabIndex = 1069;
            label_Xtra_DFM.Text = "Xtra DFM";
            // Xtra DQM
            label_Xtra_DQM.AutoSize = true;
            label_Xtra_DQM.Font = new System.Drawing.Font("MS UI Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            label_Xtra_DQM.Location = new Point(5, 240);
            label_Xtra_DQM.Margin = new Padding(2, 0, 2, 0);
            label_Xtra_DQM.Name = "label_Xtra_DQM";
            label_Xtra_DQM.Size = new Size(63, 12);
            label_Xtra_DQM.TabIndex = 1068;
            label_Xtra_DQM.Text = "Xtra DQM";
            // Xtra FltQ
            label_Xtra_FltQ.AutoSize = true;
            label_Xtra_FltQ.Font = new System.Drawing.Font("MS UI Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            label_Xtra_FltQ.Location = new Point(5, 210);
            label_Xtra_FltQ.Margin = new Padding(2, 0, 2, 0);
            label_Xtra_FltQ.Name = "label_Xtra_FltQ";
            label_Xtra_FltQ.Size = new Size(56, 12);
            label_Xtra_FltQ.TabIndex = 1067;
            label_Xtra_FltQ.Text = "XtraFltQ";
            // Xtra Hold
            label_Xtra_Hold.AutoSize = true;
            label_Xtra_Hold.Font = new System.Drawing.Font("MS UI Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            label_Xtra_Hold.Location = new Point(5, 180);
            label_Xtra_Hold.Margin = new Padding(2, 0, 2, 0);
            label_Xtra_Hold.Name = "label_Xtra_Hold";
            label_Xtra_Hold.Size = new Size(62, 12);
            label_Xtra_Hold.TabIndex = 1065;
            label_Xtra_Hold.Text = "Xtra Hold";
            // Xtra Dcay
            label_Xtra_Dcay.AutoSize = true;
            label_Xtra_Dcay.Font = new System.Drawing.Font("MS UI Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            label_Xtra_Dcay.Location = new Point(5, 150);
            label_Xtra_Dcay.Margin = new Padding(2, 0, 2, 0);
            label_Xtra_Dcay.Name = "label_Xtra_Dcay";
            label_Xtra_Dcay.Size = new Size(65, 12);
            label_Xtra_Dcay.TabIndex = 1063;
            label_Xtra_Dcay.Text = "Xtra Dcay";
            // Xtra Tune
            label_Xtra_Tune.AutoSize = true;
            label_Xtra_Tune.Font = new System.Drawing.Font("MS UI Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            label_Xtra_Tune.Location = new Point(5, 120);
            label_Xtra_Tune.Margin = new Padding(2, 0, 2, 0);
            label_Xtra_Tune.Name = "label_Xtra_Tune";
            label_Xtra_Tune.Size = new Size(64, 12);
            label_Xtra_Tune.TabIndex = 1062;
            label_Xtra_Tune.Text = "Xtra Tune";
            // Xtra Type
            label_Xtra_Type.AutoSize = true;
            label_Xtra_Type.Font = new System.Drawing.Font("MS UI Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            label_Xtra_Type.Location = new Point(5, 90);
            label_Xtra_Type.Margin = new Padding(2, 0, 2, 0);
            label_Xtra_Type.Name = "label_Xtra_Type";
            label_Xtra_Type.Size = new Size(64, 12);
            label_Xtra_Type.TabIndex = 1061;
            label_Xtra_Type.Text = "Xtra Type";
            // Xtra In
            label_Xtra_In.AutoSize = true;
            label_Xtra_In.Font = new System.Drawing.Font("MS UI Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            label_Xtra_In.Location = new Point(5, 60);
            label_Xtra_In.Margin = new Padding(2, 0, 2, 0);
            label_Xtra_In.Name = "label_Xtra_In";
            label_Xtra_In.Size = new Size(46, 12);
            label_Xtra_In.TabIndex = 1060;
            label_Xtra_In.Text = "Xtra In";
            // groupBox_InstDry
            this.groupBox_InstDry.Controls.Add(this.numericUpDown_MixDryCSnd);
            this.groupBox_InstDry.Controls.Add(this.pictureBox_MixDryCSnd);
            this.groupBox_InstDry.Controls.Add(this.numericUpDown_MixDryESnd);
            this.groupBox_InstDry.Controls.Add(this.pictureBox_MixDryESnd);
            this.groupBox_InstDry.Controls.Add(this.textBox_DryE_EqQ);
            this.groupBox_InstDry.Controls.Add(this.textBox_DryE_EqG);
            this.groupBox_InstDry.Controls.Add(this.textBox_DryC_EqQ);
            this.groupBox_InstDry.Controls.Add(this.textBox_DryC_EqG);
            this.groupBox_InstDry.Controls.Add(this.label_DryE_Pan);
            this.groupBox_InstDry.Controls.Add(this.label_DryC_Pan);
            this.groupBox_InstDry.Controls.Add(this.textBox_Dry_CPan_now);
            this.groupBox_InstDry.Controls.Add(this.textBox_Dry_EPan_now);
            this.groupBox_InstDry.Controls.Add(this.label_Dry_ESnd_now);
            this.groupBox_InstDry.Controls.Add(this.label_Dry_ESnd_min);
            this.groupBox_InstDry.Controls.Add(this.label_Dry_ESnd_max);
            this.groupBox_InstDry.Controls.Add(this.label_Dry_ELev_now);
            this.groupBox_InstDry.Controls.Add(this.label_Dry_ELev_min);
            this.groupBox_InstDry.Controls.Add(this.label_Dry_ELev_max);
            this.groupBox_InstDry.Controls.Add(this.label_Dry_CSnd_now);
            this.groupBox_InstDry.Controls.Add(this.label_Dry_CSnd_min);
            this.groupBox_InstDry.Controls.Add(this.label_Dry_CSnd_max);
            this.groupBox_InstDry.Controls.Add(this.label_Dry_CLev_now);
            this.groupBox_InstDry.Controls.Add(this.label_Dry_CLev_min);
            this.groupBox_InstDry.Controls.Add(this.label_DryE_Snd);
            this.groupBox_InstDry.Controls.Add(this.label_Dry_CLev_max);
            this.groupBox_InstDry.Controls.Add(this.label_DryE_Lev);
            this.groupBox_InstDry.Controls.Add(this.label_DryC_Snd);
            this.groupBox_InstDry.Controls.Add(this.label_DryC_Lev);
            this.groupBox_InstDry.Controls.Add(this.trackBar_Dry_ESnd);
            this.groupBox_InstDry.Controls.Add(this.trackBar_Dry_ELev);
            this.groupBox_InstDry.Controls.Add(this.trackBar_Dry_CSnd);
            this.groupBox_InstDry.Controls.Add(this.trackBar_Dry_CLev);
            this.groupBox_InstDry.Controls.Add(this.label44);
            this.groupBox_InstDry.Controls.Add(this.label45);
            this.groupBox_InstDry.Controls.Add(this.label42);
            this.groupBox_InstDry.Controls.Add(this.trackBar_Dry_CPan);
            this.groupBox_InstDry.Controls.Add(this.label43);
            this.groupBox_InstDry.Controls.Add(this.trackBar_Dry_EPan);
            this.groupBox_InstDry.Controls.Add(this.label17);
            this.groupBox_InstDry.Controls.Add(this.label16);
            this.groupBox_InstDry.Controls.Add(this.label15);
            this.groupBox_InstDry.Controls.Add(this.label13);
            this.groupBox_InstDry.Controls.Add(this.label12);
            this.groupBox_InstDry.Controls.Add(this.label11);
            this.groupBox_InstDry.Controls.Add(this.numericUpDown_Edge_HPF);
            this.groupBox_InstDry.Controls.Add(this.numericUpDown_Center_LPF);
            this.groupBox_InstDry.Controls.Add(this.numericUpDown_DryE_EqQ);
            this.groupBox_InstDry.Controls.Add(this.numericUpDown_DryE_EqG);
            this.groupBox_InstDry.Controls.Add(this.numericUpDown_DryE_EqF);
            this.groupBox_InstDry.Controls.Add(this.numericUpDown_DryC_EqQ);
            this.groupBox_InstDry.Controls.Add(this.numericUpDown_DryC_EqG);
            this.groupBox_InstDry.Controls.Add(this.numericUpDown_DryC_EqF);
            this.groupBox_InstDry.Controls.Add(this.label_edge_HPF);
            this.groupBox_InstDry.Controls.Add(this.label_Center_LPF);
            this.groupBox_InstDry.Controls.Add(this.label_DryE_EqQ);
            this.groupBox_InstDry.Controls.Add(this.label_DryE_EqG);
            this.groupBox_InstDry.Controls.Add(this.label_DryE_EqF);
            this.groupBox_InstDry.Controls.Add(this.label_DryC_EqQ);
            this.groupBox_InstDry.Controls.Add(this.label_DryC_EqG);
            this.groupBox_InstDry.Controls.Add(this.label_DryC_EqF);
            this.groupBox_InstDry.Controls.Add(this.button_categ_Dry);
            // groupBox_CenterEdge is added last, so it sits at the back of the z-order. The LPF
            // and HPF spinners, labels and Hz captions that overlap its area are siblings drawn on
            // top of it and stay clickable. Moving this Add earlier would let its frame cover
            // them.
            this.groupBox_InstDry.Controls.Add(this.groupBox_CenterEdge);
            // Font and ForeColor are ambient properties. Children that set no Font of their own
            // get 10pt bold, and children that set no ForeColor get White. The labels override
            // only the font, so their text is still white.
            this.groupBox_InstDry.Font = new System.Drawing.Font("MS UI Gothic", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.groupBox_InstDry.ForeColor = Color.White;
            // The group is 178 wide, so its right edge is at x=725. groupBox_Pressure starts at
            // x=727, which leaves a 2-pixel gap equal to this Margin of 2 between the two columns.
            this.groupBox_InstDry.Location = new Point(547, 119);
            this.groupBox_InstDry.Margin = new Padding(2);
            this.groupBox_InstDry.Name = "groupBox_InstDry";
            this.groupBox_InstDry.Padding = new Padding(2);
            // The height of 750 has to contain the lowest child, numericUpDown_MixDryESnd, which
            // ends at y=714+21=735. Children added below that would be clipped by the frame.
            this.groupBox_InstDry.Size = new Size(178, 750);
            this.groupBox_InstDry.TabIndex = 3;
            this.groupBox_InstDry.TabStop = false;
            // numericUpDown_MixDryCSnd
            this.numericUpDown_MixDryCSnd.Location = new Point(143, 494);
            // With the default Minimum of 0, a Maximum of 1 gives this spinner exactly two values,
            // 0 and 1.
            this.numericUpDown_MixDryCSnd.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown_MixDryCSnd.Name = "numericUpDown_MixDryCSnd";
            // ReadOnly stops typing in the text part, but the up and down buttons still change
            // Value. The value therefore moves only through the arrows or through code.
            this.numericUpDown_MixDryCSnd.ReadOnly = true;
            // The width of 15 leaves only the arrow buttons visible. The spinner sits just right
            // of pictureBox_MixDryCSnd, whose right edge is at 117+24=141.
            this.numericUpDown_MixDryCSnd.Size = new Size(15, 21);
            this.numericUpDown_MixDryCSnd.TabIndex = 1130;
            // Tag "63" is shared with pictureBox_MixDryCSnd and trackBar_Dry_CSnd, so all three
            // controls beside the C Snd slider carry the same identifier.
            this.numericUpDown_MixDryCSnd.Tag = "63";
            // Both Mix spinners use numericUpDown_Mix_ValueChanged, not the
            // numericUpDown_Inst_ValueChanged used by the other spinners. ValueChanged is raised
            // by code assignments to Value as well as by arrow clicks.
            this.numericUpDown_MixDryCSnd.ValueChanged += new System.EventHandler(this.numericUpDown_Mix_ValueChanged);
            // pictureBox_MixDryCSnd
            this.pictureBox_MixDryCSnd.Image = global::aFrameEdit.Properties.Resources.MPlus;
            // The picture box is 24x28 at (117,490), directly under the C Snd slider, whose track
            // ends at y=495.
            this.pictureBox_MixDryCSnd.Location = new Point(117, 490);
            this.pictureBox_MixDryCSnd.Name = "pictureBox_MixDryCSnd";
            this.pictureBox_MixDryCSnd.Size = new Size(24, 28);
            // Zoom scales the MPlus resource image to fit 24x28 while keeping its aspect ratio, so
            // the image's own size does not affect the layout.
            this.pictureBox_MixDryCSnd.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox_MixDryCSnd.TabIndex = 1129;
            this.pictureBox_MixDryCSnd.TabStop = false;
            this.pictureBox_MixDryCSnd.Tag = "63";
            // numericUpDown_MixDryESnd
            this.numericUpDown_MixDryESnd.Location = new Point(141, 714);
            // This is the E-side twin of the C Snd toggle: the same 0 to 1 range and read-only
            // arrows. It sits at y=714 under trackBar_Dry_ESnd, whose track runs to y=715.
            this.numericUpDown_MixDryESnd.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown_MixDryESnd.Name = "numericUpDown_MixDryESnd";
            this.numericUpDown_MixDryESnd.ReadOnly = true;
            this.numericUpDown_MixDryESnd.Size = new Size(15, 21);
            this.numericUpDown_MixDryESnd.TabIndex = 1128;
            // Tag "64" matches pictureBox_MixDryESnd and trackBar_Dry_ESnd, just as "63" does for
            // the C side.
            this.numericUpDown_MixDryESnd.Tag = "64";
            this.numericUpDown_MixDryESnd.ValueChanged += new System.EventHandler(this.numericUpDown_Mix_ValueChanged);
            // pictureBox_MixDryESnd
            this.pictureBox_MixDryESnd.Image = global::aFrameEdit.Properties.Resources.MPlus;
            this.pictureBox_MixDryESnd.Location = new Point(115, 710);
            this.pictureBox_MixDryESnd.Name = "pictureBox_MixDryESnd";
            this.pictureBox_MixDryESnd.Size = new Size(24, 28);
            this.pictureBox_MixDryESnd.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox_MixDryESnd.TabIndex = 1127;
            this.pictureBox_MixDryESnd.TabStop = false;
            this.pictureBox_MixDryESnd.Tag = "64";
            // textBox_DryE_EqQ
            this.textBox_DryE_EqQ.BackColor = Color.White;
            this.textBox_DryE_EqQ.BorderStyle = BorderStyle.FixedSingle;
            // The box is 45 wide at x=80, so its right edge is x=125. That is exactly where
            // numericUpDown_DryE_EqQ begins, so the text box and the 15-wide arrows read as one
            // field, and both carry Tag "43".
            this.textBox_DryE_EqQ.Location = new Point(80, 200);
            this.textBox_DryE_EqQ.Name = "textBox_DryE_EqQ";
            this.textBox_DryE_EqQ.Size = new Size(45, 21);
            this.textBox_DryE_EqQ.TabIndex = 127;
            this.textBox_DryE_EqQ.Tag = "43";
            // The text "160" and the neighbouring spinner's Value of 5 are set independently.
            // Nothing in this method keeps the two in step.
            this.textBox_DryE_EqQ.Text = "160";
            // textBox_Inst_KeyDown is shared by all four Eq text boxes and by textBox_Mute_Mask.
            // The pan readouts use a separate KeyDown handler.
            this.textBox_DryE_EqQ.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Inst_KeyDown);
            // textBox_DryE_EqG
            this.textBox_DryE_EqG.BackColor = Color.White;
            this.textBox_DryE_EqG.BorderStyle = BorderStyle.FixedSingle;
            this.textBox_DryE_EqG.Location = new Point(80, 170);
            this.textBox_DryE_EqG.Name = "textBox_DryE_EqG";
            this.textBox_DryE_EqG.Size = new Size(45, 21);
            this.textBox_DryE_EqG.TabIndex = 125;
            this.textBox_DryE_EqG.Tag = "42";
            this.textBox_DryE_EqG.Text = "160";
            this.textBox_DryE_EqG.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Inst_KeyDown);
            // textBox_DryC_EqQ
            this.textBox_DryC_EqQ.BackColor = Color.White;
            this.textBox_DryC_EqQ.BorderStyle = BorderStyle.FixedSingle;
            this.textBox_DryC_EqQ.Location = new Point(80, 110);
            this.textBox_DryC_EqQ.Name = "textBox_DryC_EqQ";
            this.textBox_DryC_EqQ.Size = new Size(45, 21);
            this.textBox_DryC_EqQ.TabIndex = 123;
            this.textBox_DryC_EqQ.Tag = "40";
            this.textBox_DryC_EqQ.Text = "160";
            this.textBox_DryC_EqQ.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Inst_KeyDown);
            // textBox_DryC_EqG
            this.textBox_DryC_EqG.BackColor = Color.White;
            this.textBox_DryC_EqG.BorderStyle = BorderStyle.FixedSingle;
            this.textBox_DryC_EqG.Location = new Point(80, 80);
            this.textBox_DryC_EqG.Name = "textBox_DryC_EqG";
            this.textBox_DryC_EqG.Size = new Size(45, 21);
            this.textBox_DryC_EqG.TabIndex = 122;
            // The Dry EQ Tags run 38 to 43 in the order C EqF, C EqG, C EqQ, E EqF, E EqG, E EqQ.
            // LPF and HPF take 44 and 45, and the Pressure controls continue from 46 to 49. A new
            // control must not reuse a Tag unless it edits alongside its partner.
            this.textBox_DryC_EqG.Tag = "39";
            this.textBox_DryC_EqG.Text = "160";
            this.textBox_DryC_EqG.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Inst_KeyDown);
            // label_DryE_Pan
            this.label_DryE_Pan.AutoSize = true;
            this.label_DryE_Pan.Font = new System.Drawing.Font("MS UI Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.label_DryE_Pan.Location = new Point(77, 510);
            this.label_DryE_Pan.Margin = new Padding(2, 0, 2, 0);
            this.label_DryE_Pan.Name = "label_DryE_Pan";
            this.label_DryE_Pan.Size = new Size(40, 12);
            this.label_DryE_Pan.TabIndex = 1115;
            this.label_DryE_Pan.Text = "E Pan";
            // label_DryC_Pan
            this.label_DryC_Pan.AutoSize = true;
            this.label_DryC_Pan.Font = new System.Drawing.Font("MS UI Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.label_DryC_Pan.Location = new Point(73, 297);
            this.label_DryC_Pan.Margin = new Padding(2, 0, 2, 0);
            this.label_DryC_Pan.Name = "label_DryC_Pan";
            this.label_DryC_Pan.Size = new Size(41, 12);
            this.label_DryC_Pan.TabIndex = 1104;
            this.label_DryC_Pan.Text = "C Pan";
            // textBox_Dry_CPan_now
            this.textBox_Dry_CPan_now.BackColor = Color.Black;
            // With no border, a black background and white centred text, this text box reads as a
            // small display over the C Pan slider. It still accepts keyboard input.
            this.textBox_Dry_CPan_now.BorderStyle = BorderStyle.None;
            this.textBox_Dry_CPan_now.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.textBox_Dry_CPan_now.ForeColor = Color.White;
            this.textBox_Dry_CPan_now.Location = new Point(76, 312);
            this.textBox_Dry_CPan_now.Name = "textBox_Dry_CPan_now";
            this.textBox_Dry_CPan_now.Size = new Size(33, 13);
            this.textBox_Dry_CPan_now.TabIndex = 131;
            // Tag "53" is the same as trackBar_Dry_CPan, which pairs this readout with the slider
            // directly below it.
            this.textBox_Dry_CPan_now.Tag = "53";
            this.textBox_Dry_CPan_now.TextAlign = HorizontalAlignment.Center;
            // The pan readouts use textBox_Inst_Pan_now_KeyDown, a different handler from
            // textBox_Inst_KeyDown on the EQ and mask text boxes.
            this.textBox_Dry_CPan_now.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Inst_Pan_now_KeyDown);
            // textBox_Dry_EPan_now
            this.textBox_Dry_EPan_now.BackColor = Color.Black;
            this.textBox_Dry_EPan_now.BorderStyle = BorderStyle.None;
            this.textBox_Dry_EPan_now.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.textBox_Dry_EPan_now.ForeColor = Color.White;
            this.textBox_Dry_EPan_now.Location = new Point(79, 525);
            this.textBox_Dry_EPan_now.Name = "textBox_Dry_EPan_now";
            this.textBox_Dry_EPan_now.Size = new Size(33, 13);
            this.textBox_Dry_EPan_now.TabIndex = 135;
            this.textBox_Dry_EPan_now.Tag = "54";
            this.textBox_Dry_EPan_now.TextAlign = HorizontalAlignment.Center;
            this.textBox_Dry_EPan_now.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Inst_Pan_now_KeyDown);
            // label_Dry_ESnd_now
            this.label_Dry_ESnd_now.AutoSize = true;
            this.label_Dry_ESnd_now.Font = new System.Drawing.Font("MS UI Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            // The E Snd caption column sits at x≈91–93. It has max at y=590 by the top of the
            // slider, min at y=700 by the bottom, and this now label at y=636 between them.
            this.label_Dry_ESnd_now.Location = new Point(91, 636);
            this.label_Dry_ESnd_now.Margin = new Padding(2, 0, 2, 0);
            this.label_Dry_ESnd_now.Name = "label_Dry_ESnd_now";
            this.label_Dry_ESnd_now.Size = new Size(26, 12);
            this.label_Dry_ESnd_now.TabIndex = 1124;
            this.label_Dry_ESnd_now.Text = "xxx";
            // label_Dry_ESnd_min
            this.label_Dry_ESnd_min.AutoSize = true;
            this.label_Dry_ESnd_min.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            // The min and max captions use 8.25pt, a step smaller than the 9pt now value. Font
            // size is the only difference between them and the now label apart from position.
            this.label_Dry_ESnd_min.Location = new Point(93, 700);
            this.label_Dry_ESnd_min.Margin = new Padding(2, 0, 2, 0);
            this.label_Dry_ESnd_min.Name = "label_Dry_ESnd_min";
            this.label_Dry_ESnd_min.Size = new Size(24, 11);
            this.label_Dry_ESnd_min.TabIndex = 1125;
            this.label_Dry_ESnd_min.Text = "min";
            // label_Dry_ESnd_max
            this.label_Dry_ESnd_max.AutoSize = true;
            this.label_Dry_ESnd_max.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            // max is placed at the top end of trackBar_Dry_ESnd, whose track spans y=580 to 715,
            // and min is placed at the bottom end.
            this.label_Dry_ESnd_max.Location = new Point(93, 590);
            this.label_Dry_ESnd_max.Margin = new Padding(2, 0, 2, 0);
            this.label_Dry_ESnd_max.Name = "label_Dry_ESnd_max";
            this.label_Dry_ESnd_max.Size = new Size(26, 11);
            this.label_Dry_ESnd_max.TabIndex = 1123;
            this.label_Dry_ESnd_max.Text = "max";
            // label_Dry_ELev_now
            this.label_Dry_ELev_now.AutoSize = true;
            this.label_Dry_ELev_now.Font = new System.Drawing.Font("MS UI Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.label_Dry_ELev_now.Location = new Point(29, 636);
            this.label_Dry_ELev_now.Margin = new Padding(2, 0, 2, 0);
            this.label_Dry_ELev_now.Name = "label_Dry_ELev_now";
            this.label_Dry_ELev_now.Size = new Size(26, 12);
            this.label_Dry_ELev_now.TabIndex = 1120;
            this.label_Dry_ELev_now.Text = "xxx";
            // label_Dry_ELev_min
            this.label_Dry_ELev_min.AutoSize = true;
            this.label_Dry_ELev_min.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.label_Dry_ELev_min.Location = new Point(33, 700);
            this.label_Dry_ELev_min.Margin = new Padding(2, 0, 2, 0);
            this.label_Dry_ELev_min.Name = "label_Dry_ELev_min";
            this.label_Dry_ELev_min.Size = new Size(24, 11);
            this.label_Dry_ELev_min.TabIndex = 1121;
            this.label_Dry_ELev_min.Text = "min";
            // label_Dry_ELev_max
            this.label_Dry_ELev_max.AutoSize = true;
            this.label_Dry_ELev_max.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.label_Dry_ELev_max.Location = new Point(33, 590);
            this.label_Dry_ELev_max.Margin = new Padding(2, 0, 2, 0);
            this.label_Dry_ELev_max.Name = "label_Dry_ELev_max";
            this.label_Dry_ELev_max.Size = new Size(26, 11);
            this.label_Dry_ELev_max.TabIndex = 1119;
            this.label_Dry_ELev_max.Text = "max";
            // label_Dry_CSnd_now
            this.label_Dry_CSnd_now.AutoSize = true;
            this.label_Dry_CSnd_now.Font = new System.Drawing.Font("MS UI Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            // The C block repeats the E block's layout about 220 pixels higher. For example, the
            // sliders are at y=360 against 580 and the max captions at 369 against 590.
            this.label_Dry_CSnd_now.Location = new Point(91, 419);
            this.label_Dry_CSnd_now.Margin = new Padding(2, 0, 2, 0);
            this.label_Dry_CSnd_now.Name = "label_Dry_CSnd_now";
            this.label_Dry_CSnd_now.Size = new Size(26, 12);
            this.label_Dry_CSnd_now.TabIndex = 1113;
            this.label_Dry_CSnd_now.Text = "xxx";
            // label_Dry_CSnd_min
            this.label_Dry_CSnd_min.AutoSize = true;
            this.label_Dry_CSnd_min.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.label_Dry_CSnd_min.Location = new Point(93, 479);
            this.label_Dry_CSnd_min.Margin = new Padding(2, 0, 2, 0);
            this.label_Dry_CSnd_min.Name = "label_Dry_CSnd_min";
            this.label_Dry_CSnd_min.Size = new Size(24, 11);
            this.label_Dry_CSnd_min.TabIndex = 1114;
            this.label_Dry_CSnd_min.Text = "min";
            // label_Dry_CSnd_max
            this.label_Dry_CSnd_max.AutoSize = true;
            this.label_Dry_CSnd_max.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.label_Dry_CSnd_max.Location = new Point(93, 369);
            this.label_Dry_CSnd_max.Margin = new Padding(2, 0, 2, 0);
            this.label_Dry_CSnd_max.Name = "label_Dry_CSnd_max";
            this.label_Dry_CSnd_max.Size = new Size(26, 11);
            this.label_Dry_CSnd_max.TabIndex = 1112;
            this.label_Dry_CSnd_max.Text = "max";
            // label_Dry_CLev_now
            this.label_Dry_CLev_now.AutoSize = true;
            this.label_Dry_CLev_now.Font = new System.Drawing.Font("MS UI Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.label_Dry_CLev_now.Location = new Point(29, 419);
            this.label_Dry_CLev_now.Margin = new Padding(2, 0, 2, 0);
            this.label_Dry_CLev_now.Name = "label_Dry_CLev_now";
            this.label_Dry_CLev_now.Size = new Size(26, 12);
            this.label_Dry_CLev_now.TabIndex = 1109;
            this.label_Dry_CLev_now.Text = "xxx";
            // label_Dry_CLev_min
            this.label_Dry_CLev_min.AutoSize = true;
            this.label_Dry_CLev_min.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.label_Dry_CLev_min.Location = new Point(33, 479);
            this.label_Dry_CLev_min.Margin = new Padding(2, 0, 2, 0);
            this.label_Dry_CLev_min.Name = "label_Dry_CLev_min";
            this.label_Dry_CLev_min.Size = new Size(24, 11);
            this.label_Dry_CLev_min.TabIndex = 1110;
            this.label_Dry_CLev_min.Text = "min";
            // label_DryE_Snd
            this.label_DryE_Snd.AutoSize = true;
            this.label_DryE_Snd.Font = new System.Drawing.Font("MS UI Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.label_DryE_Snd.Location = new Point(114, 573);
            this.label_DryE_Snd.Margin = new Padding(2, 0, 2, 0);
            this.label_DryE_Snd.Name = "label_DryE_Snd";
            this.label_DryE_Snd.Size = new Size(40, 12);
            this.label_DryE_Snd.TabIndex = 1122;
            this.label_DryE_Snd.Text = "E Snd";
            // label_Dry_CLev_max
            this.label_Dry_CLev_max.AutoSize = true;
            this.label_Dry_CLev_max.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.label_Dry_CLev_max.Location = new Point(33, 369);
            this.label_Dry_CLev_max.Margin = new Padding(2, 0, 2, 0);
            this.label_Dry_CLev_max.Name = "label_Dry_CLev_max";
            this.label_Dry_CLev_max.Size = new Size(26, 11);
            this.label_Dry_CLev_max.TabIndex = 1108;
            this.label_Dry_CLev_max.Text = "max";
            // label_DryE_Lev
            this.label_DryE_Lev.AutoSize = true;
            this.label_DryE_Lev.Font = new System.Drawing.Font("MS UI Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.label_DryE_Lev.Location = new Point(58, 573);
            this.label_DryE_Lev.Margin = new Padding(2, 0, 2, 0);
            this.label_DryE_Lev.Name = "label_DryE_Lev";
            this.label_DryE_Lev.Size = new Size(39, 12);
            this.label_DryE_Lev.TabIndex = 1118;
            this.label_DryE_Lev.Text = "E Lev";
            // label_DryC_Snd
            this.label_DryC_Snd.AutoSize = true;
            this.label_DryC_Snd.Font = new System.Drawing.Font("MS UI Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.label_DryC_Snd.Location = new Point(106, 353);
            this.label_DryC_Snd.Margin = new Padding(2, 0, 2, 0);
            this.label_DryC_Snd.Name = "label_DryC_Snd";
            this.label_DryC_Snd.Size = new Size(41, 12);
            this.label_DryC_Snd.TabIndex = 1111;
            this.label_DryC_Snd.Text = "C Snd";
            // label_DryC_Lev
            this.label_DryC_Lev.AutoSize = true;
            this.label_DryC_Lev.Font = new System.Drawing.Font("MS UI Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.label_DryC_Lev.Location = new Point(51, 352);
            this.label_DryC_Lev.Margin = new Padding(2, 0, 2, 0);
            this.label_DryC_Lev.Name = "label_DryC_Lev";
            this.label_DryC_Lev.Size = new Size(40, 12);
            this.label_DryC_Lev.TabIndex = 1107;
            this.label_DryC_Lev.Text = "C Lev";
            // trackBar_Dry_ESnd
            this.trackBar_Dry_ESnd.Location = new Point(118, 580);
            // Maximum 127 with the default Minimum of 0 gives 128 slider positions. All four Lev
            // and Snd sliders share this 0 to 127 range.
            this.trackBar_Dry_ESnd.Maximum = 127;
            this.trackBar_Dry_ESnd.Name = "trackBar_Dry_ESnd";
            // The slider is vertical, and the max and min captions are placed at its top and
            // bottom ends.
            this.trackBar_Dry_ESnd.Orientation = Orientation.Vertical;
            // The 45x135 size makes the track run from y=580 to 715. The E Snd toggle at y=714 is
            // placed against that lower end.
            this.trackBar_Dry_ESnd.Size = new Size(45, 135);
            this.trackBar_Dry_ESnd.TabIndex = 138;
            // Tag "64" links this slider with numericUpDown_MixDryESnd and pictureBox_MixDryESnd.
            this.trackBar_Dry_ESnd.Tag = "64";
            this.trackBar_Dry_ESnd.TickStyle = System.Windows.Forms.TickStyle.None;
            // TrackBar.Scroll is raised only by mouse or keyboard movement of the thumb. Setting
            // Value from code does not invoke trackBar_Inst_Scroll.
            this.trackBar_Dry_ESnd.Scroll += new System.EventHandler(this.trackBar_Inst_Scroll);
            // trackBar_Dry_ELev
            this.trackBar_Dry_ELev.Location = new Point(59, 580);
            this.trackBar_Dry_ELev.Maximum = 127;
            this.trackBar_Dry_ELev.Name = "trackBar_Dry_ELev";
            this.trackBar_Dry_ELev.Orientation = Orientation.Vertical;
            this.trackBar_Dry_ELev.Size = new Size(45, 135);
            this.trackBar_Dry_ELev.TabIndex = 137;
            // The Lev and Snd slider Tags are 58 (C Lev), 59 (E Lev), 63 (C Snd) and 64 (E Snd).
            // The pan sliders use 53 and 54.
            this.trackBar_Dry_ELev.Tag = "59";
            this.trackBar_Dry_ELev.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBar_Dry_ELev.Scroll += new System.EventHandler(this.trackBar_Inst_Scroll);
            // trackBar_Dry_CSnd
            this.trackBar_Dry_CSnd.Location = new Point(118, 360);
            this.trackBar_Dry_CSnd.Maximum = 127;
            this.trackBar_Dry_CSnd.Name = "trackBar_Dry_CSnd";
            this.trackBar_Dry_CSnd.Orientation = Orientation.Vertical;
            this.trackBar_Dry_CSnd.Size = new Size(45, 135);
            this.trackBar_Dry_CSnd.TabIndex = 134;
            this.trackBar_Dry_CSnd.Tag = "63";
            this.trackBar_Dry_CSnd.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBar_Dry_CSnd.Scroll += new System.EventHandler(this.trackBar_Inst_Scroll);
            // trackBar_Dry_CLev
            this.trackBar_Dry_CLev.Location = new Point(59, 360);
            this.trackBar_Dry_CLev.Maximum = 127;
            this.trackBar_Dry_CLev.Name = "trackBar_Dry_CLev";
            this.trackBar_Dry_CLev.Orientation = Orientation.Vertical;
            this.trackBar_Dry_CLev.Size = new Size(45, 135);
            this.trackBar_Dry_CLev.TabIndex = 133;
            // C Lev uses Tag "58" and the same 0 to 127 vertical range as the other three level
            // and send sliders.
            this.trackBar_Dry_CLev.Tag = "58";
            this.trackBar_Dry_CLev.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBar_Dry_CLev.Scroll += new System.EventHandler(this.trackBar_Inst_Scroll);
            // label44
            this.label44.AutoSize = true;
            this.label44.Font = new System.Drawing.Font("MS UI Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            // R sits at x=138, just past the right end of trackBar_Dry_CPan, which spans x=35 to
            // 139. L sits at x=17, before its left end.
            this.label44.Location = new Point(138, 327);
            this.label44.Margin = new Padding(2, 0, 2, 0);
            this.label44.Name = "label44";
            this.label44.Size = new Size(14, 12);
            this.label44.TabIndex = 1106;
            this.label44.Text = "R";
            // label45
            this.label45.AutoSize = true;
            this.label45.Font = new System.Drawing.Font("MS UI Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            // L and R are placed at the same y=327 as the pan track, so they flank it
            // horizontally.
            this.label45.Location = new Point(17, 327);
            this.label45.Margin = new Padding(2, 0, 2, 0);
            this.label45.Name = "label45";
            this.label45.Size = new Size(12, 12);
            this.label45.TabIndex = 1105;
            this.label45.Text = "L";
            // label42
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("MS UI Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.label42.Location = new Point(141, 540);
            this.label42.Margin = new Padding(2, 0, 2, 0);
            this.label42.Name = "label42";
            this.label42.Size = new Size(14, 12);
            this.label42.TabIndex = 1117;
            this.label42.Text = "R";
            // trackBar_Dry_CPan
            this.trackBar_Dry_CPan.Location = new Point(35, 326);
            // The pan range is 1 to 127, which is 127 positions with the midpoint at (1+127)/2 =
            // 64. A Value of 1 puts the thumb at the far left, beside the L caption.
            this.trackBar_Dry_CPan.Maximum = 127;
            // Minimum is set to 1 before Value, so the Value of 1 is already in range when it is
            // assigned.
            this.trackBar_Dry_CPan.Minimum = 1;
            this.trackBar_Dry_CPan.Name = "trackBar_Dry_CPan";
            this.trackBar_Dry_CPan.Size = new Size(104, 45);
            this.trackBar_Dry_CPan.TabIndex = 132;
            this.trackBar_Dry_CPan.Tag = "53";
            this.trackBar_Dry_CPan.TickStyle = System.Windows.Forms.TickStyle.None;
            // Value is assigned before the Scroll subscription. Scroll does not react to code
            // changes in any case, so this starting position reaches no handler.
            this.trackBar_Dry_CPan.Value = 1;
            this.trackBar_Dry_CPan.Scroll += new System.EventHandler(this.trackBar_Inst_Scroll);
            // label43
            this.label43.AutoSize = true;
            this.label43.Font = new System.Drawing.Font("MS UI Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.label43.Location = new Point(20, 540);
            this.label43.Margin = new Padding(2, 0, 2, 0);
            this.label43.Name = "label43";
            this.label43.Size = new Size(12, 12);
            this.label43.TabIndex = 1116;
            this.label43.Text = "L";
            // trackBar_Dry_EPan
            this.trackBar_Dry_EPan.Location = new Point(37, 540);
            // E Pan repeats the C Pan settings: a range of 1 to 127, a starting Value of 1 and Tag
            // "54" shared with textBox_Dry_EPan_now.
            this.trackBar_Dry_EPan.Maximum = 127;
            this.trackBar_Dry_EPan.Minimum = 1;
            this.trackBar_Dry_EPan.Name = "trackBar_Dry_EPan";
            this.trackBar_Dry_EPan.Size = new Size(104, 45);
            this.trackBar_Dry_EPan.TabIndex = 136;
            this.trackBar_Dry_EPan.Tag = "54";
            this.trackBar_Dry_EPan.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBar_Dry_EPan.Value = 1;
            this.trackBar_Dry_EPan.Scroll += new System.EventHandler(this.trackBar_Inst_Scroll);
            // label17
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("MS UI Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            // The unit captions are at x=145, just right of the controls that all end at x=140
            // (80+60 or 125+15). Hz goes with the EqF, LPF and HPF rows and dB with the EqG rows,
            // while the EqQ rows have none.
            this.label17.Location = new Point(145, 143);
            this.label17.Margin = new Padding(2, 0, 2, 0);
            this.label17.Name = "label17";
            this.label17.Size = new Size(20, 12);
            this.label17.TabIndex = 1096;
            this.label17.Text = "Hz";
            // label16
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("MS UI Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.label16.Location = new Point(145, 53);
            this.label16.Margin = new Padding(2, 0, 2, 0);
            this.label16.Name = "label16";
            this.label16.Size = new Size(20, 12);
            this.label16.TabIndex = 1091;
            this.label16.Text = "Hz";
            // label15
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("MS UI Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.label15.Location = new Point(145, 84);
            this.label15.Margin = new Padding(2, 0, 2, 0);
            this.label15.Name = "label15";
            this.label15.Size = new Size(21, 12);
            this.label15.TabIndex = 1093;
            this.label15.Text = "dB";
            // label13
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("MS UI Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.label13.Location = new Point(145, 175);
            this.label13.Margin = new Padding(2, 0, 2, 0);
            this.label13.Name = "label13";
            this.label13.Size = new Size(21, 12);
            this.label13.TabIndex = 1098;
            this.label13.Text = "dB";
            // label12
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("MS UI Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.label12.Location = new Point(145, 239);
            this.label12.Margin = new Padding(2, 0, 2, 0);
            this.label12.Name = "label12";
            this.label12.Size = new Size(20, 12);
            this.label12.TabIndex = 1101;
            this.label12.Text = "Hz";
            // label11
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("MS UI Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.label11.Location = new Point(145, 267);
            this.label11.Margin = new Padding(2, 0, 2, 0);
            this.label11.Name = "label11";
            this.label11.Size = new Size(20, 12);
            this.label11.TabIndex = 1103;
            this.label11.Text = "Hz";
            // numericUpDown_Edge_HPF
            this.numericUpDown_Edge_HPF.Location = new Point(80, 264);
            // The range 19 to 20001 brackets the starting value 20 and the value 20000 by one step
            // each. With the default Increment of 1, one click down from 20 reaches 19, and one
            // click up from 20000 reaches 20001.
            this.numericUpDown_Edge_HPF.Maximum = new decimal(new int[] { 20001, 0, 0, 0 });
            // Minimum comes after Maximum and before Value, so the assignment of 20 always falls
            // inside the final 19 to 20001 range.
            this.numericUpDown_Edge_HPF.Minimum = new decimal(new int[] { 19, 0, 0, 0 });
            this.numericUpDown_Edge_HPF.Name = "numericUpDown_Edge_HPF";
            this.numericUpDown_Edge_HPF.Size = new Size(60, 21);
            this.numericUpDown_Edge_HPF.TabIndex = 130;
            this.numericUpDown_Edge_HPF.Tag = "45";
            // The starting value of 20 is set before ValueChanged is subscribed, so it does not
            // run numericUpDown_Inst_ValueChanged. Moving the subscription above this line would
            // make the handler run during layout.
            this.numericUpDown_Edge_HPF.Value = new decimal(new int[] { 20, 0, 0, 0 });
            this.numericUpDown_Edge_HPF.ValueChanged += new System.EventHandler(this.numericUpDown_Inst_ValueChanged);
            // The wide spinners with a visible text area (EqF, LPF, HPF and the Mute and Bend
            // fields) also get numericUpDown_Inst_KeyDown. The narrow arrow-only spinners get
            // ValueChanged alone.
            this.numericUpDown_Edge_HPF.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_Inst_KeyDown);
            // numericUpDown_Center_LPF
            this.numericUpDown_Center_LPF.Location = new Point(80, 234);
            this.numericUpDown_Center_LPF.Maximum = new decimal(new int[] { 20001, 0, 0, 0 });
            this.numericUpDown_Center_LPF.Minimum = new decimal(new int[] { 19, 0, 0, 0 });
            this.numericUpDown_Center_LPF.Name = "numericUpDown_Center_LPF";
            this.numericUpDown_Center_LPF.Size = new Size(60, 21);
            this.numericUpDown_Center_LPF.TabIndex = 129;
            // Tag "44" is used only by this spinner. It sits at y=234, inside the band from y=223
            // to 290 that groupBox_CenterEdge frames.
            this.numericUpDown_Center_LPF.Tag = "44";
            this.numericUpDown_Center_LPF.Value = new decimal(new int[] { 20, 0, 0, 0 });
            this.numericUpDown_Center_LPF.ValueChanged += new System.EventHandler(this.numericUpDown_Inst_ValueChanged);
            this.numericUpDown_Center_LPF.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_Inst_KeyDown);
            // numericUpDown_DryE_EqQ
            this.numericUpDown_DryE_EqQ.Location = new Point(125, 200);
            // EqQ steps over 5 to 56, which is 52 values. Both the C and E sides use this range.
            this.numericUpDown_DryE_EqQ.Maximum = new decimal(new int[] { 56, 0, 0, 0 });
            this.numericUpDown_DryE_EqQ.Minimum = new decimal(new int[] { 5, 0, 0, 0 });
            this.numericUpDown_DryE_EqQ.Name = "numericUpDown_DryE_EqQ";
            this.numericUpDown_DryE_EqQ.Size = new Size(15, 21);
            this.numericUpDown_DryE_EqQ.TabIndex = 128;
            this.numericUpDown_DryE_EqQ.Tag = "43";
            // The starting Value of 5 equals Minimum, so the down arrow has no effect until the
            // value has been raised.
            this.numericUpDown_DryE_EqQ.Value = new decimal(new int[] { 5, 0, 0, 0 });
            this.numericUpDown_DryE_EqQ.ValueChanged += new System.EventHandler(this.numericUpDown_Inst_ValueChanged);
            // numericUpDown_DryE_EqG
            this.numericUpDown_DryE_EqG.Location = new Point(125, 170);
            this.numericUpDown_DryE_EqG.Maximum = new decimal(new int[] { 58, 0, 0, 0 });
            // No Value is assigned, so the spinner keeps the NumericUpDown default of 0, which is
            // the middle of its symmetric range.
            this.numericUpDown_DryE_EqG.Minimum = new decimal(new int[] { 58, 0, 0, -2147483648 });
            this.numericUpDown_DryE_EqG.Name = "numericUpDown_DryE_EqG";
            this.numericUpDown_DryE_EqG.Size = new Size(15, 21);
            this.numericUpDown_DryE_EqG.TabIndex = 126;
            this.numericUpDown_DryE_EqG.Tag = "42";
            this.numericUpDown_DryE_EqG.ValueChanged += new System.EventHandler(this.numericUpDown_Inst_ValueChanged);
            // numericUpDown_DryE_EqF
            this.numericUpDown_DryE_EqF.Location = new Point(80, 140);
            this.numericUpDown_DryE_EqF.Maximum = new decimal(new int[] { 20001, 0, 0, 0 });
            this.numericUpDown_DryE_EqF.Minimum = new decimal(new int[] { 19, 0, 0, 0 });
            this.numericUpDown_DryE_EqF.Name = "numericUpDown_DryE_EqF";
            this.numericUpDown_DryE_EqF.Size = new Size(60, 21);
            this.numericUpDown_DryE_EqF.TabIndex = 124;
            // DryE EqF uses Tag "41" and the same 19 to 20001 range and starting value of 20 as
            // the other frequency spinners.
            this.numericUpDown_DryE_EqF.Tag = "41";
            this.numericUpDown_DryE_EqF.Value = new decimal(new int[] { 20, 0, 0, 0 });
            this.numericUpDown_DryE_EqF.ValueChanged += new System.EventHandler(this.numericUpDown_Inst_ValueChanged);
            this.numericUpDown_DryE_EqF.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_Inst_KeyDown);
            // numericUpDown_DryC_EqQ
            this.numericUpDown_DryC_EqQ.Location = new Point(125, 110);
            this.numericUpDown_DryC_EqQ.Maximum = new decimal(new int[] { 56, 0, 0, 0 });
            this.numericUpDown_DryC_EqQ.Minimum = new decimal(new int[] { 5, 0, 0, 0 });
            this.numericUpDown_DryC_EqQ.Name = "numericUpDown_DryC_EqQ";
            this.numericUpDown_DryC_EqQ.Size = new Size(15, 21);
            // TabIndex 102 puts this spinner second in the group's tab order, after
            // numericUpDown_DryC_EqG at 101 and ahead of the 121 to 138 run.
            this.numericUpDown_DryC_EqQ.TabIndex = 102;
            this.numericUpDown_DryC_EqQ.Tag = "40";
            this.numericUpDown_DryC_EqQ.Value = new decimal(new int[] { 5, 0, 0, 0 });
            this.numericUpDown_DryC_EqQ.ValueChanged += new System.EventHandler(this.numericUpDown_Inst_ValueChanged);
            // numericUpDown_DryC_EqG
            this.numericUpDown_DryC_EqG.Location = new Point(125, 80);
            this.numericUpDown_DryC_EqG.Maximum = new decimal(new int[] { 58, 0, 0, 0 });
            this.numericUpDown_DryC_EqG.Minimum = new decimal(new int[] { 58, 0, 0, -2147483648 });
            this.numericUpDown_DryC_EqG.Name = "numericUpDown_DryC_EqG";
            this.numericUpDown_DryC_EqG.Size = new Size(15, 21);
            // TabIndex 101 is the lowest value in groupBox_InstDry, so this spinner takes focus
            // first when tabbing into the group.
            this.numericUpDown_DryC_EqG.TabIndex = 101;
            this.numericUpDown_DryC_EqG.Tag = "39";
            this.numericUpDown_DryC_EqG.ValueChanged += new System.EventHandler(this.numericUpDown_Inst_ValueChanged);
            // numericUpDown_DryC_EqF
            this.numericUpDown_DryC_EqF.Location = new Point(80, 50);
            this.numericUpDown_DryC_EqF.Maximum = new decimal(new int[] { 20001, 0, 0, 0 });
            this.numericUpDown_DryC_EqF.Minimum = new decimal(new int[] { 19, 0, 0, 0 });
            this.numericUpDown_DryC_EqF.Name = "numericUpDown_DryC_EqF";
            this.numericUpDown_DryC_EqF.Size = new Size(60, 21);
            // TabIndex 121 starts the run that continues through the EqF, EqG and EqQ fields, LPF,
            // HPF and the pan, level and send sliders up to 138. TabIndex only orders controls
            // within the same parent.
            this.numericUpDown_DryC_EqF.TabIndex = 121;
            this.numericUpDown_DryC_EqF.Tag = "38";
            this.numericUpDown_DryC_EqF.Value = new decimal(new int[] { 20, 0, 0, 0 });
            this.numericUpDown_DryC_EqF.ValueChanged += new System.EventHandler(this.numericUpDown_Inst_ValueChanged);
            this.numericUpDown_DryC_EqF.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_Inst_KeyDown);
            // label_edge_HPF
            this.label_edge_HPF.AutoSize = true;
            this.label_edge_HPF.Font = new System.Drawing.Font("MS UI Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            // The row labels sit 7 pixels below the top of the control in their row (264 against
            // 271 here), so the 12-pixel text lines up inside the 21-pixel field.
            this.label_edge_HPF.Location = new Point(5, 271);
            this.label_edge_HPF.Margin = new Padding(2, 0, 2, 0);
            this.label_edge_HPF.Name = "label_edge_HPF";
            this.label_edge_HPF.Size = new Size(64, 12);
            this.label_edge_HPF.TabIndex = 1102;
            this.label_edge_HPF.Text = "Edge HPF";
            // label_Center_LPF
            this.label_Center_LPF.AutoSize = true;
            this.label_Center_LPF.Font = new System.Drawing.Font("MS UI Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.label_Center_LPF.Location = new Point(5, 241);
            this.label_Center_LPF.Margin = new Padding(2, 0, 2, 0);
            this.label_Center_LPF.Name = "label_Center_LPF";
            this.label_Center_LPF.Size = new Size(73, 12);
            this.label_Center_LPF.TabIndex = 1100;
            this.label_Center_LPF.Text = "Center LPF";
            // label_DryE_EqQ
            this.label_DryE_EqQ.AutoSize = true;
            this.label_DryE_EqQ.Font = new System.Drawing.Font("MS UI Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.label_DryE_EqQ.Location = new Point(5, 207);
            this.label_DryE_EqQ.Margin = new Padding(2, 0, 2, 0);
            this.label_DryE_EqQ.Name = "label_DryE_EqQ";
            this.label_DryE_EqQ.Size = new Size(61, 12);
            this.label_DryE_EqQ.TabIndex = 1099;
            this.label_DryE_EqQ.Text = "DryE.EqQ";
            // label_DryE_EqG
            this.label_DryE_EqG.AutoSize = true;
            this.label_DryE_EqG.Font = new System.Drawing.Font("MS UI Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.label_DryE_EqG.Location = new Point(5, 177);
            this.label_DryE_EqG.Margin = new Padding(2, 0, 2, 0);
            this.label_DryE_EqG.Name = "label_DryE_EqG";
            this.label_DryE_EqG.Size = new Size(61, 12);
            this.label_DryE_EqG.TabIndex = 1097;
            this.label_DryE_EqG.Text = "DryE.EqG";
            // label_DryE_EqF
            this.label_DryE_EqF.AutoSize = true;
            this.label_DryE_EqF.Font = new System.Drawing.Font("MS UI Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.label_DryE_EqF.Location = new Point(5, 147);
            this.label_DryE_EqF.Margin = new Padding(2, 0, 2, 0);
            this.label_DryE_EqF.Name = "label_DryE_EqF";
            this.label_DryE_EqF.Size = new Size(60, 12);
            this.label_DryE_EqF.TabIndex = 1095;
            this.label_DryE_EqF.Text = "DryE.EqF";
            // label_DryC_EqQ
            this.label_DryC_EqQ.AutoSize = true;
            this.label_DryC_EqQ.Font = new System.Drawing.Font("MS UI Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.label_DryC_EqQ.Location = new Point(5, 117);
            this.label_DryC_EqQ.Margin = new Padding(2, 0, 2, 0);
            this.label_DryC_EqQ.Name = "label_DryC_EqQ";
            this.label_DryC_EqQ.Size = new Size(64, 12);
            this.label_DryC_EqQ.TabIndex = 1094;
            this.label_DryC_EqQ.Text = "DryC EqQ";
            // label_DryC_EqG
            this.label_DryC_EqG.AutoSize = true;
            this.label_DryC_EqG.Font = new System.Drawing.Font("MS UI Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.label_DryC_EqG.Location = new Point(5, 87);
            this.label_DryC_EqG.Margin = new Padding(2, 0, 2, 0);
            this.label_DryC_EqG.Name = "label_DryC_EqG";
            this.label_DryC_EqG.Size = new Size(64, 12);
            this.label_DryC_EqG.TabIndex = 1092;
            this.label_DryC_EqG.Text = "DryC EqG";
            // label_DryC_EqF
            this.label_DryC_EqF.AutoSize = true;
            this.label_DryC_EqF.Font = new System.Drawing.Font("MS UI Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.label_DryC_EqF.Location = new Point(5, 57);
            this.label_DryC_EqF.Margin = new Padding(2, 0, 2, 0);
            this.label_DryC_EqF.Name = "label_DryC_EqF";
            this.label_DryC_EqF.Size = new Size(63, 12);
            this.label_DryC_EqF.TabIndex = 1090;
            this.label_DryC_EqF.Text = "DryC EqF";
            // groupBox_CenterEdge
            this.groupBox_CenterEdge.Location = new Point(3, 223);
            // The frame covers x=3 to 173 and y=223 to 290, which encloses the Center LPF and Edge
            // HPF rows and their Hz captions. Those controls are children of groupBox_InstDry, not
            // of this group box.
            this.groupBox_CenterEdge.Name = "groupBox_CenterEdge";
            // No children and no Text are given to this group box here, so it contributes only an
            // outline around the filter rows.
            this.groupBox_CenterEdge.Size = new Size(170, 67);
            this.groupBox_CenterEdge.TabIndex = 1126;
            this.groupBox_CenterEdge.TabStop = false;
            // label_Bend_Curve
            this.label_Bend_Curve.AutoSize = true;
            // label_Bend_Curve and the three Mute labels after it are set up here but added to
            // groupBox_Pressure further down. Their coordinates are therefore relative to that
            // group box.
            this.label_Bend_Curve.Font = new System.Drawing.Font("MS UI Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.label_Bend_Curve.Location = new Point(5, 135);
            this.label_Bend_Curve.Margin = new Padding(2, 0, 2, 0);
            this.label_Bend_Curve.Name = "label_Bend_Curve";
            this.label_Bend_Curve.Size = new Size(75, 12);
            this.label_Bend_Curve.TabIndex = 1145;
            this.label_Bend_Curve.Text = "Bend Curve";
            // label_Mute_Dcay
            this.label_Mute_Dcay.AutoSize = true;
            this.label_Mute_Dcay.Font = new System.Drawing.Font("MS UI Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.label_Mute_Dcay.Location = new Point(5, 105);
            this.label_Mute_Dcay.Margin = new Padding(2, 0, 2, 0);
            this.label_Mute_Dcay.Name = "label_Mute_Dcay";
            this.label_Mute_Dcay.Size = new Size(69, 12);
            this.label_Mute_Dcay.TabIndex = 1144;
            this.label_Mute_Dcay.Text = "Mute Dcay";
            // label_Mute_Mask
            this.label_Mute_Mask.AutoSize = true;
            this.label_Mute_Mask.Font = new System.Drawing.Font("MS UI Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.label_Mute_Mask.Location = new Point(5, 75);
            this.label_Mute_Mask.Margin = new Padding(2, 0, 2, 0);
            this.label_Mute_Mask.Name = "label_Mute_Mask";
            this.label_Mute_Mask.Size = new Size(70, 12);
            this.label_Mute_Mask.TabIndex = 1142;
            this.label_Mute_Mask.Text = "Mute Mask";
            // label_Mute_Sens
            this.label_Mute_Sens.AutoSize = true;
            this.label_Mute_Sens.Font = new System.Drawing.Font("MS UI Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.label_Mute_Sens.Location = new Point(5, 45);
            this.label_Mute_Sens.Margin = new Padding(2, 0, 2, 0);
            this.label_Mute_Sens.Name = "label_Mute_Sens";
            this.label_Mute_Sens.Size = new Size(68, 12);
            this.label_Mute_Sens.TabIndex = 1141;
            this.label_Mute_Sens.Text = "Mute Sens";
            // groupBox_Pressure
            this.groupBox_Pressure.Controls.Add(this.textBox_Mute_Mask);
            // The Pressure group holds four input rows (Mute Sens, Mute Mask, Mute Dcay and Bend
            // Curve at y=38, 68, 98 and 128) and two progress bars with Pitch and Mute captions
            // below them.
            this.groupBox_Pressure.Controls.Add(this.label50);
            this.groupBox_Pressure.Controls.Add(this.label19);
            this.groupBox_Pressure.Controls.Add(this.label51);
            this.groupBox_Pressure.Controls.Add(this.label18);
            this.groupBox_Pressure.Controls.Add(this.progressBar_press_mute);
            this.groupBox_Pressure.Controls.Add(this.numericUpDown_Bend_Curve);
            this.groupBox_Pressure.Controls.Add(this.progressBar_press_pitch);
            this.groupBox_Pressure.Controls.Add(this.numericUpDown_Mute_Dcay);
            this.groupBox_Pressure.Controls.Add(this.numericUpDown_Mute_Mask);
            this.groupBox_Pressure.Controls.Add(this.numericUpDown_Mute_Sens);
            this.groupBox_Pressure.Controls.Add(this.label_Bend_Curve);
            this.groupBox_Pressure.Controls.Add(this.label_pressure);
            this.groupBox_Pressure.Controls.Add(this.label_Mute_Sens);
            this.groupBox_Pressure.Controls.Add(this.label_Mute_Dcay);
            this.groupBox_Pressure.Controls.Add(this.label_Mute_Mask);
            // As with groupBox_InstDry, the 10pt bold font and white ForeColor pass to any child
            // that does not set its own.
            this.groupBox_Pressure.Font = new System.Drawing.Font("MS UI Gothic", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.groupBox_Pressure.ForeColor = Color.White;
            // The group starts at x=727, the same 178 width as the Dry group, and its top is at
            // y=247 rather than 119.
            this.groupBox_Pressure.Location = new Point(727, 247);
            this.groupBox_Pressure.Margin = new Padding(2);
            this.groupBox_Pressure.Name = "groupBox_Pressure";
            this.groupBox_Pressure.Padding = new Padding(2);
            // The height of 251 encloses the lowest child, progressBar_press_mute, which ends at
            // y=210+18=228.
            this.groupBox_Pressure.Size = new Size(178, 251);
            this.groupBox_Pressure.TabIndex = 5;
            this.groupBox_Pressure.TabStop = false;
            // textBox_Mute_Mask
            this.textBox_Mute_Mask.BackColor = Color.White;
            this.textBox_Mute_Mask.BorderStyle = BorderStyle.FixedSingle;
            // The box spans x=83 to 128, and numericUpDown_Mute_Mask starts at x=127, so the
            // arrows overlap the box by one pixel. Both carry Tag "47".
            this.textBox_Mute_Mask.Location = new Point(83, 68);
            this.textBox_Mute_Mask.Name = "textBox_Mute_Mask";
            this.textBox_Mute_Mask.Size = new Size(45, 21);
            this.textBox_Mute_Mask.TabIndex = 151;
            this.textBox_Mute_Mask.Tag = "47";
            // The text "500" and numericUpDown_Mute_Mask's default Value of 0 are set separately
            // here, as with the EQ text boxes.
            this.textBox_Mute_Mask.Text = "500";
            this.textBox_Mute_Mask.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Inst_KeyDown);
            // label50
            this.label50.AutoSize = true;
            this.label50.Font = new System.Drawing.Font("MS UI Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            // The Mute caption at y=213 lines up with progressBar_press_mute at y=210, and the
            // Pitch caption at y=182 lines up with progressBar_press_pitch at y=179.
            this.label50.Location = new Point(5, 213);
            this.label50.Margin = new Padding(2, 0, 2, 0);
            this.label50.Name = "label50";
            this.label50.Size = new Size(34, 12);
            this.label50.TabIndex = 1148;
            this.label50.Text = "Mute";
            // label19
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("MS UI Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            // A sits at x=81, just left of numericUpDown_Bend_Curve at x=96, on the same row (131
            // against 128).
            this.label19.Location = new Point(81, 131);
            this.label19.Margin = new Padding(2, 0, 2, 0);
            this.label19.Name = "label19";
            this.label19.Size = new Size(14, 12);
            this.label19.TabIndex = 1146;
            this.label19.Text = "A";
            // label51
            this.label51.AutoSize = true;
            this.label51.Font = new System.Drawing.Font("MS UI Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.label51.Location = new Point(5, 182);
            this.label51.Margin = new Padding(2, 0, 2, 0);
            this.label51.Name = "label51";
            this.label51.Size = new Size(36, 12);
            this.label51.TabIndex = 1146;
            this.label51.Text = "Pitch";
            // label18
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("MS UI Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            // ms sits at x=145, right of the Mute Mask arrows, which end at 127+15=142.
            this.label18.Location = new Point(145, 72);
            this.label18.Margin = new Padding(2, 0, 2, 0);
            this.label18.Name = "label18";
            this.label18.Size = new Size(22, 12);
            this.label18.TabIndex = 1143;
            this.label18.Text = "ms";
            // progressBar_press_mute
            this.progressBar_press_mute.Location = new Point(51, 210);
            // Maximum 15 with the default Minimum of 0 gives levels 0 to 15. ProgressBar throws
            // ArgumentOutOfRangeException if Value is set outside that range, so incoming values
            // must be clamped to 0–15 first.
            this.progressBar_press_mute.Maximum = 15;
            this.progressBar_press_mute.Name = "progressBar_press_mute";
            this.progressBar_press_mute.Size = new Size(106, 18);
            // The progress bars get no Tag, handler or Value here. They start at 0 and act only as
            // displays.
            this.progressBar_press_mute.TabIndex = 1149;
            // numericUpDown_Bend_Curve
            this.numericUpDown_Bend_Curve.Location = new Point(96, 128);
            // With Maximum 9 and a Minimum of -1 (sign bit set, as in the EqG bounds), Bend Curve
            // has 11 values. Its unassigned Value stays at the default of 0.
            this.numericUpDown_Bend_Curve.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
            this.numericUpDown_Bend_Curve.Minimum = new decimal(new int[] { 1, 0, 0, -2147483648 });
            this.numericUpDown_Bend_Curve.Name = "numericUpDown_Bend_Curve";
            this.numericUpDown_Bend_Curve.Size = new Size(45, 21);
            this.numericUpDown_Bend_Curve.TabIndex = 154;
            this.numericUpDown_Bend_Curve.Tag = "49";
            // Bend Curve uses the same shared ValueChanged and KeyDown handlers as the Dry
            // spinners. Its Tag of "49" is the last in the 46 to 49 Pressure run.
            this.numericUpDown_Bend_Curve.ValueChanged += new System.EventHandler(this.numericUpDown_Inst_ValueChanged);
            this.numericUpDown_Bend_Curve.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_Inst_KeyDown);
            // progressBar_press_pitch
            this.progressBar_press_pitch.Location = new Point(51, 179);
            this.progressBar_press_pitch.Maximum = 15;
            this.progressBar_press_pitch.Name = "progressBar_press_pitch";
            this.progressBar_press_pitch.Size = new Size(106, 18);
            this.progressBar_press_pitch.TabIndex = 1147;
            // numericUpDown_Mute_Dcay
            this.numericUpDown_Mute_Dcay.Location = new Point(83, 98);
            // Mute Dcay runs from -1 to 101, which is 103 values, and starts at the default of 0.
            // Mute Sens uses the same bounds.
            this.numericUpDown_Mute_Dcay.Maximum = new decimal(new int[] { 101, 0, 0, 0 });
            this.numericUpDown_Mute_Dcay.Minimum = new decimal(new int[] { 1, 0, 0, -2147483648 });
            this.numericUpDown_Mute_Dcay.Name = "numericUpDown_Mute_Dcay";
            this.numericUpDown_Mute_Dcay.Size = new Size(60, 21);
            this.numericUpDown_Mute_Dcay.TabIndex = 153;
            this.numericUpDown_Mute_Dcay.Tag = "48";
            this.numericUpDown_Mute_Dcay.ValueChanged += new System.EventHandler(this.numericUpDown_Inst_ValueChanged);
            this.numericUpDown_Mute_Dcay.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_Inst_KeyDown);
            // numericUpDown_Mute_Mask
            this.numericUpDown_Mute_Mask.Location = new Point(127, 68);
            // Maximum 76 with the default Minimum of 0 and no Value gives a range of 0 to 76
            // starting at 0. Only the arrows are visible at this width of 15.
            this.numericUpDown_Mute_Mask.Maximum = new decimal(new int[] { 76, 0, 0, 0 });
            this.numericUpDown_Mute_Mask.Name = "numericUpDown_Mute_Mask";
            this.numericUpDown_Mute_Mask.Size = new Size(15, 21);
            this.numericUpDown_Mute_Mask.TabIndex = 152;
            this.numericUpDown_Mute_Mask.Tag = "47";
            // Like the other arrow-only spinners, Mute Mask gets ValueChanged but no KeyDown,
            // because keyboard entry goes to textBox_Mute_Mask.
            this.numericUpDown_Mute_Mask.ValueChanged += new System.EventHandler(this.numericUpDown_Inst_ValueChanged);
            // numericUpDown_Mute_Sens
            this.numericUpDown_Mute_Sens.Location = new Point(83, 38);
            // Mute Sens is the top row, with Tag "46" and a range of -1 to 101. The two
            // assignments that set the sign bit give -1 as the lower bound.
            this.numericUpDown_Mute_Sens.Maximum = new decimal(new int[] { 101, 0, 0, 0 });
            this.numericUpDown_Mute_Sens.Minimum = new decimal(new int[] { 1, 0, 0, -2147483648 });
            this.numericUpDown_Mute_Sens.Name = "numericUpDown_Mute_Sens";
            this.numericUpDown_Mute_Sens.Size = new Size(60, 21);
            // The Pressure tab order runs from top to bottom: 150 Sens, 151 Mask text, 152 Mask
            // arrows, 153 Dcay and 154 Bend Curve.
            this.numericUpDown_Mute_Sens.TabIndex = 150;
            this.numericUpDown_Mute_Sens.Tag = "46";
            this.numericUpDown_Mute_Sens.ValueChanged += new System.EventHandler(this.numericUpDown_Inst_ValueChanged);
            // The KeyDown subscription comes after ValueChanged and after every range setting, so
            // the whole Pressure setup finishes before any handler can run.
            this.numericUpDown_Mute_Sens.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_Inst_KeyDown);
            // label_pressure
            this.label_pressure.AutoSize = true;
        }
    }
}
