namespace Dorlevel.Applications.FutonKago.Forms.ChildForms
{
	partial class FluidAndTractiveForm
	{
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region コンポーネント デザイナで生成されたコード

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.vd1Lable = new System.Windows.Forms.Label();
			this.vd2Label = new System.Windows.Forms.Label();
			this.fluidGroup = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.button1 = new System.Windows.Forms.Button();
			this.rhoBox = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
			this.rhoLabel = new System.Windows.Forms.Label();
			this.cdBox = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
			this.cdLabel = new System.Windows.Forms.Label();
			this.rhoSymbolLabel = new System.Windows.Forms.Label();
			this.cdSymbolLabel = new System.Windows.Forms.Label();
			this.label23 = new System.Windows.Forms.Label();
			this.vd1SymbolLabel = new System.Windows.Forms.Label();
			this.vd2SymbolLable = new System.Windows.Forms.Label();
			this.vd1Box = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
			this.vd2Box = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
			this.label17 = new System.Windows.Forms.Label();
			this.vd2UnitLabel = new System.Windows.Forms.Label();
			this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.button3 = new System.Windows.Forms.Button();
			this.sBox = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
			this.dmLabel = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this.gBox = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
			this.tauDLabel = new System.Windows.Forms.Label();
			this.tauDBox = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
			this.gLabel = new System.Windows.Forms.Label();
			this.dmBox = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
			this.sLabel = new System.Windows.Forms.Label();
			this.dmSymbolLabel = new System.Windows.Forms.Label();
			this.tauDSymbolLabel = new System.Windows.Forms.Label();
			this.gSymbolLabel = new System.Windows.Forms.Label();
			this.sSymbolLabel = new System.Windows.Forms.Label();
			this.TractiveGroup = new System.Windows.Forms.GroupBox();
			this.button2 = new System.Windows.Forms.Button();
			this.fluidGroup.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			this.tableLayoutPanel3.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.TractiveGroup.SuspendLayout();
			this.SuspendLayout();
			// 
			// vd1Lable
			// 
			this.vd1Lable.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.vd1Lable.AutoSize = true;
			this.vd1Lable.Location = new System.Drawing.Point(3, 6);
			this.vd1Lable.Name = "vd1Lable";
			this.vd1Lable.Size = new System.Drawing.Size(96, 13);
			this.vd1Lable.TabIndex = 7;
			this.vd1Lable.Text = "前面の設計流速";
			this.vd1Lable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// vd2Label
			// 
			this.vd2Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.vd2Label.AutoSize = true;
			this.vd2Label.Location = new System.Drawing.Point(3, 34);
			this.vd2Label.Name = "vd2Label";
			this.vd2Label.Size = new System.Drawing.Size(96, 13);
			this.vd2Label.TabIndex = 7;
			this.vd2Label.Text = "背面の設計流速";
			this.vd2Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// fluidGroup
			// 
			this.fluidGroup.Controls.Add(this.tableLayoutPanel2);
			this.fluidGroup.Location = new System.Drawing.Point(16, 94);
			this.fluidGroup.Name = "fluidGroup";
			this.fluidGroup.Size = new System.Drawing.Size(375, 85);
			this.fluidGroup.TabIndex = 1;
			this.fluidGroup.TabStop = false;
			this.fluidGroup.Text = "流体力";
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.ColumnCount = 6;
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 152F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 37F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 74F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 47F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 56F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel2.Controls.Add(this.button1, 4, 0);
			this.tableLayoutPanel2.Controls.Add(this.rhoBox, 2, 1);
			this.tableLayoutPanel2.Controls.Add(this.rhoLabel, 0, 1);
			this.tableLayoutPanel2.Controls.Add(this.cdBox, 2, 0);
			this.tableLayoutPanel2.Controls.Add(this.cdLabel, 0, 0);
			this.tableLayoutPanel2.Controls.Add(this.rhoSymbolLabel, 1, 1);
			this.tableLayoutPanel2.Controls.Add(this.cdSymbolLabel, 1, 0);
			this.tableLayoutPanel2.Controls.Add(this.label23, 3, 1);
			this.tableLayoutPanel2.Location = new System.Drawing.Point(12, 19);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 2;
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
			this.tableLayoutPanel2.Size = new System.Drawing.Size(361, 55);
			this.tableLayoutPanel2.TabIndex = 1;
			// 
			// button1
			// 
			this.button1.BackColor = System.Drawing.SystemColors.Control;
			this.button1.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
			this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button1.ForeColor = System.Drawing.Color.Black;
			this.button1.Location = new System.Drawing.Point(313, 3);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(43, 22);
			this.button1.TabIndex = 3;
			this.button1.Text = "解説";
			this.button1.UseVisualStyleBackColor = false;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// rhoBox
			// 
			this.rhoBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.rhoBox.DecimalPlaces = 2;
			this.rhoBox.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.rhoBox.Location = new System.Drawing.Point(192, 31);
			this.rhoBox.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
			this.rhoBox.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.rhoBox.Name = "rhoBox";
			this.rhoBox.Size = new System.Drawing.Size(68, 21);
			this.rhoBox.StateCommon.Content.Font = new System.Drawing.Font("MS UI Gothic", 11.25F);
			this.rhoBox.TabIndex = 4;
			this.rhoBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.rhoBox.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
			this.rhoBox.Value = new decimal(new int[] {
            100,
            0,
            0,
            131072});
			this.rhoBox.ValueChanged += new System.EventHandler(this.rhoBox_ValueChanged);
			// 
			// rhoLabel
			// 
			this.rhoLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.rhoLabel.AutoSize = true;
			this.rhoLabel.Location = new System.Drawing.Point(3, 35);
			this.rhoLabel.Name = "rhoLabel";
			this.rhoLabel.Size = new System.Drawing.Size(57, 13);
			this.rhoLabel.TabIndex = 9;
			this.rhoLabel.Text = "水の密度";
			this.rhoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cdBox
			// 
			this.cdBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.cdBox.DecimalPlaces = 2;
			this.cdBox.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.cdBox.Location = new System.Drawing.Point(192, 3);
			this.cdBox.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
			this.cdBox.Name = "cdBox";
			this.cdBox.Size = new System.Drawing.Size(68, 21);
			this.cdBox.StateCommon.Content.Font = new System.Drawing.Font("MS UI Gothic", 11.25F);
			this.cdBox.TabIndex = 1;
			this.cdBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.cdBox.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
			this.cdBox.ValueChanged += new System.EventHandler(this.cdBox_ValueChanged);
			// 
			// cdLabel
			// 
			this.cdLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.cdLabel.AutoSize = true;
			this.cdLabel.Location = new System.Drawing.Point(3, 7);
			this.cdLabel.Name = "cdLabel";
			this.cdLabel.Size = new System.Drawing.Size(59, 13);
			this.cdLabel.TabIndex = 9;
			this.cdLabel.Text = "抗力係数";
			this.cdLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// rhoSymbolLabel
			// 
			this.rhoSymbolLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.rhoSymbolLabel.AutoSize = true;
			this.rhoSymbolLabel.Location = new System.Drawing.Point(155, 35);
			this.rhoSymbolLabel.Name = "rhoSymbolLabel";
			this.rhoSymbolLabel.Size = new System.Drawing.Size(28, 13);
			this.rhoSymbolLabel.TabIndex = 7;
			this.rhoSymbolLabel.Text = "ρw";
			this.rhoSymbolLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cdSymbolLabel
			// 
			this.cdSymbolLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.cdSymbolLabel.AutoSize = true;
			this.cdSymbolLabel.Location = new System.Drawing.Point(155, 7);
			this.cdSymbolLabel.Name = "cdSymbolLabel";
			this.cdSymbolLabel.Size = new System.Drawing.Size(22, 13);
			this.cdSymbolLabel.TabIndex = 7;
			this.cdSymbolLabel.Text = "Cd";
			this.cdSymbolLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label23
			// 
			this.label23.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.label23.AutoSize = true;
			this.label23.Location = new System.Drawing.Point(266, 35);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(40, 13);
			this.label23.TabIndex = 7;
			this.label23.Text = "g/cm³";
			this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// vd1SymbolLabel
			// 
			this.vd1SymbolLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.vd1SymbolLabel.AutoSize = true;
			this.vd1SymbolLabel.Location = new System.Drawing.Point(155, 6);
			this.vd1SymbolLabel.Name = "vd1SymbolLabel";
			this.vd1SymbolLabel.Size = new System.Drawing.Size(21, 13);
			this.vd1SymbolLabel.TabIndex = 7;
			this.vd1SymbolLabel.Text = "Vd";
			this.vd1SymbolLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// vd2SymbolLable
			// 
			this.vd2SymbolLable.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.vd2SymbolLable.AutoSize = true;
			this.vd2SymbolLable.Location = new System.Drawing.Point(155, 34);
			this.vd2SymbolLable.Name = "vd2SymbolLable";
			this.vd2SymbolLable.Size = new System.Drawing.Size(23, 13);
			this.vd2SymbolLable.TabIndex = 7;
			this.vd2SymbolLable.Text = "VD";
			this.vd2SymbolLable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// vd1Box
			// 
			this.vd1Box.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.vd1Box.DecimalPlaces = 2;
			this.vd1Box.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.vd1Box.Location = new System.Drawing.Point(192, 3);
			this.vd1Box.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            131072});
			this.vd1Box.Name = "vd1Box";
			this.vd1Box.Size = new System.Drawing.Size(68, 21);
			this.vd1Box.StateCommon.Content.Font = new System.Drawing.Font("MS UI Gothic", 11.25F);
			this.vd1Box.TabIndex = 1;
			this.vd1Box.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.vd1Box.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
			this.vd1Box.ValueChanged += new System.EventHandler(this.vd1Box_ValueChanged);
			// 
			// vd2Box
			// 
			this.vd2Box.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.vd2Box.DecimalPlaces = 2;
			this.vd2Box.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.vd2Box.Location = new System.Drawing.Point(192, 30);
			this.vd2Box.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            131072});
			this.vd2Box.Name = "vd2Box";
			this.vd2Box.Size = new System.Drawing.Size(68, 21);
			this.vd2Box.StateCommon.Content.Font = new System.Drawing.Font("MS UI Gothic", 11.25F);
			this.vd2Box.TabIndex = 2;
			this.vd2Box.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.vd2Box.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
			this.vd2Box.ValueChanged += new System.EventHandler(this.vd2Box_ValueChanged);
			// 
			// label17
			// 
			this.label17.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(266, 6);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(30, 13);
			this.label17.TabIndex = 7;
			this.label17.Text = "m/s";
			this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// vd2UnitLabel
			// 
			this.vd2UnitLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.vd2UnitLabel.AutoSize = true;
			this.vd2UnitLabel.Location = new System.Drawing.Point(266, 34);
			this.vd2UnitLabel.Name = "vd2UnitLabel";
			this.vd2UnitLabel.Size = new System.Drawing.Size(30, 13);
			this.vd2UnitLabel.TabIndex = 7;
			this.vd2UnitLabel.Text = "m/s";
			this.vd2UnitLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tableLayoutPanel3
			// 
			this.tableLayoutPanel3.ColumnCount = 6;
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 152F));
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 37F));
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 74F));
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 47F));
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 56F));
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel3.Controls.Add(this.vd1Box, 2, 0);
			this.tableLayoutPanel3.Controls.Add(this.vd2Box, 2, 1);
			this.tableLayoutPanel3.Controls.Add(this.label17, 3, 0);
			this.tableLayoutPanel3.Controls.Add(this.vd2UnitLabel, 3, 1);
			this.tableLayoutPanel3.Controls.Add(this.vd1Lable, 0, 0);
			this.tableLayoutPanel3.Controls.Add(this.vd2SymbolLable, 1, 1);
			this.tableLayoutPanel3.Controls.Add(this.vd1SymbolLabel, 1, 0);
			this.tableLayoutPanel3.Controls.Add(this.vd2Label, 0, 1);
			this.tableLayoutPanel3.Location = new System.Drawing.Point(28, 33);
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			this.tableLayoutPanel3.RowCount = 2;
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.tableLayoutPanel3.Size = new System.Drawing.Size(306, 55);
			this.tableLayoutPanel3.TabIndex = 0;
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 6;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 152F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 37F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 74F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 47F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 56F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 8F));
			this.tableLayoutPanel1.Controls.Add(this.button3, 4, 1);
			this.tableLayoutPanel1.Controls.Add(this.sBox, 2, 3);
			this.tableLayoutPanel1.Controls.Add(this.dmLabel, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.label19, 3, 2);
			this.tableLayoutPanel1.Controls.Add(this.label21, 3, 0);
			this.tableLayoutPanel1.Controls.Add(this.gBox, 2, 2);
			this.tableLayoutPanel1.Controls.Add(this.tauDLabel, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.tauDBox, 2, 1);
			this.tableLayoutPanel1.Controls.Add(this.gLabel, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this.dmBox, 2, 0);
			this.tableLayoutPanel1.Controls.Add(this.sLabel, 0, 3);
			this.tableLayoutPanel1.Controls.Add(this.dmSymbolLabel, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.tauDSymbolLabel, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this.gSymbolLabel, 1, 2);
			this.tableLayoutPanel1.Controls.Add(this.sSymbolLabel, 1, 3);
			this.tableLayoutPanel1.Location = new System.Drawing.Point(12, 16);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 4;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(361, 112);
			this.tableLayoutPanel1.TabIndex = 4;
			// 
			// button3
			// 
			this.button3.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.button3.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
			this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button3.Location = new System.Drawing.Point(313, 31);
			this.button3.Name = "button3";
			this.button3.Size = new System.Drawing.Size(43, 22);
			this.button3.TabIndex = 3;
			this.button3.Text = "参考";
			this.button3.UseVisualStyleBackColor = false;
			this.button3.Click += new System.EventHandler(this.button3_Click);
			// 
			// sBox
			// 
			this.sBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.sBox.DecimalPlaces = 2;
			this.sBox.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.sBox.Location = new System.Drawing.Point(192, 87);
			this.sBox.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.sBox.Name = "sBox";
			this.sBox.Size = new System.Drawing.Size(68, 21);
			this.sBox.StateCommon.Content.Font = new System.Drawing.Font("MS UI Gothic", 11.25F);
			this.sBox.TabIndex = 5;
			this.sBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.sBox.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
			this.sBox.Value = new decimal(new int[] {
            165,
            0,
            0,
            131072});
			this.sBox.ValueChanged += new System.EventHandler(this.sBox_ValueChanged);
			// 
			// dmLabel
			// 
			this.dmLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.dmLabel.AutoSize = true;
			this.dmLabel.Location = new System.Drawing.Point(3, 7);
			this.dmLabel.Name = "dmLabel";
			this.dmLabel.Size = new System.Drawing.Size(94, 13);
			this.dmLabel.TabIndex = 9;
			this.dmLabel.Text = "中詰め材の粒径";
			this.dmLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label19
			// 
			this.label19.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(266, 63);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(33, 13);
			this.label19.TabIndex = 7;
			this.label19.Text = "m/s²";
			this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label21
			// 
			this.label21.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.label21.AutoSize = true;
			this.label21.Location = new System.Drawing.Point(266, 7);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(27, 13);
			this.label21.TabIndex = 7;
			this.label21.Text = "mm";
			this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// gBox
			// 
			this.gBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.gBox.DecimalPlaces = 2;
			this.gBox.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.gBox.Location = new System.Drawing.Point(192, 59);
			this.gBox.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
			this.gBox.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.gBox.Name = "gBox";
			this.gBox.Size = new System.Drawing.Size(68, 21);
			this.gBox.StateCommon.Content.Font = new System.Drawing.Font("MS UI Gothic", 11.25F);
			this.gBox.TabIndex = 4;
			this.gBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.gBox.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
			this.gBox.Value = new decimal(new int[] {
            981,
            0,
            0,
            131072});
			this.gBox.ValueChanged += new System.EventHandler(this.gBox_ValueChanged);
			// 
			// tauDLabel
			// 
			this.tauDLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.tauDLabel.AutoSize = true;
			this.tauDLabel.Location = new System.Drawing.Point(3, 35);
			this.tauDLabel.Name = "tauDLabel";
			this.tauDLabel.Size = new System.Drawing.Size(85, 13);
			this.tauDLabel.TabIndex = 9;
			this.tauDLabel.Text = "無次元掃流力";
			this.tauDLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tauDBox
			// 
			this.tauDBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.tauDBox.DecimalPlaces = 2;
			this.tauDBox.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.tauDBox.Location = new System.Drawing.Point(192, 31);
			this.tauDBox.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.tauDBox.Name = "tauDBox";
			this.tauDBox.Size = new System.Drawing.Size(68, 21);
			this.tauDBox.StateCommon.Content.Font = new System.Drawing.Font("MS UI Gothic", 11.25F);
			this.tauDBox.TabIndex = 2;
			this.tauDBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tauDBox.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
			this.tauDBox.Value = new decimal(new int[] {
            12,
            0,
            0,
            131072});
			this.tauDBox.ValueChanged += new System.EventHandler(this.tauDBox_ValueChanged);
			// 
			// gLabel
			// 
			this.gLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.gLabel.AutoSize = true;
			this.gLabel.Location = new System.Drawing.Point(3, 63);
			this.gLabel.Name = "gLabel";
			this.gLabel.Size = new System.Drawing.Size(72, 13);
			this.gLabel.TabIndex = 9;
			this.gLabel.Text = "重力加速度";
			this.gLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// dmBox
			// 
			this.dmBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.dmBox.Location = new System.Drawing.Point(192, 3);
			this.dmBox.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
			this.dmBox.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.dmBox.Name = "dmBox";
			this.dmBox.Size = new System.Drawing.Size(68, 21);
			this.dmBox.StateCommon.Content.Font = new System.Drawing.Font("MS UI Gothic", 11.25F);
			this.dmBox.TabIndex = 1;
			this.dmBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.dmBox.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
			this.dmBox.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.dmBox.ValueChanged += new System.EventHandler(this.dmBox_ValueChanged);
			// 
			// sLabel
			// 
			this.sLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.sLabel.AutoSize = true;
			this.sLabel.Location = new System.Drawing.Point(3, 91);
			this.sLabel.Name = "sLabel";
			this.sLabel.Size = new System.Drawing.Size(120, 13);
			this.sLabel.TabIndex = 9;
			this.sLabel.Text = "中詰め材の水中比重";
			this.sLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// dmSymbolLabel
			// 
			this.dmSymbolLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.dmSymbolLabel.AutoSize = true;
			this.dmSymbolLabel.Location = new System.Drawing.Point(155, 7);
			this.dmSymbolLabel.Name = "dmSymbolLabel";
			this.dmSymbolLabel.Size = new System.Drawing.Size(25, 13);
			this.dmSymbolLabel.TabIndex = 7;
			this.dmSymbolLabel.Text = "Dm";
			this.dmSymbolLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tauDSymbolLabel
			// 
			this.tauDSymbolLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.tauDSymbolLabel.AutoSize = true;
			this.tauDSymbolLabel.Location = new System.Drawing.Point(155, 35);
			this.tauDSymbolLabel.Name = "tauDSymbolLabel";
			this.tauDSymbolLabel.Size = new System.Drawing.Size(26, 13);
			this.tauDSymbolLabel.TabIndex = 7;
			this.tauDSymbolLabel.Text = "τd";
			this.tauDSymbolLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// gSymbolLabel
			// 
			this.gSymbolLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.gSymbolLabel.AutoSize = true;
			this.gSymbolLabel.Location = new System.Drawing.Point(155, 63);
			this.gSymbolLabel.Name = "gSymbolLabel";
			this.gSymbolLabel.Size = new System.Drawing.Size(13, 13);
			this.gSymbolLabel.TabIndex = 7;
			this.gSymbolLabel.Text = "g";
			this.gSymbolLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// sSymbolLabel
			// 
			this.sSymbolLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.sSymbolLabel.AutoSize = true;
			this.sSymbolLabel.Location = new System.Drawing.Point(155, 91);
			this.sSymbolLabel.Name = "sSymbolLabel";
			this.sSymbolLabel.Size = new System.Drawing.Size(13, 13);
			this.sSymbolLabel.TabIndex = 7;
			this.sSymbolLabel.Text = "s";
			this.sSymbolLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// TractiveGroup
			// 
			this.TractiveGroup.Controls.Add(this.tableLayoutPanel1);
			this.TractiveGroup.Location = new System.Drawing.Point(16, 192);
			this.TractiveGroup.Name = "TractiveGroup";
			this.TractiveGroup.Size = new System.Drawing.Size(375, 131);
			this.TractiveGroup.TabIndex = 2;
			this.TractiveGroup.TabStop = false;
			this.TractiveGroup.Text = "掃流力";
			// 
			// button2
			// 
			this.button2.BackColor = System.Drawing.SystemColors.Control;
			this.button2.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
			this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button2.ForeColor = System.Drawing.Color.Black;
			this.button2.Location = new System.Drawing.Point(341, 49);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(43, 22);
			this.button2.TabIndex = 3;
			this.button2.Text = "解説";
			this.button2.UseVisualStyleBackColor = false;
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// FluidAndTractiveForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.ClientSize = new System.Drawing.Size(406, 372);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.tableLayoutPanel3);
			this.Controls.Add(this.TractiveGroup);
			this.Controls.Add(this.fluidGroup);
			this.Name = "FluidAndTractiveForm";
			this.OkAndCancelButtonVisible = true;
			this.Text = "流体力・掃流力";
			this.Controls.SetChildIndex(this.fluidGroup, 0);
			this.Controls.SetChildIndex(this.TractiveGroup, 0);
			this.Controls.SetChildIndex(this.tableLayoutPanel3, 0);
			this.Controls.SetChildIndex(this.button2, 0);
			this.fluidGroup.ResumeLayout(false);
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel2.PerformLayout();
			this.tableLayoutPanel3.ResumeLayout(false);
			this.tableLayoutPanel3.PerformLayout();
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.TractiveGroup.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

	    private System.Windows.Forms.Label vd1Lable;
        private System.Windows.Forms.Label vd2Label;
        private System.Windows.Forms.GroupBox fluidGroup;
        private System.Windows.Forms.Label rhoLabel;
        private System.Windows.Forms.Label cdLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown rhoBox;
	    private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown cdBox;
	    private System.Windows.Forms.Label rhoSymbolLabel;
        private System.Windows.Forms.Label cdSymbolLabel;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label vd1SymbolLabel;
        private System.Windows.Forms.Label vd2SymbolLable;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown vd1Box;
	    private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown vd2Box;
	    private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label vd2UnitLabel;
	    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
	    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
	    private System.Windows.Forms.Button button1;
	    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
	    private System.Windows.Forms.Label sSymbolLabel;
	    private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown sBox;
	    private System.Windows.Forms.Label dmLabel;
	    private System.Windows.Forms.Label label19;
	    private System.Windows.Forms.Label label21;
	    private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown gBox;
	    private System.Windows.Forms.Label tauDLabel;
	    private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown tauDBox;
	    private System.Windows.Forms.Label gLabel;
	    private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown dmBox;
	    private System.Windows.Forms.Label sLabel;
	    private System.Windows.Forms.Label dmSymbolLabel;
	    private System.Windows.Forms.Label tauDSymbolLabel;
	    private System.Windows.Forms.Label gSymbolLabel;
	    private System.Windows.Forms.GroupBox TractiveGroup;
	    private System.Windows.Forms.Button button3;
	    private System.Windows.Forms.Button button2;
	}
}
