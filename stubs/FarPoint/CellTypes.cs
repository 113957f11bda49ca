// Stands in for the FarPoint Spread grid: the cell types (number, text, check box, button) and GrapeCity's
// GcTextBoxCellType. A cell type turns a cell's value into the text shown and the text edited, and turns typed
// text back into the value stored.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace FarPoint.Win.Spread.CellType
{
    /// <summary>Base of the cell types. A cell without a type is a general cell (see the static helpers).</summary>
    public abstract class BaseCellType
    {
        /// <summary>The text shown for a value.</summary>
        internal virtual string Format(object value) => FormatGeneral(value);

        /// <summary>The text put in the editor when editing starts.</summary>
        internal virtual string EditText(object value) => Format(value);

        /// <summary>Turns typed text into the value to store; false rejects the text.</summary>
        internal virtual bool TryParse(string text, out object value)
        {
            value = ParseGeneral(text);
            return true;
        }

        /// <summary>The editor's length limit (0: none) and whether it counts bytes.</summary>
        internal virtual int EditorMaxLength => 0;
        internal virtual bool EditorCountsBytes => false;

        /// <summary>A general cell shows numbers and text as they are.</summary>
        internal static string FormatGeneral(object value)
        {
            if (value == null) return "";
            if (value is double d) return d.ToString("G15", CultureInfo.CurrentCulture);
            if (value is IFormattable f) return f.ToString(null, CultureInfo.CurrentCulture);
            return value.ToString();
        }

        /// <summary>A general cell stores typed numbers as double and anything else as text.</summary>
        internal static object ParseGeneral(string text)
        {
            if (string.IsNullOrEmpty(text)) return null;
            if (double.TryParse(text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out var d))
                return d;
            return text;
        }

        internal static bool TryNumber(object value, out double d)
        {
            d = 0;
            if (value == null || value is bool) return false;
            if (value is string s)
                return double.TryParse(s, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out d);
            if (value is IConvertible c)
            {
                try { d = c.ToDouble(CultureInfo.CurrentCulture); return true; }
                catch (FormatException) { } catch (InvalidCastException) { } catch (OverflowException) { }
            }
            return false;
        }

        /// <summary>Length of text, counting a full-width character as two bytes when bytes are counted.</summary>
        internal static int Length(string text, bool bytes)
        {
            if (!bytes) return text.Length;
            int n = 0;
            foreach (char c in text) n += (c < 0x80 || (c >= 0xFF61 && c <= 0xFF9F)) ? 1 : 2;
            return n;
        }

        internal static string Cut(string text, int max, bool bytes)
        {
            if (max <= 0 || text == null) return text;
            while (Length(text, bytes) > max) text = text.Substring(0, text.Length - 1);
            return text;
        }
    }

    /// <summary>Numbers: shown with DecimalPlaces places (and group separators), edited and stored as double
    /// within MinimumValue to MaximumValue.</summary>
    public class NumberCellType : BaseCellType
    {
        public int DecimalPlaces { get; set; } = -1;
        public double MinimumValue { get; set; } = -99999999999999;
        public double MaximumValue { get; set; } = 99999999999999;
        public string Separator { get; set; }
        public bool ShowSeparator { get; set; }

        private NumberFormatInfo NumberFormat()
        {
            var nfi = (NumberFormatInfo)CultureInfo.CurrentCulture.NumberFormat.Clone();
            if (!string.IsNullOrEmpty(Separator)) nfi.NumberGroupSeparator = Separator;
            return nfi;
        }

        private int Places => DecimalPlaces >= 0 ? DecimalPlaces : CultureInfo.CurrentCulture.NumberFormat.NumberDecimalDigits;

        internal override string Format(object value)
        {
            if (value == null || (value is string s && s.Length == 0)) return "";
            if (!TryNumber(value, out var d)) return FormatGeneral(value);
            return d.ToString((ShowSeparator ? "N" : "F") + Places, NumberFormat());
        }

        internal override string EditText(object value)
        {
            if (!TryNumber(value, out var d)) return FormatGeneral(value);
            return d.ToString("0.###############", CultureInfo.CurrentCulture);
        }

        internal override bool TryParse(string text, out object value)
        {
            value = null;
            if (string.IsNullOrWhiteSpace(text)) return true;
            if (!double.TryParse(text.Trim(), NumberStyles.Float | NumberStyles.AllowThousands, NumberFormat(), out var d))
                return false;
            if (d < MinimumValue || d > MaximumValue) return false;
            value = d;
            return true;
        }
    }

    /// <summary>Text: shown and stored as typed.</summary>
    public class TextCellType : BaseCellType
    {
        public Picture BackgroundImage { get; set; }

        internal override bool TryParse(string text, out object value)
        {
            value = string.IsNullOrEmpty(text) ? null : text;
            return true;
        }
    }

    /// <summary>A check box: the value is a bool, toggled by a click or the space bar; its text is True or False.</summary>
    public class CheckBoxCellType : BaseCellType
    {
        internal static bool IsChecked(object value)
        {
            if (value is bool b) return b;
            if (value is string s) return s.Equals("True", StringComparison.OrdinalIgnoreCase) || s == "1";
            return TryNumber(value, out var d) && d != 0;
        }

        internal override string Format(object value) => IsChecked(value) ? "True" : "False";

        internal override bool TryParse(string text, out object value)
        {
            value = IsChecked(text);
            return true;
        }
    }

    /// <summary>A push button showing Text; a click raises the spread's ButtonClicked.</summary>
    public class ButtonCellType : BaseCellType
    {
        public string Text { get; set; } = "";
        public Color ButtonColor2 { get; set; }
    }
}

namespace GrapeCity.Win.Spread.InputMan.CellType
{
    using FarPoint.Win;
    using FarPoint.Win.Spread.CellType;

    public enum LengthUnit { Char, Byte }

    public class ShortcutDictionaryEntry
    {
        public ShortcutDictionaryEntry(Keys keys, string action) { }
    }

    public class ShortcutDictionary : List<ShortcutDictionaryEntry> { }

    /// <summary>Text limited to MaxLength characters or bytes (MaxLengthUnit).</summary>
    public class GcTextBoxCellType : BaseCellType
    {
        public int MaxLength { get; set; }
        public LengthUnit MaxLengthUnit { get; set; }
        public bool AutoConvert { get; set; }
        public bool ClearCollection { get; set; }
        public Picture BackgroundImage { get; set; }
        public ShortcutDictionary ShortcutKeys { get; } = new ShortcutDictionary();

        internal override int EditorMaxLength => MaxLength;
        internal override bool EditorCountsBytes => MaxLengthUnit == LengthUnit.Byte;

        internal override bool TryParse(string text, out object value)
        {
            text = Cut(text, MaxLength, EditorCountsBytes);
            value = string.IsNullOrEmpty(text) ? null : text;
            return true;
        }
    }
}
