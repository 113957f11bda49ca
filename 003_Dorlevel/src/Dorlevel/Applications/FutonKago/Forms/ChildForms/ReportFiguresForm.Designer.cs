namespace Dorlevel.Applications.FutonKago.Forms.ChildForms
{
    partial class ReportFiguresForm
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.figureRadioButton5 = new System.Windows.Forms.RadioButton();
            this.figureRadioButton4 = new System.Windows.Forms.RadioButton();
            this.figureRadioButton3 = new System.Windows.Forms.RadioButton();
            this.figureRadioButton2 = new System.Windows.Forms.RadioButton();
            this.figureRadioButton1 = new System.Windows.Forms.RadioButton();
            this.figurePictureBox = new System.Windows.Forms.PictureBox();
            this.closeButton = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.figurePictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.figureRadioButton5);
            this.groupBox1.Controls.Add(this.figureRadioButton4);
            this.groupBox1.Controls.Add(this.figureRadioButton3);
            this.groupBox1.Controls.Add(this.figureRadioButton2);
            this.groupBox1.Controls.Add(this.figureRadioButton1);
            this.groupBox1.Location = new System.Drawing.Point(699, 16);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(160, 177);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "設計計算書 出力図";
            // 
            // figureRadioButton5
            // 
            this.figureRadioButton5.AutoSize = true;
            this.figureRadioButton5.Enabled = false;
            this.figureRadioButton5.Location = new System.Drawing.Point(18, 138);
            this.figureRadioButton5.Name = "figureRadioButton5";
            this.figureRadioButton5.Size = new System.Drawing.Size(119, 16);
            this.figureRadioButton5.TabIndex = 4;
            this.figureRadioButton5.TabStop = true;
            this.figureRadioButton5.Text = "流体力作用位置図";
            this.figureRadioButton5.UseVisualStyleBackColor = true;
            this.figureRadioButton5.Click += new System.EventHandler(this.figureRadioButton5_Click);
            // 
            // figureRadioButton4
            // 
            this.figureRadioButton4.AutoSize = true;
            this.figureRadioButton4.Enabled = false;
            this.figureRadioButton4.Location = new System.Drawing.Point(18, 111);
            this.figureRadioButton4.Name = "figureRadioButton4";
            this.figureRadioButton4.Size = new System.Drawing.Size(119, 16);
            this.figureRadioButton4.TabIndex = 3;
            this.figureRadioButton4.TabStop = true;
            this.figureRadioButton4.Text = "静水圧作用位置図";
            this.figureRadioButton4.UseVisualStyleBackColor = true;
            this.figureRadioButton4.Click += new System.EventHandler(this.figureRadioButton4_Click);
            // 
            // figureRadioButton3
            // 
            this.figureRadioButton3.AutoSize = true;
            this.figureRadioButton3.Enabled = false;
            this.figureRadioButton3.Location = new System.Drawing.Point(18, 84);
            this.figureRadioButton3.Name = "figureRadioButton3";
            this.figureRadioButton3.Size = new System.Drawing.Size(129, 16);
            this.figureRadioButton3.TabIndex = 2;
            this.figureRadioButton3.TabStop = true;
            this.figureRadioButton3.Text = "すべり角-土圧関係図";
            this.figureRadioButton3.UseVisualStyleBackColor = true;
            this.figureRadioButton3.Click += new System.EventHandler(this.figureRadioButton3_Click);
            // 
            // figureRadioButton2
            // 
            this.figureRadioButton2.AutoSize = true;
            this.figureRadioButton2.Enabled = false;
            this.figureRadioButton2.Location = new System.Drawing.Point(18, 57);
            this.figureRadioButton2.Name = "figureRadioButton2";
            this.figureRadioButton2.Size = new System.Drawing.Size(107, 16);
            this.figureRadioButton2.TabIndex = 1;
            this.figureRadioButton2.TabStop = true;
            this.figureRadioButton2.Text = "土圧作用位置図";
            this.figureRadioButton2.UseVisualStyleBackColor = true;
            this.figureRadioButton2.Click += new System.EventHandler(this.figureRadioButton2_Click);
            // 
            // figureRadioButton1
            // 
            this.figureRadioButton1.AutoSize = true;
            this.figureRadioButton1.Enabled = false;
            this.figureRadioButton1.Location = new System.Drawing.Point(18, 30);
            this.figureRadioButton1.Name = "figureRadioButton1";
            this.figureRadioButton1.Size = new System.Drawing.Size(83, 16);
            this.figureRadioButton1.TabIndex = 0;
            this.figureRadioButton1.TabStop = true;
            this.figureRadioButton1.Text = "検討断面図";
            this.figureRadioButton1.UseVisualStyleBackColor = true;
            this.figureRadioButton1.Click += new System.EventHandler(this.figureRadioButton1_Click);
            // 
            // figurePictureBox
            // 
            this.figurePictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.figurePictureBox.BackColor = System.Drawing.Color.DarkGray;
            this.figurePictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.figurePictureBox.Location = new System.Drawing.Point(12, 16);
            this.figurePictureBox.Name = "figurePictureBox";
            this.figurePictureBox.Size = new System.Drawing.Size(664, 496);
            this.figurePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.figurePictureBox.TabIndex = 1;
            this.figurePictureBox.TabStop = false;
            // 
            // closeButton
            // 
            this.closeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.closeButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.closeButton.Location = new System.Drawing.Point(780, 477);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(79, 35);
            this.closeButton.TabIndex = 2;
            this.closeButton.Text = "閉じる";
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Click += new System.EventHandler(this.button1_Click);
            // 
            // ReportFiguresForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(871, 524);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.figurePictureBox);
            this.Controls.Add(this.groupBox1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReportFiguresForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "設計計算書 出力図 プレビュー";
            this.Load += new System.EventHandler(this.ReportFiguresForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.figurePictureBox)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton figureRadioButton1;
        private System.Windows.Forms.RadioButton figureRadioButton5;
        private System.Windows.Forms.RadioButton figureRadioButton4;
        private System.Windows.Forms.RadioButton figureRadioButton3;
        private System.Windows.Forms.RadioButton figureRadioButton2;
        private System.Windows.Forms.PictureBox figurePictureBox;
        private System.Windows.Forms.Button closeButton;
    }
}
