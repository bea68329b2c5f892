// Stand-in for DevExpress.XtraBars: a BarManager puts its bars into the form as tool strips, and a
// PopupMenu shows its links as a context menu.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    public enum BarCanDockStyle { Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16, All = 31 }
    public enum BarLinkUserDefines { None = 0, PaintStyle = 1 }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarItemImageOptions
    {
        public Image Image { get; set; }
        public Image LargeImage { get; set; }
    }

    public class BarItem : Component
    {
        public string Caption { get; set; }
        public int Id { get; set; }
        public string Name { get; set; }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public event ItemClickEventHandler ItemClick;

        internal virtual ToolStripItem CreateToolItem(bool menu)
        {
            EventHandler click = (s, e) => ItemClick?.Invoke(this, new ItemClickEventArgs(this));
            var image = ImageOptions.LargeImage ?? ImageOptions.Image;
            return menu ? new ToolStripMenuItem(Caption, ImageOptions.Image ?? image, click) : (ToolStripItem)new ToolStripButton(Caption, image, click);
        }
    }

    public class BarButtonItem : BarItem { }

    public class BarEditItem : BarItem
    {
        object editValue;
        ToolStripLabel label;
        public RepositoryItem Edit { get; set; }

        public object EditValue
        {
            get => editValue;
            set { editValue = value; if (label != null) label.Text = value?.ToString(); }
        }

        /// <summary>
        /// Shown as a plain label with EditValue's text, and the Edit repository item is never
        /// used, whereas DevExpress hosts that editor in the bar.
        /// </summary>
        internal override ToolStripItem CreateToolItem(bool menu) => label = new ToolStripLabel(editValue?.ToString());
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) { Item = item; }

        /// <summary>
        /// Only the item is kept; caption, begin-group, visibility and width are dropped here,
        /// while DevExpress applies them to the link.
        /// </summary>
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string caption, bool beginGroup,
            bool visible, bool mostRecentlyUsed, int width) : this(item) { }

        public BarItem Item { get; }
    }

    public class BarOptions
    {
        public bool DrawBorder { get; set; }
        public bool DrawDragBorder { get; set; }
        public bool MultiLine { get; set; }
        public bool UseWholeRow { get; set; }
        public bool AllowQuickCustomization { get; set; }
    }

    public class Bar
    {
        public string BarName { get; set; }
        public string Text { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public BarCanDockStyle CanDockStyle { get; set; }
        public BarOptions OptionsBar { get; } = new BarOptions();
        public List<LinkPersistInfo> LinksPersistInfo { get; } = new List<LinkPersistInfo>();
    }

    public class BarDockControl : Panel
    {
        public BarManager Manager { get; set; }
    }

    public class BarManager : Component, ISupportInitialize
    {
        public BarManager(IContainer container) { container?.Add(this); }

        public List<Bar> Bars { get; } = new List<Bar>();
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public List<BarItem> Items { get; } = new List<BarItem>();
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public Control Form { get; set; }
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        public int MaxItemId { get; set; }
        public void BeginInit() { }

        /// <summary>Each bar becomes a strip in the dock control on its side, a button per link.</summary>
        public void EndInit()
        {
            foreach (var bar in Bars)
            {
                // Left, Right, None and Standalone bars all go to the top dock here, unlike
                // DevExpress, which docks by DockStyle; with no dock control on that side the
                // strip is built but never shown.
                var side = bar.DockStyle == BarDockStyle.Bottom ? DockStyle.Bottom : DockStyle.Top;
                var dock = DockControls.Find(d => d.Dock == side);
                var strip = bar == StatusBar ? new StatusStrip() : new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
                strip.Dock = DockStyle.Fill;
                strip.Text = bar.Text;
                foreach (var link in bar.LinksPersistInfo) strip.Items.Add(link.Item.CreateToolItem(false));
                dock?.Controls.Add(strip);
            }
        }
    }

    public class PopupMenu : Component, ISupportInitialize
    {
        public PopupMenu(IContainer container) { container?.Add(this); }

        public string Name { get; set; }
        public BarManager Manager { get; set; }
        public List<LinkPersistInfo> LinksPersistInfo { get; } = new List<LinkPersistInfo>();
        internal ContextMenuStrip Menu { get; private set; }
        public void BeginInit() { }
        public void EndInit() { }

        public void ShowPopup(Point point)
        {
            // The menu is built on the first show only, so links added later never appear, unlike
            // a DevExpress PopupMenu, which shows its current links.
            if (Menu == null)
            {
                Menu = new ContextMenuStrip();
                foreach (var link in LinksPersistInfo) Menu.Items.Add(link.Item.CreateToolItem(true));
            }
            Menu.Show(point);
        }
    }
}
