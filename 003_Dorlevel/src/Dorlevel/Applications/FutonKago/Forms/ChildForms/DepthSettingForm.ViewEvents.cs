/*
 * Event handlers that tie the form's controls to two drawers: `_drawer` paints the 3D view in
 * `pic3d`, and `_csDrawer` paints the cross-section in `picSection`. Size changes, zoom and reset
 * clicks pass the new area to the drawer first and then invalidate the control, so the next Paint
 * event draws with the updated state. Both radio buttons set the same `AllStep` flag on both
 * drawers, which keeps the two views in step. The two tab buttons act as a toggle pair over
 * `tabControl1`. The defaults button copies names from a freshly constructed data object into the
 * material sheet.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Dorlevel.Applications.FutonKago.Data;
using Dorlevel.Applications.FutonKago.Forms.Drawers;
using ComponentFactory.Krypton.Toolkit;

namespace Dorlevel.Applications.FutonKago.Forms.ChildForms
{
    /// <summary>敷き寝具奥行設定フォーム</summary>
    public partial class DepthSettingForm : Form
    {
        #region イベント プロシージャ

        /// <summary>マウス ボタンが押されたときに呼び出されます（立体表示の移動開始）</summary>
        private void pic3d_MouseDown(object sender, MouseEventArgs e)
        {
            // フォーカスを持たせる（ホイールの拡大縮小を受けるため）
            this.pic3d.Focus();
            if (e.Button != MouseButtons.Left || _drawer == null)
            {
                return;
            }
            pic3dCapturePoint = e.Location;
            _drawer.DrawOffsetOrigin = _drawer.DrawOffset;
        }

        /// <summary>マウスが動いたときに呼び出されます（押したまま動かすと立体表示を移動）</summary>
        private void pic3d_MouseMove(object sender, MouseEventArgs e)
        {
            if (!pic3dCapturePoint.HasValue)
            {
                return;
            }
            var delta = new Size(e.X - pic3dCapturePoint.Value.X, e.Y - pic3dCapturePoint.Value.Y);
            _drawer.SetDrawArea(pic3d.Width, pic3d.Height, null, 0, delta);
            this.pic3d.Invalidate();
        }

        /// <summary>選択段の枠：標準の枠線の代わりに、選択段の色の地と細い枠を描く</summary>
        private void gboxCurrentRow_Paint(object sender, PaintEventArgs e)
        {
            var box = (GroupBox)sender;
            using (var brush = new SolidBrush(box.BackColor))
            {
                e.Graphics.FillRectangle(brush, box.ClientRectangle);
            }
            ControlPaint.DrawBorder(e.Graphics, box.ClientRectangle, Color.Gray, ButtonBorderStyle.Solid);
        }

        /// <summary>マウス ボタンが離されたときに呼び出されます</summary>
        private void pic3d_MouseUp(object sender, MouseEventArgs e)
        {
            // The reset happens only when a capture point exists, so a release without a prior
            // capture leaves the drawer's offset origin as it is.
            if (pic3dCapturePoint.HasValue)
            {
                pic3dCapturePoint = null;
                _drawer.DrawOffsetOrigin = null;
            }
        }

        /// <summary>マウスホイールを回転したときに呼び出されます</summary>
        private void pic3d_MouseWheel(object sender, MouseEventArgs e)
        {
            // Windows reports 120 wheel units per notch, so integer division gives +1 per forward
            // notch and -1 per backward notch. For example, a Delta of 240 gives 2, while a
            // partial Delta of 60 gives 0. The cursor location is passed with the step count.
            _drawer.SetDrawArea(pic3d.Width, pic3d.Height, e.Location, e.Delta / 120);
            this.pic3d.Invalidate();
        }

        /// <summary>状況描画</summary>
        private void pic3d_Paint(object sender, PaintEventArgs e)
        {
            if (_drawer != null)
            {
                this._drawer.DrawBlocks2(e.Graphics);
            }
        }

        /// <summary>立体表示画像のサイズが変わったときに呼び出されます</summary>
        private void pic3d_Resize(object sender, EventArgs e)
        {
            this._drawer?.SetDrawArea(this.pic3d.Width, this.pic3d.Height);
            this.pic3d.Invalidate();
        }

        /// <summary>断面表示画像を描画</summary>
        private void picSection_Paint(Object sender, PaintEventArgs e)
        {
            if (_csDrawer != null)
            {
                this._csDrawer.DrawBlocks(e.Graphics);
            }
        }

        /// <summary>断面表示画像のサイズが変わったとき</summary>
        private void picSection_Resize(Object sender, EventArgs e)
        {
            this._csDrawer?.SetDrawArea(this.picSection.Width, this.picSection.Height);
            this.picSection.Invalidate();
        }

        /// <summary>全体表示ボタンがクリックされたときに呼び出されます</summary>
        private void wholeViewButton_Click(Object sender, EventArgs e)
        {
            // Scale and offsets are reset before the area is recomputed, so the view returns to
            // its whole-view state whatever the earlier zoom or panning.
            this._drawer.ScaleRatio = 1M;
            // The chained assignment sets Y to 0 and then X to that same value.
            this._drawer.DrawOffset.X = this._drawer.DrawOffset.Y = 0;
            this._drawer.SetDrawArea(this.pic3d.Width, this.pic3d.Height);
            this.pic3d.Invalidate();
        }

        /// <summary>全面断熱板</summary>
        private void radioAllStep_CheckedChanged(object sender, EventArgs e)
        {
            // Both drawers get the flag so the 3D view and the cross-section agree, and both
            // controls are invalidated to redraw.
            this._drawer.AllStep = true;
            this._csDrawer.AllStep = true;
            this.pic3d.Invalidate();
            this.picSection.Invalidate();
        }

        /// <summary>最終面断熱板</summary>
        private void radioCurrentStep_CheckedChanged(object sender, EventArgs e)
        {
            this._drawer.AllStep = false;
            this._csDrawer.AllStep = false;
            this.pic3d.Invalidate();
            this.picSection.Invalidate();
        }

        /// <summary>資材表タブボタン</summary>
        private void materialTabButton_Click(object sender, EventArgs e)
        {
            // In Ryousu quantity mode, or when tab 0 is already shown, the click only keeps this
            // button checked and leaves the tab index unchanged. Otherwise the other button is
            // unchecked before switching.
            if (this._workingData.QuantityUnit == QuantityUnitType.Per10m || this.tabControl1.SelectedIndex == 0)
            {
                this.materialTabButton.Checked = true;
                return;
            }

            this.DepthTabButton.Checked = false;
            this.tabControl1.SelectedIndex = 0;
        }

        /// <summary>設定タブボタン</summary>
        private void DepthTabButton_Click(object sender, EventArgs e)
        {
            // This follows the same pattern for tab 1, with no quantity-unit condition.
            if (this.tabControl1.SelectedIndex == 1)
            {
                this.DepthTabButton.Checked = true;
                return;
            }

            this.materialTabButton.Checked = false;
            this.tabControl1.SelectedIndex = 1;
        }

        /// <summary>奥行寸法入力欄でキーが押されたとき</summary>
        private void depthLengthBox_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>奥行寸法入力欄にフォーカスがあたったとき</summary>
        private void depthLengthBox_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>標準値に戻すボタンを押したとき</summary>
        private void tmyDefaultButton_Click(object sender, EventArgs e)
        {
            // A new FutonKagoApplicationData supplies the default names. Rows 4 to 6 of column 1
            // receive the contents, mesh-zone and nonwoven names. Only the sheet cells change
            // here; `_workingData` is not touched.
            var defaultData = new FutonKagoApplicationData();
            this.materialTableSpread_Sheet1.Cells[4, 1].Value = defaultData.TMYContentsName;
            this.materialTableSpread_Sheet1.Cells[5, 1].Value = defaultData.TMYMeshZoneName;
            this.materialTableSpread_Sheet1.Cells[6, 1].Value = defaultData.TMYNonwovenName;
        }
        #endregion

        /// <summary>使用中のリソースをすべてクリーンアップします</summary>
        protected override void Dispose(bool disposing)
        {
            // `components` is released only on explicit disposal, while the base call always runs.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
