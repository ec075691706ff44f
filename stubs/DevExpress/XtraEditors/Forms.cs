// Stand-in for DevExpress (DevExpress.XtraEditors): forms, message box, input box and dialog on WinForms.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public FormShowMode ShowMode { get; set; }
        public bool AllowFormGlass { get; set; }
        public DefaultBoolean AllowMdiBar { get; set; }
        public FormIconOptions IconOptions { get; } = new FormIconOptions();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public string HtmlText { get; set; }
        public bool ShowMdiChildCaptionInParentTitle { get; set; }

        /// <summary>A bar or ribbon item's ItemShortcut raises its ItemClick from anywhere on the form.</summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            var item = BarItemsOf(this).FirstOrDefault(i => i.ItemShortcut.Key == keyData && i.Enabled && i.Available);
            if (item != null) { item.PerformClick(null); return true; }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        private static IEnumerable<XtraBars.BarItem> BarItemsOf(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                if (c is XtraBars.Ribbon.RibbonControl r) foreach (var i in r.Items) yield return i;
                else if (c is ToolStrip ts) foreach (var i in ts.Items.OfType<XtraBars.BarItem>()) yield return i;
                if (!(c is Form)) foreach (var i in BarItemsOf(c)) yield return i;
            }
        }
    }
    public enum FormShowMode { Default, AfterInitialization }

    public class FormIconOptions
    {
        public Icon Icon { get; set; }
        public Image Image { get; set; }
        public Utils.Svg.SvgImage SvgImage { get; set; }
        public bool ShowIcon { get; set; } = true;
    }

    public class XtraUserControl : UserControl
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class XtraScrollableControl : ScrollableControl
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    /// <summary>Shows a WinForms MessageBox and returns its answer.</summary>
    public static class XtraMessageBox
    {
        public static bool AllowHtmlText { get; set; }
        public static bool SmartTextWrap { get; set; }
        public static DialogResult Show(string text) { return MessageBox.Show(text); }
        public static DialogResult Show(string text, string caption) { return MessageBox.Show(text, caption); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) { return MessageBox.Show(text, caption, buttons); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(text, caption, buttons, icon); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) { return MessageBox.Show(text, caption, buttons, icon, defaultButton); }
        public static DialogResult Show(IWin32Window owner, string text) { return MessageBox.Show(owner, text); }
        public static DialogResult Show(IWin32Window owner, string text, string caption) { return MessageBox.Show(owner, text, caption); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons) { return MessageBox.Show(owner, text, caption, buttons); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(owner, text, caption, buttons, icon); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) { return MessageBox.Show(owner, text, caption, buttons, icon, defaultButton); }
        /// <summary>
        /// The lookAndFeel argument is ignored in this stub and a plain WinForms MessageBox is
        /// shown, unlike DevExpress, which draws the box in the given skin.
        /// </summary>
        public static DialogResult Show(UserLookAndFeel lookAndFeel, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(text, caption, buttons, icon); }
        public static DialogResult Show(UserLookAndFeel lookAndFeel, IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(owner, text, caption, buttons, icon); }
        /// <summary>
        /// allowHtmlText is ignored in this stub, so markup in the text is shown as is, unlike
        /// DevExpress, which renders HTML tags when it is true.
        /// </summary>
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton, DefaultBoolean allowHtmlText) { return MessageBox.Show(text, caption, buttons, icon, defaultButton); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, DefaultBoolean allowHtmlText) { return MessageBox.Show(owner, text, caption, buttons, icon); }
        /// <summary>
        /// This stub shows only Yes/No (when Buttons contains Yes) or a single OK, and ignores the
        /// icon, DefaultButtonIndex, AutoCloseOptions and the Showing event, unlike DevExpress,
        /// which shows one button for each entry of Buttons.
        /// </summary>
        public static DialogResult Show(XtraMessageBoxArgs args) { return MessageBox.Show(args.Owner, args.Text, args.Caption, args.Buttons.Contains(DialogResult.Yes) ? MessageBoxButtons.YesNo : MessageBoxButtons.OK); }
    }

    public class XtraBaseArgs
    {
        public IWin32Window Owner { get; set; }
        public string Caption { get; set; } = "";
        public string Text { get; set; } = "";
        public DialogResult[] Buttons { get; set; } = { DialogResult.OK };
        public int DefaultButtonIndex { get; set; }
        public DefaultBoolean AllowHtmlText { get; set; }
        public Icon Icon { get; set; }
        public int AutoCloseOptionsDelay { get; set; }
    }
    public class XtraMessageBoxArgs : XtraBaseArgs
    {
        public XtraMessageBoxArgs() { }
        public XtraMessageBoxArgs(IWin32Window owner, string text, string caption) { Owner = owner; Text = text; Caption = caption; }
        public AutoCloseOptions AutoCloseOptions { get; } = new AutoCloseOptions();
        /// <summary>
        /// Nothing in this stub raises this event, so XtraMessageBox.Show never calls its handlers,
        /// unlike DevExpress, which raises it before the box appears.
        /// </summary>
        public event EventHandler<XtraMessageShowingArgs> Showing;
    }
    public class AutoCloseOptions { public int Delay { get; set; } public bool ShowTimerOnDefaultButton { get; set; } }
    public class XtraMessageShowingArgs : EventArgs
    {
        public XtraMessageShowingArgs(XtraForm form, Dictionary<DialogResult, Button> buttons) { Form = form; Buttons = buttons; }
        public XtraForm Form { get; }
        public Dictionary<DialogResult, Button> Buttons { get; }
    }
    public enum MessageBeepSound { None, Default, Information, Warning, Error, Question }

    /// <summary>A modal form that holds Content (or Editor) and one button per DialogResult.</summary>
    internal static class DialogForm
    {
        internal static DialogResult Run(IWin32Window owner, string caption, string prompt, Control content, DialogResult[] results, int defaultIndex, Action<XtraMessageShowingArgs> showing)
        {
            using (var f = new XtraForm { Text = caption ?? "", StartPosition = FormStartPosition.CenterParent, FormBorderStyle = FormBorderStyle.FixedDialog, MinimizeBox = false, MaximizeBox = false, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, Padding = new Padding(8) })
            {
                var flow = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true, Dock = DockStyle.Fill };
                if (!string.IsNullOrEmpty(prompt)) flow.Controls.Add(new Label { Text = prompt, AutoSize = true });
                if (content != null) { if (content.Width < 200) content.Width = 250; flow.Controls.Add(content); }
                var bar = new FlowLayoutPanel { FlowDirection = FlowDirection.RightToLeft, AutoSize = true, Anchor = AnchorStyles.Right };
                var buttons = new Dictionary<DialogResult, Button>();
                foreach (var r in Enumerable.Reverse(results ?? new[] { DialogResult.OK, DialogResult.Cancel }))
                {
                    var b = new Button { Text = r.ToString(), DialogResult = r };
                    buttons[r] = b; bar.Controls.Add(b);
                }
                flow.Controls.Add(bar);
                f.Controls.Add(flow);
                var list = (results ?? new DialogResult[0]).ToList();
                if (defaultIndex >= 0 && defaultIndex < list.Count) f.AcceptButton = buttons[list[defaultIndex]];
                if (buttons.ContainsKey(DialogResult.Cancel)) f.CancelButton = buttons[DialogResult.Cancel];
                showing?.Invoke(new XtraMessageShowingArgs(f, buttons));
                var res = f.ShowDialog(owner);
                flow.Controls.Remove(content);
                return res;
            }
        }
    }

    public class XtraInputBoxArgs : XtraBaseArgs
    {
        public XtraInputBoxArgs() { Buttons = new[] { DialogResult.OK, DialogResult.Cancel }; }
        public XtraInputBoxArgs(IWin32Window owner, string caption, string prompt, object defaultResponse) : this() { Owner = owner; Caption = caption; Prompt = prompt; DefaultResponse = defaultResponse; }
        public string Prompt { get; set; } = "";
        public object DefaultResponse { get; set; }
        public Control Editor { get; set; }
        public event EventHandler<XtraMessageShowingArgs> Showing;
        internal void RaiseShowing(XtraMessageShowingArgs e) { Showing?.Invoke(this, e); }
    }

    /// <summary>Asks for a value: the Editor (or a TextEdit) holds it; OK returns its EditValue, Cancel null.</summary>
    public static class XtraInputBox
    {
        public static string Show(string prompt, string title, string defaultResponse)
        {
            return Convert.ToString(Show(new XtraInputBoxArgs(null, title, prompt, defaultResponse)));
        }
        public static string Show(IWin32Window owner, string prompt, string title, string defaultResponse)
        {
            return Convert.ToString(Show(new XtraInputBoxArgs(owner, title, prompt, defaultResponse)));
        }
        public static object Show(XtraInputBoxArgs args)
        {
            var editor = args.Editor ?? new TextEdit();
            SetValue(editor, args.DefaultResponse);
            var res = DialogForm.Run(args.Owner, args.Caption, args.Prompt, editor, args.Buttons, args.DefaultButtonIndex, args.RaiseShowing);
            return res == DialogResult.OK ? GetValue(editor) : null;
        }
        public static T Show<T>(IWin32Window owner, string prompt, string title, T defaultResponse)
        {
            var v = Show(new XtraInputBoxArgs(owner, title, prompt, defaultResponse));
            return v == null ? defaultResponse : (T)Convert.ChangeType(v, typeof(T));
        }
        private static void SetValue(Control c, object v) { if (c is IEditorCommon e) e.EditValue = v; else if (c is BaseEdit b) b.EditValue = v; else if (v != null) c.Text = Convert.ToString(v); }
        private static object GetValue(Control c) { return c is IEditorCommon e ? e.EditValue : c is BaseEdit b ? b.EditValue : c.Text; }
    }

    public class XtraDialogArgs : XtraBaseArgs
    {
        public XtraDialogArgs() { }
        /// <summary>
        /// lookAndFeel, showButtonsPanel and sound are accepted but dropped by this stub, unlike
        /// DevExpress, which uses them to skin the dialog, hide the button panel and play the beep.
        /// </summary>
        public XtraDialogArgs(UserLookAndFeel lookAndFeel = null, IWin32Window owner = null, Control content = null, string caption = "", DialogResult[] buttons = null, int defaultButtonIndex = 0, DefaultBoolean showButtonsPanel = DefaultBoolean.Default, MessageBeepSound sound = MessageBeepSound.None)
        {
            Owner = owner; Content = content; Caption = caption; Buttons = buttons ?? new[] { DialogResult.OK, DialogResult.Cancel }; DefaultButtonIndex = defaultButtonIndex;
        }
        public Control Content { get; set; }
        public event EventHandler<XtraMessageShowingArgs> Showing;
        internal void RaiseShowing(XtraMessageShowingArgs e) { Showing?.Invoke(this, e); }
    }

    public static class XtraDialog
    {
        public static DialogResult Show(XtraDialogArgs args) { return DialogForm.Run(args.Owner, args.Caption, null, args.Content, args.Buttons, args.DefaultButtonIndex, args.RaiseShowing); }
        public static DialogResult Show(Control content, string caption) { return Show(new XtraDialogArgs(null, null, content, caption)); }
        public static DialogResult Show(Control content, string caption, MessageBoxButtons buttons) { return Show(new XtraDialogArgs(null, null, content, caption, buttons == MessageBoxButtons.OK ? new[] { DialogResult.OK } : new[] { DialogResult.OK, DialogResult.Cancel })); }
        /// <summary>
        /// The buttons argument is ignored here, so the dialog always gets the default OK and
        /// Cancel pair, unlike DevExpress, which uses the requested buttons (the overload without
        /// owner above does map them).
        /// </summary>
        public static DialogResult Show(IWin32Window owner, Control content, string caption, MessageBoxButtons buttons) { return Show(new XtraDialogArgs(null, owner, content, caption)); }
    }

    public class XtraOpenFileDialog : OpenFileDialogWrapper { public XtraOpenFileDialog() { } public XtraOpenFileDialog(System.ComponentModel.IContainer container) { container?.Add(this); } }
    public class XtraSaveFileDialog : SaveFileDialogWrapper { public XtraSaveFileDialog() { } public XtraSaveFileDialog(System.ComponentModel.IContainer container) { container?.Add(this); } }
    public class XtraFolderBrowserDialog : FolderBrowserDialogWrapper { }

    /// <summary>File dialogs: the WinForms dialogs behind a component.</summary>
    public class OpenFileDialogWrapper : System.ComponentModel.Component
    {
        private readonly OpenFileDialog d = new OpenFileDialog();
        public string FileName { get { return d.FileName; } set { d.FileName = value; } }
        public string[] FileNames => d.FileNames;
        public string Filter { get { return d.Filter; } set { d.Filter = value; } }
        public string Title { get { return d.Title; } set { d.Title = value; } }
        public string InitialDirectory { get { return d.InitialDirectory; } set { d.InitialDirectory = value; } }
        public bool Multiselect { get { return d.Multiselect; } set { d.Multiselect = value; } }
        public int FilterIndex { get { return d.FilterIndex; } set { d.FilterIndex = value; } }
        public bool RestoreDirectory { get { return d.RestoreDirectory; } set { d.RestoreDirectory = value; } }
        public string DefaultExt { get { return d.DefaultExt; } set { d.DefaultExt = value; } }
        public DialogResult ShowDialog() { return d.ShowDialog(); }
        public DialogResult ShowDialog(IWin32Window owner) { return d.ShowDialog(owner); }
    }
    public class SaveFileDialogWrapper : System.ComponentModel.Component
    {
        private readonly SaveFileDialog d = new SaveFileDialog();
        public string FileName { get { return d.FileName; } set { d.FileName = value; } }
        public string Filter { get { return d.Filter; } set { d.Filter = value; } }
        public string Title { get { return d.Title; } set { d.Title = value; } }
        public string InitialDirectory { get { return d.InitialDirectory; } set { d.InitialDirectory = value; } }
        public int FilterIndex { get { return d.FilterIndex; } set { d.FilterIndex = value; } }
        public bool RestoreDirectory { get { return d.RestoreDirectory; } set { d.RestoreDirectory = value; } }
        public string DefaultExt { get { return d.DefaultExt; } set { d.DefaultExt = value; } }
        public bool OverwritePrompt { get { return d.OverwritePrompt; } set { d.OverwritePrompt = value; } }
        public DialogResult ShowDialog() { return d.ShowDialog(); }
        public DialogResult ShowDialog(IWin32Window owner) { return d.ShowDialog(owner); }
    }
    public class FolderBrowserDialogWrapper : System.ComponentModel.Component
    {
        private readonly FolderBrowserDialog d = new FolderBrowserDialog();
        public string SelectedPath { get { return d.SelectedPath; } set { d.SelectedPath = value; } }
        public string Description { get { return d.Description; } set { d.Description = value; } }
        public DialogResult ShowDialog() { return d.ShowDialog(); }
        public DialogResult ShowDialog(IWin32Window owner) { return d.ShowDialog(owner); }
    }
}

namespace DevExpress.LookAndFeel
{
    public static class DXSkinColors
    {
        /// <summary>
        /// These colors are fixed in this stub, unlike DevExpress, where they follow the palette of
        /// the active skin.
        /// </summary>
        public static class FillColors { public static Color Primary => SystemColors.Highlight; public static Color Danger => Color.Firebrick; public static Color Success => Color.SeaGreen; public static Color Warning => Color.DarkOrange; public static Color Question => Color.SteelBlue; }
        public static class ForeColors { public static Color Primary => SystemColors.Highlight; public static Color Critical => Color.Firebrick; public static Color Information => Color.SteelBlue; public static Color Warning => Color.DarkOrange; }
    }

    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, WindowsXP, Skin }
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
        public string SkinName { get; set; } = "";
        public string ActiveSkinName => SkinName;
        public LookAndFeelStyle Style { get; set; }
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public bool UseWindowsXPTheme { get; set; }
        public void SetSkinStyle(string skinName) { SkinName = skinName; }
        /// <summary>
        /// paletteName is ignored in this stub, unlike DevExpress, which also applies that palette.
        /// </summary>
        public void SetSkinStyle(string skinName, string paletteName) { SkinName = skinName; }
        public void SetSkinStyle(SkinStyle skin) { SkinName = skin?.Name ?? ""; }
        public void SetDefaultStyle() { SkinName = ""; }
        /// <summary>
        /// This stub never raises the event, not even from SetSkinStyle or SetDefaultStyle, unlike
        /// DevExpress, which raises it when the skin changes.
        /// </summary>
        public event EventHandler StyleChanged;
    }
    public class SkinStyle
    {
        public SkinStyle(string name) { Name = name; }
        public string Name { get; }
        public static SkinStyle Bezier => new SkinStyle("Bezier");
        public static SkinStyle Basic => new SkinStyle("Basic");
        public static SkinStyle WXI => new SkinStyle("WXI");
        public static SkinStyle Office2019Colorful => new SkinStyle("Office 2019 Colorful");
    }
    public class DefaultLookAndFeel : System.ComponentModel.Component
    {
        public DefaultLookAndFeel() { }
        public DefaultLookAndFeel(System.ComponentModel.IContainer container) { container?.Add(this); }
        public UserLookAndFeel LookAndFeel => UserLookAndFeel.Default;
        public bool EnableBonusSkins { get; set; }
    }
}
