namespace Dorlevel.Applications.FutonKago.Forms.ChildForms
{
	partial class ResultForm
	{
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region コンポーネント デザイナで生成されたコード

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.groupNaiteki = new System.Windows.Forms.GroupBox();
			this.naitekiLabel = new System.Windows.Forms.Label();
			this.groupGaiteki = new System.Windows.Forms.GroupBox();
			this.fpSpread1 = new FarPoint.Win.Spread.FpSpread();
			this.fpSpread1_Sheet1 = new FarPoint.Win.Spread.SheetView();
			this.fpSpread2 = new FarPoint.Win.Spread.FpSpread();
			this.fpSpread2_Sheet1 = new FarPoint.Win.Spread.SheetView();
			this.groupBoxWord = new System.Windows.Forms.GroupBox();
			this.outputDocxButton = new System.Windows.Forms.Button();
			this.previewButton = new System.Windows.Forms.Button();
			this.wordSettingButton = new System.Windows.Forms.Button();
			this.groupBoxAntei = new System.Windows.Forms.GroupBox();
			this.gxmlExportButton = new System.Windows.Forms.Button();
			this.powerSSAbutton = new System.Windows.Forms.Button();
			this.powerSSALinkButton = new System.Windows.Forms.Button();
			this.groupBoxCAD = new System.Windows.Forms.GroupBox();
			this.outputCADButton = new System.Windows.Forms.Button();
			this.outCADDevButton = new System.Windows.Forms.Button();
			this.outGd3DButton = new System.Windows.Forms.Button();
			this.outputXlsxButton = new System.Windows.Forms.Button();
			this.depthSettingButton = new System.Windows.Forms.Button();
			this.estyButton = new System.Windows.Forms.Button();
			this.estyLabel = new System.Windows.Forms.Label();
			this.textEsty = new System.Windows.Forms.TextBox();
			this.estyUnitLabel = new System.Windows.Forms.Label();
			this.closeButton = new System.Windows.Forms.Button();
			this.groupNaiteki.SuspendLayout();
			this.groupGaiteki.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.fpSpread1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fpSpread1_Sheet1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fpSpread2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fpSpread2_Sheet1)).BeginInit();
			this.groupBoxWord.SuspendLayout();
			this.groupBoxAntei.SuspendLayout();
			this.groupBoxCAD.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupNaiteki
			// 
			this.groupNaiteki.Controls.Add(this.naitekiLabel);
			this.groupNaiteki.Location = new System.Drawing.Point(12, 12);
			this.groupNaiteki.Name = "groupNaiteki";
			this.groupNaiteki.Size = new System.Drawing.Size(636, 52);
			this.groupNaiteki.TabIndex = 0;
			this.groupNaiteki.TabStop = false;
			this.groupNaiteki.Text = "内的安定（袋体の圧縮耐力）";
			// 
			// naitekiLabel
			// 
			this.naitekiLabel.AutoSize = true;
			this.naitekiLabel.Font = new System.Drawing.Font("MS UI Gothic", 11.25F);
			this.naitekiLabel.Location = new System.Drawing.Point(16, 22);
			this.naitekiLabel.Name = "naitekiLabel";
			this.naitekiLabel.Size = new System.Drawing.Size(0, 15);
			this.naitekiLabel.TabIndex = 0;
			// 
			// groupGaiteki
			// 
			this.groupGaiteki.Controls.Add(this.fpSpread1);
			this.groupGaiteki.Controls.Add(this.fpSpread2);
			this.groupGaiteki.Location = new System.Drawing.Point(12, 84);
			this.groupGaiteki.Name = "groupGaiteki";
			this.groupGaiteki.Size = new System.Drawing.Size(636, 300);
			this.groupGaiteki.TabIndex = 1;
			this.groupGaiteki.TabStop = false;
			this.groupGaiteki.Text = "外的安定";
			// 
			// fpSpread1
			// 
			this.fpSpread1.AllowUserZoom = false;
			this.fpSpread1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.fpSpread1.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
			this.fpSpread1.Location = new System.Drawing.Point(16, 22);
			this.fpSpread1.Name = "fpSpread1";
			this.fpSpread1.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
			this.fpSpread1_Sheet1});
			this.fpSpread1.Size = new System.Drawing.Size(407, 142);
			this.fpSpread1.TabIndex = 0;
			this.fpSpread1.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
			// 
			// fpSpread1_Sheet1
			// 
			this.fpSpread1_Sheet1.Reset();
			this.fpSpread1_Sheet1.SheetName = "Sheet1";
			this.fpSpread1_Sheet1.ColumnCount = 6;
			this.fpSpread1_Sheet1.RowCount = 0;
			this.fpSpread1_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = "検討項目";
			this.fpSpread1_Sheet1.ColumnHeader.Cells.Get(0, 1).Value = "記号";
			this.fpSpread1_Sheet1.ColumnHeader.Cells.Get(0, 2).Value = "計算値";
			this.fpSpread1_Sheet1.ColumnHeader.Cells.Get(0, 3).Value = "";
			this.fpSpread1_Sheet1.ColumnHeader.Cells.Get(0, 4).Value = "許容値";
			this.fpSpread1_Sheet1.ColumnHeader.Cells.Get(0, 5).Value = "判定";
			this.fpSpread1_Sheet1.Columns.Get(0).Width = 90F;
			this.fpSpread1_Sheet1.Columns.Get(1).Width = 50F;
			this.fpSpread1_Sheet1.Columns.Get(1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			this.fpSpread1_Sheet1.Columns.Get(2).Width = 75F;
			this.fpSpread1_Sheet1.Columns.Get(2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
			this.fpSpread1_Sheet1.Columns.Get(3).Width = 30F;
			this.fpSpread1_Sheet1.Columns.Get(3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			this.fpSpread1_Sheet1.Columns.Get(4).Width = 75F;
			this.fpSpread1_Sheet1.Columns.Get(4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
			this.fpSpread1_Sheet1.Columns.Get(5).Width = 85F;
			this.fpSpread1_Sheet1.Columns.Get(5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			this.fpSpread1_Sheet1.DefaultStyle.Locked = true;
			this.fpSpread1_Sheet1.ColumnHeader.AutoText = FarPoint.Win.Spread.HeaderAutoText.Blank;
			this.fpSpread1_Sheet1.RowHeader.Visible = false;
			this.fpSpread1_Sheet1.SelectionStyle = FarPoint.Win.Spread.SelectionStyles.None;
			this.fpSpread1_Sheet1.HorizontalGridLine = new FarPoint.Win.Spread.GridLine(FarPoint.Win.Spread.GridLineType.Flat, System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(165)))), ((int)(((byte)(165))))));
			this.fpSpread1_Sheet1.VerticalGridLine = new FarPoint.Win.Spread.GridLine(FarPoint.Win.Spread.GridLineType.Flat, System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(165)))), ((int)(((byte)(165))))));
			// 
			// fpSpread2
			// 
			this.fpSpread2.AllowUserZoom = false;
			this.fpSpread2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.fpSpread2.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
			this.fpSpread2.Location = new System.Drawing.Point(16, 184);
			this.fpSpread2.Name = "fpSpread2";
			this.fpSpread2.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
			this.fpSpread2_Sheet1});
			this.fpSpread2.Size = new System.Drawing.Size(577, 82);
			this.fpSpread2.TabIndex = 1;
			this.fpSpread2.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
			// 
			// fpSpread2_Sheet1
			// 
			this.fpSpread2_Sheet1.Reset();
			this.fpSpread2_Sheet1.SheetName = "Sheet1";
			this.fpSpread2_Sheet1.ColumnCount = 8;
			this.fpSpread2_Sheet1.RowCount = 0;
			this.fpSpread2_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = "段";
			this.fpSpread2_Sheet1.ColumnHeader.Cells.Get(0, 1).Value = "V (kN/m)";
			this.fpSpread2_Sheet1.ColumnHeader.Cells.Get(0, 2).Value = "H (kN/m)";
			this.fpSpread2_Sheet1.ColumnHeader.Cells.Get(0, 3).Value = "滑動 Fs";
			this.fpSpread2_Sheet1.ColumnHeader.Cells.Get(0, 4).Value = "判定";
			this.fpSpread2_Sheet1.ColumnHeader.Cells.Get(0, 5).Value = "転倒";
			this.fpSpread2_Sheet1.ColumnHeader.Cells.Get(0, 6).Value = "許容値";
			this.fpSpread2_Sheet1.ColumnHeader.Cells.Get(0, 7).Value = "判定";
			this.fpSpread2_Sheet1.Columns.Get(0).Width = 65F;
			this.fpSpread2_Sheet1.Columns.Get(0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			this.fpSpread2_Sheet1.Columns.Get(1).Width = 80F;
			this.fpSpread2_Sheet1.Columns.Get(1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
			this.fpSpread2_Sheet1.Columns.Get(2).Width = 80F;
			this.fpSpread2_Sheet1.Columns.Get(2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
			this.fpSpread2_Sheet1.Columns.Get(3).Width = 70F;
			this.fpSpread2_Sheet1.Columns.Get(3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
			this.fpSpread2_Sheet1.Columns.Get(4).Width = 85F;
			this.fpSpread2_Sheet1.Columns.Get(4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			this.fpSpread2_Sheet1.Columns.Get(5).Width = 70F;
			this.fpSpread2_Sheet1.Columns.Get(5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
			this.fpSpread2_Sheet1.Columns.Get(6).Width = 70F;
			this.fpSpread2_Sheet1.Columns.Get(6).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
			this.fpSpread2_Sheet1.Columns.Get(7).Width = 85F;
			this.fpSpread2_Sheet1.Columns.Get(7).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			this.fpSpread2_Sheet1.DefaultStyle.Locked = true;
			this.fpSpread2_Sheet1.ColumnHeader.AutoText = FarPoint.Win.Spread.HeaderAutoText.Blank;
			this.fpSpread2_Sheet1.RowHeader.Visible = false;
			this.fpSpread2_Sheet1.SelectionStyle = FarPoint.Win.Spread.SelectionStyles.None;
			this.fpSpread2_Sheet1.HorizontalGridLine = new FarPoint.Win.Spread.GridLine(FarPoint.Win.Spread.GridLineType.Flat, System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(165)))), ((int)(((byte)(165))))));
			this.fpSpread2_Sheet1.VerticalGridLine = new FarPoint.Win.Spread.GridLine(FarPoint.Win.Spread.GridLineType.Flat, System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(165)))), ((int)(((byte)(165))))));
			// 
			// groupBoxWord
			// 
			this.groupBoxWord.Controls.Add(this.outputDocxButton);
			this.groupBoxWord.Controls.Add(this.previewButton);
			this.groupBoxWord.Controls.Add(this.wordSettingButton);
			this.groupBoxWord.Location = new System.Drawing.Point(12, 400);
			this.groupBoxWord.Name = "groupBoxWord";
			this.groupBoxWord.Size = new System.Drawing.Size(136, 160);
			this.groupBoxWord.TabIndex = 2;
			this.groupBoxWord.TabStop = false;
			this.groupBoxWord.Text = "計算書";
			// 
			// outputDocxButton
			// 
			this.outputDocxButton.Location = new System.Drawing.Point(12, 22);
			this.outputDocxButton.Name = "outputDocxButton";
			this.outputDocxButton.Size = new System.Drawing.Size(112, 28);
			this.outputDocxButton.TabIndex = 0;
			this.outputDocxButton.Text = "計算書出力";
			this.outputDocxButton.UseVisualStyleBackColor = true;
			this.outputDocxButton.Click += new System.EventHandler(this.outputDocxButton_Click);
			// 
			// previewButton
			// 
			this.previewButton.Location = new System.Drawing.Point(12, 56);
			this.previewButton.Name = "previewButton";
			this.previewButton.Size = new System.Drawing.Size(112, 28);
			this.previewButton.TabIndex = 1;
			this.previewButton.Text = "PDFプレビュー";
			this.previewButton.UseVisualStyleBackColor = true;
			this.previewButton.Click += new System.EventHandler(this.preview_Click_1);
			// 
			// wordSettingButton
			// 
			this.wordSettingButton.Location = new System.Drawing.Point(12, 90);
			this.wordSettingButton.Name = "wordSettingButton";
			this.wordSettingButton.Size = new System.Drawing.Size(112, 28);
			this.wordSettingButton.TabIndex = 2;
			this.wordSettingButton.Text = "計算書設定";
			this.wordSettingButton.UseVisualStyleBackColor = true;
			this.wordSettingButton.Click += new System.EventHandler(this.wordSettingButton_Click);
			// 
			// groupBoxAntei
			// 
			this.groupBoxAntei.Controls.Add(this.gxmlExportButton);
			this.groupBoxAntei.Controls.Add(this.powerSSAbutton);
			this.groupBoxAntei.Controls.Add(this.powerSSALinkButton);
			this.groupBoxAntei.Location = new System.Drawing.Point(154, 400);
			this.groupBoxAntei.Name = "groupBoxAntei";
			this.groupBoxAntei.Size = new System.Drawing.Size(146, 160);
			this.groupBoxAntei.TabIndex = 3;
			this.groupBoxAntei.TabStop = false;
			this.groupBoxAntei.Text = "斜面安定計算";
			// 
			// gxmlExportButton
			// 
			this.gxmlExportButton.Location = new System.Drawing.Point(12, 22);
			this.gxmlExportButton.Name = "gxmlExportButton";
			this.gxmlExportButton.Size = new System.Drawing.Size(122, 28);
			this.gxmlExportButton.TabIndex = 0;
			this.gxmlExportButton.Text = "共通XML出力";
			this.gxmlExportButton.UseVisualStyleBackColor = true;
			this.gxmlExportButton.Click += new System.EventHandler(this.gxmlExportButton_Click);
			// 
			// powerSSAbutton
			// 
			this.powerSSAbutton.Location = new System.Drawing.Point(12, 56);
			this.powerSSAbutton.Name = "powerSSAbutton";
			this.powerSSAbutton.Size = new System.Drawing.Size(122, 28);
			this.powerSSAbutton.TabIndex = 1;
			this.powerSSAbutton.Text = "PowerSSA 連携";
			this.powerSSAbutton.UseVisualStyleBackColor = true;
			this.powerSSAbutton.Click += new System.EventHandler(this.powerSSAbutton_Click);
			// 
			// powerSSALinkButton
			// 
			this.powerSSALinkButton.Location = new System.Drawing.Point(12, 90);
			this.powerSSALinkButton.Name = "powerSSALinkButton";
			this.powerSSALinkButton.Size = new System.Drawing.Size(122, 28);
			this.powerSSALinkButton.TabIndex = 2;
			this.powerSSALinkButton.Text = "リンク設定";
			this.powerSSALinkButton.UseVisualStyleBackColor = true;
			this.powerSSALinkButton.Click += new System.EventHandler(this.button1_Click_1);
			// 
			// groupBoxCAD
			// 
			this.groupBoxCAD.Controls.Add(this.outputCADButton);
			this.groupBoxCAD.Controls.Add(this.outCADDevButton);
			this.groupBoxCAD.Controls.Add(this.outGd3DButton);
			this.groupBoxCAD.Controls.Add(this.outputXlsxButton);
			this.groupBoxCAD.Controls.Add(this.depthSettingButton);
			this.groupBoxCAD.Controls.Add(this.estyButton);
			this.groupBoxCAD.Controls.Add(this.estyLabel);
			this.groupBoxCAD.Controls.Add(this.textEsty);
			this.groupBoxCAD.Controls.Add(this.estyUnitLabel);
			this.groupBoxCAD.Location = new System.Drawing.Point(306, 400);
			this.groupBoxCAD.Name = "groupBoxCAD";
			this.groupBoxCAD.Size = new System.Drawing.Size(262, 160);
			this.groupBoxCAD.TabIndex = 4;
			this.groupBoxCAD.TabStop = false;
			this.groupBoxCAD.Text = "図面・数量・概算";
			// 
			// outputCADButton
			// 
			this.outputCADButton.Location = new System.Drawing.Point(12, 22);
			this.outputCADButton.Name = "outputCADButton";
			this.outputCADButton.Size = new System.Drawing.Size(115, 28);
			this.outputCADButton.TabIndex = 0;
			this.outputCADButton.Text = "CAD出力";
			this.outputCADButton.UseVisualStyleBackColor = true;
			this.outputCADButton.Click += new System.EventHandler(this.outputCADButton_Click);
			// 
			// outCADDevButton
			// 
			this.outCADDevButton.Location = new System.Drawing.Point(12, 56);
			this.outCADDevButton.Name = "outCADDevButton";
			this.outCADDevButton.Size = new System.Drawing.Size(115, 28);
			this.outCADDevButton.TabIndex = 1;
			this.outCADDevButton.Text = "CAD展開図出力";
			this.outCADDevButton.UseVisualStyleBackColor = true;
			this.outCADDevButton.Click += new System.EventHandler(this.button1_Click);
			// 
			// outGd3DButton
			// 
			this.outGd3DButton.Location = new System.Drawing.Point(12, 90);
			this.outGd3DButton.Name = "outGd3DButton";
			this.outGd3DButton.Size = new System.Drawing.Size(115, 28);
			this.outGd3DButton.TabIndex = 2;
			this.outGd3DButton.Text = "3Dファイル出力";
			this.outGd3DButton.UseVisualStyleBackColor = true;
			this.outGd3DButton.Click += new System.EventHandler(this.outGd3DButton_Click);
			// 
			// outputXlsxButton
			// 
			this.outputXlsxButton.Location = new System.Drawing.Point(135, 22);
			this.outputXlsxButton.Name = "outputXlsxButton";
			this.outputXlsxButton.Size = new System.Drawing.Size(115, 28);
			this.outputXlsxButton.TabIndex = 3;
			this.outputXlsxButton.Text = "数量表出力";
			this.outputXlsxButton.UseVisualStyleBackColor = true;
			this.outputXlsxButton.Click += new System.EventHandler(this.OutputXlsxButton_Click);
			// 
			// depthSettingButton
			// 
			this.depthSettingButton.Location = new System.Drawing.Point(135, 56);
			this.depthSettingButton.Name = "depthSettingButton";
			this.depthSettingButton.Size = new System.Drawing.Size(115, 28);
			this.depthSettingButton.TabIndex = 4;
			this.depthSettingButton.Text = "奥行き設定";
			this.depthSettingButton.UseVisualStyleBackColor = true;
			this.depthSettingButton.Click += new System.EventHandler(this.DepthSettingButton_Click);
			// 
			// estyButton
			// 
			this.estyButton.Location = new System.Drawing.Point(135, 90);
			this.estyButton.Name = "estyButton";
			this.estyButton.Size = new System.Drawing.Size(115, 28);
			this.estyButton.TabIndex = 5;
			this.estyButton.Text = "概算見積";
			this.estyButton.UseVisualStyleBackColor = true;
			this.estyButton.Click += new System.EventHandler(this.estyButton_Click);
			// 
			// estyLabel
			// 
			this.estyLabel.AutoSize = true;
			this.estyLabel.Location = new System.Drawing.Point(12, 131);
			this.estyLabel.Name = "estyLabel";
			this.estyLabel.Size = new System.Drawing.Size(57, 13);
			this.estyLabel.TabIndex = 6;
			this.estyLabel.Text = "概算金額";
			// 
			// textEsty
			// 
			this.textEsty.BackColor = System.Drawing.Color.White;
			this.textEsty.Location = new System.Drawing.Point(135, 127);
			this.textEsty.Name = "textEsty";
			this.textEsty.ReadOnly = true;
			this.textEsty.Size = new System.Drawing.Size(95, 20);
			this.textEsty.TabIndex = 7;
			this.textEsty.TabStop = false;
			this.textEsty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// estyUnitLabel
			// 
			this.estyUnitLabel.AutoSize = true;
			this.estyUnitLabel.Location = new System.Drawing.Point(233, 131);
			this.estyUnitLabel.Name = "estyUnitLabel";
			this.estyUnitLabel.Size = new System.Drawing.Size(20, 13);
			this.estyUnitLabel.TabIndex = 8;
			this.estyUnitLabel.Text = "円";
			// 
			// closeButton
			// 
			this.closeButton.Location = new System.Drawing.Point(574, 532);
			this.closeButton.Name = "closeButton";
			this.closeButton.Size = new System.Drawing.Size(74, 28);
			this.closeButton.TabIndex = 5;
			this.closeButton.Text = "閉じる";
			this.closeButton.UseVisualStyleBackColor = true;
			this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
			// 
			// ResultForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.ClientSize = new System.Drawing.Size(660, 572);
			this.Controls.Add(this.closeButton);
			this.Controls.Add(this.groupBoxCAD);
			this.Controls.Add(this.groupBoxAntei);
			this.Controls.Add(this.groupBoxWord);
			this.Controls.Add(this.groupGaiteki);
			this.Controls.Add(this.groupNaiteki);
			this.Name = "ResultForm";
			this.OkAndCancelButtonVisible = false;
			this.Text = "計算結果";
			this.groupNaiteki.ResumeLayout(false);
			this.groupNaiteki.PerformLayout();
			this.groupGaiteki.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.fpSpread1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fpSpread1_Sheet1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fpSpread2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fpSpread2_Sheet1)).EndInit();
			this.groupBoxWord.ResumeLayout(false);
			this.groupBoxAntei.ResumeLayout(false);
			this.groupBoxCAD.ResumeLayout(false);
			this.groupBoxCAD.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.GroupBox groupNaiteki;
		private System.Windows.Forms.Label naitekiLabel;
		private System.Windows.Forms.GroupBox groupGaiteki;
		private FarPoint.Win.Spread.FpSpread fpSpread1;
		private FarPoint.Win.Spread.SheetView fpSpread1_Sheet1;
		private FarPoint.Win.Spread.FpSpread fpSpread2;
		private FarPoint.Win.Spread.SheetView fpSpread2_Sheet1;
		private System.Windows.Forms.GroupBox groupBoxWord;
		private System.Windows.Forms.Button outputDocxButton;
		private System.Windows.Forms.Button previewButton;
		private System.Windows.Forms.Button wordSettingButton;
		private System.Windows.Forms.GroupBox groupBoxAntei;
		private System.Windows.Forms.Button gxmlExportButton;
		private System.Windows.Forms.Button powerSSAbutton;
		private System.Windows.Forms.Button powerSSALinkButton;
		private System.Windows.Forms.GroupBox groupBoxCAD;
		private System.Windows.Forms.Button outputCADButton;
		private System.Windows.Forms.Button outCADDevButton;
		private System.Windows.Forms.Button outGd3DButton;
		private System.Windows.Forms.Button outputXlsxButton;
		private System.Windows.Forms.Button depthSettingButton;
		private System.Windows.Forms.Button estyButton;
		private System.Windows.Forms.Label estyLabel;
		private System.Windows.Forms.TextBox textEsty;
		private System.Windows.Forms.Label estyUnitLabel;
		private System.Windows.Forms.Button closeButton;
	}
}
