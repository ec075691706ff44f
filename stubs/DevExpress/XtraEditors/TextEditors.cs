// Stand-in for DevExpress (DevExpress.XtraEditors): text-box editors (TextEdit, ButtonEdit, CalcEdit, SpinEdit, MemoEdit, TimeEdit ...).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>Editor base: a TextBox whose EditValue is the value, Text its display.</summary>
    public class BaseEdit : TextBox, IEditorCommon
    {
        private RepositoryItem properties;
        private object editValue;
        private bool settingText;

        public BaseEdit() { }

        /// <summary>The editor's settings; a new editor creates its own kind.</summary>
        public RepositoryItem PropertiesBase
        {
            get
            {
                if (properties == null) { properties = CreateRepositoryItem(); properties.Changed += (s, e) => ApplyProperties(); ApplyProperties(); }
                return properties;
            }
        }
        protected virtual RepositoryItem CreateRepositoryItem() { return new RepositoryItemTextEdit(); }
        protected virtual void ApplyProperties()
        {
            ((TextBoxBase)this).ReadOnly = properties.ReadOnly;
            if (properties is RepositoryItemTextEdit t) { MaxLength = t.MaxLength > 0 ? t.MaxLength : 32767; CharacterCasing = t.CharacterCasing; PasswordChar = t.PasswordChar; UseSystemPasswordChar = t.UseSystemPasswordChar; }
        }

        public object StyleController { get; set; }
        public object MenuManager { get; set; }
        public bool EnterMoveNextControl { get; set; }
        public string ToolTip { get; set; }
        public string ToolTipTitle { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
        public DefaultBoolean AllowHtmlTextInToolTip { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public string ErrorText { get; set; }
        public bool IsModified { get; set; }
        public object OldEditValue { get; private set; }
        public new bool ReadOnly { get { return PropertiesBase.ReadOnly; } set { PropertiesBase.ReadOnly = value; } }

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;

        /// <summary>The value: what the code set, or the text the user typed.</summary>
        public virtual object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(editValue, value) && Text == FormatValue(value)) return;
                var args = new ChangingEventArgs(editValue, value);
                EditValueChanging?.Invoke(this, args);
                if (args.Cancel) return;
                OldEditValue = editValue;
                editValue = args.NewValue;
                settingText = true;
                try { base.Text = FormatValue(editValue); } finally { settingText = false; }
                RaiseEditValueChanged();
            }
        }

        protected void RaiseEditValueChanged() { EditValueChanged?.Invoke(this, EventArgs.Empty); PropertiesBase.RaiseEditValueChanged(this); }

        /// <summary>The text shown for a value (DisplayFormat when set).</summary>
        protected virtual string FormatValue(object value)
        {
            if (value == null || value is DBNull) return "";
            var f = PropertiesBase.DisplayFormat;
            if (!string.IsNullOrEmpty(f.FormatString)) return f.GetDisplayText(value);
            return Convert.ToString(value);
        }

        /// <summary>The value the typed text stands for.</summary>
        protected virtual object ParseText(string text) { return text; }

        protected override void OnTextChanged(EventArgs e)
        {
            if (!settingText)
            {
                OldEditValue = editValue;
                editValue = ParseText(base.Text);
                IsModified = true;
                RaiseEditValueChanged();
            }
            base.OnTextChanged(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled && EnterMoveNextControl && e.KeyCode == Keys.Enter && !Multiline)
            {
                e.Handled = true; e.SuppressKeyPress = true;
                Parent?.SelectNextControl(this, true, true, true, true);
            }
        }

        /// <summary>
        /// Always returns true in this stub, whereas DevExpress's DoValidate validates the editor's
        /// value and returns false when the value is not valid.
        /// </summary>
        public virtual bool DoValidate() { return true; }
        /// <summary>
        /// Does nothing in this stub, whereas DevExpress's SendKey passes the key to the editor as
        /// if it had been pressed.
        /// </summary>
        public void SendKey(Keys key) { }
        public void Reset() { EditValue = null; }
    }

    public class TextEdit : BaseEdit
    {
        public event SpinEventHandler Spin;
        /// <summary>
        /// Nothing in this stub raises InvalidValue, whereas DevExpress raises it when the edited
        /// value fails validation.
        /// </summary>
        public event InvalidValueExceptionEventHandler InvalidValue;
        protected void OnSpin(bool up) { Spin?.Invoke(this, new SpinEventArgs(up)); }
        public RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)PropertiesBase;
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTextEdit(); }
        public override string Text
        {
            get { return base.Text; }
            set { EditValue = value; }
        }
    }

    /// <summary>A TextEdit with buttons inside its right edge; a click or the button's shortcut raises ButtonClick.</summary>
    public class ButtonEdit : TextEdit
    {
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)PropertiesBase;
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemButtonEdit(); }

        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            var p = Properties;
            ((TextBoxBase)this).ReadOnly = p.ReadOnly || p.TextEditStyle != TextEditStyles.Standard;
            SuspendLayout();
            for (int i = Controls.Count - 1; i >= 0; i--) if (Controls[i].Tag is EditorButton) Controls[i].Dispose();
            foreach (var b in p.Buttons)
            {
                if (!b.Visible) continue;
                var face = new Button { Text = b.Face, Tag = b, Width = b.Width > 0 ? b.Width : 20, Dock = b.IsLeft ? DockStyle.Left : DockStyle.Right, Enabled = b.Enabled, TabStop = false, Cursor = Cursors.Default, Image = b.ImageOptions.Image };
                face.Click += (s, e) => PerformClick(b);
                Controls.Add(face);
            }
            ResumeLayout();
        }

        public void PerformClick(EditorButton button)
        {
            if (button == null || !button.Enabled || !Enabled) return;
            OnClickButton(button);
        }
        protected virtual void OnClickButton(EditorButton button)
        {
            var args = new ButtonPressedEventArgs(button);
            ButtonPressed?.Invoke(this, args);
            ButtonClick?.Invoke(this, args);
            Properties.RaiseButtonClick(this, args);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            foreach (var b in Properties.Buttons)
                if (b.Shortcut.Key != Keys.None && b.Shortcut.Key == e.KeyData) { PerformClick(b); e.Handled = true; return; }
            base.OnKeyDown(e);
        }
    }

    public class PopupBaseEdit : ButtonEdit
    {
        public new RepositoryItemPopupBase Properties => (RepositoryItemPopupBase)PropertiesBase;
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPopupBase(); }
        public bool IsPopupOpen { get; protected set; }
        public event CancelEventHandler QueryPopUp;
        public event EventHandler Popup;
        public event ClosedEventHandler Closed;
        public event CloseUpEventHandler CloseUp;
        /// <summary>
        /// Only sets IsPopupOpen and raises the events; no popup window appears in this stub,
        /// unlike DevExpress, which opens the editor's drop-down window.
        /// </summary>
        public virtual void ShowPopup() { var c = new CancelEventArgs(); QueryPopUp?.Invoke(this, c); if (c.Cancel) return; IsPopupOpen = true; Popup?.Invoke(this, EventArgs.Empty); }
        public virtual void ClosePopup() { if (!IsPopupOpen) return; IsPopupOpen = false; CloseUp?.Invoke(this, new CloseUpEventArgs(EditValue)); Closed?.Invoke(this, new ClosedEventArgs()); }
        /// <summary>
        /// Behaves exactly like ClosePopup in this stub, so CloseUp still reports the current
        /// EditValue; DevExpress's CancelPopup closes the popup and discards the changes made in
        /// it.
        /// </summary>
        public void CancelPopup() { ClosePopup(); }
    }

    public delegate void ClosedEventHandler(object sender, ClosedEventArgs e);
    public class ClosedEventArgs : EventArgs { }

    /// <summary>A number editor: Value is the decimal the text holds.</summary>
    public class CalcEdit : PopupBaseEdit
    {
        public new RepositoryItemCalcEdit Properties => (RepositoryItemCalcEdit)PropertiesBase;
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCalcEdit(); }
        public CalcEdit() { TextAlign = HorizontalAlignment.Right; EditValue = 0m; }
        public decimal Value { get { return NumberEdit.ToDecimal(EditValue); } set { EditValue = value; } }
        protected override object ParseText(string text) { return NumberEdit.Parse(text); }
    }

    internal static class NumberEdit
    {
        internal static object Parse(string text)
        {
            if (string.IsNullOrWhiteSpace(text)) return 0m;
            decimal d;
            if (decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out d)) return d;
            if (decimal.TryParse(text, NumberStyles.Any, CultureInfo.InvariantCulture, out d)) return d;
            return 0m;
        }
        internal static decimal ToDecimal(object v)
        {
            if (v == null || v is DBNull) return 0m;
            if (v is string s) return (decimal)Parse(s);
            try { return Convert.ToDecimal(v); } catch { return 0m; }
        }
    }

    public class BaseSpinEdit : ButtonEdit { }

    public class SpinEdit : BaseSpinEdit
    {
        public new RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)PropertiesBase;
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemSpinEdit(); }
        public SpinEdit() { TextAlign = HorizontalAlignment.Right; EditValue = 0m; }
        public decimal Value
        {
            get { return NumberEdit.ToDecimal(EditValue); }
            set
            {
                var p = Properties;
                if (p.MaxValue > p.MinValue) value = Math.Max(p.MinValue, Math.Min(p.MaxValue, value));
                EditValue = value;
            }
        }
        protected override object ParseText(string text) { return NumberEdit.Parse(text); }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                bool up = e.KeyCode == Keys.Up; OnSpin(up);
                Value += up ? Properties.Increment : -Properties.Increment; e.Handled = true; return;
            }
            base.OnKeyDown(e);
        }
    }

    public class TimeEdit : BaseSpinEdit
    {
        public new RepositoryItemTimeEdit Properties => (RepositoryItemTimeEdit)PropertiesBase;
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTimeEdit(); }
        public DateTime Time { get { return EditValue is DateTime d ? d : DateTime.MinValue; } set { EditValue = value; } }
        protected override string FormatValue(object value) { return value is DateTime d ? d.ToString(string.IsNullOrEmpty(Properties.DisplayFormat.FormatString) ? "HH:mm" : Properties.DisplayFormat.FormatString) : base.FormatValue(value); }
        protected override object ParseText(string text) { DateTime d; return DateTime.TryParse(text, out d) ? (object)d : null; }
    }

    public class MemoEdit : TextEdit
    {
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)PropertiesBase;
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemMemoEdit(); }
        public MemoEdit() { Multiline = true; AcceptsReturn = true; ScrollBars = ScrollBars.Vertical; }
    }

    public class MemoExEdit : PopupBaseEdit
    {
        public new RepositoryItemMemoExEdit Properties => (RepositoryItemMemoExEdit)PropertiesBase;
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemMemoExEdit(); }
    }

    public class HyperLinkEdit : ButtonEdit
    {
        public new RepositoryItemHyperLinkEdit Properties => (RepositoryItemHyperLinkEdit)PropertiesBase;
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemHyperLinkEdit(); }
        /// <summary>
        /// Nothing in this stub raises OpenLink or opens a link, whereas DevExpress raises OpenLink
        /// when the link is activated and then opens it.
        /// </summary>
        public event OpenLinkEventHandler OpenLink;
    }

    public class ColorEdit : PopupBaseEdit
    {
        public new RepositoryItemColorEdit Properties => (RepositoryItemColorEdit)PropertiesBase;
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemColorEdit(); }
        public Color Color { get { return EditValue is Color c ? c : Color.Empty; } set { EditValue = value; } }
        protected override void OnClickButton(EditorButton button)
        {
            // Any button click opens the standard Windows ColorDialog in this stub, unlike
            // DevExpress, whose ColorEdit drops down its own colour palette.
            using (var d = new ColorDialog { Color = Color }) if (d.ShowDialog(this) == DialogResult.OK) Color = d.Color;
            base.OnClickButton(button);
        }
    }
}
