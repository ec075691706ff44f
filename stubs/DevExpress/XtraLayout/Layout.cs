// Stand-in for DevExpress (DevExpress.XtraLayout): the layout control is a Panel; the designer's control positions stand,
// each item's caption is shown as a label beside its control, hidden items hide their controls.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, SupportHorzAlignment, Custom }
    public enum TextAlignModeItem { UseParentOptions, AutoSize, CustomSize, AutoSizeInLayoutControl }
    public enum TextAlignModeGroup { UseParentOptions, AlignLocal, AlignWithChildren, AutoSize, CustomSize }
    public enum TextAlignMode { AlignInLayoutControl, AlignInGroups, AlignInGroupsRecursive, AutoSize, CustomSize }
    public enum ContentAlignmentMode { Default }

    public class LayoutControl : Panel, ISupportInitialize, XtraEditors.BaseControl
    {
        private LayoutControlGroup root;
        public LayoutControl() { AutoScroll = true; Root = new LayoutControlGroup(); }
        /// <summary>
        /// BeginInit and EndInit do nothing in this stub.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
        public LayoutControlGroup Root { get { return root; } set { root = value; if (value != null) value.Owner = this; } }
        public object StyleController { get; set; }
        public object MenuManager { get; set; }
        public bool AllowCustomization { get; set; }
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();
        public OptionsPrintControl OptionsPrint { get; } = new OptionsPrintControl();
        public OptionsView OptionsView { get; } = new OptionsView();
        public OptionsFocus OptionsFocus { get; } = new OptionsFocus();
        public OptionsItemText OptionsItemText { get; } = new OptionsItemText();
        public LayoutAppearanceCollection Appearance { get; } = new LayoutAppearanceCollection();
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        public ReadOnlyItemCollection Items => new ReadOnlyItemCollection(AllItems(root));
        public void BeginUpdate() { SuspendLayout(); }
        public void EndUpdate() { ResumeLayout(); ShowItems(); }
        /// <summary>
        /// BestFit does nothing in this stub; in DevExpress it resizes items to fit their content.
        /// </summary>
        public void BestFit() { }
        /// <summary>
        /// The customization form methods do nothing in this stub; DevExpress opens a form for
        /// rearranging items at runtime.
        /// </summary>
        public void ShowCustomizationForm() { }
        public void HideCustomizationForm() { }
        public LayoutControlItem AddItem(string text, Control control) { Controls.Add(control); return root.AddItem(text, control); }
        public LayoutControlItem AddItem(BaseLayoutItem item) { return root.AddItem(item) as LayoutControlItem; }
        public LayoutControlGroup AddGroup(string text) { return root.AddGroup(text); }
        public BaseLayoutItem GetItemByControl(Control control) { return AllItems(root).OfType<LayoutControlItem>().FirstOrDefault(i => i.Control == control); }
        /// <summary>
        /// These do nothing in this stub, so no layout is read from or written to XML; DevExpress
        /// saves and restores item arrangement this way.
        /// </summary>
        public void RestoreLayoutFromXml(string path) { }
        public void SaveLayoutToXml(string path) { }
        public void RestoreDefaultLayout() { }

        internal static IEnumerable<BaseLayoutItem> AllItems(LayoutGroup group)
        {
            if (group == null) yield break;
            foreach (var i in group.Items)
            {
                yield return i;
                if (i is LayoutGroup g) foreach (var c in AllItems(g)) yield return c;
                if (i is TabbedGroup t) foreach (var p in t.TabPages) { yield return p; foreach (var c in AllItems(p)) yield return c; }
            }
        }

        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); ShowItems(); }
        /// <summary>
        /// This stub computes positions only for groups in table layout and leaves regular groups
        /// at the designer's coordinates; DevExpress arranges every item itself from the layout
        /// tree.
        /// </summary>
        protected override void OnLayout(LayoutEventArgs e) { base.OnLayout(e); if (Tablolu(root)) ShowItems(); }

        /// <summary>Lays out the groups in table layout, then puts each item's caption beside its control and hides what is hidden.</summary>
        internal void ShowItems()
        {
            if (!IsHandleCreated || root == null) return;
            if (Tablolu(root)) Yerlestir(root, ClientRectangle);
            foreach (var it in AllItems(root)) it.Refresh();
        }

        static bool Tablolu(LayoutGroup g) => g != null && (g.LayoutMode == LayoutMode.Table || AllItems(g).OfType<LayoutGroup>().Any(x => x.LayoutMode == LayoutMode.Table));

        /// <summary>
        /// A group in table layout gives each item the cell of its OptionsTableLayoutItem (row, column and
        /// spans): absolute rows and columns take their size, percent ones share the rest. Other groups keep
        /// the designer's positions, and their groups within are placed where the designer put them.
        /// </summary>
        static void Yerlestir(LayoutGroup g, Rectangle r)
        {
            if (g.LayoutMode != LayoutMode.Table)
            {
                foreach (var alt in g.Items.OfType<LayoutGroup>())
                    Yerlestir(alt, new Rectangle(r.X + alt.Location.X, r.Y + alt.Location.Y, alt.Size.Width, alt.Size.Height));
                return;
            }
            var t = g.OptionsTableLayoutGroup;
            int[] x = Paylar(t.ColumnDefinitions.Select(c => (c.Width, c.SizeType)).ToList(), r.Width);
            int[] y = Paylar(t.RowDefinitions.Select(c => (c.Height, c.SizeType)).ToList(), r.Height);
            foreach (var it in g.Items)
            {
                var o = it.OptionsTableLayoutItem;
                int c0 = Math.Min(o.ColumnIndex, x.Length - 2), r0 = Math.Min(o.RowIndex, y.Length - 2);
                int c1 = Math.Min(c0 + Math.Max(1, o.ColumnSpan), x.Length - 1), r1 = Math.Min(r0 + Math.Max(1, o.RowSpan), y.Length - 1);
                if (c0 < 0 || r0 < 0) continue;
                var hucre = new Rectangle(r.X + x[c0], r.Y + y[r0], x[c1] - x[c0], y[r1] - y[r0]);
                it.Location = new Point(hucre.X - r.X, hucre.Y - r.Y);
                it.Size = hucre.Size;
                if (it is LayoutGroup alt) Yerlestir(alt, hucre);
                else if (it is LayoutControlItem li && li.Control != null)
                {
                    int yazi = li.TextVisible && !string.IsNullOrEmpty(li.Text) && li.TextLocation != Locations.Top ? (li.TextSize.Width > 0 ? li.TextSize.Width : TextRenderer.MeasureText(li.Text, li.Control.Font).Width + 4) + 5 : 0;
                    li.Control.Bounds = new Rectangle(hucre.X + yazi + 2, hucre.Y + 2, Math.Max(0, hucre.Width - yazi - 4), Math.Max(0, hucre.Height - 4));
                }
            }
        }

        /// <summary>The edges of rows or columns over a length: absolute sizes first, percent ones share what is left.</summary>
        static int[] Paylar(List<(double Boy, SizeType Tur)> tanim, int uzunluk)
        {
            if (tanim.Count == 0) tanim.Add((100, SizeType.Percent));
            double sabit = tanim.Where(d => d.Tur == SizeType.Absolute).Sum(d => d.Boy);
            double yuzde = tanim.Where(d => d.Tur != SizeType.Absolute).Sum(d => d.Boy);
            var kenar = new int[tanim.Count + 1];
            double at = 0;
            for (int i = 0; i < tanim.Count; i++)
            {
                at += tanim[i].Tur == SizeType.Absolute ? tanim[i].Boy : yuzde <= 0 ? 0 : Math.Max(0, uzunluk - sabit) * tanim[i].Boy / yuzde;
                kenar[i + 1] = (int)Math.Round(at);
            }
            return kenar;
        }
    }

    public class OptionsCustomizationForm { public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; } public bool ShowPropertyGrid { get; set; } public bool ShowLayoutTreeView { get; set; } }
    public class OptionsPrintControl
    {
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
        public AppearanceObject AppearanceGroupCaption { get; } = new AppearanceObject();
        public AppearanceObject AppearanceItem { get; } = new AppearanceObject();
        public bool AllowPrintGroupCaptions { get; set; }
    }
    public class OptionsView { public bool UseDefaultDragAndDropRendering { get; set; } public bool AlwaysScrollActiveControlIntoView { get; set; } public bool UseParentAutoScaleFactor { get; set; } public bool DrawItemBorders { get; set; } public bool EnableIndentsInGroupsWithoutBorders { get; set; } public bool AllowItemSkinning { get; set; } }
    public class OptionsFocus { public bool EnableAutoTabOrder { get; set; } = true; public bool MoveFocusRightToLeft { get; set; } public bool AllowFocusControlOnLabelClick { get; set; } public MoveFocusDirection MoveFocusDirection { get; set; } }
    public enum MoveFocusDirection { AcrossThenDown, DownThenAcross }
    public class OptionsItemText { public int TextToControlDistance { get; set; } = 5; public TextAlignMode TextAlignMode { get; set; } }
    public class LayoutAppearanceCollection
    {
        public AppearanceObject Control { get; } = new AppearanceObject();
        public AppearanceObject ControlFocused { get; } = new AppearanceObject();
        public AppearanceObject ControlReadOnly { get; } = new AppearanceObject();
        public AppearanceObject ControlDisabled { get; } = new AppearanceObject();
        public AppearanceObject DisabledLayoutItem { get; } = new AppearanceObject();
        public AppearanceObject DisabledLayoutGroupCaption { get; } = new AppearanceObject();
    }
    public class OptionsTableLayoutItem { public int RowIndex { get; set; } public int ColumnIndex { get; set; } public int RowSpan { get; set; } = 1; public int ColumnSpan { get; set; } = 1; }
    public class OptionsTableLayoutGroup
    {
        public RowDefinitions RowDefinitions { get; } = new RowDefinitions();
        public ColumnDefinitions ColumnDefinitions { get; } = new ColumnDefinitions();
    }
    public class RowDefinition { public RowDefinition() { } public RowDefinition(LayoutGroup owner, double height, SizeType sizeType) { Height = height; SizeType = sizeType; } public double Height { get; set; } public SizeType SizeType { get; set; } }
    public class ColumnDefinition { public ColumnDefinition() { } public ColumnDefinition(LayoutGroup owner, double width, SizeType sizeType) { Width = width; SizeType = sizeType; } public double Width { get; set; } public SizeType SizeType { get; set; } }
    public class RowDefinitions : Collection<RowDefinition> { public void AddRange(RowDefinition[] items) { foreach (var i in items) Add(i); } }
    public class ColumnDefinitions : Collection<ColumnDefinition> { public void AddRange(ColumnDefinition[] items) { foreach (var i in items) Add(i); } }
    public class LayoutItemImageOptions { public Image Image { get; set; } public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; } public Size SvgImageSize { get; set; } public int ImageIndex { get; set; } = -1; }
    public class OptionsPrintItem { public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject(); public AppearanceObject AppearanceItem { get; } = new AppearanceObject(); public bool AllowPrint { get; set; } = true; }

    public class BaseLayoutItem : Component, ISupportInitialize
    {
        private LayoutVisibility visibility = LayoutVisibility.Always; private bool enabled = true;
        public void BeginInit() { }
        public void EndInit() { }
        internal LayoutGroup ParentGroup { get; set; }
        public string Name { get; set; }
        public string Text { get; set; } = "";
        public string CustomizationFormText { get; set; }
        public object Tag { get; set; }
        public bool TextVisible { get; set; } = true;
        public Locations TextLocation { get; set; }
        public Size TextSize { get; set; }
        public int TextToControlDistance { get; set; }
        public TextAlignModeItem TextAlignMode { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public int Width { get { return Size.Width; } set { Size = new Size(value, Size.Height); } }
        public int Height { get { return Size.Height; } set { Size = new Size(Size.Width, value); } }
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public Utils.Padding Padding { get; set; }
        public Utils.Padding Spacing { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public bool AllowHotTrack { get; set; }
        public bool AllowHtmlStringInCaption { get; set; }
        public double BestFitWeight { get; set; }
        public OptionsTableLayoutItem OptionsTableLayoutItem { get; } = new OptionsTableLayoutItem();
        public OptionsPrintItem OptionsPrint { get; } = new OptionsPrintItem();
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
        public AppearanceObject AppearanceItemCaptionDisabled { get; } = new AppearanceObject();
        public LayoutItemImageOptions ImageOptions { get; } = new LayoutItemImageOptions();
        public LayoutVisibility Visibility { get { return visibility; } set { visibility = value; Refresh(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; Refresh(); } }
        internal TabbedGroup OwnerTab { get; set; }
        /// <summary>Hidden by its own Visibility, by a hidden group, or by being on a tab page not selected.</summary>
        public bool IsHidden => visibility == LayoutVisibility.Never || (OwnerTab != null && OwnerTab.SelectedTabPage != this) || (ParentGroup != null && ParentGroup.IsHidden);
        public virtual LayoutControl OwnerControl => ParentGroup?.OwnerControl;
        internal virtual void Refresh() { }
        public void HideToCustomization() { Visibility = LayoutVisibility.Never; }
        public void RestoreFromCustomization() { Visibility = LayoutVisibility.Always; }
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        private Control control; private Label caption;
        public LayoutControlItem() { }
        public LayoutControlItem(LayoutControl layout, Control control) { Control = control; }
        public Control Control { get { return control; } set { control = value; Refresh(); } }
        public ContentAlignment ControlAlignment { get; set; }
        public Size ControlMaxSize { get; set; }
        public Size ControlMinSize { get; set; }
        public bool ContentVisible { get; set; } = true;
        public TextAlignModeItem TextAlignModeItem { get; set; }
        public bool FillControlToClientArea { get; set; } = true;
        public bool AllowHide { get; set; } = true;

        /// <summary>Shows the caption label left of (or above) the control; hides both when the item is hidden.</summary>
        internal override void Refresh()
        {
            if (control == null) return;
            bool hidden = IsHidden;
            control.Visible = !hidden && ContentVisible;
            if (!Enabled) control.Enabled = false;
            var parent = control.Parent;
            if (parent == null || !parent.IsHandleCreated) return;
            bool show = !hidden && TextVisible && !string.IsNullOrEmpty(Text);
            if (!show) { if (caption != null) caption.Visible = false; return; }
            if (caption == null) { caption = new Label { AutoSize = false, TextAlign = ContentAlignment.MiddleLeft, AutoEllipsis = true }; parent.Controls.Add(caption); }
            caption.Text = Text;
            if (AppearanceItemCaption.Font != null) caption.Font = AppearanceItemCaption.Font;
            if (AppearanceItemCaption.ForeColor != Color.Empty) caption.ForeColor = AppearanceItemCaption.ForeColor;
            int w = TextSize.Width > 0 ? TextSize.Width : TextRenderer.MeasureText(Text, caption.Font).Width + 4;
            if (TextLocation == Locations.Top) caption.Bounds = new Rectangle(control.Left, Math.Max(0, control.Top - 18), Math.Max(w, control.Width), 16);
            else caption.Bounds = new Rectangle(Math.Max(0, control.Left - w - 5), control.Top, w, Math.Max(control.Height, 20));
            caption.Visible = true;
        }
    }

    public class EmptySpaceItem : BaseLayoutItem { }
    public class SplitterItem : BaseLayoutItem { public bool IsVertical { get; set; } }
    public class SimpleSeparator : BaseLayoutItem { }

    /// <summary>A text of the layout, shown as a label where the item stands.</summary>
    public class SimpleLabelItem : BaseLayoutItem
    {
        private Label label;
        internal override void Refresh()
        {
            var owner = OwnerControl;
            if (owner == null || !owner.IsHandleCreated) return;
            if (label == null) { label = new Label { AutoSize = false, TextAlign = ContentAlignment.MiddleLeft }; owner.Controls.Add(label); }
            var p = Location; for (var g = ParentGroup; g != null; g = g.ParentGroup) p.Offset(g.Location);
            label.Bounds = new Rectangle(p, Size.IsEmpty ? new Size(100, 20) : Size);
            label.Text = Text;
            if (AppearanceItemCaption.Font != null) label.Font = AppearanceItemCaption.Font;
            if (AppearanceItemCaption.ForeColor != Color.Empty) label.ForeColor = AppearanceItemCaption.ForeColor;
            label.Visible = !IsHidden;
        }
    }

    public class LayoutGroup : BaseLayoutItem
    {
        internal LayoutControl Owner { get; set; }
        public override LayoutControl OwnerControl => Owner ?? ParentGroup?.OwnerControl;
        public LayoutGroup() { Items = new LayoutGroupItemCollection(this); }
        public LayoutGroupItemCollection Items { get; }
        public bool GroupBordersVisible { get; set; } = true;
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public LayoutMode LayoutMode { get; set; }
        public OptionsTableLayoutGroup OptionsTableLayoutGroup { get; } = new OptionsTableLayoutGroup();
        public OptionsItemText OptionsItemText { get; } = new OptionsItemText();
        public AppearanceObject AppearanceGroup { get; } = new AppearanceObject();
        public TabPageAppearances AppearanceTabPage { get; } = new TabPageAppearances();
        public ContentAlignment ContentImageAlignment { get; set; }
        public bool ExpandButtonVisible { get; set; }
        public bool Expanded { get; set; } = true;
        public Locations CaptionImageLocation { get; set; }
        public Locations HeaderButtonsLocation { get; set; }
        public bool AllowDrawBackground { get; set; } = true;
        public TextAlignModeGroup TextAlignModeGroup { get; set; }
        public LayoutControlItem AddItem(string text, Control control) { var i = new LayoutControlItem { Text = text, Control = control }; Items.Add(i); return i; }
        public LayoutControlItem AddItem() { var i = new LayoutControlItem(); Items.Add(i); return i; }
        public BaseLayoutItem AddItem(BaseLayoutItem item) { Items.Add(item); return item; }
        public LayoutControlGroup AddGroup(string text) { var g = new LayoutControlGroup { Text = text }; Items.Add(g); return g; }
        public LayoutControlGroup AddGroup() { return AddGroup(""); }
        public TabbedControlGroup AddTabbedGroup() { var g = new TabbedControlGroup(); Items.Add(g); return g; }
        /// <summary>
        /// A group here only refreshes its items and draws no border, caption or expand button;
        /// DevExpress draws group boxes with captions and honours Expanded.
        /// </summary>
        internal override void Refresh() { foreach (var i in Items) i.Refresh(); }
    }

    public class LayoutControlGroup : LayoutGroup { }

    public class TabPageAppearances
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
        public AppearanceObject HeaderActive { get; } = new AppearanceObject();
        public AppearanceObject HeaderHotTracked { get; } = new AppearanceObject();
        public AppearanceObject HeaderDisabled { get; } = new AppearanceObject();
        public AppearanceObject PageClient { get; } = new AppearanceObject();
    }

    /// <summary>Tab pages of a layout: only the selected page's items are shown.</summary>
    public class TabbedGroup : BaseLayoutItem
    {
        private LayoutGroup selected;
        public TabbedGroup() { TabPages = new TabbedGroupPages(this); }
        public TabbedGroupPages TabPages { get; }
        public LayoutGroup SelectedTabPage { get { return selected ?? TabPages.FirstOrDefault(); } set { var old = SelectedTabPage; selected = value; Refresh(); SelectedPageChanged?.Invoke(this, new LayoutTabPageChangedEventArgs(old, value)); } }
        public int SelectedTabPageIndex { get { return TabPages.IndexOf(SelectedTabPage); } set { if (value >= 0 && value < TabPages.Count) SelectedTabPage = TabPages[value]; } }
        public DefaultBoolean ShowTabHeader { get; set; }
        public event LayoutTabPageChangedEventHandler SelectedPageChanged;
        public LayoutControlGroup AddTabPage(string text) { var g = new LayoutControlGroup { Text = text }; TabPages.Add(g); return g; }
        private FlowLayoutPanel strip;
        /// <summary>Shows one header button per page where the group stands; a click selects the page.</summary>
        internal override void Refresh()
        {
            var owner = OwnerControl;
            if (owner != null && owner.IsHandleCreated)
            {
                if (strip == null)
                {
                    strip = new FlowLayoutPanel { AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, WrapContents = false, Margin = System.Windows.Forms.Padding.Empty };
                    foreach (var page in TabPages)
                    {
                        var pg = page;
                        var b = new RadioButton { Text = pg.Text, Appearance = Appearance.Button, AutoSize = true, Margin = new System.Windows.Forms.Padding(0, 0, 2, 0) };
                        b.Click += (s, e) => SelectedTabPage = pg;
                        strip.Controls.Add(b);
                    }
                    owner.Controls.Add(strip);
                    strip.BringToFront();
                }
                var at = Location; for (var g = ParentGroup; g != null; g = g.ParentGroup) at.Offset(g.Location);
                strip.Location = at;
                strip.Visible = !IsHidden;
                for (int i = 0; i < TabPages.Count && i < strip.Controls.Count; i++) ((RadioButton)strip.Controls[i]).Checked = TabPages[i] == SelectedTabPage;
            }
            foreach (var p in TabPages) p.Refresh();
        }
    }
    public class TabbedControlGroup : TabbedGroup { }

    public class TabbedGroupPages : Collection<LayoutGroup>
    {
        private readonly TabbedGroup owner;
        internal TabbedGroupPages(TabbedGroup owner) { this.owner = owner; }
        public void AddRange(BaseLayoutItem[] pages) { foreach (var p in pages.OfType<LayoutGroup>()) Add(p); }
        protected override void InsertItem(int index, LayoutGroup item) { item.ParentGroup = owner.ParentGroup; item.OwnerTab = owner; base.InsertItem(index, item); }
    }

    public delegate void LayoutTabPageChangedEventHandler(object sender, LayoutTabPageChangedEventArgs e);
    public class LayoutTabPageChangedEventArgs : EventArgs
    {
        public LayoutTabPageChangedEventArgs(LayoutGroup oldPage, LayoutGroup page) { PrevPage = oldPage; Page = page; }
        public LayoutGroup PrevPage { get; }
        public LayoutGroup Page { get; }
    }

    public class LayoutGroupItemCollection : BaseItemCollection
    {
        private readonly LayoutGroup owner;
        internal LayoutGroupItemCollection(LayoutGroup owner) { this.owner = owner; }
        protected override void InsertItem(int index, BaseLayoutItem item) { item.ParentGroup = owner; if (item is TabbedGroup t) foreach (var p in t.TabPages) p.ParentGroup = owner; base.InsertItem(index, item); }
    }

    public class ReadOnlyItemCollection : ReadOnlyCollection<BaseLayoutItem>
    {
        public ReadOnlyItemCollection(IEnumerable<BaseLayoutItem> items) : base(items.ToList()) { }
        public BaseLayoutItem FindByName(string name) { return this.FirstOrDefault(i => i.Name == name); }
    }
}

namespace DevExpress.XtraDataLayout
{
    public class DataLayoutControl : XtraLayout.LayoutControl
    {
        /// <summary>
        /// DataSource and AutoRetrieveFields are only stored in this stub; DevExpress generates
        /// layout items and editors from the data source's fields.
        /// </summary>
        public object DataSource { get; set; }
        public bool AutoRetrieveFields { get; set; }
    }
}

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime }
    public enum LayoutMode { Regular, Table, Flow }

    /// <summary>Item padding (left, right, top, bottom).</summary>
    public struct Padding
    {
        public Padding(int all) : this(all, all, all, all) { }
        public Padding(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
        public int All { get { return Left; } set { Left = Right = Top = Bottom = value; } }
        public static readonly Padding Empty = new Padding(0);
    }

    public class BaseItemCollection : Collection<BaseLayoutItem>
    {
        public void AddRange(BaseLayoutItem[] items) { foreach (var i in items) Add(i); }
        public BaseLayoutItem FindByName(string name) { return this.FirstOrDefault(i => i.Name == name); }
    }
}
