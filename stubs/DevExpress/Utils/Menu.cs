// Stand-in for DevExpress (DevExpress.Utils.Menu): popup menus on ContextMenuStrip.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Menu
{
    public class DXMenuItem
    {
        public DXMenuItem() { }
        public DXMenuItem(string caption) { Caption = caption; }
        public DXMenuItem(string caption, EventHandler click) { Caption = caption; Click += click; }
        public DXMenuItem(string caption, EventHandler click, Image image) : this(caption, click) { Image = image; }
        public string Caption { get; set; }
        public Image Image { get; set; }
        public object Tag { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public bool BeginGroup { get; set; }
        public Svg.SvgImage SvgImage { get; set; }
        public event EventHandler Click;
        internal void PerformClick() { Click?.Invoke(this, EventArgs.Empty); }
        internal virtual ToolStripItem ToStrip()
        {
            var m = new ToolStripMenuItem(Caption, Image) { Enabled = Enabled, Visible = Visible };
            m.Click += (s, e) => PerformClick();
            return m;
        }
    }
    public class DXMenuCheckItem : DXMenuItem
    {
        public DXMenuCheckItem() { }
        public DXMenuCheckItem(string caption, bool check) : base(caption) { Checked = check; }
        public bool Checked { get; set; }
        public event EventHandler CheckedChanged;
        internal override ToolStripItem ToStrip()
        {
            var m = new ToolStripMenuItem(Caption, Image) { Enabled = Enabled, Visible = Visible, CheckOnClick = true, Checked = Checked };
            m.CheckedChanged += (s, e) => { Checked = m.Checked; CheckedChanged?.Invoke(this, EventArgs.Empty); };
            m.Click += (s, e) => PerformClick();
            return m;
        }
    }
    public class DXSubMenuItem : DXMenuItem
    {
        public DXSubMenuItem() { }
        public DXSubMenuItem(string caption) : base(caption) { }
        public DXMenuItemCollection Items { get; } = new DXMenuItemCollection();
        internal override ToolStripItem ToStrip()
        {
            var m = new ToolStripMenuItem(Caption, Image) { Enabled = Enabled, Visible = Visible };
            // Separators for BeginGroup items are added only at the top level in ShowPopup, so a
            // submenu shows none, unlike DevExpress menus.
            foreach (var i in Items) m.DropDownItems.Add(i.ToStrip());
            return m;
        }
    }
    public class DXPopupMenu : DXSubMenuItem
    {
        /// <summary>Shows the items as a context menu at a point of the control.</summary>
        public void ShowPopup(Control control, Point point)
        {
            var c = new ContextMenuStrip();
            foreach (var i in Items) { if (i.BeginGroup && c.Items.Count > 0) c.Items.Add(new ToolStripSeparator()); c.Items.Add(i.ToStrip()); }
            c.Show(control, point);
        }
    }
    public class DXMenuItemCollection : Collection<DXMenuItem> { public void AddRange(DXMenuItem[] items) { foreach (var i in items) Add(i); } }
}
