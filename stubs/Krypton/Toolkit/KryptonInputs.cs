// Stands in for the Krypton toolkit: KryptonNumericUpDown and KryptonTextBox on the WinForms
// NumericUpDown and TextBox. The numeric box takes its font from StateCommon and, while
// disabled, its back and text colours from StateDisabled.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    /// <summary>A NumericUpDown with palette states.</summary>
    public class KryptonNumericUpDown : NumericUpDown
    {
        public KryptonNumericUpDown()
        {
            StateCommon = new PaletteInputState(ApplyPalette);
            StateDisabled = new PaletteInputState(ApplyPalette);
        }

        public PaletteInputState StateCommon { get; }
        public PaletteInputState StateDisabled { get; }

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

    /// <summary>A single-line text box.</summary>
    public class KryptonTextBox : TextBox
    {
    }
}
