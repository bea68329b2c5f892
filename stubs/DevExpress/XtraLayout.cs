// Stand-in for DevExpress.XtraLayout: a LayoutControl stacks its items' controls top to bottom.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime }
}

namespace DevExpress.XtraLayout
{
    public class BaseLayoutItem : ISupportInitialize
    {
        public string Name { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Size TextSize { get; set; }
        public bool TextVisible { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class LayoutControlGroup : BaseLayoutItem
    {
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public List<BaseLayoutItem> Items { get; } = new List<BaseLayoutItem>();
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        LayoutVisibility visibility;
        public Control Control { get; set; }

        public LayoutVisibility Visibility
        {
            get => visibility;
            set { visibility = value; Control?.Parent?.PerformLayout(); }
        }
    }

    public class LayoutControl : Control, ISupportInitialize
    {
        public LayoutControlGroup Root { get; set; }
        public void BeginInit() { }
        public void EndInit() => PerformLayout();

        /// <summary>
        /// Items fill the width in the order of their Location; the tallest one takes the height
        /// the others leave.
        /// </summary>
        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            var items = Root?.Items.OfType<LayoutControlItem>().Where(i => i.Control != null).OrderBy(i => i.Location.Y).ToList();
            if (items == null || items.Count == 0) return;
            foreach (var i in items) i.Control.Visible = i.Visibility != LayoutVisibility.Never;
            var shown = items.Where(i => i.Control.Visible).ToList();
            var tallest = shown.OrderByDescending(i => i.Size.Height).FirstOrDefault();
            int y = 2, rest = ClientSize.Height - 4 - shown.Where(i => i != tallest).Sum(i => i.Size.Height);
            foreach (var i in shown)
            {
                int h = i == tallest ? Math.Max(rest, 0) : i.Size.Height;
                i.Control.SetBounds(2, y, ClientSize.Width - 4, h);
                y += h;
            }
        }
    }
}
