namespace BririLix.WMS.Kartlar
{
    partial class frm_141_LokasyonTanimlari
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_141_LokasyonTanimlari));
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
            this.btnKaydet = new DevExpress.XtraBars.BarButtonItem();
            this.btnYeni = new DevExpress.XtraBars.BarButtonItem();
            this.BtnTasarla = new DevExpress.XtraBars.BarButtonItem();
            this.btnYazdır = new DevExpress.XtraBars.BarButtonItem();
            this.btnExcelAktar = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.chkBlokaj = new DevExpress.XtraEditors.CheckEdit();
            this.chkToplamaNoktasi = new DevExpress.XtraEditors.CheckEdit();
            this.Koridor = new DevExpress.XtraEditors.ButtonEdit();
            this.BarkodVer = new DevExpress.XtraEditors.SimpleButton();
            this.Kapasite = new DevExpress.XtraEditors.CalcEdit();
            this.Yukseklik = new DevExpress.XtraEditors.CalcEdit();
            this.Boy = new DevExpress.XtraEditors.CalcEdit();
            this.En = new DevExpress.XtraEditors.CalcEdit();
            this.Depo = new BririLix.UserControl.UC_ButtonEdit();
            this.TxtBarkod = new DevExpress.XtraEditors.ButtonEdit();
            this.TxtLokasyon = new DevExpress.XtraEditors.ButtonEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.chcAktif = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkBlokaj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkToplamaNoktasi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Koridor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kapasite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Yukseklik.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Boy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.En.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtBarkod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLokasyon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chcAktif.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.ribbon.SearchEditItem,
            this.btnKaydet,
            this.btnYeni,
            this.BtnTasarla,
            this.btnYazdır,
            this.btnExcelAktar});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 6;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.Size = new System.Drawing.Size(652, 193);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            // 
            // btnKaydet
            // 
            this.btnKaydet.Caption = "Kaydet";
            this.btnKaydet.Id = 1;
            this.btnKaydet.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnKaydet.ImageOptions.SvgImage")));
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnKaydet_ItemClick);
            // 
            // btnYeni
            // 
            this.btnYeni.Caption = "Yeni";
            this.btnYeni.Id = 2;
            this.btnYeni.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnYeni.ImageOptions.SvgImage")));
            this.btnYeni.Name = "btnYeni";
            this.btnYeni.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnYeni_ItemClick);
            // 
            // BtnTasarla
            // 
            this.BtnTasarla.Caption = "Tasarla";
            this.BtnTasarla.Id = 3;
            this.BtnTasarla.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BtnTasarla.ImageOptions.SvgImage")));
            this.BtnTasarla.Name = "BtnTasarla";
            this.BtnTasarla.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnTasarla_ItemClick);
            // 
            // btnYazdır
            // 
            this.btnYazdır.Caption = "Yazdir";
            this.btnYazdır.Id = 4;
            this.btnYazdır.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnYazdır.ImageOptions.SvgImage")));
            this.btnYazdır.Name = "btnYazdır";
            this.btnYazdır.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnYazdır_ItemClick);
            // 
            // btnExcelAktar
            // 
            this.btnExcelAktar.Caption = "Excel Import";
            this.btnExcelAktar.Id = 5;
            this.btnExcelAktar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnExcelAktar.ImageOptions.SvgImage")));
            this.btnExcelAktar.Name = "btnExcelAktar";
            this.btnExcelAktar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExcelAktar_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnKaydet);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnYeni);
            this.ribbonPageGroup1.ItemLinks.Add(this.BtnTasarla);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnYazdır);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnExcelAktar);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 532);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(652, 30);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.chcAktif);
            this.layoutControl1.Controls.Add(this.chkBlokaj);
            this.layoutControl1.Controls.Add(this.chkToplamaNoktasi);
            this.layoutControl1.Controls.Add(this.Koridor);
            this.layoutControl1.Controls.Add(this.BarkodVer);
            this.layoutControl1.Controls.Add(this.Kapasite);
            this.layoutControl1.Controls.Add(this.Yukseklik);
            this.layoutControl1.Controls.Add(this.Boy);
            this.layoutControl1.Controls.Add(this.En);
            this.layoutControl1.Controls.Add(this.Depo);
            this.layoutControl1.Controls.Add(this.TxtBarkod);
            this.layoutControl1.Controls.Add(this.TxtLokasyon);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 193);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(856, 184, 812, 500);
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(652, 339);
            this.layoutControl1.TabIndex = 2;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // chkBlokaj
            // 
            this.chkBlokaj.Location = new System.Drawing.Point(12, 253);
            this.chkBlokaj.MenuManager = this.ribbon;
            this.chkBlokaj.Name = "chkBlokaj";
            this.chkBlokaj.Properties.Caption = "Blokaj";
            this.chkBlokaj.Size = new System.Drawing.Size(628, 24);
            this.chkBlokaj.StyleController = this.layoutControl1;
            this.chkBlokaj.TabIndex = 15;
            // 
            // chkToplamaNoktasi
            // 
            this.chkToplamaNoktasi.Location = new System.Drawing.Point(12, 225);
            this.chkToplamaNoktasi.MenuManager = this.ribbon;
            this.chkToplamaNoktasi.Name = "chkToplamaNoktasi";
            this.chkToplamaNoktasi.Properties.Caption = "Sevk Noktası";
            this.chkToplamaNoktasi.Size = new System.Drawing.Size(628, 24);
            this.chkToplamaNoktasi.StyleController = this.layoutControl1;
            this.chkToplamaNoktasi.TabIndex = 14;
            // 
            // Koridor
            // 
            this.Koridor.Location = new System.Drawing.Point(95, 95);
            this.Koridor.MenuManager = this.ribbon;
            this.Koridor.Name = "Koridor";
            this.Koridor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)9, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.Koridor.Size = new System.Drawing.Size(545, 22);
            this.Koridor.StyleController = this.layoutControl1;
            this.Koridor.TabIndex = 13;
            this.Koridor.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Koridor_ButtonClick);
            // 
            // BarkodVer
            // 
            this.BarkodVer.Location = new System.Drawing.Point(328, 64);
            this.BarkodVer.Name = "BarkodVer";
            this.BarkodVer.Size = new System.Drawing.Size(107, 27);
            this.BarkodVer.StyleController = this.layoutControl1;
            this.BarkodVer.TabIndex = 12;
            this.BarkodVer.Text = "Barkod  Ver";
            this.BarkodVer.Click += new System.EventHandler(this.BarkodVer_Click);
            // 
            // Kapasite
            // 
            this.Kapasite.Location = new System.Drawing.Point(95, 199);
            this.Kapasite.MenuManager = this.ribbon;
            this.Kapasite.Name = "Kapasite";
            this.Kapasite.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Kapasite.Size = new System.Drawing.Size(545, 22);
            this.Kapasite.StyleController = this.layoutControl1;
            this.Kapasite.TabIndex = 11;
            // 
            // Yukseklik
            // 
            this.Yukseklik.Location = new System.Drawing.Point(95, 173);
            this.Yukseklik.MenuManager = this.ribbon;
            this.Yukseklik.Name = "Yukseklik";
            this.Yukseklik.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Yukseklik.Size = new System.Drawing.Size(545, 22);
            this.Yukseklik.StyleController = this.layoutControl1;
            this.Yukseklik.TabIndex = 10;
            // 
            // Boy
            // 
            this.Boy.Location = new System.Drawing.Point(95, 147);
            this.Boy.MenuManager = this.ribbon;
            this.Boy.Name = "Boy";
            this.Boy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Boy.Size = new System.Drawing.Size(545, 22);
            this.Boy.StyleController = this.layoutControl1;
            this.Boy.TabIndex = 9;
            // 
            // En
            // 
            this.En.Location = new System.Drawing.Point(95, 121);
            this.En.MenuManager = this.ribbon;
            this.En.Name = "En";
            this.En.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.En.Size = new System.Drawing.Size(545, 22);
            this.En.StyleController = this.layoutControl1;
            this.En.TabIndex = 8;
            // 
            // Depo
            // 
            this.Depo.Aciklama = null;
            this.Depo.AramaTipi = ReelClassLibrary.ORTAK.ENUM.ARAMATIPLERI.Açık_Sipariş;
            this.Depo.baglanti = null;
            this.Depo.Kod = null;
            this.Depo.Location = new System.Drawing.Point(95, 12);
            this.Depo.MenuNo = 0;
            this.Depo.Name = "Depo";
            this.Depo.Size = new System.Drawing.Size(545, 22);
            this.Depo.TabIndex = 7;
            this.Depo.TabloAdi = default(ReelClassLibrary.ORTAK.ENUM.TABLO_DOSYANO);
            this.Depo.UserGroupID = 0;
            this.Depo.UserID = 0;
            this.Depo.Selected += new System.EventHandler(this.Depo_Selected);
            // 
            // TxtBarkod
            // 
            this.TxtBarkod.Location = new System.Drawing.Point(95, 64);
            this.TxtBarkod.MenuManager = this.ribbon;
            this.TxtBarkod.Name = "TxtBarkod";
            this.TxtBarkod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtBarkod.Size = new System.Drawing.Size(229, 22);
            this.TxtBarkod.StyleController = this.layoutControl1;
            this.TxtBarkod.TabIndex = 5;
            // 
            // TxtLokasyon
            // 
            this.TxtLokasyon.Location = new System.Drawing.Point(95, 38);
            this.TxtLokasyon.MenuManager = this.ribbon;
            this.TxtLokasyon.Name = "TxtLokasyon";
            this.TxtLokasyon.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)9, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.TxtLokasyon.Size = new System.Drawing.Size(545, 22);
            this.TxtLokasyon.StyleController = this.layoutControl1;
            this.TxtLokasyon.TabIndex = 4;
            this.TxtLokasyon.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.TxtLokasyon_ButtonClick);
            this.TxtLokasyon.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtLokasyon_KeyDown);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.emptySpaceItem1,
            this.layoutControlItem2,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.emptySpaceItem2,
            this.layoutControlItem3,
            this.layoutControlItem10,
            this.layoutControlItem4,
            this.layoutControlItem11,
            this.layoutControlItem12});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(652, 339);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.TxtLokasyon;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(632, 26);
            this.layoutControlItem1.Text = "LokasyonKodu";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(80, 16);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 297);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(632, 22);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.TxtBarkod;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(316, 31);
            this.layoutControlItem2.Text = "Barkod";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(80, 16);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.En;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 109);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(632, 26);
            this.layoutControlItem5.Text = "En";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(80, 16);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.Boy;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 135);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(632, 26);
            this.layoutControlItem6.Text = "Boy";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(80, 16);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.Yukseklik;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 161);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(632, 26);
            this.layoutControlItem7.Text = "Yükseklik";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(80, 16);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.Kapasite;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 187);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(632, 26);
            this.layoutControlItem8.Text = "Kapasite (Kg)";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(80, 16);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.BarkodVer;
            this.layoutControlItem9.Location = new System.Drawing.Point(316, 52);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(111, 31);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(427, 52);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(205, 31);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.Koridor;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 83);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(632, 26);
            this.layoutControlItem3.Text = "Koridor";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(80, 16);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.chkToplamaNoktasi;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 213);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(632, 28);
            this.layoutControlItem10.Text = "Sevk Noktasi";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.Depo;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(632, 26);
            this.layoutControlItem4.Text = "Depo";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(80, 16);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.chkBlokaj;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 241);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(632, 28);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // chcAktif
            // 
            this.chcAktif.Location = new System.Drawing.Point(12, 281);
            this.chcAktif.MenuManager = this.ribbon;
            this.chcAktif.Name = "chcAktif";
            this.chcAktif.Properties.Caption = "Aktif";
            this.chcAktif.Size = new System.Drawing.Size(628, 24);
            this.chcAktif.StyleController = this.layoutControl1;
            this.chcAktif.TabIndex = 16;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.chcAktif;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 269);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(632, 28);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // frm_141_LokasyonTanimlari
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(652, 562);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Name = "frm_141_LokasyonTanimlari";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frm_141_LokasyonTanimlari";
            this.Load += new System.EventHandler(this.frm_141_LokasyonTanimlari_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkBlokaj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkToplamaNoktasi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Koridor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kapasite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Yukseklik.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Boy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.En.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtBarkod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLokasyon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chcAktif.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.SimpleButton BarkodVer;
        private DevExpress.XtraEditors.CalcEdit Kapasite;
        private DevExpress.XtraEditors.CalcEdit Yukseklik;
        private DevExpress.XtraEditors.CalcEdit Boy;
        private DevExpress.XtraEditors.CalcEdit En;
        private BririLix.UserControl.UC_ButtonEdit Depo;
        private DevExpress.XtraEditors.ButtonEdit TxtBarkod;
        private DevExpress.XtraEditors.ButtonEdit TxtLokasyon;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraBars.BarButtonItem btnKaydet;
        private DevExpress.XtraBars.BarButtonItem btnYeni;
        private DevExpress.XtraBars.BarButtonItem BtnTasarla;
        private DevExpress.XtraBars.BarButtonItem btnYazdır;
        private DevExpress.XtraBars.BarButtonItem btnExcelAktar;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.ButtonEdit Koridor;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.CheckEdit chkToplamaNoktasi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.CheckEdit chkBlokaj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.CheckEdit chcAktif;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
    }
}
