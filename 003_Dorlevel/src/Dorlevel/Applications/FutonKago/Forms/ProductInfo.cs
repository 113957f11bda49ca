/*
 * Holds product constants, namely the name, the three-part assembly version and the UI colors. It
 * also holds static display switches that any form can read or set. Two helpers give the per-book
 * tier limit and the input-flow order.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using Dorlevel.Applications.FutonKago.Data;
using Dorlevel.Applications.FutonKago.Files;

namespace Dorlevel.Applications.FutonKago.Forms
{
    /// <summary>
    /// 製品の情報と、画面表示の切り替え
    /// </summary>
    public static class ProductInfo
    {
        /// <summary>アプリケーション名</summary>
        public static string ApplicationName => "ふとんかご";

        /// <summary>バージョン（アセンブリのバージョン）</summary>
        public static string Version => Assembly.GetExecutingAssembly().GetName().Version.ToString(3);

        /// <summary>読み取り専用（無効）の入力欄の背景色</summary>
        public static Color ReadOnlyBackColor => Color.FromArgb(235, 235, 235);

        /// <summary>表の見出しセルの背景色</summary>
        public static Color Spread_HederColor => SystemColors.Control;

        /// <summary>サンプルファイルのフォルダ（プログラムのフォルダからの相対）</summary>
        public static string SampleFilesDir => "sample";

        /// <summary>計算結果の表（リアルタイム計算）を表示するかどうか</summary>
        public static bool RealTimeCalculateVisible { get; set; }

        /// <summary>寸法線を表示するかどうか（開発者タブ）</summary>
        public static bool DimensionLineVisible { get; set; } = true;

        /// <summary>共通XMLのレイヤーを表示するかどうか（開発者タブ）</summary>
        public static bool DorlevelXmlLayerVisible { get; set; }

        /// <summary>土塊を表示するかどうか（開発者タブ）</summary>
        public static bool EarthMassVisible { get; set; }

        /// <summary>
        /// 基準書ごとのかごの最大段数（FutonKagoCalculator.GetCalculatableBlockPlacement が認める段数）
        /// </summary>
        public static int GetBlockMaxNum(ReferencesBookType book)
        {
            // Donou allows 10 tiers; every other book allows 20.
            return book == ReferencesBookType.Donou ? 10 : 20;
        }

        /// <summary>
        /// 入力の流れの順番：その段階以降で表示するレイヤーを決めるのに使う
        /// </summary>
        public static Dictionary<InputFlowType, int> GetInputFlowOrder()
        {
            // Each InputFlowType member maps to its own numeric value, so the flow order follows
            // the enum's numbering. For example, a member declared as 3 gets order 3, and
            // renumbering the enum changes the order.
            var order = new Dictionary<InputFlowType, int>();
            foreach (InputFlowType type in System.Enum.GetValues(typeof(InputFlowType)))
            {
                // The indexer is used rather than Add, so enum members that share a value do not
                // throw.
                order[type] = (int)type;
            }
            return order;
        }
    }
}
