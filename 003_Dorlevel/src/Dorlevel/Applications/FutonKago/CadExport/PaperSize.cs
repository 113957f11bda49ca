namespace Dorlevel.Applications.FutonKago.CadExport
{
	/// <summary>
	/// 用紙サイズ
	/// </summary>
	public enum PaperSize
	{
		A0,
		A1,
		A2,
		A3,
		A4
	}
}
