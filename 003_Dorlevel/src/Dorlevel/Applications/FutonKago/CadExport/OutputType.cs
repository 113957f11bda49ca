namespace Dorlevel.Applications.FutonKago.CadExport
{
	/// <summary>
	/// 出力タイプ
	/// </summary>
	public enum OutputType
	{
		/// <summary>
		/// 標準出力
		/// </summary>
		Standard,
		/// <summary>
		/// 展開図出力
		/// </summary>
		Tenkai
	}
}
