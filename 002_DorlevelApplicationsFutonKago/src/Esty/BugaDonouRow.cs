/*
 * Sandbag rate row that maps its process and condition codes to display labels and exposes them as
 * typed enums over the shared row base.
 */
using System;
namespace Dorlevel.Applications.FutonKago.Esty
{
	/// <summary>
	/// 土嚢積みの歩掛の行情報
	/// </summary>
	[Serializable]
	public class BugaDonouRow : BugaCommonRow
	{
		/// <summary>
		/// 工程
		/// </summary>
		/// <returns></returns>
		public string GetProcess()
		{
			string[] sProcess = { "製作・設置(一連)", "製作", "設置", "撤去" };
			string sret = "";
			// A code at or past the array length gives an empty string. The label order must
			// follow the process codes stored by BugaDonou.AddList.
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
			string[] sCondition = { "半径6m以下", "半径6m超え" };
			string sret = "";
			if (this.Condition < sCondition.GetLength(0))
			{
				sret = sCondition[this.Condition];
			}
			return sret;
		}

		/// <summary>
		/// These are plain casts with no range check, so an unknown code becomes an unnamed enum
		/// value.
		/// </summary>
		public EstyDonouProcess DonouProcess { get { return (EstyDonouProcess)this.Process; } }
		public EstyDonouCondition DonouCondition { get { return (EstyDonouCondition)this.Condition; } }

		public BugaDonouRow() :
			base()
		{
		}
	}
}
