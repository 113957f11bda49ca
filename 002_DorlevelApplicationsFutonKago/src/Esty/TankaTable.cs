using System;
using System.Collections.Generic;
using System.Linq;

namespace Dorlevel.Applications.FutonKago.Esty
{
	/// <summary>
	/// 単価テーブル
	/// </summary>
	[Serializable()]
	public class TankaTable
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public TankaTable()
		{
			Init();
		}

		/// <summary>
		/// 単価のリスト
		/// </summary>
		private List<TankaRow> _list { get; set; }

		/// <summary>
		/// 初期化
		/// </summary>
		public void Init()
		{
			_list = new List<TankaRow>();
		}

		/// <summary>
		/// 単価数を取得する
		/// </summary>
		/// <returns>行数</returns>
		public int Count
		{
			get	{	return _list.Count;	}
		}

		/// <summary>
		/// 位置を指定して取得
		/// </summary>
		/// <param name="idxRow">行番号</param>
		/// <returns>行データ</returns>
		public TankaRow GetAt(int idxRow)
		{
			if (idxRow >= _list.Count) return null;
			return _list[idxRow];
		}

		/// <summary>
		/// 位置を指定して設定
		/// </summary>
		/// <param name="idxRow">行番号</param>
		/// <param name="tankaRow">単価</param>
		public void SetAt(int idxRow, TankaRow tankaRow)
		{
			_list[idxRow] = tankaRow;
		}

		/// <summary>
		/// 追加
		/// </summary>
		/// <param name="tankaRow">単価データ</param>
		public void Add(TankaRow tankaRow)
		{
			_list.Add(tankaRow);
		}

		/// <summary>
		/// 追加
		/// </summary>
		/// <param name="name">名称</param>
		/// <param name="tanka">単価</param>
		/// <param name="unit">単位</param>
		public TankaRow AddWorkerCosts(string name, double tanka, string unit)
		{
			return Add(TankaRow.WORKER, name, tanka, unit);
		}

		/// <summary>
		/// 追加
		/// </summary>
		/// <param name="name">名称</param>
		/// <param name="tanka">単価</param>
		/// <param name="unit">単位</param>
		public TankaRow AddCommon(string name, double tanka, string unit)
		{
			return Add(TankaRow.COMMON, name, tanka, unit);
		}

		/// <summary>
		/// 追加
		/// </summary>
		/// <param name="name">名称</param>
		/// <param name="tanka">単価</param>
		/// <param name="unit">単位</param>
		public TankaRow AddDonou(string name, double tanka, string unit)
		{
			return Add(TankaRow.DONOU, name, tanka, unit);
		}

		/// <summary>
		/// 追加
		/// </summary>
		/// <param name="name">名称</param>
		/// <param name="tanka">単価</param>
		/// <param name="unit">単位</param>
		public TankaRow AddRubblenet(string name, double tanka, string unit)
		{
			return Add(TankaRow.RUBBLENET, name, tanka, unit);
		}

		/// <summary>
		/// 追加
		/// </summary>
		/// <param name="name">名称</param>
		/// <param name="tanka">単価</param>
		/// <param name="unit">単位</param>
		public TankaRow AddJakago(string name, double tanka, string unit)
		{
			return Add(TankaRow.JAKAGO, name, tanka, unit);
		}

		/// <summary>
		/// 追加
		/// </summary>
		/// <param name="category">分類</param>
		/// <param name="name">名称</param>
		/// <param name="tanka">単価</param>
		/// <param name="unit">単位</param>
		public TankaRow Add(Int32 category, string name, double tanka, string unit)
		{
			TankaRow tankaRow = new TankaRow(category, name, tanka, unit);
			_list.Add(tankaRow);
			return tankaRow;
		}
	}
}
