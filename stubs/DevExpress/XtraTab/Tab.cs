// Stand-in for DevExpress (DevExpress.XtraTab): XtraTabControl is a TabControl; a page hidden by PageVisible leaves the strip.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public enum TabHeaderLocation { Top, Bottom, Left, Right }
    public enum TabOrientation { Default, Horizontal, Vertical }
    public enum TabButtonShowMode { Default, Always, Never, WhenNeeded }
    public enum ClosePageButtonShowMode { Default, InAllTabPageHeaders, InActiveTabPageHeader, InTabControlHeader }
    public enum TabButtons { None = 0, Prev = 1, Next = 2, Close = 4, Default = 8 }
    public enum TabPageImagePosition { Near, Center, Far }

    public class PageAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
        public AppearanceObject HeaderActive { get; } = new AppearanceObject();
        public AppearanceObject HeaderDisabled { get; } = new AppearanceObject();
        public AppearanceObject HeaderHotTracked { get; } = new AppearanceObject();
        public AppearanceObject PageClient { get; } = new AppearanceObject();
    }
    public class TabPageImageOptions { public Image Image { get; set; } public Utils.Svg.SvgImage SvgImage { get; set; } public Size SvgImageSize { get; set; } public int ImageIndex { get; set; } = -1; }

    public class XtraTabPage : TabPage
    {
        private bool pageVisible = true, pageEnabled = true;
        internal XtraTabControl TabControlOwner { get; set; }
        public bool PageVisible { get { return pageVisible; } set { if (pageVisible == value) return; pageVisible = value; TabControlOwner?.ShowPages(); } }
        public bool PageEnabled { get { return pageEnabled; } set { pageEnabled = value; Enabled = value; } }
        /// <summary>
        /// A page's Appearance, ImageOptions, Tooltip, ShowCloseButton and TabPageWidth are only
        /// stored here and never drawn, unlike in DevExpress.
        /// </summary>
        public PageAppearance Appearance { get; } = new PageAppearance();
        public TabPageImageOptions ImageOptions { get; } = new TabPageImageOptions();
        public string Tooltip { get; set; }
        public DefaultBoolean ShowCloseButton { get; set; }
        public int TabPageWidth { get; set; }
    }

    /// <summary>All pages, shown or hidden, in order.</summary>
    public class XtraTabPageCollection : IEnumerable<XtraTabPage>
    {
        private readonly XtraTabControl owner;
        internal readonly List<XtraTabPage> all = new List<XtraTabPage>();
        internal XtraTabPageCollection(XtraTabControl owner) { this.owner = owner; }
        public int Count => all.Count;
        public XtraTabPage this[int index] => all[index];
        public XtraTabPage this[string name] => all.FirstOrDefault(p => p.Name == name);
        public void Add(XtraTabPage page) { page.TabControlOwner = owner; all.Add(page); owner.ShowPages(); }
        public XtraTabPage Add(string text) { var p = new XtraTabPage { Text = text }; Add(p); return p; }
        public XtraTabPage Add() { return Add(""); }
        public void AddRange(XtraTabPage[] pages) { foreach (var p in pages) { p.TabControlOwner = owner; all.Add(p); } owner.ShowPages(); }
        public void Insert(int index, XtraTabPage page) { page.TabControlOwner = owner; all.Insert(index, page); owner.ShowPages(); }
        public void Remove(XtraTabPage page) { all.Remove(page); owner.ShowPages(); }
        public void RemoveAt(int index) { all.RemoveAt(index); owner.ShowPages(); }
        public void Clear() { all.Clear(); owner.ShowPages(); }
        public bool Contains(XtraTabPage page) { return all.Contains(page); }
        public int IndexOf(XtraTabPage page) { return all.IndexOf(page); }
        public IEnumerator<XtraTabPage> GetEnumerator() { return all.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private bool syncing, initializing; private XtraTabPage last;
        public XtraTabControl() { TabPages = new XtraTabPageCollection(this); }
        /// <summary>No page events while the designer builds the control.</summary>
        public void BeginInit() { initializing = true; }
        public void EndInit() { initializing = false; last = SelectedTabPage; }
        public new XtraTabPageCollection TabPages { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public PageAppearance AppearancePage { get; } = new PageAppearance();
        public TabHeaderLocation HeaderLocation { get { return (TabHeaderLocation)(int)Alignment; } set { Alignment = value == TabHeaderLocation.Bottom ? TabAlignment.Bottom : value == TabHeaderLocation.Left ? TabAlignment.Left : value == TabHeaderLocation.Right ? TabAlignment.Right : TabAlignment.Top; } }
        /// <summary>
        /// HeaderOrientation, the header button settings, BorderStyle, Images, ShowToolTips and
        /// TabPageWidth are only stored here; DevExpress uses them to lay out and draw the headers.
        /// </summary>
        public TabOrientation HeaderOrientation { get; set; }
        public new Padding Padding { get; set; }
        public new DefaultBoolean Multiline { get { return base.Multiline ? DefaultBoolean.True : DefaultBoolean.False; } set { base.Multiline = value == DefaultBoolean.True; } }
        public DefaultBoolean MultiLine { get { return Multiline; } set { Multiline = value; } }
        private DefaultBoolean showTabHeader = DefaultBoolean.Default;
        /// <summary>False hides the tab strip (pages still switch from code).</summary>
        public DefaultBoolean ShowTabHeader
        {
            get { return showTabHeader; }
            set { showTabHeader = value; if (value == DefaultBoolean.False) { HideHeader(); } }
        }
        /// <summary>
        /// Hiding works by shrinking the tab items to one-pixel flat buttons, and nothing here
        /// undoes it when ShowTabHeader later turns True or Default, while DevExpress then shows
        /// the headers again.
        /// </summary>
        private void HideHeader() { base.Appearance = TabAppearance.FlatButtons; ItemSize = new Size(0, 1); SizeMode = TabSizeMode.Fixed; }
        public TabButtonShowMode HeaderButtonsShowMode { get; set; }
        public TabButtons HeaderButtons { get; set; }
        public ClosePageButtonShowMode ClosePageButtonShowMode { get; set; }
        public XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public object Images { get; set; }
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        public DefaultBoolean ShowToolTips { get; set; }
        public int TabPageWidth { get; set; }
        public XtraTabPage SelectedTabPage { get { return SelectedTab as XtraTabPage; } set { if (value != null && base.TabPages.Contains(value)) SelectedTab = value; } }
        public int SelectedTabPageIndex { get { return SelectedTabPage == null ? -1 : TabPages.IndexOf(SelectedTabPage); } set { if (value >= 0 && value < TabPages.Count) SelectedTabPage = TabPages[value]; } }
        public event TabPageChangedEventHandler SelectedPageChanged;
        public event TabPageChangingEventHandler SelectedPageChanging;
        public new event TabPageEventHandler Selected;
        /// <summary>
        /// CloseButtonClick and HeaderButtonClick are never raised here, since no header buttons
        /// are drawn; DevExpress raises them when those buttons are clicked.
        /// </summary>
        public event EventHandler CloseButtonClick;
        public event EventHandler HeaderButtonClick;

        /// <summary>Puts the visible pages on the strip, in order.</summary>
        internal void ShowPages()
        {
            syncing = true;
            try
            {
                var sel = SelectedTabPage;
                var want = TabPages.Where(p => p.PageVisible).ToList();
                foreach (var p in base.TabPages.Cast<TabPage>().ToList()) if (!want.Contains(p)) base.TabPages.Remove(p);
                for (int i = 0; i < want.Count; i++)
                {
                    if (i < base.TabPages.Count && base.TabPages[i] == want[i]) continue;
                    if (base.TabPages.Contains(want[i])) base.TabPages.Remove(want[i]);
                    base.TabPages.Insert(i, want[i]);
                }
                if (sel != null && base.TabPages.Contains(sel)) SelectedTab = sel;
                // Mono keeps the index of a removed selected page but never shows the page that takes it.
                else if (sel != null && SelectedIndex >= 0) { var i = SelectedIndex; SelectedIndex = -1; SelectedIndex = i; }
            }
            finally { syncing = false; }
            RaiseChanged();
        }
        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            base.OnSelecting(e);
            if (syncing) return;
            var args = new TabPageChangingEventArgs(last, e.TabPage as XtraTabPage);
            SelectedPageChanging?.Invoke(this, args);
            e.Cancel = args.Cancel || (e.TabPage is XtraTabPage p && !p.PageEnabled);
        }
        protected override void OnSelectedIndexChanged(EventArgs e) { base.OnSelectedIndexChanged(e); if (!syncing) RaiseChanged(); }
        private void RaiseChanged()
        {
            var now = SelectedTabPage;
            if (initializing) { last = now; return; }
            if (now == last) return;
            var prev = last; last = now;
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, now));
            Selected?.Invoke(this, new TabPageEventArgs(now));
        }
    }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);
    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }
    public delegate void TabPageChangingEventHandler(object sender, TabPageChangingEventArgs e);
    public class TabPageChangingEventArgs : TabPageChangedEventArgs { public TabPageChangingEventArgs(XtraTabPage prev, XtraTabPage page) : base(prev, page) { } public bool Cancel { get; set; } }
    public delegate void TabPageEventHandler(object sender, TabPageEventArgs e);
    public class TabPageEventArgs : EventArgs { public TabPageEventArgs(XtraTabPage page) { Page = page; } public XtraTabPage Page { get; } }
}
