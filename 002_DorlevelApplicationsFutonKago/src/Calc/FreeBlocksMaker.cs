/*
 * Builds rows of rectangular blocks, each B wide and H tall, to the left of the back border
 * polyline. MakePlacement1st slices the border into horizontal bands of height H and puts one
 * block in each band, with its right edge at the band's smallest border X. MakePlacement2nd takes
 * one block per row from FirstAutoPlacementBlocks and grows each row leftward until it reaches its
 * neighbouring rows, storing the per-row lists in BlocksPerStairs. AddBlocks reads those lists
 * back and extends each row further left by a per-row count. Every block made here has its corners
 * in the order (left, lower Y), (left, upper Y), (right, upper Y), (right, lower Y).
 */
using Dorlevel.Applications.FutonKago.Data;
using Dorlevel.Geometry;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dorlevel.Applications.FutonKago.Calc
{
    public static class FreeBlocksMaker 
    {
        /// <summary>
        /// Returns every block of every row, and replaces BlocksPerStairs with rows ordered
        /// leftmost block first. A row with an empty block list makes Last() throw.
        /// </summary>
        public static List<Polygon> AddBlocks(FutonKagoApplicationData appData)
        {
            List<Polygon> newBlocks = new List<Polygon>();

            var blockW = appData.B;
            var blockH = appData.H;

            var stairs = new List<List<Polygon>>();
            var index = 0;
            foreach (var pps in appData.BlocksPerStairs)
            {
                var rightBlock = pps.Last();

                // When BlocksPerStairs comes from MakePlacement2nd, its last element is the row's
                // leftmost block, so new blocks start at that block's left edge. Because this
                // method reverses each row, a second call starts from the other end of the row.
                var startX = rightBlock[0].X;
                var startY = rightBlock[0].Y;
                
                var adding = new List<Polygon>();
                if (appData.AddingBlocks != null)
                {
                    // A null AddingBlocks, or one with fewer entries than there are rows, adds
                    // nothing to the rows it does not cover. Those rows are still rebuilt in
                    // reverse order.
                    if (index < appData.AddingBlocks.Count)
                    {
                        for (var index2 = 0; index2 < appData.AddingBlocks[index]; index2++)
                        {
                            var poly = new Polygon();
                            // Block index2 spans startX-B*(index2+1) to startX-B*index2. For
                            // example, with startX=300 and B=100, two blocks cover 200..300 and
                            // 100..200.
                            poly.Points.Add(new Vector(startX - blockW * (index2 + 1), startY));
                            poly.Points.Add(new Vector(startX - blockW * (index2 + 1), startY + blockH));
                            poly.Points.Add(new Vector(startX - blockW * (index2), startY + blockH));
                            poly.Points.Add(new Vector(startX - blockW * (index2), startY));
                            adding.Add(poly);
                        }
                    }
                }


                var stair = new List<Polygon>();
                        // Both lists are walked backwards, so the row runs from the farthest added
                        // block to the first block of the original list.
                        for (var i = adding.Count - 1; 0 <= i; i--)
                        {
                            stair.Add(adding[i]);
                            newBlocks.Add(adding[i]);
                        }
                        for (var i = pps.Count - 1; 0 <= i; i--)
                        {
                            stair.Add(pps[i]);
                            newBlocks.Add(pps[i]);
                        }
                stairs.Add(stair);
                index++;
            }

            appData.BlocksPerStairs = stairs;

            return newBlocks;
        }

        /// <summary>
        /// Rows are built from the last index down to index 0, because the right-side fill of row i
        /// needs row i+1 to be finished first.
        /// </summary>
        public static List<Polygon> MakePlacement2nd(FutonKagoApplicationData appData)
        {
            var firstBlocks = appData.FirstAutoPlacementBlocks;

            var result = new List<Polygon>();

            var stairs = new List<Polygon>[firstBlocks.Count];

            var blockW = appData.B;
            var blockH = appData.H;

            for (var i = firstBlocks.Count - 1; 0 <= i; i--)
            {
                var block = firstBlocks[i];
                var list = new List<Polygon>();
                list.Add(block);
                stairs[i] = list;

                double x = block[0].X;

                // 左側
                Polygon finalStair0 = null;
                if (0 < i)
                {
                    finalStair0 = firstBlocks[i - 1];
                }

                if (finalStair0 != null)
                {
                    // Adds blocks to the left until the row reaches or passes the right edge of
                    // the block in row i-1. For example, x=500, left=320 and B=100 give
                    // ceil(1.8)=2 blocks, covering 400..500 and 300..400. A negative gap gives no
                    // blocks.
                    var left = finalStair0[3].X;
                    var count = Math.Ceiling((x - left) / blockW);

                    count = Math.Max(0, count);

                    for (var j = 0; j < count; j++)
                    {
                        var p = new Polygon();
                        p.Points.Add(new Vector(x - blockW * (j + 1), block[0].Y));
                        p.Points.Add(new Vector(x - blockW * (j + 1), block[0].Y + blockH));
                        p.Points.Add(new Vector(x - blockW * (j), block[0].Y + blockH));
                        p.Points.Add(new Vector(x - blockW * (j), block[0].Y));
                        list.Add(p);
                    }
                }


                // 右側
                Polygon finalStair = null;
                if (i < firstBlocks.Count - 1)
                {
                    // Last() of the finished row above is its leftmost block, because each list
                    // holds the first block followed by blocks going left.
                    finalStair = stairs[i + 1].Last();
                }

                if (finalStair != null)
                {
                    var left = finalStair[0].X;
                    // The second fill continues from the current leftmost block, so it joins the
                    // blocks added by the first fill without a gap. Its count is ceil((x -
                    // left)/B), which makes the row reach the leftmost X of the row above. For
                    // example, x=300, left=150 and B=100 give 2 blocks.
                    x = list.Last()[0].X;

                    var count = Math.Ceiling(-(left - x) / appData.B);
                    count = Math.Max(0, count);

                    for (var j = 0; j < count; j++)
                    {
                        var p = new Polygon();
                        p.Points.Add(new Vector(x - blockW * (j + 1), block[0].Y));
                        p.Points.Add(new Vector(x - blockW * (j + 1), block[0].Y + blockH));
                        p.Points.Add(new Vector(x - blockW * (j), block[0].Y + blockH));
                        p.Points.Add(new Vector(x - blockW * (j), block[0].Y));
                        list.Add(p);
                    }
                }

            }

            // The result is ordered by row from index 0 up, and within each row from leftmost to
            // the first block. BlocksPerStairs keeps each row's own order instead: first block,
            // then blocks going left.
            foreach (var stair in stairs)
            {
                for (var i = stair.Count - 1; 0 <= i; i--)
                {
                    result.Add(stair[i]);
                }
            }
            appData.BlocksPerStairs = stairs.ToList();

            return result;
        }

        /// <summary>
        /// Returns one block per band of height H, counted from Y=0 up to the last border point's
        /// Y. The border points are expected in ascending Y.
        /// </summary>
        public static List<Polygon> MakePlacement1st(FutonKagoApplicationData appData)
        {
            var newBlocks = new List<Polygon>();

            var backBorderLine = appData.BackBorderLine;

            var h = appData.H;

            // For example, a last Y of 250 and H=100 give ceil(2.5)=3 bands. With CutTopBlocks set
            // and a remainder of 50, the partial top band is dropped, leaving 2.
            var stepCount = (int)Math.Ceiling(backBorderLine.Last().Y / appData.H);

            // 横縞が屏風の背の高さの半分までは積み上げ、上側は手作業とするために、上の方にもう一つ要る場合は、おめたところは切る。
            if ((1e-8) < backBorderLine.Last().Y % appData.H)
            {
                if (appData.CutTopBlocks)
                {
                    stepCount--;
                }
            }

            for (var sy = 0; sy < stepCount; sy++)
            {
                var top = h * sy;
                var bottom = h * (sy + 1);

                List<Vector> pointsOnBorderLine = new List<Vector>();

                // A band's candidate points are the border vertices whose Y lies in the band (both
                // ends included), plus the places where sloped segments cross the band's two edge
                // lines. Horizontal segments add no crossings.
                for (var i = 0; i < backBorderLine.Count; i++)
                {
                    if (contains(top, bottom, backBorderLine[i].Y))
                    {
                        pointsOnBorderLine.Add(backBorderLine[i]);
                    }

                    if (i < backBorderLine.Count - 1)
                    {
                        if (!equal(backBorderLine[i].Y, backBorderLine[i + 1].Y))
                        {
                            if (contains(backBorderLine[i].Y, backBorderLine[i + 1].Y, top))
                            {
                                var p = getXOnLine(top, backBorderLine[i].X, backBorderLine[i].Y, backBorderLine[i + 1].X, backBorderLine[i + 1].Y);
                                pointsOnBorderLine.Add(new Vector(p, top));
                            }
                            if (contains(backBorderLine[i].Y, backBorderLine[i + 1].Y, bottom))
                            {
                                var p = getXOnLine(bottom, backBorderLine[i].X, backBorderLine[i].Y, backBorderLine[i + 1].X, backBorderLine[i + 1].Y);
                                pointsOnBorderLine.Add(new Vector(p, bottom));
                            }
                        }
                    }
                }

                // The arguments go to cleanUp2 as (upper edge, lower edge), so within cleanUp2
                // "top" is the upper edge Y and "bottom" is the lower edge Y.
                var pointsOnBorderLine2 = cleanUp2(cleanUp1(pointsOnBorderLine), bottom, top);

                // The block is placed so its right edge touches the leftmost point of the border
                // inside the band.
                var minX = double.MaxValue;
                for (var i = 0; i < pointsOnBorderLine2.Count; i++)
                {
                    minX = Math.Min(minX, pointsOnBorderLine2[i].X);
                }

                var poly = new Polygon();

                poly.Points.Add(new Vector(minX - appData.B, sy * h));
                poly.Points.Add(new Vector(minX - appData.B, (sy + 1) * h));
                poly.Points.Add(new Vector(minX, (sy + 1) * h));
                poly.Points.Add(new Vector(minX, sy * h));
                newBlocks.Add(poly);
            }

            return newBlocks;

            // Tolerance used for the band and point comparisons here.
            bool equal(double value1, double value2)
            {
                return Math.Abs(value1 - value2) < 1e-8;
            }

            // Drops each point that matches the point just before it within tolerance, keeping the
            // first of each run of equal points.
            List<Vector> cleanUp1(List<Vector> points)
            {
                var b = new bool[points.Count];
                var result = new List<Vector>();

                for (var index = 1; index < points.Count; index++)
                {
                    if (equal(points[index].X, points[index - 1].X))
                    {
                        if (equal(points[index].Y, points[index - 1].Y))
                        {
                            b[index] = true;
                        }
                    }
                }

                for (var index = 0; index < points.Count; index++)
                {
                    if (!b[index])
                    {
                        result.Add(points[index]);
                    }
                }

                return result;
            }

            // For adjacent points with exactly the same Y on the lower edge line, the left one of
            // the pair is dropped. On the upper edge line, the left one is dropped too, but only
            // when it comes second. Marks are set against the original neighbours, so one removal
            // does not shift later checks.
            List<Vector> cleanUp2(List<Vector> points, double top, double bottom)
            {
                var isRemove = new bool[points.Count];
                var result = new List<Vector>();

                for (var index = 1; index < points.Count; index++)
                {
                    if (points[index].Y == points[index - 1].Y)
                    {
                        if (equal(bottom, points[index].Y))
                        {
                            if (points[index - 1].X < points[index].X)
                            {
                                isRemove[index - 1] = true;
                            }
                        }
                        if (equal(top, points[index].Y))
                        {
                            if (points[index].X < points[index - 1].X)
                            {
                                isRemove[index] = true;
                            }
                        }
                    }
                }

                for (var index = 0; index < points.Count; index++)
                {
                    if (!isRemove[index])
                    {
                        result.Add(points[index]);
                    }
                }

                return result;
            }

            // Only called for segments whose endpoints differ in Y, so the division never has a
            // zero denominator.
            double getXOnLine(double y, double x1, double y1, double x2, double y2)
            {
                var result = ((y - y1) * (x2 - x1) / (y2 - y1)) + x1;
                return result;
            }
        }

        /// <summary>
        /// Returns the X of the first segment, in list order, whose lower endpoint Y is at most y
        /// and whose upper endpoint Y is at least y. It returns NaN when no segment matches. For
        /// example, points (0,0) and (10,100) with y=50 give 5.
        /// </summary>
        public static double GetXOnLine(double y, List<Vector> points)
        {
            var result = double.NaN;

            for (var i = 0; i < points.Count-1; i++)
            {
                var left = points[i];
                if (left.Y <= y)
                {
                    var right = points[i + 1];
                    if (y <= right.Y)
                    {
                        return getXOnLine(y, left.X, left.Y, right.X, right.Y);
                    }
                }
            }

            return result;

            double getXOnLine(double y, double x1, double y1, double x2, double y2)
            {
                // A horizontal segment returns its first X instead of dividing by zero.
                if (y2 == y1) return x1;
                return ((y - y1) * (x2 - x1) / (y2 - y1)) + x1;
            }
        }

        /// <summary>
        /// An inclusive range test that works whichever of y1 and y2 is larger. For example,
        /// y1=200, y2=100 and y=100 give center 150 and half 50, and |150-100| is not above 50, so
        /// the result is true.
        /// </summary>
        private static bool contains(double y1, double y2, double y)
        {
            var center = (y1 + y2) / 2;

            var half = Math.Abs(y1 - y2) / 2;

            if (Math.Abs(center - y) > half) return false;

            return true;
        }
    }
}
