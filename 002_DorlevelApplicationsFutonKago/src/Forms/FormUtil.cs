/*
 * Windows Forms helpers. The first group makes Esc close a form and sets a form up as a fixed or
 * resizable dialog. The second group is a set of extension methods that change a control's
 * Checked, Value or Maximum while one given handler is detached. A change made from code therefore
 * does not run that handler. The handler is attached again afterwards.
 */
using System;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace Dorlevel.Applications.FutonKago.Forms
{
    public static class FormUtil
    {
        /// <summary>
        /// Escで終了する
        /// </summary>
        /// <param name="form"></param>
        public static void SetEventKeyDown(Form form)
        {
            // KeyPreview lets the form receive KeyDown before the focused child control; without
            // it, Esc pressed inside a text box would never reach the lambda below.
            form.KeyPreview = true;
            // The lambda captures form. Each call adds another subscription; none is ever removed.
            form.KeyDown += (sender, args) =>
            {
                if (args.KeyCode == Keys.Escape)
                {
                    form.Close();
                }
            };
        }

        public static void SetDialogPrm(Form dlg, bool bResize = false)
        {
            // ダイアログにするための設定
            dlg.ControlBox = false;
            dlg.MaximizeBox = false;
            dlg.MinimizeBox = false;
            dlg.ShowInTaskbar = false;
            // CenterParent centres the dialog on its owner when it is shown with an owner, for
            // example through ShowDialog.
            dlg.StartPosition = FormStartPosition.CenterParent;//フォームの中心に表示
            // bResize picks Sizable with a visible grip; otherwise the border is FixedDialog and
            // the grip is hidden.
            dlg.FormBorderStyle = bResize ? FormBorderStyle.Sizable : FormBorderStyle.FixedDialog;
            dlg.SizeGripStyle = bResize ? SizeGripStyle.Show : SizeGripStyle.Hide;
            // With ControlBox off the title bar has no close button, so Esc becomes the keyboard
            // way to close the dialog.
            SetEventKeyDown(dlg);
        }

        /// <summary>
        /// イベントの有効・無効を指定してからCheckedを設定します
        /// </summary>
        /// <param name="control"></param>
        /// <param name="Checked"></param>
        /// <param name="handler"></param>
        public static void SetCheckedSkipEvent(this System.Windows.Forms.RadioButton control,
                                               bool Checked, EventHandler handler)
        {
            // Removing a handler that is not subscribed does nothing, so after these three lines
            // the handler is always subscribed, even if it was not before, and it sits at the end
            // of the invocation list.
            control.CheckedChanged -= handler;
            // Only this control's handler is detached; if checking this radio button unchecks its
            // siblings, their CheckedChanged events still fire.
            control.Checked = Checked;
            control.CheckedChanged += handler;
        }

        /// <summary>
        /// イベントの有効・無効を指定してからCheckedを設定します
        /// </summary>
        /// <param name="control"></param>
        /// <param name="Checked"></param>
        /// <param name="handler"></param>
        public static void SetCheckedSkipEvent(this System.Windows.Forms.CheckBox control,
                                               bool Checked, EventHandler handler)
        {
            control.CheckedChanged -= handler;
            control.Checked = Checked;
            control.CheckedChanged += handler;
        }

        /// <summary>
        /// イベントの有効・無効を指定してからValueを設定します
        /// </summary>
        /// <param name="control"></param>
        /// <param name="Value"></param>
        /// <param name="handler"></param>
        public static void SetValueSkipEvent(this KryptonNumericUpDown control,
                                               decimal Value, EventHandler handler)
        {
            control.ValueChanged -= handler;
            control.Value = Value;
            control.ValueChanged += handler;
        }

        /// <summary>
        /// イベントの有効・無効を指定してからValueを設定します
        /// </summary>
        /// <param name="control"></param>
        /// <param name="Value"></param>
        /// <param name="handler"></param>
        public static void SetValueSkipEvent(this KryptonNumericUpDown control,
                                               double Value, EventHandler handler)
        {
            // The double to decimal cast throws OverflowException for NaN, infinity or magnitudes
            // beyond the decimal range, and it does so before the handler is detached.
            SetValueSkipEvent(control, (decimal)Value, handler);
        }

        /// <summary>
        /// イベントの有効・無効を指定してからValueを設定します
        /// </summary>
        /// <param name="control"></param>
        /// <param name="Value"></param>
        /// <param name="handler"></param>
        public static void SetValueSkipEvent(this KryptonNumericUpDown control,
                                               int Value, EventHandler handler)
        {
            // Every int converts to decimal exactly.
            SetValueSkipEvent(control, (decimal)Value, handler);
        }


        /// <summary>
        /// イベントの有効・無効を指定してからMaximumを設定します
        /// </summary>
        /// <param name="control"></param>
        /// <param name="Value"></param>
        /// <param name="handler"></param>
        public static void SetMaximumSkipEvent(this KryptonNumericUpDown control,
                                               decimal Value, EventHandler handler)
        {
            // If changing Maximum moves the current Value, the ValueChanged event that results is
            // not delivered to this handler.
            control.ValueChanged -= handler;
            control.Maximum = Value;
            control.ValueChanged += handler;
        }
    }

}
