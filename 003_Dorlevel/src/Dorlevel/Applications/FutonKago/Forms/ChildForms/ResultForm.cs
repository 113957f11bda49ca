/*
 * Lays out the result window and wires its buttons: most output and export buttons only forward to
 * methods on `_mainForm`, while the settings and estimate buttons open dialogs over the shared
 * `_tempolaryAppData` and `_tempolaryResultData`. When a dialog closes with OK and reports a
 * change, `HasChangedInputData` is set. The estimate and depth handlers also call `save()` and
 * recompute the total in `textEsty` through `EstyCalc`. `formatFormSize` stacks the group boxes
 * top to bottom, so each position depends on the one set just before it.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FarPoint.Win.Spread;

using Dorlevel.FutonCalc;
using Dorlevel.Applications.FutonKago.Forms.ReferenceForms;
using Dorlevel.Applications.FutonKago.Data;
using Dorlevel.Applications.FutonKago.Esty;


namespace Dorlevel.Applications.FutonKago.Forms.ChildForms
{
    public partial class ResultForm : ChildForm
    {
        /// <summary>
        /// 幅整形
        /// </summary>
        private void formatFormSize()
        {
            const int FORM_WIDTH = 20;
            const int FORM_HEIGHT = 15;
            // The gap below `fpSpread1` is the 20-pixel `FORM_WIDTH` value when its first sheet is
            // visible, and zero when it is hidden.
            int spreadBottomMergin = fpSpread1_Sheet1.Visible ? FORM_WIDTH : 0;
            int width = Math.Max(this.fpSpread1.Width, this.fpSpread2.Width);
            // When `CalculatesCompressive` is false, `groupGaiteki` takes the top position of
            // `groupNaiteki`. Otherwise it is placed 20 pixels below that group's bottom edge.
            if (!_tempolaryAppData.CalculatesCompressive)
            {
                this.groupGaiteki.Top = this.groupNaiteki.Top;
            }
            else
            {
                this.groupGaiteki.Top = this.groupNaiteki.Location.Y + this.groupNaiteki.Height + FORM_WIDTH;
            }

            //外的

            this.fpSpread2.Location = new System.Drawing.Point(this.fpSpread2.Location.X, this.fpSpread1.Location.Y+this.fpSpread1.Height + spreadBottomMergin);

            // The group grows to wrap `fpSpread2` plus a 15-pixel margin. For example, with
            // `fpSpread1` at Y 10 and height 100 and its sheet visible, `fpSpread2` moves to Y
            // 130; a height of 200 then makes the group 345 high.
            this.groupGaiteki.Height = this.fpSpread2.Location.Y + this.fpSpread2.Height + FORM_HEIGHT;

            // Continuing the example, with `groupGaiteki` at Y 50 the three lower groups are
            // placed at 50 + 345 + 15 = 410.
            int bottom = (this.groupGaiteki.Location.Y + this.groupGaiteki.Height) + FORM_HEIGHT;

            this.groupBoxWord.Location = new System.Drawing.Point(this.groupGaiteki.Location.X, bottom);//デフォルト場所
            this.groupBoxAntei.Location = new System.Drawing.Point(this.groupBoxAntei.Location.X, bottom);
            this.groupBoxCAD.Location = new System.Drawing.Point(this.groupBoxCAD.Location.X,bottom);

            // Aligns the close button's bottom edge with the bottom of `groupBoxCAD`, so this must
            // run after that group has been moved.
            int btm = (this.groupBoxCAD.Location.Y + this.groupBoxCAD.Height) - this.closeButton.Height;
            this.closeButton.Location = new System.Drawing.Point(this.closeButton.Location.X, btm);

            // The form's height ends 10 pixels below `groupBoxCAD`.
            this.Height = (this.groupBoxCAD.Location.Y + this.groupBoxCAD.Height) + 10;
        }

        private void outputDocxButton_Click(object sender, EventArgs e)
        {
            _mainForm.makeWordDocument();
        }

        /// <summary>
        /// 計算書設定のボタンクリック
        /// </summary>
        private void wordSettingButton_Click(object sender, EventArgs e)
        {
            // The dialog receives the current data and this form before it is shown.
            // `HasChangedInputData` is set only when the dialog returns OK and reports a change.
            wordSettingForm.setData(_tempolaryAppData, this);
            wordSettingForm.StartPosition = FormStartPosition.CenterParent;
            if (wordSettingForm.ShowDialog() == DialogResult.OK)
            {
                if (wordSettingForm.HasChanged)
                {
                    this.HasChangedInputData = true;
                }
            }
        }

        private void outputCADButton_Click(object sender, EventArgs e)
        {
            _mainForm.makeCadFile();
        }

        /// <summary>
        /// データを保存します。
        /// </summary>
        public void save()
        {
            onSavingApplicationData();
        }


        private void closeButton_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        /// <summary>
        /// 概算見積書出力ボタンクリック
        /// </summary>
        private void estyButton_Click(object sender, EventArgs e)
        {
            //見積・拡張機能のプロテクトチェック
            if (KyodoCommonLibrary.getLookPasswordFlag() == '0')
            {
                Protect p = new Protect();
                // When `getLookPasswordFlag` returns '0', the check against this window's handle
                // must pass. Otherwise `ProtectLogout` runs and the estimate dialog is never
                // opened.
                if (p.ProtectCheck(Handle) == false)//プロテクトが無く単価コンバータ経由ではない
                {
                    p.ProtectLogout();
                    return;
                }
            }

            // The `using` block disposes the dialog after it closes, whatever its result.
            using (EstyForm estyForm = new EstyForm(this._tempolaryAppData, this._tempolaryResultData))
            {
                if (estyForm.ShowDialog() == DialogResult.OK)
                {
                    HasChangedInputData = true;
                    // Here the data is saved before the displayed estimate is recomputed; the
                    // depth handler does these two steps in the opposite order.
                    save();
                    SetEstyMoney(_tempolaryAppData, _tempolaryResultData);
                }
            }
        }

        private void SetEstyMoney(FutonKagoApplicationData appData, FutonKagoApplicationResultData resultData)
        {
            int esty = new EstyCalc().GetEstyMoney(appData, resultData);
            // Formats the amount with thousands separators and no decimals, for example 1234567 as
            // "1,234,567".
            this.textEsty.Text = esty.ToString("#,0");
        }

        /// <summary>
        /// ダイアログ設定GDXMLのボタンクリック
        /// </summary>
        private void gxmlExportButton_Click(object sender, EventArgs e)
        {
            _mainForm.exportDorlevelXml();
        }

        /// <summary>
        /// ダイアログ設定深さのボタンクリック
        /// </summary>
        private void DepthSettingButton_Click(object sender, EventArgs e)
        {
            depthSettingForm.setData(_tempolaryAppData, _tempolaryResultData, this);
            depthSettingForm.StartPosition = FormStartPosition.CenterParent;

            // The dialog is shown with this form as its owner. The estimate is refreshed and the
            // data saved only when it reports a change.
            if (depthSettingForm.ShowDialog(this) == DialogResult.OK)
            {
                if (depthSettingForm.HasChanged)
                {
                    HasChangedInputData = true;
                    SetEstyMoney(_tempolaryAppData, _tempolaryResultData);
                    save();
                }

                // Runs on every OK result, changed or not, so the button is enabled only while the
                // quantity unit is `FullSet`.
                this.outCADDevButton.Enabled = (_tempolaryAppData.QuantityUnit == QuantityUnitType.FullSet);
            }
        }

        private void OutputXlsxButton_Click(object sender, EventArgs e)
        {
            _mainForm.exportQuantityXlsx();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this._mainForm.makeTenkaiCadFile();
        }

        private void outGd3DButton_Click(object sender, EventArgs e)
        {
            this._mainForm.makeGd3DFile();
        }

        private void preview_Click_1(object sender, EventArgs e)
        {
            _mainForm.makePdfDocument();
        }

        /// <summary>
        /// PowerSSAリンクファイル登録ボタンクリック
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            PowerSSALinkForm.ShowDialog();
        }

        /// <summary>
        /// PowerSSAボタンクリック
        /// </summary>
        private void powerSSAbutton_Click(object sender, EventArgs e)
        {
            // The link file is looked up in the application's base directory, and its first line
            // is read as an executable path.
            var linkpath = AppDomain.CurrentDomain.BaseDirectory + @"link.txt";

            // 最初の行にパスを残しています
            if (System.IO.File.Exists(linkpath))
            {
                // An existing link file whose first line names an existing file sends the export
                // straight through `exportDorlevelXmlLink` and skips every prompt.
                if (System.IO.File.Exists(System.IO.File.ReadLines(linkpath).First()))
                {
                    _mainForm.exportDorlevelXmlLink();
                    return;
                }
                // The link file exists but the path it holds does not, so the user is offered the
                // link settings dialog.
                if (MessageBox.Show("設定されている.exeファイルが見当たりませんでした。。\n\nPowerSSA のリンク設定を確認しますか？", ProductInfo.ApplicationName,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                {
                    PowerSSALinkForm.ShowDialog();
                    return;
                }
            }
            else
            {
                // No link file exists yet, so the user is asked whether to open the link settings
                // dialog.
                if (MessageBox.Show("「PowerSSA」Ver.7.01 以降(別売り)をお持ちの場合、地形データを転送できます。\n\nPowerSSA のリンク設定を行いますか？", ProductInfo.ApplicationName,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                {
                    PowerSSALinkForm.ShowDialog();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container only during explicit disposal, then lets
            // the base class release the rest.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

}
