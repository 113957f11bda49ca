/*
 * Continues the dialog's designer setup: tier table cells, plan grid, drawing views, placement
 * options, and their event wiring.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Dorlevel.Applications.FutonKago.Forms.ChildForms
{
    public partial class DepthSettingForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Tier rows run from the 8th tier down to the 1st, then a total row; only columns 3–4 are
        /// editable, at 0–99.9.
        /// </summary>
        private void InitializeComponentPart2()
        {
            FarPoint.Win.Spread.CellType.TextCellType textCellType155 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType157 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType158 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType156 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType157 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType159 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType160 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType158 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType159 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType161 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType162 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType160 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType161 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType163 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType164 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType162 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType163 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType165 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType166 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType164 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType165 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType167 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType168 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType166 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType167 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType169 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType170 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType168 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType169 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType171 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType172 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType170 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType171 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType173 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType174 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.LineBorder lineBorder8 = new FarPoint.Win.LineBorder(System.Drawing.SystemColors.InactiveCaption, 1, false, true, false, false);
            FarPoint.Win.LineBorder lineBorder9 = new FarPoint.Win.LineBorder(System.Drawing.SystemColors.InactiveCaption, 1, false, true, false, false);
            FarPoint.Win.Spread.CellType.TextCellType textCellType172 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.LineBorder lineBorder10 = new FarPoint.Win.LineBorder(System.Drawing.SystemColors.InactiveCaption, 1, false, true, false, false);
            FarPoint.Win.Spread.CellType.TextCellType textCellType173 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.LineBorder lineBorder11 = new FarPoint.Win.LineBorder(System.Drawing.SystemColors.InactiveCaption, 1, false, true, false, false);
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType175 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.LineBorder lineBorder12 = new FarPoint.Win.LineBorder(System.Drawing.SystemColors.InactiveCaption, 1, false, true, false, false);
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType176 = new FarPoint.Win.Spread.CellType.NumberCellType();
            this.rowNSpread_Sheet1.Cells.Get(13, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.rowNSpread_Sheet1.Cells.Get(13, 1).Locked = true;
            this.rowNSpread_Sheet1.Cells.Get(13, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.rowNSpread_Sheet1.Cells.Get(13, 2).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            this.rowNSpread_Sheet1.Cells.Get(13, 2).CellType = textCellType155;
            this.rowNSpread_Sheet1.Cells.Get(13, 2).Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            this.rowNSpread_Sheet1.Cells.Get(13, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.rowNSpread_Sheet1.Cells.Get(13, 2).Locked = true;
            this.rowNSpread_Sheet1.Cells.Get(13, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            numberCellType157.DecimalPlaces = 1;
            numberCellType157.MaximumValue = 99.9D;
            numberCellType157.MinimumValue = 0D;
            this.rowNSpread_Sheet1.Cells.Get(13, 3).CellType = numberCellType157;
            this.rowNSpread_Sheet1.Cells.Get(13, 3).Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            this.rowNSpread_Sheet1.Cells.Get(13, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.rowNSpread_Sheet1.Cells.Get(13, 3).Locked = false;
            this.rowNSpread_Sheet1.Cells.Get(13, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            numberCellType158.DecimalPlaces = 1;
            numberCellType158.MaximumValue = 99.9D;
            numberCellType158.MinimumValue = 0D;
            this.rowNSpread_Sheet1.Cells.Get(13, 4).CellType = numberCellType158;
            this.rowNSpread_Sheet1.Cells.Get(13, 4).Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            this.rowNSpread_Sheet1.Cells.Get(13, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.rowNSpread_Sheet1.Cells.Get(13, 4).Locked = false;
            this.rowNSpread_Sheet1.Cells.Get(13, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.rowNSpread_Sheet1.Cells.Get(14, 0).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.rowNSpread_Sheet1.Cells.Get(14, 0).Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rowNSpread_Sheet1.Cells.Get(14, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.rowNSpread_Sheet1.Cells.Get(14, 0).Locked = true;
            this.rowNSpread_Sheet1.Cells.Get(14, 0).Value = "8段目";
            this.rowNSpread_Sheet1.Cells.Get(14, 1).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            this.rowNSpread_Sheet1.Cells.Get(14, 1).CellType = textCellType156;
            this.rowNSpread_Sheet1.Cells.Get(14, 1).Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            this.rowNSpread_Sheet1.Cells.Get(14, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.rowNSpread_Sheet1.Cells.Get(14, 1).Locked = true;
            this.rowNSpread_Sheet1.Cells.Get(14, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.rowNSpread_Sheet1.Cells.Get(14, 2).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            this.rowNSpread_Sheet1.Cells.Get(14, 2).CellType = textCellType157;
            this.rowNSpread_Sheet1.Cells.Get(14, 2).Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            this.rowNSpread_Sheet1.Cells.Get(14, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.rowNSpread_Sheet1.Cells.Get(14, 2).Locked = true;
            this.rowNSpread_Sheet1.Cells.Get(14, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            numberCellType159.DecimalPlaces = 1;
            numberCellType159.MaximumValue = 99.9D;
            numberCellType159.MinimumValue = 0D;
            this.rowNSpread_Sheet1.Cells.Get(14, 3).CellType = numberCellType159;
            this.rowNSpread_Sheet1.Cells.Get(14, 3).Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            this.rowNSpread_Sheet1.Cells.Get(14, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.rowNSpread_Sheet1.Cells.Get(14, 3).Locked = false;
            this.rowNSpread_Sheet1.Cells.Get(14, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            numberCellType160.DecimalPlaces = 1;
            numberCellType160.MaximumValue = 99.9D;
            numberCellType160.MinimumValue = 0D;
            this.rowNSpread_Sheet1.Cells.Get(14, 4).CellType = numberCellType160;
            this.rowNSpread_Sheet1.Cells.Get(14, 4).Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            this.rowNSpread_Sheet1.Cells.Get(14, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.rowNSpread_Sheet1.Cells.Get(14, 4).Locked = false;
            this.rowNSpread_Sheet1.Cells.Get(14, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.rowNSpread_Sheet1.Cells.Get(15, 0).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.rowNSpread_Sheet1.Cells.Get(15, 0).Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rowNSpread_Sheet1.Cells.Get(15, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.rowNSpread_Sheet1.Cells.Get(15, 0).Locked = true;
            this.rowNSpread_Sheet1.Cells.Get(15, 0).Value = "7段目";
            this.rowNSpread_Sheet1.Cells.Get(15, 1).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            this.rowNSpread_Sheet1.Cells.Get(15, 1).CellType = textCellType158;
            this.rowNSpread_Sheet1.Cells.Get(15, 1).Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            this.rowNSpread_Sheet1.Cells.Get(15, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.rowNSpread_Sheet1.Cells.Get(15, 1).Locked = true;
            this.rowNSpread_Sheet1.Cells.Get(15, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.rowNSpread_Sheet1.Cells.Get(15, 2).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            this.rowNSpread_Sheet1.Cells.Get(15, 2).CellType = textCellType159;
            this.rowNSpread_Sheet1.Cells.Get(15, 2).Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            this.rowNSpread_Sheet1.Cells.Get(15, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.rowNSpread_Sheet1.Cells.Get(15, 2).Locked = true;
            this.rowNSpread_Sheet1.Cells.Get(15, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            numberCellType161.DecimalPlaces = 1;
            numberCellType161.MaximumValue = 99.9D;
            numberCellType161.MinimumValue = 0D;
            this.rowNSpread_Sheet1.Cells.Get(15, 3).CellType = numberCellType161;
            this.rowNSpread_Sheet1.Cells.Get(15, 3).Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            this.rowNSpread_Sheet1.Cells.Get(15, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.rowNSpread_Sheet1.Cells.Get(15, 3).Locked = false;
            this.rowNSpread_Sheet1.Cells.Get(15, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            numberCellType162.DecimalPlaces = 1;
            numberCellType162.MaximumValue = 99.9D;
            numberCellType162.MinimumValue = 0D;
            this.rowNSpread_Sheet1.Cells.Get(15, 4).CellType = numberCellType162;
            this.rowNSpread_Sheet1.Cells.Get(15, 4).Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            this.rowNSpread_Sheet1.Cells.Get(15, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.rowNSpread_Sheet1.Cells.Get(15, 4).Locked = false;
            this.rowNSpread_Sheet1.Cells.Get(15, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.rowNSpread_Sheet1.Cells.Get(16, 0).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.rowNSpread_Sheet1.Cells.Get(16, 0).Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rowNSpread_Sheet1.Cells.Get(16, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.rowNSpread_Sheet1.Cells.Get(16, 0).Locked = true;
            this.rowNSpread_Sheet1.Cells.Get(16, 0).Value = "6段目";
            this.rowNSpread_Sheet1.Cells.Get(16, 1).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            this.rowNSpread_Sheet1.Cells.Get(16, 1).CellType = textCellType160;
            this.rowNSpread_Sheet1.Cells.Get(16, 1).Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            this.rowNSpread_Sheet1.Cells.Get(16, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.rowNSpread_Sheet1.Cells.Get(16, 1).Locked = true;
            this.rowNSpread_Sheet1.Cells.Get(16, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.rowNSpread_Sheet1.Cells.Get(16, 2).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            this.rowNSpread_Sheet1.Cells.Get(16, 2).CellType = textCellType161;
            this.rowNSpread_Sheet1.Cells.Get(16, 2).Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            this.rowNSpread_Sheet1.Cells.Get(16, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.rowNSpread_Sheet1.Cells.Get(16, 2).Locked = true;
            this.rowNSpread_Sheet1.Cells.Get(16, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            numberCellType163.DecimalPlaces = 1;
            numberCellType163.MaximumValue = 99.9D;
            numberCellType163.MinimumValue = 0D;
            this.rowNSpread_Sheet1.Cells.Get(16, 3).CellType = numberCellType163;
            this.rowNSpread_Sheet1.Cells.Get(16, 3).Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            this.rowNSpread_Sheet1.Cells.Get(16, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.rowNSpread_Sheet1.Cells.Get(16, 3).Locked = false;
            this.rowNSpread_Sheet1.Cells.Get(16, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            numberCellType164.DecimalPlaces = 1;
            numberCellType164.MaximumValue = 99.9D;
            numberCellType164.MinimumValue = 0D;
            this.rowNSpread_Sheet1.Cells.Get(16, 4).CellType = numberCellType164;
            this.rowNSpread_Sheet1.Cells.Get(16, 4).Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            this.rowNSpread_Sheet1.Cells.Get(16, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.rowNSpread_Sheet1.Cells.Get(16, 4).Locked = false;
            this.rowNSpread_Sheet1.Cells.Get(16, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.rowNSpread_Sheet1.Cells.Get(17, 0).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.rowNSpread_Sheet1.Cells.Get(17, 0).Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rowNSpread_Sheet1.Cells.Get(17, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.rowNSpread_Sheet1.Cells.Get(17, 0).Locked = true;
            this.rowNSpread_Sheet1.Cells.Get(17, 0).Value = "5段目";
            this.rowNSpread_Sheet1.Cells.Get(17, 1).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            this.rowNSpread_Sheet1.Cells.Get(17, 1).CellType = textCellType162;
            this.rowNSpread_Sheet1.Cells.Get(17, 1).Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            this.rowNSpread_Sheet1.Cells.Get(17, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.rowNSpread_Sheet1.Cells.Get(17, 1).Locked = true;
            this.rowNSpread_Sheet1.Cells.Get(17, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.rowNSpread_Sheet1.Cells.Get(17, 2).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            this.rowNSpread_Sheet1.Cells.Get(17, 2).CellType = textCellType163;
            this.rowNSpread_Sheet1.Cells.Get(17, 2).Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            this.rowNSpread_Sheet1.Cells.Get(17, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.rowNSpread_Sheet1.Cells.Get(17, 2).Locked = true;
            this.rowNSpread_Sheet1.Cells.Get(17, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            numberCellType165.DecimalPlaces = 1;
            numberCellType165.MaximumValue = 99.9D;
            numberCellType165.MinimumValue = 0D;
            this.rowNSpread_Sheet1.Cells.Get(17, 3).CellType = numberCellType165;
            this.rowNSpread_Sheet1.Cells.Get(17, 3).Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            this.rowNSpread_Sheet1.Cells.Get(17, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.rowNSpread_Sheet1.Cells.Get(17, 3).Locked = false;
            this.rowNSpread_Sheet1.Cells.Get(17, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            numberCellType166.DecimalPlaces = 1;
            numberCellType166.MaximumValue = 99.9D;
            numberCellType166.MinimumValue = 0D;
            this.rowNSpread_Sheet1.Cells.Get(17, 4).CellType = numberCellType166;
            this.rowNSpread_Sheet1.Cells.Get(17, 4).Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            this.rowNSpread_Sheet1.Cells.Get(17, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.rowNSpread_Sheet1.Cells.Get(17, 4).Locked = false;
            this.rowNSpread_Sheet1.Cells.Get(17, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.rowNSpread_Sheet1.Cells.Get(18, 0).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.rowNSpread_Sheet1.Cells.Get(18, 0).Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rowNSpread_Sheet1.Cells.Get(18, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.rowNSpread_Sheet1.Cells.Get(18, 0).Locked = true;
            this.rowNSpread_Sheet1.Cells.Get(18, 0).Value = "4段目";
            this.rowNSpread_Sheet1.Cells.Get(18, 1).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            this.rowNSpread_Sheet1.Cells.Get(18, 1).CellType = textCellType164;
            this.rowNSpread_Sheet1.Cells.Get(18, 1).Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            this.rowNSpread_Sheet1.Cells.Get(18, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.rowNSpread_Sheet1.Cells.Get(18, 1).Locked = true;
            this.rowNSpread_Sheet1.Cells.Get(18, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.rowNSpread_Sheet1.Cells.Get(18, 2).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            this.rowNSpread_Sheet1.Cells.Get(18, 2).CellType = textCellType165;
            this.rowNSpread_Sheet1.Cells.Get(18, 2).Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            this.rowNSpread_Sheet1.Cells.Get(18, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.rowNSpread_Sheet1.Cells.Get(18, 2).Locked = true;
            this.rowNSpread_Sheet1.Cells.Get(18, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            numberCellType167.DecimalPlaces = 1;
            numberCellType167.MaximumValue = 99.9D;
            numberCellType167.MinimumValue = 0D;
            this.rowNSpread_Sheet1.Cells.Get(18, 3).CellType = numberCellType167;
            this.rowNSpread_Sheet1.Cells.Get(18, 3).Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            this.rowNSpread_Sheet1.Cells.Get(18, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.rowNSpread_Sheet1.Cells.Get(18, 3).Locked = false;
            this.rowNSpread_Sheet1.Cells.Get(18, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            numberCellType168.DecimalPlaces = 1;
            numberCellType168.MaximumValue = 99.9D;
            numberCellType168.MinimumValue = 0D;
            this.rowNSpread_Sheet1.Cells.Get(18, 4).CellType = numberCellType168;
            this.rowNSpread_Sheet1.Cells.Get(18, 4).Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            this.rowNSpread_Sheet1.Cells.Get(18, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.rowNSpread_Sheet1.Cells.Get(18, 4).Locked = false;
            this.rowNSpread_Sheet1.Cells.Get(18, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.rowNSpread_Sheet1.Cells.Get(19, 0).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.rowNSpread_Sheet1.Cells.Get(19, 0).Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rowNSpread_Sheet1.Cells.Get(19, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.rowNSpread_Sheet1.Cells.Get(19, 0).Locked = true;
            this.rowNSpread_Sheet1.Cells.Get(19, 0).Value = "3段目";
            this.rowNSpread_Sheet1.Cells.Get(19, 1).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            this.rowNSpread_Sheet1.Cells.Get(19, 1).CellType = textCellType166;
            this.rowNSpread_Sheet1.Cells.Get(19, 1).Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            this.rowNSpread_Sheet1.Cells.Get(19, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.rowNSpread_Sheet1.Cells.Get(19, 1).Locked = true;
            this.rowNSpread_Sheet1.Cells.Get(19, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.rowNSpread_Sheet1.Cells.Get(19, 2).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            this.rowNSpread_Sheet1.Cells.Get(19, 2).CellType = textCellType167;
            this.rowNSpread_Sheet1.Cells.Get(19, 2).Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            this.rowNSpread_Sheet1.Cells.Get(19, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.rowNSpread_Sheet1.Cells.Get(19, 2).Locked = true;
            this.rowNSpread_Sheet1.Cells.Get(19, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            numberCellType169.DecimalPlaces = 1;
            numberCellType169.MaximumValue = 99.9D;
            numberCellType169.MinimumValue = 0D;
            this.rowNSpread_Sheet1.Cells.Get(19, 3).CellType = numberCellType169;
            this.rowNSpread_Sheet1.Cells.Get(19, 3).Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            this.rowNSpread_Sheet1.Cells.Get(19, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.rowNSpread_Sheet1.Cells.Get(19, 3).Locked = false;
            this.rowNSpread_Sheet1.Cells.Get(19, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            numberCellType170.DecimalPlaces = 1;
            numberCellType170.MaximumValue = 99.9D;
            numberCellType170.MinimumValue = 0D;
            this.rowNSpread_Sheet1.Cells.Get(19, 4).CellType = numberCellType170;
            this.rowNSpread_Sheet1.Cells.Get(19, 4).Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            this.rowNSpread_Sheet1.Cells.Get(19, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.rowNSpread_Sheet1.Cells.Get(19, 4).Locked = false;
            this.rowNSpread_Sheet1.Cells.Get(19, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.rowNSpread_Sheet1.Cells.Get(20, 0).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.rowNSpread_Sheet1.Cells.Get(20, 0).Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rowNSpread_Sheet1.Cells.Get(20, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.rowNSpread_Sheet1.Cells.Get(20, 0).Locked = true;
            this.rowNSpread_Sheet1.Cells.Get(20, 0).Value = "2段目";
            this.rowNSpread_Sheet1.Cells.Get(20, 1).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            this.rowNSpread_Sheet1.Cells.Get(20, 1).CellType = textCellType168;
            this.rowNSpread_Sheet1.Cells.Get(20, 1).Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            this.rowNSpread_Sheet1.Cells.Get(20, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.rowNSpread_Sheet1.Cells.Get(20, 1).Locked = true;
            this.rowNSpread_Sheet1.Cells.Get(20, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.rowNSpread_Sheet1.Cells.Get(20, 2).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            this.rowNSpread_Sheet1.Cells.Get(20, 2).CellType = textCellType169;
            this.rowNSpread_Sheet1.Cells.Get(20, 2).Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            this.rowNSpread_Sheet1.Cells.Get(20, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.rowNSpread_Sheet1.Cells.Get(20, 2).Locked = true;
            this.rowNSpread_Sheet1.Cells.Get(20, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            numberCellType171.DecimalPlaces = 1;
            numberCellType171.MaximumValue = 99.9D;
            numberCellType171.MinimumValue = 0D;
            this.rowNSpread_Sheet1.Cells.Get(20, 3).CellType = numberCellType171;
            this.rowNSpread_Sheet1.Cells.Get(20, 3).Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            this.rowNSpread_Sheet1.Cells.Get(20, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.rowNSpread_Sheet1.Cells.Get(20, 3).Locked = false;
            this.rowNSpread_Sheet1.Cells.Get(20, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            numberCellType172.DecimalPlaces = 1;
            numberCellType172.MaximumValue = 99.9D;
            numberCellType172.MinimumValue = 0D;
            this.rowNSpread_Sheet1.Cells.Get(20, 4).CellType = numberCellType172;
            this.rowNSpread_Sheet1.Cells.Get(20, 4).Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            this.rowNSpread_Sheet1.Cells.Get(20, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.rowNSpread_Sheet1.Cells.Get(20, 4).Locked = false;
            this.rowNSpread_Sheet1.Cells.Get(20, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.rowNSpread_Sheet1.Cells.Get(21, 0).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.rowNSpread_Sheet1.Cells.Get(21, 0).Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            this.rowNSpread_Sheet1.Cells.Get(21, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.rowNSpread_Sheet1.Cells.Get(21, 0).Locked = true;
            this.rowNSpread_Sheet1.Cells.Get(21, 0).Value = "1段目";
            this.rowNSpread_Sheet1.Cells.Get(21, 1).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            this.rowNSpread_Sheet1.Cells.Get(21, 1).CellType = textCellType170;
            this.rowNSpread_Sheet1.Cells.Get(21, 1).Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            this.rowNSpread_Sheet1.Cells.Get(21, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.rowNSpread_Sheet1.Cells.Get(21, 1).Locked = true;
            this.rowNSpread_Sheet1.Cells.Get(21, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.rowNSpread_Sheet1.Cells.Get(21, 2).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            this.rowNSpread_Sheet1.Cells.Get(21, 2).CellType = textCellType171;
            this.rowNSpread_Sheet1.Cells.Get(21, 2).Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            this.rowNSpread_Sheet1.Cells.Get(21, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.rowNSpread_Sheet1.Cells.Get(21, 2).Locked = true;
            this.rowNSpread_Sheet1.Cells.Get(21, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            numberCellType173.DecimalPlaces = 1;
            numberCellType173.MaximumValue = 99.9D;
            numberCellType173.MinimumValue = 0D;
            this.rowNSpread_Sheet1.Cells.Get(21, 3).CellType = numberCellType173;
            this.rowNSpread_Sheet1.Cells.Get(21, 3).Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            this.rowNSpread_Sheet1.Cells.Get(21, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.rowNSpread_Sheet1.Cells.Get(21, 3).Locked = false;
            this.rowNSpread_Sheet1.Cells.Get(21, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            numberCellType174.DecimalPlaces = 1;
            numberCellType174.MaximumValue = 99.9D;
            numberCellType174.MinimumValue = 0D;
            this.rowNSpread_Sheet1.Cells.Get(21, 4).CellType = numberCellType174;
            this.rowNSpread_Sheet1.Cells.Get(21, 4).Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            this.rowNSpread_Sheet1.Cells.Get(21, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.rowNSpread_Sheet1.Cells.Get(21, 4).Locked = false;
            this.rowNSpread_Sheet1.Cells.Get(21, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.rowNSpread_Sheet1.Cells.Get(22, 0).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.rowNSpread_Sheet1.Cells.Get(22, 0).Border = lineBorder8;
            this.rowNSpread_Sheet1.Cells.Get(22, 0).Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rowNSpread_Sheet1.Cells.Get(22, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.rowNSpread_Sheet1.Cells.Get(22, 0).Locked = true;
            this.rowNSpread_Sheet1.Cells.Get(22, 0).Value = "全体";
            this.rowNSpread_Sheet1.Cells.Get(22, 1).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            this.rowNSpread_Sheet1.Cells.Get(22, 1).Border = lineBorder9;
            this.rowNSpread_Sheet1.Cells.Get(22, 1).CellType = textCellType172;
            this.rowNSpread_Sheet1.Cells.Get(22, 1).Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            this.rowNSpread_Sheet1.Cells.Get(22, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.rowNSpread_Sheet1.Cells.Get(22, 1).Locked = true;
            this.rowNSpread_Sheet1.Cells.Get(22, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.rowNSpread_Sheet1.Cells.Get(22, 2).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            this.rowNSpread_Sheet1.Cells.Get(22, 2).Border = lineBorder10;
            this.rowNSpread_Sheet1.Cells.Get(22, 2).CellType = textCellType173;
            this.rowNSpread_Sheet1.Cells.Get(22, 2).Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            this.rowNSpread_Sheet1.Cells.Get(22, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.rowNSpread_Sheet1.Cells.Get(22, 2).Locked = true;
            this.rowNSpread_Sheet1.Cells.Get(22, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.rowNSpread_Sheet1.Cells.Get(22, 3).Border = lineBorder11;
            numberCellType175.DecimalPlaces = 1;
            numberCellType175.MaximumValue = 99.9D;
            numberCellType175.MinimumValue = 0D;
            this.rowNSpread_Sheet1.Cells.Get(22, 3).CellType = numberCellType175;
            this.rowNSpread_Sheet1.Cells.Get(22, 3).Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            this.rowNSpread_Sheet1.Cells.Get(22, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.rowNSpread_Sheet1.Cells.Get(22, 3).Locked = false;
            this.rowNSpread_Sheet1.Cells.Get(22, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.rowNSpread_Sheet1.Cells.Get(22, 4).Border = lineBorder12;
            numberCellType176.DecimalPlaces = 1;
            numberCellType176.MaximumValue = 99.9D;
            numberCellType176.MinimumValue = 0D;
            this.rowNSpread_Sheet1.Cells.Get(22, 4).CellType = numberCellType176;
            this.rowNSpread_Sheet1.Cells.Get(22, 4).Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            this.rowNSpread_Sheet1.Cells.Get(22, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.rowNSpread_Sheet1.Cells.Get(22, 4).Locked = false;
            this.rowNSpread_Sheet1.Cells.Get(22, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.rowNSpread_Sheet1.ColumnFooter.Columns.Default.Width = 40F;
            this.rowNSpread_Sheet1.ColumnFooter.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.rowNSpread_Sheet1.ColumnFooter.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.rowNSpread_Sheet1.ColumnFooter.DefaultStyle.Parent = "ColumnHeaderDefaultEnhanced";
            this.rowNSpread_Sheet1.ColumnFooter.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.rowNSpread_Sheet1.ColumnFooterSheetCornerStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.rowNSpread_Sheet1.ColumnFooterSheetCornerStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.rowNSpread_Sheet1.ColumnFooterSheetCornerStyle.Parent = "CornerFooterDefaultEnhanced";
            this.rowNSpread_Sheet1.ColumnFooterSheetCornerStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.rowNSpread_Sheet1.ColumnHeader.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.rowNSpread_Sheet1.ColumnHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.rowNSpread_Sheet1.ColumnHeader.DefaultStyle.Parent = "ColumnHeaderDefaultEnhanced";
            this.rowNSpread_Sheet1.ColumnHeader.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.rowNSpread_Sheet1.ColumnHeader.Visible = false;
            this.rowNSpread_Sheet1.Columns.Default.Width = 40F;
            this.rowNSpread_Sheet1.Columns.Get(0).Width = 51F;
            this.rowNSpread_Sheet1.Columns.Get(1).Width = 70F;
            this.rowNSpread_Sheet1.Columns.Get(2).Width = 75F;
            this.rowNSpread_Sheet1.Columns.Get(3).Width = 50F;
            this.rowNSpread_Sheet1.Columns.Get(4).Width = 50F;
            this.rowNSpread_Sheet1.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.rowNSpread_Sheet1.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.rowNSpread_Sheet1.DefaultStyle.Parent = "DataAreaDefault";
            this.rowNSpread_Sheet1.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.rowNSpread_Sheet1.FilterBar.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.rowNSpread_Sheet1.FilterBar.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.rowNSpread_Sheet1.FilterBar.DefaultStyle.Parent = "FilterBarDefaultEnhanced";
            this.rowNSpread_Sheet1.FilterBar.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.rowNSpread_Sheet1.FilterBarHeaderStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.rowNSpread_Sheet1.FilterBarHeaderStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.rowNSpread_Sheet1.FilterBarHeaderStyle.Parent = "RowHeaderDefaultEnhanced";
            this.rowNSpread_Sheet1.FilterBarHeaderStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.rowNSpread_Sheet1.FrozenRowCount = 2;
            this.rowNSpread_Sheet1.FrozenTrailingRowCount = 1;
            this.rowNSpread_Sheet1.HorizontalGridLine = new FarPoint.Win.Spread.GridLine(FarPoint.Win.Spread.GridLineType.Flat, System.Drawing.Color.LightGray, System.Drawing.SystemColors.ControlLightLight, System.Drawing.SystemColors.ControlDark, 1);
            this.rowNSpread_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.rowNSpread_Sheet1.RowHeader.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.rowNSpread_Sheet1.RowHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.rowNSpread_Sheet1.RowHeader.DefaultStyle.Parent = "RowHeaderDefaultEnhanced";
            this.rowNSpread_Sheet1.RowHeader.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.rowNSpread_Sheet1.RowHeader.Visible = false;
            this.rowNSpread_Sheet1.Rows.Get(0).Height = 21F;
            this.rowNSpread_Sheet1.SelectionPolicy = FarPoint.Win.Spread.Model.SelectionPolicy.Single;
            this.rowNSpread_Sheet1.SheetCornerStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.rowNSpread_Sheet1.SheetCornerStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.rowNSpread_Sheet1.SheetCornerStyle.Parent = "CornerDefaultEnhanced";
            this.rowNSpread_Sheet1.SheetCornerStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.rowNSpread_Sheet1.CellChanged += new FarPoint.Win.Spread.SheetViewEventHandler(this.rowNSpread_Sheet1_CellChanged);
            this.rowNSpread_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;

            this.fpPlateExist.AccessibleDescription = "fpPlateExist, Sheet1, Row 0, Column 0, ";
            this.fpPlateExist.AllowUserZoom = false;
            this.fpPlateExist.BackColor = System.Drawing.Color.Transparent;
            this.fpPlateExist.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fpPlateExist.ColumnSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.Never;
            this.fpPlateExist.EditModeReplace = true;
            this.fpPlateExist.HorizontalScrollBarMode = FarPoint.Win.HorizontalScrollMode.Never;
            this.fpPlateExist.Location = new System.Drawing.Point(348, 55);
            this.fpPlateExist.Margin = new System.Windows.Forms.Padding(2, 6, 2, 2);
            this.fpPlateExist.Name = "fpPlateExist";
            this.fpPlateExist.RetainSelectionBlock = false;
            this.fpPlateExist.RowSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.Never;
            this.fpPlateExist.ScrollBarTrackPolicy = FarPoint.Win.Spread.ScrollBarTrackPolicy.Both;
            this.fpPlateExist.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpPlateExist_Sheet1});
            this.fpPlateExist.Size = new System.Drawing.Size(573, 262);
            this.fpPlateExist.TabIndex = 12;
            this.fpPlateExist.VerticalScrollBarMode = FarPoint.Win.VerticalScrollMode.AsNeeded;
            this.fpPlateExist.SelectionChanged += new FarPoint.Win.Spread.SelectionChangedEventHandler(this.fpPlateExist_SelectionChanged);
            this.fpPlateExist.SelectionChanging += new FarPoint.Win.Spread.SelectionChangingEventHandler(this.fpPlateExist_SelectionChanging);
            this.fpPlateExist.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.fpPlateExist_CellClick);
            this.fpPlateExist.CellDoubleClick += new FarPoint.Win.Spread.CellClickEventHandler(this.fpPlateExist_CellClick);
            this.fpPlateExist.MouseDown += new System.Windows.Forms.MouseEventHandler(this.fpPlateExist_MouseDown);
            this.fpPlateExist.MouseLeave += new System.EventHandler(this.fpPlateExist_MouseLeave);
            this.fpPlateExist.MouseMove += new System.Windows.Forms.MouseEventHandler(this.fpPlateExist_MouseMove);
            this.fpPlateExist.MouseUp += new System.Windows.Forms.MouseEventHandler(this.fpPlateExist_MouseUp);
            this.fpPlateExist_Sheet1.Reset();
            this.fpPlateExist_Sheet1.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.fpPlateExist_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpPlateExist_Sheet1.ColumnCount = 3;
            this.fpPlateExist_Sheet1.RowCount = 3;
            this.fpPlateExist_Sheet1.ColumnFooter.Columns.Default.Resizable = false;
            this.fpPlateExist_Sheet1.ColumnFooter.Columns.Default.Width = 40F;
            this.fpPlateExist_Sheet1.ColumnFooter.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.fpPlateExist_Sheet1.ColumnFooter.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpPlateExist_Sheet1.ColumnFooter.DefaultStyle.Parent = "ColumnHeaderDefaultEnhanced";
            this.fpPlateExist_Sheet1.ColumnFooter.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.fpPlateExist_Sheet1.ColumnFooterSheetCornerStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.fpPlateExist_Sheet1.ColumnFooterSheetCornerStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpPlateExist_Sheet1.ColumnFooterSheetCornerStyle.Parent = "CornerFooterDefaultEnhanced";
            this.fpPlateExist_Sheet1.ColumnFooterSheetCornerStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.fpPlateExist_Sheet1.ColumnHeader.AutoText = FarPoint.Win.Spread.HeaderAutoText.Blank;
            this.fpPlateExist_Sheet1.ColumnHeader.Columns.Default.Resizable = false;
            this.fpPlateExist_Sheet1.ColumnHeader.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.fpPlateExist_Sheet1.ColumnHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpPlateExist_Sheet1.ColumnHeader.DefaultStyle.Parent = "ColumnHeaderDefaultEnhanced";
            this.fpPlateExist_Sheet1.ColumnHeader.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.fpPlateExist_Sheet1.Columns.Default.Resizable = false;
            this.fpPlateExist_Sheet1.Columns.Default.Width = 40F;
            this.fpPlateExist_Sheet1.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.fpPlateExist_Sheet1.DefaultStyle.Locked = true;
            this.fpPlateExist_Sheet1.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpPlateExist_Sheet1.DefaultStyle.Parent = "DataAreaDefault";
            this.fpPlateExist_Sheet1.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.fpPlateExist_Sheet1.FilterBar.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.fpPlateExist_Sheet1.FilterBar.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpPlateExist_Sheet1.FilterBar.DefaultStyle.Parent = "FilterBarDefaultEnhanced";
            this.fpPlateExist_Sheet1.FilterBar.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.fpPlateExist_Sheet1.FilterBarHeaderStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.fpPlateExist_Sheet1.FilterBarHeaderStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpPlateExist_Sheet1.FilterBarHeaderStyle.Parent = "RowHeaderDefaultEnhanced";
            this.fpPlateExist_Sheet1.FilterBarHeaderStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.fpPlateExist_Sheet1.FrozenTrailingColumnCount = 1;
            this.fpPlateExist_Sheet1.HorizontalGridLine = new FarPoint.Win.Spread.GridLine(FarPoint.Win.Spread.GridLineType.Flat, System.Drawing.Color.Black);
            this.fpPlateExist_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.fpPlateExist_Sheet1.RowHeader.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.fpPlateExist_Sheet1.RowHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpPlateExist_Sheet1.RowHeader.DefaultStyle.Parent = "RowHeaderDefaultEnhanced";
            this.fpPlateExist_Sheet1.RowHeader.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.fpPlateExist_Sheet1.RowHeader.Rows.Default.Resizable = false;
            this.fpPlateExist_Sheet1.Rows.Default.Resizable = false;
            this.fpPlateExist_Sheet1.SheetCornerStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.fpPlateExist_Sheet1.SheetCornerStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpPlateExist_Sheet1.SheetCornerStyle.Parent = "CornerDefaultEnhanced";
            this.fpPlateExist_Sheet1.SheetCornerStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.fpPlateExist_Sheet1.VerticalGridLine = new FarPoint.Win.Spread.GridLine(FarPoint.Win.Spread.GridLineType.Flat, System.Drawing.Color.Black);
            this.fpPlateExist_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;

            this.lblCurrentRow.Location = new System.Drawing.Point(65, 12);
            this.lblCurrentRow.Name = "lblCurrentRow";
            this.lblCurrentRow.Size = new System.Drawing.Size(51, 13);
            this.lblCurrentRow.TabIndex = 1;
            this.lblCurrentRow.Text = "20 段目";
            this.lblCurrentRow.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // gboxCurrentRow
            // 
            this.gboxCurrentRow.Controls.Add(this.lblCurrentRow);
            this.gboxCurrentRow.Controls.Add(this.label3);
            this.gboxCurrentRow.Location = new System.Drawing.Point(348, 28);
            this.gboxCurrentRow.Name = "gboxCurrentRow";
            this.gboxCurrentRow.Size = new System.Drawing.Size(135, 26);
            this.gboxCurrentRow.TabIndex = 10;
            this.gboxCurrentRow.TabStop = false;
            this.gboxCurrentRow.Paint += new System.Windows.Forms.PaintEventHandler(this.gboxCurrentRow_Paint);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            this.label3.Location = new System.Drawing.Point(4, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "平面配置";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // pic3d
            //
            this.pic3d.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic3d.Location = new System.Drawing.Point(337, 322);
            this.pic3d.Name = "pic3d";
            this.pic3d.Size = new System.Drawing.Size(584, 254);
            this.pic3d.TabIndex = 1004;
            this.pic3d.TabStop = false;
            this.pic3d.Paint += new System.Windows.Forms.PaintEventHandler(this.pic3d_Paint);
            this.pic3d.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pic3d_MouseDown);
            this.pic3d.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pic3d_MouseMove);
            this.pic3d.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pic3d_MouseUp);
            this.pic3d.Resize += new System.EventHandler(this.pic3d_Resize);
            //
            // picSection
            //
            this.picSection.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picSection.Location = new System.Drawing.Point(29, 322);
            this.picSection.Name = "picSection";
            this.picSection.Size = new System.Drawing.Size(302, 254);
            this.picSection.TabIndex = 1005;
            this.picSection.TabStop = false;
            this.picSection.Paint += new System.Windows.Forms.PaintEventHandler(this.picSection_Paint);
            this.picSection.Resize += new System.EventHandler(this.picSection_Resize);
            // 
            // label10
            // 
            this.label10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label10.Location = new System.Drawing.Point(3, 34);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(945, 2);
            this.label10.TabIndex = 9;
            // 
            // radioCurrentStep
            // 
            this.radioCurrentStep.AutoSize = true;
            this.radioCurrentStep.Location = new System.Drawing.Point(94, 2);
            this.radioCurrentStep.Name = "radioCurrentStep";
            this.radioCurrentStep.Size = new System.Drawing.Size(113, 17);
            this.radioCurrentStep.TabIndex = 1;
            this.radioCurrentStep.TabStop = true;
            this.radioCurrentStep.Text = "設定段のみ表示";
            this.radioCurrentStep.UseVisualStyleBackColor = true;
            this.radioCurrentStep.CheckedChanged += new System.EventHandler(this.radioCurrentStep_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.radioCurrentStep);
            this.panel1.Controls.Add(this.radioAllStep);
            this.panel1.Location = new System.Drawing.Point(706, 326);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(211, 23);
            this.panel1.TabIndex = 19;
            // 
            // radioAllStep
            // 
            this.radioAllStep.AutoSize = true;
            this.radioAllStep.Location = new System.Drawing.Point(3, 2);
            this.radioAllStep.Name = "radioAllStep";
            this.radioAllStep.Size = new System.Drawing.Size(77, 17);
            this.radioAllStep.TabIndex = 0;
            this.radioAllStep.TabStop = true;
            this.radioAllStep.Text = "全段表示";
            this.radioAllStep.UseVisualStyleBackColor = true;
            this.radioAllStep.CheckedChanged += new System.EventHandler(this.radioAllStep_CheckedChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            this.label4.Location = new System.Drawing.Point(35, 328);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(72, 13);
            this.label4.TabIndex = 16;
            this.label4.Text = "設計断面図";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            this.label5.Location = new System.Drawing.Point(343, 328);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(46, 13);
            this.label5.TabIndex = 17;
            this.label5.Text = "斜視図";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBlockSize
            // 
            this.lblBlockSize.Location = new System.Drawing.Point(755, 11);
            this.lblBlockSize.Name = "lblBlockSize";
            this.lblBlockSize.Size = new System.Drawing.Size(165, 13);
            this.lblBlockSize.TabIndex = 8;
            this.lblBlockSize.Text = "H20000×B25000×L10000";
            this.lblBlockSize.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // depthLengthBox
            // 
            this.depthLengthBox.DecimalPlaces = 1;
            this.depthLengthBox.Location = new System.Drawing.Point(87, 7);
            this.depthLengthBox.Margin = new System.Windows.Forms.Padding(2);
            this.depthLengthBox.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            65536});
            this.depthLengthBox.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.depthLengthBox.Name = "depthLengthBox";
            this.depthLengthBox.Size = new System.Drawing.Size(67, 21);
            this.depthLengthBox.StateCommon.Content.Font = new System.Drawing.Font("MS UI Gothic", 11.25F);
            this.depthLengthBox.TabIndex = 1;
            this.depthLengthBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.depthLengthBox.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.depthLengthBox.Value = new decimal(new int[] {
            100,
            0,
            0,
            65536});
            this.depthLengthBox.ValueChanged += new System.EventHandler(this.DepthLengthBox_ValueChanged);
            this.depthLengthBox.Enter += new System.EventHandler(this.depthLengthBox_Enter);
            this.depthLengthBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.depthLengthBox_KeyDown);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            this.label6.Location = new System.Drawing.Point(25, 11);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(59, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "施工延長";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            this.label7.Location = new System.Drawing.Point(157, 11);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(17, 13);
            this.label7.TabIndex = 2;
            this.label7.Text = "m";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frontLayoutGroupBox
            // 
            this.frontLayoutGroupBox.Controls.Add(this.rightBaseRadioButton);
            this.frontLayoutGroupBox.Controls.Add(this.leftBaseRadioButton);
            this.frontLayoutGroupBox.Controls.Add(this.evenlyRadioButton);
            this.frontLayoutGroupBox.Location = new System.Drawing.Point(355, 60);
            this.frontLayoutGroupBox.Name = "frontLayoutGroupBox";
            this.frontLayoutGroupBox.Size = new System.Drawing.Size(153, 93);
            this.frontLayoutGroupBox.TabIndex = 14;
            this.frontLayoutGroupBox.TabStop = false;
            this.frontLayoutGroupBox.Text = "配置設定";
            // 
            // rightBaseRadioButton
            // 
            this.rightBaseRadioButton.AutoSize = true;
            this.rightBaseRadioButton.Location = new System.Drawing.Point(18, 65);
            this.rightBaseRadioButton.Name = "rightBaseRadioButton";
            this.rightBaseRadioButton.Size = new System.Drawing.Size(110, 17);
            this.rightBaseRadioButton.TabIndex = 2;
            this.rightBaseRadioButton.TabStop = true;
            this.rightBaseRadioButton.Text = "右端部から配置";
            this.rightBaseRadioButton.UseVisualStyleBackColor = true;
            this.rightBaseRadioButton.CheckedChanged += new System.EventHandler(this.rightBaseRadioButton_CheckedChanged);
            // 
            // leftBaseRadioButton
            // 
            this.leftBaseRadioButton.AutoSize = true;
            this.leftBaseRadioButton.Location = new System.Drawing.Point(18, 42);
            this.leftBaseRadioButton.Name = "leftBaseRadioButton";
        }
    }
}
