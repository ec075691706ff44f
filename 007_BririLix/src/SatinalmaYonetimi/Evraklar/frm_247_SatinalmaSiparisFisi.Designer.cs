namespace BririLix.SatinalmaYonetimi.Evraklar
{
    partial class frm_247_SatinalmaSiparisFisi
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_247_SatinalmaSiparisFisi));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnYeni = new DevExpress.XtraBars.BarButtonItem();
            this.btnKaydet = new DevExpress.XtraBars.BarButtonItem();
            this.btnIlkKayit = new DevExpress.XtraBars.BarButtonItem();
            this.btnOncekiKayit = new DevExpress.XtraBars.BarButtonItem();
            this.btnSonrakiKayit = new DevExpress.XtraBars.BarButtonItem();
            this.btnSonKayit = new DevExpress.XtraBars.BarButtonItem();
            this.btnGorunumKaydet = new DevExpress.XtraBars.BarButtonItem();
            this.btnSatirEkle = new DevExpress.XtraBars.BarButtonItem();
            this.btnSatirSil = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.uC_SatinalmaSiparisFisiEvrak = new BririLix.UserControl.UC_SatinalmaSiparisFisiEvrak();
            this.uC_SatinalmaSiparisFisiGrid = new BririLix.UserControl.UC_SatinalmaSiparisFisiGrid();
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
            this.btnYeni,
            this.btnKaydet,
            this.btnIlkKayit,
            this.btnOncekiKayit,
            this.btnSonrakiKayit,
            this.btnSonKayit,
            this.btnGorunumKaydet,
            this.btnSatirEkle,
            this.btnSatirSil});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 10;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(1103, 132);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // btnYeni
            // 
            this.btnYeni.Caption = "Yeni";
            this.btnYeni.Id = 1;
            this.btnYeni.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnYeni.ImageOptions.SvgImage")));
            this.btnYeni.Name = "btnYeni";
            this.btnYeni.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnYeni_ItemClick);
            // 
            // btnKaydet
            // 
            this.btnKaydet.Caption = "Kaydet";
            this.btnKaydet.Id = 2;
            this.btnKaydet.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem1.ImageOptions.SvgImage")));
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnKaydet_ItemClick);
            // 
            // btnIlkKayit
            // 
            this.btnIlkKayit.Caption = "İlk Kayıt";
            this.btnIlkKayit.Id = 3;
            this.btnIlkKayit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnIlkKayit.ImageOptions.SvgImage")));
            this.btnIlkKayit.Name = "btnIlkKayit";
            this.btnIlkKayit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnIlkKayit_ItemClick);
            // 
            // btnOncekiKayit
            // 
            this.btnOncekiKayit.Caption = "Önceki Kayıt";
            this.btnOncekiKayit.Id = 4;
            this.btnOncekiKayit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnOncekiKayit.ImageOptions.SvgImage")));
            this.btnOncekiKayit.Name = "btnOncekiKayit";
            this.btnOncekiKayit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOncekiKayit_ItemClick);
            // 
            // btnSonrakiKayit
            // 
            this.btnSonrakiKayit.Caption = "Sonraki Kayıt";
            this.btnSonrakiKayit.Id = 5;
            this.btnSonrakiKayit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSonrakiKayit.ImageOptions.SvgImage")));
            this.btnSonrakiKayit.Name = "btnSonrakiKayit";
            this.btnSonrakiKayit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSonrakiKayit_ItemClick);
            // 
            // btnSonKayit
            // 
            this.btnSonKayit.Caption = "Son Kayıt";
            this.btnSonKayit.Id = 6;
            this.btnSonKayit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSonKayit.ImageOptions.SvgImage")));
            this.btnSonKayit.Name = "btnSonKayit";
            this.btnSonKayit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSonKayit_ItemClick);
            // 
            // btnGorunumKaydet
            // 
            this.btnGorunumKaydet.Caption = "Görünüm Kaydet";
            this.btnGorunumKaydet.Id = 7;
            this.btnGorunumKaydet.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnGorunumKaydet.ImageOptions.SvgImage")));
            this.btnGorunumKaydet.Name = "btnGorunumKaydet";
            this.btnGorunumKaydet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGorunumKaydet_ItemClick);
            // 
            // btnSatirEkle
            // 
            this.btnSatirEkle.Caption = "Satır Ekle";
            this.btnSatirEkle.Id = 8;
            this.btnSatirEkle.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSatirEkle.ImageOptions.SvgImage")));
            this.btnSatirEkle.Name = "btnSatirEkle";
            this.btnSatirEkle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSatirEkle_ItemClick);
            // 
            // btnSatirSil
            // 
            this.btnSatirSil.Caption = "Satır Sil";
            this.btnSatirSil.Id = 9;
            this.btnSatirSil.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSatirSil.ImageOptions.SvgImage")));
            this.btnSatirSil.Name = "btnSatirSil";
            this.btnSatirSil.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSatirSil_ItemClick);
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
            this.ribbonPageGroup1.ItemLinks.Add(this.btnYeni);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnKaydet);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnIlkKayit);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnOncekiKayit);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnSonrakiKayit);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnSonKayit);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnGorunumKaydet);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Evrak İşlemleri";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnSatirEkle);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnSatirSil);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Satır İşlemleri";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 587);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1103, 24);
            // 
            // uC_SatinalmaSiparisFisiEvrak
            // 
            this.uC_SatinalmaSiparisFisiEvrak.Dock = System.Windows.Forms.DockStyle.Top;
            this.uC_SatinalmaSiparisFisiEvrak.EskiEvrak = false;
            this.uC_SatinalmaSiparisFisiEvrak.Location = new System.Drawing.Point(0, 132);
            this.uC_SatinalmaSiparisFisiEvrak.Name = "uC_SatinalmaSiparisFisiEvrak";
            this.uC_SatinalmaSiparisFisiEvrak.Size = new System.Drawing.Size(1103, 209);
            this.uC_SatinalmaSiparisFisiEvrak.TabIndex = 2;
            // 
            // uC_SatinalmaSiparisFisiGrid
            // 
            this.uC_SatinalmaSiparisFisiGrid.CariKod = null;
            this.uC_SatinalmaSiparisFisiGrid.DepoNo = 0;
            this.uC_SatinalmaSiparisFisiGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uC_SatinalmaSiparisFisiGrid.dsSatirCins = null;
            this.uC_SatinalmaSiparisFisiGrid.EvrakTarihi = new System.DateTime(((long)(0)));
            this.uC_SatinalmaSiparisFisiGrid.Location = new System.Drawing.Point(0, 341);
            this.uC_SatinalmaSiparisFisiGrid.Name = "uC_SatinalmaSiparisFisiGrid";
            this.uC_SatinalmaSiparisFisiGrid.ProjeKodu = null;
            this.uC_SatinalmaSiparisFisiGrid.Size = new System.Drawing.Size(1103, 246);
            this.uC_SatinalmaSiparisFisiGrid.SrmMerkeziKodu = null;
            this.uC_SatinalmaSiparisFisiGrid.TabIndex = 5;
            this.uC_SatinalmaSiparisFisiGrid.TeslimTarihi = new System.DateTime(((long)(0)));
            // 
            // frm_247_SatinalmaSiparisFisi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1103, 611);
            this.Controls.Add(this.uC_SatinalmaSiparisFisiGrid);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.uC_SatinalmaSiparisFisiEvrak);
            this.Controls.Add(this.ribbon);
            this.Name = "frm_247_SatinalmaSiparisFisi";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frm_247_SatinalmaSiparisFisi";
            this.Load += new System.EventHandler(this.frm_247_SatinalmaSiparisFisi_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem btnYeni;
        private DevExpress.XtraBars.BarButtonItem btnKaydet;
        private DevExpress.XtraBars.BarButtonItem btnIlkKayit;
        private DevExpress.XtraBars.BarButtonItem btnOncekiKayit;
        private DevExpress.XtraBars.BarButtonItem btnSonrakiKayit;
        private DevExpress.XtraBars.BarButtonItem btnSonKayit;
        private DevExpress.XtraBars.BarButtonItem btnGorunumKaydet;
        private DevExpress.XtraBars.BarButtonItem btnSatirEkle;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarButtonItem btnSatirSil;
        private BririLix.UserControl.UC_SatinalmaSiparisFisiEvrak uC_SatinalmaSiparisFisiEvrak;
        private BririLix.UserControl.UC_SatinalmaSiparisFisiGrid uC_SatinalmaSiparisFisiGrid;
    }
}
