namespace BririLix.StokYonetimi.Kartlar
{
    partial class frm_416_bjnstokkarti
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_416_bjnstokkarti));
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
            this.btnyeni = new DevExpress.XtraBars.BarButtonItem();
            this.btnkaydet = new DevExpress.XtraBars.BarButtonItem();
            this.btnbirimekle = new DevExpress.XtraBars.BarButtonItem();
            this.btnbirimduzenle = new DevExpress.XtraBars.BarButtonItem();
            this.btnbirimsil = new DevExpress.XtraBars.BarButtonItem();
            this.btnVaryantEkle = new DevExpress.XtraBars.BarButtonItem();
            this.btnVaryantDüzenle = new DevExpress.XtraBars.BarButtonItem();
            this.btnVaryantSil = new DevExpress.XtraBars.BarButtonItem();
            this.btnYeniVaryantToplu = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.chkOto = new DevExpress.XtraEditors.CheckEdit();
            this.lookupMuhGrubu = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtStokIsmi = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtStokKodu = new DevExpress.XtraEditors.ButtonEdit();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.pageGenelBilgiler = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.gridLookUpUrun = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.btnRenkKodu = new DevExpress.XtraEditors.ButtonEdit();
            this.btnBedenKodu = new DevExpress.XtraEditors.ButtonEdit();
            this.cmbTakipRenk = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.cmbTakipBeden = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.txtModelKodu = new BririLix.UserControl.Reel_TextEdit();
            this.pictureStok = new DevExpress.XtraEditors.PictureEdit();
            this.lookupOTVBirim = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.clcOtvTutarOran = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.cmbOtvListeno = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.cmbOtvUygulama = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.btnmultisil = new DevExpress.XtraEditors.SimpleButton();
            this.txtaliciStokIsmi = new BririLix.UserControl.Reel_TextEdit();
            this.txtaliciStokKodu = new BririLix.UserControl.Reel_TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.UCVergi = new BririLix.UserControl.UC_Vergi();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.UCDovizCinsi = new BririLix.UserControl.UC_DovizCinsi();
            this.lookupMarka = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtYabanciIsmi = new BririLix.UserControl.Reel_TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtKisaIsmi = new BririLix.UserControl.Reel_TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.pageBirimler = new DevExpress.XtraTab.XtraTabPage();
            this.Birimler = new BririLix.UserControl.UC_Birimler();
            this.pageVaryantlar = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.Varyantlar = new BririLix.UserControl.UC_Varyantlar();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkOto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupMuhGrubu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStokIsmi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStokKodu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.pageGenelBilgiler.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpUrun.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRenkKodu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBedenKodu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTakipRenk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTakipBeden.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModelKodu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureStok.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupOTVBirim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clcOtvTutarOran.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOtvListeno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOtvUygulama.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtaliciStokIsmi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtaliciStokKodu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupMarka.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYabanciIsmi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKisaIsmi.Properties)).BeginInit();
            this.pageBirimler.SuspendLayout();
            this.pageVaryantlar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.AllowMinimizeRibbon = false;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.ribbon.SearchEditItem,
            this.btnyeni,
            this.btnkaydet,
            this.btnbirimekle,
            this.btnbirimduzenle,
            this.btnbirimsil,
            this.btnVaryantEkle,
            this.btnVaryantDüzenle,
            this.btnVaryantSil,
            this.btnYeniVaryantToplu});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 13;
            this.ribbon.Name = "ribbon";
            this.ribbon.OptionsMenuMinWidth = 385;
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(866, 162);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // btnyeni
            // 
            this.btnyeni.Caption = "Temizle";
            this.btnyeni.Id = 1;
            this.btnyeni.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnyeni.ImageOptions.SvgImage")));
            this.btnyeni.Name = "btnyeni";
            this.btnyeni.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnyeni_ItemClick);
            // 
            // btnkaydet
            // 
            this.btnkaydet.Caption = "Kaydet";
            this.btnkaydet.Id = 3;
            this.btnkaydet.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnkaydet.ImageOptions.SvgImage")));
            this.btnkaydet.Name = "btnkaydet";
            this.btnkaydet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnkaydet_ItemClick);
            // 
            // btnbirimekle
            // 
            this.btnbirimekle.Caption = "Birim Ekle";
            this.btnbirimekle.Id = 4;
            this.btnbirimekle.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnbirimekle.ImageOptions.SvgImage")));
            this.btnbirimekle.Name = "btnbirimekle";
            this.btnbirimekle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnbirimekle_ItemClick);
            // 
            // btnbirimduzenle
            // 
            this.btnbirimduzenle.Caption = "Birim Düzenle";
            this.btnbirimduzenle.Id = 5;
            this.btnbirimduzenle.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnbirimduzenle.ImageOptions.SvgImage")));
            this.btnbirimduzenle.Name = "btnbirimduzenle";
            this.btnbirimduzenle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnbirimduzenle_ItemClick);
            // 
            // btnbirimsil
            // 
            this.btnbirimsil.Caption = "Birim Sil";
            this.btnbirimsil.Id = 6;
            this.btnbirimsil.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnbirimsil.ImageOptions.SvgImage")));
            this.btnbirimsil.Name = "btnbirimsil";
            this.btnbirimsil.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnbirimsil.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnbirimsil_ItemClick);
            // 
            // btnVaryantEkle
            // 
            this.btnVaryantEkle.Caption = "Varyant Ekle";
            this.btnVaryantEkle.Id = 9;
            this.btnVaryantEkle.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnVaryantEkle.ImageOptions.SvgImage")));
            this.btnVaryantEkle.Name = "btnVaryantEkle";
            this.btnVaryantEkle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnVaryantEkle_ItemClick);
            // 
            // btnVaryantDüzenle
            // 
            this.btnVaryantDüzenle.Caption = "Varyant Düzenle";
            this.btnVaryantDüzenle.Id = 10;
            this.btnVaryantDüzenle.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnVaryantDüzenle.ImageOptions.SvgImage")));
            this.btnVaryantDüzenle.Name = "btnVaryantDüzenle";
            this.btnVaryantDüzenle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnVaryantDüzenle_ItemClick);
            // 
            // btnVaryantSil
            // 
            this.btnVaryantSil.Caption = "Varyant Sil";
            this.btnVaryantSil.Id = 11;
            this.btnVaryantSil.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnVaryantSil.ImageOptions.SvgImage")));
            this.btnVaryantSil.Name = "btnVaryantSil";
            this.btnVaryantSil.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnVaryantSil_ItemClick);
            // 
            // btnYeniVaryantToplu
            // 
            this.btnYeniVaryantToplu.Caption = "Varyant Ekle Toplu";
            this.btnYeniVaryantToplu.Id = 12;
            this.btnYeniVaryantToplu.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnYeniVaryantToplu.ImageOptions.SvgImage")));
            this.btnYeniVaryantToplu.Name = "btnYeniVaryantToplu";
            this.btnYeniVaryantToplu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnYeniVaryantToplu_ItemClick);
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
            this.ribbonPageGroup1.ItemLinks.Add(this.btnyeni);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnkaydet);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "İşlemler";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnbirimekle);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnbirimduzenle);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnbirimsil);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Birimler";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.btnYeniVaryantToplu);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnVaryantEkle);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnVaryantDüzenle);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnVaryantSil);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "Varyantlar";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 785);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(866, 30);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.chkOto);
            this.panelControl1.Controls.Add(this.lookupMuhGrubu);
            this.panelControl1.Controls.Add(this.labelControl19);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.txtStokIsmi);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.txtStokKodu);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 162);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(866, 112);
            this.panelControl1.TabIndex = 0;
            // 
            // chkOto
            // 
            this.chkOto.Location = new System.Drawing.Point(440, 14);
            this.chkOto.MenuManager = this.ribbon;
            this.chkOto.Name = "chkOto";
            this.chkOto.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.chkOto.Properties.Appearance.Options.UseFont = true;
            this.chkOto.Properties.Caption = "Otomatik Kod ";
            this.chkOto.Size = new System.Drawing.Size(118, 24);
            this.chkOto.TabIndex = 6;
            this.chkOto.CheckStateChanged += new System.EventHandler(this.chkOto_CheckStateChanged);
            // 
            // lookupMuhGrubu
            // 
            this.lookupMuhGrubu.EditValue = "Birim Seçiniz..";
            this.lookupMuhGrubu.Location = new System.Drawing.Point(154, 15);
            this.lookupMuhGrubu.Name = "lookupMuhGrubu";
            this.lookupMuhGrubu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupMuhGrubu.Properties.NullText = "Muhasebe Grubu Seçiniz..";
            this.lookupMuhGrubu.Properties.PopupView = this.gridView3;
            this.lookupMuhGrubu.Size = new System.Drawing.Size(268, 22);
            this.lookupMuhGrubu.TabIndex = 5;
            this.lookupMuhGrubu.EditValueChanged += new System.EventHandler(this.lookupMuhGrubu_EditValueChanged);
            // 
            // gridView3
            // 
            this.gridView3.DetailHeight = 431;
            this.gridView3.FixedLineWidth = 3;
            this.gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl19.Appearance.Options.UseFont = true;
            this.labelControl19.Location = new System.Drawing.Point(5, 18);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(136, 16);
            this.labelControl19.TabIndex = 4;
            this.labelControl19.Text = "Muhasebe Grup Kodu";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(5, 78);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(66, 17);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Stok İsmi";
            // 
            // txtStokIsmi
            // 
            this.txtStokIsmi.Location = new System.Drawing.Point(154, 75);
            this.txtStokIsmi.Name = "txtStokIsmi";
            this.txtStokIsmi.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtStokIsmi.Properties.Appearance.Options.UseFont = true;
            this.txtStokIsmi.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txtStokIsmi.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtStokIsmi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtStokIsmi.Size = new System.Drawing.Size(268, 24);
            this.txtStokIsmi.TabIndex = 3;
            this.txtStokIsmi.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtStokIsmi_ButtonClick);
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Location = new System.Drawing.Point(5, 46);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(73, 17);
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "Stok Kodu";
            // 
            // txtStokKodu
            // 
            this.txtStokKodu.Location = new System.Drawing.Point(154, 43);
            this.txtStokKodu.Name = "txtStokKodu";
            this.txtStokKodu.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtStokKodu.Properties.Appearance.Options.UseFont = true;
            this.txtStokKodu.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txtStokKodu.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtStokKodu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtStokKodu.Size = new System.Drawing.Size(268, 24);
            this.txtStokKodu.TabIndex = 1;
            this.txtStokKodu.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtStokKodu_ButtonClick);
            this.txtStokKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStokKodu_KeyDown);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 274);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.pageGenelBilgiler;
            this.xtraTabControl1.Size = new System.Drawing.Size(866, 511);
            this.xtraTabControl1.TabIndex = 1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pageGenelBilgiler,
            this.pageBirimler,
            this.pageVaryantlar});
            // 
            // pageGenelBilgiler
            // 
            this.pageGenelBilgiler.Controls.Add(this.labelControl18);
            this.pageGenelBilgiler.Controls.Add(this.gridLookUpUrun);
            this.pageGenelBilgiler.Controls.Add(this.labelControl17);
            this.pageGenelBilgiler.Controls.Add(this.labelControl16);
            this.pageGenelBilgiler.Controls.Add(this.btnRenkKodu);
            this.pageGenelBilgiler.Controls.Add(this.btnBedenKodu);
            this.pageGenelBilgiler.Controls.Add(this.cmbTakipRenk);
            this.pageGenelBilgiler.Controls.Add(this.cmbTakipBeden);
            this.pageGenelBilgiler.Controls.Add(this.labelControl14);
            this.pageGenelBilgiler.Controls.Add(this.txtModelKodu);
            this.pageGenelBilgiler.Controls.Add(this.pictureStok);
            this.pageGenelBilgiler.Controls.Add(this.lookupOTVBirim);
            this.pageGenelBilgiler.Controls.Add(this.labelControl12);
            this.pageGenelBilgiler.Controls.Add(this.clcOtvTutarOran);
            this.pageGenelBilgiler.Controls.Add(this.labelControl11);
            this.pageGenelBilgiler.Controls.Add(this.labelControl9);
            this.pageGenelBilgiler.Controls.Add(this.cmbOtvListeno);
            this.pageGenelBilgiler.Controls.Add(this.labelControl8);
            this.pageGenelBilgiler.Controls.Add(this.cmbOtvUygulama);
            this.pageGenelBilgiler.Controls.Add(this.btnmultisil);
            this.pageGenelBilgiler.Controls.Add(this.txtaliciStokIsmi);
            this.pageGenelBilgiler.Controls.Add(this.txtaliciStokKodu);
            this.pageGenelBilgiler.Controls.Add(this.labelControl15);
            this.pageGenelBilgiler.Controls.Add(this.labelControl10);
            this.pageGenelBilgiler.Controls.Add(this.labelControl7);
            this.pageGenelBilgiler.Controls.Add(this.UCVergi);
            this.pageGenelBilgiler.Controls.Add(this.labelControl6);
            this.pageGenelBilgiler.Controls.Add(this.UCDovizCinsi);
            this.pageGenelBilgiler.Controls.Add(this.lookupMarka);
            this.pageGenelBilgiler.Controls.Add(this.labelControl4);
            this.pageGenelBilgiler.Controls.Add(this.txtYabanciIsmi);
            this.pageGenelBilgiler.Controls.Add(this.labelControl3);
            this.pageGenelBilgiler.Controls.Add(this.txtKisaIsmi);
            this.pageGenelBilgiler.Controls.Add(this.labelControl2);
            this.pageGenelBilgiler.Name = "pageGenelBilgiler";
            this.pageGenelBilgiler.Size = new System.Drawing.Size(864, 481);
            this.pageGenelBilgiler.Text = "Genel Bilgiler";
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl18.Appearance.Options.UseFont = true;
            this.labelControl18.Location = new System.Drawing.Point(13, 114);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(34, 17);
            this.labelControl18.TabIndex = 37;
            this.labelControl18.Text = "Ürün";
            // 
            // gridLookUpUrun
            // 
            this.gridLookUpUrun.EditValue = "Marka Seçiniz..";
            this.gridLookUpUrun.Location = new System.Drawing.Point(121, 111);
            this.gridLookUpUrun.MenuManager = this.ribbon;
            this.gridLookUpUrun.Name = "gridLookUpUrun";
            this.gridLookUpUrun.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gridLookUpUrun.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gridLookUpUrun.Properties.NullText = "Urun Grubu Seçiniz..";
            this.gridLookUpUrun.Properties.PopupView = this.gridView1;
            this.gridLookUpUrun.Size = new System.Drawing.Size(268, 22);
            this.gridLookUpUrun.TabIndex = 36;
            // 
            // gridView1
            // 
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl17.Appearance.Options.UseFont = true;
            this.labelControl17.Location = new System.Drawing.Point(14, 460);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(76, 17);
            this.labelControl17.TabIndex = 35;
            this.labelControl17.Text = "Renk Takip";
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl16.Appearance.Options.UseFont = true;
            this.labelControl16.Location = new System.Drawing.Point(14, 432);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(85, 17);
            this.labelControl16.TabIndex = 34;
            this.labelControl16.Text = "Beden Takip";
            // 
            // btnRenkKodu
            // 
            this.btnRenkKodu.Enabled = false;
            this.btnRenkKodu.Location = new System.Drawing.Point(252, 455);
            this.btnRenkKodu.MenuManager = this.ribbon;
            this.btnRenkKodu.Name = "btnRenkKodu";
            this.btnRenkKodu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnRenkKodu.Size = new System.Drawing.Size(137, 22);
            this.btnRenkKodu.TabIndex = 33;
            this.btnRenkKodu.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnRenkKodu_ButtonClick);
            // 
            // btnBedenKodu
            // 
            this.btnBedenKodu.Location = new System.Drawing.Point(252, 427);
            this.btnBedenKodu.MenuManager = this.ribbon;
            this.btnBedenKodu.Name = "btnBedenKodu";
            this.btnBedenKodu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnBedenKodu.Size = new System.Drawing.Size(137, 22);
            this.btnBedenKodu.TabIndex = 32;
            this.btnBedenKodu.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnBedenKodu_ButtonClick);
            // 
            // cmbTakipRenk
            // 
            this.cmbTakipRenk.Location = new System.Drawing.Point(121, 455);
            this.cmbTakipRenk.MenuManager = this.ribbon;
            this.cmbTakipRenk.Name = "cmbTakipRenk";
            this.cmbTakipRenk.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTakipRenk.Size = new System.Drawing.Size(125, 22);
            this.cmbTakipRenk.TabIndex = 31;
            this.cmbTakipRenk.SelectedValueChanged += new System.EventHandler(this.cmbTakipRenk_SelectedValueChanged);
            // 
            // cmbTakipBeden
            // 
            this.cmbTakipBeden.Location = new System.Drawing.Point(121, 427);
            this.cmbTakipBeden.MenuManager = this.ribbon;
            this.cmbTakipBeden.Name = "cmbTakipBeden";
            this.cmbTakipBeden.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTakipBeden.Size = new System.Drawing.Size(125, 22);
            this.cmbTakipBeden.TabIndex = 30;
            this.cmbTakipBeden.SelectedValueChanged += new System.EventHandler(this.cmbTakipBeden_SelectedValueChanged);
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl14.Appearance.Options.UseFont = true;
            this.labelControl14.Location = new System.Drawing.Point(12, 173);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(67, 17);
            this.labelControl14.TabIndex = 29;
            this.labelControl14.Text = "Model Adı";
            // 
            // txtModelKodu
            // 
            this.txtModelKodu.Location = new System.Drawing.Point(121, 171);
            this.txtModelKodu.MenuManager = this.ribbon;
            this.txtModelKodu.Name = "txtModelKodu";
            this.txtModelKodu.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtModelKodu.Properties.Appearance.Options.UseFont = true;
            this.txtModelKodu.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txtModelKodu.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtModelKodu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Clear, "", -1, true, false, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "Temizle", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtModelKodu.Size = new System.Drawing.Size(268, 24);
            this.txtModelKodu.TabIndex = 28;
            // 
            // pictureStok
            // 
            this.pictureStok.Location = new System.Drawing.Point(429, 19);
            this.pictureStok.MenuManager = this.ribbon;
            this.pictureStok.Name = "pictureStok";
            this.pictureStok.Properties.NullText = "Resim Seçiniz...";
            this.pictureStok.Properties.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.ByteArray;
            this.pictureStok.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pictureStok.Properties.ImageLoading += new DevExpress.XtraEditors.Repository.ImageLoadEventHandler(this.pictureStok_Properties_ImageLoading);
            this.pictureStok.Properties.ImageSaving += new DevExpress.XtraEditors.Repository.ImageSaveEventHandler(this.pictureStok_Properties_ImageSaving);
            this.pictureStok.Size = new System.Drawing.Size(407, 427);
            this.pictureStok.TabIndex = 26;
            // 
            // lookupOTVBirim
            // 
            this.lookupOTVBirim.EditValue = "Birim Seçiniz..";
            this.lookupOTVBirim.Location = new System.Drawing.Point(121, 399);
            this.lookupOTVBirim.MenuManager = this.ribbon;
            this.lookupOTVBirim.Name = "lookupOTVBirim";
            this.lookupOTVBirim.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupOTVBirim.Properties.NullText = "Birim Seçiniz..";
            this.lookupOTVBirim.Properties.PopupView = this.gridLookUpEdit1View;
            this.lookupOTVBirim.Size = new System.Drawing.Size(268, 22);
            this.lookupOTVBirim.TabIndex = 25;
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.DetailHeight = 431;
            this.gridLookUpEdit1View.FixedLineWidth = 3;
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl12.Appearance.Options.UseFont = true;
            this.labelControl12.Location = new System.Drawing.Point(12, 403);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(72, 17);
            this.labelControl12.TabIndex = 23;
            this.labelControl12.Text = "ÖTV Birimi";
            // 
            // clcOtvTutarOran
            // 
            this.clcOtvTutarOran.Location = new System.Drawing.Point(121, 332);
            this.clcOtvTutarOran.MenuManager = this.ribbon;
            this.clcOtvTutarOran.Name = "clcOtvTutarOran";
            this.clcOtvTutarOran.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.clcOtvTutarOran.Size = new System.Drawing.Size(268, 22);
            this.clcOtvTutarOran.TabIndex = 21;
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl11.Appearance.Options.UseFont = true;
            this.labelControl11.Location = new System.Drawing.Point(11, 335);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(114, 17);
            this.labelControl11.TabIndex = 20;
            this.labelControl11.Text = "ÖTV Tutar/Oran";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl9.Appearance.Options.UseFont = true;
            this.labelControl9.Location = new System.Drawing.Point(12, 369);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(88, 17);
            this.labelControl9.TabIndex = 18;
            this.labelControl9.Text = "ÖTV Liste no";
            // 
            // cmbOtvListeno
            // 
            this.cmbOtvListeno.Location = new System.Drawing.Point(121, 364);
            this.cmbOtvListeno.MenuManager = this.ribbon;
            this.cmbOtvListeno.Name = "cmbOtvListeno";
            this.cmbOtvListeno.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbOtvListeno.Size = new System.Drawing.Size(268, 22);
            this.cmbOtvListeno.TabIndex = 17;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl8.Appearance.Options.UseFont = true;
            this.labelControl8.Location = new System.Drawing.Point(14, 303);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(102, 17);
            this.labelControl8.TabIndex = 16;
            this.labelControl8.Text = "ÖTV Uygulama";
            // 
            // cmbOtvUygulama
            // 
            this.cmbOtvUygulama.Location = new System.Drawing.Point(121, 300);
            this.cmbOtvUygulama.MenuManager = this.ribbon;
            this.cmbOtvUygulama.Name = "cmbOtvUygulama";
            this.cmbOtvUygulama.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbOtvUygulama.Size = new System.Drawing.Size(268, 22);
            this.cmbOtvUygulama.TabIndex = 15;
            this.cmbOtvUygulama.SelectedIndexChanged += new System.EventHandler(this.cmbOtvUygulama_SelectedIndexChanged);
            // 
            // btnmultisil
            // 
            this.btnmultisil.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnmultisil.ImageOptions.Image")));
            this.btnmultisil.Location = new System.Drawing.Point(359, 236);
            this.btnmultisil.Name = "btnmultisil";
            this.btnmultisil.Size = new System.Drawing.Size(30, 24);
            this.btnmultisil.TabIndex = 14;
            this.btnmultisil.Click += new System.EventHandler(this.btnmultisil_Click);
            // 
            // txtaliciStokIsmi
            // 
            this.txtaliciStokIsmi.Location = new System.Drawing.Point(121, 268);
            this.txtaliciStokIsmi.MenuManager = this.ribbon;
            this.txtaliciStokIsmi.Name = "txtaliciStokIsmi";
            this.txtaliciStokIsmi.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtaliciStokIsmi.Properties.Appearance.Options.UseFont = true;
            this.txtaliciStokIsmi.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txtaliciStokIsmi.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtaliciStokIsmi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Clear, "", -1, true, false, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "Temizle", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtaliciStokIsmi.Size = new System.Drawing.Size(268, 24);
            this.txtaliciStokIsmi.TabIndex = 13;
            // 
            // txtaliciStokKodu
            // 
            this.txtaliciStokKodu.Location = new System.Drawing.Point(121, 236);
            this.txtaliciStokKodu.MenuManager = this.ribbon;
            this.txtaliciStokKodu.Name = "txtaliciStokKodu";
            this.txtaliciStokKodu.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtaliciStokKodu.Properties.Appearance.Options.UseFont = true;
            this.txtaliciStokKodu.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txtaliciStokKodu.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtaliciStokKodu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Clear, "", -1, true, false, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "Temizle", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtaliciStokKodu.Size = new System.Drawing.Size(240, 24);
            this.txtaliciStokKodu.TabIndex = 11;
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl15.Appearance.Options.UseFont = true;
            this.labelControl15.Location = new System.Drawing.Point(12, 271);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(96, 17);
            this.labelControl15.TabIndex = 12;
            this.labelControl15.Text = "Alıcı Stok İsmi";
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl10.Appearance.Options.UseFont = true;
            this.labelControl10.Location = new System.Drawing.Point(12, 239);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(103, 17);
            this.labelControl10.TabIndex = 10;
            this.labelControl10.Text = "Alıcı Stok Kodu";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Location = new System.Drawing.Point(12, 206);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(31, 17);
            this.labelControl7.TabIndex = 8;
            this.labelControl7.Text = "KDV";
            // 
            // UCVergi
            // 
            this.UCVergi.Location = new System.Drawing.Point(121, 203);
            this.UCVergi.Margin = new System.Windows.Forms.Padding(5);
            this.UCVergi.Name = "UCVergi";
            this.UCVergi.Size = new System.Drawing.Size(268, 24);
            this.UCVergi.TabIndex = 9;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Location = new System.Drawing.Point(12, 83);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(73, 17);
            this.labelControl6.TabIndex = 4;
            this.labelControl6.Text = "Döviz Cinsi";
            // 
            // UCDovizCinsi
            // 
            this.UCDovizCinsi.Location = new System.Drawing.Point(121, 79);
            this.UCDovizCinsi.Margin = new System.Windows.Forms.Padding(5);
            this.UCDovizCinsi.Name = "UCDovizCinsi";
            this.UCDovizCinsi.Size = new System.Drawing.Size(268, 24);
            this.UCDovizCinsi.TabIndex = 5;
            // 
            // lookupMarka
            // 
            this.lookupMarka.EditValue = "Birim Seçiniz..";
            this.lookupMarka.Location = new System.Drawing.Point(121, 142);
            this.lookupMarka.Name = "lookupMarka";
            this.lookupMarka.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupMarka.Properties.NullText = "Marka Seçiniz..";
            this.lookupMarka.Properties.PopupView = this.gridView2;
            this.lookupMarka.Size = new System.Drawing.Size(268, 22);
            this.lookupMarka.TabIndex = 7;
            // 
            // gridView2
            // 
            this.gridView2.DetailHeight = 431;
            this.gridView2.FixedLineWidth = 3;
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(12, 146);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(88, 17);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "Stok Markası";
            // 
            // txtYabanciIsmi
            // 
            this.txtYabanciIsmi.Location = new System.Drawing.Point(121, 15);
            this.txtYabanciIsmi.MenuManager = this.ribbon;
            this.txtYabanciIsmi.Name = "txtYabanciIsmi";
            this.txtYabanciIsmi.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtYabanciIsmi.Properties.Appearance.Options.UseFont = true;
            this.txtYabanciIsmi.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txtYabanciIsmi.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtYabanciIsmi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Clear, "", -1, true, false, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "Temizle", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtYabanciIsmi.Size = new System.Drawing.Size(268, 24);
            this.txtYabanciIsmi.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(12, 51);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(62, 17);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "Kısa İsmi";
            // 
            // txtKisaIsmi
            // 
            this.txtKisaIsmi.Location = new System.Drawing.Point(121, 47);
            this.txtKisaIsmi.MenuManager = this.ribbon;
            this.txtKisaIsmi.Name = "txtKisaIsmi";
            this.txtKisaIsmi.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtKisaIsmi.Properties.Appearance.Options.UseFont = true;
            this.txtKisaIsmi.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txtKisaIsmi.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtKisaIsmi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Clear, "", -1, true, false, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "Temizle", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtKisaIsmi.Size = new System.Drawing.Size(268, 24);
            this.txtKisaIsmi.TabIndex = 3;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(12, 19);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(87, 17);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Yabancı İsmi";
            // 
            // pageBirimler
            // 
            this.pageBirimler.Controls.Add(this.Birimler);
            this.pageBirimler.Name = "pageBirimler";
            this.pageBirimler.Size = new System.Drawing.Size(864, 481);
            this.pageBirimler.Text = "Birimler";
            // 
            // Birimler
            // 
            this.Birimler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Birimler.Location = new System.Drawing.Point(0, 0);
            this.Birimler.Margin = new System.Windows.Forms.Padding(5);
            this.Birimler.Name = "Birimler";
            this.Birimler.Size = new System.Drawing.Size(864, 481);
            this.Birimler.TabIndex = 1;
            // 
            // pageVaryantlar
            // 
            this.pageVaryantlar.Controls.Add(this.layoutControl1);
            this.pageVaryantlar.Name = "pageVaryantlar";
            this.pageVaryantlar.Size = new System.Drawing.Size(864, 481);
            this.pageVaryantlar.Text = "Varyatlar";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.Varyantlar);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1082, 358, 812, 500);
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(864, 481);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // Varyantlar
            // 
            this.Varyantlar.Location = new System.Drawing.Point(2, 2);
            this.Varyantlar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Varyantlar.Name = "Varyantlar";
            this.Varyantlar.Size = new System.Drawing.Size(860, 477);
            this.Varyantlar.TabIndex = 4;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(864, 481);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.Varyantlar;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(864, 481);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // frm_416_bjnstokkarti
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(866, 815);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Name = "frm_416_bjnstokkarti";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Stok Tanıtım Kartı";
            this.Load += new System.EventHandler(this.frm_416_bjnstokkarti_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkOto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupMuhGrubu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStokIsmi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStokKodu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.pageGenelBilgiler.ResumeLayout(false);
            this.pageGenelBilgiler.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpUrun.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRenkKodu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBedenKodu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTakipRenk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTakipBeden.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModelKodu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureStok.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupOTVBirim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clcOtvTutarOran.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOtvListeno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOtvUygulama.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtaliciStokIsmi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtaliciStokKodu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupMarka.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYabanciIsmi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKisaIsmi.Properties)).EndInit();
            this.pageBirimler.ResumeLayout(false);
            this.pageVaryantlar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem btnyeni;
        private DevExpress.XtraBars.BarButtonItem btnkaydet;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ButtonEdit txtStokKodu;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ButtonEdit txtStokIsmi;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage pageGenelBilgiler;
        private DevExpress.XtraTab.XtraTabPage pageBirimler;
        private BririLix.UserControl.Reel_TextEdit txtYabanciIsmi;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private BririLix.UserControl.Reel_TextEdit txtKisaIsmi;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.GridLookUpEdit lookupMarka;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private BririLix.UserControl.UC_Birimler Birimler;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarButtonItem btnbirimekle;
        private DevExpress.XtraBars.BarButtonItem btnbirimduzenle;
        private DevExpress.XtraBars.BarButtonItem btnbirimsil;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private BririLix.UserControl.UC_DovizCinsi UCDovizCinsi;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private BririLix.UserControl.UC_Vergi UCVergi;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private BririLix.UserControl.Reel_TextEdit txtaliciStokIsmi;
        private BririLix.UserControl.Reel_TextEdit txtaliciStokKodu;
        private DevExpress.XtraEditors.SimpleButton btnmultisil;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbOtvListeno;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbOtvUygulama;
        private DevExpress.XtraEditors.CalcEdit clcOtvTutarOran;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.GridLookUpEdit lookupOTVBirim;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraEditors.PictureEdit pictureStok;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private BririLix.UserControl.Reel_TextEdit txtModelKodu;
        private DevExpress.XtraTab.XtraTabPage pageVaryantlar;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraBars.BarButtonItem btnVaryantEkle;
        private DevExpress.XtraBars.BarButtonItem btnVaryantDüzenle;
        private DevExpress.XtraBars.BarButtonItem btnVaryantSil;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private BririLix.UserControl.UC_Varyantlar Varyantlar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbTakipRenk;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbTakipBeden;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.ButtonEdit btnRenkKodu;
        private DevExpress.XtraEditors.ButtonEdit btnBedenKodu;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.GridLookUpEdit gridLookUpUrun;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraBars.BarButtonItem btnYeniVaryantToplu;
        private DevExpress.XtraEditors.GridLookUpEdit lookupMuhGrubu;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.CheckEdit chkOto;
    }
}
