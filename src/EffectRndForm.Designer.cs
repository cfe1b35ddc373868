namespace aFrameEdit
{
    partial class EffectRndForm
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
            this.button_Exec = new System.Windows.Forms.Button();
            this.comboBox_Target = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.numericUpDown_Rate = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Rate)).BeginInit();
            this.SuspendLayout();
            // 
            // button_Exec
            // 
            this.button_Exec.Location = new System.Drawing.Point(97, 122);
            this.button_Exec.Name = "button_Exec";
            this.button_Exec.Size = new System.Drawing.Size(75, 23);
            this.button_Exec.TabIndex = 9;
            this.button_Exec.Text = "Exec";
            this.button_Exec.UseVisualStyleBackColor = true;
            this.button_Exec.Click += new System.EventHandler(this.button_Exec_Click);
            // 
            // comboBox_Target
            // 
            this.comboBox_Target.BackColor = System.Drawing.Color.Black;
            this.comboBox_Target.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Target.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBox_Target.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBox_Target.ForeColor = System.Drawing.Color.White;
            this.comboBox_Target.FormattingEnabled = true;
            this.comboBox_Target.Location = new System.Drawing.Point(88, 17);
            this.comboBox_Target.Margin = new System.Windows.Forms.Padding(2);
            this.comboBox_Target.Name = "comboBox_Target";
            this.comboBox_Target.Size = new System.Drawing.Size(160, 24);
            this.comboBox_Target.TabIndex = 8;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(14, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 16);
            this.label1.TabIndex = 7;
            this.label1.Text = "Target";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(214, 70);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(16, 16);
            this.label3.TabIndex = 12;
            this.label3.Text = "%";
            // 
            // numericUpDown_Rate
            // 
            this.numericUpDown_Rate.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.numericUpDown_Rate.Location = new System.Drawing.Point(88, 69);
            this.numericUpDown_Rate.Name = "numericUpDown_Rate";
            this.numericUpDown_Rate.Size = new System.Drawing.Size(120, 22);
            this.numericUpDown_Rate.TabIndex = 11;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(14, 69);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 16);
            this.label2.TabIndex = 10;
            this.label2.Text = "Rate";
            // 
            // EffectRndForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DimGray;
            this.ClientSize = new System.Drawing.Size(279, 157);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.numericUpDown_Rate);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.button_Exec);
            this.Controls.Add(this.comboBox_Target);
            this.Controls.Add(this.label1);
            this.Name = "EffectRndForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Effect Random Edit";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.EffectRndForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Rate)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button button_Exec;
        private System.Windows.Forms.ComboBox comboBox_Target;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown numericUpDown_Rate;
        private System.Windows.Forms.Label label2;
    }
}
