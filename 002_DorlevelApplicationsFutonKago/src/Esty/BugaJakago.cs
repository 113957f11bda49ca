/*
 * Holds gabion-work rates, three prices by height class, and two parameters, all created by Init
 * from the constructor. Init builds the price table, then an empty parameter table and rate list.
 * InitSet then adds the stone correction factor and the removal percentage before the three
 * setting rows for 40, 50 and 60 cm. TumeK and RemovePerSetting read those parameters through
 * GetValue. Prices can be read or overwritten by enum or raw id, and rows can be replaced by
 * position. Deserialization rebuilds only a missing price table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
namespace Dorlevel.Applications.FutonKago.Esty
{
	/// <summary>
	/// かご工の歩掛クラス
	/// </summary>
    [Serializable]
	public class BugaJakago
	{
        #region メンバ変数
        private const int FUTONKAGO_NUM = 10;
		private TankaTable _tanka = null;
		private PrmTable _prmTable = null;
		private List<BugaJakagoRow> _list = null;
		#endregion

		#region コンストラクタ
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public BugaJakago()
		{
			this.Init();
		}
		#endregion

		#region プロパティ
		/// <summary>
		/// Returns the constant 10 as a double.
		/// </summary>
		public double Futonkago { get { return FUTONKAGO_NUM; } }
		/// <summary>
		/// This reads the correction factor only while the enum member's position matches the first
		/// Add call in InitSet.
		/// </summary>
		public double TumeK { get { return this.GetValue(EPrmJakago.TumeK); } }
        public double RemovePerSetting { get { return this.GetValue(EPrmJakago.RemovePerSetting); } }
        /// <summary>
        /// Positions must follow the Add order in InitTanka. For example, FutonkagoH50 is index 1,
        /// the 4930 per metre price.
        /// </summary>
        public enum ETanka
		{
			/// <summary>かご工(40-120cm)</summary>
			FutonkagoH40,
            /// <summary>かご工(50-120cm)</summary>
            FutonkagoH50,
            /// <summary>かご工(60-120cm)</summary>
			FutonkagoH60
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
            this._list = new List<BugaJakagoRow>();
			this.InitSet();
		}
		private void InitTanka()
		{
			this._tanka = new TankaTable();

			this.Tanka.AddJakago("ふとんかご(40-120cm)", 4730, "円/m");
            this.Tanka.AddJakago("ふとんかご(50-120cm)", 4930, "円/m");
            this.Tanka.AddJakago("ふとんかご(60-120cm)", 5180, "円/m");
        }

		/// <summary>
		/// 歩掛テーブルの設定
		/// </summary>
		private void InitSet()
		{
            // 係数
            this.PrmTable.Add("詰石材の補正係数K", -0.05);
            // This parameter is stored as 50 with a percent unit label, next to the correction
            // factor added just before it.
            this.PrmTable.Add("撤去歩掛(設置歩掛の)", 50, 0, "%");

            // The arguments are foreman, skilled and ordinary worker days, backhoe days and stone
            // quantity, then miscellaneous percent and the backhoe driver, fuel and machine-cost
            // values. For 40 cm, that is 0.18, 0.25, 0.96 and 1.40 days with 4.6 of stone.
            AddList(EstyJakagoProcess.Setting, EstyJakagoCondition.Height40cm, 0.18, 0.25, 0.96, 1.40, 4.6, 0.0, 0.172, 15, 1);
            AddList(EstyJakagoProcess.Setting, EstyJakagoCondition.Height50cm, 0.22, 0.32, 1.2, 1.8, 5.7, 0.0, 0.172, 15, 1);
            AddList(EstyJakagoProcess.Setting, EstyJakagoCondition.Height60cm, 0.27, 0.38, 1.4, 2.2, 6.8, 0.0, 0.172, 15, 1);

        }

		/// <summary>
		/// 内部でのリスト追加補助関数
		/// </summary>
		private void AddList(EstyJakagoProcess process, EstyJakagoCondition condition,
			double daysSewayaku, double daysWorkerS, double daysWorkerG,
			double daysBackhoe,  double tumeishiQ, double zappiPercent = 0.0D,
			double backhoeStaffDriverS = 0.0D, double backhoeFuel = 0.0D, double backhoeMachineCosts = 0.0D)
		{
			BugaJakagoRow row = new BugaJakagoRow();
			// The last argument is always zero for these rows.
			row.SetDays((int)process, (int)condition, daysSewayaku, daysWorkerS, daysWorkerG, daysBackhoe, zappiPercent, backhoeStaffDriverS, backhoeFuel, backhoeMachineCosts, 0.0D);
			this._list.Add(row);
		}

		#endregion

		#region アクセサ
		/// <summary>
		/// 単価を取得
		/// </summary>
		public double GetTanka(ETanka eTanka)
		{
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
			// Callers must pass an id that has a price row, because the result of GetAt is used
			// here without a null check.
			this.Tanka.GetAt(id).Tanka = tanka;
		}
		/// <summary>
		/// 単価を取得
		/// </summary>
		public double GetTankaFromId(int id)
		{
			// This mirrors GetTanka but takes a raw id, returning 0 when GetAt gives null.
			TankaRow row = this.Tanka.GetAt(id);
			if (row == null)
			{
				return 0.0D;
			}
			return row.Tanka;
		}
		/// <summary>
		/// パラメータを取得
		/// </summary>
		/// <param name="prm"></param>
		/// <returns></returns>
		public double GetValue(EPrmJakago prm)
		{
			int n = (int)prm;
			return this.PrmTable.GetValue(n);
		}
		/// <summary>
		/// 
		/// 製作設置の区(工程・条件により区別)間を取得
		/// </summary>
		/// <param name="process"></param>
		/// <param name="condition"></param>
		/// <returns></returns>
		public BugaJakagoRow GetRow(EstyJakagoProcess process, EstyJakagoCondition condition)
		{
			BugaJakagoRow rowAns = null;
			for (int i = 0; i < this._list.Count; i++)
			{
				BugaJakagoRow row = this._list[i];
				// The first match on both keys is returned, or null when none match.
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
		public BugaJakagoRow GetCommonRow(int idxRow)
		{
			BugaJakagoRow row = null;
			if (0 <= idxRow && idxRow < this._list.Count)
			{
				row = this._list[idxRow]; 
			}
			return row;
		}

		public void SetCommonRow(int idxRow, BugaJakagoRow row)
		{
			// Unlike GetCommonRow there is no range check, so idxRow must be within 0..Count-1 or
			// the List indexer throws.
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
			// Only the price table is rebuilt; parameters and rows are kept as read.
			if (Tanka == null)
			{
				InitTanka();
			}
		}
	}
}
