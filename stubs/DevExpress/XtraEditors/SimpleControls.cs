// Stand-in for DevExpress (DevExpress.XtraEditors): label, buttons, panels, group box, splitters, error provider.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    /// <summary>What the screens reach through a cast to BaseControl: every control here has it.</summary>
    public interface BaseControl { object StyleController { get; set; } }
    public interface BaseStyleControl : BaseControl { AppearanceObject Appearance { get; } }

    public enum PopupFilterMode { Default, StartsWith, Contains }
    public enum VistaCalendarViewStyle { Default, MonthView, YearView, YearsGroupView, CenturyView, All }
    public enum ImageAlignToText { None, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom, TopLeft, TopCenter, TopRight, BottomLeft, BottomCenter, BottomRight }
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum DropDownButtonDisplayModes { Default, Image, Text, ImageAndText }
    public class DropDownButtonCommand : Controls.BaseButton
    {
        public DropDownButtonDisplayModes CaptionButtonDisplayMode { get; set; }
        public Size DropDownControlSize { get; set; }
        public PopupShowMode DropDownShowMode { get; set; }
        public LabelImageOptions ImageOptions { get; } = new LabelImageOptions();
        public DefaultBoolean ShowEditArrow { get; set; }
        public bool ShowImage { get; set; }
        public bool ShowText { get; set; }
    }

    public class StyleController : Component
    {
        public StyleController() { }
        public StyleController(IContainer container) { container?.Add(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
    }

    public class LabelImageOptions
    {
        public Image Image { get; set; }
        public Utils.Svg.SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
        public ImageAlignToText Alignment { get; set; }
        public int ImageIndex { get; set; } = -1;
        public object Images { get; set; }
    }

    public class SimpleButtonImageOptions : LabelImageOptions
    {
        public ImageAlignToText ImageToTextAlignment { get; set; }
        public int ImageToTextIndent { get; set; }
        public ContentAlignment ImageAlignment { get; set; }
        public ImageLocation Location { get; set; }
    }

    public class LabelControl : Label, BaseStyleControl
    {
        public LabelControl() { AutoSize = true; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
        public LabelImageOptions ImageOptions { get; } = new LabelImageOptions();
        public object StyleController { get; set; }
        public ImageAlignToText ImageAlignToText { get; set; }
        /// <summary>
        /// Horizontal and Vertical both just turn on WinForms AutoSize, which grows the label both
        /// ways. In DevExpress, Horizontal grows only the width and Vertical wraps the text to the
        /// width. Reading back gives Default, not the mode that was set.
        /// </summary>
        public new LabelAutoSizeMode AutoSizeMode { get { return AutoSize ? LabelAutoSizeMode.Default : LabelAutoSizeMode.None; } set { AutoSize = value != LabelAutoSizeMode.None; } }
        public string ToolTip { get; set; }
        public bool AllowHtmlString { get; set; }
        public bool LineVisible { get; set; }
        public LabelLineOrientation LineOrientation { get; set; }
        public bool ShowLineShadow { get; set; }
        public event HyperlinkClickEventHandler HyperlinkClick;
    }
    public enum LabelLineOrientation { Default, Horizontal, Vertical }
    public delegate void HyperlinkClickEventHandler(object sender, HyperlinkClickEventArgs e);
    public class HyperlinkClickEventArgs : EventArgs { public string Link { get; set; } public string Text { get; set; } }

    public class HyperlinkLabelControl : LabelControl { }

    public class SimpleButton : Button, BaseStyleControl
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public StateAppearances AppearanceState { get; } = new StateAppearances();
        public SimpleButtonImageOptions ImageOptions { get; } = new SimpleButtonImageOptions();
        public object StyleController { get; set; }
        public bool AllowFocus { get { return TabStop; } set { TabStop = value; } }
        public BorderStyles ButtonStyle { get; set; }
        public string ToolTip { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
        public string ToolTipTitle { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public bool AllowHtmlDraw { get; set; }
        public bool AutoWidthInLayoutControl { get; set; }
        public PaintStyles PaintStyle { get; set; }
        public bool AllowGlyphSkinning { get; set; }
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        public new ContentAlignment ImageAlign { get { return base.ImageAlign; } set { base.ImageAlign = value; } }
        /// <summary>
        /// The ImageOptions image is copied only once, when the control is created. A later change
        /// to ImageOptions.Image is not shown, unlike DevExpress, which redraws with the new image.
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (Image == null && ImageOptions.Image != null) { Image = ImageOptions.Image; TextImageRelation = TextImageRelation.ImageBeforeText; }
        }
    }
    public enum PaintStyles { Default, Light }

    public class DropDownButton : SimpleButton
    {
        public object DropDownControl { get; set; }
        public bool ActAsDropDown { get; set; }
        public bool ShowArrowButton { get; set; } = true;
        public DropDownArrowStyle DropDownArrowStyle { get; set; }
        public event EventHandler ArrowButtonClick;
        /// <summary>
        /// In this stub any click on the button opens the drop-down and raises ArrowButtonClick. In
        /// DevExpress a split button does this only for a click on its arrow part.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (DropDownControl is ContextMenuStrip m) m.Show(this, new Point(0, Height));
            else if (DropDownControl is XtraBars.PopupMenu p) p.ShowPopup(PointToScreen(new Point(0, Height)));
            ArrowButtonClick?.Invoke(this, e);
        }
    }
    public enum DropDownArrowStyle { Default, SplitButton, Show, Hide }

    public class CheckButton : SimpleButton
    {
        private bool check;
        public bool Checked { get { return check; } set { if (check == value) return; check = value; FlatStyle = value ? FlatStyle.Flat : FlatStyle.Standard; CheckedChanged?.Invoke(this, EventArgs.Empty); } }
        /// <summary>
        /// GroupIndex is stored but never used, so checked buttons with the same index do not
        /// uncheck one another. In DevExpress, buttons sharing a GroupIndex of zero or more act as
        /// a radio group.
        /// </summary>
        public int GroupIndex { get; set; } = -1;
        public event EventHandler CheckedChanged;
        protected override void OnClick(EventArgs e) { Checked = !Checked; base.OnClick(e); }
    }

    public class PanelControl : Panel, BaseStyleControl, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public object StyleController { get; set; }
        public new BorderStyles BorderStyle { get; set; }
        public Image ContentImage { get; set; }
        public ContentAlignment ContentImageAlignment { get; set; }
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        public bool ShowCaption { get; set; }
        public bool AllowTouchScroll { get; set; }
    }

    /// <summary>A panel with its caption drawn in a band at the top.</summary>
    public class GroupControl : PanelControl
    {
        private bool showCaption = true;
        public GroupControl() { Padding = new Padding(2, 22, 2, 2); ResizeRedraw = true; }
        public new bool ShowCaption { get { return showCaption; } set { showCaption = value; Padding = new Padding(2, value ? 22 : 2, 2, 2); Invalidate(); } }
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public GroupStyle GroupStyle { get; set; }
        public Locations CaptionLocation { get; set; }
        public GroupCaptionImageOptions CaptionImageOptions { get; } = new GroupCaptionImageOptions();
        public ButtonsPanelControl.ButtonCollection CustomHeaderButtons { get; } = new ButtonsPanelControl.ButtonCollection();
        public event ButtonsPanelControl.BaseButtonEventHandler CustomButtonClick;
        public override string Text { get { return base.Text; } set { base.Text = value; Invalidate(); } }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!showCaption) return;
            e.Graphics.FillRectangle(SystemBrushes.Control, 0, 0, Width, 20);
            TextRenderer.DrawText(e.Graphics, Text, AppearanceCaption.Font ?? Font, new Rectangle(4, 0, Width - 8, 20), SystemColors.ControlText, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
        }
    }
    public class GroupCaptionImageOptions { public Image Image { get; set; } public Utils.Svg.SvgImage SvgImage { get; set; } public Size SvgImageSize { get; set; } }

    /// <summary>Two panels and a splitter; Horizontal puts the panels side by side.</summary>
    public class SplitContainerControl : SplitContainer
    {
        public SplitContainerControl() { Orientation = Orientation.Vertical; }
        public bool Horizontal { get { return Orientation == Orientation.Vertical; } set { Orientation = value ? Orientation.Vertical : Orientation.Horizontal; } }
        public int SplitterPosition
        {
            get { return SplitterDistance; }
            set { int max = (Horizontal ? Width : Height) - Panel2MinSize - SplitterWidth; if (value >= Panel1MinSize && value <= max) SplitterDistance = value; }
        }
        public new SplitFixedPanel FixedPanel { get { return base.FixedPanel == System.Windows.Forms.FixedPanel.Panel2 ? SplitFixedPanel.Panel2 : base.FixedPanel == System.Windows.Forms.FixedPanel.None ? SplitFixedPanel.None : SplitFixedPanel.Panel1; } set { base.FixedPanel = value == SplitFixedPanel.Panel2 ? System.Windows.Forms.FixedPanel.Panel2 : value == SplitFixedPanel.None ? System.Windows.Forms.FixedPanel.None : System.Windows.Forms.FixedPanel.Panel1; } }
        public SplitPanelVisibility PanelVisibility
        {
            get { return Panel1Collapsed ? SplitPanelVisibility.Panel2 : Panel2Collapsed ? SplitPanelVisibility.Panel1 : SplitPanelVisibility.Both; }
            set { Panel1Collapsed = value == SplitPanelVisibility.Panel2; Panel2Collapsed = value == SplitPanelVisibility.Panel1; }
        }
        public bool Collapsed { get { return Panel1Collapsed || Panel2Collapsed; } set { if (CollapsePanel == SplitCollapsePanel.Panel1) Panel1Collapsed = value; else Panel2Collapsed = value; } }
        public SplitCollapsePanel CollapsePanel { get; set; } = SplitCollapsePanel.Panel2;
        public bool ShowSplitGlyph { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        /// <summary>
        /// Removing a handler does nothing here, so a handler stays attached for the control's
        /// lifetime. A normal .NET event detaches it.
        /// </summary>
        public event EventHandler SplitterPositionChanged { add { SplitterMoved += (s, e) => value(s, e); } remove { } }
    }
    public enum SplitFixedPanel { None, Panel1, Panel2 }
    public enum SplitPanelVisibility { Both, Panel1, Panel2 }
    public enum SplitCollapsePanel { None, Panel1, Panel2 }

    public class SplitterControl : Splitter { }

    public class SeparatorControl : Control, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public int LineThickness { get; set; } = 1;
        public Color LineColor { get; set; } = SystemColors.ControlDark;
        public Orientation LineOrientation { get; set; } = Orientation.Horizontal;
        public LineStyle LineStyle { get; set; }
        public bool AutoSizeMode { get; set; }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (var p = new Pen(LineColor, LineThickness))
                if (LineOrientation == Orientation.Horizontal) e.Graphics.DrawLine(p, 0, Height / 2, Width, Height / 2);
                else e.Graphics.DrawLine(p, Width / 2, 0, Width / 2, Height);
        }
    }
    public enum LineStyle { Solid, Dash, Dot }

    public class ProgressBarControl : ProgressBar
    {
        public ProgressBarProperties Properties { get; } = new ProgressBarProperties();
        /// <summary>
        /// EditValue is clamped to the WinForms Minimum and Maximum, not to Properties.Minimum and
        /// Properties.Maximum. In DevExpress, Properties sets the range.
        /// </summary>
        public object EditValue { get { return Value; } set { Value = Math.Max(Minimum, Math.Min(Maximum, Convert.ToInt32(value))); } }
    }
    public class ProgressBarProperties { public int Minimum { get; set; } public int Maximum { get; set; } = 100; public bool ShowTitle { get; set; } public int Step { get; set; } = 1; }
    public class MarqueeProgressBarControl : ProgressBar { public MarqueeProgressBarControl() { Style = ProgressBarStyle.Marquee; } }

    public static class WindowsFormsSettings
    {
        public static DefaultBoolean AllowAutoFilterConditionChange { get; set; }
        /// <summary>
        /// These settings calls have empty bodies. In DevExpress they turn on form skins and DPI
        /// awareness for the application.
        /// </summary>
        public static void EnableFormSkins() { }
        public static void EnableMdiFormSkins() { }
        public static void SetDPIAware() { }
        public static void ForceDirectXPaint() { }
        public static void SetPerMonitorDpiAware() { }
        public static bool AllowDefaultSvgImages { get; set; }
        public static DefaultBoolean AllowHoverAnimation { get; set; }
        public static bool UseDXDialogs { get; set; }
        public static Font DefaultFont { get; set; }
        public static DefaultBoolean ShowTouchScrollBarOnMouseMove { get; set; }
    }
}

namespace DevExpress.XtraEditors.ButtonsPanelControl
{
    public class BaseButton { public string Caption { get; set; } public object Tag { get; set; } public bool Visible { get; set; } = true; }
    public class ButtonCollection : System.Collections.ObjectModel.Collection<BaseButton> { public void AddRange(BaseButton[] b) { foreach (var x in b) Add(x); } }
    public delegate void BaseButtonEventHandler(object sender, BaseButtonEventArgs e);
    public class BaseButtonEventArgs : EventArgs { public BaseButton Button { get; set; } }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ErrorType { None, Default, Information, Warning, Critical, User1, User2, User3, User4, User5, User6, User7, User8, User9 }
    public enum ConditionOperator { None, Equals, NotEquals, Between, NotBetween, Less, Greater, GreaterOrEqual, LessOrEqual, BeginsWith, EndsWith, Contains, NotContains, Like, NotLike, IsBlank, IsNotBlank, AnyOf, NotAnyOf }

    public class DXErrorProvider : Component
    {
        private readonly ErrorProvider inner = new ErrorProvider();
        public DXErrorProvider() { }
        public DXErrorProvider(IContainer container) { container?.Add(this); }
        public ContainerControl ContainerControl { get { return inner.ContainerControl; } set { inner.ContainerControl = value; } }
        public void SetError(Control control, string errorText) { inner.SetError(control, errorText); }
        /// <summary>
        /// The error type is dropped, so every error shows the same WinForms icon. DevExpress picks
        /// the icon from the ErrorType.
        /// </summary>
        public void SetError(Control control, string errorText, ErrorType errorType) { inner.SetError(control, errorText); }
        public string GetError(Control control) { return inner.GetError(control); }
        public void ClearErrors() { inner.Clear(); }
        /// <summary>
        /// HasErrors is always false here. DevExpress reports true while any control has an error
        /// set.
        /// </summary>
        public bool HasErrors => false;
    }

    public class ValidationRule
    {
        public string ErrorText { get; set; } = "";
        public ErrorType ErrorType { get; set; } = ErrorType.Default;
        public virtual bool Validate(Control control, object value) { return true; }
    }

    /// <summary>A rule on the control's value: IsBlank/IsNotBlank and comparisons.</summary>
    public class ConditionValidationRule : ValidationRule
    {
        public ConditionValidationRule() { }
        public ConditionValidationRule(string name, ConditionOperator op) { ConditionOperator = op; }
        public ConditionValidationRule(string name, ConditionOperator op, object value1) : this(name, op) { Value1 = value1; }
        public ConditionOperator ConditionOperator { get; set; }
        public object Value1 { get; set; }
        public object Value2 { get; set; }
        public bool CaseSensitive { get; set; }
        public override bool Validate(Control control, object value)
        {
            string s = value == null || value is DBNull ? "" : Convert.ToString(value);
            switch (ConditionOperator)
            {
                case ConditionOperator.IsNotBlank: return s.Trim().Length > 0;
                case ConditionOperator.IsBlank: return s.Trim().Length == 0;
                case ConditionOperator.Equals: return s == Convert.ToString(Value1);
                case ConditionOperator.NotEquals: return s != Convert.ToString(Value1);
                case ConditionOperator.Contains: return s.Contains(Convert.ToString(Value1));
                case ConditionOperator.BeginsWith: return s.StartsWith(Convert.ToString(Value1));
                case ConditionOperator.Greater: case ConditionOperator.Less: case ConditionOperator.GreaterOrEqual: case ConditionOperator.LessOrEqual:
                    decimal a, b;
                    if (!decimal.TryParse(s, out a) || !decimal.TryParse(Convert.ToString(Value1), out b)) return false;
                    return ConditionOperator == ConditionOperator.Greater ? a > b : ConditionOperator == ConditionOperator.Less ? a < b : ConditionOperator == ConditionOperator.GreaterOrEqual ? a >= b : a <= b;
                default: return true;
            }
        }
    }

    /// <summary>
    /// Validate is not overridden, so this rule always passes. DevExpress compares the value with
    /// the other control's value using CompareControlOperator.
    /// </summary>
    public class CompareAgainstControlValidationRule : ValidationRule
    {
        public Control Control { get; set; }
        public CompareControlOperator CompareControlOperator { get; set; }
    }
    public enum CompareControlOperator { None, Equals, NotEquals, Less, Greater, LessOrEqual, GreaterOrEqual }

    /// <summary>Holds one rule per control; Validate checks each and marks the failing ones.</summary>
    public class DXValidationProvider : Component, ISupportInitialize
    {
        private readonly Dictionary<Control, ValidationRule> rules = new Dictionary<Control, ValidationRule>();
        private readonly ErrorProvider marks = new ErrorProvider();
        public DXValidationProvider() { }
        public DXValidationProvider(IContainer container) { container?.Add(this); }
        public void BeginInit() { }
        public void EndInit() { }
        /// <summary>
        /// ValidationMode is stored but never used, so controls are checked only when Validate is
        /// called. Neither ValidationFailed nor ValidationSucceeded is ever raised, unlike
        /// DevExpress, which raises one of them for each control it validates.
        /// </summary>
        public ValidationMode ValidationMode { get; set; }
        public void SetValidationRule(Control control, ValidationRule rule) { if (rule == null) rules.Remove(control); else rules[control] = rule; }
        public ValidationRule GetValidationRule(Control control) { ValidationRule r; return rules.TryGetValue(control, out r) ? r : null; }
        public bool Validate() { return rules.Keys.ToList().Select(Validate).ToList().All(ok => ok); }
        public bool Validate(Control control)
        {
            ValidationRule r; if (!rules.TryGetValue(control, out r)) return true;
            object v = control is IEditorCommon e ? e.EditValue : control is BaseEdit b ? b.EditValue : control.Text;
            bool ok = r.Validate(control, v);
            marks.SetError(control, ok ? "" : r.ErrorText);
            return ok;
        }
        public IList<Control> GetInvalidControls() { return rules.Keys.Where(c => !rules[c].Validate(c, c is IEditorCommon e ? e.EditValue : c is BaseEdit b ? b.EditValue : c.Text)).ToList(); }
        public void RemoveControlError(Control control) { marks.SetError(control, ""); }
        public event ValidationFailedEventHandler ValidationFailed;
        public event ValidationSucceededEventHandler ValidationSucceeded;
    }
    public enum ValidationMode { Default, Auto, Manual }
    public delegate void ValidationFailedEventHandler(object sender, ValidationFailedEventArgs e);
    public class ValidationFailedEventArgs : EventArgs { public Control InvalidControl { get; set; } public string ErrorText { get; set; } }
    public delegate void ValidationSucceededEventHandler(object sender, ValidationSucceededEventArgs e);
    public class ValidationSucceededEventArgs : EventArgs { public Control ValidControl { get; set; } }
}
