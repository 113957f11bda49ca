/*
 * Lists each feature of the exported structure as a sheet row and keeps the shared boolean list on
 * DorlevelXmlFigureGenerator in step with the checkboxes, so the redraw can tell which features to
 * draw. The constructor exports the structure, resets the list to all false, fills the sheet from
 * it and asks the child form manager to redraw. A ticked box copies the sheet back into the list.
 * The all-on and all-off buttons change the list, refill the sheet from it and redraw.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Dorlevel.CommonXml;
using Dorlevel.Applications.FutonKago.Data;
using Dorlevel.Applications.FutonKago.Files;
using Dorlevel.Applications.FutonKago.Forms.Drawers;
using Dorlevel.Applications.FutonKago.Forms.XmlExport;

namespace Dorlevel.Applications.FutonKago.Forms.ChildForms
{
    public class DorlevelXmlForm : System.Windows.Forms.Form
    {
        private ChildFormManager _childFormManager;

        private CGCmnStructure _gcs;

        private System.ComponentModel.IContainer components;
        private FarPoint.Win.Spread.FpSpread SprdXml;
        private FarPoint.Win.Spread.SheetView SprdXml_Sheet1;
        private System.Windows.Forms.Button sprdAllOffButton;
        private System.Windows.Forms.Button sprdAllOnButton;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DorlevelXmlForm(ChildFormManager childFormManager
                , SharedObject<FutonKagoApplicationData> applicationData
                , SharedObject<FutonKagoApplicationResultData> resultData
                , SharedObject<ApplicationFileData> fileData)
        {
            InitializeComponent();

            _childFormManager = childFormManager;

            var godXE = new DorlevelXmlExport(applicationData, resultData, fileData);

            
            // Export and the list reset run only when all three shared values are present.
            // Otherwise _gcs stays null, SetSprdItem does nothing and the designer's default 12
            // rows remain.
            if (applicationData.Value != null && resultData.Value != null && fileData.Value != null)
            {
                _gcs = godXE.Export();

                // A new list replaces any earlier one, so every feature starts unticked. For
                // example, 5 features give five false entries.
                DorlevelXmlFigureGenerator.CheckList = new List<bool>();
                for (int i = 0; i < _gcs.GetSizeFeature(); i++) DorlevelXmlFigureGenerator.CheckList.Add(false);
                SetSprdItem();

                _childFormManager.ReDraw();
            }

        }

        /// <summary>
        /// スプレッドにデータをセットする
        /// </summary>
        private void SetSprdItem()
        {
            if (_gcs != null)
            {
                int cnt = _gcs.GetSizeFeature();
                var sheet = SprdXml.ActiveSheet;
                // The row count follows the feature count, so row i always pairs with
                // CheckList[i]. Column 0 holds the checkbox and column 1 the locked name.
                sheet.RowCount = cnt;
                for (int i = 0; i < cnt; i++)
                {
                    CGCmnFeature item = _gcs.GetAtFeature(i);
                    sheet.Cells[i, 1].Text = item.Name;
                    sheet.Cells[i, 0].Value = DorlevelXmlFigureGenerator.CheckList[i];
                }
            }
        }

        private void SprdXml_ButtonClicked(object sender, FarPoint.Win.Spread.EditorNotifyEventArgs e)
        {
            if (_gcs == null) return;
            var sheet = SprdXml.ActiveSheet;
            for (int i = 0; i < sheet.RowCount; i++)
            {
                // Every row is read again, not just the clicked one, so the list ends up as a full
                // copy of the checkbox column.
                DorlevelXmlFigureGenerator.CheckList[i] = (sheet.Cells[i, 0].Text == "True");
            }
            _childFormManager.ReDraw();
        }
        private void sprdAllOnButton_Click(object sender, EventArgs e)
        {
            // SprdCheckAll changes only the shared list, so SetSprdItem must follow to show the
            // new state in the boxes.
            DorlevelXmlFigureGenerator.SprdCheckAll(true);
            SetSprdItem();
            _childFormManager.ReDraw();
        }

        private void sprdAllOffButton_Click(object sender, EventArgs e)
        {
            DorlevelXmlFigureGenerator.SprdCheckAll(false);
            SetSprdItem();
            _childFormManager.ReDraw();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            FarPoint.Win.Spread.CellType.CheckBoxCellType checkBoxCellType1 = new FarPoint.Win.Spread.CellType.CheckBoxCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType1 = new FarPoint.Win.Spread.CellType.TextCellType();
            this.SprdXml = new FarPoint.Win.Spread.FpSpread();
            this.SprdXml_Sheet1 = new FarPoint.Win.Spread.SheetView();
            this.sprdAllOffButton = new System.Windows.Forms.Button();
            this.sprdAllOnButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.SprdXml)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SprdXml_Sheet1)).BeginInit();
            this.SuspendLayout();
            // 
            // SprdXml
            // 
            this.SprdXml.AccessibleDescription = "SprdXml, Sheet1, Row 0, Column 0, ";
            this.SprdXml.AllowUserZoom = false;
            this.SprdXml.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.SprdXml.ColumnSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.Never;
            this.SprdXml.EditModeReplace = true;
            this.SprdXml.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Always;
            this.SprdXml.Location = new System.Drawing.Point(12, 12);
            this.SprdXml.Name = "SprdXml";
            this.SprdXml.RetainSelectionBlock = false;
            this.SprdXml.RowSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.Never;
            this.SprdXml.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.SprdXml_Sheet1});
            this.SprdXml.Size = new System.Drawing.Size(183, 265);
            this.SprdXml.TabIndex = 0;
            this.SprdXml.ButtonClicked += new FarPoint.Win.Spread.EditorNotifyEventHandler(this.SprdXml_ButtonClicked);
            // 
            // SprdXml_Sheet1
            // 
            this.SprdXml_Sheet1.Reset();
            this.SprdXml_Sheet1.SheetName = "Sheet1";
            this.SprdXml_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.SprdXml_Sheet1.ColumnCount = 2;
            this.SprdXml_Sheet1.RowCount = 12;
            this.SprdXml_Sheet1.Cells.Get(0, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.SprdXml_Sheet1.ColumnFooterSheetCornerStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.SprdXml_Sheet1.ColumnFooterSheetCornerStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.SprdXml_Sheet1.ColumnFooterSheetCornerStyle.Parent = "CornerFooterDefaultEnhanced";
            this.SprdXml_Sheet1.ColumnFooterSheetCornerStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.SprdXml_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = " ";
            this.SprdXml_Sheet1.ColumnHeader.Cells.Get(0, 1).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
            this.SprdXml_Sheet1.ColumnHeader.Cells.Get(0, 1).Value = "名称";
            this.SprdXml_Sheet1.Columns.Get(0).CellType = checkBoxCellType1;
            this.SprdXml_Sheet1.Columns.Get(0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.SprdXml_Sheet1.Columns.Get(0).Label = " ";
            this.SprdXml_Sheet1.Columns.Get(0).Locked = false;
            this.SprdXml_Sheet1.Columns.Get(0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.SprdXml_Sheet1.Columns.Get(0).Width = 32F;
            this.SprdXml_Sheet1.Columns.Get(1).CellType = textCellType1;
            this.SprdXml_Sheet1.Columns.Get(1).Label = "名称";
            this.SprdXml_Sheet1.Columns.Get(1).Locked = true;
            this.SprdXml_Sheet1.Columns.Get(1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.SprdXml_Sheet1.Columns.Get(1).Width = 130F;
            this.SprdXml_Sheet1.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.SprdXml_Sheet1.DefaultStyle.Locked = true;
            this.SprdXml_Sheet1.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.SprdXml_Sheet1.DefaultStyle.Parent = "DataAreaDefault";
            this.SprdXml_Sheet1.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.SprdXml_Sheet1.FilterBarHeaderStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.SprdXml_Sheet1.FilterBarHeaderStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.SprdXml_Sheet1.FilterBarHeaderStyle.Parent = "RowHeaderDefaultEnhanced";
            this.SprdXml_Sheet1.FilterBarHeaderStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.SprdXml_Sheet1.LockBackColor = System.Drawing.Color.FromArgb(255, 255, 220);
            this.SprdXml_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.SprdXml_Sheet1.RowHeader.Visible = false;
            this.SprdXml_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // sprdAllOffButton
            // 
            this.sprdAllOffButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.sprdAllOffButton.Location = new System.Drawing.Point(78, 285);
            this.sprdAllOffButton.Name = "sprdAllOffButton";
            this.sprdAllOffButton.Size = new System.Drawing.Size(53, 23);
            this.sprdAllOffButton.TabIndex = 2;
            this.sprdAllOffButton.Text = "全OFF";
            this.sprdAllOffButton.UseVisualStyleBackColor = true;
            this.sprdAllOffButton.Click += new System.EventHandler(this.sprdAllOffButton_Click);
            // 
            // sprdAllOnButton
            // 
            this.sprdAllOnButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.sprdAllOnButton.Location = new System.Drawing.Point(14, 285);
            this.sprdAllOnButton.Name = "sprdAllOnButton";
            this.sprdAllOnButton.Size = new System.Drawing.Size(57, 23);
            this.sprdAllOnButton.TabIndex = 1;
            this.sprdAllOnButton.Text = "全ON";
            this.sprdAllOnButton.UseVisualStyleBackColor = true;
            this.sprdAllOnButton.Click += new System.EventHandler(this.sprdAllOnButton_Click);
            // 
            // DorlevelXmlForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(204, 320);
            this.Controls.Add(this.sprdAllOffButton);
            this.Controls.Add(this.sprdAllOnButton);
            this.Controls.Add(this.SprdXml);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(220, 358);
            this.Name = "DorlevelXmlForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "DorlevelXML出力項目";
            ((System.ComponentModel.ISupportInitialize)(this.SprdXml)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SprdXml_Sheet1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
