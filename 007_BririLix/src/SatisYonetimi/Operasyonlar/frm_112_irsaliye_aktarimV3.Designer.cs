namespace BririLix.SatisYonetimi.Operasyonlar
{
    partial class frm_112_irsaliye_aktarim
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_112_irsaliye_aktarim));
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnlistele = new DevExpress.XtraBars.BarButtonItem();
            this.btnaktar = new DevExpress.XtraBars.BarButtonItem();
            this.btncikis = new DevExpress.XtraBars.BarButtonItem();
            this.btnYazdir = new DevExpress.XtraBars.BarButtonItem();
            this.btntxtaktar = new DevExpress.XtraBars.BarButtonItem();
            this.btntumunusec = new DevExpress.XtraBars.BarButtonItem();
            this.btntumunukaldir = new DevExpress.XtraBars.BarButtonItem();
            this.btnDüzenle = new DevExpress.XtraBars.BarButtonItem();
            this.btnOnayla = new DevExpress.XtraBars.BarButtonItem();
            this.btnxlsx = new DevExpress.XtraBars.BarButtonItem();
            this.btnSeciliSatirlarıFaturayaCevir = new DevExpress.XtraBars.BarButtonItem();
            this.btnSeciliSatirlarıAnaCariyeFaturayaCevir = new DevExpress.XtraBars.BarButtonItem();
            this.btnCariKartGüncelle = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnDetayliAktar = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.radioNormaliade = new DevExpress.XtraEditors.RadioGroup();
            this.radiodurum = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblsontarih = new DevExpress.XtraEditors.LabelControl();
            this.lblilktarih = new DevExpress.XtraEditors.LabelControl();
            this.dtSonTarih = new DevExpress.XtraEditors.DateEdit();
            this.dtIlkTarih = new DevExpress.XtraEditors.DateEdit();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridViewList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlIrsaliyeList = new DevExpress.XtraGrid.GridControl();
            this.gridViewIrsaliyeList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnNebimAktar = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioNormaliade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radiodurum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSonTarih.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSonTarih.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtIlkTarih.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtIlkTarih.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlIrsaliyeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewIrsaliyeList)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 838);
            this.ribbonStatusBar.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1294, 36);
            // 
            // ribbon
            // 
            this.ribbon.AllowMinimizeRibbon = false;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.ribbon.SearchEditItem,
            this.btnlistele,
            this.btnaktar,
            this.btncikis,
            this.btnYazdir,
            this.btntxtaktar,
            this.btntumunusec,
            this.btntumunukaldir,
            this.btnDüzenle,
            this.btnOnayla,
            this.btnxlsx,
            this.btnSeciliSatirlarıFaturayaCevir,
            this.btnSeciliSatirlarıAnaCariyeFaturayaCevir,
            this.btnCariKartGüncelle,
            this.barButtonItem1,
            this.btnDetayliAktar,
            this.btnNebimAktar});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ribbon.MaxItemId = 17;
            this.ribbon.Name = "ribbon";
            this.ribbon.OptionsMenuMinWidth = 424;
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(1294, 193);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // btnlistele
            // 
            this.btnlistele.Caption = "Listele";
            this.btnlistele.Id = 1;
            this.btnlistele.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnlistele.ImageOptions.SvgImage")));
            this.btnlistele.Name = "btnlistele";
            this.btnlistele.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnlistele_ItemClick);
            // 
            // btnaktar
            // 
            this.btnaktar.Caption = "Aktar(*.csv)";
            this.btnaktar.Id = 2;
            this.btnaktar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnaktar.ImageOptions.SvgImage")));
            this.btnaktar.Name = "btnaktar";
            this.btnaktar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnaktar_ItemClick);
            // 
            // btncikis
            // 
            this.btncikis.Caption = "Çıkış";
            this.btncikis.Id = 3;
            this.btncikis.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btncikis.ImageOptions.SvgImage")));
            this.btncikis.Name = "btncikis";
            this.btncikis.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btncikis_ItemClick);
            // 
            // btnYazdir
            // 
            this.btnYazdir.Caption = "Yazdır";
            this.btnYazdir.Id = 4;
            this.btnYazdir.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnYazdir.ImageOptions.SvgImage")));
            this.btnYazdir.Name = "btnYazdir";
            this.btnYazdir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnYazdir_ItemClick);
            // 
            // btntxtaktar
            // 
            this.btntxtaktar.Caption = "Aktar(*.txt)";
            this.btntxtaktar.Id = 5;
            this.btntxtaktar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btntxtaktar.ImageOptions.SvgImage")));
            this.btntxtaktar.Name = "btntxtaktar";
            // 
            // btntumunusec
            // 
            this.btntumunusec.Caption = "Tümünü Seç";
            this.btntumunusec.Id = 6;
            this.btntumunusec.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btntumunusec.ImageOptions.SvgImage")));
            this.btntumunusec.Name = "btntumunusec";
            this.btntumunusec.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btntumunusec_ItemClick);
            // 
            // btntumunukaldir
            // 
            this.btntumunukaldir.Caption = "Tümünü Kaldır";
            this.btntumunukaldir.Id = 7;
            this.btntumunukaldir.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btntumunukaldir.ImageOptions.SvgImage")));
            this.btntumunukaldir.Name = "btntumunukaldir";
            this.btntumunukaldir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btntumunukaldir_ItemClick);
            // 
            // btnDüzenle
            // 
            this.btnDüzenle.Caption = "Düzenle";
            this.btnDüzenle.Id = 8;
            this.btnDüzenle.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDüzenle.ImageOptions.SvgImage")));
            this.btnDüzenle.Name = "btnDüzenle";
            this.btnDüzenle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDüzenle_ItemClick);
            // 
            // btnOnayla
            // 
            this.btnOnayla.Caption = "Onayla";
            this.btnOnayla.Id = 9;
            this.btnOnayla.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnOnayla.ImageOptions.SvgImage")));
            this.btnOnayla.Name = "btnOnayla";
            this.btnOnayla.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOnayla_ItemClick);
            // 
            // btnxlsx
            // 
            this.btnxlsx.Caption = "Excele Aktar(.xlsx)";
            this.btnxlsx.Id = 10;
            this.btnxlsx.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnxlsx.ImageOptions.SvgImage")));
            this.btnxlsx.Name = "btnxlsx";
            this.btnxlsx.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnxlsx_ItemClick);
            // 
            // btnSeciliSatirlarıFaturayaCevir
            // 
            this.btnSeciliSatirlarıFaturayaCevir.Caption = "Seçili Satırları Faturaya  Çevir";
            this.btnSeciliSatirlarıFaturayaCevir.Id = 11;
            this.btnSeciliSatirlarıFaturayaCevir.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSeciliSatirlarıFaturayaCevir.ImageOptions.SvgImage")));
            this.btnSeciliSatirlarıFaturayaCevir.Name = "btnSeciliSatirlarıFaturayaCevir";
            this.btnSeciliSatirlarıFaturayaCevir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSeciliSatirlarıFaturayaCevir_ItemClick);
            // 
            // btnSeciliSatirlarıAnaCariyeFaturayaCevir
            // 
            this.btnSeciliSatirlarıAnaCariyeFaturayaCevir.Caption = "Seçili Satirları Ana Cariye Fatura Et";
            this.btnSeciliSatirlarıAnaCariyeFaturayaCevir.Id = 12;
            this.btnSeciliSatirlarıAnaCariyeFaturayaCevir.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSeciliSatirlarıAnaCariyeFaturayaCevir.ImageOptions.SvgImage")));
            this.btnSeciliSatirlarıAnaCariyeFaturayaCevir.Name = "btnSeciliSatirlarıAnaCariyeFaturayaCevir";
            this.btnSeciliSatirlarıAnaCariyeFaturayaCevir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSeciliSatirlarıAnaCariyeFaturayaCevir_ItemClick);
            // 
            // btnCariKartGüncelle
            // 
            this.btnCariKartGüncelle.Caption = "Cari Kart E-Güncelle İşlemleri";
            this.btnCariKartGüncelle.Id = 13;
            this.btnCariKartGüncelle.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnCariKartGüncelle.ImageOptions.SvgImage")));
            this.btnCariKartGüncelle.Name = "btnCariKartGüncelle";
            this.btnCariKartGüncelle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCariKartGüncelle_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "ListeleV2";
            this.barButtonItem1.Id = 14;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // btnDetayliAktar
            // 
            this.btnDetayliAktar.Caption = "Excele Detaylı Aktar(.xlsx)";
            this.btnDetayliAktar.Id = 15;
            this.btnDetayliAktar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDetayliAktar.ImageOptions.SvgImage")));
            this.btnDetayliAktar.Name = "btnDetayliAktar";
            this.btnDetayliAktar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDetayliAktar_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2,
            this.ribbonPageGroup3});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnlistele);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnOnayla);
            this.ribbonPageGroup1.ItemLinks.Add(this.btntumunusec);
            this.ribbonPageGroup1.ItemLinks.Add(this.btntumunukaldir);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnDüzenle);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItem1);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Evrak İşlemleri";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btncikis);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnYazdir);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnxlsx);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnDetayliAktar);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Eylemler";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.btnSeciliSatirlarıFaturayaCevir);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnSeciliSatirlarıAnaCariyeFaturayaCevir);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnCariKartGüncelle);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnNebimAktar);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "Faturalaştırma";
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.gridControl1);
            this.panelControl1.Controls.Add(this.radioNormaliade);
            this.panelControl1.Controls.Add(this.radiodurum);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.lblsontarih);
            this.panelControl1.Controls.Add(this.lblilktarih);
            this.panelControl1.Controls.Add(this.dtSonTarih);
            this.panelControl1.Controls.Add(this.dtIlkTarih);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 193);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1294, 121);
            this.panelControl1.TabIndex = 2;
            // 
            // gridControl1
            // 
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gridControl1.Location = new System.Drawing.Point(963, 10);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gridControl1.MenuManager = this.ribbon;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(62, 73);
            this.gridControl1.TabIndex = 11;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.Visible = false;
            // 
            // gridView1
            // 
            this.gridView1.DetailHeight = 415;
            this.gridView1.FixedLineWidth = 3;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // radioNormaliade
            // 
            this.radioNormaliade.Location = new System.Drawing.Point(567, 79);
            this.radioNormaliade.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.radioNormaliade.MenuManager = this.ribbon;
            this.radioNormaliade.Name = "radioNormaliade";
            this.radioNormaliade.Properties.AllowFocused = false;
            this.radioNormaliade.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioNormaliade.Properties.Appearance.Options.UseBackColor = true;
            this.radioNormaliade.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioNormaliade.Properties.Columns = 3;
            this.radioNormaliade.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Normal", true, null, "normal"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "İade", true, null, "iade")});
            this.radioNormaliade.Size = new System.Drawing.Size(224, 35);
            this.radioNormaliade.TabIndex = 10;
            this.radioNormaliade.SelectedIndexChanged += new System.EventHandler(this.radioNormaliade_SelectedIndexChanged);
            // 
            // radiodurum
            // 
            this.radiodurum.Location = new System.Drawing.Point(567, 37);
            this.radiodurum.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.radiodurum.MenuManager = this.ribbon;
            this.radiodurum.Name = "radiodurum";
            this.radiodurum.Properties.AllowFocused = false;
            this.radiodurum.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radiodurum.Properties.Appearance.Options.UseBackColor = true;
            this.radiodurum.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radiodurum.Properties.Columns = 3;
            this.radiodurum.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Çıkış", true, null, "cikis"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Giriş")});
            this.radiodurum.Size = new System.Drawing.Size(224, 35);
            this.radiodurum.TabIndex = 9;
            this.radiodurum.SelectedIndexChanged += new System.EventHandler(this.radiodurum_SelectedIndexChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Underline);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(567, 10);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(102, 19);
            this.labelControl1.TabIndex = 8;
            this.labelControl1.Text = "İrsaliye Seçimi";
            // 
            // lblsontarih
            // 
            this.lblsontarih.Location = new System.Drawing.Point(314, 16);
            this.lblsontarih.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lblsontarih.Name = "lblsontarih";
            this.lblsontarih.Size = new System.Drawing.Size(69, 19);
            this.lblsontarih.TabIndex = 6;
            this.lblsontarih.Text = "Son Tarih";
            // 
            // lblilktarih
            // 
            this.lblilktarih.Location = new System.Drawing.Point(15, 16);
            this.lblilktarih.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lblilktarih.Name = "lblilktarih";
            this.lblilktarih.Size = new System.Drawing.Size(60, 19);
            this.lblilktarih.TabIndex = 4;
            this.lblilktarih.Text = "İlk Tarih";
            // 
            // dtSonTarih
            // 
            this.dtSonTarih.EditValue = null;
            this.dtSonTarih.Location = new System.Drawing.Point(393, 7);
            this.dtSonTarih.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dtSonTarih.MenuManager = this.ribbon;
            this.dtSonTarih.Name = "dtSonTarih";
            this.dtSonTarih.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtSonTarih.Properties.Appearance.Options.UseFont = true;
            this.dtSonTarih.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.dtSonTarih.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.dtSonTarih.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtSonTarih.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtSonTarih.Properties.DisplayFormat.FormatString = "dd.MM.yyyy";
            this.dtSonTarih.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtSonTarih.Properties.EditFormat.FormatString = "dd.MM.yyyy";
            this.dtSonTarih.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtSonTarih.Properties.Mask.EditMask = "dd.MM.yyyy";
            this.dtSonTarih.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.dtSonTarih.Size = new System.Drawing.Size(129, 28);
            this.dtSonTarih.TabIndex = 7;
            // 
            // dtIlkTarih
            // 
            this.dtIlkTarih.EditValue = null;
            this.dtIlkTarih.Location = new System.Drawing.Point(134, 7);
            this.dtIlkTarih.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dtIlkTarih.MenuManager = this.ribbon;
            this.dtIlkTarih.Name = "dtIlkTarih";
            this.dtIlkTarih.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtIlkTarih.Properties.Appearance.Options.UseFont = true;
            this.dtIlkTarih.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.dtIlkTarih.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.dtIlkTarih.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtIlkTarih.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtIlkTarih.Properties.DisplayFormat.FormatString = "dd.MM.yyyy";
            this.dtIlkTarih.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtIlkTarih.Properties.EditFormat.FormatString = "dd.MM.yyyy";
            this.dtIlkTarih.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtIlkTarih.Properties.Mask.EditMask = "dd.MM.yyyy";
            this.dtIlkTarih.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.dtIlkTarih.Size = new System.Drawing.Size(129, 28);
            this.dtIlkTarih.TabIndex = 5;
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gridControl.Location = new System.Drawing.Point(0, 0);
            this.gridControl.MainView = this.gridViewList;
            this.gridControl.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gridControl.MenuManager = this.ribbon;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gridControl.Size = new System.Drawing.Size(1292, 505);
            this.gridControl.TabIndex = 13;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewList});
            // 
            // gridViewList
            // 
            this.gridViewList.DetailHeight = 415;
            this.gridViewList.FixedLineWidth = 3;
            this.gridViewList.GridControl = this.gridControl;
            this.gridViewList.Name = "gridViewList";
            this.gridViewList.OptionsView.ColumnAutoWidth = false;
            this.gridViewList.OptionsView.ShowAutoFilterRow = true;
            this.gridViewList.OptionsView.ShowFooter = true;
            this.gridViewList.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewList_RowCellStyle);
            this.gridViewList.MasterRowExpanded += new DevExpress.XtraGrid.Views.Grid.CustomMasterRowEventHandler(this.gridView_MasterRowExpanded);
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 314);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage2;
            this.xtraTabControl1.Size = new System.Drawing.Size(1294, 524);
            this.xtraTabControl1.TabIndex = 16;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.gridControl);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1292, 505);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.gridControlIrsaliyeList);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1292, 506);
            // 
            // gridControlIrsaliyeList
            // 
            this.gridControlIrsaliyeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlIrsaliyeList.Location = new System.Drawing.Point(0, 0);
            this.gridControlIrsaliyeList.MainView = this.gridViewIrsaliyeList;
            this.gridControlIrsaliyeList.MenuManager = this.ribbon;
            this.gridControlIrsaliyeList.Name = "gridControlIrsaliyeList";
            this.gridControlIrsaliyeList.Size = new System.Drawing.Size(1292, 506);
            this.gridControlIrsaliyeList.TabIndex = 0;
            this.gridControlIrsaliyeList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewIrsaliyeList});
            // 
            // gridViewIrsaliyeList
            // 
            this.gridViewIrsaliyeList.DetailHeight = 351;
            this.gridViewIrsaliyeList.FixedLineWidth = 3;
            this.gridViewIrsaliyeList.GridControl = this.gridControlIrsaliyeList;
            this.gridViewIrsaliyeList.Name = "gridViewIrsaliyeList";
            this.gridViewIrsaliyeList.OptionsView.ShowFooter = true;
            this.gridViewIrsaliyeList.OptionsView.ShowGroupPanel = false;
            // 
            // btnNebimAktar
            // 
            this.btnNebimAktar.Caption = "Nebim V3 Aktar";
            this.btnNebimAktar.Id = 16;
            this.btnNebimAktar.Name = "btnNebimAktar";
            this.btnNebimAktar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNebimAktar_ItemClick);
            // 
            // frm_112_irsaliye_aktarim
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1294, 874);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "frm_112_irsaliye_aktarim";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frm_112_irsaliye_aktarim";
            this.Load += new System.EventHandler(this.frm_112_irsaliye_aktarim_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioNormaliade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radiodurum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSonTarih.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSonTarih.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtIlkTarih.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtIlkTarih.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlIrsaliyeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewIrsaliyeList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl lblsontarih;
        private DevExpress.XtraEditors.LabelControl lblilktarih;
        private DevExpress.XtraEditors.DateEdit dtSonTarih;
        private DevExpress.XtraEditors.DateEdit dtIlkTarih;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.RadioGroup radiodurum;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.BarButtonItem btnlistele;
        private DevExpress.XtraBars.BarButtonItem btnaktar;
        private DevExpress.XtraBars.BarButtonItem btncikis;
        private DevExpress.XtraBars.BarButtonItem btnYazdir;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewList;
        private DevExpress.XtraBars.BarButtonItem btntxtaktar;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraBars.BarButtonItem btntumunusec;
        private DevExpress.XtraBars.BarButtonItem btntumunukaldir;
        private DevExpress.XtraEditors.RadioGroup radioNormaliade;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
        private DevExpress.XtraBars.BarButtonItem btnDüzenle;
        private DevExpress.XtraBars.BarButtonItem btnOnayla;
        private DevExpress.XtraBars.BarButtonItem btnxlsx;
        private DevExpress.XtraBars.BarButtonItem btnSeciliSatirlarıFaturayaCevir;
        private DevExpress.XtraBars.BarButtonItem btnSeciliSatirlarıAnaCariyeFaturayaCevir;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.BarButtonItem btnCariKartGüncelle;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraGrid.GridControl gridControlIrsaliyeList;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewIrsaliyeList;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem btnDetayliAktar;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraBars.BarButtonItem btnNebimAktar;
    }
}
