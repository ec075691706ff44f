namespace BririLix.WMS.Operasyon
{
    partial class frm389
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm389));
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnListele = new DevExpress.XtraBars.BarButtonItem();
            this.btnDetay = new DevExpress.XtraBars.BarButtonItem();
            this.btnTasarla = new DevExpress.XtraBars.BarButtonItem();
            this.btnGoruntule = new DevExpress.XtraBars.BarButtonItem();
            this.btnExceleAktar = new DevExpress.XtraBars.BarButtonItem();
            this.btnPlanlamaExcelTasarla = new DevExpress.XtraBars.BarButtonItem();
            this.btnEkPlanGoruntule = new DevExpress.XtraBars.BarButtonItem();
            this.btnTuzlaDepoGonder = new DevExpress.XtraBars.BarButtonItem();
            this.btngorunumkaydet = new DevExpress.XtraBars.BarButtonItem();
            this.btngorunumSil = new DevExpress.XtraBars.BarButtonItem();
            this.btnTopluYazdirma = new DevExpress.XtraBars.BarButtonItem();
            this.btnHepsi = new DevExpress.XtraBars.BarButtonItem();
            this.btnHicBiri = new DevExpress.XtraBars.BarButtonItem();
            this.btnTersi = new DevExpress.XtraBars.BarButtonItem();
            this.btnPaletDetay = new DevExpress.XtraBars.BarButtonItem();
            this.btnDosyaEki = new DevExpress.XtraBars.BarButtonItem();
            this.btnSevkNoDegistir = new DevExpress.XtraBars.BarButtonItem();
            this.btnEkPlanGonder = new DevExpress.XtraBars.BarButtonItem();
            this.btnAracPlanlamaTedarikTarihi = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup7 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup6 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.gridControlList = new DevExpress.XtraGrid.GridControl();
            this.gridViewList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.dtEndDate = new BririLix.UserControl.UC_DateEdit();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.dtStartDate = new BririLix.UserControl.UC_DateEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 793);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1704, 30);
            // 
            // ribbon
            // 
            this.ribbon.AllowMinimizeRibbon = false;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.ribbon.SearchEditItem,
            this.btnListele,
            this.btnDetay,
            this.btnTasarla,
            this.btnGoruntule,
            this.btnExceleAktar,
            this.btnPlanlamaExcelTasarla,
            this.btnEkPlanGoruntule,
            this.btnTuzlaDepoGonder,
            this.btngorunumkaydet,
            this.btngorunumSil,
            this.btnTopluYazdirma,
            this.btnHepsi,
            this.btnHicBiri,
            this.btnTersi,
            this.btnPaletDetay,
            this.btnDosyaEki,
            this.btnSevkNoDegistir,
            this.btnEkPlanGonder,
            this.btnAracPlanlamaTedarikTarihi});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 21;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(1704, 162);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // btnListele
            // 
            this.btnListele.Caption = "Listele";
            this.btnListele.Id = 1;
            this.btnListele.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnListele.ImageOptions.SvgImage")));
            this.btnListele.Name = "btnListele";
            this.btnListele.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnListele_ItemClick);
            // 
            // btnDetay
            // 
            this.btnDetay.Caption = "Detay";
            this.btnDetay.Id = 2;
            this.btnDetay.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDetay.ImageOptions.SvgImage")));
            this.btnDetay.Name = "btnDetay";
            this.btnDetay.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDetay_ItemClick);
            // 
            // btnTasarla
            // 
            this.btnTasarla.Caption = "Tasarla";
            this.btnTasarla.Id = 3;
            this.btnTasarla.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnTasarla.ImageOptions.SvgImage")));
            this.btnTasarla.Name = "btnTasarla";
            this.btnTasarla.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnTasarla.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTasarla_ItemClick);
            // 
            // btnGoruntule
            // 
            this.btnGoruntule.Caption = "Detay Görüntüle";
            this.btnGoruntule.Id = 4;
            this.btnGoruntule.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnGoruntule.ImageOptions.SvgImage")));
            this.btnGoruntule.Name = "btnGoruntule";
            this.btnGoruntule.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGoruntule_ItemClick);
            // 
            // btnExceleAktar
            // 
            this.btnExceleAktar.Caption = "Planlama Listesini Excele Aktar";
            this.btnExceleAktar.Id = 6;
            this.btnExceleAktar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnExceleAktar.ImageOptions.SvgImage")));
            this.btnExceleAktar.Name = "btnExceleAktar";
            this.btnExceleAktar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExceleAktar_ItemClick);
            // 
            // btnPlanlamaExcelTasarla
            // 
            this.btnPlanlamaExcelTasarla.Caption = "Planlama Listesi Tasarla";
            this.btnPlanlamaExcelTasarla.Id = 7;
            this.btnPlanlamaExcelTasarla.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnPlanlamaExcelTasarla.ImageOptions.SvgImage")));
            this.btnPlanlamaExcelTasarla.Name = "btnPlanlamaExcelTasarla";
            this.btnPlanlamaExcelTasarla.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnPlanlamaExcelTasarla.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPlanlamaExcelTasarla_ItemClick);
            // 
            // btnEkPlanGoruntule
            // 
            this.btnEkPlanGoruntule.Caption = "Ek Plan Goruntule";
            this.btnEkPlanGoruntule.Id = 8;
            this.btnEkPlanGoruntule.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnEkPlanGoruntule.ImageOptions.SvgImage")));
            this.btnEkPlanGoruntule.Name = "btnEkPlanGoruntule";
            this.btnEkPlanGoruntule.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEkPlanGoruntule_ItemClick);
            // 
            // btnTuzlaDepoGonder
            // 
            this.btnTuzlaDepoGonder.Caption = "Tuzla Depo Gonder";
            this.btnTuzlaDepoGonder.Id = 9;
            this.btnTuzlaDepoGonder.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnTuzlaDepoGonder.ImageOptions.SvgImage")));
            this.btnTuzlaDepoGonder.Name = "btnTuzlaDepoGonder";
            this.btnTuzlaDepoGonder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTuzlaDepoGonder_ItemClick);
            // 
            // btngorunumkaydet
            // 
            this.btngorunumkaydet.Caption = "Görünüm Kaydet";
            this.btngorunumkaydet.Id = 10;
            this.btngorunumkaydet.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btngorunumkaydet.ImageOptions.SvgImage")));
            this.btngorunumkaydet.Name = "btngorunumkaydet";
            this.btngorunumkaydet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btngorunumkaydet_ItemClick);
            // 
            // btngorunumSil
            // 
            this.btngorunumSil.Caption = "Görünüm Sil";
            this.btngorunumSil.Id = 11;
            this.btngorunumSil.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btngorunumSil.ImageOptions.SvgImage")));
            this.btngorunumSil.Name = "btngorunumSil";
            this.btngorunumSil.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btngorunumSil_ItemClick);
            // 
            // btnTopluYazdirma
            // 
            this.btnTopluYazdirma.Caption = "Toplu Yazidrma";
            this.btnTopluYazdirma.Id = 12;
            this.btnTopluYazdirma.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnTopluYazdirma.ImageOptions.SvgImage")));
            this.btnTopluYazdirma.Name = "btnTopluYazdirma";
            this.btnTopluYazdirma.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTopluYazdirma_ItemClick);
            // 
            // btnHepsi
            // 
            this.btnHepsi.Caption = "Hepsi";
            this.btnHepsi.Id = 13;
            this.btnHepsi.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnHepsi.ImageOptions.SvgImage")));
            this.btnHepsi.Name = "btnHepsi";
            this.btnHepsi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHepsi_ItemClick);
            // 
            // btnHicBiri
            // 
            this.btnHicBiri.Caption = "Hiç Biri";
            this.btnHicBiri.Id = 14;
            this.btnHicBiri.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnHicBiri.ImageOptions.SvgImage")));
            this.btnHicBiri.Name = "btnHicBiri";
            this.btnHicBiri.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHicBiri_ItemClick);
            // 
            // btnTersi
            // 
            this.btnTersi.Caption = "Tersi";
            this.btnTersi.Id = 15;
            this.btnTersi.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnTersi.ImageOptions.SvgImage")));
            this.btnTersi.Name = "btnTersi";
            this.btnTersi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTersi_ItemClick);
            // 
            // btnPaletDetay
            // 
            this.btnPaletDetay.Caption = "Tuzla Palet Detay";
            this.btnPaletDetay.Id = 16;
            this.btnPaletDetay.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnPaletDetay.ImageOptions.SvgImage")));
            this.btnPaletDetay.Name = "btnPaletDetay";
            this.btnPaletDetay.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPaletDetay_ItemClick);
            // 
            // btnDosyaEki
            // 
            this.btnDosyaEki.Caption = "Dosya Eki";
            this.btnDosyaEki.Id = 17;
            this.btnDosyaEki.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDosyaEki.ImageOptions.SvgImage")));
            this.btnDosyaEki.Name = "btnDosyaEki";
            this.btnDosyaEki.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDosyaEki_ItemClick);
            // 
            // btnSevkNoDegistir
            // 
            this.btnSevkNoDegistir.Caption = "Sevk No Degistir";
            this.btnSevkNoDegistir.Id = 18;
            this.btnSevkNoDegistir.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSevkNoDegistir.ImageOptions.SvgImage")));
            this.btnSevkNoDegistir.Name = "btnSevkNoDegistir";
            this.btnSevkNoDegistir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSevkNoDegistir_ItemClick);
            // 
            // btnEkPlanGonder
            // 
            this.btnEkPlanGonder.Caption = "Ek Plan Gönder";
            this.btnEkPlanGonder.Id = 19;
            this.btnEkPlanGonder.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnEkPlanGonder.ImageOptions.SvgImage")));
            this.btnEkPlanGonder.Name = "btnEkPlanGonder";
            this.btnEkPlanGonder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEkPlanGonder_ItemClick);
            // 
            // btnAracPlanlamaTedarikTarihi
            // 
            this.btnAracPlanlamaTedarikTarihi.Caption = "Araç Tedarik Edemem den Dolayı Planlama Tarihi Değiştirme";
            this.btnAracPlanlamaTedarikTarihi.Id = 20;
            this.btnAracPlanlamaTedarikTarihi.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAracPlanlamaTedarikTarihi.ImageOptions.SvgImage")));
            this.btnAracPlanlamaTedarikTarihi.Name = "btnAracPlanlamaTedarikTarihi";
            this.btnAracPlanlamaTedarikTarihi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAracPlanlamaTedarikTarihi_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup5,
            this.ribbonPageGroup7,
            this.ribbonPageGroup4,
            this.ribbonPageGroup3,
            this.ribbonPageGroup6,
            this.ribbonPageGroup2});
            this.ribbonPage1.Name = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnListele);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnDetay);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Evrak İşlemleri";
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.ItemLinks.Add(this.btnExceleAktar);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.Text = "Excel Aktar";
            // 
            // ribbonPageGroup7
            // 
            this.ribbonPageGroup7.ItemLinks.Add(this.btnDosyaEki);
            this.ribbonPageGroup7.Name = "ribbonPageGroup7";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.btnTasarla);
            this.ribbonPageGroup4.ItemLinks.Add(this.btnGoruntule);
            this.ribbonPageGroup4.ItemLinks.Add(this.btnEkPlanGoruntule);
            this.ribbonPageGroup4.ItemLinks.Add(this.btnPlanlamaExcelTasarla);
            this.ribbonPageGroup4.ItemLinks.Add(this.btnTopluYazdirma);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "Yazdirma";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.btnTuzlaDepoGonder);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnPaletDetay);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnSevkNoDegistir);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnEkPlanGonder);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnAracPlanlamaTedarikTarihi);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "Veri Gönderimi";
            // 
            // ribbonPageGroup6
            // 
            this.ribbonPageGroup6.ItemLinks.Add(this.btnHepsi);
            this.ribbonPageGroup6.ItemLinks.Add(this.btnHicBiri);
            this.ribbonPageGroup6.ItemLinks.Add(this.btnTersi);
            this.ribbonPageGroup6.Name = "ribbonPageGroup6";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btngorunumkaydet);
            this.ribbonPageGroup2.ItemLinks.Add(this.btngorunumSil);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Görünüm";
            // 
            // gridControlList
            // 
            this.gridControlList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlList.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridControlList.Location = new System.Drawing.Point(0, 208);
            this.gridControlList.MainView = this.gridViewList;
            this.gridControlList.MenuManager = this.ribbon;
            this.gridControlList.Name = "gridControlList";
            this.gridControlList.Size = new System.Drawing.Size(1704, 585);
            this.gridControlList.TabIndex = 0;
            this.gridControlList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewList});
            // 
            // gridViewList
            // 
            this.gridViewList.GridControl = this.gridControlList;
            this.gridViewList.Name = "gridViewList";
            this.gridViewList.OptionsView.ColumnAutoWidth = false;
            this.gridViewList.OptionsView.ShowAutoFilterRow = true;
            this.gridViewList.OptionsView.ShowFooter = true;
            this.gridViewList.OptionsView.ShowGroupPanel = false;
            this.gridViewList.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewList_RowCellStyle);
            this.gridViewList.DoubleClick += new System.EventHandler(this.gridViewList_DoubleClick);
            // 
            // dtEndDate
            // 
            this.dtEndDate.EditValue = null;
            this.dtEndDate.Location = new System.Drawing.Point(338, 12);
            this.dtEndDate.MenuManager = this.ribbon;
            this.dtEndDate.Name = "dtEndDate";
            this.dtEndDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtEndDate.Properties.Appearance.Options.UseFont = true;
            this.dtEndDate.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.dtEndDate.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.dtEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtEndDate.Properties.DisplayFormat.FormatString = "dd.MM.yyyy";
            this.dtEndDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtEndDate.Properties.Mask.EditMask = "dd.MM.yyyy";
            this.dtEndDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtEndDate.Size = new System.Drawing.Size(136, 24);
            this.dtEndDate.StyleController = this.layoutControl1;
            this.dtEndDate.TabIndex = 1;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.dtEndDate);
            this.layoutControl1.Controls.Add(this.dtStartDate);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl1.Location = new System.Drawing.Point(0, 162);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1704, 46);
            this.layoutControl1.TabIndex = 6;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // dtStartDate
            // 
            this.dtStartDate.EditValue = null;
            this.dtStartDate.Location = new System.Drawing.Point(105, 12);
            this.dtStartDate.MenuManager = this.ribbon;
            this.dtStartDate.Name = "dtStartDate";
            this.dtStartDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtStartDate.Properties.Appearance.Options.UseFont = true;
            this.dtStartDate.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.dtStartDate.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.dtStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtStartDate.Properties.DisplayFormat.FormatString = "dd.MM.yyyy";
            this.dtStartDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtStartDate.Properties.Mask.EditMask = "dd.MM.yyyy";
            this.dtStartDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtStartDate.Size = new System.Drawing.Size(136, 24);
            this.dtStartDate.StyleController = this.layoutControl1;
            this.dtStartDate.TabIndex = 0;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem1,
            this.emptySpaceItem2});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1683, 49);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.dtEndDate;
            this.layoutControlItem2.Location = new System.Drawing.Point(233, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(233, 29);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(233, 29);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(233, 29);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "Bitiş Tarihi";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(90, 16);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.dtStartDate;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(233, 27);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(233, 27);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(233, 29);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "Başlangıç Tarihi";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(90, 16);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(466, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(1197, 29);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // frm389
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1704, 823);
            this.Controls.Add(this.gridControlList);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Name = "frm389";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frm389";
            this.Load += new System.EventHandler(this.frm389_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraGrid.GridControl gridControlList;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewList;
        private BririLix.UserControl.UC_DateEdit dtEndDate;
        private BririLix.UserControl.UC_DateEdit dtStartDate;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.BarButtonItem btnListele;
        private DevExpress.XtraBars.BarButtonItem btnDetay;
        private DevExpress.XtraBars.BarButtonItem btnTasarla;
        private DevExpress.XtraBars.BarButtonItem btnGoruntule;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraBars.BarButtonItem btnExceleAktar;
        private DevExpress.XtraBars.BarButtonItem btnPlanlamaExcelTasarla;
        private DevExpress.XtraBars.BarButtonItem btnEkPlanGoruntule;
        private DevExpress.XtraBars.BarButtonItem btnTuzlaDepoGonder;
        private DevExpress.XtraBars.BarButtonItem btngorunumkaydet;
        private DevExpress.XtraBars.BarButtonItem btngorunumSil;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.BarButtonItem btnTopluYazdirma;
        private DevExpress.XtraBars.BarButtonItem btnHepsi;
        private DevExpress.XtraBars.BarButtonItem btnHicBiri;
        private DevExpress.XtraBars.BarButtonItem btnTersi;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup6;
        private DevExpress.XtraBars.BarButtonItem btnPaletDetay;
        private DevExpress.XtraBars.BarButtonItem btnDosyaEki;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup7;
        private DevExpress.XtraBars.BarButtonItem btnSevkNoDegistir;
        private DevExpress.XtraBars.BarButtonItem btnEkPlanGonder;
        private DevExpress.XtraBars.BarButtonItem btnAracPlanlamaTedarikTarihi;
    }
}
