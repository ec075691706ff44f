using ReelClassLibrary;

namespace BririLix.MuhasebeYonetimi.Raporlar
{
    partial class frm_296_MuhasebeFisDokumu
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_296_MuhasebeFisDokumu));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnListele = new DevExpress.XtraBars.BarButtonItem();
            this.btnTumunuSec = new DevExpress.XtraBars.BarButtonItem();
            this.btnTıumunuKaldir = new DevExpress.XtraBars.BarButtonItem();
            this.btnYazdir = new DevExpress.XtraBars.BarButtonItem();
            this.btnTasarim = new DevExpress.XtraBars.BarButtonItem();
            this.btnYazdiralamayan = new DevExpress.XtraBars.BarButtonItem();
            this.btnXls = new DevExpress.XtraBars.BarButtonItem();
            this.btnXlsx = new DevExpress.XtraBars.BarButtonItem();
            this.btnKapat = new DevExpress.XtraBars.BarButtonItem();
            this.chk_yazdiralamayanlar = new DevExpress.XtraBars.BarCheckItem();
            this.btnOnizleme = new DevExpress.XtraBars.BarButtonItem();
            this.btbGorunumKaydet = new DevExpress.XtraBars.BarButtonItem();
            this.btnGorunumSil = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.cmbEvrakTipi = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.dtSonTarih = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.dtIlkTarih = new DevExpress.XtraEditors.DateEdit();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colsec = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colmahsuptipi = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.cololusturmatarihi = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.cololusturan = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.coldegistirmetarihi = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.coldegistiren = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.coldokumsayisi = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colfistarihi = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colfissirano = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colorjinalborc = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colorjinalalacak = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.coldoviz = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colAciklama = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colevraktarihi = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colEvrakSeri = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colEvrakSira = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colbelgeno = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colcariunvan = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colithalatkodu = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colevraktip = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colevrakcins = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colsatirsayisi = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colevrakaciklama = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.bandedGridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bandedGridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bandedGridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bandedGridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bandedGridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bandedGridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bandedGridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bandedGridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bandedGridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEvrakTipi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSonTarih.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSonTarih.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtIlkTarih.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtIlkTarih.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.AllowMinimizeRibbon = false;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.ribbon.SearchEditItem,
            this.btnListele,
            this.btnTumunuSec,
            this.btnTıumunuKaldir,
            this.btnYazdir,
            this.btnTasarim,
            this.btnYazdiralamayan,
            this.btnXls,
            this.btnXlsx,
            this.btnKapat,
            this.chk_yazdiralamayanlar,
            this.btnOnizleme,
            this.btbGorunumKaydet,
            this.btnGorunumSil});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 14;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(1299, 132);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // btnListele
            // 
            this.btnListele.Caption = "Listele";
            this.btnListele.Id = 1;
            this.btnListele.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnListele.ImageOptions.SvgImage")));
            this.btnListele.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F5);
            this.btnListele.Name = "btnListele";
            this.btnListele.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnListele_ItemClick);
            // 
            // btnTumunuSec
            // 
            this.btnTumunuSec.Caption = "Tümünü Seç";
            this.btnTumunuSec.Id = 2;
            this.btnTumunuSec.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnTumunuSec.ImageOptions.SvgImage")));
            this.btnTumunuSec.Name = "btnTumunuSec";
            this.btnTumunuSec.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTumunuSec_ItemClick);
            // 
            // btnTıumunuKaldir
            // 
            this.btnTıumunuKaldir.Caption = "Tümünü Kaldır";
            this.btnTıumunuKaldir.Id = 3;
            this.btnTıumunuKaldir.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnTıumunuKaldir.ImageOptions.SvgImage")));
            this.btnTıumunuKaldir.Name = "btnTıumunuKaldir";
            this.btnTıumunuKaldir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTıumunuKaldir_ItemClick);
            // 
            // btnYazdir
            // 
            this.btnYazdir.Caption = "Yazdır";
            this.btnYazdir.Id = 4;
            this.btnYazdir.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnYazdir.ImageOptions.SvgImage")));
            this.btnYazdir.Name = "btnYazdir";
            this.btnYazdir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnYazdir_ItemClick);
            // 
            // btnTasarim
            // 
            this.btnTasarim.Caption = "Tasarla";
            this.btnTasarim.Id = 5;
            this.btnTasarim.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnTasarim.ImageOptions.SvgImage")));
            this.btnTasarim.Name = "btnTasarim";
            this.btnTasarim.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTasarim_ItemClick);
            // 
            // btnYazdiralamayan
            // 
            this.btnYazdiralamayan.Caption = "Yazdırılamayanlar";
            this.btnYazdiralamayan.Id = 6;
            this.btnYazdiralamayan.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnYazdiralamayan.ImageOptions.SvgImage")));
            this.btnYazdiralamayan.Name = "btnYazdiralamayan";
            // 
            // btnXls
            // 
            this.btnXls.Caption = "Excele Aktar(*xls)";
            this.btnXls.Id = 7;
            this.btnXls.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnXls.ImageOptions.SvgImage")));
            this.btnXls.Name = "btnXls";
            this.btnXls.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnXls_ItemClick);
            // 
            // btnXlsx
            // 
            this.btnXlsx.Caption = "Excele Aktar(*xlsx)";
            this.btnXlsx.Id = 8;
            this.btnXlsx.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnXlsx.ImageOptions.SvgImage")));
            this.btnXlsx.Name = "btnXlsx";
            this.btnXlsx.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnXlsx_ItemClick);
            // 
            // btnKapat
            // 
            this.btnKapat.Caption = "Çıkış";
            this.btnKapat.Id = 9;
            this.btnKapat.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnKapat.ImageOptions.SvgImage")));
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnKapat_ItemClick);
            // 
            // chk_yazdiralamayanlar
            // 
            this.chk_yazdiralamayanlar.Caption = "Yazdırılamayan Evraklar";
            this.chk_yazdiralamayanlar.Id = 10;
            this.chk_yazdiralamayanlar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("chk_yazdiralamayanlar.ImageOptions.SvgImage")));
            this.chk_yazdiralamayanlar.Name = "chk_yazdiralamayanlar";
            this.chk_yazdiralamayanlar.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.chk_yazdiralamayanlar_CheckedChanged);
            // 
            // btnOnizleme
            // 
            this.btnOnizleme.Caption = "Önizleme";
            this.btnOnizleme.Id = 11;
            this.btnOnizleme.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnOnizleme.ImageOptions.SvgImage")));
            this.btnOnizleme.Name = "btnOnizleme";
            this.btnOnizleme.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOnizleme_ItemClick);
            // 
            // btbGorunumKaydet
            // 
            this.btbGorunumKaydet.Caption = "Görünüm Kaydet";
            this.btbGorunumKaydet.Id = 12;
            this.btbGorunumKaydet.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btbGorunumKaydet.ImageOptions.SvgImage")));
            this.btbGorunumKaydet.Name = "btbGorunumKaydet";
            this.btbGorunumKaydet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btbGorunumKaydet_ItemClick);
            // 
            // btnGorunumSil
            // 
            this.btnGorunumSil.Caption = "Görünüm Sil";
            this.btnGorunumSil.Id = 13;
            this.btnGorunumSil.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnGorunumSil.ImageOptions.SvgImage")));
            this.btnGorunumSil.Name = "btnGorunumSil";
            this.btnGorunumSil.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGorunumSil_ItemClick);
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
            this.ribbonPageGroup1.ItemLinks.Add(this.btnListele);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnTumunuSec);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnTıumunuKaldir);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnKapat);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Döküm İşlemleri";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnYazdir);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnTasarim);
            this.ribbonPageGroup2.ItemLinks.Add(this.chk_yazdiralamayanlar);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnOnizleme);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Eylemler";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.btnXls);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnXlsx);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "Aktarım İşlemleri";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.btbGorunumKaydet);
            this.ribbonPageGroup4.ItemLinks.Add(this.btnGorunumSil);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "Görünüm";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 639);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1299, 24);
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.cmbEvrakTipi);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.dtSonTarih);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.dtIlkTarih);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 132);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1299, 55);
            this.panelControl1.TabIndex = 2;
            // 
            // cmbEvrakTipi
            // 
            this.cmbEvrakTipi.Location = new System.Drawing.Point(95, 3);
            this.cmbEvrakTipi.MenuManager = this.ribbon;
            this.cmbEvrakTipi.Name = "cmbEvrakTipi";
            this.cmbEvrakTipi.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.cmbEvrakTipi.Properties.Appearance.Options.UseFont = true;
            this.cmbEvrakTipi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbEvrakTipi.Properties.NullText = "Seçiniz...";
            this.cmbEvrakTipi.Size = new System.Drawing.Size(134, 20);
            this.cmbEvrakTipi.TabIndex = 14;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(12, 6);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(55, 13);
            this.labelControl3.TabIndex = 13;
            this.labelControl3.Text = "Evrak Tipi";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(197, 32);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(53, 13);
            this.labelControl1.TabIndex = 12;
            this.labelControl1.Text = "Son Tarih";
            // 
            // dtSonTarih
            // 
            this.dtSonTarih.EditValue = null;
            this.dtSonTarih.EnterMoveNextControl = true;
            this.dtSonTarih.Location = new System.Drawing.Point(256, 29);
            this.dtSonTarih.Name = "dtSonTarih";
            this.dtSonTarih.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtSonTarih.Properties.Appearance.Options.UseFont = true;
            this.dtSonTarih.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.dtSonTarih.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.dtSonTarih.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtSonTarih.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtSonTarih.Properties.Mask.EditMask = "dd.MM.yyyy";
            this.dtSonTarih.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtSonTarih.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dtSonTarih.Size = new System.Drawing.Size(96, 20);
            this.dtSonTarih.TabIndex = 11;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(12, 32);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(47, 13);
            this.labelControl2.TabIndex = 10;
            this.labelControl2.Text = "İlk Tarih";
            // 
            // dtIlkTarih
            // 
            this.dtIlkTarih.EditValue = null;
            this.dtIlkTarih.EnterMoveNextControl = true;
            this.dtIlkTarih.Location = new System.Drawing.Point(95, 29);
            this.dtIlkTarih.Name = "dtIlkTarih";
            this.dtIlkTarih.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtIlkTarih.Properties.Appearance.Options.UseFont = true;
            this.dtIlkTarih.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.dtIlkTarih.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.dtIlkTarih.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtIlkTarih.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtIlkTarih.Properties.Mask.EditMask = "dd.MM.yyyy";
            this.dtIlkTarih.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtIlkTarih.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dtIlkTarih.Size = new System.Drawing.Size(96, 20);
            this.dtIlkTarih.TabIndex = 9;
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControl.Location = new System.Drawing.Point(0, 187);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControl.MenuManager = this.ribbon;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gridControl.Size = new System.Drawing.Size(1299, 452);
            this.gridControl.TabIndex = 3;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView,
            this.gridView2});
            // 
            // gridView
            // 
            this.gridView.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1});
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colsec,
            this.colmahsuptipi,
            this.coldokumsayisi,
            this.cololusturan,
            this.coldegistiren,
            this.cololusturmatarihi,
            this.colfistarihi,
            this.colfissirano,
            this.colorjinalborc,
            this.colorjinalalacak,
            this.coldoviz,
            this.colAciklama,
            this.colevraktarihi,
            this.colEvrakSeri,
            this.colEvrakSira,
            this.colbelgeno,
            this.colevraktip,
            this.colevrakcins,
            this.colsatirsayisi,
            this.colevrakaciklama,
            this.colcariunvan,
            this.colithalatkodu,
            this.coldegistirmetarihi});
            this.gridView.DetailHeight = 284;
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.OptionsView.ShowAutoFilterRow = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView_RowCellStyle);
            // 
            // gridBand1
            // 
            this.gridBand1.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.gridBand1.AppearanceHeader.Options.UseFont = true;
            this.gridBand1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand1.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridBand1.Caption = "Evrak Bilgileri";
            this.gridBand1.Columns.Add(this.colsec);
            this.gridBand1.Columns.Add(this.colmahsuptipi);
            this.gridBand1.Columns.Add(this.cololusturmatarihi);
            this.gridBand1.Columns.Add(this.cololusturan);
            this.gridBand1.Columns.Add(this.coldegistirmetarihi);
            this.gridBand1.Columns.Add(this.coldegistiren);
            this.gridBand1.Columns.Add(this.coldokumsayisi);
            this.gridBand1.Columns.Add(this.colfistarihi);
            this.gridBand1.Columns.Add(this.colfissirano);
            this.gridBand1.Columns.Add(this.colorjinalborc);
            this.gridBand1.Columns.Add(this.colorjinalalacak);
            this.gridBand1.Columns.Add(this.coldoviz);
            this.gridBand1.Columns.Add(this.colAciklama);
            this.gridBand1.Columns.Add(this.colevraktarihi);
            this.gridBand1.Columns.Add(this.colEvrakSeri);
            this.gridBand1.Columns.Add(this.colEvrakSira);
            this.gridBand1.Columns.Add(this.colbelgeno);
            this.gridBand1.Columns.Add(this.colcariunvan);
            this.gridBand1.Columns.Add(this.colithalatkodu);
            this.gridBand1.Columns.Add(this.colevraktip);
            this.gridBand1.Columns.Add(this.colevrakcins);
            this.gridBand1.Columns.Add(this.colsatirsayisi);
            this.gridBand1.Columns.Add(this.colevrakaciklama);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = 0;
            this.gridBand1.Width = 1944;
            // 
            // colsec
            // 
            this.colsec.Caption = "Seç";
            this.colsec.FieldName = "sec";
            this.colsec.MinWidth = 21;
            this.colsec.Name = "colsec";
            this.colsec.Visible = true;
            this.colsec.Width = 48;
            // 
            // colmahsuptipi
            // 
            this.colmahsuptipi.Caption = "Fiş Tipi";
            this.colmahsuptipi.FieldName = "mahsuptipi";
            this.colmahsuptipi.Name = "colmahsuptipi";
            this.colmahsuptipi.Visible = true;
            // 
            // cololusturmatarihi
            // 
            this.cololusturmatarihi.Caption = "Oluşturma Tarihi";
            this.cololusturmatarihi.FieldName = "olusturmatarihi";
            this.cololusturmatarihi.Name = "cololusturmatarihi";
            this.cololusturmatarihi.Visible = true;
            // 
            // cololusturan
            // 
            this.cololusturan.Caption = "Oluşturan Kullanıcı";
            this.cololusturan.FieldName = "olusturan";
            this.cololusturan.Name = "cololusturan";
            this.cololusturan.Visible = true;
            // 
            // coldegistirmetarihi
            // 
            this.coldegistirmetarihi.Caption = "Değiştirme Tarihi";
            this.coldegistirmetarihi.FieldName = "degistirmetarihi";
            this.coldegistirmetarihi.Name = "coldegistirmetarihi";
            this.coldegistirmetarihi.Visible = true;
            this.coldegistirmetarihi.Width = 101;
            // 
            // coldegistiren
            // 
            this.coldegistiren.Caption = "Değiştiren Kullanıcı";
            this.coldegistiren.FieldName = "degistiren";
            this.coldegistiren.Name = "coldegistiren";
            this.coldegistiren.Visible = true;
            // 
            // coldokumsayisi
            // 
            this.coldokumsayisi.AppearanceCell.Options.UseTextOptions = true;
            this.coldokumsayisi.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.coldokumsayisi.Caption = "Döküm Sayısı";
            this.coldokumsayisi.FieldName = "dokumsayisi";
            this.coldokumsayisi.MinWidth = 21;
            this.coldokumsayisi.Name = "coldokumsayisi";
            this.coldokumsayisi.OptionsColumn.AllowEdit = false;
            this.coldokumsayisi.Visible = true;
            this.coldokumsayisi.Width = 89;
            // 
            // colfistarihi
            // 
            this.colfistarihi.Caption = "Fiş Tarihi";
            this.colfistarihi.DisplayFormat.FormatString = "dd.MM.yyyy";
            this.colfistarihi.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colfistarihi.FieldName = "fistarihi";
            this.colfistarihi.MinWidth = 21;
            this.colfistarihi.Name = "colfistarihi";
            this.colfistarihi.OptionsColumn.AllowEdit = false;
            this.colfistarihi.Visible = true;
            this.colfistarihi.Width = 97;
            // 
            // colfissirano
            // 
            this.colfissirano.Caption = "Fiş Sıra No";
            this.colfissirano.FieldName = "fissirano";
            this.colfissirano.MinWidth = 21;
            this.colfissirano.Name = "colfissirano";
            this.colfissirano.OptionsColumn.AllowEdit = false;
            this.colfissirano.Visible = true;
            this.colfissirano.Width = 77;
            // 
            // colorjinalborc
            // 
            this.colorjinalborc.Caption = "Orj. Döviz Borç";
            this.colorjinalborc.DisplayFormat.FormatString = "n2";
            this.colorjinalborc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colorjinalborc.FieldName = "orjinalborc";
            this.colorjinalborc.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colorjinalborc.Name = "colorjinalborc";
            this.colorjinalborc.Visible = true;
            // 
            // colorjinalalacak
            // 
            this.colorjinalalacak.Caption = "Orj. Döviz Alacak";
            this.colorjinalalacak.DisplayFormat.FormatString = "n2";
            this.colorjinalalacak.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colorjinalalacak.FieldName = "orjinalalacak";
            this.colorjinalalacak.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colorjinalalacak.Name = "colorjinalalacak";
            this.colorjinalalacak.Visible = true;
            // 
            // coldoviz
            // 
            this.coldoviz.Caption = "Orj. Doviz";
            this.coldoviz.FieldName = "doviz";
            this.coldoviz.Name = "coldoviz";
            this.coldoviz.Visible = true;
            // 
            // colAciklama
            // 
            this.colAciklama.Caption = "Açıklama";
            this.colAciklama.FieldName = "aciklama";
            this.colAciklama.MinWidth = 21;
            this.colAciklama.Name = "colAciklama";
            this.colAciklama.OptionsColumn.AllowEdit = false;
            this.colAciklama.Visible = true;
            this.colAciklama.Width = 200;
            // 
            // colevraktarihi
            // 
            this.colevraktarihi.Caption = "Evrak Tarihi";
            this.colevraktarihi.DisplayFormat.FormatString = "dd.MM.yyyy";
            this.colevraktarihi.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colevraktarihi.FieldName = "evraktarihi";
            this.colevraktarihi.Name = "colevraktarihi";
            this.colevraktarihi.Visible = true;
            // 
            // colEvrakSeri
            // 
            this.colEvrakSeri.AppearanceCell.Options.UseTextOptions = true;
            this.colEvrakSeri.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colEvrakSeri.Caption = "Evrak Seri";
            this.colEvrakSeri.FieldName = "evrakseri";
            this.colEvrakSeri.MinWidth = 21;
            this.colEvrakSeri.Name = "colEvrakSeri";
            this.colEvrakSeri.OptionsColumn.AllowEdit = false;
            this.colEvrakSeri.Visible = true;
            this.colEvrakSeri.Width = 88;
            // 
            // colEvrakSira
            // 
            this.colEvrakSira.AppearanceCell.Options.UseTextOptions = true;
            this.colEvrakSira.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colEvrakSira.Caption = "Evrak Sıra";
            this.colEvrakSira.FieldName = "evraksira";
            this.colEvrakSira.MinWidth = 21;
            this.colEvrakSira.Name = "colEvrakSira";
            this.colEvrakSira.OptionsColumn.AllowEdit = false;
            this.colEvrakSira.Visible = true;
            // 
            // colbelgeno
            // 
            this.colbelgeno.Caption = "Belge No";
            this.colbelgeno.FieldName = "belgeno";
            this.colbelgeno.Name = "colbelgeno";
            this.colbelgeno.Visible = true;
            // 
            // colcariunvan
            // 
            this.colcariunvan.Caption = "Cari Unvan";
            this.colcariunvan.FieldName = "cariunvan";
            this.colcariunvan.Name = "colcariunvan";
            this.colcariunvan.Visible = true;
            // 
            // colithalatkodu
            // 
            this.colithalatkodu.Caption = "İthalat No";
            this.colithalatkodu.FieldName = "ithalatkodu";
            this.colithalatkodu.Name = "colithalatkodu";
            this.colithalatkodu.Visible = true;
            // 
            // colevraktip
            // 
            this.colevraktip.Caption = "Evrak Tip";
            this.colevraktip.FieldName = "evraktip";
            this.colevraktip.MinWidth = 21;
            this.colevraktip.Name = "colevraktip";
            this.colevraktip.OptionsColumn.AllowEdit = false;
            this.colevraktip.Visible = true;
            this.colevraktip.Width = 130;
            // 
            // colevrakcins
            // 
            this.colevrakcins.Caption = "Cins";
            this.colevrakcins.FieldName = "evrakcins";
            this.colevrakcins.Name = "colevrakcins";
            this.colevrakcins.Visible = true;
            // 
            // colsatirsayisi
            // 
            this.colsatirsayisi.AppearanceCell.Options.UseTextOptions = true;
            this.colsatirsayisi.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colsatirsayisi.Caption = "Satır Sayısı";
            this.colsatirsayisi.FieldName = "satirsayisi";
            this.colsatirsayisi.MinWidth = 21;
            this.colsatirsayisi.Name = "colsatirsayisi";
            this.colsatirsayisi.OptionsColumn.AllowEdit = false;
            this.colsatirsayisi.Visible = true;
            this.colsatirsayisi.Width = 64;
            // 
            // colevrakaciklama
            // 
            this.colevrakaciklama.Caption = "Evrak Açıklama";
            this.colevrakaciklama.FieldName = "evrakaciklama";
            this.colevrakaciklama.Name = "colevrakaciklama";
            this.colevrakaciklama.Visible = true;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.bandedGridColumn1,
            this.bandedGridColumn2,
            this.bandedGridColumn3,
            this.bandedGridColumn4,
            this.bandedGridColumn5,
            this.bandedGridColumn6,
            this.bandedGridColumn7,
            this.bandedGridColumn8,
            this.bandedGridColumn9});
            this.gridView2.DetailHeight = 284;
            this.gridView2.GridControl = this.gridControl;
            this.gridView2.Name = "gridView2";
            // 
            // bandedGridColumn1
            // 
            this.bandedGridColumn1.Caption = "Seç";
            this.bandedGridColumn1.ColumnEdit = this.repositoryItemCheckEdit1;
            this.bandedGridColumn1.FieldNameSortGroup = "sec";
            this.bandedGridColumn1.MinWidth = 21;
            this.bandedGridColumn1.Name = "bandedGridColumn1";
            this.bandedGridColumn1.Visible = true;
            this.bandedGridColumn1.VisibleIndex = 0;
            this.bandedGridColumn1.Width = 48;
            // 
            // bandedGridColumn2
            // 
            this.bandedGridColumn2.Caption = "Evrak Seri";
            this.bandedGridColumn2.FieldName = "evrakseri";
            this.bandedGridColumn2.MinWidth = 21;
            this.bandedGridColumn2.Name = "bandedGridColumn2";
            this.bandedGridColumn2.Visible = true;
            this.bandedGridColumn2.VisibleIndex = 1;
            this.bandedGridColumn2.Width = 88;
            // 
            // bandedGridColumn3
            // 
            this.bandedGridColumn3.Caption = "Evrak Sıra";
            this.bandedGridColumn3.FieldName = "evraksira";
            this.bandedGridColumn3.MinWidth = 21;
            this.bandedGridColumn3.Name = "bandedGridColumn3";
            this.bandedGridColumn3.Visible = true;
            this.bandedGridColumn3.VisibleIndex = 2;
            // 
            // bandedGridColumn4
            // 
            this.bandedGridColumn4.Caption = "Evrak Tip";
            this.bandedGridColumn4.FieldName = "evraktip";
            this.bandedGridColumn4.MinWidth = 21;
            this.bandedGridColumn4.Name = "bandedGridColumn4";
            this.bandedGridColumn4.Visible = true;
            this.bandedGridColumn4.VisibleIndex = 3;
            this.bandedGridColumn4.Width = 130;
            // 
            // bandedGridColumn5
            // 
            this.bandedGridColumn5.Caption = "Satır Sayısı";
            this.bandedGridColumn5.FieldName = "satirsayisi";
            this.bandedGridColumn5.MinWidth = 21;
            this.bandedGridColumn5.Name = "bandedGridColumn5";
            this.bandedGridColumn5.Visible = true;
            this.bandedGridColumn5.VisibleIndex = 4;
            this.bandedGridColumn5.Width = 64;
            // 
            // bandedGridColumn6
            // 
            this.bandedGridColumn6.Caption = "Fiş Tarihi";
            this.bandedGridColumn6.FieldName = "fistarihi";
            this.bandedGridColumn6.MinWidth = 21;
            this.bandedGridColumn6.Name = "bandedGridColumn6";
            this.bandedGridColumn6.Visible = true;
            this.bandedGridColumn6.VisibleIndex = 5;
            this.bandedGridColumn6.Width = 97;
            // 
            // bandedGridColumn7
            // 
            this.bandedGridColumn7.Caption = "Fiş Sıra No";
            this.bandedGridColumn7.FieldName = "fissirano";
            this.bandedGridColumn7.MinWidth = 21;
            this.bandedGridColumn7.Name = "bandedGridColumn7";
            this.bandedGridColumn7.Visible = true;
            this.bandedGridColumn7.VisibleIndex = 6;
            this.bandedGridColumn7.Width = 77;
            // 
            // bandedGridColumn8
            // 
            this.bandedGridColumn8.Caption = "Döküm Sayısı";
            this.bandedGridColumn8.FieldName = "dokumsayisi";
            this.bandedGridColumn8.MinWidth = 21;
            this.bandedGridColumn8.Name = "bandedGridColumn8";
            this.bandedGridColumn8.Visible = true;
            this.bandedGridColumn8.VisibleIndex = 7;
            this.bandedGridColumn8.Width = 89;
            // 
            // bandedGridColumn9
            // 
            this.bandedGridColumn9.Caption = "Açıklama";
            this.bandedGridColumn9.FieldName = "aciklama";
            this.bandedGridColumn9.MinWidth = 21;
            this.bandedGridColumn9.Name = "bandedGridColumn9";
            this.bandedGridColumn9.Visible = true;
            this.bandedGridColumn9.VisibleIndex = 8;
            this.bandedGridColumn9.Width = 200;
            // 
            // frm_296_MuhasebeFisDokumu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1299, 663);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Name = "frm_296_MuhasebeFisDokumu";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frm_296_MuhasebeFisDokumu";
            this.Load += new System.EventHandler(this.frm_296_MuhasebeFisDokumu_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEvrakTipi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSonTarih.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSonTarih.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtIlkTarih.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtIlkTarih.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem btnListele;
        private DevExpress.XtraBars.BarButtonItem btnTumunuSec;
        private DevExpress.XtraBars.BarButtonItem btnTıumunuKaldir;
        private DevExpress.XtraBars.BarButtonItem btnYazdir;
        private DevExpress.XtraBars.BarButtonItem btnTasarim;
        private DevExpress.XtraBars.BarButtonItem btnYazdiralamayan;
        private DevExpress.XtraBars.BarButtonItem btnXls;
        private DevExpress.XtraBars.BarButtonItem btnXlsx;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gridView;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colsec;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colEvrakSeri;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colEvrakSira;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colevraktip;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colsatirsayisi;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colfistarihi;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colfissirano;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn coldokumsayisi;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colAciklama;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn bandedGridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn bandedGridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn bandedGridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn bandedGridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn bandedGridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn bandedGridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn bandedGridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn bandedGridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn bandedGridColumn9;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit dtSonTarih;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit dtIlkTarih;
        private DevExpress.XtraBars.BarButtonItem btnKapat;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colbelgeno;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colevraktarihi;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colmahsuptipi;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colorjinalborc;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colevrakcins;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colevrakaciklama;
        private DevExpress.XtraBars.BarCheckItem chk_yazdiralamayanlar;
        private DevExpress.XtraBars.BarButtonItem btnOnizleme;
        private DevExpress.XtraBars.BarButtonItem btbGorunumKaydet;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.BarButtonItem btnGorunumSil;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn cololusturan;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn coldegistiren;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colcariunvan;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn cololusturmatarihi;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colithalatkodu;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbEvrakTipi;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn coldegistirmetarihi;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colorjinalalacak;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn coldoviz;
    }
}
