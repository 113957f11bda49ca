using System.Windows.Forms;

namespace Dorlevel.Applications.FutonKago.Forms.ChildForms
{
	/// <summary>
	/// 選択が変更された時に通知先に送られるイベント
	/// </summary>
	/// <param name="sender">送信側オブジェクト</param>
	/// <param name="args">イベント引数</param>
	public delegate void OnChangeSelectEventHandler(object sender, EarthPressureCheckFormEventArgs args);
}
