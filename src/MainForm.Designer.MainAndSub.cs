/*
 * Configures the Main instrument controls and builds the Sub instrument group box of MainForm,
 * setting positions, sizes, fonts, value ranges, starting values and event wiring. Both columns
 * follow the same grid of rows spaced about 30 pixels apart and use largely the same handlers. A
 * Main control and its Sub counterpart therefore differ mainly in their Tag string, and the
 * controls that edit one setting (text box, spinner, slider, picture) share one Tag. Each control
 * gets its range and starting value before its own handler is attached. Sub controls are parented
 * by adding them to groupBox_InstSub, which also lends them its white foreground color.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;


namespace aFrameEdit
{
    public partial class MainForm : Form
    {
    

        /// <summary>
        /// Main and sub controls share event handlers and differ by Tag.
        /// </summary>
        private void InitializeMainAndSub()
        {
            // Zoom scales the resource image to fit the 24x28 box while keeping its aspect ratio,
            // so swapping in an image of another size does not distort it. TabStop false keeps the
            // picture boxes out of the keyboard Tab cycle, which moves only between the input
            // controls.
            this.pictureBox_MixMainSnd.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_MixMainSnd.TabIndex = 1090;
            this.pictureBox_MixMainSnd.TabStop = false;
            // Tag "60" is the same string that trackBar_Main_Snd carries, so this picture and the
            // Snd slider are keyed to the same setting.
            this.pictureBox_MixMainSnd.Tag = "60";
            // Placed at (55, 710), just under the Lev slider, which spans y 580 to 715. Tag "55"
            // matches trackBar_Main_Lev. No event is attached to the picture in this method, so it
            // reacts to nothing from here.
            this.pictureBox_MixMainLev.Image = global::aFrameEdit.Properties.Resources.minus_minus;
            this.pictureBox_MixMainLev.Location = new System.Drawing.Point(55, 710);
            this.pictureBox_MixMainLev.Name = "pictureBox_MixMainLev";
            this.pictureBox_MixMainLev.Size = new System.Drawing.Size(24, 28);
            this.pictureBox_MixMainLev.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_MixMainLev.TabIndex = 1023;
            this.pictureBox_MixMainLev.TabStop = false;
            this.pictureBox_MixMainLev.Tag = "55";
            // Both Main radio buttons feed radioButton_main_CheckedChanged. When the user switches
            // between them, WinForms raises CheckedChanged once on the button being unchecked and
            // once on the button being checked. The handler therefore runs twice per switch, and
            // the sender tells it which button changed. The radio buttons carry no Tag.
            this.radioButton_main_cent.AutoSize = true;
            this.radioButton_main_cent.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.radioButton_main_cent.Location = new System.Drawing.Point(79, 34);
            this.radioButton_main_cent.Name = "radioButton_main_cent";
            this.radioButton_main_cent.Size = new System.Drawing.Size(47, 16);
            this.radioButton_main_cent.TabIndex = 22;
            this.radioButton_main_cent.Text = "Cent";
            this.radioButton_main_cent.UseVisualStyleBackColor = true;
            this.radioButton_main_cent.CheckedChanged += new System.EventHandler(this.radioButton_main_CheckedChanged);
            this.radioButton_main_freq.AutoSize = true;
            // Frequency starts checked, and this is set before its CheckedChanged subscription
            // below. Cent is already subscribed but stays unchecked, so neither handler runs
            // during setup. If the subscriptions were moved above this line, the handler would run
            // while the later controls are still unconfigured.
            this.radioButton_main_freq.Checked = true;
            this.radioButton_main_freq.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.radioButton_main_freq.Location = new System.Drawing.Point(79, 13);
            this.radioButton_main_freq.Name = "radioButton_main_freq";
            this.radioButton_main_freq.Size = new System.Drawing.Size(76, 16);
            this.radioButton_main_freq.TabIndex = 21;
            this.radioButton_main_freq.TabStop = true;
            this.radioButton_main_freq.Text = "Frequency";
            this.radioButton_main_freq.UseVisualStyleBackColor = true;
            this.radioButton_main_freq.CheckedChanged += new System.EventHandler(this.radioButton_main_CheckedChanged);
            // Mute is edited through a white text box and a 15-pixel spinner at x 138, placed
            // right after the box's 60-pixel width (78 + 60). At that width the spinner shows
            // little more than its arrows. Both controls carry Tag "10".
            this.textBox_Main_Mute.BackColor = System.Drawing.Color.White;
            this.textBox_Main_Mute.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_Main_Mute.Location = new System.Drawing.Point(78, 372);
            this.textBox_Main_Mute.Name = "textBox_Main_Mute";
            this.textBox_Main_Mute.Size = new System.Drawing.Size(60, 21);
            this.textBox_Main_Mute.TabIndex = 39;
            this.textBox_Main_Mute.Tag = "10";
            this.textBox_Main_Mute.Text = "OFF";
            // The same textBox_InstMute_keyDown handler serves the Sub mute box. Only KeyDown is
            // wired, with no TextChanged, so typed text reaches code only through key events.
            this.textBox_Main_Mute.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_InstMute_keyDown);
            this.numericUpDown_Main_Mute.Location = new System.Drawing.Point(138, 372);
            // The decimal(int[]) constructor takes the low, middle and high 32 bits of a 96-bit
            // integer, then a flags word. Bit 31 of the flags word is the sign, and bits 16 to 23
            // hold the count of decimal places. Here the flags word is 0, so Maximum is simply
            // 102.
            this.numericUpDown_Main_Mute.Maximum = new decimal(new int[] {
            102,
            0,
            0,
            0});
            // The flags word -2147483648 sets only the sign bit, with scale 0, so Minimum is -101.
            // The range is -101 to 102. The default Value of 0 lies inside it, so neither bound
            // clamps the value during setup.
            this.numericUpDown_Main_Mute.Minimum = new decimal(new int[] {
            101,
            0,
            0,
            -2147483648});
            this.numericUpDown_Main_Mute.Name = "numericUpDown_Main_Mute";
            this.numericUpDown_Main_Mute.Size = new System.Drawing.Size(15, 21);
            this.numericUpDown_Main_Mute.TabIndex = 38;
            this.numericUpDown_Main_Mute.Tag = "10";
            // ValueChanged is attached after both bounds, so any clamping while the bounds are set
            // cannot reach the shared handler. Unlike the Tune and OD spinners, the Mute spinner
            // gets no KeyDown handler here.
            this.numericUpDown_Main_Mute.ValueChanged += new System.EventHandler(this.numericUpDown_Inst_ValueChanged);
            // The Tune row holds four controls at y 143, all with Tag "3": the tone text box at x
            // 78, the tone spinner at 109, this cent box at 125 and the Tune spinner at 156. Each
            // 15-pixel spinner sits in the gap right after the 30-pixel text box it steps.
            this.textBox_mainTune_cent.BackColor = System.Drawing.Color.White;
            this.textBox_mainTune_cent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_mainTune_cent.Location = new System.Drawing.Point(125, 143);
            this.textBox_mainTune_cent.Name = "textBox_mainTune_cent";
            this.textBox_mainTune_cent.Size = new System.Drawing.Size(30, 21);
            this.textBox_mainTune_cent.TabIndex = 29;
            this.textBox_mainTune_cent.Tag = "3";
            // textBox_cent_KeyDown is also used by the Sub cent box. The two boxes are told apart
            // only by their Tags, "3" and "15".
            this.textBox_mainTune_cent.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_cent_KeyDown);
            this.numericUpDown_Main_Tune.Location = new System.Drawing.Point(156, 143);
            // The flags word is 0, so Maximum is 12545.
            this.numericUpDown_Main_Tune.Maximum = new decimal(new int[] {
            12545,
            0,
            0,
            0});
            // The sign-only flags word makes Minimum -12750. The range is therefore lopsided by
            // 205 toward the negative side. With the default Increment of 1, one arrow press moves
            // the value by 1.
            this.numericUpDown_Main_Tune.Minimum = new decimal(new int[] {
            12750,
            0,
            0,
            -2147483648});
            this.numericUpDown_Main_Tune.Name = "numericUpDown_Main_Tune";
            this.numericUpDown_Main_Tune.Size = new System.Drawing.Size(15, 21);
            this.numericUpDown_Main_Tune.TabIndex = 30;
            this.numericUpDown_Main_Tune.Tag = "3";
            this.numericUpDown_Main_Tune.ValueChanged += new System.EventHandler(this.numericUpDown_Inst_ValueChanged);
            // The Tune spinner is the only control in its row wired for both ValueChanged and
            // KeyDown. Both go to the generic Inst handlers rather than the tone or cent handlers.
            this.numericUpDown_Main_Tune.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_Inst_KeyDown);
            this.numericUpDown_mainTune_tone.Location = new System.Drawing.Point(109, 143);
            // Maximum 127 is set before Minimum 30, so the lower bound never exceeds the upper
            // bound while the range is being built.
            this.numericUpDown_mainTune_tone.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            // Raising Minimum to 30 while Value is still the default 0 makes NumericUpDown lift
            // Value to 30 at once. The explicit Value of 30 that follows therefore changes nothing
            // and raises no event.
            this.numericUpDown_mainTune_tone.Minimum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numericUpDown_mainTune_tone.Name = "numericUpDown_mainTune_tone";
            this.numericUpDown_mainTune_tone.Size = new System.Drawing.Size(15, 21);
            this.numericUpDown_mainTune_tone.TabIndex = 28;
            this.numericUpDown_mainTune_tone.Tag = "3";
            // Value is set before numericUpDown_tone_ValueChanged is attached, so the starting
            // tone of 30 does not run that handler.
            this.numericUpDown_mainTune_tone.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // The tone spinner uses its own handler, numericUpDown_tone_ValueChanged, instead of
            // numericUpDown_Inst_ValueChanged, even though it shares Tag "3" with the rest of the
            // row.
            this.numericUpDown_mainTune_tone.ValueChanged += new System.EventHandler(this.numericUpDown_tone_ValueChanged);
            this.textBox_mainTune_tone.BackColor = System.Drawing.Color.White;
            this.textBox_mainTune_tone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_mainTune_tone.Location = new System.Drawing.Point(78, 143);
            this.textBox_mainTune_tone.Name = "textBox_mainTune_tone";
            this.textBox_mainTune_tone.Size = new System.Drawing.Size(30, 21);
            this.textBox_mainTune_tone.TabIndex = 27;
            this.textBox_mainTune_tone.Tag = "3";
            // textBox_tone_KeyDown is shared with textBox_subTune_tone. The box has no range limit
            // of its own, so whatever is typed is passed only to that handler.
            this.textBox_mainTune_tone.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_tone_KeyDown);
            // The In box is ReadOnly with a light gray background, so the user cannot type into
            // it. Its value is stepped only through numericUpDown_Main_In, which sits at x 142,
            // right after the box's 64-pixel width.
            this.textBox_Main_In.BackColor = System.Drawing.Color.LightGray;
            this.textBox_Main_In.Location = new System.Drawing.Point(78, 53);
            this.textBox_Main_In.Name = "textBox_Main_In";
            this.textBox_Main_In.ReadOnly = true;
            this.textBox_Main_In.Size = new System.Drawing.Size(64, 21);
            this.textBox_Main_In.TabIndex = 23;
            // Tag "0" is shared with numericUpDown_Main_In.
            this.textBox_Main_In.Tag = "0";
            this.textBox_Main_In.Text = "C0/E100";
            // The Pan heading sits at y 510, above the readout at 525 and the slider at 540.
            this.label_Main_Pan.AutoSize = true;
            this.label_Main_Pan.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Main_Pan.Location = new System.Drawing.Point(82, 510);
            this.label_Main_Pan.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_Main_Pan.Name = "label_Main_Pan";
            this.label_Main_Pan.Size = new System.Drawing.Size(25, 12);
            this.label_Main_Pan.TabIndex = 1012;
            this.label_Main_Pan.Text = "Pan";
            // The pan readout is a borderless text box with white text on black, centered. It is
            // editable rather than ReadOnly, and it carries Tag "50" like trackBar_Main_Pan, so
            // the readout and the slider are keyed to the same setting.
            this.textBox_Main_Pan_now.BackColor = System.Drawing.Color.Black;
            this.textBox_Main_Pan_now.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_Main_Pan_now.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_Main_Pan_now.ForeColor = System.Drawing.Color.White;
            this.textBox_Main_Pan_now.Location = new System.Drawing.Point(79, 525);
            this.textBox_Main_Pan_now.Name = "textBox_Main_Pan_now";
            this.textBox_Main_Pan_now.Size = new System.Drawing.Size(33, 13);
            this.textBox_Main_Pan_now.TabIndex = 34;
            this.textBox_Main_Pan_now.Tag = "50";
            this.textBox_Main_Pan_now.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // Only KeyDown is wired. Typed pan values reach code solely through
            // textBox_Inst_Pan_now_KeyDown, which is also used by the Sub readout.
            this.textBox_Main_Pan_now.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Inst_Pan_now_KeyDown);
            // The "now" labels sit at y 636, roughly halfway down the 580 to 715 span of the
            // vertical sliders. This one is at x 91, left of the Snd slider at 118. These labels
            // carry no Tag, so any code that updates them must refer to them by field name.
            this.label_Main_Snd_now.AutoSize = true;
            this.label_Main_Snd_now.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Main_Snd_now.Location = new System.Drawing.Point(91, 636);
            this.label_Main_Snd_now.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_Main_Snd_now.Name = "label_Main_Snd_now";
            this.label_Main_Snd_now.Size = new System.Drawing.Size(21, 12);
            this.label_Main_Snd_now.TabIndex = 1021;
            this.label_Main_Snd_now.Text = "xxx";
            this.label_Main_Snd_min.AutoSize = true;
            this.label_Main_Snd_min.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            // A vertical TrackBar puts its Minimum at the bottom and its Maximum at the top. The
            // min label therefore sits at y 700, near the bottom of the track, and the max label
            // at y 590, near the top.
            this.label_Main_Snd_min.Location = new System.Drawing.Point(93, 700);
            this.label_Main_Snd_min.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_Main_Snd_min.Name = "label_Main_Snd_min";
            this.label_Main_Snd_min.Size = new System.Drawing.Size(24, 11);
            this.label_Main_Snd_min.TabIndex = 1022;
            this.label_Main_Snd_min.Text = "min";
            this.label_Main_Snd_max.AutoSize = true;
            this.label_Main_Snd_max.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Main_Snd_max.Location = new System.Drawing.Point(93, 590);
            this.label_Main_Snd_max.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_Main_Snd_max.Name = "label_Main_Snd_max";
            this.label_Main_Snd_max.Size = new System.Drawing.Size(21, 11);
            this.label_Main_Snd_max.TabIndex = 1020;
            this.label_Main_Snd_max.Text = "max";
            this.label_Main_Lev_now.AutoSize = true;
            this.label_Main_Lev_now.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            // The Lev readout sits at x 29, left of the Lev slider at x 59. This mirrors the Snd
            // readout, which sits at x 91 beside the Snd slider at x 118.
            this.label_Main_Lev_now.Location = new System.Drawing.Point(29, 636);
            this.label_Main_Lev_now.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_Main_Lev_now.Name = "label_Main_Lev_now";
            this.label_Main_Lev_now.Size = new System.Drawing.Size(21, 12);
            this.label_Main_Lev_now.TabIndex = 1017;
            this.label_Main_Lev_now.Text = "xxx";
            this.label_Main_Leve_min.AutoSize = true;
            this.label_Main_Leve_min.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Main_Leve_min.Location = new System.Drawing.Point(33, 700);
            this.label_Main_Leve_min.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_Main_Leve_min.Name = "label_Main_Leve_min";
            this.label_Main_Leve_min.Size = new System.Drawing.Size(24, 11);
            this.label_Main_Leve_min.TabIndex = 1018;
            this.label_Main_Leve_min.Text = "min";
            this.label_Main_Lev_max.AutoSize = true;
            this.label_Main_Lev_max.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Main_Lev_max.Location = new System.Drawing.Point(33, 590);
            this.label_Main_Lev_max.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_Main_Lev_max.Name = "label_Main_Lev_max";
            this.label_Main_Lev_max.Size = new System.Drawing.Size(21, 11);
            this.label_Main_Lev_max.TabIndex = 1016;
            this.label_Main_Lev_max.Text = "max";
            this.label_Main_Snd.AutoSize = true;
            this.label_Main_Snd.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            // The Snd and Lev headings sit at y 573, just above the tops of the sliders at y 580.
            // They label the two vertical faders that stand side by side at x 59 and x 118.
            this.label_Main_Snd.Location = new System.Drawing.Point(116, 573);
            this.label_Main_Snd.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_Main_Snd.Name = "label_Main_Snd";
            this.label_Main_Snd.Size = new System.Drawing.Size(25, 12);
            this.label_Main_Snd.TabIndex = 1019;
            this.label_Main_Snd.Text = "Snd";
            this.label_Main_Lev.AutoSize = true;
            this.label_Main_Lev.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Main_Lev.Location = new System.Drawing.Point(58, 573);
            this.label_Main_Lev.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_Main_Lev.Name = "label_Main_Lev";
            this.label_Main_Lev.Size = new System.Drawing.Size(21, 12);
            this.label_Main_Lev.TabIndex = 1015;
            this.label_Main_Lev.Text = "Lev";
            // Maximum 127 with the default Minimum of 0 gives 128 positions. TickStyle None hides
            // the tick marks.
            this.trackBar_Main_Snd.Location = new System.Drawing.Point(118, 580);
            this.trackBar_Main_Snd.Maximum = 127;
            this.trackBar_Main_Snd.Name = "trackBar_Main_Snd";
            this.trackBar_Main_Snd.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBar_Main_Snd.Size = new System.Drawing.Size(45, 135);
            this.trackBar_Main_Snd.TabIndex = 43;
            this.trackBar_Main_Snd.Tag = "60";
            this.trackBar_Main_Snd.TickStyle = System.Windows.Forms.TickStyle.None;
            // Scroll fires when the user drags the thumb or uses the keyboard, not when code
            // assigns Value. Code that loads a value into the slider therefore does not run
            // trackBar_Inst_Scroll. All six Lev, Snd and Pan sliders of Main and Sub share this
            // handler and are told apart by Tag.
            this.trackBar_Main_Snd.Scroll += new System.EventHandler(this.trackBar_Inst_Scroll);
            this.trackBar_Main_Lev.Location = new System.Drawing.Point(59, 580);
            this.trackBar_Main_Lev.Maximum = 127;
            this.trackBar_Main_Lev.Name = "trackBar_Main_Lev";
            this.trackBar_Main_Lev.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBar_Main_Lev.Size = new System.Drawing.Size(45, 135);
            this.trackBar_Main_Lev.TabIndex = 42;
            // Tag "55" links this slider with pictureBox_MixMainLev.
            this.trackBar_Main_Lev.Tag = "55";
            this.trackBar_Main_Lev.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBar_Main_Lev.Scroll += new System.EventHandler(this.trackBar_Inst_Scroll);
            // The "R" label at x 141 and the "L" label at x 20 flank the horizontal pan slider,
            // which spans x 39 to 143. With the default orientation, Minimum is at the left end.
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label37.Location = new System.Drawing.Point(141, 540);
            this.label37.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(14, 12);
            this.label37.TabIndex = 1014;
            this.label37.Text = "R";
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label36.Location = new System.Drawing.Point(20, 540);
            this.label36.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(12, 12);
            this.label36.TabIndex = 1013;
            this.label36.Text = "L";
            // Pan runs from 1 to 127. Its midpoint, (1 + 127) / 2 = 64, lies 63 steps from each
            // end, so the range is symmetric about 64. Maximum and Minimum are set before Value,
            // so the starting Value of 1 lies within them.
            this.trackBar_Main_Pan.Location = new System.Drawing.Point(39, 540);
            this.trackBar_Main_Pan.Maximum = 127;
            this.trackBar_Main_Pan.Minimum = 1;
            this.trackBar_Main_Pan.Name = "trackBar_Main_Pan";
            this.trackBar_Main_Pan.Size = new System.Drawing.Size(104, 45);
            this.trackBar_Main_Pan.TabIndex = 41;
            this.trackBar_Main_Pan.Tag = "50";
            this.trackBar_Main_Pan.TickStyle = System.Windows.Forms.TickStyle.None;
            // Value 1 equals Minimum, so the thumb starts at the far left, on the "L" side.
            this.trackBar_Main_Pan.Value = 1;
            this.trackBar_Main_Pan.Scroll += new System.EventHandler(this.trackBar_Inst_Scroll);
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            // "sec" sits at x 143, just right of numericUpDown_Main_Dcay, which spans x 78 to 138.
            // At y 178 it is 5 pixels below the spinner's row at 173, roughly centering the text
            // on the field.
            this.label5.Location = new System.Drawing.Point(143, 178);
            this.label5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(21, 12);
            this.label5.TabIndex = 78;
            this.label5.Text = "sec";
            this.label_mainTune_unit.AutoSize = true;
            this.label_mainTune_unit.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            // "Hz" is the unit text for the Tune row at y 143. Frequency is the radio button
            // checked at start.
            this.label_mainTune_unit.Location = new System.Drawing.Point(145, 148);
            this.label_mainTune_unit.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_mainTune_unit.Name = "label_mainTune_unit";
            this.label_mainTune_unit.Size = new System.Drawing.Size(20, 12);
            this.label_mainTune_unit.TabIndex = 77;
            this.label_mainTune_unit.Text = "Hz";
            // Main OD spans -101 to 101. The sign-only flags word makes the lower bound negative,
            // so the range is symmetric about 0. It carries Tag "11".
            this.numericUpDown_Main_OD.Location = new System.Drawing.Point(78, 402);
            this.numericUpDown_Main_OD.Maximum = new decimal(new int[] {
            101,
            0,
            0,
            0});
            this.numericUpDown_Main_OD.Minimum = new decimal(new int[] {
            101,
            0,
            0,
            -2147483648});
            this.numericUpDown_Main_OD.Name = "numericUpDown_Main_OD";
            this.numericUpDown_Main_OD.Size = new System.Drawing.Size(60, 21);
            this.numericUpDown_Main_OD.TabIndex = 39;
            this.numericUpDown_Main_OD.Tag = "11";
            this.numericUpDown_Main_OD.ValueChanged += new System.EventHandler(this.numericUpDown_Inst_ValueChanged);
            this.numericUpDown_Main_OD.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_Inst_KeyDown);
            // DropDownList lets the user pick only listed items and never type free text.
            // SelectedIndex is therefore always -1 or a valid list position.
            this.comboBox_Main_PSC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // The scale combo starts disabled, so the user cannot pick from it until other code
            // sets Enabled.
            this.comboBox_Main_PSC.Enabled = false;
            this.comboBox_Main_PSC.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBox_Main_PSC.FormattingEnabled = true;
            // The 30 entries occupy indices 0 to 29, with "OFF" at index 0. Reordering or
            // inserting entries changes the index each name sits at.
            this.comboBox_Main_PSC.Items.AddRange(new object[] {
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
            this.comboBox_Main_PSC.Location = new System.Drawing.Point(78, 323);
            this.comboBox_Main_PSC.Name = "comboBox_Main_PSC";
            this.comboBox_Main_PSC.Size = new System.Drawing.Size(75, 20);
            this.comboBox_Main_PSC.TabIndex = 36;
            this.comboBox_Main_PSC.Tag = "9";
            // SelectionChangeCommitted fires only when the user commits a choice, not when code
            // sets SelectedIndex. Loading a stored selection therefore does not run
            // comboBox_Inst_SelectionChangeCommitted, which comboBox_Main_Ovt also uses.
            this.comboBox_Main_PSC.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Inst_SelectionChangeCommitted);
            // PFM and DFM share the symmetric range -101 to 101 used by OD. Their Tags are "8" and
            // "7".
            this.numericUpDown_Main_PFM.Location = new System.Drawing.Point(78, 293);
            this.numericUpDown_Main_PFM.Maximum = new decimal(new int[] {
            101,
            0,
            0,
            0});
            this.numericUpDown_Main_PFM.Minimum = new decimal(new int[] {
            101,
            0,
            0,
            -2147483648});
            this.numericUpDown_Main_PFM.Name = "numericUpDown_Main_PFM";
            this.numericUpDown_Main_PFM.Size = new System.Drawing.Size(60, 21);
            this.numericUpDown_Main_PFM.TabIndex = 35;
            this.numericUpDown_Main_PFM.Tag = "8";
            this.numericUpDown_Main_PFM.ValueChanged += new System.EventHandler(this.numericUpDown_Inst_ValueChanged);
            this.numericUpDown_Main_PFM.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_Inst_KeyDown);
            this.numericUpDown_Main_DFM.Location = new System.Drawing.Point(78, 263);
            this.numericUpDown_Main_DFM.Maximum = new decimal(new int[] {
            101,
            0,
            0,
            0});
            this.numericUpDown_Main_DFM.Minimum = new decimal(new int[] {
            101,
            0,
            0,
            -2147483648});
            this.numericUpDown_Main_DFM.Name = "numericUpDown_Main_DFM";
            this.numericUpDown_Main_DFM.Size = new System.Drawing.Size(60, 21);
            this.numericUpDown_Main_DFM.TabIndex = 34;
            this.numericUpDown_Main_DFM.Tag = "7";
            this.numericUpDown_Main_DFM.ValueChanged += new System.EventHandler(this.numericUpDown_Inst_ValueChanged);
            this.numericUpDown_Main_DFM.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_Inst_KeyDown);
            // DQM has Maximum 201 and Minimum 1 with the sign bit set, which is -1. Unlike its
            // neighbors, the range -1 to 201 is not symmetric about 0. It carries Tag "6".
            this.numericUpDown_Main_DQM.Location = new System.Drawing.Point(78, 233);
            this.numericUpDown_Main_DQM.Maximum = new decimal(new int[] {
            201,
            0,
            0,
            0});
            this.numericUpDown_Main_DQM.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.numericUpDown_Main_DQM.Name = "numericUpDown_Main_DQM";
            this.numericUpDown_Main_DQM.Size = new System.Drawing.Size(60, 21);
            this.numericUpDown_Main_DQM.TabIndex = 33;
            this.numericUpDown_Main_DQM.Tag = "6";
            this.numericUpDown_Main_DQM.ValueChanged += new System.EventHandler(this.numericUpDown_Inst_ValueChanged);
            this.numericUpDown_Main_DQM.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_Inst_KeyDown);
            // Two decimal places, with an Increment whose flags word 131072 equals 2 << 16, that
            // is, scale 2 and no sign. The Increment is 1 / 100 = 0.01 per arrow press.
            this.numericUpDown_Main_HFD.DecimalPlaces = 2;
            this.numericUpDown_Main_HFD.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericUpDown_Main_HFD.Location = new System.Drawing.Point(78, 203);
            // Maximum 101 at scale 2 is 1.01.
            this.numericUpDown_Main_HFD.Maximum = new decimal(new int[] {
            101,
            0,
            0,
            131072});
            // The flags word -2147352576 is the sign bit plus 2 << 16, so Minimum is -1.01. The
            // range -1.01 to 1.01 in steps of 0.01 holds 2.02 / 0.01 + 1 = 203 positions. It
            // carries Tag "5".
            this.numericUpDown_Main_HFD.Minimum = new decimal(new int[] {
            101,
            0,
            0,
            -2147352576});
            this.numericUpDown_Main_HFD.Name = "numericUpDown_Main_HFD";
            this.numericUpDown_Main_HFD.Size = new System.Drawing.Size(60, 21);
            this.numericUpDown_Main_HFD.TabIndex = 32;
            this.numericUpDown_Main_HFD.Tag = "5";
            this.numericUpDown_Main_HFD.ValueChanged += new System.EventHandler(this.numericUpDown_Inst_ValueChanged);
            this.numericUpDown_Main_HFD.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_Inst_KeyDown);
            // One decimal place, with an Increment whose flags word 65536 equals 1 << 16, that is,
            // scale 1. The Increment is 0.1.
            this.numericUpDown_Main_Dcay.DecimalPlaces = 1;
            this.numericUpDown_Main_Dcay.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDown_Main_Dcay.Location = new System.Drawing.Point(78, 173);
            // Maximum 101 at scale 1 is 10.1. Minimum is not set, so it keeps the default of 0,
            // giving 10.1 / 0.1 + 1 = 102 positions.
            this.numericUpDown_Main_Dcay.Maximum = new decimal(new int[] {
            101,
            0,
            0,
            65536});
            this.numericUpDown_Main_Dcay.Name = "numericUpDown_Main_Dcay";
            this.numericUpDown_Main_Dcay.Size = new System.Drawing.Size(60, 21);
            this.numericUpDown_Main_Dcay.TabIndex = 31;
            this.numericUpDown_Main_Dcay.Tag = "4";
            // The starting Value of 1 falls inside 0 to 10.1 and, with one decimal place, shows as
            // "1.0". It is set before ValueChanged is attached.
            this.numericUpDown_Main_Dcay.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_Main_Dcay.ValueChanged += new System.EventHandler(this.numericUpDown_Inst_ValueChanged);
            this.numericUpDown_Main_Dcay.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_Inst_KeyDown);
            // The overtone combo is a DropDownList like the scale combo but starts enabled. Its 31
            // entries occupy indices 0 to 30, with "Natural" at 0. It carries Tag "1".
            this.comboBox_Main_Ovt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Main_Ovt.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBox_Main_Ovt.FormattingEnabled = true;
            this.comboBox_Main_Ovt.Items.AddRange(new object[] {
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
            this.comboBox_Main_Ovt.Location = new System.Drawing.Point(78, 83);
            this.comboBox_Main_Ovt.Name = "comboBox_Main_Ovt";
            this.comboBox_Main_Ovt.Size = new System.Drawing.Size(90, 20);
            this.comboBox_Main_Ovt.TabIndex = 25;
            this.comboBox_Main_Ovt.Tag = "1";
            this.comboBox_Main_Ovt.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Inst_SelectionChangeCommitted);
            this.numericUpDown_Main_Hrm_No.Location = new System.Drawing.Point(78, 113);
            // Maximum 33 with the default Minimum of 0. The starting Value of 1 is assigned after
            // the Maximum, and ValueChanged is attached after that. It carries Tag "2".
            this.numericUpDown_Main_Hrm_No.Maximum = new decimal(new int[] {
            33,
            0,
            0,
            0});
            this.numericUpDown_Main_Hrm_No.Name = "numericUpDown_Main_Hrm_No";
            this.numericUpDown_Main_Hrm_No.Size = new System.Drawing.Size(60, 21);
            this.numericUpDown_Main_Hrm_No.TabIndex = 26;
            this.numericUpDown_Main_Hrm_No.Tag = "2";
            this.numericUpDown_Main_Hrm_No.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_Main_Hrm_No.ValueChanged += new System.EventHandler(this.numericUpDown_Inst_ValueChanged);
            this.numericUpDown_Main_Hrm_No.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_Inst_KeyDown);
            // No Minimum or Maximum is set, so the defaults of 0 to 100 apply. The starting Value
            // of 100 is the top, so a further up-arrow press does nothing until the value comes
            // down.
            this.numericUpDown_Main_In.Location = new System.Drawing.Point(142, 53);
            this.numericUpDown_Main_In.Name = "numericUpDown_Main_In";
            this.numericUpDown_Main_In.Size = new System.Drawing.Size(15, 21);
            this.numericUpDown_Main_In.TabIndex = 24;
            this.numericUpDown_Main_In.Tag = "0";
            this.numericUpDown_Main_In.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // This spinner gets only ValueChanged, with no KeyDown.
            this.numericUpDown_Main_In.ValueChanged += new System.EventHandler(this.numericUpDown_Inst_ValueChanged);
            this.label_Main_OD.AutoSize = true;
            this.label_Main_OD.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            // The left-column labels sit at x 5, about 7 pixels below the field they name (here
            // 409 against the OD spinner at 402), which roughly aligns the text with the field.
            // TabIndex values of 1000 and up keep them after every input in the tab order.
            this.label_Main_OD.Location = new System.Drawing.Point(5, 409);
            this.label_Main_OD.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_Main_OD.Name = "label_Main_OD";
            this.label_Main_OD.Size = new System.Drawing.Size(56, 12);
            this.label_Main_OD.TabIndex = 1011;
            this.label_Main_OD.Text = "Main OD";
            this.label_Main_Mute.AutoSize = true;
            this.label_Main_Mute.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Main_Mute.Location = new System.Drawing.Point(5, 379);
            this.label_Main_Mute.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_Main_Mute.Name = "label_Main_Mute";
            this.label_Main_Mute.Size = new System.Drawing.Size(62, 12);
            this.label_Main_Mute.TabIndex = 1010;
            this.label_Main_Mute.Text = "MainMute";
            this.label_Main_SC.AutoSize = true;
            this.label_Main_SC.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            // The SC label sits at y 340, 17 pixels below the scale combo at 323, instead of the
            // 7-pixel offset its neighbors use.
            this.label_Main_SC.Location = new System.Drawing.Point(5, 340);
            this.label_Main_SC.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_Main_SC.Name = "label_Main_SC";
            this.label_Main_SC.Size = new System.Drawing.Size(55, 12);
            this.label_Main_SC.TabIndex = 1009;
            this.label_Main_SC.Text = "Main SC";
            this.label_Main_PFM.AutoSize = true;
            this.label_Main_PFM.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Main_PFM.Location = new System.Drawing.Point(5, 300);
            this.label_Main_PFM.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_Main_PFM.Name = "label_Main_PFM";
            this.label_Main_PFM.Size = new System.Drawing.Size(64, 12);
            this.label_Main_PFM.TabIndex = 1008;
            this.label_Main_PFM.Text = "Main PFM";
            this.label_Main_DFM.AutoSize = true;
            this.label_Main_DFM.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Main_DFM.Location = new System.Drawing.Point(5, 270);
            this.label_Main_DFM.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_Main_DFM.Name = "label_Main_DFM";
            this.label_Main_DFM.Size = new System.Drawing.Size(65, 12);
            this.label_Main_DFM.TabIndex = 1007;
            this.label_Main_DFM.Text = "Main DFM";
            this.label_Main_DQM.AutoSize = true;
            this.label_Main_DQM.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Main_DQM.Location = new System.Drawing.Point(5, 240);
            this.label_Main_DQM.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_Main_DQM.Name = "label_Main_DQM";
            this.label_Main_DQM.Size = new System.Drawing.Size(66, 12);
            this.label_Main_DQM.TabIndex = 1006;
            this.label_Main_DQM.Text = "Main DQM";
            this.label_Main_HFD.AutoSize = true;
            this.label_Main_HFD.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Main_HFD.Location = new System.Drawing.Point(5, 210);
            this.label_Main_HFD.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_Main_HFD.Name = "label_Main_HFD";
            this.label_Main_HFD.Size = new System.Drawing.Size(64, 12);
            this.label_Main_HFD.TabIndex = 1005;
            this.label_Main_HFD.Text = "Main HFD";
            this.label_Main_Dcay.AutoSize = true;
            this.label_Main_Dcay.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Main_Dcay.Location = new System.Drawing.Point(5, 180);
            this.label_Main_Dcay.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_Main_Dcay.Name = "label_Main_Dcay";
            this.label_Main_Dcay.Size = new System.Drawing.Size(63, 12);
            this.label_Main_Dcay.TabIndex = 1004;
            this.label_Main_Dcay.Text = "MainDcay";
            this.label_Main_Tune.AutoSize = true;
            this.label_Main_Tune.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Main_Tune.Location = new System.Drawing.Point(5, 150);
            this.label_Main_Tune.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_Main_Tune.Name = "label_Main_Tune";
            this.label_Main_Tune.Size = new System.Drawing.Size(62, 12);
            this.label_Main_Tune.TabIndex = 1003;
            this.label_Main_Tune.Text = "MainTune";
            this.label_Main_Hrm_No.AutoSize = true;
            this.label_Main_Hrm_No.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Main_Hrm_No.Location = new System.Drawing.Point(5, 120);
            this.label_Main_Hrm_No.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_Main_Hrm_No.Name = "label_Main_Hrm_No";
            this.label_Main_Hrm_No.Size = new System.Drawing.Size(73, 12);
            this.label_Main_Hrm_No.TabIndex = 1002;
            this.label_Main_Hrm_No.Text = "MainHrmNo";
            this.label_Main_Ovt.AutoSize = true;
            this.label_Main_Ovt.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Main_Ovt.Location = new System.Drawing.Point(5, 90);
            this.label_Main_Ovt.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_Main_Ovt.Name = "label_Main_Ovt";
            this.label_Main_Ovt.Size = new System.Drawing.Size(54, 12);
            this.label_Main_Ovt.TabIndex = 1001;
            this.label_Main_Ovt.Text = "MainOvt";
            this.label_Main_In.AutoSize = true;
            this.label_Main_In.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Main_In.Location = new System.Drawing.Point(5, 60);
            this.label_Main_In.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_Main_In.Name = "label_Main_In";
            this.label_Main_In.Size = new System.Drawing.Size(49, 12);
            this.label_Main_In.TabIndex = 1000;
            this.label_Main_In.Text = "Main In";
            // Adding a control to groupBox_InstSub makes the group box its Parent, so every Sub
            // Location below is measured from the group box's client area. The order of these
            // calls also sets z-order: the first control added gets index 0 and is drawn in front
            // of those added later.
            this.groupBox_InstSub.Controls.Add(this.numericUpDown_SubSC);
            this.groupBox_InstSub.Controls.Add(this.numericUpDown_MixSubPan);
            this.groupBox_InstSub.Controls.Add(this.pictureBox_SubSC);
            this.groupBox_InstSub.Controls.Add(this.numericUpDown_MixSubSnd);
            this.groupBox_InstSub.Controls.Add(this.pictureBox_MixSubPan);
            this.groupBox_InstSub.Controls.Add(this.numericUpDown_MixSubLev);
            this.groupBox_InstSub.Controls.Add(this.pictureBox_MixSubSnd);
            this.groupBox_InstSub.Controls.Add(this.radioButton_sub_cent);
            this.groupBox_InstSub.Controls.Add(this.pictureBox_MixSubLev);
            this.groupBox_InstSub.Controls.Add(this.radioButton_sub_freq);
            this.groupBox_InstSub.Controls.Add(this.textBox_Sub_Mute);
            this.groupBox_InstSub.Controls.Add(this.numericUpDown_Sub_Mute);
            this.groupBox_InstSub.Controls.Add(this.textBox_subTune_cent);
            this.groupBox_InstSub.Controls.Add(this.numericUpDown_Sub_Tune);
            this.groupBox_InstSub.Controls.Add(this.numericUpDown_subTune_tone);
            this.groupBox_InstSub.Controls.Add(this.textBox_Sub_Delay);
            this.groupBox_InstSub.Controls.Add(this.textBox_subTune_tone);
            this.groupBox_InstSub.Controls.Add(this.textBox_Sub_Dcay);
            this.groupBox_InstSub.Controls.Add(this.textBox_Sub_In);
            this.groupBox_InstSub.Controls.Add(this.label_Sub_Pan);
            this.groupBox_InstSub.Controls.Add(this.textBox_Sub_Pan_now);
            this.groupBox_InstSub.Controls.Add(this.label_Sub_Snd_now);
            this.groupBox_InstSub.Controls.Add(this.label_Sub_Snd_min);
            this.groupBox_InstSub.Controls.Add(this.label_Sub_Snd_max);
            this.groupBox_InstSub.Controls.Add(this.label_Sub_Lev_now);
            this.groupBox_InstSub.Controls.Add(this.label_Sub_Lev_min);
            this.groupBox_InstSub.Controls.Add(this.label_Sub_Snd);
            this.groupBox_InstSub.Controls.Add(this.label_Sub_Lev_max);
            this.groupBox_InstSub.Controls.Add(this.label_Sub_Lev);
            this.groupBox_InstSub.Controls.Add(this.trackBar_Sub_Snd);
            this.groupBox_InstSub.Controls.Add(this.trackBar_Sub_Lev);
            this.groupBox_InstSub.Controls.Add(this.label38);
            this.groupBox_InstSub.Controls.Add(this.trackBar_Sub_Pan);
            this.groupBox_InstSub.Controls.Add(this.label39);
            this.groupBox_InstSub.Controls.Add(this.label9);
            this.groupBox_InstSub.Controls.Add(this.label6);
            this.groupBox_InstSub.Controls.Add(this.label_subTune_unit);
            this.groupBox_InstSub.Controls.Add(this.numericUpDown_Sub_DTap);
            this.groupBox_InstSub.Controls.Add(this.numericUpDown_Sub_Delay);
            this.groupBox_InstSub.Controls.Add(this.numericUpDown_Sub_OD);
            this.groupBox_InstSub.Controls.Add(this.comboBox_Sub_PSC);
            this.groupBox_InstSub.Controls.Add(this.numericUpDown_Sub_PFM);
            this.groupBox_InstSub.Controls.Add(this.numericUpDown_Sub_DFM);
            this.groupBox_InstSub.Controls.Add(this.numericUpDown_Sub_DQM);
            this.groupBox_InstSub.Controls.Add(this.numericUpDown_Sub_HFD);
            this.groupBox_InstSub.Controls.Add(this.numericUpDown_Sub_Dcay);
            this.groupBox_InstSub.Controls.Add(this.comboBox_Sub_Ovt);
            this.groupBox_InstSub.Controls.Add(this.numericUpDown_Sub_Hrm_No);
            this.groupBox_InstSub.Controls.Add(this.numericUpDown_Sub_In);
            this.groupBox_InstSub.Controls.Add(this.label_Sub_Dtap);
            this.groupBox_InstSub.Controls.Add(this.label_Sub_Delay);
            this.groupBox_InstSub.Controls.Add(this.label_Sub_OD);
            this.groupBox_InstSub.Controls.Add(this.label_Sub_Mute);
            this.groupBox_InstSub.Controls.Add(this.label_Sub_SC);
            this.groupBox_InstSub.Controls.Add(this.label_Sub_PFM);
            this.groupBox_InstSub.Controls.Add(this.label_Sub_DFM);
            this.groupBox_InstSub.Controls.Add(this.label_Sub_DQM);
            this.groupBox_InstSub.Controls.Add(this.label_Sub_HFD);
            this.groupBox_InstSub.Controls.Add(this.label_Sub_Dcay);
            this.groupBox_InstSub.Controls.Add(this.label_Sub_Tune);
            this.groupBox_InstSub.Controls.Add(this.label_Sub_Hrm_No);
            this.groupBox_InstSub.Controls.Add(this.label_Sub_Ovt);
            this.groupBox_InstSub.Controls.Add(this.label_Sub_In);
            // button_categ_Sub is added last, which puts it at the back of the group's z-order. It
            // receives no further settings in this method.
            this.groupBox_InstSub.Controls.Add(this.button_categ_Sub);
            // Font and ForeColor are ambient: children that set neither inherit them. The Sub
            // labels set their own 9- or 8.25-point fonts, so they do not take this 10-point one.
            // They set no ForeColor, so they draw in white.
            this.groupBox_InstSub.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox_InstSub.ForeColor = System.Drawing.Color.White;
            // At (187, 119), the 178x750 box holds all its children. The lowest spinners end at
            // 714 + 21 = 735, under 750, and the rightmost Tune spinner ends at 156 + 15 = 171,
            // under 178.
            this.groupBox_InstSub.Location = new System.Drawing.Point(187, 119);
            this.groupBox_InstSub.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox_InstSub.Name = "groupBox_InstSub";
            this.groupBox_InstSub.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox_InstSub.Size = new System.Drawing.Size(178, 750);
            this.groupBox_InstSub.TabIndex = 1;
            this.groupBox_InstSub.TabStop = false;
            // The SC spinner spans 0 to 30 with the default Minimum. ReadOnly on an up-down
            // control blocks typing but leaves the arrow buttons active, so the value changes only
            // one step at a time.
            this.numericUpDown_SubSC.Location = new System.Drawing.Point(138, 347);
            this.numericUpDown_SubSC.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numericUpDown_SubSC.Name = "numericUpDown_SubSC";
            this.numericUpDown_SubSC.ReadOnly = true;
            this.numericUpDown_SubSC.Size = new System.Drawing.Size(15, 21);
            this.numericUpDown_SubSC.TabIndex = 1097;
            this.numericUpDown_SubSC.Tag = "21";
            // It reports through numericUpDown_InstSC_ValueChanged rather than the generic Inst
            // handler. Tag "21" is shared with pictureBox_SubSC just to its left.
            this.numericUpDown_SubSC.ValueChanged += new System.EventHandler(this.numericUpDown_InstSC_ValueChanged);
            // The Mix pan spinner spans 0 to 11 and, being ReadOnly, moves only by its arrows. Tag
            // "51" is shared with trackBar_Sub_Pan, textBox_Sub_Pan_now and pictureBox_MixSubPan,
            // so four controls are keyed to this one setting.
            this.numericUpDown_MixSubPan.Location = new System.Drawing.Point(143, 514);
            this.numericUpDown_MixSubPan.Maximum = new decimal(new int[] {
            11,
            0,
            0,
            0});
            this.numericUpDown_MixSubPan.Name = "numericUpDown_MixSubPan";
            this.numericUpDown_MixSubPan.ReadOnly = true;
            this.numericUpDown_MixSubPan.Size = new System.Drawing.Size(15, 21);
            this.numericUpDown_MixSubPan.TabIndex = 1095;
            this.numericUpDown_MixSubPan.Tag = "51";
            // All three Sub Mix spinners report through numericUpDown_Mix_ValueChanged and are
            // told apart by their Tags, "51", "56" and "61".
            this.numericUpDown_MixSubPan.ValueChanged += new System.EventHandler(this.numericUpDown_Mix_ValueChanged);
            this.pictureBox_SubSC.Image = global::aFrameEdit.Properties.Resources.PUp;
            this.pictureBox_SubSC.Location = new System.Drawing.Point(112, 343);
            this.pictureBox_SubSC.Name = "pictureBox_SubSC";
            this.pictureBox_SubSC.Size = new System.Drawing.Size(24, 28);
            this.pictureBox_SubSC.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_SubSC.TabIndex = 1096;
            this.pictureBox_SubSC.TabStop = false;
            this.pictureBox_SubSC.Tag = "21";
            // Maximum 1 with the default Minimum of 0 leaves this spinner just two values, 0 and
            // 1. It carries Tag "61", like trackBar_Sub_Snd.
            this.numericUpDown_MixSubSnd.Location = new System.Drawing.Point(141, 714);
            this.numericUpDown_MixSubSnd.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_MixSubSnd.Name = "numericUpDown_MixSubSnd";
            this.numericUpDown_MixSubSnd.ReadOnly = true;
            this.numericUpDown_MixSubSnd.Size = new System.Drawing.Size(15, 21);
            this.numericUpDown_MixSubSnd.TabIndex = 1093;
            this.numericUpDown_MixSubSnd.Tag = "61";
            this.numericUpDown_MixSubSnd.ValueChanged += new System.EventHandler(this.numericUpDown_Mix_ValueChanged);
            this.pictureBox_MixSubPan.Image = global::aFrameEdit.Properties.Resources.minus_minus;
            this.pictureBox_MixSubPan.Location = new System.Drawing.Point(117, 510);
            this.pictureBox_MixSubPan.Name = "pictureBox_MixSubPan";
            this.pictureBox_MixSubPan.Size = new System.Drawing.Size(24, 28);
            this.pictureBox_MixSubPan.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_MixSubPan.TabIndex = 1094;
            this.pictureBox_MixSubPan.TabStop = false;
            this.pictureBox_MixSubPan.Tag = "51";
            // Maximum 2 gives three values, 0, 1 and 2. It carries Tag "56", like trackBar_Sub_Lev
            // and pictureBox_MixSubLev.
            this.numericUpDown_MixSubLev.Location = new System.Drawing.Point(81, 714);
            this.numericUpDown_MixSubLev.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numericUpDown_MixSubLev.Name = "numericUpDown_MixSubLev";
            this.numericUpDown_MixSubLev.ReadOnly = true;
            this.numericUpDown_MixSubLev.Size = new System.Drawing.Size(15, 21);
            this.numericUpDown_MixSubLev.TabIndex = 1026;
            this.numericUpDown_MixSubLev.Tag = "56";
            this.numericUpDown_MixSubLev.ValueChanged += new System.EventHandler(this.numericUpDown_Mix_ValueChanged);
            // The Snd picture starts with the MPlus resource, while the Lev and Pan pictures start
            // with minus_minus. These are only the images shown at startup.
            this.pictureBox_MixSubSnd.Image = global::aFrameEdit.Properties.Resources.MPlus;
            this.pictureBox_MixSubSnd.Location = new System.Drawing.Point(115, 710);
            this.pictureBox_MixSubSnd.Name = "pictureBox_MixSubSnd";
            this.pictureBox_MixSubSnd.Size = new System.Drawing.Size(24, 28);
            this.pictureBox_MixSubSnd.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_MixSubSnd.TabIndex = 1092;
            this.pictureBox_MixSubSnd.TabStop = false;
            this.pictureBox_MixSubSnd.Tag = "61";
            // The Sub radio buttons are children of groupBox_InstSub. WinForms groups
            // auto-checking radio buttons by parent, so checking one clears only its Sub sibling.
            // They report through radioButton_sub_CheckedChanged, separate from the Main pair.
            this.radioButton_sub_cent.AutoSize = true;
            this.radioButton_sub_cent.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.radioButton_sub_cent.Location = new System.Drawing.Point(79, 34);
            this.radioButton_sub_cent.Name = "radioButton_sub_cent";
            this.radioButton_sub_cent.Size = new System.Drawing.Size(47, 16);
            this.radioButton_sub_cent.TabIndex = 52;
            this.radioButton_sub_cent.Text = "Cent";
            this.radioButton_sub_cent.UseVisualStyleBackColor = true;
            this.radioButton_sub_cent.CheckedChanged += new System.EventHandler(this.radioButton_sub_CheckedChanged);
            this.pictureBox_MixSubLev.Image = global::aFrameEdit.Properties.Resources.minus_minus;
            this.pictureBox_MixSubLev.Location = new System.Drawing.Point(55, 710);
            this.pictureBox_MixSubLev.Name = "pictureBox_MixSubLev";
            this.pictureBox_MixSubLev.Size = new System.Drawing.Size(24, 28);
            this.pictureBox_MixSubLev.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_MixSubLev.TabIndex = 1025;
            this.pictureBox_MixSubLev.TabStop = false;
            this.pictureBox_MixSubLev.Tag = "56";
            this.radioButton_sub_freq.AutoSize = true;
            // Frequency is checked before its CheckedChanged subscription. The already subscribed
            // Cent button stays unchecked, so no handler runs.
            this.radioButton_sub_freq.Checked = true;
            this.radioButton_sub_freq.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.radioButton_sub_freq.Location = new System.Drawing.Point(79, 13);
            this.radioButton_sub_freq.Name = "radioButton_sub_freq";
            this.radioButton_sub_freq.Size = new System.Drawing.Size(76, 16);
            this.radioButton_sub_freq.TabIndex = 51;
            this.radioButton_sub_freq.TabStop = true;
            this.radioButton_sub_freq.Text = "Frequency";
            this.radioButton_sub_freq.UseVisualStyleBackColor = true;
            this.radioButton_sub_freq.CheckedChanged += new System.EventHandler(this.radioButton_sub_CheckedChanged);
            // The Sub mute box carries Tag "22" and sits at y 373, one pixel lower than its Main
            // counterpart at 372. Its spinner sits to its right at x 138.
            this.textBox_Sub_Mute.BackColor = System.Drawing.Color.White;
            this.textBox_Sub_Mute.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_Sub_Mute.Location = new System.Drawing.Point(78, 373);
            this.textBox_Sub_Mute.Name = "textBox_Sub_Mute";
            this.textBox_Sub_Mute.Size = new System.Drawing.Size(60, 21);
            this.textBox_Sub_Mute.TabIndex = 68;
            this.textBox_Sub_Mute.Tag = "22";
            this.textBox_Sub_Mute.Text = "OFF";
            this.textBox_Sub_Mute.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_InstMute_keyDown);
            this.numericUpDown_Sub_Mute.Location = new System.Drawing.Point(138, 373);
            // Same -101 to 102 range as the Main mute spinner. The second bound uses the sign-only
            // flags word.
            this.numericUpDown_Sub_Mute.Maximum = new decimal(new int[] {
            102,
            0,
            0,
            0});
            this.numericUpDown_Sub_Mute.Minimum = new decimal(new int[] {
            101,
            0,
            0,
            -2147483648});
            this.numericUpDown_Sub_Mute.Name = "numericUpDown_Sub_Mute";
            this.numericUpDown_Sub_Mute.Size = new System.Drawing.Size(15, 21);
            this.numericUpDown_Sub_Mute.TabIndex = 69;
            this.numericUpDown_Sub_Mute.Tag = "22";
            this.numericUpDown_Sub_Mute.ValueChanged += new System.EventHandler(this.numericUpDown_Inst_ValueChanged);
            // The Sub Tune row mirrors the Main row at the same coordinates, with Tag "15" on all
            // four controls.
            this.textBox_subTune_cent.BackColor = System.Drawing.Color.White;
            this.textBox_subTune_cent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_subTune_cent.Location = new System.Drawing.Point(125, 143);
            this.textBox_subTune_cent.Name = "textBox_subTune_cent";
            this.textBox_subTune_cent.Size = new System.Drawing.Size(30, 21);
            this.textBox_subTune_cent.TabIndex = 59;
            this.textBox_subTune_cent.Tag = "15";
            this.textBox_subTune_cent.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_cent_KeyDown);
            this.numericUpDown_Sub_Tune.Location = new System.Drawing.Point(156, 143);
            this.numericUpDown_Sub_Tune.Maximum = new decimal(new int[] {
            12545,
            0,
            0,
            0});
            // With the sign bit set, Minimum is -12750, matching the Main Tune range of -12750 to
            // 12545.
            this.numericUpDown_Sub_Tune.Minimum = new decimal(new int[] {
            12750,
            0,
            0,
            -2147483648});
            this.numericUpDown_Sub_Tune.Name = "numericUpDown_Sub_Tune";
            this.numericUpDown_Sub_Tune.Size = new System.Drawing.Size(15, 21);
            this.numericUpDown_Sub_Tune.TabIndex = 60;
            this.numericUpDown_Sub_Tune.Tag = "15";
            this.numericUpDown_Sub_Tune.ValueChanged += new System.EventHandler(this.numericUpDown_Inst_ValueChanged);
            this.numericUpDown_Sub_Tune.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_Inst_KeyDown);
            this.numericUpDown_subTune_tone.Location = new System.Drawing.Point(109, 143);
            // Maximum 127 is set before Minimum 30, and Minimum is set before the starting Value,
            // in the same order as the Main tone spinner.
            this.numericUpDown_subTune_tone.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.numericUpDown_subTune_tone.Minimum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numericUpDown_subTune_tone.Name = "numericUpDown_subTune_tone";
            this.numericUpDown_subTune_tone.Size = new System.Drawing.Size(15, 21);
            this.numericUpDown_subTune_tone.TabIndex = 58;
            this.numericUpDown_subTune_tone.Tag = "15";
            this.numericUpDown_subTune_tone.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // The Sub tone spinner also uses numericUpDown_tone_ValueChanged, attached after its
            // starting value of 30.
            this.numericUpDown_subTune_tone.ValueChanged += new System.EventHandler(this.numericUpDown_tone_ValueChanged);
            // The delay is typed into a plain 45-pixel text box with the initial text "200" and
            // Tag "24". Unlike a spinner, the control enforces no range or format, so any check of
            // the typed text rests on textBox_Inst_KeyDown.
            this.textBox_Sub_Delay.BackColor = System.Drawing.Color.White;
            this.textBox_Sub_Delay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_Sub_Delay.Location = new System.Drawing.Point(78, 433);
            this.textBox_Sub_Delay.Name = "textBox_Sub_Delay";
            this.textBox_Sub_Delay.Size = new System.Drawing.Size(45, 21);
            this.textBox_Sub_Delay.TabIndex = 71;
            this.textBox_Sub_Delay.Tag = "24";
            this.textBox_Sub_Delay.Text = "200";
            this.textBox_Sub_Delay.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Inst_KeyDown);
            this.textBox_subTune_tone.BackColor = System.Drawing.Color.White;
            this.textBox_subTune_tone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_subTune_tone.Location = new System.Drawing.Point(78, 143);
            this.textBox_subTune_tone.Name = "textBox_subTune_tone";
            this.textBox_subTune_tone.Size = new System.Drawing.Size(30, 21);
            this.textBox_subTune_tone.TabIndex = 57;
            this.textBox_subTune_tone.Tag = "15";
            this.textBox_subTune_tone.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_tone_KeyDown);
            // Sub decay is a free-text box starting at "3000" with an "ms" unit label. Main decay,
            // by contrast, is a spinner with one decimal place labeled "sec". It carries Tag "16"
            // and shares textBox_Inst_KeyDown with the delay box.
            this.textBox_Sub_Dcay.BackColor = System.Drawing.Color.White;
            this.textBox_Sub_Dcay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_Sub_Dcay.Location = new System.Drawing.Point(78, 173);
            this.textBox_Sub_Dcay.Name = "textBox_Sub_Dcay";
            this.textBox_Sub_Dcay.Size = new System.Drawing.Size(45, 21);
            this.textBox_Sub_Dcay.TabIndex = 61;
            this.textBox_Sub_Dcay.Tag = "16";
            this.textBox_Sub_Dcay.Text = "3000";
            this.textBox_Sub_Dcay.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Inst_KeyDown);
            // The Sub In box is ReadOnly and light gray like its Main counterpart, so it can only
            // show values, not take typing.
            this.textBox_Sub_In.BackColor = System.Drawing.Color.LightGray;
            this.textBox_Sub_In.Location = new System.Drawing.Point(78, 53);
            this.textBox_Sub_In.Name = "textBox_Sub_In";
            this.textBox_Sub_In.ReadOnly = true;
            this.textBox_Sub_In.Size = new System.Drawing.Size(64, 21);
            this.textBox_Sub_In.TabIndex = 53;
            this.textBox_Sub_In.Text = "C0/E100";
            this.label_Sub_Pan.AutoSize = true;
            this.label_Sub_Pan.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Sub_Pan.Location = new System.Drawing.Point(82, 510);
            this.label_Sub_Pan.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_Sub_Pan.Name = "label_Sub_Pan";
            this.label_Sub_Pan.Size = new System.Drawing.Size(25, 12);
            this.label_Sub_Pan.TabIndex = 1046;
            this.label_Sub_Pan.Text = "Pan";
            // Same black-on-white-text, borderless, centered readout as Main. Tag "51" ties it to
            // the Sub pan slider and Mix pan spinner.
            this.textBox_Sub_Pan_now.BackColor = System.Drawing.Color.Black;
            this.textBox_Sub_Pan_now.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_Sub_Pan_now.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_Sub_Pan_now.ForeColor = System.Drawing.Color.White;
            this.textBox_Sub_Pan_now.Location = new System.Drawing.Point(79, 525);
            this.textBox_Sub_Pan_now.Name = "textBox_Sub_Pan_now";
            this.textBox_Sub_Pan_now.Size = new System.Drawing.Size(33, 13);
            this.textBox_Sub_Pan_now.TabIndex = 74;
            this.textBox_Sub_Pan_now.Tag = "51";
            this.textBox_Sub_Pan_now.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_Sub_Pan_now.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Inst_Pan_now_KeyDown);
            this.label_Sub_Snd_now.AutoSize = true;
            this.label_Sub_Snd_now.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Sub_Snd_now.Location = new System.Drawing.Point(91, 636);
            this.label_Sub_Snd_now.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_Sub_Snd_now.Name = "label_Sub_Snd_now";
            this.label_Sub_Snd_now.Size = new System.Drawing.Size(21, 12);
            this.label_Sub_Snd_now.TabIndex = 1055;
            this.label_Sub_Snd_now.Text = "xxx";
            this.label_Sub_Snd_min.AutoSize = true;
            this.label_Sub_Snd_min.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            // As in Main, the min label sits at y 700 near the bottom of the vertical track and
            // the max label at 590 near the top, because a vertical TrackBar puts Minimum at the
            // bottom.
            this.label_Sub_Snd_min.Location = new System.Drawing.Point(93, 700);
            this.label_Sub_Snd_min.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_Sub_Snd_min.Name = "label_Sub_Snd_min";
            this.label_Sub_Snd_min.Size = new System.Drawing.Size(24, 11);
            this.label_Sub_Snd_min.TabIndex = 1056;
            this.label_Sub_Snd_min.Text = "min";
            this.label_Sub_Snd_max.AutoSize = true;
            this.label_Sub_Snd_max.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Sub_Snd_max.Location = new System.Drawing.Point(93, 590);
            this.label_Sub_Snd_max.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_Sub_Snd_max.Name = "label_Sub_Snd_max";
            this.label_Sub_Snd_max.Size = new System.Drawing.Size(21, 11);
            this.label_Sub_Snd_max.TabIndex = 1054;
            this.label_Sub_Snd_max.Text = "max";
            this.label_Sub_Lev_now.AutoSize = true;
            this.label_Sub_Lev_now.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Sub_Lev_now.Location = new System.Drawing.Point(29, 636);
            this.label_Sub_Lev_now.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_Sub_Lev_now.Name = "label_Sub_Lev_now";
            this.label_Sub_Lev_now.Size = new System.Drawing.Size(21, 12);
            this.label_Sub_Lev_now.TabIndex = 1051;
            this.label_Sub_Lev_now.Text = "xxx";
            this.label_Sub_Lev_min.AutoSize = true;
            this.label_Sub_Lev_min.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Sub_Lev_min.Location = new System.Drawing.Point(33, 700);
            this.label_Sub_Lev_min.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_Sub_Lev_min.Name = "label_Sub_Lev_min";
            this.label_Sub_Lev_min.Size = new System.Drawing.Size(24, 11);
            this.label_Sub_Lev_min.TabIndex = 1052;
            this.label_Sub_Lev_min.Text = "min";
            this.label_Sub_Snd.AutoSize = true;
            this.label_Sub_Snd.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Sub_Snd.Location = new System.Drawing.Point(116, 573);
            this.label_Sub_Snd.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_Sub_Snd.Name = "label_Sub_Snd";
            this.label_Sub_Snd.Size = new System.Drawing.Size(25, 12);
            this.label_Sub_Snd.TabIndex = 1053;
            this.label_Sub_Snd.Text = "Snd";
            this.label_Sub_Lev_max.AutoSize = true;
            this.label_Sub_Lev_max.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Sub_Lev_max.Location = new System.Drawing.Point(33, 590);
            this.label_Sub_Lev_max.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_Sub_Lev_max.Name = "label_Sub_Lev_max";
            this.label_Sub_Lev_max.Size = new System.Drawing.Size(21, 11);
            this.label_Sub_Lev_max.TabIndex = 1050;
            this.label_Sub_Lev_max.Text = "max";
            this.label_Sub_Lev.AutoSize = true;
            this.label_Sub_Lev.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Sub_Lev.Location = new System.Drawing.Point(58, 573);
            this.label_Sub_Lev.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_Sub_Lev.Name = "label_Sub_Lev";
            this.label_Sub_Lev.Size = new System.Drawing.Size(21, 12);
            this.label_Sub_Lev.TabIndex = 1049;
            this.label_Sub_Lev.Text = "Lev";
            // The Sub Snd slider spans 0 to 127 with Tag "61" and shares trackBar_Inst_Scroll with
            // the Main sliders.
            this.trackBar_Sub_Snd.Location = new System.Drawing.Point(118, 580);
            this.trackBar_Sub_Snd.Maximum = 127;
            this.trackBar_Sub_Snd.Name = "trackBar_Sub_Snd";
            this.trackBar_Sub_Snd.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBar_Sub_Snd.Size = new System.Drawing.Size(45, 135);
            this.trackBar_Sub_Snd.TabIndex = 77;
            this.trackBar_Sub_Snd.Tag = "61";
            this.trackBar_Sub_Snd.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBar_Sub_Snd.Scroll += new System.EventHandler(this.trackBar_Inst_Scroll);
            // The Sub Lev slider spans 0 to 127 with Tag "56". Scroll fires only on user movement,
            // so values loaded in code do not echo back through the handler.
            this.trackBar_Sub_Lev.Location = new System.Drawing.Point(59, 580);
            this.trackBar_Sub_Lev.Maximum = 127;
            this.trackBar_Sub_Lev.Name = "trackBar_Sub_Lev";
            this.trackBar_Sub_Lev.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBar_Sub_Lev.Size = new System.Drawing.Size(45, 135);
            this.trackBar_Sub_Lev.TabIndex = 76;
            this.trackBar_Sub_Lev.Tag = "56";
            this.trackBar_Sub_Lev.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBar_Sub_Lev.Scroll += new System.EventHandler(this.trackBar_Inst_Scroll);
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label38.Location = new System.Drawing.Point(141, 540);
            this.label38.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(14, 12);
            this.label38.TabIndex = 1048;
            this.label38.Text = "R";
            // Same 1 to 127 pan range as Main, symmetric about 64. It starts at Value 1, on the
            // far left.
            this.trackBar_Sub_Pan.Location = new System.Drawing.Point(39, 540);
            this.trackBar_Sub_Pan.Maximum = 127;
            this.trackBar_Sub_Pan.Minimum = 1;
            this.trackBar_Sub_Pan.Name = "trackBar_Sub_Pan";
            this.trackBar_Sub_Pan.Size = new System.Drawing.Size(104, 45);
            this.trackBar_Sub_Pan.TabIndex = 75;
            this.trackBar_Sub_Pan.Tag = "51";
            this.trackBar_Sub_Pan.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBar_Sub_Pan.Value = 1;
            this.trackBar_Sub_Pan.Scroll += new System.EventHandler(this.trackBar_Inst_Scroll);
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label39.Location = new System.Drawing.Point(20, 540);
            this.label39.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(12, 12);
            this.label39.TabIndex = 1047;
            this.label39.Text = "L";
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            // "ms" at x 145, y 440 labels textBox_Sub_Delay, which spans x 78 to 123 on the row at
            // y 433.
            this.label9.Location = new System.Drawing.Point(145, 440);
            this.label9.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(22, 12);
            this.label9.TabIndex = 1044;
            this.label9.Text = "ms";
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            // This "ms" label sits on the decay row at y 178, beside textBox_Sub_Decay.
            this.label6.Location = new System.Drawing.Point(145, 178);
            this.label6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(22, 12);
            this.label6.TabIndex = 1035;
            this.label6.Text = "ms";
            this.label_subTune_unit.AutoSize = true;
            this.label_subTune_unit.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            // The Sub tune unit label takes the same spot as its Main counterpart, at x 145, y 148
            // on the Tune row.
            this.label_subTune_unit.Location = new System.Drawing.Point(145, 148);
            this.label_subTune_unit.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_subTune_unit.Name = "label_subTune_unit";
        }
    }
}
