// Stands in for the Krypton toolkit: the palette state objects (back, border, content colours
// and fonts) that the program sets on its buttons and numeric boxes. A value left unset
// (Color.Empty, null font, unset width) falls through to the next state in line, ending at
// StateCommon and then the control's own defaults.
using System;
using System.Drawing;

namespace ComponentFactory.Krypton.Toolkit
{
    /// <summary>Back colours of one state.</summary>
    public class PaletteBack
    {
        private readonly Action _changed;
        private Color _color1 = Color.Empty;
        private Color _color2 = Color.Empty;
        internal PaletteColorStyle? StyleValue;

        internal PaletteBack(Action changed)
        {
            _changed = changed;
        }

        public Color Color1 { get => _color1; set { _color1 = value; _changed(); } }
        public Color Color2 { get => _color2; set { _color2 = value; _changed(); } }
        public PaletteColorStyle ColorStyle { get => StyleValue ?? PaletteColorStyle.Solid; set { StyleValue = value; _changed(); } }
    }

    /// <summary>Border of one state: colour, sides, width and corner rounding.</summary>
    public class PaletteBorder
    {
        private readonly Action _changed;
        private Color _color1 = Color.Empty;
        private Color _color2 = Color.Empty;
        private PaletteColorStyle _colorStyle;
        private int _rounding;
        internal PaletteDrawBorders? DrawBordersValue;
        internal int? WidthValue;

        internal PaletteBorder(Action changed)
        {
            _changed = changed;
        }

        public Color Color1 { get => _color1; set { _color1 = value; _changed(); } }
        public Color Color2 { get => _color2; set { _color2 = value; _changed(); } }

        /// <summary>Kept; a border is always drawn in Color1.</summary>
        public PaletteColorStyle ColorStyle { get => _colorStyle; set { _colorStyle = value; _changed(); } }

        public PaletteDrawBorders DrawBorders { get => DrawBordersValue ?? PaletteDrawBorders.All; set { DrawBordersValue = value; _changed(); } }
        public int Width { get => WidthValue ?? 1; set { WidthValue = value; _changed(); } }

        /// <summary>Kept; borders are drawn square.</summary>
        public int Rounding { get => _rounding; set { _rounding = value; _changed(); } }
    }

    /// <summary>Colour and font of a text.</summary>
    public class PaletteContentText
    {
        private readonly Action _changed;
        private Color _color1 = Color.Empty;
        private Color _color2 = Color.Empty;
        private Font _font;

        internal PaletteContentText(Action changed)
        {
            _changed = changed;
        }

        public Color Color1 { get => _color1; set { _color1 = value; _changed(); } }

        /// <summary>Kept; text is drawn in Color1.</summary>
        public Color Color2 { get => _color2; set { _color2 = value; _changed(); } }

        public Font Font { get => _font; set { _font = value; _changed(); } }
    }

    /// <summary>Content of a button state: its short text.</summary>
    public class PaletteContent
    {
        internal PaletteContent(Action changed)
        {
            ShortText = new PaletteContentText(changed);
        }

        public PaletteContentText ShortText { get; }
    }

    /// <summary>One state of a button: back, border and content.</summary>
    public class PaletteTriple
    {
        internal PaletteTriple(Action changed)
        {
            Back = new PaletteBack(changed);
            Border = new PaletteBorder(changed);
            Content = new PaletteContent(changed);
        }

        public PaletteBack Back { get; }
        public PaletteBorder Border { get; }
        public PaletteContent Content { get; }
    }

    /// <summary>One state of an input box: back colour and content (text colour, font).</summary>
    public class PaletteInputState
    {
        internal PaletteInputState(Action changed)
        {
            Back = new PaletteBack(changed);
            Content = new PaletteContentText(changed);
        }

        public PaletteBack Back { get; }
        public PaletteContentText Content { get; }
    }
}
