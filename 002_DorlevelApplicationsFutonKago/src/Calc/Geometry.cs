/*
 * Provides the planar helpers the stability calculations use: comparisons with a fixed 1e-8 margin
 * (GT, LT, EQ, GTE, LTE), centroid and rounding helpers, and splitting of a polygon along a
 * vertical or horizontal line. Vdivide and Hdivide follow the same steps. They find the extreme
 * vertices and return early when the polygon lies wholly on one side. Otherwise they collect the
 * edge crossings with the line, each with the index of its edge, and rebuild two vertex chains
 * from those indices. The output polygons passed in are only appended to, so anything already in
 * them stays ahead of the new points. getEarthPressurePoints builds a closed outline from the
 * largest wedge earth-pressure result and shifts it into the placement coordinate frame.
 */
namespace Dorlevel.Applications.FutonKago.Calc
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dorlevel.Applications.FutonKago.Calc;
    using Dorlevel.Applications.FutonKago.Data;
    using Dorlevel.Geometry;

    /// <summary>
    /// ジオメトリの計算を行うクラスです。
    /// </summary>
    public static class Geometry
    {
        /// <summary>
        /// 右上の点を返す。
        /// </summary>
        /// <param name="poly">対象のポリゴン</param>
        /// <returns>右上の点を返す</returns>
        public static Vector GetUpperRightPoint(Polygon poly)
        {
            // Works in three passes: find the largest X, gather every vertex at exactly that X
            // (plain ==, not EQ), then take the largest Y among them. For (0,0),(4,1),(4,3),(1,5),
            // xmax is 4, the candidates are (4,1) and (4,3), and the result is (4,3). An empty
            // polygon yields (double.MinValue, double.MinValue).
            double xmax = double.MinValue;
            foreach (Vector point in poly)
            {
                if (point.X > xmax)
                {
                    xmax = point.X;
                }
            }

            List<Vector> findPoints = new List<Vector>();
            foreach (Vector point in poly)
            {
                if (xmax == point.X)
                {
                    findPoints.Add(point);
                }
            }

            double ymax = double.MinValue;
            foreach (Vector findPoint in findPoints)
            {
                if (findPoint.Y > ymax)
                {
                    ymax = findPoint.Y;
                }
            }

            return new Vector(xmax, ymax);
        }

        /// <summary>
        /// 3頂点の重心を求める
        /// </summary>
        /// <param name="a">頂点A</param>
        /// <param name="b">頂点B</param>
        /// <param name="c">頂点C</param>
        /// <returns>3頂点の重心</returns>
        public static Vector TriangleCentroid(Vector a, Vector b, Vector c)
        {
            // Averages the three vertices; for example, (0,0),(3,0),(0,3) gives (1,1).
            return (a + b + c) / 3.0;
        }

        /// <summary>
        /// 多角形の重心を求める
        /// </summary>
        /// <param name="points">点の配列</param>
        /// <returns>多角形の重心</returns>
        public static Vector PolygonCentroid(this Vector[] points)
        {
            // Fewer than three points cannot form a triangle, so Vector.Empty is returned instead
            // of a centroid.
            if (points.Length < 3)
            {
                return Vector.Empty;
            }
            else
            {
                double area = 0;
                Vector wSum = default(Vector);

                // Fan triangulation from points[0]: i is fixed at Length-2 and j runs from 0 to
                // i-1, giving triangles (p0,p1,p2), (p0,p2,p3) and so on. A 4-point array yields
                // two triangles and a 5-point array yields three.
                for (int i = points.Length - 2, j = 0; j < i; j++)
                {
                    // 点の配列を要素数3で分割
                    Vector[] trianglePoints = new Vector[] { points[0], points[j + 1], points[j + 2] };

                    // 面積は三角形の面積で代用
                    double wArea = GeoUtils.GetArea(trianglePoints);

                    // 三角形の重心計算
                    Vector wCentroid = Geometry.TriangleCentroid(trianglePoints[0], trianglePoints[1], trianglePoints[2]);

                    // 結果貯め
                    area += wArea;
                    // Each triangle centroid is weighted by that triangle's area, so dividing by
                    // the summed area afterwards gives the area-weighted mean of the centroids.
                    wSum = new Vector(wSum.X + (wCentroid.X * wArea), wSum.Y + (wCentroid.Y * wArea));
                }

                // A total area of zero, such as for collinear points, would make the division
                // meaningless, so the origin is returned in that case.
                if (area == 0)
                {
                    return new Vector(0, 0);
                }
                else
                {
                    return wSum / area;
                }
            }
        }

        /// <summary>
        /// ポリゴンの座標を丸める
        /// </summary>
        /// <param name="p">ポリゴン</param>
        public static Polygon PolygonRoundOff3(this Polygon p)
        {
            // Overwrites each vertex in place with X and Y rounded to three decimals through
            // MathUtils.RoundOff with a 1e-8 argument. It returns the same polygon instance, so
            // the caller's polygon is changed too.
            for (int i = 0; i < p.Count(); i++)
            {
                p[i] = new Vector(MathUtils.RoundOff(p[i].X, 3, 1e-8), MathUtils.RoundOff(p[i].Y, 3, 1e-8));
            }
            return p;
        }

        /// <summary>
        /// 座標を丸める
        /// </summary>
        /// <param name="v">座標</param>
        public static void VectorRoundOff3(ref Vector v)
        {
            // Applies the same three-decimal rounding to a single point and writes the result back
            // through the ref parameter.
            v = new Vector(MathUtils.RoundOff(v.X, 3, 1e-8), MathUtils.RoundOff(v.Y, 3, 1e-8));
        }

        /// <summary>
        /// 座標を丸める
        /// </summary>
        /// <param name="v">座標</param>
        /// <returns>座標</returns>
        public static Vector GetVectorRoundOff3(Vector v)
        {
            // Unlike VectorRoundOff3, this leaves the caller's variable untouched and returns the
            // rounded vector.
            return new Vector(MathUtils.RoundOff(v.X, 3, 1e-8), MathUtils.RoundOff(v.Y, 3, 1e-8));
        }


        /// <summary>
        /// セカント(正割)を求める
        /// </summary>
        /// <param name="radian">弧度法の角度</param>
        /// <returns>セカント（正割）</returns>
        public static double sec(double radian)
        {
            // Computes the secant as 1/cos; for example, 0 gives 1 and π/3 gives about 2. Near π/2
            // the cosine is tiny, so the result grows very large.
            return 1 / Math.Cos(radian);
        }

        /// <summary>
        /// aがbより大きいか
        /// </summary>
        /// <param name="a">左辺値</param>
        /// <param name="b">右辺値</param>
        /// <returns>true:成立する false:成立しない</returns>
        public static bool GT(double a, double b)
        {
            // True only when a exceeds b by more than 1e-8. For example, GT(1.000000005, 1) is
            // false because the 5e-9 gap lies within the margin.
            return (a > b + 1e-8);
        }

        /// <summary>
        /// aがbより小さいか
        /// </summary>
        /// <param name="a">左辺値</param>
        /// <param name="b">右辺値</param>
        /// <returns>true:成立する false:成立しない</returns>
        public static bool LT(double a, double b)
        {
            // Mirror of GT: a must be below b by more than 1e-8.
            return (a < b - 1e-8);
        }

        /// <summary>
        /// aとbが等しいか
        /// </summary>
        /// <param name="a">左辺値</param>
        /// <param name="b">右辺値</param>
        /// <returns>true:一致する false:一致しない</returns>
        public static bool EQ(double a, double b)
        {
            // Values within 1e-8 of each other, boundary included, count as equal. The splitting
            // code uses this tolerance to match vertices and crossings.
            return (Math.Abs(a - b) <= 1e-8);
        }

        /// <summary>
        /// aがb以上か
        /// </summary>
        /// <param name="a">左辺値</param>
        /// <param name="b">右辺値</param>
        /// <returns>true:成立する false:成立しない</returns>
        public static bool GTE(double a, double b)
        {
            // True when a exceeds b by more than the margin or lies within it, which in effect
            // means a >= b - 1e-8.
            return (a > b + 1e-8) || (Math.Abs(a - b) <= 1e-8);
        }

        /// <summary>
        /// aがb以下か
        /// </summary>
        /// <param name="a">左辺値</param>
        /// <param name="b">右辺値</param>
        /// <returns>true:成立する false:成立しない</returns>
        public static bool LTE(double a, double b)
        {
            // The first clause alone accepts any a below b + 1e-8, so the result is in effect a <=
            // b + 1e-8. The EQ clause adds only the exact boundary a == b + 1e-8.
            return (a < (b + 1e-8)) || (Math.Abs(a - b) <= 1e-8);
        }

        /// <summary>
        /// 縦線（X=definedのライン）に沿ってポリゴンを分割
        /// </summary>
        /// <param name="all">ポリゴン</param>
        /// <param name="divideX">停止位置</param>
        /// <param name="left">左部分</param>
        /// <param name="right">右部分</param>
        public static void Vdivide(Polygon all, double divideX, Polygon left, Polygon right)
        {
            // 分割線
            Vector first = new Vector(divideX, 0);
            // Two points on x = divideX define the cutting line for GeoUtils.GetIntersection; only
            // the line they span matters, not the Y values 0 and 1.
            Vector second = new Vector(divideX, 1);

            // 左上と右下を調査
            Vector leftup = new Vector(double.MaxValue, double.MaxValue);
            // leftup tracks the smallest X, with ties going to the smaller Y, and rightdown tracks
            // the largest X, with ties going to the larger Y. The sentinels let the first vertex
            // replace both.
            Vector rightdown = new Vector(double.MinValue, double.MinValue);

            for (int i = 0; i < all.Count; i++)
            {
                if (LT(all[i].X, leftup.X))
                {
                    leftup = (Vector)DeepCopyUtils.DeepCopy(all[i]);
                }
                else if (EQ(all[i].X, leftup.X))
                {
                    if (LT(all[i].Y, leftup.Y))
                    {
                        leftup = (Vector)DeepCopyUtils.DeepCopy(all[i]);
                    }
                }

                if (GT(all[i].X, rightdown.X))
                {
                    rightdown = (Vector)DeepCopyUtils.DeepCopy(all[i]);
                }
                else if (EQ(all[i].X, rightdown.X))
                {
                    if (GT(all[i].Y, rightdown.Y))
                    {
                        rightdown = (Vector)DeepCopyUtils.DeepCopy(all[i]);
                    }
                }
            }

            // 全体が分割位置より右側にある場合はすべて右側とする
            if (GTE(leftup.X, divideX))
            {
                for (int i = 0; i < all.Count; i++)
                {
                    right.Add(new Vector(all[i].X, all[i].Y));
                }

                // left still receives three copies of leftup, so it becomes a zero-area
                // three-point polygon rather than an empty one.
                for (int i = 0; i < 3; i++)
                {
                    left.Add((Vector)DeepCopyUtils.DeepCopy(leftup));
                }

                return;
            }

            // 全体が分割位置より左側にある場合はすべて左側とする
            if (LTE(rightdown.X, divideX))
            {
                for (int i = 0; i < all.Count; i++)
                {
                    left.Add(new Vector(all[i].X, all[i].Y));
                }

                // This is the mirror case: right becomes three copies of rightdown.
                for (int i = 0; i < 3; i++)
                {
                    right.Add((Vector)DeepCopyUtils.DeepCopy(rightdown));
                }

                return;
            }

            // ==============================
            // 交点を求め配列に格納する処理
            // ==============================
            Polygon pol = new Polygon();
            // lineTop runs parallel to pol: lineTop[k] is the index of the edge (from vertex
            // lineTop[k] to the next vertex) on which crossing pol[k] was found. The chains below
            // are cut at these indices.
            List<int> lineTop = new List<int>(); // Addの位置

            // 交点の個数、すべての線を一つづつ渡して分析する
            for (int i = 0; i < all.Count - 1; i++)
            {
                Vector first1 = new Vector(all[i].X, all[i].Y);
                Vector first2 = new Vector(all[i + 1].X, all[i + 1].Y);
                // Zero-length edges define no line, so they are skipped.
                if (EQ(first1.X, first2.X) && EQ(first1.Y, first2.Y))
                {
                    continue;
                }

                Vector intersection = GeoUtils.GetIntersection(first1, first2, first, second);
                // Vertical edges are parallel to the cutting line and are excluded. For the other
                // edges the crossing is taken on x = divideX, so testing its X against the edge's
                // X span checks that divideX falls within that span, ends included.
                if (!EQ(first1.X, first2.X) && LTE(Math.Min(first1.X, first2.X), intersection.X) && LTE(intersection.X, Math.Max(first1.X, first2.X)))
                {
                    // A crossing exactly at a vertex is produced by both edges that meet there.
                    // This scan keeps only the first, so pol holds distinct points.
                    bool flag = false;

                    // すでに含まれていないか点の配列を調べる
                    for (int j = 0; j < pol.Count; j++)
                    {
                        if (EQ(pol[j].X, intersection.X))
                        {
                            if (EQ(pol[j].Y, intersection.Y))
                            {
                                flag = true; // 点が含まれている
                            }
                        }
                    }

                    // 含まれていなければ追加
                    if (flag == false)
                    {
                        pol.Add(intersection);
                        // Recording i ties the crossing to its edge, so vertices up to i are
                        // placed before the crossing when the chains are rebuilt.
                        lineTop.Add(i);
                    }
                }
            }

            Vector zero = (Vector)DeepCopyUtils.DeepCopy(all.Last());
            Vector first0 = (Vector)DeepCopyUtils.DeepCopy(all.First());

            if (!EQ(zero.X, first0.X) || !EQ(zero.Y, first0.Y))
            {
                // The closing edge from the last vertex back to the first is tested separately
                // with index all.Count - 1, so the vertex list is treated as a ring. When the list
                // already repeats its first vertex, this edge has zero length and the condition
                // above skips it.
                Vector intersection = GeoUtils.GetIntersection(zero, first0, first, second);
                if (!EQ(zero.X, first0.X) && LTE(Math.Min(zero.X, first0.X), intersection.X) && LTE(intersection.X, Math.Max(zero.X, first0.X)))
                {
                    bool flag = false;

                    // すでに含まれていないか点の配列を調べる
                    for (int j = 0; j < pol.Count; j++)
                    {
                        if (EQ(pol[j].X, intersection.X))
                        {
                            if (EQ(pol[j].Y, intersection.Y))
                            {
                                flag = true; // 点が含まれている
                            }
                        }
                    }

                    // 含まれていなければ追加
                    if (flag == false)
                    {
                        pol.Add(intersection);
                        lineTop.Add(all.Count - 1);
                    }
                }
            }

            // 交点が3つ以上ある場合は最初と最後の交点のみを使う
            if (pol.Count > 2)
            {
                // With more than two crossings, as on a non-convex outline, only the first and
                // last in vertex order are kept, together with their edge indices. The split then
                // uses one entry edge and one exit edge.
                Vector only = pol.First();
                Vector sec = pol.Last();
                pol.Clear();
                pol.Add(only);
                pol.Add(sec);
                int lt1 = lineTop.First(), lt2 = lineTop.Last();
                lineTop.Clear();
                lineTop.Add(lt1);
                lineTop.Add(lt2);
            }

            // -------------------------------------
            // Line分割結果
            // -------------------------------------
            // 前半部の線を配列に格納する
            for (int i = 0; i < (lineTop[0] + 1); i++)
            {
                // left starts with vertices 0 to lineTop[0], so it is the chain containing all[0];
                // its side of the line depends on where all[0] lies. lineTop[0] is read directly,
                // so at least one crossing must exist here or the index throws
                // ArgumentOutOfRangeException.
                left.Add(all[i]);
            }

            // 分割点を配列に格納する
            left.Add(pol[0]);
            // A single crossing means the line only touches the outline, for example at a vertex.
            // left then receives the whole ring, with that point inserted after edge lineTop[0].
            if (pol.Count < 2)
            {
                // 後半部の線を配列に格納する
                for (int i = lineTop[0] + 1; i < all.Count(); i++)
                {
                    left.Add(all[i]);
                }

                // 分割点が1つの場合は、面積のある側にすべてを割り当てる
                if (GT(left.GetArea(), 0.0))
                {
                    // 右側
                    for (int i = 0; i < 3; i++)
                    {
                        // If that ring has positive area it stays as left, and right becomes three
                        // copies of the touching point.
                        right.Add((Vector)DeepCopyUtils.DeepCopy(pol[0]));
                    }
                }
                else
                {
                    // 左側
                    left.Clear();
                    for (int i = 0; i < 3; i++)
                    {
                        // Otherwise left is reduced to three copies of the touching point. right
                        // takes every vertex with its X raised to at least divideX, so no vertex
                        // of right lies left of the line.
                        left.Add((Vector)DeepCopyUtils.DeepCopy(pol[0]));
                    }

                    for (int i = 0; i < all.Count; i++)
                    {
                        right.Add(new Vector(Math.Max(divideX, all[i].X), all[i].Y));
                    }
                }

                return;
            }
            else
            {
                // 分割点を配列に格納する
                left.Add(pol[1]);

                // 後半部の線を配列に格納する
                for (int i = lineTop[1] + 1; i < all.Count(); i++)
                {
                    // With two crossings, left is all[0..lineTop[0]], then pol[0] and pol[1], then
                    // all[lineTop[1]+1..end]. The vertices between the two crossing edges are
                    // skipped here and go to right instead.
                    left.Add(all[i]);
                }

                // 右側部分
                right.Add(pol[0]);
                // right is the other chain: pol[0], then vertices lineTop[0]+1 to lineTop[1], then
                // pol[1]. Take the square (0,0),(2,0),(2,2),(0,2) split at x=1, whose edges 1 and
                // 3 are vertical. It crosses edge 0 at (1,0) and edge 2 at (1,2), so left is
                // (0,0),(1,0),(1,2),(0,2) and right is (1,0),(2,0),(2,2),(1,2).
                for (int i = lineTop[0] + 1; i < lineTop[1] + 1; i++)
                {
                    right.Add(all[i]);
                }

                right.Add(pol[1]);
            }
        }

        /// <summary>
        /// 横線（Y=definedのライン）に沿ってポリゴンを分割
        /// </summary>
        /// <param name="all">ポリゴン</param>
        /// <param name="divideY">停止位置</param>
        /// <param name="top">上部分</param>
        /// <param name="bottom">下部分</param>
        public static void Hdivide(Polygon all, double divideY, Polygon top, Polygon bottom)
        {
            // ============================================
            // 横線に沿って分割点を求める
            // ============================================
            Vector first = new Vector(0, divideY);
            // These two points define the cutting line y = divideY, playing the same role as first
            // and second in Vdivide.
            Vector second = new Vector(1, divideY);

            // 左下と右上を調査
            Vector leftdown = new Vector(double.MaxValue, double.MaxValue);
            // leftdown tracks the lowest Y, with ties going to the smaller X, and rightup tracks
            // the highest Y, with ties going to the larger X.
            Vector rightup = new Vector(double.MinValue, double.MinValue);

            for (int i = 0; i < all.Count; i++)
            {
                if (LT(all[i].Y, leftdown.Y))
                {
                    leftdown = (Vector)DeepCopyUtils.DeepCopy(all[i]);
                }
                else if (EQ(all[i].Y, leftdown.Y))
                {
                    if (LT(all[i].X, leftdown.X))
                    {
                        leftdown = (Vector)DeepCopyUtils.DeepCopy(all[i]);
                    }
                }

                if (GT(all[i].Y, rightup.Y))
                {
                    rightup = (Vector)DeepCopyUtils.DeepCopy(all[i]);
                }
                else if (EQ(all[i].Y, rightup.Y))
                {
                    if (GT(all[i].X, rightup.X))
                    {
                        rightup = (Vector)DeepCopyUtils.DeepCopy(all[i]);
                    }
                }
            }

            // 全体が分割位置より上側にある場合はすべて上側とする
            if (GTE(leftdown.Y, divideY))
            {
                // Empty input also ends here. leftdown keeps its MaxValue sentinel, which passes
                // GTE, so top stays empty and bottom receives three sentinel points.
                for (int i = 0; i < all.Count; i++)
                {
                    top.Add(new Vector(all[i].X, all[i].Y));
                }

                // As in Vdivide, the empty side is filled with three copies of an extreme vertex,
                // here leftdown, giving a zero-area polygon.
                for (int i = 0; i < 3; i++)
                {
                    bottom.Add((Vector)DeepCopyUtils.DeepCopy(leftdown));
                }

                return;
            }

            // 全体が分割位置より下側にある場合はすべて下側とする
            if (LTE(rightup.Y, divideY))
            {
                for (int i = 0; i < all.Count; i++)
                {
                    bottom.Add((Vector)DeepCopyUtils.DeepCopy(all[i]));
                }

                // top becomes three copies of rightup.
                for (int i = 0; i < 3; i++)
                {
                    top.Add((Vector)DeepCopyUtils.DeepCopy(rightup));
                }

                return;
            }

            // ==============================
            // 交点を求め配列に格納する処理
            // ==============================
            Polygon pol = new Polygon();
            List<int> lineTop = new List<int>();            // Addの位置
            // topPol and bottomPol are built first and assigned to top or bottom only at the end,
            // after their highest points are compared.
            Polygon topPol = new Polygon();
            Polygon bottomPol = new Polygon();

            if (all.Count == 0)
            {
                return;
            }

            // 交点の個数、すべての線を一つづつ渡して分析する
            for (int i = 0; i < all.Count - 1; i++)
            {
                Vector first1 = new Vector(all[i].X, all[i].Y);
                Vector first2 = new Vector(all[i + 1].X, all[i + 1].Y);
                if (EQ(first1.X, first2.X) && EQ(first1.Y, first2.Y))
                {
                    continue;
                }

                Vector intersection = GeoUtils.GetIntersection(first1, first2, first, second);
                // A crossing equal to this edge's start vertex is ignored because the previous
                // edge reports the same point as its end, so a vertex on the line is counted once.
                // Unlike Vdivide, there is no scan for duplicates.
                if (!EQ(first1.X, intersection.X) || !EQ(first1.Y, intersection.Y))
                {
                    // When no intersection point is returned, the edge can still lie on the
                    // cutting line itself; in that case its end vertex is recorded as the
                    // crossing.
                    if (intersection.IsEmpty)
                    {
                        if (EQ(divideY, first1.Y) && EQ(divideY, first2.Y))
                        {
                            pol.Add((Vector)DeepCopyUtils.DeepCopy(first2));
                            lineTop.Add(i);
                        }
                    }
                    else if (LTE(Math.Min(first1.Y, first2.Y), intersection.Y) && LTE(intersection.Y, Math.Max(first1.Y, first2.Y)))
                    {
                        // Otherwise the crossing counts only if its Y lies within the edge's Y
                        // span, ends included.
                        pol.Add(intersection);
                        lineTop.Add(i);
                    }
                }
            }

            Vector zero = (Vector)DeepCopyUtils.DeepCopy(all.Last());
            Vector first0 = (Vector)DeepCopyUtils.DeepCopy(all.First());

            if (!EQ(zero.X, first0.X) || !EQ(zero.Y, first0.Y))
            {
                // The closing edge runs from the last vertex to the first and is indexed all.Count
                // - 1. It counts only if it is not horizontal, and here no start-vertex check is
                // made.
                Vector intersection = GeoUtils.GetIntersection(zero, first0, first, second);
                if (!EQ(zero.Y, first0.Y) && LTE(Math.Min(zero.Y, first0.Y), intersection.Y) && LTE(intersection.Y, Math.Max(zero.Y, first0.Y)))
                {
                    pol.Add(intersection);
                    lineTop.Add(all.Count - 1);
                }
            }

            // -------------------------------------
            // 交点が2つ以上ある場合は分割する
            // -------------------------------------
            if (lineTop.Count > 1)
            {
                // 前半部の線を配列に格納する
                for (int i = 0; i < (lineTop[0] + 1); i++)
                {
                    // topPol takes all[0..lineTop[0]], then the first and last crossings, then the
                    // vertices after the last crossing edge. Crossings in between are dropped, so
                    // only the outermost pair in vertex order is used.
                    topPol.Add(all[i]);
                }

                // 分割点を配列に格納する
                topPol.Add(pol[0]);
                topPol.Add(pol.Last());

                // 後半部の線を配列に格納する
                for (int i = lineTop.Last() + 1; i < all.Count(); i++)
                {
                    topPol.Add(all[i]);
                }

                // 分割線を配列にそのまま格納する
                bottomPol.Add(pol[0]);
                // bottomPol is the chain of vertices between the first and last crossing edges,
                // closed by those two crossings.
                for (int i = lineTop[0] + 1; i < lineTop.Last() + 1; i++)
                {
                    bottomPol.Add(all[i]);
                }

                bottomPol.Add(pol.Last());
            }
            else
            {
                // With fewer than two crossings nothing is cut: topPol is three copies of all[0]
                // and bottomPol is the whole polygon. The comparison below then sends the whole
                // polygon to top, because its highest Y is at least all[0].Y and a tie takes the
                // else branch.
                topPol.Add(all[0]);
                topPol.Add(all[0]);
                topPol.Add(all[0]);

                foreach (Vector i in all)
                {
                    bottomPol.Add(i);
                }
            }

            // The chains are named by vertex order, not by side, so the one that reaches the
            // higher Y is assigned to top below.
            double topMin = double.MaxValue;
            double topMax = double.MinValue;
            double bottomMin = double.MaxValue;
            double bottomMax = double.MinValue;

            for (int i = 0; i < topPol.Count(); i++)
            {
                topMin = Math.Min(topMin, topPol[i].Y);
                topMax = Math.Max(topMax, topPol[i].Y);
            }

            for (int i = 0; i < bottomPol.Count(); i++)
            {
                bottomMin = Math.Min(bottomMin, bottomPol[i].Y);
                bottomMax = Math.Max(bottomMax, bottomPol[i].Y);
            }

            // Example: the square (0,0),(2,0),(2,2),(0,2) cut at y=1 crosses edge 1 at (2,1) and
            // the closing edge at (0,1). topPol becomes (0,0),(2,0),(2,1),(0,1) with max Y 1, and
            // bottomPol becomes (2,1),(2,2),(0,2),(0,1) with max Y 2. The two are therefore
            // swapped into top and bottom, and equal maxima also take the swapping branch.
            if (topMax > bottomMax)
            {
                for (int i = 0; i < (topPol.Count()); i++)
                {
                    top.Add(topPol[i]);
                }

                for (int i = 0; i < (bottomPol.Count()); i++)
                {
                    bottom.Add(bottomPol[i]);
                }
            }
            else
            {
                for (int i = 0; i < (bottomPol.Count()); i++)
                {
                    top.Add(bottomPol[i]);
                }

                for (int i = 0; i < (topPol.Count()); i++)
                {
                    bottom.Add(topPol[i]);
                }
            }
        }

        /// <summary>
        /// GetEarthPressurePointsメソッド
        /// 安定計算の水平方向のひずみぬきなどに使う水圧を含めた土圧の点を取得する
        /// </summary>
        /// <param name="appData">計算用データ</param>
        /// <param name="resultData">計算結果データ</param>
        /// <returns>安定計算の水平方向のひずみぬきなどに使う水圧を含めた土圧の点を返す</returns>
        public static List<Vector> getEarthPressurePoints(FutonKagoApplicationData appData, FutonKagoApplicationResultData resultData)
        {
            // 土圧ポリゴンの構成点（原点が異なる位置から始まっている可能性があるので、後で補正する）
            Vector relativePoint = new Vector(0, 0);
            // For every reference book except Dourodokou, the outline is shifted into the frame of
            // the first kago placement polygon, starting from that polygon's first point.
            // Dourodokou keeps the origin as its offset.
            if (appData.ReferenceBook != ReferencesBookType.Dourodokou)
            {
                // 基準点はかご配置ポリゴンの最初の点
                relativePoint = resultData.KagoPlacementPolygons[0].Points[0];

                if (appData.RetainingWall == RetainingWallType.Leaning)
                {
                    if (appData.BackLineType == 0)
                    {
                        // Leaning walls with BackLineType 0 move the reference point left by N1 *
                        // H; for example, N1 = 0.3 and H = 2 give an X shift of -0.6.
                        relativePoint += new Vector(-appData.N1 * appData.H, 0);
                    }
                }
                else if (appData.RetainingWall == RetainingWallType.Free)
                {
                    // Free placement moves the reference point right by ExistingBlockWidth.
                    relativePoint += new Vector(appData.ExistingBlockWidth, 0);
                }
            }

            List<Vector> points = new List<Vector>();

            // 水圧を含むので常にMaxDoatsuを返す
            KusabiDoatsu kusabiDoatsu = resultData.EachRow[0].Doatsu.MaxDoatsu();
            // When the first row's under-water polygon has area, the under-water and above-water
            // polygons are merged into one outline; otherwise only the above-water polygon is
            // used.
            if (Geometry.GT(kusabiDoatsu.InWaterPolygon.GetArea(), 0))
            {
                for (int i = 0; i < kusabiDoatsu.InWaterPolygon.Count; i++)
                {
                    // Under-water vertices are taken in order until one coincides, within 1e-8,
                    // with the first above-water vertex, which marks where the two parts join.
                    if (Vector.Distance(kusabiDoatsu.InWaterPolygon[i], kusabiDoatsu.OnWaterPolygon[0]) < 1e-8)
                    {
                        break;
                    }

                    points.Add(kusabiDoatsu.InWaterPolygon[i]);
                }

                // Next come all above-water vertices except the last, then the final under-water
                // vertex. For example, with 5 above-water points, GetRange(0, 4) takes indices 0
                // to 3.
                points.AddRange(kusabiDoatsu.OnWaterPolygon.GetRange(0, kusabiDoatsu.OnWaterPolygon.Points.Count - 1));
                points.AddRange(kusabiDoatsu.InWaterPolygon.GetRange(kusabiDoatsu.InWaterPolygon.Points.Count - 1, 1));

                // 土圧ポリゴンは閉じているかもしれないので、重複点は省き閉じる
                points.Add(points[0]);
            }
            else
            {
                // 水中部がない場合は水上部の点をそのまま使う
                points = kusabiDoatsu.OnWaterPolygon.Points.ToList();
            }

            // Closes the outline when the first and last points are more than 1e-8 apart. After
            // the merge branch the outline is already closed, so this affects only the
            // above-water-only path, and points must be non-empty here.
            if (1e-8 < Vector.Distance(points[0], points.Last()))
            {
                points.Add(points[0]);
            }

            for (int i = 0; i < points.Count; i++)
            {
                // The offset is added after closing, so the repeated closing point moves together
                // with the rest of the outline.
                points[i] = points[i] + relativePoint;
            }

            return points;
        }
    }
}
