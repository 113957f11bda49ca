/*
 * Writes the project XML through MainForm's private writeDorlevelXml, with the project and its
 * result injected into MainForm's shared fields. It then loads the file with LINQ to XML and
 * checks that the single Feature named 背面土 carries the entered unit weight, cohesion and friction
 * angle. The file has a unique temp name and is deleted in finally even when an assertion fails.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Dorlevel;
using Dorlevel.Applications.FutonKago.Data;
using Dorlevel.Applications.FutonKago.Forms;
using Xunit;

namespace FutonKago.Tests
{
    public class DorlevelXmlTests
    {
        /// <summary>
        /// Invokes a private MainForm method by name; its return value comes back boxed.
        /// </summary>
        private static object call(MainForm form, string method, params object[] args) =>
            typeof(MainForm).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);

        private static T field<T>(MainForm form, string name) =>
            (T)typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        [Fact]
        public void ExportedXmlHoldsTheBackSoilAsEntered()
        {
            var app = Projects.GravityWall(ReferencesBookType.Jakago);
            app.GammaS = 18.5;
            app.Cs = 4;
            app.Phi = 32;
            // A Guid in the name keeps parallel or leftover runs from sharing a file.
            string path = Path.Combine(Path.GetTempPath(), "futonkago-" + Guid.NewGuid().ToString("N") + ".xml");
            try
            {
                using (var form = new MainForm())
                {
                    field<SharedObject<FutonKagoApplicationData>>(form, "_tempolaryApplicationData").Value = app;
                    field<SharedObject<FutonKagoApplicationResultData>>(form, "_tempolaryResultData").Value = Projects.Calc(app);
                    // The writer reports success as a bool, which must be true before the file is
                    // read.
                    Assert.True((bool)call(form, "writeDorlevelXml", path));
                }

                // Single throws if no Feature, or more than one, has that name.
                var backSoil = XDocument.Load(path).Descendants("Feature").Single(f => (string)f.Attribute("Name") == "背面土");
                var soil = backSoil.Element("SoilProperties");
                // The explicit cast of an XAttribute to double parses by XML rules, whatever the
                // current culture.
                Assert.Equal(18.5, (double)soil.Attribute("UnitWeight"));
                Assert.Equal(4, (double)soil.Attribute("Cohesion"));
                Assert.Equal(32, (double)soil.Attribute("FrictionAngle"));
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
