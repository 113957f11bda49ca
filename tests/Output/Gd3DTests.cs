/*
 * Exports the 3D model through MainForm's private makeGd3DFile into a fresh temp folder, then
 * checks the Wavefront OBJ file. The file must hold one group per existing block in
 * app.DepthExist, numbered from 1, each made of six four-cornered faces. Each cube must stand H
 * high and B across at a multiple of H, and lie within the wall's length. The matching .mtl and
 * .png must be written beside the .obj. The folder is removed in finally.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using Dorlevel;
using Dorlevel.Applications.FutonKago.Data;
using Dorlevel.Applications.FutonKago.Forms;
using Xunit;

namespace FutonKago.Tests
{
    public class Gd3DTests
    {
        [Fact]
        public void ObjFileHoldsOneCubeForEachBlockOfTheLayout()
        {
            // A fresh folder per run, since the export writes the .mtl and .png next to the .obj.
            string dir = Path.Combine(Path.GetTempPath(), "futonkago-3d-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string path = Path.Combine(dir, "wall.obj");
            var app = Projects.GravityWall(ReferencesBookType.Jakago);
            var result = Projects.Calc(app);
            using (var form = new MainForm())
            {
                ((SharedObject<FutonKagoApplicationData>)typeof(MainForm).GetField("_tempolaryApplicationData", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).Value = app;
                ((SharedObject<FutonKagoApplicationResultData>)typeof(MainForm).GetField("_tempolaryResultData", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).Value = result;
                typeof(MainForm).GetMethod("makeGd3DFile", BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(string) }, null)
                    .Invoke(form, new object[] { path });
            }
            try
            {
                var lines = File.ReadAllLines(path);
                // Each "v x y z" line becomes an array of its three coordinates, parsed in the
                // invariant culture.
                var vertices = lines.Where(l => l.StartsWith("v ")).Select(l => l.Split(' ').Skip(1).Select(n => double.Parse(n, CultureInfo.InvariantCulture)).ToArray()).ToList();
                // each block a group "No.n" of six four-cornered faces; its cube's corners from the faces' vertex numbers
                var cubes = lines.Select((line, i) => (line, i)).Where(g => g.line.StartsWith("g ")).Select(g => lines.Skip(g.i + 1).TakeWhile(l => !l.StartsWith("g ")).Where(l => l.StartsWith("f ")).ToList()).ToList();
                // DepthExist is indexed by tier, then row, then position. Each true entry is one
                // block, so the count of trues is the expected number of groups.
                int blocks = app.DepthExist.Sum(tier => tier.Sum(row => row.Count(exists => exists)));
                Assert.True(blocks > 0);
                Assert.Equal(Enumerable.Range(1, blocks).Select(n => "g No." + n), lines.Where(l => l.StartsWith("g ")));
                // A split of "f" plus four corner references gives 5 parts, so each face must be a
                // quad.
                Assert.All(cubes, faces => Assert.Equal(6, faces.Count(f => f.Split(' ').Length == 5)));

                // tier by tier from the bottom, as the layout stacks them: H high, B across, at most L along the wall and within its length
                var corners = cubes.Select(faces => faces.SelectMany(f => f.Split(' ').Skip(1)).Select(c => vertices[int.Parse(c.Split('/')[0]) - 1]).ToList()).ToList();
                var bottoms = corners.Select(c => c.Min(v => v[1])).ToList();
                for (int tier = 0; tier < app.DepthExist.Count; tier++)
                {
                    // A tier's blocks must sit with their bottoms at tier · H, so tier 2 blocks
                    // start at 2H, within 1e-9.
                    Assert.Equal(app.DepthExist[tier].Sum(row => row.Count(exists => exists)), bottoms.Count(y => Math.Abs(y - tier * app.H) < 1e-9));
                }
                Assert.All(corners, c =>
                {
                    // Y (v[1]) is height and must span H; Z (v[2]) is across the wall and must
                    // span B.
                    Assert.Equal(app.H, c.Max(v => v[1]) - c.Min(v => v[1]), 9);
                    Assert.Equal(app.B, c.Max(v => v[2]) - c.Min(v => v[2]), 9);
                    // X (v[0]) runs along the wall. A block may be shorter than L, but not empty
                    // and not past the wall's DepthLength.
                    Assert.InRange(c.Max(v => v[0]) - c.Min(v => v[0]), 1e-9, app.L + 1e-9);
                    Assert.InRange(c.Min(v => v[0]), 0, app.DepthLength);
                    Assert.InRange(c.Max(v => v[0]), 0, app.DepthLength);
                });
                // The OBJ must name its material library, and that library must name the texture
                // image written beside it.
                Assert.Contains("mtllib wall.mtl", lines);
                Assert.Contains("map_Kd wall.png", File.ReadAllLines(Path.Combine(dir, "wall.mtl")));
                Assert.True(File.Exists(Path.Combine(dir, "wall.png")));
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }
    }
}
