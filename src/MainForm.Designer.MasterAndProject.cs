/*
 * Sets up the master output panel, the connection status box and the project/tone button group,
 * then attaches every top-level group to the form and finishes the form's deferred initialisation.
 * The master panel pairs a horizontal balance track bar and a vertical level track bar with text
 * readouts and two 0..15 output meters. Both track bars share one Scroll handler, and the balance
 * text box shares a KeyDown handler, so the sender and its Tag are what set one control apart from
 * another. The closing block calls ResumeLayout, PerformLayout and EndInit on controls from every
 * section of the form. This method must therefore run after all the other sections have been
 * configured, as the last step of form setup. Running it twice would subscribe each event handler
 * a second time.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace aFrameEdit
{
    partial class MainForm
    {
        /// <summary>
        /// Lays out master, connection and project groups, then resumes suspended layout.
        /// </summary>
        private void InitializeMasterAndProject()
        {
            // Only the form icon near the end of this method reads from this manager, through the
            // "$this.Icon" key in the resources embedded for the MainForm type.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            // This caption is set to 12 pt bold, the same as the "Master" header below, so section
            // titles match in size. It spans x 68..144 at y 12.
            this.label_pressure.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_pressure.Location = new System.Drawing.Point(68, 12);
            this.label_pressure.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_pressure.Name = "label_pressure";
            this.label_pressure.Size = new System.Drawing.Size(76, 16);
            this.label_pressure.TabIndex = 1140;
            this.label_pressure.Text = "Pressure";
            // Children are added in a fixed sequence, and a child's index in the collection sets
            // its z-order: earlier entries draw on top of later ones where they overlap.
            this.groupBox_Master.Controls.Add(this.label_Master_Bal);
            this.groupBox_Master.Controls.Add(this.textBox_Master_Bal_now);
            this.groupBox_Master.Controls.Add(this.label_Master_Lev_now);
            this.groupBox_Master.Controls.Add(this.label_Master_Lev_min);
            this.groupBox_Master.Controls.Add(this.label_Master_Lev);
            this.groupBox_Master.Controls.Add(this.label_Master_Lev_max);
            this.groupBox_Master.Controls.Add(this.trackBar_Master_Lev);
            this.groupBox_Master.Controls.Add(this.label52);
            this.groupBox_Master.Controls.Add(this.label46);
            this.groupBox_Master.Controls.Add(this.label53);
            this.groupBox_Master.Controls.Add(this.label_master);
            this.groupBox_Master.Controls.Add(this.progressBar_R_Out);
            this.groupBox_Master.Controls.Add(this.progressBar_L_out);
            this.groupBox_Master.Controls.Add(this.label47);
            this.groupBox_Master.Controls.Add(this.trackBar_Master_Bal);
            // Children that set no Font or ForeColor of their own inherit these ambient values.
            // This is why the labels here, which set no ForeColor, draw white on the form's dim
            // grey background.
            this.groupBox_Master.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox_Master.ForeColor = System.Drawing.Color.White;
            // The box runs from y 499 to 869 (499 + 370), which leaves 4 px above the 873 px
            // client height set further down.
            this.groupBox_Master.Location = new System.Drawing.Point(727, 499);
            this.groupBox_Master.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox_Master.Name = "groupBox_Master";
            this.groupBox_Master.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox_Master.Size = new System.Drawing.Size(178, 370);
            this.groupBox_Master.TabIndex = 6;
            // The group box itself is skipped by the Tab key, so focus passes straight to its
            // focusable children.
            this.groupBox_Master.TabStop = false;

            // label_Master_Bal

            this.label_Master_Bal.AutoSize = true;
            this.label_Master_Bal.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Master_Bal.Location = new System.Drawing.Point(83, 44);
            this.label_Master_Bal.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_Master_Bal.Name = "label_Master_Bal";
            this.label_Master_Bal.Size = new System.Drawing.Size(25, 12);
            this.label_Master_Bal.TabIndex = 1151;
            this.label_Master_Bal.Text = "Bal";

            // textBox_Master_Bal_now

            this.textBox_Master_Bal_now.BackColor = System.Drawing.Color.Black;
            this.textBox_Master_Bal_now.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_Master_Bal_now.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_Master_Bal_now.ForeColor = System.Drawing.Color.White;
            this.textBox_Master_Bal_now.Location = new System.Drawing.Point(79, 59);
            this.textBox_Master_Bal_now.Name = "textBox_Master_Bal_now";
            this.textBox_Master_Bal_now.Size = new System.Drawing.Size(33, 13);
            this.textBox_Master_Bal_now.TabIndex = 160;
            // This Tag is the same string as trackBar_Master_Bal's Tag, so the readout and the
            // balance track bar carry the same identifier.
            this.textBox_Master_Bal_now.Tag = "66";
            this.textBox_Master_Bal_now.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // The KeyDown handler is shared with other controls, as its name shows; the event's
            // sender argument tells it which text box raised the key.
            this.textBox_Master_Bal_now.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Inst_Pan_now_KeyDown);

            // label_Master_Lev_now

            this.label_Master_Lev_now.AutoSize = true;
            this.label_Master_Lev_now.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Master_Lev_now.Location = new System.Drawing.Point(57, 160);
            this.label_Master_Lev_now.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_Master_Lev_now.Name = "label_Master_Lev_now";
            this.label_Master_Lev_now.Size = new System.Drawing.Size(26, 12);
            this.label_Master_Lev_now.TabIndex = 1156;
            // Because AutoSize is on, the width grows or shrinks with whatever text is written
            // here later; 26 px fits the three initial characters at 9 pt.
            this.label_Master_Lev_now.Text = "xxx";

            // label_Master_Lev_min

            this.label_Master_Lev_min.AutoSize = true;
            this.label_Master_Lev_min.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            // The level track bar covers y 111..246. A vertical TrackBar places Minimum at the
            // bottom, so "min" sits near y 228 and "max" near the top at y 113.
            this.label_Master_Lev_min.Location = new System.Drawing.Point(57, 228);
            this.label_Master_Lev_min.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_Master_Lev_min.Name = "label_Master_Lev_min";
            this.label_Master_Lev_min.Size = new System.Drawing.Size(24, 11);
            this.label_Master_Lev_min.TabIndex = 1157;
            this.label_Master_Lev_min.Text = "min";

            // label_Master_Lev

            this.label_Master_Lev.AutoSize = true;
            this.label_Master_Lev.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Master_Lev.Location = new System.Drawing.Point(80, 101);
            this.label_Master_Lev.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_Master_Lev.Name = "label_Master_Lev";
            this.label_Master_Lev.Size = new System.Drawing.Size(26, 12);
            this.label_Master_Lev.TabIndex = 1154;
            this.label_Master_Lev.Text = "Lev";

            // label_Master_Lev_max

            this.label_Master_Lev_max.AutoSize = true;
            this.label_Master_Lev_max.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            // Aligned with the top of the level track bar at y 111, the end that holds Maximum in
            // vertical orientation.
            this.label_Master_Lev_max.Location = new System.Drawing.Point(57, 113);
            this.label_Master_Lev_max.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_Master_Lev_max.Name = "label_Master_Lev_max";
            this.label_Master_Lev_max.Size = new System.Drawing.Size(26, 11);
            this.label_Master_Lev_max.TabIndex = 1155;
            this.label_Master_Lev_max.Text = "max";

            // trackBar_Master_Lev

            this.trackBar_Master_Lev.Location = new System.Drawing.Point(82, 111);
            this.trackBar_Master_Lev.Maximum = 127;
            this.trackBar_Master_Lev.Name = "trackBar_Master_Lev";
            this.trackBar_Master_Lev.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBar_Master_Lev.Size = new System.Drawing.Size(45, 135);
            this.trackBar_Master_Lev.TabIndex = 162;
            this.trackBar_Master_Lev.Tag = "65";
            // No tick marks are drawn; the "max" and "min" labels beside the bar serve as its
            // scale.
            this.trackBar_Master_Lev.TickStyle = System.Windows.Forms.TickStyle.None;
            // Scroll fires when the user moves the thumb with the mouse or keyboard, not when
            // Value is set in code. Code can therefore move the thumb without running this
            // handler.
            this.trackBar_Master_Lev.Scroll += new System.EventHandler(this.trackBar_Inst_Scroll);

            // label52

            this.label52.AutoSize = true;
            this.label52.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            // Its y of 286 sits 3 px below the top of progressBar_R_Out (283), so the caption
            // lines up with the middle of the 18 px bar.
            this.label52.Location = new System.Drawing.Point(8, 286);
            this.label52.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(40, 12);
            this.label52.TabIndex = 1160;
            this.label52.Text = "R Out";

            // label46

            this.label46.AutoSize = true;
            this.label46.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            // It is placed at x 140, the right end of the balance track bar (36 + 104), to mark
            // that side.
            this.label46.Location = new System.Drawing.Point(140, 72);
            this.label46.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(14, 12);
            this.label46.TabIndex = 1153;
            this.label46.Text = "R";

            // label53

            this.label53.AutoSize = true;
            this.label53.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            // Lines up with progressBar_L_out at y 252, in the same way that "R Out" lines up with
            // the right meter.
            this.label53.Location = new System.Drawing.Point(8, 255);
            this.label53.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(38, 12);
            this.label53.TabIndex = 1158;
            this.label53.Text = "L Out";

            // label_master

            this.label_master.AutoSize = true;
            // The header spans x 62..123, so its centre of 92.5 sits close to the 89 px centre of
            // the 178 px group box.
            this.label_master.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_master.Location = new System.Drawing.Point(62, 16);
            this.label_master.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_master.Name = "label_master";
            this.label_master.Size = new System.Drawing.Size(61, 16);
            this.label_master.TabIndex = 1150;
            this.label_master.Text = "Master";

            // progressBar_R_Out

            this.progressBar_R_Out.Location = new System.Drawing.Point(54, 283);
            this.progressBar_R_Out.Maximum = 15;
            this.progressBar_R_Out.Name = "progressBar_R_Out";
            this.progressBar_R_Out.Size = new System.Drawing.Size(106, 18);
            this.progressBar_R_Out.TabIndex = 1161;

            // progressBar_L_out

            this.progressBar_L_out.Location = new System.Drawing.Point(54, 252);
            this.progressBar_L_out.Maximum = 15;
            this.progressBar_L_out.Name = "progressBar_L_out";
            this.progressBar_L_out.Size = new System.Drawing.Size(106, 18);
            this.progressBar_L_out.TabIndex = 1159;

            // label47

            this.label47.AutoSize = true;
            this.label47.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            // At x 19, just left of the balance bar's start at x 36, marking the left end.
            this.label47.Location = new System.Drawing.Point(19, 72);
            this.label47.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(12, 12);
            this.label47.TabIndex = 1152;
            this.label47.Text = "L";

            // trackBar_Master_Bal

            this.trackBar_Master_Bal.Location = new System.Drawing.Point(36, 72);
            this.trackBar_Master_Bal.Maximum = 127;
            // With a range of 1..127 there are 127 positions and a middle value of 64, with 63
            // steps on each side of it.
            this.trackBar_Master_Bal.Minimum = 1;
            this.trackBar_Master_Bal.Name = "trackBar_Master_Bal";
            this.trackBar_Master_Bal.Size = new System.Drawing.Size(104, 45);
            this.trackBar_Master_Bal.TabIndex = 161;
            this.trackBar_Master_Bal.Tag = "66";
            this.trackBar_Master_Bal.TickStyle = System.Windows.Forms.TickStyle.None;
            // Value is assigned after Minimum and Maximum, so it falls inside 1..127. At 1 the
            // thumb starts at the far left, the "L" end.
            this.trackBar_Master_Bal.Value = 1;
            // This uses the same Scroll handler as the level bar. The Tags differ ("66" here, "65"
            // on the level bar), and the sender also identifies the bar.
            this.trackBar_Master_Bal.Scroll += new System.EventHandler(this.trackBar_Inst_Scroll);

            // timer_sync

            this.timer_sync.Interval = 40;
            this.timer_sync.Tick += new System.EventHandler(this.timer_sync_Tick);
            // The Connection group holds a single status label and nothing else.
            this.groupBox_Connection.Controls.Add(this.label_connect_info);
            this.groupBox_Connection.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox_Connection.ForeColor = System.Drawing.Color.White;
            // Its right edge is at 1317 (1054 + 263), inside the 1322 px client width. Its left
            // edge starts 2 px after the Project/Tone group ends at 1052.
            this.groupBox_Connection.Location = new System.Drawing.Point(1054, 50);
            this.groupBox_Connection.Name = "groupBox_Connection";
            this.groupBox_Connection.Size = new System.Drawing.Size(263, 70);
            this.groupBox_Connection.TabIndex = 11;
            this.groupBox_Connection.TabStop = false;
            this.groupBox_Connection.Text = "Connection";

            // label_connect_info

            this.label_connect_info.BackColor = System.Drawing.Color.Black;
            this.label_connect_info.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_connect_info.Location = new System.Drawing.Point(24, 21);
            this.label_connect_info.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_connect_info.Name = "label_connect_info";
            this.label_connect_info.Size = new System.Drawing.Size(205, 41);
            this.label_connect_info.TabIndex = 1230;
            this.label_connect_info.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // The six buttons form two rows of three: project load, save and group edit on top,
            // tone load, save and edit below.
            this.groupBox_PrjTone.Controls.Add(this.button_ToneEdit);
            this.groupBox_PrjTone.Controls.Add(this.button_GrpEdit);
            this.groupBox_PrjTone.Controls.Add(this.button_tone_out);
            this.groupBox_PrjTone.Controls.Add(this.button_tone_in);
            this.groupBox_PrjTone.Controls.Add(this.button_prj_save);
            this.groupBox_PrjTone.Controls.Add(this.button_prj_load);
            this.groupBox_PrjTone.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox_PrjTone.ForeColor = System.Drawing.Color.White;
            // The group covers x 668..1052, which leaves a 2 px gap before the Connection group at
            // x 1054.
            this.groupBox_PrjTone.Location = new System.Drawing.Point(668, 32);
            this.groupBox_PrjTone.Name = "groupBox_PrjTone";
            this.groupBox_PrjTone.Size = new System.Drawing.Size(384, 87);
            this.groupBox_PrjTone.TabIndex = 10;
            this.groupBox_PrjTone.TabStop = false;
            this.groupBox_PrjTone.Text = "Project/Tone";

            // button_ToneEdit

            this.button_ToneEdit.BackColor = System.Drawing.SystemColors.Control;
            this.button_ToneEdit.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_ToneEdit.ForeColor = System.Drawing.Color.Black;
            // The columns start at x 10, 98 and 186, 88 px apart. With 76 px buttons that leaves
            // 12 px gaps. The rows sit at y 28 and 55.
            this.button_ToneEdit.Location = new System.Drawing.Point(186, 55);
            this.button_ToneEdit.Margin = new System.Windows.Forms.Padding(2);
            this.button_ToneEdit.Name = "button_ToneEdit";
            this.button_ToneEdit.Size = new System.Drawing.Size(76, 20);
            // TabIndex runs 230..235 in the order Prj Load, Prj Save, Tone Load, Tone Save, Grp
            // Edit, Tone Edit. Tab therefore covers the first two columns row by row before it
            // reaches the third column.
            this.button_ToneEdit.TabIndex = 235;
            this.button_ToneEdit.Text = "Tone Edit";
            this.button_ToneEdit.UseVisualStyleBackColor = false;
            // Each button in this group has its own Click handler; none is shared.
            this.button_ToneEdit.Click += new System.EventHandler(this.button_ToneEdit_Click);

            // button_GrpEdit

            this.button_GrpEdit.BackColor = System.Drawing.SystemColors.Control;
            this.button_GrpEdit.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_GrpEdit.ForeColor = System.Drawing.Color.Black;
            this.button_GrpEdit.Location = new System.Drawing.Point(186, 28);
            this.button_GrpEdit.Margin = new System.Windows.Forms.Padding(2);
            this.button_GrpEdit.Name = "button_GrpEdit";
            this.button_GrpEdit.Size = new System.Drawing.Size(76, 20);
            this.button_GrpEdit.TabIndex = 234;
            this.button_GrpEdit.Text = "Grp Edit";
            this.button_GrpEdit.UseVisualStyleBackColor = false;
            // Top row, third column, directly above Tone Edit.
            this.button_GrpEdit.Click += new System.EventHandler(this.button_GrpEdit_Click);

            // button_tone_out

            this.button_tone_out.BackColor = System.Drawing.SystemColors.Control;
            this.button_tone_out.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_tone_out.ForeColor = System.Drawing.Color.Black;
            this.button_tone_out.Location = new System.Drawing.Point(98, 55);
            this.button_tone_out.Margin = new System.Windows.Forms.Padding(2);
            this.button_tone_out.Name = "button_tone_out";
            this.button_tone_out.Size = new System.Drawing.Size(76, 20);
            this.button_tone_out.TabIndex = 233;
            this.button_tone_out.Text = "Tone Save";
            this.button_tone_out.UseVisualStyleBackColor = false;
            // Bottom row, middle column, under Prj Save.
            this.button_tone_out.Click += new System.EventHandler(this.button_tone_out_Click);

            // button_tone_in

            this.button_tone_in.BackColor = System.Drawing.SystemColors.Control;
            this.button_tone_in.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_tone_in.ForeColor = System.Drawing.Color.Black;
            this.button_tone_in.Location = new System.Drawing.Point(10, 55);
            this.button_tone_in.Margin = new System.Windows.Forms.Padding(2);
            this.button_tone_in.Name = "button_tone_in";
            this.button_tone_in.Size = new System.Drawing.Size(76, 20);
            this.button_tone_in.TabIndex = 232;
            this.button_tone_in.Text = "Tone Load";
            this.button_tone_in.UseVisualStyleBackColor = false;
            // Bottom row, first column, under Prj Load.
            this.button_tone_in.Click += new System.EventHandler(this.button_tone_in_Click);

            // button_prj_save

            this.button_prj_save.BackColor = System.Drawing.SystemColors.Control;
            this.button_prj_save.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_prj_save.ForeColor = System.Drawing.Color.Black;
            this.button_prj_save.Location = new System.Drawing.Point(98, 28);
            this.button_prj_save.Margin = new System.Windows.Forms.Padding(2);
            this.button_prj_save.Name = "button_prj_save";
            this.button_prj_save.Size = new System.Drawing.Size(76, 20);
            this.button_prj_save.TabIndex = 231;
            this.button_prj_save.Text = "Prj Save";
            this.button_prj_save.UseVisualStyleBackColor = false;
            // Top row, middle column, between Prj Load and Grp Edit.
            this.button_prj_save.Click += new System.EventHandler(this.button_prj_save_Click);

            // button_prj_load

            this.button_prj_load.BackColor = System.Drawing.SystemColors.Control;
            this.button_prj_load.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_prj_load.ForeColor = System.Drawing.Color.Black;
            this.button_prj_load.Location = new System.Drawing.Point(10, 28);
            this.button_prj_load.Margin = new System.Windows.Forms.Padding(2);
            this.button_prj_load.Name = "button_prj_load";
            this.button_prj_load.Size = new System.Drawing.Size(76, 20);
            this.button_prj_load.TabIndex = 230;
            this.button_prj_load.Text = "Prj Load";
            this.button_prj_load.UseVisualStyleBackColor = true;
            // Top row, first column, and first in tab order among the six buttons.
            this.button_prj_load.Click += new System.EventHandler(this.button_prj_load_Click);

            // MainForm

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            // When the window's client area is smaller than the 1322 × 873 layout, scroll bars
            // appear, so every group can still be reached.
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.DimGray;
            this.ClientSize = new System.Drawing.Size(1322, 873);
            // The top-level groups are added in a fixed sequence. Earlier entries sit in front in
            // z-order, which makes toolStrip1, added last, the back-most.
            this.Controls.Add(this.groupBox_PrjTone);
            this.Controls.Add(this.groupBox_Connection);
            this.Controls.Add(this.label_Version);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.groupBox_Master);
            this.Controls.Add(this.groupBox_Pressure);
            this.Controls.Add(this.groupBox_InstDry);
            this.Controls.Add(this.groupBox_SelEffect);
            this.Controls.Add(this.groupBox_InstXtra);
            this.Controls.Add(this.groupBox_InstSub);
            this.Controls.Add(this.groupBox_InstMain);
            this.Controls.Add(this.groupBox_InputLevel);
            this.Controls.Add(this.groupBox_ToneInfo);
            this.Controls.Add(this.groupBox_SelInst);
            this.Controls.Add(this.toolStrip1);
            // This 9 pt regular font is the ambient default. Group boxes and controls that set
            // their own bold fonts override it, and any control without a Font inherits from its
            // nearest container.
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // The resource manager created at the top of the method is read here to supply the
            // window icon.
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2);
            // Only the maximize button is removed; resizing by dragging the border is not affected
            // by this setting.
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.Text = "aFrame Edit Version 2.02";
            // MainForm_FormClosed runs once the form has closed, and is the only form-level event
            // wired in this method.
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            // ResumeLayout(false) turns layout logic back on without running a pass. The
            // PerformLayout that follows then lays out this group's children once. Each call pairs
            // with a SuspendLayout on the same control, per the Windows Forms contract.
            this.groupBox_SelInst.ResumeLayout(false);
            this.groupBox_SelInst.PerformLayout();
            this.groupBox_SelEffect.ResumeLayout(false);
            this.groupBox_SelEffect.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart_Comp)).EndInit();
            this.groupBox_time3.ResumeLayout(false);
            this.groupBox_time3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_effect_18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_effect_25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_effect_24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_effect_23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_effect_20)).EndInit();
            // The time group boxes are resumed and laid out in the same two-step pattern as the
            // selection groups above.
            this.groupBox_time1.ResumeLayout(false);
            this.groupBox_time1.PerformLayout();
            this.groupBox_time2.ResumeLayout(false);
            this.groupBox_time2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_effect_13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_effect_12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_effect_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_effect_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_effect_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_effect_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_effect_0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_effect_15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_effect_14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_effect_11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_effect_10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_effect_9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_effect_8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_effect_7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_effect_6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_effect_5)).EndInit();
            // ToneInfo is resumed without a PerformLayout, so no immediate layout pass runs for it
            // here.
            this.groupBox_ToneInfo.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox_InputLevel.ResumeLayout(false);
            this.groupBox_InputLevel.PerformLayout();
            // The main instrument group is resumed first; its numeric, picture and track-bar
            // controls then end their batch initialisation in the lines that follow.
            this.groupBox_InstMain.ResumeLayout(false);
            this.groupBox_InstMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_MainSC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_MainSC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_MixMainPan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_MixMainPan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_MixMainSnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_MixMainLev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_MixMainSnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_MixMainLev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Main_Mute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Main_Tune)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_mainTune_tone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Main_Snd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Main_Lev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Main_Pan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Main_OD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Main_PFM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Main_DFM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Main_DQM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Main_HFD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Main_Dcay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Main_Hrm_No)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Main_In)).EndInit();
            // The sub instrument section repeats the main section's pattern of resume, layout,
            // then EndInit on each of its controls.
            this.groupBox_InstSub.ResumeLayout(false);
            this.groupBox_InstSub.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_SubSC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_MixSubPan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_SubSC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_MixSubSnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_MixSubPan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_MixSubLev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_MixSubSnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_MixSubLev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Sub_Mute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Sub_Tune)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_subTune_tone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Sub_Snd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Sub_Lev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Sub_Pan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Sub_DTap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Sub_Delay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Sub_OD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Sub_PFM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Sub_DFM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Sub_DQM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Sub_HFD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Sub_Dcay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Sub_Hrm_No)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Sub_In)).EndInit();
            // The extra instrument group follows the same sequence, with its own boost, filter and
            // hold numeric controls included.
            this.groupBox_InstXtra.ResumeLayout(false);
            this.groupBox_InstXtra.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_XtraSC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_MixXtraPan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_XtraSC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_MixXtraSnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_MixXtraPan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_MixXtraSnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_MixXtraLev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Xtra_Boost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_MixXtraLev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Xtra_Mute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Xtra_Tune)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_xtraTune_tone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Xtra_Snd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Xtra_Lev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Xtra_Pan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Xtra_PFM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Xtra_DTap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Xtra_Delay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Xtra_DFM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Xtra_DQM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Xtra_FltQ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Xtra_Hold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Xtra_Dcay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Xtra_In)).EndInit();
            // The dry group's EQ, filter and mix controls finish initialisation after the group is
            // resumed and laid out.
            this.groupBox_InstDry.ResumeLayout(false);
            this.groupBox_InstDry.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_MixDryCSnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_MixDryCSnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_MixDryESnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_MixDryESnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Dry_ESnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Dry_ELev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Dry_CSnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Dry_CLev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Dry_CPan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Dry_EPan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Edge_HPF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Center_LPF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DryE_EqQ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DryE_EqG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DryE_EqF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DryC_EqQ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DryC_EqG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DryC_EqF)).EndInit();
            // The pressure group is resumed and laid out, then its four numeric controls end their
            // initialisation.
            this.groupBox_Pressure.ResumeLayout(false);
            this.groupBox_Pressure.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Bend_Curve)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Mute_Dcay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Mute_Mask)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Mute_Sens)).EndInit();
            // The master group configured above is resumed and laid out. Only after that do its
            // two track bars end their batch initialisation.
            this.groupBox_Master.ResumeLayout(false);
            this.groupBox_Master.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Master_Lev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Master_Bal)).EndInit();
            // Neither group is followed by a PerformLayout. Their children here use fixed sizes:
            // the status label does not AutoSize and the buttons set explicit sizes.
            this.groupBox_Connection.ResumeLayout(false);
            this.groupBox_PrjTone.ResumeLayout(false);
            // The form itself is resumed last, after every child container, so the single
            // PerformLayout that follows lays out the complete control tree.
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
