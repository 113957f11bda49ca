using System;
using System.Collections.Generic;
using System.Linq;

namespace Dorlevel.Applications.FutonKago.Esty
{
	[Serializable()]
	public class PrmRow
	{
		/// <summary>
		/// 名称
		/// </summary>
		public string Name { get; set; }

		/// <summary>
		/// 値
		/// </summary>
		public double Value { get; set; }

		/// <summary>
		/// 小数可能桁数
		/// </summary>
		public Int32 DecimalPlaces { get; set; }

		/// <summary>
		/// 単位
		/// </summary>
		public string Unit { get; set; }

		/// <summary>
		/// 備考
		/// </summary>
		public string Note { get; set; }

		public PrmRow(string name, double value, int decimalPlaces, string unit = "", string note = "")
		{
			Name = name;
			Value = value;
			DecimalPlaces = decimalPlaces;
			Unit = unit;
			Note = note;
		}
	}

	[Serializable()]
	public class PrmTable
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public PrmTable()
		{
			Init();
		}

		/// <summary>
		/// パラメータのリスト
		/// </summary>
		private List<PrmRow> _list { get; set; }

		/// <summary>
		/// 初期化
		/// </summary>
		public void Init()
		{
			_list = new List<PrmRow>();
		}

		/// <summary>
		/// パラメータ数を取得する
		/// </summary>
		/// <returns>行数</returns>
		public int Count
		{
			get { return _list.Count; }
		}

		/// <summary>
		/// 位置を指定して取得
		/// </summary>
		/// <param name="idxRow">行番号</param>
		/// <returns>パラメータ</returns>
		public PrmRow GetAt(int idxRow)
		{
			if (0 > idxRow || idxRow >= _list.Count) return null;
			return _list[idxRow];
		}

		/// <summary>
		/// 位置を指定して設定
		/// </summary>
		/// <param name="idxRow">行番号</param>
		/// <param name="row">パラメータ</param>
		public void SetAt(int idxRow, PrmRow row)
		{
			_list[idxRow] = (PrmRow)DeepCopyUtils.DeepCopy(row);
		}

		/// <summary>
		/// パラメーター値の取得
		/// </summary>
		/// <param name="idxRow">行番号</param>
		/// <returns>値</returns>
		public double GetValue(int idxRow)
		{
			PrmRow row = GetAt(idxRow);
			if (row == null) return double.MinValue;
			return row.Value;
		}

		/// <summary>
		/// データをリストの最後に追加
		/// </summary>
		/// <param name="name">名称</param>
		/// <param name="value">値</param>
		/// <param name="decimalPlaces">小数点以下桁数</param>
		/// <param name="unit">単位</param>
		/// <param name="note">備考</param>
		public void Add(string name, double value, int decimalPlaces = 2, string unit = "", string note = "")
		{
			_list.Add(new PrmRow(name,
										value,
										decimalPlaces,
										unit,
										note));
		}
	}
}
