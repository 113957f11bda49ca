/*
 * Adds a mouse-wheel handler to a KryptonNumericUpDown that steps its value by a fixed increment
 * for each wheel event and clamps the result to the box's range.
 */
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace Dorlevel.Applications.FutonKago.Forms
{
    /// <summary>
    /// 数値入力ボックスの拡張
    /// </summary>
    public static class KryptonNumericUpDownBoxExtender
    {
        /// <summary>
        /// マウスホイール1目盛りで値を increment だけ増減させる（範囲内に収める）
        /// </summary>
        public static void AddMouseWheelEvent(this KryptonNumericUpDown box, decimal increment = 1)
        {
            box.MouseWheel += (sender, e) =>
            {
                if (e is HandledMouseEventArgs handled)
                {
                    handled.Handled = true;
                }
                // Only the sign of Delta matters, so each event moves by exactly one increment.
                // For example, 9.5 with increment 1 and Maximum 10 gives 10.
                decimal value = box.Value + (e.Delta > 0 ? increment : -increment);
                box.Value = value < box.Minimum ? box.Minimum : value > box.Maximum ? box.Maximum : value;
            };
        }
    }
}
