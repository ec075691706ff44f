namespace BririLix.FinansYonetimi.Evraklar
{
    partial class frm_78_tahminigiderler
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_78_tahminigiderler));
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
            this.btnlistele = new DevExpress.XtraBars.BarButtonItem();
            this.btnsatirekle = new DevExpress.XtraBars.BarButtonItem();
            this.btnsatirsil = new DevExpress.XtraBars.BarButtonItem();
            this.btnkaydet = new DevExpress.XtraBars.BarButtonItem();
            this.btnyenisatir = new DevExpress.XtraBars.BarButtonItem();
            this.btnsatirguncelle = new DevExpress.XtraBars.BarButtonItem();
            this.lblguid = new DevExpress.XtraBars.BarStaticItem();
            this.chkvadesigecmis = new DevExpress.XtraBars.BarCheckItem();
            this.btnAdd = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.gridcontrol = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.cmbsatirdoviz = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.cmbsatirodemetur = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.cmbsatircins = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.clcsatirtutar = new DevExpress.XtraEditors.CalcEdit();
            this.dtevraktarihi = new DevExpress.XtraEditors.DateEdit();
            this.dtvade = new DevExpress.XtraEditors.DateEdit();
            this.txtaciklama = new DevExpress.XtraEditors.TextEdit();
            this.txtsatirkod = new DevExpress.XtraEditors.ButtonEdit();
            this.txtsatirisim = new DevExpress.XtraEditors.ButtonEdit();
            this.txtsatirstokkodu = new DevExpress.XtraEditors.ButtonEdit();
            this.txtsatirstokismi = new DevExpress.XtraEditors.ButtonEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockozet = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.gridcontrolozet = new DevExpress.XtraGrid.GridControl();
            this.gridviewozet = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridcontrol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbsatirdoviz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbsatirodemetur.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbsatircins.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clcsatirtutar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtevraktarihi.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtevraktarihi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtvade.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtvade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtaciklama.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsatirkod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsatirisim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsatirstokkodu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsatirstokismi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockozet.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridcontrolozet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridviewozet)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.ribbon.SearchEditItem,
            this.btnlistele,
            this.btnsatirekle,
            this.btnsatirsil,
            this.btnkaydet,
            this.btnyenisatir,
            this.btnsatirguncelle,
            this.lblguid,
            this.chkvadesigecmis,
            this.btnAdd});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 11;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.Size = new System.Drawing.Size(1771, 158);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            // 
            // btnlistele
            // 
            this.btnlistele.Caption = "Listele";
            this.btnlistele.Id = 2;
            this.btnlistele.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnlistele.ImageOptions.Image")));
            this.btnlistele.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnlistele.ImageOptions.LargeImage")));
            this.btnlistele.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F5);
            this.btnlistele.Name = "btnlistele";
            this.btnlistele.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnlistele_ItemClick);
            // 
            // btnsatirekle
            // 
            this.btnsatirekle.Caption = "Satır Ekle";
            this.btnsatirekle.Id = 3;
            this.btnsatirekle.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnsatirekle.ImageOptions.Image")));
            this.btnsatirekle.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnsatirekle.ImageOptions.LargeImage")));
            this.btnsatirekle.Name = "btnsatirekle";
            this.btnsatirekle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnsatirekle_ItemClick);
            // 
            // btnsatirsil
            // 
            this.btnsatirsil.Caption = "Satır Sil";
            this.btnsatirsil.Id = 4;
            this.btnsatirsil.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnsatirsil.ImageOptions.Image")));
            this.btnsatirsil.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnsatirsil.ImageOptions.LargeImage")));
            this.btnsatirsil.Name = "btnsatirsil";
            this.btnsatirsil.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnsatirsil_ItemClick);
            // 
            // btnkaydet
            // 
            this.btnkaydet.Caption = "Kaydet";
            this.btnkaydet.Id = 5;
            this.btnkaydet.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnkaydet.ImageOptions.Image")));
            this.btnkaydet.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnkaydet.ImageOptions.LargeImage")));
            this.btnkaydet.Name = "btnkaydet";
            this.btnkaydet.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnkaydet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnkaydet_ItemClick);
            // 
            // btnyenisatir
            // 
            this.btnyenisatir.Caption = "Yeni Satır";
            this.btnyenisatir.Id = 6;
            this.btnyenisatir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnyenisatir.ImageOptions.Image")));
            this.btnyenisatir.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnyenisatir.ImageOptions.LargeImage")));
            this.btnyenisatir.Name = "btnyenisatir";
            this.btnyenisatir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnyenisatir_ItemClick);
            // 
            // btnsatirguncelle
            // 
            this.btnsatirguncelle.Caption = "Güncelle";
            this.btnsatirguncelle.Id = 7;
            this.btnsatirguncelle.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnsatirguncelle.ImageOptions.Image")));
            this.btnsatirguncelle.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnsatirguncelle.ImageOptions.LargeImage")));
            this.btnsatirguncelle.Name = "btnsatirguncelle";
            // 
            // lblguid
            // 
            this.lblguid.Id = 8;
            this.lblguid.Name = "lblguid";
            this.lblguid.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // chkvadesigecmis
            // 
            this.chkvadesigecmis.Caption = "Vadesi Geçmişler";
            this.chkvadesigecmis.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.chkvadesigecmis.Id = 9;
            this.chkvadesigecmis.Name = "chkvadesigecmis";
            this.chkvadesigecmis.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.chkvadesigecmis_CheckedChanged);
            // 
            // btnAdd
            // 
            this.btnAdd.Caption = "Ekle";
            this.btnAdd.Id = 10;
            this.btnAdd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAdd.ImageOptions.SvgImage")));
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAdd_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2});
            this.ribbonPage1.Name = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.AllowTextClipping = false;
            this.ribbonPageGroup1.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup1.ItemLinks.Add(this.btnlistele);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnkaydet);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnyenisatir);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnsatirekle);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnsatirsil);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnAdd);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "İşlemler";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.AllowTextClipping = false;
            this.ribbonPageGroup2.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup2.ItemLinks.Add(this.chkvadesigecmis);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Koşullandırma";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.ItemLinks.Add(this.lblguid);
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 635);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1771, 24);
            // 
            // gridcontrol
            // 
            this.gridcontrol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridcontrol.Location = new System.Drawing.Point(0, 247);
            this.gridcontrol.MainView = this.gridView;
            this.gridcontrol.MenuManager = this.ribbon;
            this.gridcontrol.Name = "gridcontrol";
            this.gridcontrol.Size = new System.Drawing.Size(1429, 388);
            this.gridcontrol.TabIndex = 2;
            this.gridcontrol.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.GridControl = this.gridcontrol;
            this.gridView.Name = "gridView";
            this.gridView.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.OptionsView.ShowAutoFilterRow = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView_RowClick);
            this.gridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView_RowCellStyle);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.layoutControl1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 158);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1429, 89);
            this.groupControl1.TabIndex = 5;
            this.groupControl1.Text = "Satır Ekle / Düzenle";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.cmbsatirdoviz);
            this.layoutControl1.Controls.Add(this.cmbsatirodemetur);
            this.layoutControl1.Controls.Add(this.cmbsatircins);
            this.layoutControl1.Controls.Add(this.clcsatirtutar);
            this.layoutControl1.Controls.Add(this.dtevraktarihi);
            this.layoutControl1.Controls.Add(this.dtvade);
            this.layoutControl1.Controls.Add(this.txtaciklama);
            this.layoutControl1.Controls.Add(this.txtsatirkod);
            this.layoutControl1.Controls.Add(this.txtsatirisim);
            this.layoutControl1.Controls.Add(this.txtsatirstokkodu);
            this.layoutControl1.Controls.Add(this.txtsatirstokismi);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(2, 23);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1425, 64);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "tutar";
            // 
            // cmbsatirdoviz
            // 
            this.cmbsatirdoviz.Location = new System.Drawing.Point(961, 28);
            this.cmbsatirdoviz.MenuManager = this.ribbon;
            this.cmbsatirdoviz.Name = "cmbsatirdoviz";
            this.cmbsatirdoviz.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbsatirdoviz.Size = new System.Drawing.Size(59, 20);
            this.cmbsatirdoviz.StyleController = this.layoutControl1;
            this.cmbsatirdoviz.TabIndex = 7;
            // 
            // cmbsatirodemetur
            // 
            this.cmbsatirodemetur.Location = new System.Drawing.Point(774, 28);
            this.cmbsatirodemetur.MenuManager = this.ribbon;
            this.cmbsatirodemetur.Name = "cmbsatirodemetur";
            this.cmbsatirodemetur.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbsatirodemetur.Size = new System.Drawing.Size(59, 20);
            this.cmbsatirodemetur.StyleController = this.layoutControl1;
            this.cmbsatirodemetur.TabIndex = 7;
            // 
            // cmbsatircins
            // 
            this.cmbsatircins.Location = new System.Drawing.Point(103, 28);
            this.cmbsatircins.MenuManager = this.ribbon;
            this.cmbsatircins.Name = "cmbsatircins";
            this.cmbsatircins.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbsatircins.Size = new System.Drawing.Size(92, 20);
            this.cmbsatircins.StyleController = this.layoutControl1;
            this.cmbsatircins.TabIndex = 7;
            this.cmbsatircins.SelectedIndexChanged += new System.EventHandler(this.cmbsatircins_SelectedIndexChanged);
            // 
            // clcsatirtutar
            // 
            this.clcsatirtutar.Location = new System.Drawing.Point(837, 28);
            this.clcsatirtutar.MenuManager = this.ribbon;
            this.clcsatirtutar.Name = "clcsatirtutar";
            this.clcsatirtutar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.clcsatirtutar.Size = new System.Drawing.Size(120, 20);
            this.clcsatirtutar.StyleController = this.layoutControl1;
            this.clcsatirtutar.TabIndex = 6;
            // 
            // dtevraktarihi
            // 
            this.dtevraktarihi.EditValue = null;
            this.dtevraktarihi.Location = new System.Drawing.Point(12, 28);
            this.dtevraktarihi.MenuManager = this.ribbon;
            this.dtevraktarihi.Name = "dtevraktarihi";
            this.dtevraktarihi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtevraktarihi.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtevraktarihi.Properties.Mask.EditMask = "dd.MM.yyyy";
            this.dtevraktarihi.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtevraktarihi.Properties.ReadOnly = true;
            this.dtevraktarihi.Size = new System.Drawing.Size(87, 20);
            this.dtevraktarihi.StyleController = this.layoutControl1;
            this.dtevraktarihi.TabIndex = 4;
            // 
            // dtvade
            // 
            this.dtvade.EditValue = null;
            this.dtvade.Location = new System.Drawing.Point(1024, 28);
            this.dtvade.MenuManager = this.ribbon;
            this.dtvade.Name = "dtvade";
            this.dtvade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtvade.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtvade.Properties.Mask.EditMask = "dd.MM.yyyy";
            this.dtvade.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtvade.Size = new System.Drawing.Size(91, 20);
            this.dtvade.StyleController = this.layoutControl1;
            this.dtvade.TabIndex = 12;
            // 
            // txtaciklama
            // 
            this.txtaciklama.Location = new System.Drawing.Point(1119, 28);
            this.txtaciklama.MenuManager = this.ribbon;
            this.txtaciklama.Name = "txtaciklama";
            this.txtaciklama.Size = new System.Drawing.Size(294, 20);
            this.txtaciklama.StyleController = this.layoutControl1;
            this.txtaciklama.TabIndex = 13;
            this.txtaciklama.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtaciklama_KeyDown);
            // 
            // txtsatirkod
            // 
            this.txtsatirkod.Location = new System.Drawing.Point(199, 28);
            this.txtsatirkod.MenuManager = this.ribbon;
            this.txtsatirkod.Name = "txtsatirkod";
            this.txtsatirkod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtsatirkod.Size = new System.Drawing.Size(105, 20);
            this.txtsatirkod.StyleController = this.layoutControl1;
            this.txtsatirkod.TabIndex = 14;
            this.txtsatirkod.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtsatirkod_ButtonClick);
            this.txtsatirkod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtsatirkod_KeyDown);
            // 
            // txtsatirisim
            // 
            this.txtsatirisim.Location = new System.Drawing.Point(308, 28);
            this.txtsatirisim.MenuManager = this.ribbon;
            this.txtsatirisim.Name = "txtsatirisim";
            this.txtsatirisim.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtsatirisim.Size = new System.Drawing.Size(166, 20);
            this.txtsatirisim.StyleController = this.layoutControl1;
            this.txtsatirisim.TabIndex = 15;
            this.txtsatirisim.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtsatirisim_ButtonClick);
            // 
            // txtsatirstokkodu
            // 
            this.txtsatirstokkodu.Location = new System.Drawing.Point(478, 28);
            this.txtsatirstokkodu.MenuManager = this.ribbon;
            this.txtsatirstokkodu.Name = "txtsatirstokkodu";
            this.txtsatirstokkodu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtsatirstokkodu.Size = new System.Drawing.Size(99, 20);
            this.txtsatirstokkodu.StyleController = this.layoutControl1;
            this.txtsatirstokkodu.TabIndex = 16;
            this.txtsatirstokkodu.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtsatirstokkodu_ButtonClick);
            this.txtsatirstokkodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtsatirstokkodu_KeyDown);
            // 
            // txtsatirstokismi
            // 
            this.txtsatirstokismi.Location = new System.Drawing.Point(581, 28);
            this.txtsatirstokismi.MenuManager = this.ribbon;
            this.txtsatirstokismi.Name = "txtsatirstokismi";
            this.txtsatirstokismi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtsatirstokismi.Size = new System.Drawing.Size(189, 20);
            this.txtsatirstokismi.StyleController = this.layoutControl1;
            this.txtsatirstokismi.TabIndex = 17;
            this.txtsatirstokismi.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtsatirstokismi_ButtonClick);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem8,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem7,
            this.layoutControlItem2,
            this.layoutControlItem12,
            this.layoutControlItem9,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1425, 64);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.dtevraktarihi;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(91, 40);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(91, 40);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(91, 44);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "Evrak Tarihi";
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(59, 13);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.clcsatirtutar;
            this.layoutControlItem8.Location = new System.Drawing.Point(825, 0);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(124, 40);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(124, 40);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(124, 44);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = "Tutar";
            this.layoutControlItem8.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(59, 13);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.dtvade;
            this.layoutControlItem10.Location = new System.Drawing.Point(1012, 0);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(95, 40);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(95, 40);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(95, 44);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.Text = "Vade Tarihi";
            this.layoutControlItem10.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(59, 13);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.txtaciklama;
            this.layoutControlItem11.Location = new System.Drawing.Point(1107, 0);
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(298, 40);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(298, 40);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(298, 44);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.Text = "Açıklama";
            this.layoutControlItem11.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(59, 13);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.cmbsatircins;
            this.layoutControlItem7.Location = new System.Drawing.Point(91, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(96, 44);
            this.layoutControlItem7.Text = "Cins";
            this.layoutControlItem7.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(59, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.cmbsatirodemetur;
            this.layoutControlItem2.Location = new System.Drawing.Point(762, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(63, 44);
            this.layoutControlItem2.Text = "Ödeme Türü";
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(59, 13);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.cmbsatirdoviz;
            this.layoutControlItem12.Location = new System.Drawing.Point(949, 0);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(63, 44);
            this.layoutControlItem12.Text = "Döviz";
            this.layoutControlItem12.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(59, 13);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.txtsatirkod;
            this.layoutControlItem9.Location = new System.Drawing.Point(187, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(109, 44);
            this.layoutControlItem9.Text = "Kod";
            this.layoutControlItem9.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(59, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtsatirisim;
            this.layoutControlItem3.Location = new System.Drawing.Point(296, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(170, 44);
            this.layoutControlItem3.Text = "İsim";
            this.layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(59, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtsatirstokkodu;
            this.layoutControlItem4.Location = new System.Drawing.Point(466, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(103, 44);
            this.layoutControlItem4.Text = "Stok Kodu";
            this.layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(59, 13);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtsatirstokismi;
            this.layoutControlItem5.Location = new System.Drawing.Point(569, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(193, 44);
            this.layoutControlItem5.Text = "Stok İsmi";
            this.layoutControlItem5.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(59, 13);
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockozet});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "System.Windows.Forms.MenuStrip",
            "System.Windows.Forms.StatusStrip",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl",
            "DevExpress.XtraBars.Navigation.OfficeNavigationBar",
            "DevExpress.XtraBars.Navigation.TileNavPane",
            "DevExpress.XtraBars.TabFormControl"});
            // 
            // dockozet
            // 
            this.dockozet.Controls.Add(this.dockPanel1_Container);
            this.dockozet.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.dockozet.ID = new System.Guid("fad21c59-1203-4f43-947b-5549f50e4f32");
            this.dockozet.Location = new System.Drawing.Point(1429, 158);
            this.dockozet.Name = "dockozet";
            this.dockozet.OriginalSize = new System.Drawing.Size(342, 200);
            this.dockozet.Size = new System.Drawing.Size(342, 477);
            this.dockozet.Text = "Özet Bilgi";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.gridcontrolozet);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 26);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(335, 448);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // gridcontrolozet
            // 
            this.gridcontrolozet.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridcontrolozet.Location = new System.Drawing.Point(0, 248);
            this.gridcontrolozet.MainView = this.gridviewozet;
            this.gridcontrolozet.MenuManager = this.ribbon;
            this.gridcontrolozet.Name = "gridcontrolozet";
            this.gridcontrolozet.Size = new System.Drawing.Size(335, 200);
            this.gridcontrolozet.TabIndex = 0;
            this.gridcontrolozet.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridviewozet});
            // 
            // gridviewozet
            // 
            this.gridviewozet.GridControl = this.gridcontrolozet;
            this.gridviewozet.Name = "gridviewozet";
            this.gridviewozet.OptionsBehavior.Editable = false;
            this.gridviewozet.OptionsView.ColumnAutoWidth = false;
            this.gridviewozet.OptionsView.ShowFooter = true;
            this.gridviewozet.OptionsView.ShowGroupPanel = false;
            // 
            // frm_78_tahminigiderler
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1771, 659);
            this.Controls.Add(this.gridcontrol);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.dockozet);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Name = "frm_78_tahminigiderler";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frm_78_tahminigiderler";
            this.Load += new System.EventHandler(this.frm_78_tahminigiderler_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridcontrol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbsatirdoviz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbsatirodemetur.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbsatircins.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clcsatirtutar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtevraktarihi.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtevraktarihi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtvade.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtvade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtaciklama.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsatirkod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsatirisim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsatirstokkodu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsatirstokismi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockozet.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridcontrolozet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridviewozet)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem btnlistele;
        private DevExpress.XtraBars.BarButtonItem btnsatirekle;
        private DevExpress.XtraGrid.GridControl gridcontrol;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraBars.BarButtonItem btnsatirsil;
        private DevExpress.XtraBars.BarButtonItem btnkaydet;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.CalcEdit clcsatirtutar;
        private DevExpress.XtraEditors.DateEdit dtevraktarihi;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.DateEdit dtvade;
        private DevExpress.XtraEditors.TextEdit txtaciklama;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbsatircins;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbsatirodemetur;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbsatirdoviz;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.ButtonEdit txtsatirkod;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.ButtonEdit txtsatirisim;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.ButtonEdit txtsatirstokkodu;
        private DevExpress.XtraEditors.ButtonEdit txtsatirstokismi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraBars.BarButtonItem btnyenisatir;
        private DevExpress.XtraBars.BarButtonItem btnsatirguncelle;
        private DevExpress.XtraBars.BarStaticItem lblguid;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockozet;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraGrid.GridControl gridcontrolozet;
        private DevExpress.XtraGrid.Views.Grid.GridView gridviewozet;
        private DevExpress.XtraBars.BarCheckItem chkvadesigecmis;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarButtonItem btnAdd;
    }
}
