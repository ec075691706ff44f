// Stand-in for DevExpress (DevExpress.XtraBars.Ribbon): the ribbon is a ToolStrip showing the selected page's groups
// (page buttons first when there are several); the status bar a StatusStrip; RibbonForm a Form.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars.Ribbon
{
    [Flags] public enum RibbonItemStyles { Default = 0, Large = 1, SmallWithText = 2, SmallWithoutText = 4, All = 7 }
    public enum ShowPageHeadersMode { Default, Show, Hide, ShowOnMultiplePages }
    public enum RibbonQuickAccessToolbarLocation { Default, Above, Below, Hidden }
    public enum RibbonControlStyle { Default, Office2007, Office2010, Office2013, TabletOffice, OfficeUniversal, Office2019, MacOffice, Office365 }
    public enum RibbonCaptionAlignment { Default, Left, Center, Right }
    public enum RibbonPageGroupItemsLayout { Default, OneRow, TwoRows, ThreeRows }
    public enum RibbonItemAutoSizeMode { Default }

    public class RibbonForm : XtraForm
    {
        private RibbonControl ribbon;
        public RibbonControl Ribbon { get { return ribbon; } set { ribbon = value; } }
        public RibbonStatusBar StatusBar { get; set; }
        public RibbonVisibility RibbonVisibility { get; set; }
    }
    public enum RibbonVisibility { Auto, Visible, Hidden }

    public class RibbonControl : ToolStrip, ISupportInitialize
    {
        private RibbonPage selected; private bool building;
        public RibbonControl()
        {
            Dock = DockStyle.Top; GripStyle = ToolStripGripStyle.Hidden;
            Pages = new RibbonPageCollection(this);
            ExpandCollapseItem = new BarButtonItem();
        }
        public void BeginInit() { }
        public void EndInit() { Build(); }
        public RibbonPageCollection Pages { get; }
        public new RibbonBarItems Items { get; } = new RibbonBarItems();
        public RibbonPageCategoryCollection PageCategories { get; } = new RibbonPageCategoryCollection();
        public XtraEditors.Repository.RepositoryItemCollection RepositoryItems { get; } = new XtraEditors.Repository.RepositoryItemCollection();
        public BarItem ExpandCollapseItem { get; }
        public BarItem SearchEditItem { get; } = new BarButtonItem();
        public RibbonStatusBar StatusBar { get; set; }
        public RibbonToolbar Toolbar { get; } = new RibbonToolbar();
        public RibbonToolbar QuickAccessToolbar => Toolbar;
        public RibbonBarManager Manager { get; } = new RibbonBarManager();
        public ApplicationMenuOrb Orb { get; } = new ApplicationMenuOrb();
        public int MaxItemId { get; set; }
        public int OptionsMenuMinWidth { get; set; }
        public DefaultBoolean ShowApplicationButton { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; }
        public ShowPageHeadersMode ShowPageHeadersMode { get; set; }
        public bool AllowMinimizeRibbon { get; set; } = true;
        public bool ShowQatLocationSelector { get; set; }
        public DefaultBoolean ShowExpandCollapseButton { get; set; }
        public DefaultBoolean ShowPageHeadersInFormCaption { get; set; }
        public DefaultBoolean ShowDisplayOptionsMenuButton { get; set; }
        public DefaultBoolean ShowMoreCommandsButton { get; set; }
        public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }
        public RibbonControlStyle RibbonStyle { get; set; }
        public PopupShowMode PopupShowMode { get; set; }
        public PopupMenuAlignment PopupMenuAlignment { get; set; }
        public bool ShowCategoryInCaption { get; set; }
        public string ApplicationButtonText { get; set; }
        public object ApplicationButtonDropDownControl { get; set; }
        public RibbonCaptionAlignment RibbonCaptionAlignment { get; set; }
        public DefaultBoolean DrawGroupsBorderMode { get; set; }
        public DefaultBoolean DrawGroupCaptions { get; set; }
        public object MdiMergeStyle { get; set; }
        /// <summary>
        /// Minimized is only stored here, and setting it leaves the strip as it is; in DevExpress,
        /// a minimized ribbon collapses to its page headers.
        /// </summary>
        public bool Minimized { get; set; }
        public object Images { get; set; }
        public object LargeImages { get; set; }
        public event EventHandler SelectedPageChanged;
        /// <summary>
        /// ItemClick and ApplicationButtonClick are never raised in this stub: only this class
        /// could raise them, and none of its members does. DevExpress raises ItemClick when a bar
        /// item on the ribbon is clicked.
        /// </summary>
        public event ItemClickEventHandler ItemClick;
        public event EventHandler ApplicationButtonClick;

        /// <summary>The page whose groups are shown.</summary>
        public RibbonPage SelectedPage
        {
            get { return selected ?? Pages.FirstOrDefault(p => p.Visible); }
            set { if (selected == value) return; selected = value; Build(); SelectedPageChanged?.Invoke(this, EventArgs.Empty); }
        }

        internal void Build()
        {
            if (building) return;
            building = true;
            SuspendLayout();
            try
            {
                base.Items.Clear();
                var visible = Pages.Where(p => p.Visible).ToList();
                if (visible.Count > 1 && ShowPageHeadersMode != ShowPageHeadersMode.Hide)
                {
                    foreach (var p in visible)
                    {
                        var page = p;
                        var b = new ToolStripButton(p.Text) { Checked = p == SelectedPage, Font = new Font(Font, FontStyle.Bold), Tag = p };
                        b.Click += (s, e) => SelectedPage = page;
                        base.Items.Add(b);
                    }
                    base.Items.Add(new ToolStripSeparator());
                }
                var sel = SelectedPage;
                if (sel != null)
                    foreach (var g in sel.Groups.Where(g => g.Visible))
                    {
                        if (base.Items.Count > 0 && !(base.Items[base.Items.Count - 1] is ToolStripSeparator)) base.Items.Add(new ToolStripSeparator());
                        g.ItemLinks.FillStrip(this, base.Items);
                    }
            }
            finally { ResumeLayout(); building = false; }
        }
        public void ForceInitialize() { Build(); }
        public void MinimizeRibbon() { }
        public void ShowApplicationButtonContentControl() { }
        public RibbonPage GetPageByName(string name) { return Pages.FirstOrDefault(p => p.Name == name); }
    }

    public class RibbonBarItems : Collection<BarItem>
    {
        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
        public BarItem FindById(int id) { return this.FirstOrDefault(i => i.Id == id); }
        public BarItem this[string name] => this.FirstOrDefault(i => i.Name == name);
    }

    public class RibbonToolbar { public bool ShowCustomizeItem { get; set; } public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection(); }
    public class RibbonBarManager : BarManager { }
    public class ApplicationMenuOrb { public BaseButtonList DropDownButtons { get; } = new BaseButtonList(); }
    public class BaseButtonList : Collection<XtraEditors.Controls.BaseButton> { public void AddRange(XtraEditors.Controls.BaseButton[] items) { foreach (var i in items) Add(i); } }

    public class RibbonPage : Component
    {
        private bool visible = true; private string text = "";
        public RibbonPage() { Groups = new RibbonPageGroupCollection(this); }
        public RibbonPage(string text) : this() { Text = text; }
        internal RibbonControl Ribbon { get; set; }
        public RibbonPageGroupCollection Groups { get; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public string Text { get { return text; } set { text = value ?? ""; Ribbon?.Build(); } }
        public bool Visible { get { return visible; } set { visible = value; Ribbon?.Build(); } }
        public RibbonPageImageOptions ImageOptions { get; } = new RibbonPageImageOptions();
        public Image Image { get { return ImageOptions.Image; } set { ImageOptions.Image = value; } }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public string KeyTip { get; set; }
        public RibbonPageCategory Category { get; set; }
        public int Index => Ribbon?.Pages.IndexOf(this) ?? -1;
    }
    public class RibbonPageImageOptions { public Image Image { get; set; } public Utils.Svg.SvgImage SvgImage { get; set; } public int ImageIndex { get; set; } = -1; }

    public class RibbonPageCollection : Collection<RibbonPage>
    {
        private readonly RibbonControl ribbon;
        internal RibbonPageCollection(RibbonControl ribbon) { this.ribbon = ribbon; }
        public void AddRange(RibbonPage[] pages) { foreach (var p in pages) Add(p); }
        public RibbonPage this[string text] => this.FirstOrDefault(p => p.Text == text || p.Name == text);
        protected override void InsertItem(int index, RibbonPage item) { item.Ribbon = ribbon; base.InsertItem(index, item); ribbon.Build(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); ribbon.Build(); }
        protected override void ClearItems() { base.ClearItems(); ribbon.Build(); }
    }

    public class RibbonPageGroup : Component
    {
        private bool visible = true;
        public RibbonPageGroup() { ItemLinks.Changed += (s, e) => Page?.Ribbon?.Build(); }
        public RibbonPageGroup(string text) : this() { Text = text; }
        internal RibbonPage Page { get; set; }
        public BarItemLinkCollection ItemLinks { get; }  = new BarItemLinkCollection();
        public string Name { get; set; }
        public string Text { get; set; }
        public object Tag { get; set; }
        public bool Visible { get { return visible; } set { visible = value; Page?.Ribbon?.Build(); } }
        public bool Enabled { get; set; } = true;
        public bool AllowTextClipping { get; set; }
        public bool ShowCaptionButton { get; set; }
        public DefaultBoolean CaptionButtonVisible { get; set; }
        public RibbonPageGroupItemsLayout ItemsLayout { get; set; }
        public RibbonPageImageOptions ImageOptions { get; } = new RibbonPageImageOptions();
        public string KeyTip { get; set; }
        /// <summary>
        /// CaptionButtonClick is never raised in this stub, so its handlers never run; DevExpress
        /// raises it when the group's caption button is clicked.
        /// </summary>
        public event RibbonPageGroupEventHandler CaptionButtonClick;
    }
    public delegate void RibbonPageGroupEventHandler(object sender, RibbonPageGroupEventArgs e);
    public class RibbonPageGroupEventArgs : EventArgs { public RibbonPageGroup PageGroup { get; set; } }

    public class RibbonPageGroupCollection : Collection<RibbonPageGroup>
    {
        private readonly RibbonPage page;
        internal RibbonPageGroupCollection(RibbonPage page) { this.page = page; }
        public void AddRange(RibbonPageGroup[] groups) { foreach (var g in groups) Add(g); }
        protected override void InsertItem(int index, RibbonPageGroup item) { item.Page = page; base.InsertItem(index, item); page.Ribbon?.Build(); }
        public RibbonPageGroup GetGroupByName(string name) { return this.FirstOrDefault(g => g.Name == name); }
    }

    public class RibbonPageCategory : Component
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public bool Visible { get; set; } = true;
        public Color Color { get; set; }
        /// <summary>
        /// These pages are only held in this list. Build shows only pages in the ribbon's own
        /// Pages, so a page that sits only in a category never appears; in DevExpress, a category's
        /// pages show as contextual tabs.
        /// </summary>
        public RibbonPageCollectionList Pages { get; } = new RibbonPageCollectionList();
    }
    public class RibbonPageCollectionList : Collection<RibbonPage> { public void AddRange(RibbonPage[] p) { foreach (var x in p) Add(x); } }
    public class RibbonPageCategoryCollection : Collection<RibbonPageCategory> { public void AddRange(RibbonPageCategory[] c) { foreach (var x in c) Add(x); } }

    /// <summary>The status bar: a StatusStrip with its links.</summary>
    public class RibbonStatusBar : StatusStrip
    {
        public RibbonStatusBar() { ItemLinks.Changed += (s, e) => { Items.Clear(); ItemLinks.FillStrip(this, Items); }; }
        public RibbonControl Ribbon { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public new bool AutoHeight { get; set; }
    }

    public class RadialMenu : PopupMenu
    {
        public RadialMenu() { }
        public RadialMenu(IContainer container) : base(container) { }
        public bool AutoExpand { get; set; }
        public Color MenuColor { get; set; }
    }

    public class ApplicationMenu : PopupMenu
    {
        public ApplicationMenu() { }
        public ApplicationMenu(IContainer container) : base(container) { }
    }

    public delegate void GalleryItemClickEventHandler(object sender, GalleryItemClickEventArgs e);
    public class GalleryItemClickEventArgs : EventArgs { public Gallery.GalleryItem Item { get; set; } public object Gallery { get; set; } }
}

namespace DevExpress.XtraBars.Ribbon.Gallery
{
    public enum ItemCheckMode { None, SingleCheck, SingleRadio, Multiple, SingleRadioInGroup, SingleCheckInGroup }
    public class GalleryItem { public string Caption { get; set; } public object Value { get; set; } public object Tag { get; set; } public bool Checked { get; set; } }
    public class GalleryOptions
    {
        public DefaultBoolean ScaleImages { get; set; }
        public Skins.SkinPaddingEdges ItemImagePadding { get; set; }
        public Utils.Locations ItemImageLocation { get; set; }
        public Utils.Drawing.ImageLayoutMode ItemImageLayout { get; set; }
        public ItemCheckMode ItemCheckMode { get; set; }
        public Size ImageSize { get; set; }
        public bool FixedHoverImageSize { get; set; }
        public int ColumnCount { get; set; }
        public bool AllowHoverImages { get; set; }
    }
}

namespace DevExpress.Utils.Drawing
{
    public enum ImageLayoutMode { Default, Stretch, ZoomInside, ZoomOutside, Squeeze, StretchHorizontal, StretchVertical, MiddleCenter, TopLeft }
}

namespace DevExpress.XtraBars.Ribbon.Internal
{
    /// <summary>Settings of the ribbon's search box.</summary>
    public class RepositoryItemRibbonSearchEdit : XtraEditors.Repository.RepositoryItemButtonEdit { }
}
