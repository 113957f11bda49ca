using System.Drawing;
using Dorlevel.Applications.FutonKago.Forms.Drawers;
using Dorlevel.Drawing;
using Dorlevel.Geometry;

namespace Dorlevel.Applications.FutonKago.Forms.Drawers
{
	/// <summary>
	/// レポート用を表すインターフェース
	/// </summary>
	public interface IReportDrawingDirector : IDrawingDirector
	{
		/// <summary>
		/// 出力画像
		/// </summary>
		Image OutputImage { get; }
	}
}
