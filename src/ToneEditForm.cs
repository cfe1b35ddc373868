/*
 * Copies one project tone onto another slot of the same kind by driving the main window. The
 * Inst/Effect pair picks the name list that fills both list boxes, and setToneLists rebuilds them
 * on Load, on each kind switch and after every copy. A copy runs in a fixed order. The source is
 * loaded into the edit buffer and that buffer is written to the destination slot. Then the current
 * tone is reloaded and the main window's names and views are rebuilt.
 */
using System;
using System.Windows.Forms;

namespace aFrameEdit
{
    /// <summary>
    /// Lists the project's inst or effect tones and copies a chosen tone onto another slot of the
    /// same kind. Owner (the main window) is set only after the constructor, so the lists are
    /// filled on Load.
    /// </summary>
    public class ToneEditForm : Form
    {
        private RadioButton radioButton_toneEdit_inst;
        private RadioButton radioButton_toneEdit_effect;
        private ListBox listBox_toneEdit_src;
        private ListBox listBox_toneEdit_dst;
        private Label label_toneEdit_src;
        private Label label_toneEdit_dst;
        private Button button_toneEdit_copy;
        private Button button_toneEdit_close;

        public ToneEditForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 0 for Inst and 1 for Effect. The same value picks the name list and goes to every
        /// MainForm call, so a copy never crosses kinds.
        /// </summary>
        private int sel
        {
            get { return radioButton_toneEdit_inst.Checked ? 0 : 1; }
        }

        private void setToneLists()
        {
            var mainForm = (MainForm)Owner;
            int src = listBox_toneEdit_src.SelectedIndex;
            int dst = listBox_toneEdit_dst.SelectedIndex;
            object[] names = (sel == 0 ? mainForm.prjToneNameList.instNames : mainForm.prjToneNameList.effectNames).ToArray();
            listBox_toneEdit_src.Items.Clear();
            listBox_toneEdit_dst.Items.Clear();
            listBox_toneEdit_src.Items.AddRange(names);
            listBox_toneEdit_dst.Items.AddRange(names);
            // Keeps the old selection where it still fits. An index of 5 in a list of 3 names
            // becomes 2, and no selection (-1) becomes 0. An empty list gives -1, which leaves
            // nothing selected.
            listBox_toneEdit_src.SelectedIndex = Math.Min(Math.Max(src, 0), names.Length - 1);
            listBox_toneEdit_dst.SelectedIndex = Math.Min(Math.Max(dst, 0), names.Length - 1);
        }

        private void ToneEditForm_Load(object sender, EventArgs e)
        {
            setToneLists();
        }

        private void radioButton_toneEdit_CheckedChanged(object sender, EventArgs e)
        {
            // A switch raises this event on both buttons, and only the newly checked one reloads.
            // The Owner test covers the event raised when InitializeComponent checks Inst, before
            // any owner is set.
            if (((RadioButton)sender).Checked && Owner != null)
            {
                setToneLists();
            }
        }

        /// <summary>
        /// The source tone goes through the edit buffer into the destination slot; the current
        /// pair is loaded back and the main window re-reads names and buffers.
        /// </summary>
        private void button_toneEdit_copy_Click(object sender, EventArgs e)
        {
            var mainForm = (MainForm)Owner;
            int src = listBox_toneEdit_src.SelectedIndex;
            int dst = listBox_toneEdit_dst.SelectedIndex;
            // Copying a tone onto itself is skipped. This also returns when neither list has a
            // selection, since both are -1.
            if (src == dst)
            {
                return;
            }

            // The first call overwrites the edit buffer with the source. The third call must
            // therefore reload the current tone, or the main window would go on editing the
            // source's data.
            mainForm.changeToneNum(sel, src, false);
            mainForm.writeEditBuffToProject(sel, dst);
            mainForm.changeToneNum(sel, sel == 0 ? mainForm.currentToneInfo.instNum : mainForm.currentToneInfo.effectNum, true);

            // The names are cleared and read again, so the destination's new name shows in the
            // main window and, through setToneLists, in both lists here.
            mainForm.prjToneNameList.Clear();
            mainForm.getProjectToneNameList();
            mainForm.makeToneList();
            mainForm.ChangeToneDataOnEdit();

            setToneLists();
        }

        private void button_toneEdit_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.radioButton_toneEdit_inst = new RadioButton();
            this.radioButton_toneEdit_effect = new RadioButton();
            this.listBox_toneEdit_src = new ListBox();
            this.listBox_toneEdit_dst = new ListBox();
            this.label_toneEdit_src = new Label();
            this.label_toneEdit_dst = new Label();
            this.button_toneEdit_copy = new Button();
            this.button_toneEdit_close = new Button();
            this.SuspendLayout();
            System.Drawing.Font font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            // 
            // radioButton_toneEdit_inst, radioButton_toneEdit_effect
            // 
            RadioButton[] radios = { this.radioButton_toneEdit_inst, this.radioButton_toneEdit_effect };
            string[] radioTexts = { "Inst", "Effect" };
            for (int i = 0; i < radios.Length; i++)
            {
                radios[i].AutoSize = true;
                radios[i].Font = font;
                radios[i].ForeColor = System.Drawing.Color.White;
                radios[i].Location = new System.Drawing.Point(12 + 100 * i, 12);
                radios[i].Text = radioTexts[i];
                radios[i].CheckedChanged += new EventHandler(this.radioButton_toneEdit_CheckedChanged);
            }
            this.radioButton_toneEdit_inst.Name = "radioButton_toneEdit_inst";
            this.radioButton_toneEdit_effect.Name = "radioButton_toneEdit_effect";
            this.radioButton_toneEdit_inst.Checked = true;
            // 
            // label_toneEdit_src, label_toneEdit_dst
            // 
            Label[] labels = { this.label_toneEdit_src, this.label_toneEdit_dst };
            string[] labelTexts = { "Copy from", "Copy to" };
            for (int i = 0; i < labels.Length; i++)
            {
                labels[i].AutoSize = true;
                labels[i].Font = font;
                labels[i].ForeColor = System.Drawing.Color.White;
                labels[i].Location = new System.Drawing.Point(12 + 190 * i, 42);
                labels[i].Text = labelTexts[i];
            }
            // 
            // listBox_toneEdit_src, listBox_toneEdit_dst
            // 
            ListBox[] lists = { this.listBox_toneEdit_src, this.listBox_toneEdit_dst };
            for (int i = 0; i < lists.Length; i++)
            {
                lists[i].Font = font;
                lists[i].Location = new System.Drawing.Point(12 + 190 * i, 62);
                lists[i].Size = new System.Drawing.Size(180, 300);
            }
            this.listBox_toneEdit_src.Name = "listBox_toneEdit_src";
            this.listBox_toneEdit_dst.Name = "listBox_toneEdit_dst";
            // 
            // button_toneEdit_copy
            // 
            this.button_toneEdit_copy.Font = font;
            this.button_toneEdit_copy.Location = new System.Drawing.Point(206, 372);
            this.button_toneEdit_copy.Name = "button_toneEdit_copy";
            this.button_toneEdit_copy.Size = new System.Drawing.Size(80, 27);
            this.button_toneEdit_copy.Text = "Copy";
            this.button_toneEdit_copy.UseVisualStyleBackColor = true;
            this.button_toneEdit_copy.Click += new EventHandler(this.button_toneEdit_copy_Click);
            // 
            // button_toneEdit_close
            // 
            this.button_toneEdit_close.Font = font;
            this.button_toneEdit_close.Location = new System.Drawing.Point(292, 372);
            this.button_toneEdit_close.Name = "button_toneEdit_close";
            this.button_toneEdit_close.Size = new System.Drawing.Size(80, 27);
            this.button_toneEdit_close.Text = "Close";
            this.button_toneEdit_close.UseVisualStyleBackColor = true;
            this.button_toneEdit_close.Click += new EventHandler(this.button_toneEdit_close_Click);
            // 
            // ToneEditForm
            // 
            this.BackColor = System.Drawing.Color.DimGray;
            this.ClientSize = new System.Drawing.Size(384, 411);
            this.Controls.AddRange(radios);
            this.Controls.AddRange(labels);
            this.Controls.AddRange(lists);
            this.Controls.Add(this.button_toneEdit_copy);
            this.Controls.Add(this.button_toneEdit_close);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ToneEditForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Tone Edit";
            this.Load += new EventHandler(this.ToneEditForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
