namespace Dorlevel.Applications.FutonKago.Forms.ChildForms
{
    /// <summary>
    /// 子画面 [構造物配置プロパティ]
    /// </summary>
    public partial class KagoLayoutForm : ChildForm
    {
        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.Globalization.CultureInfo cultureInfo1 = new System.Globalization.CultureInfo("ja-JP", false);
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType3 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType4 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType5 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType6 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType7 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType8 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType9 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType10 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType11 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType12 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType13 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType14 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType15 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType16 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType17 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType18 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType19 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType20 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType21 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType22 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType23 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType24 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType25 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType26 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType27 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType28 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType29 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType30 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType31 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType32 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType33 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType34 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType35 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType36 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType37 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType38 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType39 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType40 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType41 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType42 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType43 = new FarPoint.Win.Spread.CellType.NumberCellType();
            kagoTypeGroupBox = new System.Windows.Forms.GroupBox();
            leaningRadioButton = new System.Windows.Forms.RadioButton();
            gravityRadioButton = new System.Windows.Forms.RadioButton();
            quadrangleStyleGroupBox = new System.Windows.Forms.GroupBox();
            tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            label10 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            h1Box = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            label12 = new System.Windows.Forms.Label();
            label11 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            quadrangleN1Box = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            label6 = new System.Windows.Forms.Label();
            b1Box = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            label13 = new System.Windows.Forms.Label();
            placementTypeGroupBox = new System.Windows.Forms.GroupBox();
            freeArrangementRadioButton = new System.Windows.Forms.RadioButton();
            parallelogramRadioButton = new System.Windows.Forms.RadioButton();
            trapezoidTypeRadioButton = new System.Windows.Forms.RadioButton();
            unitSizeGroupBox = new System.Windows.Forms.GroupBox();
            label7 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            unitWidthBox = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            blockSizeReferenceButton = new System.Windows.Forms.Button();
            unitHeightBox = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            label14 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            existingBlocksGroupBox = new System.Windows.Forms.GroupBox();
            existingBlockWidthBox = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            sheetLabel = new System.Windows.Forms.Label();
            sheetSymbolLabel = new System.Windows.Forms.Label();
            gammaCGroupBox = new System.Windows.Forms.GroupBox();
            gammaCBox = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            label2 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            gammaCReferenceButton = new System.Windows.Forms.Button();
            label15 = new System.Windows.Forms.Label();
            freePlacementCautionButton = new System.Windows.Forms.Button();
            rowNSpread = new FarPoint.Win.Spread.FpSpread();
            rowNSpread_Sheet1 = new FarPoint.Win.Spread.SheetView();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            nBox = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            topNBox = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            manualN1Box = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            topNLabel = new System.Windows.Forms.Label();
            nLabel = new System.Windows.Forms.Label();
            label16 = new System.Windows.Forms.Label();
            label18 = new System.Windows.Forms.Label();
            label17 = new System.Windows.Forms.Label();
            kagoShapeGroupBox = new System.Windows.Forms.GroupBox();
            groupBox1 = new System.Windows.Forms.GroupBox();
            label22 = new System.Windows.Forms.Label();
            blockNumberLabel = new System.Windows.Forms.Label();
            label20 = new System.Windows.Forms.Label();
            label19 = new System.Windows.Forms.Label();
            buttonSettingRow = new System.Windows.Forms.Button();
            rowNbutton = new System.Windows.Forms.Button();
            borderLineGroupBox = new System.Windows.Forms.GroupBox();
            backBorderTabControl = new System.Windows.Forms.TabControl();
            tabPage1 = new System.Windows.Forms.TabPage();
            cutTopBlockCheckBox = new System.Windows.Forms.CheckBox();
            backBorderLineSpread = new FarPoint.Win.Spread.FpSpread();
            backBorderLineSpread_Sheet1 = new FarPoint.Win.Spread.SheetView();
            tabPage2 = new System.Windows.Forms.TabPage();
            addingBlocksSpread = new FarPoint.Win.Spread.FpSpread();
            addingBlocksSpread_Sheet1 = new FarPoint.Win.Spread.SheetView();
            labelJakago = new System.Windows.Forms.Label();
            linearWallButton = new System.Windows.Forms.Button();
            kagoTypeGroupBox.SuspendLayout();
            quadrangleStyleGroupBox.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            placementTypeGroupBox.SuspendLayout();
            unitSizeGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            existingBlocksGroupBox.SuspendLayout();
            gammaCGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(rowNSpread)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(rowNSpread_Sheet1)).BeginInit();
            tableLayoutPanel1.SuspendLayout();
            kagoShapeGroupBox.SuspendLayout();
            groupBox1.SuspendLayout();
            borderLineGroupBox.SuspendLayout();
            backBorderTabControl.SuspendLayout();
            tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(backBorderLineSpread)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(backBorderLineSpread_Sheet1)).BeginInit();
            tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(addingBlocksSpread)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(addingBlocksSpread_Sheet1)).BeginInit();
            SuspendLayout();
            // 
            // kagoTypeGroupBox
            // 
            kagoTypeGroupBox.Controls.Add(this.leaningRadioButton);
            kagoTypeGroupBox.Controls.Add(this.gravityRadioButton);
            kagoTypeGroupBox.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            kagoTypeGroupBox.ForeColor = System.Drawing.Color.Black;
            kagoTypeGroupBox.Location = new System.Drawing.Point(18, 86);
            kagoTypeGroupBox.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            kagoTypeGroupBox.Name = "kagoTypeGroupBox";
            kagoTypeGroupBox.Padding = new System.Windows.Forms.Padding(2);
            kagoTypeGroupBox.Size = new System.Drawing.Size(245, 43);
            kagoTypeGroupBox.TabIndex = 3;
            kagoTypeGroupBox.TabStop = false;
            kagoTypeGroupBox.Text = "形式";
            // 
            // leaningRadioButton
            // 
            leaningRadioButton.AutoSize = true;
            leaningRadioButton.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            leaningRadioButton.ForeColor = System.Drawing.Color.Black;
            leaningRadioButton.Location = new System.Drawing.Point(110, 15);
            leaningRadioButton.Margin = new System.Windows.Forms.Padding(2);
            leaningRadioButton.Name = "leaningRadioButton";
            leaningRadioButton.Size = new System.Drawing.Size(70, 17);
            leaningRadioButton.TabIndex = 5;
            leaningRadioButton.TabStop = true;
            leaningRadioButton.Text = "もたれ式";
            leaningRadioButton.UseVisualStyleBackColor = true;
            leaningRadioButton.CheckedChanged += leaningRadioButton_CheckedChanged;
            // 
            // gravityRadioButton
            // 
            gravityRadioButton.AutoSize = true;
            gravityRadioButton.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            gravityRadioButton.ForeColor = System.Drawing.Color.Black;
            gravityRadioButton.Location = new System.Drawing.Point(12, 15);
            gravityRadioButton.Margin = new System.Windows.Forms.Padding(2);
            gravityRadioButton.Name = "gravityRadioButton";
            gravityRadioButton.Size = new System.Drawing.Size(64, 17);
            gravityRadioButton.TabIndex = 4;
            gravityRadioButton.TabStop = true;
            gravityRadioButton.Text = "重力式";
            gravityRadioButton.UseVisualStyleBackColor = true;
            gravityRadioButton.CheckedChanged += gravityRadioButton_CheckedChanged;
            // 
            // quadrangleStyleGroupBox
            // 
            quadrangleStyleGroupBox.Controls.Add(this.tableLayoutPanel2);
            quadrangleStyleGroupBox.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            quadrangleStyleGroupBox.ForeColor = System.Drawing.Color.Black;
            quadrangleStyleGroupBox.Location = new System.Drawing.Point(18, 137);
            quadrangleStyleGroupBox.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            quadrangleStyleGroupBox.Name = "quadrangleStyleGroupBox";
            quadrangleStyleGroupBox.Padding = new System.Windows.Forms.Padding(2);
            quadrangleStyleGroupBox.Size = new System.Drawing.Size(245, 101);
            quadrangleStyleGroupBox.TabIndex = 6;
            quadrangleStyleGroupBox.TabStop = false;
            quadrangleStyleGroupBox.Text = "形状";
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.ColumnCount = 5;
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 77F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 71F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 106F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            tableLayoutPanel2.Controls.Add(label10, 0, 0);
            tableLayoutPanel2.Controls.Add(label3, 1, 0);
            tableLayoutPanel2.Controls.Add(h1Box, 2, 0);
            tableLayoutPanel2.Controls.Add(label12, 3, 0);
            tableLayoutPanel2.Controls.Add(label11, 0, 1);
            tableLayoutPanel2.Controls.Add(label9, 0, 2);
            tableLayoutPanel2.Controls.Add(label5, 1, 2);
            tableLayoutPanel2.Controls.Add(quadrangleN1Box, 2, 2);
            tableLayoutPanel2.Controls.Add(label6, 1, 1);
            tableLayoutPanel2.Controls.Add(b1Box, 2, 1);
            tableLayoutPanel2.Controls.Add(label13, 3, 1);
            tableLayoutPanel2.Location = new System.Drawing.Point(12, 20);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 4;
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel2.Size = new System.Drawing.Size(223, 73);
            tableLayoutPanel2.TabIndex = 17;
            // 
            // label10
            // 
            label10.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label10.AutoSize = true;
            label10.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label10.ForeColor = System.Drawing.Color.Black;
            label10.Location = new System.Drawing.Point(2, 5);
            label10.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(33, 13);
            label10.TabIndex = 11;
            label10.Text = "壁高";
            // 
            // label3
            // 
            label3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label3.ForeColor = System.Drawing.Color.Black;
            label3.Location = new System.Drawing.Point(93, 5);
            label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(22, 13);
            label3.TabIndex = 11;
            label3.Text = "H1";
            // 
            // h1Box
            // 
            h1Box.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            h1Box.Location = new System.Drawing.Point(119, 2);
            h1Box.Margin = new System.Windows.Forms.Padding(2);
            h1Box.Maximum = new decimal(new int[] { 20000, 0, 0, 0 });
            h1Box.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            h1Box.Name = "h1Box";
            h1Box.Size = new System.Drawing.Size(67, 20);
            h1Box.StateCommon.Content.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            h1Box.TabIndex = 7;
            h1Box.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            h1Box.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            h1Box.Value = new decimal(new int[] { 1, 0, 0, 0 });
            h1Box.ValueChanged += h1Box_ValueChanged;
            // 
            // label12
            // 
            label12.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label12.AutoSize = true;
            label12.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label12.ForeColor = System.Drawing.Color.Black;
            label12.Location = new System.Drawing.Point(190, 5);
            label12.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(27, 13);
            label12.TabIndex = 11;
            label12.Text = "mm";
            // 
            // label11
            // 
            label11.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label11.AutoSize = true;
            label11.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label11.ForeColor = System.Drawing.Color.Black;
            label11.Location = new System.Drawing.Point(2, 29);
            label11.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(46, 13);
            label11.TabIndex = 11;
            label11.Text = "天端幅";
            // 
            // label9
            // 
            label9.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label9.AutoSize = true;
            label9.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label9.ForeColor = System.Drawing.Color.Black;
            label9.Location = new System.Drawing.Point(2, 53);
            label9.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(72, 13);
            label9.TabIndex = 11;
            label9.Text = "壁前面勾配";
            // 
            // label5
            // 
            label5.Anchor = System.Windows.Forms.AnchorStyles.Right;
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label5.ForeColor = System.Drawing.Color.Black;
            label5.Location = new System.Drawing.Point(79, 53);
            label5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(36, 13);
            label5.TabIndex = 11;
            label5.Text = "1: N1";
            // 
            // quadrangleN1Box
            // 
            quadrangleN1Box.DecimalPlaces = 2;
            quadrangleN1Box.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            quadrangleN1Box.Location = new System.Drawing.Point(119, 50);
            quadrangleN1Box.Margin = new System.Windows.Forms.Padding(2);
            quadrangleN1Box.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
            quadrangleN1Box.Minimum = new decimal(new int[] { 1, 0, 0, 131072 });
            quadrangleN1Box.Name = "quadrangleN1Box";
            quadrangleN1Box.Size = new System.Drawing.Size(67, 20);
            quadrangleN1Box.StateCommon.Content.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            quadrangleN1Box.TabIndex = 9;
            quadrangleN1Box.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            quadrangleN1Box.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            quadrangleN1Box.Value = new decimal(new int[] { 1, 0, 0, 131072 });
            quadrangleN1Box.ValueChanged += quadrangleN1Box_ValueChanged;
            // 
            // label6
            // 
            label6.Anchor = System.Windows.Forms.AnchorStyles.Right;
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label6.ForeColor = System.Drawing.Color.Black;
            label6.Location = new System.Drawing.Point(93, 29);
            label6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(22, 13);
            label6.TabIndex = 11;
            label6.Text = "B1";
            // 
            // b1Box
            // 
            b1Box.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            b1Box.Location = new System.Drawing.Point(119, 26);
            b1Box.Margin = new System.Windows.Forms.Padding(2);
            b1Box.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            b1Box.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            b1Box.Name = "b1Box";
            b1Box.Size = new System.Drawing.Size(67, 20);
            b1Box.StateCommon.Content.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            b1Box.TabIndex = 8;
            b1Box.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            b1Box.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            b1Box.Value = new decimal(new int[] { 1, 0, 0, 0 });
            b1Box.ValueChanged += b1Box_ValueChanged;
            // 
            // label13
            // 
            label13.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label13.AutoSize = true;
            label13.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label13.ForeColor = System.Drawing.Color.Black;
            label13.Location = new System.Drawing.Point(190, 29);
            label13.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(27, 13);
            label13.TabIndex = 11;
            label13.Text = "mm";
            // 
            // placementTypeGroupBox
            // 
            placementTypeGroupBox.Controls.Add(this.freeArrangementRadioButton);
            placementTypeGroupBox.Controls.Add(this.parallelogramRadioButton);
            placementTypeGroupBox.Controls.Add(this.trapezoidTypeRadioButton);
            placementTypeGroupBox.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            placementTypeGroupBox.ForeColor = System.Drawing.Color.Black;
            placementTypeGroupBox.Location = new System.Drawing.Point(18, 35);
            placementTypeGroupBox.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            placementTypeGroupBox.Name = "placementTypeGroupBox";
            placementTypeGroupBox.Padding = new System.Windows.Forms.Padding(2);
            placementTypeGroupBox.Size = new System.Drawing.Size(245, 43);
            placementTypeGroupBox.TabIndex = 0;
            placementTypeGroupBox.TabStop = false;
            placementTypeGroupBox.Text = "配置方法";
            placementTypeGroupBox.Visible = false;
            // 
            // freeArrangementRadioButton
            // 
            freeArrangementRadioButton.AutoSize = true;
            freeArrangementRadioButton.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            freeArrangementRadioButton.ForeColor = System.Drawing.Color.Black;
            freeArrangementRadioButton.Location = new System.Drawing.Point(161, 17);
            freeArrangementRadioButton.Margin = new System.Windows.Forms.Padding(2);
            freeArrangementRadioButton.Name = "freeArrangementRadioButton";
            freeArrangementRadioButton.Size = new System.Drawing.Size(77, 17);
            freeArrangementRadioButton.TabIndex = 3;
            freeArrangementRadioButton.Text = "任意配置";
            freeArrangementRadioButton.UseVisualStyleBackColor = true;
            freeArrangementRadioButton.CheckedChanged += freeArrangementRadioButton_CheckedChanged;
            // 
            // parallelogramRadioButton
            // 
            parallelogramRadioButton.AutoSize = true;
            parallelogramRadioButton.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            parallelogramRadioButton.ForeColor = System.Drawing.Color.Black;
            parallelogramRadioButton.Location = new System.Drawing.Point(84, 17);
            parallelogramRadioButton.Margin = new System.Windows.Forms.Padding(2);
            parallelogramRadioButton.Name = "parallelogramRadioButton";
            parallelogramRadioButton.Size = new System.Drawing.Size(70, 17);
            parallelogramRadioButton.TabIndex = 2;
            parallelogramRadioButton.Text = "もたれ式";
            parallelogramRadioButton.UseVisualStyleBackColor = true;
            parallelogramRadioButton.CheckedChanged += parallelogramRadioButton_CheckedChanged;
            // 
            // trapezoidTypeRadioButton
            // 
            trapezoidTypeRadioButton.AutoSize = true;
            trapezoidTypeRadioButton.Checked = true;
            trapezoidTypeRadioButton.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            trapezoidTypeRadioButton.ForeColor = System.Drawing.Color.Black;
            trapezoidTypeRadioButton.Location = new System.Drawing.Point(12, 17);
            trapezoidTypeRadioButton.Margin = new System.Windows.Forms.Padding(2);
            trapezoidTypeRadioButton.Name = "trapezoidTypeRadioButton";
            trapezoidTypeRadioButton.Size = new System.Drawing.Size(64, 17);
            trapezoidTypeRadioButton.TabIndex = 1;
            trapezoidTypeRadioButton.TabStop = true;
            trapezoidTypeRadioButton.Text = "重力式";
            trapezoidTypeRadioButton.UseVisualStyleBackColor = true;
            trapezoidTypeRadioButton.CheckedChanged += trapezoidTypeRadioButton_CheckedChanged;
            // 
            // unitSizeGroupBox
            // 
            unitSizeGroupBox.Controls.Add(label7);
            unitSizeGroupBox.Controls.Add(label4);
            unitSizeGroupBox.Controls.Add(unitWidthBox);
            unitSizeGroupBox.Controls.Add(blockSizeReferenceButton);
            unitSizeGroupBox.Controls.Add(unitHeightBox);
            unitSizeGroupBox.Controls.Add(label14);
            unitSizeGroupBox.Controls.Add(label8);
            unitSizeGroupBox.Controls.Add(pictureBox1);
            unitSizeGroupBox.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            unitSizeGroupBox.ForeColor = System.Drawing.Color.Black;
            unitSizeGroupBox.Location = new System.Drawing.Point(18, 240);
            unitSizeGroupBox.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            unitSizeGroupBox.Name = "unitSizeGroupBox";
            unitSizeGroupBox.Padding = new System.Windows.Forms.Padding(2);
            unitSizeGroupBox.Size = new System.Drawing.Size(245, 94);
            unitSizeGroupBox.TabIndex = 10;
            unitSizeGroupBox.TabStop = false;
            unitSizeGroupBox.Text = "ブロック単体の寸法";
            unitSizeGroupBox.Visible = false;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.ForeColor = System.Drawing.Color.Black;
            label7.Location = new System.Drawing.Point(100, 29);
            label7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(27, 13);
            label7.TabIndex = 1;
            label7.Text = "mm";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.ForeColor = System.Drawing.Color.Black;
            label4.Location = new System.Drawing.Point(185, 71);
            label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(27, 13);
            label4.TabIndex = 1;
            label4.Text = "mm";
            // 
            // unitWidthBox
            // 
            unitWidthBox.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            unitWidthBox.Location = new System.Drawing.Point(115, 68);
            unitWidthBox.Margin = new System.Windows.Forms.Padding(2);
            unitWidthBox.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            unitWidthBox.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            unitWidthBox.Name = "unitWidthBox";
            unitWidthBox.Size = new System.Drawing.Size(67, 21);
            unitWidthBox.StateCommon.Content.Font = new System.Drawing.Font("MS UI Gothic", 11.25F);
            unitWidthBox.TabIndex = 12;
            unitWidthBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            unitWidthBox.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            unitWidthBox.Value = new decimal(new int[] { 1, 0, 0, 0 });
            unitWidthBox.ValueChanged += unitWidthBox_ValueChanged;
            // 
            // blockSizeReferenceButton
            // 
            blockSizeReferenceButton.BackColor = System.Drawing.SystemColors.Control;
            blockSizeReferenceButton.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            blockSizeReferenceButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            blockSizeReferenceButton.ForeColor = System.Drawing.Color.Black;
            blockSizeReferenceButton.Location = new System.Drawing.Point(188, 23);
            blockSizeReferenceButton.Name = "blockSizeReferenceButton";
            blockSizeReferenceButton.Size = new System.Drawing.Size(43, 22);
            blockSizeReferenceButton.TabIndex = 13;
            blockSizeReferenceButton.Text = "参考";
            blockSizeReferenceButton.UseVisualStyleBackColor = false;
            blockSizeReferenceButton.Click += blockSizeReferenceButton_Click;
            // 
            // unitHeightBox
            // 
            unitHeightBox.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            unitHeightBox.Location = new System.Drawing.Point(31, 24);
            unitHeightBox.Margin = new System.Windows.Forms.Padding(2);
            unitHeightBox.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            unitHeightBox.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            unitHeightBox.Name = "unitHeightBox";
            unitHeightBox.Size = new System.Drawing.Size(67, 21);
            unitHeightBox.StateCommon.Content.Font = new System.Drawing.Font("MS UI Gothic", 11.25F);
            unitHeightBox.TabIndex = 11;
            unitHeightBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            unitHeightBox.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            unitHeightBox.Value = new decimal(new int[] { 1, 0, 0, 0 });
            unitHeightBox.ValueChanged += unitHeightBox_ValueChanged;
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label14.ForeColor = System.Drawing.Color.Black;
            label14.Location = new System.Drawing.Point(12, 28);
            label14.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(15, 13);
            label14.TabIndex = 11;
            label14.Text = "H";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label8.ForeColor = System.Drawing.Color.Black;
            label8.Location = new System.Drawing.Point(97, 71);
            label8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(15, 13);
            label8.TabIndex = 11;
            label8.Text = "B";
            // 
            // pictureBox1
            // 
            pictureBox1.Image = Dorlevel.Applications.FutonKago.Forms.Properties.Resources.sunpou_s;
            pictureBox1.Location = new System.Drawing.Point(127, 18);
            pictureBox1.Margin = new System.Windows.Forms.Padding(2);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(46, 46);
            pictureBox1.TabIndex = 0;
            pictureBox1.TabStop = false;
            // 
            // existingBlocksGroupBox
            // 
            existingBlocksGroupBox.Controls.Add(this.existingBlockWidthBox);
            existingBlocksGroupBox.Controls.Add(this.sheetLabel);
            existingBlocksGroupBox.Controls.Add(this.sheetSymbolLabel);
            existingBlocksGroupBox.Location = new System.Drawing.Point(18, 246);
            existingBlocksGroupBox.Name = "existingBlocksGroupBox";
            existingBlocksGroupBox.Size = new System.Drawing.Size(245, 51);
            existingBlocksGroupBox.TabIndex = 15;
            existingBlocksGroupBox.TabStop = false;
            existingBlocksGroupBox.Text = "既設構造物";
            // 
            // existingBlockWidthBox
            // 
            existingBlockWidthBox.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            existingBlockWidthBox.Location = new System.Drawing.Point(67, 21);
            existingBlockWidthBox.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            existingBlockWidthBox.Name = "existingBlockWidthBox";
            existingBlockWidthBox.Size = new System.Drawing.Size(67, 21);
            existingBlockWidthBox.StateCommon.Content.Font = new System.Drawing.Font("MS UI Gothic", 11.25F);
            existingBlockWidthBox.TabIndex = 7;
            existingBlockWidthBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            existingBlockWidthBox.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            existingBlockWidthBox.ValueChanged += existingBlockWidthBox_ValueChanged;
            // 
            // sheetLabel
            // 
            sheetLabel.AutoSize = true;
            sheetLabel.Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            sheetLabel.Location = new System.Drawing.Point(40, 24);
            sheetLabel.Name = "sheetLabel";
            sheetLabel.Size = new System.Drawing.Size(20, 13);
            sheetLabel.TabIndex = 5;
            sheetLabel.Text = "幅";
            sheetLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // sheetSymbolLabel
            // 
            sheetSymbolLabel.Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            sheetSymbolLabel.Location = new System.Drawing.Point(140, 21);
            sheetSymbolLabel.Name = "sheetSymbolLabel";
            sheetSymbolLabel.Size = new System.Drawing.Size(37, 19);
            sheetSymbolLabel.TabIndex = 6;
            sheetSymbolLabel.Text = "mm";
            sheetSymbolLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gammaCGroupBox
            // 
            gammaCGroupBox.Controls.Add(this.gammaCBox);
            gammaCGroupBox.Controls.Add(this.label2);
            gammaCGroupBox.Controls.Add(this.label1);
            gammaCGroupBox.Controls.Add(this.gammaCReferenceButton);
            gammaCGroupBox.Controls.Add(this.label15);
            gammaCGroupBox.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            gammaCGroupBox.ForeColor = System.Drawing.Color.Black;
            gammaCGroupBox.Location = new System.Drawing.Point(18, 338);
            gammaCGroupBox.Margin = new System.Windows.Forms.Padding(2);
            gammaCGroupBox.Name = "gammaCGroupBox";
            gammaCGroupBox.Padding = new System.Windows.Forms.Padding(2);
            gammaCGroupBox.Size = new System.Drawing.Size(245, 49);
            gammaCGroupBox.TabIndex = 14;
            gammaCGroupBox.TabStop = false;
            gammaCGroupBox.Text = "単位体積重量";
            // 
            // gammaCBox
            // 
            gammaCBox.DecimalPlaces = 1;
            gammaCBox.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            gammaCBox.Location = new System.Drawing.Point(66, 19);
            gammaCBox.Margin = new System.Windows.Forms.Padding(2);
            gammaCBox.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
            gammaCBox.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            gammaCBox.Name = "gammaCBox";
            gammaCBox.Size = new System.Drawing.Size(67, 21);
            gammaCBox.StateCommon.Content.Font = new System.Drawing.Font("MS UI Gothic", 11.25F);
            gammaCBox.TabIndex = 15;
            gammaCBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            gammaCBox.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            gammaCBox.Value = new decimal(new int[] { 1, 0, 0, 65536 });
            gammaCBox.ValueChanged += gammaCBox_ValueChanged;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.ForeColor = System.Drawing.Color.Black;
            label2.Location = new System.Drawing.Point(137, 22);
            label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(41, 13);
            label2.TabIndex = 13;
            label2.Text = "kN/m³";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label1.ForeColor = System.Drawing.Color.Black;
            label1.Location = new System.Drawing.Point(4, 20);
            label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(0, 13);
            label1.TabIndex = 11;
            // 
            // gammaCReferenceButton
            // 
            gammaCReferenceButton.BackColor = System.Drawing.SystemColors.Control;
            gammaCReferenceButton.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            gammaCReferenceButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            gammaCReferenceButton.ForeColor = System.Drawing.Color.Black;
            gammaCReferenceButton.Location = new System.Drawing.Point(188, 18);
            gammaCReferenceButton.Name = "gammaCReferenceButton";
            gammaCReferenceButton.Size = new System.Drawing.Size(43, 22);
            gammaCReferenceButton.TabIndex = 16;
            gammaCReferenceButton.Text = "参考";
            gammaCReferenceButton.UseVisualStyleBackColor = false;
            gammaCReferenceButton.Click += gammaCReferenceButton_Click;
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label15.ForeColor = System.Drawing.Color.Black;
            label15.Location = new System.Drawing.Point(35, 22);
            label15.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(27, 13);
            label15.TabIndex = 11;
            label15.Text = "γc";
            // 
            // freePlacementCautionButton
            // 
            freePlacementCautionButton.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            freePlacementCautionButton.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            freePlacementCautionButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            freePlacementCautionButton.ForeColor = System.Drawing.Color.Black;
            freePlacementCautionButton.Location = new System.Drawing.Point(21, 305);
            freePlacementCautionButton.Name = "freePlacementCautionButton";
            freePlacementCautionButton.Size = new System.Drawing.Size(160, 22);
            freePlacementCautionButton.TabIndex = 16;
            freePlacementCautionButton.Text = "任意配置に関する留意点";
            freePlacementCautionButton.UseVisualStyleBackColor = false;
            freePlacementCautionButton.Click += freePlacementCautionButton_Click;
            // 
            // rowNSpread
            // 
            rowNSpread.AccessibleDescription = "rowNSpread, Sheet1, Row 0, Column 0, 段";
            rowNSpread.AllowUserZoom = false;
            rowNSpread.Anchor = System.Windows.Forms.AnchorStyles.Left;
            rowNSpread.BackColor = System.Drawing.Color.Transparent;
            rowNSpread.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            rowNSpread.ColumnSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.Never;
            rowNSpread.EditModeReplace = true;
            rowNSpread.HorizontalScrollBarMode = FarPoint.Win.HorizontalScrollMode.RowLock;
            rowNSpread.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            rowNSpread.Location = new System.Drawing.Point(100, 119);
            rowNSpread.Margin = new System.Windows.Forms.Padding(2, 6, 2, 2);
            rowNSpread.Name = "rowNSpread";
            rowNSpread.RetainSelectionBlock = false;
            rowNSpread.RowSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.Never;
            rowNSpread.ScrollBarTrackPolicy = FarPoint.Win.Spread.ScrollBarTrackPolicy.Vertical;
            rowNSpread.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] { rowNSpread_Sheet1 });
            rowNSpread.Size = new System.Drawing.Size(99, 222);
            rowNSpread.TabIndex = 21;
            rowNSpread.VerticalScrollBarMode = FarPoint.Win.VerticalScrollMode.ShowAlways;
            rowNSpread.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            rowNSpread.EditModeOff += rowNSpread_EditModeOff;
            rowNSpread.Change += rowNSpread_Change;
            rowNSpread.Advance += rowNSpread_Advance;
            rowNSpread.SubEditorOpening += rowNSpread_SubEditorOpening;
            rowNSpread.KeyDown += rowNSpread_KeyDown;
            rowNSpread.KeyUp += rowNSpread_KeyUp;
            rowNSpread.SetViewportTopRow(0, 0, 1);
            rowNSpread.SetActiveViewport(0, -1, 0);
            // 
            // rowNSpread_Sheet1
            // 
            rowNSpread_Sheet1.Reset();
            rowNSpread_Sheet1.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            rowNSpread_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            rowNSpread_Sheet1.ColumnCount = 2;
            rowNSpread_Sheet1.RowCount = 21;
            rowNSpread_Sheet1.Cells.Get(0, 0).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
            rowNSpread_Sheet1.Cells.Get(0, 0).Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            rowNSpread_Sheet1.Cells.Get(0, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            rowNSpread_Sheet1.Cells.Get(0, 0).Locked = true;
            rowNSpread_Sheet1.Cells.Get(0, 0).Value = "段";
            rowNSpread_Sheet1.Cells.Get(0, 1).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
            rowNSpread_Sheet1.Cells.Get(0, 1).Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            rowNSpread_Sheet1.Cells.Get(0, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            rowNSpread_Sheet1.Cells.Get(0, 1).Locked = true;
            rowNSpread_Sheet1.Cells.Get(0, 1).Value = "列数";
            rowNSpread_Sheet1.Cells.Get(1, 0).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
            rowNSpread_Sheet1.Cells.Get(1, 0).Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            rowNSpread_Sheet1.Cells.Get(1, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            rowNSpread_Sheet1.Cells.Get(1, 0).ParseFormatInfo = ((System.Globalization.NumberFormatInfo)(cultureInfo1.NumberFormat.Clone()));
            ((System.Globalization.NumberFormatInfo)(rowNSpread_Sheet1.Cells.Get(1, 0).ParseFormatInfo)).NumberDecimalDigits = 0;
            rowNSpread_Sheet1.Cells.Get(1, 0).ParseFormatString = "n";
            rowNSpread_Sheet1.Cells.Get(1, 0).Value = 20;
            rowNSpread_Sheet1.Cells.Get(1, 1).BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            rowNSpread_Sheet1.Cells.Get(1, 1).Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            rowNSpread_Sheet1.Cells.Get(1, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            rowNSpread_Sheet1.Cells.Get(1, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            rowNSpread_Sheet1.Cells.Get(2, 0).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
            rowNSpread_Sheet1.Cells.Get(2, 0).Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            rowNSpread_Sheet1.Cells.Get(2, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            rowNSpread_Sheet1.Cells.Get(2, 0).ParseFormatInfo = ((System.Globalization.NumberFormatInfo)(cultureInfo1.NumberFormat.Clone()));
            ((System.Globalization.NumberFormatInfo)(rowNSpread_Sheet1.Cells.Get(2, 0).ParseFormatInfo)).NumberDecimalDigits = 0;
            rowNSpread_Sheet1.Cells.Get(2, 0).ParseFormatString = "n";
            rowNSpread_Sheet1.Cells.Get(2, 0).Value = 19;
            rowNSpread_Sheet1.Cells.Get(2, 1).BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            rowNSpread_Sheet1.Cells.Get(2, 1).Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            rowNSpread_Sheet1.Cells.Get(2, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            rowNSpread_Sheet1.Cells.Get(2, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            rowNSpread_Sheet1.Cells.Get(3, 0).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
            rowNSpread_Sheet1.Cells.Get(3, 0).Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            rowNSpread_Sheet1.Cells.Get(3, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            rowNSpread_Sheet1.Cells.Get(3, 0).ParseFormatInfo = ((System.Globalization.NumberFormatInfo)(cultureInfo1.NumberFormat.Clone()));
            ((System.Globalization.NumberFormatInfo)(rowNSpread_Sheet1.Cells.Get(3, 0).ParseFormatInfo)).NumberDecimalDigits = 0;
            rowNSpread_Sheet1.Cells.Get(3, 0).ParseFormatString = "n";
            rowNSpread_Sheet1.Cells.Get(3, 0).Value = 18;
            rowNSpread_Sheet1.Cells.Get(3, 1).BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            rowNSpread_Sheet1.Cells.Get(3, 1).Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            rowNSpread_Sheet1.Cells.Get(3, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            rowNSpread_Sheet1.Cells.Get(3, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            rowNSpread_Sheet1.Cells.Get(4, 0).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
            rowNSpread_Sheet1.Cells.Get(4, 0).Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            rowNSpread_Sheet1.Cells.Get(4, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            rowNSpread_Sheet1.Cells.Get(4, 0).ParseFormatInfo = ((System.Globalization.NumberFormatInfo)(cultureInfo1.NumberFormat.Clone()));
            ((System.Globalization.NumberFormatInfo)(rowNSpread_Sheet1.Cells.Get(4, 0).ParseFormatInfo)).NumberDecimalDigits = 0;
            rowNSpread_Sheet1.Cells.Get(4, 0).ParseFormatString = "n";
            rowNSpread_Sheet1.Cells.Get(4, 0).Value = 17;
            rowNSpread_Sheet1.Cells.Get(4, 1).BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            rowNSpread_Sheet1.Cells.Get(4, 1).Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            rowNSpread_Sheet1.Cells.Get(4, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            rowNSpread_Sheet1.Cells.Get(4, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            rowNSpread_Sheet1.Cells.Get(5, 0).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
            rowNSpread_Sheet1.Cells.Get(5, 0).Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            rowNSpread_Sheet1.Cells.Get(5, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            rowNSpread_Sheet1.Cells.Get(5, 0).ParseFormatInfo = ((System.Globalization.NumberFormatInfo)(cultureInfo1.NumberFormat.Clone()));
            ((System.Globalization.NumberFormatInfo)(rowNSpread_Sheet1.Cells.Get(5, 0).ParseFormatInfo)).NumberDecimalDigits = 0;
            rowNSpread_Sheet1.Cells.Get(5, 0).ParseFormatString = "n";
            rowNSpread_Sheet1.Cells.Get(5, 0).Value = 16;
            rowNSpread_Sheet1.Cells.Get(5, 1).BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            rowNSpread_Sheet1.Cells.Get(5, 1).Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            rowNSpread_Sheet1.Cells.Get(5, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            rowNSpread_Sheet1.Cells.Get(5, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            rowNSpread_Sheet1.Cells.Get(6, 0).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
            rowNSpread_Sheet1.Cells.Get(6, 0).Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            rowNSpread_Sheet1.Cells.Get(6, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            rowNSpread_Sheet1.Cells.Get(6, 0).ParseFormatInfo = ((System.Globalization.NumberFormatInfo)(cultureInfo1.NumberFormat.Clone()));
            ((System.Globalization.NumberFormatInfo)(rowNSpread_Sheet1.Cells.Get(6, 0).ParseFormatInfo)).NumberDecimalDigits = 0;
            rowNSpread_Sheet1.Cells.Get(6, 0).ParseFormatString = "n";
            rowNSpread_Sheet1.Cells.Get(6, 0).Value = 15;
            rowNSpread_Sheet1.Cells.Get(6, 1).BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            rowNSpread_Sheet1.Cells.Get(6, 1).Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            rowNSpread_Sheet1.Cells.Get(6, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            rowNSpread_Sheet1.Cells.Get(6, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            rowNSpread_Sheet1.Cells.Get(7, 0).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
            rowNSpread_Sheet1.Cells.Get(7, 0).Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            rowNSpread_Sheet1.Cells.Get(7, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            rowNSpread_Sheet1.Cells.Get(7, 0).ParseFormatInfo = ((System.Globalization.NumberFormatInfo)(cultureInfo1.NumberFormat.Clone()));
            ((System.Globalization.NumberFormatInfo)(rowNSpread_Sheet1.Cells.Get(7, 0).ParseFormatInfo)).NumberDecimalDigits = 0;
            rowNSpread_Sheet1.Cells.Get(7, 0).ParseFormatString = "n";
            rowNSpread_Sheet1.Cells.Get(7, 0).Value = 14;
            rowNSpread_Sheet1.Cells.Get(7, 1).BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            rowNSpread_Sheet1.Cells.Get(7, 1).Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            rowNSpread_Sheet1.Cells.Get(7, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            rowNSpread_Sheet1.Cells.Get(7, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            rowNSpread_Sheet1.Cells.Get(8, 0).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
            rowNSpread_Sheet1.Cells.Get(8, 0).Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            rowNSpread_Sheet1.Cells.Get(8, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            rowNSpread_Sheet1.Cells.Get(8, 0).ParseFormatInfo = ((System.Globalization.NumberFormatInfo)(cultureInfo1.NumberFormat.Clone()));
            ((System.Globalization.NumberFormatInfo)(rowNSpread_Sheet1.Cells.Get(8, 0).ParseFormatInfo)).NumberDecimalDigits = 0;
            rowNSpread_Sheet1.Cells.Get(8, 0).ParseFormatString = "n";
            rowNSpread_Sheet1.Cells.Get(8, 0).Value = 13;
            rowNSpread_Sheet1.Cells.Get(8, 1).BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            rowNSpread_Sheet1.Cells.Get(8, 1).Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            rowNSpread_Sheet1.Cells.Get(8, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            rowNSpread_Sheet1.Cells.Get(8, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            rowNSpread_Sheet1.Cells.Get(9, 0).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
            rowNSpread_Sheet1.Cells.Get(9, 0).Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            rowNSpread_Sheet1.Cells.Get(9, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            rowNSpread_Sheet1.Cells.Get(9, 0).ParseFormatInfo = ((System.Globalization.NumberFormatInfo)(cultureInfo1.NumberFormat.Clone()));
            ((System.Globalization.NumberFormatInfo)(rowNSpread_Sheet1.Cells.Get(9, 0).ParseFormatInfo)).NumberDecimalDigits = 0;
            rowNSpread_Sheet1.Cells.Get(9, 0).ParseFormatString = "n";
            rowNSpread_Sheet1.Cells.Get(9, 0).Value = 12;
            rowNSpread_Sheet1.Cells.Get(9, 1).BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            rowNSpread_Sheet1.Cells.Get(9, 1).Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            rowNSpread_Sheet1.Cells.Get(9, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            rowNSpread_Sheet1.Cells.Get(9, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            rowNSpread_Sheet1.Cells.Get(10, 0).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
            rowNSpread_Sheet1.Cells.Get(10, 0).Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            rowNSpread_Sheet1.Cells.Get(10, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            rowNSpread_Sheet1.Cells.Get(10, 0).ParseFormatInfo = ((System.Globalization.NumberFormatInfo)(cultureInfo1.NumberFormat.Clone()));
            ((System.Globalization.NumberFormatInfo)(rowNSpread_Sheet1.Cells.Get(10, 0).ParseFormatInfo)).NumberDecimalDigits = 0;
            rowNSpread_Sheet1.Cells.Get(10, 0).ParseFormatString = "n";
            rowNSpread_Sheet1.Cells.Get(10, 0).Value = 11;
            rowNSpread_Sheet1.Cells.Get(10, 1).BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            rowNSpread_Sheet1.Cells.Get(10, 1).Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            rowNSpread_Sheet1.Cells.Get(10, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            rowNSpread_Sheet1.Cells.Get(10, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            rowNSpread_Sheet1.Cells.Get(11, 0).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
            rowNSpread_Sheet1.Cells.Get(11, 0).Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            rowNSpread_Sheet1.Cells.Get(11, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            rowNSpread_Sheet1.Cells.Get(11, 0).Locked = true;
            rowNSpread_Sheet1.Cells.Get(11, 0).ParseFormatInfo = ((System.Globalization.NumberFormatInfo)(cultureInfo1.NumberFormat.Clone()));
            ((System.Globalization.NumberFormatInfo)(rowNSpread_Sheet1.Cells.Get(11, 0).ParseFormatInfo)).NumberDecimalDigits = 0;
            rowNSpread_Sheet1.Cells.Get(11, 0).ParseFormatString = "n";
            rowNSpread_Sheet1.Cells.Get(11, 0).Value = 10;
            rowNSpread_Sheet1.Cells.Get(11, 1).BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            rowNSpread_Sheet1.Cells.Get(11, 1).Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            rowNSpread_Sheet1.Cells.Get(11, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            rowNSpread_Sheet1.Cells.Get(11, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            rowNSpread_Sheet1.Cells.Get(12, 0).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
            rowNSpread_Sheet1.Cells.Get(12, 0).Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            rowNSpread_Sheet1.Cells.Get(12, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            rowNSpread_Sheet1.Cells.Get(12, 0).Locked = true;
            rowNSpread_Sheet1.Cells.Get(12, 0).ParseFormatInfo = ((System.Globalization.NumberFormatInfo)(cultureInfo1.NumberFormat.Clone()));
            ((System.Globalization.NumberFormatInfo)(rowNSpread_Sheet1.Cells.Get(12, 0).ParseFormatInfo)).NumberDecimalDigits = 0;
            rowNSpread_Sheet1.Cells.Get(12, 0).ParseFormatString = "n";
            rowNSpread_Sheet1.Cells.Get(12, 0).Value = 9;
            rowNSpread_Sheet1.Cells.Get(12, 1).BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            rowNSpread_Sheet1.Cells.Get(12, 1).Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            rowNSpread_Sheet1.Cells.Get(12, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            rowNSpread_Sheet1.Cells.Get(12, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            rowNSpread_Sheet1.Cells.Get(13, 0).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
            rowNSpread_Sheet1.Cells.Get(13, 0).Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            rowNSpread_Sheet1.Cells.Get(13, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            rowNSpread_Sheet1.Cells.Get(13, 0).Locked = true;
            rowNSpread_Sheet1.Cells.Get(13, 0).ParseFormatInfo = ((System.Globalization.NumberFormatInfo)(cultureInfo1.NumberFormat.Clone()));
            ((System.Globalization.NumberFormatInfo)(rowNSpread_Sheet1.Cells.Get(13, 0).ParseFormatInfo)).NumberDecimalDigits = 0;
            rowNSpread_Sheet1.Cells.Get(13, 0).ParseFormatString = "n";
            rowNSpread_Sheet1.Cells.Get(13, 0).Value = 8;
            rowNSpread_Sheet1.Cells.Get(13, 1).BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            rowNSpread_Sheet1.Cells.Get(13, 1).Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            rowNSpread_Sheet1.Cells.Get(13, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            rowNSpread_Sheet1.Cells.Get(13, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            rowNSpread_Sheet1.Cells.Get(14, 0).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
            rowNSpread_Sheet1.Cells.Get(14, 0).Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            rowNSpread_Sheet1.Cells.Get(14, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            rowNSpread_Sheet1.Cells.Get(14, 0).Locked = true;
            rowNSpread_Sheet1.Cells.Get(14, 0).ParseFormatInfo = ((System.Globalization.NumberFormatInfo)(cultureInfo1.NumberFormat.Clone()));
            ((System.Globalization.NumberFormatInfo)(rowNSpread_Sheet1.Cells.Get(14, 0).ParseFormatInfo)).NumberDecimalDigits = 0;
            rowNSpread_Sheet1.Cells.Get(14, 0).ParseFormatString = "n";
            rowNSpread_Sheet1.Cells.Get(14, 0).Value = 7;
            rowNSpread_Sheet1.Cells.Get(14, 1).BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            rowNSpread_Sheet1.Cells.Get(14, 1).Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            rowNSpread_Sheet1.Cells.Get(14, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            rowNSpread_Sheet1.Cells.Get(14, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            rowNSpread_Sheet1.Cells.Get(15, 0).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
            rowNSpread_Sheet1.Cells.Get(15, 0).Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            rowNSpread_Sheet1.Cells.Get(15, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            rowNSpread_Sheet1.Cells.Get(15, 0).Locked = true;
            rowNSpread_Sheet1.Cells.Get(15, 0).ParseFormatInfo = ((System.Globalization.NumberFormatInfo)(cultureInfo1.NumberFormat.Clone()));
            ((System.Globalization.NumberFormatInfo)(rowNSpread_Sheet1.Cells.Get(15, 0).ParseFormatInfo)).NumberDecimalDigits = 0;
            rowNSpread_Sheet1.Cells.Get(15, 0).ParseFormatString = "n";
            rowNSpread_Sheet1.Cells.Get(15, 0).Value = 6;
            rowNSpread_Sheet1.Cells.Get(15, 1).BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            rowNSpread_Sheet1.Cells.Get(15, 1).Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            rowNSpread_Sheet1.Cells.Get(15, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            rowNSpread_Sheet1.Cells.Get(15, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            rowNSpread_Sheet1.Cells.Get(16, 0).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
            rowNSpread_Sheet1.Cells.Get(16, 0).Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            rowNSpread_Sheet1.Cells.Get(16, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            rowNSpread_Sheet1.Cells.Get(16, 0).Locked = true;
            rowNSpread_Sheet1.Cells.Get(16, 0).ParseFormatInfo = ((System.Globalization.NumberFormatInfo)(cultureInfo1.NumberFormat.Clone()));
            ((System.Globalization.NumberFormatInfo)(rowNSpread_Sheet1.Cells.Get(16, 0).ParseFormatInfo)).NumberDecimalDigits = 0;
            rowNSpread_Sheet1.Cells.Get(16, 0).ParseFormatString = "n";
            rowNSpread_Sheet1.Cells.Get(16, 0).Value = 5;
            rowNSpread_Sheet1.Cells.Get(16, 1).BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            rowNSpread_Sheet1.Cells.Get(16, 1).Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            rowNSpread_Sheet1.Cells.Get(16, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            rowNSpread_Sheet1.Cells.Get(16, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            rowNSpread_Sheet1.Cells.Get(17, 0).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
            rowNSpread_Sheet1.Cells.Get(17, 0).Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            rowNSpread_Sheet1.Cells.Get(17, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            rowNSpread_Sheet1.Cells.Get(17, 0).Locked = true;
            rowNSpread_Sheet1.Cells.Get(17, 0).ParseFormatInfo = ((System.Globalization.NumberFormatInfo)(cultureInfo1.NumberFormat.Clone()));
            ((System.Globalization.NumberFormatInfo)(rowNSpread_Sheet1.Cells.Get(17, 0).ParseFormatInfo)).NumberDecimalDigits = 0;
            rowNSpread_Sheet1.Cells.Get(17, 0).ParseFormatString = "n";
            rowNSpread_Sheet1.Cells.Get(17, 0).Value = 4;
            rowNSpread_Sheet1.Cells.Get(17, 1).BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            rowNSpread_Sheet1.Cells.Get(17, 1).Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            rowNSpread_Sheet1.Cells.Get(17, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            rowNSpread_Sheet1.Cells.Get(17, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            rowNSpread_Sheet1.Cells.Get(18, 0).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
            rowNSpread_Sheet1.Cells.Get(18, 0).Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            rowNSpread_Sheet1.Cells.Get(18, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            rowNSpread_Sheet1.Cells.Get(18, 0).Locked = true;
            rowNSpread_Sheet1.Cells.Get(18, 0).ParseFormatInfo = ((System.Globalization.NumberFormatInfo)(cultureInfo1.NumberFormat.Clone()));
            ((System.Globalization.NumberFormatInfo)(rowNSpread_Sheet1.Cells.Get(18, 0).ParseFormatInfo)).NumberDecimalDigits = 0;
            rowNSpread_Sheet1.Cells.Get(18, 0).ParseFormatString = "n";
            rowNSpread_Sheet1.Cells.Get(18, 0).Value = 3;
            rowNSpread_Sheet1.Cells.Get(18, 1).BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            rowNSpread_Sheet1.Cells.Get(18, 1).Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            rowNSpread_Sheet1.Cells.Get(18, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            rowNSpread_Sheet1.Cells.Get(18, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            rowNSpread_Sheet1.Cells.Get(19, 0).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
            rowNSpread_Sheet1.Cells.Get(19, 0).Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            rowNSpread_Sheet1.Cells.Get(19, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            rowNSpread_Sheet1.Cells.Get(19, 0).Locked = true;
            rowNSpread_Sheet1.Cells.Get(19, 0).ParseFormatInfo = ((System.Globalization.NumberFormatInfo)(cultureInfo1.NumberFormat.Clone()));
            ((System.Globalization.NumberFormatInfo)(rowNSpread_Sheet1.Cells.Get(19, 0).ParseFormatInfo)).NumberDecimalDigits = 0;
            rowNSpread_Sheet1.Cells.Get(19, 0).ParseFormatString = "n";
            rowNSpread_Sheet1.Cells.Get(19, 0).Value = 2;
            rowNSpread_Sheet1.Cells.Get(19, 1).BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            rowNSpread_Sheet1.Cells.Get(19, 1).Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            rowNSpread_Sheet1.Cells.Get(19, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            rowNSpread_Sheet1.Cells.Get(19, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            rowNSpread_Sheet1.Cells.Get(20, 0).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
            rowNSpread_Sheet1.Cells.Get(20, 0).Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            rowNSpread_Sheet1.Cells.Get(20, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            rowNSpread_Sheet1.Cells.Get(20, 0).Locked = true;
            rowNSpread_Sheet1.Cells.Get(20, 0).ParseFormatInfo = ((System.Globalization.NumberFormatInfo)(cultureInfo1.NumberFormat.Clone()));
            ((System.Globalization.NumberFormatInfo)(rowNSpread_Sheet1.Cells.Get(20, 0).ParseFormatInfo)).NumberDecimalDigits = 0;
            rowNSpread_Sheet1.Cells.Get(20, 0).ParseFormatString = "n";
            rowNSpread_Sheet1.Cells.Get(20, 0).Value = 1;
            rowNSpread_Sheet1.Cells.Get(20, 1).BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            rowNSpread_Sheet1.Cells.Get(20, 1).Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            rowNSpread_Sheet1.Cells.Get(20, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            rowNSpread_Sheet1.Cells.Get(20, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            rowNSpread_Sheet1.ColumnFooter.Columns.Default.Width = 40F;
            rowNSpread_Sheet1.ColumnFooter.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            rowNSpread_Sheet1.ColumnFooter.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            rowNSpread_Sheet1.ColumnFooter.DefaultStyle.Parent = "ColumnHeaderDefaultEnhanced";
            rowNSpread_Sheet1.ColumnFooter.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            rowNSpread_Sheet1.ColumnFooterSheetCornerStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            rowNSpread_Sheet1.ColumnFooterSheetCornerStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            rowNSpread_Sheet1.ColumnFooterSheetCornerStyle.Parent = "CornerFooterDefaultEnhanced";
            rowNSpread_Sheet1.ColumnFooterSheetCornerStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            rowNSpread_Sheet1.ColumnHeader.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            rowNSpread_Sheet1.ColumnHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            rowNSpread_Sheet1.ColumnHeader.DefaultStyle.Parent = "ColumnHeaderDefaultEnhanced";
            rowNSpread_Sheet1.ColumnHeader.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            rowNSpread_Sheet1.ColumnHeader.Visible = false;
            rowNSpread_Sheet1.Columns.Default.Width = 40F;
            rowNSpread_Sheet1.Columns.Get(0).Width = 30F;
            rowNSpread_Sheet1.Columns.Get(1).Width = 50F;
            rowNSpread_Sheet1.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            rowNSpread_Sheet1.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            rowNSpread_Sheet1.DefaultStyle.Parent = "DataAreaDefault";
            rowNSpread_Sheet1.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            rowNSpread_Sheet1.FilterBar.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            rowNSpread_Sheet1.FilterBar.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            rowNSpread_Sheet1.FilterBar.DefaultStyle.Parent = "FilterBarDefaultEnhanced";
            rowNSpread_Sheet1.FilterBar.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            rowNSpread_Sheet1.FilterBarHeaderStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            rowNSpread_Sheet1.FilterBarHeaderStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            rowNSpread_Sheet1.FilterBarHeaderStyle.Parent = "RowHeaderDefaultEnhanced";
            rowNSpread_Sheet1.FilterBarHeaderStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            rowNSpread_Sheet1.FrozenRowCount = 1;
            rowNSpread_Sheet1.RowHeader.Columns.Default.Resizable = false;
            rowNSpread_Sheet1.RowHeader.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            rowNSpread_Sheet1.RowHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            rowNSpread_Sheet1.RowHeader.DefaultStyle.Parent = "RowHeaderDefaultEnhanced";
            rowNSpread_Sheet1.RowHeader.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            rowNSpread_Sheet1.RowHeader.Visible = false;
            rowNSpread_Sheet1.SheetCornerStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            rowNSpread_Sheet1.SheetCornerStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            rowNSpread_Sheet1.SheetCornerStyle.Parent = "CornerDefaultEnhanced";
            rowNSpread_Sheet1.SheetCornerStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            rowNSpread_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            tableLayoutPanel1.ColumnCount = 3;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 78F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 74F));
            tableLayoutPanel1.Controls.Add(nBox, 2, 0);
            tableLayoutPanel1.Controls.Add(topNBox, 2, 1);
            tableLayoutPanel1.Controls.Add(manualN1Box, 2, 2);
            tableLayoutPanel1.Controls.Add(topNLabel, 0, 1);
            tableLayoutPanel1.Controls.Add(nLabel, 0, 0);
            tableLayoutPanel1.Controls.Add(label16, 0, 2);
            tableLayoutPanel1.Controls.Add(label18, 1, 2);
            tableLayoutPanel1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            tableLayoutPanel1.Location = new System.Drawing.Point(12, 25);
            tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(2);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 4;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel1.Size = new System.Drawing.Size(192, 85);
            tableLayoutPanel1.TabIndex = 18;
            // 
            // nBox
            // 
            nBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            nBox.Location = new System.Drawing.Point(120, 3);
            nBox.Margin = new System.Windows.Forms.Padding(2);
            nBox.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            nBox.Minimum = new decimal(new int[] { 2, 0, 0, 0 });
            nBox.Name = "nBox";
            nBox.Size = new System.Drawing.Size(67, 21);
            nBox.StateCommon.Content.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            nBox.TabIndex = 18;
            nBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            nBox.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            nBox.Value = new decimal(new int[] { 2, 0, 0, 0 });
            nBox.ValueChanged += nBox_ValueChanged;
            // 
            // topNBox
            // 
            topNBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            topNBox.Location = new System.Drawing.Point(120, 31);
            topNBox.Margin = new System.Windows.Forms.Padding(2);
            topNBox.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            topNBox.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            topNBox.Name = "topNBox";
            topNBox.Size = new System.Drawing.Size(67, 21);
            topNBox.StateCommon.Content.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            topNBox.TabIndex = 19;
            topNBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            topNBox.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            topNBox.Value = new decimal(new int[] { 1, 0, 0, 0 });
            topNBox.ValueChanged += topNBox_ValueChanged;
            // 
            // manualN1Box
            // 
            manualN1Box.Anchor = System.Windows.Forms.AnchorStyles.Left;
            manualN1Box.DecimalPlaces = 2;
            manualN1Box.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            manualN1Box.Location = new System.Drawing.Point(120, 59);
            manualN1Box.Margin = new System.Windows.Forms.Padding(2);
            manualN1Box.Maximum = new decimal(new int[] { 50000, 0, 0, 0 });
            manualN1Box.Name = "manualN1Box";
            manualN1Box.Size = new System.Drawing.Size(67, 21);
            manualN1Box.StateCommon.Content.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            manualN1Box.StateDisabled.Content.Color1 = System.Drawing.Color.Black;
            manualN1Box.TabIndex = 20;
            manualN1Box.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            manualN1Box.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            manualN1Box.Value = new decimal(new int[] { 1, 0, 0, 131072 });
            manualN1Box.ValueChanged += manualN1Box_ValueChanged;
            // 
            // topNLabel
            // 
            topNLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            topNLabel.AutoSize = true;
            topNLabel.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            topNLabel.ForeColor = System.Drawing.Color.Black;
            topNLabel.Location = new System.Drawing.Point(2, 35);
            topNLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            topNLabel.Name = "topNLabel";
            topNLabel.Size = new System.Drawing.Size(59, 13);
            topNLabel.TabIndex = 14;
            topNLabel.Text = "天端個数";
            topNLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nLabel
            // 
            nLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            nLabel.AutoSize = true;
            nLabel.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            nLabel.ForeColor = System.Drawing.Color.Black;
            nLabel.Location = new System.Drawing.Point(2, 7);
            nLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            nLabel.Name = "nLabel";
            nLabel.Size = new System.Drawing.Size(33, 13);
            nLabel.TabIndex = 12;
            nLabel.Text = "段数";
            nLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label16
            // 
            label16.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label16.AutoSize = true;
            label16.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label16.ForeColor = System.Drawing.Color.Black;
            label16.Location = new System.Drawing.Point(2, 63);
            label16.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(72, 13);
            label16.TabIndex = 11;
            label16.Text = "壁前面勾配";
            label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label18
            // 
            label18.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label18.AutoSize = true;
            label18.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label18.ForeColor = System.Drawing.Color.Black;
            label18.Location = new System.Drawing.Point(80, 63);
            label18.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(36, 13);
            label18.TabIndex = 11;
            label18.Text = "1: N1";
            label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label17
            // 
            label17.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label17.AutoSize = true;
            label17.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label17.ForeColor = System.Drawing.Color.Black;
            label17.Location = new System.Drawing.Point(14, 122);
            label17.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(59, 13);
            label17.TabIndex = 11;
            label17.Text = "各段列数";
            label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // kagoShapeGroupBox
            // 
            kagoShapeGroupBox.Controls.Add(this.groupBox1);
            kagoShapeGroupBox.Controls.Add(buttonSettingRow);
            kagoShapeGroupBox.Controls.Add(rowNbutton);
            kagoShapeGroupBox.Controls.Add(tableLayoutPanel1);
            kagoShapeGroupBox.Controls.Add(rowNSpread);
            kagoShapeGroupBox.Controls.Add(label17);
            kagoShapeGroupBox.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            kagoShapeGroupBox.ForeColor = System.Drawing.Color.Black;
            kagoShapeGroupBox.Location = new System.Drawing.Point(276, 35);
            kagoShapeGroupBox.Margin = new System.Windows.Forms.Padding(2);
            kagoShapeGroupBox.Name = "kagoShapeGroupBox";
            kagoShapeGroupBox.Padding = new System.Windows.Forms.Padding(2);
            kagoShapeGroupBox.Size = new System.Drawing.Size(217, 352);
            kagoShapeGroupBox.TabIndex = 17;
            kagoShapeGroupBox.TabStop = false;
            kagoShapeGroupBox.Text = "形状";
            kagoShapeGroupBox.Visible = false;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(label22);
            groupBox1.Controls.Add(blockNumberLabel);
            groupBox1.Controls.Add(label20);
            groupBox1.Controls.Add(label19);
            groupBox1.Location = new System.Drawing.Point(9, 194);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(83, 62);
            groupBox1.TabIndex = 24;
            groupBox1.TabStop = false;
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.Location = new System.Drawing.Point(56, 38);
            label22.Name = "label22";
            label22.Size = new System.Drawing.Size(20, 13);
            label22.TabIndex = 0;
            label22.Text = "個";
            // 
            // blockNumberLabel
            // 
            blockNumberLabel.Location = new System.Drawing.Point(33, 38);
            blockNumberLabel.Name = "blockNumberLabel";
            blockNumberLabel.Size = new System.Drawing.Size(28, 13);
            blockNumberLabel.TabIndex = 0;
            blockNumberLabel.Text = "999";
            blockNumberLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Location = new System.Drawing.Point(23, 38);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(10, 13);
            label20.TabIndex = 0;
            label20.Text = ":";
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Location = new System.Drawing.Point(7, 17);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(69, 13);
            label19.TabIndex = 0;
            label19.Text = "ブロック個数";
            // 
            // buttonSettingRow
            // 
            buttonSettingRow.BackColor = System.Drawing.SystemColors.Control;
            buttonSettingRow.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            buttonSettingRow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            buttonSettingRow.ForeColor = System.Drawing.Color.Black;
            buttonSettingRow.Location = new System.Drawing.Point(17, 319);
            buttonSettingRow.Name = "buttonSettingRow";
            buttonSettingRow.Size = new System.Drawing.Size(69, 22);
            buttonSettingRow.TabIndex = 23;
            buttonSettingRow.Text = "簡易設定";
            buttonSettingRow.UseVisualStyleBackColor = false;
            buttonSettingRow.Click += buttonSettingRow_Click;
            // 
            // rowNbutton
            // 
            rowNbutton.BackColor = System.Drawing.SystemColors.Control;
            rowNbutton.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            rowNbutton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            rowNbutton.ForeColor = System.Drawing.Color.Black;
            rowNbutton.Location = new System.Drawing.Point(17, 139);
            rowNbutton.Name = "rowNbutton";
            rowNbutton.Size = new System.Drawing.Size(43, 22);
            rowNbutton.TabIndex = 22;
            rowNbutton.Text = "解説";
            rowNbutton.UseVisualStyleBackColor = false;
            rowNbutton.Click += rowNbutton_Click;
            // 
            // borderLineGroupBox
            // 
            borderLineGroupBox.Controls.Add(backBorderTabControl);
            borderLineGroupBox.Location = new System.Drawing.Point(498, 35);
            borderLineGroupBox.Name = "borderLineGroupBox";
            borderLineGroupBox.Size = new System.Drawing.Size(218, 352);
            borderLineGroupBox.TabIndex = 17;
            borderLineGroupBox.TabStop = false;
            borderLineGroupBox.Text = "任意配置";
            borderLineGroupBox.Visible = false;
            // 
            // backBorderTabControl
            // 
            backBorderTabControl.Controls.Add(this.tabPage1);
            backBorderTabControl.Controls.Add(this.tabPage2);
            backBorderTabControl.Location = new System.Drawing.Point(11, 20);
            backBorderTabControl.Multiline = true;
            backBorderTabControl.Name = "backBorderTabControl";
            backBorderTabControl.SelectedIndex = 0;
            backBorderTabControl.Size = new System.Drawing.Size(199, 323);
            backBorderTabControl.TabIndex = 18;
            // 
            // tabPage1
            // 
            tabPage1.BackColor = System.Drawing.SystemColors.Control;
            tabPage1.Controls.Add(cutTopBlockCheckBox);
            tabPage1.Controls.Add(backBorderLineSpread);
            tabPage1.ForeColor = System.Drawing.SystemColors.ControlText;
            tabPage1.Location = new System.Drawing.Point(4, 23);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new System.Windows.Forms.Padding(3);
            tabPage1.Size = new System.Drawing.Size(191, 296);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "背面境界線";
            // 
            // cutTopBlockCheckBox
            // 
            cutTopBlockCheckBox.AutoSize = true;
            cutTopBlockCheckBox.Location = new System.Drawing.Point(6, 274);
            cutTopBlockCheckBox.Name = "cutTopBlockCheckBox";
            cutTopBlockCheckBox.Size = new System.Drawing.Size(179, 17);
            cutTopBlockCheckBox.TabIndex = 23;
            cutTopBlockCheckBox.Text = "ブロックの最上段を考慮しない";
            cutTopBlockCheckBox.UseVisualStyleBackColor = true;
            cutTopBlockCheckBox.CheckedChanged += cutTopBlockCheckBox_CheckedChanged;
            // 
            // backBorderLineSpread
            // 
            backBorderLineSpread.AccessibleDescription = "backBorderLineSpread, Sheet1, Row 0, Column 0, ";
            backBorderLineSpread.AllowUserZoom = false;
            backBorderLineSpread.BackColor = System.Drawing.Color.Transparent;
            backBorderLineSpread.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            backBorderLineSpread.ColumnSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.Never;
            backBorderLineSpread.EditModeReplace = true;
            backBorderLineSpread.HorizontalScrollBarMode = FarPoint.Win.HorizontalScrollMode.RowLock;
            backBorderLineSpread.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            backBorderLineSpread.Location = new System.Drawing.Point(3, 4);
            backBorderLineSpread.Margin = new System.Windows.Forms.Padding(2, 6, 2, 2);
            backBorderLineSpread.Name = "backBorderLineSpread";
            backBorderLineSpread.RetainSelectionBlock = false;
            backBorderLineSpread.RowSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.Never;
            backBorderLineSpread.ScrollBarTrackPolicy = FarPoint.Win.Spread.ScrollBarTrackPolicy.Vertical;
            backBorderLineSpread.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] { backBorderLineSpread_Sheet1 });
            backBorderLineSpread.Size = new System.Drawing.Size(185, 263);
            backBorderLineSpread.TabIndex = 22;
            backBorderLineSpread.VerticalScrollBarMode = FarPoint.Win.VerticalScrollMode.ShowAlways;
            backBorderLineSpread.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            backBorderLineSpread.VisualStyles = FarPoint.Win.VisualStyles.Off;
            backBorderLineSpread.SubEditorOpening += backBorderLineSpread_SubEditorOpening;
            // 
            // backBorderLineSpread_Sheet1
            // 
            backBorderLineSpread_Sheet1.Reset();
            backBorderLineSpread_Sheet1.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            backBorderLineSpread_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            backBorderLineSpread_Sheet1.ColumnCount = 2;
            backBorderLineSpread_Sheet1.RowCount = 20;
            backBorderLineSpread_Sheet1.Cells.Get(0, 0).BackColor = System.Drawing.Color.White;
            numberCellType3.DecimalPlaces = 2;
            numberCellType3.MaximumValue = 99.99D;
            numberCellType3.MinimumValue = 0D;
            backBorderLineSpread_Sheet1.Cells.Get(0, 0).CellType = numberCellType3;
            backBorderLineSpread_Sheet1.Cells.Get(0, 0).Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            backBorderLineSpread_Sheet1.Cells.Get(0, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            backBorderLineSpread_Sheet1.Cells.Get(0, 0).Locked = false;
            backBorderLineSpread_Sheet1.Cells.Get(0, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            backBorderLineSpread_Sheet1.Cells.Get(0, 1).BackColor = System.Drawing.Color.White;
            numberCellType4.DecimalPlaces = 2;
            numberCellType4.MaximumValue = 99.99D;
            numberCellType4.MinimumValue = 0D;
            backBorderLineSpread_Sheet1.Cells.Get(0, 1).CellType = numberCellType4;
            backBorderLineSpread_Sheet1.Cells.Get(0, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            backBorderLineSpread_Sheet1.Cells.Get(0, 1).Locked = false;
            backBorderLineSpread_Sheet1.Cells.Get(0, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            backBorderLineSpread_Sheet1.Cells.Get(1, 0).BackColor = System.Drawing.Color.White;
            numberCellType5.DecimalPlaces = 2;
            numberCellType5.MaximumValue = 98.99D;
            numberCellType5.MinimumValue = -99.99D;
            backBorderLineSpread_Sheet1.Cells.Get(1, 0).CellType = numberCellType5;
            backBorderLineSpread_Sheet1.Cells.Get(1, 0).Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            backBorderLineSpread_Sheet1.Cells.Get(1, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            backBorderLineSpread_Sheet1.Cells.Get(1, 0).Locked = false;
            backBorderLineSpread_Sheet1.Cells.Get(1, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            numberCellType6.DecimalPlaces = 2;
            numberCellType6.MaximumValue = 98.99D;
            numberCellType6.MinimumValue = -99.99D;
            backBorderLineSpread_Sheet1.Cells.Get(1, 1).CellType = numberCellType6;
            backBorderLineSpread_Sheet1.Cells.Get(1, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            backBorderLineSpread_Sheet1.Cells.Get(1, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            numberCellType7.DecimalPlaces = 2;
            numberCellType7.MaximumValue = 98.99D;
            numberCellType7.MinimumValue = -99.99D;
            backBorderLineSpread_Sheet1.Cells.Get(2, 0).CellType = numberCellType7;
            backBorderLineSpread_Sheet1.Cells.Get(2, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            backBorderLineSpread_Sheet1.Cells.Get(2, 0).Locked = false;
            backBorderLineSpread_Sheet1.Cells.Get(2, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            numberCellType8.DecimalPlaces = 2;
            numberCellType8.MaximumValue = 98.99D;
            numberCellType8.MinimumValue = -99.99D;
            backBorderLineSpread_Sheet1.Cells.Get(2, 1).CellType = numberCellType8;
            backBorderLineSpread_Sheet1.Cells.Get(2, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            backBorderLineSpread_Sheet1.Cells.Get(2, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            numberCellType9.DecimalPlaces = 2;
            numberCellType9.MaximumValue = 98.99D;
            numberCellType9.MinimumValue = -99.99D;
            backBorderLineSpread_Sheet1.Cells.Get(3, 0).CellType = numberCellType9;
            backBorderLineSpread_Sheet1.Cells.Get(3, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            backBorderLineSpread_Sheet1.Cells.Get(3, 0).Locked = false;
            backBorderLineSpread_Sheet1.Cells.Get(3, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            numberCellType10.DecimalPlaces = 2;
            numberCellType10.MaximumValue = 98.99D;
            numberCellType10.MinimumValue = -99.99D;
            backBorderLineSpread_Sheet1.Cells.Get(3, 1).CellType = numberCellType10;
            backBorderLineSpread_Sheet1.Cells.Get(3, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            backBorderLineSpread_Sheet1.Cells.Get(3, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            numberCellType11.DecimalPlaces = 2;
            numberCellType11.MaximumValue = 98.99D;
            numberCellType11.MinimumValue = -99.99D;
            backBorderLineSpread_Sheet1.Cells.Get(4, 0).CellType = numberCellType11;
            backBorderLineSpread_Sheet1.Cells.Get(4, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            backBorderLineSpread_Sheet1.Cells.Get(4, 0).Locked = false;
            backBorderLineSpread_Sheet1.Cells.Get(4, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            numberCellType12.DecimalPlaces = 2;
            numberCellType12.MaximumValue = 98.99D;
            numberCellType12.MinimumValue = -99.99D;
            backBorderLineSpread_Sheet1.Cells.Get(4, 1).CellType = numberCellType12;
            backBorderLineSpread_Sheet1.Cells.Get(4, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            backBorderLineSpread_Sheet1.Cells.Get(4, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            numberCellType13.DecimalPlaces = 2;
            numberCellType13.MaximumValue = 98.99D;
            numberCellType13.MinimumValue = -99.99D;
            backBorderLineSpread_Sheet1.Cells.Get(5, 0).CellType = numberCellType13;
            backBorderLineSpread_Sheet1.Cells.Get(5, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            backBorderLineSpread_Sheet1.Cells.Get(5, 0).Locked = false;
            backBorderLineSpread_Sheet1.Cells.Get(5, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            numberCellType14.DecimalPlaces = 2;
            numberCellType14.MaximumValue = 98.99D;
            numberCellType14.MinimumValue = -99.99D;
            backBorderLineSpread_Sheet1.Cells.Get(5, 1).CellType = numberCellType14;
            backBorderLineSpread_Sheet1.Cells.Get(5, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            backBorderLineSpread_Sheet1.Cells.Get(5, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            numberCellType15.DecimalPlaces = 2;
            numberCellType15.MaximumValue = 98.99D;
            numberCellType15.MinimumValue = -99.99D;
            backBorderLineSpread_Sheet1.Cells.Get(6, 0).CellType = numberCellType15;
            backBorderLineSpread_Sheet1.Cells.Get(6, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            backBorderLineSpread_Sheet1.Cells.Get(6, 0).Locked = false;
            backBorderLineSpread_Sheet1.Cells.Get(6, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            numberCellType16.DecimalPlaces = 2;
            numberCellType16.MaximumValue = 98.99D;
            numberCellType16.MinimumValue = -99.99D;
            backBorderLineSpread_Sheet1.Cells.Get(6, 1).CellType = numberCellType16;
            backBorderLineSpread_Sheet1.Cells.Get(6, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            backBorderLineSpread_Sheet1.Cells.Get(6, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            numberCellType17.DecimalPlaces = 2;
            numberCellType17.MaximumValue = 98.99D;
            numberCellType17.MinimumValue = -99.99D;
            backBorderLineSpread_Sheet1.Cells.Get(7, 0).CellType = numberCellType17;
            backBorderLineSpread_Sheet1.Cells.Get(7, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            backBorderLineSpread_Sheet1.Cells.Get(7, 0).Locked = false;
            backBorderLineSpread_Sheet1.Cells.Get(7, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            numberCellType18.DecimalPlaces = 2;
            numberCellType18.MaximumValue = 98.99D;
            numberCellType18.MinimumValue = -99.99D;
            backBorderLineSpread_Sheet1.Cells.Get(7, 1).CellType = numberCellType18;
            backBorderLineSpread_Sheet1.Cells.Get(7, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            backBorderLineSpread_Sheet1.Cells.Get(7, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            numberCellType19.DecimalPlaces = 2;
            numberCellType19.MaximumValue = 98.99D;
            numberCellType19.MinimumValue = -99.99D;
            backBorderLineSpread_Sheet1.Cells.Get(8, 0).CellType = numberCellType19;
            backBorderLineSpread_Sheet1.Cells.Get(8, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            backBorderLineSpread_Sheet1.Cells.Get(8, 0).Locked = false;
            backBorderLineSpread_Sheet1.Cells.Get(8, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            numberCellType20.DecimalPlaces = 2;
            numberCellType20.MaximumValue = 98.99D;
            numberCellType20.MinimumValue = -99.99D;
            backBorderLineSpread_Sheet1.Cells.Get(8, 1).CellType = numberCellType20;
            backBorderLineSpread_Sheet1.Cells.Get(8, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            backBorderLineSpread_Sheet1.Cells.Get(8, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            numberCellType21.DecimalPlaces = 2;
            numberCellType21.MaximumValue = 98.99D;
            numberCellType21.MinimumValue = -99.99D;
            backBorderLineSpread_Sheet1.Cells.Get(9, 0).CellType = numberCellType21;
            backBorderLineSpread_Sheet1.Cells.Get(9, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            backBorderLineSpread_Sheet1.Cells.Get(9, 0).Locked = false;
            backBorderLineSpread_Sheet1.Cells.Get(9, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            numberCellType22.DecimalPlaces = 2;
            numberCellType22.MaximumValue = 98.99D;
            numberCellType22.MinimumValue = -99.99D;
            backBorderLineSpread_Sheet1.Cells.Get(9, 1).CellType = numberCellType22;
            backBorderLineSpread_Sheet1.Cells.Get(9, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            backBorderLineSpread_Sheet1.Cells.Get(9, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            numberCellType23.DecimalPlaces = 2;
            numberCellType23.MaximumValue = 98.99D;
            numberCellType23.MinimumValue = -99.99D;
            backBorderLineSpread_Sheet1.Cells.Get(10, 0).CellType = numberCellType23;
            backBorderLineSpread_Sheet1.Cells.Get(10, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            backBorderLineSpread_Sheet1.Cells.Get(10, 0).Locked = false;
            backBorderLineSpread_Sheet1.Cells.Get(10, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            numberCellType24.DecimalPlaces = 2;
            numberCellType24.MaximumValue = 98.99D;
            numberCellType24.MinimumValue = -99.99D;
            backBorderLineSpread_Sheet1.Cells.Get(10, 1).CellType = numberCellType24;
            backBorderLineSpread_Sheet1.Cells.Get(10, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            backBorderLineSpread_Sheet1.Cells.Get(10, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            numberCellType25.DecimalPlaces = 2;
            numberCellType25.MaximumValue = 98.99D;
            numberCellType25.MinimumValue = -99.99D;
            backBorderLineSpread_Sheet1.Cells.Get(11, 0).CellType = numberCellType25;
            backBorderLineSpread_Sheet1.Cells.Get(11, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            backBorderLineSpread_Sheet1.Cells.Get(11, 0).Locked = false;
            backBorderLineSpread_Sheet1.Cells.Get(11, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            numberCellType26.DecimalPlaces = 2;
            numberCellType26.MaximumValue = 98.99D;
            numberCellType26.MinimumValue = -99.99D;
            backBorderLineSpread_Sheet1.Cells.Get(11, 1).CellType = numberCellType26;
            backBorderLineSpread_Sheet1.Cells.Get(11, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            backBorderLineSpread_Sheet1.Cells.Get(11, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            numberCellType27.DecimalPlaces = 2;
            numberCellType27.MaximumValue = 98.99D;
            numberCellType27.MinimumValue = -99.99D;
            backBorderLineSpread_Sheet1.Cells.Get(12, 0).CellType = numberCellType27;
            backBorderLineSpread_Sheet1.Cells.Get(12, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            backBorderLineSpread_Sheet1.Cells.Get(12, 0).Locked = false;
            backBorderLineSpread_Sheet1.Cells.Get(12, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            numberCellType28.DecimalPlaces = 2;
            numberCellType28.MaximumValue = 98.99D;
            numberCellType28.MinimumValue = -99.99D;
            backBorderLineSpread_Sheet1.Cells.Get(12, 1).CellType = numberCellType28;
            backBorderLineSpread_Sheet1.Cells.Get(12, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            backBorderLineSpread_Sheet1.Cells.Get(12, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            numberCellType29.DecimalPlaces = 2;
            numberCellType29.MaximumValue = 98.99D;
            numberCellType29.MinimumValue = -99.99D;
            backBorderLineSpread_Sheet1.Cells.Get(13, 0).CellType = numberCellType29;
            backBorderLineSpread_Sheet1.Cells.Get(13, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            backBorderLineSpread_Sheet1.Cells.Get(13, 0).Locked = false;
            backBorderLineSpread_Sheet1.Cells.Get(13, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            numberCellType30.DecimalPlaces = 2;
            numberCellType30.MaximumValue = 98.99D;
            numberCellType30.MinimumValue = -99.99D;
            backBorderLineSpread_Sheet1.Cells.Get(13, 1).CellType = numberCellType30;
            backBorderLineSpread_Sheet1.Cells.Get(13, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            backBorderLineSpread_Sheet1.Cells.Get(13, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            numberCellType31.DecimalPlaces = 2;
            numberCellType31.MaximumValue = 98.99D;
            numberCellType31.MinimumValue = -99.99D;
            backBorderLineSpread_Sheet1.Cells.Get(14, 0).CellType = numberCellType31;
            backBorderLineSpread_Sheet1.Cells.Get(14, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            backBorderLineSpread_Sheet1.Cells.Get(14, 0).Locked = false;
            backBorderLineSpread_Sheet1.Cells.Get(14, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            numberCellType32.DecimalPlaces = 2;
            numberCellType32.MaximumValue = 98.99D;
            numberCellType32.MinimumValue = -99.99D;
            backBorderLineSpread_Sheet1.Cells.Get(14, 1).CellType = numberCellType32;
            backBorderLineSpread_Sheet1.Cells.Get(14, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            backBorderLineSpread_Sheet1.Cells.Get(14, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            numberCellType33.DecimalPlaces = 2;
            numberCellType33.MaximumValue = 98.99D;
            numberCellType33.MinimumValue = -99.99D;
            backBorderLineSpread_Sheet1.Cells.Get(15, 0).CellType = numberCellType33;
            backBorderLineSpread_Sheet1.Cells.Get(15, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            backBorderLineSpread_Sheet1.Cells.Get(15, 0).Locked = false;
            backBorderLineSpread_Sheet1.Cells.Get(15, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            numberCellType34.DecimalPlaces = 2;
            numberCellType34.MaximumValue = 98.99D;
            numberCellType34.MinimumValue = -99.99D;
            backBorderLineSpread_Sheet1.Cells.Get(15, 1).CellType = numberCellType34;
            backBorderLineSpread_Sheet1.Cells.Get(15, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            backBorderLineSpread_Sheet1.Cells.Get(15, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            numberCellType35.DecimalPlaces = 2;
            numberCellType35.MaximumValue = 98.99D;
            numberCellType35.MinimumValue = -99.99D;
            backBorderLineSpread_Sheet1.Cells.Get(16, 0).CellType = numberCellType35;
            backBorderLineSpread_Sheet1.Cells.Get(16, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            backBorderLineSpread_Sheet1.Cells.Get(16, 0).Locked = false;
            backBorderLineSpread_Sheet1.Cells.Get(16, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            numberCellType36.DecimalPlaces = 2;
            numberCellType36.MaximumValue = 98.99D;
            numberCellType36.MinimumValue = -99.99D;
            backBorderLineSpread_Sheet1.Cells.Get(16, 1).CellType = numberCellType36;
            backBorderLineSpread_Sheet1.Cells.Get(16, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            backBorderLineSpread_Sheet1.Cells.Get(16, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            numberCellType37.DecimalPlaces = 2;
            numberCellType37.MaximumValue = 98.99D;
            numberCellType37.MinimumValue = -99.99D;
            backBorderLineSpread_Sheet1.Cells.Get(17, 0).CellType = numberCellType37;
            backBorderLineSpread_Sheet1.Cells.Get(17, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            backBorderLineSpread_Sheet1.Cells.Get(17, 0).Locked = false;
            backBorderLineSpread_Sheet1.Cells.Get(17, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            numberCellType38.DecimalPlaces = 2;
            numberCellType38.MaximumValue = 98.99D;
            numberCellType38.MinimumValue = -99.99D;
            backBorderLineSpread_Sheet1.Cells.Get(17, 1).CellType = numberCellType38;
            backBorderLineSpread_Sheet1.Cells.Get(17, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            backBorderLineSpread_Sheet1.Cells.Get(17, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            numberCellType39.DecimalPlaces = 2;
            numberCellType39.MaximumValue = 98.99D;
            numberCellType39.MinimumValue = -99.99D;
            backBorderLineSpread_Sheet1.Cells.Get(18, 0).CellType = numberCellType39;
            backBorderLineSpread_Sheet1.Cells.Get(18, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            backBorderLineSpread_Sheet1.Cells.Get(18, 0).Locked = false;
            backBorderLineSpread_Sheet1.Cells.Get(18, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            numberCellType40.DecimalPlaces = 2;
            numberCellType40.MaximumValue = 98.99D;
            numberCellType40.MinimumValue = -99.99D;
            backBorderLineSpread_Sheet1.Cells.Get(18, 1).CellType = numberCellType40;
            backBorderLineSpread_Sheet1.Cells.Get(18, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            backBorderLineSpread_Sheet1.Cells.Get(18, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            numberCellType41.DecimalPlaces = 2;
            numberCellType41.MaximumValue = 98.99D;
            numberCellType41.MinimumValue = -99.99D;
            backBorderLineSpread_Sheet1.Cells.Get(19, 0).CellType = numberCellType41;
            backBorderLineSpread_Sheet1.Cells.Get(19, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            backBorderLineSpread_Sheet1.Cells.Get(19, 0).Locked = false;
            backBorderLineSpread_Sheet1.Cells.Get(19, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            numberCellType42.DecimalPlaces = 2;
            numberCellType42.MaximumValue = 98.99D;
            numberCellType42.MinimumValue = -99.99D;
            backBorderLineSpread_Sheet1.Cells.Get(19, 1).CellType = numberCellType42;
            backBorderLineSpread_Sheet1.Cells.Get(19, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            backBorderLineSpread_Sheet1.Cells.Get(19, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            backBorderLineSpread_Sheet1.ColumnFooter.Columns.Default.Width = 40F;
            backBorderLineSpread_Sheet1.ColumnFooter.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            backBorderLineSpread_Sheet1.ColumnFooter.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            backBorderLineSpread_Sheet1.ColumnFooter.DefaultStyle.Parent = "ColumnHeaderDefaultEnhanced";
            backBorderLineSpread_Sheet1.ColumnFooter.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            backBorderLineSpread_Sheet1.ColumnFooterSheetCornerStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            backBorderLineSpread_Sheet1.ColumnFooterSheetCornerStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            backBorderLineSpread_Sheet1.ColumnFooterSheetCornerStyle.Parent = "CornerFooterDefaultEnhanced";
            backBorderLineSpread_Sheet1.ColumnFooterSheetCornerStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            backBorderLineSpread_Sheet1.ColumnHeader.Cells.Get(0, 0).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
            backBorderLineSpread_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = "X座標(m)";
            backBorderLineSpread_Sheet1.ColumnHeader.Cells.Get(0, 1).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
            backBorderLineSpread_Sheet1.ColumnHeader.Cells.Get(0, 1).Value = "Y座標(m)";
            backBorderLineSpread_Sheet1.ColumnHeader.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            backBorderLineSpread_Sheet1.ColumnHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            backBorderLineSpread_Sheet1.ColumnHeader.DefaultStyle.Parent = "ColumnHeaderDefaultEnhanced";
            backBorderLineSpread_Sheet1.ColumnHeader.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            backBorderLineSpread_Sheet1.Columns.Default.Width = 40F;
            backBorderLineSpread_Sheet1.Columns.Get(0).BackColor = System.Drawing.Color.White;
            backBorderLineSpread_Sheet1.Columns.Get(0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            backBorderLineSpread_Sheet1.Columns.Get(0).Label = "X座標(m)";
            backBorderLineSpread_Sheet1.Columns.Get(0).Locked = true;
            backBorderLineSpread_Sheet1.Columns.Get(0).Width = 61F;
            backBorderLineSpread_Sheet1.Columns.Get(1).BackColor = System.Drawing.Color.White;
            backBorderLineSpread_Sheet1.Columns.Get(1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            backBorderLineSpread_Sheet1.Columns.Get(1).Label = "Y座標(m)";
            backBorderLineSpread_Sheet1.Columns.Get(1).Width = 61F;
            backBorderLineSpread_Sheet1.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            backBorderLineSpread_Sheet1.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            backBorderLineSpread_Sheet1.DefaultStyle.Parent = "DataAreaDefault";
            backBorderLineSpread_Sheet1.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            backBorderLineSpread_Sheet1.FilterBar.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            backBorderLineSpread_Sheet1.FilterBar.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            backBorderLineSpread_Sheet1.FilterBar.DefaultStyle.Parent = "FilterBarDefaultEnhanced";
            backBorderLineSpread_Sheet1.FilterBar.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            backBorderLineSpread_Sheet1.FilterBarHeaderStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            backBorderLineSpread_Sheet1.FilterBarHeaderStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            backBorderLineSpread_Sheet1.FilterBarHeaderStyle.Parent = "RowHeaderDefaultEnhanced";
            backBorderLineSpread_Sheet1.FilterBarHeaderStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            backBorderLineSpread_Sheet1.RowHeader.Cells.Get(0, 0).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
            backBorderLineSpread_Sheet1.RowHeader.Cells.Get(1, 0).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
            backBorderLineSpread_Sheet1.RowHeader.Cells.Get(2, 0).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
            backBorderLineSpread_Sheet1.RowHeader.Cells.Get(3, 0).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
            backBorderLineSpread_Sheet1.RowHeader.Cells.Get(4, 0).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
            backBorderLineSpread_Sheet1.RowHeader.Cells.Get(5, 0).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
            backBorderLineSpread_Sheet1.RowHeader.Cells.Get(6, 0).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
            backBorderLineSpread_Sheet1.RowHeader.Cells.Get(7, 0).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
            backBorderLineSpread_Sheet1.RowHeader.Cells.Get(8, 0).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
            backBorderLineSpread_Sheet1.RowHeader.Cells.Get(9, 0).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
            backBorderLineSpread_Sheet1.RowHeader.Cells.Get(10, 0).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
            backBorderLineSpread_Sheet1.RowHeader.Cells.Get(11, 0).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
            backBorderLineSpread_Sheet1.RowHeader.Cells.Get(12, 0).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
            backBorderLineSpread_Sheet1.RowHeader.Cells.Get(13, 0).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
            backBorderLineSpread_Sheet1.RowHeader.Cells.Get(14, 0).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
            backBorderLineSpread_Sheet1.RowHeader.Cells.Get(15, 0).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
            backBorderLineSpread_Sheet1.RowHeader.Cells.Get(16, 0).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
            backBorderLineSpread_Sheet1.RowHeader.Cells.Get(17, 0).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
            backBorderLineSpread_Sheet1.RowHeader.Cells.Get(18, 0).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
            backBorderLineSpread_Sheet1.RowHeader.Cells.Get(19, 0).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
            backBorderLineSpread_Sheet1.RowHeader.Columns.Default.Resizable = false;
            backBorderLineSpread_Sheet1.RowHeader.Columns.Get(0).Width = 37F;
            backBorderLineSpread_Sheet1.RowHeader.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            backBorderLineSpread_Sheet1.RowHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            backBorderLineSpread_Sheet1.RowHeader.DefaultStyle.Parent = "RowHeaderDefaultEnhanced";
            backBorderLineSpread_Sheet1.RowHeader.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            backBorderLineSpread_Sheet1.SheetCornerStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            backBorderLineSpread_Sheet1.SheetCornerStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            backBorderLineSpread_Sheet1.SheetCornerStyle.Parent = "CornerDefaultEnhanced";
            backBorderLineSpread_Sheet1.SheetCornerStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            backBorderLineSpread_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // tabPage2
            // 
            tabPage2.BackColor = System.Drawing.SystemColors.Control;
            tabPage2.Controls.Add(addingBlocksSpread);
            tabPage2.Location = new System.Drawing.Point(4, 23);
            tabPage2.Name = "tabPage2";
            tabPage2.Padding = new System.Windows.Forms.Padding(3);
            tabPage2.Size = new System.Drawing.Size(191, 296);
            tabPage2.TabIndex = 1;
            tabPage2.Text = "追加ブロック";
            // 
            // addingBlocksSpread
            // 
            addingBlocksSpread.AccessibleDescription = "addingBlocksSpread, Sheet1, Row 0, Column 0, ";
            addingBlocksSpread.AllowUserZoom = false;
            addingBlocksSpread.BackColor = System.Drawing.Color.Transparent;
            addingBlocksSpread.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            addingBlocksSpread.ColumnSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.Never;
            addingBlocksSpread.EditModeReplace = true;
            addingBlocksSpread.HorizontalScrollBarMode = FarPoint.Win.HorizontalScrollMode.RowLock;
            addingBlocksSpread.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            addingBlocksSpread.Location = new System.Drawing.Point(3, 4);
            addingBlocksSpread.Margin = new System.Windows.Forms.Padding(2, 6, 2, 2);
            addingBlocksSpread.Name = "addingBlocksSpread";
            addingBlocksSpread.RetainSelectionBlock = false;
            addingBlocksSpread.RowSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.Never;
            addingBlocksSpread.ScrollBarTrackPolicy = FarPoint.Win.Spread.ScrollBarTrackPolicy.Vertical;
            addingBlocksSpread.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] { addingBlocksSpread_Sheet1 });
            addingBlocksSpread.Size = new System.Drawing.Size(185, 284);
            addingBlocksSpread.TabIndex = 23;
            addingBlocksSpread.VerticalScrollBarMode = FarPoint.Win.VerticalScrollMode.ShowAlways;
            addingBlocksSpread.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            addingBlocksSpread.VisualStyles = FarPoint.Win.VisualStyles.Off;
            addingBlocksSpread.EditModeOff += addingBlocksSpread_EditModeOff;
            addingBlocksSpread.ClipboardPasted += addingBlocksSpread_ClipboardPasted;
            // 
            // addingBlocksSpread_Sheet1
            // 
            addingBlocksSpread_Sheet1.Reset();
            addingBlocksSpread_Sheet1.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            addingBlocksSpread_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            addingBlocksSpread_Sheet1.ColumnCount = 1;
            addingBlocksSpread_Sheet1.RowCount = 20;
            addingBlocksSpread_Sheet1.Cells.Get(0, 0).BackColor = System.Drawing.Color.White;
            addingBlocksSpread_Sheet1.Cells.Get(0, 0).Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            addingBlocksSpread_Sheet1.Cells.Get(0, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            addingBlocksSpread_Sheet1.Cells.Get(0, 0).Locked = false;
            addingBlocksSpread_Sheet1.Cells.Get(0, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            addingBlocksSpread_Sheet1.Cells.Get(1, 0).BackColor = System.Drawing.Color.White;
            addingBlocksSpread_Sheet1.Cells.Get(1, 0).Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            addingBlocksSpread_Sheet1.Cells.Get(1, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            addingBlocksSpread_Sheet1.Cells.Get(1, 0).Locked = false;
            addingBlocksSpread_Sheet1.Cells.Get(1, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            addingBlocksSpread_Sheet1.Cells.Get(2, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            addingBlocksSpread_Sheet1.Cells.Get(2, 0).Locked = false;
            addingBlocksSpread_Sheet1.Cells.Get(2, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            addingBlocksSpread_Sheet1.Cells.Get(3, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            addingBlocksSpread_Sheet1.Cells.Get(3, 0).Locked = false;
            addingBlocksSpread_Sheet1.Cells.Get(3, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            addingBlocksSpread_Sheet1.Cells.Get(4, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            addingBlocksSpread_Sheet1.Cells.Get(4, 0).Locked = false;
            addingBlocksSpread_Sheet1.Cells.Get(4, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            addingBlocksSpread_Sheet1.Cells.Get(5, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            addingBlocksSpread_Sheet1.Cells.Get(5, 0).Locked = false;
            addingBlocksSpread_Sheet1.Cells.Get(5, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            addingBlocksSpread_Sheet1.Cells.Get(6, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            addingBlocksSpread_Sheet1.Cells.Get(6, 0).Locked = false;
            addingBlocksSpread_Sheet1.Cells.Get(6, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            addingBlocksSpread_Sheet1.Cells.Get(7, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            addingBlocksSpread_Sheet1.Cells.Get(7, 0).Locked = false;
            addingBlocksSpread_Sheet1.Cells.Get(7, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            addingBlocksSpread_Sheet1.Cells.Get(8, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            addingBlocksSpread_Sheet1.Cells.Get(8, 0).Locked = false;
            addingBlocksSpread_Sheet1.Cells.Get(8, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            addingBlocksSpread_Sheet1.Cells.Get(9, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            addingBlocksSpread_Sheet1.Cells.Get(9, 0).Locked = false;
            addingBlocksSpread_Sheet1.Cells.Get(9, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            addingBlocksSpread_Sheet1.Cells.Get(10, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            addingBlocksSpread_Sheet1.Cells.Get(10, 0).Locked = false;
            addingBlocksSpread_Sheet1.Cells.Get(10, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            addingBlocksSpread_Sheet1.Cells.Get(11, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            addingBlocksSpread_Sheet1.Cells.Get(11, 0).Locked = false;
            addingBlocksSpread_Sheet1.Cells.Get(11, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            addingBlocksSpread_Sheet1.Cells.Get(12, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            addingBlocksSpread_Sheet1.Cells.Get(12, 0).Locked = false;
            addingBlocksSpread_Sheet1.Cells.Get(12, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            addingBlocksSpread_Sheet1.Cells.Get(13, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            addingBlocksSpread_Sheet1.Cells.Get(13, 0).Locked = false;
            addingBlocksSpread_Sheet1.Cells.Get(13, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            addingBlocksSpread_Sheet1.Cells.Get(14, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            addingBlocksSpread_Sheet1.Cells.Get(14, 0).Locked = false;
            addingBlocksSpread_Sheet1.Cells.Get(14, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            addingBlocksSpread_Sheet1.Cells.Get(15, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            addingBlocksSpread_Sheet1.Cells.Get(15, 0).Locked = false;
            addingBlocksSpread_Sheet1.Cells.Get(15, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            addingBlocksSpread_Sheet1.Cells.Get(16, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            addingBlocksSpread_Sheet1.Cells.Get(16, 0).Locked = false;
            addingBlocksSpread_Sheet1.Cells.Get(16, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            addingBlocksSpread_Sheet1.Cells.Get(17, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            addingBlocksSpread_Sheet1.Cells.Get(17, 0).Locked = false;
            addingBlocksSpread_Sheet1.Cells.Get(17, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            addingBlocksSpread_Sheet1.Cells.Get(18, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            addingBlocksSpread_Sheet1.Cells.Get(18, 0).Locked = false;
            addingBlocksSpread_Sheet1.Cells.Get(18, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            addingBlocksSpread_Sheet1.Cells.Get(19, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            addingBlocksSpread_Sheet1.Cells.Get(19, 0).Locked = false;
            addingBlocksSpread_Sheet1.Cells.Get(19, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            addingBlocksSpread_Sheet1.ColumnFooter.Columns.Default.Width = 40F;
            addingBlocksSpread_Sheet1.ColumnFooter.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            addingBlocksSpread_Sheet1.ColumnFooter.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            addingBlocksSpread_Sheet1.ColumnFooter.DefaultStyle.Parent = "ColumnHeaderDefaultEnhanced";
            addingBlocksSpread_Sheet1.ColumnFooter.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            addingBlocksSpread_Sheet1.ColumnFooterSheetCornerStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            addingBlocksSpread_Sheet1.ColumnFooterSheetCornerStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            addingBlocksSpread_Sheet1.ColumnFooterSheetCornerStyle.Parent = "CornerFooterDefaultEnhanced";
            addingBlocksSpread_Sheet1.ColumnFooterSheetCornerStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            addingBlocksSpread_Sheet1.ColumnHeader.Cells.Get(0, 0).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
            addingBlocksSpread_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = "列数";
            addingBlocksSpread_Sheet1.ColumnHeader.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            addingBlocksSpread_Sheet1.ColumnHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            addingBlocksSpread_Sheet1.ColumnHeader.DefaultStyle.Parent = "ColumnHeaderDefaultEnhanced";
            addingBlocksSpread_Sheet1.ColumnHeader.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            addingBlocksSpread_Sheet1.Columns.Default.Width = 40F;
            numberCellType43.DecimalPlaces = 0;
            numberCellType43.MaximumValue = 99D;
            numberCellType43.MinimumValue = 0D;
            addingBlocksSpread_Sheet1.Columns.Get(0).CellType = numberCellType43;
            addingBlocksSpread_Sheet1.Columns.Get(0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            addingBlocksSpread_Sheet1.Columns.Get(0).Label = "列数";
            addingBlocksSpread_Sheet1.Columns.Get(0).Locked = false;
            addingBlocksSpread_Sheet1.Columns.Get(0).Width = 56F;
            addingBlocksSpread_Sheet1.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            addingBlocksSpread_Sheet1.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            addingBlocksSpread_Sheet1.DefaultStyle.Parent = "DataAreaDefault";
            addingBlocksSpread_Sheet1.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            addingBlocksSpread_Sheet1.FilterBar.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            addingBlocksSpread_Sheet1.FilterBar.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            addingBlocksSpread_Sheet1.FilterBar.DefaultStyle.Parent = "FilterBarDefaultEnhanced";
            addingBlocksSpread_Sheet1.FilterBar.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            addingBlocksSpread_Sheet1.FilterBarHeaderStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            addingBlocksSpread_Sheet1.FilterBarHeaderStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            addingBlocksSpread_Sheet1.FilterBarHeaderStyle.Parent = "RowHeaderDefaultEnhanced";
            addingBlocksSpread_Sheet1.FilterBarHeaderStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            addingBlocksSpread_Sheet1.RowHeader.Cells.Get(0, 0).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
            addingBlocksSpread_Sheet1.RowHeader.Cells.Get(1, 0).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
            addingBlocksSpread_Sheet1.RowHeader.Cells.Get(2, 0).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
            addingBlocksSpread_Sheet1.RowHeader.Cells.Get(3, 0).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
            addingBlocksSpread_Sheet1.RowHeader.Cells.Get(4, 0).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
            addingBlocksSpread_Sheet1.RowHeader.Cells.Get(5, 0).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
            addingBlocksSpread_Sheet1.RowHeader.Cells.Get(6, 0).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
            addingBlocksSpread_Sheet1.RowHeader.Cells.Get(7, 0).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
            addingBlocksSpread_Sheet1.RowHeader.Cells.Get(8, 0).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
            addingBlocksSpread_Sheet1.RowHeader.Cells.Get(9, 0).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
            addingBlocksSpread_Sheet1.RowHeader.Cells.Get(10, 0).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
            addingBlocksSpread_Sheet1.RowHeader.Cells.Get(11, 0).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
            addingBlocksSpread_Sheet1.RowHeader.Cells.Get(12, 0).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
            addingBlocksSpread_Sheet1.RowHeader.Cells.Get(13, 0).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
            addingBlocksSpread_Sheet1.RowHeader.Cells.Get(14, 0).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
            addingBlocksSpread_Sheet1.RowHeader.Cells.Get(15, 0).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
            addingBlocksSpread_Sheet1.RowHeader.Cells.Get(16, 0).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
            addingBlocksSpread_Sheet1.RowHeader.Cells.Get(17, 0).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
            addingBlocksSpread_Sheet1.RowHeader.Cells.Get(18, 0).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
            addingBlocksSpread_Sheet1.RowHeader.Cells.Get(19, 0).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
            addingBlocksSpread_Sheet1.RowHeader.Columns.Default.Resizable = false;
            addingBlocksSpread_Sheet1.RowHeader.Columns.Get(0).Width = 39F;
            addingBlocksSpread_Sheet1.RowHeader.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            addingBlocksSpread_Sheet1.RowHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            addingBlocksSpread_Sheet1.RowHeader.DefaultStyle.Parent = "RowHeaderDefaultEnhanced";
            addingBlocksSpread_Sheet1.RowHeader.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            addingBlocksSpread_Sheet1.SheetCornerStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            addingBlocksSpread_Sheet1.SheetCornerStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            addingBlocksSpread_Sheet1.SheetCornerStyle.Parent = "CornerDefaultEnhanced";
            addingBlocksSpread_Sheet1.SheetCornerStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            addingBlocksSpread_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // labelJakago
            // 
            labelJakago.AutoSize = true;
            labelJakago.Location = new System.Drawing.Point(19, 336);
            labelJakago.Name = "labelJakago";
            labelJakago.Size = new System.Drawing.Size(241, 13);
            labelJakago.TabIndex = 1003;
            labelJakago.Text = "※転倒・支持は重力式で検討します (α≧0)";
            // 
            // linearWallButton
            // 
            linearWallButton.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            linearWallButton.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            linearWallButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            linearWallButton.ForeColor = System.Drawing.Color.Black;
            linearWallButton.Location = new System.Drawing.Point(21, 400);
            linearWallButton.Name = "linearWallButton";
            linearWallButton.Size = new System.Drawing.Size(160, 22);
            linearWallButton.TabIndex = 1004;
            linearWallButton.Text = "背面直壁のモデルについて";
            linearWallButton.UseVisualStyleBackColor = false;
            linearWallButton.Click += linearWallButton_Click;
            // 
            // KagoLayoutForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            ClientSize = new System.Drawing.Size(729, 435);
            Controls.Add(freePlacementCautionButton);
            Controls.Add(labelJakago);
            Controls.Add(existingBlocksGroupBox);
            Controls.Add(borderLineGroupBox);
            Controls.Add(gammaCGroupBox);
            Controls.Add(unitSizeGroupBox);
            Controls.Add(quadrangleStyleGroupBox);
            Controls.Add(kagoTypeGroupBox);
            Controls.Add(placementTypeGroupBox);
            Controls.Add(kagoShapeGroupBox);
            Controls.Add(linearWallButton);
            Margin = new System.Windows.Forms.Padding(2);
            Name = "KagoLayoutForm";
            OkAndCancelButtonVisible = true;
            Padding = new System.Windows.Forms.Padding(16, 13, 16, 8);
            Text = "構造物";
            Load += KagoLayoutForm_Load;
            Controls.SetChildIndex(linearWallButton, 0);
            Controls.SetChildIndex(kagoShapeGroupBox, 0);
            Controls.SetChildIndex(placementTypeGroupBox, 0);
            Controls.SetChildIndex(kagoTypeGroupBox, 0);
            Controls.SetChildIndex(quadrangleStyleGroupBox, 0);
            Controls.SetChildIndex(unitSizeGroupBox, 0);
            Controls.SetChildIndex(gammaCGroupBox, 0);
            Controls.SetChildIndex(borderLineGroupBox, 0);
            Controls.SetChildIndex(existingBlocksGroupBox, 0);
            Controls.SetChildIndex(labelJakago, 0);
            Controls.SetChildIndex(freePlacementCautionButton, 0);
            kagoTypeGroupBox.ResumeLayout(false);
            kagoTypeGroupBox.PerformLayout();
            quadrangleStyleGroupBox.ResumeLayout(false);
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            placementTypeGroupBox.ResumeLayout(false);
            placementTypeGroupBox.PerformLayout();
            unitSizeGroupBox.ResumeLayout(false);
            unitSizeGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            existingBlocksGroupBox.ResumeLayout(false);
            existingBlocksGroupBox.PerformLayout();
            gammaCGroupBox.ResumeLayout(false);
            gammaCGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(rowNSpread)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(rowNSpread_Sheet1)).EndInit();
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            kagoShapeGroupBox.ResumeLayout(false);
            kagoShapeGroupBox.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            borderLineGroupBox.ResumeLayout(false);
            backBorderTabControl.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(backBorderLineSpread)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(backBorderLineSpread_Sheet1)).EndInit();
            tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(addingBlocksSpread)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(addingBlocksSpread_Sheet1)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
