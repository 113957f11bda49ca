/*
 * Base class for the step forms. LoadApplicationData keeps the working application, result and
 * file data and lets a subclass fill its controls in onLoadingApplicationData while CancelDrawing
 * is true. The form reports back to its host only through events: RequestCalculate and
 * RequestChangeDrawing while editing, SavedApplicationData when the input is committed, and
 * RequestClose for OK, Cancel or hiding while embedded. OK runs the subclass save hook and closes
 * only when it is not cancelled; Cancel clears the change flag and closes without calling the save
 * hook.
 */
using System;
using System.Windows.Forms;
using Dorlevel.Applications.FutonKago.Data;
using Dorlevel.Applications.FutonKago.Files;

namespace Dorlevel.Applications.FutonKago.Forms.ChildForms
{
    /// <summary>
    /// 入力の流れの各段階のフォームの基底：作業データを受け取り、編集し、OKで確定する
    /// </summary>
    public class ChildForm : Form
    {
        /// <summary>
        /// Bottom-docked OK/Cancel panel, hidden until a subclass sets OkAndCancelButtonVisible.
        /// </summary>
        private readonly FlowLayoutPanel _okAndCancelPanel;

        /// <summary>作業中のアプリケーションデータ</summary>
        protected FutonKagoApplicationData _tempolaryAppData;

        /// <summary>作業中の計算結果データ</summary>
        protected FutonKagoApplicationResultData _tempolaryResultData;

        /// <summary>アプリケーションファイルデータ</summary>
        protected ApplicationFileData _applicationFileData;

        /// <summary>再計算を依頼された</summary>
        public event EventHandler RequestCalculate;

        /// <summary>図の再描画を依頼された</summary>
        public event EventHandler RequestChangeDrawing;

        /// <summary>作業データを確定した</summary>
        public event EventHandler SavedApplicationData;

        /// <summary>OK・キャンセル、または自分を隠して閉じることを求められた</summary>
        public event EventHandler RequestClose;

        public ChildForm()
        {
            var okButton = new Button { Text = "OK", AutoSize = true };
            // OK asks to close only when CanSaveAndClose is true and the save hook did not set
            // cancelSaving; otherwise the form stays open.
            okButton.Click += (sender, e) =>
            {
                if (CanSaveAndClose && SaveAndClose())
                {
                    RequestClose?.Invoke(this, EventArgs.Empty);
                }
            };
            var cancelButton = new Button { Text = "キャンセル", AutoSize = true };
            cancelButton.Click += (sender, e) =>
            {
                // Cancel does not call the save hook; it only clears the change flag before asking
                // to close.
                HasChangedInputData = false;
                RequestClose?.Invoke(this, EventArgs.Empty);
            };
            _okAndCancelPanel = new FlowLayoutPanel
            {
                Dock = DockStyle.Bottom,
                FlowDirection = FlowDirection.RightToLeft,
                AutoSize = true,
                Visible = false
            };
            // With RightToLeft flow the first control added sits at the right edge, so Cancel is
            // on the right and OK to its left.
            _okAndCancelPanel.Controls.Add(cancelButton);
            _okAndCancelPanel.Controls.Add(okButton);
            Controls.Add(_okAndCancelPanel);
        }

        /// <summary>入力のたびに再計算するかどうか（リアルタイム計算）</summary>
        public bool HaveToRecalculate { get; set; }

        /// <summary>入力が変更されたかどうか</summary>
        public bool HasChangedInputData { get; set; }

        /// <summary>データを読み込み中で、入力のイベントを処理しない</summary>
        public bool CancelDrawing { get; set; }

        /// <summary>OK・キャンセルボタンを表示するかどうか</summary>
        public bool OkAndCancelButtonVisible
        {
            get => _okAndCancelPanel.Visible;
            set => _okAndCancelPanel.Visible = value;
        }

        /// <summary>確定して閉じてよい状態かどうか</summary>
        public virtual bool CanSaveAndClose => true;

        /// <summary>作業データを受け取り、フォームに表示する</summary>
        public void LoadApplicationData(FutonKagoApplicationData app, FutonKagoApplicationResultData result, ApplicationFileData file)
        {
            // The fields are set before the hook runs, so an override can already use
            // _tempolaryAppData.
            _tempolaryAppData = app;
            _tempolaryResultData = result;
            _applicationFileData = file;
            // While the hook sets control values, handlers that check CancelDrawing return early;
            // the finally block resets it even if the hook throws.
            CancelDrawing = true;
            try
            {
                onLoadingApplicationData(app, result);
            }
            finally
            {
                CancelDrawing = false;
            }
            // Cleared after loading, so values set during loading do not count as user changes.
            HasChangedInputData = false;
        }

        /// <summary>作業データが計算し直されたときに、新しい計算結果を持つ</summary>
        internal void setResultData(FutonKagoApplicationResultData result)
        {
            // Only the reference is replaced; the controls are not reloaded.
            _tempolaryResultData = result;
        }

        /// <summary>フォームの入力を作業データに確定する。取り消されたときは false</summary>
        public bool SaveAndClose()
        {
            return onSavingApplicationData();
        }

        /// <summary>フォームの入力を作業データに書き込み、確定を知らせる</summary>
        protected bool onSavingApplicationData()
        {
            // The subclass hook may set cancelSaving; in that case the change flag and the
            // SavedApplicationData event are left as they are.
            bool cancelSaving = false;
            onSavingApplicationData(_tempolaryAppData, _tempolaryResultData, ref cancelSaving);
            if (cancelSaving)
            {
                return false;
            }
            HasChangedInputData = false;
            SavedApplicationData?.Invoke(this, EventArgs.Empty);
            return true;
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            // onShow runs each time the form becomes visible, not only the first time.
            if (Visible)
            {
                onShow();
            }
        }

        protected virtual void onShow()
        {
        }

        /// <summary>描画パネルの上のフォームが自分を隠した（結果の段階の「閉じる」）ときは、閉じることを求める</summary>
        protected override void SetVisibleCore(bool value)
        {
            base.SetVisibleCore(value);
            // Hiding raises RequestClose only while the form has a Parent, i.e. is embedded in
            // another control; hiding a top-level form does not.
            if (!value && Parent != null)
            {
                RequestClose?.Invoke(this, EventArgs.Empty);
            }
        }

        protected virtual void onRequestCalculate()
        {
            RequestCalculate?.Invoke(this, EventArgs.Empty);
        }

        protected virtual void onRequestChangeDrawing()
        {
            RequestChangeDrawing?.Invoke(this, EventArgs.Empty);
        }

        protected virtual void onLoadingApplicationData(FutonKagoApplicationData tempolaryAppData, FutonKagoApplicationResultData tempolaryResultData)
        {
        }

        protected virtual void onSavingApplicationData(FutonKagoApplicationData tempolaryAppData, FutonKagoApplicationResultData tempolaryResultData, ref bool cancelSaving)
        {
        }
    }
}
