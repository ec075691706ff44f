// Stand-in for DevExpress (DevExpress.XtraEditors.Controls): editor buttons, list items and editor event arguments.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    public class DateRange { public DateRange(DateTime start, DateTime end) { StartDate = start; EndDate = end; } public DateTime StartDate { get; } public DateTime EndDate { get; } }

    public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, Ellipsis, Combo, SpinUp, SpinDown, SpinRight, SpinLeft, OK, Plus, Minus, Redo, Undo, Delete, Search, Clear, Separator, DropDown, Zoom, OpenText, Undefined }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum BestFitMode { None, BestFit, BestFitResizePopup }
    public enum EditValueChangedFiringMode { Default, Buffered, BufferedDelayed }
    public enum CameraMenuItemVisibility { Auto, Always, Never }
    public enum PictureStoreMode { Default, Image, ByteArray }
    public enum PictureSizeMode { Clip, Stretch, Zoom, StretchHorizontal, StretchVertical, Squeeze }
    public enum ImageLocation { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }
    public enum ShowDropDown { SingleClick, DoubleClick, Never }
    public enum PopupResizeMode { Default, Both, Vertical, Horizontal, None }
    public enum PopupShowMode { Default, Classic, CollapseDownOrUp, Inplace }
    public enum SearchMode { AutoComplete, AutoFilter, OnlyInPopup, AutoSearch }
    public enum CalendarView { Default, Classic, Vista, TouchUI, ClassicNew }
    public enum TimeEditStyle { SpinButtons, TouchUI }
    public enum CheckStyles { Standard, Radio, UserDefined }
    public enum PictureAlignment { Default, Center, TopLeft }

    public class EditorButtonImageOptions
    {
        public Image Image { get; set; }
        public Utils.Svg.SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
        public ImageLocation Location { get; set; }
        public int ImageIndex { get; set; } = -1;
        public object Images { get; set; }
        public DefaultBoolean AllowGlyphSkinning { get; set; }
    }

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        /// <summary>
        /// Four appearances, superTip and toolTipAnchor are taken and dropped here, so Appearance
        /// stays at its default and no super tip is kept. DevExpress stores these values on the
        /// button.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            EditorButtonImageOptions imageOptions, KeyShortcut shortcut = default(KeyShortcut), SerializableAppearanceObject appearance = null,
            SerializableAppearanceObject appearanceHovered = null, SerializableAppearanceObject appearancePressed = null,
            SerializableAppearanceObject appearanceDisabled = null, string toolTip = "", object tag = null, SuperToolTip superTip = null, ToolTipAnchor toolTipAnchor = ToolTipAnchor.Default)
        {
            Kind = kind; Caption = caption; Width = width; Enabled = enabled; Visible = visible; IsLeft = isLeft;
            ImageOptions = imageOptions ?? new EditorButtonImageOptions(); Shortcut = shortcut; ToolTip = toolTip; Tag = tag;
        }
        /// <summary>
        /// As with the constructor above, the appearances and super tip are dropped here.
        /// imageLocation is ignored as well, so ImageOptions.Location stays Default, and only the
        /// image itself is kept.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, ImageLocation imageLocation, Image image,
            KeyShortcut shortcut = default(KeyShortcut), SerializableAppearanceObject appearance = null, SerializableAppearanceObject appearanceHovered = null,
            SerializableAppearanceObject appearancePressed = null, SerializableAppearanceObject appearanceDisabled = null, string toolTip = "", object tag = null,
            SuperToolTip superTip = null, ToolTipAnchor toolTipAnchor = ToolTipAnchor.Default)
        { Kind = kind; Caption = caption; Width = width; Enabled = enabled; Visible = visible; IsLeft = isLeft; ImageOptions.Image = image; Shortcut = shortcut; ToolTip = toolTip; Tag = tag; }
        public EditorButton(object tag, ButtonPredefines kind) { Tag = tag; Kind = kind; }

        private bool visible = true, enabled = true;
        internal event EventHandler Changed;
        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; } = "";
        public int Width { get; set; } = -1;
        public bool Enabled { get { return enabled; } set { enabled = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public bool Visible { get { return visible; } set { visible = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public bool IsLeft { get; set; }
        public bool IsDefaultButton { get; set; }
        public string ToolTip { get; set; }
        public object Tag { get; set; }
        public KeyShortcut Shortcut { get; set; }
        public EditorButtonImageOptions ImageOptions { get; private set; } = new EditorButtonImageOptions();
        public Image Image { get { return ImageOptions.Image; } set { ImageOptions.Image = value; } }
        public SerializableAppearanceObject Appearance { get; } = new SerializableAppearanceObject();
        public int Index { get; internal set; }
        /// <summary>Text shown on the button face.</summary>
        internal string Face
        {
            get
            {
                if (!string.IsNullOrEmpty(Caption)) return Caption;
                switch (Kind)
                {
                    case ButtonPredefines.Combo: case ButtonPredefines.DropDown: case ButtonPredefines.Down: return "v";
                    case ButtonPredefines.Search: case ButtonPredefines.Zoom: return "?";
                    case ButtonPredefines.Delete: case ButtonPredefines.Close: case ButtonPredefines.Clear: return "x";
                    case ButtonPredefines.Plus: return "+";
                    case ButtonPredefines.Minus: return "-";
                    case ButtonPredefines.OK: return "OK";
                    case ButtonPredefines.Left: return "<";
                    case ButtonPredefines.Right: return ">";
                    case ButtonPredefines.Up: return "^";
                    default: return "...";
                }
            }
        }
    }

    public class EditorButtonCollection : Collection<EditorButton>
    {
        internal event EventHandler CollectionChanged;
        /// <summary>Set while the first button is the default one that a loading designer replaces.</summary>
        internal Func<bool> DefaultPending;
        public void AddRange(EditorButton[] buttons) { foreach (var b in buttons) Add(b); }
        protected override void InsertItem(int index, EditorButton item)
        {
            if (DefaultPending != null && DefaultPending()) { DefaultPending = null; Items.Clear(); index = 0; }
            base.InsertItem(index, item); item.Changed += (s, e) => Raise(); Raise();
        }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Raise(); }
        protected override void ClearItems() { base.ClearItems(); Raise(); }
        private void Raise() { for (int i = 0; i < Count; i++) this[i].Index = i; CollectionChanged?.Invoke(this, EventArgs.Empty); }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);
    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }

    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);
    public class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
        public object OldValue { get; }
        public object NewValue { get; set; }
    }

    public delegate void SpinEventHandler(object sender, SpinEventArgs e);
    public class SpinEventArgs : EventArgs
    {
        public SpinEventArgs(bool isSpinUp) { IsSpinUp = isSpinUp; }
        public bool IsSpinUp { get; }
        public bool Handled { get; set; }
    }

    public delegate void InvalidValueExceptionEventHandler(object sender, InvalidValueExceptionEventArgs e);
    public class InvalidValueExceptionEventArgs : EventArgs
    {
        public InvalidValueExceptionEventArgs(string errorText, object value) { ErrorText = errorText; Value = value; }
        public string ErrorText { get; set; }
        public object Value { get; }
        public Exception Exception { get; set; }
        public ExceptionMode ExceptionMode { get; set; }
        public string WindowCaption { get; set; }
    }
    public enum ExceptionMode { Default, DisplayError, Ignore, NoAction, ThrowException }

    public delegate void BaseContainerValidateEditorEventHandler(object sender, BaseContainerValidateEditorEventArgs e);
    public class BaseContainerValidateEditorEventArgs : EventArgs
    {
        public BaseContainerValidateEditorEventArgs(object value) { Value = value; }
        public object Value { get; set; }
        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; }
    }

    public delegate void OpenLinkEventHandler(object sender, OpenLinkEventArgs e);
    public class OpenLinkEventArgs : EventArgs { public object EditValue { get; set; } public bool Handled { get; set; } }

    public delegate void CloseUpEventHandler(object sender, CloseUpEventArgs e);
    public class CloseUpEventArgs : EventArgs
    {
        public CloseUpEventArgs(object value) { Value = value; }
        public object Value { get; set; }
        public bool AcceptValue { get; set; } = true;
    }

    /// <summary>Items of a ComboBoxEdit; the editor shows them as its list.</summary>
    public class ComboBoxItemCollection : Collection<object>
    {
        internal event EventHandler Changed;
        public void AddRange(object[] items) { foreach (var i in items) Items.Add(i); Raise(); }
        public void AddRange(System.Collections.ICollection items) { foreach (var i in items) Items.Add(i); Raise(); }
        /// <summary>
        /// BeginUpdate does nothing here, so each insert, remove or set made before EndUpdate still
        /// raises Changed, and EndUpdate then raises it once more; in DevExpress, BeginUpdate holds
        /// back updates until EndUpdate. AddRange adds through Items, which skips InsertItem, so a
        /// whole range raises Changed only once.
        /// </summary>
        public void BeginUpdate() { } public void EndUpdate() { Raise(); }
        protected override void InsertItem(int index, object item) { base.InsertItem(index, item); Raise(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Raise(); }
        protected override void ClearItems() { base.ClearItems(); Raise(); }
        protected override void SetItem(int index, object item) { base.SetItem(index, item); Raise(); }
        private void Raise() { Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class ImageComboBoxItem
    {
        public ImageComboBoxItem() { }
        public ImageComboBoxItem(object value) : this(Convert.ToString(value), value, -1) { }
        public ImageComboBoxItem(string description, object value) : this(description, value, -1) { }
        public ImageComboBoxItem(string description, int imageIndex) : this(description, null, imageIndex) { }
        public ImageComboBoxItem(object value, int imageIndex) : this(Convert.ToString(value), value, imageIndex) { }
        public ImageComboBoxItem(string description, object value, int imageIndex) { Description = description; Value = value; ImageIndex = imageIndex; }
        public string Description { get; set; }
        public object Value { get; set; }
        public int ImageIndex { get; set; } = -1;
        public override string ToString() { return Description; }
    }

    public class ImageComboBoxItemCollection : Collection<ImageComboBoxItem>
    {
        internal event EventHandler Changed;
        public void AddRange(ImageComboBoxItem[] items) { foreach (var i in items) Items.Add(i); Raise(); }
        public void Add(object value) { base.Add(value as ImageComboBoxItem ?? new ImageComboBoxItem(value)); }
        /// <summary>One item per value of the enum: its name shown, the member as value; other names of a value add no item.</summary>
        public void AddEnum(Type enumType) { AddEnum(enumType, false); }
        public void AddEnum(Type enumType, bool addEnumeratorIntegerValues)
        {
            foreach (var v in Enum.GetValues(enumType).Cast<object>().Distinct())
                Items.Add(new ImageComboBoxItem(Enum.GetName(enumType, v), addEnumeratorIntegerValues ? Convert.ToInt32(v) : v));
            Raise();
        }
        public void AddEnum<T>() { AddEnum(typeof(T)); }
        public void AddEnum<T>(Converter<T, string> displayTextConverter)
        {
            foreach (T v in Enum.GetValues(typeof(T)).Cast<T>().Distinct()) Items.Add(new ImageComboBoxItem(displayTextConverter(v), v));
            Raise();
        }
        public ImageComboBoxItem GetItem(object value) { return this.FirstOrDefault(i => Equals(i.Value, value)); }
        /// <summary>
        /// As in ComboBoxItemCollection, BeginUpdate suppresses nothing here: each change raises
        /// Changed before EndUpdate.
        /// </summary>
        public void BeginUpdate() { } public void EndUpdate() { Raise(); }
        protected override void InsertItem(int index, ImageComboBoxItem item) { base.InsertItem(index, item); Raise(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Raise(); }
        protected override void ClearItems() { base.ClearItems(); Raise(); }
        private void Raise() { Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class CheckedListBoxItem
    {
        public CheckedListBoxItem() { }
        public CheckedListBoxItem(object value) : this(value, Convert.ToString(value)) { }
        public CheckedListBoxItem(object value, bool isChecked) : this(value) { CheckState = isChecked ? System.Windows.Forms.CheckState.Checked : System.Windows.Forms.CheckState.Unchecked; }
        public CheckedListBoxItem(object value, string description) { Value = value; Description = description; }
        public CheckedListBoxItem(object value, string description, System.Windows.Forms.CheckState state) : this(value, description) { CheckState = state; }
        public object Value { get; set; }
        public string Description { get; set; }
        public System.Windows.Forms.CheckState CheckState { get; set; }
        public bool Enabled { get; set; } = true;
        public override string ToString() { return Description ?? Convert.ToString(Value); }
    }

    public class CheckedListBoxItemCollection : Collection<CheckedListBoxItem>
    {
        internal event EventHandler Changed;
        public void Add(object value) { base.Add(value as CheckedListBoxItem ?? new CheckedListBoxItem(value)); }
        public void Add(object value, string description) { Add(new CheckedListBoxItem(value, description)); }
        public void Add(object value, bool isChecked) { Add(new CheckedListBoxItem(value, isChecked)); }
        public void AddRange(CheckedListBoxItem[] items) { foreach (var i in items) Add(i); }
        /// <summary>Values of the checked items, joined by the separator the editor uses.</summary>
        public List<object> GetCheckedValues() { return this.Where(i => i.CheckState == System.Windows.Forms.CheckState.Checked).Select(i => i.Value).ToList(); }
        /// <summary>
        /// BeginUpdate suppresses nothing here either, and AddRange goes through Add, so each added
        /// item raises Changed on its own.
        /// </summary>
        public void BeginUpdate() { } public void EndUpdate() { Raise(); }
        protected override void InsertItem(int index, CheckedListBoxItem item) { base.InsertItem(index, item); Raise(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Raise(); }
        protected override void ClearItems() { base.ClearItems(); Raise(); }
        private void Raise() { Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class RadioGroupItem
    {
        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public RadioGroupItem(object value, string description, bool enabled) : this(value, description) { Enabled = enabled; }
        public RadioGroupItem(object value, string description, bool enabled, object tag) : this(value, description, enabled) { Tag = tag; }
        public RadioGroupItem(object value, string description, bool enabled, object tag, string name) : this(value, description, enabled, tag) { Name = name; }
        public string Name { get; set; }
        public object Value { get; set; }
        public string Description { get; set; }
        public bool Enabled { get; set; } = true;
        public object Tag { get; set; }
    }

    public class RadioGroupItemCollection : Collection<RadioGroupItem>
    {
        internal event EventHandler Changed;
        public void AddRange(RadioGroupItem[] items) { foreach (var i in items) Items.Add(i); Raise(); }
        protected override void InsertItem(int index, RadioGroupItem item) { base.InsertItem(index, item); Raise(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Raise(); }
        protected override void ClearItems() { base.ClearItems(); Raise(); }
        private void Raise() { Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo() { }
        public LookUpColumnInfo(string fieldName) : this(fieldName, fieldName) { }
        public LookUpColumnInfo(string fieldName, string caption) { FieldName = fieldName; Caption = caption; }
        public LookUpColumnInfo(string fieldName, string caption, int width) : this(fieldName, caption) { Width = width; }
        public LookUpColumnInfo(string fieldName, int width) : this(fieldName, fieldName) { Width = width; }
        public LookUpColumnInfo(string fieldName, int width, string caption) : this(fieldName, caption) { Width = width; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public bool Visible { get; set; } = true;
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
    }

    public class LookUpColumnInfoCollection : Collection<LookUpColumnInfo>
    {
        public LookUpColumnInfo this[string fieldName] => this.FirstOrDefault(c => c.FieldName == fieldName);
        public void AddRange(LookUpColumnInfo[] columns) { foreach (var c in columns) Add(c); }
        public void Add(string fieldName) { Add(new LookUpColumnInfo(fieldName)); }
    }

    public class BaseButton { public string Caption { get; set; } public bool Visible { get; set; } = true; public object Tag { get; set; } }


    public class CalendarControl : System.Windows.Forms.MonthCalendar
    {
        public DateTime DateTime { get { return SelectionStart; } set { SetDate(value); } }
        public object EditValue { get { return SelectionStart; } set { if (value is DateTime d) SetDate(d); } }
        /// <summary>
        /// Each add wraps the handler in a new lambda on DateChanged, and remove does nothing, so a
        /// handler once added keeps running. In DevExpress, removing a handler detaches it.
        /// </summary>
        public event EventHandler DateTimeChanged { add { DateChanged += (s, e) => value(s, e); } remove { } }
        public AppearanceObject CalendarAppearance { get; } = new AppearanceObject();
        public VistaCalendarViewStyle VistaCalendarViewStyle { get; set; }
        public bool SyncSelectionWithEditValue { get; set; }
        public bool ShowClearButton { get; set; }
        /// <summary>
        /// Multiple sets MaxSelectionCount to 366. MonthCalendar selects only one unbroken run of
        /// days, so a selection is at most 366 days in a row, and SelectedRanges always holds
        /// exactly one range. DevExpress multiple selection can pick separate days.
        /// </summary>
        public Repository.CalendarSelectionMode SelectionMode { get { return MaxSelectionCount > 1 ? Repository.CalendarSelectionMode.Multiple : Repository.CalendarSelectionMode.Single; } set { MaxSelectionCount = value == Repository.CalendarSelectionMode.Multiple ? 366 : 1; } }
        public Repository.RepositoryItemTimeEdit CalendarTimeProperties { get; } = new Repository.RepositoryItemTimeEdit();
        /// <summary>The chosen days as one range.</summary>
        public List<DateRange> SelectedRanges => new List<DateRange> { new DateRange(SelectionStart, SelectionEnd) };
    }
}

