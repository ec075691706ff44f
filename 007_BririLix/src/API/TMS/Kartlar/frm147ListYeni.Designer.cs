namespace BririLix.API.TMS.Kartlar
{
    partial class frm147ListYeni
    {
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem btnrefresh;
        private DevExpress.XtraBars.BarButtonItem btnAdd;
        private DevExpress.XtraBars.BarButtonItem btnedit;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem btnBlackListAdd;
        private DevExpress.XtraBars.BarButtonItem btnBlackListDelete;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private BririLix.API.Modules.ListGridControl listGridControl;
        private DevExpress.XtraBars.BarButtonItem btnTC;
        private DevExpress.XtraBars.BarButtonItem btnMikroAktarim;
        private DevExpress.XtraBars.BarButtonItem btnExcelxls;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraBars.BarButtonItem btnExcelxlsx;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem btnHizmetVadesi;
        private DevExpress.XtraBars.BarButtonItem btnAracYönetimi;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup6;
        private DevExpress.XtraBars.BarButtonItem btngorunumkaydet;
        private DevExpress.XtraBars.BarButtonItem btngorunumSil;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm147ListYeni));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnrefresh = new DevExpress.XtraBars.BarButtonItem();
            this.btnAdd = new DevExpress.XtraBars.BarButtonItem();
            this.btnedit = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.btnBlackListAdd = new DevExpress.XtraBars.BarButtonItem();
            this.btnBlackListDelete = new DevExpress.XtraBars.BarButtonItem();
            this.btnTC = new DevExpress.XtraBars.BarButtonItem();
            this.btnMikroAktarim = new DevExpress.XtraBars.BarButtonItem();
            this.btnExcelxls = new DevExpress.XtraBars.BarButtonItem();
            this.btnExcelxlsx = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnHizmetVadesi = new DevExpress.XtraBars.BarButtonItem();
            this.btnAracYönetimi = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.listGridControl = new BririLix.API.Modules.ListGridControl();
            this.ribbonPageGroup6 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.btngorunumkaydet = new DevExpress.XtraBars.BarButtonItem();
            this.btngorunumSil = new DevExpress.XtraBars.BarButtonItem();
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
            this.btnrefresh,
            this.btnAdd,
            this.btnedit,
            this.barButtonItem2,
            this.barButtonItem3,
            this.btnBlackListAdd,
            this.btnBlackListDelete,
            this.btnTC,
            this.btnMikroAktarim,
            this.btnExcelxls,
            this.btnExcelxlsx,
            this.barButtonItem1,
            this.btnHizmetVadesi,
            this.btnAracYönetimi,
            this.btngorunumkaydet,
            this.btngorunumSil});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ribbon.MaxItemId = 20;
            this.ribbon.Name = "ribbon";
            this.ribbon.OptionsMenuMinWidth = 385;
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(1156, 162);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // btnrefresh
            // 
            this.btnrefresh.Caption = "Listele";
            this.btnrefresh.Id = 1;
            this.btnrefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnrefresh.ImageOptions.SvgImage")));
            this.btnrefresh.Name = "btnrefresh";
            this.btnrefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnrefresh_ItemClick);
            // 
            // btnAdd
            // 
            this.btnAdd.Caption = "Yeni Firma";
            this.btnAdd.Id = 2;
            this.btnAdd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAdd.ImageOptions.SvgImage")));
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAdd_ItemClick);
            // 
            // btnedit
            // 
            this.btnedit.Caption = "Firma Düzenle";
            this.btnedit.Id = 3;
            this.btnedit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnedit.ImageOptions.SvgImage")));
            this.btnedit.Name = "btnedit";
            this.btnedit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnedit_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Gri Listeye Ekle";
            this.barButtonItem2.Id = 4;
            this.barButtonItem2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem2.ImageOptions.SvgImage")));
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "Gri Listeden Çıkar";
            this.barButtonItem3.Id = 5;
            this.barButtonItem3.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem3.ImageOptions.SvgImage")));
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem3_ItemClick);
            // 
            // btnBlackListAdd
            // 
            this.btnBlackListAdd.Caption = "Kara Listeye Ekle";
            this.btnBlackListAdd.Id = 6;
            this.btnBlackListAdd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnBlackListAdd.ImageOptions.SvgImage")));
            this.btnBlackListAdd.Name = "btnBlackListAdd";
            this.btnBlackListAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBlackListAdd_ItemClick);
            // 
            // btnBlackListDelete
            // 
            this.btnBlackListDelete.Caption = "Kara Listeden Çıkar";
            this.btnBlackListDelete.Enabled = false;
            this.btnBlackListDelete.Id = 7;
            this.btnBlackListDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnBlackListDelete.ImageOptions.SvgImage")));
            this.btnBlackListDelete.Name = "btnBlackListDelete";
            this.btnBlackListDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBlackListDelete_ItemClick);
            // 
            // btnTC
            // 
            this.btnTC.Id = 14;
            this.btnTC.Name = "btnTC";
            // 
            // btnMikroAktarim
            // 
            this.btnMikroAktarim.Id = 15;
            this.btnMikroAktarim.Name = "btnMikroAktarim";
            // 
            // btnExcelxls
            // 
            this.btnExcelxls.Caption = "Excele Aktar (.xls)";
            this.btnExcelxls.Id = 10;
            this.btnExcelxls.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnExcelxls.ImageOptions.SvgImage")));
            this.btnExcelxls.Name = "btnExcelxls";
            this.btnExcelxls.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExcelxls_ItemClick);
            // 
            // btnExcelxlsx
            // 
            this.btnExcelxlsx.Caption = "Excele Aktar (.xlsx)";
            this.btnExcelxlsx.Id = 11;
            this.btnExcelxlsx.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnExcelxlsx.ImageOptions.SvgImage")));
            this.btnExcelxlsx.Name = "btnExcelxlsx";
            this.btnExcelxlsx.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExcelxlsx_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 12;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // btnHizmetVadesi
            // 
            this.btnHizmetVadesi.Id = 16;
            this.btnHizmetVadesi.Name = "btnHizmetVadesi";
            // 
            // btnAracYönetimi
            // 
            this.btnAracYönetimi.Caption = "Araç Çalışma Tipi";
            this.btnAracYönetimi.Id = 17;
            this.btnAracYönetimi.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAracYönetimi.ImageOptions.SvgImage")));
            this.btnAracYönetimi.Name = "btnAracYönetimi";
            this.btnAracYönetimi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAracYönetimi_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup3,
            this.ribbonPageGroup4,
            this.ribbonPageGroup2,
            this.ribbonPageGroup5,
            this.ribbonPageGroup6});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.AllowTextClipping = false;
            this.ribbonPageGroup1.ItemLinks.Add(this.btnrefresh);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnAdd);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Listele";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.AllowTextClipping = false;
            this.ribbonPageGroup3.ItemLinks.Add(this.barButtonItem2);
            this.ribbonPageGroup3.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "Gri Liste";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.btnBlackListAdd);
            this.ribbonPageGroup4.ItemLinks.Add(this.btnBlackListDelete);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "Kara Liste";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnAracYönetimi);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Araç Yönetimi";
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.ItemLinks.Add(this.btnExcelxls);
            this.ribbonPageGroup5.ItemLinks.Add(this.btnExcelxlsx);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.Text = "Aktarım İşlemleri";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 638);
            this.ribbonStatusBar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1156, 30);
            // 
            // listGridControl
            // 
            this.listGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listGridControl.Location = new System.Drawing.Point(0, 162);
            this.listGridControl.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.listGridControl.Name = "listGridControl";
            this.listGridControl.Size = new System.Drawing.Size(1156, 476);
            this.listGridControl.TabIndex = 2;
            // 
            // ribbonPageGroup6
            // 
            this.ribbonPageGroup6.ItemLinks.Add(this.btngorunumkaydet);
            this.ribbonPageGroup6.ItemLinks.Add(this.btngorunumSil);
            this.ribbonPageGroup6.Name = "ribbonPageGroup6";
            this.ribbonPageGroup6.Text = "Görünüm ";
            // 
            // btngorunumkaydet
            // 
            this.btngorunumkaydet.Caption = "Görünüm Kaydet";
            this.btngorunumkaydet.Id = 18;
            this.btngorunumkaydet.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btngorunumkaydet.ImageOptions.Image")));
            this.btngorunumkaydet.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btngorunumkaydet.ImageOptions.LargeImage")));
            this.btngorunumkaydet.Name = "btngorunumkaydet";
            this.btngorunumkaydet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btngorunumkaydet_ItemClick);
            // 
            // btngorunumSil
            // 
            this.btngorunumSil.Caption = "Görünüm Sil";
            this.btngorunumSil.Id = 19;
            this.btngorunumSil.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btngorunumSil.ImageOptions.SvgImage")));
            this.btngorunumSil.Name = "btngorunumSil";
            this.btngorunumSil.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btngorunumSil_ItemClick);
            // 
            // frm147ListYeni
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1156, 668);
            this.Controls.Add(this.listGridControl);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frm147ListYeni";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frm147ListYeni";
            this.Load += new System.EventHandler(this.frm147ListYeni_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
