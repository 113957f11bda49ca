/*
 * Gabion rate row that maps its process and condition codes to display labels (a single setting
 * process and three height ranges) and copies another row's values through the base class.
 */
using System;
namespace Dorlevel.Applications.FutonKago.Esty
{
	/// <summary>
	/// かご工の歩掛の行情報
	/// </summary>
	[Serializable]
	public class BugaJakagoRow : BugaCommonRow
	{
		/// <summary>
		/// 工程
		/// </summary>
		/// <returns></returns>
		public string GetProcess()
		{
			string[] sProcess = { "設置(階段式)"};
			string sret = "";
			// Any code past the array end, such as process 1, gives an empty string.
			if (this.Process < sProcess.GetLength(0))
			{
				sret = sProcess[this.Process];
			}
			return sret;
		}

		/// <summary>
		/// 条件
		/// </summary>
		/// <returns></returns>
		public string GetCondition()
		{
			string[] sCondition = { "40-120cm", "50-120cm", "60-120cm" };
			string sret = "";
			if (this.Condition < sCondition.GetLength(0))
			{
				sret = sCondition[this.Condition];
			}
			return sret;
		}
		/// <summary>
		/// コピー
		/// </summary>
		/// <param name="src"></param>
		public void Copy(BugaJakagoRow src)
		{
			// The copy is left entirely to the base class; this class adds no fields of its own.
			base.Copy(src);
		}
        public BugaJakagoRow() :
			base()
		{
		}
	}
}
