namespace BririLix.FinansYonetimi.Operasyonlar
{
    partial class frm_199_cariesleme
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_199_cariesleme));
            DevExpress.XtraLayout.ColumnDefinition columnDefinition1 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition1 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnListele = new DevExpress.XtraBars.BarButtonItem();
            this.btnkapamasil = new DevExpress.XtraBars.BarButtonItem();
            this.btnBorcAlacakKapama = new DevExpress.XtraBars.BarButtonItem();
            this.btnTemizle = new DevExpress.XtraBars.BarButtonItem();
            this.btnborcselectall = new DevExpress.XtraBars.BarButtonItem();
            this.btnborcremoveall = new DevExpress.XtraBars.BarButtonItem();
            this.btnalacakselectall = new DevExpress.XtraBars.BarButtonItem();
            this.btnalacakremoveall = new DevExpress.XtraBars.BarButtonItem();
            this.btnkapamaselectall = new DevExpress.XtraBars.BarButtonItem();
            this.btnkapamaremoveall = new DevExpress.XtraBars.BarButtonItem();
            this.btnileri = new DevExpress.XtraBars.BarButtonItem();
            this.btngeri = new DevExpress.XtraBars.BarButtonItem();
            this.btnOtomatikKapat = new DevExpress.XtraBars.BarButtonItem();
            this.btnGorunum = new DevExpress.XtraBars.BarButtonItem();
            this.btnGorunumsil = new DevExpress.XtraBars.BarButtonItem();
            this.btnGorunumBorc = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.btnExcelAktar = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup6 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup7 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.pageborcalacak = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.groupControlBorc = new DevExpress.XtraEditors.GroupControl();
            this.gridControlBorc = new DevExpress.XtraGrid.GridControl();
            this.gridViewBorc = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControlAlacak = new DevExpress.XtraEditors.GroupControl();
            this.gridControlAlacak = new DevExpress.XtraGrid.GridControl();
            this.gridViewAlacak = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlBorcAlacak = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupControlKapananlar = new DevExpress.XtraEditors.GroupControl();
            this.gridControlKapanan = new DevExpress.XtraGrid.GridControl();
            this.gridViewKapanan = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControlCari = new DevExpress.XtraEditors.GroupControl();
            this.layoutControlCari = new DevExpress.XtraLayout.LayoutControl();
            this.txtCariUnvan = new DevExpress.XtraEditors.ButtonEdit();
            this.txtCariKod = new DevExpress.XtraEditors.ButtonEdit();
            this.lookupdoviz = new DevExpress.XtraEditors.LookUpEdit();
            this.txtBorc = new DevExpress.XtraEditors.TextEdit();
            this.txtAlacak = new DevExpress.XtraEditors.TextEdit();
            this.txtKapanan = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroupCari = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.pageborcalacak.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlBorc)).BeginInit();
            this.groupControlBorc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlBorc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBorc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlAlacak)).BeginInit();
            this.groupControlAlacak.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAlacak)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAlacak)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBorcAlacak)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlKapananlar)).BeginInit();
            this.groupControlKapananlar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlKapanan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewKapanan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlCari)).BeginInit();
            this.groupControlCari.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlCari)).BeginInit();
            this.layoutControlCari.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCariUnvan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCariKod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupdoviz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBorc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlacak.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKapanan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupCari)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.ribbon.SearchEditItem,
            this.btnListele,
            this.btnkapamasil,
            this.btnBorcAlacakKapama,
            this.btnTemizle,
            this.btnborcselectall,
            this.btnborcremoveall,
            this.btnalacakselectall,
            this.btnalacakremoveall,
            this.btnkapamaselectall,
            this.btnkapamaremoveall,
            this.btnileri,
            this.btngeri,
            this.btnOtomatikKapat,
            this.btnGorunum,
            this.btnGorunumsil,
            this.btnGorunumBorc,
            this.barButtonItem2,
            this.btnExcelAktar});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ribbon.MaxItemId = 20;
            this.ribbon.Name = "ribbon";
            this.ribbon.OptionsMenuMinWidth = 495;
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(2074, 193);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // btnListele
            // 
            this.btnListele.Caption = "Listele";
            this.btnListele.Id = 1;
            this.btnListele.ImageOptions.SvgImage = global::BririLix.Properties.Resources.refreshallpivottable2;
            this.btnListele.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F5);
            this.btnListele.Name = "btnListele";
            this.btnListele.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnListele_ItemClick);
            // 
            // btnkapamasil
            // 
            this.btnkapamasil.Caption = "Kapananlardan Seçili Aç";
            this.btnkapamasil.Id = 3;
            this.btnkapamasil.ImageOptions.SvgImage = global::BririLix.Properties.Resources.deletetable;
            this.btnkapamasil.Name = "btnkapamasil";
            this.btnkapamasil.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnkapamasil_ItemClick);
            // 
            // btnBorcAlacakKapama
            // 
            this.btnBorcAlacakKapama.Caption = "Seçilenleri Eşle Kapat";
            this.btnBorcAlacakKapama.Id = 4;
            this.btnBorcAlacakKapama.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnBorcAlacakKapama.ImageOptions.SvgImage")));
            this.btnBorcAlacakKapama.Name = "btnBorcAlacakKapama";
            this.btnBorcAlacakKapama.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBorcAlacakKapama_ItemClick);
            // 
            // btnTemizle
            // 
            this.btnTemizle.Caption = "Yeni";
            this.btnTemizle.Id = 5;
            this.btnTemizle.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnTemizle.ImageOptions.SvgImage")));
            this.btnTemizle.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N));
            this.btnTemizle.Name = "btnTemizle";
            this.btnTemizle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTemizle_ItemClick);
            // 
            // btnborcselectall
            // 
            this.btnborcselectall.Caption = "Tümünü Seç";
            this.btnborcselectall.Id = 6;
            this.btnborcselectall.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnborcselectall.ImageOptions.SvgImage")));
            this.btnborcselectall.Name = "btnborcselectall";
            this.btnborcselectall.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnborcselectall_ItemClick);
            // 
            // btnborcremoveall
            // 
            this.btnborcremoveall.Caption = "Tümünü Kaldır";
            this.btnborcremoveall.Id = 7;
            this.btnborcremoveall.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnborcremoveall.ImageOptions.SvgImage")));
            this.btnborcremoveall.Name = "btnborcremoveall";
            this.btnborcremoveall.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnborcremoveall_ItemClick);
            // 
            // btnalacakselectall
            // 
            this.btnalacakselectall.Caption = "Tümünü Seç";
            this.btnalacakselectall.Id = 8;
            this.btnalacakselectall.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnalacakselectall.ImageOptions.SvgImage")));
            this.btnalacakselectall.Name = "btnalacakselectall";
            this.btnalacakselectall.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnalacakselectall_ItemClick);
            // 
            // btnalacakremoveall
            // 
            this.btnalacakremoveall.Caption = "Tümünü Kaldır";
            this.btnalacakremoveall.Id = 9;
            this.btnalacakremoveall.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnalacakremoveall.ImageOptions.SvgImage")));
            this.btnalacakremoveall.Name = "btnalacakremoveall";
            this.btnalacakremoveall.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnalacakremoveall_ItemClick);
            // 
            // btnkapamaselectall
            // 
            this.btnkapamaselectall.Caption = "Tümünü Seç";
            this.btnkapamaselectall.Id = 10;
            this.btnkapamaselectall.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnkapamaselectall.ImageOptions.SvgImage")));
            this.btnkapamaselectall.Name = "btnkapamaselectall";
            this.btnkapamaselectall.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnkapamaselectall_ItemClick);
            // 
            // btnkapamaremoveall
            // 
            this.btnkapamaremoveall.Caption = "Tümünü Kaldır";
            this.btnkapamaremoveall.Id = 11;
            this.btnkapamaremoveall.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnkapamaremoveall.ImageOptions.SvgImage")));
            this.btnkapamaremoveall.Name = "btnkapamaremoveall";
            this.btnkapamaremoveall.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnkapamaremoveall_ItemClick);
            // 
            // btnileri
            // 
            this.btnileri.Caption = "İleri";
            this.btnileri.Id = 12;
            this.btnileri.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnileri.ImageOptions.SvgImage")));
            this.btnileri.Name = "btnileri";
            this.btnileri.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnileri_ItemClick);
            // 
            // btngeri
            // 
            this.btngeri.Caption = "Geri";
            this.btngeri.Id = 13;
            this.btngeri.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btngeri.ImageOptions.SvgImage")));
            this.btngeri.Name = "btngeri";
            this.btngeri.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btngeri_ItemClick);
            // 
            // btnOtomatikKapat
            // 
            this.btnOtomatikKapat.Caption = "Otomatik Kapat";
            this.btnOtomatikKapat.Id = 14;
            this.btnOtomatikKapat.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnOtomatikKapat.ImageOptions.SvgImage")));
            this.btnOtomatikKapat.Name = "btnOtomatikKapat";
            this.btnOtomatikKapat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOtomatikKapat_ItemClick);
            // 
            // btnGorunum
            // 
            this.btnGorunum.Caption = "Görünüm Kaydet";
            this.btnGorunum.Id = 15;
            this.btnGorunum.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnGorunum.ImageOptions.SvgImage")));
            this.btnGorunum.Name = "btnGorunum";
            this.btnGorunum.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGorunum_ItemClick);
            // 
            // btnGorunumsil
            // 
            this.btnGorunumsil.Caption = "Görünüm Sil";
            this.btnGorunumsil.Id = 16;
            this.btnGorunumsil.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnGorunumsil.ImageOptions.SvgImage")));
            this.btnGorunumsil.Name = "btnGorunumsil";
            // 
            // btnGorunumBorc
            // 
            this.btnGorunumBorc.Caption = "Borçlar - Görünüm Kaydet";
            this.btnGorunumBorc.Id = 17;
            this.btnGorunumBorc.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnGorunumBorc.ImageOptions.SvgImage")));
            this.btnGorunumBorc.Name = "btnGorunumBorc";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Kapananlar - Görünüm Kaydet";
            this.barButtonItem2.Id = 18;
            this.barButtonItem2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem2.ImageOptions.SvgImage")));
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // btnExcelAktar
            // 
            this.btnExcelAktar.Caption = "Excele Aktar(.xlsx)";
            this.btnExcelAktar.Id = 19;
            this.btnExcelAktar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnExcelAktar.ImageOptions.SvgImage")));
            this.btnExcelAktar.Name = "btnExcelAktar";
            this.btnExcelAktar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExcelAktar_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2,
            this.ribbonPageGroup3,
            this.ribbonPageGroup4,
            this.ribbonPageGroup5,
            this.ribbonPageGroup6,
            this.ribbonPageGroup7});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnTemizle);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnListele);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnBorcAlacakKapama);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnkapamasil);
            this.ribbonPageGroup1.ItemLinks.Add(this.btngeri);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnileri);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Evrak İşlemleri";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.AllowTextClipping = false;
            this.ribbonPageGroup2.ItemLinks.Add(this.btnborcselectall);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnborcremoveall);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Borç Kayıtları Seçimi";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.AllowTextClipping = false;
            this.ribbonPageGroup3.ItemLinks.Add(this.btnalacakselectall);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnalacakremoveall);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "Alacak Kayıtları Seçimi";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.AllowTextClipping = false;
            this.ribbonPageGroup4.ItemLinks.Add(this.btnkapamaselectall);
            this.ribbonPageGroup4.ItemLinks.Add(this.btnkapamaremoveall);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "Kapanan Kayıtlar Seçimi";
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.ItemLinks.Add(this.btnOtomatikKapat);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.Text = "ribbonPageGroup5";
            this.ribbonPageGroup5.Visible = false;
            // 
            // ribbonPageGroup6
            // 
            this.ribbonPageGroup6.ItemLinks.Add(this.btnGorunum);
            this.ribbonPageGroup6.Name = "ribbonPageGroup6";
            this.ribbonPageGroup6.Text = "Görünüm Düzenleme";
            // 
            // ribbonPageGroup7
            // 
            this.ribbonPageGroup7.ItemLinks.Add(this.btnExcelAktar);
            this.ribbonPageGroup7.Name = "ribbonPageGroup7";
            this.ribbonPageGroup7.Text = "Aktarım";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 1105);
            this.ribbonStatusBar.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(2074, 36);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 304);
            this.xtraTabControl1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.pageborcalacak;
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl1.Size = new System.Drawing.Size(2074, 801);
            this.xtraTabControl1.TabIndex = 3;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pageborcalacak});
            // 
            // pageborcalacak
            // 
            this.pageborcalacak.Controls.Add(this.splitContainerControl1);
            this.pageborcalacak.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pageborcalacak.Name = "pageborcalacak";
            this.pageborcalacak.Size = new System.Drawing.Size(2072, 799);
            this.pageborcalacak.Text = "Borç Alacak Kayıtları";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.layoutControl2);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.groupControlKapananlar);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(2072, 799);
            this.splitContainerControl1.SplitterPosition = 374;
            this.splitContainerControl1.TabIndex = 0;
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.splitContainerControl2);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlBorcAlacak;
            this.layoutControl2.Size = new System.Drawing.Size(2072, 374);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Location = new System.Drawing.Point(18, 18);
            this.splitContainerControl2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.Panel1.Controls.Add(this.groupControlBorc);
            this.splitContainerControl2.Panel1.Text = "Panel1";
            this.splitContainerControl2.Panel2.Controls.Add(this.groupControlAlacak);
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.Size = new System.Drawing.Size(2036, 338);
            this.splitContainerControl2.SplitterPosition = 601;
            this.splitContainerControl2.TabIndex = 4;
            // 
            // groupControlBorc
            // 
            this.groupControlBorc.Controls.Add(this.gridControlBorc);
            this.groupControlBorc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControlBorc.Location = new System.Drawing.Point(0, 0);
            this.groupControlBorc.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupControlBorc.Name = "groupControlBorc";
            this.groupControlBorc.Size = new System.Drawing.Size(601, 338);
            this.groupControlBorc.TabIndex = 6;
            this.groupControlBorc.Text = "Borç Kayıtları";
            // 
            // gridControlBorc
            // 
            this.gridControlBorc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlBorc.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridControlBorc.Location = new System.Drawing.Point(2, 34);
            this.gridControlBorc.MainView = this.gridViewBorc;
            this.gridControlBorc.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridControlBorc.MenuManager = this.ribbon;
            this.gridControlBorc.Name = "gridControlBorc";
            this.gridControlBorc.Size = new System.Drawing.Size(597, 302);
            this.gridControlBorc.TabIndex = 4;
            this.gridControlBorc.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewBorc});
            // 
            // gridViewBorc
            // 
            this.gridViewBorc.DetailHeight = 512;
            this.gridViewBorc.FixedLineWidth = 3;
            this.gridViewBorc.GridControl = this.gridControlBorc;
            this.gridViewBorc.Name = "gridViewBorc";
            this.gridViewBorc.OptionsView.ColumnAutoWidth = false;
            this.gridViewBorc.OptionsView.ShowAutoFilterRow = true;
            this.gridViewBorc.OptionsView.ShowFooter = true;
            this.gridViewBorc.OptionsView.ShowGroupPanel = false;
            this.gridViewBorc.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewBorc_RowClick);
            this.gridViewBorc.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.gridViewBorc_CustomDrawFooterCell);
            // 
            // groupControlAlacak
            // 
            this.groupControlAlacak.Controls.Add(this.gridControlAlacak);
            this.groupControlAlacak.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControlAlacak.Location = new System.Drawing.Point(0, 0);
            this.groupControlAlacak.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupControlAlacak.Name = "groupControlAlacak";
            this.groupControlAlacak.Size = new System.Drawing.Size(1420, 338);
            this.groupControlAlacak.TabIndex = 5;
            this.groupControlAlacak.Text = "Alacak Kayıtları";
            // 
            // gridControlAlacak
            // 
            this.gridControlAlacak.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlAlacak.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridControlAlacak.Location = new System.Drawing.Point(2, 34);
            this.gridControlAlacak.MainView = this.gridViewAlacak;
            this.gridControlAlacak.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridControlAlacak.MenuManager = this.ribbon;
            this.gridControlAlacak.Name = "gridControlAlacak";
            this.gridControlAlacak.Size = new System.Drawing.Size(1416, 302);
            this.gridControlAlacak.TabIndex = 5;
            this.gridControlAlacak.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAlacak});
            // 
            // gridViewAlacak
            // 
            this.gridViewAlacak.DetailHeight = 512;
            this.gridViewAlacak.FixedLineWidth = 3;
            this.gridViewAlacak.GridControl = this.gridControlAlacak;
            this.gridViewAlacak.Name = "gridViewAlacak";
            this.gridViewAlacak.OptionsView.ColumnAutoWidth = false;
            this.gridViewAlacak.OptionsView.ShowAutoFilterRow = true;
            this.gridViewAlacak.OptionsView.ShowFooter = true;
            this.gridViewAlacak.OptionsView.ShowGroupPanel = false;
            this.gridViewAlacak.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewAlacak_RowClick);
            this.gridViewAlacak.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.gridViewAlacak_CustomDrawFooterCell);
            // 
            // layoutControlBorcAlacak
            // 
            this.layoutControlBorcAlacak.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlBorcAlacak.GroupBordersVisible = false;
            this.layoutControlBorcAlacak.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlBorcAlacak.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutControlBorcAlacak.Name = "layoutControlBorcAlacak";
            columnDefinition1.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition1.Width = 100D;
            this.layoutControlBorcAlacak.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition1});
            rowDefinition1.Height = 100D;
            rowDefinition1.SizeType = System.Windows.Forms.SizeType.Percent;
            this.layoutControlBorcAlacak.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition1});
            this.layoutControlBorcAlacak.Size = new System.Drawing.Size(2072, 374);
            this.layoutControlBorcAlacak.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.splitContainerControl2;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(2042, 344);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // groupControlKapananlar
            // 
            this.groupControlKapananlar.Controls.Add(this.gridControlKapanan);
            this.groupControlKapananlar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControlKapananlar.Location = new System.Drawing.Point(0, 0);
            this.groupControlKapananlar.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupControlKapananlar.Name = "groupControlKapananlar";
            this.groupControlKapananlar.Size = new System.Drawing.Size(2072, 410);
            this.groupControlKapananlar.TabIndex = 0;
            this.groupControlKapananlar.Text = "Eşleştirilmiş Borç Alacak Kayıtları";
            // 
            // gridControlKapanan
            // 
            this.gridControlKapanan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlKapanan.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridControlKapanan.Location = new System.Drawing.Point(2, 34);
            this.gridControlKapanan.MainView = this.gridViewKapanan;
            this.gridControlKapanan.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridControlKapanan.MenuManager = this.ribbon;
            this.gridControlKapanan.Name = "gridControlKapanan";
            this.gridControlKapanan.Size = new System.Drawing.Size(2068, 374);
            this.gridControlKapanan.TabIndex = 5;
            this.gridControlKapanan.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewKapanan});
            // 
            // gridViewKapanan
            // 
            this.gridViewKapanan.DetailHeight = 512;
            this.gridViewKapanan.FixedLineWidth = 3;
            this.gridViewKapanan.GridControl = this.gridControlKapanan;
            this.gridViewKapanan.Name = "gridViewKapanan";
            this.gridViewKapanan.OptionsView.ColumnAutoWidth = false;
            this.gridViewKapanan.OptionsView.ShowAutoFilterRow = true;
            this.gridViewKapanan.OptionsView.ShowFooter = true;
            this.gridViewKapanan.OptionsView.ShowGroupPanel = false;
            this.gridViewKapanan.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewKapanan_RowClick);
            this.gridViewKapanan.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.gridViewKapanan_CustomDrawFooterCell);
            this.gridViewKapanan.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewKapanan_RowCellStyle);
            // 
            // groupControlCari
            // 
            this.groupControlCari.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupControlCari.Controls.Add(this.layoutControlCari);
            this.groupControlCari.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControlCari.Location = new System.Drawing.Point(0, 193);
            this.groupControlCari.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupControlCari.Name = "groupControlCari";
            this.groupControlCari.Padding = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.groupControlCari.Size = new System.Drawing.Size(2074, 111);
            this.groupControlCari.TabIndex = 4;
            this.groupControlCari.Text = "Cari Hesap Bilgileri";
            // 
            // layoutControlCari
            // 
            this.layoutControlCari.Controls.Add(this.txtCariUnvan);
            this.layoutControlCari.Controls.Add(this.txtCariKod);
            this.layoutControlCari.Controls.Add(this.lookupdoviz);
            this.layoutControlCari.Controls.Add(this.txtBorc);
            this.layoutControlCari.Controls.Add(this.txtAlacak);
            this.layoutControlCari.Controls.Add(this.txtKapanan);
            this.layoutControlCari.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlCari.Location = new System.Drawing.Point(10, 41);
            this.layoutControlCari.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.layoutControlCari.Name = "layoutControlCari";
            this.layoutControlCari.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(878, 0, 650, 400);
            this.layoutControlCari.Padding = new System.Windows.Forms.Padding(15, 15, 15, 15);
            this.layoutControlCari.Root = this.layoutControlGroupCari;
            this.layoutControlCari.Size = new System.Drawing.Size(2054, 61);
            this.layoutControlCari.TabIndex = 0;
            this.layoutControlCari.Text = "layoutControl3";
            // 
            // txtCariUnvan
            // 
            this.txtCariUnvan.Location = new System.Drawing.Point(213, 26);
            this.txtCariUnvan.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtCariUnvan.Name = "txtCariUnvan";
            this.txtCariUnvan.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtCariUnvan.Properties.Appearance.Options.UseFont = true;
            this.txtCariUnvan.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txtCariUnvan.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtCariUnvan.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtCariUnvan.Size = new System.Drawing.Size(669, 28);
            this.txtCariUnvan.StyleController = this.layoutControlCari;
            this.txtCariUnvan.TabIndex = 13;
            this.txtCariUnvan.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtCariUnvan_ButtonClick);
            // 
            // txtCariKod
            // 
            this.txtCariKod.EditValue = "";
            this.txtCariKod.Location = new System.Drawing.Point(3, 26);
            this.txtCariKod.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtCariKod.Name = "txtCariKod";
            this.txtCariKod.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtCariKod.Properties.Appearance.Options.UseFont = true;
            this.txtCariKod.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txtCariKod.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtCariKod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtCariKod.Size = new System.Drawing.Size(204, 28);
            this.txtCariKod.StyleController = this.layoutControlCari;
            this.txtCariKod.TabIndex = 16;
            this.txtCariKod.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtCariKod_ButtonClick);
            this.txtCariKod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCariKod_KeyDown);
            // 
            // lookupdoviz
            // 
            this.lookupdoviz.Location = new System.Drawing.Point(888, 26);
            this.lookupdoviz.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lookupdoviz.Name = "lookupdoviz";
            this.lookupdoviz.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lookupdoviz.Properties.Appearance.Options.UseFont = true;
            this.lookupdoviz.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.lookupdoviz.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.lookupdoviz.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupdoviz.Properties.NullText = "";
            this.lookupdoviz.Properties.ShowHeader = false;
            this.lookupdoviz.Size = new System.Drawing.Size(282, 28);
            this.lookupdoviz.StyleController = this.layoutControlCari;
            this.lookupdoviz.TabIndex = 15;
            // 
            // txtBorc
            // 
            this.txtBorc.Location = new System.Drawing.Point(1258, 32);
            this.txtBorc.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtBorc.MenuManager = this.ribbon;
            this.txtBorc.Name = "txtBorc";
            this.txtBorc.Size = new System.Drawing.Size(212, 26);
            this.txtBorc.StyleController = this.layoutControlCari;
            this.txtBorc.TabIndex = 17;
            // 
            // txtAlacak
            // 
            this.txtAlacak.Location = new System.Drawing.Point(1558, 32);
            this.txtAlacak.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtAlacak.MenuManager = this.ribbon;
            this.txtAlacak.Name = "txtAlacak";
            this.txtAlacak.Size = new System.Drawing.Size(191, 26);
            this.txtAlacak.StyleController = this.layoutControlCari;
            this.txtAlacak.TabIndex = 18;
            // 
            // txtKapanan
            // 
            this.txtKapanan.Location = new System.Drawing.Point(1837, 32);
            this.txtKapanan.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtKapanan.MenuManager = this.ribbon;
            this.txtKapanan.Name = "txtKapanan";
            this.txtKapanan.Size = new System.Drawing.Size(214, 26);
            this.txtKapanan.StyleController = this.layoutControlCari;
            this.txtKapanan.TabIndex = 19;
            // 
            // layoutControlGroupCari
            // 
            this.layoutControlGroupCari.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupCari.GroupBordersVisible = false;
            this.layoutControlGroupCari.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.layoutControlItem7,
            this.layoutControlItem4,
            this.layoutControlItem6,
            this.layoutControlItem2,
            this.layoutControlItem5,
            this.layoutControlItem3});
            this.layoutControlGroupCari.Name = "Root";
            this.layoutControlGroupCari.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroupCari.Size = new System.Drawing.Size(2054, 61);
            this.layoutControlGroupCari.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(1173, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(881, 29);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.txtCariKod;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(210, 60);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(210, 60);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(210, 61);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "Cari Kod";
            this.layoutControlItem7.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(78, 19);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtCariUnvan;
            this.layoutControlItem4.Location = new System.Drawing.Point(210, 0);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(675, 60);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(675, 60);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(675, 61);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "Cari Unvan";
            this.layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(78, 19);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.lookupdoviz;
            this.layoutControlItem6.Location = new System.Drawing.Point(885, 0);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(288, 60);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(288, 60);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(288, 61);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "Döviz";
            this.layoutControlItem6.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(78, 19);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtBorc;
            this.layoutControlItem2.Location = new System.Drawing.Point(1173, 29);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(300, 32);
            this.layoutControlItem2.Text = " ";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(78, 19);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtKapanan;
            this.layoutControlItem5.Location = new System.Drawing.Point(1752, 29);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(302, 32);
            this.layoutControlItem5.Text = " ";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(78, 19);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtAlacak;
            this.layoutControlItem3.Location = new System.Drawing.Point(1473, 29);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(279, 32);
            this.layoutControlItem3.Text = " ";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(78, 19);
            // 
            // frm_199_cariesleme
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(2074, 1141);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.groupControlCari);
            this.Controls.Add(this.ribbon);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "frm_199_cariesleme";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frm_199_cariesleme";
            this.Load += new System.EventHandler(this.frm_199_cariesleme_Load);
            this.Resize += new System.EventHandler(this.frm_199_cariesleme_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.pageborcalacak.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlBorc)).EndInit();
            this.groupControlBorc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlBorc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBorc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlAlacak)).EndInit();
            this.groupControlAlacak.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAlacak)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAlacak)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBorcAlacak)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlKapananlar)).EndInit();
            this.groupControlKapananlar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlKapanan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewKapanan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlCari)).EndInit();
            this.groupControlCari.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlCari)).EndInit();
            this.layoutControlCari.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCariUnvan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCariKod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupdoviz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBorc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlacak.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKapanan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupCari)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage pageborcalacak;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlBorcAlacak;
        private DevExpress.XtraEditors.GroupControl groupControlCari;
        private DevExpress.XtraLayout.LayoutControl layoutControlCari;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupCari;
        private DevExpress.XtraEditors.GroupControl groupControlBorc;
        private DevExpress.XtraGrid.GridControl gridControlBorc;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewBorc;
        private DevExpress.XtraEditors.GroupControl groupControlAlacak;
        private DevExpress.XtraGrid.GridControl gridControlAlacak;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAlacak;
        private DevExpress.XtraBars.BarButtonItem btnListele;
        private DevExpress.XtraEditors.LookUpEdit lookupdoviz;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.ButtonEdit txtCariKod;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.ButtonEdit txtCariUnvan;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraBars.BarButtonItem btnkapamasil;
        private DevExpress.XtraBars.BarButtonItem btnBorcAlacakKapama;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.GroupControl groupControlKapananlar;
        private DevExpress.XtraGrid.GridControl gridControlKapanan;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewKapanan;
        private DevExpress.XtraBars.BarButtonItem btnTemizle;
        private DevExpress.XtraBars.BarButtonItem btnborcselectall;
        private DevExpress.XtraBars.BarButtonItem btnborcremoveall;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarButtonItem btnalacakselectall;
        private DevExpress.XtraBars.BarButtonItem btnalacakremoveall;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.BarButtonItem btnkapamaselectall;
        private DevExpress.XtraBars.BarButtonItem btnkapamaremoveall;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraBars.BarButtonItem btnileri;
        private DevExpress.XtraBars.BarButtonItem btngeri;
        private DevExpress.XtraBars.BarButtonItem btnOtomatikKapat;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraBars.BarButtonItem btnGorunum;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup6;
        private DevExpress.XtraBars.BarButtonItem btnGorunumsil;
        private DevExpress.XtraBars.BarButtonItem btnGorunumBorc;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraEditors.TextEdit txtBorc;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.TextEdit txtAlacak;
        private DevExpress.XtraEditors.TextEdit txtKapanan;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraBars.BarButtonItem btnExcelAktar;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup7;
    }
}
