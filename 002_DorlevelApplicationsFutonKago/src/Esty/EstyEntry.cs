/*
 * Abstract base shared by single estimate rows and by tables of rows, so a table can hold both and
 * total them through Money. It also supplies checks that classify an entry by its Name, its Tani
 * or a NaN Tanka, and these checks decide how a row is printed.
 */
using System;

namespace Dorlevel.Applications.FutonKago.Esty
{
	public abstract class EstyEntry
	{
		public abstract string Name { get; protected set; }
		public abstract string Kikaku { get; protected set; }
		public abstract string Tani { get; protected set; }
		public abstract double Quantity { get; set; }
		public abstract double Tanka { get; set; }
		public abstract double Money { get; }
		public abstract string Summary { get; protected set; }
		public abstract EstyTable Table { get; set; }
		public abstract int RowHeight { get; protected set; }
		public abstract int QuantityDecimalPlaces { get; protected set; }

		public virtual EstyEntry Add(EstyEntry entry)
		{
			throw new ApplicationException("プログラムエラー");
		}

		public bool IsSum()
		{
			if (Name != "合計" && Name != "計") return false;
			return true;
		}

		public bool IsSet()
		{
			if (Tani != "式") return false;
			return true;
		}

		/// <summary>
		/// Returns true only when Tanka is NaN, so a row with an ordinary unit price answers false.
		/// </summary>
		public bool IsTanka()
		{
			if (!Double.IsNaN(Tanka)) return false;
			return true;
		}

	}
}
