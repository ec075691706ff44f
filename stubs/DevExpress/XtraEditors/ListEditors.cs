// Stand-in for DevExpress (DevExpress.XtraEditors): date, lookup, combo, check and picture editors on their nearest WinForms controls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>Members every editor on a non-TextBox control shares.</summary>
    public interface IEditorCommon : BaseControl { object EditValue { get; set; } }

    /// <summary>A date editor: a DateTimePicker whose EditValue may also be empty (null).</summary>
    public class DateEdit : DateTimePicker, IEditorCommon
    {
        private bool isNull; private bool setting;
        public DateEdit()
        {
            Format = DateTimePickerFormat.Short;
            isNull = true; ShowEmpty();
        }
        public RepositoryItemDateEdit Properties { get; } = new RepositoryItemDateEdit();
        public object StyleController { get; set; }
        public object MenuManager { get; set; }
        public bool EnterMoveNextControl { get; set; }
        public string ToolTip { get; set; }
        /// <summary>
        /// Setting ErrorText only stores the string in this stub, unlike DevExpress, which shows an
        /// error icon next to the editor with this text as its hint.
        /// </summary>
        public string ErrorText { get; set; }
        public bool ReadOnly { get { return Properties.ReadOnly; } set { Properties.ReadOnly = value; } }
        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event EventHandler DateTimeChanged;
        public object OldEditValue { get; private set; }
        /// <summary>
        /// ButtonClick is never raised for DateEdit in this stub, unlike DevExpress, which raises
        /// it when one of the editor's buttons is clicked.
        /// </summary>
        public event ButtonPressedEventHandler ButtonClick;
        public event CancelEventHandler QueryPopUp;

        /// <summary>The date, or null when empty.</summary>
        public object EditValue
        {
            get { return isNull ? null : (object)Value; }
            set
            {
                var args = new ChangingEventArgs(EditValue, value);
                EditValueChanging?.Invoke(this, args);
                if (args.Cancel) return;
                OldEditValue = EditValue;
                setting = true;
                try
                {
                    DateTime d;
                    if (value == null || value is DBNull || (value is string s && !DateTime.TryParse(s, out d))) { isNull = true; ShowEmpty(); }
                    else
                    {
                        d = value is DateTime dt ? dt : Convert.ToDateTime(value);
                        if (d < MinDate) d = MinDate; if (d > MaxDate) d = MaxDate;
                        isNull = false; ShowFormat(); Value = d;
                    }
                }
                finally { setting = false; }
                Raise();
            }
        }
        /// <summary>The date; DateTime.MinValue when empty.</summary>
        public DateTime DateTime { get { return isNull ? DateTime.MinValue : Value; } set { EditValue = value; } }
        public DateTime DateTimeOffset => DateTime;

        private void ShowEmpty() { Format = DateTimePickerFormat.Custom; CustomFormat = " "; }
        private void ShowFormat()
        {
            string f = Properties.DisplayFormat.FormatString;
            if (string.IsNullOrEmpty(f)) f = Properties.Mask.EditMask;
            if (!string.IsNullOrEmpty(f) && f.Length > 1) { Format = DateTimePickerFormat.Custom; CustomFormat = f; }
            else Format = DateTimePickerFormat.Short;
        }
        private void Raise() { EditValueChanged?.Invoke(this, EventArgs.Empty); DateTimeChanged?.Invoke(this, EventArgs.Empty); Properties.RaiseEditValueChanged(this); }
        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            if (setting) return;
            if (isNull) { isNull = false; ShowFormat(); }
            Raise();
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (Properties.ReadOnly) { e.Handled = true; e.SuppressKeyPress = true; return; }
            if ((e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back) && Properties.AllowNullInput != DefaultBoolean.False) { EditValue = null; e.Handled = true; return; }
            base.OnKeyDown(e);
            if (EnterMoveNextControl && e.KeyCode == Keys.Enter) Parent?.SelectNextControl(this, true, true, true, true);
        }
        protected override void OnDropDown(EventArgs eventargs)
        {
            // A Cancel set by a QueryPopUp handler is ignored here, so the calendar always drops
            // down, unlike DevExpress, where setting Cancel to true keeps the popup closed.
            var c = new CancelEventArgs(); QueryPopUp?.Invoke(this, c);
            base.OnDropDown(eventargs);
        }
        /// <summary>
        /// ShowPopup and ClosePopup do nothing in this stub, unlike DevExpress, where they open and
        /// close the editor's drop-down calendar.
        /// </summary>
        public void ShowPopup() { }
        public void ClosePopup() { }
        /// <summary>
        /// DoValidate always returns true in this stub without checking anything, unlike
        /// DevExpress, which validates the editor's value and returns false when it is not valid.
        /// </summary>
        public bool DoValidate() { return true; }
        /// <summary>
        /// SelectAll does nothing here, unlike DevExpress, where it selects all the text in the
        /// editor.
        /// </summary>
        public void SelectAll() { }
    }

    /// <summary>Lookup base: a drop-down ComboBox bound to Properties.DataSource by DisplayMember/ValueMember.</summary>
    public class LookUpEditBase : ComboBox, IEditorCommon
    {
        private RepositoryItemLookUpEditBase properties;
        private object pending; private bool hasPending; private bool binding;
        public LookUpEditBase() { DropDownStyle = ComboBoxStyle.DropDownList; FormattingEnabled = true; }

        protected RepositoryItemLookUpEditBase PropertiesBase
        {
            get
            {
                if (properties == null) { properties = CreateRepositoryItem(); properties.Changed += (s, e) => Rebind(); }
                return properties;
            }
        }
        protected virtual RepositoryItemLookUpEditBase CreateRepositoryItem() { return new RepositoryItemLookUpEdit(); }

        public object StyleController { get; set; }
        public object MenuManager { get; set; }
        public bool EnterMoveNextControl { get; set; }
        public string ToolTip { get; set; }
        public string ErrorText { get; set; }
        public bool ReadOnly { get { return PropertiesBase.ReadOnly; } set { PropertiesBase.ReadOnly = value; } }
        public bool IsPopupOpen => DroppedDown;
        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event ButtonPressedEventHandler ButtonClick;
        public event CancelEventHandler QueryPopUp;
        public event EventHandler Popup;
        public event CloseUpEventHandler CloseUp;
        public event ClosedEventHandler Closed;

        private void Rebind()
        {
            var p = PropertiesBase;
            object keep = hasPending ? pending : EditValue;
            bool hadValue = hasPending || SelectedIndex >= 0;
            binding = true;
            try
            {
                object ds = p.DataSource;
                if (ds == null) { DataSource = null; Items.Clear(); }
                else
                {
                    if (!ReferenceEquals(DataSource, ds)) DataSource = ds is IListSource || ds is IList ? ds : p.ListRows().Cast<object>().ToList();
                    DisplayMember = p.DisplayMember;
                    try { ValueMember = p.ValueMember; } catch (ArgumentException) { }
                }
                if (hadValue) SetValue(keep); else if (Items.Count > 0) SelectedIndex = -1;
            }
            finally { binding = false; }
        }

        /// <summary>The ValueMember of the chosen row (null when none).</summary>
        public object EditValue
        {
            get
            {
                if (hasPending) return pending;
                if (SelectedIndex < 0) return null;
                return string.IsNullOrEmpty(ValueMember) ? SelectedItem : SelectedValue;
            }
            set
            {
                var args = new ChangingEventArgs(EditValue, value);
                EditValueChanging?.Invoke(this, args);
                if (args.Cancel) return;
                binding = true;
                try { SetValue(args.NewValue); } finally { binding = false; }
                Raise();
            }
        }
        private void SetValue(object value)
        {
            if (value == null || value is DBNull) { hasPending = false; SelectedIndex = -1; SelectedIndex = -1; return; }
            var row = PropertiesBase.GetDataSourceRowByKeyValue(value);
            if (row == null || Items.Count == 0) { pending = value; hasPending = Items.Count == 0 || row == null; if (Items.Count > 0) SelectedIndex = -1; return; }
            hasPending = false;
            for (int i = 0; i < Items.Count; i++)
                if (ReferenceEquals(Items[i], row) || Equals(Items[i], row)) { SelectedIndex = i; return; }
            SelectedValue = RepositoryItemLookUpEditBase.GetField(row, PropertiesBase.ValueMember);
        }
        private void Raise() { EditValueChanged?.Invoke(this, EventArgs.Empty); PropertiesBase.RaiseEditValueChanged(this); }
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (binding) return;
            hasPending = false;
            Raise();
        }
        protected override void OnDropDown(EventArgs e)
        {
            // As in DateEdit, a Cancel set by a QueryPopUp handler is ignored and the list drops
            // down anyway, while DevExpress keeps the popup closed when Cancel is true.
            var c = new CancelEventArgs(); QueryPopUp?.Invoke(this, c);
            Popup?.Invoke(this, EventArgs.Empty);
            base.OnDropDown(e);
        }
        protected override void OnDropDownClosed(EventArgs e)
        {
            base.OnDropDownClosed(e);
            CloseUp?.Invoke(this, new CloseUpEventArgs(EditValue));
            Closed?.Invoke(this, new ClosedEventArgs());
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (PropertiesBase.ReadOnly) { e.Handled = true; e.SuppressKeyPress = true; return; }
            var bp = PropertiesBase.Buttons.FirstOrDefault(b => b.Shortcut.Key != Keys.None && b.Shortcut.Key == e.KeyData);
            if (bp != null) { ButtonClick?.Invoke(this, new ButtonPressedEventArgs(bp)); e.Handled = true; return; }
            if (e.KeyCode == Keys.Delete && PropertiesBase.AllowNullInput != DefaultBoolean.False) { EditValue = null; e.Handled = true; return; }
            base.OnKeyDown(e);
            if (EnterMoveNextControl && e.KeyCode == Keys.Enter) Parent?.SelectNextControl(this, true, true, true, true);
        }
        /// <summary>Binding the list on joining a form must not pick its first row: the value stays what it was.</summary>
        protected override void OnBindingContextChanged(EventArgs e)
        {
            object keep = EditValue;
            binding = true;
            try { base.OnBindingContextChanged(e); if (PropertiesBase.DataSource != null) SetValue(keep); }
            finally { binding = false; }
        }

        /// <summary>The DataSource row of the chosen value (DataRowView for tables).</summary>
        public object GetSelectedDataRow() { return EditValue == null ? null : PropertiesBase.GetDataSourceRowByKeyValue(EditValue); }
        public object GetColumnValue(string fieldName) { return RepositoryItemLookUpEditBase.GetField(GetSelectedDataRow(), fieldName); }
        public void ShowPopup() { DroppedDown = true; }
        public void ClosePopup() { DroppedDown = false; }
        /// <summary>
        /// Always true here, unlike DevExpress, which returns the result of validating the value.
        /// </summary>
        public bool DoValidate() { return true; }
        /// <summary>
        /// Does nothing in this stub, unlike DevExpress, where it selects the editor's text.
        /// </summary>
        public void SelectAll() { }
        public void PerformClick(EditorButton button) { ButtonClick?.Invoke(this, new ButtonPressedEventArgs(button)); }
    }

    public class LookUpEdit : LookUpEditBase
    {
        public RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)PropertiesBase;
        protected override RepositoryItemLookUpEditBase CreateRepositoryItem() { return new RepositoryItemLookUpEdit(); }
    }

    public class GridLookUpEditBase : LookUpEditBase { }

    public class GridLookUpEdit : GridLookUpEditBase
    {
        public RepositoryItemGridLookUpEdit Properties => (RepositoryItemGridLookUpEdit)PropertiesBase;
        protected override RepositoryItemLookUpEditBase CreateRepositoryItem() { return new RepositoryItemGridLookUpEdit(); }
    }

    public class SearchLookUpEdit : GridLookUpEditBase
    {
        public RepositoryItemSearchLookUpEdit Properties => (RepositoryItemSearchLookUpEdit)PropertiesBase;
        protected override RepositoryItemLookUpEditBase CreateRepositoryItem() { return new RepositoryItemSearchLookUpEdit(); }
        public SearchLookUpEdit() { DropDownStyle = ComboBoxStyle.DropDown; AutoCompleteMode = AutoCompleteMode.SuggestAppend; AutoCompleteSource = AutoCompleteSource.ListItems; }
    }

    public class TreeListLookUpEdit : LookUpEditBase
    {
        public RepositoryItemTreeListLookUpEdit Properties => (RepositoryItemTreeListLookUpEdit)PropertiesBase;
        protected override RepositoryItemLookUpEditBase CreateRepositoryItem() { return new RepositoryItemTreeListLookUpEdit(); }
    }

    /// <summary>A ComboBox filled from Properties.Items; EditValue is the chosen item or typed text.</summary>
    public class ComboBoxEdit : ComboBox, IEditorCommon
    {
        private RepositoryItemComboBox properties; private bool filling, refilling;
        protected RepositoryItemComboBox PropertiesBase
        {
            get
            {
                if (properties == null) { properties = CreateRepositoryItem(); properties.Changed += (s, e) => Fill(); }
                return properties;
            }
        }
        protected virtual RepositoryItemComboBox CreateRepositoryItem() { return new RepositoryItemComboBox(); }
        public RepositoryItemComboBox Properties => PropertiesBase;
        public object StyleController { get; set; }
        public object MenuManager { get; set; }
        public bool EnterMoveNextControl { get; set; }
        public string ToolTip { get; set; }
        public string ErrorText { get; set; }
        public bool ReadOnly { get { return PropertiesBase.ReadOnly; } set { PropertiesBase.ReadOnly = value; } }
        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event ButtonPressedEventHandler ButtonClick;
        public event CancelEventHandler QueryPopUp;

        protected virtual IList SourceItems => PropertiesBase.Items;
        protected virtual void Fill()
        {
            var p = PropertiesBase;
            filling = refilling = true;
            try
            {
                object keep = SelectedItem; string text = Text;
                DropDownStyle = p.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
                Items.Clear();
                foreach (var i in SourceItems) Items.Add(i);
                if (keep != null && Items.Contains(keep)) SelectedItem = keep;
                else if (DropDownStyle == ComboBoxStyle.DropDown) Text = text;
            }
            finally { filling = refilling = false; }
        }
        public virtual object EditValue
        {
            get { return SelectedIndex >= 0 ? SelectedItem : (DropDownStyle == ComboBoxStyle.DropDown && Text.Length > 0 ? Text : null); }
            set
            {
                var args = new ChangingEventArgs(EditValue, value);
                EditValueChanging?.Invoke(this, args);
                if (args.Cancel) return;
                filling = true;
                try
                {
                    int i = args.NewValue == null ? -1 : Items.IndexOf(args.NewValue);
                    if (i < 0 && args.NewValue != null) for (int k = 0; k < Items.Count; k++) if (Convert.ToString(Items[k]) == Convert.ToString(args.NewValue)) { i = k; break; }
                    SelectedIndex = i;
                    if (i < 0 && DropDownStyle == ComboBoxStyle.DropDown) Text = Convert.ToString(args.NewValue);
                }
                finally { filling = false; }
                Raise();
            }
        }
        protected void Raise() { EditValueChanged?.Invoke(this, EventArgs.Empty); PropertiesBase.RaiseEditValueChanged(this); }
        /// <summary>An index past the items selects nothing.</summary>
        public override int SelectedIndex { get { return base.SelectedIndex; } set { base.SelectedIndex = value < Items.Count ? value : -1; } }
        /// <summary>Refilling the items keeps the value and raises nothing, as the items are only what the value is picked from.</summary>
        protected override void OnSelectedIndexChanged(EventArgs e) { if (refilling) return; base.OnSelectedIndexChanged(e); if (!filling) Raise(); }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); if (!filling && SelectedIndex < 0) Raise(); }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (PropertiesBase.ReadOnly) { e.Handled = true; e.SuppressKeyPress = true; return; }
            base.OnKeyDown(e);
            if (EnterMoveNextControl && e.KeyCode == Keys.Enter) Parent?.SelectNextControl(this, true, true, true, true);
        }
        /// <summary>
        /// The CancelEventArgs passed to QueryPopUp is discarded, so a handler cannot stop the list
        /// from opening as it can in DevExpress.
        /// </summary>
        protected override void OnDropDown(EventArgs e) { QueryPopUp?.Invoke(this, new CancelEventArgs()); base.OnDropDown(e); }
        public void ShowPopup() { DroppedDown = true; }
        public void ClosePopup() { DroppedDown = false; }
        /// <summary>
        /// Always true here, unlike DevExpress, which validates the value first.
        /// </summary>
        public bool DoValidate() { return true; }
    }

    /// <summary>Items are (Description, Value); EditValue is the Value of the chosen item.</summary>
    public class ImageComboBoxEdit : ComboBoxEdit
    {
        public new RepositoryItemImageComboBox Properties => (RepositoryItemImageComboBox)PropertiesBase;
        protected override RepositoryItemComboBox CreateRepositoryItem() { return new RepositoryItemImageComboBox(); }
        protected override IList SourceItems => Properties.Items;
        public ImageComboBoxEdit() { DropDownStyle = ComboBoxStyle.DropDownList; }
        protected override void Fill() { base.Fill(); DropDownStyle = ComboBoxStyle.DropDownList; }
        public override object EditValue
        {
            get { return (SelectedItem as ImageComboBoxItem)?.Value; }
            set
            {
                var item = Properties.Items.FirstOrDefault(i => Equals(i.Value, value))
                    ?? Properties.Items.FirstOrDefault(i => value != null && i.Value != null && Convert.ToString(i.Value) == Convert.ToString(value is Enum ? Convert.ToInt32(value) : value))
                    ?? Properties.Items.FirstOrDefault(i => value != null && i.Value is Enum && Convert.ToString(Convert.ToInt32(i.Value)) == Convert.ToString(value));
                base.EditValue = item;
            }
        }
    }

    /// <summary>A drop-down of checkable items; EditValue is the checked values joined by SeparatorChar.</summary>
    public class CheckedComboBoxEdit : PopupBaseEdit
    {
        public new RepositoryItemCheckedComboBoxEdit Properties => (RepositoryItemCheckedComboBoxEdit)PropertiesBase;
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCheckedComboBoxEdit(); }
        
        protected override void ApplyProperties() { base.ApplyProperties(); ShowChecked(); }
        protected override void OnClickButton(EditorButton button)
        {
            var menu = new ContextMenuStrip();
            foreach (var item in Properties.Items)
            {
                var it = item;
                var mi = new ToolStripMenuItem(it.ToString()) { CheckOnClick = true, Checked = it.CheckState == CheckState.Checked, Enabled = it.Enabled };
                mi.CheckedChanged += (s, e) => { it.CheckState = mi.Checked ? CheckState.Checked : CheckState.Unchecked; ShowChecked(); };
                menu.Items.Add(mi);
            }
            menu.Show(this, new Point(0, Height));
            base.OnClickButton(button);
        }
        /// <summary>The text shows the checked items' descriptions.</summary>
        protected override string FormatValue(object value)
        {
            return string.Join(Properties.SeparatorChar + " ", Properties.Items.Where(i => i.CheckState == CheckState.Checked).Select(i => i.ToString()));
        }
        private void ShowChecked()
        {
            base.EditValue = string.Join(Properties.SeparatorChar.ToString(), Properties.Items.Where(i => i.CheckState == CheckState.Checked).Select(i => Convert.ToString(i.Value)));
        }
        /// <summary>Checks the items whose values the separated list names.</summary>
        public void SetEditValue(object value)
        {
            var vals = Convert.ToString(value).Split(Properties.SeparatorChar).Select(v => v.Trim()).ToList();
            foreach (var i in Properties.Items) i.CheckState = vals.Contains(Convert.ToString(i.Value)) ? CheckState.Checked : CheckState.Unchecked;
            ShowChecked();
        }
        public void CheckAll() { foreach (var i in Properties.Items) i.CheckState = CheckState.Checked; ShowChecked(); }
        public void UnCheckAll() { foreach (var i in Properties.Items) i.CheckState = CheckState.Unchecked; ShowChecked(); }
        public void RefreshEditValue() { ShowChecked(); }
    }

    /// <summary>A CheckBox; EditValue is ValueChecked/ValueUnchecked.</summary>
    public class CheckEdit : CheckBox, IEditorCommon
    {
        private RepositoryItemCheckEdit properties;
        protected RepositoryItemCheckEdit PropertiesBase
        {
            get
            {
                if (properties == null) { properties = CreateRepositoryItem(); properties.Changed += (s, e) => { Text = properties.Caption; AutoCheck = !properties.ReadOnly; }; }
                return properties;
            }
        }
        protected virtual RepositoryItemCheckEdit CreateRepositoryItem() { return new RepositoryItemCheckEdit(); }
        public RepositoryItemCheckEdit Properties => PropertiesBase;
        public object StyleController { get; set; }
        public object MenuManager { get; set; }
        public bool EnterMoveNextControl { get; set; }
        public string ToolTip { get; set; }
        public bool ReadOnly { get { return PropertiesBase.ReadOnly; } set { PropertiesBase.ReadOnly = value; } }
        public event EventHandler EditValueChanged;
        /// <summary>
        /// EditValueChanging is never raised for CheckEdit in this stub, so no handler can see or
        /// cancel a change, unlike DevExpress, which raises it before the value changes.
        /// </summary>
        public event ChangingEventHandler EditValueChanging;
        public object EditValue
        {
            get { return CheckState == CheckState.Indeterminate ? PropertiesBase.ValueGrayed : Checked ? PropertiesBase.ValueChecked : PropertiesBase.ValueUnchecked; }
            set
            {
                if (Equals(value, PropertiesBase.ValueChecked) || (value is bool b && b) || (value != null && !(value is bool) && Convert.ToString(value) == Convert.ToString(PropertiesBase.ValueChecked))) Checked = true;
                else if (value == null || value is DBNull) CheckState = PropertiesBase.AllowGrayed ? CheckState.Indeterminate : CheckState.Unchecked;
                else Checked = false;
            }
        }
        protected override void OnCheckStateChanged(EventArgs e)
        {
            base.OnCheckStateChanged(e);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            PropertiesBase.RaiseEditValueChanged(this);
        }
        /// <summary>
        /// Always true in this stub, unlike DevExpress, which returns the result of validating the
        /// check state.
        /// </summary>
        public bool DoValidate() { return true; }
    }

    /// <summary>An on/off switch: a CheckBox shown as a button; IsOn is Checked.</summary>
    public class ToggleSwitch : CheckEdit
    {
        public new RepositoryItemToggleSwitch Properties => (RepositoryItemToggleSwitch)PropertiesBase;
        protected override RepositoryItemCheckEdit CreateRepositoryItem() { return new RepositoryItemToggleSwitch(); }
        public bool IsOn { get { return Checked; } set { Checked = value; } }
        public event EventHandler Toggled;
        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            Text = Checked ? Properties.OnText : Properties.OffText;
            Toggled?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>Radio buttons built from Properties.Items; EditValue is the chosen item's Value.</summary>
    public class RadioGroup : Panel, IEditorCommon
    {
        private int selected = -1;
        public RadioGroup() { Properties.Changed += (s, e) => Build(); }
        public RepositoryItemRadioGroup Properties { get; } = new RepositoryItemRadioGroup();
        public object StyleController { get; set; }
        public object MenuManager { get; set; }
        public bool ReadOnly { get { return Properties.ReadOnly; } set { Properties.ReadOnly = value; } }
        public event EventHandler SelectedIndexChanged;
        public event EventHandler EditValueChanged;
        private void Build()
        {
            SuspendLayout(); Controls.Clear();
            int n = Properties.Items.Count, cols = Properties.Columns > 0 ? Properties.Columns : Math.Max(1, n);
            for (int i = 0; i < n; i++)
            {
                int idx = i; var it = Properties.Items[i];
                var rb = new RadioButton { Text = it.Description, Enabled = it.Enabled, Checked = i == selected, AutoSize = true, Tag = it };
                rb.Location = new Point(4 + (i % cols) * Math.Max(60, (Width - 8) / cols), 2 + (i / cols) * 22);
                rb.CheckedChanged += (s, e) => { if (rb.Checked && !Properties.ReadOnly) SelectedIndex = idx; };
                Controls.Add(rb);
            }
            ResumeLayout();
        }
        public int SelectedIndex
        {
            get { return selected; }
            set
            {
                if (value == selected) return;
                selected = value;
                foreach (RadioButton rb in Controls.OfType<RadioButton>()) rb.Checked = rb.Tag == (selected >= 0 && selected < Properties.Items.Count ? Properties.Items[selected] : null);
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        public object EditValue
        {
            get { return selected >= 0 && selected < Properties.Items.Count ? Properties.Items[selected].Value : null; }
            set
            {
                int i = -1;
                for (int k = 0; k < Properties.Items.Count; k++) if (Equals(Properties.Items[k].Value, value) || Convert.ToString(Properties.Items[k].Value) == Convert.ToString(value)) { i = k; break; }
                SelectedIndex = i;
            }
        }
    }

    /// <summary>A PictureBox; EditValue is the image (or its bytes).</summary>
    public class PictureEdit : PictureBox, IEditorCommon
    {
        public PictureEdit() { Properties.Changed += (s, e) => SizeMode = Map(Properties.SizeMode); }
        private static PictureBoxSizeMode Map(PictureSizeMode m)
        {
            switch (m) { case PictureSizeMode.Stretch: return PictureBoxSizeMode.StretchImage; case PictureSizeMode.Zoom: case PictureSizeMode.Squeeze: return PictureBoxSizeMode.Zoom; default: return PictureBoxSizeMode.Normal; }
        }
        public RepositoryItemPictureEdit Properties { get; } = new RepositoryItemPictureEdit();
        public object StyleController { get; set; }
        public object MenuManager { get; set; }
        public string ToolTip { get; set; }
        public event EventHandler EditValueChanged;
        public object EditValue
        {
            get { return Properties.PictureStoreMode == PictureStoreMode.ByteArray ? (object)ToBytes(Image) : Image; }
            set
            {
                if (value is Image img) Image = img;
                else if (value is byte[] b && b.Length > 0) { try { Image = Image.FromStream(new System.IO.MemoryStream(b)); } catch (ArgumentException) { Image = null; } }
                else Image = null;
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        private static byte[] ToBytes(Image img)
        {
            if (img == null) return null;
            using (var ms = new System.IO.MemoryStream()) { img.Save(ms, System.Drawing.Imaging.ImageFormat.Png); return ms.ToArray(); }
        }
        private string _loadedImageLocation = string.Empty;
        public void LoadImage() { using (var d = new OpenFileDialog()) if (d.ShowDialog(this) == DialogResult.OK) { EditValue = Image.FromFile(d.FileName); _loadedImageLocation = d.FileName; } }
        /// <summary>The file the last LoadImage loaded; empty when the image came another way.</summary>
        public string GetLoadedImageLocation() { return _loadedImageLocation; }
    }

    public class ListBoxControl : ListBox
    {
        public object StyleController { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class CheckedListBoxControl : CheckedListBox
    {
        public object StyleController { get; set; }
        public new CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();
        public CheckedListBoxControl() { Items.Changed += (s, e) => { base.Items.Clear(); foreach (var i in Items) base.Items.Add(i, i.CheckState); }; }
        public IEnumerable<object> CheckedValues() { return Items.Where((it, i) => i < base.Items.Count && GetItemChecked(i)).Select(it => it.Value); }
    }
}
