namespace BririLix.SatisYonetimi.Evraklar
{
    partial class frm_111_proformasiparis
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_111_proformasiparis));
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
            this.btnstoksatisfiyatlari = new DevExpress.XtraBars.BarButtonItem();
            this.btnsiparisonay = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.UC_USTEVRAK = new BririLix.UserControl.UC_ProformaSiparisEvrak();
            this.UC_SiparisGridView = new BririLix.UserControl.UC_ProformaGrid();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.AllowMinimizeRibbon = false;
            // 
            // 
            // 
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
            this.btnstoksatisfiyatlari,
            this.btnsiparisonay});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 14;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.ShowOnMultiplePages;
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
            this.btnprevious.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.O | System.Windows.Forms.Keys.Alt);
            this.btnprevious.Name = "btnprevious";
            this.btnprevious.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnprevious_ItemClick);
            // 
            // btnnext
            // 
            this.btnnext.Caption = "Sonraki Evrak";
            this.btnnext.Id = 4;
            this.btnnext.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnnext.ImageOptions.SvgImage")));
            this.btnnext.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Alt);
            this.btnnext.Name = "btnnext";
            this.btnnext.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnnext_ItemClick);
            // 
            // btnyeni
            // 
            this.btnyeni.Caption = "Yeni";
            this.btnyeni.Id = 5;
            this.btnyeni.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnyeni.ImageOptions.SvgImage")));
            this.btnyeni.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.E | System.Windows.Forms.Keys.Alt);
            this.btnyeni.Name = "btnyeni";
            this.btnyeni.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnyeni_ItemClick);
            // 
            // btnkaydet
            // 
            this.btnkaydet.Caption = "Kaydet";
            this.btnkaydet.Id = 6;
            this.btnkaydet.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnkaydet.ImageOptions.SvgImage")));
            this.btnkaydet.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Alt);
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
            this.btnsatirsil.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.Q | System.Windows.Forms.Keys.Alt);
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
            // btnstoksatisfiyatlari
            // 
            this.btnstoksatisfiyatlari.Caption = "Stok Satış Fiyatları";
            this.btnstoksatisfiyatlari.Id = 10;
            this.btnstoksatisfiyatlari.Name = "btnstoksatisfiyatlari";
            // 
            // btnsiparisonay
            // 
            this.btnsiparisonay.Caption = "Sipariş Onayla";
            this.btnsiparisonay.Enabled = false;
            this.btnsiparisonay.Id = 13;
            this.btnsiparisonay.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnsiparisonay.ImageOptions.SvgImage")));
            this.btnsiparisonay.Name = "btnsiparisonay";
            this.btnsiparisonay.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnsiparisonay_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.AllowTextClipping = false;
            this.ribbonPageGroup1.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup1.ItemLinks.Add(this.btnyeni);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnkaydet);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnsiparisonay);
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
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Satır İşlemleri";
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
            this.UC_USTEVRAK.Name = "UC_USTEVRAK";
            this.UC_USTEVRAK.Size = new System.Drawing.Size(1082, 145);
            this.UC_USTEVRAK.TabIndex = 2;
            // 
            // UC_SiparisGridView
            // 
            this.UC_SiparisGridView.CariKod = null;
            this.UC_SiparisGridView.DepoNo = 0;
            this.UC_SiparisGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UC_SiparisGridView.dsSatirCins = null;
            this.UC_SiparisGridView.EvrakTarihi = new System.DateTime(((long)(0)));
            this.UC_SiparisGridView.Location = new System.Drawing.Point(0, 277);
            this.UC_SiparisGridView.Name = "UC_SiparisGridView";
            this.UC_SiparisGridView.ProjeKodu = null;
            this.UC_SiparisGridView.Size = new System.Drawing.Size(1082, 246);
            this.UC_SiparisGridView.SrmMerkeziKodu = null;
            this.UC_SiparisGridView.TabIndex = 5;
            this.UC_SiparisGridView.TeslimTarihi = new System.DateTime(((long)(0)));
            // 
            // frm_111_proformasiparis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1082, 547);
            this.Controls.Add(this.UC_SiparisGridView);
            this.Controls.Add(this.UC_USTEVRAK);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Name = "frm_111_proformasiparis";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Proforma Sipariş Fişi";
            this.Load += new System.EventHandler(this.frm_111_siparisfisi_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private BririLix.UserControl.UC_ProformaSiparisEvrak UC_USTEVRAK;

        private BririLix.UserControl.UC_ProformaGrid UC_SiparisGridView;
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
        private DevExpress.XtraBars.BarButtonItem btnstoksatisfiyatlari;
        private DevExpress.XtraBars.BarButtonItem btnsiparisonay;
    }
}
