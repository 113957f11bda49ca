/*
 * Builds a filled rectangle polygon for drawing, from a corner, a size, and a shared pen and
 * brush.
 */
using System.Drawing;
using System.Linq;
using Dorlevel.Drawing.Entities;
using Dorlevel.Geometry;

namespace Dorlevel.Applications.FutonKago.Forms
{
    public static class DrawingUtils
    {
        public static EnPolygon GetKagoPolygon(double x, double y, double width, double height,
            SharedObject<Pen> pen, SharedObject<Brush> brush)
        {
            // Corners run (x,y), (x,y+height), (x+width,y+height), (x+width,y), then repeat (x,y),
            // so the last edge returns to the start; for example, x=0, y=0, width=2, height=1
            // gives (0,0),(0,1),(2,1),(2,0),(0,0).
            return new EnPolygon(new Vector[] { new Vector(x, y), new Vector(x, y + height), new Vector(x + width, y + height), new Vector(x + width, y), new Vector(x,y) }.ToList(), pen, brush);
        }
    }
}
