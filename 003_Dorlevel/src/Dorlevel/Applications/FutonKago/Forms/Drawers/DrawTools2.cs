/*
 * Builds, once per process, one table of GDI+ pens, brushes and fonts plus numeric and color
 * settings, which drawers look up by string key. The static constructor creates the table and
 * fills it through init. The public getters only read the table, casting the stored object to the
 * type the caller asks for. Pens, brushes and fonts are wrapped in SharedObject, while sizes,
 * offsets and the background color are stored as plain int, double and Color. An entry that
 * depends on another one, such as a font built from a size entry or a dash pattern set on a stored
 * pen, must be added after that entry.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using Dorlevel;
using Dorlevel.Drawing;
using Dorlevel.Drawing.Entities;
using Dorlevel.Drawing.Renderers;
using Dorlevel.Applications.FutonKago.Files;
using Dorlevel.Applications.FutonKago.Data;
using Dorlevel.Geometry;

namespace Dorlevel.Applications.FutonKago.Forms.Drawers
{
	public static class DrawTools2
	{
		#region データ定義(private)
		/// <summary>
		/// Assigned by the static constructor before any public member can run, so the getters
		/// never see the null initial value.
		/// </summary>
		private static ValuesDictionary _values = null;
		#endregion

		#region メソッド[プロパティv2]

		//---------------------------------------------------------------------
		// 取得
		//---------------------------------------------------------------------
		public static T Get<T>(string name)
		{
			// The stored value comes back as an object and is cast to T, so T must match what init
			// stored: '寸法線フォントサイズ' was added as int and '寸法線-補助線離れ' as double, and unboxing either
			// one as the other type throws InvalidCastException.
			return (T)_values[name];
		}

		public static SharedObject<Pen> GetPen(string name)
		{
			// Shorthand for Get<SharedObject<Pen>>; a key that holds a brush, font or number fails
			// this cast in the same way.
			return (SharedObject<Pen>)_values[name];
		}

		public static SharedObject<Brush> GetBrush(string name)
		{
			return (SharedObject<Brush>)_values[name];
		}

		public static SharedObject<Font> GetFont(string name)
		{
			return (SharedObject<Font>)_values[name];
		}
		#endregion

		#region コンストラクタ
		static DrawTools2()
		{
			// The table must exist before init runs, because init both adds to _values and reads
			// back through GetPen and _values.Get while filling it.
			_values = new ValuesDictionary();
			init();
		}
		#endregion

		#region メソッド[private]
		private static void init()
		{
			// No public member adds or removes entries, so the keys added here are the only ones
			// the getters can return. The transparent pen and the zero-alpha brush below draw
			// nothing visible.
			_values.Add<SharedObject<Pen>>("透明ペン", new SharedObject<Pen>(new Pen(Color.Transparent, 1)));
			_values.Add<SharedObject<Brush>>("透明ブラシ", new SharedObject<Brush>(new SolidBrush(Color.FromArgb(0, Color.Transparent))));
			_values.Add<SharedObject<Brush>>("赤ブラシ", new SharedObject<Brush>(new SolidBrush(Color.Red)));
			_values.Add<SharedObject<Pen>>("地面ペン", new SharedObject<Pen>(new Pen(Color.Brown, 1)));
			// An alpha of 230 out of 255 leaves this fill about 90% opaque.
			_values.Add<SharedObject<Brush>>("地面ブラシ", new SharedObject<Brush>(new SolidBrush(Color.FromArgb(230, Color.SandyBrown))));

			_values.Add<SharedObject<Pen>>("かごペン", new SharedObject<Pen>(new Pen(Color.DarkSlateGray, 2)));
			_values.Add<SharedObject<Pen>>("網部ペン", new SharedObject<Pen>(new Pen(Color.DarkSlateGray, 1)));
			_values.Add<SharedObject<Brush>>("かごブラシ", new SharedObject<Brush>(new SolidBrush(Color.FromArgb(255, Color.DarkGray))));
			_values.Add<SharedObject<Brush>>("網部ブラシ", new SharedObject<Brush>(new SolidBrush(Color.FromArgb(255, 209, 209, 209))));

			_values.Add<SharedObject<Pen>>("背面土ペン", new SharedObject<Pen>(new Pen(Color.SaddleBrown, 3)));
			_values.Add<SharedObject<Brush>>("背面土ブラシ", new SharedObject<Brush>(new SolidBrush(Color.FromArgb(255, Color.Wheat))));

			_values.Add<SharedObject<Pen>>("背面土ペン2", new SharedObject<Pen>(new Pen(Color.FromArgb(255, 200, 140, 100), 2f)));
			// The dash pattern is set on the pen reached through the stored entry, so this lookup
			// must come after the Add. GDI+ multiplies dash lengths by pen width, so with width 2
			// the pattern {2, 2} gives 4-pixel dashes and 4-pixel gaps.
			GetPen("背面土ペン2").Value.DashPattern = new float[] { 2, 2 };
			_values.Add<SharedObject<Brush>>("背面土ブラシ2", new SharedObject<Brush>(new SolidBrush(Color.FromArgb(255, 200, 140, 100))));



			// The size is stored as its own int entry ahead of the font, because the next line
			// reads it back. The font is built from the value at this moment, so changing the int
			// later would not resize the font.
			_values.Add<int>("寸法線フォントサイズ", 10);
			_values.Add<SharedObject<Font>>("寸法線フォント", new SharedObject<Font>(new Font("Arial", _values.Get<int>("寸法線フォントサイズ"), FontStyle.Regular, GraphicsUnit.Pixel)));
			_values.Add<SharedObject<Pen>>("寸法線ペン", new SharedObject<Pen>(new Pen(Color.Black, 1f)));
			_values.Add<SharedObject<Brush>>("寸法線ブラシ", new SharedObject<Brush>(new SolidBrush(Color.FromArgb(255, Color.Black))));
			Pen lPen = new Pen(Color.Black, 1f);
			// An outline arrowhead 4 pen widths wide and 8 long is set on both ends, unlike the
			// filled single-ended caps further down.
			lPen.CustomStartCap = new AdjustableArrowCap(4f, 8f, false);
			lPen.CustomEndCap = new AdjustableArrowCap(4f, 8f, false);
			lPen.LineJoin = LineJoin.Round;
			_values.Add<SharedObject<Pen>>("寸法線矢印ペン", new SharedObject<Pen>(lPen));
			_values.Add<SharedObject<Font>>("寸法線フォント2", new SharedObject<Font>(new Font("Arial", 1, FontStyle.Regular, GraphicsUnit.Pixel)));


			_values.Add<int>("背面土パラメーターフォントサイズ", 14);
			_values.Add<SharedObject<Font>>("背面土パラメーターフォント", new SharedObject<Font>(new Font("ＭＳ ゴシック", _values.Get<int>("背面土パラメーターフォントサイズ"), FontStyle.Regular, GraphicsUnit.Pixel)));


			_values.Add<int>("角度寸法線フォントサイズ", 12);
			_values.Add<SharedObject<Font>>("角度寸法線フォント", new SharedObject<Font>(new Font("Arial", _values.Get<int>("角度寸法線フォントサイズ"), FontStyle.Regular, GraphicsUnit.Pixel)));

			_values.Add<double>("寸法線-補助線離れ", 8);
			_values.Add<double>("寸法線-補助線延長", 3);
			_values.Add<double>("寸法線-テキスト離れ", 2);
			// This is the only negative offset in the table. Like the three entries above it, it
			// is stored as a double and must be read with Get<double>.
			_values.Add<double>("寸法線-下配置テキスト離れ", -3);

			_values.Add<SharedObject<Pen>>("角度寸法線ペン", new SharedObject<Pen>(new Pen(Color.Red, 1f)));



			_values.Add<SharedObject<Pen>>("上載荷重ペン", new SharedObject<Pen>(new Pen(Color.Black, 1f)));
			_values.Add<SharedObject<Brush>>("上載荷重ブラシ", new SharedObject<Brush>(new SolidBrush(Color.FromArgb(255, Color.Black))));
			Pen lUwoadArrowPen = new Pen(Color.Black, 1f);
			// A filled 2-by-5 cap is set on the start point only, so the arrowhead appears where
			// the line begins.
			lUwoadArrowPen.CustomStartCap = new AdjustableArrowCap(2f, 5f, true);
			_values.Add<SharedObject<Pen>>("上載荷重矢印ペン", new SharedObject<Pen>(lUwoadArrowPen));


			_values.Add<int>("pvフォントサイズ", 14);
			Pen pvPen = new Pen(Color.Red, 1f);
			pvPen.CustomStartCap = new AdjustableArrowCap(2f, 5f, true);
			_values.Add<SharedObject<Pen>>("pvラインペン", new SharedObject<Pen>(pvPen));
			_values.Add<SharedObject<Font>>("pvフォント", new SharedObject<Font>(new Font("Arial", _values.Get<int>("pvフォントサイズ"), FontStyle.Bold, GraphicsUnit.Pixel)));
			_values.Add<SharedObject<Brush>>("pvブラシ", new SharedObject<Brush>(new SolidBrush(Color.FromArgb(180, Color.Red))));
			// The size comes from the shared pv size minus 4, so with 'pvフォントサイズ' at 14 this font
			// is 10 pixels. This font and the next one both need that int entry to have been added
			// first.
			_values.Add<SharedObject<Font>>("pvフォント2", new SharedObject<Font>(new Font("Arial", _values.Get<int>("pvフォントサイズ") - 4, FontStyle.Bold, GraphicsUnit.Pixel)));
			_values.Add<SharedObject<Font>>("原点フォント", new SharedObject<Font>(new Font("ＭＳ ゴシック", _values.Get<int>("pvフォントサイズ"), FontStyle.Bold, GraphicsUnit.Pixel)));


			_values.Add<SharedObject<Pen>>("土圧赤ペン", new SharedObject<Pen>(new Pen(Color.Red, 2f)));

			_values.Add<SharedObject<Pen>>("勾配線ペン", new SharedObject<Pen>(new Pen(Color.Black, 1f)));
			GetPen("勾配線ペン").Value.DashPattern = new float[] { 4, 2 };


			// 水位 ====
			_values.Add<SharedObject<Pen>>("水位ペン", new SharedObject<Pen>(new Pen(Color.DodgerBlue, 2f)));
			// The hatch draws diagonal lines in alpha-200 blue over a transparent background, so
			// whatever lies beneath stays visible between the lines.
			_values.Add<SharedObject<Brush>>("水位ブラシ", new SharedObject<Brush>(new HatchBrush(HatchStyle.ForwardDiagonal, Color.FromArgb(200, Color.DodgerBlue), Color.Transparent)));
			_values.Add<SharedObject<Pen>>("遮水シート線ペン", new SharedObject<Pen>(new Pen(Color.FromArgb(200, Color.Yellow), 3f)));
			_values.Add<SharedObject<Pen>>("水圧ポリゴン線", new SharedObject<Pen>(new Pen(Color.FromArgb(255, Color.RoyalBlue), 3f)));
			Pen lWaterArrow = new Pen(Color.FromArgb(255, Color.DeepPink), 2f);
			lWaterArrow.CustomStartCap = new AdjustableArrowCap(4f, 6f, true);
			_values.Add<SharedObject<Pen>>("水圧矢印", new SharedObject<Pen>(lWaterArrow));
			Pen lApplyPointPen = new Pen(Color.Red, 1f);
			lApplyPointPen.CustomStartCap = new AdjustableArrowCap(4f, 8f, false);
			_values.Add<SharedObject<Pen>>("作用位置線ペン", new SharedObject<Pen>(lApplyPointPen));

			// 漂砂 ------------
			// 流体力線
			_values.Add<SharedObject<Pen>>("流体力線", new SharedObject<Pen>(new Pen(Color.FromArgb(255, Color.Blue), 2)));
			// 流体力矢印
			Pen lFluidForceArrowPen = new Pen(Color.FromArgb(255, Color.Blue), 2);
			// This arrow uses the end cap, while the other arrow pens here use the start cap, so
			// its head sits at the line's final point.
			lFluidForceArrowPen.CustomEndCap = new AdjustableArrowCap(3, 5, true);
			_values.Add<SharedObject<Pen>>("流体力矢印", new SharedObject<Pen>(lFluidForceArrowPen));
			// 仮想擁壁のペン
			_values.Add<SharedObject<Pen>>("仮想擁壁", new SharedObject<Pen>(new Pen(Color.FromArgb(255, Color.Blue), 2f)));

			// 土圧関係図用==========
			_values.Add<SharedObject<Pen>>("土圧関係図-折れ線ペン", new SharedObject<Pen>(new Pen(Color.Red, 1f)));
			_values.Add<SharedObject<Pen>>("土圧関係図-背景ペン", new SharedObject<Pen>(new Pen(Color.DimGray, 1f)));
			// The outer FromArgb(255, ...) only sets alpha to 255 on a gray of 230, 230, 230 that
			// is already opaque, so the result is that gray.
			_values.Add<SharedObject<Brush>>("土圧関係図-背景ブラシ", new SharedObject<Brush>(new SolidBrush(Color.FromArgb(255, Color.FromArgb(255, 230, 230, 230)))));
			_values.Add<SharedObject<Pen>>("土圧関係図-補助線ペン", new SharedObject<Pen>(new Pen(Color.FromArgb(150, Color.IndianRed), 1f)));
			GetPen("土圧関係図-補助線ペン").Value.DashPattern = new float[] { 4, 4 };
			_values.Add<SharedObject<Pen>>("土圧関係図-選択ペン", new SharedObject<Pen>(new Pen(Color.FromArgb(150, Color.DarkBlue), 1f)));
			GetPen("土圧関係図-選択ペン").Value.DashPattern = new float[] { 4, 4 };
			_values.Add<SharedObject<Pen>>("土圧関係図-マーカーペン", new SharedObject<Pen>(new Pen(Color.Red, 1f)));
			_values.Add<SharedObject<Brush>>("土圧関係図-マーカーブラシ", new SharedObject<Brush>(new SolidBrush(Color.FromArgb(255, Color.Red))));
			_values.Add<SharedObject<Pen>>("土圧関係図-目盛線ペン", new SharedObject<Pen>(new Pen(Color.Gray, 1f)));
			GetPen("土圧関係図-目盛線ペン").Value.DashPattern = new float[] { 2, 2 };


			// スタート画面テキスト描画用
			_values.Add<SharedObject<Font>>("スタート画面テキストフォント", new SharedObject<Font>(new Font("ＭＳ ゴシック", 1, FontStyle.Regular, GraphicsUnit.Pixel)));
			_values.Add<SharedObject<Brush>>("スタート画面テキストブラシ", new SharedObject<Brush>(new SolidBrush(Color.FromArgb(255, Color.Green))));


			// Stored as a bare Color rather than a SharedObject, so it is read with Get<Color>;
			// the GetPen, GetBrush and GetFont shortcuts don't apply.
			_values.Add<Color>("背景色", Color.FromArgb(255, 250, 250, 250));
			_values.Add<SharedObject<Pen>>("背面境界線ペン", new SharedObject<Pen>(new Pen(Color.DeepPink, 4)));
			GetPen("背面境界線ペン").Value.DashPattern = new float[] { 2, 2 };


			// 任意配置かご
			_values.Add<SharedObject<Pen>>("任意配置かごペン1", new SharedObject<Pen>(new Pen(Color.Blue, 2)));
			_values.Add<SharedObject<Brush>>("任意配置かごブラシ1", new SharedObject<Brush>(new SolidBrush(Color.FromArgb(255, Color.Cyan))));
			_values.Add<SharedObject<Pen>>("任意配置かごペン2", new SharedObject<Pen>(new Pen(Color.DarkSlateGray, 2)));
			_values.Add<SharedObject<Brush>>("任意配置かごブラシ2", new SharedObject<Brush>(new SolidBrush(Color.FromArgb(150, Color.MidnightBlue))));

			// 追加かご
			_values.Add<SharedObject<Pen>>("追加かごペン", new SharedObject<Pen>(new Pen(Color.DarkSlateGray, 2)));
			_values.Add<SharedObject<Brush>>("追加かごブラシ", new SharedObject<Brush>(new SolidBrush(Color.FromArgb(100, Color.MidnightBlue))));

			// 既設ブロック
			_values.Add<SharedObject<Pen>>("既設ブロックペン", new SharedObject<Pen>(new Pen(Color.DarkSlateGray, 2)));
			_values.Add<SharedObject<Brush>>("既設ブロックブラシ", new SharedObject<Brush>(new SolidBrush(Color.FromArgb(255, Color.LightGray))));

			// 土圧作用位置線
			_values.Add<SharedObject<Pen>>("土圧作用位置線ペン", new SharedObject<Pen>(new Pen(Color.DarkMagenta, 2f)));
			GetPen("土圧作用位置線ペン").Value.DashPattern = new float[] { 2, 2 };


			// 試行くさびピッチ表示用
			_values.Add<SharedObject<Pen>>("試行くさびピッチペン", new SharedObject<Pen>(new Pen(Color.RosyBrown, 1f)));

			// 任意配置原点用
			_values.Add<SharedObject<Pen>>("任意配置原点ペン", new SharedObject<Pen>(new Pen(Color.Black, 3f)));
			_values.Add<SharedObject<Font>>("任意配置原点フォント", new SharedObject<Font>(new Font("Arial", 14f, FontStyle.Bold, GraphicsUnit.Pixel)));
			_values.Add<SharedObject<Brush>>("任意配置原点ブラシ", new SharedObject<Brush>(new SolidBrush(Color.FromArgb(255, Color.White))));

			// 土圧グラフ選択用（背面）
			_values.Add<SharedObject<Font>>("土圧グラフ選択フォント", new SharedObject<Font>(new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Pixel)));
			_values.Add<SharedObject<Brush>>("土圧グラフ選択ブラシ", new SharedObject<Brush>(new SolidBrush(Color.FromArgb(255, Color.MediumBlue))));
			// 土圧グラフ選択用（背面）
			_values.Add<SharedObject<Font>>("土圧グラフ選択フォント2", new SharedObject<Font>(new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Pixel)));
			_values.Add<SharedObject<Brush>>("土圧グラフ選択ブラシ2", new SharedObject<Brush>(new SolidBrush(Color.FromArgb(255, Color.White))));

			// 土塊表示用
			_values.Add<SharedObject<Pen>>("土塊ペン", new SharedObject<Pen>(new Pen(Color.FromArgb(255, Color.MediumBlue), 1f)));
			_values.Add<SharedObject<Brush>>("土塊ブラシ", new SharedObject<Brush>(new HatchBrush(HatchStyle.ForwardDiagonal, Color.FromArgb(200, Color.MediumBlue), Color.Transparent)));
		}
		

		#endregion
	}

}
