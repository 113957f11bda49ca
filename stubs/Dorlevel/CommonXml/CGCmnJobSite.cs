// Stand-in for the maker's common-XML library (Dorlevel.CommonXml): CGCmnJobSite, the site the structure stands on.
using System.Xml;
using System.Xml.Linq;

namespace Dorlevel.CommonXml
{
    /// <summary>The site's names and its view area (left, right, bottom, top in the exported coordinates).</summary>
    public class CGCmnJobSite
    {
        private string _siteName = "";
        private string _lineName = "";
        private string _caseName = "";
        private bool _hasArea;
        private double _left, _right, _bottom, _top;

        public void SetSiteName(string name) { _siteName = name ?? ""; }

        public void SetLineName(string name) { _lineName = name ?? ""; }

        public void SetCaseName(string name) { _caseName = name ?? ""; }

        public void SetSiteArea(double left, double right, double bottom, double top)
        {
            _left = left;
            _right = right;
            _bottom = bottom;
            _top = top;
            _hasArea = true;
        }

        internal XElement ToXml()
        {
            var element = new XElement("Site",
                new XAttribute("Name", _siteName),
                new XAttribute("Line", _lineName),
                new XAttribute("Case", _caseName));
            if (_hasArea)
            {
                element.Add(new XElement("Area",
                    new XAttribute("Left", XmlConvert.ToString(_left)),
                    new XAttribute("Right", XmlConvert.ToString(_right)),
                    new XAttribute("Bottom", XmlConvert.ToString(_bottom)),
                    new XAttribute("Top", XmlConvert.ToString(_top))));
            }
            return element;
        }
    }
}
