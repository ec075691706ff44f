namespace BririLix.FinansYonetimi.Operasyonlar
{
    partial class frm_285_odemelistesi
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_285_odemelistesi));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnlistele = new DevExpress.XtraBars.BarButtonItem();
            this.btnonay = new DevExpress.XtraBars.BarButtonItem();
            this.btniptal = new DevExpress.XtraBars.BarButtonItem();
            this.btnxls = new DevExpress.XtraBars.BarButtonItem();
            this.btnxlsx = new DevExpress.XtraBars.BarButtonItem();
            this.btnpdf = new DevExpress.XtraBars.BarButtonItem();
            this.btnhtml = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.btnevrakonay = new DevExpress.XtraBars.BarButtonItem();
            this.btnevrakonayiptal = new DevExpress.XtraBars.BarButtonItem();
            this.btnonaysizevrak = new DevExpress.XtraBars.BarButtonItem();
            this.lbltime = new DevExpress.XtraBars.BarStaticItem();
            this.btnodemelistesindedegerlendirilmesin = new DevExpress.XtraBars.BarButtonItem();
            this.btndegerlendirilmeyecekcariler = new DevExpress.XtraBars.BarButtonItem();
            this.btndegerlendirme = new DevExpress.XtraBars.BarButtonItem();
            this.btndegerlendirmekaldir = new DevExpress.XtraBars.BarButtonItem();
            this.btntumunusec = new DevExpress.XtraBars.BarButtonItem();
            this.btntumunukaldir = new DevExpress.XtraBars.BarButtonItem();
            this.btnkaydet = new DevExpress.XtraBars.BarButtonItem();
            this.btnformtasarla = new DevExpress.XtraBars.BarButtonItem();
            this.btnfaturagoster = new DevExpress.XtraBars.BarButtonItem();
            this.btnOperasyonOdemeListesiAktar = new DevExpress.XtraBars.BarButtonItem();
            this.btnOdemeListesiniAktar = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonpageodeme = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup6 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.chkyenievrak = new DevExpress.XtraEditors.CheckEdit();
            this.chkgecmisvade = new DevExpress.XtraEditors.CheckEdit();
            this.chkgrup = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.dtreferanstarihi = new DevExpress.XtraEditors.DateEdit();
            this.dtbakiyetarihi = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gridcontrol = new DevExpress.XtraGrid.GridControl();
            this.gridview = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.pageodemelistesi = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();
            this.pageodeme = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridcontroltoplamodeme = new DevExpress.XtraGrid.GridControl();
            this.gridviewtoplamodeme = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pagebakiye = new DevExpress.XtraTab.XtraTabPage();
            this.gridcontrolbakiye = new DevExpress.XtraGrid.GridControl();
            this.gridviewbakiye = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pagekaraliste = new DevExpress.XtraTab.XtraTabPage();
            this.gridcontrolkaraliste = new DevExpress.XtraGrid.GridControl();
            this.gridviewkaraliste = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkyenievrak.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkgecmisvade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkgrup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtreferanstarihi.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtreferanstarihi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtbakiyetarihi.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtbakiyetarihi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridcontrol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.pageodemelistesi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).BeginInit();
            this.xtraTabControl2.SuspendLayout();
            this.pageodeme.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridcontroltoplamodeme)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridviewtoplamodeme)).BeginInit();
            this.pagebakiye.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridcontrolbakiye)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridviewbakiye)).BeginInit();
            this.pagekaraliste.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridcontrolkaraliste)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridviewkaraliste)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.ribbon.SearchEditItem,
            this.btnlistele,
            this.btnonay,
            this.btniptal,
            this.btnxls,
            this.btnxlsx,
            this.btnpdf,
            this.btnhtml,
            this.barButtonItem2,
            this.btnevrakonay,
            this.btnevrakonayiptal,
            this.btnonaysizevrak,
            this.lbltime,
            this.btnodemelistesindedegerlendirilmesin,
            this.btndegerlendirilmeyecekcariler,
            this.btndegerlendirme,
            this.btndegerlendirmekaldir,
            this.btntumunusec,
            this.btntumunukaldir,
            this.btnkaydet,
            this.btnformtasarla,
            this.btnfaturagoster,
            this.btnOperasyonOdemeListesiAktar,
            this.btnOdemeListesiniAktar});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 26;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonpageodeme,
            this.ribbonPage2});
            this.ribbon.Size = new System.Drawing.Size(1581, 161);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            this.ribbon.SelectedPageChanged += new System.EventHandler(this.ribbon_SelectedPageChanged);
            // 
            // btnlistele
            // 
            this.btnlistele.Caption = "Listele (F5)";
            this.btnlistele.Id = 1;
            this.btnlistele.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnlistele.ImageOptions.Image")));
            this.btnlistele.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnlistele.ImageOptions.LargeImage")));
            this.btnlistele.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnlistele.ItemAppearance.Normal.Options.UseFont = true;
            this.btnlistele.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F5);
            this.btnlistele.Name = "btnlistele";
            this.btnlistele.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnlistele_ItemClick);
            // 
            // btnonay
            // 
            this.btnonay.Caption = "Ödeme Onay (F12)";
            this.btnonay.Id = 2;
            this.btnonay.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnonay.ImageOptions.Image")));
            this.btnonay.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnonay.ImageOptions.LargeImage")));
            this.btnonay.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnonay.ItemAppearance.Normal.Options.UseFont = true;
            this.btnonay.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F12);
            this.btnonay.Name = "btnonay";
            this.btnonay.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnonay_ItemClick);
            // 
            // btniptal
            // 
            this.btniptal.Caption = "Ödeme Onay İptal (F8)";
            this.btniptal.Id = 3;
            this.btniptal.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btniptal.ImageOptions.Image")));
            this.btniptal.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btniptal.ImageOptions.LargeImage")));
            this.btniptal.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btniptal.ItemAppearance.Normal.Options.UseFont = true;
            this.btniptal.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F8);
            this.btniptal.Name = "btniptal";
            this.btniptal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btniptal_ItemClick);
            // 
            // btnxls
            // 
            this.btnxls.Caption = "Excele Aktar (.xls)";
            this.btnxls.Id = 4;
            this.btnxls.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnxls.ImageOptions.Image")));
            this.btnxls.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnxls.ImageOptions.LargeImage")));
            this.btnxls.Name = "btnxls";
            this.btnxls.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnxls_ItemClick);
            // 
            // btnxlsx
            // 
            this.btnxlsx.Caption = "Excele Aktar (.xlsx)";
            this.btnxlsx.Id = 5;
            this.btnxlsx.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnxlsx.ImageOptions.Image")));
            this.btnxlsx.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnxlsx.ImageOptions.LargeImage")));
            this.btnxlsx.Name = "btnxlsx";
            this.btnxlsx.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnxlsx_ItemClick);
            // 
            // btnpdf
            // 
            this.btnpdf.Caption = "Pdfe Aktar (.pdf)";
            this.btnpdf.Id = 6;
            this.btnpdf.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnpdf.ImageOptions.Image")));
            this.btnpdf.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnpdf.ImageOptions.LargeImage")));
            this.btnpdf.Name = "btnpdf";
            this.btnpdf.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnpdf_ItemClick);
            // 
            // btnhtml
            // 
            this.btnhtml.Caption = "Htmle Aktar (.html)";
            this.btnhtml.Id = 8;
            this.btnhtml.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnhtml.ImageOptions.Image")));
            this.btnhtml.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnhtml.ImageOptions.LargeImage")));
            this.btnhtml.Name = "btnhtml";
            this.btnhtml.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnhtml_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "barButtonItem2";
            this.barButtonItem2.Id = 9;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // btnevrakonay
            // 
            this.btnevrakonay.Caption = "Evrak Onay (F11)";
            this.btnevrakonay.Id = 10;
            this.btnevrakonay.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnevrakonay.ImageOptions.Image")));
            this.btnevrakonay.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnevrakonay.ImageOptions.LargeImage")));
            this.btnevrakonay.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnevrakonay.ItemAppearance.Normal.Options.UseFont = true;
            this.btnevrakonay.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F11);
            this.btnevrakonay.Name = "btnevrakonay";
            this.btnevrakonay.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnevrakonay_ItemClick);
            // 
            // btnevrakonayiptal
            // 
            this.btnevrakonayiptal.Caption = "Evrak İptal (F7)";
            this.btnevrakonayiptal.Id = 11;
            this.btnevrakonayiptal.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnevrakonayiptal.ImageOptions.Image")));
            this.btnevrakonayiptal.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnevrakonayiptal.ImageOptions.LargeImage")));
            this.btnevrakonayiptal.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnevrakonayiptal.ItemAppearance.Normal.Options.UseFont = true;
            this.btnevrakonayiptal.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F7);
            this.btnevrakonayiptal.Name = "btnevrakonayiptal";
            this.btnevrakonayiptal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnevrakonayiptal_ItemClick);
            // 
            // btnonaysizevrak
            // 
            this.btnonaysizevrak.Caption = "Onaysız Evrak (F9)";
            this.btnonaysizevrak.Id = 12;
            this.btnonaysizevrak.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnonaysizevrak.ImageOptions.Image")));
            this.btnonaysizevrak.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnonaysizevrak.ImageOptions.LargeImage")));
            this.btnonaysizevrak.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnonaysizevrak.ItemAppearance.Normal.Options.UseFont = true;
            this.btnonaysizevrak.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F9);
            this.btnonaysizevrak.Name = "btnonaysizevrak";
            this.btnonaysizevrak.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnonaysizevrak_ItemClick);
            // 
            // lbltime
            // 
            this.lbltime.Id = 13;
            this.lbltime.Name = "lbltime";
            // 
            // btnodemelistesindedegerlendirilmesin
            // 
            this.btnodemelistesindedegerlendirilmesin.Caption = "Ödeme Listesinde Değerlendirme";
            this.btnodemelistesindedegerlendirilmesin.Id = 15;
            this.btnodemelistesindedegerlendirilmesin.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnodemelistesindedegerlendirilmesin.ImageOptions.Image")));
            this.btnodemelistesindedegerlendirilmesin.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnodemelistesindedegerlendirilmesin.ImageOptions.LargeImage")));
            this.btnodemelistesindedegerlendirilmesin.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnodemelistesindedegerlendirilmesin.ItemAppearance.Normal.Options.UseFont = true;
            this.btnodemelistesindedegerlendirilmesin.Name = "btnodemelistesindedegerlendirilmesin";
            this.btnodemelistesindedegerlendirilmesin.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnodemelistesindedegerlendirilmesin_ItemClick);
            // 
            // btndegerlendirilmeyecekcariler
            // 
            this.btndegerlendirilmeyecekcariler.Caption = "Cari Listesi";
            this.btndegerlendirilmeyecekcariler.Id = 16;
            this.btndegerlendirilmeyecekcariler.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btndegerlendirilmeyecekcariler.ImageOptions.Image")));
            this.btndegerlendirilmeyecekcariler.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btndegerlendirilmeyecekcariler.ImageOptions.LargeImage")));
            this.btndegerlendirilmeyecekcariler.Name = "btndegerlendirilmeyecekcariler";
            this.btndegerlendirilmeyecekcariler.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btndegerlendirilmeyecekcariler_ItemClick);
            // 
            // btndegerlendirme
            // 
            this.btndegerlendirme.Caption = "Onay";
            this.btndegerlendirme.Id = 17;
            this.btndegerlendirme.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btndegerlendirme.ImageOptions.Image")));
            this.btndegerlendirme.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btndegerlendirme.ImageOptions.LargeImage")));
            this.btndegerlendirme.Name = "btndegerlendirme";
            this.btndegerlendirme.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btndegerlendirme_ItemClick);
            // 
            // btndegerlendirmekaldir
            // 
            this.btndegerlendirmekaldir.Caption = "Kaldır";
            this.btndegerlendirmekaldir.Id = 18;
            this.btndegerlendirmekaldir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btndegerlendirmekaldir.ImageOptions.Image")));
            this.btndegerlendirmekaldir.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btndegerlendirmekaldir.ImageOptions.LargeImage")));
            this.btndegerlendirmekaldir.Name = "btndegerlendirmekaldir";
            this.btndegerlendirmekaldir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btndegerlendirmekaldir_ItemClick);
            // 
            // btntumunusec
            // 
            this.btntumunusec.Caption = "Tümünü Seç";
            this.btntumunusec.Id = 19;
            this.btntumunusec.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btntumunusec.ImageOptions.Image")));
            this.btntumunusec.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btntumunusec.ImageOptions.LargeImage")));
            this.btntumunusec.Name = "btntumunusec";
            this.btntumunusec.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btntumunusec_ItemClick);
            // 
            // btntumunukaldir
            // 
            this.btntumunukaldir.Caption = "Tümünü Kaldır";
            this.btntumunukaldir.Id = 20;
            this.btntumunukaldir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btntumunukaldir.ImageOptions.Image")));
            this.btntumunukaldir.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btntumunukaldir.ImageOptions.LargeImage")));
            this.btntumunukaldir.Name = "btntumunukaldir";
            this.btntumunukaldir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btntumunukaldir_ItemClick);
            // 
            // btnkaydet
            // 
            this.btnkaydet.Caption = "Kaydet (Alt+S)";
            this.btnkaydet.Id = 21;
            this.btnkaydet.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnkaydet.ImageOptions.Image")));
            this.btnkaydet.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnkaydet.ImageOptions.LargeImage")));
            this.btnkaydet.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnkaydet.ItemAppearance.Normal.Options.UseFont = true;
            this.btnkaydet.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.S));
            this.btnkaydet.Name = "btnkaydet";
            this.btnkaydet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnkaydet_ItemClick);
            // 
            // btnformtasarla
            // 
            this.btnformtasarla.Caption = "Form Tasarla";
            this.btnformtasarla.Id = 22;
            this.btnformtasarla.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnformtasarla.ImageOptions.Image")));
            this.btnformtasarla.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnformtasarla.ImageOptions.LargeImage")));
            this.btnformtasarla.Name = "btnformtasarla";
            this.btnformtasarla.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnformtasarla_ItemClick);
            // 
            // btnfaturagoster
            // 
            this.btnfaturagoster.Caption = "Faturayı Göster (Alt+F)";
            this.btnfaturagoster.Id = 23;
            this.btnfaturagoster.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnfaturagoster.ImageOptions.Image")));
            this.btnfaturagoster.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnfaturagoster.ImageOptions.LargeImage")));
            this.btnfaturagoster.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnfaturagoster.ItemAppearance.Normal.Options.UseFont = true;
            this.btnfaturagoster.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F));
            this.btnfaturagoster.Name = "btnfaturagoster";
            this.btnfaturagoster.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnfaturagoster_ItemClick);
            // 
            // btnOperasyonOdemeListesiAktar
            // 
            this.btnOperasyonOdemeListesiAktar.Caption = "Operasyon Ödeme Listesini Oluştur";
            this.btnOperasyonOdemeListesiAktar.Id = 24;
            this.btnOperasyonOdemeListesiAktar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnOperasyonOdemeListesiAktar.ImageOptions.SvgImage")));
            this.btnOperasyonOdemeListesiAktar.Name = "btnOperasyonOdemeListesiAktar";
            this.btnOperasyonOdemeListesiAktar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOperasyonOdemeListesiAktar_ItemClick);
            // 
            // btnOdemeListesiniAktar
            // 
            this.btnOdemeListesiniAktar.Caption = "Ödeme Listesini Oluştur";
            this.btnOdemeListesiniAktar.Id = 25;
            this.btnOdemeListesiniAktar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnOdemeListesiniAktar.ImageOptions.SvgImage")));
            this.btnOdemeListesiniAktar.Name = "btnOdemeListesiniAktar";
            this.btnOdemeListesiniAktar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOdemeListesiniAktar_ItemClick);
            // 
            // ribbonpageodeme
            // 
            this.ribbonpageodeme.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup3,
            this.ribbonPageGroup2,
            this.ribbonPageGroup6});
            this.ribbonpageodeme.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ribbonpageodeme.ImageOptions.Image")));
            this.ribbonpageodeme.Name = "ribbonpageodeme";
            this.ribbonpageodeme.Text = "Ödeme Listesi Onaylama";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.AllowTextClipping = false;
            this.ribbonPageGroup1.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup1.ItemLinks.Add(this.btnlistele);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnevrakonayiptal);
            this.ribbonPageGroup1.ItemLinks.Add(this.btniptal);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnonaysizevrak);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnevrakonay);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnonay);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnodemelistesindedegerlendirilmesin);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnfaturagoster);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Operasyonlar";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.AllowTextClipping = false;
            this.ribbonPageGroup3.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup3.ItemLinks.Add(this.btnkaydet);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "Kayıt";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.AllowTextClipping = false;
            this.ribbonPageGroup2.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup2.ItemLinks.Add(this.btnformtasarla);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnxls);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnxlsx);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnpdf);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnhtml);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Aktarım";
            // 
            // ribbonPageGroup6
            // 
            this.ribbonPageGroup6.ItemLinks.Add(this.btnOperasyonOdemeListesiAktar);
            this.ribbonPageGroup6.ItemLinks.Add(this.btnOdemeListesiniAktar);
            this.ribbonPageGroup6.Name = "ribbonPageGroup6";
            this.ribbonPageGroup6.Text = "Kapama Aktarımı";
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup4,
            this.ribbonPageGroup5});
            this.ribbonPage2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ribbonPage2.ImageOptions.Image")));
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "Değerlendirilmeyecek Cariler";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.AllowTextClipping = false;
            this.ribbonPageGroup4.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup4.ItemLinks.Add(this.btndegerlendirilmeyecekcariler);
            this.ribbonPageGroup4.ItemLinks.Add(this.btndegerlendirme);
            this.ribbonPageGroup4.ItemLinks.Add(this.btndegerlendirmekaldir);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "İşlemler";
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.AllowTextClipping = false;
            this.ribbonPageGroup5.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup5.ItemLinks.Add(this.btntumunusec);
            this.ribbonPageGroup5.ItemLinks.Add(this.btntumunukaldir);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.Text = "Seçim İşlemleri";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.ItemLinks.Add(this.lbltime);
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 546);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1581, 24);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.chkyenievrak);
            this.panelControl1.Controls.Add(this.chkgecmisvade);
            this.panelControl1.Controls.Add(this.chkgrup);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.dtreferanstarihi);
            this.panelControl1.Controls.Add(this.dtbakiyetarihi);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1579, 95);
            this.panelControl1.TabIndex = 2;
            // 
            // chkyenievrak
            // 
            this.chkyenievrak.Location = new System.Drawing.Point(311, 40);
            this.chkyenievrak.MenuManager = this.ribbon;
            this.chkyenievrak.Name = "chkyenievrak";
            this.chkyenievrak.Properties.Caption = "Yeni Evrakları Göster";
            this.chkyenievrak.Size = new System.Drawing.Size(183, 20);
            this.chkyenievrak.TabIndex = 6;
            this.chkyenievrak.CheckedChanged += new System.EventHandler(this.chkyenievrak_CheckedChanged);
            // 
            // chkgecmisvade
            // 
            this.chkgecmisvade.Location = new System.Drawing.Point(105, 65);
            this.chkgecmisvade.MenuManager = this.ribbon;
            this.chkgecmisvade.Name = "chkgecmisvade";
            this.chkgecmisvade.Properties.Caption = "Geçmiş Vadeleri Göster";
            this.chkgecmisvade.Size = new System.Drawing.Size(183, 20);
            this.chkgecmisvade.TabIndex = 5;
            this.chkgecmisvade.CheckedChanged += new System.EventHandler(this.chkgecmisvade_CheckedChanged);
            // 
            // chkgrup
            // 
            this.chkgrup.Location = new System.Drawing.Point(105, 40);
            this.chkgrup.MenuManager = this.ribbon;
            this.chkgrup.Name = "chkgrup";
            this.chkgrup.Properties.Caption = "Grup Olarak Göster";
            this.chkgrup.Size = new System.Drawing.Size(183, 20);
            this.chkgrup.TabIndex = 4;
            this.chkgrup.CheckedChanged += new System.EventHandler(this.chkgrup_CheckedChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(225, 17);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(91, 13);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "Ödeme Günü Tarihi";
            // 
            // dtreferanstarihi
            // 
            this.dtreferanstarihi.EditValue = null;
            this.dtreferanstarihi.Location = new System.Drawing.Point(322, 14);
            this.dtreferanstarihi.MenuManager = this.ribbon;
            this.dtreferanstarihi.Name = "dtreferanstarihi";
            this.dtreferanstarihi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtreferanstarihi.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtreferanstarihi.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtreferanstarihi.Size = new System.Drawing.Size(100, 20);
            this.dtreferanstarihi.TabIndex = 2;
            // 
            // dtbakiyetarihi
            // 
            this.dtbakiyetarihi.EditValue = null;
            this.dtbakiyetarihi.Location = new System.Drawing.Point(105, 14);
            this.dtbakiyetarihi.MenuManager = this.ribbon;
            this.dtbakiyetarihi.Name = "dtbakiyetarihi";
            this.dtbakiyetarihi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtbakiyetarihi.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtbakiyetarihi.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtbakiyetarihi.Size = new System.Drawing.Size(100, 20);
            this.dtbakiyetarihi.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 17);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(87, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Vade Bakiye Tarihi";
            // 
            // gridcontrol
            // 
            this.gridcontrol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridcontrol.Location = new System.Drawing.Point(0, 0);
            this.gridcontrol.MainView = this.gridview;
            this.gridcontrol.MenuManager = this.ribbon;
            this.gridcontrol.Name = "gridcontrol";
            this.gridcontrol.Size = new System.Drawing.Size(834, 263);
            this.gridcontrol.TabIndex = 3;
            this.gridcontrol.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridview});
            // 
            // gridview
            // 
            this.gridview.GridControl = this.gridcontrol;
            this.gridview.Name = "gridview";
            this.gridview.OptionsBehavior.AllowFixedGroups = DevExpress.Utils.DefaultBoolean.True;
            this.gridview.OptionsView.ColumnAutoWidth = false;
            this.gridview.OptionsView.ShowAutoFilterRow = true;
            this.gridview.OptionsView.ShowFooter = true;
            this.gridview.OptionsView.ShowGroupPanel = false;
            this.gridview.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridview_RowCellStyle);
            this.gridview.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridview_ShowingEditor);
            this.gridview.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridview_CellValueChanged);
            this.gridview.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridview_CustomColumnDisplayText);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 161);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.pageodemelistesi;
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl1.Size = new System.Drawing.Size(1581, 385);
            this.xtraTabControl1.TabIndex = 6;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pageodemelistesi,
            this.pagekaraliste});
            // 
            // pageodemelistesi
            // 
            this.pageodemelistesi.Controls.Add(this.xtraTabControl2);
            this.pageodemelistesi.Controls.Add(this.panelControl1);
            this.pageodemelistesi.Name = "pageodemelistesi";
            this.pageodemelistesi.Size = new System.Drawing.Size(1579, 383);
            this.pageodemelistesi.Text = "Ödeme Listesi";
            // 
            // xtraTabControl2
            // 
            this.xtraTabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl2.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Right;
            this.xtraTabControl2.Location = new System.Drawing.Point(0, 95);
            this.xtraTabControl2.MultiLine = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl2.Name = "xtraTabControl2";
            this.xtraTabControl2.SelectedTabPage = this.pageodeme;
            this.xtraTabControl2.Size = new System.Drawing.Size(1579, 288);
            this.xtraTabControl2.TabIndex = 4;
            this.xtraTabControl2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pageodeme,
            this.pagebakiye});
            // 
            // pageodeme
            // 
            this.pageodeme.Controls.Add(this.splitContainerControl1);
            this.pageodeme.Name = "pageodeme";
            this.pageodeme.Size = new System.Drawing.Size(1577, 263);
            this.pageodeme.Text = "Ödeme Listesi Onaylama";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.gridcontrol);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.gridcontroltoplamodeme);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1577, 263);
            this.splitContainerControl1.SplitterPosition = 834;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // gridcontroltoplamodeme
            // 
            this.gridcontroltoplamodeme.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridcontroltoplamodeme.Location = new System.Drawing.Point(0, 133);
            this.gridcontroltoplamodeme.MainView = this.gridviewtoplamodeme;
            this.gridcontroltoplamodeme.MenuManager = this.ribbon;
            this.gridcontroltoplamodeme.Name = "gridcontroltoplamodeme";
            this.gridcontroltoplamodeme.Size = new System.Drawing.Size(733, 130);
            this.gridcontroltoplamodeme.TabIndex = 4;
            this.gridcontroltoplamodeme.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridviewtoplamodeme});
            // 
            // gridviewtoplamodeme
            // 
            this.gridviewtoplamodeme.GridControl = this.gridcontroltoplamodeme;
            this.gridviewtoplamodeme.Name = "gridviewtoplamodeme";
            this.gridviewtoplamodeme.OptionsBehavior.AllowFixedGroups = DevExpress.Utils.DefaultBoolean.True;
            this.gridviewtoplamodeme.OptionsView.ColumnAutoWidth = false;
            this.gridviewtoplamodeme.OptionsView.ShowFooter = true;
            this.gridviewtoplamodeme.OptionsView.ShowGroupPanel = false;
            // 
            // pagebakiye
            // 
            this.pagebakiye.Controls.Add(this.gridcontrolbakiye);
            this.pagebakiye.Name = "pagebakiye";
            this.pagebakiye.Size = new System.Drawing.Size(1577, 263);
            this.pagebakiye.Text = "Ödeme Listesi Bakiye Karşılaştırma";
            // 
            // gridcontrolbakiye
            // 
            this.gridcontrolbakiye.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridcontrolbakiye.Location = new System.Drawing.Point(0, 0);
            this.gridcontrolbakiye.MainView = this.gridviewbakiye;
            this.gridcontrolbakiye.MenuManager = this.ribbon;
            this.gridcontrolbakiye.Name = "gridcontrolbakiye";
            this.gridcontrolbakiye.Size = new System.Drawing.Size(1577, 263);
            this.gridcontrolbakiye.TabIndex = 4;
            this.gridcontrolbakiye.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridviewbakiye});
            // 
            // gridviewbakiye
            // 
            this.gridviewbakiye.GridControl = this.gridcontrolbakiye;
            this.gridviewbakiye.Name = "gridviewbakiye";
            this.gridviewbakiye.OptionsBehavior.AllowFixedGroups = DevExpress.Utils.DefaultBoolean.True;
            this.gridviewbakiye.OptionsBehavior.Editable = false;
            this.gridviewbakiye.OptionsView.ColumnAutoWidth = false;
            this.gridviewbakiye.OptionsView.ShowAutoFilterRow = true;
            this.gridviewbakiye.OptionsView.ShowFooter = true;
            this.gridviewbakiye.OptionsView.ShowGroupPanel = false;
            // 
            // pagekaraliste
            // 
            this.pagekaraliste.Controls.Add(this.gridcontrolkaraliste);
            this.pagekaraliste.Name = "pagekaraliste";
            this.pagekaraliste.PageVisible = false;
            this.pagekaraliste.Size = new System.Drawing.Size(1579, 383);
            this.pagekaraliste.Text = "Değerlendirilmeyecek Cariler";
            // 
            // gridcontrolkaraliste
            // 
            this.gridcontrolkaraliste.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridcontrolkaraliste.Location = new System.Drawing.Point(0, 0);
            this.gridcontrolkaraliste.MainView = this.gridviewkaraliste;
            this.gridcontrolkaraliste.MenuManager = this.ribbon;
            this.gridcontrolkaraliste.Name = "gridcontrolkaraliste";
            this.gridcontrolkaraliste.Size = new System.Drawing.Size(1579, 383);
            this.gridcontrolkaraliste.TabIndex = 4;
            this.gridcontrolkaraliste.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridviewkaraliste});
            // 
            // gridviewkaraliste
            // 
            this.gridviewkaraliste.GridControl = this.gridcontrolkaraliste;
            this.gridviewkaraliste.Name = "gridviewkaraliste";
            this.gridviewkaraliste.OptionsBehavior.AllowFixedGroups = DevExpress.Utils.DefaultBoolean.True;
            this.gridviewkaraliste.OptionsView.ColumnAutoWidth = false;
            this.gridviewkaraliste.OptionsView.ShowFooter = true;
            this.gridviewkaraliste.OptionsView.ShowGroupPanel = false;
            // 
            // frm_285_odemelistesi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1581, 570);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Name = "frm_285_odemelistesi";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frm_63_odemelistesi";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frm_285_odemelistesi_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkyenievrak.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkgecmisvade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkgrup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtreferanstarihi.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtreferanstarihi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtbakiyetarihi.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtbakiyetarihi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridcontrol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.pageodemelistesi.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).EndInit();
            this.xtraTabControl2.ResumeLayout(false);
            this.pageodeme.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridcontroltoplamodeme)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridviewtoplamodeme)).EndInit();
            this.pagebakiye.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridcontrolbakiye)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridviewbakiye)).EndInit();
            this.pagekaraliste.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridcontrolkaraliste)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridviewkaraliste)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonpageodeme;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem btnlistele;
        private DevExpress.XtraBars.BarButtonItem btnonay;
        private DevExpress.XtraBars.BarButtonItem btniptal;
        private DevExpress.XtraBars.BarButtonItem btnxls;
        private DevExpress.XtraBars.BarButtonItem btnxlsx;
        private DevExpress.XtraBars.BarButtonItem btnpdf;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.DateEdit dtbakiyetarihi;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.GridControl gridcontrol;
        private DevExpress.XtraGrid.Views.Grid.GridView gridview;
        private DevExpress.XtraBars.BarButtonItem btnhtml;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit dtreferanstarihi;
        private DevExpress.XtraEditors.CheckEdit chkgecmisvade;
        private DevExpress.XtraEditors.CheckEdit chkgrup;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem btnevrakonay;
        private DevExpress.XtraBars.BarButtonItem btnevrakonayiptal;
        private DevExpress.XtraBars.BarButtonItem btnonaysizevrak;
        private DevExpress.XtraBars.BarStaticItem lbltime;
        private DevExpress.XtraBars.BarButtonItem btnodemelistesindedegerlendirilmesin;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.BarButtonItem btndegerlendirilmeyecekcariler;
        private DevExpress.XtraBars.BarButtonItem btndegerlendirme;
        private DevExpress.XtraBars.BarButtonItem btndegerlendirmekaldir;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.BarButtonItem btntumunusec;
        private DevExpress.XtraBars.BarButtonItem btntumunukaldir;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage pageodemelistesi;
        private DevExpress.XtraTab.XtraTabPage pagekaraliste;
        private DevExpress.XtraGrid.GridControl gridcontrolkaraliste;
        private DevExpress.XtraGrid.Views.Grid.GridView gridviewkaraliste;
        private DevExpress.XtraBars.BarButtonItem btnkaydet;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraEditors.CheckEdit chkyenievrak;
        private DevExpress.XtraBars.BarButtonItem btnformtasarla;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        private DevExpress.XtraTab.XtraTabPage pagebakiye;
        private DevExpress.XtraGrid.GridControl gridcontrolbakiye;
        private DevExpress.XtraGrid.Views.Grid.GridView gridviewbakiye;
        private DevExpress.XtraTab.XtraTabPage pageodeme;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl gridcontroltoplamodeme;
        private DevExpress.XtraGrid.Views.Grid.GridView gridviewtoplamodeme;
        private DevExpress.XtraBars.BarButtonItem btnfaturagoster;
        private DevExpress.XtraBars.BarButtonItem btnOperasyonOdemeListesiAktar;
        private DevExpress.XtraBars.BarButtonItem btnOdemeListesiniAktar;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup6;
    }
}
