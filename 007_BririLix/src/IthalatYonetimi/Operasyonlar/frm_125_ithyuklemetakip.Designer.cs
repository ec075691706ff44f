namespace BririLix.IthalatYonetimi.Operasyonlar {
	partial class frm_125_ithyuklemetakip {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_125_ithyuklemetakip));
			this.gwStokDetay = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colProjeKodu = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcYuklemeTakip = new DevExpress.XtraGrid.GridControl();
			this.gwYuklemeTakip = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
			this.BandSatici = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.colSaticiCariKod = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colSaticiCariUnvan = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.BandAcenta = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.colAcentaCariKod = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colAcentaCariUnvan = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.colGemiAdi = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colHat = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colYuklemeLimani = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colVarisLimani = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colETD = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colETA = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colKesinVaris = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colBrutAgirlik = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colNetAgirlik = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colCBM = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colKapSayisi = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colHaftaSayisi = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colTEU = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colSpotNavlun = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colToplamNavlun = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.DC20 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.colDC20Miktar = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colDC20BirimFiyat = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.colOnOdeme = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colAraOdeme = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colSonOdeme = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colBakiye = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
			this.btnlistele = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
			this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
			this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.gridControl = new DevExpress.XtraGrid.GridControl();
			this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
			this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
			this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
			this.spreadsheetYuklemeTakip = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
			((System.ComponentModel.ISupportInitialize)(this.gwStokDetay)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gcYuklemeTakip)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gwYuklemeTakip)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
			this.xtraTabControl1.SuspendLayout();
			this.xtraTabPage1.SuspendLayout();
			this.xtraTabPage2.SuspendLayout();
			this.SuspendLayout();
			// 
			// gwStokDetay
			// 
			this.gwStokDetay.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colProjeKodu});
			this.gwStokDetay.DetailHeight = 431;
			this.gwStokDetay.GridControl = this.gcYuklemeTakip;
			this.gwStokDetay.Name = "gwStokDetay";
			this.gwStokDetay.OptionsView.ShowGroupPanel = false;
			this.gwStokDetay.OptionsView.ShowIndicator = false;
			this.gwStokDetay.ViewCaption = "Deneme";
			// 
			// colProjeKodu
			// 
			this.colProjeKodu.Caption = "Proje Kodu";
			this.colProjeKodu.FieldName = "ProjeKodu";
			this.colProjeKodu.MinWidth = 23;
			this.colProjeKodu.Name = "colProjeKodu";
			this.colProjeKodu.Visible = true;
			this.colProjeKodu.VisibleIndex = 0;
			this.colProjeKodu.Width = 87;
			// 
			// gcYuklemeTakip
			// 
			this.gcYuklemeTakip.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gcYuklemeTakip.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			gridLevelNode1.LevelTemplate = this.gwStokDetay;
			gridLevelNode1.RelationName = "Details";
			this.gcYuklemeTakip.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
			gridLevelNode1});
			this.gcYuklemeTakip.Location = new System.Drawing.Point(0, 0);
			this.gcYuklemeTakip.MainView = this.gwYuklemeTakip;
			this.gcYuklemeTakip.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.gcYuklemeTakip.MenuManager = this.ribbon;
			this.gcYuklemeTakip.Name = "gcYuklemeTakip";
			this.gcYuklemeTakip.Size = new System.Drawing.Size(1047, 308);
			this.gcYuklemeTakip.TabIndex = 6;
			this.gcYuklemeTakip.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gwYuklemeTakip,
			this.gwStokDetay});
			// 
			// gwYuklemeTakip
			// 
			this.gwYuklemeTakip.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
			this.BandSatici,
			this.BandAcenta,
			this.gridBand1,
			this.DC20,
			this.gridBand2});
			this.gwYuklemeTakip.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
			this.colSaticiCariKod,
			this.colSaticiCariUnvan,
			this.colAcentaCariKod,
			this.colAcentaCariUnvan,
			this.colGemiAdi,
			this.colHat,
			this.colYuklemeLimani,
			this.colVarisLimani,
			this.colETD,
			this.colETA,
			this.colKesinVaris,
			this.colBrutAgirlik,
			this.colNetAgirlik,
			this.colCBM,
			this.colKapSayisi,
			this.colTEU,
			this.colHaftaSayisi,
			this.colSpotNavlun,
			this.colToplamNavlun,
			this.colDC20Miktar,
			this.colDC20BirimFiyat,
			this.colOnOdeme,
			this.colAraOdeme,
			this.colSonOdeme,
			this.colBakiye});
			this.gwYuklemeTakip.DetailHeight = 431;
			this.gwYuklemeTakip.GridControl = this.gcYuklemeTakip;
			this.gwYuklemeTakip.Name = "gwYuklemeTakip";
			this.gwYuklemeTakip.OptionsBehavior.Editable = false;
			this.gwYuklemeTakip.OptionsNavigation.EnterMoveNextColumn = true;
			this.gwYuklemeTakip.OptionsView.ColumnAutoWidth = false;
			this.gwYuklemeTakip.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
			this.gwYuklemeTakip.OptionsView.ShowAutoFilterRow = true;
			this.gwYuklemeTakip.OptionsView.ShowGroupPanel = false;
			this.gwYuklemeTakip.OptionsView.ShowIndicator = false;
			// 
			// BandSatici
			// 
			this.BandSatici.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.BandSatici.AppearanceHeader.Options.UseFont = true;
			this.BandSatici.AppearanceHeader.Options.UseTextOptions = true;
			this.BandSatici.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.BandSatici.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.BandSatici.Caption = "SATICI BİLGİLERİ";
			this.BandSatici.Columns.Add(this.colSaticiCariKod);
			this.BandSatici.Columns.Add(this.colSaticiCariUnvan);
			this.BandSatici.MinWidth = 12;
			this.BandSatici.Name = "BandSatici";
			this.BandSatici.VisibleIndex = 0;
			this.BandSatici.Width = 409;
			// 
			// colSaticiCariKod
			// 
			this.colSaticiCariKod.AppearanceHeader.Options.UseTextOptions = true;
			this.colSaticiCariKod.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colSaticiCariKod.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.colSaticiCariKod.Caption = "Cari Kod";
			this.colSaticiCariKod.FieldName = "SaticiCariKod";
			this.colSaticiCariKod.MinWidth = 23;
			this.colSaticiCariKod.Name = "colSaticiCariKod";
			this.colSaticiCariKod.Visible = true;
			this.colSaticiCariKod.Width = 117;
			// 
			// colSaticiCariUnvan
			// 
			this.colSaticiCariUnvan.AppearanceHeader.Options.UseTextOptions = true;
			this.colSaticiCariUnvan.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colSaticiCariUnvan.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.colSaticiCariUnvan.Caption = "Cari Unvan";
			this.colSaticiCariUnvan.FieldName = "SaticiCariUnvan";
			this.colSaticiCariUnvan.MinWidth = 23;
			this.colSaticiCariUnvan.Name = "colSaticiCariUnvan";
			this.colSaticiCariUnvan.Visible = true;
			this.colSaticiCariUnvan.Width = 292;
			// 
			// BandAcenta
			// 
			this.BandAcenta.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.BandAcenta.AppearanceHeader.Options.UseFont = true;
			this.BandAcenta.AppearanceHeader.Options.UseTextOptions = true;
			this.BandAcenta.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.BandAcenta.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.BandAcenta.Caption = "ACENTA BİLGİLERİ";
			this.BandAcenta.Columns.Add(this.colAcentaCariKod);
			this.BandAcenta.Columns.Add(this.colAcentaCariUnvan);
			this.BandAcenta.MinWidth = 12;
			this.BandAcenta.Name = "BandAcenta";
			this.BandAcenta.VisibleIndex = 1;
			this.BandAcenta.Width = 409;
			// 
			// colAcentaCariKod
			// 
			this.colAcentaCariKod.AppearanceHeader.Options.UseTextOptions = true;
			this.colAcentaCariKod.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colAcentaCariKod.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.colAcentaCariKod.Caption = "Cari Kod";
			this.colAcentaCariKod.MinWidth = 23;
			this.colAcentaCariKod.Name = "colAcentaCariKod";
			this.colAcentaCariKod.Visible = true;
			this.colAcentaCariKod.Width = 117;
			// 
			// colAcentaCariUnvan
			// 
			this.colAcentaCariUnvan.AppearanceHeader.Options.UseTextOptions = true;
			this.colAcentaCariUnvan.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colAcentaCariUnvan.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.colAcentaCariUnvan.Caption = "Cari Unvan";
			this.colAcentaCariUnvan.MinWidth = 23;
			this.colAcentaCariUnvan.Name = "colAcentaCariUnvan";
			this.colAcentaCariUnvan.Visible = true;
			this.colAcentaCariUnvan.Width = 292;
			// 
			// gridBand1
			// 
			this.gridBand1.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.gridBand1.AppearanceHeader.Options.UseFont = true;
			this.gridBand1.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand1.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.gridBand1.Caption = "YÜKLEME BİLGİLERİ";
			this.gridBand1.Columns.Add(this.colGemiAdi);
			this.gridBand1.Columns.Add(this.colHat);
			this.gridBand1.Columns.Add(this.colYuklemeLimani);
			this.gridBand1.Columns.Add(this.colVarisLimani);
			this.gridBand1.Columns.Add(this.colETD);
			this.gridBand1.Columns.Add(this.colETA);
			this.gridBand1.Columns.Add(this.colKesinVaris);
			this.gridBand1.Columns.Add(this.colBrutAgirlik);
			this.gridBand1.Columns.Add(this.colNetAgirlik);
			this.gridBand1.Columns.Add(this.colCBM);
			this.gridBand1.Columns.Add(this.colKapSayisi);
			this.gridBand1.Columns.Add(this.colHaftaSayisi);
			this.gridBand1.Columns.Add(this.colTEU);
			this.gridBand1.Columns.Add(this.colSpotNavlun);
			this.gridBand1.Columns.Add(this.colToplamNavlun);
			this.gridBand1.MinWidth = 12;
			this.gridBand1.Name = "gridBand1";
			this.gridBand1.VisibleIndex = 2;
			this.gridBand1.Width = 1603;
			// 
			// colGemiAdi
			// 
			this.colGemiAdi.AppearanceHeader.Options.UseTextOptions = true;
			this.colGemiAdi.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colGemiAdi.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.colGemiAdi.Caption = "Gemi Adı";
			this.colGemiAdi.MinWidth = 23;
			this.colGemiAdi.Name = "colGemiAdi";
			this.colGemiAdi.Visible = true;
			this.colGemiAdi.Width = 87;
			// 
			// colHat
			// 
			this.colHat.AppearanceHeader.Options.UseTextOptions = true;
			this.colHat.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colHat.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.colHat.Caption = "Hat";
			this.colHat.MinWidth = 23;
			this.colHat.Name = "colHat";
			this.colHat.Visible = true;
			this.colHat.Width = 58;
			// 
			// colYuklemeLimani
			// 
			this.colYuklemeLimani.AppearanceHeader.Options.UseTextOptions = true;
			this.colYuklemeLimani.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colYuklemeLimani.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.colYuklemeLimani.Caption = "Yükleme Limanı";
			this.colYuklemeLimani.MinWidth = 23;
			this.colYuklemeLimani.Name = "colYuklemeLimani";
			this.colYuklemeLimani.Visible = true;
			this.colYuklemeLimani.Width = 117;
			// 
			// colVarisLimani
			// 
			this.colVarisLimani.AppearanceHeader.Options.UseTextOptions = true;
			this.colVarisLimani.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colVarisLimani.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.colVarisLimani.Caption = "Varış Limanı";
			this.colVarisLimani.MinWidth = 23;
			this.colVarisLimani.Name = "colVarisLimani";
			this.colVarisLimani.Visible = true;
			this.colVarisLimani.Width = 117;
			// 
			// colETD
			// 
			this.colETD.AppearanceHeader.Options.UseTextOptions = true;
			this.colETD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colETD.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.colETD.Caption = "ETD";
			this.colETD.MinWidth = 23;
			this.colETD.Name = "colETD";
			this.colETD.Visible = true;
			this.colETD.Width = 117;
			// 
			// colETA
			// 
			this.colETA.AppearanceHeader.Options.UseTextOptions = true;
			this.colETA.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colETA.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.colETA.Caption = "ETA";
			this.colETA.MinWidth = 23;
			this.colETA.Name = "colETA";
			this.colETA.Visible = true;
			this.colETA.Width = 117;
			// 
			// colKesinVaris
			// 
			this.colKesinVaris.AppearanceHeader.Options.UseTextOptions = true;
			this.colKesinVaris.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colKesinVaris.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.colKesinVaris.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.colKesinVaris.Caption = "Kesin Varış Tarihi";
			this.colKesinVaris.MinWidth = 23;
			this.colKesinVaris.Name = "colKesinVaris";
			this.colKesinVaris.Visible = true;
			this.colKesinVaris.Width = 117;
			// 
			// colBrutAgirlik
			// 
			this.colBrutAgirlik.AppearanceHeader.Options.UseTextOptions = true;
			this.colBrutAgirlik.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colBrutAgirlik.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.colBrutAgirlik.Caption = "Brüt Ağırlık";
			this.colBrutAgirlik.MinWidth = 23;
			this.colBrutAgirlik.Name = "colBrutAgirlik";
			this.colBrutAgirlik.Visible = true;
			this.colBrutAgirlik.Width = 87;
			// 
			// colNetAgirlik
			// 
			this.colNetAgirlik.AppearanceHeader.Options.UseTextOptions = true;
			this.colNetAgirlik.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colNetAgirlik.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.colNetAgirlik.Caption = "Net Ağırlık";
			this.colNetAgirlik.MinWidth = 23;
			this.colNetAgirlik.Name = "colNetAgirlik";
			this.colNetAgirlik.Visible = true;
			this.colNetAgirlik.Width = 87;
			// 
			// colCBM
			// 
			this.colCBM.AppearanceHeader.Options.UseTextOptions = true;
			this.colCBM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colCBM.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.colCBM.Caption = "CBM";
			this.colCBM.MinWidth = 23;
			this.colCBM.Name = "colCBM";
			this.colCBM.Visible = true;
			this.colCBM.Width = 87;
			// 
			// colKapSayisi
			// 
			this.colKapSayisi.AppearanceHeader.Options.UseTextOptions = true;
			this.colKapSayisi.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colKapSayisi.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.colKapSayisi.Caption = "Kap Sayısı";
			this.colKapSayisi.MinWidth = 23;
			this.colKapSayisi.Name = "colKapSayisi";
			this.colKapSayisi.Visible = true;
			this.colKapSayisi.Width = 146;
			// 
			// colHaftaSayisi
			// 
			this.colHaftaSayisi.AppearanceHeader.Options.UseTextOptions = true;
			this.colHaftaSayisi.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colHaftaSayisi.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.colHaftaSayisi.Caption = "Hafta Sayısı";
			this.colHaftaSayisi.MinWidth = 23;
			this.colHaftaSayisi.Name = "colHaftaSayisi";
			this.colHaftaSayisi.Visible = true;
			this.colHaftaSayisi.Width = 146;
			// 
			// colTEU
			// 
			this.colTEU.AppearanceHeader.Options.UseTextOptions = true;
			this.colTEU.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colTEU.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.colTEU.Caption = "TEU";
			this.colTEU.MinWidth = 23;
			this.colTEU.Name = "colTEU";
			this.colTEU.Visible = true;
			this.colTEU.Width = 87;
			// 
			// colSpotNavlun
			// 
			this.colSpotNavlun.AppearanceHeader.Options.UseTextOptions = true;
			this.colSpotNavlun.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colSpotNavlun.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.colSpotNavlun.Caption = "Spot Navlun";
			this.colSpotNavlun.MinWidth = 23;
			this.colSpotNavlun.Name = "colSpotNavlun";
			this.colSpotNavlun.Visible = true;
			this.colSpotNavlun.Width = 87;
			// 
			// colToplamNavlun
			// 
			this.colToplamNavlun.AppearanceHeader.Options.UseTextOptions = true;
			this.colToplamNavlun.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colToplamNavlun.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.colToplamNavlun.Caption = "Toplam Navlun";
			this.colToplamNavlun.MinWidth = 23;
			this.colToplamNavlun.Name = "colToplamNavlun";
			this.colToplamNavlun.Visible = true;
			this.colToplamNavlun.Width = 146;
			// 
			// DC20
			// 
			this.DC20.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.DC20.AppearanceHeader.Options.UseFont = true;
			this.DC20.AppearanceHeader.Options.UseTextOptions = true;
			this.DC20.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.DC20.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.DC20.Caption = "20DC";
			this.DC20.Columns.Add(this.colDC20Miktar);
			this.DC20.Columns.Add(this.colDC20BirimFiyat);
			this.DC20.MinWidth = 12;
			this.DC20.Name = "DC20";
			this.DC20.VisibleIndex = 3;
			this.DC20.Width = 174;
			// 
			// colDC20Miktar
			// 
			this.colDC20Miktar.AppearanceHeader.Options.UseTextOptions = true;
			this.colDC20Miktar.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colDC20Miktar.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.colDC20Miktar.Caption = "Adet";
			this.colDC20Miktar.MinWidth = 23;
			this.colDC20Miktar.Name = "colDC20Miktar";
			this.colDC20Miktar.Visible = true;
			this.colDC20Miktar.Width = 87;
			// 
			// colDC20BirimFiyat
			// 
			this.colDC20BirimFiyat.AppearanceHeader.Options.UseTextOptions = true;
			this.colDC20BirimFiyat.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colDC20BirimFiyat.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.colDC20BirimFiyat.Caption = "Birim Fiyat";
			this.colDC20BirimFiyat.MinWidth = 23;
			this.colDC20BirimFiyat.Name = "colDC20BirimFiyat";
			this.colDC20BirimFiyat.Visible = true;
			this.colDC20BirimFiyat.Width = 87;
			// 
			// gridBand2
			// 
			this.gridBand2.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.gridBand2.AppearanceHeader.Options.UseFont = true;
			this.gridBand2.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand2.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.gridBand2.Caption = "ÖDEME BİLGİLERİ";
			this.gridBand2.Columns.Add(this.colOnOdeme);
			this.gridBand2.Columns.Add(this.colAraOdeme);
			this.gridBand2.Columns.Add(this.colSonOdeme);
			this.gridBand2.Columns.Add(this.colBakiye);
			this.gridBand2.MinWidth = 12;
			this.gridBand2.Name = "gridBand2";
			this.gridBand2.VisibleIndex = 4;
			this.gridBand2.Width = 354;
			// 
			// colOnOdeme
			// 
			this.colOnOdeme.AppearanceHeader.Options.UseTextOptions = true;
			this.colOnOdeme.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colOnOdeme.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.colOnOdeme.Caption = "Ön Ödeme Toplam";
			this.colOnOdeme.MinWidth = 23;
			this.colOnOdeme.Name = "colOnOdeme";
			this.colOnOdeme.Visible = true;
			this.colOnOdeme.Width = 87;
			// 
			// colAraOdeme
			// 
			this.colAraOdeme.AppearanceHeader.Options.UseTextOptions = true;
			this.colAraOdeme.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colAraOdeme.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.colAraOdeme.Caption = "Ara Ödeme Toplam";
			this.colAraOdeme.MinWidth = 23;
			this.colAraOdeme.Name = "colAraOdeme";
			this.colAraOdeme.Visible = true;
			this.colAraOdeme.Width = 87;
			// 
			// colSonOdeme
			// 
			this.colSonOdeme.AppearanceHeader.Options.UseTextOptions = true;
			this.colSonOdeme.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colSonOdeme.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.colSonOdeme.Caption = "Son Ödeme Toplam";
			this.colSonOdeme.MinWidth = 23;
			this.colSonOdeme.Name = "colSonOdeme";
			this.colSonOdeme.Visible = true;
			this.colSonOdeme.Width = 93;
			// 
			// colBakiye
			// 
			this.colBakiye.AppearanceHeader.Options.UseTextOptions = true;
			this.colBakiye.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colBakiye.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.colBakiye.Caption = "Bakiye";
			this.colBakiye.MinWidth = 23;
			this.colBakiye.Name = "colBakiye";
			this.colBakiye.Visible = true;
			this.colBakiye.Width = 87;
			// 
			// ribbon
			// 
			this.ribbon.ExpandCollapseItem.Id = 0;
			this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
			this.ribbon.ExpandCollapseItem,
			this.ribbon.SearchEditItem,
			this.btnlistele,
			this.barButtonItem1,
			this.barButtonItem2});
			this.ribbon.Location = new System.Drawing.Point(0, 0);
			this.ribbon.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.ribbon.MaxItemId = 4;
			this.ribbon.Name = "ribbon";
			this.ribbon.OptionsMenuMinWidth = 385;
			this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
			this.ribbonPage1});
			this.ribbon.Size = new System.Drawing.Size(1049, 193);
			this.ribbon.StatusBar = this.ribbonStatusBar;
			// 
			// btnlistele
			// 
			this.btnlistele.Caption = "Listele";
			this.btnlistele.Id = 1;
			this.btnlistele.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnlistele.ImageOptions.SvgImage")));
			this.btnlistele.Name = "btnlistele";
			this.btnlistele.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnlistele_ItemClick);
			// 
			// barButtonItem1
			// 
			this.barButtonItem1.Caption = "barButtonItem1";
			this.barButtonItem1.Id = 2;
			this.barButtonItem1.Name = "barButtonItem1";
			this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
			// 
			// barButtonItem2
			// 
			this.barButtonItem2.Caption = "barButtonItem2";
			this.barButtonItem2.Id = 3;
			this.barButtonItem2.Name = "barButtonItem2";
			this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
			// 
			// ribbonPage1
			// 
			this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
			this.ribbonPageGroup1});
			this.ribbonPage1.Name = "ribbonPage1";
			this.ribbonPage1.Text = "ribbonPage1";
			// 
			// ribbonPageGroup1
			// 
			this.ribbonPageGroup1.AllowTextClipping = false;
			this.ribbonPageGroup1.ItemLinks.Add(this.btnlistele);
			this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItem1);
			this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItem2);
			this.ribbonPageGroup1.Name = "ribbonPageGroup1";
			this.ribbonPageGroup1.Text = "İşlemler";
			// 
			// ribbonStatusBar
			// 
			this.ribbonStatusBar.Location = new System.Drawing.Point(0, 610);
			this.ribbonStatusBar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.ribbonStatusBar.Name = "ribbonStatusBar";
			this.ribbonStatusBar.Ribbon = this.ribbon;
			this.ribbonStatusBar.Size = new System.Drawing.Size(1049, 30);
			// 
			// panelControl1
			// 
			this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelControl1.Location = new System.Drawing.Point(0, 193);
			this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(1049, 79);
			this.panelControl1.TabIndex = 2;
			// 
			// gridControl
			// 
			this.gridControl.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.gridControl.Location = new System.Drawing.Point(727, 116);
			this.gridControl.MainView = this.gridView;
			this.gridControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.gridControl.MenuManager = this.ribbon;
			this.gridControl.Name = "gridControl";
			this.gridControl.Size = new System.Drawing.Size(253, 112);
			this.gridControl.TabIndex = 3;
			this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gridView});
			this.gridControl.Visible = false;
			// 
			// gridView
			// 
			this.gridView.DetailHeight = 431;
			this.gridView.GridControl = this.gridControl;
			this.gridView.Name = "gridView";
			this.gridView.OptionsBehavior.Editable = false;
			this.gridView.OptionsNavigation.EnterMoveNextColumn = true;
			this.gridView.OptionsView.ColumnAutoWidth = false;
			this.gridView.OptionsView.ShowGroupPanel = false;
			// 
			// xtraTabControl1
			// 
			this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.xtraTabControl1.Location = new System.Drawing.Point(0, 272);
			this.xtraTabControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.xtraTabControl1.Name = "xtraTabControl1";
			this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
			this.xtraTabControl1.Size = new System.Drawing.Size(1049, 338);
			this.xtraTabControl1.TabIndex = 9;
			this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
			this.xtraTabPage1,
			this.xtraTabPage2});
			// 
			// xtraTabPage1
			// 
			this.xtraTabPage1.Controls.Add(this.gcYuklemeTakip);
			this.xtraTabPage1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.xtraTabPage1.Name = "xtraTabPage1";
			this.xtraTabPage1.Size = new System.Drawing.Size(1047, 308);
			this.xtraTabPage1.Text = "xtraTabPage1";
			// 
			// xtraTabPage2
			// 
			this.xtraTabPage2.Controls.Add(this.spreadsheetYuklemeTakip);
			this.xtraTabPage2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.xtraTabPage2.Name = "xtraTabPage2";
			this.xtraTabPage2.Size = new System.Drawing.Size(1047, 308);
			this.xtraTabPage2.Text = "xtraTabPage2";
			// 
			// spreadsheetYuklemeTakip
			// 
			this.spreadsheetYuklemeTakip.Dock = System.Windows.Forms.DockStyle.Fill;
			this.spreadsheetYuklemeTakip.Location = new System.Drawing.Point(0, 0);
			this.spreadsheetYuklemeTakip.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.spreadsheetYuklemeTakip.MenuManager = this.ribbon;
			this.spreadsheetYuklemeTakip.Name = "spreadsheetYuklemeTakip";
			this.spreadsheetYuklemeTakip.Size = new System.Drawing.Size(1047, 308);
			this.spreadsheetYuklemeTakip.TabIndex = 0;
			this.spreadsheetYuklemeTakip.Text = "spreadsheetControl1";
			// 
			// frm_125_ithyuklemetakip
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1049, 640);
			this.Controls.Add(this.xtraTabControl1);
			this.Controls.Add(this.gridControl);
			this.Controls.Add(this.panelControl1);
			this.Controls.Add(this.ribbonStatusBar);
			this.Controls.Add(this.ribbon);
			this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.Name = "frm_125_ithyuklemetakip";
			this.Ribbon = this.ribbon;
			this.StatusBar = this.ribbonStatusBar;
			this.Text = "frm_125_ithyuklemetakip";
			((System.ComponentModel.ISupportInitialize)(this.gwStokDetay)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gcYuklemeTakip)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gwYuklemeTakip)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
			this.xtraTabControl1.ResumeLayout(false);
			this.xtraTabPage1.ResumeLayout(false);
			this.xtraTabPage2.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
		private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
		private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraBars.BarButtonItem btnlistele;
		private DevExpress.XtraGrid.GridControl gridControl;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView;
		private DevExpress.XtraGrid.GridControl gcYuklemeTakip;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gwYuklemeTakip;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSaticiCariKod;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSaticiCariUnvan;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colAcentaCariKod;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colAcentaCariUnvan;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colGemiAdi;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colHat;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colYuklemeLimani;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colVarisLimani;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colETD;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colETA;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colKesinVaris;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBrutAgirlik;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colNetAgirlik;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCBM;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colKapSayisi;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colHaftaSayisi;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTEU;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSpotNavlun;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colToplamNavlun;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDC20Miktar;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDC20BirimFiyat;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand BandSatici;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand BandAcenta;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand DC20;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colOnOdeme;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colAraOdeme;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSonOdeme;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBakiye;
		private DevExpress.XtraGrid.Views.Grid.GridView gwStokDetay;
		private DevExpress.XtraGrid.Columns.GridColumn colProjeKodu;
		private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
		private DevExpress.XtraSpreadsheet.SpreadsheetControl spreadsheetYuklemeTakip;
		private DevExpress.XtraBars.BarButtonItem barButtonItem1;
		private DevExpress.XtraBars.BarButtonItem barButtonItem2;
	}
}
