namespace BririLix.StokYonetimi.Evraklar
{
    partial class frm_64_aracyukleme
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_64_aracyukleme));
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
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnyeni = new DevExpress.XtraBars.BarButtonItem();
            this.btnkaydet = new DevExpress.XtraBars.BarButtonItem();
            this.btnyenile = new DevExpress.XtraBars.BarButtonItem();
            this.btnyeniiade = new DevExpress.XtraBars.BarButtonItem();
            this.btnkaydetiade = new DevExpress.XtraBars.BarButtonItem();
            this.btnlistele = new DevExpress.XtraBars.BarButtonItem();
            this.btnxls = new DevExpress.XtraBars.BarButtonItem();
            this.btnxlsx = new DevExpress.XtraBars.BarButtonItem();
            this.btnxlsiade = new DevExpress.XtraBars.BarButtonItem();
            this.btnxlsxiade = new DevExpress.XtraBars.BarButtonItem();
            this.btntasarla = new DevExpress.XtraBars.BarButtonItem();
            this.btnyazdir = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonpagearacyukleme = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonpagearacyuklemeiade = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.pagearacyukleme = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlYukleme = new DevExpress.XtraGrid.GridControl();
            this.gridViewYukleme = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pagearacyuklemeiade = new DevExpress.XtraTab.XtraTabPage();
            this.gridcontrolyuklemeiade = new DevExpress.XtraGrid.GridControl();
            this.gridviewyuklemeiade = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtAciklama = new DevExpress.XtraEditors.TextEdit();
            this.txtKaynakdepono = new DevExpress.XtraEditors.ButtonEdit();
            this.txtKaynakdepoadi = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtdepono = new DevExpress.XtraEditors.ButtonEdit();
            this.txtdepoadi = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.dttarih = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.pagearacyukleme.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlYukleme)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewYukleme)).BeginInit();
            this.pagearacyuklemeiade.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridcontrolyuklemeiade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridviewyuklemeiade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAciklama.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKaynakdepono.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKaynakdepoadi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdepono.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdepoadi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dttarih.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dttarih.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.ribbon.SearchEditItem,
            this.btnyeni,
            this.btnkaydet,
            this.btnyenile,
            this.btnyeniiade,
            this.btnkaydetiade,
            this.btnlistele,
            this.btnxls,
            this.btnxlsx,
            this.btnxlsiade,
            this.btnxlsxiade,
            this.btntasarla,
            this.btnyazdir});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ribbon.MaxItemId = 14;
            this.ribbon.Name = "ribbon";
            this.ribbon.OptionsMenuMinWidth = 385;
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonpagearacyukleme,
            this.ribbonpagearacyuklemeiade});
            this.ribbon.Size = new System.Drawing.Size(885, 193);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.SelectedPageChanged += new System.EventHandler(this.ribbon_SelectedPageChanged);
            // 
            // btnyeni
            // 
            this.btnyeni.Caption = "YENİ";
            this.btnyeni.Id = 1;
            this.btnyeni.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnyeni.ImageOptions.Image")));
            this.btnyeni.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnyeni.ImageOptions.LargeImage")));
            this.btnyeni.Name = "btnyeni";
            this.btnyeni.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnyeni_ItemClick);
            // 
            // btnkaydet
            // 
            this.btnkaydet.Caption = "KAYDET";
            this.btnkaydet.Id = 2;
            this.btnkaydet.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnkaydet.ImageOptions.Image")));
            this.btnkaydet.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnkaydet.ImageOptions.LargeImage")));
            this.btnkaydet.Name = "btnkaydet";
            this.btnkaydet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnkaydet_ItemClick);
            // 
            // btnyenile
            // 
            this.btnyenile.Caption = "YENİLE";
            this.btnyenile.Id = 4;
            this.btnyenile.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnyenile.ImageOptions.Image")));
            this.btnyenile.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnyenile.ImageOptions.LargeImage")));
            this.btnyenile.Name = "btnyenile";
            this.btnyenile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnyenile_ItemClick);
            // 
            // btnyeniiade
            // 
            this.btnyeniiade.Caption = "YENİ";
            this.btnyeniiade.Id = 5;
            this.btnyeniiade.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnyeniiade.ImageOptions.Image")));
            this.btnyeniiade.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnyeniiade.ImageOptions.LargeImage")));
            this.btnyeniiade.Name = "btnyeniiade";
            this.btnyeniiade.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnyeniiade_ItemClick);
            // 
            // btnkaydetiade
            // 
            this.btnkaydetiade.Caption = "KAYDET";
            this.btnkaydetiade.Id = 6;
            this.btnkaydetiade.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnkaydetiade.ImageOptions.Image")));
            this.btnkaydetiade.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnkaydetiade.ImageOptions.LargeImage")));
            this.btnkaydetiade.Name = "btnkaydetiade";
            this.btnkaydetiade.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnkaydetiade_ItemClick);
            // 
            // btnlistele
            // 
            this.btnlistele.Caption = "YENİLE";
            this.btnlistele.Id = 7;
            this.btnlistele.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnlistele.ImageOptions.Image")));
            this.btnlistele.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnlistele.ImageOptions.LargeImage")));
            this.btnlistele.Name = "btnlistele";
            this.btnlistele.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnlistele_ItemClick);
            // 
            // btnxls
            // 
            this.btnxls.Caption = "Excele Aktar (.xls)";
            this.btnxls.Id = 8;
            this.btnxls.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnxls.ImageOptions.Image")));
            this.btnxls.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnxls.ImageOptions.LargeImage")));
            this.btnxls.Name = "btnxls";
            this.btnxls.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnxls_ItemClick);
            // 
            // btnxlsx
            // 
            this.btnxlsx.Caption = "Excele Aktar (.xlsx)";
            this.btnxlsx.Id = 9;
            this.btnxlsx.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnxlsx.ImageOptions.Image")));
            this.btnxlsx.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnxlsx.ImageOptions.LargeImage")));
            this.btnxlsx.Name = "btnxlsx";
            this.btnxlsx.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnxlsx_ItemClick);
            // 
            // btnxlsiade
            // 
            this.btnxlsiade.Caption = "Excele Aktar (.xls)";
            this.btnxlsiade.Id = 10;
            this.btnxlsiade.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnxlsiade.ImageOptions.Image")));
            this.btnxlsiade.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnxlsiade.ImageOptions.LargeImage")));
            this.btnxlsiade.Name = "btnxlsiade";
            this.btnxlsiade.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnxlsiade_ItemClick);
            // 
            // btnxlsxiade
            // 
            this.btnxlsxiade.Caption = "Excele Aktar (.xlsx)";
            this.btnxlsxiade.Id = 11;
            this.btnxlsxiade.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnxlsxiade.ImageOptions.Image")));
            this.btnxlsxiade.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnxlsxiade.ImageOptions.LargeImage")));
            this.btnxlsxiade.Name = "btnxlsxiade";
            this.btnxlsxiade.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnxlsxiade_ItemClick);
            // 
            // btntasarla
            // 
            this.btntasarla.Caption = "Tasarla";
            this.btntasarla.Id = 12;
            this.btntasarla.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btntasarla.ImageOptions.Image")));
            this.btntasarla.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btntasarla.ImageOptions.LargeImage")));
            this.btntasarla.Name = "btntasarla";
            this.btntasarla.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btntasarla_ItemClick);
            // 
            // btnyazdir
            // 
            this.btnyazdir.Caption = "Yazdır";
            this.btnyazdir.Id = 13;
            this.btnyazdir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnyazdir.ImageOptions.Image")));
            this.btnyazdir.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnyazdir.ImageOptions.LargeImage")));
            this.btnyazdir.Name = "btnyazdir";
            this.btnyazdir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnyazdir_ItemClick);
            // 
            // ribbonpagearacyukleme
            // 
            this.ribbonpagearacyukleme.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup3,
            this.ribbonPageGroup5});
            this.ribbonpagearacyukleme.Name = "ribbonpagearacyukleme";
            this.ribbonpagearacyukleme.Text = "Araç Yükleme";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.AllowTextClipping = false;
            this.ribbonPageGroup1.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup1.ItemLinks.Add(this.btnyeni);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnkaydet);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "İşlemler";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.AllowTextClipping = false;
            this.ribbonPageGroup3.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup3.ItemLinks.Add(this.btnxls);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnxlsx);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "Aktarım";
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.AllowTextClipping = false;
            this.ribbonPageGroup5.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup5.ItemLinks.Add(this.btntasarla);
            this.ribbonPageGroup5.ItemLinks.Add(this.btnyazdir);
            this.ribbonPageGroup5.ItemLinks.Add(this.btnyenile);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.Text = "Yazdırma";
            // 
            // ribbonpagearacyuklemeiade
            // 
            this.ribbonpagearacyuklemeiade.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup2,
            this.ribbonPageGroup4});
            this.ribbonpagearacyuklemeiade.Name = "ribbonpagearacyuklemeiade";
            this.ribbonpagearacyuklemeiade.Text = "Araç Yükleme İade";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.AllowTextClipping = false;
            this.ribbonPageGroup2.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup2.ItemLinks.Add(this.btnlistele);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnyeniiade);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnkaydetiade);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "İşlemler";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.AllowTextClipping = false;
            this.ribbonPageGroup4.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup4.ItemLinks.Add(this.btnxlsiade);
            this.ribbonPageGroup4.ItemLinks.Add(this.btnxlsxiade);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "Aktarım";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 633);
            this.ribbonStatusBar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(885, 30);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 313);
            this.xtraTabControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.pagearacyukleme;
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl1.Size = new System.Drawing.Size(885, 320);
            this.xtraTabControl1.TabIndex = 2;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pagearacyukleme,
            this.pagearacyuklemeiade});
            // 
            // pagearacyukleme
            // 
            this.pagearacyukleme.Controls.Add(this.gridControlYukleme);
            this.pagearacyukleme.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pagearacyukleme.Name = "pagearacyukleme";
            this.pagearacyukleme.Size = new System.Drawing.Size(883, 318);
            this.pagearacyukleme.Text = "Araç Yükleme";
            // 
            // gridControlYukleme
            // 
            this.gridControlYukleme.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlYukleme.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControlYukleme.Location = new System.Drawing.Point(0, 0);
            this.gridControlYukleme.MainView = this.gridViewYukleme;
            this.gridControlYukleme.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControlYukleme.MenuManager = this.ribbon;
            this.gridControlYukleme.Name = "gridControlYukleme";
            this.gridControlYukleme.Size = new System.Drawing.Size(883, 318);
            this.gridControlYukleme.TabIndex = 1;
            this.gridControlYukleme.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewYukleme});
            // 
            // gridViewYukleme
            // 
            this.gridViewYukleme.DetailHeight = 431;
            this.gridViewYukleme.GridControl = this.gridControlYukleme;
            this.gridViewYukleme.Name = "gridViewYukleme";
            this.gridViewYukleme.OptionsView.ColumnAutoWidth = false;
            this.gridViewYukleme.OptionsView.ShowAutoFilterRow = true;
            this.gridViewYukleme.OptionsView.ShowGroupPanel = false;
            this.gridViewYukleme.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridviewyukleme_RowCellStyle);
            // 
            // pagearacyuklemeiade
            // 
            this.pagearacyuklemeiade.Controls.Add(this.gridcontrolyuklemeiade);
            this.pagearacyuklemeiade.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pagearacyuklemeiade.Name = "pagearacyuklemeiade";
            this.pagearacyuklemeiade.PageVisible = false;
            this.pagearacyuklemeiade.Size = new System.Drawing.Size(883, 318);
            this.pagearacyuklemeiade.Text = "Araç Yükleme İade";
            // 
            // gridcontrolyuklemeiade
            // 
            this.gridcontrolyuklemeiade.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridcontrolyuklemeiade.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridcontrolyuklemeiade.Location = new System.Drawing.Point(0, 0);
            this.gridcontrolyuklemeiade.MainView = this.gridviewyuklemeiade;
            this.gridcontrolyuklemeiade.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridcontrolyuklemeiade.MenuManager = this.ribbon;
            this.gridcontrolyuklemeiade.Name = "gridcontrolyuklemeiade";
            this.gridcontrolyuklemeiade.Size = new System.Drawing.Size(883, 318);
            this.gridcontrolyuklemeiade.TabIndex = 2;
            this.gridcontrolyuklemeiade.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridviewyuklemeiade});
            // 
            // gridviewyuklemeiade
            // 
            this.gridviewyuklemeiade.DetailHeight = 431;
            this.gridviewyuklemeiade.GridControl = this.gridcontrolyuklemeiade;
            this.gridviewyuklemeiade.Name = "gridviewyuklemeiade";
            this.gridviewyuklemeiade.OptionsView.ColumnAutoWidth = false;
            this.gridviewyuklemeiade.OptionsView.ShowAutoFilterRow = true;
            this.gridviewyuklemeiade.OptionsView.ShowGroupPanel = false;
            this.gridviewyuklemeiade.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridviewyuklemeiade_RowCellStyle);
            // 
            // groupControl1
            // 
            this.groupControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.txtAciklama);
            this.groupControl1.Controls.Add(this.txtKaynakdepono);
            this.groupControl1.Controls.Add(this.txtKaynakdepoadi);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.txtdepono);
            this.groupControl1.Controls.Add(this.txtdepoadi);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.dttarih);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 193);
            this.groupControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(885, 120);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "groupControl1";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(411, 55);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(51, 16);
            this.labelControl4.TabIndex = 9;
            this.labelControl4.Text = "Aciklama";
            // 
            // txtAciklama
            // 
            this.txtAciklama.Location = new System.Drawing.Point(479, 51);
            this.txtAciklama.MenuManager = this.ribbon;
            this.txtAciklama.Name = "txtAciklama";
            this.txtAciklama.Properties.MaxLength = 50;
            this.txtAciklama.Size = new System.Drawing.Size(226, 22);
            this.txtAciklama.TabIndex = 8;
            // 
            // txtKaynakdepono
            // 
            this.txtKaynakdepono.Location = new System.Drawing.Point(90, 51);
            this.txtKaynakdepono.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtKaynakdepono.MenuManager = this.ribbon;
            this.txtKaynakdepono.Name = "txtKaynakdepono";
            this.txtKaynakdepono.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtKaynakdepono.Size = new System.Drawing.Size(64, 22);
            this.txtKaynakdepono.TabIndex = 6;
            this.txtKaynakdepono.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtKaynakdepono_ButtonClick);
            this.txtKaynakdepono.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKaynakdepono_KeyDown);
            // 
            // txtKaynakdepoadi
            // 
            this.txtKaynakdepoadi.Location = new System.Drawing.Point(161, 51);
            this.txtKaynakdepoadi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtKaynakdepoadi.MenuManager = this.ribbon;
            this.txtKaynakdepoadi.Name = "txtKaynakdepoadi";
            this.txtKaynakdepoadi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtKaynakdepoadi.Size = new System.Drawing.Size(231, 22);
            this.txtKaynakdepoadi.TabIndex = 7;
            this.txtKaynakdepoadi.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtKaynakdepoadi_ButtonClick);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(11, 54);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(73, 16);
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Text = "Kaynak Depo";
            // 
            // txtdepono
            // 
            this.txtdepono.Location = new System.Drawing.Point(90, 84);
            this.txtdepono.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtdepono.MenuManager = this.ribbon;
            this.txtdepono.Name = "txtdepono";
            this.txtdepono.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtdepono.Size = new System.Drawing.Size(64, 22);
            this.txtdepono.TabIndex = 3;
            this.txtdepono.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtdepono_ButtonClick);
            this.txtdepono.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtdepono_KeyDown);
            // 
            // txtdepoadi
            // 
            this.txtdepoadi.Location = new System.Drawing.Point(161, 84);
            this.txtdepoadi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtdepoadi.MenuManager = this.ribbon;
            this.txtdepoadi.Name = "txtdepoadi";
            this.txtdepoadi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtdepoadi.Size = new System.Drawing.Size(231, 22);
            this.txtdepoadi.TabIndex = 4;
            this.txtdepoadi.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtdepo_ButtonClick);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(11, 87);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(29, 16);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Depo";
            // 
            // dttarih
            // 
            this.dttarih.EditValue = null;
            this.dttarih.Location = new System.Drawing.Point(90, 11);
            this.dttarih.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dttarih.MenuManager = this.ribbon;
            this.dttarih.Name = "dttarih";
            this.dttarih.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dttarih.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dttarih.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dttarih.Size = new System.Drawing.Size(117, 22);
            this.dttarih.TabIndex = 1;
            this.dttarih.EditValueChanged += new System.EventHandler(this.dttarih_EditValueChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(13, 17);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(30, 16);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Tarih";
            // 
            // frm_64_aracyukleme
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(885, 663);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.ribbon);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frm_64_aracyukleme";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frm_64_aracyukleme";
            this.Load += new System.EventHandler(this.frm_64_aracyukleme_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.pagearacyukleme.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlYukleme)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewYukleme)).EndInit();
            this.pagearacyuklemeiade.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridcontrolyuklemeiade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridviewyuklemeiade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAciklama.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKaynakdepono.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKaynakdepoadi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdepono.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdepoadi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dttarih.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dttarih.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonpagearacyukleme;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage pagearacyukleme;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit dttarih;
        private DevExpress.XtraGrid.GridControl gridControlYukleme;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewYukleme;
        private DevExpress.XtraEditors.ButtonEdit txtdepoadi;
        private DevExpress.XtraBars.BarButtonItem btnyeni;
        private DevExpress.XtraBars.BarButtonItem btnkaydet;
        private DevExpress.XtraBars.BarButtonItem btnyenile;
        private DevExpress.XtraTab.XtraTabPage pagearacyuklemeiade;
        private DevExpress.XtraBars.BarButtonItem btnyeniiade;
        private DevExpress.XtraBars.BarButtonItem btnkaydetiade;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonpagearacyuklemeiade;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraGrid.GridControl gridcontrolyuklemeiade;
        private DevExpress.XtraGrid.Views.Grid.GridView gridviewyuklemeiade;
        private DevExpress.XtraBars.BarButtonItem btnlistele;
        private DevExpress.XtraEditors.ButtonEdit txtdepono;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.BarButtonItem btnxls;
        private DevExpress.XtraBars.BarButtonItem btnxlsx;
        private DevExpress.XtraBars.BarButtonItem btnxlsiade;
        private DevExpress.XtraBars.BarButtonItem btnxlsxiade;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.BarButtonItem btntasarla;
        private DevExpress.XtraBars.BarButtonItem btnyazdir;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraEditors.ButtonEdit txtKaynakdepono;
        private DevExpress.XtraEditors.ButtonEdit txtKaynakdepoadi;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtAciklama;
    }
}
