/*
 * Lets the user edit eight groups held in a list the caller passes in. Choosing a group fills a
 * 40-row slot list, the size box and two tone combo boxes. Edits to these controls write straight
 * into that shared ProjectGroupList object, so the caller sees them even without pressing Write.
 * The slotEventSkiped flag brackets updates the form makes itself, so the change handlers do not
 * feed those values back into the group. Write walks the used slots and drives the owning
 * MainForm, which must be set as Owner, then has it refresh its own view.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace aFrameEdit
{
    /// <summary>
    /// Edits the 8 groups read from the instrument: the size of a group (Gmax) and the inst and
    /// effect tone of each of its slots. Write stores the chosen group's slots on the instrument.
    /// </summary>
    public class GroupEditForm : Form
    {
        /// <summary>
        /// Every readable group holds exactly this many slots; a group whose lists have any other
        /// count is treated as unread.
        /// </summary>
        private const int slotNum = 40;
        private readonly List<ProjectGroupList> groups;
        private readonly ProjectToneNameList names;
        /// <summary>
        /// Set while the form itself changes the size box or the combo boxes, so their change
        /// handlers return without writing into the group.
        /// </summary>
        private bool slotEventSkiped;

        private ComboBox comboBox_group;
        private NumericUpDown numericUpDown_gMax;
        private ListBox listBox_slot;
        private ComboBox comboBox_slot_inst;
        private ComboBox comboBox_slot_effect;
        private Label label_group;
        private Label label_gMax;
        private Label label_slot_inst;
        private Label label_slot_effect;
        private Button button_group_write;
        private Button button_group_close;

        public GroupEditForm(List<ProjectGroupList> groups, ProjectToneNameList names)
        {
            InitializeComponent();
            this.groups = groups;
            this.names = names;

            // Combo box indexes equal tone numbers, so instNum and effectNum values are used
            // directly as SelectedIndex values and name-list indexes.
            comboBox_slot_inst.Items.AddRange(names.instNames.ToArray());
            comboBox_slot_effect.Items.AddRange(names.effectNames.ToArray());
            // Groups 0..3 are the banks A..D, 4..7 the same banks with FNC.
            comboBox_group.Items.AddRange(new object[] { "A", "B", "C", "D", "A'", "B'", "C'", "D'" });
            // Setting the index raises comboBox_group_SelectedIndexChanged, which fills the slot
            // list for the first group.
            comboBox_group.SelectedIndex = 0;
        }

        private ProjectGroupList currentGroup
        {
            get { return groups[comboBox_group.SelectedIndex]; }
        }

        /// <summary>
        /// A group whose read failed has empty lists: it is shown as such and cannot be written.
        /// </summary>
        private void comboBox_group_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool isRead = currentGroup.instNum.Count == slotNum;
            slotEventSkiped = true;
            // Clamps gMax into the box's 1..40 range only for display, e.g. a stored 0 shows 1 and
            // 55 shows 40; the flag keeps currentGroup.gMax itself unchanged.
            numericUpDown_gMax.Value = isRead ? Math.Max(1, Math.Min(slotNum, currentGroup.gMax)) : 1;
            slotEventSkiped = false;
            numericUpDown_gMax.Enabled = isRead;
            comboBox_slot_inst.Enabled = isRead;
            comboBox_slot_effect.Enabled = isRead;
            button_group_write.Enabled = isRead;
            listBox_slot.Items.Clear();
            if (!isRead)
            {
                listBox_slot.Items.Add("(the group could not be read)");
                return;
            }
            for (int n = 0; n < slotNum; n++)
            {
                listBox_slot.Items.Add(slotText(n));
            }
            // Selecting row 0 raises the slot handler, which loads that slot's pair into the two
            // combo boxes.
            listBox_slot.SelectedIndex = 0;
        }

        private string slotText(int n)
        {
            // Row text is the 1-based number, then two spaces for a slot inside the group size or
            // " -" for one beyond it, then both names; e.g. index 4 with gMax 3 begins "05 -".
            return (n + 1).ToString("00") + (n < currentGroup.gMax ? "  " : " -") + " "
                + names.instNames[currentGroup.instNum[n]] + " / " + names.effectNames[currentGroup.effectNum[n]];
        }

        private void numericUpDown_gMax_ValueChanged(object sender, EventArgs e)
        {
            if (slotEventSkiped) return;
            // Every row is rewritten because each row's used/unused marker depends on gMax.
            currentGroup.gMax = (int)numericUpDown_gMax.Value;
            for (int n = 0; n < slotNum; n++)
            {
                listBox_slot.Items[n] = slotText(n);
            }
        }

        private void listBox_slot_SelectedIndexChanged(object sender, EventArgs e)
        {
            int n = listBox_slot.SelectedIndex;
            // Returns when nothing is selected, or for an unread group whose lists would be
            // indexed out of range.
            if (n < 0 || currentGroup.instNum.Count != slotNum) return;
            // The flag keeps the two combo handlers from writing back the values being loaded.
            slotEventSkiped = true;
            comboBox_slot_inst.SelectedIndex = currentGroup.instNum[n];
            comboBox_slot_effect.SelectedIndex = currentGroup.effectNum[n];
            slotEventSkiped = false;
        }

        private void comboBox_slot_SelectedIndexChanged(object sender, EventArgs e)
        {
            int n = listBox_slot.SelectedIndex;
            if (slotEventSkiped || n < 0) return;
            // Both combo boxes share this handler, so both values are stored whenever either one
            // changes.
            currentGroup.instNum[n] = comboBox_slot_inst.SelectedIndex;
            currentGroup.effectNum[n] = comboBox_slot_effect.SelectedIndex;
            listBox_slot.Items[n] = slotText(n);
        }

        /// <summary>
        /// Each used slot is written by choosing its pair and storing it into the slot, which
        /// also sets the group size; then the main window reloads its current slot.
        /// </summary>
        private void button_group_write_Click(object sender, EventArgs e)
        {
            // The cast requires the form to be shown with a MainForm as its Owner.
            var mainForm = (MainForm)Owner;
            int grp = comboBox_group.SelectedIndex;
            ProjectGroupList group = currentGroup;

            // Only slots 0..gMax-1 are sent. In each pass, the two changeToneNum calls come before
            // writeGroup.
            for (int n = 0; n < group.gMax; n++)
            {
                mainForm.changeToneNum(0, group.instNum[n], false);
                mainForm.changeToneNum(1, group.effectNum[n], false);
                mainForm.writeGroup(grp, n, group.gMax, false);
            }

            int curGrp = mainForm.currentToneInfo.mGrp;
            int curNum = mainForm.currentToneInfo.mNum;
            if (curGrp == grp)
            {
                // If the main window is in the group just written, its slot is pulled inside the
                // new size; e.g. slot 7 with gMax 5 becomes 4.
                curNum = Math.Min(curNum, group.gMax - 1);
            }
            mainForm.changeGroupInternal(curGrp, curNum);

            // After the reload, the main window's pair-changed flag and group buttons are reset,
            // because its pair now matches what was written.
            mainForm.isTonePairChanged = false;
            mainForm.disableGroupOriginalAndSaveButton();
            mainForm.setGroupOriginalButtonText("Original");
            mainForm.setToneNameColor();
        }

        private void button_group_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.comboBox_group = new ComboBox();
            this.numericUpDown_gMax = new NumericUpDown();
            this.listBox_slot = new ListBox();
            this.comboBox_slot_inst = new ComboBox();
            this.comboBox_slot_effect = new ComboBox();
            this.label_group = new Label();
            this.label_gMax = new Label();
            this.label_slot_inst = new Label();
            this.label_slot_effect = new Label();
            this.button_group_write = new Button();
            this.button_group_close = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_gMax)).BeginInit();
            this.SuspendLayout();
            System.Drawing.Font font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            Label[] labels = { this.label_group, this.label_gMax, this.label_slot_inst, this.label_slot_effect };
            string[] labelTexts = { "Group", "Size", "Inst", "Effect" };
            System.Drawing.Point[] labelPoints = { new System.Drawing.Point(12, 15), new System.Drawing.Point(150, 15), new System.Drawing.Point(12, 333), new System.Drawing.Point(12, 363) };
            for (int i = 0; i < labels.Length; i++)
            {
                labels[i].AutoSize = true;
                labels[i].Font = font;
                labels[i].ForeColor = System.Drawing.Color.White;
                labels[i].Location = labelPoints[i];
                labels[i].Text = labelTexts[i];
            }
            // 
            // comboBox_group
            // 
            this.comboBox_group.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_group.Font = font;
            this.comboBox_group.Location = new System.Drawing.Point(60, 12);
            this.comboBox_group.Name = "comboBox_group";
            this.comboBox_group.Size = new System.Drawing.Size(70, 21);
            this.comboBox_group.SelectedIndexChanged += new EventHandler(this.comboBox_group_SelectedIndexChanged);
            // 
            // numericUpDown_gMax
            // 
            this.numericUpDown_gMax.Font = font;
            this.numericUpDown_gMax.Location = new System.Drawing.Point(190, 12);
            this.numericUpDown_gMax.Minimum = 1;
            this.numericUpDown_gMax.Maximum = slotNum;
            this.numericUpDown_gMax.Name = "numericUpDown_gMax";
            this.numericUpDown_gMax.Size = new System.Drawing.Size(50, 21);
            this.numericUpDown_gMax.Value = 1;
            this.numericUpDown_gMax.ValueChanged += new EventHandler(this.numericUpDown_gMax_ValueChanged);
            // 
            // listBox_slot
            // 
            this.listBox_slot.Font = font;
            this.listBox_slot.Location = new System.Drawing.Point(12, 45);
            this.listBox_slot.Name = "listBox_slot";
            this.listBox_slot.Size = new System.Drawing.Size(360, 274);
            this.listBox_slot.SelectedIndexChanged += new EventHandler(this.listBox_slot_SelectedIndexChanged);
            // 
            // comboBox_slot_inst, comboBox_slot_effect
            // 
            ComboBox[] slotCombos = { this.comboBox_slot_inst, this.comboBox_slot_effect };
            for (int i = 0; i < slotCombos.Length; i++)
            {
                slotCombos[i].DropDownStyle = ComboBoxStyle.DropDownList;
                slotCombos[i].Font = font;
                slotCombos[i].Location = new System.Drawing.Point(60, 330 + 30 * i);
                slotCombos[i].Size = new System.Drawing.Size(180, 21);
                slotCombos[i].SelectedIndexChanged += new EventHandler(this.comboBox_slot_SelectedIndexChanged);
            }
            this.comboBox_slot_inst.Name = "comboBox_slot_inst";
            this.comboBox_slot_effect.Name = "comboBox_slot_effect";
            // 
            // button_group_write
            // 
            this.button_group_write.Font = font;
            this.button_group_write.Location = new System.Drawing.Point(206, 400);
            this.button_group_write.Name = "button_group_write";
            this.button_group_write.Size = new System.Drawing.Size(80, 27);
            this.button_group_write.Text = "Write";
            this.button_group_write.UseVisualStyleBackColor = true;
            this.button_group_write.Click += new EventHandler(this.button_group_write_Click);
            // 
            // button_group_close
            // 
            this.button_group_close.Font = font;
            this.button_group_close.Location = new System.Drawing.Point(292, 400);
            this.button_group_close.Name = "button_group_close";
            this.button_group_close.Size = new System.Drawing.Size(80, 27);
            this.button_group_close.Text = "Close";
            this.button_group_close.UseVisualStyleBackColor = true;
            this.button_group_close.Click += new EventHandler(this.button_group_close_Click);
            // 
            // GroupEditForm
            // 
            this.BackColor = System.Drawing.Color.DimGray;
            this.ClientSize = new System.Drawing.Size(384, 439);
            this.Controls.AddRange(labels);
            this.Controls.AddRange(new Control[] { this.comboBox_group, this.numericUpDown_gMax, this.listBox_slot,
                                                   this.comboBox_slot_inst, this.comboBox_slot_effect,
                                                   this.button_group_write, this.button_group_close });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GroupEditForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Group Edit";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_gMax)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
