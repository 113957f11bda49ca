using System;
using System.Linq;

namespace Dorlevel.Applications.FutonKago.Esty
{
	/// <summary>
	/// 単価表ファイル
	/// </summary>
	[Serializable()]
	public class TankaFile
	{
		/// <summary>
		/// ファイルタイプ 全部
		/// </summary>
		public ETankaType FileType { get; set; }

		/// <summary>
		/// ファイルバージョン
		/// </summary>
		public Int32 FileVersion { get; set; }

		/// <summary>
		/// コメント
		/// </summary>
		public string Comment { get; set; }

		/// <summary>
		/// 単価表
		/// </summary>
		public TankaTable Tanka { get; set; }

		/// <summary>
		/// 大型土のう 積算条件
		/// </summary>
		public BugaDonou Donou { get; set; }

		/// <summary>
		/// 落石ネット 積算条件
		/// </summary>
		public BugaRubblenet Rubblenet { get; set; }

		/// <summary>
		/// じゃかご 積算条件
		/// </summary>
		public BugaJakago Jakago { get; set; }

		/// <summary>
		/// 網部一体ふとん籠 積算条件
		/// </summary>
		public BugaTMY TMY { get; set; }

		public TankaFile(ETankaType eTankaType)
		{
			FileType = eTankaType;
			FileVersion = 2;
			if (eTankaType == ETankaType.All)
			{
				Tanka = new TankaTable();
				Donou = new BugaDonou();
				Rubblenet = new BugaRubblenet();
				Jakago = new BugaJakago();
				TMY = new BugaTMY();
			}
			else if (eTankaType == ETankaType.Tanka) Tanka = new TankaTable();
			else if (eTankaType == ETankaType.Donou) Donou = new BugaDonou();
			else if (eTankaType == ETankaType.Rubblenet) Rubblenet = new BugaRubblenet();
			else if (eTankaType == ETankaType.Jakago) Jakago = new BugaJakago();
			else if (eTankaType == ETankaType.TMY) TMY = new BugaTMY();
		}
	}
}
