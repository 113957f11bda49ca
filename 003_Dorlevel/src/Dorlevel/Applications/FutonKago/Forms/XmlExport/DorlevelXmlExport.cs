using Dorlevel.Applications.FutonKago.Data;
using Dorlevel.Applications.FutonKago.Files;
using Dorlevel.Applications.FutonKago.Forms.Drawers;
using Dorlevel.CommonXml;
using Dorlevel.Geometry;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Dorlevel.Applications.FutonKago.Forms.XmlExport
{
	/// <summary>
	/// Exporter holding the input data, two geometry helpers and the mutable cursor state used
	/// while the existing-block gap is cut into triangles.
	/// </summary>
	public class DorlevelXmlExport
	{
		#region 変数
		/// <summary>
		/// Wrappers built from the caller's shared objects; their Value is read once in the
		/// constructor into _appData and _resData.
		/// </summary>
		SharedObject<FutonKagoApplicationData>      _applicationData;
		SharedObject<FutonKagoApplicationResultData> _resultData;
		SharedObject<ApplicationFileData>           _fileData;

		FutonKagoApplicationData _appData;
		FutonKagoApplicationResultData _resData;


		/// <summary>
		/// Drawing helpers both build on the same application and result data; FigureGenerator
		/// supplies the back-soil upper points that most earth-pressure shapes start from.
		/// </summary>
		KagoDrawingTools _kagoDrawingTools;
		FigureGenerator _figureGenerator;

		//旧ＶＢのＰＴ、ＰＴ＋、ＯＦＦＳＥＴＸ
		//地表面の開始点
		double _startX;
		//地表面の左側のＸ
		double _leftX;
		//地表面の右側のＸ
		double _rightX;
		//現場最下点
		double _bottomY;
		//現場最上点
		double _topY;
		//Xを０に移動する値
		double _offsetX;
		//ブロックの左の外側を構成する点群（外周線と共有）
		List<Vector> _existL;
		//ブロックの右の変化点を構成する点群（地層線と共有）
		List<Vector> _stratumL;
		//外周ループのカウンター
		int _countE;
		//水平切り出しの間のY座標
		double _currentY;
		//一つ前の点
		Vector _beforeP;
		//前回の交点
		Vector _crossP;
		/// <summary>
		/// Right-side outline of the block above the current cut height, rebuilt after each
		/// crossing; null unless KagoMethod is Manual, in which case GetCrossBlock finds no
		/// crossing.
		/// </summary>
		List<Vector> _blockR;

		/// <summary>
		/// Threshold for the sign products in GetIntersection, so segments that merely touch, or
		/// nearly do, count as crossing.
		/// </summary>
		const double Tolerance = 1.0e-8;
		/// <summary>
		/// Margins of 10 units: the ground starts 10 left of the block, the foundation reaches 10
		/// below it, and the view box is rounded up to steps of 10 with 10 more added on top.
		/// </summary>
		const double PT_LEFT = -10;
		const double PT_BOTTOM = -10;
		const double PT_PLUS_RIGHT = 10;
		const double PT_PLUS_TOP = 10;
		#endregion

		/// <summary>
		/// Stores the shared data, caches its current values and builds the helpers once; later
		/// Export calls read those cached objects.
		/// </summary>
		public DorlevelXmlExport(SharedObject<FutonKagoApplicationData> applicationData, SharedObject<FutonKagoApplicationResultData> resultData, SharedObject<ApplicationFileData> fileData)
		{
			_applicationData = new SharedObject<FutonKagoApplicationData>(applicationData);
			_resultData = new SharedObject<FutonKagoApplicationResultData>(resultData);
			_fileData = new SharedObject<ApplicationFileData>(fileData);

			_appData = _applicationData.Value;
			_resData = _resultData.Value;

			_kagoDrawingTools = new KagoDrawingTools(_appData, _resData);
			_figureGenerator = new FigureGenerator(_applicationData, _resultData, _fileData,null, false);
		}

		/// <summary>
		/// XMLファイルを作成します。
		/// </summary>
		public bool Export(string path)
		{
			//XMLを作る
			//XMLを作るメインメソッド
			var XML = Export();

			//XMLをファイルに保存する
			if (path.Length > 0 && XML.WriteXML(path))
				return true;
			// Also reached when path is empty; the structure is still built in that case, only not
			// written.
			return false;
		}

		//XMLを作るメインメソッド
		public CGCmnStructure Export()
		{
			//必ずCGCmnStructureを構成できる
			//上記を構成するのがCGCmnAppとCGCmnJobSite
			CGCmnStructure X_cCGCmnStructure = new CGCmnStructure();
			//CGCmnStructureの構成要素は２つ
			//其の１
			string XAppName = ProductInfo.ApplicationName; // 作成APｐ名
			string XAppVer = ProductInfo.Version; // 作成APPバージョン
			// Release is passed as an empty string.
			string XRelease = ""; // リリース
			X_cCGCmnStructure.SetApp(XAppName, XAppVer, XRelease);
			//CGCmnStructureの構成要素は2つ（再掲）
			//其の２
			CGCmnJobSite XSite = new CGCmnJobSite();
			// Only the site name is filled; line and case names are left empty.
			XSite.SetSiteName(_appData.businessName);
			XSite.SetLineName("");
			XSite.SetCaseName("");
			X_cCGCmnStructure.SetSite(XSite);
			//☆ここまでの処理を行えば出エラーのない
			//ＣＧ３ｗｉｎ＿ＣＯＭＭＯＮで簡単なＸＭＬが出力される。

			//比重量のＳ（ＯＷ３Ｄ予約名称
			//ブロック、隙間、埋戻し（鉛直土圧のときのみあるもの）、背面土、基礎地盤
			//構造物、水、地表面

			//固定値---------------
			double unitWeight;

			//地表面の始点(ＳＸの始点でもある）と論理的に始点となるX座標
			Vector start = _kagoDrawingTools.GetBottomLeftOfBlock();
			// Both values must be set before any Get* call, since the shapes start at _startX and
			// SetPoints adds _offsetX. Example: a bottom-left X of 3 gives _startX = -7 and
			// _offsetX = -3, so the ground starts at X = -10 in the output.
			_startX = start.X + PT_LEFT;
			//原点移動用オフセット値（0にする）
			_offsetX = 0 - start.X;

			//線色は黒
			Color lineColor = Color.Black;

			List<Vector> points;
			CGCmnFeature feature;

			//地表面
			points = GetGround();
			if (points != null)
			{
				feature = new CGCmnFeature();
				feature.SetGround("地表面", lineColor);
				SetPoints(points, ref feature);
				X_cCGCmnStructure.AddNewFeature(feature);
				// Site extents come from the ground line alone, taken after the offset; _topY is
				// its highest vertex and later sets the view height.
				_leftX = points[0].X + _offsetX;
				_rightX = points.Last().X + _offsetX;
				//基準最下点は地表面より最下
				_bottomY = PT_BOTTOM;
				//最上点は地表面の最も高い点
				_topY = GetListTopY(points);
			}
			//地層線1 水平底点線
			points = GetStratumLine1();
			if (points != null)
			{
				feature = new CGCmnFeature();
				feature.SetStratumLine("地層線1", lineColor); ;
				SetPoints(points, ref feature);
				X_cCGCmnStructure.AddNewFeature(feature);
			}

			//地層線2　総論ポリゴン面の右側の上下で分割する線
			points = GetStratumLine2();
			if (points != null)
			{
				feature = new CGCmnFeature();
				feature.SetStratumLine("地層線2", lineColor); ;
				SetPoints(points, ref feature);
				X_cCGCmnStructure.AddNewFeature(feature);
			}

			//地層線3　総論ポリゴン面の左側の上下で分割する線
			points = GetStratumLine3();
			if (points != null)
			{
				feature = new CGCmnFeature();
				feature.SetStratumLine("地層線3", lineColor); ;
				SetPoints(points, ref feature);
				X_cCGCmnStructure.AddNewFeature(feature);
			}

			//地層線4 総論ポリゴン面の裏側の上下で分割する線
			points = GetStratumLine4();
			if (points != null)
			{
				feature = new CGCmnFeature();
				feature.SetStratumLine("地層線4", lineColor); ;
				SetPoints(points, ref feature);
				X_cCGCmnStructure.AddNewFeature(feature);
			}

			//地層線5 既設ブロック境界線を描くため、三角形の個数を取得する
			if (_appData.RetainingWall == RetainingWallType.Free && _appData.ExistingBlockWidth > 0)
			{
				//実際に三角形を取得するは、XMLに入力する時
				int triFirst = GetTriangleFirst();
				//三角形を取得しないと地層線5が生成できない
				for (int i = 0; i < triFirst; ++i)
				{
					GetTriangle();
				}

				_stratumL = CheckRemoveLastPoints(_stratumL);
				if (_stratumL != null)
				{
					var div = DivideLine(GetStratumLine2(), _stratumL);

					for (int i = 0; i < div.Count; i++)
					{
						points = div[i];
						if (points != null && points.Count >= 2)
						{
							feature = new CGCmnFeature();
							// A single piece keeps the plain name; several pieces get "-1", "-2"
							// and so on.
							var num = div.Count == 1 ? "" : "-" + (i + 1);
							feature.SetStratumLine("地層線5" + num, lineColor); ;
							SetPoints(points, ref feature);
							X_cCGCmnStructure.AddNewFeature(feature);
						}
					}
				}

				//地層線6 既設ブロック境界線
				points = GetStratumLine6();
				if (points != null)
				{
					feature = new CGCmnFeature();
					feature.SetStratumLine("地層線6", lineColor); 
					SetPoints(points, ref feature);
					X_cCGCmnStructure.AddNewFeature(feature);
				}
			}

			//構造物ポリゴン
			points = GetKagoPoly();
			if (points != null)
			{
				feature = new CGCmnFeature();
				feature.SetStratumPolygon("構造物", "構造物", lineColor, GetPaintColor("構造物"));

				unitWeight = _appData.GammaC;
				// Both unit-weight slots take GammaC; the last two slots get double.MinValue.
				feature.SetStratumProp(unitWeight, unitWeight, double.MinValue, double.MinValue);
				SetPoints(points, ref feature);
				X_cCGCmnStructure.AddNewFeature(feature);
			}

			//背面土ポリゴン
			var points1 = GetBackSoilPoly();
			var points2 = GetBackRightSoilPoly();

			if (points1 != null)
			{
				feature = new CGCmnFeature();
				// A right-hand polygon exists only when earth-pressure cutting is on, and the left
				// polygon is then named 裏込め土 instead of 背面土.
				string ZairyoName = points2 == null ? "背面土" : "裏込め土";
				feature.SetStratumPolygon(ZairyoName, ZairyoName, lineColor, GetPaintColor(ZairyoName));

				unitWeight = _appData.GammaS;
				feature.SetStratumProp(unitWeight, unitWeight, _appData.Cs, _appData.Phi);
				SetPoints(points1, ref feature);
				X_cCGCmnStructure.AddNewFeature(feature);

				//地山ポリゴン
				if (points2 != null)
				{
					feature = new CGCmnFeature();
					feature.SetStratumPolygon("地山", "地山", lineColor, GetPaintColor("地山"));
					SetPoints(points2, ref feature);
					X_cCGCmnStructure.AddNewFeature(feature);
				}

			}

			//基礎地盤ポリゴン

			points = GetBaseSoilPoly();
			if (points != null)
			{
				feature = new CGCmnFeature();
				feature.SetStratumPolygon("基礎地盤", "基礎地盤", lineColor, GetPaintColor("基礎地盤"));

				//飽和単位体積重量
				unitWeight = double.MinValue;
				// Both unit-weight slots and the last slot take double.MinValue; only the third
				// slot carries Ct.
				feature.SetStratumProp(unitWeight, unitWeight, _appData.Ct, unitWeight);
				SetPoints(points, ref feature);
				X_cCGCmnStructure.AddNewFeature(feature);

				//基礎地盤左
				points = GetBaseLeftSoilPoly();
				if (points != null)
				{
					feature = new CGCmnFeature();
					// The feature keeps the name 基礎地盤, while the separate key 基礎地盤左 (or 基礎地盤右
					// below) picks a different fill colour.
					feature.SetStratumPolygon("基礎地盤", "基礎地盤", lineColor, GetPaintColor("基礎地盤左"));

					SetPoints(points, ref feature);
					X_cCGCmnStructure.AddNewFeature(feature);
				}

				//基礎地盤右
				points = GetBaseRightSoilPoly();
				if (points != null)
				{
					feature = new CGCmnFeature();
					feature.SetStratumPolygon("基礎地盤", "基礎地盤", lineColor, GetPaintColor("基礎地盤右"));

					SetPoints(points, ref feature);
					X_cCGCmnStructure.AddNewFeature(feature);
				}
			}

			//ケース２ならば既設ブロックがある
			if (_appData.RetainingWall == RetainingWallType.Free && _appData.ExistingBlockWidth > 0)
			{
				//既設構造物  細く切り取る長方形
				points = GetExistingBlocks();
				if (points != null)
				{
					feature = new CGCmnFeature();
					feature.SetStratumPolygon("既設構造物", "既設構造物", lineColor, GetPaintColor("既設構造物"));
					SetPoints(points, ref feature);
					X_cCGCmnStructure.AddNewFeature(feature);
				}

				// GetTriangleFirst resets every cursor field, so this second pass yields the same
				// triangles as the first pass.
				int triFirst = GetTriangleFirst();

				int triCounter = 0;
				for (int i = 0; i < triFirst; ++i)
				{
					points = GetTriangle();
					if (points != null)
					{
						triCounter++;

						feature = new CGCmnFeature();
						// Triangles are named by a running counter of non-null results, so skipped
						// degenerate triangles leave no gaps in the names.
						string key = triCounter.ToString();
						feature.SetStratumPolygon(key, key, lineColor, GetPaintColor("隙間"));
						SetPoints(points, ref feature);
						X_cCGCmnStructure.AddNewFeature(feature);
					}
				}
			}

			//水位線積分処理
			points = GetWaterLine();
			if (points != null)
			{
				feature = new CGCmnFeature();
				feature.SetWater("水位線", Color.Blue, _appData.GammaW);
				SetPoints(points, ref feature);
				X_cCGCmnStructure.AddNewFeature(feature);
			}

			//地震時で地震時に変動荷重を含める場合または土圧を含める場合かつ荷重Qが0以上
			if ((_appData.DuringEarthquake ? _appData.ConsidersLiveLoadDuringEarthquake : true)
				&& _appData.ConsidersEarthPressure && _appData.Q > 0)
			{
				//UPA荷重分布積分処理
				var pList = _figureGenerator.GetBackSoilUpperPoints();
				if (pList.Count >= 2)
				{
					// The second-to-last back-soil point is the reference. Example: with X = 5, L1
					// = 1 and L2 = 4 the load spans 6 to 9 before the offset is added; without L2
					// it runs to the last point's X.
					var headPoint = pList[pList.Count - 2];

					double p1 = headPoint.X + _appData.L1;
					double p2 = _appData.ConsidersL2 ? headPoint.X + _appData.L2 : pList.Last().X;

					feature = new CGCmnFeature();
					feature.SetLoad("荷重", Color.Green);
					feature.SetLoadDist(p1 + _offsetX, p2 + _offsetX, _appData.Q, _appData.Q);
					X_cCGCmnStructure.AddNewFeature(feature);
				}

			}

			//ビューボリューム作成　ビュー全体の大きさである。
			//今は原点移動したので、原点移動している。
			double bottomVolume = _bottomY;

			//x座標は右側現場境界値を基準に10単位で丸める
			double rightVolume = ((int)(_rightX / PT_PLUS_RIGHT) + (((_rightX % PT_PLUS_RIGHT) > 0) ? 1 : 0)) * PT_PLUS_RIGHT;
			//y座標は最上点座標値を基準に10単位で丸めたものに更に10プラス
			double topVolume = ((int)(_topY / PT_PLUS_TOP) + (((_topY % PT_PLUS_TOP) > 0) ? 1 : 0)) * PT_PLUS_TOP;
			// Both extents round up to a multiple of 10, and the top gets 10 more. Example:
			// _rightX 23.4 gives 30; _topY 8 gives 10 and then 20; _topY 20 stays 20 and becomes
			// 30.
			topVolume += PT_PLUS_TOP;

			// Left edge is the ground's first X after the offset (-10 in the output), and the
			// bottom is the fixed -10.
			XSite.SetSiteArea(_leftX, rightVolume, bottomVolume, topVolume);

			//必ず必要
			//SHOW3D上の座標値＋ ブロックのFvパーツ書出し
			X_cCGCmnStructure.MakeVertex();

			//ＸＭＬ出力軸を呼び出して終
			return X_cCGCmnStructure;
		}

		/// <summary>
		/// トリミングして点を追加します。
		/// </summary>
		/// <param name="lst"></param>
		void SetPoints(List<Vector> lst, ref CGCmnFeature feature)
		{
			// Only X is shifted by _offsetX; Y stays as computed. Each vertex becomes its own
			// shape appended in list order.
			var vs = trimSamePointXml(lst);

			for (int i = 0; i < vs.Count; i++)
			{
				var x = vs[i].X + _offsetX;
				var y = vs[i].Y;
				CGCmnShape shape = new CGCmnShape();
				shape.SetVertexXY(x,y);
				feature.AddNewShape(shape);
			}
		}

		/// <summary>
		/// Rounds away from zero to a multiple of unit. Example: 23 with unit 10 gives 30; -23
		/// gives (int)(-2.3) = -2, then -1 because -3 % 10 &lt; 0, so -30; 0 gives 0.
		/// </summary>
		double RoundUnit(double value, double unit)
		{
			double ret = 0;
			if (value > 0)
			{
				ret = ((int)(value / unit) + (((value % unit) > 0) ? 1 : 0)) * unit;
			}
			else
			{
				ret = ((int)(value / unit) - (((value % unit) < 0) ? 1 : 0)) * unit;
			}
			return ret;

		}
		/// <summary>
		/// Like trimSamePoint, but compares coordinates formatted to three decimals, so 1.0004 and
		/// 1.0001 both read "1.000" and the second point is dropped; only neighbouring points are
		/// compared.
		/// </summary>
		List<Vector> trimSamePointXml(List<Vector> _lst)
		{
			var ret = new List<Vector>();
			for (int i = 0; i < _lst.Count; ++i)
			{
				if (ret.Count > 0)
				{
					//当該点と直前点が同じときは当該点を追加しない
					if (ret.Last().X.ToString("F3") != _lst[i].X.ToString("F3") ||
						ret.Last().Y.ToString("F3") != _lst[i].Y.ToString("F3"))
					{
						ret.Add(_lst[i]);
					}
				}
				else
				{
					ret.Add(_lst[i]);
				}
			}
			return ret;
		}


		/// <summary>
		/// Maps a material key to a fill colour; any key not listed, such as a stratum name, falls
		/// back to white.
		/// </summary>
		Color GetPaintColor(string name)
		{
			Color color = Color.White;

			switch (name)
			{
				case "構造物":
					color = Color.FromArgb(255, Color.DarkGray);
					break;
				case "背面土":
				case "裏込め土":
				case "隙間":
					color = Color.FromArgb(255, Color.Tan);
					break;
				case "地山":
					color = Color.FromArgb(255, 200, 140, 100); // Ｒ２００　Ｇ１４０　Ｂ１００
					break;
				case "基礎地盤":
					color = Color.FromArgb(230, Color.Chocolate);
					break;
				case "基礎地盤左":
				case "基礎地盤右":
					color = Color.FromArgb(255, Color.Tan);
					break;
				case "既設構造物":
					color = Color.FromArgb(255, Color.LightGray);
					break;
			}
			return color;
		}

		/// <summary>
		/// Changes the passed list in place and returns it; at most one trailing point is removed.
		/// </summary>
		List<Vector> CheckRemoveLastPoints(List<Vector> points)
		{
			if (points.Count >= 2)
			{
				int last = points.Count - 1;
				//最後の点と手前の点の高さが等しいならば、削除する。
				if (points[last].Y == points[last - 1].Y)
				{
					points.RemoveAt(last);
				}
				return points;
			}
			else return null;
		}

		//POINTS1-1
		List<Vector> GetGround()
		{
			// Ground runs from (_startX, Df) over the left and top faces of the block, then
			// follows either the back-soil surface or the block's right face extended to the
			// site's right edge.
			List<Vector> lst = new List<Vector>();

			//地表面始点　固定
			lst.Add(new Vector(_startX, _appData.Df));

			//ブロックの上面左半分
			lst.AddRange(GetBlockSurfaceLeft());

			if (_appData.ConsidersEarthPressure)
			{
				var backUpperPoints = _figureGenerator.GetBackSoilUpperPoints();
				//ブロックのスタート終了Ｘが異なる場合
				if (lst.Last().Y != backUpperPoints.First().Y)
				{
					//縦線を必要分加える
					lst.Add(new Vector(lst.Last().X, backUpperPoints.First().Y));
				}
				//供用外途の歪背部形状( 右半分)→ 背部ポリゴンの地表面をなす点群
				lst.AddRange(backUpperPoints);
			}
			else
			{
				//ブロックの上面右半分
				//ブロック上側を全て描く
				var right = GetBlockSurfaceRight(true,0);

				//地表面に対して直角の関係であるので、
				//順序を（下⇒上）から（上⇒下）に変更する
				right.Reverse();
				lst.AddRange(right);

				//ブロック最上面を延伸する

				//現場右端を求める
				double rightX = GetRightX();
				// Carries the last height horizontally to GetRightX, which without earth pressure
				// is the block's bottom-right X plus 10.
				lst.Add(new Vector(rightX, lst.Last().Y));
			}
			// Neighbouring duplicates arise where the pieces meet, such as the top-left point
			// shared by the left surface and the right face.
			return trimSamePoint(lst);
		}

		//地層線１
		//POINTS1-6
		//現場の右下点とブロックの左下点と等しいとき
		//　始点：ブロックの左下点
		//　終点：現場の右下点
		//以外のとき
		//　始点：水平底線の地表面開始点
		//　終点：ブロックの左下点
		List<Vector> GetStratumLine1()
		{
			// Horizontal line at the height of the block's bottom. With embedment (Df > 0) it
			// starts at _startX; without embedment or earth pressure it stops at the block's
			// bottom-right X; otherwise it runs from the block's bottom-left to GetRightX.
			List<Vector> lst = new List<Vector>();

			//POINT1-6-1
			var startPoint = _kagoDrawingTools.GetBottomLeftOfBlock();
			var endX = GetRightX();
			//根入れ物件ならば
			if (_appData.Df > 0)
			{
				// startPoint is changed in place; any later use of it sees _startX.
				startPoint.Set(_startX, startPoint.Y);
			}
			else if(!_appData.ConsidersEarthPressure)
			{
				endX = _kagoDrawingTools.GetBottomRightOfBlock().X;
			}

			lst.Add(startPoint);
			//POINT1-6-2
			lst.Add(new Vector(endX, startPoint.Y));

			return trimSamePoint(lst);
		}

		//地層線２
		//POINTS1-7
		//　土圧を考慮しない場合
		//　始点：ブロックの右下点
		//　設計条件：Ｄｆ＝０の場合
		//　　終点：ｘ：ブロックの右下点、ｙ：１
		//　上以外の場合
		//　　終点：ｘ：ブロックの右上点、ｙ：底線線高さ
		//　土圧を考慮する場合
		//　始点：ブロックの右下点
		//終点：ブロックの右上点と水平カット面の上部いずれか小さいほうのｙ値を持った、地表面背部地形の右上の点）
		//
		List<Vector> GetStratumLine2()
		{
			List<Vector> lst = new List<Vector>();

			//土圧を考慮する場合
			if (_appData.ConsidersEarthPressure)
			{
				//POINT1-7-1
				lst.Add(_kagoDrawingTools.GetBottomRightOfBlock());

				//水平カットのＺＸ標高座標
				double cutZX = 0;
				//POINT1-7-2-1
				if (_appData.RetainingWall == RetainingWallType.Free)
				{
					// Cut height is the lower of the first back-soil height and the full wall
					// height N*H; in any other wall type it stays 0, which GetBlockSurfaceRight
					// reads as full height.
					cutZX = System.Math.Min(_figureGenerator.GetBackSoilUpperPoints().First().Y, _appData.N * _appData.H);
				}
				//POINT1-7-2-2-T
				//ＰＴ
				lst.AddRange(GetBlockSurfaceRight(false, cutZX));
			}
			//POINT1-7-2
			else
			{
				//Df０ならば地層も０の無駄な線になるので、スルー
				if (_appData.Df == 0)
				{
					return null;
				}

				//根入れをＤｆを導入
				var Df = _appData.Df;

				// Manual blocks follow the stepped right face from 0 to Df; others use two points
				// on the right side at heights 0 and Df.
				if (_appData.KagoMethod == KagoMethodType.Manual)
				{
					//直立壁形成のため右下点と変化点を求める。
					var p = _kagoDrawingTools.GetRightSidePointsOfKago(0, Df);

					lst.AddRange(p);
				}
				else
				{
					//ブロック右下からＤｆだけ上がった点を加える
					lst.Add(new Vector(_kagoDrawingTools.GetRightSideX(0), 0));
					lst.Add(new Vector(_kagoDrawingTools.GetRightSideX(Df), Df));
				}
			}

			return trimSamePoint(lst);
		}

		//地層線3
		//POINTS1-8
		//　始点：ブロックの左下点
		//　　終点：ｘ：ブロックの左下点、ｙ：１
		List<Vector> GetStratumLine3()
		{
			//Df０ならば地層も０の無駄な線になるので、スルー
			if (_appData.Df == 0)
			{
				return null;
			}

			//根入れをＤｆを導入
			var Df = _appData.Df;

			List<Vector> lst = new List<Vector>();

			if (_appData.KagoMethod == KagoMethodType.Manual)
			{
				//POINT1-8-1
				//直立壁形成のため左下点と変化点を求める。
				var p = _kagoDrawingTools.GetLeftSidePointsOfKago(0, Df);

				p = CheckRemoveLastPoints(p);
				if (p != null)
				{
					lst.AddRange(p);
				}
				else
				{
					return null;
				}
			}
			else
			{
				//POINT1-8-2
				//ブロック左下からＤｆだけ上がった点を加える
				lst.Add(new Vector(_kagoDrawingTools.GetLeftSideX(0), 0));
				lst.Add(new Vector(_kagoDrawingTools.GetLeftSideX(Df), Df));
			}

			return trimSamePoint(lst);
		}

		//地層線４のデータ列を返す
		List<Vector> GetStratumLine4()
		{
			return GetBackCutLine();
		}

		//地層線６のデータを取得
		List<Vector> GetStratumLine6()
		{
			return GetExistingBlockRightLine();
		}

		//既設ブロック左ラインを取得
		List<Vector> GetExistingBlockLeftLine()
		{
			// Only the Free wall type has an existing block boundary.
			if (_appData.RetainingWall != RetainingWallType.Free)
			{
				return null;
			}

			List<Vector> lst = new List<Vector>();

			var backBorderLine = _appData.BackBorderLine;

			//既設ブロックの左側境界線
			//POINTS1-3
			for (int i = 0; i < backBorderLine.Count;++i)
			{
				// Each point is copied into a new Vector, so shifting the list in
				// GetExistingBlockRightLine leaves BackBorderLine as it was.
				lst.Add(new Vector(backBorderLine[i]));
			}

			//ＥＸ左平行線生成
			return trimSamePoint(lst);
		}

		//既設ブロック右ラインを取得
		List<Vector> GetExistingBlockRightLine()
		{
			var lst = GetExistingBlockLeftLine();
			if(lst != null)
			{ 
				// Right boundary is the left boundary moved right by ExistingBlockWidth; with
				// width 0 the two lines coincide.
				for (int i = 0; i < lst.Count; i++)
				{
					//左境界線を既設ブロック幅だけ右へずらす
					lst[i] += new Vector(_appData.ExistingBlockWidth, 0);
				}
			}

			return lst;
		}
		//構造物ポリゴンを取得
		List<Vector> GetKagoPoly()
		{
			// Left face runs bottom to top and the right face is reversed to top to bottom;
			// reversing the whole list gives a ring that starts at the bottom right, and the first
			// point is repeated at the end to close it.
			List<Vector> lst = new List<Vector>();

			//POINTS1-10
			lst.AddRange(GetBlockSurfaceLeft(false));

			//POINTS1-11
			var right = GetBlockSurfaceRight(false, 0);
			right.Reverse();
			lst.AddRange(right);
			lst.Reverse();

			lst = trimSamePoint(lst);
			//ループさせる
			lst.Add(lst.First());
						 
			return lst;
		}

		//背面土要素点群を取得
		List<Vector> GetBackSoilPoly()
		{
			if (!_appData.ConsidersEarthPressure)
			{
				return null;
			}

			// Without cutting, the polygon's left edge is the existing block's right boundary or
			// the block's right face, and it closes along the block's bottom height.
			List<Vector> lst = _figureGenerator.GetBackSoilUpperPoints();
			Vector btmR = _kagoDrawingTools.GetBottomRightOfBlock();
			List<Vector> nlst = new List<Vector>();
			//土圧考慮カット有りかどうか
			if (!_appData.ConsidersEarthPressureCutting)
			{
				if (_appData.RetainingWall == RetainingWallType.Free && _appData.ExistingBlockWidth > 0)
				{
					//既設ブロック幅よりは大きいので、既設ブロック右境界線
					nlst.AddRange(GetExistingBlockRightLine());
				}
				else
				{
					nlst.AddRange(GetBlockSurfaceRight(false, 0));
				}

				//ブロックと歪背部が宙に浮いているとき
				if (nlst.Last().Y != lst.First().Y)
				{
					//右端線を歪背部の上の右端部分に辺を伸ばす
					nlst.RemoveAt(nlst.Count - 1);
					// When the edge's top is not level with the first back-soil point, the last
					// point is replaced by one at the previous point's X and the back-soil height,
					// giving a vertical step. Example: edge ending at (4, 6) over (4, 3) with soil
					// starting at Y 5 becomes (4, 3), (4, 5).
					nlst.Add(new Vector(nlst.Last().X, lst.First().Y));
				}

				//歪背部土圧部分
				nlst.AddRange(lst);

				//右下に戻ってくる
				nlst.Add(new Vector(lst.Last().X, btmR.Y));
				// The list is reversed, trimmed and then closed by repeating the first point.
				nlst.Reverse();
				nlst = trimSamePoint(nlst);
				//ループさせる
				nlst.Add(nlst.First());
			}
			else
			{
				//cut後の右側点群
				var backRight = new List<Vector>();

				//カットをする
				//左側と右側を返す
				GetBackCutPoly(nlst, backRight);


			}
			// With cutting, nlst is the closed left part filled by GetBackCutPoly, and the right
			// part is discarded here.
			return trimSamePoint(nlst);
		}

		//背面土右要素点群を取得
		List<Vector> GetBackRightSoilPoly()
		{
			if (!_appData.ConsidersEarthPressure)
			{
				return null;
			}

			if (!_appData.ConsidersEarthPressureCutting)
			{
				return null;
			}

			// GetBackCutPoly fills its first argument with the left polygon and its second with
			// the right one, so roundback receives the part right of the cut line.
			List<Vector> roundback = new List<Vector>();
			List<Vector> backRight = new List<Vector>();

			//カットをする
			//左側と右側を返す
			GetBackCutPoly(backRight, roundback);

			return trimSamePoint(roundback);
		}

		/// <summary>
		/// Returns the pseudo cut segment only when both earth pressure and cutting apply and the
		/// segment meets the back-soil outline; otherwise null.
		/// </summary>
		List<Vector> GetBackCutLine()
		{
			//土圧を考慮しない場合は、ありえない
			if (!_appData.ConsidersEarthPressure)
			{
				return null;
			}

			//土圧カットの場合
			//再定義
			if (!_appData.ConsidersEarthPressureCutting)
			{
				return null;
			}

			List<Vector> nlst = new List<Vector>();

			//供用外途の歪背部形状(地表から見て右の地表面に接する→右背部ポリゴンの地表面をなす点群
			var back = _figureGenerator.GetBackSoilUpperPoints();
			// A point straight below the last surface point at Y 0 is appended, so the search also
			// covers a vertical edge at the far right.
			back = trimSamePoint(back);

			//背部ポリゴン終了（ループ）Y点を足す
			//ブロックがある場合は最上点まで足されてループする
			back.Add(new Vector(back.Last().X, 0));

			//擬似切り土面
			double topY = (_appData.H1 + _appData.H0) * 2;
			//POINTS1-9-1
			//POINTS1-9-2
			Vector brPoint = _kagoDrawingTools.GetBottomRightOfBlock();


			//既設ブロックのケース時
			if (_appData.RetainingWall == RetainingWallType.Free)
			{
				// Foot of the cut line: block bottom-right, moved right by ExistingBlockWidth for
				// the Free wall type and then by Bc; the line rises N3 horizontally per unit of
				// height up to 2*(H1+H0).
				brPoint += new Vector(_appData.ExistingBlockWidth, 0);
			}

			//POINTS1-9-3
			//根入れ考慮なし
			brPoint += new Vector(_appData.Bc, 0);

			//POINTS1-9-4
			Vector tlPoint = brPoint + new Vector(_appData.N3 * topY, topY);

			nlst.Add(brPoint);
			int hitPoint = -1;
			//背部地形ポリゴン1周分の地層直線で、擬似切り土面と交差する要素を探す
			//POINTS1-9-5
			for (int i = 0; i < back.Count - 1; i++)
			{
				Vector po = new Vector();
				// Stops at the first edge hit, counting from the start of the back-soil list, and
				// returns [foot, intersection].
				if (GetIntersection(brPoint, tlPoint, back[i], back[i + 1], ref po))
				{
					hitPoint = i;
					nlst.Add(po);
					break;
				}
			}
			//交点があるとき
			if (hitPoint >= 0)
			{
				//POINTS1-9-5-X
				return trimSamePoint(nlst);

			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Same cut geometry as GetBackCutLine. It splits the back-soil area along the cut line
		/// into a left polygon written to backLeft and, when the line meets the surface, a right
		/// polygon written to backRight.
		/// </summary>
		void GetBackCutPoly(List<Vector> backLeft, List<Vector> backRight)
		{
			List<Vector> back = _figureGenerator.GetBackSoilUpperPoints();
			back = trimSamePoint(back);
			back.Add(new Vector(back.Last().X, 0));

			double topY = (_appData.H1 + _appData.H0) * 2;
			Vector brPoint = _kagoDrawingTools.GetBottomRightOfBlock();
			if (_appData.RetainingWall == RetainingWallType.Free)
			{
				brPoint += new Vector(_appData.ExistingBlockWidth, 0);
			}
			brPoint += new Vector(_appData.Bc, 0);

			Vector tlPoint = brPoint + new Vector(_appData.N3 * topY, topY);

			Vector IntersactionPoint = default(Vector);
			// backRight always starts with the foot point, even when nothing is hit; in that case
			// it holds only that point.
			backRight.Add(brPoint);
			int hitPoint = -1;
			for (int i = 0; i < back.Count - 1; i++)
			{
				Vector po = new Vector();
				if (GetIntersection(brPoint, tlPoint, back[i], back[i + 1], ref po))
				{
					hitPoint = i;
					backRight.Add(po);
					//擬似切り土線下側を記録(※右ポリゴン形成用)
					for (int j = i + 1; j < back.Count; j++)
					{
						backRight.Add(back[j]);
					}
					// The right polygon runs from the intersection along the remaining surface
					// points, then down to Y 0 at the last X, and back to the foot, closing on its
					// first point.
					backRight.Add(new Vector(backRight.Last().X, 0));
					//地表の土圧領域の点から最下の右点を繋ぐ(※右ポリゴン形成用)
					backRight.Add(brPoint);

					IntersactionPoint.Set(po.X, po.Y);
					break;
				}
			}

			//地表から成る土圧領域を順次探す
				List<Vector> backLeftLine;
				// Left edge of the left polygon: the existing block's right boundary, or otherwise
				// the block's right face.
				if (_appData.RetainingWall == RetainingWallType.Free && _appData.ExistingBlockWidth > 0)
				{
					backLeftLine = GetExistingBlockRightLine();
				}
				else
				{
					double y = 0;
					// In the Free wall type with width 0, the face is cut off at the last
					// BackBorderLine height; elsewhere y stays 0, which means full height.
					if (_appData.RetainingWall == RetainingWallType.Free && _appData.ExistingBlockWidth ==0)
					{
						y = _appData.BackBorderLine.Last().Y;
					}
					backLeftLine = GetBlockSurfaceRight(false, y);
				}
				backLeft.AddRange(backLeftLine);
				// With no hit, the whole surface is kept and the polygon returns at the last X to
				// the height of the left edge's first point.
				if (hitPoint < 0)
				{
					backLeft.AddRange(back);
					//頭天端位置までやる
					backLeft.Add(new Vector(back.Last().X, backLeftLine.First().Y));

				}
				else 
				{
					//POINTS1-4-9-Y
					for (int k = 0; k <= hitPoint; k++)
					{
						backLeft.Add(back[k]);
					}
					backLeft.Add(IntersactionPoint);
					backLeft.Add(brPoint);
			}

			// Reversing puts the polygon in the opposite vertex order before the first point is
			// repeated to close it.
			backLeft.Reverse();
			backLeft.Add(backLeft.First());
		}

		
		//重複するＸＹ座標は取り除く
		List<Vector> trimSamePoint(List<Vector> _lst)
		{
			// Removes only neighbouring duplicates using Vector.Equals; a repeated closing point
			// survives because it never follows its twin.
			var ret = new List<Vector>();
			for (int i = 0; i < _lst.Count; ++i)
			{
				if (ret.Count > 0)
				{
					//当該点と直前点が同じときは当該点を追加しない
					if (!ret.Last().Equals(_lst[i]))
					{
						ret.Add(_lst[i]);
					}
				}
				else
				{
					ret.Add(_lst[i]);
				}
			}
			return ret;
		}

		//POINTS1-2
		//基礎地盤のポリゴンをリストとして
		//返す
		List<Vector> GetBaseSoilPoly()
		{
			//VB6：POINTS1-4
			Vector brPoint = _kagoDrawingTools.GetBottomRightOfBlock();
			// Foundation is a rectangle from _startX to GetRightX, from the block's bottom height
			// down 10 units. Example: bottom Y 0, _startX -10 and right edge 30 give (-10,0),
			// (-10,-10), (30,-10), (30,0) and back to (-10,0).
			double rightX = GetRightX();

			//右下からＰＴ分だけ延ばす
			///POINTS1-4-4
			Vector rb = new Vector(rightX, brPoint.Y);
			// PT_BOTTOM is -10, so adding it moves the point down, despite the name rt.
			Vector rt = new Vector(rightX, brPoint.Y + PT_BOTTOM);

			//左下だけ先にＰＴ分延ばす
			///POINTS1-4-5
			Vector lb = new Vector(_startX, brPoint.Y + PT_BOTTOM);

			//POINTS1-4-3	'左下点
			//左上は左下から真上に
			///POINTS1-4-6
			Vector lt = new Vector(_startX,brPoint.Y);

			List<Vector> lst = new List<Vector>();
			lst.Add(rb);
			lst.Add(rt);
			lst.Add(lb);
			lst.Add(lt);

			//巻き戻る
			lst.Reverse();

			//最後の点に最初の点を足す
			lst = trimSamePoint(lst);
			lst.Add(lst.First());
			return lst;

		}
		//POINTS1-3
		//ブロック左側の根入れ部分の基礎地盤をリストとして
		//返す
		List<Vector> GetBaseLeftSoilPoly()
		{
			//根入れなしは返す
			if (_appData.Df == 0)
			{
				return null;
			}
			//根入れ値
			var Df = _appData.Df;
			//左下点
			Vector lb = new Vector(_startX, Df);

			// Soil in front of the embedded part, left of the block: from (_startX, Df) down the
			// block's left side, then back to _startX at the lowest height reached.
			List<Vector> lst = new List<Vector>();
			lst.Add(lb);

			//VB6：POINTS1-2-2
			if (_appData.KagoMethod == KagoMethodType.Manual)
			{
				var p = _kagoDrawingTools.GetLeftSidePointsOfKago(0, Df);

				// A trailing level point is removed first; when fewer than two points remain, no
				// polygon is produced.
				p = CheckRemoveLastPoints(p);
				if (p != null)
				{
					p.Reverse();
					lst.AddRange(p);
				}
				else
				{
					return null;
				}

			}
			else
			{
			//VB6：POINTS1-2-1
			lst.Add(new Vector(_kagoDrawingTools.GetLeftSideX(Df), Df));
			lst.Add(new Vector(_kagoDrawingTools.GetLeftSideX(0), 0));
			}

			// Closes the bottom edge horizontally back to _startX.
			lst.Add(new Vector(_startX, lst.Last().Y));

			//巻き戻る
			lst.Reverse();

			//重複点除去
			lst = trimSamePoint(lst);
			//最後の点に最初の点を足す
			lst.Add(lst.First());

			return lst;
		}
		//POINTS1-4
		//ブロック右側の根入れ部分の基礎地盤をリストとして
		//返す
		List<Vector> GetBaseRightSoilPoly()
		{
			//土圧を考慮するならば返す
			if (_appData.ConsidersEarthPressure)
			{
				// Only exists without earth pressure and with Df > 0; otherwise FigureGenerator's
				// back soil takes this place.
				return null;
			}
			//根入れなしは返す
			if (_appData.Df == 0)
			{
				return null;
			}
			//根入れのＤｆがあると前地側が現れる。
			//Ｄｆ値
			var Df = _appData.Df;

			double rightX = GetRightX();
			Vector rb = new Vector(rightX, Df);

			//VB6：POINTS1-3-1-1-1
			List<Vector> lst = new List<Vector>();
			lst.Add(rb);

			//VB6：POINTS1-3-1-2-１
			if (_appData.KagoMethod == KagoMethodType.Manual)
			{
				var p = _kagoDrawingTools.GetRightSidePointsOfKago(0, Df);
				// Side points come bottom to top and are reversed so the outline runs from
				// (rightX, Df) down the right face.
				p.Reverse();
				lst.AddRange(p);
			}
			else
			{
			//VB6：POINTS1-3-1-2-1-1
			lst.Add(new Vector(_kagoDrawingTools.GetRightSideX(Df), Df));
			lst.Add(new Vector(_kagoDrawingTools.GetRightSideX(0), 0));
			}

			//VB6：POINTS1-3-1-3
			lst.Add(new Vector(rightX, lst.Last().Y));


			//VB6：POINTS1-3-1-4
			lst = trimSamePoint(lst);

			lst.Add(lst.First());

			return lst;
		}

		//ブロック経路
		//POINTS2-1
		//既設ブロックの外周のＸＹ座標リストを返します
		List<Vector> GetExistingBlocks()
		{

			//ケース１は返す
			if (_appData.RetainingWall != RetainingWallType.Free)
			{
				return null;
			}

			//ケース２でも既設ブロック幅はあるかな
			if (_appData.ExistingBlockWidth == 0)
			{
				return null;
			}

			// Ring of the existing block: its left boundary, then its right boundary walked top to
			// bottom; the whole ring is reversed and closed on its first point.
			List<Vector> lst = new List<Vector>();

			//左境界線を加えて
			//現在のブロック左境界点群を保存
			var existinglLine = GetExistingBlockLeftLine();
			lst.AddRange(existinglLine);


			//右境界線を右境界辺の最終点から右から左に処理する

			List<Vector> blockRtop = GetExistingBlockRightLine();
			blockRtop.Reverse();
			lst.AddRange(blockRtop);
			lst.Reverse();

			//重複点除去
			lst = trimSamePoint(lst);

			//最後の点にスタート地点を追加
			lst.Add(lst.First());

			return lst;
		}

		//トリミングを行い三角形の数を持つ
		//この後ＧＥＴＴＲＩＡＮＧＬＥで使用する中間生成物がある
		//POINTS3-1
		int GetTriangleFirst()
		{
			//ケース１は返す
			if(_appData.RetainingWall != RetainingWallType.Free)
			{
				// Starts the gap-cutting walk by resetting every cursor field; returns how many
				// times GetTriangle should be called, or 0 when no existing block is present.
				return 0;
			}

			//ケース２でも既設ブロック幅はあるかな
			if (_appData.ExistingBlockWidth == 0)
			{
				return 0;
			}

			//ＥＸ左平行線生成
			_existL = GetExistingBlockLeftLine();
			//地層線
			_stratumL = new List<Vector>();
			//ＥＸ左平行線カウンター
			_countE = 0;
			//判定用境目Ｙ座標
			_currentY = 0;
			//一つ前の点
			_beforeP = new Vector(0, 0);
			// Both cursors start at the origin, so the first triangle begins from (0, 0).
			_crossP= new Vector(0, 0);
			//外側表面の線を求める
			_blockR = GetKagoSurfaceRight(0);

			//VB6：POINTS3-1-3
			Vector p = _existL.Last();

			//最終点がブロックと交わらないときはブロック右側の点を加える
			Vector dummy = new Vector();
			// The last boundary point is tested as a zero-length segment; if it does not touch the
			// block's right face, the block's right-side point at that height is appended so the
			// walk ends on the block.
			if (GetCrossBlock(p, p, ref dummy) < 0)
			{
				var right = _kagoDrawingTools.GetRightSidePointsOfKago(p.Y, p.Y);
				if (right.Count > 0)
				{
					AddPoints(_existL, right.First());
				}
			}

			// The call count is the number of entries in RowN, whatever the boundary geometry;
			// extra calls past the end of the boundary add no new edges and tend to come out
			// degenerate, which returns null.
			return _appData.RowN.Count();
		}

		//取得できた件数分三角形を起こす
		//POINTS3-2
		List<Vector> GetTriangle()
		{
			// Each call walks the existing-block left boundary from _countE. It collects one
			// closed gap polygon between that boundary and the block's right face, up to the next
			// place where the boundary crosses the face. It also extends _stratumL along the way.
			List<Vector> ret = new List<Vector>();

			Vector C;
			Vector D;
			Vector p = new Vector();
			Vector p2 = new Vector();
            
			//VB6：POINTS3-2-12-12
			if (_existL[_countE].Y >= _beforeP.Y)
			{
				AddPoints(_stratumL, _existL[_countE]);
			}
			while (_countE < _existL.Count - 1)
			{
				C = _existL[_countE];
				D = _existL[_countE + 1];
				//VB6：POINTS3-2-1
				AddPoints(ret, _crossP);

				//Ｙ軸の進行続行判定
				///POINTS3-2-2
				AddPoints(ret, _beforeP);
				// A crossing means the gap closes here: the block face from the previous cut
				// height up to the crossing is appended, top-down, to finish the polygon.
				if (GetCrossBlock(C, D, ref p) >= 0)
				{
					AddPoints(_stratumL, p);

					List<Vector> temp = _kagoDrawingTools.GetRightSidePointsOfKago(_currentY, p.Y);


					//先頭と末尾で高さが重複する点を省く
					if (temp.Count >= 2)
					{
						// A leading point level with the next one is dropped, and so is a trailing
						// level point lying to the left, so the face does not double back along a
						// horizontal step.
						if (temp[0].Y == temp[1].Y)
						{
							temp.RemoveAt(0);
						}
					}

					if (temp.Count >= 2)
					{
						if (temp[temp.Count - 1].Y == temp[temp.Count - 2].Y &&
							temp[temp.Count - 1].X < temp[temp.Count - 2].X)
						{
							temp.RemoveAt(temp.Count - 1);
						}
					}
					temp.Reverse();
					ret.AddRange(temp);

					_currentY = p.Y;
					_crossP = p;
					_beforeP = p;
					// Face is rebuilt from just above the crossing; GetKagoSurfaceRight adds 0.01,
					// so the next search does not find the same crossing again.
					_blockR = GetKagoSurfaceRight(p.Y);
					//POINTS3-2-5,8-1
					if (GetCrossBlock(C, D, ref p2) >= 0)
					{
						// When the same boundary segment crosses the face again higher up, the
						// cursor stays on it so the next call starts from the new crossing.
						break;
					}
					// Otherwise the walk moves past the segment and the next triangle starts from
					// its end point D.
					_beforeP = D;
					_countE++;
					break;
				}
				else
				{
					//POINTS3-2-2-1
					AddPoints(ret, C);
					//POINTS3-2-2-2
					AddPoints(ret, D);
					//POINTS3-2-2-3
					_beforeP = _crossP = D;
					AddPoints(_stratumL, D);
				}

				_countE++;
			}

			// Returns null for fewer than three points or points all on one horizontal or vertical
			// line; otherwise the polygon is closed on its first point.
			if (!IsValidPoly(ret))
			{
				return null;
			}
			//ループさせる
			AddPoints(ret, ret.First());

			return trimSamePoint(ret);

		}
		//水平線とブロックの交点を探す
		//交点が見つかればその番号を返す
		int GetCrossBlock(Vector p1, Vector p2, ref Vector p)
		{
			// Returns the index of the first edge of _blockR that the segment p1-p2 crosses,
			// writing the crossing into p; returns -1 when there is none.
			if(_blockR == null)
			{
				return -1;
			}

			int ret = -1;
			for (int i = 0; i < _blockR.Count - 1; ++i)
			{
				// NaN results come from collinear overlaps and are skipped, as is a crossing at p1
				// itself, so a walk starting on the face does not stop where it begins.
				if(GetIntersection(p1, p2, _blockR[i], _blockR[i + 1], ref p) && !(double.IsNaN(p.X) || double.IsNaN(p.Y)))
				{
					//外側からの境界線との同じ点で求まった点を除外する。逆判定
					if (!p1.Equals(p))
					{
						ret = i;
						break;
					}
				}
			}
			return ret;
		}

		//末尾データと比較して同じデータは追加しない
		void AddPoints(List<Vector> lst, Vector addP)
		{
			// Appends unless the point equals the current last one; earlier points are not
			// checked.
			if (lst.Count == 0)
			{
				lst.Add(addP);
			}
			else
			{
				if (!lst.Last().Equals(addP))
				{
					lst.Add(addP);
				}
			}
		}

		//２点以下や線で並んでいる場合は三角形ポリゴンとして
		//成立しないので判定する
		bool IsValidPoly(List<Vector> lst)
		{
			//２点以下ならば偽
			if (lst.Count <= 2)
			{
				// Example: (0,0), (1,0), (2,0) share Y 0, so the list is rejected even though it
				// has three points.
				return false;
			}
			//最初の点
			double xFix = lst[0].X;
			double yFix = lst[0].Y;

			bool isXSame = true;
			bool isYSame = true;
			//２点目から点分繰り返し、違っていたら偽にする
			for (int i = 1; i < lst.Count; ++i)
			{
				if (lst[i].X != xFix) isXSame = false;
				if (lst[i].Y != yFix) isYSame = false;
			}

			//どちらかが全て同じならば、三角形ポリゴンとして成立しない
			if (isXSame || isYSame)
			{
				return false;
			}

			return true;
		}

		//水位線算定
		//POINTS4-1
		List<Vector> GetWaterLine()
		{
			// Water line: a front level at Hd from _startX, and a back level at H2 that reaches
			// the right edge; null when neither side applies.
			if (!_appData.ConsidersFrontWater && !_appData.ConsidersBackWater)
			{
				return null;
			}

			//設計水深Ｈｄ
			double Hd = _appData.Hd + _appData.Df;
			//背面水位
			double frontWokkaB = _appData.H2;
			//土圧の接続するＸ座標
			double con = 0;

			List<Vector> arr1 = new List<Vector>();

			_figureGenerator.GetBackSoilUpperPoints();

			if(_appData.ConsidersFrontWater)
			{
				con = 0;
				//ブロックの左上点から左上点に水位線
				if (_appData.ConsidersWaterShield)
				{
					// With a water shield, the front level stops at the shield's first point at
					// height Hd; otherwise it runs to GetRightX.
					con = _kagoDrawingTools.GetWaterShildPoints(Hd, Hd).First().X;
				}
				else
				{
					con = GetRightX();
				}


				AddPoints( arr1, new Vector(_startX , Hd));
				AddPoints(arr1, new Vector(con, Hd));

			}

			//POINTS4-1-2
			//POINTS4-2
			if (_appData.ConsidersBackWater && frontWokkaB > 0)
			{
				//VB6：POINTS4-2-1

				double con2 = _kagoDrawingTools.GetWaterShildPoints(frontWokkaB, frontWokkaB).First().X;

				// When the back-water shield point does not lie right of the front end (con is 0
				// if there is no front water), the line drops or rises straight at con to H2.
				if (con2 <= con)
				{
					con2 = con;

					AddPoints(arr1, new Vector(con2 , frontWokkaB));
				}
				else
				{
					//始点と終点が違う場合、始終の高さだけでブロック図数を描く
					//こっちが上なら他の高さまで伸ばす
					double upside = Hd < frontWokkaB ? Hd : frontWokkaB;

					// Otherwise the shield outline between the lower and the higher of the two
					// levels is inserted, reversed when Hd is above H2, so the line runs from the
					// front level to the back level.
					double downside = Hd < frontWokkaB ? frontWokkaB : Hd;
					var waterList = trimSamePoint(_kagoDrawingTools.GetWaterShildPoints(upside,downside));
					//大きいほうから書いた場合は逆順にする
					if (Hd > frontWokkaB)
					{
						waterList.Reverse();
					}
					arr1.AddRange(waterList);

				}

				//最後に土圧要素の継ぎ合わせをする
				con  = GetRightX();
				// The back level is carried horizontally to the right edge at height H2.
				AddPoints(arr1, new Vector(con, frontWokkaB));
			}



			return trimSamePoint(arr1);
		}


		//ブロックの上部に当たる箇所のポイントを取得します
		List<Vector> GetBlockSurfaceLeft(bool thinkDf = true)
		{

			// Manual blocks follow the left face from Df, or from 0 when thinkDf is false, up to
			// N*H, then add the top width to the last point. Other blocks give the left side at
			// that height and the top-left corner.
			List<Vector> lst = new List<Vector>();
			//POINTS1-10-2
			if (_appData.KagoMethod == KagoMethodType.Manual)
			{
				//直立壁の外周線で直立壁左側のポイント
				lst.AddRange( _kagoDrawingTools.GetLeftSidePointsOfKago(thinkDf?_appData.Df:0,_appData.N * _appData.H));
				//頭天幅を加える
				lst.Add(lst.Last() + new Vector(_kagoDrawingTools.GetTopWidthOfBlock(), 0));
			}
			else
			{
				//左側は下端と左上の点で終わる
				double y0 = thinkDf ? _appData.Df : 0;
				lst.Add(new Vector(_kagoDrawingTools.GetLeftSideX(y0), y0));
				lst.Add(_kagoDrawingTools.GetTopLeftOfBlock());
			}

			return trimSamePoint(lst);
		}

		//POINTS1-4-1?
		//POINTS1-11-1?
		//ブロックの上部に当たる箇所のポイントを取得します
		//Dfあるなしと上部点がある場合はの処理有り
		List<Vector> GetBlockSurfaceRight(bool thinkDf = false, double upperY = 0)
		{

			// upperY of 0 means the full height N*H; thinkDf picks Df or 0 as the lower bound.
			// Both only matter for Manual blocks.
			List<Vector> lst = new List<Vector>();
			if (_appData.KagoMethod == KagoMethodType.Manual)
			{
				//直立壁の外周線で直立壁右側のポイント
				//Df有無 と上部cut関係
				//POINTS1-4-1-3
				lst.AddRange(_kagoDrawingTools.GetRightSidePointsOfKago(thinkDf ? _appData.Df : 0, upperY == 0 ? _appData.N * _appData.H : upperY));
			}
			else
			{
				//右下と右上の点を出すだけ
				var br = _kagoDrawingTools.GetBottomRightOfBlock();
				// Non-Manual blocks always return the bottom-right and top-right corners, whatever
				// the arguments.
				lst.Add(new Vector(_kagoDrawingTools.GetRightSideX(br.Y), br.Y));
				lst.Add(_kagoDrawingTools.GetTopRightOfBlock());
			}
			return trimSamePoint(lst);
		}

		//既設ブロックとの隙間処理に使う側面ポイントを取得する
		List<Vector> GetKagoSurfaceRight(double lowerY)
		{
			if (_appData.KagoMethod == KagoMethodType.Manual)
			{
				//直立壁の外周線で直立壁側のポイント
				var lst = new List<Vector>();
				// Starts 0.01 above lowerY, so a face point at exactly lowerY is left out.
				var right = _kagoDrawingTools.GetRightSidePointsOfKago(lowerY + 0.01,_appData.N * _appData.H);
				lst.AddRange(right);

				return trimSamePoint(lst);
			}
			return null;
		}


		//土圧考慮ならば、背面土上側の最後の点のＸ。
		//そうでないならば、底面右下点の右分を求めて返す。
		double GetRightX()
		{
			// With earth pressure the right edge is the X of the last back-soil surface point;
			// otherwise the block's bottom-right X plus 10.
			double rightX = 0;
			//土圧考慮ならば
			if (_appData.ConsidersEarthPressure)
			{
				var back = _figureGenerator.GetBackSoilUpperPoints();
				Vector a = back.Last();
				rightX = a.X;
			}
			else
			{
				rightX = _kagoDrawingTools.GetBottomRightOfBlock().X + PT_PLUS_RIGHT;
			}

			return rightX;

		}

		//リストの一番高いY座標を求める
		double GetListTopY(List<Vector> _lst)
		{
			//リストの最大
			double maxY = double.MinValue;
			// An empty list returns double.MinValue.
			for (int i = 0; i < _lst.Count; ++i)
			{
				if (_lst[i].Y > maxY)
				{
					maxY = _lst[i].Y;
				}

			}

			return maxY;
		}

		//「dst」線を「src」線に重なる箇所で分割する
		List<List<Vector>> DivideLine(List<Vector> src, List<Vector> dst)
		{
			// Breaks dst into pieces at each stretch where its segments lie on src, searching dst
			// only forward from staCount0. Each piece runs from the end of the previous overlap up
			// to and including the first point of the next overlapping segment.
			var ret = new List<List<Vector>>();

			//どこまで配置が終わっているか前回の終了時の点の数を持つ
			int staCount0 = 0;
			for (int i = 0; i < src.Count - 1; ++i)
			{
				//ｐｔ１→ｐｔ２の直線上にあるdstを【staCount0】から最後まで見ていって、
				//もし一致したdstがあれば番号を返す。
				int hitCount = SearchOnLine(src[i], src[i + 1], dst, staCount0);
				if (hitCount >= 0)
				{
					List<Vector> retPoint = new List<Vector>();
					ret.Add(retPoint);

					//左の外周線を最新の一致点まで足し込む
					for (int j = staCount0; j <= hitCount; ++j)
					{
						retPoint.Add(new Vector(dst[j]));
					}
					//次の始点を記録
					staCount0 = hitCount + 1;

					//続けて一致する線分を読み飛ばす
					i++;
					// Later src segments that keep matching dst only move staCount0 forward, so a
					// long shared stretch produces a single break.
					for (; i < src.Count - 1; ++i)
					{
						hitCount = SearchOnLine(src[i], src[i + 1], dst, staCount0);
						//一致しない場合は終わり
						if (hitCount < 0)
						{
							break;
						}
						staCount0 = hitCount + 1;
					}
				}
			}

			//最後までいっていない場合、最後点まで足す
			if (staCount0 < dst.Count)
			{
				// Tail piece: dst points whose following segment does not lie on src, plus the
				// final dst point.
				List<Vector> retPoint = new List<Vector>();
				ret.Add(retPoint);

				int staLine = 0;

				for (int i = staCount0; i < dst.Count - 1; ++i)
				{
					//dst側の２点で形成される線分に含まれるsrcの初めての番号を探す
					int hitCount = SearchOnLine(dst[i], dst[i + 1], src, staLine);

					//見つからない場合、dst側のポイントが入る
					if (hitCount < 0)
					{
						// A point starting a segment that lies on src is left out of the tail
						// piece.
						retPoint.Add(new Vector(dst[i]));
					}
					else
					{
						//見つかった場合、
						//ヒット位置から次からスタート
						staLine = hitCount + 1;
					}
				}
				//最後の点を足し込む
				retPoint.Add(dst.Last());
			}
			return ret;
		}

		//ｐｔ１→ｐｔ２の直線上にあるpolyを【sta】から最後まで見ていって、
		//もし一致したpolyの線分があればその番号を返す。
		int SearchOnLine(Vector p1, Vector p2, List<Vector> poly, int sta = 0)
		{
			// Returns the first index, at or after sta, whose poly segment lies on the line
			// through p1 and p2, or -1 if none does.
			int ret = -1;
			for (int i = sta; i < poly.Count - 1; ++i)
			{
				//線を含むかの判定を各ラインに対して行って、線が見つかれば判定を終わり、
				//ヒットしたという番号を返す。
				if (IsOnLine(p1, p2, poly[i], poly[i + 1]))
				{
					ret = i;
					break;
				}
			}
			return ret;
		}
		bool IsOnLine(Vector p1, Vector p2, Vector p3, Vector p4)
		{
			//ポイントP１を基準線
			double temp = p1.Y < p2.Y ? p1.Y : p2.Y;
			//ポイントP２を基準線
			double temp2 = p1.Y < p2.Y ? p2.Y : p1.Y;
			// At least one end of p3-p4 must fall within the Y range of p1-p2; otherwise the
			// segments are not treated as overlapping.
			if ((temp <= p3.Y && p3.Y <= temp2) || (temp <= p4.Y && p4.Y <= temp2))
			{
				// Identical segments match directly.
				if (p1.Equals(p3) && p2.Equals(p4))
				{
					return true;
				}
				//同じ角度
				if (System.Math.Abs((p1 - p2).Angle - (p3 - p4).Angle) < 1.0e-6)
				{
					//交互の点が接続している場合同じ条件は探さない
					if (p1.Equals(p4) || p2.Equals(p3))
					{
						// Segments with the same direction that only meet end to start are treated
						// as neighbours, not overlaps.
						return false;
					}
				}


				Vector p = new Vector();
				if (GetIntersection(p1, p2, p3, p4, ref p))
				{
					//重なっている場合は交点が定まらない
					if (double.IsNaN(p.X) && double.IsNaN(p.Y))
					{
						// Collinear segments make every signed area 0, so s is 0/0 and the point
						// is NaN; this is what marks an overlap.
						return true;
					}
				}
			}
			return false;
		}


		//交点検索
		bool GetIntersection(Vector a, Vector b, Vector c, Vector d, ref Vector p)
		{
			// p1 and p2 give the sides of d and c relative to line a-b; a product below Tolerance
			// means c-d reaches or crosses that line.
			double p1 = SignedTriArea(a, b, d);
			double p2 = SignedTriArea(a, b, c);
			double s = 0;
			if (p1 * p2 < Tolerance)
			{
				double p3 = SignedTriArea(c, d, a);
				// p4 equals the signed area of c, d and b, so p3 * p4 checks that a and b lie on
				// opposite sides of c-d.
				double p4 = p3 + p2 - p1;

				if (p3 * p4 < Tolerance)
				{
					//fraction to intersection
					s = p3 / (p3 - p4);
					//比率ｓを掛けて足す
					p = a + s * (b - a);
					// Example: a(0,0), b(2,0), c(1,-1), d(1,1) give p1 = 2, p2 = -2, p3 = 2, p4 =
					// -2, so s = 2/4 = 0.5 and p = (1,0).
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Signed triangle area
		///  <remarks>外積はまさに三角形の面積。
		///   三角形2倍の面積の計算は外積で可能。 
		///   2倍の面積には符号があり、回り方向によって + か – になる。</remarks>
		/// </summary>
		/// <param name="a"></param>
		/// <param name="b"></param>
		/// <param name="c"></param>
		/// <returns></returns>
		double SignedTriArea(Vector a, Vector b, Vector c)
		{
			// Twice the signed area of the triangle: positive for a counter-clockwise a, b, c.
			// Example: (0,0), (1,0), (0,1) give 1.
			return (a.X - c.X) * (b.Y - c.Y) - (a.Y - c.Y) * (b.X - c.X);
		}
	}
}
