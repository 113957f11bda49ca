/*
 * Exports section drawings to ASCII DXF through MainForm's private makeCadFile, then parses the
 * file back with a small reader. The reader keeps, per entity, the type, first layer, closed flag
 * and coordinate pairs. The first test injects a calculated project into MainForm's shared fields
 * and checks the A3 frame. It also checks that every basket polygon maps onto paper by one round
 * 1:n scale and offset, within a 10-unit margin. The second test opens a road-earthwork sample and
 * checks that no back-soil point below the wall's top lies in front of its back face.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using Dorlevel;
using Dorlevel.Applications.FutonKago.CadExport;
using Dorlevel.Applications.FutonKago.Data;
using Dorlevel.Applications.FutonKago.Files;
using Dorlevel.Applications.FutonKago.Forms;
using Xunit;

namespace FutonKago.Tests
{
    public class CadTests
    {
        private class DxfEntity
        {
            public string Type;
            public string Layer;
            public bool Closed;
            public List<(double X, double Y)> Points = new List<(double X, double Y)>();
        }

        /// <summary>
        /// Reads a private instance field of MainForm by name, so these tests can reach its shared
        /// data holders.
        /// </summary>
        private static T field<T>(MainForm form, string name) =>
            (T)typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        /// <summary>The entities of an ASCII DXF file: their type, layer, points (10/20 and 11/21, a polyline's vertices) and closed flag.</summary>
        private static List<DxfEntity> readEntities(string path)
        {
            // DXF text comes as pairs of lines, a group code then its value, read here in code
            // page 932 (Shift_JIS).
            string[] lines = File.ReadAllLines(path, Encoding.GetEncoding(932));
            var entities = new List<DxfEntity>();
            bool inEntities = false;
            DxfEntity current = null;
            // Holds the last X read until its matching Y (code 20 or 21) arrives, at which point
            // the pair becomes one point.
            double x = 0;
            // The i + 1 bound skips a trailing code line that has no value line.
            for (int i = 0; i + 1 < lines.Length; i += 2)
            {
                int code = int.Parse(lines[i].Trim(), CultureInfo.InvariantCulture);
                string value = lines[i + 1].Trim();
                // Everything before the ENTITIES section (header, tables, blocks) is skipped.
                if (code == 2 && value == "ENTITIES") inEntities = true;
                if (!inEntities) continue;
                if (code == 0)
                {
                    if (value == "ENDSEC") break;
                    // VERTEX and SEQEND start no new entity, so vertex coordinates are added to
                    // the polyline still held in current.
                    if (value == "VERTEX" || value == "SEQEND") continue;
                    current = new DxfEntity { Type = value };
                    entities.Add(current);
                }
                else if (code == 8 && current.Layer == null) current.Layer = value;
                else if (code == 70 && current.Type == "POLYLINE") current.Closed = (int.Parse(value) & 1) == 1;
                else if (code == 10 || code == 11) x = double.Parse(value, CultureInfo.InvariantCulture);
                else if (code == 20 || code == 21) current.Points.Add((x, double.Parse(value, CultureInfo.InvariantCulture)));
            }
            // A polyline's own 10/20 (always 0,0) comes before its vertices.
            foreach (var polyline in entities.Where(e => e.Type == "POLYLINE")) polyline.Points.RemoveAt(0);
            return entities;
        }

        [Fact]
        public void SectionDrawingHoldsTheBasketOutlinesAtTheirCoordinatesInsideThePaperFrameChosen()
        {
            var app = Projects.GravityWall(ReferencesBookType.Jakago);
            var result = Projects.Calc(app);
            string path = Path.Combine(Path.GetTempPath(), "futonkago-section.dxf");
            using (var form = new MainForm())
            {
                field<SharedObject<FutonKagoApplicationData>>(form, "_tempolaryApplicationData").Value = app;
                field<SharedObject<FutonKagoApplicationResultData>>(form, "_tempolaryResultData").Value = result;
                field<SharedObject<ApplicationFileData>>(form, "_applicationFileData").Value = new ApplicationFileData { CurrentInputFlowStep = InputFlowType.CalculationResults };
                // Picks the overload that takes a path and a PaperSize.
                typeof(MainForm).GetMethod("makeCadFile", BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(string), typeof(PaperSize) }, null)
                    .Invoke(form, new object[] { path, PaperSize.A3 });
            }
            var entities = readEntities(path);
            File.Delete(path);

            // The paper's edge, A3 landscape.
            Assert.Contains(entities, e => e.Type == "POLYLINE" && e.Closed
                && e.Points.SequenceEqual(new[] { (0.0, 0.0), (420.0, 0.0), (420.0, 297.0), (0.0, 297.0) }));

            // Every basket of the section, its corners taken to the paper at one scale (a round 1:n) and offset.
            var baskets = entities.Where(e => e.Type == "POLYLINE" && e.Layer == "かご配置").ToList();
            var polygons = result.KagoPlacementPolygons;
            Assert.NotEmpty(polygons);
            Assert.Equal(polygons.Count, baskets.Count);
            var first = polygons[0].Points;
            // The scale is the paper X-span between corners 0 and 2 of the first basket, over the
            // same span in the model. For example, a basket 1.0 wide drawn 20 wide gives 20, and
            // 1000 / 20 = 50, meaning 1:50.
            double scale = (baskets[0].Points[2].X - baskets[0].Points[0].X) / (first[2].X - first[0].X);
            // The offset is whatever moves the first model corner, once scaled, onto its drawn
            // position.
            double dx = baskets[0].Points[0].X - scale * first[0].X, dy = baskets[0].Points[0].Y - scale * first[0].Y;
            // Requires 1000 / scale to be a whole number, which is the round 1:n the test expects.
            Assert.Equal(Math.Round(1000 / scale), 1000 / scale, 6);
            for (int i = 0; i < polygons.Count; i++)
            {
                Assert.True(baskets[i].Closed);
                Assert.Equal(polygons[i].Points.Count, baskets[i].Points.Count);
                for (int j = 0; j < polygons[i].Points.Count; j++)
                {
                    Assert.Equal(scale * polygons[i].Points[j].X + dx, baskets[i].Points[j].X, 3);
                    Assert.Equal(scale * polygons[i].Points[j].Y + dy, baskets[i].Points[j].Y, 3);
                    // Each drawn corner must stay at least 10 inside the 420 × 297 sheet.
                    Assert.InRange(baskets[i].Points[j].X, 10, 410);
                    Assert.InRange(baskets[i].Points[j].Y, 10, 287);
                }
            }
        }

        [Fact]
        public void RoadEarthworkSectionOutlinesItsBackSoilBehindTheWall()
        {
            string path = Path.Combine(Path.GetTempPath(), "futonkago-road-section.dxf");
            using (var form = new MainForm())
            {
                // Loads a bundled road-earthwork sample by file name, instead of building the
                // project in code.
                typeof(MainForm).GetMethod("openSampleFile", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { "道路土工.kag6" });
                typeof(MainForm).GetMethod("makeCadFile", BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(string), typeof(PaperSize) }, null)
                    .Invoke(form, new object[] { path, PaperSize.A3 });
            }
            var entities = readEntities(path);
            File.Delete(path);

            // The wall: toe, top's front and back corners, back foot. No back soil up to its top lies in front of its back face.
            var wall = entities.Single(e => e.Type == "POLYLINE" && e.Layer == "かご配置").Points;
            // Following the listed order of toe, top front, top back and back foot, wall[2] is the
            // top of the back face and wall[3] is its foot.
            var (foot, top) = (wall[3], wall[2]);
            var soil = entities.Where(e => e.Type == "POLYLINE" && e.Layer == "背面土").SelectMany(e => e.Points).ToList();
            // At least one back-soil point must lie beyond the wall's top corner in X, so the
            // check below is not passing on an empty outline.
            Assert.Contains(soil, p => p.X > top.X);
            // The cross product of foot→top with foot→p must be ≤ 0, with p behind the back face
            // or on it. With foot (0, 0) and top (0, 10), the point (5, 5) gives −50 (behind) and
            // (−5, 5) gives 50 (in front). Only points no higher than the top are tested.
            Assert.All(soil.Where(p => p.Y <= top.Y + 1e-6),
                p => Assert.True((top.X - foot.X) * (p.Y - foot.Y) - (top.Y - foot.Y) * (p.X - foot.X) <= 1e-6, p + " lies in front of the wall's back face"));
        }
    }
}
