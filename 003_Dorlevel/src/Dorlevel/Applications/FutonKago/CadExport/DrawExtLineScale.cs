namespace Dorlevel.Applications.FutonKago.CadExport
{
	/// <summary>
	/// 引き出し線の文字列の描画スケール
	/// </summary>
	public enum DrawExtLineScale : short
	{
		/// <summary>
		/// 実寸
		/// </summary>
		Real
	}
}
