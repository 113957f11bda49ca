namespace Dorlevel.Applications.FutonKago.Forms.ChildForms
{
    partial class WordSettingForm
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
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
            this.businessNameLabel = new System.Windows.Forms.Label();
            this.fieldNameLabel = new System.Windows.Forms.Label();
            this.corporateNameLabel = new System.Windows.Forms.Label();
            this.businessNameBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.fieldNameBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.corporateNameBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.okButton = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.reportTitleBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.reportTitleLabel = new System.Windows.Forms.Label();
            this.warningLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // businessNameLabel
            // 
            this.businessNameLabel.AutoSize = true;
            this.businessNameLabel.Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            this.businessNameLabel.Location = new System.Drawing.Point(12, 47);
            this.businessNameLabel.Name = "businessNameLabel";
            this.businessNameLabel.Size = new System.Drawing.Size(46, 13);
            this.businessNameLabel.TabIndex = 0;
            this.businessNameLabel.Text = "業務名";
            // 
            // fieldNameLabel
            // 
            this.fieldNameLabel.AutoSize = true;
            this.fieldNameLabel.Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            this.fieldNameLabel.Location = new System.Drawing.Point(12, 73);
            this.fieldNameLabel.Name = "fieldNameLabel";
            this.fieldNameLabel.Size = new System.Drawing.Size(46, 13);
            this.fieldNameLabel.TabIndex = 0;
            this.fieldNameLabel.Text = "場所名";
            // 
            // corporateNameLabel
            // 
            this.corporateNameLabel.AutoSize = true;
            this.corporateNameLabel.Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            this.corporateNameLabel.Location = new System.Drawing.Point(12, 99);
            this.corporateNameLabel.Name = "corporateNameLabel";
            this.corporateNameLabel.Size = new System.Drawing.Size(46, 13);
            this.corporateNameLabel.TabIndex = 0;
            this.corporateNameLabel.Text = "会社名";
            // 
            // businessNameBox
            // 
            this.businessNameBox.Location = new System.Drawing.Point(101, 43);
            this.businessNameBox.MaxLength = 1000;
            this.businessNameBox.Name = "businessNameBox";
            this.businessNameBox.Size = new System.Drawing.Size(487, 23);
            this.businessNameBox.TabIndex = 1;
            this.businessNameBox.TextChanged += new System.EventHandler(this.businessNameBox_TextChanged);
            // 
            // fieldNameBox
            // 
            this.fieldNameBox.Location = new System.Drawing.Point(101, 69);
            this.fieldNameBox.MaxLength = 1000;
            this.fieldNameBox.Name = "fieldNameBox";
            this.fieldNameBox.Size = new System.Drawing.Size(487, 23);
            this.fieldNameBox.TabIndex = 2;
            this.fieldNameBox.TextChanged += new System.EventHandler(this.fieldNameBox_TextChanged);
            // 
            // corporateNameBox
            // 
            this.corporateNameBox.Location = new System.Drawing.Point(101, 95);
            this.corporateNameBox.MaxLength = 1000;
            this.corporateNameBox.Name = "corporateNameBox";
            this.corporateNameBox.Size = new System.Drawing.Size(487, 23);
            this.corporateNameBox.TabIndex = 3;
            this.corporateNameBox.TextChanged += new System.EventHandler(this.corporateNameBox_TextChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            this.label5.Location = new System.Drawing.Point(101, 133);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(162, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "※最大文字数 : 全角35文字";
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.okButton.Location = new System.Drawing.Point(432, 126);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 28);
            this.okButton.TabIndex = 4;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = false;
            this.okButton.Click += new System.EventHandler(this.ok_Click);
            // 
            // button2
            // 
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Location = new System.Drawing.Point(513, 126);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 28);
            this.button2.TabIndex = 5;
            this.button2.Text = "キャンセル";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // reportTitleBox
            // 
            this.reportTitleBox.Location = new System.Drawing.Point(101, 17);
            this.reportTitleBox.MaxLength = 1000;
            this.reportTitleBox.Name = "reportTitleBox";
            this.reportTitleBox.Size = new System.Drawing.Size(487, 23);
            this.reportTitleBox.TabIndex = 0;
            this.reportTitleBox.TextChanged += new System.EventHandler(this.reportTitleBox_TextChanged);
            // 
            // reportTitleLabel
            // 
            this.reportTitleLabel.AutoSize = true;
            this.reportTitleLabel.Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            this.reportTitleLabel.Location = new System.Drawing.Point(12, 21);
            this.reportTitleLabel.Name = "reportTitleLabel";
            this.reportTitleLabel.Size = new System.Drawing.Size(84, 13);
            this.reportTitleLabel.TabIndex = 0;
            this.reportTitleLabel.Text = "計算書タイトル";
            // 
            // warningLabel
            // 
            this.warningLabel.AutoSize = true;
            this.warningLabel.Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            this.warningLabel.ForeColor = System.Drawing.Color.Red;
            this.warningLabel.Location = new System.Drawing.Point(269, 133);
            this.warningLabel.Name = "warningLabel";
            this.warningLabel.Size = new System.Drawing.Size(147, 13);
            this.warningLabel.TabIndex = 0;
            this.warningLabel.Text = "最大文字数を超えています";
            // 
            // WordSettingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 166);
            this.ControlBox = false;
            this.Controls.Add(this.button2);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.reportTitleBox);
            this.Controls.Add(this.corporateNameBox);
            this.Controls.Add(this.fieldNameBox);
            this.Controls.Add(this.businessNameBox);
            this.Controls.Add(this.warningLabel);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.reportTitleLabel);
            this.Controls.Add(this.corporateNameLabel);
            this.Controls.Add(this.fieldNameLabel);
            this.Controls.Add(this.businessNameLabel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WordSettingForm";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "表題設定";
            this.Load += new System.EventHandler(this.WordSettingForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label businessNameLabel;
        private System.Windows.Forms.Label fieldNameLabel;
        private System.Windows.Forms.Label corporateNameLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox businessNameBox;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox fieldNameBox;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox corporateNameBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button button2;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox reportTitleBox;
        private System.Windows.Forms.Label reportTitleLabel;
        private System.Windows.Forms.Label warningLabel;
    }
}
