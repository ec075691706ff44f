// Stand-in for DevExpress: splash/wait forms, MDI tabs, badges and behaviors, skins; plain stand-ins that let the calls run.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraSplashScreen
{
    public enum SplashFormStartPosition { Default, Manual, CenterScreen }
    public enum ParentFormState { Unlocked, Locked }

    public class SplashScreen : XtraEditors.XtraForm { }
    public class WaitForm : XtraEditors.XtraForm
    {
        public virtual void SetCaption(string caption) { Text = caption; }
        public virtual void SetDescription(string description) { }
        public virtual void ProcessCommand(Enum cmd, object arg) { }
    }

    /// <summary>Shows one splash/wait form of the given type, modeless; CloseForm closes it.</summary>
    public class SplashScreenManager : Component
    {
        private static Form current;
        public static SplashScreenManager Default { get; } = new SplashScreenManager();
        public SplashScreenManager() { }
        public SplashScreenManager(IContainer container) { container?.Add(this); }
        public static bool IsSplashFormVisible => current != null && !current.IsDisposed && current.Visible;
        public static void ShowForm(Type formType) { ShowForm(null, formType, true, true); }
        public static void ShowForm(Form parentForm, Type formType) { ShowForm(parentForm, formType, true, true); }
        public static void ShowForm(Form parentForm, Type formType, bool useFadeIn, bool useFadeOut) { ShowForm(parentForm, formType, useFadeIn, useFadeOut, SplashFormStartPosition.Default, Point.Empty); }
        public static void ShowForm(Form parentForm, Type formType, bool useFadeIn, bool useFadeOut, bool throwOnDuplicate) { ShowForm(parentForm, formType, useFadeIn, useFadeOut); }
        public static void ShowForm(Form parentForm, Type formType, bool useFadeIn, bool useFadeOut, SplashFormStartPosition position, Point location)
        {
            CloseForm(false);
            current = (Form)Activator.CreateInstance(formType);
            current.ShowInTaskbar = false;
            if (position == SplashFormStartPosition.Manual) { current.StartPosition = FormStartPosition.Manual; current.Location = location; }
            else current.StartPosition = FormStartPosition.CenterScreen;
            current.Show(parentForm);
            current.Refresh();
        }
        /// <summary>
        /// Both ShowWaitForm overloads do nothing here, while DevExpress shows the manager's wait
        /// form.
        /// </summary>
        public static void ShowWaitForm(Form parentForm) { }
        public static void CloseForm() { CloseForm(false); }
        /// <summary>
        /// throwExceptionIfAlreadyClosed is ignored: closing when no form is shown just returns,
        /// whereas DevExpress throws when it is true. The closingDelay in the overload below is
        /// ignored too.
        /// </summary>
        public static void CloseForm(bool throwExceptionIfAlreadyClosed) { if (current != null && !current.IsDisposed) current.Close(); current = null; }
        public static void CloseForm(bool throwExceptionIfAlreadyClosed, int closingDelay, Form parentForm) { CloseForm(false); }
        public void SetWaitFormDescription(string description) { (current as WaitForm)?.SetDescription(description); }
        public void SetWaitFormCaption(string caption) { (current as WaitForm)?.SetCaption(caption); }
        public void SendCommand(Enum cmd, object arg) { (current as WaitForm)?.ProcessCommand(cmd, arg); }
        public void ShowWaitForm() { }
        public void CloseWaitForm() { CloseForm(); }
    }
}

namespace DevExpress.XtraTabbedMdi
{
    public class XtraTabbedMdiManager : Component, ISupportInitialize
    {
        public XtraTabbedMdiManager() { }
        public XtraTabbedMdiManager(IContainer container) { container?.Add(this); }
        public void BeginInit() { }
        public void EndInit() { }
        /// <summary>
        /// Setting MdiParent adds no tabs, whereas DevExpress shows that form's MDI children as
        /// tabs.
        /// </summary>
        public Form MdiParent { get; set; }
        public object SelectedPage { get; set; }
    }
}

namespace DevExpress.Skins
{
    public class SkinPaddingEdges { public int Left { get; set; } public int Right { get; set; } public int Top { get; set; } public int Bottom { get; set; } }
    /// <summary>
    /// Both calls do nothing, so forms keep standard Windows borders instead of skinned ones.
    /// </summary>
    public static class SkinManager { public static void EnableFormSkins() { } public static void EnableMdiFormSkins() { } }
}

namespace DevExpress.Utils.VisualEffects
{
    public class AdornerUIManager : Component, ISupportInitialize
    {
        public AdornerUIManager() { }
        public AdornerUIManager(IContainer container) { container?.Add(this); }
        public void BeginInit() { }
        public void EndInit() { }
        public Control Owner { get; set; }
        public System.Collections.Generic.List<object> Elements { get; } = new System.Collections.Generic.List<object>();
    }
    public class Badge
    {
        public BadgeProperties Properties { get; } = new BadgeProperties();
        public Control TargetElement { get; set; }
        public bool Visible { get; set; } = true;
    }
    public class BadgeProperties { public string Text { get; set; } public ContentAlignment Location { get; set; } public Point Offset { get; set; } }
}

namespace DevExpress.Utils.Behaviors
{
    public class BehaviorManager : Component, ISupportInitialize
    {
        public BehaviorManager() { }
        public BehaviorManager(IContainer container) { container?.Add(this); }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
