/*
 * Configures Krypton text boxes and numeric up-downs so that entering one selects all its text and
 * pressing Return moves focus as Tab does. A numeric field left blank gets its current Value
 * written back when it validates. The form-level methods walk the control tree recursively and
 * attach these handlers to every matching control at any depth. Each call adds handlers again, so
 * calling it twice on the same control doubles them.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace Dorlevel.Applications.FutonKago.Forms
{
    public static class UITools
    {
        public static void SetEnterEventToKryptonNumericUpDown(KryptonNumericUpDown control)
        {
            control.Enter += (sender, args) =>
            {
                // BeginInvoke queues the select-all on the message loop, so it runs after the
                // Enter event and the focus change have finished.
                control.BeginInvoke(new EventHandler(kryptonNumericUpDownSelectAll), sender, args);
            };
            control.KeyDown += (sender, args) =>
            {
                // 「リターン」キー押下時に
                // 「TAB」キーの動作と同じ動作をさせます
                if (args.KeyCode == Keys.Return)
                {
                    // Injects a Tab keystroke into the active window, so focus moves to the next
                    // control in tab order.
                    SendKeys.Send("{TAB}");
                }
            };
            control.Validating += (sender, args) =>
            {
                // If the user clears the box, the text is restored from Value, which still holds
                // the last accepted number.
                if (string.IsNullOrWhiteSpace(control.Text))
                {
                    control.Text = control.Value.ToString();
                }
            };
        }

        public static void SetEnterEventToKryptonTextBox(KryptonTextBox control)
        {
            control.Enter += (sender, args) =>
            {
                control.BeginInvoke(new EventHandler(kryptonTextBoxSelectAll), sender, args);
            };
            control.KeyDown += (sender, args) =>
            {
                // 「リターン」キー押下時に
                // 「TAB」キーの動作と同じ動作をさせます
                if (args.KeyCode == Keys.Return)
                {
                    SendKeys.Send("{TAB}");
                }
            };
        }

        /// <summary>
        /// Only descendants are checked, not the passed control itself; nested containers are
        /// reached through the recursion below.
        /// </summary>
        public static void SetEnterEventToKryptonNumericUpDownOnForm(Control form)
        {
            var controls = form.Controls;
            foreach (Control control in controls)
            {
                if (control is KryptonNumericUpDown nud)
                {
                    SetEnterEventToKryptonNumericUpDown(nud);
                }
                if (0 < control.Controls.Count)
                {
                    SetEnterEventToKryptonNumericUpDownOnForm(control);
                }
            }
        }

        public static void SetEnterEventToKryptonTextBoxOnForm(Control form)
        {
            var controls = form.Controls;
            foreach (Control control in controls)
            {
                if (control is KryptonTextBox tb)
                {
                    SetEnterEventToKryptonTextBox(tb);
                }
                if (0 < control.Controls.Count)
                {
                    SetEnterEventToKryptonTextBoxOnForm(control);
                }
            }
        }

        private static void kryptonNumericUpDownSelectAll(object sender,EventArgs e)
        {
            if(sender is KryptonNumericUpDown target)
            {
                // Pumps messages while the left button is held, so a focusing click is released
                // before the selection is set.
                while ((Control.MouseButtons & MouseButtons.Left) != 0)
                {
                    Application.DoEvents();
                }
                target.Select(0, target.Text.Length);
            }
            
        }
        private static void kryptonTextBoxSelectAll(object sender, EventArgs e)
        {
            if (sender is KryptonTextBox target)
            {
                while ((Control.MouseButtons & MouseButtons.Left) != 0)
                {
                    Application.DoEvents();
                }
                target.Select(0, target.Text.Length);
            }

        }
    }
}
