// Stands in for the Krypton toolkit: the palette enums the program's designers use.
// Enums without named members are only ever assigned by number in the designer code;
// the stand-in keeps the number and draws nothing different for it.
using System;

namespace ComponentFactory.Krypton.Toolkit
{
    /// <summary>Which sides of a control get a border.</summary>
    [Flags]

    public enum PaletteDrawBorders
    {
        Top = 1,
        Bottom = 2,
        Left = 4,
        Right = 8,
        All = Top | Bottom | Left | Right,
    }

    /// <summary>How a back colour is filled: Solid uses Color1 only, otherwise Color1 to Color2 top to bottom.</summary>
    public enum PaletteColorStyle
    {
        Solid,
    }

    /// <summary>Palette of a single control (kept, not drawn differently).</summary>
    public enum PaletteMode
    {
        Office2007Black,
    }

    /// <summary>Global palette of the manager (set by number only).</summary>
    public enum PaletteModeManager
    {
    }

    /// <summary>Back style of the ribbon (set by number only).</summary>
    public enum PaletteBackStyle
    {
    }

    /// <summary>Border style of a form (set by number only).</summary>
    public enum PaletteBorderStyle
    {
    }

    /// <summary>Button styles of the ribbon (set by number only).</summary>
    public enum ButtonStyle
    {
    }

    /// <summary>Tool tip label style (set by number only).</summary>
    public enum LabelStyle
    {
    }
}
