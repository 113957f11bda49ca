// Stands in for the Krypton toolkit: KryptonForm (a plain Form) and KryptonManager (a component
// holding the global palette settings the designer assigns).
using System.ComponentModel;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    /// <summary>A plain WinForms form.</summary>
    public class KryptonForm : Form
    {
        /// <summary>Kept; the window frame is the system's.</summary>
        public PaletteBorderStyle GroupBorderStyle { get; set; }
    }

    /// <summary>Global palette settings (kept; every control draws its own states).</summary>
    public class KryptonManager : Component
    {
        public KryptonManager(IContainer container)
        {
            container.Add(this);
        }

        public bool GlobalApplyToolstrips { get; set; }
        public PaletteModeManager GlobalPaletteMode { get; set; }
    }
}
