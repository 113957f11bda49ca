/*
 * Holds display options for the leader lines of earth-pressure arrows and packs them into one
 * short for CAD export. ToShortValue writes the three flags as binary digits, most significant
 * first, then the scale in binary, and parses the result as a base-2 number.
 */
using System;
using System.Text;

namespace Dorlevel.Applications.FutonKago.CadExport
{
    /// <summary>
    /// 土圧作用図の矢印の引き出し線の寸法情報を保持するクラス
    /// </summary>
    public class ExtLineSizeInfo
    {
        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ExtLineSizeInfo()
        {
            // With these defaults (real scale, both arrow ends shown, no vertical size fix) the
            // three flag digits come out as "100".
            StringDrawScale = DrawExtLineScale.Real;
            IsShowStartMarker = true;
            IsShowEndMarker = true;
            IsVertivalStringSizeFix = false;
        }

        #endregion

        #region プロパティ

        /// <summary>
        /// 文字列の描画スケール
        /// </summary>
        public DrawExtLineScale StringDrawScale { get; set; }

        /// <summary>
        /// 矢印の始点側を表示するかどうか
        /// </summary>
        public bool IsShowStartMarker { get; set; }

        /// <summary>
        /// 矢印の終点側を表示するかどうか
        /// </summary>
        public bool IsShowEndMarker { get; set; }

        /// <summary>
        /// 鉛直方向の文字列のサイズ補正を行うどうか
        /// </summary>
        public bool IsVertivalStringSizeFix { get; set; }

        #endregion

        #region メソッド(パブリック)

        /// <summary>
        /// Short型に変換する
        /// </summary>
        /// <returns>Short型</returns>
        public short ToShortValue()
        {
            // Each flag is written inverted: true appends 0 and false appends 1.
            StringBuilder sb = new StringBuilder();

            //鉛直方向の文字列のサイズ補正を行うどうか
            if (IsVertivalStringSizeFix)
                sb.Append("0");
            else
                sb.Append("1");

            //矢印の始点側を表示するかどうか
            if (IsShowStartMarker)
                sb.Append("0");
            else
                sb.Append("1");

            //矢印の終点側を表示するかどうか
            if (IsShowEndMarker)
                sb.Append("0");
            else
                sb.Append("1");

            //文字列の描画スケール
            string tempStr = Convert.ToString(((short)StringDrawScale), 2);
            // Scale digits shorter than three get one leading zero, so a scale of 2 ("10") becomes
            // "010".
            if (tempStr.Length < 3)
                sb.Append("0");
            sb.Append(tempStr);

            // Example with the defaults and a scale of 2: "100" + "010" gives "100010" in base 2,
            // which returns 34.
            return Convert.ToInt16(sb.ToString(), 2);
        }

        #endregion
    }
}
