namespace Dorlevel.Applications.FutonKago.Forms.ChildForms
{
    partial class BackSoilForm
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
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
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.autoAlphaRadioButton = new System.Windows.Forms.RadioButton();
            this.specifyAlphaRadioButton = new System.Windows.Forms.RadioButton();
            this.alphaBox = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.autoOmegaStartRadioButton = new System.Windows.Forms.RadioButton();
            this.omegaStartBox = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.specifyOmegaStartRadioButton = new System.Windows.Forms.RadioButton();
            this.label40 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.omegaEndBox = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.kusabiPitchBox = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.label20 = new System.Windows.Forms.Label();
            this.rowDoatsuPanel = new System.Windows.Forms.TableLayoutPanel();
            this.label21 = new System.Windows.Forms.Label();
            this.doatsuRowBox = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.specifyRowDoatsuButton = new System.Windows.Forms.RadioButton();
            this.label47 = new System.Windows.Forms.Label();
            this.allRowDoatsuButton = new System.Windows.Forms.RadioButton();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.deltaDashGroup = new System.Windows.Forms.GroupBox();
            this.deltaDashManualRdoBtn = new System.Windows.Forms.RadioButton();
            this.deltaDashButton = new System.Windows.Forms.Button();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.deltaDashUnitLabel = new System.Windows.Forms.Label();
            this.DeltaDashSymbolLabel = new System.Windows.Forms.Label();
            this.deltaDashBox = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.deltaDashPhiRdoBtn = new System.Windows.Forms.RadioButton();
            this.deltaDash2thirdsPhiRdoBtn = new System.Windows.Forms.RadioButton();
            this.delta1Button = new System.Windows.Forms.Button();
            this.delta1Group = new System.Windows.Forms.GroupBox();
            this.delta1AutoRadio = new System.Windows.Forms.RadioButton();
            this.delta1ManualRadio = new System.Windows.Forms.RadioButton();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.delta1Label = new System.Windows.Forms.Label();
            this.delta1Box = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.label45 = new System.Windows.Forms.Label();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.gammaSBox = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.button2 = new System.Windows.Forms.Button();
            this.phiSBox = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.button1 = new System.Windows.Forms.Button();
            this.label35 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.csLabel = new System.Windows.Forms.Label();
            this.csSymbolLabel = new System.Windows.Forms.Label();
            this.CsBox = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.csUnitLabel = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.deltabutton = new System.Windows.Forms.Button();
            this.deltaManualRadioButton = new System.Windows.Forms.RadioButton();
            this.delta2thirdsPhiRadioButton = new System.Windows.Forms.RadioButton();
            this.deltaPhiRadioButton = new System.Windows.Forms.RadioButton();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.label7 = new System.Windows.Forms.Label();
            this.deltaLabel = new System.Windows.Forms.Label();
            this.deltaBox = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.Page2 = new System.Windows.Forms.TabPage();
            this.label4 = new System.Windows.Forms.Label();
            this.CuttingCheck = new System.Windows.Forms.CheckBox();
            this.cuttingGroup = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel12 = new System.Windows.Forms.TableLayoutPanel();
            this.bcBox = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.label32 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.n3Box = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.label36 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.h0Box = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.label16 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btBox = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.n2Label = new System.Windows.Forms.Label();
            this.n2SymbolLabel = new System.Windows.Forms.Label();
            this.n2Box = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.n2ReferenceButton = new System.Windows.Forms.Button();
            this.btButton = new System.Windows.Forms.Button();
            this.disableLiveLoadCheckBox = new System.Windows.Forms.CheckBox();
            this.infinityL2CheckBox = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.qUnitLabel = new System.Windows.Forms.Label();
            this.loadPositionLabel = new System.Windows.Forms.Label();
            this.qBox = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.qLabel = new System.Windows.Forms.Label();
            this.EndLabel = new System.Windows.Forms.Label();
            this.liveLoadLabel = new System.Windows.Forms.Label();
            this.l2Lable = new System.Windows.Forms.Label();
            this.l2Box = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.l2UnitLabel = new System.Windows.Forms.Label();
            this.l1UnitLabel = new System.Windows.Forms.Label();
            this.l1Box = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.L1Label = new System.Windows.Forms.Label();
            this.startLabel = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            this.rowDoatsuPanel.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.deltaDashGroup.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.delta1Group.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.Page2.SuspendLayout();
            this.cuttingGroup.SuspendLayout();
            this.tableLayoutPanel12.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.tableLayoutPanel7);
            this.tabPage1.Controls.Add(this.rowDoatsuPanel);
            this.tabPage1.Location = new System.Drawing.Point(4, 23);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(345, 383);
            this.tabPage1.TabIndex = 2;
            this.tabPage1.Text = "試行くさび";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.autoAlphaRadioButton);
            this.groupBox3.Controls.Add(this.specifyAlphaRadioButton);
            this.groupBox3.Controls.Add(this.alphaBox);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.label24);
            this.groupBox3.Location = new System.Drawing.Point(7, 111);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(310, 66);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "壁背面と鉛直面のなす角";
            // 
            // autoAlphaRadioButton
            // 
            this.autoAlphaRadioButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.autoAlphaRadioButton.AutoSize = true;
            this.autoAlphaRadioButton.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.autoAlphaRadioButton.ForeColor = System.Drawing.Color.Black;
            this.autoAlphaRadioButton.Location = new System.Drawing.Point(21, 20);
            this.autoAlphaRadioButton.Margin = new System.Windows.Forms.Padding(2);
            this.autoAlphaRadioButton.Name = "autoAlphaRadioButton";
            this.autoAlphaRadioButton.Size = new System.Drawing.Size(51, 17);
            this.autoAlphaRadioButton.TabIndex = 0;
            this.autoAlphaRadioButton.TabStop = true;
            this.autoAlphaRadioButton.Text = "自動";
            this.autoAlphaRadioButton.UseVisualStyleBackColor = true;
            this.autoAlphaRadioButton.CheckedChanged += new System.EventHandler(this.AlphaRadioButton_CheckedChanged);
            // 
            // specifyAlphaRadioButton
            // 
            this.specifyAlphaRadioButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.specifyAlphaRadioButton.AutoSize = true;
            this.specifyAlphaRadioButton.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.specifyAlphaRadioButton.ForeColor = System.Drawing.Color.Black;
            this.specifyAlphaRadioButton.Location = new System.Drawing.Point(21, 42);
            this.specifyAlphaRadioButton.Margin = new System.Windows.Forms.Padding(2);
            this.specifyAlphaRadioButton.Name = "specifyAlphaRadioButton";
            this.specifyAlphaRadioButton.Size = new System.Drawing.Size(51, 17);
            this.specifyAlphaRadioButton.TabIndex = 1;
            this.specifyAlphaRadioButton.TabStop = true;
            this.specifyAlphaRadioButton.Text = "指定";
            this.specifyAlphaRadioButton.UseVisualStyleBackColor = true;
            this.specifyAlphaRadioButton.CheckedChanged += new System.EventHandler(this.AlphaRadioButton_CheckedChanged);
            // 
            // alphaBox
            // 
            this.alphaBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.alphaBox.DecimalPlaces = 1;
            this.alphaBox.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.alphaBox.Location = new System.Drawing.Point(142, 26);
            this.alphaBox.Margin = new System.Windows.Forms.Padding(2);
            this.alphaBox.Maximum = new decimal(new int[] { 89, 0, 0, 0 });
            this.alphaBox.Minimum = new decimal(new int[] { 89, 0, 0, -2147483648 });
            this.alphaBox.Name = "alphaBox";
            this.alphaBox.Size = new System.Drawing.Size(74, 21);
            this.alphaBox.StateCommon.Content.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.alphaBox.TabIndex = 2;
            this.alphaBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.alphaBox.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.alphaBox.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.alphaBox.ValueChanged += new System.EventHandler(this.alphaBox_ValueChanged);
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(117, 30);
            this.label8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(20, 13);
            this.label8.TabIndex = 25;
            this.label8.Text = "α";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label24
            // 
            this.label24.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label24.AutoSize = true;
            this.label24.ForeColor = System.Drawing.Color.Black;
            this.label24.Location = new System.Drawing.Point(222, 30);
            this.label24.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(20, 13);
            this.label24.TabIndex = 25;
            this.label24.Text = "°";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.autoOmegaStartRadioButton);
            this.groupBox1.Controls.Add(this.omegaStartBox);
            this.groupBox1.Controls.Add(this.specifyOmegaStartRadioButton);
            this.groupBox1.Controls.Add(this.label40);
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.omegaEndBox);
            this.groupBox1.Location = new System.Drawing.Point(8, 39);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(310, 66);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "試行角度ωの範囲";
            // 
            // autoOmegaStartRadioButton
            // 
            this.autoOmegaStartRadioButton.AutoSize = true;
            this.autoOmegaStartRadioButton.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.autoOmegaStartRadioButton.ForeColor = System.Drawing.Color.Black;
            this.autoOmegaStartRadioButton.Location = new System.Drawing.Point(21, 18);
            this.autoOmegaStartRadioButton.Margin = new System.Windows.Forms.Padding(2);
            this.autoOmegaStartRadioButton.Name = "autoOmegaStartRadioButton";
            this.autoOmegaStartRadioButton.Size = new System.Drawing.Size(51, 17);
            this.autoOmegaStartRadioButton.TabIndex = 0;
            this.autoOmegaStartRadioButton.TabStop = true;
            this.autoOmegaStartRadioButton.Text = "自動";
            this.autoOmegaStartRadioButton.UseVisualStyleBackColor = true;
            this.autoOmegaStartRadioButton.CheckedChanged += new System.EventHandler(this.autoOmegaStartRadioButton_CheckedChanged);
            // 
            // omegaStartBox
            // 
            this.omegaStartBox.DecimalPlaces = 1;
            this.omegaStartBox.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.omegaStartBox.Location = new System.Drawing.Point(87, 27);
            this.omegaStartBox.Margin = new System.Windows.Forms.Padding(2);
            this.omegaStartBox.Maximum = new decimal(new int[] { 90, 0, 0, 0 });
            this.omegaStartBox.Name = "omegaStartBox";
            this.omegaStartBox.Size = new System.Drawing.Size(62, 21);
            this.omegaStartBox.StateCommon.Content.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.omegaStartBox.TabIndex = 2;
            this.omegaStartBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.omegaStartBox.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.omegaStartBox.Value = new decimal(new int[] { 1, 0, 0, 131072 });
            this.omegaStartBox.ValueChanged += new System.EventHandler(this.omegaBox_ValueChanged);
            // 
            // specifyOmegaStartRadioButton
            // 
            this.specifyOmegaStartRadioButton.AutoSize = true;
            this.specifyOmegaStartRadioButton.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.specifyOmegaStartRadioButton.ForeColor = System.Drawing.Color.Black;
            this.specifyOmegaStartRadioButton.Location = new System.Drawing.Point(21, 40);
            this.specifyOmegaStartRadioButton.Margin = new System.Windows.Forms.Padding(2);
            this.specifyOmegaStartRadioButton.Name = "specifyOmegaStartRadioButton";
            this.specifyOmegaStartRadioButton.Size = new System.Drawing.Size(51, 17);
            this.specifyOmegaStartRadioButton.TabIndex = 1;
            this.specifyOmegaStartRadioButton.TabStop = true;
            this.specifyOmegaStartRadioButton.Text = "指定";
            this.specifyOmegaStartRadioButton.UseVisualStyleBackColor = true;
            this.specifyOmegaStartRadioButton.CheckedChanged += new System.EventHandler(this.specifyOmegaStartRadioButton_CheckedChanged);
            // 
            // label40
            // 
            this.label40.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label40.AutoSize = true;
            this.label40.ForeColor = System.Drawing.Color.Black;
            this.label40.Location = new System.Drawing.Point(152, 29);
            this.label40.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(67, 13);
            this.label40.TabIndex = 25;
            this.label40.Text = "°≦ ω ≦";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label22
            // 
            this.label22.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label22.AutoSize = true;
            this.label22.ForeColor = System.Drawing.Color.Black;
            this.label22.Location = new System.Drawing.Point(287, 29);
            this.label22.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(20, 13);
            this.label22.TabIndex = 25;
            this.label22.Text = "°";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // omegaEndBox
            // 
            this.omegaEndBox.DecimalPlaces = 1;
            this.omegaEndBox.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.omegaEndBox.Location = new System.Drawing.Point(222, 27);
            this.omegaEndBox.Margin = new System.Windows.Forms.Padding(2);
            this.omegaEndBox.Maximum = new decimal(new int[] { 90, 0, 0, 0 });
            this.omegaEndBox.Name = "omegaEndBox";
            this.omegaEndBox.Size = new System.Drawing.Size(62, 21);
            this.omegaEndBox.StateCommon.Content.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.omegaEndBox.TabIndex = 3;
            this.omegaEndBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.omegaEndBox.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.omegaEndBox.Value = new decimal(new int[] { 1, 0, 0, 131072 });
            this.omegaEndBox.ValueChanged += new System.EventHandler(this.omegaEndBox_ValueChanged);
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.ColumnCount = 5;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 76F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 162F));
            this.tableLayoutPanel7.Controls.Add(this.label2, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.kusabiPitchBox, 3, 0);
            this.tableLayoutPanel7.Controls.Add(this.label20, 4, 0);
            this.tableLayoutPanel7.Location = new System.Drawing.Point(5, 181);
            this.tableLayoutPanel7.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 2;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel7.Size = new System.Drawing.Size(302, 28);
            this.tableLayoutPanel7.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(2, 7);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 13);
            this.label2.TabIndex = 15;
            this.label2.Text = "照査ピッチ";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // kusabiPitchBox
            // 
            this.kusabiPitchBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.kusabiPitchBox.DecimalPlaces = 1;
            this.kusabiPitchBox.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.kusabiPitchBox.Location = new System.Drawing.Point(144, 3);
            this.kusabiPitchBox.Margin = new System.Windows.Forms.Padding(2);
            this.kusabiPitchBox.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.kusabiPitchBox.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            this.kusabiPitchBox.Name = "kusabiPitchBox";
            this.kusabiPitchBox.Size = new System.Drawing.Size(74, 21);
            this.kusabiPitchBox.StateCommon.Content.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kusabiPitchBox.TabIndex = 0;
            this.kusabiPitchBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.kusabiPitchBox.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.kusabiPitchBox.Value = new decimal(new int[] { 1, 0, 0, 65536 });
            this.kusabiPitchBox.ValueChanged += new System.EventHandler(this.kusabiPitchBox_ValueChanged);
            // 
            // label20
            // 
            this.label20.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label20.AutoSize = true;
            this.label20.ForeColor = System.Drawing.Color.Black;
            this.label20.Location = new System.Drawing.Point(224, 7);
            this.label20.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(20, 13);
            this.label20.TabIndex = 26;
            this.label20.Text = "°";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rowDoatsuPanel
            // 
            this.rowDoatsuPanel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            this.rowDoatsuPanel.ColumnCount = 5;
            this.rowDoatsuPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this.rowDoatsuPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            this.rowDoatsuPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 56F));
            this.rowDoatsuPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 73F));
            this.rowDoatsuPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 116F));
            this.rowDoatsuPanel.Controls.Add(this.label21, 4, 0);
            this.rowDoatsuPanel.Controls.Add(this.doatsuRowBox, 3, 0);
            this.rowDoatsuPanel.Controls.Add(this.specifyRowDoatsuButton, 2, 0);
            this.rowDoatsuPanel.Controls.Add(this.label47, 0, 0);
            this.rowDoatsuPanel.Controls.Add(this.allRowDoatsuButton, 1, 0);
            this.rowDoatsuPanel.Location = new System.Drawing.Point(5, 7);
            this.rowDoatsuPanel.Margin = new System.Windows.Forms.Padding(2);
            this.rowDoatsuPanel.Name = "rowDoatsuPanel";
            this.rowDoatsuPanel.RowCount = 5;
            this.rowDoatsuPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.rowDoatsuPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.rowDoatsuPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.rowDoatsuPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.rowDoatsuPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.rowDoatsuPanel.Size = new System.Drawing.Size(302, 31);
            this.rowDoatsuPanel.TabIndex = 0;
            // 
            // label21
            // 
            this.label21.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.label21.AutoSize = true;
            this.label21.ForeColor = System.Drawing.Color.Black;
            this.label21.Location = new System.Drawing.Point(270, 0);
            this.label21.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(20, 28);
            this.label21.TabIndex = 25;
            this.label21.Text = "段";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // doatsuRowBox
            // 
            this.doatsuRowBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.doatsuRowBox.Location = new System.Drawing.Point(197, 2);
            this.doatsuRowBox.Margin = new System.Windows.Forms.Padding(2);
            this.doatsuRowBox.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            this.doatsuRowBox.Minimum = new decimal(new int[] { 2, 0, 0, 0 });
            this.doatsuRowBox.Name = "doatsuRowBox";
            this.doatsuRowBox.Size = new System.Drawing.Size(62, 24);
            this.doatsuRowBox.StateCommon.Content.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.doatsuRowBox.TabIndex = 2;
            this.doatsuRowBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.doatsuRowBox.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.doatsuRowBox.Value = new decimal(new int[] { 2, 0, 0, 0 });
            this.doatsuRowBox.ValueChanged += new System.EventHandler(this.doatsuRowBox_ValueChanged);
            // 
            // specifyRowDoatsuButton
            // 
            this.specifyRowDoatsuButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.specifyRowDoatsuButton.AutoSize = true;
            this.specifyRowDoatsuButton.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.specifyRowDoatsuButton.ForeColor = System.Drawing.Color.Black;
            this.specifyRowDoatsuButton.Location = new System.Drawing.Point(141, 2);
            this.specifyRowDoatsuButton.Margin = new System.Windows.Forms.Padding(2);
            this.specifyRowDoatsuButton.Name = "specifyRowDoatsuButton";
            this.specifyRowDoatsuButton.Size = new System.Drawing.Size(51, 24);
            this.specifyRowDoatsuButton.TabIndex = 1;
            this.specifyRowDoatsuButton.TabStop = true;
            this.specifyRowDoatsuButton.Text = "指定";
            this.specifyRowDoatsuButton.UseVisualStyleBackColor = true;
            this.specifyRowDoatsuButton.CheckedChanged += new System.EventHandler(this.specifyRowDoatsuButton_CheckedChanged);
            // 
            // label47
            // 
            this.label47.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label47.AutoSize = true;
            this.label47.ForeColor = System.Drawing.Color.Black;
            this.label47.Location = new System.Drawing.Point(2, 7);
            this.label47.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(59, 13);
            this.label47.TabIndex = 16;
            this.label47.Text = "開始位置";
            this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // allRowDoatsuButton
            // 
            this.allRowDoatsuButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.allRowDoatsuButton.AutoSize = true;
            this.allRowDoatsuButton.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.allRowDoatsuButton.ForeColor = System.Drawing.Color.Black;
            this.allRowDoatsuButton.Location = new System.Drawing.Point(77, 2);
            this.allRowDoatsuButton.Margin = new System.Windows.Forms.Padding(2);
            this.allRowDoatsuButton.Name = "allRowDoatsuButton";
            this.allRowDoatsuButton.Size = new System.Drawing.Size(51, 24);
            this.allRowDoatsuButton.TabIndex = 0;
            this.allRowDoatsuButton.TabStop = true;
            this.allRowDoatsuButton.Text = "底面";
            this.allRowDoatsuButton.UseVisualStyleBackColor = true;
            this.allRowDoatsuButton.CheckedChanged += new System.EventHandler(this.allRowDoatsuButton_CheckedChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage2.Controls.Add(this.deltaDashGroup);
            this.tabPage2.Controls.Add(this.delta1Button);
            this.tabPage2.Controls.Add(this.delta1Group);
            this.tabPage2.Controls.Add(this.tableLayoutPanel3);
            this.tabPage2.Controls.Add(this.groupBox2);
            this.tabPage2.Location = new System.Drawing.Point(4, 23);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(345, 383);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "土質定数";
            // 
            // deltaDashGroup
            // 
            this.deltaDashGroup.Controls.Add(this.deltaDashManualRdoBtn);
            this.deltaDashGroup.Controls.Add(this.deltaDashButton);
            this.deltaDashGroup.Controls.Add(this.tableLayoutPanel2);
            this.deltaDashGroup.Controls.Add(this.deltaDashPhiRdoBtn);
            this.deltaDashGroup.Controls.Add(this.deltaDash2thirdsPhiRdoBtn);
            this.deltaDashGroup.Location = new System.Drawing.Point(5, 183);
            this.deltaDashGroup.Margin = new System.Windows.Forms.Padding(2);
            this.deltaDashGroup.Name = "deltaDashGroup";
            this.deltaDashGroup.Padding = new System.Windows.Forms.Padding(2);
            this.deltaDashGroup.Size = new System.Drawing.Size(330, 81);
            this.deltaDashGroup.TabIndex = 8;
            this.deltaDashGroup.TabStop = false;
            this.deltaDashGroup.Text = "切土のり面等との境界における壁面摩擦角";
            // 
            // deltaDashManualRdoBtn
            // 
            this.deltaDashManualRdoBtn.AutoSize = true;
            this.deltaDashManualRdoBtn.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.deltaDashManualRdoBtn.ForeColor = System.Drawing.Color.Black;
            this.deltaDashManualRdoBtn.Location = new System.Drawing.Point(17, 51);
            this.deltaDashManualRdoBtn.Margin = new System.Windows.Forms.Padding(2);
            this.deltaDashManualRdoBtn.Name = "deltaDashManualRdoBtn";
            this.deltaDashManualRdoBtn.Size = new System.Drawing.Size(51, 17);
            this.deltaDashManualRdoBtn.TabIndex = 2;
            this.deltaDashManualRdoBtn.TabStop = true;
            this.deltaDashManualRdoBtn.Text = "指定";
            this.deltaDashManualRdoBtn.UseVisualStyleBackColor = true;
            this.deltaDashManualRdoBtn.Click += new System.EventHandler(this.deltaDashManualRdoBtn_Click);
            // 
            // deltaDashButton
            // 
            this.deltaDashButton.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.deltaDashButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.deltaDashButton.Location = new System.Drawing.Point(281, 30);
            this.deltaDashButton.Name = "deltaDashButton";
            this.deltaDashButton.Size = new System.Drawing.Size(43, 22);
            this.deltaDashButton.TabIndex = 7;
            this.deltaDashButton.Text = "解説";
            this.deltaDashButton.UseVisualStyleBackColor = false;
            this.deltaDashButton.Click += new System.EventHandler(this.deltaDashButton_Click);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 4;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 41F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 79F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 14F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Controls.Add(this.deltaDashUnitLabel, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.DeltaDashSymbolLabel, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.deltaDashBox, 1, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(113, 44);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 43F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(163, 26);
            this.tableLayoutPanel2.TabIndex = 3;
            // 
            // deltaDashUnitLabel
            // 
            this.deltaDashUnitLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.deltaDashUnitLabel.AutoSize = true;
            this.deltaDashUnitLabel.ForeColor = System.Drawing.Color.Black;
            this.deltaDashUnitLabel.Location = new System.Drawing.Point(122, 7);
            this.deltaDashUnitLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.deltaDashUnitLabel.Name = "deltaDashUnitLabel";
            this.deltaDashUnitLabel.Size = new System.Drawing.Size(20, 13);
            this.deltaDashUnitLabel.TabIndex = 26;
            this.deltaDashUnitLabel.Text = "°";
            this.deltaDashUnitLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DeltaDashSymbolLabel
            // 
            this.DeltaDashSymbolLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.DeltaDashSymbolLabel.AutoSize = true;
            this.DeltaDashSymbolLabel.ForeColor = System.Drawing.Color.Black;
            this.DeltaDashSymbolLabel.Location = new System.Drawing.Point(16, 7);
            this.DeltaDashSymbolLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.DeltaDashSymbolLabel.Name = "DeltaDashSymbolLabel";
            this.DeltaDashSymbolLabel.Size = new System.Drawing.Size(23, 13);
            this.DeltaDashSymbolLabel.TabIndex = 17;
            this.DeltaDashSymbolLabel.Text = "δ'";
            this.DeltaDashSymbolLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // deltaDashBox
            // 
            this.deltaDashBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.deltaDashBox.DecimalPlaces = 1;
            this.deltaDashBox.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.deltaDashBox.Location = new System.Drawing.Point(43, 3);
            this.deltaDashBox.Margin = new System.Windows.Forms.Padding(2);
            this.deltaDashBox.Maximum = new decimal(new int[] { 90, 0, 0, 0 });
            this.deltaDashBox.Name = "deltaDashBox";
            this.deltaDashBox.Size = new System.Drawing.Size(74, 21);
            this.deltaDashBox.StateCommon.Content.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.deltaDashBox.TabIndex = 2;
            this.deltaDashBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.deltaDashBox.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.deltaDashBox.Value = new decimal(new int[] { 1, 0, 0, 65536 });
            this.deltaDashBox.ValueChanged += new System.EventHandler(this.deltaDashBox_ValueChanged);
            // 
            // deltaDashPhiRdoBtn
            // 
            this.deltaDashPhiRdoBtn.AutoSize = true;
            this.deltaDashPhiRdoBtn.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.deltaDashPhiRdoBtn.ForeColor = System.Drawing.Color.Black;
            this.deltaDashPhiRdoBtn.Location = new System.Drawing.Point(140, 20);
            this.deltaDashPhiRdoBtn.Margin = new System.Windows.Forms.Padding(2);
            this.deltaDashPhiRdoBtn.Name = "deltaDashPhiRdoBtn";
            this.deltaDashPhiRdoBtn.Size = new System.Drawing.Size(77, 17);
            this.deltaDashPhiRdoBtn.TabIndex = 1;
            this.deltaDashPhiRdoBtn.TabStop = true;
            this.deltaDashPhiRdoBtn.Text = "φs とする";
            this.deltaDashPhiRdoBtn.UseVisualStyleBackColor = true;
            this.deltaDashPhiRdoBtn.Click += new System.EventHandler(this.deltaDashPhiRdoBtn_Click);
            // 
            // deltaDash2thirdsPhiRdoBtn
            // 
            this.deltaDash2thirdsPhiRdoBtn.AutoSize = true;
            this.deltaDash2thirdsPhiRdoBtn.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.deltaDash2thirdsPhiRdoBtn.ForeColor = System.Drawing.Color.Black;
            this.deltaDash2thirdsPhiRdoBtn.Location = new System.Drawing.Point(17, 20);
            this.deltaDash2thirdsPhiRdoBtn.Margin = new System.Windows.Forms.Padding(2);
            this.deltaDash2thirdsPhiRdoBtn.Name = "deltaDash2thirdsPhiRdoBtn";
            this.deltaDash2thirdsPhiRdoBtn.Size = new System.Drawing.Size(98, 17);
            this.deltaDash2thirdsPhiRdoBtn.TabIndex = 0;
            this.deltaDash2thirdsPhiRdoBtn.TabStop = true;
            this.deltaDash2thirdsPhiRdoBtn.Text = "2/3φs とする";
            this.deltaDash2thirdsPhiRdoBtn.UseVisualStyleBackColor = true;
            this.deltaDash2thirdsPhiRdoBtn.Click += new System.EventHandler(this.deltaDash2thirdsPhiRdoBtn_Click);
            // 
            // delta1Button
            // 
            this.delta1Button.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.delta1Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.delta1Button.Location = new System.Drawing.Point(286, 300);
            this.delta1Button.Name = "delta1Button";
            this.delta1Button.Size = new System.Drawing.Size(43, 22);
            this.delta1Button.TabIndex = 4;
            this.delta1Button.Text = "解説";
            this.delta1Button.UseVisualStyleBackColor = false;
            this.delta1Button.Click += new System.EventHandler(this.delta1Button_Click);
            // 
            // delta1Group
            // 
            this.delta1Group.Controls.Add(this.delta1AutoRadio);
            this.delta1Group.Controls.Add(this.delta1ManualRadio);
            this.delta1Group.Controls.Add(this.tableLayoutPanel5);
            this.delta1Group.Location = new System.Drawing.Point(6, 269);
            this.delta1Group.Name = "delta1Group";
            this.delta1Group.Size = new System.Drawing.Size(329, 68);
            this.delta1Group.TabIndex = 2;
            this.delta1Group.TabStop = false;
            this.delta1Group.Text = "仮想背面における壁面摩擦角";
            // 
            // delta1AutoRadio
            // 
            this.delta1AutoRadio.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.delta1AutoRadio.AutoSize = true;
            this.delta1AutoRadio.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.delta1AutoRadio.ForeColor = System.Drawing.Color.Black;
            this.delta1AutoRadio.Location = new System.Drawing.Point(17, 20);
            this.delta1AutoRadio.Margin = new System.Windows.Forms.Padding(2);
            this.delta1AutoRadio.Name = "delta1AutoRadio";
            this.delta1AutoRadio.Size = new System.Drawing.Size(51, 17);
            this.delta1AutoRadio.TabIndex = 0;
            this.delta1AutoRadio.TabStop = true;
            this.delta1AutoRadio.Text = "自動";
            this.delta1AutoRadio.UseVisualStyleBackColor = true;
            this.delta1AutoRadio.CheckedChanged += new System.EventHandler(this.delta1Radio_CheckedChanged);
            // 
            // delta1ManualRadio
            // 
            this.delta1ManualRadio.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.delta1ManualRadio.AutoSize = true;
            this.delta1ManualRadio.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.delta1ManualRadio.ForeColor = System.Drawing.Color.Black;
            this.delta1ManualRadio.Location = new System.Drawing.Point(17, 43);
            this.delta1ManualRadio.Margin = new System.Windows.Forms.Padding(2);
            this.delta1ManualRadio.Name = "delta1ManualRadio";
            this.delta1ManualRadio.Size = new System.Drawing.Size(51, 17);
            this.delta1ManualRadio.TabIndex = 1;
            this.delta1ManualRadio.TabStop = true;
            this.delta1ManualRadio.Text = "指定";
            this.delta1ManualRadio.UseVisualStyleBackColor = true;
            this.delta1ManualRadio.CheckedChanged += new System.EventHandler(this.delta1Radio_CheckedChanged);
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 4;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 41F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 79F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel5.Controls.Add(this.delta1Label, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.delta1Box, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.label45, 2, 0);
            this.tableLayoutPanel5.Location = new System.Drawing.Point(112, 28);
            this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 2;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 43F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(163, 26);
            this.tableLayoutPanel5.TabIndex = 3;
            // 
            // delta1Label
            // 
            this.delta1Label.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.delta1Label.AutoSize = true;
            this.delta1Label.ForeColor = System.Drawing.Color.Black;
            this.delta1Label.Location = new System.Drawing.Point(12, 7);
            this.delta1Label.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.delta1Label.Name = "delta1Label";
            this.delta1Label.Size = new System.Drawing.Size(27, 13);
            this.delta1Label.TabIndex = 17;
            this.delta1Label.Text = "δ1";
            this.delta1Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // delta1Box
            // 
            this.delta1Box.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.delta1Box.DecimalPlaces = 1;
            this.delta1Box.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.delta1Box.Location = new System.Drawing.Point(43, 3);
            this.delta1Box.Margin = new System.Windows.Forms.Padding(2);
            this.delta1Box.Maximum = new decimal(new int[] { 90, 0, 0, 0 });
            this.delta1Box.Name = "delta1Box";
            this.delta1Box.Size = new System.Drawing.Size(75, 21);
            this.delta1Box.StateCommon.Content.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.delta1Box.TabIndex = 2;
            this.delta1Box.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.delta1Box.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.delta1Box.Value = new decimal(new int[] { 1, 0, 0, 65536 });
            this.delta1Box.ValueChanged += new System.EventHandler(this.delta1Box_ValueChanged);
            // 
            // label45
            // 
            this.label45.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label45.AutoSize = true;
            this.label45.ForeColor = System.Drawing.Color.Black;
            this.label45.Location = new System.Drawing.Point(122, 7);
            this.label45.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(20, 13);
            this.label45.TabIndex = 26;
            this.label45.Text = "°";
            this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 5;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 113F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 41F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 79F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 101F));
            this.tableLayoutPanel3.Controls.Add(this.gammaSBox, 2, 1);
            this.tableLayoutPanel3.Controls.Add(this.button2, 4, 0);
            this.tableLayoutPanel3.Controls.Add(this.phiSBox, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.button1, 4, 1);
            this.tableLayoutPanel3.Controls.Add(this.label35, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.label33, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.label30, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.label31, 3, 0);
            this.tableLayoutPanel3.Controls.Add(this.label37, 3, 1);
            this.tableLayoutPanel3.Controls.Add(this.label28, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.csLabel, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.csSymbolLabel, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.CsBox, 2, 2);
            this.tableLayoutPanel3.Controls.Add(this.csUnitLabel, 3, 2);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(5, 7);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 4;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(331, 88);
            this.tableLayoutPanel3.TabIndex = 5;
            // 
            // gammaSBox
            // 
            this.gammaSBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.gammaSBox.DecimalPlaces = 1;
            this.gammaSBox.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.gammaSBox.Location = new System.Drawing.Point(156, 31);
            this.gammaSBox.Margin = new System.Windows.Forms.Padding(2);
            this.gammaSBox.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
            this.gammaSBox.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            this.gammaSBox.Name = "gammaSBox";
            this.gammaSBox.Size = new System.Drawing.Size(75, 21);
            this.gammaSBox.StateCommon.Content.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gammaSBox.TabIndex = 2;
            this.gammaSBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.gammaSBox.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.gammaSBox.Value = new decimal(new int[] { 1, 0, 0, 65536 });
            this.gammaSBox.ValueChanged += new System.EventHandler(this.gammaSBox_ValueChanged);
            // 
            // button2
            // 
            this.button2.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Location = new System.Drawing.Point(281, 3);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(43, 22);
            this.button2.TabIndex = 1;
            this.button2.Text = "参考";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // phiSBox
            // 
            this.phiSBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.phiSBox.DecimalPlaces = 1;
            this.phiSBox.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.phiSBox.Location = new System.Drawing.Point(156, 3);
            this.phiSBox.Margin = new System.Windows.Forms.Padding(2);
            this.phiSBox.Maximum = new decimal(new int[] { 45, 0, 0, 0 });
            this.phiSBox.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            this.phiSBox.Name = "phiSBox";
            this.phiSBox.Size = new System.Drawing.Size(75, 21);
            this.phiSBox.StateCommon.Content.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.phiSBox.TabIndex = 0;
            this.phiSBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.phiSBox.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.phiSBox.Value = new decimal(new int[] { 1, 0, 0, 65536 });
            this.phiSBox.ValueChanged += new System.EventHandler(this.phiSBox_ValueChanged);
            // 
            // button1
            // 
            this.button1.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Location = new System.Drawing.Point(281, 31);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(43, 22);
            this.button1.TabIndex = 3;
            this.button1.Text = "参考";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label35
            // 
            this.label35.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label35.AutoSize = true;
            this.label35.ForeColor = System.Drawing.Color.Black;
            this.label35.Location = new System.Drawing.Point(2, 7);
            this.label35.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(72, 13);
            this.label35.TabIndex = 13;
            this.label35.Text = "内部摩擦角";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label33
            // 
            this.label33.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label33.AutoSize = true;
            this.label33.ForeColor = System.Drawing.Color.Black;
            this.label33.Location = new System.Drawing.Point(2, 35);
            this.label33.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(85, 13);
            this.label33.TabIndex = 16;
            this.label33.Text = "単位体積重量";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label30
            // 
            this.label30.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label30.AutoSize = true;
            this.label30.ForeColor = System.Drawing.Color.Black;
            this.label30.Location = new System.Drawing.Point(126, 7);
            this.label30.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(26, 13);
            this.label30.TabIndex = 17;
            this.label30.Text = "φs";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label31
            // 
            this.label31.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label31.AutoSize = true;
            this.label31.ForeColor = System.Drawing.Color.Black;
            this.label31.Location = new System.Drawing.Point(235, 7);
            this.label31.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(20, 13);
            this.label31.TabIndex = 16;
            this.label31.Text = "°";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label37
            // 
            this.label37.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label37.AutoSize = true;
            this.label37.ForeColor = System.Drawing.Color.Black;
            this.label37.Location = new System.Drawing.Point(235, 35);
            this.label37.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(41, 13);
            this.label37.TabIndex = 19;
            this.label37.Text = "kN/m³";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label28
            // 
            this.label28.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label28.AutoSize = true;
            this.label28.ForeColor = System.Drawing.Color.Black;
            this.label28.Location = new System.Drawing.Point(126, 35);
            this.label28.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(26, 13);
            this.label28.TabIndex = 17;
            this.label28.Text = "γs";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // csLabel
            // 
            this.csLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.csLabel.AutoSize = true;
            this.csLabel.ForeColor = System.Drawing.Color.Black;
            this.csLabel.Location = new System.Drawing.Point(2, 63);
            this.csLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.csLabel.Name = "csLabel";
            this.csLabel.Size = new System.Drawing.Size(46, 13);
            this.csLabel.TabIndex = 16;
            this.csLabel.Text = "粘着力";
            this.csLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // csSymbolLabel
            // 
            this.csSymbolLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.csSymbolLabel.AutoSize = true;
            this.csSymbolLabel.ForeColor = System.Drawing.Color.Black;
            this.csSymbolLabel.Location = new System.Drawing.Point(130, 63);
            this.csSymbolLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.csSymbolLabel.Name = "csSymbolLabel";
            this.csSymbolLabel.Size = new System.Drawing.Size(22, 13);
            this.csSymbolLabel.TabIndex = 17;
            this.csSymbolLabel.Text = "Cs";
            this.csSymbolLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CsBox
            // 
            this.CsBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CsBox.DecimalPlaces = 1;
            this.CsBox.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.CsBox.Location = new System.Drawing.Point(156, 59);
            this.CsBox.Margin = new System.Windows.Forms.Padding(2);
            this.CsBox.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
            this.CsBox.Name = "CsBox";
            this.CsBox.Size = new System.Drawing.Size(75, 21);
            this.CsBox.StateCommon.Content.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.CsBox.TabIndex = 2;
            this.CsBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.CsBox.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.CsBox.Value = new decimal(new int[] { 1, 0, 0, 65536 });
            this.CsBox.ValueChanged += new System.EventHandler(this.gammaSBox_ValueChanged);
            // 
            // csUnitLabel
            // 
            this.csUnitLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.csUnitLabel.AutoSize = true;
            this.csUnitLabel.ForeColor = System.Drawing.Color.Black;
            this.csUnitLabel.Location = new System.Drawing.Point(235, 63);
            this.csUnitLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.csUnitLabel.Name = "csUnitLabel";
            this.csUnitLabel.Size = new System.Drawing.Size(41, 13);
            this.csUnitLabel.TabIndex = 19;
            this.csUnitLabel.Text = "kN/m²";
            this.csUnitLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.deltabutton);
            this.groupBox2.Controls.Add(this.deltaManualRadioButton);
            this.groupBox2.Controls.Add(this.delta2thirdsPhiRadioButton);
            this.groupBox2.Controls.Add(this.deltaPhiRadioButton);
            this.groupBox2.Controls.Add(this.tableLayoutPanel6);
            this.groupBox2.Location = new System.Drawing.Point(5, 98);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox2.Size = new System.Drawing.Size(330, 81);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "壁面摩擦角";
            // 
            // deltabutton
            // 
            this.deltabutton.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.deltabutton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.deltabutton.Location = new System.Drawing.Point(281, 33);
            this.deltabutton.Name = "deltabutton";
            this.deltabutton.Size = new System.Drawing.Size(43, 22);
            this.deltabutton.TabIndex = 4;
            this.deltabutton.Text = "解説";
            this.deltabutton.UseVisualStyleBackColor = false;
            this.deltabutton.Click += new System.EventHandler(this.deltabutton_Click);
            // 
            // deltaManualRadioButton
            // 
            this.deltaManualRadioButton.AutoSize = true;
            this.deltaManualRadioButton.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.deltaManualRadioButton.ForeColor = System.Drawing.Color.Black;
            this.deltaManualRadioButton.Location = new System.Drawing.Point(17, 51);
            this.deltaManualRadioButton.Margin = new System.Windows.Forms.Padding(2);
            this.deltaManualRadioButton.Name = "deltaManualRadioButton";
            this.deltaManualRadioButton.Size = new System.Drawing.Size(51, 17);
            this.deltaManualRadioButton.TabIndex = 2;
            this.deltaManualRadioButton.TabStop = true;
            this.deltaManualRadioButton.Text = "指定";
            this.deltaManualRadioButton.UseVisualStyleBackColor = true;
            this.deltaManualRadioButton.Click += new System.EventHandler(this.deltaManualRadioButton_CheckedChanged);
            // 
            // delta2thirdsPhiRadioButton
            // 
            this.delta2thirdsPhiRadioButton.AutoSize = true;
            this.delta2thirdsPhiRadioButton.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.delta2thirdsPhiRadioButton.ForeColor = System.Drawing.Color.Black;
            this.delta2thirdsPhiRadioButton.Location = new System.Drawing.Point(140, 20);
            this.delta2thirdsPhiRadioButton.Margin = new System.Windows.Forms.Padding(2);
            this.delta2thirdsPhiRadioButton.Name = "delta2thirdsPhiRadioButton";
            this.delta2thirdsPhiRadioButton.Size = new System.Drawing.Size(98, 17);
            this.delta2thirdsPhiRadioButton.TabIndex = 1;
            this.delta2thirdsPhiRadioButton.TabStop = true;
            this.delta2thirdsPhiRadioButton.Text = "2/3φs とする";
            this.delta2thirdsPhiRadioButton.UseVisualStyleBackColor = true;
            this.delta2thirdsPhiRadioButton.Click += new System.EventHandler(this.delta2thirdsPhiRadioButton_CheckedChanged);
            // 
            // deltaPhiRadioButton
            // 
            this.deltaPhiRadioButton.AutoSize = true;
            this.deltaPhiRadioButton.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.deltaPhiRadioButton.ForeColor = System.Drawing.Color.Black;
            this.deltaPhiRadioButton.Location = new System.Drawing.Point(17, 20);
            this.deltaPhiRadioButton.Margin = new System.Windows.Forms.Padding(2);
            this.deltaPhiRadioButton.Name = "deltaPhiRadioButton";
            this.deltaPhiRadioButton.Size = new System.Drawing.Size(77, 17);
            this.deltaPhiRadioButton.TabIndex = 0;
            this.deltaPhiRadioButton.TabStop = true;
            this.deltaPhiRadioButton.Text = "φs とする";
            this.deltaPhiRadioButton.UseVisualStyleBackColor = true;
            this.deltaPhiRadioButton.Click += new System.EventHandler(this.deltaPhiRadioButton_CheckedChanged);
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 4;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 41F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 79F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel6.Controls.Add(this.label7, 2, 0);
            this.tableLayoutPanel6.Controls.Add(this.deltaLabel, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.deltaBox, 1, 0);
            this.tableLayoutPanel6.Location = new System.Drawing.Point(113, 45);
            this.tableLayoutPanel6.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 2;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 43F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(163, 26);
            this.tableLayoutPanel6.TabIndex = 3;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(122, 7);
            this.label7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(20, 13);
            this.label7.TabIndex = 25;
            this.label7.Text = "°";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // deltaLabel
            // 
            this.deltaLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.deltaLabel.AutoSize = true;
            this.deltaLabel.ForeColor = System.Drawing.Color.Black;
            this.deltaLabel.Location = new System.Drawing.Point(19, 7);
            this.deltaLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.deltaLabel.Name = "deltaLabel";
            this.deltaLabel.Size = new System.Drawing.Size(20, 13);
            this.deltaLabel.TabIndex = 17;
            this.deltaLabel.Text = "δ";
            this.deltaLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // deltaBox
            // 
            this.deltaBox.DecimalPlaces = 1;
            this.deltaBox.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.deltaBox.Location = new System.Drawing.Point(43, 2);
            this.deltaBox.Margin = new System.Windows.Forms.Padding(2);
            this.deltaBox.Maximum = new decimal(new int[] { 90, 0, 0, 0 });
            this.deltaBox.Name = "deltaBox";
            this.deltaBox.Size = new System.Drawing.Size(75, 21);
            this.deltaBox.StateCommon.Content.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.deltaBox.TabIndex = 0;
            this.deltaBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.deltaBox.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.deltaBox.Value = new decimal(new int[] { 1, 0, 0, 131072 });
            this.deltaBox.ValueChanged += new System.EventHandler(this.deltaBox_ValueChanged);
            // 
            // Page2
            // 
            this.Page2.BackColor = System.Drawing.SystemColors.Control;
            this.Page2.Controls.Add(this.label4);
            this.Page2.Controls.Add(this.CuttingCheck);
            this.Page2.Controls.Add(this.cuttingGroup);
            this.Page2.Controls.Add(this.tableLayoutPanel1);
            this.Page2.Controls.Add(this.disableLiveLoadCheckBox);
            this.Page2.Controls.Add(this.infinityL2CheckBox);
            this.Page2.Controls.Add(this.label6);
            this.Page2.Controls.Add(this.label10);
            this.Page2.Controls.Add(this.tableLayoutPanel4);
            this.Page2.Location = new System.Drawing.Point(4, 23);
            this.Page2.Name = "Page2";
            this.Page2.Padding = new System.Windows.Forms.Padding(3);
            this.Page2.Size = new System.Drawing.Size(345, 383);
            this.Page2.TabIndex = 0;
            this.Page2.Text = "形状・上載荷重";
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label4.ForeColor = System.Drawing.Color.FromArgb(128, 64, 0);
            this.label4.Location = new System.Drawing.Point(160, 63);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(92, 13);
            this.label4.TabIndex = 18;
            this.label4.Text = "マイナス入力可";
            // 
            // CuttingCheck
            // 
            this.CuttingCheck.AutoSize = true;
            this.CuttingCheck.Location = new System.Drawing.Point(17, 293);
            this.CuttingCheck.Margin = new System.Windows.Forms.Padding(2);
            this.CuttingCheck.Name = "CuttingCheck";
            this.CuttingCheck.Size = new System.Drawing.Size(91, 17);
            this.CuttingCheck.TabIndex = 4;
            this.CuttingCheck.Text = "切土部土圧";
            this.CuttingCheck.UseVisualStyleBackColor = true;
            this.CuttingCheck.CheckedChanged += new System.EventHandler(this.CuttingCheck_CheckedChanged);
            // 
            // cuttingGroup
            // 
            this.cuttingGroup.Controls.Add(this.tableLayoutPanel12);
            this.cuttingGroup.Location = new System.Drawing.Point(6, 295);
            this.cuttingGroup.Margin = new System.Windows.Forms.Padding(2);
            this.cuttingGroup.Name = "cuttingGroup";
            this.cuttingGroup.Padding = new System.Windows.Forms.Padding(2);
            this.cuttingGroup.Size = new System.Drawing.Size(325, 78);
            this.cuttingGroup.TabIndex = 29;
            this.cuttingGroup.TabStop = false;
            // 
            // tableLayoutPanel12
            // 
            this.tableLayoutPanel12.ColumnCount = 5;
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 85F));
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 79F));
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 79F));
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 106F));
            this.tableLayoutPanel12.Controls.Add(this.bcBox, 2, 0);
            this.tableLayoutPanel12.Controls.Add(this.label32, 1, 0);
            this.tableLayoutPanel12.Controls.Add(this.label34, 3, 0);
            this.tableLayoutPanel12.Controls.Add(this.label38, 0, 0);
            this.tableLayoutPanel12.Controls.Add(this.n3Box, 2, 1);
            this.tableLayoutPanel12.Controls.Add(this.label36, 0, 1);
            this.tableLayoutPanel12.Controls.Add(this.label27, 1, 1);
            this.tableLayoutPanel12.Location = new System.Drawing.Point(9, 17);
            this.tableLayoutPanel12.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel12.Name = "tableLayoutPanel12";
            this.tableLayoutPanel12.RowCount = 4;
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel12.Size = new System.Drawing.Size(305, 57);
            this.tableLayoutPanel12.TabIndex = 5;
            // 
            // bcBox
            // 
            this.bcBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.bcBox.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            this.bcBox.Location = new System.Drawing.Point(147, 3);
            this.bcBox.Margin = new System.Windows.Forms.Padding(2);
            this.bcBox.Maximum = new decimal(new int[] { 200000, 0, 0, 0 });
            this.bcBox.Name = "bcBox";
            this.bcBox.Size = new System.Drawing.Size(75, 21);
            this.bcBox.StateCommon.Content.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.bcBox.TabIndex = 0;
            this.bcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bcBox.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.bcBox.Value = new decimal(new int[] { 1, 0, 0, 131072 });
            this.bcBox.ValueChanged += new System.EventHandler(this.bcBox_ValueChanged);
            // 
            // label32
            // 
            this.label32.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label32.AutoSize = true;
            this.label32.ForeColor = System.Drawing.Color.Black;
            this.label32.Location = new System.Drawing.Point(121, 7);
            this.label32.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(22, 13);
            this.label32.TabIndex = 17;
            this.label32.Text = "Bc";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label34
            // 
            this.label34.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label34.AutoSize = true;
            this.label34.ForeColor = System.Drawing.Color.Black;
            this.label34.Location = new System.Drawing.Point(226, 7);
            this.label34.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(27, 13);
            this.label34.TabIndex = 16;
            this.label34.Text = "mm";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label38
            // 
            this.label38.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label38.AutoSize = true;
            this.label38.ForeColor = System.Drawing.Color.Black;
            this.label38.Location = new System.Drawing.Point(2, 7);
            this.label38.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(72, 13);
            this.label38.TabIndex = 13;
            this.label38.Text = "掘削余裕幅";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // n3Box
            // 
            this.n3Box.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.n3Box.DecimalPlaces = 2;
            this.n3Box.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.n3Box.Location = new System.Drawing.Point(147, 31);
            this.n3Box.Margin = new System.Windows.Forms.Padding(2);
            this.n3Box.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
            this.n3Box.Minimum = new decimal(new int[] { 1, 0, 0, 131072 });
            this.n3Box.Name = "n3Box";
            this.n3Box.Size = new System.Drawing.Size(75, 21);
            this.n3Box.StateCommon.Content.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.n3Box.TabIndex = 1;
            this.n3Box.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n3Box.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.n3Box.Value = new decimal(new int[] { 1, 0, 0, 131072 });
            this.n3Box.ValueChanged += new System.EventHandler(this.n3Box_ValueChanged);
            // 
            // label36
            // 
            this.label36.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label36.AutoSize = true;
            this.label36.ForeColor = System.Drawing.Color.Black;
            this.label36.Location = new System.Drawing.Point(2, 35);
            this.label36.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(59, 13);
            this.label36.TabIndex = 16;
            this.label36.Text = "掘削勾配";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label27
            // 
            this.label27.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label27.AutoSize = true;
            this.label27.ForeColor = System.Drawing.Color.Black;
            this.label27.Location = new System.Drawing.Point(111, 35);
            this.label27.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(32, 13);
            this.label27.TabIndex = 17;
            this.label27.Text = "1:N3";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 113F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 41F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 79F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 106F));
            this.tableLayoutPanel1.Controls.Add(this.h0Box, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.label16, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.label12, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label11, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label9, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btBox, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.n2Label, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.n2SymbolLabel, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.n2Box, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.n2ReferenceButton, 4, 3);
            this.tableLayoutPanel1.Controls.Add(this.btButton, 4, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(5, 7);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(332, 116);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // h0Box
            // 
            this.h0Box.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.h0Box.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            this.h0Box.Location = new System.Drawing.Point(156, 3);
            this.h0Box.Margin = new System.Windows.Forms.Padding(2);
            this.h0Box.Maximum = new decimal(new int[] { 20000, 0, 0, 0 });
            this.h0Box.Name = "h0Box";
            this.h0Box.Size = new System.Drawing.Size(75, 21);
            this.h0Box.StateCommon.Content.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.h0Box.TabIndex = 0;
            this.h0Box.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.h0Box.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.h0Box.Value = new decimal(new int[] { 1, 0, 0, 131072 });
            this.h0Box.ValueChanged += new System.EventHandler(this.h0Box_ValueChanged);
            // 
            // label16
            // 
            this.label16.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label16.AutoSize = true;
            this.label16.ForeColor = System.Drawing.Color.Black;
            this.label16.Location = new System.Drawing.Point(235, 35);
            this.label16.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(27, 13);
            this.label16.TabIndex = 17;
            this.label16.Text = "mm";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label12
            // 
            this.label12.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(132, 35);
            this.label12.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(20, 13);
            this.label12.TabIndex = 17;
            this.label12.Text = "Bt";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            this.label11.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(130, 7);
            this.label11.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(22, 13);
            this.label11.TabIndex = 17;
            this.label11.Text = "H0";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(235, 7);
            this.label9.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(27, 13);
            this.label9.TabIndex = 16;
            this.label9.Text = "mm";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(2, 35);
            this.label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(109, 13);
            this.label3.TabIndex = 16;
            this.label3.Text = "天端背後の平地幅";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(2, 7);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 13);
            this.label1.TabIndex = 13;
            this.label1.Text = "上載盛土高";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btBox
            // 
            this.btBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btBox.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            this.btBox.Location = new System.Drawing.Point(156, 31);
            this.btBox.Margin = new System.Windows.Forms.Padding(2);
            this.btBox.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.btBox.Name = "btBox";
            this.btBox.Size = new System.Drawing.Size(75, 21);
            this.btBox.StateCommon.Content.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btBox.TabIndex = 1;
            this.btBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.btBox.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.btBox.Value = new decimal(new int[] { 1, 0, 0, 131072 });
            this.btBox.ValueChanged += new System.EventHandler(this.btBox_ValueChanged);
            // 
            // n2Label
            // 
            this.n2Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.n2Label.AutoSize = true;
            this.n2Label.ForeColor = System.Drawing.Color.Black;
            this.n2Label.Location = new System.Drawing.Point(2, 83);
            this.n2Label.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.n2Label.Name = "n2Label";
            this.n2Label.Size = new System.Drawing.Size(78, 13);
            this.n2Label.TabIndex = 16;
            this.n2Label.Text = "上載のり勾配";
            this.n2Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // n2SymbolLabel
            // 
            this.n2SymbolLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.n2SymbolLabel.AutoSize = true;
            this.n2SymbolLabel.ForeColor = System.Drawing.Color.Black;
            this.n2SymbolLabel.Location = new System.Drawing.Point(115, 83);
            this.n2SymbolLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.n2SymbolLabel.Name = "n2SymbolLabel";
            this.n2SymbolLabel.Size = new System.Drawing.Size(36, 13);
            this.n2SymbolLabel.TabIndex = 17;
            this.n2SymbolLabel.Text = "1: N2";
            this.n2SymbolLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // n2Box
            // 
            this.n2Box.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.n2Box.DecimalPlaces = 2;
            this.n2Box.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.n2Box.Location = new System.Drawing.Point(156, 79);
            this.n2Box.Margin = new System.Windows.Forms.Padding(2);
            this.n2Box.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
            this.n2Box.Minimum = new decimal(new int[] { 1, 0, 0, 131072 });
            this.n2Box.Name = "n2Box";
            this.n2Box.Size = new System.Drawing.Size(75, 21);
            this.n2Box.StateCommon.Content.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.n2Box.TabIndex = 2;
            this.n2Box.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n2Box.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.n2Box.Value = new decimal(new int[] { 1, 0, 0, 131072 });
            this.n2Box.ValueChanged += new System.EventHandler(this.n2Box_ValueChanged);
            // 
            // n2ReferenceButton
            // 
            this.n2ReferenceButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.n2ReferenceButton.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.n2ReferenceButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.n2ReferenceButton.Location = new System.Drawing.Point(281, 79);
            this.n2ReferenceButton.Name = "n2ReferenceButton";
            this.n2ReferenceButton.Size = new System.Drawing.Size(43, 22);
            this.n2ReferenceButton.TabIndex = 3;
            this.n2ReferenceButton.Text = "参考";
            this.n2ReferenceButton.UseVisualStyleBackColor = false;
            this.n2ReferenceButton.Click += new System.EventHandler(this.button3_Click);
            // 
            // btButton
            // 
            this.btButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btButton.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btButton.Location = new System.Drawing.Point(281, 31);
            this.btButton.Name = "btButton";
            this.btButton.Size = new System.Drawing.Size(43, 22);
            this.btButton.TabIndex = 3;
            this.btButton.Text = "解説";
            this.btButton.UseVisualStyleBackColor = false;
            this.btButton.Click += new System.EventHandler(this.btButton_Click);
            // 
            // disableLiveLoadCheckBox
            // 
            this.disableLiveLoadCheckBox.AutoSize = true;
            this.disableLiveLoadCheckBox.Location = new System.Drawing.Point(17, 257);
            this.disableLiveLoadCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.disableLiveLoadCheckBox.Name = "disableLiveLoadCheckBox";
            this.disableLiveLoadCheckBox.Size = new System.Drawing.Size(195, 17);
            this.disableLiveLoadCheckBox.TabIndex = 3;
            this.disableLiveLoadCheckBox.Text = "地震時は上載荷重を考慮しない";
            this.disableLiveLoadCheckBox.UseVisualStyleBackColor = true;
            this.disableLiveLoadCheckBox.CheckedChanged += new System.EventHandler(this.disableLiveLoadCheckBox_CheckedChanged);
            // 
            // infinityL2CheckBox
            // 
            this.infinityL2CheckBox.AutoSize = true;
            this.infinityL2CheckBox.Location = new System.Drawing.Point(93, 233);
            this.infinityL2CheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.infinityL2CheckBox.Name = "infinityL2CheckBox";
            this.infinityL2CheckBox.Size = new System.Drawing.Size(108, 17);
            this.infinityL2CheckBox.TabIndex = 3;
            this.infinityL2CheckBox.Text = "終点を定めない";
            this.infinityL2CheckBox.UseVisualStyleBackColor = true;
            this.infinityL2CheckBox.CheckedChanged += new System.EventHandler(this.infinityL2CheckBox_CheckedChanged);
            // 
            // label6
            // 
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label6.Location = new System.Drawing.Point(3, 282);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(335, 2);
            this.label6.TabIndex = 28;
            // 
            // label10
            // 
            this.label10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label10.Location = new System.Drawing.Point(3, 134);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(335, 2);
            this.label10.TabIndex = 1;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 6;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 43F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 41F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 79F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel4.Controls.Add(this.qUnitLabel, 4, 0);
            this.tableLayoutPanel4.Controls.Add(this.loadPositionLabel, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.qBox, 3, 0);
            this.tableLayoutPanel4.Controls.Add(this.qLabel, 2, 0);
            this.tableLayoutPanel4.Controls.Add(this.EndLabel, 1, 2);
            this.tableLayoutPanel4.Controls.Add(this.liveLoadLabel, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.l2Lable, 2, 2);
            this.tableLayoutPanel4.Controls.Add(this.l2Box, 3, 2);
            this.tableLayoutPanel4.Controls.Add(this.l2UnitLabel, 4, 2);
            this.tableLayoutPanel4.Controls.Add(this.l1UnitLabel, 4, 1);
            this.tableLayoutPanel4.Controls.Add(this.l1Box, 3, 1);
            this.tableLayoutPanel4.Controls.Add(this.L1Label, 2, 1);
            this.tableLayoutPanel4.Controls.Add(this.startLabel, 1, 1);
            this.tableLayoutPanel4.Location = new System.Drawing.Point(6, 141);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 6;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(332, 85);
            this.tableLayoutPanel4.TabIndex = 2;
            // 
            // qUnitLabel
            // 
            this.qUnitLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.qUnitLabel.AutoSize = true;
            this.qUnitLabel.ForeColor = System.Drawing.Color.Black;
            this.qUnitLabel.Location = new System.Drawing.Point(235, 7);
            this.qUnitLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.qUnitLabel.Name = "qUnitLabel";
            this.qUnitLabel.Size = new System.Drawing.Size(41, 13);
            this.qUnitLabel.TabIndex = 16;
            this.qUnitLabel.Text = "kN/m²";
            this.qUnitLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // loadPositionLabel
            // 
            this.loadPositionLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.loadPositionLabel.AutoSize = true;
            this.loadPositionLabel.ForeColor = System.Drawing.Color.Black;
            this.loadPositionLabel.Location = new System.Drawing.Point(2, 35);
            this.loadPositionLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.loadPositionLabel.Name = "loadPositionLabel";
            this.loadPositionLabel.Size = new System.Drawing.Size(59, 13);
            this.loadPositionLabel.TabIndex = 16;
            this.loadPositionLabel.Text = "載荷位置";
            this.loadPositionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // qBox
            // 
            this.qBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.qBox.DecimalPlaces = 1;
            this.qBox.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.qBox.Location = new System.Drawing.Point(156, 3);
            this.qBox.Margin = new System.Windows.Forms.Padding(2);
            this.qBox.Maximum = new decimal(new int[] { 300, 0, 0, 0 });
            this.qBox.Name = "qBox";
            this.qBox.Size = new System.Drawing.Size(75, 21);
            this.qBox.StateCommon.Content.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.qBox.TabIndex = 0;
            this.qBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.qBox.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.qBox.Value = new decimal(new int[] { 1, 0, 0, 65536 });
            this.qBox.ValueChanged += new System.EventHandler(this.qBox_ValueChanged);
            // 
            // qLabel
            // 
            this.qLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.qLabel.AutoSize = true;
            this.qLabel.ForeColor = System.Drawing.Color.Black;
            this.qLabel.Location = new System.Drawing.Point(139, 7);
            this.qLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.qLabel.Name = "qLabel";
            this.qLabel.Size = new System.Drawing.Size(13, 13);
            this.qLabel.TabIndex = 17;
            this.qLabel.Text = "q";
            this.qLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // EndLabel
            // 
            this.EndLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.EndLabel.AutoSize = true;
            this.EndLabel.ForeColor = System.Drawing.Color.Black;
            this.EndLabel.Location = new System.Drawing.Point(78, 63);
            this.EndLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.EndLabel.Name = "EndLabel";
            this.EndLabel.Size = new System.Drawing.Size(33, 13);
            this.EndLabel.TabIndex = 16;
            this.EndLabel.Text = "終点";
            this.EndLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // liveLoadLabel
            // 
            this.liveLoadLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.liveLoadLabel.AutoSize = true;
            this.liveLoadLabel.ForeColor = System.Drawing.Color.Black;
            this.liveLoadLabel.Location = new System.Drawing.Point(2, 7);
            this.liveLoadLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.liveLoadLabel.Name = "liveLoadLabel";
            this.liveLoadLabel.Size = new System.Drawing.Size(59, 13);
            this.liveLoadLabel.TabIndex = 13;
            this.liveLoadLabel.Text = "上載荷重";
            this.liveLoadLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // l2Lable
            // 
            this.l2Lable.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.l2Lable.AutoSize = true;
            this.l2Lable.ForeColor = System.Drawing.Color.Black;
            this.l2Lable.Location = new System.Drawing.Point(131, 63);
            this.l2Lable.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.l2Lable.Name = "l2Lable";
            this.l2Lable.Size = new System.Drawing.Size(21, 13);
            this.l2Lable.TabIndex = 18;
            this.l2Lable.Text = "L2";
            this.l2Lable.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // l2Box
            // 
            this.l2Box.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.l2Box.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            this.l2Box.Location = new System.Drawing.Point(156, 59);
            this.l2Box.Margin = new System.Windows.Forms.Padding(2);
            this.l2Box.Maximum = new decimal(new int[] { 20000, 0, 0, 0 });
            this.l2Box.Name = "l2Box";
            this.l2Box.Size = new System.Drawing.Size(75, 21);
            this.l2Box.StateCommon.Content.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.l2Box.TabIndex = 1;
            this.l2Box.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.l2Box.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.l2Box.Value = new decimal(new int[] { 20000, 0, 0, 0 });
            this.l2Box.ValueChanged += new System.EventHandler(this.l2Box_ValueChanged);
            // 
            // l2UnitLabel
            // 
            this.l2UnitLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.l2UnitLabel.AutoSize = true;
            this.l2UnitLabel.ForeColor = System.Drawing.Color.Black;
            this.l2UnitLabel.Location = new System.Drawing.Point(235, 63);
            this.l2UnitLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.l2UnitLabel.Name = "l2UnitLabel";
            this.l2UnitLabel.Size = new System.Drawing.Size(27, 13);
            this.l2UnitLabel.TabIndex = 20;
            this.l2UnitLabel.Text = "mm";
            this.l2UnitLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // l1UnitLabel
            // 
            this.l1UnitLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.l1UnitLabel.AutoSize = true;
            this.l1UnitLabel.ForeColor = System.Drawing.Color.Black;
            this.l1UnitLabel.Location = new System.Drawing.Point(235, 35);
            this.l1UnitLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.l1UnitLabel.Name = "l1UnitLabel";
            this.l1UnitLabel.Size = new System.Drawing.Size(27, 13);
            this.l1UnitLabel.TabIndex = 19;
            this.l1UnitLabel.Text = "mm";
            this.l1UnitLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // l1Box
            // 
            this.l1Box.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.l1Box.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            this.l1Box.Location = new System.Drawing.Point(156, 31);
            this.l1Box.Margin = new System.Windows.Forms.Padding(2);
            this.l1Box.Maximum = new decimal(new int[] { 2000, 0, 0, 0 });
            this.l1Box.Name = "l1Box";
            this.l1Box.Size = new System.Drawing.Size(75, 21);
            this.l1Box.StateCommon.Content.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.l1Box.TabIndex = 0;
            this.l1Box.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.l1Box.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.l1Box.Value = new decimal(new int[] { 1, 0, 0, 131072 });
            this.l1Box.ValueChanged += new System.EventHandler(this.l1Box_ValueChanged);
            // 
            // L1Label
            // 
            this.L1Label.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.L1Label.AutoSize = true;
            this.L1Label.ForeColor = System.Drawing.Color.Black;
            this.L1Label.Location = new System.Drawing.Point(131, 35);
            this.L1Label.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.L1Label.Name = "L1Label";
            this.L1Label.Size = new System.Drawing.Size(21, 13);
            this.L1Label.TabIndex = 17;
            this.L1Label.Text = "L1";
            this.L1Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // startLabel
            // 
            this.startLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.startLabel.AutoSize = true;
            this.startLabel.ForeColor = System.Drawing.Color.Black;
            this.startLabel.Location = new System.Drawing.Point(78, 35);
            this.startLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.startLabel.Name = "startLabel";
            this.startLabel.Size = new System.Drawing.Size(33, 13);
            this.startLabel.TabIndex = 16;
            this.startLabel.Text = "始点";
            this.startLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.Page2);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Location = new System.Drawing.Point(1, 30);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(353, 410);
            this.tabControl1.TabIndex = 1;
            // 
            // BackSoilForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.ClientSize = new System.Drawing.Size(356, 482);
            this.Controls.Add(this.tabControl1);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "BackSoilForm";
            this.OkAndCancelButtonVisible = true;
            this.Padding = new System.Windows.Forms.Padding(16, 15, 16, 11);
            this.Text = "背面土";
            this.Controls.SetChildIndex(this.tabControl1, 0);
            this.tabPage1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel7.PerformLayout();
            this.rowDoatsuPanel.ResumeLayout(false);
            this.rowDoatsuPanel.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.deltaDashGroup.ResumeLayout(false);
            this.deltaDashGroup.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.delta1Group.ResumeLayout(false);
            this.delta1Group.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            this.Page2.ResumeLayout(false);
            this.Page2.PerformLayout();
            this.cuttingGroup.ResumeLayout(false);
            this.tableLayoutPanel12.ResumeLayout(false);
            this.tableLayoutPanel12.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton autoAlphaRadioButton;
        private System.Windows.Forms.RadioButton specifyAlphaRadioButton;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown alphaBox;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton autoOmegaStartRadioButton;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown omegaStartBox;
        private System.Windows.Forms.RadioButton specifyOmegaStartRadioButton;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label22;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown omegaEndBox;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private System.Windows.Forms.Label label2;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown kusabiPitchBox;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TableLayoutPanel rowDoatsuPanel;
        private System.Windows.Forms.Label label21;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown doatsuRowBox;
        private System.Windows.Forms.RadioButton specifyRowDoatsuButton;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.RadioButton allRowDoatsuButton;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown gammaSBox;
        private System.Windows.Forms.Button button2;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown phiSBox;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label csLabel;
        private System.Windows.Forms.Label csSymbolLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown CsBox;
        private System.Windows.Forms.Label csUnitLabel;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button deltabutton;
        private System.Windows.Forms.RadioButton deltaManualRadioButton;
        private System.Windows.Forms.RadioButton delta2thirdsPhiRadioButton;
        private System.Windows.Forms.RadioButton deltaPhiRadioButton;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label deltaLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown deltaBox;
        private System.Windows.Forms.TabPage Page2;
        private System.Windows.Forms.CheckBox CuttingCheck;
        private System.Windows.Forms.GroupBox cuttingGroup;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel12;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown deltaDashBox;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown bcBox;
        private System.Windows.Forms.Label deltaDashUnitLabel;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label38;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown n3Box;
        private System.Windows.Forms.Label DeltaDashSymbolLabel;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown n2Box;
        private System.Windows.Forms.Button n2ReferenceButton;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown h0Box;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label n2SymbolLabel;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label n2Label;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown btBox;
        private System.Windows.Forms.CheckBox infinityL2CheckBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.Label qUnitLabel;
        private System.Windows.Forms.Label loadPositionLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown qBox;
        private System.Windows.Forms.Label qLabel;
        private System.Windows.Forms.Label EndLabel;
        private System.Windows.Forms.Label liveLoadLabel;
        private System.Windows.Forms.Label l2Lable;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown l2Box;
        private System.Windows.Forms.Label l2UnitLabel;
        private System.Windows.Forms.Label l1UnitLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown l1Box;
        private System.Windows.Forms.Label L1Label;
        private System.Windows.Forms.Label startLabel;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.GroupBox delta1Group;
        private System.Windows.Forms.RadioButton delta1AutoRadio;
        private System.Windows.Forms.RadioButton delta1ManualRadio;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.Label delta1Label;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown delta1Box;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.CheckBox disableLiveLoadCheckBox;
        private System.Windows.Forms.Button delta1Button;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btButton;
        private System.Windows.Forms.Button deltaDashButton;
        private System.Windows.Forms.GroupBox deltaDashGroup;
        private System.Windows.Forms.RadioButton deltaDashManualRdoBtn;
        private System.Windows.Forms.RadioButton deltaDashPhiRdoBtn;
        private System.Windows.Forms.RadioButton deltaDash2thirdsPhiRdoBtn;
    }
}
