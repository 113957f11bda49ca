// Stand-in for the maker's common-XML library (Dorlevel.CommonXml): CGCmnFeature, one named element of the section.
using System.Collections.Generic;
using System.Drawing;
using System.Xml;
using System.Xml.Linq;

namespace Dorlevel.CommonXml
{
    /// <summary>
    /// A ground surface, stratum line, stratum polygon, water line or load, with its colours and its vertices
    /// (one <see cref="CGCmnShape"/> per vertex, in order). Values given as double.MinValue mean "not given"
    /// (the export passes that for a property a soil does not have) and are left out of the XML.
    /// </summary>
    public class CGCmnFeature
    {
        private enum FeatureKind { None, Ground, StratumLine, StratumPolygon, Water, Load }

        private readonly List<CGCmnShape> _shapes = new List<CGCmnShape>();
        private FeatureKind _kind = FeatureKind.None;
        private string _material;
        private Color? _lineColor;
        private Color? _paintColor;
        private double[] _stratumProp;
        private double? _waterUnitWeight;
        private double[] _loadDist;

        public string Name { get; private set; } = "";

        public void AddNewShape(CGCmnShape shape) { _shapes.Add(shape); }

        /// <summary>The shape at <paramref name="index"/>, or null outside the list.</summary>
        public CGCmnShape GetAtShape(int index) => index >= 0 && index < _shapes.Count ? _shapes[index] : null;

        public int GetSizeShape() => _shapes.Count;

        internal IEnumerable<CGCmnShape> Shapes => _shapes;

        public void SetGround(string name, Color lineColor)
        {
            setKind(FeatureKind.Ground, name, lineColor);
        }

        public void SetStratumLine(string name, Color lineColor)
        {
            setKind(FeatureKind.StratumLine, name, lineColor);
        }

        /// <summary>A closed soil or structure area: its name, its material name, outline and fill colours.</summary>
        public void SetStratumPolygon(string name, string material, Color lineColor, Color paintColor)
        {
            setKind(FeatureKind.StratumPolygon, name, lineColor);
            _material = material;
            _paintColor = paintColor;
        }

        /// <summary>The soil's unit weight, saturated unit weight, cohesion and internal friction angle.</summary>
        public void SetStratumProp(double unitWeight, double saturatedUnitWeight, double cohesion, double frictionAngle)
        {
            _stratumProp = new[] { unitWeight, saturatedUnitWeight, cohesion, frictionAngle };
        }

        public void SetWater(string name, Color lineColor, double unitWeight)
        {
            setKind(FeatureKind.Water, name, lineColor);
            _waterUnitWeight = unitWeight;
        }

        public void SetLoad(string name, Color lineColor)
        {
            setKind(FeatureKind.Load, name, lineColor);
        }

        /// <summary>A load spread from x1 to x2, with intensity q1 at x1 and q2 at x2.</summary>
        public void SetLoadDist(double x1, double x2, double q1, double q2)
        {
            _loadDist = new[] { x1, x2, q1, q2 };
        }

        private void setKind(FeatureKind kind, string name, Color lineColor)
        {
            _kind = kind;
            Name = name ?? "";
            _lineColor = lineColor;
        }

        internal XElement ToXml(int index)
        {
            var element = new XElement("Feature",
                new XAttribute("Index", index),
                new XAttribute("Name", Name),
                new XAttribute("Kind", _kind.ToString()));
            if (_material != null) element.Add(new XAttribute("Material", _material));
            if (_lineColor.HasValue) element.Add(colorXml("LineColor", _lineColor.Value));
            if (_paintColor.HasValue) element.Add(colorXml("PaintColor", _paintColor.Value));
            if (_stratumProp != null)
            {
                var prop = new XElement("SoilProperties");
                addValue(prop, "UnitWeight", _stratumProp[0]);
                addValue(prop, "SaturatedUnitWeight", _stratumProp[1]);
                addValue(prop, "Cohesion", _stratumProp[2]);
                addValue(prop, "FrictionAngle", _stratumProp[3]);
                element.Add(prop);
            }
            if (_waterUnitWeight.HasValue)
            {
                var water = new XElement("Water");
                addValue(water, "UnitWeight", _waterUnitWeight.Value);
                element.Add(water);
            }
            if (_loadDist != null)
            {
                var load = new XElement("LoadDistribution");
                addValue(load, "StartX", _loadDist[0]);
                addValue(load, "EndX", _loadDist[1]);
                addValue(load, "StartIntensity", _loadDist[2]);
                addValue(load, "EndIntensity", _loadDist[3]);
                element.Add(load);
            }
            var shapes = new XElement("Shapes", new XAttribute("Count", _shapes.Count));
            foreach (var shape in _shapes) shapes.Add(shape.ToXml());
            element.Add(shapes);
            return element;
        }

        private static void addValue(XElement element, string name, double value)
        {
            if (value != double.MinValue) element.Add(new XAttribute(name, XmlConvert.ToString(value)));
        }

        private static XElement colorXml(string name, Color color) =>
            new XElement(name,
                new XAttribute("R", color.R),
                new XAttribute("G", color.G),
                new XAttribute("B", color.B),
                new XAttribute("A", color.A));
    }
}
