// Stands in for the Krypton ribbon: KryptonRibbon as a control docked at the top with a header
// row (application button with its drop-down menu, quick access buttons, one button a tab) over
// a panel that lays out the selected tab's groups left to right. The parts it shows (tabs,
// groups, containers, items) are in RibbonParts.cs.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace ComponentFactory.Krypton.Ribbon
{
    /// <summary>Where the quick access buttons go (kept; they are shown in the header row).</summary>
    public enum QATLocation
    {
        Above,
        Below,
    }

    /// <summary>Sizes of group items (kept; triples show large buttons, lines show small ones).</summary>
    public enum GroupItemSize
    {
        Large,
    }

    /// <summary>The ribbon control.</summary>
    public class KryptonRibbon : Control, ISupportInitialize
    {
        private readonly FlowLayoutPanel _header;
        private readonly Panel _body;
        private readonly Button _appButton;
        private readonly FittedImage _appImage = new FittedImage();
        private readonly ToolTip _toolTip = new ToolTip();
        private ContextMenuStrip _appMenu;
        private KryptonRibbonTab _selectedTab;
        private Form _keyForm;
        private int _initCount;
        private int _laidOutHeight;

        public KryptonRibbon()
        {
            Dock = DockStyle.Top;
            Size = new Size(400, 115);
            BackColor = Color.FromArgb(223, 232, 245);
            _header = new FlowLayoutPanel { Dock = DockStyle.Top, Height = RibbonLayout.HeaderHeight, WrapContents = false };
            _body = new Panel { Dock = DockStyle.Fill, BackColor = Color.FromArgb(245, 248, 252) };
            // The groups take their height from the panel (which the form's auto scaling may change).
            _body.Resize += (s, e) =>
            {
                if (_body.ClientSize.Height != _laidOutHeight)
                {
                    RebuildLayout();
                }
            };
            Controls.Add(_body);
            Controls.Add(_header);

            _appButton = new Button
            {
                FlatStyle = FlatStyle.Flat,
                BackColor = Color.FromArgb(43, 87, 154),
                ForeColor = Color.White,
                AutoSize = true,
                TextImageRelation = TextImageRelation.ImageBeforeText,
                Margin = new Padding(2, 1, 4, 1),
            };
            _appButton.Click += (s, e) => ShowAppMenu();

            RibbonAppButton = new RibbonAppButton(RebuildLayout);
            RibbonStrings = new RibbonStrings();
            RibbonStyles = new RibbonStyles();
            QATButtons = new KryptonCollection<Component>(RebuildLayout, null);
            RibbonTabs = new KryptonCollection<KryptonRibbonTab>(RebuildLayout, (t, added) => t.Ribbon = added ? this : null);
            RebuildLayout();
        }

        /// <summary>Kept.</summary>
        public bool InDesignHelperMode { get; set; }

        /// <summary>Kept; the groups stay shown.</summary>
        public bool MinimizedMode { get; set; }

        /// <summary>Kept; the quick access buttons stay in the header row.</summary>
        public QATLocation QATLocation { get; set; }

        /// <summary>Kept.</summary>
        public bool QATUserChange { get; set; }

        public RibbonAppButton RibbonAppButton { get; }
        public RibbonStrings RibbonStrings { get; }
        public RibbonStyles RibbonStyles { get; }

        /// <summary>Quick access buttons (KryptonRibbonQATButton), shown beside the application button.</summary>
        public KryptonCollection<Component> QATButtons { get; }

        public KryptonCollection<KryptonRibbonTab> RibbonTabs { get; }

        /// <summary>The tab whose groups are shown; a hidden or missing tab gives way to the first visible one.</summary>
        public KryptonRibbonTab SelectedTab
        {
            get { return _selectedTab; }
            set
            {
                _selectedTab = value;
                RebuildLayout();
            }
        }

        /// <summary>The form's auto scaling sizes the ribbon only; its parts are laid out from the new height.</summary>
        protected override bool ScaleChildren { get => false; }

        public void BeginInit()
        {
            _initCount++;
        }

        public void EndInit()
        {
            if (_initCount > 0 && --_initCount == 0)
            {
                RebuildLayout();
            }
        }

        /// <summary>Lays out the header row and the selected tab's groups again.</summary>
        internal void RebuildLayout()
        {
            if (_initCount > 0 || RibbonTabs == null)
            {
                return;
            }
            if (_selectedTab == null || !_selectedTab.Visible || !RibbonTabs.Contains(_selectedTab))
            {
                _selectedTab = RibbonTabs.FirstOrDefault(t => t.Visible);
            }

            SuspendLayout();
            _header.SuspendLayout();
            _header.Controls.Clear();
            _toolTip.RemoveAll();
            _appButton.Text = RibbonAppButton.AppButtonText;
            _appButton.Image = _appImage.Get(RibbonAppButton.AppButtonImage, RibbonLayout.SmallImage);
            _header.Controls.Add(_appButton);
            foreach (KryptonRibbonQATButton qat in QATButtons.OfType<KryptonRibbonQATButton>())
            {
                _header.Controls.Add(qat.GetButton(_toolTip));
            }
            foreach (KryptonRibbonTab tab in RibbonTabs.Where(t => t.Visible))
            {
                _header.Controls.Add(GetTabButton(tab));
            }
            _header.ResumeLayout();

            _body.SuspendLayout();
            _body.Controls.Clear();
            _laidOutHeight = _body.ClientSize.Height;
            if (_selectedTab != null)
            {
                int x = 2;
                foreach (KryptonRibbonGroup group in _selectedTab.Groups.Where(g => g.Visible))
                {
                    Control panel = group.Build(Math.Max(_laidOutHeight - 4, 40));
                    panel.Location = new Point(x, 2);
                    _body.Controls.Add(panel);
                    x += panel.Width + 2;
                }
            }
            _body.ResumeLayout();
            ResumeLayout();
        }

        private Button GetTabButton(KryptonRibbonTab tab)
        {
            if (tab.HeaderButton == null)
            {
                tab.HeaderButton = new Button { FlatStyle = FlatStyle.Flat, AutoSize = true, Margin = new Padding(1, 1, 1, 0) };
                tab.HeaderButton.Click += (s, e) => SelectedTab = tab;
            }
            bool selected = tab == _selectedTab;
            tab.HeaderButton.Text = tab.Text;
            tab.HeaderButton.BackColor = selected ? _body.BackColor : BackColor;
            tab.HeaderButton.FlatAppearance.BorderSize = selected ? 1 : 0;
            tab.HeaderButton.FlatAppearance.BorderColor = SystemColors.ControlDark;
            return tab.HeaderButton;
        }

        /// <summary>Drops down the application menu: its items, then the recent documents.</summary>
        private void ShowAppMenu()
        {
            _appMenu?.Dispose();
            _appMenu = new ContextMenuStrip();
            foreach (KryptonContextMenuItemBase item in RibbonAppButton.AppButtonMenuItems)
            {
                _appMenu.Items.AddRange(item.CreateToolStripItems().ToArray());
            }
            if (RibbonAppButton.AppButtonRecentDocs.Count > 0)
            {
                _appMenu.Items.Add(new ToolStripSeparator());
                if (!string.IsNullOrEmpty(RibbonStrings.RecentDocuments))
                {
                    _appMenu.Items.Add(new ToolStripLabel(RibbonStrings.RecentDocuments) { ForeColor = SystemColors.GrayText });
                }
                foreach (KryptonRibbonRecentDoc doc in RibbonAppButton.AppButtonRecentDocs)
                {
                    _appMenu.Items.Add(new ToolStripMenuItem(doc.Text, null, (s, e) => doc.PerformClick()));
                }
            }
            _appMenu.Show(_appButton, new Point(0, _appButton.Height));
        }

        /// <summary>The application menu's shortcut keys work anywhere in the ribbon's form.</summary>
        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            if (_keyForm != null)
            {
                _keyForm.KeyDown -= FormKeyDown;
            }
            _keyForm = Parent as Form;
            if (_keyForm != null)
            {
                _keyForm.KeyPreview = true;
                _keyForm.KeyDown += FormKeyDown;
            }
        }

        private void FormKeyDown(object sender, KeyEventArgs e)
        {
            KryptonContextMenuItem item = RibbonAppButton.AppButtonMenuItems
                .SelectMany(i => i.ClickableItems())
                .FirstOrDefault(i => i.ShortcutKeys != Keys.None && i.ShortcutKeys == e.KeyData);
            if (item != null)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                item.PerformClick();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _appMenu?.Dispose();
                _toolTip.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>The application button: image, text, menu items and recent documents.</summary>
    public class RibbonAppButton
    {
        private readonly Action _changed;
        private Image _appButtonImage;
        private string _appButtonText;

        internal RibbonAppButton(Action changed)
        {
            _changed = changed;
            AppButtonMenuItems = new KryptonCollection<KryptonContextMenuItemBase>(null, null);
            AppButtonRecentDocs = new KryptonCollection<KryptonRibbonRecentDoc>(null, null);
        }

        public Image AppButtonImage { get => _appButtonImage; set { _appButtonImage = value; _changed(); } }
        public string AppButtonText { get => _appButtonText; set { _appButtonText = value; _changed(); } }
        public KryptonCollection<KryptonContextMenuItemBase> AppButtonMenuItems { get; }
        public KryptonCollection<KryptonRibbonRecentDoc> AppButtonRecentDocs { get; }
    }

    /// <summary>A recent document listed in the application menu.</summary>
    public class KryptonRibbonRecentDoc : Component
    {
        public event EventHandler Click;

        public string Text { get; set; }
        public object Tag { get; set; }

        /// <summary>Raises Click with this document as the sender.</summary>
        internal void PerformClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>A small quick access button beside the application button.</summary>
    public class KryptonRibbonQATButton : Component
    {
        private readonly FittedImage _fitted = new FittedImage();
        private Button _button;

        public event EventHandler Click;

        public Image Image { get; set; }
        public string Text { get; set; }
        public string ToolTipBody { get; set; }

        internal Button GetButton(ToolTip toolTip)
        {
            if (_button == null)
            {
                _button = new Button { FlatStyle = FlatStyle.Flat, MinimumSize = new Size(24, 23), Margin = new Padding(1) };
                _button.FlatAppearance.BorderSize = 0;
                _button.Click += (s, e) => Click?.Invoke(this, EventArgs.Empty);
            }
            _button.Image = _fitted.Get(Image, RibbonLayout.SmallImage);
            _button.Text = Image == null ? Text : "";
            _button.AutoSize = Image == null;
            _button.Size = _button.MinimumSize;
            toolTip.SetToolTip(_button, ToolTipBody ?? Text);
            return _button;
        }
    }

    /// <summary>Texts of the ribbon's own menus (kept).</summary>
    public class RibbonStrings
    {
        public string CustomizeQuickAccessToolbar { get; set; }
        public string Minimize { get; set; }
        public string MoreColors { get; set; }
        public string NoColor { get; set; }
        public string RecentColors { get; set; }
        public string RecentDocuments { get; set; }
        public string ShowAboveRibbon { get; set; }
        public string ShowBelowRibbon { get; set; }
        public string ShowQATAboveRibbon { get; set; }
        public string ShowQATBelowRibbon { get; set; }
        public string StandardColors { get; set; }
        public string ThemeColors { get; set; }
    }

    /// <summary>Styles of the ribbon's parts (kept).</summary>
    public class RibbonStyles
    {
        public PaletteBackStyle BackInactiveStyle { get; set; }
        public PaletteBackStyle BackStyle { get; set; }
        public ButtonStyle GroupButtonStyle { get; set; }
        public ButtonStyle GroupClusterButtonStyle { get; set; }
        public ButtonStyle GroupCollapsedButtonStyle { get; set; }
        public ButtonStyle GroupDialogButtonStyle { get; set; }
        public ButtonStyle QATButtonStyle { get; set; }
        public ButtonStyle ScrollerStyle { get; set; }
    }

    /// <summary>Sizes shared by the ribbon's layout (heights follow the group panel's height).</summary>
    internal static class RibbonLayout
    {
        internal const int HeaderHeight = 27;
        internal const int ItemTop = 3;
        internal const int Gap = 3;
        internal const int LargeImage = 32;
        internal const int SmallImage = 16;
    }

    /// <summary>An image scaled down to fit a square, made again only when the source changes.</summary>
    internal sealed class FittedImage
    {
        private Image _source;
        private Image _fitted;

        internal Image Get(Image source, int max)
        {
            if (source == _source)
            {
                return _fitted;
            }
            if (_fitted != null && _fitted != _source)
            {
                _fitted.Dispose();
            }
            _source = source;
            if (source == null || (source.Width <= max && source.Height <= max))
            {
                _fitted = source;
            }
            else
            {
                double k = (double)max / Math.Max(source.Width, source.Height);
                _fitted = new Bitmap(source, Math.Max(1, (int)(source.Width * k)), Math.Max(1, (int)(source.Height * k)));
            }
            return _fitted;
        }
    }
}
