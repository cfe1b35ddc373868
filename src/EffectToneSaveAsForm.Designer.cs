namespace aFrameEdit
{
    partial class EffectToneSaveAsForm
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.effectSaveAsSavebutton = new System.Windows.Forms.Button();
            this.effectSaveAscomboBox = new System.Windows.Forms.ComboBox();
            this.label_effect_list = new System.Windows.Forms.Label();
            this.button_effect_copyName = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // effectSaveAsSavebutton
            // 
            this.effectSaveAsSavebutton.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.effectSaveAsSavebutton.Location = new System.Drawing.Point(147, 91);
            this.effectSaveAsSavebutton.Margin = new System.Windows.Forms.Padding(2);
            this.effectSaveAsSavebutton.Name = "effectSaveAsSavebutton";
            this.effectSaveAsSavebutton.Size = new System.Drawing.Size(84, 27);
            this.effectSaveAsSavebutton.TabIndex = 5;
            this.effectSaveAsSavebutton.Text = "Save";
            this.effectSaveAsSavebutton.UseVisualStyleBackColor = true;
            this.effectSaveAsSavebutton.Click += new System.EventHandler(this.effectSaveAsSavebutton_Click);
            // 
            // effectSaveAscomboBox
            // 
            this.effectSaveAscomboBox.BackColor = System.Drawing.Color.Black;
            this.effectSaveAscomboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.effectSaveAscomboBox.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.effectSaveAscomboBox.ForeColor = System.Drawing.Color.White;
            this.effectSaveAscomboBox.FormattingEnabled = true;
            this.effectSaveAscomboBox.Location = new System.Drawing.Point(29, 54);
            this.effectSaveAscomboBox.Margin = new System.Windows.Forms.Padding(2);
            this.effectSaveAscomboBox.Name = "effectSaveAscomboBox";
            this.effectSaveAscomboBox.Size = new System.Drawing.Size(202, 24);
            this.effectSaveAscomboBox.TabIndex = 4;
            this.effectSaveAscomboBox.SelectionChangeCommitted += new System.EventHandler(this.effectSaveAscomboBox_SelectionChangeCommitted);
            // 
            // label_effect_list
            // 
            this.label_effect_list.AutoSize = true;
            this.label_effect_list.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_effect_list.ForeColor = System.Drawing.Color.White;
            this.label_effect_list.Location = new System.Drawing.Point(27, 19);
            this.label_effect_list.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_effect_list.Name = "label_effect_list";
            this.label_effect_list.Size = new System.Drawing.Size(138, 16);
            this.label_effect_list.TabIndex = 3;
            this.label_effect_list.Text = "Effect Name List";
            // 
            // button_effect_copyName
            // 
            this.button_effect_copyName.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_effect_copyName.Location = new System.Drawing.Point(29, 91);
            this.button_effect_copyName.Name = "button_effect_copyName";
            this.button_effect_copyName.Size = new System.Drawing.Size(99, 27);
            this.button_effect_copyName.TabIndex = 6;
            this.button_effect_copyName.Text = "Copy Name";
            this.button_effect_copyName.UseVisualStyleBackColor = true;
            this.button_effect_copyName.Click += new System.EventHandler(this.button_effect_copyName_Click);
            // 
            // EffectToneSaveAsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DimGray;
            this.ClientSize = new System.Drawing.Size(257, 133);
            this.Controls.Add(this.button_effect_copyName);
            this.Controls.Add(this.effectSaveAsSavebutton);
            this.Controls.Add(this.effectSaveAscomboBox);
            this.Controls.Add(this.label_effect_list);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "EffectToneSaveAsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Effect Tone Save As";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Button effectSaveAsSavebutton;
        private System.Windows.Forms.ComboBox effectSaveAscomboBox;
        private System.Windows.Forms.Label label_effect_list;
        private System.Windows.Forms.Button button_effect_copyName;
    }
}
