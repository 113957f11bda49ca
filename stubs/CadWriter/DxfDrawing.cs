// Stands in for the CAD system's library the CAD export wrote its drawings through: a drawing of lines, polylines,
// circles, arcs, filled triangles and texts on layers, saved as an ASCII DXF file in the AutoCAD R12 format.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace CadWriter
{
    /// <summary>
    /// A drawing in paper millimetres (Y up). Layers are made when first used (colour 7) unless added first.
    /// Texts are written in Shift_JIS (code page 932, $DWGCODEPAGE ANSI_932); a character that code page lacks is
    /// written as a \U+XXXX escape.
    /// </summary>
    public class DxfDrawing
    {
        /// <summary>The layer of an entity given no layer name.</summary>
        public const string DefaultLayer = "0";

        private const short ColorByLayer = 256;
        private static readonly Encoding ShiftJis = Encoding.GetEncoding(932);
        private static readonly char[] LayerNameForbidden = "<>/\\\":;?*|=`".ToCharArray();

        private readonly List<KeyValuePair<string, short>> _layers = new List<KeyValuePair<string, short>>();
        private readonly List<DxfEntity> _entities = new List<DxfEntity>();

        /// <summary>The paper's size in mm, written as the drawing limits ($LIMMIN = 0,0, $LIMMAX = width,height) when above 0.</summary>
        public double PaperWidth { get; set; }

        public double PaperHeight { get; set; }

        /// <summary>Adds a layer of the AutoCAD colour index, or sets its colour if it is there.</summary>
        public void AddLayer(string name, short color)
        {
            name = layerName(name);
            int i = _layers.FindIndex(l => l.Key == name);
            if (i >= 0) _layers[i] = new KeyValuePair<string, short>(name, color);
            else _layers.Add(new KeyValuePair<string, short>(name, color));
        }

        public DxfEntity AddLine(string layer, short color, CadPoint p1, CadPoint p2)
        {
            var e = entity("LINE", layer, color);
            point(e, 10, p1);
            point(e, 11, p2);
            e.Bounds.Add(p1);
            e.Bounds.Add(p2);
            return e;
        }

        /// <summary>A 2D polyline through the points; closed joins the last point to the first.</summary>
        public DxfEntity AddPolyline(string layer, short color, IEnumerable<CadPoint> points, bool closed)
        {
            var e = entity("POLYLINE", layer, color);
            e.Add(66, "1");
            point(e, 10, new CadPoint(0, 0));
            e.Add(70, closed ? "1" : "0");
            e.Vertices.AddRange(points);
            if (e.Vertices.Count < 2) throw new ArgumentException("A polyline needs two points at least.", nameof(points));
            e.Bounds.AddRange(e.Vertices);
            return e;
        }

        public DxfEntity AddCircle(string layer, short color, CadPoint center, double radius)
        {
            var e = entity("CIRCLE", layer, color);
            point(e, 10, center);
            e.Add(40, number(radius));
            e.Bounds.Add(new CadPoint(center.X - radius, center.Y - radius));
            e.Bounds.Add(new CadPoint(center.X + radius, center.Y + radius));
            return e;
        }

        /// <summary>An arc drawn counter-clockwise from the start angle to the end angle (degrees from +X).</summary>
        public DxfEntity AddArc(string layer, short color, CadPoint center, double radius, double startAngle, double endAngle)
        {
            var e = entity("ARC", layer, color);
            point(e, 10, center);
            e.Add(40, number(radius));
            e.Add(50, number(startAngle));
            e.Add(51, number(endAngle));
            double sweep = ((endAngle - startAngle) % 360 + 360) % 360;
            for (int i = 0; i <= 8; i++)
            {
                double a = (startAngle + sweep * i / 8) * Math.PI / 180;
                e.Bounds.Add(new CadPoint(center.X + radius * Math.Cos(a), center.Y + radius * Math.Sin(a)));
            }
            return e;
        }

        /// <summary>A filled triangle.</summary>
        public DxfEntity AddSolid(string layer, short color, CadPoint p1, CadPoint p2, CadPoint p3)
        {
            var e = entity("SOLID", layer, color);
            point(e, 10, p1);
            point(e, 11, p2);
            point(e, 12, p3);
            point(e, 13, p3);
            e.Bounds.Add(p1);
            e.Bounds.Add(p2);
            e.Bounds.Add(p3);
            return e;
        }

        /// <summary>
        /// A one-line text of the height (mm) turned by the angle (degrees, counter-clockwise), placed on the point by
        /// the alignments, given as the GDI text-alignment flags: along the text 0 = left (TA_LEFT), 2 = right
        /// (TA_RIGHT), 6 = centre (TA_CENTER); across it 0 = top (TA_TOP), 8 = bottom (TA_BOTTOM), 24 = baseline
        /// (TA_BASELINE), 6 = centred on the point. They are written as DXF's groups 72 and 73.
        /// </summary>
        public DxfEntity AddText(string layer, short color, CadPoint at, double height, double angle, string text,
            short horizontalAlignment, short verticalAlignment)
        {
            int h = (horizontalAlignment & 6) == 6 ? 1 : (horizontalAlignment & 2) == 2 ? 2 : 0;
            int v = verticalAlignment == 24 ? 0 : verticalAlignment == 8 ? 1 : verticalAlignment == 6 ? 2 : 3;
            var e = entity("TEXT", layer, color);
            point(e, 10, at);
            e.Add(40, number(height));
            e.Add(1, text ?? "");
            e.Add(50, number(angle));
            e.Add(7, "STANDARD");
            e.Add(72, h.ToString(CultureInfo.InvariantCulture));
            point(e, 11, at);
            e.Add(73, v.ToString(CultureInfo.InvariantCulture));

            // The box the text takes, about a character's height wide for a full-width character, 0.6 of it for others.
            double width = height * (text ?? "").Sum(c => c < 0x80 ? 0.6 : 1.0);
            double x0 = h == 1 ? -width / 2 : h == 2 ? -width : 0;
            double y0 = v == 3 ? -height : v == 2 ? -height / 2 : v == 1 ? 0 : -height * 0.2;
            double cos = Math.Cos(angle * Math.PI / 180), sin = Math.Sin(angle * Math.PI / 180);
            foreach (var c in new[] { new CadPoint(x0, y0), new CadPoint(x0 + width, y0), new CadPoint(x0, y0 + height), new CadPoint(x0 + width, y0 + height) })
            {
                e.Bounds.Add(new CadPoint(at.X + c.X * cos - c.Y * sin, at.Y + c.X * sin + c.Y * cos));
            }
            return e;
        }

        /// <summary>The smallest rectangle holding every entity (texts by an estimate of their box); false when there are none.</summary>
        public bool GetExtents(out CadPoint min, out CadPoint max)
        {
            var points = _entities.SelectMany(e => e.Bounds).Where(p => !double.IsNaN(p.X) && !double.IsNaN(p.Y)).ToList();
            if (points.Count == 0)
            {
                min = max = new CadPoint(0, 0);
                return false;
            }
            min = new CadPoint(points.Min(p => p.X), points.Min(p => p.Y));
            max = new CadPoint(points.Max(p => p.X), points.Max(p => p.Y));
            return true;
        }

        public void Save(string path)
        {
            using (var writer = new StreamWriter(path, false, ShiftJis))
            {
                writer.NewLine = "\r\n";
                write(writer);
            }
        }

        private void write(TextWriter w)
        {
            GetExtents(out var min, out var max);
            section(w, "HEADER");
            variable(w, "$ACADVER", 1, "AC1009");
            variable(w, "$DWGCODEPAGE", 3, "ANSI_932");
            variable(w, "$INSUNITS", 70, "4");
            variable(w, "$INSBASE", 10, 0, 0, 0);
            variable(w, "$EXTMIN", 10, min.X, min.Y, 0);
            variable(w, "$EXTMAX", 10, max.X, max.Y, 0);
            if (PaperWidth > 0 && PaperHeight > 0)
            {
                variable(w, "$LIMMIN", 10, 0, 0);
                variable(w, "$LIMMAX", 10, PaperWidth, PaperHeight);
            }
            group(w, 0, "ENDSEC");

            var layers = new List<KeyValuePair<string, short>>(_layers);
            foreach (var name in _entities.Select(e => e.Layer).Distinct())
            {
                if (!layers.Any(l => l.Key == name)) layers.Add(new KeyValuePair<string, short>(name, 7));
            }
            if (!layers.Any(l => l.Key == DefaultLayer)) layers.Insert(0, new KeyValuePair<string, short>(DefaultLayer, 7));
            var applications = new[] { "ACAD" }.Concat(_entities.Select(e => e.XDataApplication).Where(a => a != null)).Distinct().ToList();

            section(w, "TABLES");
            table(w, "LTYPE", 1);
            group(w, 0, "LTYPE");
            group(w, 2, "CONTINUOUS");
            group(w, 70, "0");
            group(w, 3, "Solid line");
            group(w, 72, "65");
            group(w, 73, "0");
            group(w, 40, "0.0");
            group(w, 0, "ENDTAB");
            table(w, "LAYER", layers.Count);
            foreach (var layer in layers)
            {
                group(w, 0, "LAYER");
                group(w, 2, layer.Key);
                group(w, 70, "0");
                group(w, 62, layer.Value.ToString(CultureInfo.InvariantCulture));
                group(w, 6, "CONTINUOUS");
            }
            group(w, 0, "ENDTAB");
            table(w, "STYLE", 1);
            group(w, 0, "STYLE");
            group(w, 2, "STANDARD");
            group(w, 70, "0");
            group(w, 40, "0.0");
            group(w, 41, "1.0");
            group(w, 50, "0.0");
            group(w, 71, "0");
            group(w, 42, "2.5");
            group(w, 3, "txt");
            group(w, 4, "");
            group(w, 0, "ENDTAB");
            table(w, "APPID", applications.Count);
            foreach (var application in applications)
            {
                group(w, 0, "APPID");
                group(w, 2, application);
                group(w, 70, "0");
            }
            group(w, 0, "ENDTAB");
            group(w, 0, "ENDSEC");

            section(w, "ENTITIES");
            foreach (var e in _entities)
            {
                group(w, 0, e.Type);
                group(w, 8, e.Layer);
                if (e.Color != ColorByLayer) group(w, 62, e.Color.ToString(CultureInfo.InvariantCulture));
                foreach (var g in e.Groups) group(w, g.Key, g.Value);
                if (e.XDataApplication != null)
                {
                    group(w, 1001, e.XDataApplication);
                    group(w, 1070, e.XDataValue.ToString(CultureInfo.InvariantCulture));
                }
                if (e.Type != "POLYLINE") continue;
                foreach (var v in e.Vertices)
                {
                    group(w, 0, "VERTEX");
                    group(w, 8, e.Layer);
                    group(w, 10, number(v.X));
                    group(w, 20, number(v.Y));
                    group(w, 30, "0.0");
                }
                group(w, 0, "SEQEND");
                group(w, 8, e.Layer);
            }
            group(w, 0, "ENDSEC");
            group(w, 0, "EOF");
        }

        private DxfEntity entity(string type, string layer, short color)
        {
            var e = new DxfEntity(type, layerName(layer), color);
            _entities.Add(e);
            return e;
        }

        private static string layerName(string name)
        {
            if (string.IsNullOrWhiteSpace(name)) return DefaultLayer;
            foreach (char c in LayerNameForbidden) name = name.Replace(c, '_');
            return name;
        }

        private static void point(DxfEntity e, int code, CadPoint p)
        {
            e.Add(code, number(p.X));
            e.Add(code + 10, number(p.Y));
            e.Add(code + 20, "0.0");
        }

        private static string number(double value) => value.ToString("0.0#####", CultureInfo.InvariantCulture);

        private static void section(TextWriter w, string name)
        {
            group(w, 0, "SECTION");
            group(w, 2, name);
        }

        private static void table(TextWriter w, string name, int count)
        {
            group(w, 0, "TABLE");
            group(w, 2, name);
            group(w, 70, count.ToString(CultureInfo.InvariantCulture));
        }

        private static void variable(TextWriter w, string name, int code, string value)
        {
            group(w, 9, name);
            group(w, code, value);
        }

        private static void variable(TextWriter w, string name, int code, params double[] values)
        {
            group(w, 9, name);
            for (int i = 0; i < values.Length; i++) group(w, code + 10 * i, number(values[i]));
        }

        private static void group(TextWriter w, int code, string value)
        {
            w.WriteLine(code.ToString(CultureInfo.InvariantCulture).PadLeft(3));
            w.WriteLine(escape(value));
        }

        /// <summary>Characters Shift_JIS lacks become \U+XXXX, as AutoCAD writes them.</summary>
        private static string escape(string value)
        {
            if (value.All(c => c < 0x80)) return value;
            var sb = new StringBuilder();
            foreach (char c in value)
            {
                string s = c.ToString();
                if (c < 0x80 || ShiftJis.GetString(ShiftJis.GetBytes(s)) == s) sb.Append(c);
                else sb.Append("\\U+").Append(((int)c).ToString("X4"));
            }
            return sb.ToString();
        }
    }
}
