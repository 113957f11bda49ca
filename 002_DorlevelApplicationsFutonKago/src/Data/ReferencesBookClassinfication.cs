/*
 * Provides extension methods that turn a ReferencesBookType into output text: the method name
 * split over two lines, the method name on one line, the standard's title, and the standard's
 * issue line. Each method is a switch over the same five members, with a fallback for any other
 * value, including an undefined cast. Adding a member means adding a case to all four switches;
 * otherwise the new value silently gets the fallback text.
 */
namespace Dorlevel.Applications.FutonKago.Data
{
    /// <summary>
    /// 拠り所
    /// </summary>
    public static class ReferencesBookClassinfication
    {
        /// <summary>
        /// 出力用の名称（工法名）
        /// </summary>
        public static string ToStringFlowName(this ReferencesBookType value)
        {
            // The \n in each result splits the name across two lines for layouts that print it in
            // a narrow cell.
            switch (value)
            {
                //コンクリート擁壁工
                case ReferencesBookType.Dourodokou:
                    return "道路土工\nコンクリート擁壁工";

                //耐候性大型土のう積層工法
                case ReferencesBookType.Donou:
                    return "耐候性大型土のう\n積層工法";

                //ラブルネット積層工法
                case ReferencesBookType.Rubblenet:
                    return "ラブルネット\n積層工法";

                //じゃかご工法（ふとんかご）
                case ReferencesBookType.Jakago:
                    return "じゃかご工法\n（ふとんかご）";

                //網部一体ふとん籠擁壁工法
                case ReferencesBookType.TMY:
                    return "網部一体ふとん籠\n擁壁工法";

                // Unlike the other three methods, an unmatched value yields a visible placeholder
                // label rather than an empty string.
                default:
                    return "（未選択）";
            }
        }

        /// <summary>
        /// 出力用の名称（工法名）
        /// </summary>
        public static string ToStringKohoName(this ReferencesBookType value)
        {
            // Gives the same names as ToStringFlowName without the line break. The exception is
            // Dourodokou, whose two-line form in ToStringFlowName adds an extra leading line that
            // is absent here.
            switch (value)
            {
                //コンクリート擁壁工
                case ReferencesBookType.Dourodokou:
                    return "コンクリート擁壁工";

                //耐候性大型土のう積層工法
                case ReferencesBookType.Donou:
                    return "耐候性大型土のう積層工法";

                //ラブルネット積層工法
                case ReferencesBookType.Rubblenet:
                    return "ラブルネット積層工法";

                //じゃかご工法（ふとんかご）
                case ReferencesBookType.Jakago:
                    return "じゃかご工法（ふとんかご）";

                //網部一体ふとん籠擁壁工法
                case ReferencesBookType.TMY:
                    return "網部一体ふとん籠擁壁工法";

                // An empty string for unmatched values, so concatenated output gets nothing rather
                // than a placeholder.
                default:
                    return "";
            }
        }

        /// <summary>
        /// 出力用の名称（基準 1段目）
        /// </summary>
        public static string ToStringKijun1(this ReferencesBookType value)
        {
            // Returns the title of the reference standard for each construction method. It is
            // printed above ToStringKijun2.
            switch (value)
            {
                //コンクリート擁壁工
                case ReferencesBookType.Dourodokou:
                    return "道路土工 擁壁工指針（平成24年度版）";

                //耐候性大型土のう積層工法
                case ReferencesBookType.Donou:
                    return "「耐候性大型土のう積層工法」設計・施工マニュアル［第2回改訂版］";

                //ラブルネット積層工法
                case ReferencesBookType.Rubblenet:
                    return "「ラブルネット積層工法」設計・施工マニュアル";

                //じゃかご工法（ふとんかご）
                case ReferencesBookType.Jakago:
                    return "じゃかご工法の手引きと解説";

                //網部一体ふとん籠擁壁工法
                case ReferencesBookType.TMY:
                    return "網部一体ふとん籠擁壁工法（テラメッシュTM-Y）設計･施工マニュアル";

                default:
                    return "";
            }
        }

        /// <summary>
        /// 出力用の名称（基準2段目）
        /// </summary>
        public static string ToStringKijun2(this ReferencesBookType value)
        {
            // The second line under ToStringKijun1 names the issue and its issuing body. Each
            // string includes an issue date, so update it together with the matching title.
            switch (value)
            {
                //コンクリート擁壁工
                case ReferencesBookType.Dourodokou:
                    return "平成24年7月　(公社)日本道路協会";

                //耐候性大型土のう積層工法
                case ReferencesBookType.Donou:
                    return "令和5年5月　(一財)土木研究センター";

                //ラブルネット積層工法
                case ReferencesBookType.Rubblenet:
                    return "平成27年1月　(一財)土木研究センター";

                //じゃかご工法（ふとんかご）
                case ReferencesBookType.Jakago:
                    return "2022年10月　日本じゃかご協会";

                //網部一体ふとん籠擁壁工法
                case ReferencesBookType.TMY:
                    return "令和4年3月　エターナルプレザーブ(株)";

                // As in ToStringKohoName and ToStringKijun1, an unmatched value gives an empty
                // string.
                default:
                    return "";
            }
        }
    }
}
