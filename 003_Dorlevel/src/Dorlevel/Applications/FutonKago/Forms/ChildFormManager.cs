/*
 * Runs the input flow's step forms over the drawing panel and keeps the working data, results and
 * drawing in step with them. ShowChildForm disposes any current form, moves the file's furthest
 * step forward, builds the form for the step, wires its requests to Recalculate, ReDraw,
 * UpdatingApplicationData and CloseChildForm, loads the data, recalculates, and embeds it in the
 * parent. CloseChildForm saves a changed form before removing it, while ResetCurrentChildForm
 * removes it without saving. ChangeLastDrawingDirector rebuilds the drawing director from the
 * shared cells, and ReDraw uses it to rebuild entities, fitting the view only once after each
 * rebuild or FitView request. An EmptyForm stands in whenever no form is open, so OpendChildForm
 * is never null.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Dorlevel.Applications.FutonKago.Calc;
using Dorlevel.Applications.FutonKago.Data;
using Dorlevel.Applications.FutonKago.Files;
using Dorlevel.Applications.FutonKago.Forms.ChildForms;
using Dorlevel.Applications.FutonKago.Forms.Drawers;
using Dorlevel.Drawing.Renderers;

namespace Dorlevel.Applications.FutonKago.Forms
{
    /// <summary>
    /// 作業データの確定を知らせるイベントのデータ
    /// </summary>
    public class ChildFormManagerEventArgs : EventArgs
    {
        public ChildFormManagerEventArgs(FutonKagoApplicationData tempolaryApplicationData, FutonKagoApplicationResultData tempolaryResultData)
        {
            TempolaryApplicationData = tempolaryApplicationData;
            TempolaryResultData = tempolaryResultData;
        }

        public FutonKagoApplicationData TempolaryApplicationData { get; }

        public FutonKagoApplicationResultData TempolaryResultData { get; }
    }

    /// <summary>
    /// 入力の流れの各段階のフォームを描画パネルの上に開き、閉じ、作業データの計算と図の描画を受け持つ
    /// </summary>
    public class ChildFormManager
    {
        private readonly MainForm _mainForm;
        private readonly SharedObject<IDrawingDirector> _drawingDirector;
        private readonly IEntityRenderer _renderer;
        private readonly SharedObject<Rectangle> _mainDrawingRectangle;
        private readonly SharedObject<FutonKagoApplicationData> _tempolaryApplicationData;
        private readonly SharedObject<FutonKagoApplicationResultData> _tempolaryResultData;
        private readonly SharedObject<ApplicationFileData> _applicationFileData;
        private readonly SharedObject<Rectangle> _flowsClientRectangle;
        private readonly SharedObject<Rectangle> _drawingPanelClientRectangle;
        /// <summary>
        /// Created here, not passed in; holds the open form's bounds, or Empty when none is open,
        /// and is handed to each director built in ChangeLastDrawingDirector.
        /// </summary>
        private readonly SharedObject<Rectangle> _childFormClientRectangle = new SharedObject<Rectangle>();
        private readonly PictureBox _drawingPanel;
        /// <summary>
        /// Kept so that every newly created form starts with the current real-time setting.
        /// </summary>
        private bool _haveToRecalculate;
        /// <summary>
        /// Set by ChangeLastDrawingDirector and FitView; ReDraw clears it only after it actually
        /// fits, so while there are no results the fit waits for a later draw.
        /// </summary>
        private bool _needsFitView;

        /// <summary>段階のフォームが作業データを確定した（sender はそのフォーム）</summary>
        public event EventHandler<ChildFormManagerEventArgs> UpdatingApplicationData;

        /// <summary>段階のフォームが閉じた</summary>
        public event EventHandler ClosingChildForm;

        public ChildFormManager(MainForm mainForm, SharedObject<IDrawingDirector> drawingDirector, IEntityRenderer renderer,
            SharedObject<Rectangle> mainDrawingRectangle, SharedObject<FutonKagoApplicationData> tempolaryApplicationData,
            SharedObject<FutonKagoApplicationResultData> tempolaryResultData, SharedObject<ApplicationFileData> applicationFileData,
            SharedObject<Rectangle> flowsClientRectangle, SharedObject<Rectangle> drawingPanelClientRectangle, PictureBox drawingPanel)
        {
            _mainForm = mainForm;
            _drawingDirector = new SharedObject<IDrawingDirector>(drawingDirector);
            _renderer = renderer;
            _mainDrawingRectangle = new SharedObject<Rectangle>(mainDrawingRectangle);
            _tempolaryApplicationData = new SharedObject<FutonKagoApplicationData>(tempolaryApplicationData);
            _tempolaryResultData = new SharedObject<FutonKagoApplicationResultData>(tempolaryResultData);
            _applicationFileData = new SharedObject<ApplicationFileData>(applicationFileData);
            _flowsClientRectangle = new SharedObject<Rectangle>(flowsClientRectangle);
            _drawingPanelClientRectangle = new SharedObject<Rectangle>(drawingPanelClientRectangle);
            _drawingPanel = drawingPanel;
            // Placeholder so that setResultData and HaveToRecalculate can be called on
            // OpendChildForm without a null check.
            OpendChildForm = new EmptyForm();
        }

        /// <summary>開いている段階のフォーム（開いていないときは EmptyForm）</summary>
        public ChildForm OpendChildForm { get; private set; }

        /// <summary>開いている段階</summary>
        public InputFlowType OpenedFlowType { get; private set; } = InputFlowType.None;

        /// <summary>作業データが計算済みかどうか</summary>
        public bool HasCalculated => _tempolaryResultData.Value != null && _tempolaryResultData.Value.HasCalculated;

        /// <summary>
        /// 段階のフォームを parent の上に開き、作業データを渡す。データが無いとき（開始画面）は何も開かない
        /// </summary>
        public void ShowChildForm(InputFlowType type, Control parent, FutonKagoApplicationData app, FutonKagoApplicationResultData result, ApplicationFileData file)
        {
            // The previous form is disposed first, so at most one step form is attached at a time;
            // OpenedFlowType is updated even when no form opens.
            removeChildForm();
            OpenedFlowType = type;
            // With no working data (the start screen) nothing opens and file is not read, so it
            // may be null on this path.
            if (app == null)
            {
                _childFormClientRectangle.Value = Rectangle.Empty;
                ChangeLastDrawingDirector();
                return;
            }
            var order = ProductInfo.GetInputFlowOrder();
            // The furthest step only moves forward: if the file is at a later step and an earlier
            // one is opened, CurrentInputFlowStep keeps the later step.
            if (order[type] > order[file.CurrentInputFlowStep])
            {
                file.CurrentInputFlowStep = type;
            }
            ChildForm form = createChildForm(type, app.ReferenceBook == ReferencesBookType.TMY);
            // A form must not be top-level before it can be added to another control's Controls.
            form.TopLevel = false;
            form.FormBorderStyle = FormBorderStyle.None;
            form.Location = Point.Empty;
            form.HaveToRecalculate = _haveToRecalculate;
            // Each handler captures this manager; a calculation request also refreshes the main
            // form's result table.
            form.RequestCalculate += (sender, e) => { Recalculate(); _mainForm.UpdateDrawingResultTable(); };
            form.RequestChangeDrawing += (sender, e) => ReDraw();
            form.SavedApplicationData += (sender, e) =>
                UpdatingApplicationData?.Invoke(sender, new ChildFormManagerEventArgs(_tempolaryApplicationData.Value, _tempolaryResultData.Value));
            form.RequestClose += (sender, e) => CloseChildForm();
            // Data is loaded before the form becomes OpendChildForm, and the assignment comes
            // before Recalculate, so setResultData reaches this form and not the EmptyForm.
            form.LoadApplicationData(app, result, file);
            OpendChildForm = form;
            // 開いたフォームが読み込みで整えた作業データで計算し、図と結果を描く
            Recalculate();
            parent.Controls.Add(form);
            form.Show();
            form.BringToFront();
            // Bounds are read after Show, then the director is rebuilt so it sees them; this only
            // marks a fit, and drawing waits for the next ReDraw.
            _childFormClientRectangle.Value = form.Bounds;
            ChangeLastDrawingDirector();
        }

        private ChildForm createChildForm(InputFlowType type, bool isTMY)
        {
            switch (type)
            {
                case InputFlowType.SelectionBook: return new SelectionBookForm();
                case InputFlowType.Structure: return isTMY ? (ChildForm)new KagoLayoutForm_TMY() : new KagoLayoutForm();
                case InputFlowType.CalculationModel: return new CalculationModelForm();
                case InputFlowType.BackSoil: return new BackSoilForm();
                case InputFlowType.Water: return new WaterForm();
                case InputFlowType.Fluid: return new FluidAndTractiveForm();
                case InputFlowType.CalculationConditions: return new CalculationConditionsForm();
                case InputFlowType.CalculationResults: return new ResultForm(_mainForm);
                // Steps with no form, such as None, throw here, so ShowChildForm must only receive
                // such a step together with null data.
                default: throw new ArgumentException("開くフォームがない段階です: " + type);
            }
        }

        /// <summary>
        /// 開いているフォームの入力を確定して閉じる。確定できないとき（入力の誤り）は false
        /// </summary>
        public bool CloseChildForm()
        {
            // With no open form there is nothing to save, so closing succeeds.
            if (OpendChildForm is EmptyForm)
            {
                return true;
            }
            // If the form refuses, it stays open and ClosingChildForm is not raised.
            if (!OpendChildForm.CanSaveAndClose)
            {
                return false;
            }
            // An unchanged form closes without SaveAndClose being called; a failed save keeps it
            // open.
            if (OpendChildForm.HasChangedInputData && !OpendChildForm.SaveAndClose())
            {
                return false;
            }
            // Reset runs before the event, so handlers see OpenedFlowType None and an EmptyForm.
            ResetCurrentChildForm();
            ClosingChildForm?.Invoke(this, EventArgs.Empty);
            return true;
        }

        /// <summary>開いているフォームを確定せずに閉じる</summary>
        public void ResetCurrentChildForm()
        {
            // Unlike CloseChildForm, nothing is saved and ClosingChildForm is not raised.
            removeChildForm();
            OpenedFlowType = InputFlowType.None;
            _childFormClientRectangle.Value = Rectangle.Empty;
        }

        private void removeChildForm()
        {
            if (!(OpendChildForm is EmptyForm))
            {
                // Parent is null if the form was never added; the form is disposed either way.
                OpendChildForm.Parent?.Controls.Remove(OpendChildForm);
                OpendChildForm.Dispose();
            }
            OpendChildForm = new EmptyForm();
        }

        /// <summary>段階のフォームを開けるかどうか：基準書を選ぶまでは基準書の段階だけ</summary>
        public bool CanOpenForm(InputFlowType type)
        {
            var order = ProductInfo.GetInputFlowOrder();
            // Before a book is chosen, only steps ranked at or before SelectionBook in the flow
            // order can be opened.
            return _applicationFileData.Value.HasSelectedBook || order[type] <= order[InputFlowType.SelectionBook];
        }

        /// <summary>構造の段階のフォーム（TM-Y は専用のフォーム）を開く</summary>
        public void ChangeKagoLayoutForm(Control parent, bool realtime, bool isTMY)
        {
            // The setting is stored before ShowChildForm so the new form receives it; FitView then
            // draws the fitted view.
            SetHaveToRecalculate(realtime);
            ShowChildForm(InputFlowType.Structure, parent, _tempolaryApplicationData.Value, _tempolaryResultData.Value, _applicationFileData.Value);
            FitView();
        }

        /// <summary>フローボタン1～8の有効状態：基準書を選ぶまでは1だけ</summary>
        public bool[] GetFlowButtonsEnableAtFirst()
        {
            bool selected = _applicationFileData.Value.HasSelectedBook;
            // Index 0 is button 1; with no book chosen the result is true followed by seven false
            // values.
            var values = new bool[8];
            for (int i = 0; i < values.Length; i++)
            {
                values[i] = i == 0 || selected;
            }
            return values;
        }

        /// <summary>施工図の描画者を今の作業データで作り直す（次の描画で図を画面に合わせる）</summary>
        public void ChangeLastDrawingDirector()
        {
            // The director receives the shared cells themselves, plus delegates for the flow order
            // and the screen matrix, which it can call whenever it needs them.
            var director = new AllDrawingDirector(_drawingPanelClientRectangle, _flowsClientRectangle, _childFormClientRectangle,
                _tempolaryApplicationData, _tempolaryResultData, _applicationFileData, ProductInfo.GetInputFlowOrder, () => _renderer.ScreenMatrix);
            director.Renderer = _renderer;
            _drawingDirector.Value = director;
            _needsFitView = true;
        }

        /// <summary>図全体を描画領域に合わせて描き直す</summary>
        public void FitView()
        {
            _needsFitView = true;
            ReDraw();
        }

        /// <summary>
        /// 図のエンティティを作業データから作り直して描く。倍率と位置は、合わせ直しを求められたときだけ変える。
        /// 計算結果が無い（基準書を選ぶ前・新規作成の後）ときは何も描かない
        /// </summary>
        public void ReDraw()
        {
            // The panel size is refreshed first so that fitting and the screen rectangle use its
            // current size.
            _drawingPanelClientRectangle.Value = _drawingPanel.ClientRectangle;
            var director = _drawingDirector.Value;
            // Entities are cleared even when nothing is redrawn, so the panel shows nothing until
            // results exist.
            director?.ClearEntities();
            if (director != null && _tempolaryApplicationData.Value != null && HasCalculated)
            {
                if (_needsFitView)
                {
                    // Fitting happens before entities are added; the flag stays set if this branch
                    // is skipped.
                    director.FitView(director.GetDrawingScreenRectangle());
                    _needsFitView = false;
                }
                director.AddEntities();
                director.UpdateEntities();
                // The drawn area is published only after a real draw, so it keeps its old value
                // otherwise.
                _mainDrawingRectangle.Value = director.GetDrawingScreenRectangle();
            }
            // Always invalidated, so a cleared drawing is repainted as well.
            _drawingPanel.Invalidate();
        }

        /// <summary>作業データを計算し直す（基準書を選ぶまでは計算しない）</summary>
        public void Recalculate()
        {
            var app = _tempolaryApplicationData.Value;
            // Before a book is chosen the existing result object is left as it is.
            if (app == null || app.ReferenceBook == ReferencesBookType.None)
            {
                return;
            }
            // Each call stores a new result object in the shared cell and passes it to the open
            // form.
            _tempolaryResultData.Value = new FutonKagoCalculator().Calc(app);
            OpendChildForm.setResultData(_tempolaryResultData.Value);
        }

        /// <summary>入力のたびに計算し直すかどうか（リアルタイム計算）</summary>
        public void SetHaveToRecalculate(bool value)
        {
            _haveToRecalculate = value;
            // Also applied to the open form; when none is open, the EmptyForm receives it.
            OpendChildForm.HaveToRecalculate = value;
        }
    }
}
