// Stand-in for DevExpress XtraBars, which no registry here serves: bar items and a popup menu shown
// as a Windows Forms context menu, with only the members that minenor's code calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; private set; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarItem : Component
    {
        public string Caption { get; set; }
        public int Id { get; set; }
        public string Name { get; set; }
        public bool Enabled { get; set; } = true;
        public event ItemClickEventHandler ItemClick;

        public virtual void PerformClick()
        {
            if (ItemClick != null) ItemClick(this, new ItemClickEventArgs(this));
        }
    }

    public class BarButtonItem : BarItem { }

    /// <summary>A click toggles Checked, which raises CheckedChanged.</summary>
    public class BarCheckItem : BarItem
    {
        private bool _checked;
        public event ItemClickEventHandler CheckedChanged;

        public bool Checked
        {
            get { return _checked; }
            set
            {
                if (_checked == value) return;
                _checked = value;
                if (CheckedChanged != null) CheckedChanged(this, new ItemClickEventArgs(this));
            }
        }

        public override void PerformClick()
        {
            Checked = !Checked;
            base.PerformClick();
        }
    }

    public class BarDockControl : Control { }

    public class BarManager : Component, ISupportInitialize
    {
        public BarManager(IContainer container) { container.Add(this); }
        public Control Form { get; set; }
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public List<BarItem> Items { get; } = new List<BarItem>();
        public int MaxItemId { get; set; }
        /// <summary>
        /// In this stub BeginInit and EndInit do nothing, so settings apply at once instead of
        /// being held until EndInit as DevExpress does.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) { Item = item; }
        public BarItem Item { get; private set; }
    }

    public class PopupMenu : Component, ISupportInitialize
    {
        private ContextMenuStrip menu;

        public PopupMenu(IContainer container) { container.Add(this); }
        public List<LinkPersistInfo> LinksPersistInfo { get; } = new List<LinkPersistInfo>();
        /// <summary>
        /// In this stub Manager is only stored and the menu shows without it, whereas DevExpress
        /// needs a BarManager to show a popup menu.
        /// </summary>
        public BarManager Manager { get; set; }
        public string Name { get; set; }
        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Shows the items at a screen point, disabled ones greyed.</summary>
        public void ShowPopup(Point point)
        {
            HidePopup();
            menu = new ContextMenuStrip();
            foreach (LinkPersistInfo link in LinksPersistInfo)
            {
                BarItem item = link.Item;
                ToolStripMenuItem menuItem = new ToolStripMenuItem(item.Caption);
                menuItem.Enabled = item.Enabled;
                if (item is BarCheckItem) menuItem.Checked = ((BarCheckItem)item).Checked;
                menuItem.Click += (s, e) => item.PerformClick();
                menu.Items.Add(menuItem);
            }
            menu.Show(point);
        }

        public void HidePopup()
        {
            if (menu != null) menu.Close();
        }
    }
}
