namespace BririLix.SatisYonetimi.Evraklar
{
    partial class frm_462_siparisfisi
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_462_siparisfisi));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnfirst = new DevExpress.XtraBars.BarButtonItem();
            this.btnlast = new DevExpress.XtraBars.BarButtonItem();
            this.btnprevious = new DevExpress.XtraBars.BarButtonItem();
            this.btnnext = new DevExpress.XtraBars.BarButtonItem();
            this.btnyeni = new DevExpress.XtraBars.BarButtonItem();
            this.btnkaydet = new DevExpress.XtraBars.BarButtonItem();
            this.btnsatirekle = new DevExpress.XtraBars.BarButtonItem();
            this.btnsatirsil = new DevExpress.XtraBars.BarButtonItem();
            this.btngorunumkaydet = new DevExpress.XtraBars.BarButtonItem();
            this.btnserino = new DevExpress.XtraBars.BarButtonItem();
            this.btnpaste = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnDizayn = new DevExpress.XtraBars.BarButtonItem();
            this.btnXlsx = new DevExpress.XtraBars.BarButtonItem();
            this.btnPdf = new DevExpress.XtraBars.BarButtonItem();
            this.btnIrsaliyeBilgileri = new DevExpress.XtraBars.BarButtonItem();
            this.btnVergiAyir = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.UC_USTEVRAK = new BririLix.UserControl.UC_NormalSiparisEvrak();
            this.UC_SiparisGridView = new BririLix.UserControl.UC_SiparisGrid();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.AllowMinimizeRibbon = false;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.ribbon.SearchEditItem,
            this.btnfirst,
            this.btnlast,
            this.btnprevious,
            this.btnnext,
            this.btnyeni,
            this.btnkaydet,
            this.btnsatirekle,
            this.btnsatirsil,
            this.btngorunumkaydet,
            this.btnserino,
            this.btnpaste,
            this.barButtonItem1,
            this.btnDizayn,
            this.btnXlsx,
            this.btnPdf,
            this.btnIrsaliyeBilgileri,
            this.btnVergiAyir});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 20;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(1082, 132);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // btnfirst
            // 
            this.btnfirst.Caption = "İlk Evrak";
            this.btnfirst.Id = 1;
            this.btnfirst.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnfirst.ImageOptions.SvgImage")));
            this.btnfirst.Name = "btnfirst";
            this.btnfirst.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnfirst_ItemClick);
            // 
            // btnlast
            // 
            this.btnlast.Caption = "Son Evrak";
            this.btnlast.Id = 2;
            this.btnlast.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnlast.ImageOptions.SvgImage")));
            this.btnlast.Name = "btnlast";
            this.btnlast.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnlast_ItemClick);
            // 
            // btnprevious
            // 
            this.btnprevious.Caption = "Önceki Evrak";
            this.btnprevious.Id = 3;
            this.btnprevious.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnprevious.ImageOptions.SvgImage")));
            this.btnprevious.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.O));
            this.btnprevious.Name = "btnprevious";
            this.btnprevious.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnprevious_ItemClick);
            // 
            // btnnext
            // 
            this.btnnext.Caption = "Sonraki Evrak";
            this.btnnext.Id = 4;
            this.btnnext.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnnext.ImageOptions.SvgImage")));
            this.btnnext.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.N));
            this.btnnext.Name = "btnnext";
            this.btnnext.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnnext_ItemClick);
            // 
            // btnyeni
            // 
            this.btnyeni.Caption = "Yeni";
            this.btnyeni.Id = 5;
            this.btnyeni.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnyeni.ImageOptions.SvgImage")));
            this.btnyeni.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.E));
            this.btnyeni.Name = "btnyeni";
            this.btnyeni.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnyeni_ItemClick);
            // 
            // btnkaydet
            // 
            this.btnkaydet.Caption = "Kaydet";
            this.btnkaydet.Id = 6;
            this.btnkaydet.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnkaydet.ImageOptions.SvgImage")));
            this.btnkaydet.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.S));
            this.btnkaydet.Name = "btnkaydet";
            this.btnkaydet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnkaydet_ItemClick);
            // 
            // btnsatirekle
            // 
            this.btnsatirekle.Caption = "Satır Ekle";
            this.btnsatirekle.Id = 7;
            this.btnsatirekle.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnsatirekle.ImageOptions.SvgImage")));
            this.btnsatirekle.Name = "btnsatirekle";
            this.btnsatirekle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnsatirekle_ItemClick);
            // 
            // btnsatirsil
            // 
            this.btnsatirsil.Caption = "Satır Sil";
            this.btnsatirsil.Id = 8;
            this.btnsatirsil.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnsatirsil.ImageOptions.SvgImage")));
            this.btnsatirsil.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Q));
            this.btnsatirsil.Name = "btnsatirsil";
            this.btnsatirsil.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnsatirsil_ItemClick);
            // 
            // btngorunumkaydet
            // 
            this.btngorunumkaydet.Caption = "Görünüm Kaydet";
            this.btngorunumkaydet.Id = 9;
            this.btngorunumkaydet.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btngorunumkaydet.ImageOptions.SvgImage")));
            this.btngorunumkaydet.Name = "btngorunumkaydet";
            this.btngorunumkaydet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btngorunumkaydet_ItemClick);
            // 
            // btnserino
            // 
            this.btnserino.Caption = "Seri No Oluştur";
            this.btnserino.Id = 11;
            this.btnserino.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnserino.ImageOptions.SvgImage")));
            this.btnserino.Name = "btnserino";
            // 
            // btnpaste
            // 
            this.btnpaste.Caption = "Yapıştır";
            this.btnpaste.Id = 12;
            this.btnpaste.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnpaste.ImageOptions.SvgImage")));
            this.btnpaste.Name = "btnpaste";
            this.btnpaste.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnpaste_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Tasarla";
            this.barButtonItem1.Id = 13;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // btnDizayn
            // 
            this.btnDizayn.Caption = "Tasarla";
            this.btnDizayn.Id = 14;
            this.btnDizayn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDizayn.ImageOptions.Image")));
            this.btnDizayn.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnDizayn.ImageOptions.LargeImage")));
            this.btnDizayn.Name = "btnDizayn";
            this.btnDizayn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDizayn_ItemClick);
            // 
            // btnXlsx
            // 
            this.btnXlsx.Caption = "Excele Aktar(.xlsx)";
            this.btnXlsx.Id = 15;
            this.btnXlsx.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnXlsx.ImageOptions.Image")));
            this.btnXlsx.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnXlsx.ImageOptions.LargeImage")));
            this.btnXlsx.Name = "btnXlsx";
            this.btnXlsx.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnXlsx_ItemClick);
            // 
            // btnPdf
            // 
            this.btnPdf.Caption = "PDF Aktar(.pdf)";
            this.btnPdf.Id = 16;
            this.btnPdf.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPdf.ImageOptions.Image")));
            this.btnPdf.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnPdf.ImageOptions.LargeImage")));
            this.btnPdf.Name = "btnPdf";
            this.btnPdf.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPdf_ItemClick);
            // 
            // btnIrsaliyeBilgileri
            // 
            this.btnIrsaliyeBilgileri.Caption = "İrsaliye Bilgisi";
            this.btnIrsaliyeBilgileri.Id = 17;
            this.btnIrsaliyeBilgileri.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnIrsaliyeBilgileri.ImageOptions.SvgImage")));
            this.btnIrsaliyeBilgileri.Name = "btnIrsaliyeBilgileri";
            this.btnIrsaliyeBilgileri.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnIrsaliyeBilgileri_ItemClick);
            // 
            // btnVergiAyir
            // 
            this.btnVergiAyir.Caption = "Vergi Ayır";
            this.btnVergiAyir.Id = 19;
            this.btnVergiAyir.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnVergiAyir.ImageOptions.SvgImage")));
            this.btnVergiAyir.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V));
            this.btnVergiAyir.Name = "btnVergiAyir";
            this.btnVergiAyir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnVergiAyir_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2,
            this.ribbonPageGroup3,
            this.ribbonPageGroup4});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.AllowTextClipping = false;
            this.ribbonPageGroup1.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup1.ItemLinks.Add(this.btnyeni);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnkaydet);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnfirst);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnprevious);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnnext);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnlast);
            this.ribbonPageGroup1.ItemLinks.Add(this.btngorunumkaydet);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Evrak İşlemleri";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnsatirekle);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnsatirsil);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnIrsaliyeBilgileri);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnVergiAyir);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Satır İşlemleri";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.AllowTextClipping = false;
            this.ribbonPageGroup3.ItemLinks.Add(this.btnpaste);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "Yapıştır";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.btnDizayn);
            this.ribbonPageGroup4.ItemLinks.Add(this.btnXlsx);
            this.ribbonPageGroup4.ItemLinks.Add(this.btnPdf);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "Aktarım";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 523);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1082, 24);
            // 
            // UC_USTEVRAK
            // 
            this.UC_USTEVRAK.Dock = System.Windows.Forms.DockStyle.Top;
            this.UC_USTEVRAK.EskiEvrak = false;
            this.UC_USTEVRAK.Location = new System.Drawing.Point(0, 132);
            this.UC_USTEVRAK.Margin = new System.Windows.Forms.Padding(4);
            this.UC_USTEVRAK.Name = "UC_USTEVRAK";
            this.UC_USTEVRAK.Size = new System.Drawing.Size(1082, 146);
            this.UC_USTEVRAK.TabIndex = 2;
            // 
            // UC_SiparisGridView
            // 
            this.UC_SiparisGridView.CariKod = null;
            this.UC_SiparisGridView.DepoNo = 0;
            this.UC_SiparisGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UC_SiparisGridView.dsSatirCins = null;
            this.UC_SiparisGridView.EvrakTarihi = new System.DateTime(((long)(0)));
            this.UC_SiparisGridView.Location = new System.Drawing.Point(0, 278);
            this.UC_SiparisGridView.Margin = new System.Windows.Forms.Padding(4);
            this.UC_SiparisGridView.Name = "UC_SiparisGridView";
            this.UC_SiparisGridView.ProjeKodu = null;
            this.UC_SiparisGridView.Size = new System.Drawing.Size(1082, 245);
            this.UC_SiparisGridView.SrmMerkeziKodu = null;
            this.UC_SiparisGridView.TabIndex = 5;
            this.UC_SiparisGridView.TeslimTarihi = new System.DateTime(((long)(0)));
            // 
            // frm_462_siparisfisi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1082, 547);
            this.Controls.Add(this.UC_SiparisGridView);
            this.Controls.Add(this.UC_USTEVRAK);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Name = "frm_462_siparisfisi";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frm_82_siparisfisi";
            this.Load += new System.EventHandler(this.frm_82_siparisfisi_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private BririLix.UserControl.UC_NormalSiparisEvrak UC_USTEVRAK;
        private BririLix.UserControl.UC_SiparisGrid UC_SiparisGridView;
        private DevExpress.XtraBars.BarButtonItem btnfirst;
        private DevExpress.XtraBars.BarButtonItem btnlast;
        private DevExpress.XtraBars.BarButtonItem btnprevious;
        private DevExpress.XtraBars.BarButtonItem btnnext;
        private DevExpress.XtraBars.BarButtonItem btnyeni;
        private DevExpress.XtraBars.BarButtonItem btnkaydet;
        private DevExpress.XtraBars.BarButtonItem btnsatirekle;
        private DevExpress.XtraBars.BarButtonItem btnsatirsil;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarButtonItem btngorunumkaydet;
        private DevExpress.XtraBars.BarButtonItem btnserino;
        private DevExpress.XtraBars.BarButtonItem btnpaste;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem btnDizayn;
        private DevExpress.XtraBars.BarButtonItem btnXlsx;
        private DevExpress.XtraBars.BarButtonItem btnPdf;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.BarButtonItem btnIrsaliyeBilgileri;
        private DevExpress.XtraBars.BarButtonItem btnVergiAyir;
    }
}
