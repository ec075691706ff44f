// Stand-in for DevExpress (DevExpress.XtraBars): bar manager, bars (ToolStrips on the form) and popup menus (ContextMenuStrips).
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
    /// <summary>Holds bars and items; when initialised it shows each bar as a strip docked on its form.</summary>
    public class BarManager : Component, ISupportInitialize
    {
        public BarManager() { }
        public BarManager(IContainer container) { container?.Add(this); }
        public Control Form { get; set; }
        public BarItems Items { get; } = new BarItems();
        public Bars Bars { get; } = new Bars();
        public BarDockControls DockControls { get; } = new BarDockControls();
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        public int MaxItemId { get; set; }
        public bool AllowCustomization { get; set; }
        public bool AllowQuickCustomization { get; set; }
        public bool AllowShowToolbarsPopup { get; set; }
        public bool ShowFullMenus { get; set; }
        public bool UseF10KeyForMenu { get; set; }
        public bool UseAltKeyForMenu { get; set; }
        public bool ShowScreenTipsInToolbars { get; set; }
        public object Images { get; set; }
        public object LargeImages { get; set; }
        public object Controller { get; set; }
        public XtraEditors.Repository.RepositoryItemCollection RepositoryItems { get; } = new XtraEditors.Repository.RepositoryItemCollection();
        public event ItemClickEventHandler ItemClick;
        internal void RaiseItemClick(ItemClickEventArgs e) { ItemClick?.Invoke(this, e); }
        public void BeginInit() { }
        public void EndInit() { foreach (var b in Bars) b.Show(this); }
        public void BeginUpdate() { }
        public void EndUpdate() { EndInit(); }
        public int GetNewItemId() { return ++MaxItemId; }
        public void SetPopupContextMenu(Control control, PopupMenu menu) { control.ContextMenuStrip = menu; }
        public PopupMenu GetPopupContextMenu(Control control) { return control.ContextMenuStrip as PopupMenu; }
        public void ForceInitialize() { EndInit(); }
    }

    public class Bars : Collection<Bar>
    {
        public void AddRange(Bar[] bars) { foreach (var b in bars) Add(b); }
        public Bar this[string name] => this.FirstOrDefault(b => b.BarName == name);
    }
    public class BarDockControls : Collection<BarDockControl> { }

    /// <summary>A toolbar, main menu or status bar: a strip filled with its links.</summary>
    public class Bar : Component
    {
        private ToolStrip strip;
        public Bar() { ItemLinks.Changed += (s, e) => Fill(); }
        public Bar(BarManager manager) : this() { Manager = manager; }
        public Bar(BarManager manager, string name) : this(manager) { BarName = name; Text = name; }
        public BarManager Manager { get; set; }
        public string BarName { get; set; }
        public string Text { get; set; }
        public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;
        public BarCanDockStyle CanDockStyle { get; set; }
        public int DockRow { get; set; }
        public int DockCol { get; set; }
        public bool Visible { get { return strip?.Visible ?? true; } set { if (strip != null) strip.Visible = value; } }
        public Point FloatLocation { get; set; }
        public BarOptions OptionsBar { get; } = new BarOptions();
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public LinksInfo LinksPersistInfo => ItemLinks.PersistInfo;
        public StandaloneBarDockControl StandaloneBarDockControl { get; set; }
        public BarItemLink AddItem(BarItem item) { return ItemLinks.Add(item); }
        public void AddItems(BarItem[] items) { foreach (var i in items) ItemLinks.Add(i); }
        public void ClearLinks() { ItemLinks.Clear(); }
        internal void Show(BarManager m)
        {
            var host = (Control)StandaloneBarDockControl ?? m.Form;
            if (host == null) return;
            if (strip == null)
            {
                strip = m.MainMenu == this ? new MenuStrip() : m.StatusBar == this ? new StatusStrip() : new ToolStrip();
                strip.Dock = StandaloneBarDockControl != null ? System.Windows.Forms.DockStyle.Fill : DockStyle == BarDockStyle.Bottom ? System.Windows.Forms.DockStyle.Bottom : DockStyle == BarDockStyle.Left ? System.Windows.Forms.DockStyle.Left : DockStyle == BarDockStyle.Right ? System.Windows.Forms.DockStyle.Right : System.Windows.Forms.DockStyle.Top;
                host.Controls.Add(strip);
                if (host is Form f && strip is MenuStrip ms) f.MainMenuStrip = ms;
            }
            Fill();
        }
        private void Fill() { if (strip == null) return; strip.Items.Clear(); ItemLinks.FillStrip(strip, strip.Items); }
    }

    public class BarOptions
    {
        public bool DrawDragBorder { get; set; } = true;
        public bool AllowQuickCustomization { get; set; } = true;
        public bool UseWholeRow { get; set; }
        public bool MultiLine { get; set; }
        public bool DrawSizeGrip { get; set; }
        public bool AllowDelete { get; set; }
        public bool AllowRename { get; set; }
        public bool DisableClose { get; set; }
        public bool DisableCustomization { get; set; }
        public bool RotateWhenVertical { get; set; }
        public bool DrawBorder { get; set; }
    }

    /// <summary>Where the designer reserved room for bars; the strips dock themselves, so it takes no room and covers none of them.</summary>
    public class BarDockControl : Control
    {
        public BarDockControl() { Size = Size.Empty; }
        public BarManager Manager { get; set; }
        public new DockStyle Dock { get { return base.Dock; } set { } }
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified) { base.SetBoundsCore(x, y, 0, 0, specified); }
    }

    public class StandaloneBarDockControl : Panel
    {
        public BarManager Manager { get; set; }
        public bool IsVertical { get; set; }
    }

    /// <summary>A context menu (ContextMenuStrip) filled with its links.</summary>
    public class PopupMenu : ContextMenuStrip, ISupportInitialize
    {
        public PopupMenu() { ItemLinks.Changed += (s, e) => Fill(); }
        public PopupMenu(IContainer container) : this() { container?.Add(this); }
        public PopupMenu(BarManager manager) : this() { Manager = manager; }
        public void BeginInit() { }
        public void EndInit() { }
        public BarManager Manager { get; set; }
        public Ribbon.RibbonControl Ribbon { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public LinksInfo LinksPersistInfo => ItemLinks.PersistInfo;
        public string MenuCaption { get; set; }
        public bool ShowCaption { get; set; }
        public MenuDrawMode MenuDrawMode { get; set; }
        public BarItemLink AddItem(BarItem item) { return ItemLinks.Add(item); }
        public void AddItems(BarItem[] items) { foreach (var i in items) ItemLinks.Add(i); }
        public void ClearLinks() { ItemLinks.Clear(); }
        public void ShowPopup(Point screenPoint) { BeforePopup?.Invoke(this, new CancelEventArgs()); Show(screenPoint); }
        public void ShowPopup(BarManager manager, Point screenPoint) { ShowPopup(screenPoint); }
        public void HidePopup() { Close(); }
        private void Fill() { Items.Clear(); ItemLinks.FillStrip(this, Items); }
        public event CancelEventHandler BeforePopup;
        public event EventHandler CloseUp;
    }

    public class DefaultBarAndDockingController : Component, ISupportInitialize
    {
        public DefaultBarAndDockingController() { }
        public DefaultBarAndDockingController(IContainer container) { container?.Add(this); }
        public void BeginInit() { }
        public void EndInit() { }
        public BarAndDockingController Controller { get; } = new BarAndDockingController();
    }
    public class BarAndDockingController : Component, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        public BarAndDockingPropertiesBar PropertiesBar { get; } = new BarAndDockingPropertiesBar();
        public object AppearancesBar { get; } = new object();
    }
    public class BarAndDockingPropertiesBar { public DefaultBoolean AllowLinkLighting { get; set; } public Size DefaultGlyphSize { get; set; } public Size DefaultLargeGlyphSize { get; set; } }
}
