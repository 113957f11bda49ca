/*
 * Draws an oblique 3D view of stacked blocks into a GDI+ Graphics. Blocks are held as a jagged
 * list indexed by step, then depth row, then position along the length. SetDrawArea fits the whole
 * stack, measured by GetDrawWorldSize, into the control and builds the world-to-screen Matrix,
 * handling pan and cursor-centred zoom. DrawBlocks2 then places each block from its step height,
 * depth row and staggered offset and hands it to DrawBlock, which fills front, side and top faces
 * for the main part and any cut-off ends. _workingData must be set before either call, JakagoCuts
 * before drawing, and SetDrawArea should run before DrawBlocks2 so Matrix matches the current
 * view.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using Dorlevel.Geometry;
using Dorlevel.Drawing.Matrix;

namespace Dorlevel.Applications.FutonKago.Forms.Drawers
{
    /// <summary>
    /// World coordinates run X along the length and Y upward; depth is faked by shifting each row
    /// along a slanted depth vector, and Matrix turns world points into screen pixels for every
    /// shape and label.
    /// </summary>
    public class Block3dDrawer
    {
        /// <summary>
        /// Read by GetDrawWorldSize and DrawBlocks2 (reference book, DepthLength, L, cut settings),
        /// so it has to be assigned before SetDrawArea or drawing is called.
        /// </summary>
        public Data.FutonKagoApplicationData _workingData;
        /// <summary>
        /// Direction in which depth recedes on screen; GetDepthVector uses its tangent to turn a
        /// vertical rise into a horizontal run.
        /// </summary>
        public static readonly Angle BlockAngle = Angle.FromDegrees(40);

        //ワイヤーフレーム色
        public static readonly Color LineColor = Color.Black;
        /// <summary>
        /// WireFrameColor outlines uncut parts of non-current steps when AllStep is off;
        /// CutLineFrameColor is the 2-pixel outline DrawCut puts around each cut zone.
        /// </summary>
        public static readonly Color WireFrameColor = Color.BurlyWood;
        public static readonly Color CutLineFrameColor = Color.Orange;

        //塗りつぶし色
        public static readonly Color CurrentFrontColor = Color.LightSkyBlue;
        /// <summary>
        /// Current colours fill blocks of the step being shown (or of every step when CurrentStep
        /// is -1).
        /// </summary>
        public static readonly Color CurrentSideColor = Color.CornflowerBlue;
        public static readonly Color CurrentTopColor = Color.FromArgb(176, 224, 240);

        /// <summary>
        /// Fully transparent fills for non-current steps when AllStep is off, so those blocks
        /// appear as outlines only.
        /// </summary>
        public static readonly Color TransparentFrontColor = Color.Transparent;
        public static readonly Color TransparentSideColor = Color.Transparent;
        public static readonly Color TransparentTopColor = Color.Transparent;

        /// <summary>
        /// Grey fills for non-current steps when AllStep is on, so earlier steps stay visible as
        /// solid blocks.
        /// </summary>
        public static readonly Color NormalFrontColor = Color.FromArgb(193, 193, 193);
        public static readonly Color NormalSideColor = Color.DarkGray;
        public static readonly Color NormalTopColor = Color.FromArgb(217, 217, 217);

        /// <summary>
        /// Highlight colours for the active block; DrawBlock replaces their alpha with 255 for an
        /// existing block, or 150 (front) and 100 (side, top) for a cell that does not exist.
        /// </summary>
        public static readonly Color HighLightTopColor = Color.LightPink;
        public static readonly Color HighLightSideColor = Color.DeepPink;
        public static readonly Color HighLightFrontColor = Color.HotPink;

        /// <summary>
        /// Edges of cut-off segments are transparent, so a cut part shows only as faint shading
        /// without outlines.
        /// </summary>
        public static readonly Color CutLineColor = Color.Transparent;
        public static readonly Color CutWireFrameColor = Color.Transparent;

        /// <summary>
        /// Alpha 32 makes every cut-off face a light grey veil whatever the step state; the
        /// current, transparent and normal cut sets hold the same values.
        /// </summary>
        public static readonly Color CutCurrentFrontColor = Color.FromArgb(32, 64, 64, 64);
        public static readonly Color CutCurrentSideColor = Color.FromArgb(32, 128, 128, 128);
        public static readonly Color CutCurrentTopColor = Color.FromArgb(32, 32, 32, 32);

        public static readonly Color CutTransparentFrontColor = Color.FromArgb(32, 64, 64, 64);
        public static readonly Color CutTransparentSideColor = Color.FromArgb(32, 128, 128, 128);
        public static readonly Color CutTransparentTopColor = Color.FromArgb(32, 32, 32, 32);

        public static readonly Color CutNormalFrontColor = Color.FromArgb(32, 64, 64, 64);
        public static readonly Color CutNormalSideColor = Color.FromArgb(32, 128, 128, 128);
        public static readonly Color CutNormalTopColor = Color.FromArgb(32, 32, 32, 32);

        /// <summary>
        /// Cut parts of a highlighted block use the same pink shades as its main part, with the
        /// same alpha override.
        /// </summary>
        public static readonly Color CutHighLightTopColor = Color.LightPink;
        public static readonly Color CutHighLightSideColor = Color.DeepPink;
        public static readonly Color CutHighLightFrontColor = Color.HotPink;

        /// <summary>
        /// One entry per step; DrawBlocks2 reads JakagoCuts[index] for every step, even outside the
        /// Jakago book, so it needs at least Blocks.Count entries. Left is the width cut from
        /// position 0 and Right the width cut back from DepthLength.
        /// </summary>
        public List<Data.DepthEdgeCutLength> JakagoCuts;

        /// <summary>
        /// Block depth, height and length in world units; depth rows are drawn as dv * B / H, which
        /// keeps the depth foreshortening proportional to B.
        /// </summary>
        private double _blockB;
        private double _blockH;
        private double _blockL;

        //描画オフセット
        public Point DrawOffset;
        /// <summary>
        /// Position of the pan offset when a drag started; SetDrawArea adds the drag delta to it,
        /// so it must hold a value whenever a delta is passed.
        /// </summary>
        public Point? DrawOffsetOrigin;

        //組み立て途中表示を有効にするか
        public bool AllStep { get; set; }

        //ブロックの3次元データリスト
        public List<List<List<Block3d>>> Blocks { get; set; }

        //変換行列
        public Matrix2D Matrix { get; set; }

        //Jakago Chidori Placement
        public Data.FrontStackingType ChidoriPlacement { get; set; }

        //傾き
        public double Slope { get; set; }

        /// <summary>
        /// -1 shows every step as current; any other value draws steps other than this index as
        /// wireframe.
        /// </summary>
        public int CurrentStep { get; set; }

        /// <summary>
        /// Pixel margins around the fitted drawing, larger at the top.
        /// </summary>
        private readonly int MarginTop = 35;
        private readonly int Margin = 15;

        /// <summary>
        /// Multiplies the fit-to-area scale; each zoom multiplies it by the applied factor so later
        /// redraws keep the zoom.
        /// </summary>
        public decimal ScaleRatio = 1m;

        /// <summary>
        /// Cell to highlight; depth and length always select it, and the step must also match
        /// ActiveStep unless CurrentStep is -1. The -1 defaults match no cell.
        /// </summary>
        public int ActiveStep { get; set; } = -1;
        public int ActiveDepth { get; set; } = -1;
        public int ActiveLength { get; set; } = -1;

        /// <summary>
        /// Takes the block grid and dimensions; Matrix starts as a fresh Matrix2D and CurrentStep
        /// at -1 (all steps current) until the caller changes them.
        /// </summary>
        public Block3dDrawer(List<List<List<Block3d>>> blocks, double blockB, double blockH, double blockL)
        {
            _blockB = blockB;
            _blockH = blockH;
            _blockL = blockL;
            Blocks = blocks;
            Matrix = new Matrix2D();
            CurrentStep = -1;
        }

        /// <summary>
        /// 描画範囲を定義
        /// </summary>
        /// <param name="width"></param>
        /// <param name="height"></param>
        /// <param name="zoomOffset"></param>
        /// <param name="scaleCount"></param>
        /// <param name="delta"></param>
        public void SetDrawArea(int width, int height, Point? zoomOffset = null, int scaleCount = 0, Size? delta = null)
        {
            // Final scale is kept between 1 and 100 screen pixels per world unit.
            double minScale = 1;
            double maxScale = 100;

            // Shrinks the usable size by 2 pixels before the margins are taken off.
            width = width - 2;
            height = height - 2;

            //基準とする図形のサイズ
            Rectangle baseDrawRectangle = new Rectangle(Margin, MarginTop, width - (Margin * 2), height - MarginTop - Margin);

            // Built locally and only copied into Matrix at the end, so a view that would push the
            // drawing off screen leaves the old transform untouched.
            Matrix2D matrix = new Matrix2D();

            Point drawOffset;
            // During a drag the offset is rebuilt from the drag's starting offset plus the total
            // delta, so repeated calls in one drag do not compound.
            if (delta.HasValue)
            {
                drawOffset = DrawOffsetOrigin.Value + delta.Value;
            }
            else
            {
                drawOffset = DrawOffset;
            }
            // Pan offset and the bottom-left corner of the margin rectangle are applied as
            // translations, then the scale with negative Y makes world Y grow upward on screen.
            matrix.Translate(drawOffset.X, drawOffset.Y);
            //描画図形を中心に持ってくる
            matrix.Translate(baseDrawRectangle.Left, baseDrawRectangle.Bottom);
            //描画図形の必要なスケール値を決定
            SizeD drawWorldSize = GetDrawWorldSize();
            // Smaller of the two ratios fits the world box in both directions; e.g. area 600×300
            // and world 120×40 give sx 5, sy 7.5, so scale 5. A zero-size world gives infinity,
            // which the clamp below turns into 100.
            double sx = baseDrawRectangle.Width / drawWorldSize.Width;
            double sy = baseDrawRectangle.Height / drawWorldSize.Height;
            double scale = 1.0;
            if (sx < sy)
            {
                scale = sx;
            }
            else
            {
                scale = sy;
            }
            // ScaleRatio is applied before clamping; e.g. fit 5 with ratio 30 gives 150, clamped
            // to 100.
            scale *= (double)ScaleRatio;
            scale = Math.Max(scale, minScale);
            scale = Math.Min(scale, maxScale);

            matrix.Scale(scale, -scale);

            // Screen position of the world origin before zooming, used below to measure how far
            // the zoom moves it.
            Vector origin = matrix.TransformPoint<Vector>(0, 0);
            decimal newScaleRatio = ScaleRatio;

            //マウスポイントに拡大
            if (zoomOffset.HasValue)
            {
                //1段階あたりの拡大率1.5倍
                decimal dscale = 1m;
                // dscale becomes 1.5 to the power scaleCount: 2 gives 2.25, -1 gives about 0.667,
                // 0 leaves 1.
                if (scaleCount > 0)
                {
                    for (int count = 0; count < scaleCount; count++)
                    {
                        dscale *= 1.5m;
                    }
                }
                else
                {
                    for (int count = 0; count < -scaleCount; count++)
                    {
                        dscale /= 1.5m;
                    }
                }
                // Clamps the zoomed total scale to the same 1..100 range, then converts it back to
                // a factor; e.g. scale 80 with dscale 1.5 gives 120, clamped to 100, so dscale
                // becomes 1.25.
                dscale = Math.Min(Math.Max((decimal)scale * dscale, (decimal)minScale), (decimal)maxScale) / (decimal)scale;

                // Inverse of a copy maps the cursor pixel back to world coordinates; scaling
                // between the two opposite translations keeps that world point under the cursor.
                Matrix2D wm = new Matrix2D(matrix);
                wm.Invert();
                Vector worldZoomOffset = wm.TransformPoint<Vector>(zoomOffset.Value.X, zoomOffset.Value.Y);

                matrix.Translate(worldZoomOffset.X, worldZoomOffset.Y);
                matrix.Scale((double)dscale, (double)dscale);
                matrix.Translate(-worldZoomOffset.X, -worldZoomOffset.Y);
                // The zoom factor is folded into ScaleRatio and the origin's screen shift into
                // drawOffset (truncated to whole pixels). A later call without zoomOffset
                // therefore rebuilds the same view from the offset and scale alone.
                newScaleRatio *= dscale;

                Vector newOrigin = matrix.TransformPoint<Vector>(0, 0) - origin;
                drawOffset.Offset((int)newOrigin.X, (int)newOrigin.Y);
            }

            // Because Y is flipped, origin is the bottom-left and point the top-right of the world
            // box on screen.
            origin = matrix.TransformPoint<Vector>(0, 0);
            Vector point = matrix.TransformPoint<Vector>(drawWorldSize.Width, drawWorldSize.Height);

            //隠れエリアの設定
            Rectangle displayArea = new Rectangle(-10, -10, width + 20, height + 20);

            // 描画位置が表示範囲内に入っているかどうかのチェック
            // 原点が右よりの場合
            if (origin.X > displayArea.Right)
            {
                // Drawing would lie wholly to the right; returning skips the commit below, so
                // Matrix, DrawOffset and ScaleRatio keep their previous values and the pan or zoom
                // is ignored.
                return;
            }
            // Xが左よりの場合
            if (point.X < displayArea.Left)
            {
                return;
            }
            // Yが下よりの場合
            if (point.Y > displayArea.Bottom)
            {
                return;
            }
            // The bottom edge is above the visible area, so the whole drawing is off the top.
            if (origin.Y < displayArea.Top)
            {
                return;
            }
            Matrix = matrix;
            DrawOffset = drawOffset;
            ScaleRatio = newScaleRatio;
        }

        /// <summary>
        /// ブロック全体のサイズを取得
        /// </summary>
        /// <returns></returns>
        private SizeD GetDrawWorldSize()
        {
            // Replays the placement steps of DrawBlocks2 for every cell, existing or not and
            // without cuts. It tracks the lowest front-left corner and the highest far-right
            // corner, and their difference is the box SetDrawArea fits. With no blocks the loops
            // do not run and the result is MinValue minus MaxValue.
            Vector dv = GetDepthVector();
            double height = 0;
            double chidoriOffset = 0;

            Vector newOffset = new Vector(0, 0);
            // Despite their names, maxPosition collects the component-wise minimum of corners and
            // maxSize the maximum.
            Vector maxPosition = Vector.MaxValue;
            Vector maxSize = Vector.MinValue;
            for (int index = 0; index < Blocks.Count; index++)
            {
                // Jakago uses a per-step horizontal offset from the application data; other books
                // use the stagger type.
                if (_workingData.ReferenceBook == Data.ReferencesBookType.Jakago)
                {
                    chidoriOffset = (double)_workingData.calcJakagoDepthOffset(index);
                    newOffset = new Vector(chidoriOffset, 0);
                }
                else
                {
                    switch (ChidoriPlacement)
                    {
                        // staggeredA shifts odd steps right by half a block; staggeredB shifts odd
                        // steps left by half and moves every step right by a quarter. E.g. L = 2:
                        // odd steps move -1, and all steps move +0.5.
                        case Data.FrontStackingType.staggeredA:
                            chidoriOffset = _blockL * 0.5;
                            break;
                        case Data.FrontStackingType.straight:
                            chidoriOffset = 0;
                            break;
                        case Data.FrontStackingType.staggeredB:
                            chidoriOffset = -_blockL * 0.5;
                            newOffset = new Vector(-chidoriOffset * 0.5, 0);
                            break;
                    }
                }
                if (0 < index)
                {
                    // The dx of the first block's corner between this and the previous step
                    // reduces to dx / H. Added up and multiplied by dv, it sets each step back in
                    // depth at the same rate as the depth rows. Every step needs at least one row
                    // with one block.
                    height += (Blocks[index][0][0].BottomLeft.X - Blocks[index - 1][0][0].BottomLeft.X) / _blockB * _blockB / _blockH;
                }
                // Depth rows run from back to front; in DrawBlocks2 this order paints far rows
                // first so nearer rows cover them.
                for (int depth = Blocks[index].Count - 1; depth >= 0; depth--)
                {
                    for (int length = 0; length < Blocks[index][depth].Count; length++)
                    {
                        // Front-left corner before depth: base offset, index × H up, length × L
                        // along.
                        Vector pos = newOffset + new Vector(0, index * _blockH);

                        pos += new Vector(length * _blockL, 0);

                        double leftOffset = pos.X;
                        double rightOffset = pos.X + _blockL;
                        if (_workingData.ReferenceBook == Data.ReferencesBookType.Jakago)
                        {
                            // Jakago blocks are clipped to 0..DepthLength; e.g. X = -0.5 with L =
                            // 2 moves the block to 0, and the right end 1.5 gives width 1.5.
                            if (leftOffset < 0)
                            {
                                pos.Set(0, pos.Y);
                                leftOffset = 0;
                            }
                            if (rightOffset > _workingData.DepthLength)
                            {
                                rightOffset = _workingData.DepthLength;
                            }
                        }
                        double length2 = rightOffset - leftOffset;
                        pos += dv * depth * _blockB / _blockH;
                        // Stagger applies only outside Jakago, only for a non-straight type, and
                        // only on odd step indices.
                        if ((_workingData.ReferenceBook != Data.ReferencesBookType.Jakago && ChidoriPlacement != Data.FrontStackingType.straight) && index % 2 == 1)
                        {
                            pos.Offset(chidoriOffset, 0);
                        }

                        pos += dv * height;
                        // Front-bottom-left corner feeds the minimum; adding one block depth, the
                        // height and the clipped width gives the far-top-right corner for the
                        // maximum.
                        maxPosition = Vector.Min(maxPosition, pos);
                        pos += dv * _blockB / _blockH;
                        pos.Offset(length2, _blockH);
                        maxSize = Vector.Max(maxSize, pos);
                    }
                }
            }
            var finalSize = maxSize - maxPosition;
            return new SizeD(finalSize.X, finalSize.Y);
        }

        public Vector GetDepthVector()
        {
            // The full vector stands for a depth equal to H, drawn rising 0.3 H at BlockAngle;
            // e.g. H = 1 gives (0.3 / tan 40° ≈ 0.358, 0.3). Callers scale it by B / H for one
            // block.
            double drawedBlockWidth = 0.3 * _blockH;
            double d = drawedBlockWidth / Math.Tan(BlockAngle.Radians);
            return new Vector(d, drawedBlockWidth);
        }

        /// <summary>
        /// Numbers the existing blocks, sizes the label font from the current Matrix, then walks
        /// steps, back-to-front rows and lengths, computing each block's corner and cut widths
        /// exactly as GetDrawWorldSize places it. Existing and highlighted cells go to DrawBlock;
        /// in the Jakago book, cut zones are outlined after each step.
        /// </summary>
        public void DrawBlocks2(Graphics g)
        {
            // Existing blocks are renumbered 1, 2, 3… in step, row, length order on every call;
            // missing cells keep whatever Name they had.
            int finalstep = 1;
            for (int index = 0; index < Blocks.Count; index++)
            {
                for (int depth = 0; depth < Blocks[index].Count; depth++)
                {
                    for (int length = 0; length < Blocks[index][depth].Count; length++)
                    {
                        if (Blocks[index][depth][length].Exists)
                        {
                            Blocks[index][depth][length].Name = finalstep.ToString();
                            finalstep++;
                        }
                    }
                }
            }

            Vector mv = Matrix.TransformPoint<Vector>(0, 0);
            // Label size equals the pixel height of 0.4 H under the current Matrix, at least 1;
            // e.g. scale 50 and H = 1 give 20.
            int fontSize = (int)Math.Abs((Matrix.TransformPoint<Vector>(0, _blockH * 0.4) - mv).Y);
            if (fontSize < 1) fontSize = 1;
            // The previous font is disposed before being replaced, since a new one is created on
            // every draw.
            TextFont?.Dispose();
            TextFont = new Font("ＭＳ ゴシック",
                fontSize,
                FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            Vector dv = GetDepthVector();

            double height = 0;
            double chidoriOffset = 0;

            Vector newOffset = new Vector(0, 0);
            for (int index = 0; index < Blocks.Count; index++)
            {
                // Read for every step, so JakagoCuts must cover all steps even when the Jakago
                // branch is not taken.
                var jakagoCut = JakagoCuts[index];
                double rightCutOffset = 0;
                if (_workingData.ReferenceBook == Data.ReferencesBookType.Jakago)
                {
                    chidoriOffset = (double)_workingData.calcJakagoDepthOffset(index);
                    newOffset = new Vector(chidoriOffset, 0);
                    // X where the right cut zone begins; e.g. DepthLength 10 and Right 1.5 give
                    // 8.5.
                    rightCutOffset = _workingData.DepthLength - jakagoCut.Right;
                }
                else
                {
                    switch (ChidoriPlacement)
                    {
                        case Data.FrontStackingType.staggeredA:
                            chidoriOffset = _blockL * 0.5;
                            break;
                        case Data.FrontStackingType.straight:
                            chidoriOffset = 0;
                            break;
                        case Data.FrontStackingType.staggeredB:
                            chidoriOffset = -_blockL * 0.5;
                            newOffset = new Vector(-chidoriOffset * 0.5, 0);
                            break;
                    }
                }
                if (0 < index)
                {
                    height += (Blocks[index][0][0].BottomLeft.X - Blocks[index - 1][0][0].BottomLeft.X) / _blockB * _blockB / _blockH;
                }

                for (int depth = Blocks[index].Count - 1; depth >= 0; depth--)
                {
                    for (int length = 0; length < Blocks[index][depth].Count; length++)
                    {
                        // Matches the active depth and length in any step; when a specific step is
                        // shown, the step must also equal ActiveStep.
                        bool isCurrentJakago = (depth == ActiveDepth && length == ActiveLength);

                        bool isCurrentTrigger = (CurrentStep == -1) ? isCurrentJakago : (isCurrentJakago && index == ActiveStep);

                        // A highlighted cell is drawn even when the block does not exist, so
                        // DrawBlock shows it with reduced alpha.
                        if (Blocks[index][depth][length].Exists || isCurrentTrigger)
                        {
                            Vector pos = newOffset + new Vector(0, index * _blockH);

                            pos += new Vector(length * _blockL, 0);

                            double lcut = 0;
                            double rcut = 0;
                            //ジャンボの場合切り欠きが発生することがある
                            double leftOffset = pos.X;
                            double rightOffset = pos.X + _blockL;
                            // Outside Jakago the drawn length comes from _workingData.L, while
                            // positions step by _blockL.
                            double L = _workingData.L;
                            if (_workingData.ReferenceBook == Data.ReferencesBookType.Jakago)
                            {
                                if (leftOffset < 0)
                                {
                                    pos.Set(0, pos.Y);
                                    leftOffset = 0;
                                }
                                if (rightOffset > _workingData.DepthLength)
                                {
                                    rightOffset = _workingData.DepthLength;
                                }
                                // Jakago blocks take their clipped width as the drawn length.
                                L = rightOffset - leftOffset;
                                if (_workingData.DepthEdgeCutEnable)
                                {
                                    // Part of the block left of the left cut line; e.g. block 2..4
                                    // with Left 3 gives lcut 1, and Left 5 cuts the whole block
                                    // (lcut = 2).
                                    if (jakagoCut.Left > leftOffset)
                                    {
                                        if (jakagoCut.Left >= rightOffset)
                                        {
                                            lcut = L;
                                        }
                                        else
                                        {
                                            lcut = jakagoCut.Left - leftOffset;
                                        }
                                    }
                                    // Mirror case for the right cut; e.g. block 8..10 with cut
                                    // start 8.5 gives rcut 1.5, and a start at or before 8 cuts it
                                    // all.
                                    if (rightCutOffset < rightOffset)
                                    {
                                        if (rightCutOffset <= leftOffset)
                                        {
                                            rcut = L;
                                        }
                                        else
                                        {
                                            rcut = rightOffset - rightCutOffset;
                                        }
                                    }
                                    // When the two cuts together cover the block, it is drawn as
                                    // one left cut segment, so DrawBlock draws no main part and no
                                    // label.
                                    if (lcut + rcut >= L)
                                    {
                                        lcut = L;
                                        rcut = 0;
                                    }
                                }
                            }
                            pos += dv * depth * _blockB / _blockH;
                            if ((_workingData.ReferenceBook != Data.ReferencesBookType.Jakago && ChidoriPlacement != Data.FrontStackingType.straight) && index % 2 == 1)
                            {
                                pos.Offset(chidoriOffset, 0);
                            }
                            pos += dv * height;

                            // isWireframe is true only when a specific step is selected and this
                            // block is on another step.
                            DrawBlock(g, L, pos.X, pos.Y, lcut, rcut, Blocks[index][depth][length].Name, (CurrentStep != -1) && CurrentStep != index, isCurrentTrigger, Blocks[index][depth][length].Exists);
                        }
                    }
                }
                // Cut zones are outlined on the step's front face (depth row 0) at X 0 with width
                // Left and at DepthLength − Right with width Right, without the stagger offset.
                if (_workingData.ReferenceBook == Data.ReferencesBookType.Jakago)
                {
                    if (_workingData.DepthEdgeCutEnable)
                    {
                        Vector fv = new Vector(0, index * _blockH);
                        fv += dv * height;
                        DrawCut(g, fv.X, fv.Y, jakagoCut.Left);
                        fv.Offset(_workingData.DepthLength - jakagoCut.Right, 0);
                        DrawCut(g, fv.X, fv.Y, jakagoCut.Right);
                    }
                }
            }

        }

        /// <summary>
        /// Outlines a rectangle H tall and width wide, starting at (bleft, y) in world units,
        /// through Matrix; a zero width gives a flat outline.
        /// </summary>
        public void DrawCut(Graphics g, double bleft, double y, double width)
        {
            Vector center = new Vector(bleft, y);
            Vector lb = center + new Vector(0, _blockH);
            Vector rb = lb + new Vector(width, 0);
            Vector rt = rb + new Vector(0, -_blockH);

            // The using statement disposes the pen after the single DrawLines call.
            using (Pen pen = new Pen(CutLineFrameColor, 2.0f))
            DrawLines(g, pen, ToPoints(center, lb, rb, rt, center));
        }

        /// <summary>
        /// ブロックを１個描画
        /// </summary>
        /// <param name="g"></param>
        /// <param name="L"></param>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <param name="lcut"></param>
        /// <param name="rcut"></param>
        /// <param name="blockName"></param>
        /// <param name="isWireframe"></param>
        /// <param name="isHighLight"></param>
        /// <param name="isExists"></param>
        public void DrawBlock(Graphics g, double L, double x, double y, double lcut, double rcut, string blockName, bool isWireframe, bool isHighLight, bool isExists)
        {
            // Splits the block along its length into left cut [x, x+lcut], main part [x+lcut,
            // x+L−rcut] and right cut [x+L−rcut, x+L]. Each is drawn the same way: back outline,
            // fills for front, right side and top, then visible edges. The label goes last.
            g.CompositingQuality = CompositingQuality.HighQuality;

            Vector dv = GetDepthVector();
            ///左側切りかけ
            if (lcut > 0)
            {
                Vector lb = new Vector(x, y);
                Vector lt = lb + new Vector(0, _blockH);
                Vector rt = lt + new Vector(lcut, 0);
                Vector rb = rt + new Vector(0, -_blockH);
                // hb is lb pushed back one block depth; hb, ht, hrt, hrb form the back face.
                Vector hb = lb + dv * _blockB / _blockH;
                Vector ht = hb + new Vector(0, _blockH);
                Vector hrt = ht + new Vector(lcut, 0);
                Vector hrb = hrt + new Vector(0, -_blockH);

                // Cut segments use the transparent cut line colours, so their edges normally do
                // not show.
                Pen pen = new Pen(!(AllStep) && isWireframe ? CutWireFrameColor : CutLineColor, 1.0f);
                // Back outline and the lower-left depth edge are drawn before the fills; opaque
                // fills hide them, transparent fills leave them visible as wireframe.
                DrawLines(g, pen, ToPoints(hb, ht, hrt, hrb, hb));

                DrawLines(g, pen, ToPoints(lb, hb));

                // Highlight wins; otherwise non-current steps use normal colours with AllStep and
                // transparent ones without, and the current step uses the current colours.
                Color bc = isHighLight ?
                    Color.FromArgb((isExists ? 255 : 150), CutHighLightFrontColor) :
                    (isWireframe ? (AllStep ? CutNormalFrontColor : CutTransparentFrontColor) : CutCurrentFrontColor);
                SolidBrush sb = new SolidBrush(bc);

                GraphicsPath gpf = new GraphicsPath();
                gpf.AddPolygon(ToPoints(lb, lt, rt, rb, lb));

                FillPath(g, sb, gpf);
                sb.Dispose();
                gpf.Dispose();

                bc = isHighLight ?
                    Color.FromArgb((isExists ? 255 : 100), CutHighLightSideColor) :
                    (isWireframe ? (AllStep ? CutNormalSideColor : CutTransparentSideColor) : CutCurrentSideColor);
                sb = new SolidBrush(bc);

                GraphicsPath gpr = new GraphicsPath();
                // The side face is the right end of the segment, between the front right edge and
                // the back right edge.
                gpr.AddPolygon(ToPoints(rt, hrt, hrb, rb, rt));

                FillPath(g, sb, gpr);
                sb.Dispose();
                gpr.Dispose();

                bc = isHighLight ?
                    Color.FromArgb((isExists ? 255 : 100), CutHighLightTopColor) :
                    (isWireframe ? (AllStep ? CutNormalTopColor : CutTransparentTopColor) : CutCurrentTopColor);
                sb = new SolidBrush(bc);

                GraphicsPath gpt = new GraphicsPath();
                gpt.AddPolygon(ToPoints(lt, ht, hrt, rt, lt));

                FillPath(g, sb, gpt);
                sb.Dispose();
                gpt.Dispose();

                // Front outline and the edges toward the back are drawn after the fills so they
                // stay on top.
                DrawLines(g, pen, ToPoints(lb, lt, rt, rb, lb));
                DrawLines(g, pen, ToPoints(lt, ht));
                DrawLines(g, pen, ToPoints(rt, hrt));
                DrawLines(g, pen, ToPoints(rb, hrb));
                DrawLines(g, pen, ToPoints(ht, hrt, hrb));
                pen.Dispose();
            }

            ///さね部分
            if (lcut < L)
            {
                Vector lb = new Vector(x + lcut, y);
                Vector lt = lb + new Vector(0, _blockH);
                Vector rt = lt + new Vector(L - lcut - rcut, 0);
                Vector rb = rt + new Vector(0, -_blockH);
                Vector hb = lb + dv * _blockB / _blockH;
                Vector ht = hb + new Vector(0, _blockH);
                Vector hrt = ht + new Vector(L - lcut - rcut, 0);
                Vector hrb = hrt + new Vector(0, -_blockH);

                // Solid black edges, except non-current steps without AllStep, which get the
                // lighter wireframe colour.
                Pen pen = new Pen(!(AllStep) && isWireframe ? WireFrameColor : LineColor, 1.0f);
                DrawLines(g, pen, ToPoints(hb, ht, hrt, hrb, hb));

                DrawLines(g, pen, ToPoints(lb, hb));

                Color bc = isHighLight ?
                    Color.FromArgb((isExists ? 255 : 150), HighLightFrontColor) :
                    (isWireframe ? (AllStep ? NormalFrontColor : TransparentFrontColor) : CurrentFrontColor);
                SolidBrush brush1 = new SolidBrush(bc);

                GraphicsPath gpf = new GraphicsPath();
                gpf.AddPolygon(ToPoints(lb, lt, rt, rb, lb));

                FillPath(g, brush1, gpf);
                brush1.Dispose();
                gpf.Dispose();
                
                bc = isHighLight ?
                    Color.FromArgb((isExists ? 255 : 100), HighLightSideColor) :
                    (isWireframe ? (AllStep ? NormalSideColor : TransparentSideColor) : CurrentSideColor);
                SolidBrush brush2 = new SolidBrush(bc);

                GraphicsPath gpr = new GraphicsPath();
                gpr.AddPolygon(ToPoints(rt, hrt, hrb, rb, rt));

                FillPath(g, brush2, gpr);
                brush2.Dispose();
                gpr.Dispose();
                
                bc = isHighLight ?
                    Color.FromArgb((isExists ? 255 : 100), HighLightTopColor) :
                    (isWireframe ? (AllStep ? NormalTopColor : TransparentTopColor) : CurrentTopColor);
                SolidBrush brush3 = new SolidBrush(bc);

                GraphicsPath gpt = new GraphicsPath();
                gpt.AddPolygon(ToPoints(lt, ht, hrt, rt, lt));

                FillPath(g, brush3, gpt);
                brush3.Dispose();
                gpt.Dispose();
                
                DrawLines(g, pen, ToPoints(lb, lt, rt, rb, lb));
                DrawLines(g, pen, ToPoints(lt, ht));
                DrawLines(g, pen, ToPoints(rt, hrt));
                DrawLines(g, pen, ToPoints(rb, hrb));
                DrawLines(g, pen, ToPoints(ht, hrt, hrb));
                pen.Dispose();
            }

            ///右側切りかけ
            if (rcut > 0)
            {
                // The right cut segment starts rcut before the block's right end.
                Vector lb = new Vector(x + L - rcut, y);
                Vector lt = lb + new Vector(0, _blockH);
                Vector rt = lt + new Vector(rcut, 0);
                Vector rb = rt + new Vector(0, -_blockH);
                Vector hb = lb + dv * _blockB / _blockH;
                Vector ht = hb + new Vector(0, _blockH);
                Vector hrt = ht + new Vector(rcut, 0);
                Vector hrb = hrt + new Vector(0, -_blockH);

                Pen pen = new Pen(!(AllStep) && isWireframe ? CutWireFrameColor : CutLineColor, 1.0f);
                DrawLines(g, pen, ToPoints(hb, ht, hrt, hrb, hb));

                DrawLines(g, pen, ToPoints(lb, hb));

                Color bc = isHighLight ?
                    Color.FromArgb((isExists ? 255 : 150), CutHighLightFrontColor) :
                    (isWireframe ? (AllStep ? CutNormalFrontColor : CutTransparentFrontColor) : CutCurrentFrontColor);
                SolidBrush sb = new SolidBrush(bc);

                GraphicsPath gpf = new GraphicsPath();
                gpf.AddPolygon(ToPoints(lb, lt, rt, rb, lb));

                FillPath(g, sb, gpf);
                sb.Dispose();
                gpf.Dispose();

                bc = isHighLight ?
                    Color.FromArgb((isExists ? 255 : 100), CutHighLightSideColor) :
                    (isWireframe ? (AllStep ? CutNormalSideColor : CutTransparentSideColor) : CutCurrentSideColor);
                sb = new SolidBrush(bc);

                GraphicsPath gpr = new GraphicsPath();
                gpr.AddPolygon(ToPoints(rt, hrt, hrb, rb, rt));

                FillPath(g, sb, gpr);
                sb.Dispose();
                gpr.Dispose();

                bc = isHighLight ?
                    Color.FromArgb((isExists ? 255 : 100), CutHighLightTopColor) :
                    (isWireframe ? (AllStep ? CutNormalTopColor : CutTransparentTopColor) : CutCurrentTopColor);
                sb = new SolidBrush(bc);

                GraphicsPath gpt = new GraphicsPath();
                gpt.AddPolygon(ToPoints(lt, ht, hrt, rt, lt));

                FillPath(g, sb, gpt);
                sb.Dispose();
                gpt.Dispose();

                DrawLines(g, pen, ToPoints(lb, lt, rt, rb, lb));
                DrawLines(g, pen, ToPoints(lt, ht));
                DrawLines(g, pen, ToPoints(rt, hrt));
                DrawLines(g, pen, ToPoints(rb, hrb));
                DrawLines(g, pen, ToPoints(ht, hrt, hrb));
                pen.Dispose();
            }

            // ブロック名を描画
            if (lcut < L)
            {
                // Labels appear on every block when AllStep is on, otherwise only on current-step
                // blocks with a name. The label is centred on the front face of the full length L,
                // mapped to pixels because DrawString takes screen coordinates.
                if (AllStep || (!isWireframe && blockName != ""))
                {
                    Vector lb = new Vector(x, y) + new Vector(0, _blockH);
                    Vector rt = lb + new Vector(L, 0) + new Vector(0, -_blockH);
                    StringFormat sf = new StringFormat();
                    sf.Alignment = StringAlignment.Center;
                    sf.LineAlignment = StringAlignment.Center;

                    Vector sv = Matrix.TransformPoint<Vector>((lb + rt) / 2.0);
                    DrawString(g, blockName, TextFont, Brushes.Black, new PointF((float)sv.X, (float)sv.Y), sf);
                }
            }
        }

        /// <summary>
        /// ベクトルからポイントに変換する
        /// </summary>
        /// <param name="vectors"></param>
        /// <returns></returns>
        public PointF[] ToPoints(params Vector[] vectors)
        {
            // Maps each world vector through Matrix to a float screen point, keeping the input
            // order.
            PointF[] points = new PointF[vectors.Length];
            for (int index = 0; index < vectors.Length; index++)
            {
                Vector v = Matrix.TransformPoint<Vector>(vectors[index]);
                points[index] = new PointF((float)v.X, (float)v.Y);
            }
            return points;
        }

        /// <summary>
        /// Builds the grid from DepthExist (row = step, then column, then existence flags). Each
        /// column takes its corner from the next placement polygon's first point, in order. When
        /// AddBottomBlock is set, the last column of row 0 reuses the previous polygon's corner
        /// shifted by B and consumes no polygon.
        /// </summary>
        public static List<List<List<Block3d>>> ToData(Data.FutonKagoApplicationData appData, Data.FutonKagoApplicationResultData resultData)
        {
            List<List<List<Block3d>>> result;

            result = new List<List<List<Block3d>>>();

            int kago = 0;
            for (int row = 0; row < appData.DepthExist.Count; row++)
            {
                result.Add(new List<List<Block3d>>());
                for (int cols = 0; cols < appData.DepthExist[row].Count; cols++)
                {
                    result[row].Add(new List<Block3d>());
                    Vector lb;
                    if (row == 0 && cols == appData.DepthExist[row].Count - 1 && appData.AddBottomBlock)
                    {
                        lb = resultData.KagoPlacementPolygons[kago - 1].Points[0];
                        lb.Offset(appData.B, 0);
                    }
                    else
                    {
                        lb = resultData.KagoPlacementPolygons[kago].Points[0];
                        kago++;
                    }
                    for (int index = 0; index < appData.DepthExist[row][cols].Count; index++)
                    {
                        result[row][cols].Add(new Block3d(appData.DepthExist[row][cols][index], lb));
                    }

                }
            }

            return result;
        }

        /// <summary>
        /// Each blocks[row] is a 2D array [column, position]; a value of 1 marks an existing block.
        /// Every block gets Vector.Empty as its corner, so steps get no set-back from corner
        /// differences when drawn.
        /// </summary>
        public static List<List<List<Block3d>>> ToList(int[][,] blocks)
        {
            List<List<List<Block3d>>> result;
            result = new List<List<List<Block3d>>>();
            for (int row = 0; row < blocks.GetLength(0); row++)
            {
                result.Add(new List<List<Block3d>>());
                for (int cols = 0; cols < blocks[row].GetLength(0); cols++)
                {
                    result[row].Add(new List<Block3d>());
                    for (int index = 0; index < blocks[row].GetLength(1); index++)
                    {
                        Vector v = Vector.Empty;
                        result[row][cols].Add(new Block3d(blocks[row][cols, index] == 1, v));
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Created and disposed by DrawBlocks2 and read by DrawBlock for labels, so DrawBlock
        /// called on its own needs it set.
        /// </summary>
        public System.Drawing.Font TextFont { get; set; }

        /// <summary>
        /// Any exception from GDI+ is discarded, so one shape that cannot be drawn does not stop
        /// the rest of the frame.
        /// </summary>
        public static void DrawLines(Graphics g, Pen pen, PointF[] points)
        {
            try
            {
                g.DrawLines(pen, points);
            }
            catch(Exception ex) { }
        }

        /// <summary>
        /// Same exception handling as DrawLines, for filled faces.
        /// </summary>
        public static void FillPath(Graphics g, Brush brush, GraphicsPath path)
        {
            try
            {
                g.FillPath(brush, path);
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Same exception handling as DrawLines, for block labels.
        /// </summary>
        public static void DrawString(Graphics g, string s, Font font, Brush brush, PointF point, StringFormat format)
        {
            try
            {
                g.DrawString(s, font, brush, point, format);
            }
            catch (Exception ex) { }
        }
    }
}
