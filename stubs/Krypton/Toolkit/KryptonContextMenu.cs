// Stands in for the Krypton toolkit: the context menu model (menu, item groups, items,
// separators) that the ribbon's application menu shows as a WinForms drop-down, and the
// collection type behind every Items / AddRange the designer code calls.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    /// <summary>A list that tells its owner when entries come and go.</summary>
    public class KryptonCollection<T> : Collection<T>
    {
        private readonly Action _changed;
        private readonly Action<T, bool> _link;

        /// <param name="changed">Called after every change.</param>
        /// <param name="link">Called with (entry, true) when an entry is added and (entry, false) when it is removed.</param>
        internal KryptonCollection(Action changed, Action<T, bool> link)
        {
            _changed = changed;
            _link = link;
        }

        public void AddRange(IEnumerable<T> items)
        {
            foreach (T item in items)
            {
                Add(item);
            }
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            _link?.Invoke(item, true);
            _changed?.Invoke();
        }

        protected override void SetItem(int index, T item)
        {
            _link?.Invoke(this[index], false);
            base.SetItem(index, item);
            _link?.Invoke(item, true);
            _changed?.Invoke();
        }

        protected override void RemoveItem(int index)
        {
            _link?.Invoke(this[index], false);
            base.RemoveItem(index);
            _changed?.Invoke();
        }

        protected override void ClearItems()
        {
            foreach (T item in this)
            {
                _link?.Invoke(item, false);
            }
            base.ClearItems();
            _changed?.Invoke();
        }
    }

    /// <summary>An entry of a context menu.</summary>
    public abstract class KryptonContextMenuItemBase : Component
    {
        /// <summary>The WinForms menu entries that show this entry.</summary>
        internal abstract IEnumerable<ToolStripItem> CreateToolStripItems();

        /// <summary>This entry and the entries below it that can be clicked.</summary>
        internal virtual IEnumerable<KryptonContextMenuItem> ClickableItems()
        {
            return Enumerable.Empty<KryptonContextMenuItem>();
        }
    }

    /// <summary>A context menu: a list of entries.</summary>
    public class KryptonContextMenu : Component
    {
        public KryptonContextMenu()
        {
            Items = new KryptonCollection<KryptonContextMenuItemBase>(null, null);
        }

        public KryptonCollection<KryptonContextMenuItemBase> Items { get; }
    }

    /// <summary>A group of entries shown in line within its menu.</summary>
    public class KryptonContextMenuItems : KryptonContextMenuItemBase
    {
        public KryptonContextMenuItems()
        {
            Items = new KryptonCollection<KryptonContextMenuItemBase>(null, null);
        }

        public KryptonCollection<KryptonContextMenuItemBase> Items { get; }

        internal override IEnumerable<ToolStripItem> CreateToolStripItems()
        {
            return Items.SelectMany(i => i.CreateToolStripItems());
        }

        internal override IEnumerable<KryptonContextMenuItem> ClickableItems()
        {
            return Items.SelectMany(i => i.ClickableItems());
        }
    }

    /// <summary>A clickable menu entry with image, text and shortcut keys.</summary>
    public class KryptonContextMenuItem : KryptonContextMenuItemBase
    {
        public event EventHandler Click;

        public Image Image { get; set; }
        public Keys ShortcutKeys { get; set; }
        public string Text { get; set; }

        /// <summary>Raises Click with this entry as the sender.</summary>
        internal void PerformClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
        }

        internal override IEnumerable<ToolStripItem> CreateToolStripItems()
        {
            var item = new ToolStripMenuItem(Text, Image, (s, e) => PerformClick());
            if (ShortcutKeys != Keys.None)
            {
                // Shown only: the ribbon's form runs the shortcut (see KryptonRibbon).
                item.ShortcutKeyDisplayString = new KeysConverter().ConvertToString(ShortcutKeys);
            }
            yield return item;
        }

        internal override IEnumerable<KryptonContextMenuItem> ClickableItems()
        {
            yield return this;
        }
    }

    /// <summary>A separator line.</summary>
    public class KryptonContextMenuSeparator : KryptonContextMenuItemBase
    {
        internal override IEnumerable<ToolStripItem> CreateToolStripItems()
        {
            yield return new ToolStripSeparator();
        }
    }
}
