/*
 * Defines the unit-price data model: sentinel values, file and category kinds, and TankaRow, whose
 * Category is a bit mask of the sections a price belongs to. TankaSetting builds a default price
 * table plus one condition set per section. Its GetTable turns a section choice into a mask and
 * gathers every row whose mask overlaps it, from the shared table and from the section's own
 * tables.
 */
using System;


namespace Dorlevel.Applications.FutonKago.Esty
{
	public class EstyNull
	{
		/// <summary>
		/// 積算 null
		/// </summary>
		public const double DblNull = double.MinValue;

		/// <summary>
		/// 積算 null
		/// </summary>
		public const int IdNull = -1;
	}

	/// <summary>
	/// Selects a file kind; All covers every section at once, and each other member covers one
	/// section.
	/// </summary>
	public enum ETankaType
	{
		All,
		Tanka,
		Donou,
		Rubblenet,
		Jakago,
		TMY
	}

	/// <summary>
	/// 単価の行データ
	/// </summary>
	[Serializable()]
	public class TankaRow
	{
		/// <summary>
		/// ポジション 労務単価 
		/// </summary>
		public const int WORKER = 0x1;
		/// <summary>
		/// ポジション 共通費 
		/// </summary>
		public const int COMMON = 0x2;
		/// <summary>
		/// ポジション 大型土のう 土の瓦 
		/// </summary>
		public const int DONOU = 0x4;
		/// <summary>
		/// ポジション 落石ネット 
		/// </summary>
		public const int RUBBLENET = 0x8;
		/// <summary>
		/// ポジション じゃかご積上
		/// </summary>
		public const int JAKAGO = 0x10;
		/// <summary>
		/// ポジション ふとんかご（網一体型）
		/// </summary>
		public const int TMY = 0x20;

		/// <summary>
		/// 分類
		/// </summary>
		public Int32 Category { get; set; }

		/// <summary>
		/// 名称
		/// </summary>
		public string Name { get; set; }

		/// <summary>
		/// 単価
		/// </summary>
		public double Tanka { get; set; }

		/// <summary>
		/// 単位
		/// </summary>
		public string Unit { get; set; }

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="category">分類</param>
		/// <param name="name">名称</param>
		/// <param name="tanka">単価</param>
		/// <param name="unit">単位</param>
		public TankaRow(Int32 category, string name, double tanka, string unit)
		{
			// category is a bitwise OR of the position flags above, so one row can serve several
			// sections; for example, JAKAGO | TMY is 0x30.
			Category = category;
			Name = name;
			Tanka = tanka;
			Unit = unit;
		}
	}

	/// <summary>
	/// Unlike ETankaType this has no All member; GetTable maps each value to a position mask.
	/// </summary>
	public enum ETankaCategory
	{
		WorkerCosts                ,
		Common                     ,
		Donou                      ,
		Rubblenet                  ,
		Jakago                     ,
		TMY                        
	}

	/// <summary>
	/// 単価設定
	/// </summary>
	[Serializable()]
	public class TankaSetting
	{
		/// <summary>
		/// 単価要素位置
		/// </summary>
		public enum ETanka
		{
			/// <summary>
			/// Member order matches the order in which InitTanka adds rows, because GetTanka uses
			/// the numeric value as the list index.
			/// </summary>
			Sewayaku         ,
			WorkerSpecial    ,
			WorkerGeneral    ,
			DriverSpecial    ,
			Tume             ,
			Fuel             ,
			MachineLossPerDay,
			MachineLossPerHour  ,
			WaterShield      ,
			RoughTerrainCraneRental
		}


		/// <summary>
		/// 単価表
		/// </summary>
		public TankaTable Tanka { get; set; }

		/// <summary>
		/// 大型土のう 積算条件
		/// </summary>
		public BugaDonou Donou { get; set; }

		/// <summary>
		/// 落石ネット 積算条件
		/// </summary>
		public BugaRubblenet Rubblenet { get; set; }

		/// <summary>
		/// じゃかご 積算条件
		/// </summary>
		public BugaJakago Jakago { get; set; }

		/// <summary>
		/// 網部一体ふとん籠 積算条件
		/// </summary>
		public BugaTMY TMY { get; set; }

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public TankaSetting()
		{
			Init();
		}

		/// <summary>
		/// 初期化
		/// </summary>
		public void Init()
		{
			// Rebuilds everything to defaults; each section object is replaced, so references held
			// elsewhere keep the old data.
			Tanka = new TankaTable();
			InitTanka();
			Donou = new BugaDonou();
			Rubblenet = new BugaRubblenet();
			Jakago = new BugaJakago();
			TMY = new BugaTMY();
		}

		/// <summary>
		/// 単価を初期化
		/// </summary>
		private void InitTanka()
		{
			// The ten rows added here must stay in ETanka order, because GetTanka and the version
			// 1 conversion in TankaSettingFile address them by index.
			Tanka.AddWorkerCosts("世話役",                     32400, "円/日");
			Tanka.AddWorkerCosts("特殊作業員",                 29900, "円/日");
			Tanka.AddWorkerCosts("普通作業員",                 26800, "円/日");
			Tanka.AddWorkerCosts("特殊運転手",                 30500, "円/日");
			Tanka.Add(TankaRow.JAKAGO | TankaRow.TMY, "詰石",               8000, "円/m3");
			Tanka.AddCommon("燃料費(軽油)",                  127,   "円/リットル");
			Tanka.Add(TankaRow.RUBBLENET | TankaRow.TMY, "機械損料(バックホウ)", 17400, "円/日");
			Tanka.Add(TankaRow.JAKAGO | TankaRow.TMY, "機械損料(バックホウ)", 4470, "円/h");
			Tanka.Add(TankaRow.DONOU | TankaRow.RUBBLENET | TankaRow.JAKAGO, "遮水シート",         2730,  "円/m2");
			Tanka.Add(TankaRow.DONOU | TankaRow.RUBBLENET | TankaRow.TMY, "ラフテレーンクレーン賃料", 54000,  "円/日");
		}

		/// <summary>
		/// 条件で絞った対象単価表を作成
		/// </summary>
		/// <param name="eCategory">分類</param>
		/// <returns>単価表</returns>
		public TankaTable GetTable(ETankaCategory eCategory, Data.ReferencesBookType book)
		{
			TankaTable table = new TankaTable();

			// Each section mask includes COMMON, so shared rows such as fuel come along; an
			// unmatched value leaves 0 and yields an empty table.
			int category = 0;
			switch (eCategory)
			{
				case ETankaCategory.WorkerCosts: category = TankaRow.WORKER   ; break;
				case ETankaCategory.Common     : category = TankaRow.COMMON   ; break;
				case ETankaCategory.Donou      : category = TankaRow.COMMON |
																TankaRow.DONOU   ; break;
				case ETankaCategory.Rubblenet  : category = TankaRow.COMMON |
																TankaRow.RUBBLENET; break;
				case ETankaCategory.Jakago     : category = TankaRow.COMMON |
																TankaRow.JAKAGO  ; break;
				case ETankaCategory.TMY        : category = TankaRow.COMMON |
																TankaRow.TMY     ; break;
				default: break;
			}

			for (int i = 0; i < Tanka.Count; i++)
			{
				TankaRow row = Tanka.GetAt(i);
				// A row is kept when its mask shares any bit with the target. For Donou the mask
				// is 0x6, and 遮水シート at 0x1C overlaps on 0x4, while worker rows at 0x1 do not.
				if (0 < (row.Category & category)) table.Add(row);
			}
			// Section-specific rows are appended after the shared ones and are filtered by the
			// same mask.
			if (0 < (category & TankaRow.DONOU))
			{
				for (int i = 0; i < Donou.Tanka.Count; i++)
				{
					TankaRow row = Donou.Tanka.GetAt(i);
					if (0 < (row.Category & category)) table.Add(row);
				}
			}
			if (0 < (category & TankaRow.RUBBLENET))
			{
				for (int i = 0; i < Rubblenet.Tanka.Count; i++)
				{
					TankaRow row = Rubblenet.Tanka.GetAt(i);
					if (0 < (row.Category & category)) table.Add(row);
				}
			}
			if (0 < (category & TankaRow.JAKAGO))
			{
				for (int i = 0; i < Jakago.Tanka.Count; i++)
				{
					TankaRow row = Jakago.Tanka.GetAt(i);
					if (0 < (row.Category & category)) table.Add(row);
				}
			}
			if (0 < (category & TankaRow.TMY))
			{
				for (int i = 0; i < TMY.Tanka.Count; i++)
				{
					TankaRow row = TMY.Tanka.GetAt(i);
					if (0 < (row.Category & category)) table.Add(row);
				}
			}

			return table;
		}

		/// <summary>
		/// 単価を取得
		/// </summary>
		/// <param name="eTanka">単価要素位置</param>
		/// <returns>単価</returns>
		public double GetTanka(ETanka eTanka)
		{
			// An index beyond the table's end, for example after loading a shorter table, gives
			// 0.0 rather than throwing.
			TankaRow row = Tanka.GetAt((int)eTanka);
			if (row == null) return 0.0;
			return row.Tanka;
		}

		
	}
}
