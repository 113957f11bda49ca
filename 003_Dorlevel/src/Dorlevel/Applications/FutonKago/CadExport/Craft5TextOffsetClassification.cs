/*
 * Maps each TextOffset member to the short code written for text alignment in the CAD export, as
 * an extension method called like offset.ToShortValue(). Several members share a code, so the
 * mapping cannot be turned back into a member, and any value not listed throws.
 */
using System;

namespace Dorlevel.Applications.FutonKago.CadExport
{
    /// <summary>
    /// 英数文字オフセットによるクラス
    /// </summary>
    public static class Craft5TextOffsetClassification
    {
        /// <summary>
        /// Short型に変換する
        /// </summary>
        /// <param name="value">英数文字オフセット</param>
        /// <returns>Short型</returns>
        public static short ToShortValue(this TextOffset value)
        {
            // Members sharing a code: NoUpdatecp, Left, Top, vertical Right and vertical Top all
            // give 0x0, and both Baseline members give 0x18.
            switch (value)
            {
                case TextOffset.HorizonralTextAlignmentOfNoUpdatecp:
                    return 0x0;
                case TextOffset.HorizonralTextAlignmentOfUpdatecp:
                    return 0x1;
                case TextOffset.HorizonralTextAlignmentOfLeft:
                    return 0x0;
                case TextOffset.HorizonralTextAlignmentOfRight:
                    return 0x2;
                case TextOffset.HorizonralTextAlignmentOfCenter:
                    return 0x6;
                case TextOffset.HorizonralTextAlignmentOfTop:
                    return 0x0;
                case TextOffset.HorizonralTextAlignmentOfBottom:
                    return 0x8;
                case TextOffset.HorizonralTextAlignmentOfBaseline:
                    return 0x18;
                case TextOffset.HorizonralTextAlignmentOfRtlreading:
                    return 0x100;
                // 0x11f is the bitwise OR of every other code here: 0x1 | 0x2 | 0x6 | 0x8 | 0x18 |
                // 0x100.
                case TextOffset.HorizonralTextAlignmentOfMask:
                    return 0x11f;
                case TextOffset.VerticalTextAlignmentOfBaseline:
                    return 0x18;
                // The vertical cases reuse the horizontal codes crosswise: vertical Left gets 0x8
                // like horizontal Bottom, and vertical Bottom gets 0x2 like horizontal Right.
                case TextOffset.VerticalTextAlignmentOfLeft:
                    return 0x8;
                case TextOffset.VerticalTextAlignmentOfRight:
                    return 0x0;
                case TextOffset.VerticalTextAlignmentOfCenter:
                    return 0x6;
                case TextOffset.VerticalTextAlignmentOfBottom:
                    return 0x2;
                case TextOffset.VerticalTextAlignmentOfTop:
                    return 0x0;
                // An integer cast to TextOffset that matches no case ends here and raises
                // ArgumentOutOfRangeException.
                default:
                    throw new System.ArgumentOutOfRangeException("value");
            }
        }
    }
}
