namespace BririLix.FinansYonetimi.Evraklar
{
    partial class frm_346_topluevrakkapama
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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_346_topluevrakkapama));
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions8 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject29 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject30 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject31 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject32 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gridviewsatirdetay = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridcontrolevrak = new DevExpress.XtraGrid.GridControl();
            this.gridviewevrak = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnyeni = new DevExpress.XtraBars.BarButtonItem();
            this.btnkaydet = new DevExpress.XtraBars.BarButtonItem();
            this.btnyapistir = new DevExpress.XtraBars.BarButtonItem();
            this.btnaktarim = new DevExpress.XtraBars.BarButtonItem();
            this.btnxlsx = new DevExpress.XtraBars.BarButtonItem();
            this.btniptallistele = new DevExpress.XtraBars.BarButtonItem();
            this.btniptalet = new DevExpress.XtraBars.BarButtonItem();
            this.btntasarla = new DevExpress.XtraBars.BarButtonItem();
            this.btnraporlistele = new DevExpress.XtraBars.BarButtonItem();
            this.btnayarkaydet = new DevExpress.XtraBars.BarButtonItem();
            this.btnAlbarakaBankaTalimatiOlustur = new DevExpress.XtraBars.BarButtonItem();
            this.btnAlbarakaTopluOdemeExcel = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonpagekapama = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonpageiptal = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonpagerapor = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.pagekapama = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.spinodemeno = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtprojekodu = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtsorumluluk = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtevraakseri = new DevExpress.XtraEditors.TextEdit();
            this.txtbankaadi = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtbankakodu = new DevExpress.XtraEditors.ButtonEdit();
            this.dttarih = new DevExpress.XtraEditors.DateEdit();
            this.pageayarlar = new DevExpress.XtraTab.XtraTabPage();
            this.txtAlbakaraExcelKayitPath = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.txtAlbakaraExcelSablonPath = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.pageiptal = new DevExpress.XtraTab.XtraTabPage();
            this.gridcontroliptal = new DevExpress.XtraGrid.GridControl();
            this.gridviewiptal = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.spiniptalodemeno = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.dtiptaltarihi = new DevExpress.XtraEditors.DateEdit();
            this.pagerapor = new DevExpress.XtraTab.XtraTabPage();
            this.gridcontrolrapor = new DevExpress.XtraGrid.GridControl();
            this.gridviewrapor = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.dtraporsontarih = new DevExpress.XtraEditors.DateEdit();
            this.dtraporilktarih = new DevExpress.XtraEditors.DateEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.txtraporcariunvan = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txtraporcarikod = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txtraporbelgeno = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gridviewsatirdetay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridcontrolevrak)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridviewevrak)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.pagekapama.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinodemeno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtprojekodu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsorumluluk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtevraakseri.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtbankaadi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtbankakodu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dttarih.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dttarih.Properties)).BeginInit();
            this.pageayarlar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlbakaraExcelKayitPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlbakaraExcelSablonPath.Properties)).BeginInit();
            this.pageiptal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridcontroliptal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridviewiptal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spiniptalodemeno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtiptaltarihi.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtiptaltarihi.Properties)).BeginInit();
            this.pagerapor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridcontrolrapor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridviewrapor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtraporsontarih.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtraporsontarih.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtraporilktarih.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtraporilktarih.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtraporcariunvan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtraporcarikod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtraporbelgeno.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridviewsatirdetay
            // 
            this.gridviewsatirdetay.DetailHeight = 512;
            this.gridviewsatirdetay.FixedLineWidth = 3;
            this.gridviewsatirdetay.GridControl = this.gridcontrolevrak;
            this.gridviewsatirdetay.Name = "gridviewsatirdetay";
            this.gridviewsatirdetay.OptionsBehavior.Editable = false;
            this.gridviewsatirdetay.OptionsView.ColumnAutoWidth = false;
            this.gridviewsatirdetay.OptionsView.ShowFooter = true;
            this.gridviewsatirdetay.OptionsView.ShowGroupPanel = false;
            // 
            // gridcontrolevrak
            // 
            this.gridcontrolevrak.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridcontrolevrak.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            gridLevelNode1.LevelTemplate = this.gridviewsatirdetay;
            gridLevelNode1.RelationName = "dscha";
            this.gridcontrolevrak.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridcontrolevrak.Location = new System.Drawing.Point(0, 155);
            this.gridcontrolevrak.MainView = this.gridviewevrak;
            this.gridcontrolevrak.Margin = new System.Windows.Forms.Padding(4);
            this.gridcontrolevrak.MenuManager = this.ribbon;
            this.gridcontrolevrak.Name = "gridcontrolevrak";
            this.gridcontrolevrak.Size = new System.Drawing.Size(1228, 408);
            this.gridcontrolevrak.TabIndex = 1;
            this.gridcontrolevrak.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridviewevrak,
            this.gridviewsatirdetay});
            // 
            // gridviewevrak
            // 
            this.gridviewevrak.DetailHeight = 512;
            this.gridviewevrak.FixedLineWidth = 3;
            this.gridviewevrak.GridControl = this.gridcontrolevrak;
            this.gridviewevrak.Name = "gridviewevrak";
            this.gridviewevrak.OptionsBehavior.Editable = false;
            this.gridviewevrak.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridviewevrak.OptionsView.ColumnAutoWidth = false;
            this.gridviewevrak.OptionsView.ShowFooter = true;
            this.gridviewevrak.OptionsView.ShowGroupPanel = false;
            this.gridviewevrak.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridviewevrak_RowCellStyle);
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.ribbon.SearchEditItem,
            this.btnyeni,
            this.btnkaydet,
            this.btnyapistir,
            this.btnaktarim,
            this.btnxlsx,
            this.btniptallistele,
            this.btniptalet,
            this.btntasarla,
            this.btnraporlistele,
            this.btnayarkaydet,
            this.btnAlbarakaBankaTalimatiOlustur,
            this.btnAlbarakaTopluOdemeExcel});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.Margin = new System.Windows.Forms.Padding(4);
            this.ribbon.MaxItemId = 16;
            this.ribbon.Name = "ribbon";
            this.ribbon.OptionsMenuMinWidth = 495;
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonpagekapama,
            this.ribbonpageiptal,
            this.ribbonpagerapor});
            this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1});
            this.ribbon.Size = new System.Drawing.Size(1230, 231);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.SelectedPageChanged += new System.EventHandler(this.ribbon_SelectedPageChanged);
            // 
            // btnyeni
            // 
            this.btnyeni.Caption = "Yeni";
            this.btnyeni.Id = 1;
            this.btnyeni.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnyeni.ImageOptions.Image")));
            this.btnyeni.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnyeni.ImageOptions.LargeImage")));
            this.btnyeni.Name = "btnyeni";
            this.btnyeni.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnyeni_ItemClick);
            // 
            // btnkaydet
            // 
            this.btnkaydet.Caption = "Kaydet";
            this.btnkaydet.Id = 2;
            this.btnkaydet.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnkaydet.ImageOptions.Image")));
            this.btnkaydet.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnkaydet.ImageOptions.LargeImage")));
            this.btnkaydet.Name = "btnkaydet";
            this.btnkaydet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnkaydet_ItemClick);
            // 
            // btnyapistir
            // 
            this.btnyapistir.Caption = "Yapıştır";
            this.btnyapistir.Id = 3;
            this.btnyapistir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnyapistir.ImageOptions.Image")));
            this.btnyapistir.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnyapistir.ImageOptions.LargeImage")));
            this.btnyapistir.Name = "btnyapistir";
            this.btnyapistir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnyapistir_ItemClick);
            // 
            // btnaktarim
            // 
            this.btnaktarim.Caption = "Excel Aktar";
            this.btnaktarim.Id = 4;
            this.btnaktarim.Name = "btnaktarim";
            this.btnaktarim.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnaktarim.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnaktarim_ItemClick);
            // 
            // btnxlsx
            // 
            this.btnxlsx.Caption = "Excel Aktar";
            this.btnxlsx.Id = 5;
            this.btnxlsx.Name = "btnxlsx";
            this.btnxlsx.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnxlsx.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnxlsx_ItemClick);
            // 
            // btniptallistele
            // 
            this.btniptallistele.Caption = "Listele";
            this.btniptallistele.Id = 8;
            this.btniptallistele.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btniptallistele.ImageOptions.Image")));
            this.btniptallistele.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btniptallistele.ImageOptions.LargeImage")));
            this.btniptallistele.Name = "btniptallistele";
            this.btniptallistele.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btniptallistele_ItemClick);
            // 
            // btniptalet
            // 
            this.btniptalet.Caption = "Ödemeyi İptal Et";
            this.btniptalet.Id = 9;
            this.btniptalet.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btniptalet.ImageOptions.Image")));
            this.btniptalet.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btniptalet.ImageOptions.LargeImage")));
            this.btniptalet.Name = "btniptalet";
            this.btniptalet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btniptalet_ItemClick);
            // 
            // btntasarla
            // 
            this.btntasarla.Caption = "barButtonItem1";
            this.btntasarla.Id = 10;
            this.btntasarla.Name = "btntasarla";
            // 
            // btnraporlistele
            // 
            this.btnraporlistele.Caption = "Listele";
            this.btnraporlistele.Id = 11;
            this.btnraporlistele.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnraporlistele.ImageOptions.Image")));
            this.btnraporlistele.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnraporlistele.ImageOptions.LargeImage")));
            this.btnraporlistele.Name = "btnraporlistele";
            this.btnraporlistele.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnraporlistele_ItemClick);
            // 
            // btnayarkaydet
            // 
            this.btnayarkaydet.Caption = "Ayarları Kaydet";
            this.btnayarkaydet.Id = 12;
            this.btnayarkaydet.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnayarkaydet.ImageOptions.Image")));
            this.btnayarkaydet.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnayarkaydet.ImageOptions.LargeImage")));
            this.btnayarkaydet.Name = "btnayarkaydet";
            this.btnayarkaydet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnayarkaydet_ItemClick);
            // 
            // btnAlbarakaBankaTalimatiOlustur
            // 
            this.btnAlbarakaBankaTalimatiOlustur.Caption = "Albaraka Talimatı Yazdır (Eski)";
            this.btnAlbarakaBankaTalimatiOlustur.Id = 14;
            this.btnAlbarakaBankaTalimatiOlustur.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAlbarakaBankaTalimatiOlustur.ImageOptions.SvgImage")));
            this.btnAlbarakaBankaTalimatiOlustur.Name = "btnAlbarakaBankaTalimatiOlustur";
            this.btnAlbarakaBankaTalimatiOlustur.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnAlbarakaBankaTalimatiOlustur.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAlbarakaBankaTalimatiOlustur_ItemClick);
            // 
            // btnAlbarakaTopluOdemeExcel
            // 
            this.btnAlbarakaTopluOdemeExcel.Caption = "Albaraka Talimatı Yazdır";
            this.btnAlbarakaTopluOdemeExcel.Id = 15;
            this.btnAlbarakaTopluOdemeExcel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAlbarakaTopluOdemeExcel.ImageOptions.SvgImage")));
            this.btnAlbarakaTopluOdemeExcel.Name = "btnAlbarakaTopluOdemeExcel";
            this.btnAlbarakaTopluOdemeExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAlbarakaTopluOdemeExcel_ItemClick);
            // 
            // ribbonpagekapama
            // 
            this.ribbonpagekapama.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2,
            this.ribbonPageGroup5});
            this.ribbonpagekapama.Name = "ribbonpagekapama";
            this.ribbonpagekapama.Text = "Havale ve Fat. Kapama Operasyonu";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.AllowTextClipping = false;
            this.ribbonPageGroup1.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup1.ItemLinks.Add(this.btnyeni);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnkaydet);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnyapistir);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Operasyonlar";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnaktarim);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnxlsx);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnAlbarakaBankaTalimatiOlustur);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnAlbarakaTopluOdemeExcel);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Aktarım";
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.AllowTextClipping = false;
            this.ribbonPageGroup5.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup5.ItemLinks.Add(this.btnayarkaydet);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.Text = "Ayarlar";
            // 
            // ribbonpageiptal
            // 
            this.ribbonpageiptal.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup3});
            this.ribbonpageiptal.Name = "ribbonpageiptal";
            this.ribbonpageiptal.Text = "Ödeme İptali";
            this.ribbonpageiptal.Visible = false;
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.AllowTextClipping = false;
            this.ribbonPageGroup3.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup3.ItemLinks.Add(this.btniptallistele);
            this.ribbonPageGroup3.ItemLinks.Add(this.btniptalet);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "Operasyonlar";
            // 
            // ribbonpagerapor
            // 
            this.ribbonpagerapor.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup4});
            this.ribbonpagerapor.Name = "ribbonpagerapor";
            this.ribbonpagerapor.Text = "Rapor";
            this.ribbonpagerapor.Visible = false;
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.AllowTextClipping = false;
            this.ribbonPageGroup4.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup4.ItemLinks.Add(this.btnraporlistele);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "İşlemler";
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 829);
            this.ribbonStatusBar.Margin = new System.Windows.Forms.Padding(4);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1230, 36);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Right;
            this.xtraTabControl1.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 231);
            this.xtraTabControl1.Margin = new System.Windows.Forms.Padding(4);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.pagekapama;
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabControl1.Size = new System.Drawing.Size(1230, 598);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pageayarlar,
            this.pagekapama,
            this.pageiptal,
            this.pagerapor});
            // 
            // pagekapama
            // 
            this.pagekapama.Controls.Add(this.gridcontrolevrak);
            this.pagekapama.Controls.Add(this.groupControl1);
            this.pagekapama.Margin = new System.Windows.Forms.Padding(4);
            this.pagekapama.Name = "pagekapama";
            this.pagekapama.Size = new System.Drawing.Size(1228, 563);
            this.pagekapama.Text = "Evrak Bilgileri";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.spinodemeno);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.txtprojekodu);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.txtsorumluluk);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.txtevraakseri);
            this.groupControl1.Controls.Add(this.txtbankaadi);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.txtbankakodu);
            this.groupControl1.Controls.Add(this.dttarih);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Margin = new System.Windows.Forms.Padding(4);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(1228, 155);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "groupControl1";
            // 
            // spinodemeno
            // 
            this.spinodemeno.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinodemeno.Location = new System.Drawing.Point(260, 32);
            this.spinodemeno.Margin = new System.Windows.Forms.Padding(4);
            this.spinodemeno.MenuManager = this.ribbon;
            this.spinodemeno.Name = "spinodemeno";
            this.spinodemeno.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinodemeno.Properties.IsFloatValue = false;
            this.spinodemeno.Properties.Mask.EditMask = "N00";
            this.spinodemeno.Size = new System.Drawing.Size(45, 28);
            this.spinodemeno.TabIndex = 2;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(754, 113);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(78, 19);
            this.labelControl6.TabIndex = 11;
            this.labelControl6.Text = "Proje Kodu";
            // 
            // txtprojekodu
            // 
            this.txtprojekodu.EditValue = "";
            this.txtprojekodu.Location = new System.Drawing.Point(898, 108);
            this.txtprojekodu.Margin = new System.Windows.Forms.Padding(4);
            this.txtprojekodu.MenuManager = this.ribbon;
            this.txtprojekodu.Name = "txtprojekodu";
            this.txtprojekodu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtprojekodu.Size = new System.Drawing.Size(254, 26);
            this.txtprojekodu.TabIndex = 12;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(754, 75);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(139, 19);
            this.labelControl5.TabIndex = 9;
            this.labelControl5.Text = "Sorumluluk Merkezi";
            // 
            // txtsorumluluk
            // 
            this.txtsorumluluk.EditValue = "";
            this.txtsorumluluk.Location = new System.Drawing.Point(898, 70);
            this.txtsorumluluk.Margin = new System.Windows.Forms.Padding(4);
            this.txtsorumluluk.MenuManager = this.ribbon;
            this.txtsorumluluk.Name = "txtsorumluluk";
            this.txtsorumluluk.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtsorumluluk.Size = new System.Drawing.Size(254, 26);
            this.txtsorumluluk.TabIndex = 10;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(754, 37);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(71, 19);
            this.labelControl4.TabIndex = 7;
            this.labelControl4.Text = "Evrak Seri";
            // 
            // txtevraakseri
            // 
            this.txtevraakseri.EditValue = "23";
            this.txtevraakseri.Location = new System.Drawing.Point(898, 32);
            this.txtevraakseri.Margin = new System.Windows.Forms.Padding(4);
            this.txtevraakseri.MenuManager = this.ribbon;
            this.txtevraakseri.Name = "txtevraakseri";
            this.txtevraakseri.Size = new System.Drawing.Size(150, 26);
            this.txtevraakseri.TabIndex = 8;
            // 
            // txtbankaadi
            // 
            this.txtbankaadi.Location = new System.Drawing.Point(123, 108);
            this.txtbankaadi.Margin = new System.Windows.Forms.Padding(4);
            this.txtbankaadi.MenuManager = this.ribbon;
            this.txtbankaadi.Name = "txtbankaadi";
            this.txtbankaadi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtbankaadi.Size = new System.Drawing.Size(472, 26);
            this.txtbankaadi.TabIndex = 6;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(16, 113);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(71, 19);
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Text = "Banka Adı";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(16, 75);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(83, 19);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "Banka Kodu";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(16, 37);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(37, 19);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Tarih";
            // 
            // txtbankakodu
            // 
            this.txtbankakodu.EditValue = "102.01.01.001";
            this.txtbankakodu.Location = new System.Drawing.Point(123, 70);
            this.txtbankakodu.Margin = new System.Windows.Forms.Padding(4);
            this.txtbankakodu.MenuManager = this.ribbon;
            this.txtbankakodu.Name = "txtbankakodu";
            this.txtbankakodu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtbankakodu.Size = new System.Drawing.Size(182, 26);
            this.txtbankakodu.TabIndex = 4;
            this.txtbankakodu.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtveritabanikodu_ButtonClick);
            // 
            // dttarih
            // 
            this.dttarih.EditValue = null;
            this.dttarih.Location = new System.Drawing.Point(123, 32);
            this.dttarih.Margin = new System.Windows.Forms.Padding(4);
            this.dttarih.MenuManager = this.ribbon;
            this.dttarih.Name = "dttarih";
            this.dttarih.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dttarih.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dttarih.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dttarih.Size = new System.Drawing.Size(135, 26);
            this.dttarih.TabIndex = 1;
            // 
            // pageayarlar
            // 
            this.pageayarlar.Controls.Add(this.txtAlbakaraExcelKayitPath);
            this.pageayarlar.Controls.Add(this.labelControl14);
            this.pageayarlar.Controls.Add(this.txtAlbakaraExcelSablonPath);
            this.pageayarlar.Controls.Add(this.labelControl7);
            this.pageayarlar.Margin = new System.Windows.Forms.Padding(4);
            this.pageayarlar.Name = "pageayarlar";
            this.pageayarlar.Size = new System.Drawing.Size(1228, 563);
            this.pageayarlar.Text = "Ayarlar";
            // 
            // txtAlbakaraExcelKayitPath
            // 
            this.txtAlbakaraExcelKayitPath.EditValue = "";
            this.txtAlbakaraExcelKayitPath.Location = new System.Drawing.Point(270, 58);
            this.txtAlbakaraExcelKayitPath.Margin = new System.Windows.Forms.Padding(4);
            this.txtAlbakaraExcelKayitPath.MenuManager = this.ribbon;
            this.txtAlbakaraExcelKayitPath.Name = "txtAlbakaraExcelKayitPath";
            this.txtAlbakaraExcelKayitPath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtAlbakaraExcelKayitPath.Size = new System.Drawing.Size(800, 26);
            this.txtAlbakaraExcelKayitPath.TabIndex = 10;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(20, 63);
            this.labelControl14.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(188, 19);
            this.labelControl14.TabIndex = 9;
            this.labelControl14.Text = "Albaraka Excel Dosya Yolu";
            // 
            // txtAlbakaraExcelSablonPath
            // 
            this.txtAlbakaraExcelSablonPath.EditValue = "";
            this.txtAlbakaraExcelSablonPath.Location = new System.Drawing.Point(270, 20);
            this.txtAlbakaraExcelSablonPath.Margin = new System.Windows.Forms.Padding(4);
            this.txtAlbakaraExcelSablonPath.MenuManager = this.ribbon;
            this.txtAlbakaraExcelSablonPath.Name = "txtAlbakaraExcelSablonPath";
            this.txtAlbakaraExcelSablonPath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtAlbakaraExcelSablonPath.Size = new System.Drawing.Size(800, 26);
            this.txtAlbakaraExcelSablonPath.TabIndex = 8;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(20, 25);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(241, 19);
            this.labelControl7.TabIndex = 7;
            this.labelControl7.Text = "Albaraka Excel Şablon Dosya Yolu";
            // 
            // pageiptal
            // 
            this.pageiptal.Controls.Add(this.gridcontroliptal);
            this.pageiptal.Controls.Add(this.groupControl2);
            this.pageiptal.Margin = new System.Windows.Forms.Padding(4);
            this.pageiptal.Name = "pageiptal";
            this.pageiptal.PageVisible = false;
            this.pageiptal.Size = new System.Drawing.Size(1228, 563);
            this.pageiptal.Text = "Ödeme İptali";
            // 
            // gridcontroliptal
            // 
            this.gridcontroliptal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridcontroliptal.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridcontroliptal.Location = new System.Drawing.Point(0, 61);
            this.gridcontroliptal.MainView = this.gridviewiptal;
            this.gridcontroliptal.Margin = new System.Windows.Forms.Padding(4);
            this.gridcontroliptal.MenuManager = this.ribbon;
            this.gridcontroliptal.Name = "gridcontroliptal";
            this.gridcontroliptal.Size = new System.Drawing.Size(1228, 502);
            this.gridcontroliptal.TabIndex = 2;
            this.gridcontroliptal.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridviewiptal});
            // 
            // gridviewiptal
            // 
            this.gridviewiptal.DetailHeight = 512;
            this.gridviewiptal.FixedLineWidth = 3;
            this.gridviewiptal.GridControl = this.gridcontroliptal;
            this.gridviewiptal.Name = "gridviewiptal";
            this.gridviewiptal.OptionsBehavior.Editable = false;
            this.gridviewiptal.OptionsView.ColumnAutoWidth = false;
            this.gridviewiptal.OptionsView.ShowFooter = true;
            this.gridviewiptal.OptionsView.ShowGroupPanel = false;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.spiniptalodemeno);
            this.groupControl2.Controls.Add(this.labelControl13);
            this.groupControl2.Controls.Add(this.dtiptaltarihi);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl2.Location = new System.Drawing.Point(0, 0);
            this.groupControl2.Margin = new System.Windows.Forms.Padding(4);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.ShowCaption = false;
            this.groupControl2.Size = new System.Drawing.Size(1228, 61);
            this.groupControl2.TabIndex = 1;
            this.groupControl2.Text = "groupControl2";
            // 
            // spiniptalodemeno
            // 
            this.spiniptalodemeno.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spiniptalodemeno.Location = new System.Drawing.Point(261, 16);
            this.spiniptalodemeno.Margin = new System.Windows.Forms.Padding(4);
            this.spiniptalodemeno.MenuManager = this.ribbon;
            this.spiniptalodemeno.Name = "spiniptalodemeno";
            this.spiniptalodemeno.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spiniptalodemeno.Properties.IsFloatValue = false;
            this.spiniptalodemeno.Properties.Mask.EditMask = "N00";
            this.spiniptalodemeno.Size = new System.Drawing.Size(45, 28);
            this.spiniptalodemeno.TabIndex = 2;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(18, 20);
            this.labelControl13.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(37, 19);
            this.labelControl13.TabIndex = 0;
            this.labelControl13.Text = "Tarih";
            // 
            // dtiptaltarihi
            // 
            this.dtiptaltarihi.EditValue = null;
            this.dtiptaltarihi.Location = new System.Drawing.Point(124, 16);
            this.dtiptaltarihi.Margin = new System.Windows.Forms.Padding(4);
            this.dtiptaltarihi.MenuManager = this.ribbon;
            this.dtiptaltarihi.Name = "dtiptaltarihi";
            this.dtiptaltarihi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtiptaltarihi.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtiptaltarihi.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtiptaltarihi.Size = new System.Drawing.Size(135, 26);
            this.dtiptaltarihi.TabIndex = 1;
            // 
            // pagerapor
            // 
            this.pagerapor.Controls.Add(this.gridcontrolrapor);
            this.pagerapor.Controls.Add(this.groupControl3);
            this.pagerapor.Margin = new System.Windows.Forms.Padding(4);
            this.pagerapor.Name = "pagerapor";
            this.pagerapor.PageVisible = false;
            this.pagerapor.Size = new System.Drawing.Size(1228, 563);
            this.pagerapor.Text = "Rapor";
            // 
            // gridcontrolrapor
            // 
            this.gridcontrolrapor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridcontrolrapor.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridcontrolrapor.Location = new System.Drawing.Point(0, 178);
            this.gridcontrolrapor.MainView = this.gridviewrapor;
            this.gridcontrolrapor.Margin = new System.Windows.Forms.Padding(4);
            this.gridcontrolrapor.MenuManager = this.ribbon;
            this.gridcontrolrapor.Name = "gridcontrolrapor";
            this.gridcontrolrapor.Size = new System.Drawing.Size(1228, 385);
            this.gridcontrolrapor.TabIndex = 3;
            this.gridcontrolrapor.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridviewrapor});
            // 
            // gridviewrapor
            // 
            this.gridviewrapor.DetailHeight = 512;
            this.gridviewrapor.FixedLineWidth = 3;
            this.gridviewrapor.GridControl = this.gridcontrolrapor;
            this.gridviewrapor.Name = "gridviewrapor";
            this.gridviewrapor.OptionsBehavior.Editable = false;
            this.gridviewrapor.OptionsMenu.ShowGroupSummaryEditorItem = true;
            this.gridviewrapor.OptionsView.ColumnAutoWidth = false;
            this.gridviewrapor.OptionsView.ShowFooter = true;
            this.gridviewrapor.OptionsView.ShowGroupPanel = false;
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.dtraporsontarih);
            this.groupControl3.Controls.Add(this.dtraporilktarih);
            this.groupControl3.Controls.Add(this.labelControl12);
            this.groupControl3.Controls.Add(this.txtraporcariunvan);
            this.groupControl3.Controls.Add(this.labelControl10);
            this.groupControl3.Controls.Add(this.txtraporcarikod);
            this.groupControl3.Controls.Add(this.labelControl11);
            this.groupControl3.Controls.Add(this.labelControl9);
            this.groupControl3.Controls.Add(this.labelControl8);
            this.groupControl3.Controls.Add(this.txtraporbelgeno);
            this.groupControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl3.Location = new System.Drawing.Point(0, 0);
            this.groupControl3.Margin = new System.Windows.Forms.Padding(4);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.ShowCaption = false;
            this.groupControl3.Size = new System.Drawing.Size(1228, 178);
            this.groupControl3.TabIndex = 2;
            this.groupControl3.Text = "groupControl3";
            // 
            // dtraporsontarih
            // 
            this.dtraporsontarih.EditValue = null;
            this.dtraporsontarih.Location = new System.Drawing.Point(418, 16);
            this.dtraporsontarih.Margin = new System.Windows.Forms.Padding(4);
            this.dtraporsontarih.MenuManager = this.ribbon;
            this.dtraporsontarih.Name = "dtraporsontarih";
            this.dtraporsontarih.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtraporsontarih.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtraporsontarih.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtraporsontarih.Size = new System.Drawing.Size(135, 26);
            this.dtraporsontarih.TabIndex = 14;
            // 
            // dtraporilktarih
            // 
            this.dtraporilktarih.EditValue = null;
            this.dtraporilktarih.Location = new System.Drawing.Point(124, 16);
            this.dtraporilktarih.Margin = new System.Windows.Forms.Padding(4);
            this.dtraporilktarih.MenuManager = this.ribbon;
            this.dtraporilktarih.Name = "dtraporilktarih";
            this.dtraporilktarih.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtraporilktarih.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtraporilktarih.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtraporilktarih.Size = new System.Drawing.Size(135, 26);
            this.dtraporilktarih.TabIndex = 13;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(18, 134);
            this.labelControl12.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(63, 19);
            this.labelControl12.TabIndex = 11;
            this.labelControl12.Text = "Belge No";
            // 
            // txtraporcariunvan
            // 
            this.txtraporcariunvan.Location = new System.Drawing.Point(124, 92);
            this.txtraporcariunvan.Margin = new System.Windows.Forms.Padding(4);
            this.txtraporcariunvan.MenuManager = this.ribbon;
            this.txtraporcariunvan.Name = "txtraporcariunvan";
            this.txtraporcariunvan.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtraporcariunvan.Size = new System.Drawing.Size(429, 26);
            this.txtraporcariunvan.TabIndex = 10;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(18, 96);
            this.labelControl10.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(78, 19);
            this.labelControl10.TabIndex = 9;
            this.labelControl10.Text = "Cari Unvan";
            // 
            // txtraporcarikod
            // 
            this.txtraporcarikod.Location = new System.Drawing.Point(124, 54);
            this.txtraporcarikod.Margin = new System.Windows.Forms.Padding(4);
            this.txtraporcarikod.MenuManager = this.ribbon;
            this.txtraporcarikod.Name = "txtraporcarikod";
            this.txtraporcarikod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtraporcarikod.Size = new System.Drawing.Size(252, 26);
            this.txtraporcarikod.TabIndex = 8;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(18, 58);
            this.labelControl11.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(60, 19);
            this.labelControl11.TabIndex = 7;
            this.labelControl11.Text = "Cari Kod";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(309, 20);
            this.labelControl9.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(69, 19);
            this.labelControl9.TabIndex = 2;
            this.labelControl9.Text = "Son Tarih";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(18, 20);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(60, 19);
            this.labelControl8.TabIndex = 0;
            this.labelControl8.Text = "İlk Tarih";
            // 
            // txtraporbelgeno
            // 
            this.txtraporbelgeno.Location = new System.Drawing.Point(124, 130);
            this.txtraporbelgeno.Margin = new System.Windows.Forms.Padding(4);
            this.txtraporbelgeno.MenuManager = this.ribbon;
            this.txtraporbelgeno.Name = "txtraporbelgeno";
            this.txtraporbelgeno.Size = new System.Drawing.Size(429, 26);
            this.txtraporbelgeno.TabIndex = 12;
            // 
            // frm_346_topluevrakkapama
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1230, 865);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frm_346_topluevrakkapama";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frm_67_toplufaturakapama";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frm_67_toplufaturakapama_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridviewsatirdetay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridcontrolevrak)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridviewevrak)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.pagekapama.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinodemeno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtprojekodu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsorumluluk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtevraakseri.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtbankaadi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtbankakodu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dttarih.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dttarih.Properties)).EndInit();
            this.pageayarlar.ResumeLayout(false);
            this.pageayarlar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlbakaraExcelKayitPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlbakaraExcelSablonPath.Properties)).EndInit();
            this.pageiptal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridcontroliptal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridviewiptal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spiniptalodemeno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtiptaltarihi.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtiptaltarihi.Properties)).EndInit();
            this.pagerapor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridcontrolrapor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridviewrapor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            this.groupControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtraporsontarih.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtraporsontarih.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtraporilktarih.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtraporilktarih.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtraporcariunvan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtraporcarikod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtraporbelgeno.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonpagekapama;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage pagekapama;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraBars.BarButtonItem btnyeni;
        private DevExpress.XtraGrid.GridControl gridcontrolevrak;
        private DevExpress.XtraGrid.Views.Grid.GridView gridviewevrak;
        private DevExpress.XtraBars.BarButtonItem btnkaydet;
        private DevExpress.XtraBars.BarButtonItem btnyapistir;
        private DevExpress.XtraEditors.DateEdit dttarih;
        private DevExpress.XtraEditors.ButtonEdit txtbankakodu;
        private DevExpress.XtraEditors.SpinEdit spinodemeno;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.ButtonEdit txtprojekodu;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ButtonEdit txtsorumluluk;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtevraakseri;
        private DevExpress.XtraEditors.ButtonEdit txtbankaadi;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridviewsatirdetay;
        private DevExpress.XtraBars.BarButtonItem btnaktarim;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarButtonItem btnxlsx;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraTab.XtraTabPage pageayarlar;
        private DevExpress.XtraEditors.ButtonEdit txtAlbakaraExcelSablonPath;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonpageiptal;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.BarButtonItem btniptallistele;
        private DevExpress.XtraBars.BarButtonItem btniptalet;
        private DevExpress.XtraTab.XtraTabPage pageiptal;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.SpinEdit spiniptalodemeno;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.DateEdit dtiptaltarihi;
        private DevExpress.XtraGrid.GridControl gridcontroliptal;
        private DevExpress.XtraGrid.Views.Grid.GridView gridviewiptal;
        private DevExpress.XtraBars.BarButtonItem btntasarla;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonpagerapor;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.BarButtonItem btnraporlistele;
        private DevExpress.XtraTab.XtraTabPage pagerapor;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.ButtonEdit txtraporcariunvan;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.ButtonEdit txtraporcarikod;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit txtraporbelgeno;
        private DevExpress.XtraGrid.GridControl gridcontrolrapor;
        private DevExpress.XtraGrid.Views.Grid.GridView gridviewrapor;
        private DevExpress.XtraEditors.DateEdit dtraporsontarih;
        private DevExpress.XtraEditors.DateEdit dtraporilktarih;
        private DevExpress.XtraBars.BarButtonItem btnayarkaydet;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraEditors.ButtonEdit txtAlbakaraExcelKayitPath;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraBars.BarButtonItem btnAlbarakaBankaTalimatiOlustur;
        private DevExpress.XtraBars.BarButtonItem btnAlbarakaTopluOdemeExcel;
    }
}
