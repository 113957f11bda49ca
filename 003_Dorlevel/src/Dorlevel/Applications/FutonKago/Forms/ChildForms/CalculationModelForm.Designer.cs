namespace Dorlevel.Applications.FutonKago.Forms.ChildForms
{
	partial class CalculationModelForm
	{
		/// <summary>
		/// 必要なデザイナー変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private System.Windows.Forms.CheckBox backSoilCheck;
		private System.Windows.Forms.CheckBox waterCheck;
		private System.Windows.Forms.CheckBox sheetCheck;
		private System.Windows.Forms.CheckBox waterPressureCheck;
		private System.Windows.Forms.CheckBox verticalForceCheck;
		private System.Windows.Forms.CheckBox fluidCheck;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.PictureBox drawingPictureBox;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.GroupBox soilGroup;
		private System.Windows.Forms.RadioButton earthquakeSoilRadio;
		private System.Windows.Forms.RadioButton normalSoilRadio;
		private System.Windows.Forms.Label displaySoilLabel;
		private System.Windows.Forms.Button EarthPressureReferenceButton;
		private System.Windows.Forms.GroupBox earthquakeGroup;
		private System.Windows.Forms.GroupBox backLineGroup;
		private System.Windows.Forms.RadioButton backLineType0Radio;
		private System.Windows.Forms.RadioButton backLineType1Radio;
		private System.Windows.Forms.Button backLineRefButton;

		/// <summary>
		/// 使用中のすべてのリソースをクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージリソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
		protected override void Dispose(bool disposing)
		{
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region コンポーネント デザイナーで生成されたコード

		/// <summary>
		/// デザイナー サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディターで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.backSoilCheck = new System.Windows.Forms.CheckBox();
			this.waterCheck = new System.Windows.Forms.CheckBox();
			this.sheetCheck = new System.Windows.Forms.CheckBox();
			this.waterPressureCheck = new System.Windows.Forms.CheckBox();
			this.verticalForceCheck = new System.Windows.Forms.CheckBox();
			this.fluidCheck = new System.Windows.Forms.CheckBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.button2 = new System.Windows.Forms.Button();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.soilGroup = new System.Windows.Forms.GroupBox();
			this.earthquakeGroup = new System.Windows.Forms.GroupBox();
			this.normalSoilRadio = new System.Windows.Forms.RadioButton();
			this.earthquakeSoilRadio = new System.Windows.Forms.RadioButton();
			this.displaySoilLabel = new System.Windows.Forms.Label();
			this.backLineGroup = new System.Windows.Forms.GroupBox();
			this.backLineType0Radio = new System.Windows.Forms.RadioButton();
			this.backLineType1Radio = new System.Windows.Forms.RadioButton();
			this.EarthPressureReferenceButton = new System.Windows.Forms.Button();
			this.backLineRefButton = new System.Windows.Forms.Button();
			this.drawingPictureBox = new System.Windows.Forms.PictureBox();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.soilGroup.SuspendLayout();
			this.earthquakeGroup.SuspendLayout();
			this.backLineGroup.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.drawingPictureBox)).BeginInit();
			this.SuspendLayout();
			// 
			// backSoilCheck
			// 
			this.backSoilCheck.AutoSize = true;
			this.backSoilCheck.Location = new System.Drawing.Point(11, 0);
			this.backSoilCheck.Name = "backSoilCheck";
			this.backSoilCheck.Size = new System.Drawing.Size(122, 17);
			this.backSoilCheck.TabIndex = 0;
			this.backSoilCheck.Text = "背面土を考慮する";
			this.backSoilCheck.UseVisualStyleBackColor = true;
			this.backSoilCheck.CheckedChanged += new System.EventHandler(this.backSoilCheck_CheckedChanged);
			// 
			// waterCheck
			// 
			this.waterCheck.AutoSize = true;
			this.waterCheck.Location = new System.Drawing.Point(10, 0);
			this.waterCheck.Name = "waterCheck";
			this.waterCheck.Size = new System.Drawing.Size(109, 17);
			this.waterCheck.TabIndex = 1;
			this.waterCheck.Text = "水位を考慮する";
			this.waterCheck.UseVisualStyleBackColor = true;
			this.waterCheck.CheckedChanged += new System.EventHandler(this.waterCheck_CheckedChanged);
			// 
			// sheetCheck
			// 
			this.sheetCheck.AutoSize = true;
			this.sheetCheck.Location = new System.Drawing.Point(23, 23);
			this.sheetCheck.Name = "sheetCheck";
			this.sheetCheck.Size = new System.Drawing.Size(114, 17);
			this.sheetCheck.TabIndex = 2;
			this.sheetCheck.Text = "遮水シートを使う";
			this.sheetCheck.UseVisualStyleBackColor = true;
			this.sheetCheck.CheckedChanged += new System.EventHandler(this.sheetCheck_CheckedChanged);
			// 
			// waterPressureCheck
			// 
			this.waterPressureCheck.AutoSize = true;
			this.waterPressureCheck.Location = new System.Drawing.Point(6, 0);
			this.waterPressureCheck.Name = "waterPressureCheck";
			this.waterPressureCheck.Size = new System.Drawing.Size(109, 17);
			this.waterPressureCheck.TabIndex = 4;
			this.waterPressureCheck.Text = "水圧を考慮する";
			this.waterPressureCheck.UseVisualStyleBackColor = true;
			this.waterPressureCheck.CheckedChanged += new System.EventHandler(this.waterPressureCheck_CheckedChanged);
			// 
			// verticalForceCheck
			// 
			this.verticalForceCheck.AutoSize = true;
			this.verticalForceCheck.Location = new System.Drawing.Point(18, 23);
			this.verticalForceCheck.Name = "verticalForceCheck";
			this.verticalForceCheck.Size = new System.Drawing.Size(122, 17);
			this.verticalForceCheck.TabIndex = 5;
			this.verticalForceCheck.Text = "鉛直力を考慮する";
			this.verticalForceCheck.UseVisualStyleBackColor = true;
			this.verticalForceCheck.CheckedChanged += new System.EventHandler(this.verticalForceCheck_CheckedChanged);
			// 
			// fluidCheck
			// 
			this.fluidCheck.AutoSize = true;
			this.fluidCheck.Location = new System.Drawing.Point(23, 103);
			this.fluidCheck.Name = "fluidCheck";
			this.fluidCheck.Size = new System.Drawing.Size(122, 17);
			this.fluidCheck.TabIndex = 6;
			this.fluidCheck.Text = "流体力を考慮する";
			this.fluidCheck.UseVisualStyleBackColor = true;
			this.fluidCheck.CheckedChanged += new System.EventHandler(this.fluidCheck_CheckedChanged);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.button2);
			this.groupBox1.Controls.Add(this.groupBox2);
			this.groupBox1.Controls.Add(this.waterCheck);
			this.groupBox1.Controls.Add(this.sheetCheck);
			this.groupBox1.Controls.Add(this.fluidCheck);
			this.groupBox1.Location = new System.Drawing.Point(16, 203);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(202, 128);
			this.groupBox1.TabIndex = 2;
			this.groupBox1.TabStop = false;
			// 
			// button2
			// 
			this.button2.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
			this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button2.Location = new System.Drawing.Point(143, 19);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(43, 22);
			this.button2.TabIndex = 3;
			this.button2.Text = "解説";
			this.button2.UseVisualStyleBackColor = false;
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.waterPressureCheck);
			this.groupBox2.Controls.Add(this.verticalForceCheck);
			this.groupBox2.Location = new System.Drawing.Point(17, 46);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(154, 48);
			this.groupBox2.TabIndex = 5;
			this.groupBox2.TabStop = false;
			// 
			// label1
			// 
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.White;
			this.label1.Location = new System.Drawing.Point(19, 341);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(78, 13);
			this.label1.TabIndex = 1004;
			this.label1.Text = "検討モデル図";
			// 
			// soilGroup
			// 
			this.soilGroup.Controls.Add(this.earthquakeGroup);
			this.soilGroup.Controls.Add(this.displaySoilLabel);
			this.soilGroup.Controls.Add(this.backSoilCheck);
			this.soilGroup.Location = new System.Drawing.Point(16, 30);
			this.soilGroup.Name = "soilGroup";
			this.soilGroup.Size = new System.Drawing.Size(236, 95);
			this.soilGroup.TabIndex = 1005;
			this.soilGroup.TabStop = false;
			// 
			// earthquakeGroup
			// 
			this.earthquakeGroup.Controls.Add(this.normalSoilRadio);
			this.earthquakeGroup.Controls.Add(this.earthquakeSoilRadio);
			this.earthquakeGroup.Location = new System.Drawing.Point(17, 22);
			this.earthquakeGroup.Name = "earthquakeGroup";
			this.earthquakeGroup.Size = new System.Drawing.Size(200, 64);
			this.earthquakeGroup.TabIndex = 6;
			this.earthquakeGroup.TabStop = false;
			this.earthquakeGroup.Text = "地震時の土圧設定";
			// 
			// normalSoilRadio
			// 
			this.normalSoilRadio.AutoSize = true;
			this.normalSoilRadio.Location = new System.Drawing.Point(9, 18);
			this.normalSoilRadio.Name = "normalSoilRadio";
			this.normalSoilRadio.Size = new System.Drawing.Size(113, 17);
			this.normalSoilRadio.TabIndex = 0;
			this.normalSoilRadio.TabStop = true;
			this.normalSoilRadio.Text = "常時土圧を使用";
			this.normalSoilRadio.UseVisualStyleBackColor = true;
			this.normalSoilRadio.CheckedChanged += new System.EventHandler(this.SoilRadio_CheckedChanged);
			// 
			// earthquakeSoilRadio
			// 
			this.earthquakeSoilRadio.AutoSize = true;
			this.earthquakeSoilRadio.Location = new System.Drawing.Point(9, 39);
			this.earthquakeSoilRadio.Name = "earthquakeSoilRadio";
			this.earthquakeSoilRadio.Size = new System.Drawing.Size(126, 17);
			this.earthquakeSoilRadio.TabIndex = 0;
			this.earthquakeSoilRadio.TabStop = true;
			this.earthquakeSoilRadio.Text = "地震時土圧を使用";
			this.earthquakeSoilRadio.UseVisualStyleBackColor = true;
			this.earthquakeSoilRadio.CheckedChanged += new System.EventHandler(this.SoilRadio_CheckedChanged);
			// 
			// displaySoilLabel
			// 
			this.displaySoilLabel.AutoSize = true;
			this.displaySoilLabel.Location = new System.Drawing.Point(27, 1);
			this.displaySoilLabel.Name = "displaySoilLabel";
			this.displaySoilLabel.Size = new System.Drawing.Size(103, 13);
			this.displaySoilLabel.TabIndex = 1006;
			this.displaySoilLabel.Text = "背面土を考慮する";
			this.displaySoilLabel.Visible = false;
			// 
			// backLineGroup
			// 
			this.backLineGroup.Controls.Add(this.backLineType0Radio);
			this.backLineGroup.Controls.Add(this.backLineType1Radio);
			this.backLineGroup.Location = new System.Drawing.Point(16, 131);
			this.backLineGroup.Name = "backLineGroup";
			this.backLineGroup.Size = new System.Drawing.Size(304, 65);
			this.backLineGroup.TabIndex = 6;
			this.backLineGroup.TabStop = false;
			this.backLineGroup.Text = "仮想背面";
			// 
			// backLineType0Radio
			// 
			this.backLineType0Radio.AutoSize = true;
			this.backLineType0Radio.Location = new System.Drawing.Point(9, 18);
			this.backLineType0Radio.Name = "backLineType0Radio";
			this.backLineType0Radio.Size = new System.Drawing.Size(231, 17);
			this.backLineType0Radio.TabIndex = 0;
			this.backLineType0Radio.TabStop = true;
			this.backLineType0Radio.Text = "背面上端を結ぶ勾配　（土のう旧基準）";
			this.backLineType0Radio.UseVisualStyleBackColor = true;
			this.backLineType0Radio.CheckedChanged += new System.EventHandler(this.DonouBackLineCheck_CheckedChanged);
			// 
			// backLineType1Radio
			// 
			this.backLineType1Radio.AutoSize = true;
			this.backLineType1Radio.Location = new System.Drawing.Point(9, 40);
			this.backLineType1Radio.Name = "backLineType1Radio";
			this.backLineType1Radio.Size = new System.Drawing.Size(231, 17);
			this.backLineType1Radio.TabIndex = 0;
			this.backLineType1Radio.TabStop = true;
			this.backLineType1Radio.Text = "背面下端を結ぶ勾配　（土のう新基準）";
			this.backLineType1Radio.UseVisualStyleBackColor = true;
			this.backLineType1Radio.CheckedChanged += new System.EventHandler(this.DonouBackLineCheck_CheckedChanged);
			// 
			// EarthPressureReferenceButton
			// 
			this.EarthPressureReferenceButton.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
			this.EarthPressureReferenceButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.EarthPressureReferenceButton.Location = new System.Drawing.Point(175, 75);
			this.EarthPressureReferenceButton.Name = "EarthPressureReferenceButton";
			this.EarthPressureReferenceButton.Size = new System.Drawing.Size(43, 22);
			this.EarthPressureReferenceButton.TabIndex = 1007;
			this.EarthPressureReferenceButton.Text = "解説";
			this.EarthPressureReferenceButton.UseVisualStyleBackColor = false;
			this.EarthPressureReferenceButton.Click += new System.EventHandler(this.EarthPressureReferenceButton_Click);
			// 
			// backLineRefButton
			// 
			this.backLineRefButton.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
			this.backLineRefButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.backLineRefButton.Location = new System.Drawing.Point(263, 158);
			this.backLineRefButton.Name = "backLineRefButton";
			this.backLineRefButton.Size = new System.Drawing.Size(43, 22);
			this.backLineRefButton.TabIndex = 1009;
			this.backLineRefButton.Text = "解説";
			this.backLineRefButton.UseVisualStyleBackColor = false;
			this.backLineRefButton.Click += new System.EventHandler(this.backLineRefButton_Click);
			// 
			// drawingPictureBox
			// 
			this.drawingPictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.drawingPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.drawingPictureBox.Location = new System.Drawing.Point(16, 338);
			this.drawingPictureBox.Name = "drawingPictureBox";
			this.drawingPictureBox.Size = new System.Drawing.Size(332, 155);
			this.drawingPictureBox.TabIndex = 1003;
			this.drawingPictureBox.TabStop = false;
			// 
			// CalculationModelForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.ClientSize = new System.Drawing.Size(364, 540);
			this.Controls.Add(this.backLineRefButton);
			this.Controls.Add(this.backLineGroup);
			this.Controls.Add(this.EarthPressureReferenceButton);
			this.Controls.Add(this.soilGroup);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.drawingPictureBox);
			this.Controls.Add(this.groupBox1);
			this.Name = "CalculationModelForm";
			this.OkAndCancelButtonVisible = true;
			this.Text = "検討モデル";
			this.Controls.SetChildIndex(this.groupBox1, 0);
			this.Controls.SetChildIndex(this.drawingPictureBox, 0);
			this.Controls.SetChildIndex(this.label1, 0);
			this.Controls.SetChildIndex(this.soilGroup, 0);
			this.Controls.SetChildIndex(this.EarthPressureReferenceButton, 0);
			this.Controls.SetChildIndex(this.backLineGroup, 0);
			this.Controls.SetChildIndex(this.backLineRefButton, 0);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.soilGroup.ResumeLayout(false);
			this.soilGroup.PerformLayout();
			this.earthquakeGroup.ResumeLayout(false);
			this.earthquakeGroup.PerformLayout();
			this.backLineGroup.ResumeLayout(false);
			this.backLineGroup.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.drawingPictureBox)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
