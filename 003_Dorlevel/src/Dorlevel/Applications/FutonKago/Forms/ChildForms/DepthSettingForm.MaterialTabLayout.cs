/*
 * Sets layout, captions and event handlers for the material tab's controls, and fills in the
 * header and first rows of the five-column materials grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;



namespace Dorlevel.Applications.FutonKago.Forms.ChildForms
{
    public partial class DepthSettingForm : Form
    {
        /// <summary>
        /// Every control used here must already be constructed before this runs, because it only
        /// sets properties on existing fields.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DepthSettingForm));

            this.wholeViewButton.BackColor = System.Drawing.SystemColors.Control;
            this.wholeViewButton.FlatAppearance.BorderColor = Color.DimGray;
            this.wholeViewButton.FlatStyle = FlatStyle.Flat;
            this.wholeViewButton.ForeColor = Color.Black;
            this.wholeViewButton.Location = new System.Drawing.Point(392, 326);
            this.wholeViewButton.Name = "wholeViewButton";
            this.wholeViewButton.Size = new System.Drawing.Size(70, 22);
            this.wholeViewButton.TabIndex = 18;
            this.wholeViewButton.Text = "全体表示";
            this.wholeViewButton.UseVisualStyleBackColor = false;
            this.wholeViewButton.Click += new EventHandler(this.wholeViewButton_Click);

            this.leftBaseRadioButton.Size = new System.Drawing.Size(110, 17);
            this.leftBaseRadioButton.TabIndex = 1;
            this.leftBaseRadioButton.TabStop = true;
            this.leftBaseRadioButton.Text = "左端部から配置";
            this.leftBaseRadioButton.UseVisualStyleBackColor = true;
            this.leftBaseRadioButton.CheckedChanged += new System.EventHandler(this.leftBaseRadioButton_CheckedChanged);

            this.evenlyRadioButton.AutoSize = true;
            this.evenlyRadioButton.Location = new System.Drawing.Point(18, 19);
            this.evenlyRadioButton.Name = "evenlyRadioButton";
            this.evenlyRadioButton.Size = new System.Drawing.Size(123, 17);
            this.evenlyRadioButton.TabIndex = 0;
            this.evenlyRadioButton.TabStop = true;
            this.evenlyRadioButton.Text = "両端を均等に配置";
            this.evenlyRadioButton.UseVisualStyleBackColor = true;
            this.evenlyRadioButton.CheckedChanged += new EventHandler(this.evenlyRadioButton_CheckedChanged);

            this.jakagoPlateExistPlace.AutoSize = true;
            this.jakagoPlateExistPlace.Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            this.jakagoPlateExistPlace.Location = new System.Drawing.Point(348, 181);
            this.jakagoPlateExistPlace.Name = "jakagoPlateExistPlace";
            this.jakagoPlateExistPlace.Size = new System.Drawing.Size(146, 13);
            this.jakagoPlateExistPlace.TabIndex = 13;
            this.jakagoPlateExistPlace.Text = "じゃかごでの平面配置位置";
            this.jakagoPlateExistPlace.TextAlign = ContentAlignment.MiddleLeft;
            this.jakagoPlateExistPlace.Visible = false;

            this.cutGroupBox.Controls.Add(this.enableCutCheckBox);
            this.cutGroupBox.Controls.Add(this.cutEveryRadioButton);
            this.cutGroupBox.Controls.Add(this.cutAllRadioButton);
            this.cutGroupBox.Location = new System.Drawing.Point(514, 60);
            this.cutGroupBox.Name = "cutGroupBox";
            this.cutGroupBox.Size = new System.Drawing.Size(175, 93);
            this.cutGroupBox.TabIndex = 15;
            this.cutGroupBox.TabStop = false;
            this.cutGroupBox.Text = "除外区間";

            this.enableCutCheckBox.AutoSize = true;
            this.enableCutCheckBox.Location = new System.Drawing.Point(17, 20);
            this.enableCutCheckBox.Name = "enableCutCheckBox";
            this.enableCutCheckBox.Size = new System.Drawing.Size(135, 17);
            this.enableCutCheckBox.TabIndex = 0;
            this.enableCutCheckBox.Text = "除外区間を設定する";
            this.enableCutCheckBox.UseVisualStyleBackColor = true;
            this.enableCutCheckBox.CheckedChanged += new System.EventHandler(this.enableCutCheckBox_CheckedChanged);

            this.cutEveryRadioButton.AutoSize = true;
            this.cutEveryRadioButton.Location = new System.Drawing.Point(37, 65);
            this.cutEveryRadioButton.Name = "cutEveryRadioButton";
            this.cutEveryRadioButton.Size = new System.Drawing.Size(88, 17);
            this.cutEveryRadioButton.TabIndex = 2;
            this.cutEveryRadioButton.TabStop = true;
            this.cutEveryRadioButton.Text = "各段で設定";
            this.cutEveryRadioButton.UseVisualStyleBackColor = true;
            this.cutEveryRadioButton.CheckedChanged += new EventHandler(this.cutEveryRadioButton_CheckedChanged);

            this.cutAllRadioButton.AutoSize = true;
            this.cutAllRadioButton.Location = new System.Drawing.Point(37, 42);
            this.cutAllRadioButton.Name = "cutAllRadioButton";
            this.cutAllRadioButton.Size = new System.Drawing.Size(114, 17);
            this.cutAllRadioButton.TabIndex = 1;
            this.cutAllRadioButton.TabStop = true;
            this.cutAllRadioButton.Text = "全段一律で設定";
            this.cutAllRadioButton.UseVisualStyleBackColor = true;
            this.cutAllRadioButton.CheckedChanged += new EventHandler(this.cutAllRadioButton_CheckedChanged);

            // 
            // tabControl1
            //
            this.tabControl1.Controls.Add(this.tabMaterial);
            this.tabControl1.Controls.Add(this.tabDepth);
            this.tabControl1.Location = new System.Drawing.Point(-2, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(965, 609);
            this.tabControl1.TabIndex = 1006;
            this.tabControl1.Selected += new TabControlEventHandler(tabControl1_Selected);

            // 
            // tabMaterial
            // 
            this.tabMaterial.BackColor = System.Drawing.SystemColors.Control;
            this.tabMaterial.Controls.Add(this.tmyDefaultButton);
            this.tabMaterial.Controls.Add(this.BlockExtensionButton);
            this.tabMaterial.Controls.Add(this.groupBox1);
            this.tabMaterial.Controls.Add(this.sheetbutton);
            this.tabMaterial.Controls.Add(this.helpAddBlockButton);
            this.tabMaterial.Controls.Add(this.donouGroupBox);
            this.tabMaterial.Controls.Add(this.DispExtentionCheck);
            this.tabMaterial.Controls.Add(this.bagMaterialVolumeGroupBox);
            this.tabMaterial.Controls.Add(this.lGroupBox);
            this.tabMaterial.Controls.Add(this.sheetGroup);
            this.tabMaterial.Controls.Add(this.frontStackingGroupBox);
            this.tabMaterial.Controls.Add(this.materialTableSpread);
            this.tabMaterial.Controls.Add(this.fullsetExtentionLabel);
            this.tabMaterial.Controls.Add(this.extentionLabel);
            this.tabMaterial.Location = new System.Drawing.Point(4, 23);
            this.tabMaterial.Name = "tabMaterial";
            this.tabMaterial.Padding = new System.Windows.Forms.Padding(3);
            this.tabMaterial.Size = new System.Drawing.Size(957, 582);
            this.tabMaterial.TabIndex = 0;
            this.tabMaterial.Text = "材料表";
            //
            // 
            // tmyDefaultButton
            //
            this.tmyDefaultButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tmyDefaultButton.FlatAppearance.BorderColor = Color.DimGray;
            this.tmyDefaultButton.FlatStyle = FlatStyle.Flat;
            this.tmyDefaultButton.Location = new System.Drawing.Point(639, 497);
            this.tmyDefaultButton.Name = "tmyDefaultButton";
            this.tmyDefaultButton.Size = new System.Drawing.Size(117, 22);
            this.tmyDefaultButton.TabIndex = 20;
            this.tmyDefaultButton.Text = "規格を初期に戻す";
            this.tmyDefaultButton.UseVisualStyleBackColor = false;
            this.tmyDefaultButton.Click += new EventHandler(this.tmyDefaultButton_Click);

            // 
            // BlockExtensionButton
            //
            this.BlockExtensionButton.FlatAppearance.BorderColor = Color.DimGray;
            this.BlockExtensionButton.FlatStyle = FlatStyle.Flat;
            this.BlockExtensionButton.Location = new System.Drawing.Point(256, 221);
            this.BlockExtensionButton.Name = "BlockExtensionButton";
            this.BlockExtensionButton.Size = new System.Drawing.Size(43, 22);
            this.BlockExtensionButton.TabIndex = 3;
            this.BlockExtensionButton.Text = "解説";
            this.BlockExtensionButton.UseVisualStyleBackColor = false;
            this.BlockExtensionButton.Click += new EventHandler(this.BlockExtensionButton_Click);
            //
            // groupBox1
            //
            this.groupBox1.Controls.Add(this.quantityFullRadioButton);
            this.groupBox1.Controls.Add(this.pictureBox5);
            this.groupBox1.Controls.Add(this.pictureBox4);
            this.groupBox1.Controls.Add(this.quantityPer10mRadio);
            this.groupBox1.Location = new System.Drawing.Point(17, 17);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(321, 137);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "工事数量の算出方法";

            this.quantityFullRadioButton.AutoSize = true;
            this.quantityFullRadioButton.Location = new System.Drawing.Point(195, 108);
            this.quantityFullRadioButton.Name = "quantityFullRadioButton";
            this.quantityFullRadioButton.Size = new System.Drawing.Size(92, 17);
            this.quantityFullRadioButton.TabIndex = 1;
            this.quantityFullRadioButton.TabStop = true;
            this.quantityFullRadioButton.Text = "工事1式当り";
            this.quantityFullRadioButton.UseVisualStyleBackColor = true;

            this.pictureBox5.Image = Dorlevel.Applications.FutonKago.Forms.Properties.Resources.quantity_full;
            this.pictureBox5.InitialImage = Dorlevel.Applications.FutonKago.Forms.Properties.Resources.StackC;
            this.pictureBox5.Location = new System.Drawing.Point(179, 37);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(125, 58);
            this.pictureBox5.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureBox5.TabIndex = 1;
            this.pictureBox5.TabStop = false;

            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.InitialImage = ((System.Drawing.Image)(resources.GetObject("pictureBox4.InitialImage")));
            this.pictureBox4.Location = new System.Drawing.Point(26, 37);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(125, 58);
            this.pictureBox4.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureBox4.TabIndex = 1;
            this.pictureBox4.TabStop = false;

            this.quantityPer10mRadio.AutoSize = true;
            this.quantityPer10mRadio.Location = new System.Drawing.Point(19, 108);
            this.quantityPer10mRadio.Name = "quantityPer10mRadio";
            this.quantityPer10mRadio.Size = new System.Drawing.Size(136, 17);
            this.quantityPer10mRadio.TabIndex = 0;
            this.quantityPer10mRadio.TabStop = true;
            this.quantityPer10mRadio.Text = "標準断面 10.0m当り";
            this.quantityPer10mRadio.UseVisualStyleBackColor = true;
            this.quantityPer10mRadio.CheckedChanged += new EventHandler(this.quantityPer10mRadio_CheckedChanged);
            //
            // sheetbutton
            //
            this.sheetbutton.FlatAppearance.BorderColor = Color.DimGray;
            this.sheetbutton.FlatStyle = FlatStyle.Flat;
            this.sheetbutton.Location = new System.Drawing.Point(601, 206);
            this.sheetbutton.Name = "sheetbutton";
            this.sheetbutton.Size = new System.Drawing.Size(43, 22);
            this.sheetbutton.TabIndex = 15;
            this.sheetbutton.Text = "解説";
            this.sheetbutton.UseVisualStyleBackColor = false;
            this.sheetbutton.Click += new EventHandler(this.sheetbutton_Click);
            // 
            // helpAddBlockButton
            // 
            this.helpAddBlockButton.FlatAppearance.BorderColor = Color.DimGray;
            this.helpAddBlockButton.FlatStyle = FlatStyle.Flat;
            this.helpAddBlockButton.Location = new System.Drawing.Point(601, 122);
            this.helpAddBlockButton.Margin = new System.Windows.Forms.Padding(0);
            this.helpAddBlockButton.Name = "helpAddBlockButton";
            this.helpAddBlockButton.Size = new System.Drawing.Size(43, 22);
            this.helpAddBlockButton.TabIndex = 19;
            this.helpAddBlockButton.Text = "解説";
            this.helpAddBlockButton.UseVisualStyleBackColor = false;
            this.helpAddBlockButton.Click += new EventHandler(this.helpAddBlockButton_Click);
            // 
            // donouGroupBox
            // 
            this.donouGroupBox.Controls.Add(this.donouLabel);
            this.donouGroupBox.Controls.Add(this.addedBlockCheck);
            this.donouGroupBox.Controls.Add(this.addedBlockPict);
            this.donouGroupBox.Location = new System.Drawing.Point(412, 17);
            this.donouGroupBox.Name = "donouGroupBox";
            this.donouGroupBox.Size = new System.Drawing.Size(245, 137);
            this.donouGroupBox.TabIndex = 10;
            this.donouGroupBox.TabStop = false;
            //
            // donouLabel
            //
            this.donouLabel.AutoSize = true;
            this.donouLabel.Location = new System.Drawing.Point(8, 0);
            this.donouLabel.Name = "donouLabel";
            this.donouLabel.Size = new System.Drawing.Size(65, 13);
            this.donouLabel.TabIndex = 20;
            this.donouLabel.Text = "大型土のう";
            // 
            // addedBlockCheck
            // 
            this.addedBlockCheck.Location = new System.Drawing.Point(21, 105);
            this.addedBlockCheck.Name = "addedBlockCheck";
            this.addedBlockCheck.Size = new System.Drawing.Size(161, 25);
            this.addedBlockCheck.TabIndex = 18;
            this.addedBlockCheck.Text = "基礎部にブロックを追加";
            this.addedBlockCheck.UseVisualStyleBackColor = true;
            this.addedBlockCheck.CheckedChanged += new System.EventHandler(this.addedBlockCheck_CheckedChanged);
            // 
            // addedBlockPict
            // 
            this.addedBlockPict.BackgroundImage = Dorlevel.Applications.FutonKago.Forms.Properties.Resources.addBottomBlock;
            this.addedBlockPict.BackgroundImageLayout = ImageLayout.Stretch;
            this.addedBlockPict.FlatStyle = FlatStyle.Flat;
            this.addedBlockPict.ForeColor = SystemColors.Control;
            this.addedBlockPict.Location = new System.Drawing.Point(44, 27);
            this.addedBlockPict.Name = "addedBlockPict";
            this.addedBlockPict.Size = new System.Drawing.Size(93, 77);
            this.addedBlockPict.TabIndex = 20;
            this.addedBlockPict.UseVisualStyleBackColor = true;
            //
            // DispExtentionCheck
            //
            this.DispExtentionCheck.Location = new System.Drawing.Point(639, 430);
            this.DispExtentionCheck.Name = "DispExtentionCheck";
            this.DispExtentionCheck.Size = new System.Drawing.Size(143, 29);
            this.DispExtentionCheck.TabIndex = 18;
            this.DispExtentionCheck.Text = "施工延長を表記する";
            this.DispExtentionCheck.UseVisualStyleBackColor = true;
            this.DispExtentionCheck.CheckedChanged += new EventHandler(this.DispExtentionCheck_CheckedChanged);
            //
            // bagMaterialVolumeGroupBox
            //
            this.bagMaterialVolumeGroupBox.Controls.Add(this.groupBox3);
            this.bagMaterialVolumeGroupBox.Location = new System.Drawing.Point(664, 17);
            this.bagMaterialVolumeGroupBox.Name = "bagMaterialVolumeGroupBox";
            this.bagMaterialVolumeGroupBox.Size = new System.Drawing.Size(287, 137);
            this.bagMaterialVolumeGroupBox.TabIndex = 10;
            this.bagMaterialVolumeGroupBox.TabStop = false;
            this.bagMaterialVolumeGroupBox.Text = "ラブルネット";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.manualSettingBagMaterialRadioButton);
            this.groupBox3.Controls.Add(this.autoCalculateBagMaterialRadioButton);
            this.groupBox3.Controls.Add(this.volumeSymbolLabel);
            this.groupBox3.Controls.Add(this.Volumebutton);
            this.groupBox3.Controls.Add(this.volumeBox);
            this.groupBox3.Location = new System.Drawing.Point(15, 27);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(259, 90);
            this.groupBox3.TabIndex = 9;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "1袋当りの中詰め材の容量";
            // 
            // manualSettingBagMaterialRadioButton
            // 
            this.manualSettingBagMaterialRadioButton.AutoSize = true;
            this.manualSettingBagMaterialRadioButton.Location = new System.Drawing.Point(16, 60);
            this.manualSettingBagMaterialRadioButton.Name = "manualSettingBagMaterialRadioButton";
            this.manualSettingBagMaterialRadioButton.Size = new System.Drawing.Size(51, 17);
            this.manualSettingBagMaterialRadioButton.TabIndex = 1;
            this.manualSettingBagMaterialRadioButton.TabStop = true;
            this.manualSettingBagMaterialRadioButton.Text = "任意";
            this.manualSettingBagMaterialRadioButton.UseVisualStyleBackColor = true;
            // 
            // autoCalculateBagMaterialRadioButton
            // 
            this.autoCalculateBagMaterialRadioButton.AutoSize = true;
            this.autoCalculateBagMaterialRadioButton.Location = new System.Drawing.Point(16, 30);
            this.autoCalculateBagMaterialRadioButton.Name = "autoCalculateBagMaterialRadioButton";
            this.autoCalculateBagMaterialRadioButton.Size = new System.Drawing.Size(97, 17);
            this.autoCalculateBagMaterialRadioButton.TabIndex = 0;
            this.autoCalculateBagMaterialRadioButton.TabStop = true;
            this.autoCalculateBagMaterialRadioButton.Text = "重量から換算";
            this.autoCalculateBagMaterialRadioButton.UseVisualStyleBackColor = true;
            this.autoCalculateBagMaterialRadioButton.CheckedChanged += new EventHandler(this.autoCalculateBagMaterialRadioButton_CheckedChanged);
            // 
            // volumeSymbolLabel
            // 
            this.volumeSymbolLabel.Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            this.volumeSymbolLabel.Location = new System.Drawing.Point(174, 58);
            this.volumeSymbolLabel.Name = "volumeSymbolLabel";
            this.volumeSymbolLabel.Size = new System.Drawing.Size(28, 19);
            this.volumeSymbolLabel.TabIndex = 1031;
            this.volumeSymbolLabel.Text = "m³";
            this.volumeSymbolLabel.TextAlign = ContentAlignment.MiddleLeft;
            //
            // Volumebutton
            //
            this.Volumebutton.FlatAppearance.BorderColor = Color.DimGray;
            this.Volumebutton.FlatStyle = FlatStyle.Flat;
            this.Volumebutton.Location = new System.Drawing.Point(204, 57);
            this.Volumebutton.Name = "Volumebutton";
            this.Volumebutton.Size = new System.Drawing.Size(43, 22);
            this.Volumebutton.TabIndex = 3;
            this.Volumebutton.Text = "参考";
            this.Volumebutton.UseVisualStyleBackColor = false;
            this.Volumebutton.Click += new EventHandler(this.Volumebutton_Click);
            // 
            // volumeBox
            // 
            this.volumeBox.DecimalPlaces = 3;
            this.volumeBox.Increment = new decimal(new int[] {1, 0, 0, 131072});
            this.volumeBox.Location = new System.Drawing.Point(83, 58);
            this.volumeBox.Maximum = new decimal(new int[] {1000, 0, 0, 0});
            this.volumeBox.Name = "volumeBox";
            this.volumeBox.Size = new System.Drawing.Size(87, 21);
            this.volumeBox.StateCommon.Content.Font = new System.Drawing.Font("MS UI Gothic", 11.25F);
            this.volumeBox.TabIndex = 2;
            this.volumeBox.TextAlign = HorizontalAlignment.Right;
            this.volumeBox.UpDownAlign = LeftRightAlignment.Left;
            this.volumeBox.ValueChanged += new EventHandler(this.kryptonNumericUpDown1_ValueChanged);
            // 
            // lGroupBox
            // 
            this.lGroupBox.Controls.Add(this.manualLRadioButton);
            this.lGroupBox.Controls.Add(this.autoLRadioButton);
            this.lGroupBox.Controls.Add(this.lBox);
            this.lGroupBox.Controls.Add(this.lSymbolLabel);
            this.lGroupBox.Location = new System.Drawing.Point(17, 179);
            this.lGroupBox.Name = "lGroupBox";
            this.lGroupBox.Size = new System.Drawing.Size(321, 90);
            this.lGroupBox.TabIndex = 9;
            this.lGroupBox.TabStop = false;
            this.lGroupBox.Text = "ブロック延長 L";
            //
            //manualLRadioButton
            //
            this.manualLRadioButton.AutoSize = true;
            this.manualLRadioButton.Location = new System.Drawing.Point(18, 60);
            this.manualLRadioButton.Name = "manualLRadioButton";
            this.manualLRadioButton.Size = new System.Drawing.Size(51, 17);
            this.manualLRadioButton.TabIndex = 1;
            this.manualLRadioButton.TabStop = true;
            this.manualLRadioButton.Text = "任意";
            this.manualLRadioButton.UseVisualStyleBackColor = true;
            // 
            // autoLRadioButton
            // 
            this.autoLRadioButton.AutoSize = true;
            this.autoLRadioButton.Location = new System.Drawing.Point(18, 30);
            this.autoLRadioButton.Name = "autoLRadioButton";
            this.autoLRadioButton.Size = new System.Drawing.Size(89, 17);
            this.autoLRadioButton.TabIndex = 0;
            this.autoLRadioButton.TabStop = true;
            this.autoLRadioButton.Text = "横幅Bと同じ";
            this.autoLRadioButton.UseVisualStyleBackColor = true;
            this.autoLRadioButton.CheckedChanged += new EventHandler(this.autoLRadioButton_CheckedChanged);
            // 
            // lBox
            // 
            this.lBox.DecimalPlaces = 3;
            this.lBox.Increment = new decimal(new int[] {1, 0, 0, 131072});
            this.lBox.Location = new System.Drawing.Point(75, 58);
            this.lBox.Maximum = new decimal(new int[] {500, 0, 0, 0});
            this.lBox.Minimum = new decimal(new int[] {1, 0, 0, 196608});
            this.lBox.Name = "lBox";
            this.lBox.Size = new System.Drawing.Size(87, 21);
            this.lBox.StateCommon.Content.Font = new System.Drawing.Font("MS UI Gothic", 11.25F);
            this.lBox.TabIndex = 2;
            this.lBox.TextAlign = HorizontalAlignment.Right;
            this.lBox.UpDownAlign = LeftRightAlignment.Left;
            this.lBox.Value = new decimal(new int[] {1, 0, 0, 0});
            this.lBox.ValueChanged += new EventHandler(this.lBox_ValueChanged);
            // 
            // lSymbolLabel
            // 
            this.lSymbolLabel.Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            this.lSymbolLabel.Location = new System.Drawing.Point(168, 60);
            this.lSymbolLabel.Name = "lSymbolLabel";
            this.lSymbolLabel.Size = new System.Drawing.Size(18, 19);
            this.lSymbolLabel.TabIndex = 1015;
            this.lSymbolLabel.Text = "m";
            this.lSymbolLabel.TextAlign = ContentAlignment.MiddleLeft;
            //
            // sheetGroup
            //
            this.sheetGroup.Controls.Add(this.sheetSymbolLabel);
            this.sheetGroup.Controls.Add(this.sheetLabel);
            this.sheetGroup.Controls.Add(this.sheetBox);
            this.sheetGroup.Location = new System.Drawing.Point(412, 179);
            this.sheetGroup.Name = "sheetGroup";
            this.sheetGroup.Size = new System.Drawing.Size(245, 69);
            this.sheetGroup.TabIndex = 16;
            this.sheetGroup.TabStop = false;
            this.sheetGroup.Text = "遮水シートの追加";
            // 
            // sheetSymbolLabel
            // 
            this.sheetSymbolLabel.Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            this.sheetSymbolLabel.Location = new System.Drawing.Point(163, 29);
            this.sheetSymbolLabel.Name = "sheetSymbolLabel";
            this.sheetSymbolLabel.Size = new System.Drawing.Size(19, 19);
            this.sheetSymbolLabel.TabIndex = 14;
            this.sheetSymbolLabel.Text = "m";
            this.sheetSymbolLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // sheetLabel
            // 
            this.sheetLabel.AutoSize = true;
            this.sheetLabel.Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            this.sheetLabel.Location = new System.Drawing.Point(11, 32);
            this.sheetLabel.Name = "sheetLabel";
            this.sheetLabel.Size = new System.Drawing.Size(59, 13);
            this.sheetLabel.TabIndex = 13;
            this.sheetLabel.Text = "追加数量";
            this.sheetLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // sheetBox
            // 
            this.sheetBox.DecimalPlaces = 3;
            this.sheetBox.Increment = new decimal(new int[] {1, 0, 0, 131072});
            this.sheetBox.Location = new System.Drawing.Point(73, 27);
            this.sheetBox.Maximum = new decimal(new int[] {1000, 0, 0, 0});
            this.sheetBox.Name = "sheetBox";
            this.sheetBox.Size = new System.Drawing.Size(87, 21);
            this.sheetBox.StateCommon.Content.Font = new System.Drawing.Font("MS UI Gothic", 11.25F);
            this.sheetBox.TabIndex = 11;
            this.sheetBox.TextAlign = HorizontalAlignment.Right;
            this.sheetBox.UpDownAlign = LeftRightAlignment.Left;
            this.sheetBox.ValueChanged += new EventHandler(this.sheetBox_ValueChanged);
            // 
            // frontStackingGroupBox
            // 
            this.frontStackingGroupBox.Controls.Add(this.tableLayoutPanel1);
            this.frontStackingGroupBox.Location = new System.Drawing.Point(17, 292);
            this.frontStackingGroupBox.Name = "frontStackingGroupBox";
            this.frontStackingGroupBox.Size = new System.Drawing.Size(321, 114);
            this.frontStackingGroupBox.TabIndex = 16;
            this.frontStackingGroupBox.TabStop = false;
            this.frontStackingGroupBox.Text = "正面配置方法";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, (float)(33.33333F)));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, (float)(33.33334F)));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, (float)(33.33334F)));
            this.tableLayoutPanel1.Controls.Add(this.straightButton, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.pictureBox2, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.staggeredBButton, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.staggeredAPictBox, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.staggeredAButton, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.staggeredBPictBox, 1, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(11, 26);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, (float)50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, (float)26F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(298, 74);
            this.tableLayoutPanel1.TabIndex = 20;
            // 
            // straightButton
            // 
            this.straightButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.straightButton.AutoSize = true;
            this.straightButton.Location = new System.Drawing.Point(216, 54);
            this.straightButton.Name = "straightButton";
            this.straightButton.Size = new System.Drawing.Size(64, 17);
            this.straightButton.TabIndex = 1;
            this.straightButton.TabStop = true;
            this.straightButton.Text = "直線式";
            this.straightButton.UseVisualStyleBackColor = true;
            this.straightButton.CheckedChanged += new EventHandler(this.frontStacking_CheckedChanged);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBox2.Image = global::Dorlevel.Applications.FutonKago.Forms.Properties.Resources.StackB;
            this.pictureBox2.Location = new System.Drawing.Point(213, 5);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(69, 40);
            this.pictureBox2.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 2;
            this.pictureBox2.TabStop = false;
            // 
            // staggeredBButton
            // 
            this.staggeredBButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.staggeredBButton.AutoSize = true;
            this.staggeredBButton.Location = new System.Drawing.Point(112, 54);
            this.staggeredBButton.Name = "staggeredBButton";
            this.staggeredBButton.Size = new System.Drawing.Size(72, 17);
            this.staggeredBButton.TabIndex = 0;
            this.staggeredBButton.TabStop = true;
            this.staggeredBButton.Text = "千鳥式B";
            this.staggeredBButton.UseVisualStyleBackColor = true;
            this.staggeredBButton.CheckedChanged += new EventHandler(this.frontStacking_CheckedChanged);
            // 
            // staggeredAPictBox
            // 
            this.staggeredAPictBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.staggeredAPictBox.Image = global::Dorlevel.Applications.FutonKago.Forms.Properties.Resources.StackA;
            this.staggeredAPictBox.Location = new System.Drawing.Point(15, 5);
            this.staggeredAPictBox.Name = "staggeredAPictBox";
            this.staggeredAPictBox.Size = new System.Drawing.Size(69, 40);
            this.staggeredAPictBox.SizeMode = PictureBoxSizeMode.AutoSize;
            this.staggeredAPictBox.TabIndex = 1;
            this.staggeredAPictBox.TabStop = false;
            // 
            // staggeredAButton
            // 
            this.staggeredAButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.staggeredAButton.AutoSize = true;
            this.staggeredAButton.Location = new System.Drawing.Point(13, 54);
            this.staggeredAButton.Name = "staggeredAButton";
            this.staggeredAButton.Size = new System.Drawing.Size(72, 17);
            this.staggeredAButton.TabIndex = 0;
            this.staggeredAButton.TabStop = true;
            this.staggeredAButton.Text = "千鳥式A";
            this.staggeredAButton.UseVisualStyleBackColor = true;
            this.staggeredAButton.CheckedChanged += new EventHandler(this.frontStacking_CheckedChanged);
            // 
            // staggeredBPictBox
            // 
            this.staggeredBPictBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.staggeredBPictBox.Image = Dorlevel.Applications.FutonKago.Forms.Properties.Resources.StackC;
            this.staggeredBPictBox.InitialImage = Dorlevel.Applications.FutonKago.Forms.Properties.Resources.StackC;
            this.staggeredBPictBox.Location = new System.Drawing.Point(114, 5);
            this.staggeredBPictBox.Name = "staggeredBPictBox";
            this.staggeredBPictBox.Size = new System.Drawing.Size(69, 40);
            this.staggeredBPictBox.SizeMode = PictureBoxSizeMode.AutoSize;
            this.staggeredBPictBox.TabIndex = 1;
            this.staggeredBPictBox.TabStop = false;
            //
            // materialTableSpread
            //
            this.materialTableSpread.AccessibleDescription = "materialTableSpread, Sheet1, Row 0, Column 0, 工種";
            this.materialTableSpread.AllowUserZoom = false;
            this.materialTableSpread.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.materialTableSpread.Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            this.materialTableSpread.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.materialTableSpread.Location = new System.Drawing.Point(17, 453);
            this.materialTableSpread.Name = "materialTableSpread";
            this.materialTableSpread.RetainSelectionBlock = false;
            this.materialTableSpread.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.materialTableSpread_Sheet1});
            this.materialTableSpread.Size = new System.Drawing.Size(601, 89);
            this.materialTableSpread.TabIndex = 17;
            this.materialTableSpread.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.materialTableSpread.ButtonClicked += new FarPoint.Win.Spread.EditorNotifyEventHandler(this.materialTableSpread_ButtonClicked);
            this.materialTableSpread.EditChange += new FarPoint.Win.Spread.EditorNotifyEventHandler(this.materialTableSpread_EditChange);
            this.materialTableSpread.SubEditorOpening += new FarPoint.Win.Spread.SubEditorOpeningEventHandler(this.materialTableSpread_SubEditorOpening);
            //
            // FarPoint.Win.Spread.InputMap
            //
            FarPoint.Win.Spread.InputMap inputMap4 = new FarPoint.Win.Spread.InputMap();
            inputMap4.Put(new FarPoint.Win.Spread.Keystroke(System.Windows.Forms.Keys.Delete, System.Windows.Forms.Keys.None), FarPoint.Win.Spread.SpreadActions.ClearSelectedCellsData);
            inputMap4.Parent = new FarPoint.Win.Spread.InputMap();
            inputMap4.Parent.Put(new FarPoint.Win.Spread.Keystroke(System.Windows.Forms.Keys.Back, System.Windows.Forms.Keys.None), FarPoint.Win.Spread.SpreadActions.StartEditing);
            inputMap4.Parent.Put(new FarPoint.Win.Spread.Keystroke(System.Windows.Forms.Keys.Return, System.Windows.Forms.Keys.None), FarPoint.Win.Spread.SpreadActions.StartEditing);
            inputMap4.Parent.Put(new FarPoint.Win.Spread.Keystroke('='), FarPoint.Win.Spread.SpreadActions.StartEditingFormula);
            inputMap4.Parent.Put(new FarPoint.Win.Spread.Keystroke(System.Windows.Forms.Keys.C, System.Windows.Forms.Keys.Control), FarPoint.Win.Spread.SpreadActions.ClipboardCopy);
            inputMap4.Parent.Put(new FarPoint.Win.Spread.Keystroke(System.Windows.Forms.Keys.V, System.Windows.Forms.Keys.Control), FarPoint.Win.Spread.SpreadActions.ClipboardPasteAll);
            inputMap4.Parent.Put(new FarPoint.Win.Spread.Keystroke(System.Windows.Forms.Keys.X, System.Windows.Forms.Keys.Control), FarPoint.Win.Spread.SpreadActions.ClipboardCut);
            inputMap4.Parent.Put(new FarPoint.Win.Spread.Keystroke(System.Windows.Forms.Keys.Insert, System.Windows.Forms.Keys.Control), FarPoint.Win.Spread.SpreadActions.ClipboardCopy);
            inputMap4.Parent.Put(new FarPoint.Win.Spread.Keystroke(System.Windows.Forms.Keys.Delete, System.Windows.Forms.Keys.Shift), FarPoint.Win.Spread.SpreadActions.ClipboardCut);
            inputMap4.Parent.Put(new FarPoint.Win.Spread.Keystroke(System.Windows.Forms.Keys.Insert, System.Windows.Forms.Keys.Shift), FarPoint.Win.Spread.SpreadActions.ClipboardPasteAll);
            inputMap4.Parent.Put(new FarPoint.Win.Spread.Keystroke(System.Windows.Forms.Keys.F4, System.Windows.Forms.Keys.None), FarPoint.Win.Spread.SpreadActions.ShowSubEditor);
            inputMap4.Parent.Put(new FarPoint.Win.Spread.Keystroke(System.Windows.Forms.Keys.Space, System.Windows.Forms.Keys.Shift), FarPoint.Win.Spread.SpreadActions.SelectRow);
            inputMap4.Parent.Put(new FarPoint.Win.Spread.Keystroke(System.Windows.Forms.Keys.Z, System.Windows.Forms.Keys.Control), FarPoint.Win.Spread.SpreadActions.Undo);
            inputMap4.Parent.Put(new FarPoint.Win.Spread.Keystroke(System.Windows.Forms.Keys.Y, System.Windows.Forms.Keys.Control), FarPoint.Win.Spread.SpreadActions.Redo);
            this.materialTableSpread.SetInputMap(FarPoint.Win.Spread.InputMapMode.WhenFocused, FarPoint.Win.Spread.OperationMode.Normal, inputMap4);
            //
            // materialTableSpread_Sheet1
            //
            this.materialTableSpread_Sheet1.Reset();
            this.materialTableSpread_Sheet1.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.materialTableSpread_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.materialTableSpread_Sheet1.ColumnCount = 5;
            this.materialTableSpread_Sheet1.RowCount = 7;
            this.materialTableSpread_Sheet1.Cells.Get(0, 0).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.materialTableSpread_Sheet1.Cells.Get(0, 0).Border = new FarPoint.Win.ComplexBorder(new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.Thin), new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.Thin), new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.Thin), new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.Thin), new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.None), false, false);
            this.materialTableSpread_Sheet1.Cells.Get(0, 0).Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            this.materialTableSpread_Sheet1.Cells.Get(0, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.materialTableSpread_Sheet1.Cells.Get(0, 0).Locked = true;
            this.materialTableSpread_Sheet1.Cells.Get(0, 0).Value = "工種";
            this.materialTableSpread_Sheet1.Cells.Get(0, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.materialTableSpread_Sheet1.Cells.Get(0, 1).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.materialTableSpread_Sheet1.Cells.Get(0, 1).Border = new FarPoint.Win.ComplexBorder(new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.None), new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.Thin), new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.Thin), new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.Thin), new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.None), false, false);
            this.materialTableSpread_Sheet1.Cells.Get(0, 1).ColumnSpan = 2;
            this.materialTableSpread_Sheet1.Cells.Get(0, 1).Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            this.materialTableSpread_Sheet1.Cells.Get(0, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.materialTableSpread_Sheet1.Cells.Get(0, 1).Locked = true;
            this.materialTableSpread_Sheet1.Cells.Get(0, 1).Value = "規格";
            this.materialTableSpread_Sheet1.Cells.Get(0, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.materialTableSpread_Sheet1.Cells.Get(0, 2).Border = new FarPoint.Win.ComplexBorder(new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.None), new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.Thin), new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.Thin), new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.Thin), new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.None), false, false);
            this.materialTableSpread_Sheet1.Cells.Get(0, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.materialTableSpread_Sheet1.Cells.Get(0, 3).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.materialTableSpread_Sheet1.Cells.Get(0, 3).Border = new FarPoint.Win.ComplexBorder(new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.None), new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.Thin), new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.Thin), new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.Thin), new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.None), false, false);
            this.materialTableSpread_Sheet1.Cells.Get(0, 3).Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            this.materialTableSpread_Sheet1.Cells.Get(0, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.materialTableSpread_Sheet1.Cells.Get(0, 3).Locked = true;
            this.materialTableSpread_Sheet1.Cells.Get(0, 3).Value = "単位";
            this.materialTableSpread_Sheet1.Cells.Get(0, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.materialTableSpread_Sheet1.Cells.Get(0, 4).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.materialTableSpread_Sheet1.Cells.Get(0, 4).Border = new FarPoint.Win.ComplexBorder(new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.None), new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.Thin), new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.Thin), new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.Thin), new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.None), false, false);
            this.materialTableSpread_Sheet1.Cells.Get(0, 4).Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            this.materialTableSpread_Sheet1.Cells.Get(0, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.materialTableSpread_Sheet1.Cells.Get(0, 4).Locked = true;
            this.materialTableSpread_Sheet1.Cells.Get(0, 4).Value = "数量";
            this.materialTableSpread_Sheet1.Cells.Get(0, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.materialTableSpread_Sheet1.Cells.Get(1, 0).Border = new FarPoint.Win.ComplexBorder(new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.Thin), new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.None), new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.Thin), new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.Thin), new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.None), false, false);
            GrapeCity.Win.Spread.InputMan.CellType.GcTextBoxCellType gcTextBoxCellType8 = new GrapeCity.Win.Spread.InputMan.CellType.GcTextBoxCellType();
            gcTextBoxCellType8.BackgroundImage = new FarPoint.Win.Picture(null, FarPoint.Win.RenderStyle.Normal, System.Drawing.Color.Empty, 0, FarPoint.Win.HorizontalAlignment.General, FarPoint.Win.VerticalAlignment.General);
            gcTextBoxCellType8.ClearCollection = true;
            gcTextBoxCellType8.MaxLength = 30;
            gcTextBoxCellType8.MaxLengthUnit = GrapeCity.Win.Spread.InputMan.CellType.LengthUnit.Byte;
            gcTextBoxCellType8.ShortcutKeys.AddRange(new GrapeCity.Win.Spread.InputMan.CellType.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.Spread.InputMan.CellType.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
            this.materialTableSpread_Sheet1.Cells.Get(1, 0).CellType = gcTextBoxCellType8;
            this.materialTableSpread_Sheet1.Cells.Get(1, 0).Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            this.materialTableSpread_Sheet1.Cells.Get(1, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.materialTableSpread_Sheet1.Cells.Get(1, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.materialTableSpread_Sheet1.Cells.Get(1, 1).Border = new FarPoint.Win.ComplexBorder(new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.None), new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.None), new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.Thin), new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.Thin), new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.None), false, false);
            GrapeCity.Win.Spread.InputMan.CellType.GcTextBoxCellType gcTextBoxCellType9 = new GrapeCity.Win.Spread.InputMan.CellType.GcTextBoxCellType();
            gcTextBoxCellType9.BackgroundImage = new FarPoint.Win.Picture(null, FarPoint.Win.RenderStyle.Normal, System.Drawing.Color.Empty, 0, FarPoint.Win.HorizontalAlignment.General, FarPoint.Win.VerticalAlignment.General);
            gcTextBoxCellType9.ClearCollection = true;
            gcTextBoxCellType9.MaxLength = 50;
            gcTextBoxCellType9.MaxLengthUnit = GrapeCity.Win.Spread.InputMan.CellType.LengthUnit.Byte;
            gcTextBoxCellType9.ShortcutKeys.AddRange(new GrapeCity.Win.Spread.InputMan.CellType.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.Spread.InputMan.CellType.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
            this.materialTableSpread_Sheet1.Cells.Get(1, 1).CellType = gcTextBoxCellType9;
            this.materialTableSpread_Sheet1.Cells.Get(1, 1).ColumnSpan = 2;
            this.materialTableSpread_Sheet1.Cells.Get(1, 1).Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            this.materialTableSpread_Sheet1.Cells.Get(1, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.materialTableSpread_Sheet1.Cells.Get(1, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.materialTableSpread_Sheet1.Cells.Get(1, 2).Border = new FarPoint.Win.ComplexBorder(new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.None), new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.None), new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.Thin), new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.Thin), new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.None), false, false);
            this.materialTableSpread_Sheet1.Cells.Get(1, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.materialTableSpread_Sheet1.Cells.Get(1, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.materialTableSpread_Sheet1.Cells.Get(1, 3).Border = new FarPoint.Win.ComplexBorder(new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.None), new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.None), new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.Thin), new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.Thin), new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.None), false, false);
            this.materialTableSpread_Sheet1.Cells.Get(1, 3).Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            this.materialTableSpread_Sheet1.Cells.Get(1, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.materialTableSpread_Sheet1.Cells.Get(1, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.materialTableSpread_Sheet1.Cells.Get(1, 4).Border = new FarPoint.Win.ComplexBorder(new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.None), new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.None), new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.Thin), new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.Thin), new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.None), false, false);
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType13 = new FarPoint.Win.Spread.CellType.NumberCellType();
            numberCellType13.DecimalPlaces = 1;
            numberCellType13.MaximumValue = 99999.9D;
            numberCellType13.MinimumValue = 0D;
            this.materialTableSpread_Sheet1.Cells.Get(1, 4).CellType = numberCellType13;
            this.materialTableSpread_Sheet1.Cells.Get(1, 4).Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            this.materialTableSpread_Sheet1.Cells.Get(1, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.materialTableSpread_Sheet1.Cells.Get(1, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.materialTableSpread_Sheet1.Cells.Get(2, 0).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(210)))));
            this.materialTableSpread_Sheet1.Cells.Get(2, 0).Border = new FarPoint.Win.ComplexBorder(new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.Thin), new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.None), new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.Thin), new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.Thin), new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.None), false, false);
            this.materialTableSpread_Sheet1.Cells.Get(2, 0).Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            this.materialTableSpread_Sheet1.Cells.Get(2, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.materialTableSpread_Sheet1.Cells.Get(2, 0).Locked = true;
            this.materialTableSpread_Sheet1.Cells.Get(2, 0).Value = "中詰め材";
            this.materialTableSpread_Sheet1.Cells.Get(2, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.materialTableSpread_Sheet1.Cells.Get(2, 1).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.materialTableSpread_Sheet1.Cells.Get(2, 1).Border = new FarPoint.Win.ComplexBorder(new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.None), new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.None), new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.None), new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.Thin), new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.None), false, false);
            GrapeCity.Win.Spread.InputMan.CellType.GcTextBoxCellType gcTextBoxCellType10 = new GrapeCity.Win.Spread.InputMan.CellType.GcTextBoxCellType();
            gcTextBoxCellType10.BackgroundImage = new FarPoint.Win.Picture(null, FarPoint.Win.RenderStyle.Normal, System.Drawing.Color.Empty, 0, FarPoint.Win.HorizontalAlignment.General, FarPoint.Win.VerticalAlignment.General);
            gcTextBoxCellType10.ClearCollection = true;
            gcTextBoxCellType10.MaxLength = 50;
            gcTextBoxCellType10.MaxLengthUnit = GrapeCity.Win.Spread.InputMan.CellType.LengthUnit.Byte;
            gcTextBoxCellType10.ShortcutKeys.AddRange(new GrapeCity.Win.Spread.InputMan.CellType.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.Spread.InputMan.CellType.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
            this.materialTableSpread_Sheet1.Cells.Get(2, 1).CellType = gcTextBoxCellType10;
            this.materialTableSpread_Sheet1.Cells.Get(2, 1).Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            this.materialTableSpread_Sheet1.Cells.Get(2, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.materialTableSpread_Sheet1.Cells.Get(2, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.materialTableSpread_Sheet1.Cells.Get(2, 2).Border = new FarPoint.Win.ComplexBorder(new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.None), new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.None), new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.Thin), new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.Thin), new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.None), false, false);
            FarPoint.Win.Spread.CellType.ButtonCellType buttonCellType1 = new FarPoint.Win.Spread.CellType.ButtonCellType();
            buttonCellType1.ButtonColor2 = System.Drawing.SystemColors.ButtonFace;
            buttonCellType1.Text = "参考";
            this.materialTableSpread_Sheet1.Cells.Get(2, 2).CellType = buttonCellType1;
            this.materialTableSpread_Sheet1.Cells.Get(2, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.materialTableSpread_Sheet1.Cells.Get(2, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.materialTableSpread_Sheet1.Cells.Get(2, 3).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(210)))));
            this.materialTableSpread_Sheet1.Cells.Get(2, 3).Border = new FarPoint.Win.ComplexBorder(new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.None), new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.None), new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.Thin), new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.Thin), new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.None), false, false);
            this.materialTableSpread_Sheet1.Cells.Get(2, 3).Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            this.materialTableSpread_Sheet1.Cells.Get(2, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.materialTableSpread_Sheet1.Cells.Get(2, 3).Locked = true;
            this.materialTableSpread_Sheet1.Cells.Get(2, 3).Value = "m³";
            this.materialTableSpread_Sheet1.Cells.Get(2, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.materialTableSpread_Sheet1.Cells.Get(2, 4).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(210)))));
            this.materialTableSpread_Sheet1.Cells.Get(2, 4).Border = new FarPoint.Win.ComplexBorder(new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.None), new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.None), new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.Thin), new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.Thin), new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.None), false, false);
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType14 = new FarPoint.Win.Spread.CellType.NumberCellType();
            numberCellType14.DecimalPlaces = 1;
            numberCellType14.MaximumValue = 10000000D;
            numberCellType14.MinimumValue = 0D;
            this.materialTableSpread_Sheet1.Cells.Get(2, 4).CellType = numberCellType14;
            this.materialTableSpread_Sheet1.Cells.Get(2, 4).Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            this.materialTableSpread_Sheet1.Cells.Get(2, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.materialTableSpread_Sheet1.Cells.Get(2, 4).Locked = true;
            this.materialTableSpread_Sheet1.Cells.Get(2, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.materialTableSpread_Sheet1.Cells.Get(3, 0).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(210)))));
            this.materialTableSpread_Sheet1.Cells.Get(3, 0).Border = new FarPoint.Win.ComplexBorder(new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.Thin), new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.None), new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.Thin), new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.Thin), new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.None), false, false);
            this.materialTableSpread_Sheet1.Cells.Get(3, 0).Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            this.materialTableSpread_Sheet1.Cells.Get(3, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.materialTableSpread_Sheet1.Cells.Get(3, 0).Locked = true;
            this.materialTableSpread_Sheet1.Cells.Get(3, 0).Value = "遮水シート";
            this.materialTableSpread_Sheet1.Cells.Get(3, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
        }
    }
}
