/*
 * Holds one estimate result: a title pair, a spec string and a top table whose entries may carry
 * sub-tables two levels deep. GetString flattens these into tab-separated text, top table first,
 * with EstySpec in its upper-right cell.
 */
using System;
using System.Text;


namespace Dorlevel.Applications.FutonKago.Esty
{
	/// <summary>
	/// 複数テーブル保持するのは当然ですが、
	/// ファイル出力時は、先頭 + 残りテーブルは配下とする！
	/// </summary>
	[Serializable()]
	public class EstyResult
	{
		public EstyResult()
		{
			Init();
		}

		/// <summary>
		/// 表タイトル
		/// </summary>
		public string Title { get; set; }

		/// <summary>
		/// 表2行目
		/// </summary>
		public string Title2 { get; set; }

		/// <summary>
		/// テーブル array
		/// </summary>
		public EstyTable Table { get; set; }

		public string EstySpec { get; set; }

		public void Init()
		{
			Table = new EstyTable();
		}

		/// <summary>
		/// 最後が合計テーブルと想定して合計金額を返す
		/// </summary>
		public int GetEstyMoney()
		{
			int money = 0;
			// The last top-level entry is taken as the grand total. An empty table makes GetAt(-1)
			// return null, giving 0, and the cast to int drops any fraction.
			EstyEntry entry = Table.GetAt(Table.Count - 1);
			if (entry != null) money = (int)entry.Money;
			return money;
		}

		public string GetString()
		{
			string strWhole = "";
			string CRLF = "\r\n";
			strWhole = strWhole + Table.GetString(EstySpec) + CRLF;
			for (int i = 0; i < Table.Count; i++)
			{
				EstyTable tableL1 = Table.GetAt(i).Table;
				if (tableL1 != null)
				{
					strWhole = strWhole + tableL1.GetString() + CRLF;
					for (int j = 0; j < tableL1.Count; j++)
					{
						EstyTable tableL2 = tableL1.GetAt(j).Table;
						if (tableL2 != null)
						{
							strWhole = strWhole + tableL2.GetString() + CRLF;
						}
					}
				}
			}
			return strWhole;
		}


	}
}
