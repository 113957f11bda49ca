// Stands in for the FarPoint Spread grid: its event arguments and handlers, input maps (key to action),
// focus renderers and conditional-format rules.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using FarPoint.Win.Spread.Model;

namespace FarPoint.Win.Spread
{
    public delegate void CellClickEventHandler(object sender, CellClickEventArgs e);
    public delegate void ChangeEventHandler(object sender, ChangeEventArgs e);
    public delegate void EditorNotifyEventHandler(object sender, EditorNotifyEventArgs e);
    public delegate void EnterCellEventHandler(object sender, EnterCellEventArgs e);
    public delegate void SubEditorOpeningEventHandler(object sender, SubEditorOpeningEventArgs e);
    public delegate void AdvanceEventHandler(object sender, AdvanceEventArgs e);
    public delegate void ClipboardPastedEventHandler(object sender, ClipboardPastedEventArgs e);
    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
    public delegate void SelectionChangingEventHandler(object sender, SelectionChangingEventArgs e);

    /// <summary>A click on a cell: its row and column and the mouse button.</summary>
    public class CellClickEventArgs : EventArgs
    {
        public CellClickEventArgs(int row, int column, MouseButtons button) { Row = row; Column = column; Button = button; }

        public int Row { get; }
        public int Column { get; }
        public MouseButtons Button { get; }
    }

    /// <summary>A cell whose value the user changed.</summary>
    public class ChangeEventArgs : EventArgs
    {
        public ChangeEventArgs(int row, int column) { Row = row; Column = column; }
        public int Row { get; }
        public int Column { get; }
    }

    /// <summary>An editor event (a button or check box clicked, the edited text changed) on a cell.</summary>
    public class EditorNotifyEventArgs : EventArgs
    {
        public EditorNotifyEventArgs(int row, int column) { Row = row; Column = column; }

        public int Row { get; }
        public int Column { get; }
    }

    /// <summary>The cell the user moved the active cell to.</summary>
    public class EnterCellEventArgs : EventArgs
    {
        public EnterCellEventArgs(int row, int column) { Row = row; Column = column; }
        public int Row { get; }
        public int Column { get; }
    }

    public class SubEditorOpeningEventArgs : EventArgs
    {
        public SubEditorOpeningEventArgs(int row, int column) { Row = row; Column = column; }
        public int Row { get; }
        public int Column { get; }
        public bool Cancel { get; set; }
    }

    /// <summary>Tab (AdvanceNext) or Shift+Tab pressed at the last or first cell; Cancel keeps the focus.</summary>
    public class AdvanceEventArgs : EventArgs
    {
        public AdvanceEventArgs(bool advanceNext) { AdvanceNext = advanceNext; }
        public bool AdvanceNext { get; }
        public bool Cancel { get; set; }
    }

    public class ClipboardPastedEventArgs : EventArgs
    {
        public ClipboardPastedEventArgs(CellRange cellRange) { CellRange = cellRange; }
        public CellRange CellRange { get; }
    }

    public class SelectionChangedEventArgs : EventArgs
    {
        public SelectionChangedEventArgs(CellRange range) { Range = range; }
        public CellRange Range { get; }
    }

    public class SelectionChangingEventArgs : EventArgs
    {
        public SelectionChangingEventArgs(CellRange range) { Range = range; }
        public CellRange Range { get; }
    }

    public enum InputMapMode { WhenFocused, WhenAncestorOfFocused }

    /// <summary>A key with its modifiers (or a typed character).</summary>
    public class Keystroke
    {
        private readonly Keys key;
        private readonly char ch;

        public Keystroke(Keys keyCode, Keys modifiers) { key = keyCode | modifiers; }
        public Keystroke(char keyChar) { ch = keyChar; }

        public override bool Equals(object obj) => obj is Keystroke k && k.key == key && k.ch == ch;
        public override int GetHashCode() => (int)key ^ (ch << 20);
    }

    /// <summary>An action an input map binds to a key.</summary>
    public sealed class SpreadAction
    {
        internal SpreadAction() { }
    }

    public static class SpreadActions
    {
        public static readonly SpreadAction ClearCell = new SpreadAction();
        public static readonly SpreadAction ClearSelectedCellsData = new SpreadAction();
        public static readonly SpreadAction MoveToPreviousRow = new SpreadAction();
        public static readonly SpreadAction MoveToPreviousCellThenControl = new SpreadAction();
        public static readonly SpreadAction StartEditing = new SpreadAction();
        public static readonly SpreadAction StartEditingFormula = new SpreadAction();
        public static readonly SpreadAction ClipboardCopy = new SpreadAction();
        public static readonly SpreadAction ClipboardCut = new SpreadAction();
        public static readonly SpreadAction ClipboardPasteAll = new SpreadAction();
        public static readonly SpreadAction ShowSubEditor = new SpreadAction();
        public static readonly SpreadAction SelectRow = new SpreadAction();
        public static readonly SpreadAction Undo = new SpreadAction();
        public static readonly SpreadAction Redo = new SpreadAction();
    }

    /// <summary>Keys bound to actions; a key not found here is looked up in Parent.</summary>
    public class InputMap
    {
        private readonly Dictionary<Keystroke, object> map = new Dictionary<Keystroke, object>();

        public InputMap Parent { get; set; }

        public void Put(Keystroke keystroke, object action) => map[keystroke] = action;

        internal object Get(Keystroke keystroke)
        {
            for (var m = this; m != null; m = m.Parent)
                if (m.map.TryGetValue(keystroke, out var action)) return action;
            return null;
        }
    }

    /// <summary>How the active cell is outlined: a line of a colour and thickness (0: none).</summary>
    public abstract class FocusIndicatorRenderer
    {
        internal Color Color;
        internal int Thickness;
    }

    public class DefaultFocusIndicatorRenderer : FocusIndicatorRenderer
    {
        public DefaultFocusIndicatorRenderer(int thickness) { Color = Color.Black; Thickness = thickness; }
    }

    public class SolidFocusIndicatorRenderer : FocusIndicatorRenderer
    {
        public SolidFocusIndicatorRenderer(Color color, int thickness) { Color = color; Thickness = thickness; }
    }

    public enum ConditionalFormattingValueType { Min, Max }

    public interface IConditionalFormattingRule { }

    public class ConditionalFormattingColorValue
    {
        public ConditionalFormattingColorValue(Color color, object value, ConditionalFormattingValueType type) { }
    }

    /// <summary>A two-colour scale rule (kept with the sheet; the grid does not apply it).</summary>
    public class TwoColorScaleConditionalFormattingRule : IConditionalFormattingRule
    {
        public TwoColorScaleConditionalFormattingRule(ConditionalFormattingColorValue minimum, ConditionalFormattingColorValue maximum, bool stopIfTrue) { }
    }
}
