/*
 * Gives the landscape sheet size in millimetres for ISO A0 to A4, with the width as the long side
 * and the height as the short side. Any other PaperSize value throws ArgumentOutOfRangeException.
 */
using System;

namespace Dorlevel.Applications.FutonKago.CadExport
{
    /// <summary>
    /// 用紙サイズによるクラス
    /// </summary>
    public static class PaperSizeClassification
    {
        /// <summary>
        /// 英数配置の横用紙幅を取得する
        /// </summary>
        /// <param name="value">用紙サイズ</param>
        /// <returns>横用紙幅</returns>
        public static double ToHorizontalPaperWidth(this PaperSize value)
        {
            // Each width equals the height of the next larger size; for example, A1's width of 841
            // is A0's height, because each A size halves the one above it.
            switch (value)
            {
                case PaperSize.A0:
                    return 1189;
                case PaperSize.A1:
                    return 841;
                case PaperSize.A2:
                    return 594;
                case PaperSize.A3:
                    return 420;
                case PaperSize.A4:
                    return 297;
                default:
                    throw new ArgumentOutOfRangeException("value");
            }
        }

        /// <summary>
        /// 英数配置の横用紙高さを取得する
        /// </summary>
        /// <param name="value">用紙サイズ</param>
        /// <returns>横用紙高さ</returns>
        public static double ToHorizontalPaperHeight(this PaperSize value)
        {
            // Heights are the short sides: A4 gives 210 against its width of 297.
            switch (value)
            {
                case PaperSize.A0:
                    return 841;
                case PaperSize.A1:
                    return 594;
                case PaperSize.A2:
                    return 420;
                case PaperSize.A3:
                    return 297;
                case PaperSize.A4:
                    return 210;
                default:
                    throw new ArgumentOutOfRangeException("value");
            }
        }
    }
}
