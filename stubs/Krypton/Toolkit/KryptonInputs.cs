// Stands in for the Krypton toolkit: KryptonNumericUpDown and KryptonTextBox on the WinForms
// NumericUpDown and TextBox. The numeric box takes its font from StateCommon and, while
// disabled, its back and text colours from StateDisabled. A wheel notch over the box is raised as
// MouseWheel on the box and on Controls[0] (where a Krypton box keeps its inner box) with one
// HandledMouseEventArgs; the box steps by Increment only when no handler set Handled.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    /// <summary>A NumericUpDown with palette states.</summary>
    public class KryptonNumericUpDown : NumericUpDown
    {
        private readonly InnerBox _inner = new InnerBox { Visible = false, TabStop = false };

        public KryptonNumericUpDown()
        {
            StateCommon = new PaletteInputState(ApplyPalette);
            StateDisabled = new PaletteInputState(ApplyPalette);
            Controls.Add(_inner);
            Controls.SetChildIndex(_inner, 0);
        }

        public PaletteInputState StateCommon { get; }
        public PaletteInputState StateDisabled { get; }

        /// <summary>A wheel notch over the box; a handler that sets Handled stops the box's own step.</summary>
        public new event MouseEventHandler MouseWheel;

        // Mono sends the wheel to the focused inner text box, which hands it to the box first.
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            var wheel = new HandledMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta);
            MouseWheel?.Invoke(this, wheel);
            _inner.RaiseMouseWheel(wheel);
            if (!wheel.Handled)
            {
                base.OnMouseWheel(e);
            }
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            ApplyPalette();
            base.OnEnabledChanged(e);
        }

        private void ApplyPalette()
        {
            // The constructor creates StateCommon first; StateDisabled is not there yet.
            if (StateDisabled == null)
            {
                return;
            }
            if (StateCommon.Content.Font != null)
            {
                Font = StateCommon.Content.Font;
            }
            PaletteInputState state = Enabled ? StateCommon : StateDisabled;
            BackColor = Either(state.Back.Color1, StateCommon.Back.Color1);
            ForeColor = Either(state.Content.Color1, StateCommon.Content.Color1);
        }

        // Color.Empty puts the control back on its default colour.
        private static Color Either(Color first, Color second)
        {
            return first.IsEmpty ? second : first;
        }
    }

    /// <summary>Controls[0] of a numeric box: only the wheel is raised on it.</summary>
    internal sealed class InnerBox : Control
    {
        internal void RaiseMouseWheel(MouseEventArgs e)
        {
            OnMouseWheel(e);
        }
    }

    /// <summary>A single-line text box.</summary>
    public class KryptonTextBox : TextBox
    {
    }
}
