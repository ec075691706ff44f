// Stand-in for DevExpress (DevExpress.XtraBars.Navigation): the accordion is a TreeView raising ElementClick;
// tile bars show their items as buttons raising ItemClick; tab panes are TabControls.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars.Navigation
{
    public enum ElementStyle { Default, Group, Item }
    public enum ScrollBarMode { Default, Auto, Touch, Hidden }
    public enum ShowFilterControl { Auto, Always, Never }
    public enum TileBarItemSize { Default, Medium, Wide, Large }

    public class AccordionControlElement
    {
        private string text = ""; private bool expanded;
        public AccordionControlElement() { Elements = new AccordionControlElementCollection(this, null); Node = new TreeNode { Tag = this }; }
        public AccordionControlElement(ElementStyle style) : this() { Style = style; }
        internal TreeNode Node { get; }
        public AccordionControlElementCollection Elements { get; }
        public string Name { get { return Node.Name; } set { Node.Name = value; } }
        public string Text { get { return text; } set { text = value ?? ""; Node.Text = text; } }
        public ElementStyle Style { get; set; }
        public object Tag { get; set; }
        /// <summary>
        /// Visible always reads true and setting it is ignored, so the element's node stays in the
        /// tree; in DevExpress, setting Visible to false hides the element.
        /// </summary>
        public bool Visible { get { return true; } set { } }
        public bool Expanded { get { return expanded; } set { expanded = value; if (value) Node.Expand(); else Node.Collapse(); } }
        public string Hint { get; set; }
        public AccordionElementImageOptions ImageOptions { get; } = new AccordionElementImageOptions();
        public AccordionControlElement OwnerElement { get; internal set; }
    }
    public class AccordionElementImageOptions { public Image Image { get; set; } public Utils.Svg.SvgImage SvgImage { get; set; } }

    /// <summary>Child elements; each adds its node to the tree.</summary>
    public class AccordionControlElementCollection : Collection<AccordionControlElement>
    {
        private readonly AccordionControlElement ownerElement; private readonly AccordionControl ownerControl;
        internal AccordionControlElementCollection(AccordionControlElement ownerElement, AccordionControl ownerControl) { this.ownerElement = ownerElement; this.ownerControl = ownerControl; }
        private TreeNodeCollection Nodes => ownerElement != null ? ownerElement.Node.Nodes : ownerControl.Nodes;
        public AccordionControlElement this[string name] => this.FirstOrDefault(e => e.Name == name);
        public void AddRange(AccordionControlElement[] elements) { foreach (var e in elements) Add(e); }
        protected override void InsertItem(int index, AccordionControlElement item) { item.OwnerElement = ownerElement; base.InsertItem(index, item); Nodes.Insert(index, item.Node); }
        protected override void RemoveItem(int index) { Nodes.Remove(this[index].Node); base.RemoveItem(index); }
        protected override void ClearItems() { Nodes.Clear(); base.ClearItems(); }
    }

    public class AccordionControl : TreeView, ISupportInitialize
    {
        public AccordionControl() { Elements = new AccordionControlElementCollection(null, this); HideSelection = false; }
        public void BeginInit() { }
        public void EndInit() { }
        public AccordionControlElementCollection Elements { get; }
        public ScrollBarMode ScrollBarMode { get; set; }
        public ShowFilterControl ShowFilterControl { get; set; }
        public AccordionControlElement SelectedElement { get { return SelectedNode?.Tag as AccordionControlElement; } set { SelectedNode = value?.Node; } }
        public event ElementClickEventHandler ElementClick;
        protected override void OnNodeMouseClick(TreeNodeMouseClickEventArgs e)
        {
            base.OnNodeMouseClick(e);
            if (e.Button == MouseButtons.Left && e.Node.Tag is AccordionControlElement el) ElementClick?.Invoke(this, new ElementClickEventArgs(el));
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Enter && SelectedNode?.Tag is AccordionControlElement el) ElementClick?.Invoke(this, new ElementClickEventArgs(el));
        }
    }

    public delegate void ElementClickEventHandler(object sender, ElementClickEventArgs e);
    public class ElementClickEventArgs : EventArgs
    {
        public ElementClickEventArgs(AccordionControlElement element) { Element = element; }
        public AccordionControlElement Element { get; }
        public bool Handled { get; set; }
    }

    /// <summary>A bar of tiles: each item is a button raising ItemClick.</summary>
    public class TileBar : FlowLayoutPanel
    {
        public TileBar() { Groups = new TileBarGroupCollection(this); AutoScroll = true; }
        public TileBarGroupCollection Groups { get; }
        public int MaxId { get; set; }
        public TileControlScrollMode ScrollMode { get; set; }
        public Orientation Orientation { get { return FlowDirection == FlowDirection.TopDown ? Orientation.Vertical : Orientation.Horizontal; } set { FlowDirection = value == Orientation.Vertical ? FlowDirection.TopDown : FlowDirection.LeftToRight; } }
        public TileBarDropDownOptions DropDownOptions { get; } = new TileBarDropDownOptions();
        public AppearanceObject AppearanceText { get; } = new AppearanceObject();
        public AppearanceObject AppearanceGroupText { get; } = new AppearanceObject();
        public StateAppearances AppearanceItem { get; } = new StateAppearances();
        public bool AllowDrag { get; set; }
        public bool AllowSelectedItem { get; set; }
        public TileBarItem SelectedItem { get; set; }
        public event TileItemClickEventHandler ItemClick;
        internal void RaiseItemClick(TileBarItem item) { SelectedItem = item; ItemClick?.Invoke(this, new TileItemEventArgs(item)); }
        internal void Rebuild()
        {
            SuspendLayout(); Controls.Clear();
            foreach (var g in Groups) foreach (var i in g.Items) Controls.Add(i.Button);
            ResumeLayout();
        }
    }
    public class TileBarDropDownOptions { public Color BeakColor { get; set; } }

    public class TileBarGroup
    {
        internal TileBar Owner { get; set; }
        public TileBarGroup() { Items = new TileBarItemCollection(this); }
        public string Name { get; set; }
        public string Text { get; set; }
        public TileBarItemCollection Items { get; }
    }
    public class TileBarGroupCollection : Collection<TileBarGroup>
    {
        private readonly TileBar owner;
        internal TileBarGroupCollection(TileBar owner) { this.owner = owner; }
        protected override void InsertItem(int index, TileBarGroup item) { item.Owner = owner; base.InsertItem(index, item); owner.Rebuild(); }
    }
    public class TileBarItemCollection : Collection<TileBarItem>
    {
        private readonly TileBarGroup group;
        internal TileBarItemCollection(TileBarGroup group) { this.group = group; }
        protected override void InsertItem(int index, TileBarItem item) { item.Group = group; base.InsertItem(index, item); group.Owner?.Rebuild(); }
    }

    public class TileBarItem : TileItem
    {
        public TileBarItemSize ItemSize { get; set; }
        public TileBarDropDownOptions DropDownOptions { get; } = new TileBarDropDownOptions();
        internal TileBarGroup Group { get; set; }
        protected override void OnClick() { base.OnClick(); Group?.Owner?.RaiseItemClick(this); }
    }

    public class NavigationPageBase : Panel
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public string Caption { get { return Text; } set { Text = value; } }
        public string PageText { get { return Text; } set { Text = value; } }
    }
    public class TabNavigationPage : NavigationPageBase { }
    public class NavigationPage : NavigationPageBase { }

    /// <summary>Pages with a tab strip: a TabControl whose pages host the designer's page panels.</summary>
    public class TabPane : TabControl, ISupportInitialize
    {
        public TabPane() { Pages = new NavigationPageCollection(this); }
        public void BeginInit() { }
        public void EndInit() { }
        public NavigationPageCollection Pages { get; }
        public Size RegularSize { get; set; }
        /// <summary>Looks only: accepted and not drawn.</summary>
        public new AppearanceObject Appearance { get; } = new AppearanceObject();
        public NavigationPageBase SelectedPage
        {
            get { return SelectedTab?.Controls.OfType<NavigationPageBase>().FirstOrDefault(); }
            set { foreach (TabPage t in TabPages) if (t.Controls.Contains(value)) SelectedTab = t; }
        }
        public event SelectedPageChangedEventHandler SelectedPageChanged;
        /// <summary>
        /// OldPage is always null in this stub, unlike DevExpress, which passes the page that was
        /// selected before the switch. Page is read after the switch, so it is the new page, or
        /// null when the selected tab holds no navigation page.
        /// </summary>
        protected override void OnSelectedIndexChanged(EventArgs e) { base.OnSelectedIndexChanged(e); SelectedPageChanged?.Invoke(this, new SelectedPageChangedEventArgs(null, SelectedPage)); }
        protected override Control.ControlCollection CreateControlsInstance() { return new PaneControls(this); }
        /// <summary>A page the designer adds to the pane's controls goes onto a tab of its own.</summary>
        private class PaneControls : TabControl.ControlCollection
        {
            private readonly TabPane owner;
            public PaneControls(TabPane owner) : base(owner) { this.owner = owner; }
            public override void Add(Control value) { if (value is NavigationPageBase p) owner.Pages.Add(p); else base.Add(value); }
        }
        internal void AddPage(NavigationPageBase p)
        {
            var t = new TabPage(p.Text);
            p.Dock = DockStyle.Fill; p.TextChanged += (s, e) => t.Text = p.Text;
            t.Controls.Add(p); TabPages.Add(t);
        }
    }
    public class NavigationPane : TabPane { }
    public class NavigationPageCollection : Collection<NavigationPageBase>
    {
        private readonly TabPane owner;
        internal NavigationPageCollection(TabPane owner) { this.owner = owner; }
        public void AddRange(NavigationPageBase[] pages) { foreach (var p in pages) Add(p); }
        protected override void InsertItem(int index, NavigationPageBase item) { if (Contains(item)) return; base.InsertItem(index, item); owner.AddPage(item); }
    }
    public delegate void SelectedPageChangedEventHandler(object sender, SelectedPageChangedEventArgs e);
    public class SelectedPageChangedEventArgs : EventArgs { public SelectedPageChangedEventArgs(NavigationPageBase old, NavigationPageBase page) { OldPage = old; Page = page; } public NavigationPageBase OldPage { get; } public NavigationPageBase Page { get; } }

    public class TileNavPane : ToolStrip { }
    public class OfficeNavigationBar : ToolStrip { }
}

namespace DevExpress.XtraEditors
{
    public enum TileItemContentAlignment { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight, Manual }
    public enum TileControlImageToTextAlignment { Default, None, Left, Top, Right, Bottom }
    public enum TileControlScrollMode { Default, ScrollBar, TouchScrollBar, ScrollButtons, None }
    public enum TileItemImageScaleMode { Default, NoScale, Stretch, ZoomInside, ZoomOutside, Squeeze, StretchHorizontal, StretchVertical }

    public class TileItemElement
    {
        private string text = "";
        internal TileItem Owner { get; set; }
        public string Text { get { return text; } set { text = value ?? ""; Owner?.ShowText(); } }
        public TileItemContentAlignment TextAlignment { get; set; }
        public TileItemContentAlignment ImageAlignment { get; set; }
        public TileControlImageToTextAlignment ImageToTextAlignment { get; set; }
        public TileItemImageScaleMode ImageScaleMode { get; set; }
        public Point TextLocation { get; set; }
        public Point ImageLocation { get; set; }
        public Image Image { get; set; }
        public TileItemElementImageOptions ImageOptions { get; } = new TileItemElementImageOptions();
        public StateAppearances Appearance { get; } = new StateAppearances();
    }
    public class TileItemElementImageOptions { public Image Image { get; set; } public Utils.Svg.SvgImage SvgImage { get; set; } public Size SvgImageSize { get; set; } public TileItemContentAlignment ImageAlignment { get; set; } public TileControlImageToTextAlignment ImageToTextAlignment { get; set; } public TileItemImageScaleMode ImageScaleMode { get; set; } }

    public class TileItemElementCollection : Collection<TileItemElement>
    {
        private readonly TileItem owner;
        internal TileItemElementCollection(TileItem owner) { this.owner = owner; }
        protected override void InsertItem(int index, TileItemElement item) { item.Owner = owner; base.InsertItem(index, item); owner.ShowText(); }
    }

    /// <summary>A tile: shown as a button with its first element's text; a click raises ItemClick.</summary>
    public class TileItem : Component
    {
        private bool check;
        public TileItem() { Elements = new TileItemElementCollection(this); Button = new Button { AutoSize = true, Tag = this, MinimumSize = new Size(90, 40) }; Button.Click += (s, e) => OnClick(); }
        internal Button Button { get; }
        public TileItemElementCollection Elements { get; }
        public string Name { get { return Button.Name; } set { Button.Name = value; } }
        public string Text { get { return Elements.Count > 0 ? Elements[0].Text : Button.Text; } set { if (Elements.Count > 0) Elements[0].Text = value; else Elements.Add(new TileItemElement { Text = value }); } }
        public int Id { get; set; }
        public object Tag { get; set; }
        public bool Enabled { get { return Button.Enabled; } set { Button.Enabled = value; } }
        public bool Visible { get { return Button.Visible; } set { Button.Visible = value; } }
        public bool Checked { get { return check; } set { check = value; Button.FlatStyle = value ? FlatStyle.Flat : FlatStyle.Standard; } }
        public DefaultBoolean AllowGlyphSkinning { get; set; }
        public Padding Padding { get; set; }
        public StateAppearances AppearanceItem { get; } = new StateAppearances();
        public event TileItemClickEventHandler ItemClick;
        internal void ShowText() { Button.Text = string.Join(Environment.NewLine, Elements.Select(e => e.Text).Where(t => t.Length > 0)); }
        protected virtual void OnClick() { ItemClick?.Invoke(this, new TileItemEventArgs(this)); }
        public void PerformItemClick() { OnClick(); }
    }

    public delegate void TileItemClickEventHandler(object sender, TileItemEventArgs e);
    public class TileItemEventArgs : EventArgs { public TileItemEventArgs(TileItem item) { Item = item; } public TileItem Item { get; } }
}
