/*
 * Shows the trial wedge angles and their earth pressures for one tier at a time, and draws the
 * selected case. UpdateControls must be called first: it fills the tier list, picks the lowest
 * tier, and loads that tier's angles. Selecting a tier or an angle converts the spread row into a
 * data index, sets the two current-index fields, raises OnChangeSelect and redraws the graph. Both
 * lists are shown in reverse data order, so the highest tier and the last angle appear at the top.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Dorlevel.Applications.FutonKago.Data;
using Dorlevel.Applications.FutonKago.Forms.Drawers;
using Dorlevel.Applications.FutonKago.Files;
using Dorlevel.Applications.FutonKago.Forms.Properties;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using Dorlevel;

namespace Dorlevel.Applications.FutonKago.Forms.ChildForms
{
    public partial class EarthPressureCheckForm : Form
    {
        #region SharedObject

        /// <summary>
        /// Shared data objects passed in by the owner; the form reads tiers and pressures from them
        /// and passes them on to the drawer.
        /// </summary>
        private SharedObject<FutonKagoApplicationData> _applicationData;
        private SharedObject<FutonKagoApplicationResultData> _resultData;
        private SharedObject<ApplicationFileData> _fileData;

        /// <summary>
        /// Replaced with a new drawer on every redraw, because each drawer is created for one tier,
        /// one angle and one picture size.
        /// </summary>
        private EarthPressureGraphDrawer _graphDrawer;

        #endregion

        #region 変数

        /// <summary>
        /// Data index of the selected tier and angle; -1 means nothing is selected yet, and Resize
        /// skips redrawing in that state.
        /// </summary>
        private int _currentEachRowIndex = -1;
        private int _currentAngleIndex = -1;

        #endregion

        #region イベント

        /// <summary>
        /// Raised with the tier index and angle index whenever the selection changes, including
        /// when a tier is loaded and its maximum angle is selected automatically.
        /// </summary>
        public event OnChangeSelectEventHandler OnChangeSelect;
        
        #endregion

        #region public EarthPressureCheckForm(SharedObject<FutonKagoApplicationData> applicationData, SharedObject<FutonKagoApplicationResultData> resultData, SharedObject<ApplicationFileData> fileData)
        public EarthPressureCheckForm(SharedObject<FutonKagoApplicationData> applicationData, SharedObject<FutonKagoApplicationResultData> resultData, SharedObject<ApplicationFileData> fileData)
        {
            InitializeComponent();

            this._applicationData = applicationData;
            this._resultData = resultData;
            this._fileData = fileData;
            // Rows added later by changing RowCount take the default height, so it is matched to
            // the height of the rows set up in the designer.
            this.eachRowsSpread.ActiveSheet.Rows.Default.Height = omegaSpread.ActiveSheet.Rows[0].Height;
            this.omegaSpread.ActiveSheet.Rows.Default.Height = omegaSpread.ActiveSheet.Rows[0].Height;

            // Restores the size that FormClosing stored.
            this.Size = Properties.Settings.Default.EarthPressureCheckFormSize;

            this.eachRowsSpread.FocusRenderer = new SolidFocusIndicatorRenderer(Color.DarkRed, 2);
            this.omegaSpread.FocusRenderer = new SolidFocusIndicatorRenderer(Color.DarkRed, 2);
        }
        #endregion

        #region private void updateDrawer(int eachRowIndex, int omegaIndex)
        /// <summary>
        /// Builds a fresh drawer for the current picture box size, renders it into the drawer's own
        /// image with antialiasing, and shows that image.
        /// </summary>
        private void updateDrawer(int eachRowIndex, int omegaIndex)
        {
            this._graphDrawer = new EarthPressureGraphDrawer(this._applicationData, this._resultData, eachRowIndex, omegaIndex, this.drawingPictureBox.Size);
            this._graphDrawer.ClearEntities();
            this._graphDrawer.AddEntities();
            this._graphDrawer.UpdateEntities();

            System.Drawing.Graphics gra = System.Drawing.Graphics.FromImage(this._graphDrawer.OutputImage);
            gra.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            gra.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;

            this._graphDrawer.Render(gra);
            gra.Dispose();

            this.drawingPictureBox.Image = this._graphDrawer.OutputImage;

            this.drawingPictureBox.Update();
            this.omegaSpread.Update();
        }
        #endregion

        #region private void setEachRowSpread()
        private void setEachRowSpread()
        {
            FutonKagoApplicationData data = this._applicationData.Value;

            SheetView sheet = this.eachRowsSpread.ActiveSheet;
            // The tier label counts down from N, so sheet row i holds tier index N-1-i; for
            // example, with N=5, row 0 shows "5" and maps to index 4.
            sheet.RowCount = data.N;

            for (int i = 0; i < sheet.RowCount; i++)
            {
                sheet.Cells[i, 0].Text = (data.N - i).ToString();
            }
        }
        #endregion

        #region private void setOmegaSpread(int rowIndex)
        /// <summary>
        /// Fills the angle list for one tier, selects the row of maximum pressure, and then reports
        /// and draws that selection. It reads _currentEachRowIndex, so callers must set it to
        /// rowIndex first.
        /// </summary>
        private void setOmegaSpread(int rowIndex)
        {
            FutonKagoApplicationResultData data = this._resultData.Value;
            int maxIndex = data.EachRow[rowIndex].Doatsu.GetMaxDoatsuIndex();

            SheetView sheet = this.omegaSpread.ActiveSheet;
            sheet.RowCount = data.EachRow[rowIndex].Doatsu.list.Count;

            for (int colIndex = 0; colIndex < data.EachRow[rowIndex].Doatsu.list.Count; colIndex++)
            {
                // The list is reversed: with 5 angles, list index 0 goes to sheet row 4 and list
                // index 4 goes to sheet row 0.
                int rIndex = data.EachRow[rowIndex].Doatsu.list.Count - 1 - colIndex;
                if (colIndex == maxIndex)
                {
                    sheet.Cells[rIndex, 0].Text = string.Format("{0}°（最大)", data.EachRow[rowIndex].Doatsu.list[colIndex].Omega);
                }
                else
                {
                    sheet.Cells[rIndex, 0].Text = string.Format("{0}°", data.EachRow[rowIndex].Doatsu.list[colIndex].Omega);
                }
                sheet.Cells[rIndex, 1].Value = data.EachRow[rowIndex].Doatsu.list[colIndex].P;
            }

            // Selects the maximum row; with 5 angles and maxIndex 2, this is sheet row 2.
            sheet.ActiveRowIndex = data.EachRow[rowIndex].Doatsu.list.Count - 1 - maxIndex;

            // Converts the sheet row back to a list index (5-1-2 = 2 in the example above), in the
            // same way as omegaSpread_EnterCell.
            this._currentAngleIndex = this._resultData.Value.EachRow[this._currentEachRowIndex].Doatsu.list.Count - 1 - this.omegaSpread.ActiveSheet.ActiveRowIndex;
            if (this.OnChangeSelect != null)
            {
                this.OnChangeSelect(this, new EarthPressureCheckFormEventArgs(_currentEachRowIndex, _currentAngleIndex));
            }

            this.updateDrawer(this._currentEachRowIndex, this._currentAngleIndex);

            // Scrolls so the selected maximum row is centred vertically in the list.
            this.omegaSpread.ShowRow(0, this.omegaSpread.ActiveSheet.ActiveRowIndex, VerticalPosition.Center);
            
        }
        #endregion

        #region private void eachRowsSpread_EnterCell(object sender, EnterCellEventArgs e)
        private void eachRowsSpread_EnterCell(object sender, EnterCellEventArgs e)
        {
            // Reverses the tier label order; then reloading the angle list resets the selection to
            // that tier's maximum.
            this._currentEachRowIndex = this._applicationData.Value.N - 1 - this.eachRowsSpread.ActiveSheet.ActiveRowIndex;
            this.setOmegaSpread(this._currentEachRowIndex);
        }
        #endregion

        #region private void omegaSpread_EnterCell(object sender, EnterCellEventArgs e)
        private void omegaSpread_EnterCell(object sender, EnterCellEventArgs e)
        {
            // Relies on _currentEachRowIndex having been set by an earlier tier selection, because
            // the row mapping depends on that tier's angle count.
            this._currentAngleIndex = this._resultData.Value.EachRow[this._currentEachRowIndex].Doatsu.list.Count - 1 - this.omegaSpread.ActiveSheet.ActiveRowIndex;
            if (this.OnChangeSelect != null)
            {
                this.OnChangeSelect(this, new EarthPressureCheckFormEventArgs(_currentEachRowIndex, _currentAngleIndex));
            }
            this.updateDrawer(this._currentEachRowIndex, this._currentAngleIndex);
        }
        #endregion

        #region public void UpdateControls()
        public void UpdateControls()
        {
            this.setEachRowSpread();

            // Selects the bottom row, which is tier index 0; for example, with N=3, row 2 gives
            // 3-1-2 = 0.
            this.eachRowsSpread.ActiveSheet.ActiveRowIndex = this.eachRowsSpread.ActiveSheet.Rows.Count - 1;
            this._currentEachRowIndex = this._applicationData.Value.N - 1 - this.eachRowsSpread.ActiveSheet.ActiveRowIndex;
            this.setOmegaSpread(this._currentEachRowIndex);
        }
        #endregion

        #region private void closeButton_Click(object sender, EventArgs e)
        private void closeButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region private void EarthPressureCheckForm_Resize(object sender, EventArgs e)
        private void EarthPressureCheckForm_Resize(object sender, EventArgs e)
        {
            // The drawer is created for a fixed picture size, so a resize needs a rebuild, but
            // only once a selection exists.
            if (this._currentEachRowIndex == -1 || this._currentAngleIndex == -1) return;
            this.updateDrawer(this._currentEachRowIndex, this._currentAngleIndex);
        }
        #endregion

        #region private void EarthPressureCheckForm_FormClosing(object sender, FormClosingEventArgs e)
        private void EarthPressureCheckForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Writes the size into the setting that the constructor reads.
            Properties.Settings.Default.EarthPressureCheckFormSize = this.Size;
        }
        #endregion
    }
}
