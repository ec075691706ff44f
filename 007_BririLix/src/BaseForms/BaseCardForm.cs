/*
 * Base ribbon form with one visible page whose single group holds New, Save, Undo, Delete and
 * Close buttons, plus a status bar with a description item and two right-aligned shortcut items.
 * The constructor builds all of it through InitializeComponent, which wires no click handlers.
 */
using DevExpress.XtraBars.Ribbon;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;

namespace BririLix.BaseForms
{
    public class BaseCardForm : RibbonForm
    {
        #region Başlangıç Değer Ayarları
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;

        private DevExpress.XtraBars.BarButtonItem btnNew;
        private DevExpress.XtraBars.BarButtonItem btnSave;
        private DevExpress.XtraBars.BarButtonItem btnUndo;
        private DevExpress.XtraBars.BarButtonItem btnDel;
        private DevExpress.XtraBars.BarButtonItem btnClose;
        private DevExpress.XtraBars.BarStaticItem statusBarDescription;
        private DevExpress.XtraBars.BarStaticItem statusBarShortcut;
        private DevExpress.XtraBars.BarStaticItem statusBarShortcutDesciption;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;

        private System.ComponentModel.IContainer components = null;
        #endregion

        public BaseCardForm()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up the ribbon between BeginInit/EndInit and SuspendLayout/ResumeLayout so all the
        /// settings apply as one batch. Item Ids run from 0 to 9, and MaxItemId is 10, the next
        /// free Id. Only btnNew gets a real key binding, Ctrl+N; btnClose only shows the text
        /// "Esc".
        /// </summary>
        private void InitializeComponent()
        {
            this.ribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnNew = new DevExpress.XtraBars.BarButtonItem();
            this.btnSave = new DevExpress.XtraBars.BarButtonItem();
            this.btnUndo = new DevExpress.XtraBars.BarButtonItem();
            this.btnDel = new DevExpress.XtraBars.BarButtonItem();
            this.btnClose = new DevExpress.XtraBars.BarButtonItem();
            this.statusBarDescription = new DevExpress.XtraBars.BarStaticItem();
            this.statusBarShortcut = new DevExpress.XtraBars.BarStaticItem();
            this.statusBarShortcutDesciption = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl
            // 
            this.ribbonControl.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl.DrawGroupsBorderMode = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl.ExpandCollapseItem.Id = 0;
            this.ribbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl.ExpandCollapseItem,
            this.ribbonControl.SearchEditItem,
            this.btnNew,
            this.btnSave,
            this.btnUndo,
            this.btnDel,
            this.btnClose,
            this.statusBarDescription,
            this.statusBarShortcut,
            this.statusBarShortcutDesciption,
            this.barButtonItem1});
            this.ribbonControl.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl.MaxItemId = 10;
            this.ribbonControl.Name = "ribbonControl";
            this.ribbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ribbonControl.ShowQatLocationSelector = false;
            this.ribbonControl.ShowToolbarCustomizeItem = false;
            this.ribbonControl.Size = new System.Drawing.Size(581, 109);
            this.ribbonControl.StatusBar = this.ribbonStatusBar1;
            this.ribbonControl.Toolbar.ShowCustomizeItem = false;
            this.ribbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnNew
            // 
            this.btnNew.Caption = "Yeni";
            this.btnNew.Id = 1;
            this.btnNew.ImageOptions.Image = global::BririLix.Properties.Resources.additem_16x16;
            this.btnNew.ImageOptions.LargeImage = global::BririLix.Properties.Resources.additem_32x32;
            this.btnNew.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N));
            this.btnNew.Name = "btnNew";
            // 
            // btnSave
            // 
            this.btnSave.Caption = "Kaydet";
            this.btnSave.Id = 2;
            this.btnSave.ImageOptions.Image = global::BririLix.Properties.Resources.save_16x16;
            this.btnSave.ImageOptions.LargeImage = global::BririLix.Properties.Resources.save_32x32;
            this.btnSave.Name = "btnSave";
            // 
            // btnUndo
            // 
            this.btnUndo.Caption = "Geri Al";
            this.btnUndo.Id = 3;
            this.btnUndo.ImageOptions.Image = global::BririLix.Properties.Resources.undo_16x16;
            this.btnUndo.ImageOptions.LargeImage = global::BririLix.Properties.Resources.undo_32x32;
            this.btnUndo.Name = "btnUndo";
            // 
            // btnDel
            // 
            this.btnDel.Caption = "Sil";
            this.btnDel.Id = 4;
            this.btnDel.ImageOptions.Image = global::BririLix.Properties.Resources.deletelist_16x16;
            this.btnDel.ImageOptions.LargeImage = global::BririLix.Properties.Resources.deletelist_32x32;
            this.btnDel.Name = "btnDel";
            // 
            // btnClose
            // 
            this.btnClose.Caption = "Kapat";
            this.btnClose.Id = 5;
            this.btnClose.ImageOptions.Image = global::BririLix.Properties.Resources.close_16x16;
            this.btnClose.ImageOptions.LargeImage = global::BririLix.Properties.Resources.close_32x32;
            this.btnClose.Name = "btnClose";
            this.btnClose.ShortcutKeyDisplayString = "Esc";
            // 
            // statusBarDescription
            // 
            this.statusBarDescription.Id = 6;
            this.statusBarDescription.ImageOptions.Image = global::BririLix.Properties.Resources.suggestion_16x16;
            this.statusBarDescription.ImageOptions.LargeImage = global::BririLix.Properties.Resources.suggestion_32x32;
            this.statusBarDescription.Name = "statusBarDescription";
            this.statusBarDescription.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // statusBarShortcut
            // 
            this.statusBarShortcut.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.statusBarShortcut.Id = 7;
            this.statusBarShortcut.Name = "statusBarShortcut";
            // 
            // statusBarShortcutDesciption
            // 
            this.statusBarShortcutDesciption.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.statusBarShortcutDesciption.Id = 8;
            this.statusBarShortcutDesciption.Name = "statusBarShortcutDesciption";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 9;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnNew);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnSave);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnUndo);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnDel);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnClose);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "ribbonPageGroup1";
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.ItemLinks.Add(this.statusBarDescription);
            this.ribbonStatusBar1.ItemLinks.Add(this.statusBarShortcut);
            this.ribbonStatusBar1.ItemLinks.Add(this.statusBarShortcutDesciption);
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 321);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribbonControl;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(581, 24);
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "ribbonPage2";
            // 
            // BaseCardForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(581, 345);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.ribbonControl);
            this.IconOptions.ShowIcon = false;
            this.MinimizeBox = false;
            this.Name = "BaseCardForm";
            this.Ribbon = this.ribbonControl;
            this.ShowInTaskbar = false;
            this.StatusBar = this.ribbonStatusBar1;
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
