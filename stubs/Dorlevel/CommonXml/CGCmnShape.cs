// Stand-in for the maker's common-XML library (Dorlevel.CommonXml): CGCmnShape, one vertex of a feature's outline.
using System.Xml;
using System.Xml.Linq;

namespace Dorlevel.CommonXml
{
    /// <summary>
    /// One point of a feature: the export adds one shape per vertex, in order, and the overlay drawer reads them back.
    /// After <see cref="CGCmnStructure.MakeVertex"/> the shape also knows its entry in the structure's shared vertex table.
    /// </summary>
    public class CGCmnShape
    {
        private double _x;
        private double _y;

        /// <summary>The entry in the shared vertex table, or -1 before MakeVertex.</summary>
        internal int VertexIndex { get; set; } = -1;

        public void SetVertexXY(double x, double y)
        {
            _x = x;
            _y = y;
        }

        public double GetVertexX() => _x;

        public double GetVertexY() => _y;

        internal XElement ToXml()
        {
            var element = new XElement("Shape",
                new XAttribute("X", XmlConvert.ToString(_x)),
                new XAttribute("Y", XmlConvert.ToString(_y)));
            if (VertexIndex >= 0) element.Add(new XAttribute("Vertex", VertexIndex));
            return element;
        }
    }
}
