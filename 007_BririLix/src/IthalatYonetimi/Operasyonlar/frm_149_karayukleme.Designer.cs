namespace BririLix.IthalatYonetimi.Operasyonlar
{
    partial class frm_149_karayukleme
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_149_karayukleme));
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
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btntemizle = new DevExpress.XtraBars.BarButtonItem();
            this.btnkaydet = new DevExpress.XtraBars.BarButtonItem();
            this.btnattach = new DevExpress.XtraBars.BarButtonItem();
            this.btnsatirekle = new DevExpress.XtraBars.BarButtonItem();
            this.btnsatirsil = new DevExpress.XtraBars.BarButtonItem();
            this.btnkonteynerekle = new DevExpress.XtraBars.BarButtonItem();
            this.btnkonteynersil = new DevExpress.XtraBars.BarButtonItem();
            this.btndagilimekle = new DevExpress.XtraBars.BarButtonItem();
            this.btndagilimsil = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtPlaka = new BririLix.UserControl.Reel_TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.clcKapSayisi = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.clcNetAgirlik = new DevExpress.XtraEditors.CalcEdit();
            this.lblID = new DevExpress.XtraEditors.LabelControl();
            this.lookupGumruk = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lookupCikisUlkesi = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.dttarih = new DevExpress.XtraEditors.DateEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.clcBrutAgirlik = new DevExpress.XtraEditors.CalcEdit();
            this.txtPostaKodu = new BririLix.UserControl.Reel_TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.dteta = new DevExpress.XtraEditors.DateEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.dtetd = new DevExpress.XtraEditors.DateEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtSaticiCariUnvan = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtSaticiCariKod = new DevExpress.XtraEditors.ButtonEdit();
            this.txtAcentaUnvan = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtsira = new DevExpress.XtraEditors.ButtonEdit();
            this.txtseri = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtAcenta = new DevExpress.XtraEditors.ButtonEdit();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.gridControlStok = new DevExpress.XtraGrid.GridControl();
            this.gridViewStok = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.gridControlStokDagilimi = new DevExpress.XtraGrid.GridControl();
            this.gridViewStokDagilimi = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlKonteyner = new DevExpress.XtraGrid.GridControl();
            this.gridViewKonteyner = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlaka.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clcKapSayisi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clcNetAgirlik.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupGumruk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupCikisUlkesi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dttarih.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dttarih.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clcBrutAgirlik.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPostaKodu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteta.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtetd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtetd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaticiCariUnvan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaticiCariKod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAcentaUnvan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsira.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtseri.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAcenta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlStok)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewStok)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlStokDagilimi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewStokDagilimi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlKonteyner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewKonteyner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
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
            this.btntemizle,
            this.btnkaydet,
            this.btnattach,
            this.btnsatirekle,
            this.btnsatirsil,
            this.btnkonteynerekle,
            this.btnkonteynersil,
            this.btndagilimekle,
            this.btndagilimsil});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ribbon.MaxItemId = 10;
            this.ribbon.Name = "ribbon";
            this.ribbon.OptionsMenuMinWidth = 495;
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(1426, 193);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            this.ribbon.Click += new System.EventHandler(this.ribbon_Click);
            // 
            // btntemizle
            // 
            this.btntemizle.Caption = "Temizle";
            this.btntemizle.Id = 1;
            this.btntemizle.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btntemizle.ImageOptions.SvgImage")));
            this.btntemizle.Name = "btntemizle";
            this.btntemizle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btntemizle_ItemClick);
            // 
            // btnkaydet
            // 
            this.btnkaydet.Caption = "Kaydet";
            this.btnkaydet.Id = 2;
            this.btnkaydet.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnkaydet.ImageOptions.SvgImage")));
            this.btnkaydet.Name = "btnkaydet";
            this.btnkaydet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnkaydet_ItemClick);
            // 
            // btnattach
            // 
            this.btnattach.Caption = "Dosya Ekleri";
            this.btnattach.Id = 3;
            this.btnattach.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnattach.ImageOptions.SvgImage")));
            this.btnattach.Name = "btnattach";
            this.btnattach.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnattach_ItemClick);
            // 
            // btnsatirekle
            // 
            this.btnsatirekle.Caption = "Satır Ekle";
            this.btnsatirekle.Id = 4;
            this.btnsatirekle.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnsatirekle.ImageOptions.SvgImage")));
            this.btnsatirekle.Name = "btnsatirekle";
            this.btnsatirekle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnsatirekle_ItemClick);
            // 
            // btnsatirsil
            // 
            this.btnsatirsil.Caption = "Satır Sil";
            this.btnsatirsil.Id = 5;
            this.btnsatirsil.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnsatirsil.ImageOptions.SvgImage")));
            this.btnsatirsil.Name = "btnsatirsil";
            this.btnsatirsil.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnsatirsil_ItemClick);
            // 
            // btnkonteynerekle
            // 
            this.btnkonteynerekle.Caption = "Satır Ekle";
            this.btnkonteynerekle.Id = 6;
            this.btnkonteynerekle.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnkonteynerekle.ImageOptions.SvgImage")));
            this.btnkonteynerekle.Name = "btnkonteynerekle";
            this.btnkonteynerekle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnkonteynerekle_ItemClick);
            // 
            // btnkonteynersil
            // 
            this.btnkonteynersil.Caption = "Satır Sil";
            this.btnkonteynersil.Id = 7;
            this.btnkonteynersil.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnkonteynersil.ImageOptions.SvgImage")));
            this.btnkonteynersil.Name = "btnkonteynersil";
            this.btnkonteynersil.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnkonteynersil_ItemClick);
            // 
            // btndagilimekle
            // 
            this.btndagilimekle.Caption = "Satır Ekle";
            this.btndagilimekle.Id = 8;
            this.btndagilimekle.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btndagilimekle.ImageOptions.SvgImage")));
            this.btndagilimekle.Name = "btndagilimekle";
            this.btndagilimekle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btndagilimekle_ItemClick);
            // 
            // btndagilimsil
            // 
            this.btndagilimsil.Caption = "Satır Sil";
            this.btndagilimsil.Id = 9;
            this.btndagilimsil.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btndagilimsil.ImageOptions.SvgImage")));
            this.btndagilimsil.Name = "btndagilimsil";
            this.btndagilimsil.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btndagilimsil_ItemClick);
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
            this.ribbonPageGroup1.ItemLinks.Add(this.btntemizle);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnkaydet);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnattach);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "İşlemler";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.AllowTextClipping = false;
            this.ribbonPageGroup2.ItemLinks.Add(this.btnsatirekle);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnsatirsil);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Proje & Stok Bilgileri";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.btnkonteynerekle);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnkonteynersil);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "Konteyner İşlemleri";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.btndagilimekle);
            this.ribbonPageGroup4.ItemLinks.Add(this.btndagilimsil);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "Stok Dağılımı";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 1126);
            this.ribbonStatusBar.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1426, 36);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.txtPlaka);
            this.panelControl1.Controls.Add(this.labelControl15);
            this.panelControl1.Controls.Add(this.clcKapSayisi);
            this.panelControl1.Controls.Add(this.labelControl14);
            this.panelControl1.Controls.Add(this.clcNetAgirlik);
            this.panelControl1.Controls.Add(this.lblID);
            this.panelControl1.Controls.Add(this.lookupGumruk);
            this.panelControl1.Controls.Add(this.lookupCikisUlkesi);
            this.panelControl1.Controls.Add(this.labelControl13);
            this.panelControl1.Controls.Add(this.dttarih);
            this.panelControl1.Controls.Add(this.labelControl10);
            this.panelControl1.Controls.Add(this.clcBrutAgirlik);
            this.panelControl1.Controls.Add(this.txtPostaKodu);
            this.panelControl1.Controls.Add(this.labelControl9);
            this.panelControl1.Controls.Add(this.labelControl8);
            this.panelControl1.Controls.Add(this.dteta);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.dtetd);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.txtSaticiCariUnvan);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.txtSaticiCariKod);
            this.panelControl1.Controls.Add(this.txtAcentaUnvan);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.txtsira);
            this.panelControl1.Controls.Add(this.txtseri);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.txtAcenta);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 193);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1426, 327);
            this.panelControl1.TabIndex = 0;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(20, 171);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(46, 21);
            this.labelControl4.TabIndex = 16;
            this.labelControl4.Text = "Plaka";
            // 
            // txtPlaka
            // 
            this.txtPlaka.EnterMoveNextControl = true;
            this.txtPlaka.Location = new System.Drawing.Point(171, 167);
            this.txtPlaka.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtPlaka.MenuManager = this.ribbon;
            this.txtPlaka.Name = "txtPlaka";
            this.txtPlaka.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtPlaka.Properties.Appearance.Options.UseFont = true;
            this.txtPlaka.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txtPlaka.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtPlaka.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Clear, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "Temizle", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtPlaka.Size = new System.Drawing.Size(204, 28);
            this.txtPlaka.TabIndex = 17;
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl15.Appearance.Options.UseFont = true;
            this.labelControl15.Location = new System.Drawing.Point(18, 285);
            this.labelControl15.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(88, 21);
            this.labelControl15.TabIndex = 28;
            this.labelControl15.Text = "Kap Sayısı";
            // 
            // clcKapSayisi
            // 
            this.clcKapSayisi.EnterMoveNextControl = true;
            this.clcKapSayisi.Location = new System.Drawing.Point(171, 281);
            this.clcKapSayisi.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.clcKapSayisi.MenuManager = this.ribbon;
            this.clcKapSayisi.Name = "clcKapSayisi";
            this.clcKapSayisi.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.clcKapSayisi.Properties.Appearance.Options.UseFont = true;
            this.clcKapSayisi.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.clcKapSayisi.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.clcKapSayisi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.clcKapSayisi.Size = new System.Drawing.Size(204, 28);
            this.clcKapSayisi.TabIndex = 29;
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl14.Appearance.Options.UseFont = true;
            this.labelControl14.Location = new System.Drawing.Point(560, 247);
            this.labelControl14.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(91, 21);
            this.labelControl14.TabIndex = 26;
            this.labelControl14.Text = "Net Ağırlık";
            // 
            // clcNetAgirlik
            // 
            this.clcNetAgirlik.EnterMoveNextControl = true;
            this.clcNetAgirlik.Location = new System.Drawing.Point(724, 243);
            this.clcNetAgirlik.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.clcNetAgirlik.MenuManager = this.ribbon;
            this.clcNetAgirlik.Name = "clcNetAgirlik";
            this.clcNetAgirlik.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.clcNetAgirlik.Properties.Appearance.Options.UseFont = true;
            this.clcNetAgirlik.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.clcNetAgirlik.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.clcNetAgirlik.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.clcNetAgirlik.Size = new System.Drawing.Size(204, 28);
            this.clcNetAgirlik.TabIndex = 27;
            // 
            // lblID
            // 
            this.lblID.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblID.Appearance.Options.UseFont = true;
            this.lblID.Location = new System.Drawing.Point(938, 28);
            this.lblID.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lblID.Name = "lblID";
            this.lblID.Size = new System.Drawing.Size(21, 21);
            this.lblID.TabIndex = 5;
            this.lblID.Text = "ID";
            this.lblID.Visible = false;
            // 
            // lookupGumruk
            // 
            this.lookupGumruk.EditValue = "Birim Seçiniz..";
            this.lookupGumruk.EnterMoveNextControl = true;
            this.lookupGumruk.Location = new System.Drawing.Point(724, 167);
            this.lookupGumruk.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lookupGumruk.Name = "lookupGumruk";
            this.lookupGumruk.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lookupGumruk.Properties.Appearance.Options.UseFont = true;
            this.lookupGumruk.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.lookupGumruk.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.lookupGumruk.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupGumruk.Properties.NullText = "Seçiniz..";
            this.lookupGumruk.Properties.PopupView = this.gridView1;
            this.lookupGumruk.Size = new System.Drawing.Size(204, 28);
            this.lookupGumruk.TabIndex = 19;
            // 
            // gridView1
            // 
            this.gridView1.DetailHeight = 512;
            this.gridView1.FixedLineWidth = 3;
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // lookupCikisUlkesi
            // 
            this.lookupCikisUlkesi.EditValue = "Birim Seçiniz..";
            this.lookupCikisUlkesi.EnterMoveNextControl = true;
            this.lookupCikisUlkesi.Location = new System.Drawing.Point(171, 129);
            this.lookupCikisUlkesi.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lookupCikisUlkesi.Name = "lookupCikisUlkesi";
            this.lookupCikisUlkesi.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lookupCikisUlkesi.Properties.Appearance.Options.UseFont = true;
            this.lookupCikisUlkesi.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.lookupCikisUlkesi.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.lookupCikisUlkesi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupCikisUlkesi.Properties.NullText = "Seçiniz..";
            this.lookupCikisUlkesi.Properties.PopupView = this.gridView2;
            this.lookupCikisUlkesi.Size = new System.Drawing.Size(204, 28);
            this.lookupCikisUlkesi.TabIndex = 13;
            // 
            // gridView2
            // 
            this.gridView2.DetailHeight = 512;
            this.gridView2.FixedLineWidth = 3;
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl13.Appearance.Options.UseFont = true;
            this.labelControl13.Location = new System.Drawing.Point(560, 28);
            this.labelControl13.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(153, 21);
            this.labelControl13.TabIndex = 3;
            this.labelControl13.Text = "Yüklemenin Tarihi";
            // 
            // dttarih
            // 
            this.dttarih.EditValue = null;
            this.dttarih.EnterMoveNextControl = true;
            this.dttarih.Location = new System.Drawing.Point(724, 23);
            this.dttarih.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dttarih.Name = "dttarih";
            this.dttarih.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.dttarih.Properties.Appearance.Options.UseFont = true;
            this.dttarih.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.dttarih.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.dttarih.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dttarih.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dttarih.Properties.Mask.EditMask = "dd.MM.yyyy";
            this.dttarih.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dttarih.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dttarih.Size = new System.Drawing.Size(204, 28);
            this.dttarih.TabIndex = 4;
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl10.Appearance.Options.UseFont = true;
            this.labelControl10.Location = new System.Drawing.Point(20, 247);
            this.labelControl10.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(98, 21);
            this.labelControl10.TabIndex = 24;
            this.labelControl10.Text = "Brüt Ağırlık";
            // 
            // clcBrutAgirlik
            // 
            this.clcBrutAgirlik.EnterMoveNextControl = true;
            this.clcBrutAgirlik.Location = new System.Drawing.Point(171, 243);
            this.clcBrutAgirlik.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.clcBrutAgirlik.MenuManager = this.ribbon;
            this.clcBrutAgirlik.Name = "clcBrutAgirlik";
            this.clcBrutAgirlik.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.clcBrutAgirlik.Properties.Appearance.Options.UseFont = true;
            this.clcBrutAgirlik.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.clcBrutAgirlik.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.clcBrutAgirlik.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.clcBrutAgirlik.Size = new System.Drawing.Size(204, 28);
            this.clcBrutAgirlik.TabIndex = 25;
            // 
            // txtPostaKodu
            // 
            this.txtPostaKodu.EnterMoveNextControl = true;
            this.txtPostaKodu.Location = new System.Drawing.Point(724, 129);
            this.txtPostaKodu.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtPostaKodu.MenuManager = this.ribbon;
            this.txtPostaKodu.Name = "txtPostaKodu";
            this.txtPostaKodu.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtPostaKodu.Properties.Appearance.Options.UseFont = true;
            this.txtPostaKodu.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txtPostaKodu.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtPostaKodu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Clear, "", -1, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "Temizle", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtPostaKodu.Size = new System.Drawing.Size(204, 28);
            this.txtPostaKodu.TabIndex = 15;
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl9.Appearance.Options.UseFont = true;
            this.labelControl9.Location = new System.Drawing.Point(560, 133);
            this.labelControl9.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(98, 21);
            this.labelControl9.TabIndex = 14;
            this.labelControl9.Text = "Posta Kodu";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl8.Appearance.Options.UseFont = true;
            this.labelControl8.Location = new System.Drawing.Point(560, 209);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(32, 21);
            this.labelControl8.TabIndex = 22;
            this.labelControl8.Text = "ETA";
            // 
            // dteta
            // 
            this.dteta.EditValue = null;
            this.dteta.EnterMoveNextControl = true;
            this.dteta.Location = new System.Drawing.Point(724, 205);
            this.dteta.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dteta.Name = "dteta";
            this.dteta.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.dteta.Properties.Appearance.Options.UseFont = true;
            this.dteta.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.dteta.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.dteta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteta.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteta.Properties.Mask.EditMask = "dd.MM.yyyy";
            this.dteta.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dteta.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dteta.Size = new System.Drawing.Size(204, 28);
            this.dteta.TabIndex = 23;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Location = new System.Drawing.Point(18, 209);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(33, 21);
            this.labelControl7.TabIndex = 20;
            this.labelControl7.Text = "ETD";
            // 
            // dtetd
            // 
            this.dtetd.EditValue = null;
            this.dtetd.EnterMoveNextControl = true;
            this.dtetd.Location = new System.Drawing.Point(171, 205);
            this.dtetd.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dtetd.Name = "dtetd";
            this.dtetd.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtetd.Properties.Appearance.Options.UseFont = true;
            this.dtetd.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.dtetd.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.dtetd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtetd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtetd.Properties.Mask.EditMask = "dd.MM.yyyy";
            this.dtetd.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtetd.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dtetd.Size = new System.Drawing.Size(204, 28);
            this.dtetd.TabIndex = 21;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Location = new System.Drawing.Point(560, 171);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(69, 21);
            this.labelControl6.TabIndex = 18;
            this.labelControl6.Text = "Gümrük";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(18, 133);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(97, 21);
            this.labelControl3.TabIndex = 12;
            this.labelControl3.Text = "Çıkış Ülkesi";
            // 
            // txtSaticiCariUnvan
            // 
            this.txtSaticiCariUnvan.EnterMoveNextControl = true;
            this.txtSaticiCariUnvan.Location = new System.Drawing.Point(376, 56);
            this.txtSaticiCariUnvan.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtSaticiCariUnvan.Name = "txtSaticiCariUnvan";
            this.txtSaticiCariUnvan.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtSaticiCariUnvan.Properties.Appearance.Options.UseFont = true;
            this.txtSaticiCariUnvan.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txtSaticiCariUnvan.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtSaticiCariUnvan.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtSaticiCariUnvan.Size = new System.Drawing.Size(552, 28);
            this.txtSaticiCariUnvan.TabIndex = 8;
            this.txtSaticiCariUnvan.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtSaticiCariUnvan_ButtonClick);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(20, 60);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(47, 21);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Text = "Satıcı";
            // 
            // txtSaticiCariKod
            // 
            this.txtSaticiCariKod.Location = new System.Drawing.Point(171, 56);
            this.txtSaticiCariKod.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtSaticiCariKod.Name = "txtSaticiCariKod";
            this.txtSaticiCariKod.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtSaticiCariKod.Properties.Appearance.Options.UseFont = true;
            this.txtSaticiCariKod.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txtSaticiCariKod.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtSaticiCariKod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtSaticiCariKod.Size = new System.Drawing.Size(204, 28);
            this.txtSaticiCariKod.TabIndex = 7;
            this.txtSaticiCariKod.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtSaticiCariKod_ButtonClick);
            this.txtSaticiCariKod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSaticiCariKod_KeyDown);
            // 
            // txtAcentaUnvan
            // 
            this.txtAcentaUnvan.EnterMoveNextControl = true;
            this.txtAcentaUnvan.Location = new System.Drawing.Point(376, 91);
            this.txtAcentaUnvan.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtAcentaUnvan.Name = "txtAcentaUnvan";
            this.txtAcentaUnvan.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtAcentaUnvan.Properties.Appearance.Options.UseFont = true;
            this.txtAcentaUnvan.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txtAcentaUnvan.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtAcentaUnvan.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtAcentaUnvan.Size = new System.Drawing.Size(552, 28);
            this.txtAcentaUnvan.TabIndex = 11;
            this.txtAcentaUnvan.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtAcentaUnvan_ButtonClick);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(20, 28);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(76, 21);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Evrak No";
            // 
            // txtsira
            // 
            this.txtsira.Location = new System.Drawing.Point(267, 23);
            this.txtsira.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtsira.Name = "txtsira";
            this.txtsira.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtsira.Properties.Appearance.Options.UseFont = true;
            this.txtsira.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txtsira.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtsira.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search, "", -1, true, true, true, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtsira.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtsira.Size = new System.Drawing.Size(284, 28);
            this.txtsira.TabIndex = 2;
            this.txtsira.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtsira_KeyDown);
            this.txtsira.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtsira_KeyPress);
            this.txtsira.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtsira_PreviewKeyDown);
            // 
            // txtseri
            // 
            this.txtseri.EditValue = "";
            this.txtseri.EnterMoveNextControl = true;
            this.txtseri.Location = new System.Drawing.Point(171, 23);
            this.txtseri.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtseri.Name = "txtseri";
            this.txtseri.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtseri.Properties.Appearance.Options.UseFont = true;
            this.txtseri.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txtseri.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtseri.Size = new System.Drawing.Size(94, 28);
            this.txtseri.TabIndex = 1;
            this.txtseri.Leave += new System.EventHandler(this.txtseri_Leave);
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Location = new System.Drawing.Point(18, 95);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(59, 21);
            this.labelControl5.TabIndex = 9;
            this.labelControl5.Text = "Acenta";
            // 
            // txtAcenta
            // 
            this.txtAcenta.Location = new System.Drawing.Point(171, 91);
            this.txtAcenta.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtAcenta.Name = "txtAcenta";
            this.txtAcenta.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtAcenta.Properties.Appearance.Options.UseFont = true;
            this.txtAcenta.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txtAcenta.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtAcenta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search, "", -1, true, true, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtAcenta.Size = new System.Drawing.Size(204, 28);
            this.txtAcenta.TabIndex = 10;
            this.txtAcenta.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtAcenta_ButtonClick);
            this.txtAcenta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAcenta_KeyDown);
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.gridControlStok);
            this.groupControl2.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.groupControl2.Location = new System.Drawing.Point(18, 18);
            this.groupControl2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(1390, 316);
            this.groupControl2.TabIndex = 1;
            this.groupControl2.Text = "Proje && Stok Bilgileri";
            // 
            // gridControlStok
            // 
            this.gridControlStok.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlStok.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridControlStok.Location = new System.Drawing.Point(0, 33);
            this.gridControlStok.MainView = this.gridViewStok;
            this.gridControlStok.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridControlStok.MenuManager = this.ribbon;
            this.gridControlStok.Name = "gridControlStok";
            this.gridControlStok.Size = new System.Drawing.Size(1390, 283);
            this.gridControlStok.TabIndex = 0;
            this.gridControlStok.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewStok});
            // 
            // gridViewStok
            // 
            this.gridViewStok.DetailHeight = 512;
            this.gridViewStok.FixedLineWidth = 3;
            this.gridViewStok.GridControl = this.gridControlStok;
            this.gridViewStok.Name = "gridViewStok";
            this.gridViewStok.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridViewStok.OptionsView.ColumnAutoWidth = false;
            this.gridViewStok.OptionsView.ShowGroupPanel = false;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.layoutControl2);
            this.groupControl1.Location = new System.Drawing.Point(18, 340);
            this.groupControl1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1390, 248);
            this.groupControl1.TabIndex = 4;
            this.groupControl1.Text = "Konteyner";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.gridControlStokDagilimi);
            this.layoutControl2.Controls.Add(this.gridControlKonteyner);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(2, 34);
            this.layoutControl2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(1386, 212);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // gridControlStokDagilimi
            // 
            this.gridControlStokDagilimi.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridControlStokDagilimi.Location = new System.Drawing.Point(695, 3);
            this.gridControlStokDagilimi.MainView = this.gridViewStokDagilimi;
            this.gridControlStokDagilimi.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridControlStokDagilimi.MenuManager = this.ribbon;
            this.gridControlStokDagilimi.Name = "gridControlStokDagilimi";
            this.gridControlStokDagilimi.Size = new System.Drawing.Size(688, 206);
            this.gridControlStokDagilimi.TabIndex = 8;
            this.gridControlStokDagilimi.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewStokDagilimi});
            // 
            // gridViewStokDagilimi
            // 
            this.gridViewStokDagilimi.DetailHeight = 512;
            this.gridViewStokDagilimi.FixedLineWidth = 3;
            this.gridViewStokDagilimi.GridControl = this.gridControlStokDagilimi;
            this.gridViewStokDagilimi.Name = "gridViewStokDagilimi";
            this.gridViewStokDagilimi.OptionsView.ColumnAutoWidth = false;
            this.gridViewStokDagilimi.OptionsView.ShowGroupPanel = false;
            // 
            // gridControlKonteyner
            // 
            this.gridControlKonteyner.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridControlKonteyner.Location = new System.Drawing.Point(3, 3);
            this.gridControlKonteyner.MainView = this.gridViewKonteyner;
            this.gridControlKonteyner.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridControlKonteyner.MenuManager = this.ribbon;
            this.gridControlKonteyner.Name = "gridControlKonteyner";
            this.gridControlKonteyner.Size = new System.Drawing.Size(686, 206);
            this.gridControlKonteyner.TabIndex = 7;
            this.gridControlKonteyner.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewKonteyner});
            // 
            // gridViewKonteyner
            // 
            this.gridViewKonteyner.DetailHeight = 512;
            this.gridViewKonteyner.FixedLineWidth = 3;
            this.gridViewKonteyner.GridControl = this.gridControlKonteyner;
            this.gridViewKonteyner.Name = "gridViewKonteyner";
            this.gridViewKonteyner.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewKonteyner.OptionsView.ColumnAutoWidth = false;
            this.gridViewKonteyner.OptionsView.ShowGroupPanel = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem4});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1386, 212);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.gridControlKonteyner;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(692, 212);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.gridControlStokDagilimi;
            this.layoutControlItem4.Location = new System.Drawing.Point(692, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(694, 212);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.groupControl1);
            this.layoutControl1.Controls.Add(this.groupControl2);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 520);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1426, 606);
            this.layoutControl1.TabIndex = 4;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1426, 606);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.groupControl2;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1396, 322);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.groupControl1;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 322);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1396, 254);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // frm_149_karayukleme
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1426, 1162);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "frm_149_karayukleme";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frm_149_karayukleme";
            this.Load += new System.EventHandler(this.frm_149_karayukleme_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlaka.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clcKapSayisi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clcNetAgirlik.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupGumruk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupCikisUlkesi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dttarih.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dttarih.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clcBrutAgirlik.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPostaKodu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteta.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtetd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtetd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaticiCariUnvan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaticiCariKod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAcentaUnvan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsira.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtseri.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAcenta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlStok)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewStok)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlStokDagilimi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewStokDagilimi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlKonteyner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewKonteyner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private BririLix.UserControl.Reel_TextEdit txtPlaka;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.CalcEdit clcKapSayisi;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.CalcEdit clcNetAgirlik;
        private DevExpress.XtraEditors.LabelControl lblID;
        private DevExpress.XtraEditors.GridLookUpEdit lookupGumruk;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.GridLookUpEdit lookupCikisUlkesi;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.DateEdit dttarih;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.CalcEdit clcBrutAgirlik;
        private BririLix.UserControl.Reel_TextEdit txtPostaKodu;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.DateEdit dteta;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.DateEdit dtetd;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ButtonEdit txtSaticiCariUnvan;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ButtonEdit txtSaticiCariKod;
        private DevExpress.XtraEditors.ButtonEdit txtAcentaUnvan;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ButtonEdit txtsira;
        private DevExpress.XtraEditors.TextEdit txtseri;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ButtonEdit txtAcenta;
        private DevExpress.XtraBars.BarButtonItem btntemizle;
        private DevExpress.XtraBars.BarButtonItem btnkaydet;
        private DevExpress.XtraBars.BarButtonItem btnattach;
        private DevExpress.XtraBars.BarButtonItem btnsatirekle;
        private DevExpress.XtraBars.BarButtonItem btnsatirsil;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraGrid.GridControl gridControlStok;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewStok;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraGrid.GridControl gridControlKonteyner;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewKonteyner;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraGrid.GridControl gridControlStokDagilimi;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewStokDagilimi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.BarButtonItem btnkonteynerekle;
        private DevExpress.XtraBars.BarButtonItem btnkonteynersil;
        private DevExpress.XtraBars.BarButtonItem btndagilimekle;
        private DevExpress.XtraBars.BarButtonItem btndagilimsil;
    }
}
