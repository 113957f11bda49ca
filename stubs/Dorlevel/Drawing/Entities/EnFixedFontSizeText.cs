// Stand-in for the maker's drawing library (Dorlevel.Drawing.Entities): text at a world point in a fixed screen font size.
using System.Drawing;
using Dorlevel.Geometry;

namespace Dorlevel.Drawing.Entities
{
    /// <summary>
    /// Text placed at a world point but drawn in its font's own pixel size whatever the zoom.
    /// Alignment: Near = the text starts at the point, Center = centred on it, Far = it ends there.
    /// LineAlignment (world Y up): Near = the text stands above the point, Center = centred, Far = it hangs below.
    /// Angle turns the text by degrees clockwise on screen (a world direction θ is written -θ).
    /// OffsetOnScreen moves it by pixels on screen (x right, y down) before it is turned.
    /// With AutoFontSize (the default) a text wider than MaxTextWidthOnPaper pixels (if set) is drawn smaller to fit.
    /// </summary>
    public class EnFixedFontSizeText : Entity
    {
        private readonly string _text;
        private readonly SharedObject<Font> _font;
        private readonly SharedObject<Brush> _brush;

        public EnFixedFontSizeText(string text, Vector location, SharedObject<Font> font, SharedObject<Brush> brush)
        {
            _text = text;
            Location = location;
            _font = font;
            _brush = brush;
        }

        public string Text => _text;
        public SharedObject<Font> Font => _font;
        public SharedObject<Brush> Brush => _brush;

        public Vector Location { get; set; }
        public StringAlignment Alignment { get; set; } = StringAlignment.Near;
        public StringAlignment LineAlignment { get; set; } = StringAlignment.Near;
        public double Angle { get; set; }
        public Vector OffsetOnScreen { get; set; }
        public bool AutoFontSize { get; set; } = true;
        public double MaxTextWidthOnPaper { get; set; }

        internal override void Draw(RenderContext rc)
        {
            PointF at = rc.ToScreen(Location);
            at = new PointF(at.X + (float)OffsetOnScreen.X, at.Y + (float)OffsetOnScreen.Y);
            rc.DrawText(_text, _font?.Value, _brush?.Value, at, Angle, Alignment, LineAlignment,
                AutoFontSize ? MaxTextWidthOnPaper : 0);
        }
    }
}
