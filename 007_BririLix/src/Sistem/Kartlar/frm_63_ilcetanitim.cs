/*
 * Lays out a DevExpress ribbon form with labelled text editors for an address-style record.
 * Nothing here loads, checks or saves their values. The constructor only calls
 * InitializeComponent, which builds the ribbon, the status bar and a header-less tab control whose
 * first page holds the editors.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BririLix.Sistem.Kartlar
{
    public class frm_63_ilcetanitim : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        public frm_63_ilcetanitim()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Layout is suspended and each editor's Properties are put in BeginInit before settings
        /// apply, then all are resumed, so layout runs once. The code editor's Plus button is bound
        /// to F10, but no handler is attached here.
        /// </summary>
        private void InitializeComponent()
        {
            ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            txtpostakodu = new DevExpress.XtraEditors.TextEdit();
            lblpostakodu = new DevExpress.XtraEditors.LabelControl();
            txtmahalle = new DevExpress.XtraEditors.TextEdit();
            lblmahalle = new DevExpress.XtraEditors.LabelControl();
            txtsemt = new DevExpress.XtraEditors.TextEdit();
            lblsemt = new DevExpress.XtraEditors.LabelControl();
            txtilce = new DevExpress.XtraEditors.TextEdit();
            lblilce = new DevExpress.XtraEditors.LabelControl();
            txtil = new DevExpress.XtraEditors.TextEdit();
            txtilkodu = new DevExpress.XtraEditors.ButtonEdit();
            lblilkodu = new DevExpress.XtraEditors.LabelControl();
            xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)ribbon).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xtraTabControl1).BeginInit();
            xtraTabControl1.SuspendLayout();
            xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtpostakodu.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtmahalle.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtsemt.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtilce.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtil.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtilkodu.Properties).BeginInit();
            SuspendLayout();
            // 
            // ribbon
            // 
            ribbon.ExpandCollapseItem.Id = 0;
            ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] { ribbon.ExpandCollapseItem });
            ribbon.Location = new System.Drawing.Point(0, 0);
            ribbon.MaxItemId = 1;
            ribbon.Name = "ribbon";
            ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { ribbonPage1 });
            ribbon.Size = new System.Drawing.Size(442, 143);
            ribbon.StatusBar = ribbonStatusBar;
            // 
            // ribbonPage1
            // 
            ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { ribbonPageGroup1 });
            ribbonPage1.Name = "ribbonPage1";
            ribbonPage1.Text = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            ribbonPageGroup1.Name = "ribbonPageGroup1";
            ribbonPageGroup1.Text = "ribbonPageGroup1";
            // 
            // ribbonStatusBar
            // 
            ribbonStatusBar.Location = new System.Drawing.Point(0, 418);
            ribbonStatusBar.Name = "ribbonStatusBar";
            ribbonStatusBar.Ribbon = ribbon;
            ribbonStatusBar.Size = new System.Drawing.Size(442, 31);
            // 
            // xtraTabControl1
            // 
            xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            xtraTabControl1.Location = new System.Drawing.Point(0, 143);
            xtraTabControl1.Name = "xtraTabControl1";
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            xtraTabControl1.Size = new System.Drawing.Size(442, 275);
            xtraTabControl1.TabIndex = 2;
            xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { xtraTabPage1, xtraTabPage2 });
            // 
            // xtraTabPage1
            // 
            xtraTabPage1.Controls.Add(txtpostakodu);
            xtraTabPage1.Controls.Add(lblpostakodu);
            xtraTabPage1.Controls.Add(txtmahalle);
            xtraTabPage1.Controls.Add(lblmahalle);
            xtraTabPage1.Controls.Add(txtsemt);
            xtraTabPage1.Controls.Add(lblsemt);
            xtraTabPage1.Controls.Add(txtilce);
            xtraTabPage1.Controls.Add(lblilce);
            xtraTabPage1.Controls.Add(txtil);
            xtraTabPage1.Controls.Add(txtilkodu);
            xtraTabPage1.Controls.Add(lblilkodu);
            xtraTabPage1.Name = "xtraTabPage1";
            xtraTabPage1.Size = new System.Drawing.Size(436, 269);
            xtraTabPage1.Text = "xtraTabPage1";
            // 
            // txtpostakodu
            // 
            txtpostakodu.Location = new System.Drawing.Point(104, 156);
            txtpostakodu.MenuManager = ribbon;
            txtpostakodu.Name = "txtpostakodu";
            txtpostakodu.Size = new System.Drawing.Size(121, 20);
            txtpostakodu.TabIndex = 22;
            // 
            // lblpostakodu
            // 
            lblpostakodu.Location = new System.Drawing.Point(24, 159);
            lblpostakodu.Name = "lblpostakodu";
            lblpostakodu.Size = new System.Drawing.Size(54, 13);
            lblpostakodu.TabIndex = 21;
            lblpostakodu.Text = "Posta Kodu";
            // 
            // txtmahalle
            // 
            txtmahalle.Location = new System.Drawing.Point(104, 130);
            txtmahalle.MenuManager = ribbon;
            txtmahalle.Name = "txtmahalle";
            txtmahalle.Size = new System.Drawing.Size(259, 20);
            txtmahalle.TabIndex = 20;
            // 
            // lblmahalle
            // 
            lblmahalle.Location = new System.Drawing.Point(24, 133);
            lblmahalle.Name = "lblmahalle";
            lblmahalle.Size = new System.Drawing.Size(36, 13);
            lblmahalle.TabIndex = 19;
            lblmahalle.Text = "Mahalle";
            // 
            // txtsemt
            // 
            txtsemt.Location = new System.Drawing.Point(104, 104);
            txtsemt.MenuManager = ribbon;
            txtsemt.Name = "txtsemt";
            txtsemt.Size = new System.Drawing.Size(259, 20);
            txtsemt.TabIndex = 18;
            // 
            // lblsemt
            // 
            lblsemt.Location = new System.Drawing.Point(24, 107);
            lblsemt.Name = "lblsemt";
            lblsemt.Size = new System.Drawing.Size(24, 13);
            lblsemt.TabIndex = 17;
            lblsemt.Text = "Semt";
            // 
            // txtilce
            // 
            txtilce.Location = new System.Drawing.Point(104, 78);
            txtilce.MenuManager = ribbon;
            txtilce.Name = "txtilce";
            txtilce.Size = new System.Drawing.Size(259, 20);
            txtilce.TabIndex = 16;
            // 
            // lblilce
            // 
            lblilce.Location = new System.Drawing.Point(24, 81);
            lblilce.Name = "lblilce";
            lblilce.Size = new System.Drawing.Size(17, 13);
            lblilce.TabIndex = 15;
            lblilce.Text = "İlçe";
            // 
            // txtil
            // 
            txtil.Location = new System.Drawing.Point(104, 52);
            txtil.MenuManager = ribbon;
            txtil.Name = "txtil";
            txtil.Size = new System.Drawing.Size(259, 20);
            txtil.TabIndex = 14;
            // 
            // txtilkodu
            // 
            txtilkodu.Location = new System.Drawing.Point(104, 26);
            txtilkodu.MenuManager = ribbon;
            txtilkodu.Name = "txtilkodu";
            txtilkodu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10)) });
            txtilkodu.Size = new System.Drawing.Size(121, 20);
            txtilkodu.TabIndex = 13;
            // 
            // lblilkodu
            // 
            lblilkodu.Location = new System.Drawing.Point(24, 29);
            lblilkodu.Name = "lblilkodu";
            lblilkodu.Size = new System.Drawing.Size(33, 13);
            lblilkodu.TabIndex = 12;
            lblilkodu.Text = "İl Kodu";
            // 
            // xtraTabPage2
            // 
            xtraTabPage2.Name = "xtraTabPage2";
            xtraTabPage2.Size = new System.Drawing.Size(294, 272);
            xtraTabPage2.Text = "xtraTabPage2";
            // 
            // frm_63_ilcetanitim
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(442, 449);
            Controls.Add(xtraTabControl1);
            Controls.Add(ribbonStatusBar);
            Controls.Add(ribbon);
            Name = "frm_63_ilcetanitim";
            Ribbon = ribbon;
            StatusBar = ribbonStatusBar;
            Text = "frm_63_ilcetanitim";
            ((System.ComponentModel.ISupportInitialize)ribbon).EndInit();
            ((System.ComponentModel.ISupportInitialize)xtraTabControl1).EndInit();
            xtraTabControl1.ResumeLayout(false);
            xtraTabPage1.ResumeLayout(false);
            xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)txtpostakodu.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtmahalle.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtsemt.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtilce.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtil.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtilkodu.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }
        protected override void Dispose(bool disposing)
        {
            // components is never assigned here, so this branch is skipped; the base form disposes
            // its child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
         private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.TextEdit txtpostakodu;
        private DevExpress.XtraEditors.LabelControl lblpostakodu;
        private DevExpress.XtraEditors.TextEdit txtmahalle;
        private DevExpress.XtraEditors.LabelControl lblmahalle;
        private DevExpress.XtraEditors.TextEdit txtsemt;
        private DevExpress.XtraEditors.LabelControl lblsemt;
        private DevExpress.XtraEditors.TextEdit txtilce;
        private DevExpress.XtraEditors.LabelControl lblilce;
        private DevExpress.XtraEditors.TextEdit txtil;
        private DevExpress.XtraEditors.ButtonEdit txtilkodu;
        private DevExpress.XtraEditors.LabelControl lblilkodu;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private IContainer components = null;
    }
}
