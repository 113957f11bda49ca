/*
 * Keeps the background colour key, 背景色, as a single constant string.
 */
namespace Dorlevel.Applications.FutonKago.Forms.Drawers
{
    /// <summary>
    /// 描画の色の名前（DrawTools2.Get&lt;Color&gt; のキー）
    /// </summary>
    public static class DrawingColorAttributes
    {
        public const string 背景色 = "背景色";
    }
}
