/*
 * Drives the main window's drawing canvas through its own handlers and inspects what it draws. A
 * gabion project is set up by opening the book step, clicking column 5 of the book sheet and
 * moving to the back-soil step. Drawing is measured by rendering the drawing director into an
 * off-screen bitmap the size of the panel and counting pixels that differ from the renderer's
 * background colour. Fit view is checked by mapping the block's corners through the renderer's
 * screen matrix into panel pixels.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using ComponentFactory.Krypton.Ribbon;
using Dorlevel;
using Dorlevel.Applications.FutonKago.Data;
using Dorlevel.Applications.FutonKago.Forms;
using Dorlevel.Applications.FutonKago.Forms.ChildForms;
using Dorlevel.Applications.FutonKago.Forms.Drawers;
using Dorlevel.Drawing.Entities;
using Dorlevel.Drawing.Renderers;
using Dorlevel.Geometry;
using FarPoint.Win.Spread;
using Xunit;

namespace FutonKago.Tests
{
    public class CanvasTests
    {
        private static T field<T>(MainForm form, string name) =>
            (T)typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        /// <summary>
        /// Calls a private click handler with a null sender and empty event arguments.
        /// </summary>
        private static void click(MainForm form, string handler) =>
            typeof(MainForm).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });

        /// <summary>The main window with a gabion project at its back-soil step (earth pressure shown from there on).</summary>
        private static MainForm gabionAtBackSoil()
        {
            var form = new MainForm();
            click(form, "flowButton1_Click");
            var book = field<ChildFormManager>(form, "_childFormManager").OpendChildForm;
            // The second number is the book column; 5 is the column StepFlowTests names Gabion.
            typeof(SelectionBookForm).GetMethod("fpSpread1_CellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(book, new object[] { book.Controls.Find("fpSpread1", true)[0], new CellClickEventArgs(1, 5, MouseButtons.Left) });
            click(form, "flowButton4_Click");
            return form;
        }

        /// <summary>Pixels the canvas draws in other than its background.</summary>
        private static int drawnPixels(MainForm form)
        {
            // The bitmap matches the panel's client size, so the count covers what the panel would
            // show.
            var panel = field<PictureBox>(form, "drawingPanel");
            using (var image = new Bitmap(panel.ClientSize.Width, panel.ClientSize.Height))
            {
                using (var g = Graphics.FromImage(image))
                    field<SharedObject<IDrawingDirector>>(form, "_drawingDirector").Value.Render(g);
                // Only every second pixel in x and y is sampled, about a quarter of the image;
                // every render is sampled the same way, so counts stay comparable.
                int background = field<IEntityRenderer>(form, "_renderer").BackColor.ToArgb(), drawn = 0;
                for (int x = 0; x < image.Width; x += 2)
                    for (int y = 0; y < image.Height; y += 2)
                        if (image.GetPixel(x, y).ToArgb() != background) drawn++;
                return drawn;
            }
        }

        [Fact]
        public void EarthPressureLayerBoxShowsAndHidesItsLayer()
        {
            using (var form = gabionAtBackSoil())
            {
                var box = field<KryptonRibbonGroupCheckBox>(form, "earthPressureCheckBox");
                box.Checked = false;
                int without = drawnPixels(form);
                box.Checked = true;
                int with = drawnPixels(form);
                // The box is cleared again so the third render can show that hiding the layer
                // brings back exactly the first count.
                box.Checked = false;

                Assert.True(with > without, $"{with} drawn with the layer, {without} without");
                Assert.Equal(without, drawnPixels(form));
            }
        }

        [Fact]
        public void NewProjectTakesTheSectionOffTheCanvas()
        {
            using (var form = new MainForm())
            {
                // The view is taken before the sample opens; newFile must clear this same view's
                // children, since a replaced view would keep them and fail the last assert.
                var paper = (EnPartialView)field<IEntityRenderer>(form, "_renderer").PaperView;
                typeof(MainForm).GetMethod("openSampleFile", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { "じゃかご.kag6" });
                Assert.NotEmpty(paper.Children);
                typeof(MainForm).GetMethod("newFile", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
                Assert.Empty(paper.Children);
            }
        }

        [Fact]
        public void FitViewBringsTheSectionBackInsideTheCanvas()
        {
            using (var form = gabionAtBackSoil())
            {
                var renderer = field<IEntityRenderer>(form, "_renderer");
                var panel = field<PictureBox>(form, "drawingPanel");
                var app = field<SharedObject<FutonKagoApplicationData>>(form, "_tempolaryApplicationData").Value;
                var tools = new KagoDrawingTools(app, field<SharedObject<FutonKagoApplicationResultData>>(form, "_tempolaryResultData").Value);
                // The view is moved first with SetView(1e-3, (0, 0), (-5000, -5000)), so fit view
                // has to change it to pass.
                renderer.SetView(1e-3, new Vector(0, 0), new Vector(-5000, -5000));

                click(form, "FitViewButton_Click");

                foreach (var corner in new[] { tools.GetBottomLeftOfBlock(), tools.GetTopRightOfBlock() })
                {
                    // Each block corner, in model coordinates, is mapped to panel pixels and
                    // truncated to int before the containment test.
                    var p = renderer.ScreenMatrix.TransformPoint<Vector>(corner);
                    Assert.True(panel.ClientRectangle.Contains((int)p.X, (int)p.Y), $"{corner} is drawn at {p}, outside {panel.ClientRectangle}");
                }
            }
        }
    }
}
