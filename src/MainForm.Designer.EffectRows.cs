/*
 * Lays out the effect editing panel. It fills groupBox_SelEffect with numbered rows, each made of
 * a name label, a value control (text box, spinner, drop-down list, or a text box paired with a
 * narrow spinner) and a unit label, and it places two icon buttons, a chart captioned Comp Curve
 * with four dB edge captions, and three Time boxes that each hold an ms and a BPM radio button.
 * Rows stack on a 30-pixel pitch from y = 201: the left column starts at row 0 and the right
 * column at row 16. No row logic lives here; the only per-row data a value control carries into
 * its shared handler is itself as sender and its Tag string. The chart's area, legend and series
 * are created as locals and linked to chart_Comp only by name strings. Every field used must
 * already hold a constructed control, because each statement dereferences it and a null field
 * throws NullReferenceException at that line.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Timers;
using System.Windows.Forms.DataVisualization.Charting;
using System.Management;
using System.Drawing.Imaging;

namespace aFrameEdit
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Each field's Tag repeats its name's index, and all fields share one handler per event.
        /// </summary>
        private void InitializeEffectRows()
        {
            // The chart's area, legend and series are built here as locals but only configured and
            // attached to chart_Comp further down. Until those Add calls run they belong to
            // nothing, and nothing outside this method can reach them except through chart_Comp's
            // collections afterwards.
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            // The series gets no points, chart type or axis range in this method, so chart_Comp
            // draws an empty plot until points are added to series1, which is reachable later as
            // chart_Comp.Series["Series1"] or by index.
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            // Controls.Add makes each listed control a child of groupBox_SelEffect, so the
            // Location set for it below is measured from the group box's top-left corner and not
            // from the form. Dropping a line here leaves that control without this parent, and it
            // no longer shows inside the box.
            this.groupBox_SelEffect.Controls.Add(this.textBox_Effect_5);
            // Controls added earlier sit higher in the z-order. Where children of the box overlap,
            // the text boxes added first draw above the labels, combo boxes and spinners added
            // after them.
            this.groupBox_SelEffect.Controls.Add(this.textBox_Effect_4);
            this.groupBox_SelEffect.Controls.Add(this.textBox_Effect_3);
            this.groupBox_SelEffect.Controls.Add(this.textBox_Effect_2);
            this.groupBox_SelEffect.Controls.Add(this.textBox_Effect_1);
            this.groupBox_SelEffect.Controls.Add(this.textBox_Effect_0);
            // The add order decides only z-order and the order in which
            // groupBox_SelEffect.Controls enumerates its children. Tab order comes from TabIndex
            // and position from Location. Code that walks the collection meets these unit labels
            // in the order listed here (15, 12, 11, 9 and so on), not by row, so it should find a
            // row's control by Name or Tag rather than by position in the collection.
            this.groupBox_SelEffect.Controls.Add(this.label_effect_unit_15);
            this.groupBox_SelEffect.Controls.Add(this.label_effect_unit_12);
            this.groupBox_SelEffect.Controls.Add(this.label_effect_unit_11);
            this.groupBox_SelEffect.Controls.Add(this.label_effect_unit_9);
            this.groupBox_SelEffect.Controls.Add(this.label_effect_unit_7);
            this.groupBox_SelEffect.Controls.Add(this.label_effect_unit_6);
            this.groupBox_SelEffect.Controls.Add(this.label_effect_unit_5);
            this.groupBox_SelEffect.Controls.Add(this.label_effect_unit_4);
            this.groupBox_SelEffect.Controls.Add(this.label_effect_unit_3);
            this.groupBox_SelEffect.Controls.Add(this.label_effect_unit_8);
            this.groupBox_SelEffect.Controls.Add(this.label_effect_unit_10);
            this.groupBox_SelEffect.Controls.Add(this.label_effect_unit_2);
            this.groupBox_SelEffect.Controls.Add(this.label_effect_unit_13);
            this.groupBox_SelEffect.Controls.Add(this.label_effect_unit_14);
            this.groupBox_SelEffect.Controls.Add(this.label_effect_unit_1);
            this.groupBox_SelEffect.Controls.Add(this.label_effect_unit_0);
            this.groupBox_SelEffect.Controls.Add(this.label_sel_effect);
            this.groupBox_SelEffect.Controls.Add(this.button_effect_saveAs);
            // comboBox_effect_name and the three effect buttons share the box with the rows, so
            // they use the same coordinate space and inherit the box's ambient font and colour
            // wherever they set none of their own.
            this.groupBox_SelEffect.Controls.Add(this.comboBox_effect_name);
            this.groupBox_SelEffect.Controls.Add(this.button_effect_save);
            this.groupBox_SelEffect.Controls.Add(this.button_effect_original);
            this.groupBox_SelEffect.Controls.Add(this.label_effect_name_15);
            this.groupBox_SelEffect.Controls.Add(this.label_effect_name_14);
            this.groupBox_SelEffect.Controls.Add(this.label_effect_name_13);
            this.groupBox_SelEffect.Controls.Add(this.label_effect_name_12);
            this.groupBox_SelEffect.Controls.Add(this.label_effect_name_11);
            this.groupBox_SelEffect.Controls.Add(this.label_effect_name_10);
            this.groupBox_SelEffect.Controls.Add(this.label_effect_name_9);
            this.groupBox_SelEffect.Controls.Add(this.label_effect_name_8);
            this.groupBox_SelEffect.Controls.Add(this.label_effect_name_7);
            this.groupBox_SelEffect.Controls.Add(this.label_effect_name_6);
            this.groupBox_SelEffect.Controls.Add(this.label_effect_name_5);
            this.groupBox_SelEffect.Controls.Add(this.label_effect_name_4);
            this.groupBox_SelEffect.Controls.Add(this.label_effect_name_3);
            this.groupBox_SelEffect.Controls.Add(this.label_effect_name_2);
            this.groupBox_SelEffect.Controls.Add(this.label_effect_name_1);
            this.groupBox_SelEffect.Controls.Add(this.label_effect_name_0);
            // A control has only one parent. Adding a control that already belongs to another
            // container moves it here, and adding one of these controls to a different container
            // later takes it out of groupBox_SelEffect.
            this.groupBox_SelEffect.Controls.Add(this.numericUpDown_effect_13);
            this.groupBox_SelEffect.Controls.Add(this.numericUpDown_effect_12);
            this.groupBox_SelEffect.Controls.Add(this.numericUpDown_effect_4);
            this.groupBox_SelEffect.Controls.Add(this.numericUpDown_effect_3);
            this.groupBox_SelEffect.Controls.Add(this.numericUpDown_effect_2);
            this.groupBox_SelEffect.Controls.Add(this.numericUpDown_effect_1);
            this.groupBox_SelEffect.Controls.Add(this.numericUpDown_effect_0);
            this.groupBox_SelEffect.Controls.Add(this.comboBox_effect_0);
            this.groupBox_SelEffect.Controls.Add(this.numericUpDown_effect_15);
            this.groupBox_SelEffect.Controls.Add(this.numericUpDown_effect_14);
            this.groupBox_SelEffect.Controls.Add(this.numericUpDown_effect_11);
            this.groupBox_SelEffect.Controls.Add(this.numericUpDown_effect_10);
            this.groupBox_SelEffect.Controls.Add(this.numericUpDown_effect_9);
            this.groupBox_SelEffect.Controls.Add(this.numericUpDown_effect_8);
            this.groupBox_SelEffect.Controls.Add(this.numericUpDown_effect_7);
            this.groupBox_SelEffect.Controls.Add(this.numericUpDown_effect_6);
            this.groupBox_SelEffect.Controls.Add(this.numericUpDown_effect_5);
            this.groupBox_SelEffect.Controls.Add(this.comboBox_effect_5);
            this.groupBox_SelEffect.Controls.Add(this.comboBox_effect_6);
            this.groupBox_SelEffect.Controls.Add(this.comboBox_effect_7);
            this.groupBox_SelEffect.Controls.Add(this.comboBox_effect_8);
            this.groupBox_SelEffect.Controls.Add(this.comboBox_effect_9);
            this.groupBox_SelEffect.Controls.Add(this.comboBox_effect_10);
            this.groupBox_SelEffect.Controls.Add(this.comboBox_effect_11);
            this.groupBox_SelEffect.Controls.Add(this.comboBox_effect_15);
            this.groupBox_SelEffect.Controls.Add(this.comboBox_effect_14);
            this.groupBox_SelEffect.Controls.Add(this.comboBox_effect_3);
            this.groupBox_SelEffect.Controls.Add(this.comboBox_effect_2);
            this.groupBox_SelEffect.Controls.Add(this.comboBox_effect_1);
            this.groupBox_SelEffect.Controls.Add(this.comboBox_effect_13);
            this.groupBox_SelEffect.Controls.Add(this.comboBox_effect_12);
            this.groupBox_SelEffect.Controls.Add(this.comboBox_effect_4);
            // Font and ForeColor set on the group box are ambient, so any child that sets no Font
            // of its own renders in 12-point bold, while the row controls below override this with
            // 9 or 9.75 point. The final (byte)128 is the gdiCharSet argument of the Font
            // constructor, and every font in this method passes the same value.
            this.groupBox_SelEffect.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            // Because ForeColor is ambient, the row labels, which set none of their own, draw
            // white text on the box. The two icon buttons below set Black explicitly and so are
            // not affected.
            this.groupBox_SelEffect.ForeColor = System.Drawing.Color.White;
            this.groupBox_SelEffect.Location = new System.Drawing.Point(907, 117);
            this.groupBox_SelEffect.Name = "groupBox_SelEffect";
            // The box is 410 by 750. The farthest coordinates this method uses are x = 377 + 26 =
            // 403 for the right-hand unit labels and y = 729 + 11 = 740 for the bottom dB
            // captions, so a child placed there fits with 7 and 10 pixels to spare. A smaller box
            // clips anything past its edges.
            this.groupBox_SelEffect.Size = new System.Drawing.Size(410, 750);
            this.groupBox_SelEffect.TabIndex = 7;
            // TabStop false keeps the group box itself out of the Tab cycle. Tab still enters its
            // children, which are ordered by their own TabIndex values, and those values are
            // compared only among siblings of the same parent.
            this.groupBox_SelEffect.TabStop = false;

            // button_EffectRdm
            this.button_EffectRdm.BackColor = System.Drawing.SystemColors.Control;
            // The icon comes from the project's resources. With Zoom layout it is scaled to fit
            // inside the 28 by 28 button while keeping its aspect ratio. No Text is set, so the
            // image is the button's only visible content.
            this.button_EffectRdm.BackgroundImage = global::aFrameEdit.Properties.Resources.hatenaIcon;
            this.button_EffectRdm.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_EffectRdm.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_EffectRdm.ForeColor = System.Drawing.Color.Black;
            this.button_EffectRdm.Location = new System.Drawing.Point(47, 92);
            this.button_EffectRdm.Margin = new System.Windows.Forms.Padding(2);
            this.button_EffectRdm.Name = "button_EffectRdm";
            this.button_EffectRdm.Size = new System.Drawing.Size(28, 28);
            this.button_EffectRdm.TabIndex = 1286;
            // With UseVisualStyleBackColor false, the SystemColors.Control BackColor set above is
            // painted behind the image instead of the themed button face.
            this.button_EffectRdm.UseVisualStyleBackColor = false;
            // Click fires for a mouse click and also when the focused button receives Space or
            // Enter, so keyboard users reach button_EffectRdm_Click the same way mouse users do.
            this.button_EffectRdm.Click += new System.EventHandler(this.button_EffectRdm_Click);

            // button_EffectFactory
            this.button_EffectFactory.BackColor = System.Drawing.SystemColors.Control;
            this.button_EffectFactory.BackgroundImage = global::aFrameEdit.Properties.Resources.factory;
            this.button_EffectFactory.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_EffectFactory.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_EffectFactory.ForeColor = System.Drawing.Color.Black;
            // Both icon buttons sit on the line y = 92. button_EffectFactory spans x = 11 to 39,
            // leaving an 8-pixel gap before button_EffectRdm at 47. Both end at y = 120, above the
            // Time boxes that start at 127.
            this.button_EffectFactory.Location = new System.Drawing.Point(11, 92);
            this.button_EffectFactory.Margin = new System.Windows.Forms.Padding(2);
            this.button_EffectFactory.Name = "button_EffectFactory";
            this.button_EffectFactory.Size = new System.Drawing.Size(28, 28);
            // TabIndex 1285 puts this button one step before button_EffectRdm (1286) in Tab order,
            // which matches their left-to-right placement.
            this.button_EffectFactory.TabIndex = 1285;
            this.button_EffectFactory.UseVisualStyleBackColor = false;
            // Each icon button has its own Click handler, so changing what one button does never
            // affects the other.
            this.button_EffectFactory.Click += new System.EventHandler(this.button_EffectFactory_Click);

            // chart_Comp
            chartArea1.Name = "ChartArea1";
            // The area and legend are added to chart_Comp before series1. The names the series
            // refers to are therefore already in the chart when the series joins it.
            this.chart_Comp.ChartAreas.Add(chartArea1);
            legend1.Name = "Legend1";
            this.chart_Comp.Legends.Add(legend1);
            // The chart covers x = 214 to 406 and y = 531 to 723, from this Location and the 192
            // by 192 size set below. The four dB captions are placed by hand against these edges,
            // so moving or resizing the chart means moving all four captions as well.
            this.chart_Comp.Location = new System.Drawing.Point(214, 531);
            this.chart_Comp.Name = "chart_Comp";
            series1.ChartArea = "ChartArea1";
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            // series1 is added last, after its ChartArea and Legend names are set, so it joins the
            // chart already bound to "ChartArea1" and "Legend1".
            this.chart_Comp.Series.Add(series1);
            this.chart_Comp.Size = new System.Drawing.Size(192, 192);
            this.chart_Comp.TabIndex = 1279;
            this.chart_Comp.Text = "chart1";

            // label_X_0dB
            this.label_X_0dB.AutoSize = true;
            this.label_X_0dB.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            // At (377, 729) this caption sits below the chart's bottom edge at 531 + 192 = 723.
            // Its right end at 377 + 30 = 407 lies one pixel past the chart's right edge at 406,
            // marking the high end of the horizontal axis.
            this.label_X_0dB.Location = new System.Drawing.Point(377, 729);
            this.label_X_0dB.Name = "label_X_0dB";
            // With AutoSize true the label resizes to its text at run time, so this Size only
            // records the measured size of the current text, and editing the Size has no lasting
            // effect.
            this.label_X_0dB.Size = new System.Drawing.Size(30, 11);
            this.label_X_0dB.TabIndex = 1283;
            this.label_X_0dB.Text = "0 dB";

            // label_Comp
            this.label_Comp.AutoSize = true;
            // This caption sets no Font, so it uses its parent's ambient font. At y = 508 and 16
            // pixels high it ends at 524, just above the chart's top edge at 531, while x = 257
            // places it roughly over the chart's middle.
            this.label_Comp.Location = new System.Drawing.Point(257, 508);
            this.label_Comp.Name = "label_Comp";
            this.label_Comp.Size = new System.Drawing.Size(103, 16);
            this.label_Comp.TabIndex = 1280;
            this.label_Comp.Text = "Comp Curve";

            // label_X_M48dB
            this.label_X_M48dB.AutoSize = true;
            this.label_X_M48dB.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            // x = 209 starts this caption 5 pixels left of the chart's left edge at 214, marking
            // the low end of the horizontal axis. It shares the baseline y = 729 with the 0 dB
            // caption at the other end.
            this.label_X_M48dB.Location = new System.Drawing.Point(209, 729);
            this.label_X_M48dB.Name = "label_X_M48dB";
            this.label_X_M48dB.Size = new System.Drawing.Size(44, 11);
            this.label_X_M48dB.TabIndex = 1281;
            this.label_X_M48dB.Text = "-48 dB";

            // label_Y_0dB
            this.label_Y_0dB.AutoSize = true;
            this.label_Y_0dB.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            // The vertical axis has its high end at the top. This caption's 11-pixel height runs
            // from 518 to 529, ending just above the chart's top edge at 531.
            this.label_Y_0dB.Location = new System.Drawing.Point(192, 518);
            this.label_Y_0dB.Name = "label_Y_0dB";
            this.label_Y_0dB.Size = new System.Drawing.Size(30, 11);
            this.label_Y_0dB.TabIndex = 1284;
            this.label_Y_0dB.Text = "0 dB";

            // label_Y_M48dB
            this.label_Y_M48dB.AutoSize = true;
            this.label_Y_M48dB.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            // The vertical axis has its low end at the bottom. At y = 712 this caption's 11-pixel
            // height runs to 723, level with the chart's bottom edge, and at 44 pixels wide from x
            // = 172 it ends at 216.
            this.label_Y_M48dB.Location = new System.Drawing.Point(172, 712);
            this.label_Y_M48dB.Name = "label_Y_M48dB";
            this.label_Y_M48dB.Size = new System.Drawing.Size(44, 11);
            this.label_Y_M48dB.TabIndex = 1282;
            this.label_Y_M48dB.Text = "-48 dB";

            // groupBox_time3
            this.groupBox_time3.Controls.Add(this.radioButton_time3_ms);
            this.groupBox_time3.Controls.Add(this.radioButton_time3_bpm);
            // The box's 9-point bold font makes the Time3 caption bold. The radio buttons set
            // their own Regular font, so only the caption is bold, and they take the box's white
            // ForeColor because they set none themselves.
            this.groupBox_time3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox_time3.ForeColor = System.Drawing.Color.White;
            this.groupBox_time3.Location = new System.Drawing.Point(188, 127);
            this.groupBox_time3.Name = "groupBox_time3";
            // At 64 pixels high from y = 127 the Time boxes end at 191, ten pixels above the first
            // effect row at y = 201.
            this.groupBox_time3.Size = new System.Drawing.Size(80, 64);
            this.groupBox_time3.TabIndex = 1206;
            this.groupBox_time3.TabStop = false;
            this.groupBox_time3.Text = "Time3";

            // radioButton_time3_ms
            this.radioButton_time3_ms.AutoSize = true;
            this.radioButton_time3_ms.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            // These coordinates are inside the Time3 box. ms at y = 18 and BPM at y = 39 are 21
            // pixels apart, and BPM's 16-pixel height ends at 55, inside the box's 64-pixel
            // height.
            this.radioButton_time3_ms.Location = new System.Drawing.Point(7, 18);
            this.radioButton_time3_ms.Name = "radioButton_time3_ms";
            this.radioButton_time3_ms.Size = new System.Drawing.Size(38, 16);
            this.radioButton_time3_ms.TabIndex = 1203;
            this.radioButton_time3_ms.TabStop = true;
            // Neither radio button's Checked is set here, so both start unchecked until a click or
            // code checks one. Setting Checked from code raises CheckedChanged exactly as a click
            // does.
            this.radioButton_time3_ms.Text = "ms";
            this.radioButton_time3_ms.UseVisualStyleBackColor = true;
            // Both buttons of this box call radioButton_time3_CheckedChanged. Switching from ms to
            // BPM raises CheckedChanged twice, once for the button being cleared and once for the
            // one being checked, and the two calls can be told apart only by the sender and its
            // Checked value.
            this.radioButton_time3_ms.CheckedChanged += new System.EventHandler(this.radioButton_time3_CheckedChanged);

            // radioButton_time3_bpm
            this.radioButton_time3_bpm.AutoSize = true;
            this.radioButton_time3_bpm.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.radioButton_time3_bpm.Location = new System.Drawing.Point(7, 39);
            this.radioButton_time3_bpm.Name = "radioButton_time3_bpm";
            this.radioButton_time3_bpm.Size = new System.Drawing.Size(47, 16);
            this.radioButton_time3_bpm.TabIndex = 1204;
            this.radioButton_time3_bpm.TabStop = true;
            this.radioButton_time3_bpm.Text = "BPM";
            this.radioButton_time3_bpm.UseVisualStyleBackColor = true;
            // Sharing the Time3 handler with the ms button means that every state change in this
            // box, in either direction, goes through that single method.
            this.radioButton_time3_bpm.CheckedChanged += new System.EventHandler(this.radioButton_time3_CheckedChanged);

            // textBox_Effect_11
            this.textBox_Effect_11.BackColor = System.Drawing.Color.White;
            this.textBox_Effect_11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_Effect_11.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_Effect_11.Location = new System.Drawing.Point(87, 531);
            this.textBox_Effect_11.Name = "textBox_Effect_11";
            this.textBox_Effect_11.Size = new System.Drawing.Size(55, 20);
            // Tab order runs by TabIndex among siblings, so this box (1275) is reached after the
            // text boxes of rows 12 to 14 (204 to 208), not between row 10 (199) and row 12.
            this.textBox_Effect_11.TabIndex = 1275;
            // Tag holds the string "11", not a number. Anything that reads it gets an object
            // wrapping that string and has to convert it before using it as an integer index.
            this.textBox_Effect_11.Tag = "11";
            this.textBox_Effect_11.Text = "0";
            // Only KeyDown is wired to this text box. A change that involves no key press, such as
            // a paste from the context menu or an assignment to Text in code, raises no event that
            // reaches the shared effect handlers.
            this.textBox_Effect_11.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Effect_KeyDown);

            // label_effect_unit_17
            this.label_effect_unit_17.AutoSize = true;
            this.label_effect_unit_17.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_effect_unit_17.Location = new System.Drawing.Point(377, 234);
            // Margin affects layout only inside flow or table layout panels. With an absolute
            // Location, as here, it does not move the label.
            this.label_effect_unit_17.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_effect_unit_17.Name = "label_effect_unit_17";
            this.label_effect_unit_17.Size = new System.Drawing.Size(26, 12);
            this.label_effect_unit_17.TabIndex = 1273;
            this.label_effect_unit_17.Text = "xxx";

            // comboBox_effect_17
            this.comboBox_effect_17.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_effect_17.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBox_effect_17.FormattingEnabled = true;
            this.comboBox_effect_17.Location = new System.Drawing.Point(302, 231);
            this.comboBox_effect_17.Name = "comboBox_effect_17";
            this.comboBox_effect_17.Size = new System.Drawing.Size(90, 20);
            this.comboBox_effect_17.TabIndex = 1272;
            this.comboBox_effect_17.Tag = "17";
            // SelectionChangeCommitted fires only when the user commits a choice, not when
            // SelectedIndex or SelectedItem is set from code. Filling these combo boxes
            // programmatically therefore never calls comboBox_Effect_SelectionChangeCommitted,
            // which is the reverse of how the spinners' ValueChanged behaves.
            this.comboBox_effect_17.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Effect_SelectionChangeCommitted);

            // label_effect_name_25
            this.label_effect_name_25.AutoSize = true;
            this.label_effect_name_25.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_effect_name_25.Location = new System.Drawing.Point(209, 474);
            this.label_effect_name_25.Name = "label_effect_name_25";
            this.label_effect_name_25.Size = new System.Drawing.Size(56, 12);
            this.label_effect_name_25.TabIndex = 1271;
            this.label_effect_name_25.Text = "Effect25";

            // textBox_Effect_23
            this.textBox_Effect_23.BackColor = System.Drawing.Color.White;
            this.textBox_Effect_23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_Effect_23.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_Effect_23.Location = new System.Drawing.Point(302, 411);
            this.textBox_Effect_23.Name = "textBox_Effect_23";
            this.textBox_Effect_23.Size = new System.Drawing.Size(55, 20);
            this.textBox_Effect_23.TabIndex = 1270;
            // The text box and the spinner of row 23 both carry Tag "23", so the shared text-box
            // and spinner handlers get the same row number from either control.
            this.textBox_Effect_23.Tag = "23";
            this.textBox_Effect_23.Text = "0";
            this.textBox_Effect_23.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Effect_KeyDown);

            // textBox_Effect_24
            this.textBox_Effect_24.BackColor = System.Drawing.Color.White;
            this.textBox_Effect_24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_Effect_24.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            // Row 24 repeats row 23's layout 30 pixels lower, at y = 441, with its own spinner at
            // the same y.
            this.textBox_Effect_24.Location = new System.Drawing.Point(302, 441);
            this.textBox_Effect_24.Name = "textBox_Effect_24";
            this.textBox_Effect_24.Size = new System.Drawing.Size(55, 20);
            this.textBox_Effect_24.TabIndex = 1269;
            this.textBox_Effect_24.Tag = "24";
            this.textBox_Effect_24.Text = "0";
            this.textBox_Effect_24.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Effect_KeyDown);

            // label_effect_unit_18
            this.label_effect_unit_18.AutoSize = true;
            this.label_effect_unit_18.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_effect_unit_18.Location = new System.Drawing.Point(377, 264);
            this.label_effect_unit_18.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_effect_unit_18.Name = "label_effect_unit_18";
            this.label_effect_unit_18.Size = new System.Drawing.Size(26, 12);
            this.label_effect_unit_18.TabIndex = 1268;
            this.label_effect_unit_18.Text = "xxx";

            // numericUpDown_effect_18
            this.numericUpDown_effect_18.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.numericUpDown_effect_18.Location = new System.Drawing.Point(302, 261);
            this.numericUpDown_effect_18.Name = "numericUpDown_effect_18";
            // At 72 pixels wide from x = 302 the spinner ends at 374, three pixels before the
            // row's unit label at 377.
            this.numericUpDown_effect_18.Size = new System.Drawing.Size(72, 20);
            this.numericUpDown_effect_18.TabIndex = 1267;
            this.numericUpDown_effect_18.Tag = "18";
            // ValueChanged fires for arrow clicks, the mouse wheel and any assignment to Value in
            // code, so writing a value into this spinner calls numericUpDown_Effect_ValueChanged
            // just as a user edit does. Typed text updates Value, and raises the event, only when
            // the control validates it.
            this.numericUpDown_effect_18.ValueChanged += new System.EventHandler(this.numericUpDown_Effect_ValueChanged);
            // KeyDown hands numericUpDown_Effect_KeyDown the raw key before that key's character
            // reaches the text, so inside that handler Value still holds the number from before
            // the key press.
            this.numericUpDown_effect_18.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_Effect_KeyDown);

            // label_effect_unit_16
            this.label_effect_unit_16.AutoSize = true;
            this.label_effect_unit_16.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_effect_unit_16.Location = new System.Drawing.Point(377, 204);
            this.label_effect_unit_16.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_effect_unit_16.Name = "label_effect_unit_16";
            this.label_effect_unit_16.Size = new System.Drawing.Size(26, 12);
            this.label_effect_unit_16.TabIndex = 1266;
            this.label_effect_unit_16.Text = "xxx";

            // comboBox_effect_16
            this.comboBox_effect_16.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_effect_16.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBox_effect_16.FormattingEnabled = true;
            this.comboBox_effect_16.Location = new System.Drawing.Point(302, 201);
            this.comboBox_effect_16.Name = "comboBox_effect_16";
            this.comboBox_effect_16.Size = new System.Drawing.Size(90, 20);
            this.comboBox_effect_16.TabIndex = 1265;
            this.comboBox_effect_16.Tag = "16";
            this.comboBox_effect_16.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Effect_SelectionChangeCommitted);

            // label_effect_name_17
            this.label_effect_name_17.AutoSize = true;
            this.label_effect_name_17.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_effect_name_17.Location = new System.Drawing.Point(209, 234);
            this.label_effect_name_17.Name = "label_effect_name_17";
            this.label_effect_name_17.Size = new System.Drawing.Size(56, 12);
            this.label_effect_name_17.TabIndex = 1264;
            this.label_effect_name_17.Text = "Effect17";

            // label_effect_name_16
            this.label_effect_name_16.AutoSize = true;
            this.label_effect_name_16.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_effect_name_16.Location = new System.Drawing.Point(209, 204);
            this.label_effect_name_16.Name = "label_effect_name_16";
            this.label_effect_name_16.Size = new System.Drawing.Size(56, 12);
            this.label_effect_name_16.TabIndex = 1263;
            this.label_effect_name_16.Text = "Effect16";

            // label_effect_unit_25
            this.label_effect_unit_25.AutoSize = true;
            this.label_effect_unit_25.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_effect_unit_25.Location = new System.Drawing.Point(377, 474);
            this.label_effect_unit_25.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_effect_unit_25.Name = "label_effect_unit_25";
            this.label_effect_unit_25.Size = new System.Drawing.Size(26, 12);
            this.label_effect_unit_25.TabIndex = 1262;
            this.label_effect_unit_25.Text = "xxx";

            // numericUpDown_effect_25
            this.numericUpDown_effect_25.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.numericUpDown_effect_25.Location = new System.Drawing.Point(302, 471);
            this.numericUpDown_effect_25.Name = "numericUpDown_effect_25";
            this.numericUpDown_effect_25.Size = new System.Drawing.Size(72, 20);
            this.numericUpDown_effect_25.TabIndex = 1261;
            this.numericUpDown_effect_25.Tag = "25";
            this.numericUpDown_effect_25.ValueChanged += new System.EventHandler(this.numericUpDown_Effect_ValueChanged);
            this.numericUpDown_effect_25.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_Effect_KeyDown);

            // label_effect_unit_24
            this.label_effect_unit_24.AutoSize = true;
            this.label_effect_unit_24.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_effect_unit_24.Location = new System.Drawing.Point(377, 444);
            this.label_effect_unit_24.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_effect_unit_24.Name = "label_effect_unit_24";
            this.label_effect_unit_24.Size = new System.Drawing.Size(26, 12);
            this.label_effect_unit_24.TabIndex = 1260;
            this.label_effect_unit_24.Text = "xxx";

            // numericUpDown_effect_24
            this.numericUpDown_effect_24.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.numericUpDown_effect_24.Location = new System.Drawing.Point(358, 441);
            this.numericUpDown_effect_24.Name = "numericUpDown_effect_24";
            // At 15 pixels wide this spinner shows little beyond its up and down arrows. It shares
            // Tag "24" with textBox_Effect_24 just to its left.
            this.numericUpDown_effect_24.Size = new System.Drawing.Size(15, 20);
            this.numericUpDown_effect_24.TabIndex = 1259;
            this.numericUpDown_effect_24.Tag = "24";
            // Unlike the full-width spinners, this one wires only ValueChanged, so keys pressed
            // while it has focus never reach numericUpDown_Effect_KeyDown.
            this.numericUpDown_effect_24.ValueChanged += new System.EventHandler(this.numericUpDown_Effect_ValueChanged);

            // label_effect_unit_23
            this.label_effect_unit_23.AutoSize = true;
            this.label_effect_unit_23.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_effect_unit_23.Location = new System.Drawing.Point(377, 414);
            this.label_effect_unit_23.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_effect_unit_23.Name = "label_effect_unit_23";
            this.label_effect_unit_23.Size = new System.Drawing.Size(26, 12);
            this.label_effect_unit_23.TabIndex = 1258;
            this.label_effect_unit_23.Text = "xxx";

            // numericUpDown_effect_23
            this.numericUpDown_effect_23.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.numericUpDown_effect_23.Location = new System.Drawing.Point(358, 411);
            this.numericUpDown_effect_23.Name = "numericUpDown_effect_23";
            this.numericUpDown_effect_23.Size = new System.Drawing.Size(15, 20);
            this.numericUpDown_effect_23.TabIndex = 1257;
            this.numericUpDown_effect_23.Tag = "23";
            // The pairing matches row 24: an arrow click here raises
            // numericUpDown_Effect_ValueChanged with Tag "23", the same index the neighbouring
            // text box carries.
            this.numericUpDown_effect_23.ValueChanged += new System.EventHandler(this.numericUpDown_Effect_ValueChanged);

            // label_effect_unit_20
            this.label_effect_unit_20.AutoSize = true;
            this.label_effect_unit_20.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_effect_unit_20.Location = new System.Drawing.Point(377, 324);
            this.label_effect_unit_20.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_effect_unit_20.Name = "label_effect_unit_20";
            this.label_effect_unit_20.Size = new System.Drawing.Size(26, 12);
            this.label_effect_unit_20.TabIndex = 1256;
            this.label_effect_unit_20.Text = "xxx";

            // numericUpDown_effect_20
            this.numericUpDown_effect_20.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            // Row 20's spinner sits at y = 201 + (20 − 16) × 30 = 321 and is wired to both spinner
            // handlers, like rows 18 and 25.
            this.numericUpDown_effect_20.Location = new System.Drawing.Point(302, 321);
            this.numericUpDown_effect_20.Name = "numericUpDown_effect_20";
            this.numericUpDown_effect_20.Size = new System.Drawing.Size(72, 20);
            this.numericUpDown_effect_20.TabIndex = 1255;
            this.numericUpDown_effect_20.Tag = "20";
            this.numericUpDown_effect_20.ValueChanged += new System.EventHandler(this.numericUpDown_Effect_ValueChanged);
            this.numericUpDown_effect_20.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_Effect_KeyDown);

            // label_effect_unit_22
            this.label_effect_unit_22.AutoSize = true;
            this.label_effect_unit_22.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_effect_unit_22.Location = new System.Drawing.Point(377, 384);
            this.label_effect_unit_22.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_effect_unit_22.Name = "label_effect_unit_22";
            this.label_effect_unit_22.Size = new System.Drawing.Size(26, 12);
            this.label_effect_unit_22.TabIndex = 1254;
            this.label_effect_unit_22.Text = "xxx";

            // comboBox_effect_22
            this.comboBox_effect_22.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_effect_22.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBox_effect_22.FormattingEnabled = true;
            // Rows 16, 17, 19, 21 and 22 of the right column use drop-down lists. Row 22 sits at y
            // = 201 + 6 × 30 = 381.
            this.comboBox_effect_22.Location = new System.Drawing.Point(302, 381);
            this.comboBox_effect_22.Name = "comboBox_effect_22";
            this.comboBox_effect_22.Size = new System.Drawing.Size(90, 20);
            this.comboBox_effect_22.TabIndex = 1253;
            this.comboBox_effect_22.Tag = "22";
            this.comboBox_effect_22.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Effect_SelectionChangeCommitted);

            // label_effect_unit_21
            this.label_effect_unit_21.AutoSize = true;
            this.label_effect_unit_21.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_effect_unit_21.Location = new System.Drawing.Point(377, 354);
            this.label_effect_unit_21.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_effect_unit_21.Name = "label_effect_unit_21";
            this.label_effect_unit_21.Size = new System.Drawing.Size(26, 12);
            this.label_effect_unit_21.TabIndex = 1252;
            this.label_effect_unit_21.Text = "xxx";

            // comboBox_effect_21
            this.comboBox_effect_21.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_effect_21.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBox_effect_21.FormattingEnabled = true;
            this.comboBox_effect_21.Location = new System.Drawing.Point(302, 351);
            this.comboBox_effect_21.Name = "comboBox_effect_21";
            this.comboBox_effect_21.Size = new System.Drawing.Size(90, 20);
            this.comboBox_effect_21.TabIndex = 1251;
            this.comboBox_effect_21.Tag = "21";
            this.comboBox_effect_21.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Effect_SelectionChangeCommitted);

            // label_effect_unit_19
            this.label_effect_unit_19.AutoSize = true;
            this.label_effect_unit_19.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_effect_unit_19.Location = new System.Drawing.Point(377, 294);
            this.label_effect_unit_19.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_effect_unit_19.Name = "label_effect_unit_19";
            this.label_effect_unit_19.Size = new System.Drawing.Size(26, 12);
            this.label_effect_unit_19.TabIndex = 1250;
            this.label_effect_unit_19.Text = "xxx";

            // comboBox_effect_19
            this.comboBox_effect_19.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_effect_19.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBox_effect_19.FormattingEnabled = true;
            // Row 19 is a drop-down list placed between the spinners of rows 18 and 20, which
            // shows that the kind of control is chosen per row and not per column.
            this.comboBox_effect_19.Location = new System.Drawing.Point(302, 291);
            this.comboBox_effect_19.Name = "comboBox_effect_19";
            this.comboBox_effect_19.Size = new System.Drawing.Size(90, 20);
            this.comboBox_effect_19.TabIndex = 1249;
            this.comboBox_effect_19.Tag = "19";
            this.comboBox_effect_19.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Effect_SelectionChangeCommitted);

            // label_effect_name_24
            this.label_effect_name_24.AutoSize = true;
            this.label_effect_name_24.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_effect_name_24.Location = new System.Drawing.Point(209, 444);
            this.label_effect_name_24.Name = "label_effect_name_24";
            this.label_effect_name_24.Size = new System.Drawing.Size(56, 12);
            this.label_effect_name_24.TabIndex = 1248;
            this.label_effect_name_24.Text = "Effect24";

            // label_effect_name_23
            this.label_effect_name_23.AutoSize = true;
            this.label_effect_name_23.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_effect_name_23.Location = new System.Drawing.Point(209, 414);
            this.label_effect_name_23.Name = "label_effect_name_23";
            this.label_effect_name_23.Size = new System.Drawing.Size(56, 12);
            this.label_effect_name_23.TabIndex = 1247;
            this.label_effect_name_23.Text = "Effect23";

            // label_effect_name_22
            this.label_effect_name_22.AutoSize = true;
            this.label_effect_name_22.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_effect_name_22.Location = new System.Drawing.Point(209, 384);
            this.label_effect_name_22.Name = "label_effect_name_22";
            this.label_effect_name_22.Size = new System.Drawing.Size(56, 12);
            this.label_effect_name_22.TabIndex = 1246;
            this.label_effect_name_22.Text = "Effect22";

            // groupBox_time1
            this.groupBox_time1.Controls.Add(this.radioButton_time1_ms);
            this.groupBox_time1.Controls.Add(this.radioButton_time1_bpm);
            this.groupBox_time1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox_time1.ForeColor = System.Drawing.Color.White;
            this.groupBox_time1.Location = new System.Drawing.Point(10, 127);
            this.groupBox_time1.Name = "groupBox_time1";
            this.groupBox_time1.Size = new System.Drawing.Size(80, 64);
            this.groupBox_time1.TabIndex = 1206;
            this.groupBox_time1.TabStop = false;
            this.groupBox_time1.Text = "Time1";

            // radioButton_time1_ms
            this.radioButton_time1_ms.AutoSize = true;
            this.radioButton_time1_ms.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            // Child coordinates restart in each box, so every ms button is at (7, 18) and every
            // BPM button at (7, 39), whichever Time box holds it.
            this.radioButton_time1_ms.Location = new System.Drawing.Point(7, 18);
            this.radioButton_time1_ms.Name = "radioButton_time1_ms";
            this.radioButton_time1_ms.Size = new System.Drawing.Size(38, 16);
            this.radioButton_time1_ms.TabIndex = 1203;
            this.radioButton_time1_ms.TabStop = true;
            this.radioButton_time1_ms.Text = "ms";
            this.radioButton_time1_ms.UseVisualStyleBackColor = true;
            // Each Time box has its own handler, so a change in Time1 never calls the Time2 or
            // Time3 handler.
            this.radioButton_time1_ms.CheckedChanged += new System.EventHandler(this.radioButton_time1_CheckedChanged);

            // radioButton_time1_bpm
            this.radioButton_time1_bpm.AutoSize = true;
            this.radioButton_time1_bpm.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.radioButton_time1_bpm.Location = new System.Drawing.Point(7, 39);
            this.radioButton_time1_bpm.Name = "radioButton_time1_bpm";
            this.radioButton_time1_bpm.Size = new System.Drawing.Size(47, 16);
            this.radioButton_time1_bpm.TabIndex = 1204;
            this.radioButton_time1_bpm.TabStop = true;
            this.radioButton_time1_bpm.Text = "BPM";
            this.radioButton_time1_bpm.UseVisualStyleBackColor = true;
            this.radioButton_time1_bpm.CheckedChanged += new System.EventHandler(this.radioButton_time1_CheckedChanged);

            // label_effect_name_21
            this.label_effect_name_21.AutoSize = true;
            this.label_effect_name_21.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_effect_name_21.Location = new System.Drawing.Point(209, 354);
            this.label_effect_name_21.Name = "label_effect_name_21";
            this.label_effect_name_21.Size = new System.Drawing.Size(56, 12);
            this.label_effect_name_21.TabIndex = 1245;
            this.label_effect_name_21.Text = "Effect21";

            // groupBox_time2
            this.groupBox_time2.Controls.Add(this.radioButton_time2_ms);
            this.groupBox_time2.Controls.Add(this.radioButton_time2_bpm);
            this.groupBox_time2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox_time2.ForeColor = System.Drawing.Color.White;
            this.groupBox_time2.Location = new System.Drawing.Point(99, 127);
            this.groupBox_time2.Name = "groupBox_time2";
            this.groupBox_time2.Size = new System.Drawing.Size(80, 64);
            // Time2's TabIndex 1205 is one lower than the 1206 of the other two boxes, so among
            // siblings it is compared first in Tab order.
            this.groupBox_time2.TabIndex = 1205;
            this.groupBox_time2.TabStop = false;
            this.groupBox_time2.Text = "Time2";

            // radioButton_time2_ms
            this.radioButton_time2_ms.AutoSize = true;
            this.radioButton_time2_ms.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.radioButton_time2_ms.Location = new System.Drawing.Point(7, 18);
            this.radioButton_time2_ms.Name = "radioButton_time2_ms";
            this.radioButton_time2_ms.Size = new System.Drawing.Size(38, 16);
            this.radioButton_time2_ms.TabIndex = 1203;
            this.radioButton_time2_ms.TabStop = true;
            this.radioButton_time2_ms.Text = "ms";
            this.radioButton_time2_ms.UseVisualStyleBackColor = true;
            this.radioButton_time2_ms.CheckedChanged += new System.EventHandler(this.radioButton_time2_CheckedChanged);

            // radioButton_time2_bpm
            this.radioButton_time2_bpm.AutoSize = true;
            this.radioButton_time2_bpm.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.radioButton_time2_bpm.Location = new System.Drawing.Point(7, 39);
            this.radioButton_time2_bpm.Name = "radioButton_time2_bpm";
            this.radioButton_time2_bpm.Size = new System.Drawing.Size(47, 16);
            this.radioButton_time2_bpm.TabIndex = 1204;
            this.radioButton_time2_bpm.TabStop = true;
            this.radioButton_time2_bpm.Text = "BPM";
            this.radioButton_time2_bpm.UseVisualStyleBackColor = true;
            // As with Time1 and Time3, one click that moves the selection between ms and BPM
            // produces two calls to radioButton_time2_CheckedChanged.
            this.radioButton_time2_bpm.CheckedChanged += new System.EventHandler(this.radioButton_time2_CheckedChanged);

            // label_effect_name_20
            this.label_effect_name_20.AutoSize = true;
            this.label_effect_name_20.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_effect_name_20.Location = new System.Drawing.Point(209, 324);
            this.label_effect_name_20.Name = "label_effect_name_20";
            this.label_effect_name_20.Size = new System.Drawing.Size(56, 12);
            this.label_effect_name_20.TabIndex = 1244;
            this.label_effect_name_20.Text = "Effect20";

            // textBox_Effect_14
            this.textBox_Effect_14.BackColor = System.Drawing.Color.White;
            this.textBox_Effect_14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_Effect_14.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            // Row 14 in the left column is at y = 201 + 14 × 30 = 621.
            this.textBox_Effect_14.Location = new System.Drawing.Point(87, 621);
            this.textBox_Effect_14.Name = "textBox_Effect_14";
            this.textBox_Effect_14.Size = new System.Drawing.Size(55, 20);
            this.textBox_Effect_14.TabIndex = 208;
            this.textBox_Effect_14.Tag = "14";
            this.textBox_Effect_14.Text = "0";
            this.textBox_Effect_14.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Effect_KeyDown);

            // label_effect_name_19
            this.label_effect_name_19.AutoSize = true;
            this.label_effect_name_19.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_effect_name_19.Location = new System.Drawing.Point(209, 294);
            this.label_effect_name_19.Name = "label_effect_name_19";
            this.label_effect_name_19.Size = new System.Drawing.Size(56, 12);
            this.label_effect_name_19.TabIndex = 1243;
            this.label_effect_name_19.Text = "Effect19";

            // textBox_Effect_13
            this.textBox_Effect_13.BackColor = System.Drawing.Color.White;
            this.textBox_Effect_13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_Effect_13.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_Effect_13.Location = new System.Drawing.Point(87, 591);
            this.textBox_Effect_13.Name = "textBox_Effect_13";
            this.textBox_Effect_13.Size = new System.Drawing.Size(55, 20);
            this.textBox_Effect_13.TabIndex = 206;
            this.textBox_Effect_13.Tag = "13";
            this.textBox_Effect_13.Text = "0";
            this.textBox_Effect_13.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Effect_KeyDown);

            // label_effect_name_18
            this.label_effect_name_18.AutoSize = true;
            this.label_effect_name_18.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_effect_name_18.Location = new System.Drawing.Point(209, 264);
            this.label_effect_name_18.Name = "label_effect_name_18";
            this.label_effect_name_18.Size = new System.Drawing.Size(56, 12);
            this.label_effect_name_18.TabIndex = 1242;
            this.label_effect_name_18.Text = "Effect18";

            // textBox_Effect_12
            this.textBox_Effect_12.BackColor = System.Drawing.Color.White;
            this.textBox_Effect_12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_Effect_12.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            // Row 12 is at 201 + 12 × 30 = 561. Its text box is 55 pixels wide, from x = 87 to
            // 142.
            this.textBox_Effect_12.Location = new System.Drawing.Point(87, 561);
            this.textBox_Effect_12.Name = "textBox_Effect_12";
            this.textBox_Effect_12.Size = new System.Drawing.Size(55, 20);
            this.textBox_Effect_12.TabIndex = 204;
            this.textBox_Effect_12.Tag = "12";
            this.textBox_Effect_12.Text = "0";
            this.textBox_Effect_12.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Effect_KeyDown);

            // textBox_Effect_10
            this.textBox_Effect_10.BackColor = System.Drawing.Color.White;
            this.textBox_Effect_10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_Effect_10.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_Effect_10.Location = new System.Drawing.Point(87, 501);
            this.textBox_Effect_10.Name = "textBox_Effect_10";
            this.textBox_Effect_10.Size = new System.Drawing.Size(55, 20);
            this.textBox_Effect_10.TabIndex = 199;
            this.textBox_Effect_10.Tag = "10";
            this.textBox_Effect_10.Text = "0";
            this.textBox_Effect_10.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Effect_KeyDown);

            // textBox_Effect_9
            this.textBox_Effect_9.BackColor = System.Drawing.Color.White;
            this.textBox_Effect_9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_Effect_9.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_Effect_9.Location = new System.Drawing.Point(87, 471);
            this.textBox_Effect_9.Name = "textBox_Effect_9";
            this.textBox_Effect_9.Size = new System.Drawing.Size(55, 20);
            this.textBox_Effect_9.TabIndex = 196;
            this.textBox_Effect_9.Tag = "9";
            this.textBox_Effect_9.Text = "0";
            this.textBox_Effect_9.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Effect_KeyDown);

            // textBox_Effect_7
            this.textBox_Effect_7.BackColor = System.Drawing.Color.White;
            this.textBox_Effect_7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_Effect_7.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_Effect_7.Location = new System.Drawing.Point(87, 411);
            this.textBox_Effect_7.Name = "textBox_Effect_7";
            this.textBox_Effect_7.Size = new System.Drawing.Size(55, 20);
            this.textBox_Effect_7.TabIndex = 190;
            this.textBox_Effect_7.Tag = "7";
            this.textBox_Effect_7.Text = "0";
            this.textBox_Effect_7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Effect_KeyDown);

            // textBox_Effect_8
            this.textBox_Effect_8.BackColor = System.Drawing.Color.White;
            this.textBox_Effect_8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_Effect_8.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_Effect_8.Location = new System.Drawing.Point(87, 441);
            this.textBox_Effect_8.Name = "textBox_Effect_8";
            this.textBox_Effect_8.Size = new System.Drawing.Size(55, 20);
            this.textBox_Effect_8.TabIndex = 193;
            this.textBox_Effect_8.Tag = "8";
            this.textBox_Effect_8.Text = "0";
            this.textBox_Effect_8.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Effect_KeyDown);

            // textBox_Effect_5
            this.textBox_Effect_5.BackColor = System.Drawing.Color.White;
            this.textBox_Effect_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_Effect_5.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_Effect_5.Location = new System.Drawing.Point(87, 351);
            this.textBox_Effect_5.Name = "textBox_Effect_5";
            this.textBox_Effect_5.Size = new System.Drawing.Size(55, 20);
            // The gap between TabIndex values such as 183 and 185 does not matter; only their
            // relative order decides where Tab goes next.
            this.textBox_Effect_5.TabIndex = 185;
            this.textBox_Effect_5.Tag = "5";
            this.textBox_Effect_5.Text = "0";
            this.textBox_Effect_5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Effect_KeyDown);

            // textBox_Effect_4
            this.textBox_Effect_4.BackColor = System.Drawing.Color.White;
            this.textBox_Effect_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_Effect_4.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_Effect_4.Location = new System.Drawing.Point(87, 321);
            this.textBox_Effect_4.Name = "textBox_Effect_4";
            this.textBox_Effect_4.Size = new System.Drawing.Size(55, 20);
            this.textBox_Effect_4.TabIndex = 183;
            this.textBox_Effect_4.Tag = "4";
            this.textBox_Effect_4.Text = "0";
            this.textBox_Effect_4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Effect_KeyDown);

            // textBox_Effect_3
            this.textBox_Effect_3.BackColor = System.Drawing.Color.White;
            this.textBox_Effect_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_Effect_3.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_Effect_3.Location = new System.Drawing.Point(87, 291);
            this.textBox_Effect_3.Name = "textBox_Effect_3";
            this.textBox_Effect_3.Size = new System.Drawing.Size(55, 20);
            this.textBox_Effect_3.TabIndex = 181;
            this.textBox_Effect_3.Tag = "3";
            this.textBox_Effect_3.Text = "0";
            this.textBox_Effect_3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Effect_KeyDown);

            // textBox_Effect_2
            this.textBox_Effect_2.BackColor = System.Drawing.Color.White;
            this.textBox_Effect_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_Effect_2.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_Effect_2.Location = new System.Drawing.Point(87, 261);
            this.textBox_Effect_2.Name = "textBox_Effect_2";
            this.textBox_Effect_2.Size = new System.Drawing.Size(55, 20);
            this.textBox_Effect_2.TabIndex = 179;
            this.textBox_Effect_2.Tag = "2";
            this.textBox_Effect_2.Text = "0";
            this.textBox_Effect_2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Effect_KeyDown);

            // textBox_Effect_1
            this.textBox_Effect_1.BackColor = System.Drawing.Color.White;
            this.textBox_Effect_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_Effect_1.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_Effect_1.Location = new System.Drawing.Point(87, 231);
            this.textBox_Effect_1.Name = "textBox_Effect_1";
            this.textBox_Effect_1.Size = new System.Drawing.Size(55, 20);
            this.textBox_Effect_1.TabIndex = 177;
            this.textBox_Effect_1.Tag = "1";
            this.textBox_Effect_1.Text = "0";
            this.textBox_Effect_1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Effect_KeyDown);

            // textBox_Effect_0
            this.textBox_Effect_0.BackColor = System.Drawing.Color.White;
            this.textBox_Effect_0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_Effect_0.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_Effect_0.Location = new System.Drawing.Point(87, 201);
            this.textBox_Effect_0.Name = "textBox_Effect_0";
            this.textBox_Effect_0.Size = new System.Drawing.Size(55, 20);
            // The left-column text boxes' TabIndex values rise with the row, from 174 for row 0 up
            // to 208 for row 14, so Tab moves down the column, with row 11 (1275) as the
            // exception.
            this.textBox_Effect_0.TabIndex = 174;
            // Row numbers start at 0, so row 0's Tag is "0", and a converted value of 0 names a
            // real row.
            this.textBox_Effect_0.Tag = "0";
            this.textBox_Effect_0.Text = "0";
            this.textBox_Effect_0.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Effect_KeyDown);

            // label_effect_unit_15
            this.label_effect_unit_15.AutoSize = true;
            this.label_effect_unit_15.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            // Left-column unit labels sit at x = 162, 20 pixels right of the text boxes' right
            // edge at 87 + 55 = 142, and 3 pixels below the row's value control: row 15 is at 201
            // + 15 × 30 + 3 = 654.
            this.label_effect_unit_15.Location = new System.Drawing.Point(162, 654);
            this.label_effect_unit_15.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_effect_unit_15.Name = "label_effect_unit_15";
            this.label_effect_unit_15.Size = new System.Drawing.Size(26, 12);
            // A label never takes focus. Its TabIndex matters only for a mnemonic, and "xxx"
            // contains none, so these TabIndex values do not affect navigation.
            this.label_effect_unit_15.TabIndex = 1202;
            this.label_effect_unit_15.Text = "xxx";

            // label_effect_unit_12
            this.label_effect_unit_12.AutoSize = true;
            this.label_effect_unit_12.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_effect_unit_12.Location = new System.Drawing.Point(162, 564);
            this.label_effect_unit_12.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_effect_unit_12.Name = "label_effect_unit_12";
            this.label_effect_unit_12.Size = new System.Drawing.Size(26, 12);
            this.label_effect_unit_12.TabIndex = 1196;
            this.label_effect_unit_12.Text = "xxx";

            // label_effect_unit_11
            this.label_effect_unit_11.AutoSize = true;
            this.label_effect_unit_11.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_effect_unit_11.Location = new System.Drawing.Point(162, 534);
            this.label_effect_unit_11.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_effect_unit_11.Name = "label_effect_unit_11";
            this.label_effect_unit_11.Size = new System.Drawing.Size(26, 12);
            this.label_effect_unit_11.TabIndex = 1194;
            this.label_effect_unit_11.Text = "xxx";

            // label_effect_unit_9
            this.label_effect_unit_9.AutoSize = true;
            this.label_effect_unit_9.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_effect_unit_9.Location = new System.Drawing.Point(162, 474);
            this.label_effect_unit_9.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_effect_unit_9.Name = "label_effect_unit_9";
            this.label_effect_unit_9.Size = new System.Drawing.Size(26, 12);
            this.label_effect_unit_9.TabIndex = 1190;
            this.label_effect_unit_9.Text = "xxx";

            // label_effect_unit_7
            this.label_effect_unit_7.AutoSize = true;
            this.label_effect_unit_7.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_effect_unit_7.Location = new System.Drawing.Point(162, 414);
            this.label_effect_unit_7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_effect_unit_7.Name = "label_effect_unit_7";
            this.label_effect_unit_7.Size = new System.Drawing.Size(26, 12);
            this.label_effect_unit_7.TabIndex = 1186;
            this.label_effect_unit_7.Text = "xxx";

            // label_effect_unit_6
            this.label_effect_unit_6.AutoSize = true;
            this.label_effect_unit_6.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_effect_unit_6.Location = new System.Drawing.Point(162, 384);
            this.label_effect_unit_6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_effect_unit_6.Name = "label_effect_unit_6";
            this.label_effect_unit_6.Size = new System.Drawing.Size(26, 12);
            this.label_effect_unit_6.TabIndex = 1184;
            this.label_effect_unit_6.Text = "xxx";

            // label_effect_unit_5
            this.label_effect_unit_5.AutoSize = true;
            this.label_effect_unit_5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_effect_unit_5.Location = new System.Drawing.Point(162, 354);
            this.label_effect_unit_5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_effect_unit_5.Name = "label_effect_unit_5";
            this.label_effect_unit_5.Size = new System.Drawing.Size(26, 12);
            this.label_effect_unit_5.TabIndex = 1182;
            this.label_effect_unit_5.Text = "xxx";

            // label_effect_unit_4
            this.label_effect_unit_4.AutoSize = true;
            this.label_effect_unit_4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_effect_unit_4.Location = new System.Drawing.Point(162, 324);
            this.label_effect_unit_4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_effect_unit_4.Name = "label_effect_unit_4";
            this.label_effect_unit_4.Size = new System.Drawing.Size(26, 12);
            this.label_effect_unit_4.TabIndex = 1180;
            this.label_effect_unit_4.Text = "xxx";

            // label_effect_unit_3
            this.label_effect_unit_3.AutoSize = true;
            this.label_effect_unit_3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_effect_unit_3.Location = new System.Drawing.Point(162, 294);
            this.label_effect_unit_3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_effect_unit_3.Name = "label_effect_unit_3";
            this.label_effect_unit_3.Size = new System.Drawing.Size(26, 12);
            this.label_effect_unit_3.TabIndex = 1178;
            this.label_effect_unit_3.Text = "xxx";

            // label_effect_unit_8
            this.label_effect_unit_8.AutoSize = true;
            this.label_effect_unit_8.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            // Row 8's unit label is at 204 + 8 × 30 = 444. It is configured after row 3's, which
            // again shows that block order is free.
            this.label_effect_unit_8.Location = new System.Drawing.Point(162, 444);
            this.label_effect_unit_8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_effect_unit_8.Name = "label_effect_unit_8";
            this.label_effect_unit_8.Size = new System.Drawing.Size(26, 12);
            this.label_effect_unit_8.TabIndex = 1188;
            this.label_effect_unit_8.Text = "xxx";

            // label_effect_unit_10
            this.label_effect_unit_10.AutoSize = true;
            this.label_effect_unit_10.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_effect_unit_10.Location = new System.Drawing.Point(162, 504);
            this.label_effect_unit_10.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_effect_unit_10.Name = "label_effect_unit_10";
            this.label_effect_unit_10.Size = new System.Drawing.Size(26, 12);
            this.label_effect_unit_10.TabIndex = 1192;
            this.label_effect_unit_10.Text = "xxx";

            // label_effect_unit_2
            this.label_effect_unit_2.AutoSize = true;
            this.label_effect_unit_2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            // Row 2's unit label is at y = 204 + 2 × 30 = 264, matching textBox_Effect_2 at 261.
            this.label_effect_unit_2.Location = new System.Drawing.Point(162, 264);
            this.label_effect_unit_2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_effect_unit_2.Name = "label_effect_unit_2";
            this.label_effect_unit_2.Size = new System.Drawing.Size(26, 12);
            this.label_effect_unit_2.TabIndex = 1176;
            this.label_effect_unit_2.Text = "xxx";

            // label_effect_unit_13
            this.label_effect_unit_13.AutoSize = true;
            this.label_effect_unit_13.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_effect_unit_13.Location = new System.Drawing.Point(162, 594);
            this.label_effect_unit_13.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_effect_unit_13.Name = "label_effect_unit_13";
            this.label_effect_unit_13.Size = new System.Drawing.Size(26, 12);
            this.label_effect_unit_13.TabIndex = 1198;
            this.label_effect_unit_13.Text = "xxx";

            // label_effect_unit_14
            this.label_effect_unit_14.AutoSize = true;
            this.label_effect_unit_14.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_effect_unit_14.Location = new System.Drawing.Point(162, 624);
            this.label_effect_unit_14.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_effect_unit_14.Name = "label_effect_unit_14";
            this.label_effect_unit_14.Size = new System.Drawing.Size(26, 12);
            this.label_effect_unit_14.TabIndex = 1200;
            this.label_effect_unit_14.Text = "xxx";

            // label_effect_unit_1
            this.label_effect_unit_1.AutoSize = true;
            this.label_effect_unit_1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_effect_unit_1.Location = new System.Drawing.Point(162, 234);
            this.label_effect_unit_1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_effect_unit_1.Name = "label_effect_unit_1";
            this.label_effect_unit_1.Size = new System.Drawing.Size(26, 12);
            this.label_effect_unit_1.TabIndex = 1174;
            this.label_effect_unit_1.Text = "xxx";

            // label_effect_unit_0
            this.label_effect_unit_0.AutoSize = true;
            this.label_effect_unit_0.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            // Row 0's unit label at y = 204 heads the left column, level with label_effect_unit_16
            // at (377, 204) in the right column.
            this.label_effect_unit_0.Location = new System.Drawing.Point(162, 204);
            this.label_effect_unit_0.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
        }
    }
}
