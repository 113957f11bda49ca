// Stand-in for the PowerSSA slope-stability program: started with a common XML file of a section, it lists what the file
// holds (application, site, and each feature's name, kind, vertex count and properties) on stdout and in <file>.txt.
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace PowerSSA
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: PowerSSA <common XML file>");
                return 2;
            }
            string path = args[0];
            string text;
            try
            {
                text = describe(XDocument.Load(path));
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is System.Xml.XmlException)
            {
                Console.Error.WriteLine("cannot read " + path + ": " + ex.Message);
                return 1;
            }
            Console.Write(text);
            File.WriteAllText(path + ".txt", text, new UTF8Encoding(false));
            return 0;
        }

        /// <summary>The file's content as lines of text, one block per feature.</summary>
        private static string describe(XDocument document)
        {
            var text = new StringBuilder();
            var root = document.Root;
            var app = root.Element("Application");
            if (app != null)
                text.AppendLine($"Application: {value(app, "Name")} {value(app, "Version")} {value(app, "Release")}".TrimEnd());
            var site = root.Element("Site");
            if (site != null)
            {
                text.AppendLine($"Site: {value(site, "Name")} / line {value(site, "Line")} / case {value(site, "Case")}");
                var area = site.Element("Area");
                if (area != null)
                    text.AppendLine($"Area: left {value(area, "Left")}, right {value(area, "Right")}, bottom {value(area, "Bottom")}, top {value(area, "Top")}");
            }
            var vertices = root.Element("Vertices");
            if (vertices != null) text.AppendLine($"Vertices: {vertices.Elements("Vertex").Count()}");

            var features = root.Element("Features")?.Elements("Feature").ToList() ?? new System.Collections.Generic.List<XElement>();
            text.AppendLine($"Features: {features.Count}");
            foreach (var feature in features)
            {
                int count = feature.Element("Shapes")?.Elements("Shape").Count() ?? 0;
                text.Append($"[{value(feature, "Index")}] {value(feature, "Name")} ({value(feature, "Kind")}");
                if (feature.Attribute("Material") != null) text.Append($", material {value(feature, "Material")}");
                text.AppendLine($"), {count} vertices");
                foreach (var name in new[] { "SoilProperties", "Water", "LoadDistribution" })
                {
                    var element = feature.Element(name);
                    if (element != null)
                        text.AppendLine("    " + name + ": " + string.Join(", ", element.Attributes().Select(a => a.Name + "=" + a.Value)));
                }
                var shapes = feature.Element("Shapes")?.Elements("Shape").ToList();
                if (shapes != null && shapes.Count > 0)
                    text.AppendLine("    points: " + string.Join(" ", shapes.Select(s => $"({value(s, "X")}, {value(s, "Y")})")));
            }
            return text.ToString();
        }

        private static string value(XElement element, string name) => (string)element.Attribute(name) ?? "";
    }
}
