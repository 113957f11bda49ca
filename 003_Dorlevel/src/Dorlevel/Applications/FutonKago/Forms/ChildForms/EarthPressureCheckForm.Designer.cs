namespace Dorlevel.Applications.FutonKago.Forms.ChildForms
{
    partial class EarthPressureCheckForm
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

        #region Windows Form Designer generated code

        private static FarPoint.Win.ComplexBorder createCellBorder()
        {
            return new FarPoint.Win.ComplexBorder(
                new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.None),
                new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.None),
                new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.None),
                new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.None),
                new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.DoubleLine),
                false, false);
        }

        private static FarPoint.Win.Spread.TwoColorScaleConditionalFormattingRule createColorScaleRule()
        {
            return new FarPoint.Win.Spread.TwoColorScaleConditionalFormattingRule(
                new FarPoint.Win.Spread.ConditionalFormattingColorValue(System.Drawing.Color.FromArgb(252, 252, 255), null, FarPoint.Win.Spread.ConditionalFormattingValueType.Min),
                new FarPoint.Win.Spread.ConditionalFormattingColorValue(System.Drawing.Color.FromArgb(248, 105, 107), null, FarPoint.Win.Spread.ConditionalFormattingValueType.Max),
                false);
        }

        private void InitializeComponent()
        {
            FarPoint.Win.Spread.TwoColorScaleConditionalFormattingRule twoColorScaleConditionalFormattingRule1 = createColorScaleRule();
            FarPoint.Win.Spread.CellType.TextCellType eachRowsColumnCellType = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.TwoColorScaleConditionalFormattingRule twoColorScaleConditionalFormattingRule2 = createColorScaleRule();
            FarPoint.Win.Spread.CellType.TextCellType omegaColumnCellType = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType1 = new FarPoint.Win.Spread.CellType.NumberCellType();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EarthPressureCheckForm));
            this.eachRowsSpread = new FarPoint.Win.Spread.FpSpread();
            this.eachRowsSpread_Sheet1 = new FarPoint.Win.Spread.SheetView();
            this.closeButton = new System.Windows.Forms.Button();
            this.omegaSpread = new FarPoint.Win.Spread.FpSpread();
            this.omegaSpread_Sheet1 = new FarPoint.Win.Spread.SheetView();
            this.drawingPictureBox = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.eachRowsSpread)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eachRowsSpread_Sheet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.omegaSpread)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.omegaSpread_Sheet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.drawingPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // eachRowsSpread
            // 
            this.eachRowsSpread.AccessibleDescription = "eachRowsSpread, Sheet1, Row 0, Column 0, 10";
            this.eachRowsSpread.AllowUserZoom = false;
            this.eachRowsSpread.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.eachRowsSpread.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.eachRowsSpread.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.eachRowsSpread.Location = new System.Drawing.Point(12, 12);
            this.eachRowsSpread.Name = "eachRowsSpread";
            this.eachRowsSpread.RowSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.Never;
            this.eachRowsSpread.ScrollBarShowMax = false;
            this.eachRowsSpread.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.eachRowsSpread_Sheet1});
            this.eachRowsSpread.Size = new System.Drawing.Size(60, 321);
            this.eachRowsSpread.TabIndex = 3;
            this.eachRowsSpread.EnterCell += new FarPoint.Win.Spread.EnterCellEventHandler(this.eachRowsSpread_EnterCell);
            // 
            // eachRowsSpread_Sheet1
            // 
            this.eachRowsSpread_Sheet1.Reset();
            this.eachRowsSpread_Sheet1.SheetName = "Sheet1";
            this.eachRowsSpread_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.eachRowsSpread_Sheet1.ColumnCount = 1;
            this.eachRowsSpread_Sheet1.RowCount = 10;
            for (int row = 0; row < 10; row++)
            {
                this.eachRowsSpread_Sheet1.Cells.Get(row, 0).BackColor = System.Drawing.Color.FromArgb(255, 255, 220);
                this.eachRowsSpread_Sheet1.Cells.Get(row, 0).Border = createCellBorder();
                this.eachRowsSpread_Sheet1.Cells.Get(row, 0).CellType = new FarPoint.Win.Spread.CellType.TextCellType();
                this.eachRowsSpread_Sheet1.Cells.Get(row, 0).Value = (10 - row).ToString();
            }
            this.eachRowsSpread_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = "段";
            this.eachRowsSpread_Sheet1.Columns.Get(0).BackColor = System.Drawing.Color.FromArgb(255, 255, 220);
            eachRowsColumnCellType.BackgroundImage = new FarPoint.Win.Picture(null, FarPoint.Win.RenderStyle.Normal, System.Drawing.Color.Empty, 0, FarPoint.Win.HorizontalAlignment.Center, FarPoint.Win.VerticalAlignment.Center);
            this.eachRowsSpread_Sheet1.Columns.Get(0).CellType = eachRowsColumnCellType;
            this.eachRowsSpread_Sheet1.Columns.Get(0).Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.eachRowsSpread_Sheet1.Columns.Get(0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.eachRowsSpread_Sheet1.Columns.Get(0).Label = "段";
            this.eachRowsSpread_Sheet1.Columns.Get(0).Locked = true;
            this.eachRowsSpread_Sheet1.Columns.Get(0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.eachRowsSpread_Sheet1.Columns.Get(0).Width = 41F;
            this.eachRowsSpread_Sheet1.OperationMode = FarPoint.Win.Spread.OperationMode.RowMode;
            this.eachRowsSpread_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.eachRowsSpread_Sheet1.RowHeader.Visible = false;
            for (int row = 0; row < 10; row++)
            {
                this.eachRowsSpread_Sheet1.Rows.Get(row).Height = 23F;
            }
            this.eachRowsSpread_Sheet1.SetConditionalFormatting(new FarPoint.Win.Spread.Model.CellRange[] {
            new FarPoint.Win.Spread.Model.CellRange(0, 0, 10, 1)}, new FarPoint.Win.Spread.IConditionalFormattingRule[] {
            twoColorScaleConditionalFormattingRule1});
            this.eachRowsSpread_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // closeButton
            // 
            this.closeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.closeButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.closeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.closeButton.Location = new System.Drawing.Point(502, 344);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(70, 28);
            this.closeButton.TabIndex = 6;
            this.closeButton.Text = "閉じる";
            this.closeButton.UseVisualStyleBackColor = false;
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // omegaSpread
            // 
            this.omegaSpread.AccessibleDescription = "omegaSpread, Sheet1, Row 0, Column 0, 10";
            this.omegaSpread.AllowUserZoom = false;
            this.omegaSpread.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.omegaSpread.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.omegaSpread.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.omegaSpread.Location = new System.Drawing.Point(78, 12);
            this.omegaSpread.Name = "omegaSpread";
            this.omegaSpread.RowSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.Never;
            this.omegaSpread.ScrollBarShowMax = false;
            this.omegaSpread.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.omegaSpread_Sheet1});
            this.omegaSpread.Size = new System.Drawing.Size(160, 321);
            this.omegaSpread.TabIndex = 7;
            this.omegaSpread.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.omegaSpread.EnterCell += new FarPoint.Win.Spread.EnterCellEventHandler(this.omegaSpread_EnterCell);
            // 
            // omegaSpread_Sheet1
            // 
            this.omegaSpread_Sheet1.Reset();
            this.omegaSpread_Sheet1.SheetName = "Sheet1";
            this.omegaSpread_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.omegaSpread_Sheet1.ColumnCount = 2;
            this.omegaSpread_Sheet1.RowCount = 20;
            string[] omegaSampleValues = new string[] { "10", "9", "8", "7", "6", "45°（最大）", "4", "3", "2", "1" };
            for (int row = 0; row < 20; row++)
            {
                this.omegaSpread_Sheet1.Cells.Get(row, 0).BackColor = System.Drawing.Color.FromArgb(255, 255, 220);
                this.omegaSpread_Sheet1.Cells.Get(row, 0).Border = new FarPoint.Win.ComplexBorder(new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.None));
                if (row < omegaSampleValues.Length)
                {
                    this.omegaSpread_Sheet1.Cells.Get(row, 0).Value = omegaSampleValues[row];
                }
            }
            this.omegaSpread_Sheet1.ColumnFooterSheetCornerStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.omegaSpread_Sheet1.ColumnFooterSheetCornerStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.omegaSpread_Sheet1.ColumnFooterSheetCornerStyle.Parent = "CornerFooterDefaultEnhanced";
            this.omegaSpread_Sheet1.ColumnFooterSheetCornerStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.omegaSpread_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = "ω";
            this.omegaSpread_Sheet1.ColumnHeader.Cells.Get(0, 1).Value = "P（kNm）";
            this.omegaSpread_Sheet1.Columns.Get(0).BackColor = System.Drawing.Color.FromArgb(255, 255, 220);
            omegaColumnCellType.BackgroundImage = new FarPoint.Win.Picture(null, FarPoint.Win.RenderStyle.Normal, System.Drawing.Color.Empty, 0, FarPoint.Win.HorizontalAlignment.Center, FarPoint.Win.VerticalAlignment.Center);
            this.omegaSpread_Sheet1.Columns.Get(0).CellType = omegaColumnCellType;
            this.omegaSpread_Sheet1.Columns.Get(0).Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.omegaSpread_Sheet1.Columns.Get(0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.omegaSpread_Sheet1.Columns.Get(0).Label = "ω";
            this.omegaSpread_Sheet1.Columns.Get(0).Locked = true;
            this.omegaSpread_Sheet1.Columns.Get(0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.omegaSpread_Sheet1.Columns.Get(0).Width = 77F;
            this.omegaSpread_Sheet1.Columns.Get(1).BackColor = System.Drawing.Color.FromArgb(255, 255, 220);
            numberCellType1.DecimalPlaces = 3;
            this.omegaSpread_Sheet1.Columns.Get(1).CellType = numberCellType1;
            this.omegaSpread_Sheet1.Columns.Get(1).Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.omegaSpread_Sheet1.Columns.Get(1).Label = "P（kNm）";
            this.omegaSpread_Sheet1.Columns.Get(1).Locked = true;
            this.omegaSpread_Sheet1.Columns.Get(1).Width = 63F;
            this.omegaSpread_Sheet1.FilterBarHeaderStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.omegaSpread_Sheet1.FilterBarHeaderStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.omegaSpread_Sheet1.FilterBarHeaderStyle.Parent = "RowHeaderDefaultEnhanced";
            this.omegaSpread_Sheet1.FilterBarHeaderStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.omegaSpread_Sheet1.OperationMode = FarPoint.Win.Spread.OperationMode.RowMode;
            this.omegaSpread_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.omegaSpread_Sheet1.RowHeader.Visible = false;
            for (int row = 0; row < 20; row++)
            {
                this.omegaSpread_Sheet1.Rows.Get(row).Height = 23F;
            }
            this.omegaSpread_Sheet1.SelectionBackColor = System.Drawing.Color.White;
            this.omegaSpread_Sheet1.SelectionForeColor = System.Drawing.Color.Black;
            this.omegaSpread_Sheet1.SetConditionalFormatting(new FarPoint.Win.Spread.Model.CellRange[] {
            new FarPoint.Win.Spread.Model.CellRange(0, 0, 20, 2)}, new FarPoint.Win.Spread.IConditionalFormattingRule[] {
            twoColorScaleConditionalFormattingRule2});
            this.omegaSpread_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // drawingPictureBox
            // 
            this.drawingPictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.drawingPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.drawingPictureBox.Location = new System.Drawing.Point(244, 12);
            this.drawingPictureBox.Name = "drawingPictureBox";
            this.drawingPictureBox.Size = new System.Drawing.Size(328, 321);
            this.drawingPictureBox.TabIndex = 8;
            this.drawingPictureBox.TabStop = false;
            // 
            // EarthPressureCheckForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 384);
            this.Controls.Add(this.drawingPictureBox);
            this.Controls.Add(this.omegaSpread);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.eachRowsSpread);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(-1, -1);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1000, 1000);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(600, 400);
            this.Name = "EarthPressureCheckForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "土圧チェック";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.EarthPressureCheckForm_FormClosing);
            this.Resize += new System.EventHandler(this.EarthPressureCheckForm_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.eachRowsSpread)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eachRowsSpread_Sheet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.omegaSpread)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.omegaSpread_Sheet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.drawingPictureBox)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private FarPoint.Win.Spread.FpSpread eachRowsSpread;
        private FarPoint.Win.Spread.SheetView eachRowsSpread_Sheet1;
        private System.Windows.Forms.Button closeButton;
        private FarPoint.Win.Spread.FpSpread omegaSpread;
        private FarPoint.Win.Spread.SheetView omegaSpread_Sheet1;
        private System.Windows.Forms.PictureBox drawingPictureBox;
    }
}
