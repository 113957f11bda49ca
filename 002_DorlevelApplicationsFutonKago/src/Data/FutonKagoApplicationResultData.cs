/*
 * Holds everything an automatic design run produces: polygons for drawings, the tractive, bearing
 * and compressive stability checks, and one RowCalculationData per kago row in EachRow. The
 * constructor stamps the current file version and creates the row list and the three check
 * objects, so new results hold no null there. After deserialization, results saved with a version
 * below 30000 are forced to HasCalculated = true. GetJakagoSymbolDorE depends on
 * GetJakagoFreeType, which reads only the first row's Alpha.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using Dorlevel.ComponentModel;
using Dorlevel.Geometry;

namespace Dorlevel.Applications.FutonKago.Data
{
	/// <summary>
	/// 自動設計での計算結果を格納するクラス
	/// </summary>
	[Serializable]
	[TypeConverter(typeof(DisplayFiledNameConverter))]
	public class FutonKagoApplicationResultData
	{
		public const string CategoryStabilityResult = "安定評価結果";
		public const string CategoryWorkingLoad = "段毎の計算結果";

		//安定検討結果
		[OptionalField(VersionAdded = 2)]
		private bool _hasCalculated;
		/// <summary>
		/// Like _hasCalculated, this field is optional in the stream; a stream without it leaves 0,
		/// which OnDeserialized then treats as a version below 30000.
		/// </summary>
		[OptionalField(VersionAdded = 2)]
		private int _fileVersion;
		
		//---帳票用のプロパティ

		[DisplayFiledName("仮想擁壁の場合の頂点座標群")]
		public List<Polygon> KagoPolygons { get; set; }
		[DisplayFiledName("かご配置の場合のかご1個1個の座標群")]
		public List<Polygon> KagoPlacementPolygons { get; set; }
		
		[Category(CategoryStabilityResult)]
		[DisplayFiledName("袋体の極限圧縮強さに対して安定かどうか")]
		public bool SafesCompressive { get; set; }
		
		// 算出データ
		[Category(CategoryStabilityResult)]
		[DisplayFiledName("掃流力検討結果")]
		public TractiveData Tractive { get; set; }
		[Category(CategoryStabilityResult)]
		[DisplayFiledName("支持力検討結果")]
		public BearingData Bearing { get; set; }
		[Category(CategoryStabilityResult)]
		[DisplayFiledName("袋体の圧縮強さに対する検討結果")]
		public CompressiveData Compressive { get; set; }

		[Category(CategoryWorkingLoad)]
		[DisplayFiledName("段毎の計算結果")]
		public List<RowCalculationData> EachRow { get; set; }

		#region プロパティ

		/// <summary>
		/// 安定検討済みかどうか
		/// </summary>
		public bool HasCalculated
		{
			get { return _hasCalculated; }
			set { _hasCalculated = value; }
		}

		/// <summary>
		/// ファイルバージョン
		/// </summary>
		[DisplayFiledName("ファイルバージョン")]
		public int FileVersion
		{
			get { return _fileVersion; }
			set { _fileVersion = value; }
		}

		#endregion プロパティ

		#region コンストラクタ

		public FutonKagoApplicationResultData()
		{
			_fileVersion = FileInfo.CurrentFileVersion;

			EachRow = new List<RowCalculationData>();

			//安定検討結果
			Bearing = new BearingData();
			Compressive = new CompressiveData();
			Tractive = new TractiveData();
		}
		#endregion コンストラクタ

		/// <summary>
		/// デシリアライズ時に自動的に呼び出される(OptionalFieldがあるように、バージョンによる補正用)
		/// </summary>
		/// <param name="context"></param>
		[OnDeserialized()]
		internal void OnDeserialized(StreamingContext context)
		{
			// Loaded results older than version 30000 are always marked as calculated, whatever
			// the stored flag says; newer ones keep their stored value.
			if(_fileVersion < 30000)
			{
				HasCalculated = true;
			}
		}
		
		/// <summary>
		/// かご積におけるジャカゴのタイプ(断面が重力式かもたれ式かを返す)
		/// </summary>
		/// <returns></returns>
		public RetainingWallType GetJakagoFreeType()
		{
			//段が1段もない場合は判定不能なので、Noneで返す
			if(EachRow.Count == 0)
			{
				return RetainingWallType.None;
			}
			// A zero or positive Alpha in row 0 gives Gravity and a negative one gives Leaning;
			// for example, Alpha = -3 gives Leaning and Alpha = 0 gives Gravity.
			return EachRow[0].Alpha.Equals(0) || EachRow[0].Alpha >= 0
				? RetainingWallType.Gravity
				: RetainingWallType.Leaning;
		}

		/// <summary>
		/// 当壁式に応じたジャカゴのシンボルを返す
		/// </summary>
		/// <param name="wallType"></param>
		/// <returns></returns>
		public string GetJakagoSymbolDorE(RetainingWallType wallType)
		{
			if(wallType == RetainingWallType.None)
			{
				return "";
			}
			// Free is resolved from the rows; if EachRow is empty, this yields None, which then
			// falls through to "d" below.
			var t = wallType == RetainingWallType.Free
				? GetJakagoFreeType()
				: wallType;
			// Every type except Gravity, including Leaning, maps to "d"; only Gravity gives "|e|".
			return t != RetainingWallType.Gravity
				? "d"
				: "|e|";
		}
	}
}
