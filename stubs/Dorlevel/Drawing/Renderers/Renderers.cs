// Stand-in for the maker's drawing library (Dorlevel.Drawing.Renderers): renderers onto a control and into an image.
using System;
using System.Drawing;
using System.Windows.Forms;
using Dorlevel.Drawing.Entities;
using Dorlevel.Drawing.Matrix;
using Dorlevel.Geometry;

namespace Dorlevel.Drawing.Renderers
{
    /// <summary>
    /// Draws a paper view (the root of layers and partial views) through a world-to-screen matrix:
    /// screen = (s·x + tx, -s·y + ty), one paper unit is s pixels and paper Y points up.
    /// At first s = 1 and the paper origin is the top-left pixel.
    /// </summary>
    public interface IEntityRenderer
    {
        Color BackColor { get; set; }

        /// <summary>The largest scale (pixels per paper unit) a view or a zoom may reach.</summary>
        double MaxScale { get; set; }

        /// <summary>Paper to screen pixels; TransformWidth(1) is the scale.</summary>
        IFixedMatrix2D ScreenMatrix { get; }

        IEnPartialView PaperView { get; }

        /// <summary>The size in pixels of what is drawn on (the control's client area, the image).</summary>
        Size ScreenSize { get; }

        /// <summary>Sets the scale (pixels per paper unit, at most MaxScale) and puts the paper point on the screen point.</summary>
        void SetView(double scale, Vector pointOnPaper, Vector pointOnScreen);

        /// <summary>Fills with BackColor, draws the paper view, then raises OnDrawBillboard.</summary>
        void Render(Graphics g);

        /// <summary>Raised after the entities are drawn, for screen-space overlays.</summary>
        event Action<Graphics> OnDrawBillboard;
    }

    public abstract class RendererBase : IEntityRenderer
    {
        private readonly Matrix2D _screenMatrix = new Matrix2D();
        private readonly EnPartialView _paperView = new EnPartialView();

        protected RendererBase()
        {
            _screenMatrix.Scale(1, -1);
        }

        public Color BackColor { get; set; } = Color.White;
        public double MaxScale { get; set; } = 1e6;
        public IFixedMatrix2D ScreenMatrix => _screenMatrix;
        public IEnPartialView PaperView => _paperView;
        public abstract Size ScreenSize { get; }

        public event Action<Graphics> OnDrawBillboard;

        public void SetView(double scale, Vector pointOnPaper, Vector pointOnScreen)
        {
            if (!(scale > 0) || double.IsInfinity(scale)) return;
            scale = Math.Min(scale, MaxScale);
            var m = new Matrix2D();
            m.Translate(pointOnScreen.X - scale * pointOnPaper.X, pointOnScreen.Y + scale * pointOnPaper.Y);
            m.Scale(scale, -scale);
            _screenMatrix.CopyFrom(m);
        }

        public void Render(Graphics g)
        {
            g.Clear(BackColor);
            _paperView.Draw(new RenderContext(g, _screenMatrix, _screenMatrix.TransformWidth(1)));
            OnDrawBillboard?.Invoke(g);
        }

        /// <summary>The paper point under a screen point.</summary>
        protected Vector ToPaper(Point screen)
        {
            var inverse = new Matrix2D(_screenMatrix);
            inverse.Invert();
            return inverse.TransformPoint<Vector>(screen.X, screen.Y);
        }
    }

    /// <summary>Renders onto a control (drawn when the owner calls Render from its Paint); the mouse wheel zooms about the pointer.</summary>
    public class EntityRenderer : RendererBase
    {
        private const double ZoomStep = 1.2;
        private readonly Control _control;

        public EntityRenderer(Control control)
        {
            _control = control;
            _control.MouseWheel += control_MouseWheel;
        }

        public override Size ScreenSize => _control.ClientSize;

        private void control_MouseWheel(object sender, MouseEventArgs e)
        {
            if (e.Delta == 0) return;
            double scale = ScreenMatrix.TransformWidth(1) * Math.Pow(ZoomStep, e.Delta / 120.0);
            SetView(scale, ToPaper(e.Location), new Vector(e.X, e.Y));
            _control.Invalidate();
        }
    }

    /// <summary>Renders into an image: the caller draws with Render(Graphics.FromImage(image)).</summary>
    public class ImageRenderer : RendererBase
    {
        private readonly Image _image;

        public ImageRenderer(Image image) { _image = image; }

        public override Size ScreenSize => _image.Size;
    }
}
