namespace BririLix.StokYonetimi.Evraklar
{
    partial class frm_124_stokvirman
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_124_stokvirman));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnyeni = new DevExpress.XtraBars.BarButtonItem();
            this.btnkaydet = new DevExpress.XtraBars.BarButtonItem();
            this.btnonceki = new DevExpress.XtraBars.BarButtonItem();
            this.btnsonraki = new DevExpress.XtraBars.BarButtonItem();
            this.btngorunumkaydet = new DevExpress.XtraBars.BarButtonItem();
            this.btnsatirekle = new DevExpress.XtraBars.BarButtonItem();
            this.btnsatirsil = new DevExpress.XtraBars.BarButtonItem();
            this.btnilkevrak = new DevExpress.XtraBars.BarButtonItem();
            this.btnsonevrak = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.uC_StokVirmanEvrak = new BririLix.UserControl.UC_StokVirmanEvrak();
            this.uC_StokVirmanGrid = new BririLix.UserControl.UC_StokVirmanGrid();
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
            this.btnyeni,
            this.btnkaydet,
            this.btnonceki,
            this.btnsonraki,
            this.btngorunumkaydet,
            this.btnsatirekle,
            this.btnsatirsil,
            this.btnilkevrak,
            this.btnsonevrak});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 10;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(997, 162);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // btnyeni
            // 
            this.btnyeni.Caption = "Yeni";
            this.btnyeni.Id = 1;
            this.btnyeni.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnyeni.ImageOptions.SvgImage")));
            this.btnyeni.Name = "btnyeni";
            this.btnyeni.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnyeni_ItemClick);
            // 
            // btnkaydet
            // 
            this.btnkaydet.Caption = "Kaydet";
            this.btnkaydet.Id = 2;
            this.btnkaydet.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnkaydet.ImageOptions.SvgImage")));
            this.btnkaydet.Name = "btnkaydet";
            this.btnkaydet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnkaydet_ItemClick);
            // 
            // btnonceki
            // 
            this.btnonceki.Caption = "Önceki Evrak";
            this.btnonceki.Id = 3;
            this.btnonceki.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnonceki.ImageOptions.SvgImage")));
            this.btnonceki.Name = "btnonceki";
            this.btnonceki.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnonceki_ItemClick);
            // 
            // btnsonraki
            // 
            this.btnsonraki.Caption = "Sonraki Evrak";
            this.btnsonraki.Id = 4;
            this.btnsonraki.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnsonraki.ImageOptions.SvgImage")));
            this.btnsonraki.Name = "btnsonraki";
            this.btnsonraki.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnsonraki_ItemClick);
            // 
            // btngorunumkaydet
            // 
            this.btngorunumkaydet.Caption = "Görünüm Kaydet";
            this.btngorunumkaydet.Id = 5;
            this.btngorunumkaydet.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btngorunumkaydet.ImageOptions.SvgImage")));
            this.btngorunumkaydet.Name = "btngorunumkaydet";
            this.btngorunumkaydet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btngorunumkaydet_ItemClick);
            // 
            // btnsatirekle
            // 
            this.btnsatirekle.Caption = "Satır Ekle";
            this.btnsatirekle.Id = 6;
            this.btnsatirekle.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnsatirekle.ImageOptions.SvgImage")));
            this.btnsatirekle.Name = "btnsatirekle";
            this.btnsatirekle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnsatirekle_ItemClick);
            // 
            // btnsatirsil
            // 
            this.btnsatirsil.Caption = "Satır Sil";
            this.btnsatirsil.Id = 7;
            this.btnsatirsil.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnsatirsil.ImageOptions.SvgImage")));
            this.btnsatirsil.Name = "btnsatirsil";
            this.btnsatirsil.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnsatirsil_ItemClick);
            // 
            // btnilkevrak
            // 
            this.btnilkevrak.Caption = "İlk Evrak";
            this.btnilkevrak.Id = 8;
            this.btnilkevrak.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnilkevrak.ImageOptions.SvgImage")));
            this.btnilkevrak.Name = "btnilkevrak";
            this.btnilkevrak.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnilkevrak_ItemClick);
            // 
            // btnsonevrak
            // 
            this.btnsonevrak.Caption = "Son Evrak";
            this.btnsonevrak.Id = 9;
            this.btnsonevrak.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnsonevrak.ImageOptions.SvgImage")));
            this.btnsonevrak.Name = "btnsonevrak";
            this.btnsonevrak.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnsonevrak_ItemClick);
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
            this.ribbonPageGroup1.ItemLinks.Add(this.btnyeni);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnkaydet);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnilkevrak);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnonceki);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnsonraki);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnsonevrak);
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
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 640);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(997, 30);
            // 
            // uC_StokVirmanEvrak
            // 
            this.uC_StokVirmanEvrak.Dock = System.Windows.Forms.DockStyle.Top;
            this.uC_StokVirmanEvrak.Location = new System.Drawing.Point(0, 162);
            this.uC_StokVirmanEvrak.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uC_StokVirmanEvrak.Name = "uC_StokVirmanEvrak";
            this.uC_StokVirmanEvrak.Size = new System.Drawing.Size(997, 77);
            this.uC_StokVirmanEvrak.TabIndex = 2;
            // 
            // uC_StokVirmanGrid
            // 
            this.uC_StokVirmanGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uC_StokVirmanGrid.Location = new System.Drawing.Point(0, 239);
            this.uC_StokVirmanGrid.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uC_StokVirmanGrid.Name = "uC_StokVirmanGrid";
            this.uC_StokVirmanGrid.Size = new System.Drawing.Size(997, 401);
            this.uC_StokVirmanGrid.TabIndex = 3;
            // 
            // frm_124_stokvirman
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(997, 670);
            this.Controls.Add(this.uC_StokVirmanGrid);
            this.Controls.Add(this.uC_StokVirmanEvrak);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Name = "frm_124_stokvirman";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frm_124_stokvirman";
            this.Load += new System.EventHandler(this.frm_124_stokvirman_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private BririLix.UserControl.UC_StokVirmanEvrak uC_StokVirmanEvrak;
        private BririLix.UserControl.UC_StokVirmanGrid uC_StokVirmanGrid;
        private DevExpress.XtraBars.BarButtonItem btnyeni;
        private DevExpress.XtraBars.BarButtonItem btnkaydet;
        private DevExpress.XtraBars.BarButtonItem btnonceki;
        private DevExpress.XtraBars.BarButtonItem btnsonraki;
        private DevExpress.XtraBars.BarButtonItem btngorunumkaydet;
        private DevExpress.XtraBars.BarButtonItem btnsatirekle;
        private DevExpress.XtraBars.BarButtonItem btnsatirsil;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarButtonItem btnilkevrak;
        private DevExpress.XtraBars.BarButtonItem btnsonevrak;
    }
}
