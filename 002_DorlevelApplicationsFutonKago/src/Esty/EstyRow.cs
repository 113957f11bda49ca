/*
 * One priced line of an estimate: Money is quantity times unit price, rounded to whole units. The
 * Str properties format quantity, price and amount differently for sum, lump-sum and NaN-price
 * rows, and GetString then joins them into one delimited line that matches GetHeader's seven
 * columns.
 */
using System;
using System.Linq;
using Dorlevel.Geometry;

namespace Dorlevel.Applications.FutonKago.Esty
{
	/// <summary>
	/// 単品データ
	/// </summary>
	[Serializable()]
	public class EstyRow : EstyEntry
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
				// Rounded to 0 decimals through MathUtils.RoundOff; for example, Tanka 2730 and
				// Quantity 1.5 give 4095.
				return MathUtils.RoundOff(Tanka * Quantity, 0);
			}
		}

		public override string Summary { get; protected set; }

		public override EstyTable Table { get; set; }

		public override int QuantityDecimalPlaces { get; protected set; }

		public override int RowHeight { get; protected set; }

		public override EstyEntry Add(EstyEntry entry)
		{
			// A row can own one sub-table; passing anything that is not an EstyTable makes the
			// cast throw InvalidCastException.
			Table = (EstyTable)entry;
			return entry;
		}

		//============================================================

		public string QuantityStr
		{
			get
			{
				if (!IsSum() && !IsSet() && !IsTanka())
				{
					// Negative places, the constructor default of -1, mean three decimals: 12.5
					// prints as "12.500", while QuantityDecimalPlaces 1 gives "12.5".
					if (QuantityDecimalPlaces < 0) return Quantity.ToString("F3");
					else
					{
						string fmt = "F" + QuantityDecimalPlaces.ToString();
						return Quantity.ToString(fmt);
					}
				}
				else
				{
					// Sum rows and NaN-price rows leave the quantity blank; a row in unit 式 always
					// shows 1, whatever Quantity holds.
					if (!IsSet()) return "";
					return "1";
				}
			}
		}

		public string TankaStr
		{
			get
			{
				if (!IsSum() && !IsSet() && !IsTanka()) return Tanka.ToString("F0");
				return "";
			}
		}

		public string MoneyStr
		{
			get
			{
				// Rows whose Tanka is NaN show Quantity in the amount column instead of the
				// computed Money.
				if (!IsTanka()) return Money.ToString("F0");
				return Quantity.ToString("F0");
			}
		}

		//============================================================

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="name">名称</param>
		/// <param name="kikaku">規格・品番</param>
		/// <param name="tani">単位</param>
		/// <param name="quantity">数量</param>
		/// <param name="tanka">単価</param>
		/// <param name="summary">摘要</param>
		/// <param name="quantityDecimalPlaces">数量の小数点以下桁数</param>
		/// <param name="rowHeight">行の高さ</param>
		public EstyRow(string name, 
			 string kikaku, 
			 string tani, 
			 double quantity, 
			 double tanka, 
			 string summary = "",
			 int quantityDecimalPlaces = -1, 
			 int rowHeight = 1)
		{
			Name = name;
			Kikaku = kikaku;
			Tani = tani;
			Quantity = quantity;
			Tanka = tanka;
			Summary = summary;
			QuantityDecimalPlaces = quantityDecimalPlaces;
			RowHeight = rowHeight;
		}

		/// <summary>
		/// ヘッダ文字列取得
		/// </summary>
		/// <returns>ヘッダ文字列</returns>
		public static string GetHeader(string delim = "\t")
		{
			string[] outputs = {"名称", "規格・品番", "単位", "数量", "単価", "金額", "摘要" };

			return String.Join(delim, outputs);
		}

		/// <summary>
		/// 台帳 1行データ出力
		/// </summary>
		public string GetString(string delim = "\t")
		{
			string[] outputs = { Name, "\"" + Kikaku + "\"", Tani, QuantityStr, TankaStr, MoneyStr, Summary };
			string str = outputs[0];
			for (int i = 1; i < outputs.GetLength(0); i++)
			{
				str = str + delim + outputs[i];
			}
			return str;
		}


	}
}
