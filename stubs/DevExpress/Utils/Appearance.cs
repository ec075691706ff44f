// Stand-in for DevExpress (DevExpress.Utils): appearance and look settings, accepted and kept, drawing nothing.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, True, False }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum Trimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum Locations { Default, Left, Top, Right, Bottom }
    public enum ToolTipAnchor { Default, Object, Cursor }
    public enum ToolTipIconType { None, Application, Asterisk, Error, Exclamation, Hand, Information, Question, Warning, WindLogo }
    public enum GroupStyle { Default, Light, Title, Card }
    public enum EditorShowMode { Default, MouseDown, MouseUp, Click, MouseDownFocused }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseImage { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
        public Trimming Trimming { get; set; }
    }

    public class AppearanceObject
    {
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
        public Font Font { get; set; }
        public FontStyle FontStyleDelta { get; set; }
        public float FontSizeDelta { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color BorderColor { get; set; }
        public Image Image { get; set; }
        /// <summary>
        /// This Assign copies only Font, ForeColor and BackColor. DevExpress's
        /// AppearanceObject.Assign copies every appearance setting, including Options, TextOptions,
        /// BorderColor, BackColor2 and Image.
        /// </summary>
        public void Assign(AppearanceObject source) { if (source == null) return; Font = source.Font; ForeColor = source.ForeColor; BackColor = source.BackColor; }
    }

    public class SerializableAppearanceObject : AppearanceObject { }

    /// <summary>Normal/Hovered/Pressed/Disabled appearances of one item.</summary>
    public class StateAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
        public AppearanceObject Disabled { get; } = new AppearanceObject();
        public AppearanceObject Selected { get; } = new AppearanceObject();
        public AppearanceObject Focused { get; } = new AppearanceObject();
    }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";
        public IFormatProvider Format { get; set; }
        public string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return "";
            if (!string.IsNullOrEmpty(FormatString) && value is IFormattable f)
                return FormatString.Contains("{") ? string.Format(Format, FormatString, value) : f.ToString(FormatString, Format);
            return value.ToString();
        }
    }

    public struct KeyShortcut
    {
        public KeyShortcut(Keys key) { Key = key; }
        public KeyShortcut(Shortcut shortcut) { Key = (Keys)shortcut; }
        public Keys Key { get; }
        public static readonly KeyShortcut Empty = new KeyShortcut(Keys.None);
    }

    /// <summary>
    /// This controller shows no tooltips, so its settings have no effect. DevExpress's
    /// ToolTipController shows hints for the controls bound to it.
    /// </summary>
    public class ToolTipController : System.ComponentModel.Component
    {
        public ToolTipController() { }
        public ToolTipController(System.ComponentModel.IContainer container) { container?.Add(this); }
        public bool AllowHtmlText { get; set; }
        public int InitialDelay { get; set; }
        public int AutoPopDelay { get; set; }
        public ToolTipIconType IconType { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class SuperToolTip
    {
        public System.Collections.Generic.List<object> Items { get; } = new System.Collections.Generic.List<object>();
    }
}
