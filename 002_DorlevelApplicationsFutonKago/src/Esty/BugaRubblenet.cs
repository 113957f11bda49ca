/*
 * Holds the rates, prices and parameter table for the bag method's stacking work, created by Init
 * from the constructor. InitTanka adds four bag prices by load weight and one fill-stone price.
 * InitSet then adds thirteen rows: four weights each for make-and-set, make, and set, plus a
 * single removal row. GetRow finds a row by process and condition, and GetCommonRow and
 * SetCommonRow work by list position. The parameter table stays empty here, and deserialization
 * rebuilds only a missing price table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
namespace Dorlevel.Applications.FutonKago.Esty
{
	/// <summary>
	/// ラブロック工法　積み工の歩掛クラス
	/// </summary>
	[Serializable]
	public class BugaRubblenet
	{
		#region メンバ変数
		private const int FUKURO_NUM = 10;
		private TankaTable _tanka = null;
		private PrmTable _prmTable = null;
		private List<BugaRubblenetRow> _list = null;
		#endregion

		#region コンストラクタ
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public BugaRubblenet()
		{
			this.Init();
		}
		#endregion

		#region プロパティ
		/// <summary>
		/// Returns this fixed count; nothing else in the class reads it.
		/// </summary>
		public int FukuroNum { get { return FUKURO_NUM; } }
		/// <summary>
		/// The order must match InitTanka. Nakazume is position 4, the 8000 per cubic metre fill
		/// stone.
		/// </summary>
		public enum ETanka
		{
			/// <summary>耐久性袋材(1t用)</summary>
			FukuroZai1t,
			/// <summary>耐久性袋材(2t用)</summary>
			FukuroZai2t,
			/// <summary>耐久性袋材(3t用)</summary>
			FukuroZai3t,
			/// <summary>耐久性袋材(4t用)</summary>
			FukuroZai4t,
			/// <summary>中詰石</summary>
			Nakazume,
		}
		public TankaTable Tanka { get { return this._tanka; } }
		public PrmTable PrmTable { get { return this._prmTable; } }

		#endregion

		#region メソッド

		/// <summary>
		/// 初期化
		/// </summary>    
		public void Init()
		{
			this.InitTanka();

			// 妙ピラメータ設定
			this._prmTable = new PrmTable();

			// 歩掛設定
			this._list = new List<BugaRubblenetRow>();
			this.InitSet();
		}
		private void InitTanka()
		{
			this._tanka = new TankaTable();

			this.Tanka.AddRubblenet("袋材(1t用)", 8770, "円/袋");
			this.Tanka.AddRubblenet("袋材(2t用)", 11100, "円/袋");
			this.Tanka.AddRubblenet("袋材(3t用)", 17600, "円/袋");
			this.Tanka.AddRubblenet("袋材(4t用)", 18500, "円/袋");
			this.Tanka.AddRubblenet("中詰め石", 8000, "円/m3");
		}

		/// <summary>
		/// 歩掛テーブルの設定
		/// </summary>
		private void InitSet()
		{
			// Units per day fall as bag weight rises, from 42 at 1 t to 36 at 4 t, while the
			// staff, miscellaneous and backhoe values stay the same.
			AddList(EstyRubblenetProcess.MakeSetting, EstyRubblenetCondition.Weight1ton , 1, 1, 2, 42, 2.0, 1, 117, 1.41);
			AddList(EstyRubblenetProcess.MakeSetting, EstyRubblenetCondition.Weight2ton , 1, 1, 2, 40, 2.0, 1, 117, 1.41);
			AddList(EstyRubblenetProcess.MakeSetting, EstyRubblenetCondition.Weight3ton , 1, 1, 2, 38, 2.0, 1, 117, 1.41);
			AddList(EstyRubblenetProcess.MakeSetting, EstyRubblenetCondition.Weight4ton , 1, 1, 2, 36, 2.0, 1, 117, 1.41);

			// Make alone runs faster than make-and-set for every weight, for example 90 against 42
			// at 1 t.
			AddList(EstyRubblenetProcess.Make, EstyRubblenetCondition.Weight1ton , 1, 1, 2, 90, 2.0, 1, 117, 1.41);
			AddList(EstyRubblenetProcess.Make, EstyRubblenetCondition.Weight2ton , 1, 1, 2, 80, 2.0, 1, 117, 1.41);
			AddList(EstyRubblenetProcess.Make, EstyRubblenetCondition.Weight3ton , 1, 1, 2, 70, 2.0, 1, 117, 1.41);
			AddList(EstyRubblenetProcess.Make, EstyRubblenetCondition.Weight4ton , 1, 1, 2, 60, 2.0, 1, 117, 1.41);

			// Setting rows use 0.1 percent miscellaneous and no backhoe values.
			AddList(EstyRubblenetProcess.Setting, EstyRubblenetCondition.Weight1ton , 1, 1, 2, 66,  0.1, 0, 0, 0);
			AddList(EstyRubblenetProcess.Setting, EstyRubblenetCondition.Weight2ton , 1, 1, 2, 66,  0.1, 0, 0, 0);
			AddList(EstyRubblenetProcess.Setting, EstyRubblenetCondition.Weight3ton , 1, 1, 2, 65,  0.1, 0, 0, 0);
			AddList(EstyRubblenetProcess.Setting, EstyRubblenetCondition.Weight4ton , 1, 1, 2, 65,  0.1, 0, 0, 0);

			// Removal has one row under its own condition, so GetRow finds it only when RemoveLoad
			// is passed.
			AddList(EstyRubblenetProcess.Remove, EstyRubblenetCondition.RemoveLoad, 1, 1, 2, 73,  0.1, 0, 0, 0);

		}

		/// <summary>
		/// 内部でのリスト追加補助関数
		/// </summary>
		private void AddList(EstyRubblenetProcess process, EstyRubblenetCondition condition,
			double staffSewayaku, double staffWorkerS, double staffWorkerG,
			double constructPerDay,double zappiPercent = 0.0D, 
			double backhoeStaffDriverS = 0.0D, double backhoeFuel = 0.0D, double backhoeMachineCosts = 0.0D)
		{
			BugaRubblenetRow row = new BugaRubblenetRow();
            // The last argument is always zero for these rows.
            row.SetStaff((int)process, (int)condition, staffSewayaku, staffWorkerS, staffWorkerG, constructPerDay, zappiPercent, backhoeStaffDriverS, backhoeFuel, backhoeMachineCosts,0);
			this._list.Add(row);
		}
		#endregion

		#region アクセサ
		/// <summary>
		/// 単価を読み出します
		/// </summary>       
		public double GetTanka(ETanka eTanka)
		{
			// When GetAt gives null, the price reads as 0.
			TankaRow row = this.Tanka.GetAt((int)eTanka);
			if (row == null)
			{
				return 0.0D;
			}
			return row.Tanka;
		}

		/// <summary>
		/// 単価を設定
		/// </summary>
		public void SetTanka(int id, double tanka)
		{
			// Callers must pass an id with a price row; GetAt's result is used here without a null
			// check.
			this.Tanka.GetAt(id).Tanka = tanka;
		}
		/// <summary>
		/// 単価を取得
		/// </summary>
		public double GetTankaFromId(int id)
		{
			// Reads by raw id, returning 0 when GetAt gives null.
			TankaRow row = this.Tanka.GetAt(id);
			if (row == null)
			{
				return 0.0D;
			}
			return row.Tanka;
		}
		/// <summary>
		/// 妙ピラメータを取得します
		/// </summary>      
		public double GetValue(EPrmRubblenet prm)
		{
			int n = (int)prm;
			return this.PrmTable.GetValue(n);
		}
		/// <summary>
		/// 製作設置の区間を取得します
		/// </summary>
		/// <param name="process"></param>
		/// <param name="condition"></param>
		/// <returns></returns>
		public BugaRubblenetRow GetRow(EstyRubblenetProcess process, EstyRubblenetCondition condition = EstyRubblenetCondition.None)
		{
			// The condition defaults to None. The first row matching both keys wins, and null
			// comes back when none do.
			BugaRubblenetRow rowAns = null;
			for (int i = 0; i < this._list.Count; i++)
			{
				BugaRubblenetRow row = this._list[i];
				if (row.Process == (int)process && row.Condition == (int)condition)
				{
					rowAns = row;
					break;
				}
			}
			return rowAns;
		}
		#endregion

		#region 共通プロパティ
		/// <summary>要素数</summary>
		public int Count { get { return this._list.Count; } }
		/// <summary>指定した行を返します</summary>
		public BugaRubblenetRow GetCommonRow(int idxRow)
		{
			BugaRubblenetRow row = null;
			if (0 <= idxRow && idxRow < this._list.Count)
			{
				row = this._list[idxRow];
			}
			return row;
		}
		/// <summary>指定した行を変更します</summary>
		public void SetCommonRow(int idxRow, BugaRubblenetRow row)
		{
			// There is no range check here, unlike GetCommonRow, so idxRow must be within
			// 0..Count-1.
			this._list[idxRow] = row;
		}
		#endregion
		/// <summary>
		/// デシリアライズ後処理
		/// </summary>
		/// <param name="context"></param>
		[OnDeserialized()]
		private void OnDeserialized(StreamingContext context)
		{
			// Only the price table is rebuilt; rows keep their read values.
			if (Tanka == null)
			{
				InitTanka();
			}
		}
	}

}
