/*
 * Adds overlay entities to a drawing layer: outlines of selected features from the common XML
 * export, shifted to line up with the block drawing, and optionally a highlighted outline labelled
 * with its length. AddDorlevelXMLLayer runs the export on every call. It then reads the static
 * CheckList, where entry i decides whether feature i is drawn, and the static Bousi flag; both are
 * shared by every instance and are read at call time. KagoDrawingTools supplies the block corners
 * and right-side points used for the alignment and for the Bousi outline.
 */
using Dorlevel.Applications.FutonKago.Data;
using Dorlevel.Applications.FutonKago.Files;
using Dorlevel.Applications.FutonKago.Forms.XmlExport;
using Dorlevel.Drawing.Entities;
using Dorlevel.Drawing.Renderers;
using Dorlevel.Geometry;
using System.Collections.Generic;
using System.Drawing;

namespace Dorlevel.Applications.FutonKago.Forms.Drawers
{
    public class DorlevelXmlFigureGenerator
    {        
        private SharedObject<FutonKagoApplicationData> _applicationData;
        private SharedObject<FutonKagoApplicationResultData> _resultData;
        private SharedObject<ApplicationFileData> _fileData;
        /// <summary>
        /// Entry i controls feature i of the exported structure; the list's own length, not the
        /// feature count, bounds the drawing loop.
        /// </summary>
        public static List<bool> CheckList = new List<bool>();
        public static bool Bousi = false;


        public DorlevelXmlFigureGenerator(
            SharedObject<FutonKagoApplicationData> applicationData,
            SharedObject<FutonKagoApplicationResultData> resultData,
            SharedObject<ApplicationFileData> fileData)
        {
            // Each argument is wrapped in a new SharedObject; .Value is read only when
            // AddDorlevelXMLLayer runs.
            _applicationData = new SharedObject<FutonKagoApplicationData>(applicationData);
            _resultData = new SharedObject<FutonKagoApplicationResultData>(resultData);
            _fileData = new SharedObject<ApplicationFileData>(fileData);
        }

        public void AddDorlevelXMLLayer(IEnLayer layer)
        {
            var applicationData = _applicationData.Value;
            var resultData = _resultData.Value;

            KagoDrawingTools kagoDrawningTools = new KagoDrawingTools(applicationData, resultData);
            FigureGenerator figureGenerator = new FigureGenerator(_applicationData, _resultData, _fileData, null, false);
            DorlevelXmlExport export = new DorlevelXmlExport(_applicationData, _resultData, _fileData);
            Dorlevel.CommonXml.CGCmnStructure cmnStructure = export.Export();
            // XML vertices are moved by org.X along x, because subtracting offsetX (-org.X) adds
            // org.X; e.g. org.X 12.5 moves a vertex at x 3.0 to 15.5. Y is not changed.
            Vector org = kagoDrawningTools.GetBottomLeftOfBlock();
            double offsetX = 0.0 - org.X;

            for (int i = 0; i < CheckList.Count; i++)
            {
                if (CheckList[i] == true)
                {
                    Dorlevel.CommonXml.CGCmnFeature feature = cmnStructure.GetAtFeature(i);

                    // Indices for which the structure returns no feature are skipped.
                    if (feature != null)
                    {
                        var Points = new List<Vector>();

                        for (int s = 0; s < feature.GetSizeShape(); s++)
                        {
                            Dorlevel.CommonXml.CGCmnShape shape = feature.GetAtShape(s);

                            Points.Add(new Vector(shape.GetVertexX() - offsetX, shape.GetVertexY()));
                        }
                        // Colour and width come from the feature name; the transparent brush
                        // leaves only the outline visible.
                        var PenShared = new SharedObject<Pen>(GetPen(feature.Name));
                        var enPoly = new EnPolygon(
                            Points,
                            PenShared,
                            DrawTools2.GetBrush("透明ブラシ"));
                        layer.Add(enPoly);


                    }                    
                }
            }

            if (Bousi)
            {
                SharedObject<Pen> Pen = new SharedObject<Pen>(new Pen(Color.Lime, 4f));

                var points = new List<Vector>();
                points.Add(kagoDrawningTools.GetBottomLeftOfBlock());
                points.Add(kagoDrawningTools.GetBottomRightOfBlock());

                // In manual mode the right side follows the kago's right-side points from 0 to
                // N*B. Otherwise it is one point on the right side at the bottom-left's height,
                // followed by the block's top-right corner.
                if (applicationData.KagoMethod == KagoMethodType.Manual)
                {
                    var kagoPoints = kagoDrawningTools.GetRightSidePointsOfKago(0, applicationData.N * applicationData.B);
                    points.AddRange(kagoPoints);
                }
                else
                {
                    points.Add(new Vector(kagoDrawningTools.GetRightSideX(points[0].Y), points[0].Y));
                    points.Add(kagoDrawningTools.GetTopRightOfBlock());
                }

                EnPolygon bousi = new EnPolygon(
                points,
                Pen,
                DrawTools2.GetBrush("透明ブラシ"));
                layer.Add(bousi);

                // Sums the straight segments between consecutive points; no segment from the last
                // point back to the first is added. E.g. (0,0), (3,0), (3,4) give 7.000.
                var length = 0.0;

                for (int i = 0; i < points.Count - 1; i++)
                {
                    var L = points[i + 1] - points[i];
                    length += L.Magnitude;
                }

                var point1 = kagoDrawningTools.GetBottomLeftOfBlock();
                var point2 = kagoDrawningTools.GetBottomRightOfBlock();

                // The label is centred on the midpoint of the block's bottom edge, with
                // LineAlignment Far placing the text's far edge at that point.
                var brushBounds = new SharedObject<Brush>(Brushes.Blue);
                var enText = new EnFixedFontSizeText(
                    $"延長={length:0.000}m",
                    Vector.Middle(point1, point2),
                    DrawTools2.GetFont("角度寸法線フォント"),
                    brushBounds);
                enText.Alignment = System.Drawing.StringAlignment.Center;
                enText.LineAlignment = System.Drawing.StringAlignment.Far;
                layer.Add(enText);
            }

        }

        private Pen GetPen(string name)
        {
            // Keywords are tested in order and the first match wins, so a name containing both 地表
            // and 地層 gets the magenta pen; any other name gets a thin gold pen. Each call returns
            // a new Pen, and name must not be null.
            if (name.Contains("地表"))
                return new Pen(Color.Magenta, 4);
            else if (name.Contains("地層"))
                return new Pen(Color.Red, 3);
            else if (name.Contains("水位"))
                return new Pen(Color.Blue, 3);
            else if (name.Contains("構造物"))
                return new Pen(Color.Brown, 2);
            else if (name.Contains("裏込め"))
                return new Pen(Color.LightGreen, 2);
            else if (name.Contains("基礎地盤"))
                return new Pen(Color.DarkGreen, 2);
            else
                return new Pen(Color.Gold, 1);

        }

        /// <summary>
        /// 高箇カゴ断面図に外形線を描くための座標リストを作成する
        /// </summary>
        /// <returns>座標のリスト</returns>        
        private List<Vector> getBlockPoints()
        {
            List<Vector> points = new List<Vector>();

            // With one polygon, its points are deep-copied so appending the closing point leaves
            // the result data unchanged. With more, the outline takes polygon 1's points 0 and 3
            // and polygon 0's points 1 and 2, closed by polygon 1's point 0, and later polygons
            // are ignored.
            if (_resultData.Value.KagoPolygons.Count == 1)
            {
                points = (List<Vector>)DeepCopyUtils.DeepCopy(_resultData.Value.KagoPolygons[0].Points);
                points.Add(points[0]);
            }
            else
            {
                List<Vector> point1 = (List<Vector>)DeepCopyUtils.DeepCopy(_resultData.Value.KagoPolygons[0].Points);
                List<Vector> point2 = (List<Vector>)DeepCopyUtils.DeepCopy(_resultData.Value.KagoPolygons[1].Points);
                points = new List<Vector>();
                points.Add(point2[0]);
                points.Add(point1[1]);
                points.Add(point1[2]);
                points.Add(point2[3]);
                points.Add(point2[0]);
            }

            return points;
        }

        public static void SprdCheckAll(bool check)
        {
            // Sets each existing entry but never adds or removes any, so CheckList must already
            // hold one entry per feature.
            for (int i = 0; i < CheckList.Count; i++)
            {
                CheckList[i] = check;
            }
        }


    }
}
