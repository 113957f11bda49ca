/*
 * Handles the main form's window, drag-and-drop, layer, title bar, flow button, developer, report
 * figure and output events. The four layer checkboxes copy their state into the current file
 * data's visibility flags and redraw. setLayerCheckbox pushes those flags back into the boxes
 * while _cancelEvent is raised, so the handlers neither write back nor redraw during that sync.
 * Closing first goes through onCloseFile and saves the user settings only if the close goes ahead.
 * Report figure buttons build a director over the temporary application, result and file data,
 * prepare it and install it as the drawing panel's director, while the debug and earth pressure
 * checker windows are created on first use and again after disposal.
 */
using System;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ComponentFactory.Krypton.Ribbon;
using Dorlevel.Applications.FutonKago.Data;
using Dorlevel.Applications.FutonKago.Forms.ChildForms;
using Dorlevel.Applications.FutonKago.Forms.Drawers;

namespace Dorlevel.Applications.FutonKago.Forms
{
    /// <summary>
    /// アプリケーションメインフォーム：表示・レイヤー・出力・ウィンドウのイベント
    /// </summary>
    public partial class MainForm
    {
        private void MainForm_Shown(object sender, EventArgs e)
        {
            // Once the form is on screen, the view is fitted and the result table refreshed, the
            // same work done when the drawing panel is resized.
            onResize();
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // When onCloseFile returns Cancel, setting e.Cancel keeps the form open and the return
            // skips saving settings; any other result lets the close proceed.
            if (onCloseFile() == DialogResult.Cancel)
            {
                e.Cancel = true;
                return;
            }
            // The result table radio button is stored as RealtimeCalculation, along with the
            // ribbon's minimized mode and whether its quick access toolbar sits above it; Save
            // then writes all three to the user settings.
            Properties.Settings.Default.RealtimeCalculation = resultTableVislbleRadioButton.Checked;
            Properties.Settings.Default.RibbonMinimizedMode = kryptonRibbon.MinimizedMode;
            Properties.Settings.Default.RibonQATLocationIsAbobe = kryptonRibbon.QATLocation == QATLocation.Above;
            Properties.Settings.Default.Save();
        }

        /// <summary>描画パネルの大きさが変わったら、図を合わせ直す</summary>
        private void onResize()
        {
            _childFormManager.FitView();
            updateResultTable();
        }

        private void FitViewButton_Click(object sender, EventArgs e)
        {
            // Only refits the figure; unlike onResize, the result table is not refreshed.
            _childFormManager.FitView();
        }

        private void drawingPanel_DragEnter(object sender, DragEventArgs e)
        {
            // Only file drops are accepted, and the Copy effect is what lets DragDrop fire for
            // them.
            e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.Copy : DragDropEffects.None;
        }

        private void drawingPanel_DragDrop(object sender, DragEventArgs e)
        {
            var files = (string[])e.Data.GetData(DataFormats.FileDrop);
            // The condition short-circuits, so onCloseFile is asked only when at least one file
            // was dropped; nothing opens if the user cancels closing the current file.
            if (files == null || files.Length == 0 || onCloseFile() == DialogResult.Cancel)
            {
                return;
            }
            // Only the first path is opened, so dropping three files opens files[0] and ignores
            // the rest.
            openFile(files[0]);
        }

        #region レイヤー
        /// <summary>
        /// Each layer handler does nothing while _cancelEvent is set; otherwise it stores its
        /// checkbox state in the matching visibility flag of the file data and asks the child form
        /// manager to redraw.
        /// </summary>
        private void earthPressureCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (_cancelEvent) { return; }
            _applicationFileData.Value.MaxEarthPressureLayerVisible = earthPressureCheckBox.Checked;
            _childFormManager.ReDraw();
        }

        private void waterPressureCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (_cancelEvent) { return; }
            _applicationFileData.Value.WaterPressureLayerVisible = waterPressureCheckBox.Checked;
            _childFormManager.ReDraw();
        }

        private void trialWedgeCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (_cancelEvent) { return; }
            _applicationFileData.Value.TrialWedgeLayerVisible = trialWedgeCheckBox.Checked;
            _childFormManager.ReDraw();
        }

        private void fluidCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (_cancelEvent) { return; }
            _applicationFileData.Value.FluidLayerVisible = fluidCheckBox.Checked;
            _childFormManager.ReDraw();
        }

        /// <summary>ファイルデータのレイヤー表示をチェックボックスに反映する</summary>
        private void setLayerCheckbox()
        {
            // The previous flag is restored rather than cleared, so a caller that had already
            // raised _cancelEvent still has it raised after this returns.
            bool cancelEvent = _cancelEvent;
            _cancelEvent = true;
            var fileData = _applicationFileData.Value;
            earthPressureCheckBox.Checked = fileData.MaxEarthPressureLayerVisible;
            waterPressureCheckBox.Checked = fileData.WaterPressureLayerVisible;
            trialWedgeCheckBox.Checked = fileData.TrialWedgeLayerVisible;
            fluidCheckBox.Checked = fileData.FluidLayerVisible;
            _cancelEvent = cancelEvent;
        }
        #endregion

        #region 表示
        /// <summary>タイトルバーに、ファイル名と基準書を表示する</summary>
        private void setTitleBarText()
        {
            // With no file name and ReferenceBook None, the title is "無題 - " followed by the
            // application name; with a book selected, its name is appended in square brackets.
            string text = getFileNameOnTitleBar() + " - " + ProductInfo.ApplicationName;
            var book = _applicationData.Value.ReferenceBook;
            if (book != ReferencesBookType.None)
            {
                text += " [" + book.ToStringKohoName() + "]";
            }
            this.Text = text;
        }

        private string getFileNameOnTitleBar()
        {
            // Path.GetFileName drops the directory part, so only the file name of the current path
            // is shown.
            return string.IsNullOrEmpty(_currentFileName) ? "無題" : Path.GetFileName(_currentFileName);
        }

        /// <summary>開いている段階のフローボタンを強調する</summary>
        private void setButtonsBackColor()
        {
            // TryGetValue leaves active null when the open child form's type has no flow button,
            // so every button then gets the default color.
            _formToFlowButtonRepationship.TryGetValue(_childFormManager.OpendChildForm.GetType(), out var active);
            foreach (var button in _flowButtons)
            {
                button.StateNormal.Back.Color1 = button == active ? ActiveFlowButtonBackColor : DefaultFlowButtonBackColor;
                // Invalidate makes each button repaint with its new back color.
                button.Invalidate();
            }
        }

        /// <summary>選択中の基準書を流れ図の上に表示する</summary>
        private void drawSelectedBookImage(Graphics g)
        {
            // The book comes from the temporary application data, not the _applicationData used
            // for the title bar; a null Value counts as no book.
            var book = _tempolaryApplicationData.Value?.ReferenceBook ?? ReferencesBookType.None;
            if (!_applicationFileData.Value.HasSelectedBook || book == ReferencesBookType.None)
            {
                return;
            }
            // The resource name is "BookMini" plus the book's enum value plus one, so value 2
            // looks up "BookMini3"; when no such resource exists the icon is skipped but the name
            // is still drawn.
            var image = (Image)Properties.Resources.ResourceManager.GetObject("BookMini" + ((int)book + 1));
            if (image != null)
            {
                // The 16×16 icon sits at (11, 14); the text box starts at x 30 and is the panel
                // width minus 32 wide.
                g.DrawImage(image, 11, 14, 16, 16);
            }
            using (var font = new Font(Font.FontFamily, 8f))
            {
                g.DrawString(book.ToStringKohoName(), font, Brushes.Black, new RectangleF(30, 8, flowPanel.Width - 32, 32));
            }
        }

        private void CheckInformationButton_Click(object sender, EventArgs e)
        {
            // Joins the application base directory with the InformationPage app setting and starts
            // that path with Process.Start.
            System.Diagnostics.Process.Start(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Convert.ToString(ConfigurationManager.AppSettings["InformationPage"])));
        }
        #endregion

        #region 開発者
        private void appDataPropertyCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // A closed form is disposed, so the debug form is rebuilt whenever none exists or the
            // last one was closed, then shown or hidden to follow the checkbox.
            if (_applicationDataPropertyForm == null || _applicationDataPropertyForm.IsDisposed)
            {
                _applicationDataPropertyForm = new DebugForm(_tempolaryApplicationData, _tempolaryResultData);
            }
            if (appDataPropertyCheckBox.Checked)
            {
                _applicationDataPropertyForm.Show(this);
                // RefreshData runs after Show on every check, so the window always reflects the
                // current temporary data.
                _applicationDataPropertyForm.RefreshData();
            }
            else
            {
                _applicationDataPropertyForm.Hide();
            }
        }
        #endregion

        #region 土圧チェッカー・計算書出力図
        private void showEarthPressureCheckerButton_Click(object sender, EventArgs e)
        {
            // Does nothing until the child form manager reports that a calculation has been done.
            if (!_childFormManager.HasCalculated)
            {
                return;
            }
            if (_earthPressureCheckForm == null || _earthPressureCheckForm.IsDisposed)
            {
                _earthPressureCheckForm = new EarthPressureCheckForm(_tempolaryApplicationData, _tempolaryResultData, _applicationFileData);
                // The selection handler is attached only to a newly created checker; it stores the
                // selected row and omega indexes in the file data and redraws the main view.
                _earthPressureCheckForm.OnChangeSelect += (s, args) =>
                {
                    _applicationFileData.Value.SelectedEachRowIndexOnEarthPressureChecker = args.SelectedEachRowIndex;
                    _applicationFileData.Value.SelectedOmegaIndexOnEarthPressureChecker = args.SelectedOmegaIndex;
                    _childFormManager.ReDraw();
                };
                _earthPressureCheckForm.Show(this);
            }
            else
            {
                // An already open checker is only brought to the front.
                _earthPressureCheckForm.Activate();
            }
            // UpdateControls runs in both branches, so a reused checker is refreshed too.
            _earthPressureCheckForm.UpdateControls();
        }

        /// <summary>計算書の図を描画パネルに描く（開発者用）</summary>
        private void drawReportFigure(IReportDrawingDirector director)
        {
            if (!_childFormManager.HasCalculated)
            {
                return;
            }
            // The director is cleared, refilled, updated and fitted to its own screen rectangle
            // before it replaces the current drawing director, and the invalidate makes the panel
            // paint it.
            director.ClearEntities();
            director.AddEntities();
            director.UpdateEntities();
            director.FitView(director.GetDrawingScreenRectangle());
            _drawingDirector.Value = director;
            drawingPanel.Invalidate();
        }

        private void drawReportFluidButton6_Click(object sender, EventArgs e)
        {
            // Each report button passes a new director to drawReportFigure; the earth pressure
            // graph director below takes only the application and result data.
            drawReportFigure(new ReportCalculationProfileDrawer(_tempolaryApplicationData, _tempolaryResultData, _applicationFileData));
        }

        private void drawReportFluidButton7_Click(object sender, EventArgs e)
        {
            drawReportFigure(new ReportEarthPressureDrawer(_tempolaryApplicationData, _tempolaryResultData, _applicationFileData));
        }

        private void drawReportFluidButton8_Click(object sender, EventArgs e)
        {
            drawReportFigure(new ReportFruildDrawer(_tempolaryApplicationData, _tempolaryResultData, _applicationFileData));
        }

        private void drawReportFluidButton9_Click(object sender, EventArgs e)
        {
            drawReportFigure(new ReportWaterPressureDrawer(_tempolaryApplicationData, _tempolaryResultData, _applicationFileData));
        }

        private void drawReportFluidButton10_Click(object sender, EventArgs e)
        {
            drawReportFigure(new ReportWaterPressureDrawer(_tempolaryApplicationData, _tempolaryResultData, _applicationFileData));
        }

        private void showEarthPressureViewerButton_Click(object sender, EventArgs e)
        {
            drawReportFigure(new ReportEarthPressureGraphDrawingDirector(_tempolaryApplicationData, _tempolaryResultData));
        }
        #endregion

        #region 出力
        private void wordButton_Click(object sender, EventArgs e)
        {
            makeWordDocument();
        }

        private void xmlButton_Click(object sender, EventArgs e)
        {
            exportDorlevelXml();
        }

        private void cadButton_Click(object sender, EventArgs e)
        {
            makeCadFile();
        }

        private void outputNotAvailable()
        {
            // Shows an information box owned by this form, titled with the application name.
            MessageBox.Show(this, "この出力はまだ使えません。", ProductInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        #endregion
    }
}
