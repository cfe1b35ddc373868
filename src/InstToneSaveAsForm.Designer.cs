namespace aFrameEdit
{
    partial class InstToneSaveAsForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label_inst_list = new System.Windows.Forms.Label();
            this.instSaveAscomboBox = new System.Windows.Forms.ComboBox();
            this.instSaveAsSavebutton = new System.Windows.Forms.Button();
            this.button_inst_copyName = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_inst_list
            // 
            this.label_inst_list.AutoSize = true;
            this.label_inst_list.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_inst_list.ForeColor = System.Drawing.Color.White;
            this.label_inst_list.Location = new System.Drawing.Point(26, 17);
            this.label_inst_list.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_inst_list.Name = "label_inst_list";
            this.label_inst_list.Size = new System.Drawing.Size(120, 16);
            this.label_inst_list.TabIndex = 0;
            this.label_inst_list.Text = "Inst Name List";
            // 
            // instSaveAscomboBox
            // 
            this.instSaveAscomboBox.BackColor = System.Drawing.Color.Black;
            this.instSaveAscomboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.instSaveAscomboBox.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.instSaveAscomboBox.ForeColor = System.Drawing.Color.White;
            this.instSaveAscomboBox.FormattingEnabled = true;
            this.instSaveAscomboBox.Location = new System.Drawing.Point(29, 52);
            this.instSaveAscomboBox.Margin = new System.Windows.Forms.Padding(2);
            this.instSaveAscomboBox.Name = "instSaveAscomboBox";
            this.instSaveAscomboBox.Size = new System.Drawing.Size(202, 24);
            this.instSaveAscomboBox.TabIndex = 1;
            this.instSaveAscomboBox.SelectionChangeCommitted += new System.EventHandler(this.instSaveAscomboBox_SelectionChangeCommitted);
            // 
            // instSaveAsSavebutton
            // 
            this.instSaveAsSavebutton.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.instSaveAsSavebutton.Location = new System.Drawing.Point(147, 91);
            this.instSaveAsSavebutton.Margin = new System.Windows.Forms.Padding(2);
            this.instSaveAsSavebutton.Name = "instSaveAsSavebutton";
            this.instSaveAsSavebutton.Size = new System.Drawing.Size(84, 27);
            this.instSaveAsSavebutton.TabIndex = 2;
            this.instSaveAsSavebutton.Text = "Save";
            this.instSaveAsSavebutton.UseVisualStyleBackColor = true;
            this.instSaveAsSavebutton.Click += new System.EventHandler(this.InstSaveAsSavebutton_Click);
            // 
            // button_inst_copyName
            // 
            this.button_inst_copyName.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_inst_copyName.Location = new System.Drawing.Point(29, 91);
            this.button_inst_copyName.Name = "button_inst_copyName";
            this.button_inst_copyName.Size = new System.Drawing.Size(99, 27);
            this.button_inst_copyName.TabIndex = 3;
            this.button_inst_copyName.Text = "Copy Name";
            this.button_inst_copyName.UseVisualStyleBackColor = true;
            this.button_inst_copyName.Click += new System.EventHandler(this.button_inst_copyName_Click);
            // 
            // InstToneSaveAsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DimGray;
            this.ClientSize = new System.Drawing.Size(257, 129);
            this.Controls.Add(this.button_inst_copyName);
            this.Controls.Add(this.instSaveAsSavebutton);
            this.Controls.Add(this.instSaveAscomboBox);
            this.Controls.Add(this.label_inst_list);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "InstToneSaveAsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Inst Tone Save As";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label_inst_list;
        private System.Windows.Forms.ComboBox instSaveAscomboBox;
        private System.Windows.Forms.Button instSaveAsSavebutton;
        private System.Windows.Forms.Button button_inst_copyName;
    }
}
