namespace BririLix.WMS.Operasyon
{
    partial class frm_393_BolgeToplamaları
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_393_BolgeToplamaları));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnListele = new DevExpress.XtraBars.BarButtonItem();
            this.btnTasarla = new DevExpress.XtraBars.BarButtonItem();
            this.btnYazdir = new DevExpress.XtraBars.BarButtonItem();
            this.btnTasarlaPaletDetay = new DevExpress.XtraBars.BarButtonItem();
            this.btnTasarlaKontrol = new DevExpress.XtraBars.BarButtonItem();
            this.bntKontrolYazdir = new DevExpress.XtraBars.BarButtonItem();
            this.btnPaletDetay = new DevExpress.XtraBars.BarButtonItem();
            this.btnPaletDetay2 = new DevExpress.XtraBars.BarButtonItem();
            this.btnPaletExcel = new DevExpress.XtraBars.BarButtonItem();
            this.btnToplamaIptal = new DevExpress.XtraBars.BarButtonItem();
            this.btnPlanAc = new DevExpress.XtraBars.BarButtonItem();
            this.btnPlanKapa = new DevExpress.XtraBars.BarButtonItem();
            this.btnBölgeUrunDetay = new DevExpress.XtraBars.BarButtonItem();
            this.btnBolgeDetay = new DevExpress.XtraBars.BarButtonItem();
            this.btnToplananPaletSecme = new DevExpress.XtraBars.BarButtonItem();
            this.btnTekrarSevk = new DevExpress.XtraBars.BarButtonItem();
            this.btnAracKapa = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup6 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup7 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup8 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup9 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup10 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.dtEndDate = new DevExpress.XtraEditors.DateEdit();
            this.dtStartDate = new DevExpress.XtraEditors.DateEdit();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControlList = new DevExpress.XtraGrid.GridControl();
            this.gridViewList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.splitContainerControl3 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControlListPlanDetay = new DevExpress.XtraGrid.GridControl();
            this.gridViewPlanListDetay = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlListPlanDetayStok = new DevExpress.XtraGrid.GridControl();
            this.gridViewPlanListDetayStok = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlPalet = new DevExpress.XtraGrid.GridControl();
            this.gridViewPalet = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ribbonPageGroup11 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.btnSaveView = new DevExpress.XtraBars.BarButtonItem();
            this.btnDelView = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3)).BeginInit();
            this.splitContainerControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlListPlanDetay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPlanListDetay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlListPlanDetayStok)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPlanListDetayStok)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPalet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPalet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.ribbon.SearchEditItem,
            this.btnListele,
            this.btnTasarla,
            this.btnYazdir,
            this.btnTasarlaPaletDetay,
            this.btnTasarlaKontrol,
            this.bntKontrolYazdir,
            this.btnPaletDetay,
            this.btnPaletDetay2,
            this.btnPaletExcel,
            this.btnToplamaIptal,
            this.btnPlanAc,
            this.btnPlanKapa,
            this.btnBölgeUrunDetay,
            this.btnBolgeDetay,
            this.btnToplananPaletSecme,
            this.btnTekrarSevk,
            this.btnAracKapa,
            this.btnSaveView,
            this.btnDelView});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ribbon.MaxItemId = 23;
            this.ribbon.Name = "ribbon";
            this.ribbon.OptionsMenuMinWidth = 283;
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.Size = new System.Drawing.Size(1546, 158);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            // 
            // btnListele
            // 
            this.btnListele.Caption = "Listele";
            this.btnListele.Id = 1;
            this.btnListele.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnListele.ImageOptions.SvgImage")));
            this.btnListele.Name = "btnListele";
            this.btnListele.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnListele_ItemClick);
            // 
            // btnTasarla
            // 
            this.btnTasarla.Caption = "Tasarla";
            this.btnTasarla.Id = 2;
            this.btnTasarla.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnTasarla.ImageOptions.SvgImage")));
            this.btnTasarla.Name = "btnTasarla";
            this.btnTasarla.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTasarla_ItemClick);
            // 
            // btnYazdir
            // 
            this.btnYazdir.Caption = "Yazdir";
            this.btnYazdir.Id = 3;
            this.btnYazdir.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnYazdir.ImageOptions.SvgImage")));
            this.btnYazdir.Name = "btnYazdir";
            this.btnYazdir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnYazdir_ItemClick);
            // 
            // btnTasarlaPaletDetay
            // 
            this.btnTasarlaPaletDetay.Caption = "Tasarla Detay";
            this.btnTasarlaPaletDetay.Id = 4;
            this.btnTasarlaPaletDetay.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnTasarlaPaletDetay.ImageOptions.SvgImage")));
            this.btnTasarlaPaletDetay.Name = "btnTasarlaPaletDetay";
            this.btnTasarlaPaletDetay.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTasarlaPaletDetay_ItemClick);
            // 
            // btnTasarlaKontrol
            // 
            this.btnTasarlaKontrol.Caption = "Tasarla";
            this.btnTasarlaKontrol.Id = 6;
            this.btnTasarlaKontrol.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnTasarlaKontrol.ImageOptions.SvgImage")));
            this.btnTasarlaKontrol.Name = "btnTasarlaKontrol";
            this.btnTasarlaKontrol.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTasarlaKontrol_ItemClick);
            // 
            // bntKontrolYazdir
            // 
            this.bntKontrolYazdir.Caption = "Detay Görüntüle";
            this.bntKontrolYazdir.Id = 7;
            this.bntKontrolYazdir.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bntKontrolYazdir.ImageOptions.SvgImage")));
            this.bntKontrolYazdir.Name = "bntKontrolYazdir";
            this.bntKontrolYazdir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bntKontrolYazdir_ItemClick);
            // 
            // btnPaletDetay
            // 
            this.btnPaletDetay.Caption = "Palet Detay";
            this.btnPaletDetay.Id = 8;
            this.btnPaletDetay.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnPaletDetay.ImageOptions.SvgImage")));
            this.btnPaletDetay.Name = "btnPaletDetay";
            this.btnPaletDetay.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPaletDetay_ItemClick);
            // 
            // btnPaletDetay2
            // 
            this.btnPaletDetay2.Caption = "Palet Detay  Kontrol";
            this.btnPaletDetay2.Id = 9;
            this.btnPaletDetay2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnPaletDetay2.ImageOptions.SvgImage")));
            this.btnPaletDetay2.Name = "btnPaletDetay2";
            this.btnPaletDetay2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPaletDetay2_ItemClick);
            // 
            // btnPaletExcel
            // 
            this.btnPaletExcel.Caption = "Bolge Palet Excel";
            this.btnPaletExcel.Id = 10;
            this.btnPaletExcel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnPaletExcel.ImageOptions.SvgImage")));
            this.btnPaletExcel.Name = "btnPaletExcel";
            this.btnPaletExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPaletExcel_ItemClick);
            // 
            // btnToplamaIptal
            // 
            this.btnToplamaIptal.Caption = "Seçili Satırın Toplamasını İptal Et";
            this.btnToplamaIptal.Id = 11;
            this.btnToplamaIptal.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnToplamaIptal.ImageOptions.SvgImage")));
            this.btnToplamaIptal.Name = "btnToplamaIptal";
            this.btnToplamaIptal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnToplamaIptal_ItemClick);
            // 
            // btnPlanAc
            // 
            this.btnPlanAc.Caption = "Plan Ac";
            this.btnPlanAc.Id = 13;
            this.btnPlanAc.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnPlanAc.ImageOptions.SvgImage")));
            this.btnPlanAc.Name = "btnPlanAc";
            this.btnPlanAc.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPlanAc_ItemClick);
            // 
            // btnPlanKapa
            // 
            this.btnPlanKapa.Caption = "Plan Kapa";
            this.btnPlanKapa.Id = 14;
            this.btnPlanKapa.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnPlanKapa.ImageOptions.SvgImage")));
            this.btnPlanKapa.Name = "btnPlanKapa";
            this.btnPlanKapa.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPlanKapa_ItemClick);
            // 
            // btnBölgeUrunDetay
            // 
            this.btnBölgeUrunDetay.Caption = "Bölge  Ürün Detay";
            this.btnBölgeUrunDetay.Id = 15;
            this.btnBölgeUrunDetay.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnBölgeUrunDetay.ImageOptions.SvgImage")));
            this.btnBölgeUrunDetay.Name = "btnBölgeUrunDetay";
            this.btnBölgeUrunDetay.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBölgeUrunDetay_ItemClick);
            // 
            // btnBolgeDetay
            // 
            this.btnBolgeDetay.Caption = "Bölge Palet Detay";
            this.btnBolgeDetay.Id = 16;
            this.btnBolgeDetay.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnBolgeDetay.ImageOptions.SvgImage")));
            this.btnBolgeDetay.Name = "btnBolgeDetay";
            this.btnBolgeDetay.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBolgeDetay_ItemClick);
            // 
            // btnToplananPaletSecme
            // 
            this.btnToplananPaletSecme.Caption = "Toplama Palet Secme";
            this.btnToplananPaletSecme.Id = 18;
            this.btnToplananPaletSecme.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnToplananPaletSecme.ImageOptions.SvgImage")));
            this.btnToplananPaletSecme.Name = "btnToplananPaletSecme";
            this.btnToplananPaletSecme.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnToplananPaletSecme_ItemClick);
            // 
            // btnTekrarSevk
            // 
            this.btnTekrarSevk.Caption = "Tekrar Sevk Paletleri";
            this.btnTekrarSevk.Id = 19;
            this.btnTekrarSevk.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnTekrarSevk.ImageOptions.SvgImage")));
            this.btnTekrarSevk.Name = "btnTekrarSevk";
            // 
            // btnAracKapa
            // 
            this.btnAracKapa.Caption = "Araç Kapa";
            this.btnAracKapa.Id = 20;
            this.btnAracKapa.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAracKapa.ImageOptions.SvgImage")));
            this.btnAracKapa.Name = "btnAracKapa";
            this.btnAracKapa.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAracKapa_ItemClick);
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
            this.ribbonPageGroup7,
            this.ribbonPageGroup8,
            this.ribbonPageGroup9,
            this.ribbonPageGroup10,
            this.ribbonPageGroup11});
            this.ribbonPage1.Name = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnListele);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnTasarla);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnYazdir);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnTasarlaPaletDetay);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Bölge Etiketi";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.btnTasarlaKontrol);
            this.ribbonPageGroup3.ItemLinks.Add(this.bntKontrolYazdir);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "Kontrol";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.btnPaletDetay);
            this.ribbonPageGroup4.ItemLinks.Add(this.btnPaletDetay2);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.ItemLinks.Add(this.btnPaletExcel);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            // 
            // ribbonPageGroup6
            // 
            this.ribbonPageGroup6.ItemLinks.Add(this.btnToplamaIptal);
            this.ribbonPageGroup6.Name = "ribbonPageGroup6";
            // 
            // ribbonPageGroup7
            // 
            this.ribbonPageGroup7.ItemLinks.Add(this.btnPlanAc);
            this.ribbonPageGroup7.ItemLinks.Add(this.btnPlanKapa);
            this.ribbonPageGroup7.ItemLinks.Add(this.btnAracKapa);
            this.ribbonPageGroup7.Name = "ribbonPageGroup7";
            this.ribbonPageGroup7.Text = "Plan";
            // 
            // ribbonPageGroup8
            // 
            this.ribbonPageGroup8.ItemLinks.Add(this.btnBölgeUrunDetay);
            this.ribbonPageGroup8.ItemLinks.Add(this.btnBolgeDetay);
            this.ribbonPageGroup8.Name = "ribbonPageGroup8";
            this.ribbonPageGroup8.Text = "Detaylar";
            // 
            // ribbonPageGroup9
            // 
            this.ribbonPageGroup9.ItemLinks.Add(this.btnToplananPaletSecme);
            this.ribbonPageGroup9.Name = "ribbonPageGroup9";
            this.ribbonPageGroup9.Text = "Bölge Etiketi Oluşturma";
            // 
            // ribbonPageGroup10
            // 
            this.ribbonPageGroup10.ItemLinks.Add(this.btnTekrarSevk);
            this.ribbonPageGroup10.Name = "ribbonPageGroup10";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 599);
            this.ribbonStatusBar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1546, 24);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.panelControl1);
            this.layoutControl1.Controls.Add(this.splitContainerControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 158);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1108, 252, 812, 500);
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1546, 441);
            this.layoutControl1.TabIndex = 2;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.dtEndDate);
            this.panelControl1.Controls.Add(this.dtStartDate);
            this.panelControl1.Location = new System.Drawing.Point(11, 10);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1524, 30);
            this.panelControl1.TabIndex = 5;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(5, 8);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(27, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Tarih ";
            // 
            // dtEndDate
            // 
            this.dtEndDate.EditValue = null;
            this.dtEndDate.Location = new System.Drawing.Point(152, 6);
            this.dtEndDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dtEndDate.MenuManager = this.ribbon;
            this.dtEndDate.Name = "dtEndDate";
            this.dtEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtEndDate.Size = new System.Drawing.Size(107, 20);
            this.dtEndDate.TabIndex = 1;
            // 
            // dtStartDate
            // 
            this.dtStartDate.EditValue = null;
            this.dtStartDate.Location = new System.Drawing.Point(39, 5);
            this.dtStartDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dtStartDate.MenuManager = this.ribbon;
            this.dtStartDate.Name = "dtStartDate";
            this.dtStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtStartDate.Size = new System.Drawing.Size(107, 20);
            this.dtStartDate.TabIndex = 0;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Location = new System.Drawing.Point(11, 44);
            this.splitContainerControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.gridControlList);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.splitContainerControl2);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1524, 387);
            this.splitContainerControl1.SplitterPosition = 402;
            this.splitContainerControl1.TabIndex = 4;
            // 
            // gridControlList
            // 
            this.gridControlList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlList.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControlList.Location = new System.Drawing.Point(0, 0);
            this.gridControlList.MainView = this.gridViewList;
            this.gridControlList.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControlList.MenuManager = this.ribbon;
            this.gridControlList.Name = "gridControlList";
            this.gridControlList.Size = new System.Drawing.Size(402, 387);
            this.gridControlList.TabIndex = 0;
            this.gridControlList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewList});
            // 
            // gridViewList
            // 
            this.gridViewList.DetailHeight = 284;
            this.gridViewList.GridControl = this.gridControlList;
            this.gridViewList.Name = "gridViewList";
            this.gridViewList.OptionsBehavior.Editable = false;
            this.gridViewList.OptionsView.ColumnAutoWidth = false;
            this.gridViewList.OptionsView.ShowAutoFilterRow = true;
            this.gridViewList.OptionsView.ShowFooter = true;
            this.gridViewList.OptionsView.ShowGroupPanel = false;
            this.gridViewList.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewList_RowClick);
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.Panel1.Controls.Add(this.splitContainerControl3);
            this.splitContainerControl2.Panel1.Text = "Panel1";
            this.splitContainerControl2.Panel2.Controls.Add(this.gridControlPalet);
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.Size = new System.Drawing.Size(1112, 387);
            this.splitContainerControl2.SplitterPosition = 373;
            this.splitContainerControl2.TabIndex = 0;
            // 
            // splitContainerControl3
            // 
            this.splitContainerControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl3.Horizontal = false;
            this.splitContainerControl3.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.splitContainerControl3.Name = "splitContainerControl3";
            this.splitContainerControl3.Panel1.Controls.Add(this.gridControlListPlanDetay);
            this.splitContainerControl3.Panel1.Text = "Panel1";
            this.splitContainerControl3.Panel2.Controls.Add(this.gridControlListPlanDetayStok);
            this.splitContainerControl3.Panel2.Text = "Panel2";
            this.splitContainerControl3.Size = new System.Drawing.Size(373, 387);
            this.splitContainerControl3.SplitterPosition = 197;
            this.splitContainerControl3.TabIndex = 0;
            // 
            // gridControlListPlanDetay
            // 
            this.gridControlListPlanDetay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlListPlanDetay.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControlListPlanDetay.Location = new System.Drawing.Point(0, 0);
            this.gridControlListPlanDetay.MainView = this.gridViewPlanListDetay;
            this.gridControlListPlanDetay.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControlListPlanDetay.MenuManager = this.ribbon;
            this.gridControlListPlanDetay.Name = "gridControlListPlanDetay";
            this.gridControlListPlanDetay.Size = new System.Drawing.Size(373, 197);
            this.gridControlListPlanDetay.TabIndex = 0;
            this.gridControlListPlanDetay.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPlanListDetay});
            // 
            // gridViewPlanListDetay
            // 
            this.gridViewPlanListDetay.DetailHeight = 284;
            this.gridViewPlanListDetay.GridControl = this.gridControlListPlanDetay;
            this.gridViewPlanListDetay.Name = "gridViewPlanListDetay";
            this.gridViewPlanListDetay.OptionsBehavior.Editable = false;
            this.gridViewPlanListDetay.OptionsView.ShowAutoFilterRow = true;
            this.gridViewPlanListDetay.OptionsView.ShowFooter = true;
            this.gridViewPlanListDetay.OptionsView.ShowGroupPanel = false;
            // 
            // gridControlListPlanDetayStok
            // 
            this.gridControlListPlanDetayStok.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlListPlanDetayStok.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControlListPlanDetayStok.Location = new System.Drawing.Point(0, 0);
            this.gridControlListPlanDetayStok.MainView = this.gridViewPlanListDetayStok;
            this.gridControlListPlanDetayStok.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControlListPlanDetayStok.MenuManager = this.ribbon;
            this.gridControlListPlanDetayStok.Name = "gridControlListPlanDetayStok";
            this.gridControlListPlanDetayStok.Size = new System.Drawing.Size(373, 180);
            this.gridControlListPlanDetayStok.TabIndex = 0;
            this.gridControlListPlanDetayStok.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPlanListDetayStok});
            // 
            // gridViewPlanListDetayStok
            // 
            this.gridViewPlanListDetayStok.DetailHeight = 284;
            this.gridViewPlanListDetayStok.GridControl = this.gridControlListPlanDetayStok;
            this.gridViewPlanListDetayStok.Name = "gridViewPlanListDetayStok";
            this.gridViewPlanListDetayStok.OptionsBehavior.Editable = false;
            this.gridViewPlanListDetayStok.OptionsView.ShowAutoFilterRow = true;
            this.gridViewPlanListDetayStok.OptionsView.ShowFooter = true;
            this.gridViewPlanListDetayStok.OptionsView.ShowGroupPanel = false;
            this.gridViewPlanListDetayStok.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewPlanListDetayStok_RowCellStyle);
            // 
            // gridControlPalet
            // 
            this.gridControlPalet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlPalet.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControlPalet.Location = new System.Drawing.Point(0, 0);
            this.gridControlPalet.MainView = this.gridViewPalet;
            this.gridControlPalet.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControlPalet.MenuManager = this.ribbon;
            this.gridControlPalet.Name = "gridControlPalet";
            this.gridControlPalet.Size = new System.Drawing.Size(729, 387);
            this.gridControlPalet.TabIndex = 0;
            this.gridControlPalet.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPalet});
            // 
            // gridViewPalet
            // 
            this.gridViewPalet.DetailHeight = 284;
            this.gridViewPalet.GridControl = this.gridControlPalet;
            this.gridViewPalet.Name = "gridViewPalet";
            this.gridViewPalet.OptionsBehavior.Editable = false;
            this.gridViewPalet.OptionsView.ShowAutoFilterRow = true;
            this.gridViewPalet.OptionsView.ShowFooter = true;
            this.gridViewPalet.OptionsView.ShowGroupPanel = false;
            this.gridViewPalet.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewPalet_RowCellStyle);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1546, 441);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.splitContainerControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 34);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1528, 391);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.panelControl1;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1528, 34);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // ribbonPageGroup11
            // 
            this.ribbonPageGroup11.ItemLinks.Add(this.btnSaveView);
            this.ribbonPageGroup11.ItemLinks.Add(this.btnDelView);
            this.ribbonPageGroup11.Name = "ribbonPageGroup11";
            this.ribbonPageGroup11.Text = "Görünüm";
            // 
            // btnSaveView
            // 
            this.btnSaveView.Caption = "Görünüm Kaydet";
            this.btnSaveView.Id = 21;
            this.btnSaveView.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSaveView.ImageOptions.SvgImage")));
            this.btnSaveView.Name = "btnSaveView";
            this.btnSaveView.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSaveView_ItemClick);
            // 
            // btnDelView
            // 
            this.btnDelView.Caption = "Görünüm Sil";
            this.btnDelView.Id = 22;
            this.btnDelView.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDelView.ImageOptions.SvgImage")));
            this.btnDelView.Name = "btnDelView";
            this.btnDelView.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDelView_ItemClick);
            // 
            // frm_393_BolgeToplamaları
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1546, 623);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "frm_393_BolgeToplamaları";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frm_393_BolgeToplamaları";
            this.Load += new System.EventHandler(this.frm_393_BolgeToplamaları_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3)).EndInit();
            this.splitContainerControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlListPlanDetay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPlanListDetay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlListPlanDetayStok)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPlanListDetayStok)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPalet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPalet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraBars.BarButtonItem btnListele;
        private DevExpress.XtraBars.BarButtonItem btnTasarla;
        private DevExpress.XtraBars.BarButtonItem btnYazdir;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarButtonItem btnTasarlaPaletDetay;
        private DevExpress.XtraBars.BarButtonItem btnTasarlaKontrol;
        private DevExpress.XtraBars.BarButtonItem bntKontrolYazdir;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit dtEndDate;
        private DevExpress.XtraEditors.DateEdit dtStartDate;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl gridControlList;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewList;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl3;
        private DevExpress.XtraGrid.GridControl gridControlListPlanDetay;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPlanListDetay;
        private DevExpress.XtraGrid.GridControl gridControlListPlanDetayStok;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPlanListDetayStok;
        private DevExpress.XtraGrid.GridControl gridControlPalet;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPalet;
        private DevExpress.XtraBars.BarButtonItem btnPaletDetay;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.BarButtonItem btnPaletDetay2;
        private DevExpress.XtraBars.BarButtonItem btnPaletExcel;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraBars.BarButtonItem btnToplamaIptal;
        private DevExpress.XtraBars.BarButtonItem btnPlanAc;
        private DevExpress.XtraBars.BarButtonItem btnPlanKapa;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup6;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup7;
        private DevExpress.XtraBars.BarButtonItem btnBölgeUrunDetay;
        private DevExpress.XtraBars.BarButtonItem btnBolgeDetay;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup8;
        private DevExpress.XtraBars.BarButtonItem btnToplananPaletSecme;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup9;
        private DevExpress.XtraBars.BarButtonItem btnTekrarSevk;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup10;
        private DevExpress.XtraBars.BarButtonItem btnAracKapa;
        private DevExpress.XtraBars.BarButtonItem btnSaveView;
        private DevExpress.XtraBars.BarButtonItem btnDelView;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup11;
    }
}
