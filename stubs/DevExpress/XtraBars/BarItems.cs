// Stand-in for DevExpress (DevExpress.XtraBars): bar items are ToolStripMenuItems that raise ItemClick; links place them in strips.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    public enum BarItemCaptionAlignment { Default, Left, Top, Right, Bottom }
    public enum BarItemLinkAlignment { Default, Left, Right }
    public enum BarItemImageToTextAlignment { None, Left, Right, Top, Bottom }
    public enum BarItemImageLargeToTextAlignment { None, Left, Right, Top, Bottom }
    public enum BarButtonStyle { Default, Check, DropDown, CheckDropDown }
    public enum CheckBoxVisibility { None, BeforeText, AfterText }
    public enum PopupShowMode { Default, Classic, Inplace, Outside }
    public enum PopupMenuAlignment { Default, Left, Right }
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    public enum BarCanDockStyle { None = 0, Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16, Standalone = 32, All = 63 }

    public class BarShortcut
    {
        public BarShortcut() { }
        public BarShortcut(Keys key) { Key = key; }
        public BarShortcut(Shortcut shortcut) { Key = (Keys)shortcut; }
        /// <summary>
        /// Only key1 is kept, so a two-key chord shortcut, which DevExpress supports, is bound here
        /// to its first key alone.
        /// </summary>
        public BarShortcut(Keys key1, Keys key2) { Key = key1; }
        public Keys Key { get; }
        public bool IsExist => Key != Keys.None;
        public static BarShortcut Empty => new BarShortcut();
    }

    public class BarItemImageOptions
    {
        internal event EventHandler Changed;
        private Image image, largeImage;
        public Image Image { get { return image; } set { image = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public Image LargeImage { get { return largeImage; } set { largeImage = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public Image DisabledImage { get; set; }
        public Image DisabledLargeImage { get; set; }
        public Utils.Svg.SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
        public int ImageIndex { get; set; } = -1;
        public int LargeImageIndex { get; set; } = -1;
        public BarItemImageToTextAlignment ImageToTextAlignment { get; set; }
        public int ImageToTextIndent { get; set; }
        public BarItemImageLargeToTextAlignment LargeImageToTextAlignment { get; set; }
        public int LargeImageToTextIndent { get; set; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);
    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }

    /// <summary>A bar or ribbon command: a ToolStripMenuItem; a click raises ItemClick.</summary>
    public class BarItem : ToolStripMenuItem
    {
        private BarItemVisibility visibility;
        private readonly List<ToolStripItem> proxies = new List<ToolStripItem>();
        public BarItem() { ImageOptions.Changed += (s, e) => Image = ImageOptions.Image ?? ImageOptions.LargeImage; }
        public string Caption { get { return Text; } set { Text = value; foreach (var p in proxies) p.Text = value; } }
        public int Id { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Hint is only stored and is never shown as a tooltip the way DevExpress shows it.
        /// </summary>
        public string Hint { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public BarManager Manager { get; set; }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public StateAppearances ItemAppearance { get; } = new StateAppearances();
        public StateAppearances ItemInMenuAppearance { get; } = new StateAppearances();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public BarItemPaintStyle PaintStyle { get; set; }
        public BarItemCaptionAlignment CaptionAlignment { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }
        public Ribbon.RibbonItemStyles RibbonStyle { get; set; }
        public DefaultBoolean AllowHtmlText { get; set; }
        public DefaultBoolean AllowGlyphSkinning { get; set; }
        public BarItemVisibility Visibility
        {
            get { return visibility; }
            set { visibility = value; Available = value != BarItemVisibility.Never && value != BarItemVisibility.OnlyInCustomizing; foreach (var p in proxies) p.Available = Available; }
        }
        public new bool Enabled { get { return base.Enabled; } set { base.Enabled = value; foreach (var p in proxies) p.Enabled = value; } }
        private BarShortcut shortcut;
        public BarShortcut ItemShortcut
        {
            get { return shortcut ?? BarShortcut.Empty; }
            set { shortcut = value; try { ShortcutKeys = value?.Key ?? Keys.None; } catch (ArgumentException) { } }
        }
        public event ItemClickEventHandler ItemClick;
        public event ItemClickEventHandler ItemDoubleClick;
        public event ItemClickEventHandler ItemPress;

        /// <summary>Raises ItemClick as a user's click does.</summary>
        public void PerformClick(BarItemLink link) { OnItemClick(link); }
        protected virtual void OnItemClick(BarItemLink link)
        {
            var e = new ItemClickEventArgs(this, link);
            ItemPress?.Invoke(this, e);
            ItemClick?.Invoke(this, e);
            (Manager as BarManager)?.RaiseItemClick(e);
        }
        protected override void OnClick(EventArgs e) { base.OnClick(e); if (!HasDropDownItems || this is BarSubItem) OnItemClick(null); }

        /// <summary>The strip item that shows this bar item at one more place.</summary>
        internal ToolStripItem Place(ToolStrip target, HashSet<BarItem> used)
        {
            // An item sits in one strip at a time, so each later place gets a proxy copy. Proxies
            // follow Caption, Enabled and Visibility but not Image, Checked or shortcut changes,
            // whereas every DevExpress link shows its item's current state.
            if ((Owner == null || Owner == target) && used.Add(this)) return this;
            var p = new ToolStripMenuItem(Text, Image) { Enabled = Enabled, Available = Available, ToolTipText = ToolTipText };
            p.Click += (s, e) => OnItemClick(null);
            proxies.Add(p);
            return p;
        }
        public void Refresh() { Invalidate(); }
        public void ResetSuperTip() { SuperTip = null; }
    }

    public class BarLargeButtonItem : BarButtonItem { }

    public class BarButtonItem : BarItem
    {
        public BarButtonItem() { }
        public BarButtonItem(BarManager manager, string caption) { Manager = manager; Caption = caption; manager?.Items.Add(this); }
        /// <summary>
        /// imageIndex is ignored here, whereas DevExpress sets it as the item's ImageIndex.
        /// </summary>
        public BarButtonItem(BarManager manager, string caption, int imageIndex) : this(manager, caption) { }
        /// <summary>
        /// ButtonStyle, AllowAllUp and GroupIndex have no effect: a Check-style button does not
        /// toggle Down on click, and buttons of one group are not made exclusive as in DevExpress.
        /// </summary>
        public BarButtonStyle ButtonStyle { get; set; }
        public bool Down { get { return Checked; } set { Checked = value; } }
        public bool AllowAllUp { get; set; }
        public int GroupIndex { get; set; }
        public bool ActAsDropDown { get; set; }
        public bool AllowDrawArrow { get; set; }
        public bool RememberLastCommand { get; set; }
        private object dropDown;
        public object DropDownControl
        {
            get { return dropDown; }
            set { dropDown = value; if (value is PopupMenu pm) DropDown = pm; }
        }
        public bool DropDownEnabled { get; set; } = true;
    }


    public class BarCheckItem : BarItem
    {
        public BarCheckItem() { CheckOnClick = true; }
        public BarCheckItem(BarManager manager, bool isChecked) : this() { Manager = manager; Checked = isChecked; }
        public CheckBoxVisibility CheckBoxVisibility { get; set; }
        /// <summary>
        /// GroupIndex is ignored, so check items that share a group are not made mutually exclusive
        /// as they are in DevExpress.
        /// </summary>
        public int GroupIndex { get; set; }
        public bool BindableChecked { get { return Checked; } set { Checked = value; } }
                public new event ItemClickEventHandler CheckedChanged;
        protected override void OnCheckedChanged(EventArgs e) { base.OnCheckedChanged(e); CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, null)); }
    }

    public class BarToggleSwitchItem : BarCheckItem { }

    public class BarStaticItem : BarItem
    {
        public new BarStaticItemSize AutoSize { get; set; }
        public StringAlignment TextAlignment { get; set; }
        public bool ShowImageInToolbar { get; set; }
        public int LeftIndent { get; set; }
        public int RightIndent { get; set; }
    }
    public enum BarStaticItemSize { None, Content, Spring }

    public class BarHeaderItem : BarItem { public DefaultBoolean MultiColumn { get; set; } }

    public class BarSubItem : BarItem
    {
        public BarSubItem() { ItemLinks.Changed += (s, e) => Fill(); }
        public BarSubItem(BarManager manager, string caption) : this() { Manager = manager; Caption = caption; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public LinksInfo LinksPersistInfo => ItemLinks.PersistInfo;
        public MenuDrawMode MenuDrawMode { get; set; }
        public BarItemLink AddItem(BarItem item) { return ItemLinks.Add(item); }
        public void AddItems(BarItem[] items) { foreach (var i in items) ItemLinks.Add(i); }
        public void ClearLinks() { ItemLinks.Clear(); }
        private void Fill()
        {
            DropDownItems.Clear();
            var used = new HashSet<BarItem>();
            // Unlike FillStrip, this does not skip links whose Visible is false, so they still
            // show in the submenu, where DevExpress hides them.
            foreach (var l in ItemLinks) { if (l.BeginGroup && DropDownItems.Count > 0) DropDownItems.Add(new ToolStripSeparator()); DropDownItems.Add(l.Item.Place(DropDown, used)); }
        }
        /// <summary>
        /// Popup and CloseUp are never raised here, while DevExpress raises them as the submenu
        /// opens and closes.
        /// </summary>
        public event EventHandler Popup;
        public event EventHandler CloseUp;
    }
    public enum MenuDrawMode { Default, LargeImagesText, SmallImagesText }

    public class BarLinkContainerItem : BarSubItem { }
    /// <summary>
    /// Strings are not shown and ListItemClick is never raised, whereas DevExpress lists each
    /// string as a menu entry.
    /// </summary>
    public class BarListItem : BarSubItem { public System.Collections.Specialized.StringCollection Strings { get; } = new System.Collections.Specialized.StringCollection(); public int ItemIndex { get; set; } = -1; public event ListItemClickEventHandler ListItemClick; }
    public delegate void ListItemClickEventHandler(object sender, ListItemClickEventArgs e);
    public class ListItemClickEventArgs : EventArgs { public int Index { get; set; } }

    /// <summary>An editor in a bar: holds its value; EditValueChanged tells of a change.</summary>
    public class BarEditItem : BarItem
    {
        private object editValue;
        public XtraEditors.Repository.RepositoryItem Edit { get; set; }
        public int EditWidth { get; set; }
        public int EditHeight { get; set; }
        /// <summary>
        /// No editor is shown: EditValue is only held, and ShownEditor and HiddenEditor are never
        /// raised, unlike DevExpress's in-place bar editor.
        /// </summary>
        public object EditValue { get { return editValue; } set { if (Equals(editValue, value)) return; editValue = value; EditValueChanged?.Invoke(this, EventArgs.Empty); } }
        public event EventHandler EditValueChanged;
        public event EventHandler ShownEditor;
        public event EventHandler HiddenEditor;
    }

    public class SkinRibbonGalleryBarItem : BarItem
    {
        public Ribbon.Gallery.GalleryOptions Gallery { get; } = new Ribbon.Gallery.GalleryOptions();
        /// <summary>
        /// No skin gallery is filled and GalleryItemClick is never raised, whereas DevExpress lists
        /// the available skins.
        /// </summary>
        public event Ribbon.GalleryItemClickEventHandler GalleryItemClick;
    }
    public class SkinBarSubItem : BarSubItem { }
    public class SkinDropDownButtonItem : BarButtonItem { }
    public class SkinPaletteDropDownButtonItem : BarButtonItem { }
    public class BarMdiChildrenListItem : BarSubItem { }
    public class BarDockingMenuItem : BarSubItem { }

    public class BarItemLink
    {
        internal BarItemLink(BarItem item) { Item = item; }
        public BarItem Item { get; }
        public bool BeginGroup { get; set; }
        public bool Visible { get; set; } = true;
        public string Caption { get { return Item.Caption; } set { Item.Caption = value; } }
        public object Data { get; set; }
        public BarLinkUserDefines UserDefine { get; set; }
        public string UserCaption { get; set; }
        public Ribbon.RibbonItemStyles UserRibbonStyle { get; set; }
    }
    [Flags] public enum BarLinkUserDefines { None = 0, Caption = 1, PaintStyle = 2, Width = 4 }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) { Item = item; }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        /// <summary>
        /// Only item and beginGroup are kept. userDefine, caption, visible, width, glyph and
        /// paintStyle are dropped here, whereas DevExpress applies them to the new link.
        /// </summary>
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string caption, bool beginGroup, bool visible, bool mostRecentlyUsed, int width, Image glyph, BarItemPaintStyle paintStyle) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; }
        public bool BeginGroup { get; }
    }

    /// <summary>The links of a container (group, menu, bar); owners rebuild their strip when it changes.</summary>
    public class BarItemLinkCollection : Collection<BarItemLink>
    {
        internal event EventHandler Changed;
        public BarItemLinkCollection() { PersistInfo = new LinksInfo(this); }
        internal LinksInfo PersistInfo { get; }
        public BarItemLink Add(BarItem item) { return Add(item, false); }
        public BarItemLink Add(BarItem item, bool beginGroup) { var l = new BarItemLink(item) { BeginGroup = beginGroup }; Add(l); return l; }
        public BarItemLink Add(BarItem item, string keyTip) { return Add(item); }
        public BarItemLink Insert(int index, BarItem item) { var l = new BarItemLink(item); Insert(index, l); return l; }
        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
        public void Remove(BarItem item) { var l = this.FirstOrDefault(x => x.Item == item); if (l != null) Remove(l); }
        protected override void InsertItem(int index, BarItemLink item) { base.InsertItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(this, EventArgs.Empty); }
        /// <summary>Fills a strip with the links' items, a separator before each group.</summary>
        internal void FillStrip(ToolStrip strip, ToolStripItemCollection into)
        {
            var used = new HashSet<BarItem>();
            foreach (var l in this)
            {
                if (!l.Visible) continue;
                if (l.BeginGroup && into.Count > 0) into.Add(new ToolStripSeparator());
                var ti = l.Item.Place(strip, used);
                if (l.Item.Alignment == BarItemLinkAlignment.Right) ti.Alignment = ToolStripItemAlignment.Right;
                into.Add(ti);
            }
        }
    }

    /// <summary>The designer's LinksPersistInfo: each entry adds a link.</summary>
    public class LinksInfo
    {
        private readonly BarItemLinkCollection links;
        internal LinksInfo(BarItemLinkCollection links) { this.links = links; }
        public void AddRange(LinkPersistInfo[] infos) { foreach (var i in infos) links.Add(i.Item, i.BeginGroup); }
        public void Add(LinkPersistInfo info) { links.Add(info.Item, info.BeginGroup); }
        public void Clear() { links.Clear(); }
    }

    public class BarItems : Collection<BarItem>
    {
        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
        public BarItem FindById(int id) { return this.FirstOrDefault(i => i.Id == id); }
        public BarItem this[string name] => this.FirstOrDefault(i => i.Name == name);
    }
}
