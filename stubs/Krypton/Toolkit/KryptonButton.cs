// Stands in for the Krypton toolkit: KryptonButton and KryptonCheckButton as WinForms buttons
// that paint themselves from the palette state that applies (disabled, pressed, tracking,
// normal, the checked states, and the focus/default overrides on top), falling back to StateCommon.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    /// <summary>The values a button shows.</summary>
    public class ButtonValues
    {
        private readonly Control _owner;

        internal ButtonValues(Control owner)
        {
            _owner = owner;
        }

        /// <summary>The shown text (the button's Text).</summary>
        public string Text { get => _owner.Text; set => _owner.Text = value; }
    }

    /// <summary>A push button painted from its palette states.</summary>
    public class KryptonButton : Button
    {
        private bool _tracking;
        private bool _pressed;

        public KryptonButton()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            Values = new ButtonValues(this);
            StateCommon = NewState();
            StateNormal = NewState();
            StateDisabled = NewState();
            StatePressed = NewState();
            StateTracking = NewState();
            OverrideDefault = NewState();
            OverrideFocus = NewState();
        }

        public ButtonValues Values { get; }

        /// <summary>Kept; the stand-in has one look.</summary>
        public PaletteMode PaletteMode { get; set; }

        public PaletteTriple StateCommon { get; }
        public PaletteTriple StateNormal { get; }
        public PaletteTriple StateDisabled { get; }
        public PaletteTriple StatePressed { get; }
        public PaletteTriple StateTracking { get; }

        /// <summary>Applied over the state while the button is its form's default button.</summary>
        public PaletteTriple OverrideDefault { get; }

        /// <summary>Applied over the state while the button has the focus.</summary>
        public PaletteTriple OverrideFocus { get; }

        private protected PaletteTriple NewState()
        {
            return new PaletteTriple(() => Invalidate());
        }

        /// <summary>The state that applies now, before overrides and StateCommon.</summary>
        private protected virtual PaletteTriple CurrentState(bool pressed, bool tracking)
        {
            if (!Enabled)
            {
                return StateDisabled;
            }
            return pressed ? StatePressed : tracking ? StateTracking : StateNormal;
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            SetMouse(true, _pressed);
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            SetMouse(false, _pressed);
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            SetMouse(_tracking, mevent.Button == MouseButtons.Left);
            base.OnMouseDown(mevent);
        }

        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            SetMouse(_tracking, false);
            base.OnMouseUp(mevent);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            Invalidate();
            base.OnGotFocus(e);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            Invalidate();
            base.OnLostFocus(e);
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            SetMouse(_tracking, false);
            base.OnEnabledChanged(e);
        }

        private void SetMouse(bool tracking, bool pressed)
        {
            _tracking = tracking;
            _pressed = pressed;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            Rectangle r = ClientRectangle;
            if (r.Width <= 0 || r.Height <= 0)
            {
                return;
            }
            var chain = new List<PaletteTriple>();
            if (Enabled && Focused)
            {
                chain.Add(OverrideFocus);
            }
            if (Enabled && IsDefault)
            {
                chain.Add(OverrideDefault);
            }
            chain.Add(CurrentState(_pressed, _tracking));
            chain.Add(StateCommon);
            // The first state in line that sets a value gives it.
            T Pick<T>(Func<PaletteTriple, T> get, Func<T, bool> isSet, T fallback)
            {
                foreach (PaletteTriple t in chain)
                {
                    if (isSet(get(t)))
                    {
                        return get(t);
                    }
                }
                return fallback;
            }

            Graphics g = pevent.Graphics;
            // When no state in the chain sets a colour, this stub falls back to system colours,
            // whereas in Krypton an unset value comes from the palette chosen by PaletteMode or by
            // the global palette.
            Color back1 = Pick(t => t.Back.Color1, c => !c.IsEmpty, SystemColors.Control);
            Color back2 = Pick(t => t.Back.Color2, c => !c.IsEmpty, back1);
            PaletteColorStyle? style = Pick(t => t.Back.StyleValue, v => v.HasValue, null);
            // Every style but Solid is filled here as one vertical gradient from Color1 to Color2,
            // whereas Krypton draws each PaletteColorStyle in its own way.
            using (Brush brush = style == PaletteColorStyle.Solid || back1 == back2
                ? (Brush)new SolidBrush(back1)
                : new LinearGradientBrush(r, back1, back2, LinearGradientMode.Vertical))
            {
                g.FillRectangle(brush, r);
            }

            Color borderColor = Pick(t => t.Border.Color1, c => !c.IsEmpty, SystemColors.ControlDark);
            int w = Pick(t => t.Border.WidthValue, v => v.HasValue, 1) ?? 1;
            PaletteDrawBorders sides = Pick(t => t.Border.DrawBordersValue, v => v.HasValue, PaletteDrawBorders.All) ?? PaletteDrawBorders.All;
            using (var brush = new SolidBrush(borderColor))
            {
                if ((sides & PaletteDrawBorders.Top) != 0) g.FillRectangle(brush, 0, 0, r.Width, w);
                if ((sides & PaletteDrawBorders.Bottom) != 0) g.FillRectangle(brush, 0, r.Height - w, r.Width, w);
                if ((sides & PaletteDrawBorders.Left) != 0) g.FillRectangle(brush, 0, 0, w, r.Height);
                if ((sides & PaletteDrawBorders.Right) != 0) g.FillRectangle(brush, r.Width - w, 0, w, r.Height);
            }

            Font font = Pick(t => t.Content.ShortText.Font, f => f != null, Font);
            Color textColor = Pick(t => t.Content.ShortText.Color1, c => !c.IsEmpty, Enabled ? ForeColor : SystemColors.GrayText);
            TextRenderer.DrawText(g, Text, font, r, textColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
        }
    }

    /// <summary>A button that toggles Checked on each click and then paints from its checked states.</summary>
    public class KryptonCheckButton : KryptonButton
    {
        private bool _checked;

        public KryptonCheckButton()
        {
            StateCheckedNormal = NewState();
            StateCheckedPressed = NewState();
            StateCheckedTracking = NewState();
        }

        public event EventHandler CheckedChanged;

        public PaletteTriple StateCheckedNormal { get; }
        public PaletteTriple StateCheckedPressed { get; }
        public PaletteTriple StateCheckedTracking { get; }

        public bool Checked
        {
            get { return _checked; }
            set
            {
                if (_checked == value)
                {
                    return;
                }
                _checked = value;
                Invalidate();
                CheckedChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>The click toggles Checked before the Click handlers run.</summary>
        protected override void OnClick(EventArgs e)
        {
            Checked = !Checked;
            base.OnClick(e);
        }

        private protected override PaletteTriple CurrentState(bool pressed, bool tracking)
        {
            if (!Enabled || !Checked)
            {
                return base.CurrentState(pressed, tracking);
            }
            return pressed ? StateCheckedPressed : tracking ? StateCheckedTracking : StateCheckedNormal;
        }
    }
}
