/*
 * Bag-method rate row that maps its process and condition codes to display labels and exposes them
 * as typed enums.
 */
using System;
namespace Dorlevel.Applications.FutonKago.Esty
{
	/// <summary>
	/// ラブロック工法　積み工の歩掛の行情報
	/// </summary>
	[Serializable]
	public class BugaRubblenetRow : BugaCommonRow
	{
		/// <summary>
		/// 工程
		/// </summary>
		/// <returns></returns>
		public string GetProcess()
		{
			// A code at or past the array length gives an empty string.
			string[] sProcess = { "製作・据付(一連)", "製作", "据付", "撤去" };
			string sret = "";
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
			// Index 0 is a dash, 1 to 4 are the weights, and 5 is removal with loading, so
			// condition codes must follow this order to get the right label.
			string[] sCondition = { "-", "1t", "2t", "3t", "4t", "撤去・積込" };
			string sret = "";
			if (this.Condition < sCondition.GetLength(0))
			{
				sret = sCondition[this.Condition];
			}
			return sret;
		}
		/// <summary>
		/// These are plain casts with no range check.
		/// </summary>
		public EstyRubblenetProcess RubblenetProcess { get { return (EstyRubblenetProcess)this.Process; } }
		public EstyRubblenetCondition RubblenetCondition { get { return (EstyRubblenetCondition)this.Condition; } }

		public BugaRubblenetRow() :
			base()
		{
		}
	}
}
