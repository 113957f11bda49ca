// Stand-in for the maker's common-XML library (Dorlevel.CommonXml): CGCmnStructure, the whole section and its XML file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace Dorlevel.CommonXml
{
    /// <summary>
    /// The application that made the file, the site, and the features in the order they were added.
    /// <see cref="MakeVertex"/> gathers the features' vertices into one shared table (features that meet share
    /// the entries of their common points); <see cref="WriteXML"/> writes all of it as a plain XML file.
    /// </summary>
    public class CGCmnStructure
    {
        /// <summary>Vertices closer than this (1 mm; the coordinates are in metres) are one shared vertex.</summary>
        private const double VertexResolution = 0.001;

        private readonly List<CGCmnFeature> _features = new List<CGCmnFeature>();
        private readonly List<double[]> _vertices = new List<double[]>();
        private string _appName = "";
        private string _appVersion = "";
        private string _appRelease = "";
        private CGCmnJobSite _site;

        public void SetApp(string name, string version, string release)
        {
            _appName = name ?? "";
            _appVersion = version ?? "";
            _appRelease = release ?? "";
        }

        /// <summary>Keeps the site itself: an area set on it afterwards is still written.</summary>
        public void SetSite(CGCmnJobSite site) { _site = site; }

        public void AddNewFeature(CGCmnFeature feature) { _features.Add(feature); }

        /// <summary>The feature at <paramref name="index"/>, or null outside the list.</summary>
        public CGCmnFeature GetAtFeature(int index) => index >= 0 && index < _features.Count ? _features[index] : null;

        public int GetSizeFeature() => _features.Count;

        /// <summary>
        /// Builds the shared vertex table from every shape of every feature, in order: a point within 1 mm of one
        /// already in the table reuses its entry. Each shape then refers to its entry; its own coordinates stay as set.
        /// Called again, it rebuilds the table from scratch.
        /// </summary>
        public void MakeVertex()
        {
            _vertices.Clear();
            var lookup = new Dictionary<(long, long), int>();
            foreach (var feature in _features)
            {
                foreach (var shape in feature.Shapes)
                {
                    double x = shape.GetVertexX(), y = shape.GetVertexY();
                    var key = (toGrid(x), toGrid(y));
                    if (!lookup.TryGetValue(key, out int index))
                    {
                        index = _vertices.Count;
                        _vertices.Add(new[] { x, y });
                        lookup.Add(key, index);
                    }
                    shape.VertexIndex = index;
                }
            }
        }

        /// <summary>Writes the structure to <paramref name="path"/> (UTF-8); false when the file cannot be written.</summary>
        public bool WriteXML(string path)
        {
            var root = new XElement("CommonStructure",
                new XElement("Application",
                    new XAttribute("Name", _appName),
                    new XAttribute("Version", _appVersion),
                    new XAttribute("Release", _appRelease)));
            if (_site != null) root.Add(_site.ToXml());

            var vertices = new XElement("Vertices", new XAttribute("Count", _vertices.Count));
            for (int i = 0; i < _vertices.Count; i++)
            {
                vertices.Add(new XElement("Vertex",
                    new XAttribute("Index", i),
                    new XAttribute("X", XmlConvert.ToString(_vertices[i][0])),
                    new XAttribute("Y", XmlConvert.ToString(_vertices[i][1]))));
            }
            root.Add(vertices);

            var features = new XElement("Features", new XAttribute("Count", _features.Count));
            for (int i = 0; i < _features.Count; i++) features.Add(_features[i].ToXml(i));
            root.Add(features);

            var document = new XDocument(new XDeclaration("1.0", "utf-8", null), root);
            try
            {
                using (var writer = new StreamWriter(path, false, new UTF8Encoding(false)))
                {
                    document.Save(writer);
                }
                return true;
            }
            catch (IOException)
            {
                return false;
            }
            catch (UnauthorizedAccessException)
            {
                return false;
            }
        }

        private static long toGrid(double value) => (long)Math.Round(value / VertexResolution, MidpointRounding.AwayFromZero);
    }
}
