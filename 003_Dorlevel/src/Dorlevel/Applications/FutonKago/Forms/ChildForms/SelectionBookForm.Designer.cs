namespace Dorlevel.Applications.FutonKago.Forms.ChildForms
{
    partial class SelectionBookForm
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

        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectionBookForm));
            this.fpSpread1 = new FarPoint.Win.Spread.FpSpread();
            this.fpSpread1_Sheet1 = new FarPoint.Win.Spread.SheetView();
            this.normalRadioButton = new System.Windows.Forms.RadioButton();
            this.earthquakeRadioButton = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.EarthPressureReferenceButton = new System.Windows.Forms.Button();
            this.khReferenceButton = new System.Windows.Forms.Button();
            this.earthquakePanel = new System.Windows.Forms.TableLayoutPanel();
            this.labelKh = new System.Windows.Forms.Label();
            this.khBox = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.fpSpread1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpSpread1_Sheet1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.earthquakePanel.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // fpSpread1
            // 
            this.fpSpread1.AccessibleDescription = "fpSpread1, Sheet1, Row 0, Column 0, 工法\u3000・\u3000文献";
            this.fpSpread1.AllowUserZoom = false;
            this.fpSpread1.BackColor = System.Drawing.Color.Transparent;
            this.fpSpread1.HorizontalScrollBarMode = FarPoint.Win.HorizontalScrollMode.Pixel;
            this.fpSpread1.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.fpSpread1.Location = new System.Drawing.Point(16, 29);
            this.fpSpread1.Name = "fpSpread1";
            this.fpSpread1.ScrollBarShowMax = false;
            this.fpSpread1.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpSpread1_Sheet1});
            this.fpSpread1.Size = new System.Drawing.Size(926, 467);
            this.fpSpread1.TabIndex = 7;
            this.fpSpread1.TabStripRatio = 0.134199134199134D;
            this.fpSpread1.VerticalScrollBarMode = FarPoint.Win.VerticalScrollMode.Pixel;
            this.fpSpread1.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.fpSpread1.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.fpSpread1_CellClick);
            this.fpSpread1.ComboSelChange += new FarPoint.Win.Spread.EditorNotifyEventHandler(this.fpSpread1_ComboSelChange);
            // 
            // fpSpread1_Sheet1
            // 
            this.fpSpread1_Sheet1.Reset();
            this.fpSpread1_Sheet1.SheetName = "Sheet1";
            this.fpSpread1_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpSpread1_Sheet1.ColumnCount = 9;
            this.fpSpread1_Sheet1.RowCount = 11;
            this.fpSpread1_Sheet1.ColumnHeader.Visible = false;
            this.fpSpread1_Sheet1.HorizontalGridLine = new FarPoint.Win.Spread.GridLine(FarPoint.Win.Spread.GridLineType.Flat, System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(165)))), ((int)(((byte)(165))))));
            this.fpSpread1_Sheet1.Models = ((FarPoint.Win.Spread.SheetView.DocumentModels)(resources.GetObject("fpSpread1_Sheet1.Models")));
            this.fpSpread1_Sheet1.RowHeader.Visible = false;
            this.fpSpread1_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // normalRadioButton
            // 
            this.normalRadioButton.AutoSize = true;
            this.normalRadioButton.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.normalRadioButton.ForeColor = System.Drawing.Color.Black;
            this.normalRadioButton.Location = new System.Drawing.Point(5, 15);
            this.normalRadioButton.Margin = new System.Windows.Forms.Padding(2);
            this.normalRadioButton.Name = "normalRadioButton";
            this.normalRadioButton.Size = new System.Drawing.Size(84, 17);
            this.normalRadioButton.TabIndex = 1004;
            this.normalRadioButton.TabStop = true;
            this.normalRadioButton.Text = "常時・仮設";
            this.normalRadioButton.UseVisualStyleBackColor = true;
            this.normalRadioButton.CheckedChanged += new System.EventHandler(this.normalRadioButton_CheckedChanged);
            // 
            // earthquakeRadioButton
            // 
            this.earthquakeRadioButton.AutoSize = true;
            this.earthquakeRadioButton.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.earthquakeRadioButton.ForeColor = System.Drawing.Color.Black;
            this.earthquakeRadioButton.Location = new System.Drawing.Point(98, 15);
            this.earthquakeRadioButton.Margin = new System.Windows.Forms.Padding(2);
            this.earthquakeRadioButton.Name = "earthquakeRadioButton";
            this.earthquakeRadioButton.Size = new System.Drawing.Size(64, 17);
            this.earthquakeRadioButton.TabIndex = 1004;
            this.earthquakeRadioButton.TabStop = true;
            this.earthquakeRadioButton.Text = "地震時";
            this.earthquakeRadioButton.UseVisualStyleBackColor = true;
            this.earthquakeRadioButton.CheckedChanged += new System.EventHandler(this.earthquakeRadioButton_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.EarthPressureReferenceButton);
            this.groupBox1.Controls.Add(this.normalRadioButton);
            this.groupBox1.Controls.Add(this.earthquakeRadioButton);
            this.groupBox1.Location = new System.Drawing.Point(19, 496);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(222, 37);
            this.groupBox1.TabIndex = 1005;
            this.groupBox1.TabStop = false;
            // 
            // EarthPressureReferenceButton
            // 
            this.EarthPressureReferenceButton.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.EarthPressureReferenceButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.EarthPressureReferenceButton.Location = new System.Drawing.Point(168, 11);
            this.EarthPressureReferenceButton.Name = "EarthPressureReferenceButton";
            this.EarthPressureReferenceButton.Size = new System.Drawing.Size(43, 22);
            this.EarthPressureReferenceButton.TabIndex = 1008;
            this.EarthPressureReferenceButton.Text = "解説";
            this.EarthPressureReferenceButton.UseVisualStyleBackColor = false;
            this.EarthPressureReferenceButton.Click += new System.EventHandler(this.EarthPressureReferenceButton_Click);
            // 
            // khReferenceButton
            // 
            this.khReferenceButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.khReferenceButton.BackColor = System.Drawing.SystemColors.Control;
            this.khReferenceButton.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.khReferenceButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.khReferenceButton.ForeColor = System.Drawing.Color.Black;
            this.khReferenceButton.Location = new System.Drawing.Point(192, 2);
            this.khReferenceButton.Margin = new System.Windows.Forms.Padding(2);
            this.khReferenceButton.Name = "khReferenceButton";
            this.khReferenceButton.Size = new System.Drawing.Size(43, 22);
            this.khReferenceButton.TabIndex = 1007;
            this.khReferenceButton.Text = "参考";
            this.khReferenceButton.UseVisualStyleBackColor = false;
            this.khReferenceButton.Click += new System.EventHandler(this.khReferenceButton_Click);
            // 
            // earthquakePanel
            // 
            this.earthquakePanel.ColumnCount = 3;
            this.earthquakePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 115F));
            this.earthquakePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            this.earthquakePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 58F));
            this.earthquakePanel.Controls.Add(this.khReferenceButton, 2, 0);
            this.earthquakePanel.Controls.Add(this.labelKh, 0, 0);
            this.earthquakePanel.Controls.Add(this.khBox, 1, 0);
            this.earthquakePanel.Location = new System.Drawing.Point(3, 9);
            this.earthquakePanel.Margin = new System.Windows.Forms.Padding(2);
            this.earthquakePanel.Name = "earthquakePanel";
            this.earthquakePanel.RowCount = 2;
            this.earthquakePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.earthquakePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 43F));
            this.earthquakePanel.Size = new System.Drawing.Size(237, 26);
            this.earthquakePanel.TabIndex = 1006;
            // 
            // labelKh
            // 
            this.labelKh.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelKh.AutoSize = true;
            this.labelKh.ForeColor = System.Drawing.Color.Black;
            this.labelKh.Location = new System.Drawing.Point(2, 7);
            this.labelKh.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelKh.Name = "labelKh";
            this.labelKh.Size = new System.Drawing.Size(107, 13);
            this.labelKh.TabIndex = 17;
            this.labelKh.Text = "設計水平震度\u3000kh";
            this.labelKh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // khBox
            // 
            this.khBox.DecimalPlaces = 2;
            this.khBox.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.khBox.Location = new System.Drawing.Point(117, 2);
            this.khBox.Margin = new System.Windows.Forms.Padding(2);
            this.khBox.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.khBox.Name = "khBox";
            this.khBox.Size = new System.Drawing.Size(60, 21);
            this.khBox.StateCommon.Content.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.khBox.TabIndex = 0;
            this.khBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.khBox.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.khBox.Value = new decimal(new int[] {
            100,
            0,
            0,
            131072});
            this.khBox.ValueChanged += new System.EventHandler(this.khBox_ValueChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.earthquakePanel);
            this.groupBox2.Location = new System.Drawing.Point(249, 496);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(252, 37);
            this.groupBox2.TabIndex = 1005;
            this.groupBox2.TabStop = false;
            // 
            // SelectionBookForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.ClientSize = new System.Drawing.Size(958, 542);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.fpSpread1);
            this.Name = "SelectionBookForm";
            this.OkAndCancelButtonVisible = true;
            this.Text = "基準書";
            this.Controls.SetChildIndex(this.fpSpread1, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.groupBox2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.fpSpread1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpSpread1_Sheet1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.earthquakePanel.ResumeLayout(false);
            this.earthquakePanel.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private FarPoint.Win.Spread.FpSpread fpSpread1;
        private FarPoint.Win.Spread.SheetView fpSpread1_Sheet1;
        private System.Windows.Forms.RadioButton normalRadioButton;
        private System.Windows.Forms.RadioButton earthquakeRadioButton;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TableLayoutPanel earthquakePanel;
        private System.Windows.Forms.Label labelKh;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown khBox;
        private System.Windows.Forms.Button khReferenceButton;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button EarthPressureReferenceButton;
    }
}
