/*
 * Derives drawing coordinates for a stacked arrangement of kago blocks from two sources: the input
 * settings in the application data and the placement polygons in the result data. The two sources
 * are held together and only read. In Manual mode, polygons are stored row by row, bottom row
 * first, and RowN gives each row's count, so running sums of RowN locate the first or last polygon
 * of a row. The code reads polygon Points as bottom-left [0], top-left [1], top-right [2] and
 * bottom-right [3]. In Quadrangle mode, most corners come straight from the B1, B2, H1 and N1
 * settings instead.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Dorlevel.Geometry;
using Dorlevel.Applications.FutonKago.Data;

namespace Dorlevel.Applications.FutonKago.Forms.Drawers
{
    /// <summary>
    /// Bundles corner, edge and range queries over one pair of input and result objects, so drawers
    /// can ask for geometry without knowing the placement mode.
    /// </summary>
    public class KagoDrawingTools
    {
        FutonKagoApplicationData _appData;
        FutonKagoApplicationResultData _resultData;

        public KagoDrawingTools(FutonKagoApplicationData appData, FutonKagoApplicationResultData resultData)
        {
            this._appData    = appData;
            this._resultData = resultData;
        }

        /// <summary>
        /// Starts from a zero offset when the reference book is Dourodokou. Otherwise it starts
        /// from the bottom-left of the first polygon and shifts left by N1*H for a leaning wall
        /// with BackLineType 0, or right by ExistingBlockWidth for a free wall. The offset is then
        /// added to the first in-water point of the first row's MaxDoatsu() result.
        /// </summary>
        public Vector GetTrialWedgePoint()
        {
            Vector buff = new Vector(0.0, 0.0);
            if(_appData.ReferenceBook != ReferencesBookType.Dourodokou)
            {
                buff = _resultData.KagoPlacementPolygons[0].Points[0];
                if(this._appData.RetainingWall == RetainingWallType.Leaning)
                {
                    if (this._appData.BackLineType == 0)
                    {
                        buff += new Vector(-_appData.N1 * _appData.H, 0.0);
                    }
                }
                else if(this._appData.RetainingWall == RetainingWallType.Free)
                {
                    buff += new Vector(_appData.ExistingBlockWidth, 0.0);
                }
            }

            return ((List<Vector>)_resultData.EachRow[0].Doatsu.MaxDoatsu().InWaterPolygon)[0] + buff;
        }

        /// <summary>
        /// In Manual mode, draws a line through the top-left of the block and the top-left point of
        /// the first polygon, then finds where it meets y=0. Example: with bl=(1,2) and xz=(3,6),
        /// the slope is (2-6)/(1-3)=2 and x0=-2/2=-1, which gives (0,0).
        /// </summary>
        public Vector GetBottomLeftOfArea()
        {
            if(this._appData.RetainingWall == RetainingWallType.Gravity)
            {
                return new Vector(0.0, 0.0);
            }
            if(this._appData.KagoMethod == KagoMethodType.Manual)
            {
                Vector xz = GetTopLeftOfBlock();
                Vector bl = ((List<Vector>)_resultData.KagoPlacementPolygons[0])[1];
                double dx = (bl.Y - xz.Y) / (bl.X - xz.X);
                double dy = bl.Y;
                double x0 = (0 - dy) / dx;

                // Only BackLineType 0 extends the face line to the ground; every other back line
                // pins the area to the origin.
                if(this._appData.BackLineType == 0)
                {
                    bl = new Vector(bl.X + x0, 0.0);
                }
                else
                {
                    bl = new Vector(0.0, 0.0);
                }

                return bl;
            }
            else
            {
                return new Vector(0.0, 0.0);
            }
        }

        /// <summary>
        /// Reuses the same face-line slope as GetBottomLeftOfArea. For a non-zero BackLineType it
        /// moves the block's top-left by -x0, so the area's top edge lines up with the
        /// origin-anchored bottom.
        /// </summary>
        public Vector GetTopLeftOfArea()
        {
            Vector xz = GetTopLeftOfBlock();
            if(this._appData.KagoMethod == KagoMethodType.Manual)
            {
                Vector bl = ((List<Vector>)_resultData.KagoPlacementPolygons[0])[1];
                double dx = (bl.Y - xz.Y) / (bl.X - xz.X);
                double dy = bl.Y;
                double x0 = (0 - dy) / dx;

                if(this._appData.BackLineType != 0)
                {
                    xz -= new Vector(x0, 0.0);
                }
            }
            return xz;
        }

        /// <summary>
        /// For a Manual layout with a back line, the first row's top retaining-wall back point
        /// replaces the block's own top-right corner.
        /// </summary>
        public Vector GetTopRightOfArea()
        {
            if(this._appData.KagoMethod == KagoMethodType.Manual && this._appData.BackLineType != 0)
            {
                return this._resultData.EachRow[0].TopRetainingWallBackPoints;
            }
            return GetTopRightOfBlock();
        }

        /// <summary>
        /// A gravity wall without Manual placement gets a bottom width of B1 plus twice H1*N1,
        /// which widens the base by one batter on each side.
        /// </summary>
        public Vector GetBottomRightOfArea()
        {
            if(this._appData.RetainingWall == RetainingWallType.Gravity)
            {
                if(this._appData.KagoMethod == KagoMethodType.Manual)
                {
                    return ((List<Vector>)this._resultData.KagoPlacementPolygons[this._appData.RowN[0] - 1])[3];
                }
                else
                {
                    return new Vector(_appData.H1 * _appData.N1* 2.0 + _appData.B1, 0.0);
                }
            }

            // Otherwise it runs a line from the top-right of the block through the top-right of
            // the last polygon in the bottom row. x0 is how far that line travels horizontally to
            // fall from xz.Y down to ground level.
            Vector xz = GetTopRightOfBlock();
            if(this._appData.KagoMethod == KagoMethodType.Manual)
            {
                Vector br = ((List<Vector>)_resultData.KagoPlacementPolygons[this._appData.RowN[0] - 1])[2];
                double dx = (br.Y - xz.Y) / (br.X - xz.X);
                double dy = xz.Y;
                double x0 = (0 - dy) / dx;

                if(this._appData.BackLineType == 0)
                {
                    br = new Vector(xz.X + x0, 0.0);
                }
                else
                {
                    br = new Vector(br.X, 0.0);
                }

                return br;
            }
            else
            {
                return new Vector(_appData.B1, 0.0);
            }
        }
        /// <summary>
        /// Quadrangle mode uses the batter line x = y*N1. Manual mode instead counts
        /// floor((Hd+Df)/H)+1 rows, clamped to the row count, and returns the bottom-left X of the
        /// last polygon in the last counted row. Example: Hd+Df=1.2, H=0.5 and RowN={4,3,2} give 3
        /// rows and polygon index 8.
        /// </summary>
        public double GetLeftSideX(double y)
        {
            if(_appData.KagoMethod == KagoMethodType.Quadrangle)
            {
                return y * _appData.N1;
            }
            else
            {
                int bufferN = 0;
                int N = (int)((_appData.Hd + _appData.Df) / _appData.H) + 1;
                N = Math.Min(_appData.RowN.Length, N);

                for(int i = 0; i < N; i++)
                {
                    bufferN += _appData.RowN[i];
                }

                return _resultData.KagoPlacementPolygons[bufferN-1].Points[0].X;
            }
        }
        public Vector GetBottomLeftOfBlock()
        {
            if(this._appData.KagoMethod == KagoMethodType.Quadrangle)
            {
                return new Vector(0.0, 0.0);
            }
            return this._resultData.KagoPlacementPolygons[0].Points[0];
        }
        /// <summary>
        /// The empty-RowN guard applies only to free walls in Manual mode; the other Manual branch
        /// indexes RowN[0] directly.
        /// </summary>
        public Vector GetBottomRightOfBlock()
        {
            if(this._appData.KagoMethod == KagoMethodType.Manual)
            {
                if(this._appData.RetainingWall == RetainingWallType.Free)
                {
                    if(this._appData.RowN.Length == 0)
                    {
                        return new Vector(0.0, 0.0);
                    }
                    return ((List<Vector>)this._resultData.KagoPlacementPolygons[this._appData.RowN[0] - 1])[3];
                }
                else
                {
                    return ((List<Vector>)this._resultData.KagoPlacementPolygons[this._appData.RowN[0] - 1])[3];
                }
            }
            else
            {
                if(this._appData.RetainingWall == RetainingWallType.Gravity)
                {
                    return new Vector(_appData.H1 * _appData.N1 * 2.0 + _appData.B1, 0.0);
                }
                else
                {
                    return new Vector(_appData.B1, 0.0);
                }
            }
        }

        public Vector GetTopRightOfBlock()
        {
            if(this._appData.KagoMethod == KagoMethodType.Manual)
            {
                return ((List<Vector>)this._resultData.KagoPlacementPolygons.Last())[2];
            }
            return new Vector(_appData.H1 * _appData.N1 + _appData.B1, _appData.H1);
        }

        /// <summary>
        /// Summing every row except the top one gives the index of the top row's first polygon; for
        /// RowN={4,3,2} that is polygon 7.
        /// </summary>
        public Vector GetTopLeftOfBlock()
        {
            if(this._appData.KagoMethod == KagoMethodType.Manual)
            {
                int N = 0;
                for(int i = 0; i < this._appData.RowN.Length - 1; i++)
                {
                    N += this._appData.RowN[i];
                }
                return ((List<Vector>)this._resultData.KagoPlacementPolygons[N])[1];
            }
            return new Vector(_appData.H1 * _appData.N1, _appData.H1);
        }
        public double GetTopWidthOfBlock()
        {
            if(_appData.KagoMethod == KagoMethodType.Quadrangle)
            {
                return this._appData.B1;
            }
            return this._appData.B*this._appData.RowN.Last();
        }
        public double GetBottomWidthOfBlock()
        {
            if(_appData.KagoMethod == KagoMethodType.Quadrangle)
            {
                return this._appData.B2;
            }
            return this._appData.B * this._appData.RowN[0];
        }
        /// <summary>
        /// Returns -1 as the result for non-Quadrangle layouts. A leaning wall widens from B1 going
        /// up, while other walls narrow from B2.
        /// </summary>
        public double GetRightSideX(double y)
        {
            if(_appData.KagoMethod == KagoMethodType.Quadrangle)
            {
                if(_appData.RetainingWall == RetainingWallType.Leaning)
                {
                    return _appData.B1 + y * _appData.N1;
                }
                return _appData.B2 - y * _appData.N1;
            }
            else
            {
                return -1;
            }
        }
        public double GetBlockHeight()
        {
            if(_appData.KagoMethod == KagoMethodType.Quadrangle)
            {
                return _appData.H1;
            }
            return _appData.H * _appData.RowN.Length;
        }
        /// <summary>
        /// In Manual mode, scans every polygon's top-right X. Because the maximum starts at 0.0,
        /// the result is never negative and is 0 for an empty list.
        /// </summary>
        public double GetRightSideX()
        {
            if(this._appData.KagoMethod == KagoMethodType.Quadrangle)
            {
                if(this._appData.RetainingWall == RetainingWallType.Leaning)
                {
                    return this._appData.B1 + this._appData.H1 * this._appData.N1;
                }
                return this._appData.B2;
            }
            else
            {
                double max = 0.0;
                foreach(Polygon poly in this._resultData.KagoPlacementPolygons)
                {
                    max = Math.Max(max, poly.Points[2].X);
                }
                return max;
            }
        }

        /// <summary>
        /// Throws ArgumentException in Quadrangle mode.
        /// </summary>
        public double GetWaterShieldX(double y)
        {
            if(this._appData.KagoMethod == KagoMethodType.Quadrangle)
            {
                throw new ArgumentException("この関数はかご配置モードがマニュアルモードの時のみ有効です。");
            }

            // Dividing by a slightly reduced H keeps a height exactly on a row boundary in the
            // upper row: with H=0.5 and y=1.0 the quotient is just over 2, so n=2. The result is
            // clamped to the top row.
            int n = (int)(y / (_appData.H - 1e-8));
            n = Math.Min(_appData.RowN.Length - 1, n);
            int N = 0;
            for (int i = 0; i < n; i++)
            {
                N += _appData.RowN[i];
            }
            // The clamp keeps the index inside the polygon list when RowN counts exceed the
            // polygons present.
            N = Math.Min(_resultData.KagoPlacementPolygons.Count - 1, N);
            return _resultData.KagoPlacementPolygons[N].Points[2].X;
        }

        /// <summary>
        /// Walks the first polygon of each row and collects its right-edge corners that fall in
        /// [lowerY, upperY] within a 1e-5 tolerance. It also adds points where lowerY or upperY cut
        /// strictly inside that edge, using the bottom or top corner's X. Each row contributes its
        /// points in ascending Y.
        /// </summary>
        public List<Vector> GetWaterShildPoints(double lowerY, double upperY)
        {
            if (this._appData.KagoMethod == KagoMethodType.Quadrangle)
            {
                throw new ArgumentException("この関数はかご配置モードがマニュアルモードの時のみ有効です。");
            }

            List<Vector> points = new List<Vector>();
            int N = 0;
            for(int i = 0; i < _appData.RowN.Length; i++)
            {
                Polygon poly = _resultData.KagoPlacementPolygons[N];

                if((lowerY - 1e-5) < poly.Points[3].Y && poly.Points[3].Y < (upperY + 1e-5))
                {
                    points.Add(poly.Points[3]);
                }

                if(poly.Points[3].Y < lowerY && lowerY < poly.Points[2].Y)
                {
                    points.Add(new Vector(poly.Points[3].X, lowerY));
                }

                if((lowerY - 1e-5) < poly.Points[2].Y && poly.Points[2].Y < (upperY + 1e-5))
                {
                    points.Add(poly.Points[2]);
                }

                if(poly.Points[3].Y < upperY && upperY < poly.Points[2].Y)
                {
                    points.Add(new Vector(poly.Points[2].X, upperY));
                }

                // The index advances by the current row's count only after use, so each pass reads
                // the first polygon of row i.
                N += _appData.RowN[i];
            }
            return points;
        }
        /// <summary>
        /// かご配置の左側の点のうち、指定Yレンジにあるものを順に算出するメソッド。
        /// </summary>
        /// <param name="lowerY">指定Yレンジの最低値。</param>
        /// <param name="upperY">指定Yレンジの最大値。</param>
        /// <returns>指定Yレンジにあるかご配置の点のリスト。</returns>
        public List<Vector> GetLeftSidePointsOfKago(double lowerY, double upperY)
        {
            // Corners are kept only when strictly inside the range, while cut points accept
            // equality within 1e-5. A corner sitting on a bound therefore appears once, as the cut
            // point. Example: for a row spanning 0 to 0.5 and range [0.2, 1.0], this yields (P0.X,
            // 0.2) and then P1.
            List<Vector> points = new List<Vector>();
            int N = 0;
            foreach (int rowN in _appData.RowN)
            {
                Polygon poly = _resultData.KagoPlacementPolygons[N];

                if ((lowerY < (poly.Points[0].Y - 1e-5)) &&
                    ((poly.Points[0].Y + 1e-5) < upperY))
                {
                    points.Add(poly.Points[0]);
                }

                if (
                    (Math.Abs(poly.Points[0].Y - lowerY) < 1e-5 || poly.Points[0].Y < lowerY)
                        &&
                    (Math.Abs(lowerY - poly.Points[1].Y) < 1e-5 || lowerY < poly.Points[1].Y)
                    )
                {
                    points.Add(new Vector(poly.Points[0].X, lowerY));
                }

                if ((lowerY < (poly.Points[1].Y - 1e-5)) &&
                    ((poly.Points[1].Y + 1e-5) < upperY))
                {
                    points.Add(poly.Points[1]);
                }
                if (
                    (Math.Abs(poly.Points[0].Y - upperY) < 1e-5 || poly.Points[0].Y < upperY)
                    &&
                    (Math.Abs(upperY - poly.Points[1].Y) < 1e-5 || upperY < poly.Points[1].Y)
                    )
                {
                    points.Add(new Vector(poly.Points[1].X, upperY));
                }

                // Advancing by the row count moves the index to the next row's first polygon,
                // which holds the left edge.
                N = N + rowN;
            }

            return points;
        }
        /// <summary>
        /// かご配置の右側の点のうち、指定Yレンジにあるものを順に算出するメソッド。
        /// </summary>
        /// <param name="lowerY">指定Yレンジの最低値。</param>
        /// <param name="upperY">指定Yレンジの最大値。</param>
        /// <returns>指定Yレンジにあるかご配置の点のリスト。</returns>
        public List<Vector> GetRightSidePointsOfKago(double lowerY, double upperY)
        {
            List<Vector> points = new List<Vector>();
            int N = 0;
            foreach (int rowN in _appData.RowN)
            {
                // Incrementing before indexing makes N-1 the last polygon of the current row,
                // which holds the right edge.
                N = N + rowN;
                Polygon poly = _resultData.KagoPlacementPolygons[N - 1];

                if ((lowerY < (poly.Points[3].Y - 1e-5)) &&
                    ((poly.Points[3].Y + 1e-5) < upperY))
                {
                    points.Add(poly.Points[3]);
                }
                // Mirrors the left-side cut test on the bottom-right [3] and top-right [2]
                // corners. The pairs of tests are mutually exclusive, so points stay in ascending
                // Y within each row.
                if (
                    (Math.Abs(poly.Points[3].Y - lowerY) < 1e-5 || poly.Points[3].Y < lowerY)
                    &&
                    (Math.Abs(lowerY - poly.Points[2].Y) < 1e-5 || lowerY < poly.Points[2].Y)
                    )
                {
                    points.Add(new Vector(poly.Points[3].X, lowerY));
                }

                if ((lowerY < (poly.Points[2].Y - 1e-5)) &&
                    ((poly.Points[2].Y + 1e-5) < upperY))
                {
                    points.Add(poly.Points[2]);
                }
                if (
                    (Math.Abs(poly.Points[3].Y - upperY) < 1e-5 || poly.Points[3].Y < upperY)
                    &&
                    (Math.Abs(upperY - poly.Points[2].Y) < 1e-5 || upperY < poly.Points[2].Y)
                    )
                {
                    points.Add(new Vector(poly.Points[2].X, upperY));
                }
            }

            return points;
        }
    }
}
