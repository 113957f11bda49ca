using System.Drawing;

using Dorlevel.Drawing;
using Dorlevel.Drawing.Renderers;
using Dorlevel.Geometry;

namespace Dorlevel.Applications.FutonKago.Forms.Drawers
{
	/// <summary>
	/// 図を描いてもらう人を表すインターフェース
	/// </summary>
	public interface IDrawingDirector
	{
		/// <summary>
		/// EntityCollectionを使用しない方式の中で、Entityを追加するのに使用する。
		/// </summary>
		void AddEntities();

		/// <summary>
		/// EntityCollectionを使用しない方式の中で、Entityを更新するのに使用する。
		/// </summary>
		void UpdateEntities();

		/// <summary>
		/// 変更させたいパラメータ名と対象を指定し再作成する
		/// </summary>
		/// <param name="objectName"></param>
		/// <param name="value"></param>
		void ReMake(string objectName, object value = null);

		/// <summary>
		/// EntityCollectionを使用しない方式の中で、Entityをクリアするのに使用する。
		/// </summary>
		void ClearEntities();

		/// <summary>
		/// 描画可能かどうか
		/// </summary>
		bool CanRender { get; }

		/// <summary>
		/// 描画機能
		/// </summary>
		/// <param name="g"></param>
		void Render(Graphics g);

		/// <summary>
		/// 指定したViewRectangle にFitViewする
		/// </summary>
		/// <param name="viewRectangle"></param>
		void FitView(Rectangle viewRectangle);

		/// <summary>
		/// ビューサイズを変更した場合はこちらを使って、ちらつきを抑える。
		/// </summary>
		/// <param name="viewRectangle"></param>
		void FitView2(Rectangle viewRectangle);

		/// <summary>
		/// 描画部
		/// </summary>
		IEntityRenderer Renderer { get; set; }

		/// <summary>
		/// FitView された Rectangle をスクリーンRectangleに、変換する。
		/// </summary>
		/// <returns></returns>
		System.Drawing.Rectangle GetDrawingScreenRectangle();
	}
}
