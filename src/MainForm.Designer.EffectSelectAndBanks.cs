/*
 * Lays out and wires the effect editor panel, the tone and bank selector, the connect toolbar, the
 * input level meters and the top of the main instrument group inside MainForm. Each effect row n,
 * from 0 to 15, gets a name label, a NumericUpDown and a ComboBox. All three sit on one 30-pixel
 * row grid, and the row index is stored as a string in Tag. Every row's controls feed the same two
 * shared handlers, so Tag is the only per-control value that tells rows apart. The seven
 * navigation buttons in the tone group likewise share one click handler. The method only sets
 * properties and attaches handlers on existing fields, so it must run once, after those fields
 * hold control instances and before the form is shown.
 */
using System.Drawing;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Media;

namespace aFrameEdit
{
	public partial class MainForm : Form
	{
		/// <summary>
		/// Every statement below dereferences a field through this, so any control still null when
		/// this runs throws a NullReferenceException. Handlers are attached with +=, so a second
		/// call would attach each handler again, and every event would then reach its handler
		/// twice.
		/// </summary>
		private void InitializeEffectSelectAndBanks() {
			// The manager looks up resources stored for the MainForm type. Here it is used only
			// for the two toolbar images further down, and its lookups go by the string key passed
			// to GetObject.
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			// Only Name, Size, TabIndex and Text are set for this label. It keeps its default
			// location and autosize settings, so its on-screen position is whatever the label's
			// defaults give it inside its parent.
			this.label_effect_unit_0.Name = "label_effect_unit_0";
			this.label_effect_unit_0.Size = new System.Drawing.Size(26, 12);
			// TabIndex 1172 fits between the row-label indices 1171 and 1173 used further down, so
			// tabbing reaches this label right after the row 0 label within the same parent.
			this.label_effect_unit_0.TabIndex = 1172;
			this.label_effect_unit_0.Text = "xxx";
			// 
			// label_sel_effect
			// 
			this.label_sel_effect.AutoSize = true;
			// Locations are relative to the control's parent, not to the form, so this point
			// depends on the container the label is added to.
			this.label_sel_effect.Location = new System.Drawing.Point(33, 15);
			// Padding(2, 0, 2, 0) gives left, top, right and bottom margins in that order, which
			// leaves two pixels on each side and none above or below.
			this.label_sel_effect.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label_sel_effect.Name = "label_sel_effect";
			this.label_sel_effect.Size = new System.Drawing.Size(110, 16);
			this.label_sel_effect.TabIndex = 1170;
			this.label_sel_effect.Text = "Select Effect";
			// 
			// button_effect_saveAs
			// 
			this.button_effect_saveAs.BackColor = System.Drawing.SystemColors.Control;
			// The final constructor argument is the GDI character set byte, passed as a cast
			// literal. The same font recipe is repeated on nearly every control in this method.
			this.button_effect_saveAs.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.button_effect_saveAs.ForeColor = System.Drawing.Color.Black;
			// SaveAs sits 29 pixels below Save, which is at (95, 66). Both are 63 pixels wide, so
			// their right edges line up at x = 158.
			this.button_effect_saveAs.Location = new System.Drawing.Point(95, 95);
			this.button_effect_saveAs.Margin = new System.Windows.Forms.Padding(2);
			this.button_effect_saveAs.Name = "button_effect_saveAs";
			this.button_effect_saveAs.Size = new System.Drawing.Size(63, 20);
			// Tab order within the parent runs by TabIndex. The name combo is 170, Original 171,
			// Save 172 and SaveAs 173, so a keyboard user goes from the list through the three
			// buttons in that order.
			this.button_effect_saveAs.TabIndex = 173;
			this.button_effect_saveAs.Text = "SaveAs";
			this.button_effect_saveAs.UseVisualStyleBackColor = false;
			// The click handler gets the button as sender. This button has its own handler rather
			// than a shared one, so no Tag is needed to identify it.
			this.button_effect_saveAs.Click += new System.EventHandler(this.button_effect_saveAs_Click);
			// 
			// comboBox_effect_name
			// 
			this.comboBox_effect_name.BackColor = System.Drawing.Color.Black;
			// DropDownList stops free typing, so the selection can only be one of the items in the
			// Items collection. SelectedIndex is -1 while the list is empty or nothing is chosen.
			this.comboBox_effect_name.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// The flat style is what lets the custom BackColor show on the drop-down instead of
			// the themed look.
			this.comboBox_effect_name.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.comboBox_effect_name.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.comboBox_effect_name.ForeColor = System.Drawing.Color.White;
			// FormattingEnabled makes the combo apply the item formatting pipeline when it turns
			// items into display text.
			this.comboBox_effect_name.FormattingEnabled = true;
			// The combo starts at x = 11 like the Original button below it, so the list and the
			// left button share a left edge. It spans 149 pixels, ending at x = 160.
			this.comboBox_effect_name.Location = new System.Drawing.Point(11, 36);
			this.comboBox_effect_name.Margin = new System.Windows.Forms.Padding(2);
			this.comboBox_effect_name.Name = "comboBox_effect_name";
			this.comboBox_effect_name.Size = new System.Drawing.Size(149, 20);
			// As the lowest index in this cluster, 170 makes the effect name list the first stop
			// before the Original, Save and SaveAs buttons.
			this.comboBox_effect_name.TabIndex = 170;
			// SelectionChangeCommitted fires only when the user commits a choice, not when code
			// sets SelectedIndex. Code can therefore repopulate or reselect this list without
			// re-entering the handler.
			this.comboBox_effect_name.SelectionChangeCommitted += new System.EventHandler(this.comboBox_effect_name_SelectionChangeCommitted);
			// 
			// button_effect_save
			// 
			this.button_effect_save.BackColor = System.Drawing.SystemColors.Control;
			this.button_effect_save.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.button_effect_save.ForeColor = System.Drawing.Color.Black;
			// Save shares the y = 66 row with Original at x = 11. The 63-pixel buttons leave a
			// 21-pixel gap between x = 74 and x = 95.
			this.button_effect_save.Location = new System.Drawing.Point(95, 66);
			this.button_effect_save.Margin = new System.Windows.Forms.Padding(2);
			this.button_effect_save.Name = "button_effect_save";
			this.button_effect_save.Size = new System.Drawing.Size(63, 20);
			this.button_effect_save.TabIndex = 172;
			this.button_effect_save.Text = "Save";
			this.button_effect_save.UseVisualStyleBackColor = false;
			// Save and SaveAs have separate handlers, so the two actions can differ without
			// inspecting the sender.
			this.button_effect_save.Click += new System.EventHandler(this.button_effect_save_Click);
			// 
			// button_effect_original
			// 
			this.button_effect_original.BackColor = System.Drawing.SystemColors.Control;
			this.button_effect_original.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.button_effect_original.ForeColor = System.Drawing.Color.Black;
			// Original is the left button of the 66-pixel row and sits directly under the effect
			// name combo, which starts at y = 36 and is 20 pixels tall.
			this.button_effect_original.Location = new System.Drawing.Point(11, 66);
			this.button_effect_original.Margin = new System.Windows.Forms.Padding(2);
			this.button_effect_original.Name = "button_effect_original";
			this.button_effect_original.Size = new System.Drawing.Size(63, 20);
			this.button_effect_original.TabIndex = 171;
			this.button_effect_original.Text = "Original";
			this.button_effect_original.UseVisualStyleBackColor = false;
			// This handler is separate from button_group_original_Click wired in the tone group,
			// so the effect-level and group-level Original buttons act independently.
			this.button_effect_original.Click += new System.EventHandler(this.button_effect_original_Click);
			// 
			// label_effect_name_15
			// 
			this.label_effect_name_15.AutoSize = true;
			this.label_effect_name_15.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			// Row labels sit at y = 204 + 30 × n, so row 15 lands at 204 + 450 = 654. Each row's
			// input controls sit 3 pixels higher, at 201 + 30 × n.
			this.label_effect_name_15.Location = new System.Drawing.Point(5, 654);
			this.label_effect_name_15.Name = "label_effect_name_15";
			// Two-digit rows 10 to 15 carry width 56, while one-digit rows 0 to 9 carry 49. The
			// extra 7 pixels follow the longer text measured under AutoSize.
			this.label_effect_name_15.Size = new System.Drawing.Size(56, 12);
			// Row label tab indices follow 1171 + 2 × n, so row 15 gives 1171 + 30 = 1201. The odd
			// spacing leaves the even numbers between them, one of which (1172) belongs to the
			// unit label.
			this.label_effect_name_15.TabIndex = 1201;
			this.label_effect_name_15.Text = "Effect15";
			// 
			// label_effect_name_14
			// 
			this.label_effect_name_14.AutoSize = true;
			this.label_effect_name_14.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			// Row 14 sits at 204 + 30 × 14 = 624, 30 pixels above row 15.
			this.label_effect_name_14.Location = new System.Drawing.Point(5, 624);
			this.label_effect_name_14.Name = "label_effect_name_14";
			this.label_effect_name_14.Size = new System.Drawing.Size(56, 12);
			this.label_effect_name_14.TabIndex = 1199;
			this.label_effect_name_14.Text = "Effect14";
			// 
			// label_effect_name_13
			// 
			this.label_effect_name_13.AutoSize = true;
			this.label_effect_name_13.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			// Row 13 is at 204 + 390 = 594, which matches numericUpDown_effect_13 at y = 591,
			// three pixels higher.
			this.label_effect_name_13.Location = new System.Drawing.Point(5, 594);
			this.label_effect_name_13.Name = "label_effect_name_13";
			this.label_effect_name_13.Size = new System.Drawing.Size(56, 12);
			this.label_effect_name_13.TabIndex = 1197;
			this.label_effect_name_13.Text = "Effect13";
			// 
			// label_effect_name_12
			// 
			this.label_effect_name_12.AutoSize = true;
			this.label_effect_name_12.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			// Row 12 is at 204 + 360 = 564, and its number box and combo both sit at 561.
			this.label_effect_name_12.Location = new System.Drawing.Point(5, 564);
			this.label_effect_name_12.Name = "label_effect_name_12";
			this.label_effect_name_12.Size = new System.Drawing.Size(56, 12);
			this.label_effect_name_12.TabIndex = 1195;
			this.label_effect_name_12.Text = "Effect12";
			// 
			// label_effect_name_11
			// 
			this.label_effect_name_11.AutoSize = true;
			this.label_effect_name_11.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label_effect_name_11.Location = new System.Drawing.Point(5, 534);
			this.label_effect_name_11.Name = "label_effect_name_11";
			this.label_effect_name_11.Size = new System.Drawing.Size(56, 12);
			this.label_effect_name_11.TabIndex = 1193;
			this.label_effect_name_11.Text = "Effect11";
			// 
			// label_effect_name_10
			// 
			this.label_effect_name_10.AutoSize = true;
			this.label_effect_name_10.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			// Row 10 is at 204 + 300 = 504 and is the last row with the wider 56-pixel label.
			this.label_effect_name_10.Location = new System.Drawing.Point(5, 504);
			this.label_effect_name_10.Name = "label_effect_name_10";
			this.label_effect_name_10.Size = new System.Drawing.Size(56, 12);
			this.label_effect_name_10.TabIndex = 1191;
			this.label_effect_name_10.Text = "Effect10";
			// 
			// label_effect_name_9
			// 
			this.label_effect_name_9.AutoSize = true;
			this.label_effect_name_9.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label_effect_name_9.Location = new System.Drawing.Point(5, 474);
			this.label_effect_name_9.Name = "label_effect_name_9";
			// Row 9 is the first of the one-digit labels, measured 49 pixels wide.
			this.label_effect_name_9.Size = new System.Drawing.Size(49, 12);
			this.label_effect_name_9.TabIndex = 1189;
			this.label_effect_name_9.Text = "Effect9";
			// 
			// label_effect_name_8
			// 
			this.label_effect_name_8.AutoSize = true;
			this.label_effect_name_8.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			// Row 8 is at 204 + 240 = 444, paired with controls at 441.
			this.label_effect_name_8.Location = new System.Drawing.Point(5, 444);
			this.label_effect_name_8.Name = "label_effect_name_8";
			this.label_effect_name_8.Size = new System.Drawing.Size(49, 12);
			this.label_effect_name_8.TabIndex = 1187;
			this.label_effect_name_8.Text = "Effect8";
			// 
			// label_effect_name_7
			// 
			this.label_effect_name_7.AutoSize = true;
			this.label_effect_name_7.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label_effect_name_7.Location = new System.Drawing.Point(5, 414);
			this.label_effect_name_7.Name = "label_effect_name_7";
			this.label_effect_name_7.Size = new System.Drawing.Size(49, 12);
			this.label_effect_name_7.TabIndex = 1185;
			this.label_effect_name_7.Text = "Effect7";
			// 
			// label_effect_name_6
			// 
			this.label_effect_name_6.AutoSize = true;
			this.label_effect_name_6.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			// Row 6 is at 204 + 180 = 384, matching its number box and combo at 381.
			this.label_effect_name_6.Location = new System.Drawing.Point(5, 384);
			this.label_effect_name_6.Name = "label_effect_name_6";
			this.label_effect_name_6.Size = new System.Drawing.Size(49, 12);
			this.label_effect_name_6.TabIndex = 1183;
			this.label_effect_name_6.Text = "Effect6";
			// 
			// label_effect_name_5
			// 
			this.label_effect_name_5.AutoSize = true;
			this.label_effect_name_5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label_effect_name_5.Location = new System.Drawing.Point(5, 354);
			this.label_effect_name_5.Name = "label_effect_name_5";
			this.label_effect_name_5.Size = new System.Drawing.Size(49, 12);
			this.label_effect_name_5.TabIndex = 1181;
			this.label_effect_name_5.Text = "Effect5";
			// 
			// label_effect_name_4
			// 
			this.label_effect_name_4.AutoSize = true;
			this.label_effect_name_4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			// Row 4 is at 204 + 120 = 324, with its number box at (87, 321) and its combo one
			// pixel further right at 88.
			this.label_effect_name_4.Location = new System.Drawing.Point(5, 324);
			this.label_effect_name_4.Name = "label_effect_name_4";
			this.label_effect_name_4.Size = new System.Drawing.Size(49, 12);
			this.label_effect_name_4.TabIndex = 1179;
			this.label_effect_name_4.Text = "Effect4";
			// 
			// label_effect_name_3
			// 
			this.label_effect_name_3.AutoSize = true;
			this.label_effect_name_3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label_effect_name_3.Location = new System.Drawing.Point(5, 294);
			this.label_effect_name_3.Name = "label_effect_name_3";
			this.label_effect_name_3.Size = new System.Drawing.Size(49, 12);
			this.label_effect_name_3.TabIndex = 1177;
			this.label_effect_name_3.Text = "Effect3";
			// 
			// label_effect_name_2
			// 
			this.label_effect_name_2.AutoSize = true;
			this.label_effect_name_2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			// Row 2 is at 204 + 60 = 264, with its input controls at 261.
			this.label_effect_name_2.Location = new System.Drawing.Point(5, 264);
			this.label_effect_name_2.Name = "label_effect_name_2";
			this.label_effect_name_2.Size = new System.Drawing.Size(49, 12);
			this.label_effect_name_2.TabIndex = 1175;
			this.label_effect_name_2.Text = "Effect2";
			// 
			// label_effect_name_1
			// 
			this.label_effect_name_1.AutoSize = true;
			this.label_effect_name_1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			// Row 1 is at 204 + 30 = 234, one row step below row 0.
			this.label_effect_name_1.Location = new System.Drawing.Point(5, 234);
			this.label_effect_name_1.Name = "label_effect_name_1";
			this.label_effect_name_1.Size = new System.Drawing.Size(49, 12);
			this.label_effect_name_1.TabIndex = 1173;
			this.label_effect_name_1.Text = "Effect1";
			// 
			// label_effect_name_0
			// 
			this.label_effect_name_0.AutoSize = true;
			this.label_effect_name_0.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			// Row 0 anchors the grid: every other row label's y is this 204 plus 30 per row.
			this.label_effect_name_0.Location = new System.Drawing.Point(5, 204);
			this.label_effect_name_0.Name = "label_effect_name_0";
			this.label_effect_name_0.Size = new System.Drawing.Size(49, 12);
			// 1171 is the base of the label tab series. Row n's label uses 1171 + 2n, which puts
			// the labels after the inputs (175 to 212) in tab order.
			this.label_effect_name_0.TabIndex = 1171;
			this.label_effect_name_0.Text = "Effect0";
			// 
			// numericUpDown_effect_13
			// 
			this.numericUpDown_effect_13.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			// Number boxes sit at x = 87, right of the 5-pixel label column, at y = 201 + 30 × n.
			// Row 13 therefore gives 201 + 390 = 591.
			this.numericUpDown_effect_13.Location = new System.Drawing.Point(87, 591);
			this.numericUpDown_effect_13.Name = "numericUpDown_effect_13";
			// The 72-pixel number box is narrower than the 90-pixel combo that shares its origin,
			// so if both are visible the combo extends 18 pixels further right.
			this.numericUpDown_effect_13.Size = new System.Drawing.Size(72, 20);
			// Input tab indices rise with row number, from 175 for row 0 up to 211 for row 15,
			// with the matching combo taking the slot right after its box where one is assigned.
			this.numericUpDown_effect_13.TabIndex = 207;
			// Tag carries the row index as a string. All sixteen number boxes share one
			// ValueChanged and one KeyDown handler, so this string is the only value set here that
			// tells the rows apart.
			this.numericUpDown_effect_13.Tag = "13";
			// ValueChanged fires for programmatic assignments to Value as well as user edits, so
			// code that loads values into these boxes also enters this handler.
			this.numericUpDown_effect_13.ValueChanged += new System.EventHandler(this.numericUpDown_Effect_ValueChanged);
			// KeyDown goes to a second shared handler, so each number box reports both value
			// changes and raw key presses, with the same Tag available in both.
			this.numericUpDown_effect_13.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_Effect_KeyDown);
			// 
			// numericUpDown_effect_12
			// 
			this.numericUpDown_effect_12.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.numericUpDown_effect_12.Location = new System.Drawing.Point(87, 561);
			this.numericUpDown_effect_12.Name = "numericUpDown_effect_12";
			this.numericUpDown_effect_12.Size = new System.Drawing.Size(72, 20);
			this.numericUpDown_effect_12.TabIndex = 205;
			this.numericUpDown_effect_12.Tag = "12";
			// Row 12's box is at 201 + 360 = 561 and shares both handlers with every other row.
			this.numericUpDown_effect_12.ValueChanged += new System.EventHandler(this.numericUpDown_Effect_ValueChanged);
			this.numericUpDown_effect_12.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_Effect_KeyDown);
			// 
			// numericUpDown_effect_4
			// 
			this.numericUpDown_effect_4.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			// Row 4's box is at 201 + 120 = 321.
			this.numericUpDown_effect_4.Location = new System.Drawing.Point(87, 321);
			this.numericUpDown_effect_4.Name = "numericUpDown_effect_4";
			this.numericUpDown_effect_4.Size = new System.Drawing.Size(72, 20);
			// TabIndex 184 is followed by 186 for row 5, leaving 185 unused between them in this
			// method.
			this.numericUpDown_effect_4.TabIndex = 184;
			this.numericUpDown_effect_4.Tag = "4";
			this.numericUpDown_effect_4.ValueChanged += new System.EventHandler(this.numericUpDown_Effect_ValueChanged);
			this.numericUpDown_effect_4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_Effect_KeyDown);
			// 
			// numericUpDown_effect_3
			// 
			this.numericUpDown_effect_3.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			// Row 3's box sits at (87, 291), while comboBox_effect_3 sits one pixel to the right
			// at (88, 291).
			this.numericUpDown_effect_3.Location = new System.Drawing.Point(87, 291);
			this.numericUpDown_effect_3.Name = "numericUpDown_effect_3";
			this.numericUpDown_effect_3.Size = new System.Drawing.Size(72, 20);
			this.numericUpDown_effect_3.TabIndex = 182;
			this.numericUpDown_effect_3.Tag = "3";
			this.numericUpDown_effect_3.ValueChanged += new System.EventHandler(this.numericUpDown_Effect_ValueChanged);
			this.numericUpDown_effect_3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_Effect_KeyDown);
			// 
			// numericUpDown_effect_2
			// 
			this.numericUpDown_effect_2.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			// Row 2's box is at 201 + 60 = 261.
			this.numericUpDown_effect_2.Location = new System.Drawing.Point(87, 261);
			this.numericUpDown_effect_2.Name = "numericUpDown_effect_2";
			this.numericUpDown_effect_2.Size = new System.Drawing.Size(72, 20);
			this.numericUpDown_effect_2.TabIndex = 180;
			this.numericUpDown_effect_2.Tag = "2";
			this.numericUpDown_effect_2.ValueChanged += new System.EventHandler(this.numericUpDown_Effect_ValueChanged);
			this.numericUpDown_effect_2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_Effect_KeyDown);
			// 
			// numericUpDown_effect_1
			// 
			this.numericUpDown_effect_1.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			// Row 1's box is at 201 + 30 = 231.
			this.numericUpDown_effect_1.Location = new System.Drawing.Point(87, 231);
			this.numericUpDown_effect_1.Name = "numericUpDown_effect_1";
			this.numericUpDown_effect_1.Size = new System.Drawing.Size(72, 20);
			this.numericUpDown_effect_1.TabIndex = 178;
			this.numericUpDown_effect_1.Tag = "1";
			this.numericUpDown_effect_1.ValueChanged += new System.EventHandler(this.numericUpDown_Effect_ValueChanged);
			this.numericUpDown_effect_1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_Effect_KeyDown);
			// 
			// numericUpDown_effect_0
			// 
			this.numericUpDown_effect_0.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			// Row 0's number box and comboBox_effect_0 are both placed at (87, 201), so they
			// overlap exactly. Whichever is visible and higher in z-order covers the other.
			this.numericUpDown_effect_0.Location = new System.Drawing.Point(87, 201);
			this.numericUpDown_effect_0.Name = "numericUpDown_effect_0";
			this.numericUpDown_effect_0.Size = new System.Drawing.Size(72, 20);
			// TabIndex 175 is followed by 176 on comboBox_effect_0, so tabbing visits row 0's box
			// and then its combo.
			this.numericUpDown_effect_0.TabIndex = 175;
			// Both row 0 controls carry Tag "0", so either shared handler resolves the same row
			// index whichever control raised the event.
			this.numericUpDown_effect_0.Tag = "0";
			this.numericUpDown_effect_0.ValueChanged += new System.EventHandler(this.numericUpDown_Effect_ValueChanged);
			this.numericUpDown_effect_0.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_Effect_KeyDown);
			// 
			// comboBox_effect_0
			// 
			this.comboBox_effect_0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// Row 0's combo uses an 8.25-point font, smaller than the 9-point font used by the
			// other row combos, which is why its height is 19 rather than 20.
			this.comboBox_effect_0.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.comboBox_effect_0.FormattingEnabled = true;
			this.comboBox_effect_0.Location = new System.Drawing.Point(87, 201);
			this.comboBox_effect_0.Name = "comboBox_effect_0";
			// At 108 pixels, row 0's combo is 18 pixels wider than the 90-pixel combos on the
			// other rows, so it reaches x = 195.
			this.comboBox_effect_0.Size = new System.Drawing.Size(108, 19);
			this.comboBox_effect_0.TabIndex = 176;
			// The Tag matches numericUpDown_effect_0, which lets the shared combo handler and the
			// shared number handler agree on the row.
			this.comboBox_effect_0.Tag = "0";
			// All row combos share this handler, and it fires only on a user commit. Code that
			// sets SelectedIndex while loading a row does not trigger it.
			this.comboBox_effect_0.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Effect_SelectionChangeCommitted);
			// 
			// numericUpDown_effect_15
			// 
			this.numericUpDown_effect_15.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			// Row 15 is the bottom row, at 201 + 30 × 15 = 651.
			this.numericUpDown_effect_15.Location = new System.Drawing.Point(87, 651);
			this.numericUpDown_effect_15.Name = "numericUpDown_effect_15";
			this.numericUpDown_effect_15.Size = new System.Drawing.Size(72, 20);
			// 211 is the highest number box tab index, and comboBox_effect_15 follows it at 212.
			this.numericUpDown_effect_15.TabIndex = 211;
			// Tag "15" is the top of the row index range 0 to 15 used by these shared handlers.
			this.numericUpDown_effect_15.Tag = "15";
			this.numericUpDown_effect_15.ValueChanged += new System.EventHandler(this.numericUpDown_Effect_ValueChanged);
			this.numericUpDown_effect_15.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_Effect_KeyDown);
			// 
			// numericUpDown_effect_14
			// 
			this.numericUpDown_effect_14.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			// Row 14 is at 201 + 420 = 621.
			this.numericUpDown_effect_14.Location = new System.Drawing.Point(87, 621);
			this.numericUpDown_effect_14.Name = "numericUpDown_effect_14";
			this.numericUpDown_effect_14.Size = new System.Drawing.Size(72, 20);
			this.numericUpDown_effect_14.TabIndex = 209;
			this.numericUpDown_effect_14.Tag = "14";
			this.numericUpDown_effect_14.ValueChanged += new System.EventHandler(this.numericUpDown_Effect_ValueChanged);
			this.numericUpDown_effect_14.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_Effect_KeyDown);
			// 
			// numericUpDown_effect_11
			// 
			this.numericUpDown_effect_11.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			// Row 11 is at 201 + 330 = 531.
			this.numericUpDown_effect_11.Location = new System.Drawing.Point(87, 531);
			this.numericUpDown_effect_11.Name = "numericUpDown_effect_11";
			this.numericUpDown_effect_11.Size = new System.Drawing.Size(72, 20);
			// Row 11's box is 202, and comboBox_effect_11 takes 203 right after it.
			this.numericUpDown_effect_11.TabIndex = 202;
			this.numericUpDown_effect_11.Tag = "11";
			this.numericUpDown_effect_11.ValueChanged += new System.EventHandler(this.numericUpDown_Effect_ValueChanged);
			this.numericUpDown_effect_11.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_Effect_KeyDown);
			// 
			// numericUpDown_effect_10
			// 
			this.numericUpDown_effect_10.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			// Row 10 is at 201 + 300 = 501.
			this.numericUpDown_effect_10.Location = new System.Drawing.Point(87, 501);
			this.numericUpDown_effect_10.Name = "numericUpDown_effect_10";
			this.numericUpDown_effect_10.Size = new System.Drawing.Size(72, 20);
			this.numericUpDown_effect_10.TabIndex = 200;
			this.numericUpDown_effect_10.Tag = "10";
			this.numericUpDown_effect_10.ValueChanged += new System.EventHandler(this.numericUpDown_Effect_ValueChanged);
			this.numericUpDown_effect_10.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_Effect_KeyDown);
			// 
			// numericUpDown_effect_9
			// 
			this.numericUpDown_effect_9.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			// Row 9 is at 201 + 270 = 471.
			this.numericUpDown_effect_9.Location = new System.Drawing.Point(87, 471);
			this.numericUpDown_effect_9.Name = "numericUpDown_effect_9";
			this.numericUpDown_effect_9.Size = new System.Drawing.Size(72, 20);
			this.numericUpDown_effect_9.TabIndex = 197;
			this.numericUpDown_effect_9.Tag = "9";
			this.numericUpDown_effect_9.ValueChanged += new System.EventHandler(this.numericUpDown_Effect_ValueChanged);
			this.numericUpDown_effect_9.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_Effect_KeyDown);
			// 
			// numericUpDown_effect_8
			// 
			this.numericUpDown_effect_8.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			// Row 8 is at 201 + 240 = 441.
			this.numericUpDown_effect_8.Location = new System.Drawing.Point(87, 441);
			this.numericUpDown_effect_8.Name = "numericUpDown_effect_8";
			this.numericUpDown_effect_8.Size = new System.Drawing.Size(72, 20);
			this.numericUpDown_effect_8.TabIndex = 194;
			this.numericUpDown_effect_8.Tag = "8";
			this.numericUpDown_effect_8.ValueChanged += new System.EventHandler(this.numericUpDown_Effect_ValueChanged);
			this.numericUpDown_effect_8.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_Effect_KeyDown);
			// 
			// numericUpDown_effect_7
			// 
			this.numericUpDown_effect_7.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			// Row 7 is at 201 + 210 = 411.
			this.numericUpDown_effect_7.Location = new System.Drawing.Point(87, 411);
			this.numericUpDown_effect_7.Name = "numericUpDown_effect_7";
			this.numericUpDown_effect_7.Size = new System.Drawing.Size(72, 20);
			this.numericUpDown_effect_7.TabIndex = 191;
			this.numericUpDown_effect_7.Tag = "7";
			this.numericUpDown_effect_7.ValueChanged += new System.EventHandler(this.numericUpDown_Effect_ValueChanged);
			this.numericUpDown_effect_7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_Effect_KeyDown);
			// 
			// numericUpDown_effect_6
			// 
			this.numericUpDown_effect_6.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			// Row 6 is at 201 + 180 = 381.
			this.numericUpDown_effect_6.Location = new System.Drawing.Point(87, 381);
			this.numericUpDown_effect_6.Name = "numericUpDown_effect_6";
			this.numericUpDown_effect_6.Size = new System.Drawing.Size(72, 20);
			this.numericUpDown_effect_6.TabIndex = 188;
			this.numericUpDown_effect_6.Tag = "6";
			this.numericUpDown_effect_6.ValueChanged += new System.EventHandler(this.numericUpDown_Effect_ValueChanged);
			this.numericUpDown_effect_6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_Effect_KeyDown);
			// 
			// numericUpDown_effect_5
			// 
			this.numericUpDown_effect_5.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			// Row 5 is at 201 + 150 = 351, the same point as comboBox_effect_5.
			this.numericUpDown_effect_5.Location = new System.Drawing.Point(87, 351);
			this.numericUpDown_effect_5.Name = "numericUpDown_effect_5";
			this.numericUpDown_effect_5.Size = new System.Drawing.Size(72, 20);
			this.numericUpDown_effect_5.TabIndex = 186;
			this.numericUpDown_effect_5.Tag = "5";
			this.numericUpDown_effect_5.ValueChanged += new System.EventHandler(this.numericUpDown_Effect_ValueChanged);
			this.numericUpDown_effect_5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_Effect_KeyDown);
			// 
			// comboBox_effect_5
			// 
			this.comboBox_effect_5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_effect_5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.comboBox_effect_5.FormattingEnabled = true;
			// This combo sits at (87, 351), exactly over numericUpDown_effect_5, so the two
			// controls overlap.
			this.comboBox_effect_5.Location = new System.Drawing.Point(87, 351);
			this.comboBox_effect_5.Name = "comboBox_effect_5";
			this.comboBox_effect_5.Size = new System.Drawing.Size(90, 20);
			// TabIndex 187 sits between the box for row 5 (186) and the box for row 6 (188),
			// keeping each combo next to its own row in tab order.
			this.comboBox_effect_5.TabIndex = 187;
			this.comboBox_effect_5.Tag = "5";
			// The Tag "5" set above is what the shared handler has to tell this combo from the
			// other fifteen.
			this.comboBox_effect_5.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Effect_SelectionChangeCommitted);
			// 
			// comboBox_effect_6
			// 
			this.comboBox_effect_6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_effect_6.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.comboBox_effect_6.FormattingEnabled = true;
			this.comboBox_effect_6.Location = new System.Drawing.Point(87, 381);
			this.comboBox_effect_6.Name = "comboBox_effect_6";
			this.comboBox_effect_6.Size = new System.Drawing.Size(90, 20);
			// Row 6 combo uses 189, directly after its box at 188.
			this.comboBox_effect_6.TabIndex = 189;
			this.comboBox_effect_6.Tag = "6";
			this.comboBox_effect_6.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Effect_SelectionChangeCommitted);
			// 
			// comboBox_effect_7
			// 
			this.comboBox_effect_7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_effect_7.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.comboBox_effect_7.FormattingEnabled = true;
			// Row 7 combo is at 201 + 210 = 411.
			this.comboBox_effect_7.Location = new System.Drawing.Point(87, 411);
			this.comboBox_effect_7.Name = "comboBox_effect_7";
			this.comboBox_effect_7.Size = new System.Drawing.Size(90, 20);
			this.comboBox_effect_7.TabIndex = 192;
			this.comboBox_effect_7.Tag = "7";
			this.comboBox_effect_7.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Effect_SelectionChangeCommitted);
			// 
			// comboBox_effect_8
			// 
			this.comboBox_effect_8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_effect_8.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.comboBox_effect_8.FormattingEnabled = true;
			// Row 8 combo is at 201 + 240 = 441 and takes tab index 195 after its box at 194.
			this.comboBox_effect_8.Location = new System.Drawing.Point(87, 441);
			this.comboBox_effect_8.Name = "comboBox_effect_8";
			this.comboBox_effect_8.Size = new System.Drawing.Size(90, 20);
			this.comboBox_effect_8.TabIndex = 195;
			this.comboBox_effect_8.Tag = "8";
			this.comboBox_effect_8.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Effect_SelectionChangeCommitted);
			// 
			// comboBox_effect_9
			// 
			this.comboBox_effect_9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_effect_9.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.comboBox_effect_9.FormattingEnabled = true;
			// Row 9 combo is at 201 + 270 = 471.
			this.comboBox_effect_9.Location = new System.Drawing.Point(87, 471);
			this.comboBox_effect_9.Name = "comboBox_effect_9";
			this.comboBox_effect_9.Size = new System.Drawing.Size(90, 20);
			this.comboBox_effect_9.TabIndex = 198;
			this.comboBox_effect_9.Tag = "9";
			this.comboBox_effect_9.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Effect_SelectionChangeCommitted);
			// 
			// comboBox_effect_10
			// 
			this.comboBox_effect_10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_effect_10.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.comboBox_effect_10.FormattingEnabled = true;
			// Row 10 combo is at 201 + 300 = 501.
			this.comboBox_effect_10.Location = new System.Drawing.Point(87, 501);
			this.comboBox_effect_10.Name = "comboBox_effect_10";
			this.comboBox_effect_10.Size = new System.Drawing.Size(90, 20);
			this.comboBox_effect_10.TabIndex = 201;
			this.comboBox_effect_10.Tag = "10";
			this.comboBox_effect_10.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Effect_SelectionChangeCommitted);
			// 
			// comboBox_effect_11
			// 
			this.comboBox_effect_11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_effect_11.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.comboBox_effect_11.FormattingEnabled = true;
			// Row 11 combo is at 201 + 330 = 531.
			this.comboBox_effect_11.Location = new System.Drawing.Point(87, 531);
			this.comboBox_effect_11.Name = "comboBox_effect_11";
			this.comboBox_effect_11.Size = new System.Drawing.Size(90, 20);
			this.comboBox_effect_11.TabIndex = 203;
			this.comboBox_effect_11.Tag = "11";
			this.comboBox_effect_11.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Effect_SelectionChangeCommitted);
			// 
			// comboBox_effect_15
			// 
			this.comboBox_effect_15.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_effect_15.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.comboBox_effect_15.FormattingEnabled = true;
			// Row 15 combo is at 201 + 450 = 651 and shares the point with
			// numericUpDown_effect_15.
			this.comboBox_effect_15.Location = new System.Drawing.Point(87, 651);
			this.comboBox_effect_15.Name = "comboBox_effect_15";
			this.comboBox_effect_15.Size = new System.Drawing.Size(90, 20);
			// TabIndex 212 is the last of the sequential input indices, right after the row 15 box
			// at 211.
			this.comboBox_effect_15.TabIndex = 212;
			this.comboBox_effect_15.Tag = "15";
			this.comboBox_effect_15.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Effect_SelectionChangeCommitted);
			// 
			// comboBox_effect_14
			// 
			this.comboBox_effect_14.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_effect_14.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.comboBox_effect_14.FormattingEnabled = true;
			// Row 14 combo is at 201 + 420 = 621, with tab index 210 after its box at 209.
			this.comboBox_effect_14.Location = new System.Drawing.Point(87, 621);
			this.comboBox_effect_14.Name = "comboBox_effect_14";
			this.comboBox_effect_14.Size = new System.Drawing.Size(90, 20);
			this.comboBox_effect_14.TabIndex = 210;
			this.comboBox_effect_14.Tag = "14";
			this.comboBox_effect_14.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Effect_SelectionChangeCommitted);
			// 
			// comboBox_effect_3
			// 
			this.comboBox_effect_3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_effect_3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.comboBox_effect_3.FormattingEnabled = true;
			this.comboBox_effect_3.Location = new System.Drawing.Point(88, 291);
			this.comboBox_effect_3.Name = "comboBox_effect_3";
			this.comboBox_effect_3.Size = new System.Drawing.Size(90, 20);
			// Rows 1, 2, 3, 4, 12 and 13 use combo tab indices above 1200 (1207 to 1278). Within
			// the same parent, tabbing therefore reaches these combos only after every row label
			// and lower-indexed control.
			this.comboBox_effect_3.TabIndex = 1274;
			this.comboBox_effect_3.Tag = "3";
			this.comboBox_effect_3.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Effect_SelectionChangeCommitted);
			// 
			// comboBox_effect_2
			// 
			this.comboBox_effect_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_effect_2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.comboBox_effect_2.FormattingEnabled = true;
			// Row 2 combo is at 201 + 60 = 261.
			this.comboBox_effect_2.Location = new System.Drawing.Point(87, 261);
			this.comboBox_effect_2.Name = "comboBox_effect_2";
			this.comboBox_effect_2.Size = new System.Drawing.Size(90, 20);
			// 1208 for row 2 and 1207 for row 1 put these two combos after all the row labels in
			// tab order.
			this.comboBox_effect_2.TabIndex = 1208;
			this.comboBox_effect_2.Tag = "2";
			this.comboBox_effect_2.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Effect_SelectionChangeCommitted);
			// 
			// comboBox_effect_1
			// 
			this.comboBox_effect_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_effect_1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.comboBox_effect_1.FormattingEnabled = true;
			this.comboBox_effect_1.Location = new System.Drawing.Point(87, 231);
			this.comboBox_effect_1.Name = "comboBox_effect_1";
			this.comboBox_effect_1.Size = new System.Drawing.Size(90, 20);
			// Row 1 combo is at 201 + 30 = 231 and carries the same Tag as its number box.
			this.comboBox_effect_1.TabIndex = 1207;
			this.comboBox_effect_1.Tag = "1";
			this.comboBox_effect_1.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Effect_SelectionChangeCommitted);
			// 
			// comboBox_effect_13
			// 
			this.comboBox_effect_13.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_effect_13.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.comboBox_effect_13.FormattingEnabled = true;
			this.comboBox_effect_13.Location = new System.Drawing.Point(87, 591);
			this.comboBox_effect_13.Name = "comboBox_effect_13";
			this.comboBox_effect_13.Size = new System.Drawing.Size(90, 20);
			// Rows 12 and 13 use 1276 and 1277, so they are reached late in tab order like the
			// other high-indexed combos.
			this.comboBox_effect_13.TabIndex = 1277;
			this.comboBox_effect_13.Tag = "13";
			this.comboBox_effect_13.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Effect_SelectionChangeCommitted);
			// 
			// comboBox_effect_12
			// 
			this.comboBox_effect_12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_effect_12.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.comboBox_effect_12.FormattingEnabled = true;
			this.comboBox_effect_12.Location = new System.Drawing.Point(87, 561);
			this.comboBox_effect_12.Name = "comboBox_effect_12";
			this.comboBox_effect_12.Size = new System.Drawing.Size(90, 20);
			this.comboBox_effect_12.TabIndex = 1276;
			this.comboBox_effect_12.Tag = "12";
			this.comboBox_effect_12.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Effect_SelectionChangeCommitted);
			// 
			// comboBox_effect_4
			// 
			this.comboBox_effect_4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_effect_4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.comboBox_effect_4.FormattingEnabled = true;
			this.comboBox_effect_4.Location = new System.Drawing.Point(88, 321);
			this.comboBox_effect_4.Name = "comboBox_effect_4";
			this.comboBox_effect_4.Size = new System.Drawing.Size(90, 20);
			// Row 4 combo uses 1278, the highest tab index among the row combos.
			this.comboBox_effect_4.TabIndex = 1278;
			this.comboBox_effect_4.Tag = "4";
			this.comboBox_effect_4.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Effect_SelectionChangeCommitted);
			// 
			// button_prev_tone
			// 
			this.button_prev_tone.BackColor = System.Drawing.Color.White;
			this.button_prev_tone.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button_prev_tone.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.button_prev_tone.ForeColor = System.Drawing.Color.Black;
			// This point is inside groupBox_ToneInfo, to which the button is added. Its x = 10
			// puts it at the group's left edge, left of the tone info label that starts at x = 64.
			this.button_prev_tone.Location = new System.Drawing.Point(10, 60);
			this.button_prev_tone.Name = "button_prev_tone";
			this.button_prev_tone.Size = new System.Drawing.Size(42, 20);
			this.button_prev_tone.TabIndex = 220;
			this.button_prev_tone.Text = "<<";
			this.button_prev_tone.UseVisualStyleBackColor = false;
			// Previous, next, FNC and the four bank buttons all share button_tone_change_Click.
			// None of them gets a Tag, so the handler can only tell them apart by the sender
			// reference or its Name or Text.
			this.button_prev_tone.Click += new System.EventHandler(this.button_tone_change_Click);
			// 
			// button_next_tone
			// 
			this.button_next_tone.BackColor = System.Drawing.Color.White;
			this.button_next_tone.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button_next_tone.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.button_next_tone.ForeColor = System.Drawing.Color.Black;
			// At x = 277, the next arrow sits just right of label_tone_info, which ends at 64 +
			// 205 = 269. The left and right arrows thus frame the label.
			this.button_next_tone.Location = new System.Drawing.Point(277, 60);
			this.button_next_tone.Name = "button_next_tone";
			this.button_next_tone.Size = new System.Drawing.Size(42, 20);
			this.button_next_tone.TabIndex = 221;
			this.button_next_tone.Text = ">>";
			this.button_next_tone.UseVisualStyleBackColor = false;
			// This is the same shared handler as the previous arrow, so direction has to come from
			// which button raised the click.
			this.button_next_tone.Click += new System.EventHandler(this.button_tone_change_Click);
			// 
			// groupBox_ToneInfo
			// 
			this.groupBox_ToneInfo.Controls.Add(this.label_tone_info);
			this.groupBox_ToneInfo.Controls.Add(this.button_group_save);
			this.groupBox_ToneInfo.Controls.Add(this.button_FNC);
			this.groupBox_ToneInfo.Controls.Add(this.button_group_original);
			this.groupBox_ToneInfo.Controls.Add(this.button_bank_D);
			this.groupBox_ToneInfo.Controls.Add(this.button_bank_C);
			this.groupBox_ToneInfo.Controls.Add(this.button_next_tone);
			this.groupBox_ToneInfo.Controls.Add(this.button_bank_B);
			this.groupBox_ToneInfo.Controls.Add(this.button_prev_tone);
			this.groupBox_ToneInfo.Controls.Add(this.button_bank_A);
			// The group's 12-point font is inherited only by children that set no font of their
			// own. Every child here sets one explicitly, so this size mainly affects the group
			// caption.
			this.groupBox_ToneInfo.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.groupBox_ToneInfo.ForeColor = System.Drawing.Color.White;
			// x = 187 places this group 2 pixels right of groupBox_InputLevel, which starts at 7
			// and is 178 wide, ending at 185. Both groups share the top edge y = 26.
			this.groupBox_ToneInfo.Location = new System.Drawing.Point(187, 26);
			this.groupBox_ToneInfo.Name = "groupBox_ToneInfo";
			// 479 pixels of width is enough for the right-most child, group Save, which ends at
			// 411 + 63 = 474.
			this.groupBox_ToneInfo.Size = new System.Drawing.Size(479, 93);
			this.groupBox_ToneInfo.TabIndex = 9;
			// With TabStop false the group box itself never takes focus, so tabbing passes
			// straight to its children.
			this.groupBox_ToneInfo.TabStop = false;
			this.groupBox_ToneInfo.Text = "Group";
			// 
			// label_tone_info
			// 
			this.label_tone_info.BackColor = System.Drawing.Color.Black;
			this.label_tone_info.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			// The label spans x = 64 to 269 and y = 48 to 89. The arrows at y = 60, 20 pixels
			// tall, fall within that vertical band on either side.
			this.label_tone_info.Location = new System.Drawing.Point(64, 48);
			this.label_tone_info.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label_tone_info.Name = "label_tone_info";
			this.label_tone_info.Size = new System.Drawing.Size(205, 41);
			this.label_tone_info.TabIndex = 1220;
			this.label_tone_info.Text = "XXXXX XXXXX";
			// MiddleCenter keeps whatever text is set centered in the fixed 205x41 box, since this
			// label has no AutoSize.
			this.label_tone_info.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// button_group_save
			// 
			this.button_group_save.BackColor = System.Drawing.SystemColors.Control;
			this.button_group_save.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.button_group_save.ForeColor = System.Drawing.Color.Black;
			// x = 411 makes group Save the right-most control in the group, 12 pixels after group
			// Original, which ends at 336 + 63 = 399.
			this.button_group_save.Location = new System.Drawing.Point(411, 23);
			this.button_group_save.Margin = new System.Windows.Forms.Padding(2);
			this.button_group_save.Name = "button_group_save";
			this.button_group_save.Size = new System.Drawing.Size(63, 20);
			this.button_group_save.TabIndex = 228;
			this.button_group_save.Text = "Save";
			this.button_group_save.UseVisualStyleBackColor = false;
			// This handler is separate from the effect Save button's, so saving at group level and
			// at effect level are distinct actions.
			this.button_group_save.Click += new System.EventHandler(this.button_group_save_Click);
			// 
			// button_FNC
			// 
			this.button_FNC.BackColor = System.Drawing.Color.Transparent;
			this.button_FNC.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button_FNC.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.button_FNC.ForeColor = System.Drawing.Color.DarkOrange;
			// FNC shares x = 277 with the next arrow, one row above it at y = 23.
			this.button_FNC.Location = new System.Drawing.Point(277, 23);
			this.button_FNC.Margin = new System.Windows.Forms.Padding(2);
			this.button_FNC.Name = "button_FNC";
			this.button_FNC.Size = new System.Drawing.Size(42, 20);
			this.button_FNC.TabIndex = 226;
			this.button_FNC.Text = "FNC";
			this.button_FNC.UseVisualStyleBackColor = false;
			// FNC goes to the same shared tone-change handler as the bank and arrow buttons.
			this.button_FNC.Click += new System.EventHandler(this.button_tone_change_Click);
			// 
			// button_group_original
			// 
			this.button_group_original.BackColor = System.Drawing.SystemColors.Control;
			this.button_group_original.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.button_group_original.ForeColor = System.Drawing.Color.Black;
			this.button_group_original.Location = new System.Drawing.Point(336, 23);
			this.button_group_original.Margin = new System.Windows.Forms.Padding(2);
			this.button_group_original.Name = "button_group_original";
			this.button_group_original.Size = new System.Drawing.Size(63, 20);
			this.button_group_original.TabIndex = 227;
			this.button_group_original.Text = "Original";
			this.button_group_original.UseVisualStyleBackColor = false;
			this.button_group_original.Click += new System.EventHandler(this.button_group_original_Click);
			// 
			// button_bank_D
			// 
			this.button_bank_D.BackColor = System.Drawing.Color.Transparent;
			this.button_bank_D.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button_bank_D.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.button_bank_D.ForeColor = System.Drawing.Color.DarkOrange;
			// Bank buttons are spaced 49 pixels apart: A at 66, B at 115, C at 164, D at 213. Each
			// 42-pixel button leaves a 7-pixel gap, and D ends at 255, before FNC at 277.
			this.button_bank_D.Location = new System.Drawing.Point(213, 23);
			this.button_bank_D.Margin = new System.Windows.Forms.Padding(2);
			this.button_bank_D.Name = "button_bank_D";
			this.button_bank_D.Size = new System.Drawing.Size(42, 20);
			// Banks A to D take tab indices 222 to 225, in left-to-right order, followed by FNC at
			// 226.
			this.button_bank_D.TabIndex = 225;
			this.button_bank_D.Text = "D";
			this.button_bank_D.UseVisualStyleBackColor = false;
			// Bank D reaches the shared tone-change handler. Its Text "D" and its Name are the
			// distinguishing values available on the sender.
			this.button_bank_D.Click += new System.EventHandler(this.button_tone_change_Click);
			// 
			// button_bank_C
			// 
			this.button_bank_C.BackColor = System.Drawing.Color.Transparent;
			this.button_bank_C.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button_bank_C.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.button_bank_C.ForeColor = System.Drawing.Color.DarkOrange;
			this.button_bank_C.Location = new System.Drawing.Point(164, 23);
			this.button_bank_C.Margin = new System.Windows.Forms.Padding(2);
			this.button_bank_C.Name = "button_bank_C";
			this.button_bank_C.Size = new System.Drawing.Size(42, 20);
			this.button_bank_C.TabIndex = 224;
			this.button_bank_C.Text = "C";
			this.button_bank_C.UseVisualStyleBackColor = false;
			// Bank C goes to the same shared handler.
			this.button_bank_C.Click += new System.EventHandler(this.button_tone_change_Click);
			// 
			// button_bank_B
			// 
			this.button_bank_B.BackColor = System.Drawing.Color.Transparent;
			this.button_bank_B.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button_bank_B.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.button_bank_B.ForeColor = System.Drawing.Color.DarkOrange;
			this.button_bank_B.Location = new System.Drawing.Point(115, 23);
			this.button_bank_B.Margin = new System.Windows.Forms.Padding(2);
			this.button_bank_B.Name = "button_bank_B";
			this.button_bank_B.Size = new System.Drawing.Size(42, 20);
			this.button_bank_B.TabIndex = 223;
			this.button_bank_B.Text = "B";
			this.button_bank_B.UseVisualStyleBackColor = false;
			// Bank B goes to the same shared handler.
			this.button_bank_B.Click += new System.EventHandler(this.button_tone_change_Click);
			// 
			// button_bank_A
			// 
			this.button_bank_A.BackColor = System.Drawing.Color.Transparent;
			this.button_bank_A.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button_bank_A.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.button_bank_A.ForeColor = System.Drawing.Color.DarkOrange;
			// Bank A starts at x = 66, two pixels right of the tone info label's left edge at 64.
			this.button_bank_A.Location = new System.Drawing.Point(66, 23);
			this.button_bank_A.Margin = new System.Windows.Forms.Padding(2);
			this.button_bank_A.Name = "button_bank_A";
			this.button_bank_A.Size = new System.Drawing.Size(42, 20);
			this.button_bank_A.TabIndex = 222;
			this.button_bank_A.Text = "A";
			this.button_bank_A.UseVisualStyleBackColor = false;
			// Bank A goes to the same shared handler as the others.
			this.button_bank_A.Click += new System.EventHandler(this.button_tone_change_Click);
			// 
			// toolStrip1
			// 
			this.toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
			// AddRange keeps array order, so Connect appears before Disconnect on the strip.
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripButton_Con,
			this.toolStripButton_Discon});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			// The strip is 27 pixels tall at y = 0, and the two top group boxes start at y = 26.
			this.toolStrip1.Size = new System.Drawing.Size(1322, 27);
			this.toolStrip1.TabIndex = 0;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// toolStripButton_Con
			// 
			this.toolStripButton_Con.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			// Both connect buttons start disabled, so neither click handler can run from a user
			// click until code sets Enabled to true.
			this.toolStripButton_Con.Enabled = false;
			// GetObject fetches the image by the key "toolStripButton_Con.Image". If that key is
			// absent it returns null, and the button would then show no image under the image-only
			// display style.
			this.toolStripButton_Con.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_Con.Image")));
			// Pixels of exactly Magenta in the image are drawn as transparent.
			this.toolStripButton_Con.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton_Con.Name = "toolStripButton_Con";
			this.toolStripButton_Con.Size = new System.Drawing.Size(24, 24);
			this.toolStripButton_Con.Text = "Connect";
			// Connect and Disconnect each have their own handler rather than sharing one.
			this.toolStripButton_Con.Click += new System.EventHandler(this.toolStripButton_Con_Click);
			// 
			// toolStripButton_Discon
			// 
			this.toolStripButton_Discon.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton_Discon.Enabled = false;
			// This uses the same GetObject lookup as Connect, keyed by this button's name.
			this.toolStripButton_Discon.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_Discon.Image")));
			this.toolStripButton_Discon.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton_Discon.Name = "toolStripButton_Discon";
			this.toolStripButton_Discon.Size = new System.Drawing.Size(24, 24);
			this.toolStripButton_Discon.Text = "Disconnect";
			// The Disconnect click handler also cannot fire from the UI while Enabled stays false.
			this.toolStripButton_Discon.Click += new System.EventHandler(this.toolStripButton_Discon_Click);
			// 
			// groupBox_InputLevel
			// 
			this.groupBox_InputLevel.Controls.Add(this.label49);
			this.groupBox_InputLevel.Controls.Add(this.label48);
			this.groupBox_InputLevel.Controls.Add(this.progressBar_in_edge);
			this.groupBox_InputLevel.Controls.Add(this.progressBar_in_center);
			this.groupBox_InputLevel.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.groupBox_InputLevel.ForeColor = System.Drawing.Color.White;
			// Input Level occupies the top-left slot at (7, 26), left of the tone group. Its
			// bottom edge, 26 + 93 = 119, is where groupBox_InstMain begins.
			this.groupBox_InputLevel.Location = new System.Drawing.Point(7, 26);
			this.groupBox_InputLevel.Margin = new System.Windows.Forms.Padding(2);
			this.groupBox_InputLevel.Name = "groupBox_InputLevel";
			// Padding(2) shrinks the group's client area by two pixels on every side for docked or
			// anchored children.
			this.groupBox_InputLevel.Padding = new System.Windows.Forms.Padding(2);
			this.groupBox_InputLevel.Size = new System.Drawing.Size(178, 93);
			this.groupBox_InputLevel.TabIndex = 8;
			this.groupBox_InputLevel.TabStop = false;
			this.groupBox_InputLevel.Text = "Input Level";
			// 
			// label49
			// 
			this.label49.AutoSize = true;
			this.label49.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			// The Edge label at y = 69 lines up beside progressBar_in_edge at y = 66. The Center
			// label at 38 matches progressBar_in_center exactly.
			this.label49.Location = new System.Drawing.Point(5, 69);
			this.label49.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label49.Name = "label49";
			this.label49.Size = new System.Drawing.Size(34, 12);
			this.label49.TabIndex = 1212;
			// This labels the lower meter, and Center in label48 labels the upper one.
			this.label49.Text = "Edge";
			// 
			// label48
			// 
			this.label48.AutoSize = true;
			this.label48.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label48.Location = new System.Drawing.Point(5, 38);
			this.label48.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label48.Name = "label48";
			this.label48.Size = new System.Drawing.Size(45, 12);
			this.label48.TabIndex = 1210;
			this.label48.Text = "Center";
			// 
			// progressBar_in_edge
			// 
			this.progressBar_in_edge.Location = new System.Drawing.Point(55, 66);
			// With Maximum 15 and the default Minimum of 0, any Value assigned to this bar must
			// stay within 0 to 15, or ProgressBar throws ArgumentOutOfRangeException.
			this.progressBar_in_edge.Maximum = 15;
			this.progressBar_in_edge.Name = "progressBar_in_edge";
			this.progressBar_in_edge.Size = new System.Drawing.Size(106, 18);
			this.progressBar_in_edge.TabIndex = 1213;
			// 
			// progressBar_in_center
			// 
			this.progressBar_in_center.Location = new System.Drawing.Point(55, 38);
			// The center meter has the same 0 to 15 range as the edge meter, so one input scale
			// can feed both.
			this.progressBar_in_center.Maximum = 15;
			this.progressBar_in_center.Name = "progressBar_in_center";
			this.progressBar_in_center.Size = new System.Drawing.Size(106, 18);
			this.progressBar_in_center.TabIndex = 1211;
			// 
			// groupBox_InstMain
			// 
			this.groupBox_InstMain.Controls.Add(this.numericUpDown_MainSC);
			this.groupBox_InstMain.Controls.Add(this.pictureBox_MainSC);
			this.groupBox_InstMain.Controls.Add(this.numericUpDown_MixMainPan);
			this.groupBox_InstMain.Controls.Add(this.pictureBox_MixMainPan);
			this.groupBox_InstMain.Controls.Add(this.numericUpDown_MixMainSnd);
			this.groupBox_InstMain.Controls.Add(this.numericUpDown_MixMainLev);
			this.groupBox_InstMain.Controls.Add(this.pictureBox_MixMainSnd);
			this.groupBox_InstMain.Controls.Add(this.pictureBox_MixMainLev);
			this.groupBox_InstMain.Controls.Add(this.radioButton_main_cent);
			this.groupBox_InstMain.Controls.Add(this.radioButton_main_freq);
			this.groupBox_InstMain.Controls.Add(this.textBox_Main_Mute);
			this.groupBox_InstMain.Controls.Add(this.numericUpDown_Main_Mute);
			this.groupBox_InstMain.Controls.Add(this.textBox_mainTune_cent);
			this.groupBox_InstMain.Controls.Add(this.numericUpDown_Main_Tune);
			this.groupBox_InstMain.Controls.Add(this.numericUpDown_mainTune_tone);
			this.groupBox_InstMain.Controls.Add(this.textBox_mainTune_tone);
			this.groupBox_InstMain.Controls.Add(this.textBox_Main_In);
			this.groupBox_InstMain.Controls.Add(this.label_Main_Pan);
			this.groupBox_InstMain.Controls.Add(this.textBox_Main_Pan_now);
			this.groupBox_InstMain.Controls.Add(this.label_Main_Snd_now);
			this.groupBox_InstMain.Controls.Add(this.label_Main_Snd_min);
			this.groupBox_InstMain.Controls.Add(this.label_Main_Snd_max);
			this.groupBox_InstMain.Controls.Add(this.label_Main_Lev_now);
			this.groupBox_InstMain.Controls.Add(this.label_Main_Leve_min);
			this.groupBox_InstMain.Controls.Add(this.label_Main_Lev_max);
			this.groupBox_InstMain.Controls.Add(this.label_Main_Snd);
			this.groupBox_InstMain.Controls.Add(this.label_Main_Lev);
			this.groupBox_InstMain.Controls.Add(this.trackBar_Main_Snd);
			this.groupBox_InstMain.Controls.Add(this.trackBar_Main_Lev);
			this.groupBox_InstMain.Controls.Add(this.label37);
			this.groupBox_InstMain.Controls.Add(this.label36);
			this.groupBox_InstMain.Controls.Add(this.trackBar_Main_Pan);
			this.groupBox_InstMain.Controls.Add(this.label5);
			this.groupBox_InstMain.Controls.Add(this.label_mainTune_unit);
			this.groupBox_InstMain.Controls.Add(this.numericUpDown_Main_OD);
			this.groupBox_InstMain.Controls.Add(this.comboBox_Main_PSC);
			this.groupBox_InstMain.Controls.Add(this.numericUpDown_Main_PFM);
			this.groupBox_InstMain.Controls.Add(this.numericUpDown_Main_DFM);
			this.groupBox_InstMain.Controls.Add(this.numericUpDown_Main_DQM);
			this.groupBox_InstMain.Controls.Add(this.numericUpDown_Main_HFD);
			this.groupBox_InstMain.Controls.Add(this.numericUpDown_Main_Dcay);
			this.groupBox_InstMain.Controls.Add(this.comboBox_Main_Ovt);
			this.groupBox_InstMain.Controls.Add(this.numericUpDown_Main_Hrm_No);
			this.groupBox_InstMain.Controls.Add(this.numericUpDown_Main_In);
			this.groupBox_InstMain.Controls.Add(this.label_Main_OD);
			this.groupBox_InstMain.Controls.Add(this.label_Main_Mute);
			this.groupBox_InstMain.Controls.Add(this.label_Main_SC);
			this.groupBox_InstMain.Controls.Add(this.label_Main_PFM);
			this.groupBox_InstMain.Controls.Add(this.label_Main_DFM);
			this.groupBox_InstMain.Controls.Add(this.label_Main_DQM);
			this.groupBox_InstMain.Controls.Add(this.label_Main_HFD);
			this.groupBox_InstMain.Controls.Add(this.label_Main_Dcay);
			this.groupBox_InstMain.Controls.Add(this.label_Main_Tune);
			this.groupBox_InstMain.Controls.Add(this.label_Main_Hrm_No);
			this.groupBox_InstMain.Controls.Add(this.label_Main_Ovt);
			this.groupBox_InstMain.Controls.Add(this.label_Main_In);
			this.groupBox_InstMain.Controls.Add(this.button_categ_Main);
			// The 10-point bold font matches groupBox_InputLevel above it.
			this.groupBox_InstMain.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.groupBox_InstMain.ForeColor = System.Drawing.Color.White;
			// y = 119 is the bottom of groupBox_InputLevel (26 + 93), so this group stacks
			// directly beneath it in the same 178-pixel-wide column.
			this.groupBox_InstMain.Location = new System.Drawing.Point(7, 119);
			this.groupBox_InstMain.Margin = new System.Windows.Forms.Padding(2);
			this.groupBox_InstMain.Name = "groupBox_InstMain";
			this.groupBox_InstMain.Padding = new System.Windows.Forms.Padding(2);
			// The group runs 750 pixels tall, from 119 down to 869, and its children reach about y
			// = 738 (714 + 24 for the mix numerics).
			this.groupBox_InstMain.Size = new System.Drawing.Size(178, 750);
			// TabIndex 0 makes this group first in the form-level tab order, ahead of Input Level
			// (8) and the tone group (9).
			this.groupBox_InstMain.TabIndex = 0;
			this.groupBox_InstMain.TabStop = false;
			// 
			// numericUpDown_MainSC
			// 
			this.numericUpDown_MainSC.Location = new System.Drawing.Point(138, 347);
			// The four ints are the low, middle and high 32-bit parts of a decimal followed by its
			// flags word, so {12, 0, 0, 0} is the plain integer 12 with no scale or sign. With the
			// default Minimum of 0, the range is 0 to 12.
			this.numericUpDown_MainSC.Maximum = new decimal(new int[] {
			12,
			0,
			0,
			0});
			this.numericUpDown_MainSC.Name = "numericUpDown_MainSC";
			// ReadOnly on a NumericUpDown blocks typing into the text part, but the up and down
			// buttons still change Value. Each step therefore still raises ValueChanged.
			this.numericUpDown_MainSC.ReadOnly = true;
			// At 15 pixels wide the control shows little beyond its spin buttons, so it acts as a
			// stepper next to the picture rather than a readable number field.
			this.numericUpDown_MainSC.Size = new System.Drawing.Size(15, 21);
			this.numericUpDown_MainSC.TabIndex = 1095;
			// The Tag "9" is shared with pictureBox_MainSC, which is how the two can be matched by
			// Tag alone.
			this.numericUpDown_MainSC.Tag = "9";
			// This handler is named for instrument settings, separate from the Mix handler used by
			// the three mix steppers below.
			this.numericUpDown_MainSC.ValueChanged += new System.EventHandler(this.numericUpDown_InstSC_ValueChanged);
			// 
			// pictureBox_MainSC
			// 
			this.pictureBox_MainSC.Image = global::aFrameEdit.Properties.Resources.PUp;
			this.pictureBox_MainSC.Location = new System.Drawing.Point(112, 343);
			this.pictureBox_MainSC.Name = "pictureBox_MainSC";
			this.pictureBox_MainSC.Size = new System.Drawing.Size(24, 28);
			// Zoom scales the image to fit the 24x28 box while keeping its aspect ratio, leaving
			// empty bands if the proportions differ.
			this.pictureBox_MainSC.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pictureBox_MainSC.TabIndex = 1094;
			this.pictureBox_MainSC.TabStop = false;
			// This Tag matches numericUpDown_MainSC, tying the picture to that stepper's value.
			this.pictureBox_MainSC.Tag = "9";
			// 
			// numericUpDown_MixMainPan
			// 
			this.numericUpDown_MixMainPan.Location = new System.Drawing.Point(143, 514);
			// {11, 0, 0, 0} decodes to 11, so with the default Minimum of 0 the pan stepper can
			// take 12 positions, from 0 to 11.
			this.numericUpDown_MixMainPan.Maximum = new decimal(new int[] {
			11,
			0,
			0,
			0});
			this.numericUpDown_MixMainPan.Name = "numericUpDown_MixMainPan";
			this.numericUpDown_MixMainPan.ReadOnly = true;
			this.numericUpDown_MixMainPan.Size = new System.Drawing.Size(15, 21);
			this.numericUpDown_MixMainPan.TabIndex = 1093;
			// Tag "50" appears on both this stepper and pictureBox_MixMainPan. The mix steppers
			// use Tags 50, 55 and 60, a different range from the instrument stepper's 9.
			this.numericUpDown_MixMainPan.Tag = "50";
			// All three mix steppers share numericUpDown_Mix_ValueChanged, so their Tags are what
			// separate pan, level and send inside the handler.
			this.numericUpDown_MixMainPan.ValueChanged += new System.EventHandler(this.numericUpDown_Mix_ValueChanged);
			// 
			// pictureBox_MixMainPan
			// 
			this.pictureBox_MixMainPan.Image = global::aFrameEdit.Properties.Resources.minus_minus;
			this.pictureBox_MixMainPan.Location = new System.Drawing.Point(117, 510);
			this.pictureBox_MixMainPan.Name = "pictureBox_MixMainPan";
			this.pictureBox_MixMainPan.Size = new System.Drawing.Size(24, 28);
			this.pictureBox_MixMainPan.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pictureBox_MixMainPan.TabIndex = 1092;
			this.pictureBox_MixMainPan.TabStop = false;
			this.pictureBox_MixMainPan.Tag = "50";
			// 
			// numericUpDown_MixMainSnd
			// 
			this.numericUpDown_MixMainSnd.Location = new System.Drawing.Point(141, 714);
			// {1, 0, 0, 0} is 1, so this stepper can only hold 0 or 1 with the default increment
			// of 1.
			this.numericUpDown_MixMainSnd.Maximum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.numericUpDown_MixMainSnd.Name = "numericUpDown_MixMainSnd";
			this.numericUpDown_MixMainSnd.ReadOnly = true;
			this.numericUpDown_MixMainSnd.Size = new System.Drawing.Size(15, 21);
			this.numericUpDown_MixMainSnd.TabIndex = 1091;
			// Tag "60" identifies the send stepper to the shared Mix handler and matches the
			// picture set up after it.
			this.numericUpDown_MixMainSnd.Tag = "60";
			this.numericUpDown_MixMainSnd.ValueChanged += new System.EventHandler(this.numericUpDown_Mix_ValueChanged);
			// 
			// numericUpDown_MixMainLev
			// 
			this.numericUpDown_MixMainLev.Location = new System.Drawing.Point(81, 714);
			this.numericUpDown_MixMainLev.Maximum = new decimal(new int[] {
			2,
			0,
			0,
			0});
			this.numericUpDown_MixMainLev.Name = "numericUpDown_MixMainLev";
			this.numericUpDown_MixMainLev.ReadOnly = true;
			this.numericUpDown_MixMainLev.Size = new System.Drawing.Size(15, 21);
			this.numericUpDown_MixMainLev.TabIndex = 1024;
			// Tag "55" sits between the pan (50) and send (60) tags and distinguishes the level
			// stepper in the shared Mix handler.
			this.numericUpDown_MixMainLev.Tag = "55";
			this.numericUpDown_MixMainLev.ValueChanged += new System.EventHandler(this.numericUpDown_Mix_ValueChanged);
			// 
			// pictureBox_MixMainSnd
			// 
			this.pictureBox_MixMainSnd.Image = global::aFrameEdit.Properties.Resources.MPlus;
			// y = 710 is 4 pixels above the stepper's y = 714, the same offset used by the other
			// picture and stepper pairs (343/347 and 510/514).
			this.pictureBox_MixMainSnd.Location = new System.Drawing.Point(115, 710);
			this.pictureBox_MixMainSnd.Name = "pictureBox_MixMainSnd";
			// The 24x28 size matches the other stepper pictures, so all of them scale their images
			// into the same box under Zoom.
			this.pictureBox_MixMainSnd.Size = new System.Drawing.Size(24, 28);
		}
	}
}
