/*
 * Round-trips project and unit-price files. A project and its result are serialized with
 * BinaryFormatter into memory and read back, with OnDeserialized called by hand before any value
 * is read. Inputs and computed results must survive, and a project marked with an older file
 * version must come back with upgraded defaults. A unit-price file is written to the temp folder
 * and loaded into a fresh setting, which must then hold the changed price.
 */
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Dorlevel.Applications.FutonKago.Data;
using Dorlevel.Applications.FutonKago.Esty;
using Dorlevel.Applications.FutonKago.Files;
using Xunit;

namespace FutonKago.Tests
{
    public class FileTests
    {
        /// <summary>Writes and reads a project file as MainForm's saveFile and openFile do.</summary>
        private static FutonKagoApplicationFile saveAndOpen(FutonKagoApplicationData app, FutonKagoApplicationResultData result)
        {
            var formatter = new BinaryFormatter();
            using (var stream = new MemoryStream())
            {
                // Wraps the data in the same file object that the program saves, with an empty
                // ApplicationFileData.
                formatter.Serialize(stream, new FutonKagoApplicationFile(app, result, new ApplicationFileData()));
                // Rewinds the stream so Deserialize reads from the first byte that Serialize
                // wrote.
                stream.Position = 0;
                var file = (FutonKagoApplicationFile)formatter.Deserialize(stream);
                // Runs after Deserialize and before the file is returned, so every assertion sees
                // the data after this step.
                file.ApplicationData.OnDeserialized();
                return file;
            }
        }

        [Fact]
        public void ProjectFileKeepsItsValues()
        {
            var app = Projects.GravityWall(ReferencesBookType.Jakago);
            app.Phi = 35;
            // On a current-version file BackLineType 0 must be kept; compare the older-file test,
            // where 0 becomes 1.
            app.BackLineType = 0;
            var result = Projects.Calc(app);

            var file = saveAndOpen(app, result);

            Assert.Equal(ReferencesBookType.Jakago, file.ApplicationData.ReferenceBook);
            Assert.Equal(35, file.ApplicationData.Phi);
            Assert.Equal(0, file.ApplicationData.BackLineType);
            Assert.Equal(new[] { 3, 2, 1 }, file.ApplicationData.RowN);
            Assert.Equal(result.EachRow[0].Sliding.Fs, file.ResultData.EachRow[0].Sliding.Fs);
            // Compares one point of the first basket polygon, so computed geometry survives the
            // round trip as well as inputs.
            Assert.Equal(result.KagoPlacementPolygons[0][2], file.ResultData.KagoPlacementPolygons[0][2]);
        }

        [Fact]
        public void OlderProjectFileIsUpgradedOnOpening()
        {
            var app = Projects.New(ReferencesBookType.Donou);
            // Stamps the project with an older file version so that opening it must apply the
            // upgrade.
            app.FileVersion = Dorlevel.Applications.FutonKago.Data.FileInfo.FileVersionConstant.FileVersion50000;
            app.BackLineType = 0;
            // Set to 3 so that the 1.2 expected after opening cannot be the value that was saved.
            app.CompressiveSafetyFactor = 3;

            var file = saveAndOpen(app, new FutonKagoApplicationResultData());

            // A file before 6.0 takes the back boundary through the lower corners (1) and a sandbag compressive factor of 1.2.
            Assert.Equal(1, file.ApplicationData.BackLineType);
            Assert.Equal(1.2, file.ApplicationData.CompressiveSafetyFactor);
        }

        [Fact]
        public void UnitPriceFileKeepsItsPrices()
        {
            var setting = new TankaSetting();
            var row = setting.Jakago.Tanka.GetAt(0);
            row.Tanka = 12345;
            // A fixed temp name; File.Delete at the end runs only if every assertion before it
            // passes.
            string path = Path.Combine(Path.GetTempPath(), "futonkago-test.kbj");

            Assert.True(TankaSettingFile.Save(path, ETankaType.Jakago, setting, "test"));
            var loaded = new TankaSetting();
            Assert.True(TankaSettingFile.Load(path, ref loaded));

            Assert.Equal(12345, loaded.Jakago.Tanka.GetAt(0).Tanka);
            Assert.Equal(row.Name, loaded.Jakago.Tanka.GetAt(0).Name);
            // A fresh setting does not hold 12345, so the loaded value must have come from the
            // file.
            Assert.NotEqual(12345, new TankaSetting().Jakago.Tanka.GetAt(0).Tanka);
            File.Delete(path);
        }
    }
}
