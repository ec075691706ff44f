// Stand-in for DevExpress (DevExpress.XtraEditors.Repository): editor settings ("Properties") shared by an editor and grid cells.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public enum ExportMode { Default, Value, DisplayText }
    public enum CalendarSelectionMode { Single, Multiple }

    public class RepositoryItem : Component, ISupportInitialize
    {
        /// <summary>Raised when a setting the owning editor shows has changed.</summary>
        internal event EventHandler Changed;
        protected void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
        /// <summary>True between the designer's BeginInit and EndInit.</summary>
        internal bool Loading { get; private set; }
        public void BeginInit() { Loading = true; }
        public void EndInit() { Loading = false; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public bool AutoHeight { get; set; } = true;
        public bool AllowFocused { get; set; } = true;
        public bool AllowMouseWheel { get; set; } = true;
        public BorderStyles BorderStyle { get; set; }
        public ExportMode ExportMode { get; set; }
        public bool ValidateOnEnterKey { get; set; }
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        public int EditValueChangedDelay { get; set; }
        public string NullValuePrompt { get; set; }
        private bool readOnly;
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; OnChanged(); } }
        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event KeyPressEventHandler KeyPress;
        public event KeyEventHandler KeyDown;
        public event MouseEventHandler MouseUp;
        public event EventHandler Click;
        public event EventHandler Leave;
        public event CancelEventHandler Validating;
        public event SpinEventHandler Spin;
        /// <summary>Raises one of the settings' events for a grid cell editor that uses them.</summary>
        internal void Fire(string name, object sender, EventArgs e)
        {
            // Only the seven names listed are raised. Spin, EditValueChanging and any other name
            // do nothing in this stub. DevExpress raises EditValueChanging before each value
            // change and Spin on each spin step.
            switch (name)
            {
                case "KeyDown": KeyDown?.Invoke(sender, (KeyEventArgs)e); break;
                case "KeyPress": KeyPress?.Invoke(sender, (KeyPressEventArgs)e); break;
                case "MouseUp": MouseUp?.Invoke(sender, (MouseEventArgs)e); break;
                case "Click": Click?.Invoke(sender, e); break;
                case "Leave": Leave?.Invoke(sender, e); break;
                case "Validating": Validating?.Invoke(sender, (CancelEventArgs)e); break;
                case "EditValueChanged": EditValueChanged?.Invoke(sender, e); break;
            }
        }
        internal void RaiseEditValueChanged(object sender) { EditValueChanged?.Invoke(sender, EventArgs.Empty); }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public MaskProperties Mask { get; } = new MaskProperties();
        public MaskSettings MaskSettings { get; } = new MaskSettings();
        public bool UseMaskAsDisplayFormat { get; set; }
        private int maxLength;
        public int MaxLength { get { return maxLength; } set { maxLength = value; OnChanged(); } }
        private CharacterCasing casing;
        public CharacterCasing CharacterCasing { get { return casing; } set { casing = value; OnChanged(); } }
        private char passwordChar;
        public char PasswordChar { get { return passwordChar; } set { passwordChar = value; OnChanged(); } }
        private bool useSystemPasswordChar;
        public bool UseSystemPasswordChar { get { return useSystemPasswordChar; } set { useSystemPasswordChar = value; OnChanged(); } }
        public string NullText { get; set; } = "";
        public DefaultBoolean AllowNullInput { get; set; }
        public HorzAlignment HorzAlignment { get; set; }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        /// <summary>A new item has one button; buttons the designer adds while loading replace it.</summary>
        public RepositoryItemButtonEdit()
        {
            Buttons.Add(new EditorButton(DefaultButtonKind));
            Buttons.DefaultPending = () => Loading;
            Buttons.CollectionChanged += (s, e) => OnChanged();
        }
        protected virtual ButtonPredefines DefaultButtonKind => ButtonPredefines.Ellipsis;
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        private TextEditStyles textEditStyle;
        public TextEditStyles TextEditStyle { get { return textEditStyle; } set { textEditStyle = value; OnChanged(); } }
        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;
        internal void RaiseButtonClick(object sender, ButtonPressedEventArgs e) { ButtonClick?.Invoke(sender, e); ButtonPressed?.Invoke(sender, e); }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        protected override ButtonPredefines DefaultButtonKind => ButtonPredefines.Combo;
        public int PopupWidth { get; set; }
        public Size PopupFormMinSize { get; set; }
        public Size PopupFormSize { get; set; }
        public bool ShowPopupShadow { get; set; }
        public bool ImmediatePopup { get; set; }
        public ShowDropDown ShowDropDown { get; set; }
        public PopupResizeMode PopupSizeable { get; set; }
        /// <summary>
        /// Nothing in this stub raises QueryPopUp. In DevExpress it is raised before the popup
        /// opens, and setting Cancel keeps the popup closed.
        /// </summary>
        public event CancelEventHandler QueryPopUp;
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
        public VistaCalendarViewStyle VistaCalendarViewStyle { get; set; }
        public bool ShowToday { get; set; } = true;
        public object NullDate { get; set; }
        public CalendarView CalendarView { get; set; }
        public DateTime MinValue { get; set; }
        public DateTime MaxValue { get; set; }
        public DefaultBoolean VistaDisplayMode { get; set; }
        public DefaultBoolean VistaEditTime { get; set; }
        public bool ShowClear { get; set; } = true;
        public CalendarSelectionMode SelectionMode { get; set; }
    }

    public class RepositoryItemBaseSpinEdit : RepositoryItemButtonEdit { protected override ButtonPredefines DefaultButtonKind => ButtonPredefines.Combo; }

    public class RepositoryItemTimeEdit : RepositoryItemBaseSpinEdit
    {
        public TimeEditStyle TimeEditStyle { get; set; }
    }

    public class RepositoryItemSpinEdit : RepositoryItemBaseSpinEdit
    {
        public bool IsFloatValue { get; set; } = true;
        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
        public decimal Increment { get; set; } = 1;
    }

    public class RepositoryItemCalcEdit : RepositoryItemPopupBase
    {
        public int Precision { get; set; } = 6;
        public bool ShowCloseButton { get; set; }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public ScrollBars ScrollBars { get; set; }
        public bool WordWrap { get; set; } = true;
        public bool AcceptsTab { get; set; }
        public bool AcceptsReturn { get; set; } = true;
    }

    public class RepositoryItemMemoExEdit : RepositoryItemPopupBase { public bool ShowIcon { get; set; } }

    public class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit
    {
        /// <summary>
        /// OpenLink is never raised here. DevExpress raises it when the user activates the link.
        /// </summary>
        public event OpenLinkEventHandler OpenLink;
        public bool SingleClick { get; set; }
    }

    /// <summary>Lookups: a list (DataSource) shown by DisplayMember, valued by ValueMember.</summary>
    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        private object dataSource; private string displayMember = "", valueMember = "";
        public object DataSource { get { return dataSource; } set { dataSource = value; OnChanged(); } }
        public string DisplayMember { get { return displayMember; } set { displayMember = value ?? ""; OnChanged(); } }
        public string ValueMember { get { return valueMember; } set { valueMember = value ?? ""; OnChanged(); } }
        public BestFitMode BestFitMode { get; set; }
        public SearchMode SearchMode { get; set; }
        public PopupFilterMode PopupFilterMode { get; set; }
        public bool ShowFooter { get; set; }
        public bool ShowHeader { get; set; } = true;
        public void ForceInitialize() { OnChanged(); }

        /// <summary>The row of DataSource whose ValueMember equals value (null if none).</summary>
        public object GetDataSourceRowByKeyValue(object value)
        {
            foreach (var row in ListRows())
                if (Equals(Norm(GetField(row, ValueMember)), Norm(value))) return row;
            return null;
        }
        public object GetKeyValueByDisplayText(string text)
        {
            foreach (var row in ListRows())
                if (Equals(Convert.ToString(GetField(row, DisplayMember)), text)) return GetField(row, ValueMember);
            return null;
        }
        public string GetDisplayText(object value)
        {
            var row = GetDataSourceRowByKeyValue(value);
            return row == null ? Convert.ToString(value) : Convert.ToString(GetField(row, DisplayMember));
        }
        internal IEnumerable ListRows()
        {
            object ds = dataSource is IListSource ls ? ls.GetList() : dataSource;
            return ds as IEnumerable ?? new object[0];
        }
        private static object Norm(object v) { return v == null || v is DBNull ? null : v is IConvertible && !(v is string) ? Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture) : v; }
        internal static object GetField(object row, string member)
        {
            if (row == null) return null;
            if (string.IsNullOrEmpty(member)) return row;
            var p = TypeDescriptor.GetProperties(row).Find(member, true);
            return p?.GetValue(row);
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public int DropDownRows { get; set; } = 7;
        public void PopulateColumns()
        {
            Columns.Clear();
            var first = System.Linq.Enumerable.FirstOrDefault(System.Linq.Enumerable.Cast<object>(ListRows()));
            // An empty list still gives the columns of its item type, as the grid's PopulateColumns does.
            foreach (PropertyDescriptor p in first != null ? TypeDescriptor.GetProperties(first) : ListBindingHelper.GetListItemProperties(ListRows())) Columns.Add(new LookUpColumnInfo(p.Name, p.Name));
        }
    }

    public class RepositoryItemGridLookUpEdit : RepositoryItemLookUpEditBase
    {
        private XtraGrid.Views.Grid.GridView view = new XtraGrid.Views.Grid.GridView();
        public XtraGrid.Views.Grid.GridView View { get { return view; } set { view = value ?? new XtraGrid.Views.Grid.GridView(); } }
        public XtraGrid.Views.Grid.GridView PopupView { get { return View; } set { View = value; } }
        public void PopulateViewColumns() { View.PopulateColumnsFrom(ListRows()); }
    }

    public class RepositoryItemSearchLookUpEdit : RepositoryItemGridLookUpEdit { }

    public class RepositoryItemTreeListLookUpEdit : RepositoryItemLookUpEditBase
    {
        public XtraTreeList.TreeList TreeList { get; } = new XtraTreeList.TreeList();
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemComboBox() { Items.Changed += (s, e) => OnChanged(); }
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public int DropDownRows { get; set; } = 7;
        public bool Sorted { get; set; }
        /// <summary>
        /// This stub never raises either selection event. In DevExpress they fire when the selected
        /// item changes.
        /// </summary>
        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;
    }

    public class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        public new ImageComboBoxItemCollection Items { get; } = new ImageComboBoxItemCollection();
        public RepositoryItemImageComboBox() { Items.Changed += (s, e) => OnChanged(); }
        public object SmallImages { get; set; }
        public object LargeImages { get; set; }
        public void AddEnum(Type enumType) { Items.AddEnum(enumType); }
        public void AddEnum<T>() { Items.AddEnum(typeof(T)); }
        public string GetDisplayText(object value) { foreach (var i in Items) if (Equals(i.Value, value)) return i.Description; return Convert.ToString(value); }
    }

    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemPopupBase
    {
        public RepositoryItemCheckedComboBoxEdit() { Items.Changed += (s, e) => OnChanged(); }
        public CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();
        private object dataSource; private string displayMember = "", valueMember = "";
        public object DataSource { get { return dataSource; } set { dataSource = value; FillFromDataSource(); } }
        public string DisplayMember { get { return displayMember; } set { displayMember = value ?? ""; FillFromDataSource(); } }
        public string ValueMember { get { return valueMember; } set { valueMember = value ?? ""; FillFromDataSource(); } }
        public char SeparatorChar { get; set; } = ',';
        public bool SelectAllItemVisible { get; set; } = true;
        private void FillFromDataSource()
        {
            if (dataSource == null) return;
            Items.Clear();
            object ds = dataSource is IListSource ls ? ls.GetList() : dataSource;
            foreach (var row in ds as IEnumerable ?? new object[0])
                Items.Add(new CheckedListBoxItem(RepositoryItemLookUpEditBase.GetField(row, valueMember),
                    Convert.ToString(RepositoryItemLookUpEditBase.GetField(row, string.IsNullOrEmpty(displayMember) ? valueMember : displayMember))));
        }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string caption = "";
        public string Caption { get { return caption; } set { caption = value ?? ""; OnChanged(); } }
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public object ValueGrayed { get; set; }
        public CheckStyles CheckStyle { get; set; }
        public bool AllowGrayed { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        /// <summary>
        /// CheckedChanged is never raised here, not even when ReadOnly or the check values change.
        /// DevExpress raises it whenever the check state changes.
        /// </summary>
        public event EventHandler CheckedChanged;
    }

    public class RepositoryItemToggleSwitch : RepositoryItemCheckEdit
    {
        public string OnText { get; set; } = "On";
        public string OffText { get; set; } = "Off";
        public bool ShowText { get; set; } = true;
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup() { Items.Changed += (s, e) => OnChanged(); }
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        private int columns;
        public int Columns { get { return columns; } set { columns = value; OnChanged(); } }
        public HorzAlignment GlyphAlignment { get; set; }
        public bool EnableFocusRect { get; set; }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        private PictureSizeMode sizeMode;
        public PictureSizeMode SizeMode { get { return sizeMode; } set { sizeMode = value; OnChanged(); } }
        public string NullText { get; set; }
        public bool ShowMenu { get; set; } = true;
        public bool ShowZoomSubMenu { get; set; }
        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
        public PictureStoreMode PictureStoreMode { get; set; }
        public double ZoomAccelerationFactor { get; set; }
        public PictureAlignment PictureAlignment { get; set; }
        /// <summary>
        /// Neither image event is raised in this stub. DevExpress raises them when the user saves
        /// or loads a picture through the editor's menu.
        /// </summary>
        public event ImageSaveEventHandler ImageSaving;
        public event ImageLoadEventHandler ImageLoading;
    }

    public class RepositoryItemColorEdit : RepositoryItemPopupBase { public bool StoreColorAsInteger { get; set; } }
    public class RepositoryItemProgressBar : RepositoryItem { public int Minimum { get; set; } public int Maximum { get; set; } = 100; public bool ShowTitle { get; set; } }
    public class RepositoryItemRichTextEdit : RepositoryItem { }

    public delegate void SaveLoadImageEventHandler(object sender, SaveLoadImageEventArgs e);
    public delegate void ImageSaveEventHandler(object sender, SaveLoadImageEventArgs e);
    public delegate void ImageLoadEventHandler(object sender, SaveLoadImageEventArgs e);
    public class SaveLoadImageEventArgs : EventArgs
    {
        public SaveLoadImageEventArgs(Image image) { Image = image; }
        public Image Image { get; set; }
        public bool Handled { get; set; }
    }

    /// <summary>The designer's list of repository items of a grid or ribbon.</summary>
    public class RepositoryItemCollection : Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items) { foreach (var i in items) Add(i); }
    }

    public class PersistentRepository : Component
    {
        public PersistentRepository() { }
        public PersistentRepository(IContainer container) { container?.Add(this); }
        public RepositoryItemCollection Items { get; } = new RepositoryItemCollection();
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom, TimeSpan, TimeSpanAdvancingCaret }
    public enum AutoCompleteType { Default, None, Strong, Optimistic }

    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; } = "";
        public bool UseMaskAsDisplayFormat { get; set; }
        public bool IgnoreMaskBlank { get; set; } = true;
        public bool ShowPlaceHolders { get; set; } = true;
        public bool SaveLiteral { get; set; } = true;
        public char PlaceHolder { get; set; } = '_';
        public AutoCompleteType AutoComplete { get; set; }
        public bool BeepOnError { get; set; }
        public System.Globalization.CultureInfo Culture { get; set; }
    }

    public class MaskSettings
    {
        public string MaskExpression { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }
        /// <summary>
        /// Both arguments are ignored here, so a mask given through Set never reaches the editor.
        /// In DevExpress, Set stores the named mask option and the editor applies it.
        /// </summary>
        public void Set(string name, object value) { }
        public T Configure<T>() where T : new() { return new T(); }
    }
}
