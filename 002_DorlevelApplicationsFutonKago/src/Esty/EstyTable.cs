/*
 * An estimate table that is itself an entry, so tables nest under rows and total recursively:
 * Money adds each child's Money, whether the child is a row or a sub-table. Entries are appended
 * through Add and read by index. GetString renders the table as tab-separated text with a title
 * line and the EstyRow header.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Dorlevel.Geometry;

namespace Dorlevel.Applications.FutonKago.Esty
{
	/// <summary>
	/// テーブル 歩掛、台帳、純工事費内訳書
	/// </summary>
	[Serializable()]
	public class EstyTable : EstyEntry
	{
		public override string Name { get; protected set; }

		public override string Kikaku { get; protected set; }

		public override string Tani { get; protected set; }

		public override double Quantity { get; set; }

		public override double Tanka { get; set; }

		public override double Money 
		{
			get 
			{
				// An empty table sums to 0; a child table contributes its own recursive total.
				double sum = _list.Aggregate(0.0, (s, e) => s + e.Money);
				return sum;
			}
		}

		public override string Summary { get; protected set; }

		public override EstyTable Table { get; set; }

		public override int RowHeight { get; protected set; }

		public override int QuantityDecimalPlaces { get; protected set; }

		public override EstyEntry Add(EstyEntry entry)
		{
			_list.Add(entry);
			return entry;
		}

		//============================================================
		// プロパティ
		//============================================================

		#region プロバティ

		public double MoneyTanka(double div = 10.0)
		{
			// The total is divided by div and rounded to whole units by MathUtils.RoundOff; with
			// the default 10, a total of 54000 gives 5400.
			return MathUtils.RoundOff(Money / div, 0);
		}

		/// <summary>
		/// テーブル名
		/// </summary>
		public string TableName1 { get; set; }
		public string TableName2 { get; set; }

		/// <summary>
		/// テーブル要素のリスト
		/// </summary>
		private List<EstyEntry> _list { get; set; }

		#endregion

		//============================================================
		// メソッド
		//============================================================
		public EstyTable() { Init(); }

		/// <summary>
		/// 初期化
		/// </summary>
		private void Init()
		{
			TableName1 = "";
			TableName2 = "";
			TableNote = "";
			Name = "";
			Kikaku = "";
			Tani = "";
			Quantity = 0.0;
			Tanka = 0.0;
			Summary = "";
			RowHeight = 1;
			// Same defaults as the EstyRow constructor: -1 decimal places and a row height of 1.
			QuantityDecimalPlaces = -1;
			Table = null;
			_list = new List<EstyEntry>();
		}

		/// <summary>
		/// テーブル行数を取得する
		/// </summary>
		/// <returns>テーブル行数</returns>
		public int Count
		{
			get	{	return _list.Count;	}
		}

		/// <summary>
		/// 位置を指定して取得
		/// </summary>
		/// <param name="idxEntry">行番号</param>
		/// <returns>エントリ</returns>
		public EstyEntry GetAt(int idxEntry)
		{
			// Out-of-range indexes, including -1 on an empty table, return null instead of
			// throwing; EstyResult.GetEstyMoney depends on this.
			if (0 > idxEntry || idxEntry >= _list.Count) return null;
			return _list[idxEntry];
		}

		public EstyEntry GetLast()
		{
			if (1 > _list.Count) return null;
			return _list.Last();
		}

		public EstyTable GetFirstTable()
		{
			EstyTable table = null;
			for (int i = 0; i < _list.Count; i++)
			{
				// Looks at each entry's attached sub-table, not at entries that are themselves
				// tables, and returns the first one found or null.
				if (_list[i].Table != null) { table = _list[i].Table; break; }
			}
			return table;
		}

		/// <summary>
		/// テーブルデータを文字列にして返す 台帳帳票用
		/// </summary>
		/// <returns>テーブルデータを文字列にしたもの</returns>
		public string GetString(string upperRight = "")
		{
			string strWhole = "";
			string CRLF = "\r\n";
			// Six tabs place upperRight in the seventh column, under the 摘要 header.
			strWhole = strWhole + TableName1 + "\t" + TableName2 + "\t\t\t\t\t" + upperRight + CRLF;
			strWhole = strWhole + EstyRow.GetHeader("\t") + CRLF;
			for (int i = 0; i < _list.Count; i++)
			{
				// Every entry must be an EstyRow here; a nested EstyTable in the list makes this
				// cast throw.
				EstyRow row = (EstyRow)_list[i];
				strWhole = strWhole + row.GetString("\t") + CRLF;
			}
			return strWhole;
		}

		/// <summary>
		/// 集計表文章用のノートを用意
		/// </summary>
		public string TableNote { get; set; }

	}
}
