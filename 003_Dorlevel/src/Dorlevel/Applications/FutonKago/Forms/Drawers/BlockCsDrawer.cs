/*
 * Draws a front view of stacked rectangular blocks into a GDI+ Graphics, one rectangle per
 * placement polygon, laid out row by row. The constructor takes the polygons, the per-row counts
 * and a world-to-screen Matrix2D. SetDrawArea then fits that matrix to a client size using
 * GetDrawWorldSize. DrawBlocks walks RowN and KagoPlacementPolygons in step and calls DrawBlock,
 * which maps each rectangle's corners through ToPoints. The caller sets CurrentStep and AllStep
 * before drawing to decide which rows are highlighted.
 */
using Dorlevel.Applications.FutonKago.Data;
using Dorlevel.Drawing.Matrix;
using Dorlevel.Geometry;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;


namespace Dorlevel.Applications.FutonKago.Forms.Drawers
{
    public class BlockCsDrawer
    {
        #region メンバ変数

        /// <summary>
        /// Not set by the constructor, yet GetDrawWorldSize and DrawBlocks read AddBottomBlock from
        /// it, so it must be assigned before either is called.
        /// </summary>
        public Data.FutonKagoApplicationData _workingData;

        /// <summary>
        /// Block width (_blockB) and height (_blockH) in world units; every rectangle drawn is
        /// _blockB by _blockH, and rows are stacked _blockH apart.
        /// </summary>
        private double _blockB;
        private double _blockH;
        private double _blockL;

        /// <summary>
        /// 原点.
        /// </summary>
        private Vector Origin { get; set; }

        /// <summary>
        /// 高蔵シートの袋カゴポリゴン.
        /// </summary>
        public List<Polygon> KagoPlacementPolygons { get; set; }

        /// <summary>
        /// 変換行列.
        /// </summary>
        public Matrix2D Matrix { get; set; }

        /// <summary>
        /// 段数および各段の個数.
        /// </summary>
        public int[] RowN { get; set; }

        /// <summary>
        /// 現時点までの袋カゴ数.
        /// </summary>
        public int CurrentStep { get; set; }

        /// <summary>
        /// 全工程表示フラグ.
        /// </summary>
	    public bool AllStep { get; set; }

        /// <summary>
        /// Pixel margins: MarginTop is kept above the drawing and Margin on the left, right and
        /// bottom; SetDrawArea subtracts them before fitting.
        /// </summary>
        private readonly int MarginTop = 30;
        private readonly int Margin = 20;

        /// <summary>
        /// Normal and Current differ only in fill colour; Transparent also swaps the outline from
        /// LineColor to WireFrameColor.
        /// </summary>
        public enum eDrawType
        {
            Normal,
            Current,
            Transparent
        }
        /// <summary>
        /// Taken from Block3dDrawer, so changing those colours changes this view as well.
        /// </summary>
        public static readonly Color NormalBlockColor = Block3dDrawer.NormalSideColor;
        public static readonly Color CurrentBlockColor = Block3dDrawer.CurrentSideColor;
        public static readonly Color TransparentBlockColor = Block3dDrawer.TransparentSideColor;
        public static readonly Color LineColor = Block3dDrawer.LineColor;
        public static readonly Color WireFrameColor = Block3dDrawer.WireFrameColor;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ.
        /// </summary>
        public BlockCsDrawer(List<Polygon> kagoPlacementPolygons, int[] rowN, Matrix2D matrix, double blockB, double blockH, double blockL)
        {
            // Stored as given. The polygons must be ordered row by row, and RowN must not add up
            // to more than KagoPlacementPolygons.Count, because the running index in DrawBlocks
            // and GetDrawWorldSize advances RowN[i] times per row.
            KagoPlacementPolygons = kagoPlacementPolygons;
            RowN = rowN;
            Matrix = matrix;
            _blockB = blockB;
            _blockH = blockH;
            _blockL = blockL;
        }

        #endregion

        /// <summary>
        /// 描画エリアを設定する.
        /// </summary>
        /// <param name="width">領域幅.</param>
        /// <param name="height">領域高さ.</param>
        public void SetDrawArea(int width, int height)
        {
            // Puts the world origin Margin pixels in from the left and bottom edges of the area.
            Matrix.OffsetY = height - Margin;
            Matrix.OffsetX = Margin;

            // Pixel area left after the margins; e.g. 500 by 330 gives 460 by 280.
            Size clientSize = new Size(width - Margin * 2, height - MarginTop - Margin);
            SizeD drawSize = GetDrawWorldSize();
            double scaleX = clientSize.Width / drawSize.Width;
            double scaleY = clientSize.Height / drawSize.Height;
            // Uses the smaller ratio for both axes, which keeps proportions and fits both ways.
            // E.g. a 10 by 5 world in 460 by 280 gives scaleX 46 and scaleY 56, so 46 is used.
            if (scaleX < scaleY)
            {
                Matrix.Scale(scaleX, scaleX);
            }
            else
            {
                Matrix.Scale(scaleY, scaleY);
            }
        }

        /// <summary>
        /// 描画範囲のワールドサイズを取得する。
        /// </summary>
        /// <returns></returns>
        public SizeD GetDrawWorldSize()
        {
            SizeD size = SizeD.Empty;

            // The extent runs from the first polygon's point 0 to the Vector.Max of every placed
            // polygon's point 2, so points 0 and 2 are treated as opposite corners.
            Vector min = KagoPlacementPolygons[0].Points[0];
            Vector max = Vector.MinValue;

            int index = 0;

            for (int i = 0; i < RowN.Length; i++)
            {
                for (int j = 0; j < RowN[i]; j++)
                {
                    Vector bottomRight = KagoPlacementPolygons[index].Points[2];
                    max = Vector.Max(max, bottomRight);

                    // The extra bottom block sits _blockB to the right of the last polygon in row
                    // 0, so its right edge must also fall inside the extent.
                    if (i == 0 && j == RowN[i] - 1 && _workingData.AddBottomBlock)
                    {
                        Vector bottomRight2 = new Vector(bottomRight.X, bottomRight.Y);
                        bottomRight2.Offset(_blockB, 0);
                        max = Vector.Max(max, bottomRight2);
                    }

                    ++index;
                }
            }
            // SetDrawArea divides by these, so a zero width or height would give an infinite
            // scale.
            Vector v = max - min;

            return new SizeD(v.X, v.Y);
        }

        /// <summary>
        /// ブロックの描画.
        /// </summary>
        /// <param name="g"></param>
	    public void DrawBlocks(Graphics g)
        {
            // Follows the same row-major order as GetDrawWorldSize; it is advanced for skipped
            // blocks too, so later rows still read their own polygons.
            int index = 0;
            // Horizontal positions are taken relative to the first polygon's point 0, so the first
            // block starts at Origin.X.
            double firstX = KagoPlacementPolygons[0].Points[0].X;

            for (int i = 0; i < RowN.Length; i++)
            {
                // Rows that are not current are drawn Normal when AllStep is set and Transparent
                // otherwise.
                eDrawType drawType = AllStep ? eDrawType.Normal : eDrawType.Transparent;

                for (int j = 0; j < RowN[i]; ++j)
                {
                    // The first pass draws only rows that are not current. When CurrentStep is -1,
                    // every row counts as current, so this pass draws nothing.
                    if (CurrentStep == -1 || i == CurrentStep)
                    {
                        index++;

                        continue;
                    }

                    // Row i sits i block heights from Origin, and x follows the polygon's point 0;
                    // e.g. with _blockH 0.5, row 2 is offset 1.0 in y.
                    Vector pos = Origin + new Vector(0, i * _blockH);
                    pos = pos + new Vector(KagoPlacementPolygons[index].Points[0].X - firstX, 0);
                    DrawBlock(g, pos.X, pos.Y, "", drawType);

                    ++index;

                    // In row 0 only, after its last block, one more block a width further right is
                    // drawn when AddBottomBlock is set; index is not advanced because that block
                    // has no polygon.
                    if (i == 0 && j == RowN[i] - 1 && _workingData.AddBottomBlock)
                    {
                        pos.Offset(_blockB, 0);

                        DrawBlock(g, pos.X, pos.Y, "", drawType);
                    }
                }
            }

            // The second pass draws the current row, or all rows when CurrentStep is -1, in the
            // Current colour after everything else.
            index = 0;

            for (int i = 0; i < RowN.Length; i++)
            {
                for (int j = 0; j < RowN[i]; ++j)
                {
                    if (CurrentStep != -1 && i != CurrentStep)
                    {
                        index++;

                        continue;
                    }
                    Vector pos = Origin + new Vector(0, i * _blockH);
                    pos = pos + new Vector(KagoPlacementPolygons[index].Points[0].X - firstX, 0);
                    DrawBlock(g, pos.X, pos.Y, "", eDrawType.Current);

                    ++index;

                    if (i == 0 && j == RowN[i] - 1 && _workingData.AddBottomBlock)
                    {
                        pos.Offset(_blockB, 0);

                        DrawBlock(g, pos.X, pos.Y, "", eDrawType.Current);
                    }
                }
            }
        }

        public void DrawBlock(Graphics g, double x, double y, string blockName, eDrawType drawType)
        {
            g.CompositingQuality = CompositingQuality.HighQuality;

            // The rectangle spans _blockB along x and _blockH along y from (x, y) plus Origin; the
            // corner list repeats topLeft so the path and outline close.
            Vector topLeft = new Vector(x, y) + Origin;
            Vector bottomLeft = topLeft + new Vector(0, _blockH);
            Vector bottomRight = bottomLeft + new Vector(_blockB, 0);
            Vector topRight = bottomRight + new Vector(0, -_blockH);

            SolidBrush brush;

            switch (drawType)
            {
                case eDrawType.Normal:
                    brush = new SolidBrush(NormalBlockColor);
                    break;
                case eDrawType.Current:
                    brush = new SolidBrush(CurrentBlockColor);
                    break;
                case eDrawType.Transparent:
                // Any value other than Normal or Current falls back to the transparent colour.
                default:
                    brush = new SolidBrush(TransparentBlockColor);
                    break;
            }

            GraphicsPath p = new GraphicsPath();
            p.AddPolygon(ToPoints(topLeft, bottomLeft, bottomRight, topRight, topLeft));
            g.FillPath(brush, p);
            // A new brush, path and pen are created for each block and disposed as soon as they
            // are used.
            brush.Dispose();
            p.Dispose();

            // The 1-pixel outline is drawn after the fill, so it stays visible on top.
            Pen pen = new Pen(drawType == eDrawType.Transparent ? WireFrameColor : LineColor, 1);
            g.DrawLines(pen, ToPoints(topLeft, bottomLeft, bottomRight, topRight, topLeft));
            pen.Dispose();
        }

        public PointF[] ToPoints(params Vector[] vectors)
        {
            // Maps each world point through the current Matrix, as SetDrawArea left it, and
            // narrows it to float for GDI+ PointF.
            PointF[] ret = new PointF[vectors.Length];
            for (int i = 0; i < vectors.Length; ++i)
            {
                Vector v = Matrix.TransformPoint<Vector>(vectors[i]);
                ret[i] = new PointF((float)v.X, (float)v.Y);
            }

            return ret;
        }
    }
}
