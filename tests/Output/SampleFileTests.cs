/*
 * Opens each sample project beside the test binaries through the main window's own open method. It
 * then checks the reference book the project loads with, whether it is a gravity wall, and that it
 * comes back calculated with at least one row. The committed data and results are read from the
 * form's private shared objects after the open.
 */
using System;
using System.IO;
using System.Reflection;
using Dorlevel;
using Dorlevel.Applications.FutonKago.Data;
using Dorlevel.Applications.FutonKago.Forms;
using Xunit;

namespace FutonKago.Tests
{
    public class SampleFileTests
    {
        /// <summary>
        /// Reads a private MainForm field by name and casts it; a wrong name makes GetField return
        /// null, and the call then fails with a null reference.
        /// </summary>
        private static T field<T>(MainForm form, string name) =>
            (T)typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        [Theory]
        [InlineData("道路土工.kag6", ReferencesBookType.Dourodokou)]
        [InlineData("耐候性大型土のう.kag6", ReferencesBookType.Donou)]
        [InlineData("耐候性大型土のう(重力).kag6", ReferencesBookType.Donou)]
        [InlineData("ラブルネット.kag6", ReferencesBookType.Rubblenet)]
        [InlineData("ラブルネット(重力).kag6", ReferencesBookType.Rubblenet)]
        [InlineData("じゃかご.kag6", ReferencesBookType.Jakago)]
        [InlineData("網部一体ふとん籠.kag6", ReferencesBookType.TMY)]
        public void SampleOpensAndCalculatesWithItsBook(string fileName, ReferencesBookType book)
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ProductInfo.SampleFilesDir, fileName);
            Assert.True(File.Exists(path), path + " is not shipped beside the program");
            using (var form = new MainForm())
            {
                // The program's open path; it calculates the opened project again.
                typeof(MainForm).GetMethod("openFile", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { path });

                var app = field<SharedObject<FutonKagoApplicationData>>(form, "_applicationData").Value;
                var result = field<SharedObject<FutonKagoApplicationResultData>>(form, "_resultData").Value;
                Assert.Equal(book, app.ReferenceBook);
                // The name test and the wall type must agree both ways: a file named with (重力)
                // must be a gravity wall, and any other file must not be.
                Assert.Equal(fileName.Contains("(重力)"), app.RetainingWall == RetainingWallType.Gravity);
                Assert.True(result.HasCalculated);
                Assert.NotEmpty(result.EachRow);
            }
        }
    }
}
