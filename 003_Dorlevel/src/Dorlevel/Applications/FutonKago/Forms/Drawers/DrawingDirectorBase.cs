/*
 * Base for drawing directors: derived classes create entities in the partial view they return, and
 * this class clears and rebuilds them on ReMake, renders through Renderer and fits the view.
 * FitView asks the derived class for the main area's paper location, the paper size and four
 * alignments. From these, fit works out one uniform scale plus a paper anchor and a screen anchor,
 * and hands all three to Renderer.SetView. Renderer must be assigned before Render or either
 * FitView is called, because both use it directly; CanRender reports whether it is set.
 */
using System;
using System.Drawing;
using Dorlevel.Drawing.Entities;
using Dorlevel.Drawing.Renderers;
using Dorlevel.Geometry;

namespace Dorlevel.Applications.FutonKago.Forms.Drawers
{
    /// <summary>
    /// 図を描く人の基底：エンティティの作成は派生クラスが行い、表示範囲の合わせ込みと描画をここで行う
    /// </summary>
    public abstract class DrawingDirectorBase : IDrawingDirector
    {
        /// <summary>描画パネルのクライアント領域</summary>
        protected SharedObject<Rectangle> _drawingPanelClientRectangle;

        /// <summary>流れ図パネルのクライアント領域</summary>
        protected SharedObject<Rectangle> _flowsPanelClientRectangle;

        /// <summary>子フォームのクライアント領域</summary>
        protected SharedObject<Rectangle> _childFormClientRectangle;

        protected DrawingDirectorBase(SharedObject<Rectangle> drawingPanelClientRectangle, SharedObject<Rectangle> flowsPanelClientRectangle, SharedObject<Rectangle> childFormClientRectangle)
        {
            _drawingPanelClientRectangle = new SharedObject<Rectangle>(drawingPanelClientRectangle);
            _flowsPanelClientRectangle = new SharedObject<Rectangle>(flowsPanelClientRectangle);
            _childFormClientRectangle = new SharedObject<Rectangle>(childFormClientRectangle);
        }

        public IEntityRenderer Renderer { get; set; }

        /// <summary>
        /// True only once a renderer has been assigned; callers can test it before calling Render
        /// or FitView.
        /// </summary>
        public bool CanRender => Renderer != null;

        public abstract void AddEntities();

        public virtual void UpdateEntities()
        {
        }

        public void ReMake(string objectName, object value = null)
        {
            reMake(objectName, value);
        }

        /// <summary>
        /// The base version ignores objectName and value and rebuilds every entity; overrides can
        /// use them to rebuild less.
        /// </summary>
        protected virtual void reMake(string objectName, object value)
        {
            // Clearing first keeps AddEntities from stacking new entities on top of the old ones
            // in the same partial view.
            ClearEntities();
            AddEntities();
        }

        public virtual void ClearEntities()
        {
            GetTargetPartialView().Clear();
        }

        public virtual void Render(Graphics g)
        {
            Renderer.Render(g);
        }

        /// <summary>図の主要な領域を viewRectangle に合わせる（各描画者のアライメントで）</summary>
        public void FitView(Rectangle viewRectangle)
        {
            // The derived class supplies the paper location, the paper size and all four
            // alignments, so only the screen rectangle comes from the caller.
            fit(getMainViewAreaLocation(), new Vector(viewRectangle.X, viewRectangle.Y), viewRectangle.Size, getDrawingWorldAreaSize(),
                getHorizontalAlignOnScreenArea(), getVerticalAlignOnScreenArea(), getHorizontalAlignOnMainViewArea(), getVerticalAlignOnMainViewArea());
        }

        /// <summary>
        /// Does exactly what FitView(Rectangle) does.
        /// </summary>
        public void FitView2(Rectangle viewRectangle)
        {
            FitView(viewRectangle);
        }

        public Rectangle GetDrawingScreenRectangle()
        {
            return getDrawingScreenRectangle();
        }

        /// <summary>
        /// 用紙上の領域（pointOnPaper から viewSizeOnPaper、Y上向き）を画面上の領域（pointOnScreen から viewSizeOnScreen、Y下向き）に収める。
        /// 縮尺は両方向で収まる小さい方で、それぞれのアライメントの点（Near=左・用紙の下端・画面の上端、Far=右・用紙の上端・画面の下端）を重ねる。
        /// </summary>
        public virtual void FitView(Vector pointOnPaper, Vector pointOnScreen, Size viewSizeOnScreen, SizeD viewSizeOnPaper,
            StringAlignment horizontalAlignOnScreen, StringAlignment verticalAlignOnScreen, StringAlignment horizontalAlignOnPaper, StringAlignment verticalAlignOnPaper)
        {
            fit(pointOnPaper, pointOnScreen, viewSizeOnScreen, viewSizeOnPaper, horizontalAlignOnScreen, verticalAlignOnScreen, horizontalAlignOnPaper, verticalAlignOnPaper);
        }

        private void fit(Vector pointOnPaper, Vector pointOnScreen, Size viewSizeOnScreen, SizeD viewSizeOnPaper,
            StringAlignment horizontalAlignOnScreen, StringAlignment verticalAlignOnScreen, StringAlignment horizontalAlignOnPaper, StringAlignment verticalAlignOnPaper)
        {
            // Takes the smaller ratio so the whole paper area fits in both directions; e.g. screen
            // 800x400 and paper 20x5 give min(40, 80) = 40.
            double scale = Math.Min(viewSizeOnScreen.Width / viewSizeOnPaper.Width, viewSizeOnScreen.Height / viewSizeOnPaper.Height);
            // Anchor on the paper area; e.g. a 20x5 area at (0,0) with Center horizontally and Far
            // vertically gives (10, 5).
            var paper = pointOnPaper + new Vector(fraction(horizontalAlignOnPaper) * viewSizeOnPaper.Width, fraction(verticalAlignOnPaper) * viewSizeOnPaper.Height);
            // The screen anchor is found the same way inside the screen rectangle; SetView then
            // places the paper anchor on it.
            var screen = pointOnScreen + new Vector(fraction(horizontalAlignOnScreen) * viewSizeOnScreen.Width, fraction(verticalAlignOnScreen) * viewSizeOnScreen.Height);
            Renderer.SetView(scale, paper, screen);
        }

        private static double fraction(StringAlignment alignment)
        {
            // Near maps to 0 and Center to 0.5; every other value, which is Far, maps to 1.
            return alignment == StringAlignment.Near ? 0 : alignment == StringAlignment.Center ? 0.5 : 1;
        }

        /// <summary>エンティティを追加する部分ビュー</summary>
        protected abstract IEnPartialView GetTargetPartialView();

        protected abstract StringAlignment getHorizontalAlignOnScreenArea();

        protected abstract StringAlignment getVerticalAlignOnScreenArea();

        protected abstract StringAlignment getHorizontalAlignOnMainViewArea();

        protected abstract StringAlignment getVerticalAlignOnMainViewArea();

        /// <summary>主要な図形の用紙上の位置</summary>
        protected abstract Vector getMainViewAreaLocation();

        /// <summary>図を表示する用紙上の大きさ</summary>
        protected abstract SizeD getDrawingWorldAreaSize();

        /// <summary>図を表示する画面上の領域</summary>
        protected abstract Rectangle getDrawingScreenRectangle();
    }
}
