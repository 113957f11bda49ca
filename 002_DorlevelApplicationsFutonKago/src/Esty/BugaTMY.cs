/*
 * Defines the TMY-method rate data: an empty row subclass, and BugaTMY, which keeps a flat rate
 * list indexed by the TMYBugaTable enum beside a price table and three correction factors. Init
 * builds the price table, sizes the rate list to one zero slot per enum member, then has InitSet
 * write each slot by name. Each Bugakari method covers one contiguous enum range through getset,
 * which either writes a supplied list into that range or returns a new copy of it. Deserialization
 * rebuilds only a missing price table, which also resets tobiValue.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
namespace Dorlevel.Applications.FutonKago.Esty
{
	/// <summary>
	/// TMY歩掛行情報
	/// </summary>
	[Serializable]
	public class BugaTableTMY:BugaCommonRow
	{
		List<double> _list;
		public BugaTableTMY():
			base()
		{
		}
	}

	/// <summary>
	/// TMY工法　歩掛
	/// </summary>
	[Serializable]
	public class BugaTMY
	{
		#region メンバ変数
		private TankaTable _tanka = null;
		private PrmTable _prmTable = null;
		private List<double> _bugaTable = null;
		/// <summary>
		/// InitTanka sets this to 32900, so it is overwritten whenever the price table is rebuilt,
		/// including after deserialization when the table is missing.
		/// </summary>
		public double tobiValue = 0.0;
		#endregion

		#region プロパティ
		public TankaTable Tanka { get { return this._tanka; } }
		/// <summary>
		/// Reads by the member's position in ETanka, so ETanka must follow the Add order in
		/// InitTanka. Returns 0 when GetAt gives null.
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
		/// Unlike GetTanka, this returns the row itself, including null, so callers can reach more
		/// than the price.
		/// </summary>
		public TankaRow GetTankaRow(ETanka eTanka)
		{
			return this.Tanka.GetAt((int)eTanka);
		}
		public PrmTable PrmTable { get { return this._prmTable; } }
		public enum ETanka
		{
			/// <summary>テラメッシュ</summary> 
			TMY_B3000,
			/// <summary>
			/// Positions 0 to 3 are the four mesh sizes in the order added, from the 3.0 length
			/// down to 1.5.
			/// </summary>
			TMY_B2500,
			TMY_B2000,
			TMY_B1500,
			/// <summary>Cリング</summary>
			CRing,
			/// <summary>レーシングワイヤー</summary>
			LacingWire,
			/// <summary>固定ピン</summary>
			FixingPin,
			/// <summary>網部盛土</summary>
			MeshZone,
			/// <summary>不織布</summary>
			Nonwoven,
			/// <summary>電動コンプレッサ賃料</summary>
			ElectricCompressor,
			/// <summary>機械賃料(振動ローラ)</summary>
			MachineRental,
		}

		#endregion
		/// <summary> 材料設置から、振動ローラ運転までのテーブル構造 </summary>
		public enum TMYBugaTable
		{
			// 材料設置歩掛
			t1_1_1Cリング = 0,
			/// <summary>
			/// Members count up from zero and are used directly as indexes into _bugaTable.
			/// Inserting a member shifts every later index and every range the Bugakari methods
			/// read.
			/// </summary>
			t1_1_2レーシングワイヤー, t1_1_3固定ピン,
			// 組み立て歩掛
			t2_1_1世話役, t2_1_2特殊作業員, t2_1_3普通作業員, t2_1_4バックホウ運転, t2_1_5電動コンプレッサー賃料, t2_1_6単管傾斜足場, t2_1_7諸雑費,
			t2_2_1特殊運転手, t2_2_2燃料費, t2_2_3機械損料, t2_2_4諸雑費,
			t2_3_1世話役, t2_3_2とび工, t2_3_3普通作業員, t2_3_4ラフテレーンクレーン賃料, t2_3_5諸雑費,
			// 網設置区間
			t3_1_1普通作業員, t3_1_2バックホウ運転, t3_1_3振動ローラ運転, t3_1_4諸雑費,
			t3_2_1特殊運転手, t3_2_2燃料費, t3_2_3機械損料, t3_2_4諸雑費,
			t3_3_1特殊作業員, t3_3_2燃料費, t3_3_3機械賃料, t3_3_4諸雑費
		}
		/// <summary>
		/// GetValue passes the member's position to PrmTable.GetValue, so this order must follow
		/// the three Add calls in InitSet: -0.05, 0.0 and 0.2.
		/// </summary>
		public enum EPrmTMY
		{
			/// <summary> テラメッシュ詰石の補正係数 </summary>
			TumeK,
			/// <summary> テラメッシュ網部盛土の補正係数 </summary>
			MeshZoneK,
			/// <summary> テラメッシュ不織布補正係数 </summary>
			NonwovenK
		}
		#region コンストラクタ
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public BugaTMY()
		{
			this.Init();
		}
		#endregion

		#region メソッド

		/// <summary>
		/// 初期化
		/// </summary>    
		public void Init()
		{
			InitTanka();

			// 妙ピラメータ設定
			this._prmTable = new PrmTable();
			// Creates one 0.0 slot for each of the 31 TMYBugaTable members. It must run before
			// InitSet, because SetBugakari writes by index and an empty list would throw.
			this._bugaTable = Enumerable.Repeat<double>(0.0, Enum.GetNames(typeof(TMYBugaTable)).Length).ToList();

			// 歩掛設定
			this.InitSet();
		}
		private void InitTanka()
		{
			this._tanka = new TankaTable();
			this.tobiValue = 32900;
			
			// The Add order fixes the row index GetTanka uses, so these eleven calls must stay
			// aligned with ETanka.
			Tanka.Add(32, "テラメッシュ(2.0×0.84×0.8×3.0)", 24600, "円/基");
			Tanka.Add(32, "テラメッシュ(2.0×0.84×0.8×2.5)", 24300, "円/基");
			Tanka.Add(32, "テラメッシュ(2.0×0.84×0.8×2.0)", 24000, "円/基");
			Tanka.Add(32, "テラメッシュ(2.0×0.84×0.8×1.5)", 23700, "円/基");
			Tanka.Add(32, "Cリング", 27.0, "円/発");
			Tanka.Add(32, "レーシングワイヤー", 38.0, "円/m");
			Tanka.Add(32, "固定ピン", 190.0, "円/本");
			Tanka.Add(32, "網部盛土", 0.0, "円/m3");
			Tanka.Add(32, "不織布", 770.0, "円/m2");
			Tanka.Add(32, "電動コンプレッサー賃料", 1000, "円/日");
			Tanka.Add(32, "機械賃料(振動ローラ)", 2500, "円/供用日");

		}

		/// <summary>
		/// 歩掛テーブルの設定
		/// </summary>
		private void InitSet()
		{
			//-------------------------------------
			// 係数
			//-------------------------------------
            this.PrmTable.Add("詰石の補正係数", -0.05);
            // These factors are read back through GetValue by EPrmTMY position.
            this.PrmTable.Add("網部盛土の補正係数", +0.0);
            this.PrmTable.Add("不織布の補正係数", +0.2);
            //-------------------------------------
            // 歩掛区間
            //-------------------------------------
            // 材料設置
            SetBugakari(BugaTMY.TMYBugaTable.t1_1_1Cリング, 86);
            // Every TMYBugaTable member is given a value below; a member left out would keep the
            // 0.0 from Init.
            SetBugakari(BugaTMY.TMYBugaTable.t1_1_2レーシングワイヤー, 7);
            SetBugakari(BugaTMY.TMYBugaTable.t1_1_3固定ピン, 4);

            // 組み立て
            SetBugakari(BugaTMY.TMYBugaTable.t2_1_1世話役, 1);
            SetBugakari(BugaTMY.TMYBugaTable.t2_1_2特殊作業員, 1);
            SetBugakari(BugaTMY.TMYBugaTable.t2_1_3普通作業員, 2);
            SetBugakari(BugaTMY.TMYBugaTable.t2_1_4バックホウ運転, 0.5);
            SetBugakari(BugaTMY.TMYBugaTable.t2_1_5電動コンプレッサー賃料, 1);
            SetBugakari(BugaTMY.TMYBugaTable.t2_1_6単管傾斜足場, 10);
            SetBugakari(BugaTMY.TMYBugaTable.t2_1_7諸雑費, 10);
            SetBugakari(BugaTMY.TMYBugaTable.t2_2_1特殊運転手, 1);
            // Fuel for the assembly backhoe is 100.2, while the net-setting backhoe fuel at t3_2_2
            // is 15.
            SetBugakari(BugaTMY.TMYBugaTable.t2_2_2燃料費, 100.2);
            SetBugakari(BugaTMY.TMYBugaTable.t2_2_3機械損料, 1);
            SetBugakari(BugaTMY.TMYBugaTable.t2_2_4諸雑費, 0);
            SetBugakari(BugaTMY.TMYBugaTable.t2_3_1世話役, 1.4);
            SetBugakari(BugaTMY.TMYBugaTable.t2_3_2とび工, 5.6);
            SetBugakari(BugaTMY.TMYBugaTable.t2_3_3普通作業員, 2.5);
            SetBugakari(BugaTMY.TMYBugaTable.t2_3_4ラフテレーンクレーン賃料, 0.8);
            SetBugakari(BugaTMY.TMYBugaTable.t2_3_5諸雑費, 30);

            // 網設置
            SetBugakari(BugaTMY.TMYBugaTable.t3_1_1普通作業員, 4);
            // The net-setting section gives the ordinary worker and the backhoe 4 each, with 1.35
            // for the vibrating roller.
            SetBugakari(BugaTMY.TMYBugaTable.t3_1_2バックホウ運転, 4);
            SetBugakari(BugaTMY.TMYBugaTable.t3_1_3振動ローラ運転, 1.35);
            SetBugakari(BugaTMY.TMYBugaTable.t3_1_4諸雑費, 0);
            SetBugakari(BugaTMY.TMYBugaTable.t3_2_1特殊運転手, 0.172);
            SetBugakari(BugaTMY.TMYBugaTable.t3_2_2燃料費, 15);
            SetBugakari(BugaTMY.TMYBugaTable.t3_2_3機械損料, 1);
            SetBugakari(BugaTMY.TMYBugaTable.t3_2_4諸雑費, 0);
            SetBugakari(BugaTMY.TMYBugaTable.t3_3_1特殊作業員, 1);
            SetBugakari(BugaTMY.TMYBugaTable.t3_3_2燃料費, 5.2);
            SetBugakari(BugaTMY.TMYBugaTable.t3_3_3機械賃料, 1.44);
            SetBugakari(BugaTMY.TMYBugaTable.t3_3_4諸雑費, 0);
		}

		/// <summary>
		/// パラメータを取得します
		/// </summary>      
		public double GetValue(EPrmTMY prm)
		{
			int n = (int)prm;
			return this.PrmTable.GetValue(n);
		}


		/// <summary>
		/// 指定idの歩掛を設定
		/// </summary>
		/// <param name="id"></param>
		/// <param name="v"></param>
		public void SetBugakari(TMYBugaTable id, double v)
		{
			// The enum value is the list index, so a value outside 0..30 makes the List indexer
			// throw.
			_bugaTable[(int)id] = v;
		}

		/// <summary>
		/// 指定idの歩掛を取得
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public double GetBugakari(TMYBugaTable id)
		{
			// Reads by the same index rule as SetBugakari.
			return _bugaTable[(int)id];
		}

		/// <summary>
		/// 一定の範囲の歩掛リストを取得
		/// </summary>
		/// <param name="id_start"></param>
		/// <param name="id_end"></param>
		/// <returns></returns>
		public List<double> GetBugakariList(TMYBugaTable id_start, TMYBugaTable id_end)
		{
			TMYBugaTable s = id_start;
			int e = (int)id_end;
			List<double> ans = new List<double>();
			// Copies from id_start through id_end inclusive. For example, t2_2_1 to t2_2_4 yields
			// four values. If id_end comes before id_start, the loop does not run and an empty
			// list is returned.
			for (int i = (int)s; i < e + 1; i++)
			{ // 大元のリストから、返却用のリストに打ち出しを行う
				ans.Add(_bugaTable[i]);
			}
			return ans;
		}

		/// <summary>
		/// リストからの一定の範囲のテーブルの設定
		/// </summary>
		/// <param name="id_start"></param>
		/// <param name="id_end"></param>
		/// <param name="list"></param>
		public void SetBugakariList(TMYBugaTable id_start, TMYBugaTable id_end, List<double> list)
		{
			TMYBugaTable s = id_start;
			int e = (int)id_end;
			int idx = 0;
			// list[0] goes to id_start, then onward. The list needs at least end minus start plus
			// one entries, and any extra entries are ignored.
			for (int i = (int)s; i < e + 1; i++)
			{ // リストから、歩掛りのリストに打ち出しを行う
				_bugaTable[i] = list[idx];
				idx++;
			}
		}
		/// <summary>
		/// リストを渡して値を更新するか、歩掛テーブルを返す。
		/// </summary>
		/// <param name="start"></param>
		/// <param name="end"></param>
		/// <param name="list"></param>
		/// <returns></returns>
		public List<double> getset(TMYBugaTable start, TMYBugaTable end, List<double> list = null)
		{
			// A non-null list means write and return null, so callers wanting values must pass
			// null. An empty list on a non-empty range throws.
			if (list != null)
			{ // リストが指定されている場合
				this.SetBugakariList(start, end, list);
				return null;
			}
			else
			{
				return this.GetBugakariList(start, end);
			}
		}

        /// <summary>
        /// 材料設置
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public List<double> BugakariMaterialSet(List<double> list = null)
        {
            // Covers the three material entries: C ring, lacing wire and fixing pin.
            return this.getset(TMYBugaTable.t1_1_1Cリング,
                TMYBugaTable.t1_1_3固定ピン, list);
        }
        /// <summary>
        /// 組み立て
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public List<double> BugakariAssembly(List<double> list = null)
        {
            // Covers the seven assembly entries from foreman through miscellaneous.
            return this.getset(TMYBugaTable.t2_1_1世話役, 
                TMYBugaTable.t2_1_7諸雑費,list);
            
        }
        /// <summary>
        /// バックホウ運転(組み立て)
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public List<double> BugakariBackhoeDay(List<double> list = null)
        {
            // Covers the four assembly-backhoe entries.
            return this.getset(TMYBugaTable.t2_2_1特殊運転手,
                TMYBugaTable.t2_2_4諸雑費,list);
        }
        /// <summary>
        /// 法面斜高足場(組み立て)
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public List<double> BugakariSlope(List<double> list = null)
        {
            // Covers the five slope-scaffold entries.
            return this.getset(TMYBugaTable.t2_3_1世話役, 
                TMYBugaTable.t2_3_5諸雑費,list);
        }
        /// <summary>
        /// 網設置区間
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public List<double> BugakariMeshZone(List<double> list = null)
        {
            // The net-setting section, the backhoe and the roller (this and the two methods below)
            // each cover four consecutive entries.
            return this.getset(TMYBugaTable.t3_1_1普通作業員,
                TMYBugaTable.t3_1_4諸雑費, list);
                
        }
        /// <summary>
        /// バックホウ運転(網設置)
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public List<double> BugakariBackhoeHour(List<double> list = null)
        {
            return this.getset(TMYBugaTable.t3_2_1特殊運転手, 
                TMYBugaTable.t3_2_4諸雑費, list);
        }
        /// <summary>
        /// 振動ローラ運転(網設置)
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public List<double> BugakariVibRoller(List<double> list = null)
        {
            return this.getset(TMYBugaTable.t3_3_1特殊作業員,
                TMYBugaTable.t3_3_4諸雑費, list);
        }

        /// <summary>
		/// デシリアライズ後処理
		/// </summary>
		/// <param name="context"></param>
		[OnDeserialized()]
		private void OnDeserialized(StreamingContext context)
		{
			// Only the price table and tobiValue are reset; the rate list and parameters keep
			// their read values.
			if (Tanka == null)
			{
				InitTanka();
			}
		}
		#endregion
	}
}
