// Stands in for the Krypton ribbon: tabs, groups, group containers (triples, lines, separators,
// galleries) and group items (buttons, check boxes, radio buttons, custom controls). Each part
// keeps its own WinForms control and places it when the ribbon lays out the selected tab; a
// change of Visible, text or image lays the ribbon out again.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace ComponentFactory.Krypton.Ribbon
{
    /// <summary>A ribbon tab: a header button and its groups.</summary>
    public class KryptonRibbonTab : Component
    {
        private string _text;
        private bool _visible = true;
        internal KryptonRibbon Ribbon;
        internal Button HeaderButton;

        public KryptonRibbonTab()
        {
            Groups = new KryptonCollection<KryptonRibbonGroup>(Changed, (g, added) => g.Notify = added ? (Action)Changed : null);
        }

        public KryptonCollection<KryptonRibbonGroup> Groups { get; }
        /// <summary>
        /// KeyTip is only stored. This stub shows no key tips, while the Krypton ribbon shows a
        /// tab's key tip when the user presses Alt.
        /// </summary>
        public string KeyTip { get; set; }
        public string Text { get => _text; set { _text = value; Changed(); } }
        public bool Visible { get => _visible; set { _visible = value; Changed(); } }

        private void Changed()
        {
            Ribbon?.RebuildLayout();
        }
    }

    /// <summary>A group: its containers left to right over the caption TextLine1.</summary>
    public class KryptonRibbonGroup : Component
    {
        private string _textLine1;
        private bool _visible = true;
        private int _minimumWidth;
        private Panel _panel;
        internal Action Notify;

        public KryptonRibbonGroup()
        {
            Items = new KryptonCollection<KryptonRibbonGroupContainer>(Changed, (c, added) => c.Notify = added ? (Action)Changed : null);
        }

        /// <summary>Kept; groups never collapse.</summary>
        public bool AllowCollapsed { get; set; }

        /// <summary>Kept; no dialog launcher is shown.</summary>
        public bool DialogBoxLauncher { get; set; }

        public KryptonCollection<KryptonRibbonGroupContainer> Items { get; }
        public int MinimumWidth { get => _minimumWidth; set { _minimumWidth = value; Changed(); } }
        public string TextLine1 { get => _textLine1; set { _textLine1 = value; Changed(); } }
        public bool Visible { get => _visible; set { _visible = value; Changed(); } }

        private void Changed()
        {
            Notify?.Invoke();
        }

        /// <summary>Fills the group's panel with its visible containers and sizes it: items above, caption below.</summary>
        internal Control Build(int height)
        {
            if (_panel == null)
            {
                _panel = new Panel();
                _panel.Paint += PaintCaption;
            }
            _panel.SuspendLayout();
            _panel.Controls.Clear();
            _panel.Height = height;
            int itemHeight = height - CaptionHeight - RibbonLayout.ItemTop - 1;
            int x = RibbonLayout.Gap;
            foreach (KryptonRibbonGroupContainer container in Items.Where(c => c.Visible))
            {
                int width = container.Place(_panel, x, itemHeight);
                if (width > 0)
                {
                    x += width + RibbonLayout.Gap;
                }
            }
            int captionWidth = TextRenderer.MeasureText(_textLine1 ?? "", _panel.Font).Width + 2 * RibbonLayout.Gap;
            _panel.Width = Math.Max(Math.Max(x, _minimumWidth), captionWidth);
            _panel.ResumeLayout();
            _panel.Invalidate();
            return _panel;
        }

        private int CaptionHeight { get => _panel.Font.Height + 3; }

        private void PaintCaption(object sender, PaintEventArgs e)
        {
            var caption = new Rectangle(0, _panel.Height - CaptionHeight, _panel.Width - 1, CaptionHeight);
            TextRenderer.DrawText(e.Graphics, _textLine1, _panel.Font, caption, SystemColors.GrayText,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            e.Graphics.DrawLine(SystemPens.ControlDark, _panel.Width - 1, 2, _panel.Width - 1, _panel.Height - 2);
        }
    }

    /// <summary>An entry of a group's Items.</summary>
    public abstract class KryptonRibbonGroupContainer : Component
    {
        private bool _visible = true;
        internal Action Notify;

        public bool Visible { get => _visible; set { _visible = value; Changed(); } }

        private protected void Changed()
        {
            Notify?.Invoke();
        }

        /// <summary>Adds the container's controls to the group panel at x, itemHeight high; returns the width used.</summary>
        internal abstract int Place(Control parent, int x, int itemHeight);

        /// <summary>An item list whose entries know their siblings and tell this container of changes.</summary>
        private protected KryptonCollection<KryptonRibbonGroupItem> CreateItems()
        {
            KryptonCollection<KryptonRibbonGroupItem> items = null;
            items = new KryptonCollection<KryptonRibbonGroupItem>(Changed, (item, added) =>
            {
                item.Siblings = added ? items : null;
                item.Notify = added ? (Action)Changed : null;
            });
            return items;
        }
    }

    /// <summary>Items shown as large buttons side by side.</summary>
    public class KryptonRibbonGroupTriple : KryptonRibbonGroupContainer
    {
        public KryptonRibbonGroupTriple()
        {
            Items = CreateItems();
        }

        public KryptonCollection<KryptonRibbonGroupItem> Items { get; }

        /// <summary>Kept; a triple always shows its items large.</summary>
        public GroupItemSize MinimumSize { get; set; }

        internal override int Place(Control parent, int x, int itemHeight)
        {
            int width = 0;
            foreach (KryptonRibbonGroupItem item in Items.Where(i => i.Visible))
            {
                Control control = item.GetControl(true, itemHeight);
                if (control == null)
                {
                    continue;
                }
                control.Location = new Point(x + width, RibbonLayout.ItemTop);
                parent.Controls.Add(control);
                width += control.Width + 1;
            }
            return Math.Max(0, width - 1);
        }
    }

    /// <summary>Items shown small, in columns of three rows.</summary>
    public class KryptonRibbonGroupLines : KryptonRibbonGroupContainer
    {
        public KryptonRibbonGroupLines()
        {
            Items = CreateItems();
        }

        public KryptonCollection<KryptonRibbonGroupItem> Items { get; }

        /// <summary>Kept; lines always show their items small.</summary>
        public GroupItemSize MinimumSize { get; set; }

        internal override int Place(Control parent, int x, int itemHeight)
        {
            int width = 0;
            int columnWidth = 0;
            int row = 0;
            foreach (KryptonRibbonGroupItem item in Items.Where(i => i.Visible))
            {
                Control control = item.GetControl(false, itemHeight / 3);
                if (control == null)
                {
                    continue;
                }
                if (control.AutoSize)
                {
                    // An AutoSize box keeps its default size until its parent lays it out: give it the size it needs now.
                    control.Size = control.PreferredSize;
                }
                control.Location = new Point(x + width, RibbonLayout.ItemTop + row * (itemHeight / 3));
                parent.Controls.Add(control);
                columnWidth = Math.Max(columnWidth, control.Width);
                if (++row == 3)
                {
                    width += columnWidth + RibbonLayout.Gap;
                    columnWidth = 0;
                    row = 0;
                }
            }
            return row == 0 ? Math.Max(0, width - RibbonLayout.Gap) : width + columnWidth;
        }
    }

    /// <summary>A vertical line between containers.</summary>
    public class KryptonRibbonGroupSeparator : KryptonRibbonGroupContainer
    {
        private Label _line;

        internal override int Place(Control parent, int x, int itemHeight)
        {
            if (_line == null)
            {
                _line = new Label { AutoSize = false, BorderStyle = BorderStyle.Fixed3D };
            }
            _line.Size = new Size(2, itemHeight);
            _line.Location = new Point(x + 1, RibbonLayout.ItemTop);
            parent.Controls.Add(_line);
            return 4;
        }
    }

    /// <summary>The images of an image list, three a row.</summary>
    public class KryptonRibbonGroupGallery : KryptonRibbonGroupContainer
    {
        private ImageList _imageList;
        private FlowLayoutPanel _view;

        public ImageList ImageList { get => _imageList; set { _imageList = value; Changed(); } }

        internal override int Place(Control parent, int x, int itemHeight)
        {
            if (_imageList == null || _imageList.Images.Count == 0)
            {
                return 0;
            }
            if (_view == null)
            {
                _view = new FlowLayoutPanel { AutoScroll = true, BorderStyle = BorderStyle.FixedSingle };
            }
            foreach (Control old in _view.Controls.Cast<Control>().ToList())
            {
                old.Dispose();
            }
            Size cell = _imageList.ImageSize + new Size(4, 4);
            foreach (Image image in _imageList.Images)
            {
                _view.Controls.Add(new PictureBox { Image = image, Size = cell, SizeMode = PictureBoxSizeMode.CenterImage, Margin = new Padding(1) });
            }
            _view.Bounds = new Rectangle(x, RibbonLayout.ItemTop, 3 * (cell.Width + 2) + SystemInformation.VerticalScrollBarWidth + 2, itemHeight);
            parent.Controls.Add(_view);
            return _view.Width;
        }
    }

    /// <summary>An entry of a triple's or lines' Items.</summary>
    public abstract class KryptonRibbonGroupItem : Component
    {
        private bool _visible = true;
        internal Action Notify;
        internal KryptonCollection<KryptonRibbonGroupItem> Siblings;

        public bool Visible { get => _visible; set { _visible = value; Changed(); } }

        private protected void Changed()
        {
            Notify?.Invoke();
        }

        /// <summary>The item's control, shown large (in a triple) or small (in lines), height high.</summary>
        internal abstract Control GetControl(bool large, int height);
    }

    /// <summary>A button: large with ImageLarge over TextLine1/TextLine2, or small with ImageSmall.</summary>
    public class KryptonRibbonGroupButton : KryptonRibbonGroupItem
    {
        private readonly FittedImage _fitted = new FittedImage();
        private Button _button;
        private bool _enabled = true;
        private Image _imageLarge;
        private Image _imageSmall;
        private string _textLine1;
        private string _textLine2;

        /// <summary>Raised with this item as the sender.</summary>
        public event EventHandler Click;

        public bool Enabled
        {
            get { return _enabled; }
            set
            {
                _enabled = value;
                if (_button != null)
                {
                    _button.Enabled = value;
                }
            }
        }

        public Image ImageLarge { get => _imageLarge; set { _imageLarge = value; Changed(); } }
        public Image ImageSmall { get => _imageSmall; set { _imageSmall = value; Changed(); } }
        /// <summary>
        /// This KeyTip is only stored, like the tab's, so no key tip is shown for the button in
        /// this stub.
        /// </summary>
        public string KeyTip { get; set; }
        public string TextLine1 { get => _textLine1; set { _textLine1 = value; Changed(); } }
        public string TextLine2 { get => _textLine2; set { _textLine2 = value; Changed(); } }

        /// <summary>Kept.</summary>
        public LabelStyle ToolTipStyle { get; set; }

        internal override Control GetControl(bool large, int height)
        {
            if (_button == null)
            {
                _button = new Button { FlatStyle = FlatStyle.Flat, Margin = Padding.Empty };
                _button.FlatAppearance.BorderSize = 0;
                _button.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 231, 162);
                _button.Click += (s, e) => Click?.Invoke(this, EventArgs.Empty);
            }
            _button.Enabled = _enabled;
            bool twoLines = !string.IsNullOrEmpty(_textLine2);
            Image image = _fitted.Get(large ? _imageLarge : _imageSmall, large ? RibbonLayout.LargeImage : RibbonLayout.SmallImage);
            _button.Image = image;
            if (large)
            {
                _button.Text = twoLines ? _textLine1 + "\n" + _textLine2 : _textLine1;
                _button.TextImageRelation = TextImageRelation.ImageAboveText;
                _button.ImageAlign = ContentAlignment.TopCenter;
                _button.TextAlign = ContentAlignment.BottomCenter;
                int textWidth = TextRenderer.MeasureText(_button.Text ?? "", _button.Font).Width;
                _button.Size = new Size(Math.Max(Math.Max(textWidth, image?.Width ?? 0) + 10, 40), height);
            }
            else
            {
                _button.Text = twoLines ? _textLine1 + " " + _textLine2 : _textLine1;
                _button.TextImageRelation = TextImageRelation.ImageBeforeText;
                _button.ImageAlign = ContentAlignment.MiddleLeft;
                _button.TextAlign = ContentAlignment.MiddleLeft;
                int textWidth = TextRenderer.MeasureText(_button.Text ?? "", _button.Font).Width;
                _button.Size = new Size(textWidth + (image == null ? 0 : image.Width + 4) + 10, height);
            }
            return _button;
        }
    }

    /// <summary>A check box; a click toggles Checked.</summary>
    public class KryptonRibbonGroupCheckBox : KryptonRibbonGroupItem
    {
        private CheckBox _box;
        private bool _checked;
        private bool _enabled = true;
        private string _textLine1;

        /// <summary>Raised with this item as the sender.</summary>
        public event EventHandler CheckedChanged;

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
                Sync();
                CheckedChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// This stub keeps a single bool, so Indeterminate is read back as Checked. Krypton's
        /// ribbon check box keeps all three states when ThreeState is set.
        /// </summary>
        public CheckState CheckState { get => _checked ? CheckState.Checked : CheckState.Unchecked; set => Checked = value != CheckState.Unchecked; }
        public bool Enabled { get => _enabled; set { _enabled = value; Sync(); } }
        public string TextLine1 { get => _textLine1; set { _textLine1 = value; Changed(); } }

        internal override Control GetControl(bool large, int height)
        {
            if (_box == null)
            {
                _box = new CheckBox { AutoCheck = false, AutoSize = true, Margin = Padding.Empty };
                _box.Click += (s, e) => Checked = !Checked;
            }
            _box.Text = _textLine1;
            Sync();
            return _box;
        }

        private void Sync()
        {
            if (_box != null)
            {
                _box.Checked = _checked;
                _box.Enabled = _enabled;
            }
        }
    }

    /// <summary>A radio button; checking it unchecks the other radio buttons of its container.</summary>
    public class KryptonRibbonGroupRadioButton : KryptonRibbonGroupItem
    {
        private RadioButton _radio;
        private bool _checked;
        private string _textLine1;

        /// <summary>Raised with this item as the sender, after the siblings have been unchecked.</summary>
        public event EventHandler CheckedChanged;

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
                if (value && Siblings != null)
                {
                    foreach (KryptonRibbonGroupRadioButton other in Siblings.OfType<KryptonRibbonGroupRadioButton>().Where(r => r != this))
                    {
                        other.Checked = false;
                    }
                }
                if (_radio != null)
                {
                    _radio.Checked = _checked;
                }
                CheckedChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// This KeyTip is only stored, so no key tip is shown for the radio button in this stub.
        /// </summary>
        public string KeyTip { get; set; }
        public string TextLine1 { get => _textLine1; set { _textLine1 = value; Changed(); } }

        internal override Control GetControl(bool large, int height)
        {
            if (_radio == null)
            {
                _radio = new RadioButton { AutoCheck = false, AutoSize = true, Margin = Padding.Empty };
                _radio.Click += (s, e) => Checked = true;
            }
            _radio.Text = _textLine1;
            _radio.Checked = _checked;
            return _radio;
        }
    }

    /// <summary>Hosts a control of the program's own.</summary>
    public class KryptonRibbonGroupCustomControl : KryptonRibbonGroupItem
    {
        private Control _customControl;

        public Control CustomControl { get => _customControl; set { _customControl = value; Changed(); } }

        internal override Control GetControl(bool large, int height)
        {
            return _customControl;
        }
    }
}
