/*
 * Holds the standard staff and machine rates for sandbag stacking, along with a price table and a
 * parameter table. The constructor calls Init. Init builds the price table first, then creates an
 * empty parameter table and the rate list, and then adds eight rows: one for each pairing of four
 * processes with two radius conditions. GetRow finds a row by that pairing, GetCommonRow finds one
 * by list position, and GetTanka and GetValue read by enum position. After deserialization, only a
 * missing price table is rebuilt.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
namespace Dorlevel.Applications.FutonKago.Esty
{
	/// <summary>
	/// 土嚢積みの歩掛クラス
	/// </summary>
	[Serializable]
	public class BugaDonou
	{
		#region メンバ変数
		/// <summary>
		/// DonouNum returns this fixed count; nothing else in the class reads it.
		/// </summary>
		private const int DONOU_NUM = 10;
		private TankaTable _tanka = null;
		private PrmTable _prmTable = null;
		private List<BugaDonouRow> _list = null;
		#endregion

		#region コンストラクタ
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public BugaDonou()
		{
			this.Init();
		}
		#endregion

		#region プロパティ
		public int DonouNum { get { return DONOU_NUM; } }
		/// <summary>
		/// GetTanka uses a member's position as the price row index, so this order must match the
		/// order of the Add calls in InitTanka. For example, Dosha is position 1, the 5000 price.
		/// </summary>
		public enum ETanka
		{
			/// <summary>耐候性大型土のう</summary>
			Donou,
			/// <summary>中詰め材(土砂)</summary>
			Dosha,
			/// <summary>機械賃料</summary>
			MachineRental,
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
			this._list = new List<BugaDonouRow>();
			// InitSet appends through AddList, so _list must exist before this call or the first
			// Add throws.
			this.InitSet();
		}
		private void InitTanka()
		{
			this._tanka = new TankaTable();

			this.Tanka.AddDonou("耐候性大型土のう", 4300, "円/袋");
			this.Tanka.AddDonou("中詰め材(土砂)", 5000, "円/m3");
			this.Tanka.AddDonou("機械賃料(バックホウ)", 15300, "円/日");
		}

		/// <summary>
		/// 歩掛テーブルの設定
		/// </summary>
		private void InitSet()
		{
			// After the two keys, the arguments are foreman, skilled and ordinary staff, units per
			// day, miscellaneous percent, then backhoe driver, fuel and machine-cost values. For
			// example, MakeSetting under 6 m gives 36 per day at 4.0 percent.
			AddList(EstyDonouProcess.MakeSetting, EstyDonouCondition.Under6m, 1, 1, 1, 36, 4.0, 1, 98, 1.39);
			AddList(EstyDonouProcess.MakeSetting, EstyDonouCondition.Above6m, 1, 1, 1, 52, 6.0, 1, 112, 1.44);

			AddList(EstyDonouProcess.Make, EstyDonouCondition.Under6m, 1, 1, 1, 62, 7.0, 1, 112, 1.44);
			AddList(EstyDonouProcess.Make, EstyDonouCondition.Above6m, 1, 1, 1, 62, 7.0, 1, 112, 1.44);

			AddList(EstyDonouProcess.Setting, EstyDonouCondition.Under6m, 1, 1, 1, 86, 0.0, 1, 88, 1.36);
			// Rows like this one pass zeros for all three backhoe values, so they carry no machine
			// part.
			AddList(EstyDonouProcess.Setting, EstyDonouCondition.Above6m, 1, 1, 1, 80, 0.0, 0, 0, 0);

			AddList(EstyDonouProcess.Remove, EstyDonouCondition.Under6m, 1, 1, 1, 144, 0.0, 1, 74, 1.26);
			AddList(EstyDonouProcess.Remove, EstyDonouCondition.Above6m, 1, 1, 1, 134, 0.0, 0, 0, 0);

		}

		/// <summary>
		/// 内部でのリスト追加補助関数
		/// </summary>
		private void AddList(EstyDonouProcess process, EstyDonouCondition condition,
			double staffSewayaku, double staffWorkerS, double staffWorkerG,
			double constructPerDay, double zappiPercent = 0.0D, 
			double backhoeStaffDriverS = 0.0D, double backhoeFuel = 0.0D, double backhoeMachineCosts = 0.0D)
		{
			BugaDonouRow row = new BugaDonouRow();
			// The last argument is always zero for these rows.
			row.SetStaff((int)process, (int)condition, staffSewayaku, staffWorkerS, staffWorkerG, constructPerDay, zappiPercent, backhoeStaffDriverS, backhoeFuel, backhoeMachineCosts, 0.0D);
			this._list.Add(row);
		}
		#endregion

		#region アクセサ
		/// <summary>
		/// 単価を読み出します
		/// </summary>       
		public double GetTanka(ETanka eTanka)
		{
			// When GetAt gives null, the price reads as 0 instead of failing.
			TankaRow row = this.Tanka.GetAt((int)eTanka);
			if (row == null)
			{
				return 0.0D;
			}
			return row.Tanka;
		}
		/// <summary>
		/// 妙ピラメータを取得します
		/// </summary>      
		public double GetValue(EPrmDonou prm)
		{
			int n = (int)prm;
			return this.PrmTable.GetValue(n);
		}
		/// <summary>
		/// 製作設置の区間を取得します
		/// </summary>
		public BugaDonouRow GetRow(EstyDonouProcess process, EstyDonouCondition condition)
		{
			BugaDonouRow rowAns = null;
			for (int i = 0; i < this._list.Count; i++)
			{
				BugaDonouRow row = this._list[i];
				// The first row matching both keys wins. Null is returned when none match; InitSet
				// adds each pairing only once.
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
		public BugaDonouRow GetCommonRow(int idxRow)
		{
			BugaDonouRow row = null;
			// An index outside 0..Count-1 returns null instead of throwing.
			if (0 <= idxRow && idxRow < this._list.Count)
			{
				row = this._list[idxRow];
			}
			return row;
		}
		#endregion
		/// <summary>
		/// デシリアライズ後処理
		/// </summary>
		/// <param name="context"></param>
		[OnDeserialized()]
		private void OnDeserialized(StreamingContext context)
		{
			// Only the price table is rebuilt here; the parameter table and rate list are left as
			// they were read.
			if (Tanka == null)
			{
				InitTanka();
			}
		}
	}
}
