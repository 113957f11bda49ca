/*
 * Handles the ribbon, quick-access and flow-button events of the main form, and the open, save and
 * new-file steps behind them. Data is kept in pairs: master copies (_applicationData,
 * _resultData), which are serialised, and temporary copies, which child forms edit.
 * UpdateMasterData deep-copies temporary into master, and ResetTempolaryData deep-copies master
 * back before a child form opens. Opening a file or starting a new one first goes through
 * onCloseFile, which may save through onSaveFile. openFile and saveFile add the path to the
 * recent-file list and write that list to recentfiles.dat.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using ComponentFactory.Krypton.Ribbon;
using Dorlevel.Geometry;
using Dorlevel.FutonCalc;
using Dorlevel.Applications.FutonKago.Data;
using Dorlevel.Applications.FutonKago.Files;
using Dorlevel.Applications.FutonKago.Forms.ChildForms;
using Dorlevel.Applications.FutonKago.Esty;
using Newtonsoft.Json;

namespace Dorlevel.Applications.FutonKago.Forms
{
    /// <summary>
    /// アプリケーションメインフォーム
    /// </summary>
    public partial class MainForm : KryptonForm
    {
        private void newfileMenuItem_Click(object sender, EventArgs e)
        {
            // setTitleBarText runs even when newFile returned early because the save prompt was
            // cancelled; the title then still shows the current document.
            newFile();
            setTitleBarText();
        }

        private void exitFileMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void RecentFileMenuItemClick(object sender, EventArgs e)
        {
            // The current document is closed first. A Cancel from its save prompt leaves the
            // current data and the recent list unchanged.
            if (onCloseFile() == DialogResult.Cancel)
            {
                return;
            }
            // Each recent entry keeps the full path in Tag and shows only the file name as Text,
            // as built by setRecentfiles.
            string filePath = (string)((KryptonRibbonRecentDoc)sender).Tag;
            if (!System.IO.File.Exists(filePath))
            {
                MessageBox.Show(string.Format("{0}は存在しませんでした。最近利用したファイルリストから削除します。", filePath), ProductInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // A path that no longer exists is removed from the list. The ribbon list is then
                // rebuilt and recentfiles.dat rewritten, so the entry does not come back when
                // LoadRecentFileInfo runs at the next start.
                _recentFileInfo.Remove(filePath);
                setRecentfiles();
                SaveRecentFileInfo();
                return;
            }
            openFile(filePath);
        }

        private void SaveFileQATButton_Click(object sender, EventArgs e)
        {
            // Quick-access buttons forward to the menu handlers, so both routes save in exactly
            // the same way.
            saveFileMenuItem_Click(sender, e);
        }

        private void saveFileMenuItem_Click(object sender, EventArgs e)
        {
            // Passing the current name saves in place. onSaveFile still shows the dialog when that
            // name is empty or has a .kag2 to .kag5 extension.
            onSaveFile(_currentFileName);
            setTitleBarText();
        }

        private void SaveAsFileQATButton_Click(object sender, EventArgs e)
        {
            saveFileAsMenuItem_Click(sender, e);
        }

        private void saveFileAsMenuItem_Click(object sender, EventArgs e)
        {
            // An empty path always makes onSaveFile show the save dialog, which is what turns this
            // into Save As.
            onSaveFile("");
            setTitleBarText();
        }

        private void ApplicationQATButton_Click(object sender, EventArgs e)
        {
        }

        private void OpenFileQATButton_Click(object sender, EventArgs e)
        {
            openFileMenuItem_Click(sender, e);
        }

        private void openFileMenuItem_Click(object sender, EventArgs e)
        {
            // The file is chosen before onCloseFile runs, so cancelling the open dialog never
            // triggers the save prompt for the current document.
            if (openApplicationDataFileDialog.ShowDialog() == DialogResult.OK)
            {
                if (onCloseFile() == DialogResult.Cancel)
                {
                    return;
                }
                openFile(openApplicationDataFileDialog.FileName);
            }
        }

        private void openSampleFileButton_Click(object sender, EventArgs e)
        {
            // Maps each sample button to a file name inside ProductInfo.SampleFilesDir. The sender
            // must be one of these buttons, because the indexer below throws KeyNotFoundException
            // for any other key.
            var sampleFiles = new Dictionary<KryptonRibbonGroupButton, string>()
            {
                { SampleDouroButton, "道路土工.kag6" },
                { SampleDonouLButton, "耐候性大型土のう.kag6" },
                { SampleDonouGButton, "耐候性大型土のう(重力).kag6" },
                { SampleRubbleLButton, "ラブルネット.kag6" },
                { SampleRubbleGButton, "ラブルネット(重力).kag6" },
                { SampleJakagoButton, "じゃかご.kag6" },
                { SampleTMYButton, "網部一体ふとん籠.kag6" },
            };
            string fileName = sampleFiles[(KryptonRibbonGroupButton)sender];
            openSampleFile(fileName);
        }

        private void drawingRectangleCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Ignored while showChildForm runs, since that method holds _cancelEvent true while it
            // closes and opens child forms.
            if (_cancelEvent)
            {
                return;
            }
            _canDrawingRectangle = drawingRectangleCheckBox.Checked;
            _childFormManager.ReDraw();
        }

        private void dimensionLineVisibleCheckbox_CheckedChanged(object sender, EventArgs e)
        {
            ProductInfo.DimensionLineVisible = dimensionLineVisibleCheckbox.Checked;
            _childFormManager.ReDraw();
        }

        private void dorlevelXmlLayerVisibleCheckbox_CheckedChanged(object sender, EventArgs e)
        {
            ProductInfo.DorlevelXmlLayerVisible = dorlevelXmlLayerVisibleCheckbox.Checked;
            _childFormManager.ReDraw();
            // A new DorlevelXmlForm is created and shown, owned by this form, each time the box is
            // checked. Unchecking only clears the flag and redraws.
            if (dorlevelXmlLayerVisibleCheckbox.Checked)
            {
                DorlevelXmlForm f = new DorlevelXmlForm(_childFormManager, _tempolaryApplicationData, _tempolaryResultData, _applicationFileData);
                f.Show(this);
            }
        }

        private void earthMassCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            ProductInfo.EarthMassVisible = earthMassCheckBox.Checked;
            _childFormManager.ReDraw();
        }

        private void flowButton1_Click(object sender, EventArgs e)
        {
            showChildForm(InputFlowType.SelectionBook);
        }

        private void flowButton2_Click(object sender, EventArgs e)
        {
            // Clicking the structure button while the structure form is already open does nothing.
            if (_childFormManager.OpenedFlowType == InputFlowType.Structure)
            {
                return;
            }
            // If the open child form refuses to close, the layout form is not swapped and the flow
            // does not change.
            if (!_childFormManager.CloseChildForm())
            {
                return;
            }
            // The TMY reference book uses a different layout form class. The form-type-to-button
            // map is then rewritten so the active layout form type has an entry for kpFlowButton2
            // and the other type has none.
            bool isTMY = _tempolaryApplicationData.Value.ReferenceBook == ReferencesBookType.TMY;
            _childFormManager.ChangeKagoLayoutForm(drawingPanel, resultTableVislbleRadioButton.Checked, isTMY);
            if (isTMY)
            {
                if (_formToFlowButtonRepationship.ContainsKey(typeof(KagoLayoutForm)))
                {
                    _formToFlowButtonRepationship.Remove(typeof(KagoLayoutForm));
                }
                if (!_formToFlowButtonRepationship.ContainsKey(typeof(KagoLayoutForm_TMY)))
                {
                    _formToFlowButtonRepationship.Add(typeof(KagoLayoutForm_TMY), kpFlowButton2);
                }
            }
            else
            {
                if (_formToFlowButtonRepationship.ContainsKey(typeof(KagoLayoutForm_TMY)))
                {
                    _formToFlowButtonRepationship.Remove(typeof(KagoLayoutForm_TMY));
                }
                if (!_formToFlowButtonRepationship.ContainsKey(typeof(KagoLayoutForm)))
                {
                    _formToFlowButtonRepationship.Add(typeof(KagoLayoutForm), kpFlowButton2);
                }
            }
            showChildForm(InputFlowType.Structure);
        }

        private void flowButton3_Click(object sender, EventArgs e)
        {
            showChildForm(InputFlowType.CalculationModel);
        }

        private void flowButton4_Click(object sender, EventArgs e)
        {
            showChildForm(InputFlowType.BackSoil);
        }

        private void flowButton5_Click(object sender, EventArgs e)
        {
            showChildForm(InputFlowType.Water);
        }

        private void flowButton6_Click(object sender, EventArgs e)
        {
            showChildForm(InputFlowType.Fluid);
        }

        private void flowButton7_Click(object sender, EventArgs e)
        {
            showChildForm(InputFlowType.CalculationConditions);
        }

        private void flowButton8_Click(object sender, EventArgs e)
        {
            showChildForm(InputFlowType.CalculationResults);
        }

        private void VersionButton_Click(object sender, EventArgs e)
        {
            VersionInfoForm f = new VersionInfoForm();
            f.ShowDialog(this);
        }

        private void WebKeyButton_Click(object sender, EventArgs e)
        {
            this.Enabled = false;
            // The main form is disabled while the web-key form is open, so nothing else can be
            // clicked. A non-zero result closes the main form.
            if (Dorlevel.FutonCalc.WebKeyProtect.ShowWebKeyForm() != 0)
            {
                this.Close();
            }
            this.Enabled = true;
        }

        private void ISABOUButton_Click(object sender, EventArgs e)
        {
            // Process.Start opens the path built from the TechHomePage app setting and the
            // executable's folder with the program associated with it.
            System.Diagnostics.Process.Start(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Convert.ToString(System.Configuration.ConfigurationManager.AppSettings["TechHomePage"])));
        }

        private void DORLEVELSupportButton_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Convert.ToString(System.Configuration.ConfigurationManager.AppSettings["SupportHomePage"])));
        }

        private void OpenManualButton_Click(object sender, EventArgs e)
        {
            // The manual is looked up as manual\manual.pdf beside the executable. When it is
            // missing, the button does nothing and shows no message.
            string path = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "manual\\manual.pdf");
            if (!System.IO.File.Exists(path))
            {
                return;
            }
            try
            {
                // Any exception raised while launching the PDF is reported with the same message
                // about no PDF reader being installed.
                System.Diagnostics.Process.Start(path);
            }
            catch (Exception)
            {
                MessageBox.Show("Adobe Acrobatがインストールされていません。", "表示エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void CheckUpdateButton_Click(object sender, EventArgs e)
        {
            // The mode value 1 is forwarded unchanged to WebKeyProtect.CheckUpdate or into the
            // UpdateChecker.exe arguments.
            UpdateCheckFromUser(1);
        }

        private void showReportFiguresButton_Click(object sender, EventArgs e)
        {
            // The report figures form is modal and receives the temporary data wrappers, not the
            // master copies.
            ReportFiguresForm f = new ReportFiguresForm(_tempolaryApplicationData, _tempolaryResultData, _applicationFileData);
            f.ShowDialog(this);
        }

        private void resultTableUnvislbleRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (_cancelEvent)
            {
                return;
            }
            // The flag is read from resultTableVislbleRadioButton, so the outcome is the same
            // whichever button of the radio pair raised the event.
            ProductInfo.RealTimeCalculateVisible = resultTableVislbleRadioButton.Checked;
            setEnableLayerControls(ProductInfo.RealTimeCalculateVisible);
            // Recalculation happens only when the table becomes visible. The same visibility is
            // then passed to SetHaveToRecalculate before the table and drawing are refreshed.
            if (!resultTableUnvislbleRadioButton.Checked)
            {
                _childFormManager.Recalculate();
            }
            _childFormManager.SetHaveToRecalculate(resultTableVislbleRadioButton.Checked);
            UpdateDrawingResultTable();
            _childFormManager.ReDraw();
        }

        private void setEnableLayerControls(bool value)
        {
            // The layer checkboxes and the Word, XML and CAD output buttons are enabled exactly
            // when real-time results are visible, as set by the radio handler above.
            earthPressureCheckBox.Enabled = value;
            trialWedgeCheckBox.Enabled = value;
            waterPressureCheckBox.Enabled = value;
            fluidCheckBox.Enabled = value;
            showEarthPressureCheckerButton.Enabled = value;
            wordButton.Enabled = value;
            xmlButton.Enabled = value;
            cadButton.Enabled = value;
        }

        private void _childFormManager_ClosingChildForm(object sender, EventArgs e)
        {
            // After a child form closes, flow-button enablement and colours are refreshed before
            // the redraw, and focus goes back to the drawing panel.
            SetFlowButtons();
            setButtonsBackColor();
            _childFormManager.ReDraw();
            drawingPanel.Focus();
        }

        private void childFormManagerUpdatingApplicationData(object sender, ChildFormManagerEventArgs args)
        {
            // Every child form's update is deep-copied into the master data. Only a
            // SelectionBookForm also records that a book has been chosen and refreshes flow-button
            // enablement.
            UpdateMasterData(args.TempolaryApplicationData, args.TempolaryResultData);
            if (sender.GetType() == typeof(SelectionBookForm))
            {
                _applicationFileData.Value.HasSelectedBook = true;
                SetFlowButtons();
            }
            // Marks the document as changed, so onCloseFile will offer to save.
            _changedFileData = true;
        }

        private void showChildForm(InputFlowType inputFlowType)
        {
            // A child form that cannot currently save and close blocks any switch of form.
            if (_childFormManager.OpendChildForm != null && !_childFormManager.OpendChildForm.CanSaveAndClose)
            {
                return;
            }
            // Clicking the flow button of the form that is already open is a no-op.
            if (inputFlowType == _childFormManager.OpenedFlowType)
            {
                return;
            }
            // _cancelEvent stays true until the end of the method, so handlers that check it
            // ignore the changes made while forms are swapped. It is reset even when
            // CloseChildForm refuses.
            _cancelEvent = true;
            if (_childFormManager.CloseChildForm())
            {
                // The temporary data is rebuilt from the master copy before the next form opens,
                // so edits not passed through UpdateMasterData are discarded here.
                ResetTempolaryData();
                // When CanOpenForm refuses, the old form stays closed and the drawing and table
                // are refreshed with no child form shown.
                if (_childFormManager.CanOpenForm(inputFlowType))
                {
                    _childFormManager.ShowChildForm(inputFlowType, drawingPanel, _tempolaryApplicationData.Value, _tempolaryResultData.Value, _applicationFileData.Value);
                }
                UpdateDrawingResultTable();
                _childFormManager.ReDraw();
                setButtonsBackColor();
            }
            _cancelEvent = false;
        }

        private void UpdateCheckFromUser(int mode)
        {
            // In web-key mode the whole check is handed to WebKeyProtect. Otherwise the licence,
            // the temp folder and the key serial are checked before UpdateChecker.exe starts.
            if (Dorlevel.FutonCalc.WebKeyProtect.IsWebKeyMode())
            {
                Dorlevel.FutonCalc.WebKeyProtect.CheckUpdate(mode);
                return;
            }
            var Protect = new Dorlevel.FutonCalc.Protect();
            var fk = new FuttonKagero();
            // A failed licence check logs out and ends the process at once with exit code 0.
            if (!Protect.ProtectCheck(this.Handle))
            {
                Protect.ProtectLogout();
                Environment.Exit(0);
            }
            // CheckTempDir2 returns false when the folder does not exist, and otherwise writes and
            // deletes a probe file. Skipping the creation step would end the program whenever the
            // folder is new.
            fk.CheckTempDir();
            //必ずChechTempDirの後に実行しないとTempを参照してしまう
            if (!fk.CheckTempDir2())
            {
                Protect.ProtectLogout();
                Environment.Exit(0);
                return;
            }
            var protect = new Dorlevel.FutonCalc.Protect();
            // The serial code read here is passed to UpdateChecker.exe. An empty serial logs out
            // and ends the process.
            var sb = protect.GetKeySerialCode();
            if (sb.Length == 0)
            {
                Protect.ProtectLogout();
                Environment.Exit(0);
                return;
            }
            var asm = Assembly.GetEntryAssembly();
            // GetEntryAssembly returns null when there is no managed entry assembly. The update
            // check is then skipped without a message.
            if (asm == null)
            {
                return;
            }
            // The checker runs on a worker task, and WaitForExit blocks only that task, so the UI
            // thread keeps running while the checker is open.
            Task.Factory.StartNew(() =>
            {
                var p = new System.Diagnostics.Process();
                var psInfo = new System.Diagnostics.ProcessStartInfo();
                var path = System.IO.Path.GetDirectoryName(asm.Location);
                if (path == null)
                {
                    return;
                }
                var UpdateCheckerPath = System.IO.Path.Combine(path, "UpdateChecker.exe");
                psInfo.FileName = UpdateCheckerPath;
                // The arguments read ' Futonkago <serial> FromUser <mode>'. For example, mode 1
                // ends the string with 'FromUser 1'.
                psInfo.Arguments = " Futonkago " + sb + " FromUser " + mode;
                psInfo.UseShellExecute = false;
                psInfo.CreateNoWindow = false;
                psInfo.WorkingDirectory = path;
                p.StartInfo = psInfo;
                p.Start();
                p.WaitForExit();
            });
        }

        //---------------------------------------------------------------------------------------------
        // 最近使用したファイルに関する処理
        //---------------------------------------------------------------------------------------------
        private void addRecentfile(string filePath)
        {
            // ファイル名取得
            string filename = Path.GetFileName(filePath);
            // The ribbon shows the file name, and the click handler later uses the full path.
            _recentFileInfo.Add(new RecentFileItem(filename, filePath));
        }

        private void setRecentfiles()
        {
            // Handlers are detached before Clear so the discarded entries no longer hold
            // RecentFileMenuItemClick. The list is then rebuilt in the order of
            // _recentFileInfo.Items.
            foreach (KryptonRibbonRecentDoc recentfile in kryptonRibbon.RibbonAppButton.AppButtonRecentDocs)
            {
                recentfile.Click -= new EventHandler(RecentFileMenuItemClick);
            }
            kryptonRibbon.RibbonAppButton.AppButtonRecentDocs.Clear();
            foreach (RecentFileItem item in _recentFileInfo.Items)
            {
                var recentFileMenuItem = new KryptonRibbonRecentDoc();
                recentFileMenuItem.Text = item.FileName;
                recentFileMenuItem.Tag = item.FilePath;
                kryptonRibbon.RibbonAppButton.AppButtonRecentDocs.Add(recentFileMenuItem);
                recentFileMenuItem.Click += new EventHandler(RecentFileMenuItemClick);
            }
        }

        //---------------------------------------------------------------------------------------------
        // マスターデータへのデータ反映
        //---------------------------------------------------------------------------------------------
        public void UpdateMasterData(FutonKagoApplicationData applicationData, FutonKagoApplicationResultData resultData)
        {
            // Deep copies keep the master data independent of the temporary objects the child
            // forms go on editing. Without them, later edits would change the master before they
            // are committed.
            this._applicationData.Value = (FutonKagoApplicationData)Dorlevel.DeepCopyUtils.DeepCopy(applicationData);
            this._resultData.Value = (FutonKagoApplicationResultData)Dorlevel.DeepCopyUtils.DeepCopy(resultData);
        }

        /// <summary>
        /// 最近使用したファイルの情報の保存
        /// </summary>
        /// 
        public void SaveRecentFileInfo()
        {
            string saveFilePath = System.AppDomain.CurrentDomain.BaseDirectory + "\\recentfiles.dat";
            // The list is stored as indented JSON in recentfiles.dat in the application's base
            // directory, the same file LoadRecentFileInfo reads.
            System.IO.File.WriteAllText(saveFilePath, JsonConvert.SerializeObject(_recentFileInfo, Formatting.Indented));
        }

        /// <summary>
        /// 最近使用したファイルの読込
        /// </summary>
        /// 
        public void LoadRecentFileInfo()
        {
            string filename = System.AppDomain.CurrentDomain.BaseDirectory + "\\recentfiles.dat";
            if (System.IO.File.Exists(filename))
            {
                string text = System.IO.File.ReadAllText(filename);
                // When the file is missing, the current list is kept. Otherwise the deserialised
                // object replaces it completely.
                this._recentFileInfo = JsonConvert.DeserializeObject<RecentFileInfo>(text);
            }
        }

        //---------------------------------------------------------------------------------------------
        // ファイルの入出力とそれに関連する処理
        //---------------------------------------------------------------------------------------------
        private DialogResult onCloseFile()
        {
            // 子フォームでの入力状態チェック
            if (!_childFormManager.CloseChildForm())
            {
                // When the child form cannot close, Cancel is returned before any save prompt.
                return DialogResult.Cancel;
            }
            DialogResult result = DialogResult.OK;
            // The prompt appears when either the document is marked changed or the open child form
            // holds changed input.
            if (_changedFileData || _childFormManager.OpendChildForm.HasChangedInputData)
            {
                result = MessageBox.Show(this, string.Format("{0}への変更内容を保存しますか？", this.getFileNameOnTitleBar()), ProductInfo.ApplicationName, MessageBoxButtons.YesNoCancel);
                switch (result)
                {
                    case DialogResult.Yes:
                        _childFormManager.CloseChildForm();
                        // Yes saves to the current name. Only a Cancel from onSaveFile becomes
                        // Cancel. Saving in place returns DialogResult.None, which maps to OK
                        // here, so the caller carries on.
                        result = onSaveFile(_currentFileName) == DialogResult.Cancel ? DialogResult.Cancel : DialogResult.OK;
                        break;
                    case DialogResult.No:
                        result = DialogResult.OK;
                        break;
                    case DialogResult.Cancel:
                        result = DialogResult.Cancel;
                        break;
                    default:
                        result = DialogResult.OK;
                        break;
                }
            }
            return result;
        }

        private DialogResult onSaveFile(string filePath)
        {
            // Outside web-key mode the licence is checked again before every save. A failed check
            // logs out and cancels the save without writing anything.
            if (!Dorlevel.FutonCalc.WebKeyProtect.IsWebKeyMode())
            {
                var Protect = new Dorlevel.FutonCalc.Protect();
                if (!Protect.ProtectCheck(this.Handle))
                {
                    Protect.ProtectLogout();
                    return DialogResult.Cancel;
                }
            }
            // 子フォームでの入力状態チェック
            if (!_childFormManager.CloseChildForm())
            {
                return DialogResult.Cancel;
            }
            DialogResult result = DialogResult.None;
            // The dialog is used for Save As (empty path) and when the current file has a .kag2 to
            // .kag5 extension. For example, pressing Save on 'a.kag4' opens the dialog with 'a'
            // filled in, instead of writing over the original.
            if (filePath == ""
                || Path.GetExtension(_currentFileName) == ".kag2"
                || Path.GetExtension(_currentFileName) == ".kag3"
                || Path.GetExtension(_currentFileName) == ".kag4"
                || Path.GetExtension(_currentFileName) == ".kag5")
            {
                if (_currentFileName != "")
                {
                    // The initial directory is set only when the old file's folder still exists;
                    // otherwise the dialog keeps its own default.
                    if (System.IO.Directory.Exists(Path.GetDirectoryName(_currentFileName)))
                    {
                        saveApplicationDataFileDialog.InitialDirectory = Path.GetDirectoryName(_currentFileName);
                    }
                    saveApplicationDataFileDialog.FileName = Path.GetFileNameWithoutExtension(_currentFileName);
                }
                else
                {
                    saveApplicationDataFileDialog.FileName = "無題";
                }
                result = saveApplicationDataFileDialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    // Changed child-form input goes through SaveAndClose before saveFile
                    // serialises the master data.
                    if (this._childFormManager.OpendChildForm.HasChangedInputData)
                    {
                        this._childFormManager.OpendChildForm.SaveAndClose();
                    }
                    saveFile(saveApplicationDataFileDialog.FileName);
                }
            }
            else
            {
                if (this._childFormManager.OpendChildForm.HasChangedInputData)
                {
                    this._childFormManager.OpendChildForm.SaveAndClose();
                }
                saveFile(filePath);
            }
            // Returns the dialog result, or None when the file was written in place without a
            // dialog. A cancelled dialog returns Cancel with nothing written.
            return result;
        }

        private void saveFile(string filePath)
        {
            this._currentFileName = saveApplicationDataFileDialog.FileName;

            //  保存
            _applicationData.Value.FileVersion = Data.FileInfo.CurrentFileVersion;
            var file = new FutonKagoApplicationFile(this._applicationData.Value, this._resultData.Value, this._applicationFileData.Value);
            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter serializer = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            // FileMode.Create truncates an existing file, and FileShare.None keeps other handles
            // from opening it during the write.
            using (System.IO.Stream stream = new System.IO.FileStream(filePath, System.IO.FileMode.Create, System.IO.FileAccess.Write, System.IO.FileShare.None))
            {
                serializer.Serialize(stream, file);
                stream.Close();
            }

            //　　終了
            _currentFileName = filePath;
            // Clearing the changed flag means onCloseFile will not prompt again until something
            // changes.
            _changedFileData = false;

            //  最近使用したファイルの情報を保存
            addRecentfile(filePath);
            setRecentfiles();
            SaveRecentFileInfo();
        }

        private void newFile()
        {
            if (onCloseFile() == DialogResult.Cancel)
                return;
            this._childFormManager.OpendChildForm.SaveAndClose();
            //  テンポラリーデータ関連
            var applicationData = new FutonKagoApplicationData();
            var resultData = new FutonKagoApplicationResultData();
            var fileData = new ApplicationFileData();
            var file = new FutonKagoApplicationFile(applicationData, resultData, fileData);

            // Master and temporary slots receive the same fresh objects here. ResetTempolaryData
            // separates them with a deep copy when the next child form opens.
            _applicationData.Value = file.ApplicationData;
            _tempolaryApplicationData.Value = file.ApplicationData;
            _resultData.Value = file.ResultData;
            _tempolaryResultData.Value = file.ResultData;
            _applicationFileData.Value = file.FileData;
            _applicationFileData.Value.CurrentInputFlowStep = InputFlowType.Start;
            _childFormManager.ResetCurrentChildForm();
            _childFormManager.ShowChildForm(InputFlowType.Start, drawingPanel, null, null, null);
            kpFlowButton1.Focus();
            this.SetFlowButtons();
            // 新規上でボタンの表示切り替え
            this.setButtonsBackColor();
            //チェックボックスの状態を反映する
            this.setLayerCheckbox();
            // 施工図表示を更新
            _childFormManager.ChangeLastDrawingDirector();
            generateDrawingResultTable();
            // The result table is refreshed only when resultTableVisible reports it shown. The
            // drawing is redrawn either way.
            if (resultTableVisible())
            {
                UpdateDrawingResultTable();
            }
            _childFormManager.ReDraw();
            _currentFileName = "";
            // TankaSetting is read into a local, passed by ref to LoadFixed and written back; this
            // is how a member is passed to a ref parameter when it is a property.
            var tankaSetting = _applicationData.Value.TankaSetting;
            TankaSettingFile.LoadFixed(ref tankaSetting);
            _applicationData.Value.TankaSetting = tankaSetting;
        }

        /// <summary>
        /// ふとんかごファイルをデシリアライズできるかチェックする
        /// </summary>
        /// <param name="filePath"></param>
        private bool canDesirialize(string filePath)
        {
            // The file is deserialised once just to test it. Any exception, including an
            // InvalidCastException from the cast, makes it count as unreadable. openFile then
            // reads the file a second time.
            try
            {
                System.Runtime.Serialization.Formatters.Binary.BinaryFormatter serializer =
                    new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                serializer.Binder = new TankaSettingFile.RestrictedBinder();
                using (System.IO.Stream stream = new System.IO.FileStream(
                    filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read))
                {
                    _ = (FutonKagoApplicationFile)serializer.Deserialize(stream);
                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        private void openFile(string filePath)
        {
            // 読込可能かチェック
            if (!canDesirialize(filePath))
            {
                string str = $"{filePath}\nこのファイルは読み取れません。\nこのファイルは{ProductInfo.ApplicationName}でサポートされていない形式です。";
                MessageBox.Show(this, str, ProductInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // ふとんかご貼図ファイルを開く
            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter serializer = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            serializer.Binder = new TankaSettingFile.RestrictedBinder();
            System.IO.Stream stream = new System.IO.FileStream(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read);
            FutonKagoApplicationFile file = (FutonKagoApplicationFile)serializer.Deserialize(stream);
            // OnDeserialized is called explicitly on the loaded data before the version check and
            // before anything is assigned.
            file.ApplicationData.OnDeserialized();

            // Files stamped with a higher version than Data.FileInfo.CurrentFileVersion are
            // refused, and the stream is closed before any form state changes.
            if (file.ApplicationData.FileVersion > Data.FileInfo.CurrentFileVersion)
            {
                string str = $"{filePath}\nこのファイルは読み取れません。\nご使用のふとんかごよりも新しいバージョンで保存されています。";
                MessageBox.Show(this, str, ProductInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                stream.Close();
                return;
            }

            bool update = false;

            // For a file whose version is below 60000, the user is asked whether to reinitialise
            // TankaSetting through Init(). Accepting sets update, which later marks the document
            // as changed so the new setting is offered for saving.
            if (file.ApplicationData.FileVersion < 60000
                && MessageBox.Show(
                    "旧バージョンの単価・歩掛データを読込みました。\n" +
                    "本バージョン"+" (Ver" + ProductInfo.Version + ") の出荷時データに変更しますか？",
                    "ふとんかご Version" + ProductInfo.Version + "の単価・歩掛設定",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Information) == DialogResult.Yes)
            {
                file.ApplicationData.TankaSetting.Init();
                update = true;
            }

            // As in newFile, master and temporary slots share the loaded objects until
            // ResetTempolaryData or the deep copy below separates them.
            _applicationData.Value = file.ApplicationData;
            _tempolaryApplicationData.Value = file.ApplicationData;
            _resultData.Value = file.ResultData;
            _tempolaryResultData.Value = file.ResultData;
            if (file.FileData == null)
            {
                // A file without FileData gets a fresh ApplicationFileData with HasSelectedBook
                // set, so it is treated as already having a selected book.
                _applicationFileData.Value = new ApplicationFileData() { HasSelectedBook = true};
            }
            else
            {
                _applicationFileData.Value = file.FileData;
            }
            stream.Close();
            _childFormManager.CloseChildForm();
            _childFormManager.ResetCurrentChildForm();
            kpFlowButton1.Focus();
            //SetFlowButtonsでは、子フォームで使用した各帳票流れ図のフローボタンの
            //色の切り替えはできないのでここで押されている流れ図のフローボタンの
            //色を切り替える
            this.SetFlowButtons();
            //OpenFileで呼んでるこのSetButtonでボタンの色が元に戻る
            this.setButtonsBackColor();
            // レイヤーチェックボックスにデータを反映
            this.setLayerCheckbox();
            //　施工図表示を更新
            _childFormManager.ChangeLastDrawingDirector();
            _currentFileName = filePath;
            // The document starts as changed only when the unit-price reset above was accepted.
            _changedFileData = update;
            // 最近使用したファイルの情報を保存
            addRecentfile(filePath);
            setRecentfiles();
            this.SaveRecentFileInfo();
            setTitleBarText();

            // 数量・金額を再計算する
            _childFormManager.Recalculate();
            _resultData.Value = (FutonKagoApplicationResultData)Dorlevel.DeepCopyUtils.DeepCopy(_tempolaryResultData.Value);
            // 再計算しているので、図面は再描画する
            //  コントロール表示
            if (resultTableVisible())
            {
                UpdateDrawingResultTable();
                _childFormManager.ReDraw();
            }
        }

        private void openSampleFile(string fileName)
        {
            if (onCloseFile() == DialogResult.Cancel) return;
            // Sample files are read from ProductInfo.SampleFilesDir beside the executable. Unlike
            // openFile, there is no version check and no recent-file entry. The current name is
            // left empty, so the first Save opens the dialog.
            string filePath = System.AppDomain.CurrentDomain.BaseDirectory + "\\" + ProductInfo.SampleFilesDir + "\\" + fileName;
            try
            {
                System.Runtime.Serialization.Formatters.Binary.BinaryFormatter serializer
                    = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                System.IO.Stream stream = new System.IO.FileStream(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read);
                FutonKagoApplicationFile file = (FutonKagoApplicationFile)serializer.Deserialize(stream);
                file.ApplicationData.OnDeserialized();

                _applicationData.Value = file.ApplicationData;
                _tempolaryApplicationData.Value = file.ApplicationData;
                _resultData.Value = file.ResultData;
                _tempolaryResultData.Value = file.ResultData;
                if (file.FileData == null)
                {
                    _applicationFileData.Value = new ApplicationFileData() { HasSelectedBook = true};
                }
                else
                {
                    _applicationFileData.Value = file.FileData;
                }
                stream.Close();
                _childFormManager.CloseChildForm();
                _childFormManager.ResetCurrentChildForm();
                kpFlowButton1.Focus();
                //SetFlowButtonsでは、子フォームで使用した各帳票流れ図のフローボタンの
                //色の切り替えはできないのでここで押されている流れ図のフローボタンの
                //色を切り替える
                this.SetFlowButtons();
                //OpenFileで呼んでるこのSetButtonでボタンの色が元に戻る
                this.setButtonsBackColor();
                // レイヤーチェックボックスにデータを反映
                this.setLayerCheckbox();
                // 施工図表示を更新
                _childFormManager.ChangeLastDrawingDirector();
                _currentFileName = "";
                _changedFileData = false;
                this.setTitleBarText();
                //  コントロール表示
                if (resultTableVisible())
                {
                    UpdateDrawingResultTable();
                    _childFormManager.ReDraw();
                }
                // 更新直後の単価に戻す
                var tankaSetting = _applicationData.Value.TankaSetting;
                // The sample's unit prices are replaced with the fixed setting from
                // TankaSettingFile, in the same way as newFile.
                TankaSettingFile.LoadFixed(ref tankaSetting);
                _applicationData.Value.TankaSetting = tankaSetting;
            }
            catch (System.IO.IOException ex)
            {
                // Only IOException is caught here, for example a missing sample file, which raises
                // FileNotFoundException. Other deserialisation errors propagate to the caller.
                MessageBox.Show(ex.Message);
            }
        }

        public void ResetTempolaryData()
        {
            // The temporary data becomes an independent deep copy of the master, discarding any
            // temporary edits not yet committed.
            this._tempolaryApplicationData.Value = (FutonKagoApplicationData)Dorlevel.DeepCopyUtils.DeepCopy(_applicationData.Value);
            this._tempolaryResultData.Value = (FutonKagoApplicationResultData)Dorlevel.DeepCopyUtils.DeepCopy(_resultData.Value);
        }

        //フローボタンの数
        public int FlowButtonCount
        {
            get
            {
                return _flowButtons.Count;
            }
        }

        /// <summary>
        /// フローボタンの有効状態を設定する
        /// </summary>
        public void SetFlowButtons()
        {
            setFlowButtonsEnable(_childFormManager.GetFlowButtonsEnableAtFirst());
            flowPanel.Invalidate();
        }

        public void setFlowButtonsEnable(bool[] values)
        {
            // The array must have one entry per flow button, in _flowButtons order. A length
            // mismatch throws ArgumentException before any button changes.
            if (values.Length != _flowButtons.Count)
            {
                throw new ArgumentException("引数の要素数がフローボタンと数が一致しません。");
            }
            for (int i = 0; i < _flowButtons.Count; i++)
            {
                _flowButtons[i].Enabled = values[i];
            }
        }

        private void drawFlowArrows(Graphics g)
        {
            // Arrows start at (78, 100) and step 65 pixels down, one between each pair of buttons.
            // For example, eight buttons give seven arrows at y = 100, 165, …, 490.
            Vector startPoint = new Vector(78, 100);
            Vector v = new Vector(0.0, 65.0);
            Vector p;
            p = startPoint;

            for (int i = 0; i < _flowButtons.Count - 1; i++)
            {
                drawArrow(p, g);
                p += v;
            }
        }

        private void drawArrow(Vector p, Graphics g)
        {
            Vector[] points = new Vector[4];
            points[0] = p;
            // Each corner adds the next arrowPoints offset to the previous corner, so the offsets
            // are relative steps, not absolute positions.
            points[1] = points[0] + arrowPoints[0];
            points[2] = points[1] + arrowPoints[1];
            points[3] = points[2] + arrowPoints[2];
            Point[] screenPoints = new Point[4];
            // Coordinates are truncated to int because FillPolygon and DrawPolygon take Point
            // values here.
            screenPoints[0] = new Point((int)points[0].X, (int)points[0].Y);
            screenPoints[1] = new Point((int)points[1].X, (int)points[1].Y);
            screenPoints[2] = new Point((int)points[2].X, (int)points[2].Y);
            screenPoints[3] = new Point((int)points[3].X, (int)points[3].Y);
            // The arrow is filled first and then outlined, so the outline is drawn on top of the
            // fill.
            g.FillPolygon(arrowBrush, screenPoints);
            g.DrawPolygon(arrowPen, screenPoints);
        }
    }
}
