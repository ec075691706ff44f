namespace BririLix.SatinalmaYonetimi.Operasyonlar
{
    partial class frm244YurticiMalKabulList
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm244YurticiMalKabulList));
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions8 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject29 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject30 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject31 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject32 = new DevExpress.Utils.SerializableAppearanceObject();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.btnQRCode = new DevExpress.XtraBars.BarButtonItem();
            this.btnKaydet = new DevExpress.XtraBars.BarButtonItem();
            this.btnIthalatListele = new DevExpress.XtraBars.BarButtonItem();
            this.btnIthalatKaydet = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageYurtici = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageIthalat = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.lblPath = new DevExpress.XtraEditors.LabelControl();
            this.btnFileDialog = new DevExpress.XtraEditors.SimpleButton();
            this.txtdepoismi = new DevExpress.XtraEditors.ButtonEdit();
            this.txtDepoNo = new DevExpress.XtraEditors.ButtonEdit();
            this.txtETTN = new DevExpress.XtraEditors.TextEdit();
            this.txtCariUnvan = new DevExpress.XtraEditors.ButtonEdit();
            this.IsEirsaliye = new BririLix.UserControl.UC_SelectYesNo();
            this.dtBelgeTarihi = new DevExpress.XtraEditors.DateEdit();
            this.txtBelgeNo = new DevExpress.XtraEditors.TextEdit();
            this.txtCariKodu = new DevExpress.XtraEditors.ButtonEdit();
            this.a = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lytCariKodu = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lytBelgeNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridControlYurtIci = new DevExpress.XtraGrid.GridControl();
            this.gridViewYurtIci = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockQRCode = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.btnOnayla = new DevExpress.XtraEditors.SimpleButton();
            this.txtQRCode = new DevExpress.XtraRichEdit.RichEditControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.pageYurtici = new DevExpress.XtraTab.XtraTabPage();
            this.pageIthalat = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlIthalat = new DevExpress.XtraGrid.GridControl();
            this.gridViewIthalat = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.dtMillilesmeTarihi = new DevExpress.XtraEditors.DateEdit();
            this.lblIthalatPath = new DevExpress.XtraEditors.LabelControl();
            this.btnIthalatFileDialog = new DevExpress.XtraEditors.SimpleButton();
            this.buttonEdit1 = new DevExpress.XtraEditors.ButtonEdit();
            this.txtIthalatDepoNo = new DevExpress.XtraEditors.ButtonEdit();
            this.txtBeyannameNo = new DevExpress.XtraEditors.TextEdit();
            this.txtIthalatCariUnvan = new DevExpress.XtraEditors.ButtonEdit();
            this.dtBeyannameTarihi = new DevExpress.XtraEditors.DateEdit();
            this.txtIthalatCariKod = new DevExpress.XtraEditors.ButtonEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtdepoismi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDepoNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtETTN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCariUnvan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsEirsaliye.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBelgeTarihi.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBelgeTarihi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBelgeNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCariKodu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.a)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytCariKodu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytBelgeNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlYurtIci)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewYurtIci)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockQRCode.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.pageYurtici.SuspendLayout();
            this.pageIthalat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlIthalat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewIthalat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtMillilesmeTarihi.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtMillilesmeTarihi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIthalatDepoNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBeyannameNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIthalatCariUnvan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBeyannameTarihi.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBeyannameTarihi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIthalatCariKod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.AllowMinimizeRibbon = false;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.ribbon.SearchEditItem,
            this.btnRefresh,
            this.btnQRCode,
            this.btnKaydet,
            this.btnIthalatListele,
            this.btnIthalatKaydet});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ribbon.MaxItemId = 7;
            this.ribbon.Name = "ribbon";
            this.ribbon.OptionsMenuMinWidth = 257;
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPageYurtici,
            this.ribbonPageIthalat});
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(897, 193);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Caption = "Listele";
            this.btnRefresh.Id = 1;
            this.btnRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnRefresh.ImageOptions.SvgImage")));
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefresh_ItemClick);
            // 
            // btnQRCode
            // 
            this.btnQRCode.Caption = "Karekod Okut";
            this.btnQRCode.Id = 2;
            this.btnQRCode.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnQRCode.ImageOptions.SvgImage")));
            this.btnQRCode.Name = "btnQRCode";
            this.btnQRCode.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnQRCode_ItemClick);
            // 
            // btnKaydet
            // 
            this.btnKaydet.Caption = "Kaydet";
            this.btnKaydet.Id = 4;
            this.btnKaydet.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnKaydet.ImageOptions.SvgImage")));
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnKaydet_ItemClick);
            // 
            // btnIthalatListele
            // 
            this.btnIthalatListele.Caption = "Listele";
            this.btnIthalatListele.Id = 5;
            this.btnIthalatListele.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnIthalatListele.ImageOptions.SvgImage")));
            this.btnIthalatListele.Name = "btnIthalatListele";
            this.btnIthalatListele.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnIthalatListele_ItemClick);
            // 
            // btnIthalatKaydet
            // 
            this.btnIthalatKaydet.Caption = "Kaydet";
            this.btnIthalatKaydet.Id = 6;
            this.btnIthalatKaydet.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnIthalatKaydet.ImageOptions.SvgImage")));
            this.btnIthalatKaydet.Name = "btnIthalatKaydet";
            this.btnIthalatKaydet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnIthalatKaydet_ItemClick);
            // 
            // ribbonPageYurtici
            // 
            this.ribbonPageYurtici.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPageYurtici.Name = "ribbonPageYurtici";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.AllowTextClipping = false;
            this.ribbonPageGroup1.ItemLinks.Add(this.btnRefresh);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnQRCode);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnKaydet);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "İşlemler";
            // 
            // ribbonPageIthalat
            // 
            this.ribbonPageIthalat.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup2});
            this.ribbonPageIthalat.Name = "ribbonPageIthalat";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnIthalatListele);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnIthalatKaydet);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 696);
            this.ribbonStatusBar.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(897, 30);
            // 
            // groupControl2
            // 
            this.groupControl2.Appearance.BorderColor = System.Drawing.Color.LightSeaGreen;
            this.groupControl2.Appearance.Options.UseBorderColor = true;
            this.groupControl2.Controls.Add(this.layoutControl3);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl2.Location = new System.Drawing.Point(0, 0);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(895, 220);
            this.groupControl2.TabIndex = 9;
            this.groupControl2.Text = "TEDARİKÇİ FİRMA BİLGİLERİ";
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.lblPath);
            this.layoutControl3.Controls.Add(this.btnFileDialog);
            this.layoutControl3.Controls.Add(this.txtdepoismi);
            this.layoutControl3.Controls.Add(this.txtDepoNo);
            this.layoutControl3.Controls.Add(this.txtETTN);
            this.layoutControl3.Controls.Add(this.txtCariUnvan);
            this.layoutControl3.Controls.Add(this.IsEirsaliye);
            this.layoutControl3.Controls.Add(this.dtBelgeTarihi);
            this.layoutControl3.Controls.Add(this.txtBelgeNo);
            this.layoutControl3.Controls.Add(this.txtCariKodu);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(2, 28);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(4324, 628, 975, 606);
            this.layoutControl3.Root = this.a;
            this.layoutControl3.Size = new System.Drawing.Size(891, 190);
            this.layoutControl3.TabIndex = 0;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // lblPath
            // 
            this.lblPath.Location = new System.Drawing.Point(504, 159);
            this.lblPath.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.lblPath.Name = "lblPath";
            this.lblPath.Size = new System.Drawing.Size(380, 16);
            this.lblPath.StyleController = this.layoutControl3;
            this.lblPath.TabIndex = 16;
            // 
            // btnFileDialog
            // 
            this.btnFileDialog.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnFileDialog.ImageOptions.SvgImage")));
            this.btnFileDialog.Location = new System.Drawing.Point(504, 101);
            this.btnFileDialog.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnFileDialog.Name = "btnFileDialog";
            this.btnFileDialog.Size = new System.Drawing.Size(312, 54);
            this.btnFileDialog.StyleController = this.layoutControl3;
            this.btnFileDialog.TabIndex = 16;
            this.btnFileDialog.Text = "Dosya Ekleyiniz..";
            this.btnFileDialog.Click += new System.EventHandler(this.btnFileDialog_Click);
            // 
            // txtdepoismi
            // 
            this.txtdepoismi.EditValue = "VALTAVO DEPO - GEBZE";
            this.txtdepoismi.Enabled = false;
            this.txtdepoismi.Location = new System.Drawing.Point(208, 83);
            this.txtdepoismi.MenuManager = this.ribbon;
            this.txtdepoismi.Name = "txtdepoismi";
            this.txtdepoismi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtdepoismi.Size = new System.Drawing.Size(292, 22);
            this.txtdepoismi.StyleController = this.layoutControl3;
            this.txtdepoismi.TabIndex = 16;
            // 
            // txtDepoNo
            // 
            this.txtDepoNo.EditValue = "2000";
            this.txtDepoNo.Location = new System.Drawing.Point(112, 83);
            this.txtDepoNo.MenuManager = this.ribbon;
            this.txtDepoNo.Name = "txtDepoNo";
            this.txtDepoNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtDepoNo.Size = new System.Drawing.Size(92, 22);
            this.txtDepoNo.StyleController = this.layoutControl3;
            this.txtDepoNo.TabIndex = 16;
            // 
            // txtETTN
            // 
            this.txtETTN.EditValue = "";
            this.txtETTN.Location = new System.Drawing.Point(112, 134);
            this.txtETTN.MenuManager = this.ribbon;
            this.txtETTN.Name = "txtETTN";
            this.txtETTN.Size = new System.Drawing.Size(388, 22);
            this.txtETTN.StyleController = this.layoutControl3;
            this.txtETTN.TabIndex = 21;
            // 
            // txtCariUnvan
            // 
            this.txtCariUnvan.Location = new System.Drawing.Point(112, 33);
            this.txtCariUnvan.MenuManager = this.ribbon;
            this.txtCariUnvan.Name = "txtCariUnvan";
            this.txtCariUnvan.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtCariUnvan.Size = new System.Drawing.Size(589, 22);
            this.txtCariUnvan.StyleController = this.layoutControl3;
            this.txtCariUnvan.TabIndex = 5;
            this.txtCariUnvan.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtCariUnvan_ButtonClick);
            // 
            // IsEirsaliye
            // 
            this.IsEirsaliye.EditValue = ReelClassLibrary.ORTAK.ENUM.EvetHayir.Seciniz;
            this.IsEirsaliye.Enabled = false;
            this.IsEirsaliye.Location = new System.Drawing.Point(112, 58);
            this.IsEirsaliye.MenuManager = this.ribbon;
            this.IsEirsaliye.Name = "IsEirsaliye";
            this.IsEirsaliye.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.IsEirsaliye.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Seçiniz..", ReelClassLibrary.ORTAK.ENUM.EvetHayir.Seciniz, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Hayır", ReelClassLibrary.ORTAK.ENUM.EvetHayir.HAYIR, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Evet", ReelClassLibrary.ORTAK.ENUM.EvetHayir.EVET, 2)});
            this.IsEirsaliye.Size = new System.Drawing.Size(92, 22);
            this.IsEirsaliye.StyleController = this.layoutControl3;
            this.IsEirsaliye.TabIndex = 18;
            // 
            // dtBelgeTarihi
            // 
            this.dtBelgeTarihi.EditValue = null;
            this.dtBelgeTarihi.Location = new System.Drawing.Point(112, 109);
            this.dtBelgeTarihi.MenuManager = this.ribbon;
            this.dtBelgeTarihi.Name = "dtBelgeTarihi";
            this.dtBelgeTarihi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtBelgeTarihi.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtBelgeTarihi.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtBelgeTarihi.Size = new System.Drawing.Size(92, 22);
            this.dtBelgeTarihi.StyleController = this.layoutControl3;
            this.dtBelgeTarihi.TabIndex = 19;
            // 
            // txtBelgeNo
            // 
            this.txtBelgeNo.EditValue = "";
            this.txtBelgeNo.Location = new System.Drawing.Point(313, 109);
            this.txtBelgeNo.MenuManager = this.ribbon;
            this.txtBelgeNo.Name = "txtBelgeNo";
            this.txtBelgeNo.Size = new System.Drawing.Size(187, 22);
            this.txtBelgeNo.StyleController = this.layoutControl3;
            this.txtBelgeNo.TabIndex = 20;
            // 
            // txtCariKodu
            // 
            this.txtCariKodu.Location = new System.Drawing.Point(112, 8);
            this.txtCariKodu.MenuManager = this.ribbon;
            this.txtCariKodu.Name = "txtCariKodu";
            this.txtCariKodu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtCariKodu.Size = new System.Drawing.Size(332, 22);
            this.txtCariKodu.StyleController = this.layoutControl3;
            this.txtCariKodu.TabIndex = 26;
            this.txtCariKodu.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtCariKodu_ButtonClick);
            this.txtCariKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCariKodu_KeyDown);
            // 
            // a
            // 
            this.a.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.a.GroupBordersVisible = false;
            this.a.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lytCariKodu,
            this.layoutControlItem16,
            this.layoutControlItem17,
            this.layoutControlItem1,
            this.emptySpaceItem1,
            this.emptySpaceItem2,
            this.emptySpaceItem3,
            this.lytBelgeNo,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.emptySpaceItem4,
            this.layoutControlItem5,
            this.layoutControlItem6});
            this.a.Name = "Root";
            this.a.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 6, 6);
            this.a.Size = new System.Drawing.Size(891, 190);
            this.a.TextVisible = false;
            // 
            // lytCariKodu
            // 
            this.lytCariKodu.Control = this.txtCariKodu;
            this.lytCariKodu.Location = new System.Drawing.Point(0, 0);
            this.lytCariKodu.MaxSize = new System.Drawing.Size(441, 25);
            this.lytCariKodu.MinSize = new System.Drawing.Size(441, 25);
            this.lytCariKodu.Name = "lytCariKodu";
            this.lytCariKodu.Size = new System.Drawing.Size(441, 25);
            this.lytCariKodu.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lytCariKodu.Text = "Cari Kod";
            this.lytCariKodu.TextSize = new System.Drawing.Size(103, 16);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.IsEirsaliye;
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 50);
            this.layoutControlItem16.MaxSize = new System.Drawing.Size(201, 25);
            this.layoutControlItem16.MinSize = new System.Drawing.Size(201, 25);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(201, 25);
            this.layoutControlItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem16.Text = "E-İrsaliye Mi?";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(103, 16);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.dtBelgeTarihi;
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 101);
            this.layoutControlItem17.MaxSize = new System.Drawing.Size(201, 25);
            this.layoutControlItem17.MinSize = new System.Drawing.Size(201, 25);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(201, 25);
            this.layoutControlItem17.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem17.Text = "İrsaliye Tarihi";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(103, 16);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtCariUnvan;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 25);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(698, 25);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(698, 25);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(698, 25);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "Cari Unvan";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(103, 16);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(441, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(440, 25);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(698, 25);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(183, 25);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(201, 50);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(680, 25);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lytBelgeNo
            // 
            this.lytBelgeNo.Control = this.txtBelgeNo;
            this.lytBelgeNo.Location = new System.Drawing.Point(201, 101);
            this.lytBelgeNo.MaxSize = new System.Drawing.Size(296, 25);
            this.lytBelgeNo.MinSize = new System.Drawing.Size(296, 25);
            this.lytBelgeNo.Name = "lytBelgeNo";
            this.lytBelgeNo.Size = new System.Drawing.Size(296, 25);
            this.lytBelgeNo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lytBelgeNo.Text = "İrsaliye Belge No";
            this.lytBelgeNo.TextSize = new System.Drawing.Size(103, 16);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtETTN;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 126);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(497, 25);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(497, 25);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(497, 52);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "ETTN";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(103, 16);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtDepoNo;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 75);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(201, 26);
            this.layoutControlItem3.Text = "Depo";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(103, 16);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtdepoismi;
            this.layoutControlItem4.Location = new System.Drawing.Point(201, 75);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(296, 26);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(813, 75);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(68, 76);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.btnFileDialog;
            this.layoutControlItem5.Location = new System.Drawing.Point(497, 75);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(316, 76);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(316, 76);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(316, 76);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "İrsaliye Görüntüsü";
            this.layoutControlItem5.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(103, 16);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.lblPath;
            this.layoutControlItem6.Location = new System.Drawing.Point(497, 151);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(384, 27);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // gridControlYurtIci
            // 
            this.gridControlYurtIci.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlYurtIci.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.gridControlYurtIci.Location = new System.Drawing.Point(0, 220);
            this.gridControlYurtIci.MainView = this.gridViewYurtIci;
            this.gridControlYurtIci.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.gridControlYurtIci.MenuManager = this.ribbon;
            this.gridControlYurtIci.Name = "gridControlYurtIci";
            this.gridControlYurtIci.Size = new System.Drawing.Size(895, 281);
            this.gridControlYurtIci.TabIndex = 10;
            this.gridControlYurtIci.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewYurtIci});
            // 
            // gridViewYurtIci
            // 
            this.gridViewYurtIci.DetailHeight = 295;
            this.gridViewYurtIci.GridControl = this.gridControlYurtIci;
            this.gridViewYurtIci.Name = "gridViewYurtIci";
            this.gridViewYurtIci.OptionsView.ColumnAutoWidth = false;
            this.gridViewYurtIci.OptionsView.ShowAutoFilterRow = true;
            this.gridViewYurtIci.OptionsView.ShowGroupPanel = false;
            this.gridViewYurtIci.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gridViewYurtIci_ValidatingEditor);
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.HiddenPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockQRCode});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.MenuStrip",
            "System.Windows.Forms.StatusStrip",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl",
            "DevExpress.XtraBars.Navigation.OfficeNavigationBar",
            "DevExpress.XtraBars.Navigation.TileNavPane",
            "DevExpress.XtraBars.TabFormControl",
            "DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl",
            "DevExpress.XtraBars.ToolbarForm.ToolbarFormControl"});
            // 
            // dockQRCode
            // 
            this.dockQRCode.Controls.Add(this.dockPanel1_Container);
            this.dockQRCode.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.dockQRCode.FloatSize = new System.Drawing.Size(699, 477);
            this.dockQRCode.ID = new System.Guid("6e75bb0f-4464-448c-8896-841f8a9adfd0");
            this.dockQRCode.Location = new System.Drawing.Point(471, 193);
            this.dockQRCode.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.dockQRCode.Name = "dockQRCode";
            this.dockQRCode.OriginalSize = new System.Drawing.Size(426, 200);
            this.dockQRCode.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.dockQRCode.SavedIndex = 0;
            this.dockQRCode.Size = new System.Drawing.Size(426, 503);
            this.dockQRCode.Text = "E-İrsaliye Karekod Okutma";
            this.dockQRCode.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.btnOnayla);
            this.dockPanel1_Container.Controls.Add(this.txtQRCode);
            this.dockPanel1_Container.Location = new System.Drawing.Point(6, 32);
            this.dockPanel1_Container.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(416, 467);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // btnOnayla
            // 
            this.btnOnayla.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnOnayla.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnOnayla.ImageOptions.SvgImage")));
            this.btnOnayla.Location = new System.Drawing.Point(0, 423);
            this.btnOnayla.Name = "btnOnayla";
            this.btnOnayla.Size = new System.Drawing.Size(416, 44);
            this.btnOnayla.TabIndex = 23;
            this.btnOnayla.Text = "Onayla";
            this.btnOnayla.Click += new System.EventHandler(this.btnOnayla_Click);
            // 
            // txtQRCode
            // 
            this.txtQRCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtQRCode.Location = new System.Drawing.Point(0, 0);
            this.txtQRCode.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.txtQRCode.MenuManager = this.ribbon;
            this.txtQRCode.Name = "txtQRCode";
            this.txtQRCode.Options.HorizontalRuler.Visibility = DevExpress.XtraRichEdit.RichEditRulerVisibility.Hidden;
            this.txtQRCode.Options.VerticalRuler.Visibility = DevExpress.XtraRichEdit.RichEditRulerVisibility.Hidden;
            this.txtQRCode.Size = new System.Drawing.Size(416, 467);
            this.txtQRCode.TabIndex = 5;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 193);
            this.xtraTabControl1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.pageYurtici;
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl1.Size = new System.Drawing.Size(897, 503);
            this.xtraTabControl1.TabIndex = 13;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pageYurtici,
            this.pageIthalat});
            // 
            // pageYurtici
            // 
            this.pageYurtici.Controls.Add(this.gridControlYurtIci);
            this.pageYurtici.Controls.Add(this.groupControl2);
            this.pageYurtici.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.pageYurtici.Name = "pageYurtici";
            this.pageYurtici.Size = new System.Drawing.Size(895, 501);
            this.pageYurtici.Text = "Yurtici";
            // 
            // pageIthalat
            // 
            this.pageIthalat.Controls.Add(this.gridControlIthalat);
            this.pageIthalat.Controls.Add(this.groupControl1);
            this.pageIthalat.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.pageIthalat.Name = "pageIthalat";
            this.pageIthalat.Size = new System.Drawing.Size(895, 499);
            this.pageIthalat.Text = "Ithalat";
            // 
            // gridControlIthalat
            // 
            this.gridControlIthalat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlIthalat.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.gridControlIthalat.Location = new System.Drawing.Point(0, 209);
            this.gridControlIthalat.MainView = this.gridViewIthalat;
            this.gridControlIthalat.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.gridControlIthalat.MenuManager = this.ribbon;
            this.gridControlIthalat.Name = "gridControlIthalat";
            this.gridControlIthalat.Size = new System.Drawing.Size(895, 290);
            this.gridControlIthalat.TabIndex = 11;
            this.gridControlIthalat.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewIthalat});
            // 
            // gridViewIthalat
            // 
            this.gridViewIthalat.DetailHeight = 295;
            this.gridViewIthalat.GridControl = this.gridControlIthalat;
            this.gridViewIthalat.Name = "gridViewIthalat";
            this.gridViewIthalat.OptionsView.ColumnAutoWidth = false;
            this.gridViewIthalat.OptionsView.ShowAutoFilterRow = true;
            this.gridViewIthalat.OptionsView.ShowGroupPanel = false;
            // 
            // groupControl1
            // 
            this.groupControl1.Appearance.BorderColor = System.Drawing.Color.LightSeaGreen;
            this.groupControl1.Appearance.Options.UseBorderColor = true;
            this.groupControl1.Controls.Add(this.layoutControl1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(895, 209);
            this.groupControl1.TabIndex = 10;
            this.groupControl1.Text = "BEYANNAME BİLGİLERİ";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.dtMillilesmeTarihi);
            this.layoutControl1.Controls.Add(this.lblIthalatPath);
            this.layoutControl1.Controls.Add(this.btnIthalatFileDialog);
            this.layoutControl1.Controls.Add(this.buttonEdit1);
            this.layoutControl1.Controls.Add(this.txtIthalatDepoNo);
            this.layoutControl1.Controls.Add(this.txtBeyannameNo);
            this.layoutControl1.Controls.Add(this.txtIthalatCariUnvan);
            this.layoutControl1.Controls.Add(this.dtBeyannameTarihi);
            this.layoutControl1.Controls.Add(this.txtIthalatCariKod);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(2, 28);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(4324, 628, 975, 606);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(891, 179);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // dtMillilesmeTarihi
            // 
            this.dtMillilesmeTarihi.EditValue = null;
            this.dtMillilesmeTarihi.Location = new System.Drawing.Point(137, 109);
            this.dtMillilesmeTarihi.MenuManager = this.ribbon;
            this.dtMillilesmeTarihi.Name = "dtMillilesmeTarihi";
            this.dtMillilesmeTarihi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtMillilesmeTarihi.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtMillilesmeTarihi.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtMillilesmeTarihi.Size = new System.Drawing.Size(107, 22);
            this.dtMillilesmeTarihi.StyleController = this.layoutControl1;
            this.dtMillilesmeTarihi.TabIndex = 20;
            // 
            // lblIthalatPath
            // 
            this.lblIthalatPath.Location = new System.Drawing.Point(767, 59);
            this.lblIthalatPath.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.lblIthalatPath.Name = "lblIthalatPath";
            this.lblIthalatPath.Size = new System.Drawing.Size(17, 16);
            this.lblIthalatPath.StyleController = this.layoutControl1;
            this.lblIthalatPath.TabIndex = 17;
            // 
            // btnIthalatFileDialog
            // 
            this.btnIthalatFileDialog.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnIthalatFileDialog.ImageOptions.SvgImage")));
            this.btnIthalatFileDialog.Location = new System.Drawing.Point(448, 77);
            this.btnIthalatFileDialog.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnIthalatFileDialog.Name = "btnIthalatFileDialog";
            this.btnIthalatFileDialog.Size = new System.Drawing.Size(315, 54);
            this.btnIthalatFileDialog.StyleController = this.layoutControl1;
            this.btnIthalatFileDialog.TabIndex = 16;
            this.btnIthalatFileDialog.Text = "Dosya Ekleyiniz..";
            this.btnIthalatFileDialog.Click += new System.EventHandler(this.btnIthalatFileDialog_Click);
            // 
            // buttonEdit1
            // 
            this.buttonEdit1.EditValue = "VALTAVO DEPO - GEBZE";
            this.buttonEdit1.Enabled = false;
            this.buttonEdit1.Location = new System.Drawing.Point(248, 84);
            this.buttonEdit1.MenuManager = this.ribbon;
            this.buttonEdit1.Name = "buttonEdit1";
            this.buttonEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.buttonEdit1.Size = new System.Drawing.Size(196, 22);
            this.buttonEdit1.StyleController = this.layoutControl1;
            this.buttonEdit1.TabIndex = 16;
            // 
            // txtIthalatDepoNo
            // 
            this.txtIthalatDepoNo.EditValue = "2000";
            this.txtIthalatDepoNo.Location = new System.Drawing.Point(137, 84);
            this.txtIthalatDepoNo.MenuManager = this.ribbon;
            this.txtIthalatDepoNo.Name = "txtIthalatDepoNo";
            this.txtIthalatDepoNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtIthalatDepoNo.Size = new System.Drawing.Size(107, 22);
            this.txtIthalatDepoNo.StyleController = this.layoutControl1;
            this.txtIthalatDepoNo.TabIndex = 16;
            // 
            // txtBeyannameNo
            // 
            this.txtBeyannameNo.EditValue = "";
            this.txtBeyannameNo.Location = new System.Drawing.Point(137, 8);
            this.txtBeyannameNo.MenuManager = this.ribbon;
            this.txtBeyannameNo.Name = "txtBeyannameNo";
            this.txtBeyannameNo.Size = new System.Drawing.Size(307, 22);
            this.txtBeyannameNo.StyleController = this.layoutControl1;
            this.txtBeyannameNo.TabIndex = 21;
            this.txtBeyannameNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBeyannameNo_KeyDown);
            // 
            // txtIthalatCariUnvan
            // 
            this.txtIthalatCariUnvan.Location = new System.Drawing.Point(137, 59);
            this.txtIthalatCariUnvan.MenuManager = this.ribbon;
            this.txtIthalatCariUnvan.Name = "txtIthalatCariUnvan";
            this.txtIthalatCariUnvan.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtIthalatCariUnvan.Size = new System.Drawing.Size(307, 22);
            this.txtIthalatCariUnvan.StyleController = this.layoutControl1;
            this.txtIthalatCariUnvan.TabIndex = 5;
            // 
            // dtBeyannameTarihi
            // 
            this.dtBeyannameTarihi.EditValue = null;
            this.dtBeyannameTarihi.Location = new System.Drawing.Point(137, 135);
            this.dtBeyannameTarihi.MenuManager = this.ribbon;
            this.dtBeyannameTarihi.Name = "dtBeyannameTarihi";
            this.dtBeyannameTarihi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtBeyannameTarihi.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtBeyannameTarihi.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtBeyannameTarihi.Size = new System.Drawing.Size(107, 22);
            this.dtBeyannameTarihi.StyleController = this.layoutControl1;
            this.dtBeyannameTarihi.TabIndex = 19;
            // 
            // txtIthalatCariKod
            // 
            this.txtIthalatCariKod.Location = new System.Drawing.Point(137, 34);
            this.txtIthalatCariKod.MenuManager = this.ribbon;
            this.txtIthalatCariKod.Name = "txtIthalatCariKod";
            this.txtIthalatCariKod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtIthalatCariKod.Size = new System.Drawing.Size(307, 22);
            this.txtIthalatCariKod.StyleController = this.layoutControl1;
            this.txtIthalatCariKod.TabIndex = 26;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem7,
            this.layoutControlItem10,
            this.emptySpaceItem6,
            this.emptySpaceItem7,
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.layoutControlItem14,
            this.layoutControlItem15,
            this.layoutControlItem9,
            this.emptySpaceItem8,
            this.emptySpaceItem9,
            this.layoutControlItem8,
            this.layoutControlItem11});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 6, 6);
            this.layoutControlGroup1.Size = new System.Drawing.Size(891, 179);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.txtIthalatCariKod;
            this.layoutControlItem7.Enabled = false;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(441, 25);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(441, 25);
            this.layoutControlItem7.Name = "lytCariKodu";
            this.layoutControlItem7.Size = new System.Drawing.Size(441, 25);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "Cari Kod";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(128, 16);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.txtIthalatCariUnvan;
            this.layoutControlItem10.Enabled = false;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 51);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(188, 25);
            this.layoutControlItem10.Name = "layoutControlItem1";
            this.layoutControlItem10.Size = new System.Drawing.Size(441, 25);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.Text = "Cari Unvan";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(128, 16);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.Location = new System.Drawing.Point(441, 0);
            this.emptySpaceItem6.Name = "emptySpaceItem1";
            this.emptySpaceItem6.Size = new System.Drawing.Size(440, 51);
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.Location = new System.Drawing.Point(781, 51);
            this.emptySpaceItem7.Name = "emptySpaceItem2";
            this.emptySpaceItem7.Size = new System.Drawing.Size(100, 101);
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.txtBeyannameNo;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem12.Name = "layoutControlItem2";
            this.layoutControlItem12.Size = new System.Drawing.Size(441, 26);
            this.layoutControlItem12.Text = "Beyanname No";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(128, 16);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.txtIthalatDepoNo;
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 76);
            this.layoutControlItem13.MinSize = new System.Drawing.Size(188, 25);
            this.layoutControlItem13.Name = "layoutControlItem3";
            this.layoutControlItem13.Size = new System.Drawing.Size(241, 25);
            this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem13.Text = "Depo";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(128, 16);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.buttonEdit1;
            this.layoutControlItem14.Location = new System.Drawing.Point(241, 76);
            this.layoutControlItem14.Name = "layoutControlItem4";
            this.layoutControlItem14.Size = new System.Drawing.Size(200, 51);
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.btnIthalatFileDialog;
            this.layoutControlItem15.Location = new System.Drawing.Point(441, 51);
            this.layoutControlItem15.MaxSize = new System.Drawing.Size(319, 76);
            this.layoutControlItem15.MinSize = new System.Drawing.Size(319, 76);
            this.layoutControlItem15.Name = "layoutControlItem5";
            this.layoutControlItem15.Size = new System.Drawing.Size(319, 101);
            this.layoutControlItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem15.Text = "Beyanname Görüntüsü";
            this.layoutControlItem15.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem15.TextSize = new System.Drawing.Size(128, 16);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.dtBeyannameTarihi;
            this.layoutControlItem9.Enabled = false;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 127);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(241, 25);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(241, 25);
            this.layoutControlItem9.Name = "layoutControlItem17";
            this.layoutControlItem9.Size = new System.Drawing.Size(241, 25);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.Text = "Beyanname Tarihi";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(128, 16);
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.Location = new System.Drawing.Point(0, 152);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(881, 15);
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.Location = new System.Drawing.Point(241, 127);
            this.emptySpaceItem9.MaxSize = new System.Drawing.Size(200, 25);
            this.emptySpaceItem9.MinSize = new System.Drawing.Size(200, 25);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(200, 25);
            this.emptySpaceItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.lblIthalatPath;
            this.layoutControlItem8.Location = new System.Drawing.Point(760, 51);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(21, 101);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.dtMillilesmeTarihi;
            this.layoutControlItem11.Enabled = false;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 101);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(241, 26);
            this.layoutControlItem11.Text = "Mal Millileşme Tarihi";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(128, 16);
            // 
            // frm244YurticiMalKabulList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(897, 726);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Name = "frm244YurticiMalKabulList";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frm244YurticiMalKabulList";
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtdepoismi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDepoNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtETTN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCariUnvan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsEirsaliye.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBelgeTarihi.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBelgeTarihi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBelgeNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCariKodu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.a)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytCariKodu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytBelgeNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlYurtIci)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewYurtIci)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockQRCode.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.pageYurtici.ResumeLayout(false);
            this.pageIthalat.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlIthalat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewIthalat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtMillilesmeTarihi.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtMillilesmeTarihi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIthalatDepoNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBeyannameNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIthalatCariUnvan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBeyannameTarihi.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBeyannameTarihi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIthalatCariKod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageYurtici;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraEditors.ButtonEdit txtCariUnvan;
        private BririLix.UserControl.UC_SelectYesNo IsEirsaliye;
        private DevExpress.XtraEditors.DateEdit dtBelgeTarihi;
        private DevExpress.XtraEditors.TextEdit txtBelgeNo;
        private DevExpress.XtraEditors.ButtonEdit txtCariKodu;
        private DevExpress.XtraLayout.LayoutControlGroup a;
        private DevExpress.XtraLayout.LayoutControlItem lytCariKodu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem lytBelgeNo;
        private DevExpress.XtraBars.BarButtonItem btnRefresh;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraGrid.GridControl gridControlYurtIci;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewYurtIci;
        private DevExpress.XtraBars.BarButtonItem btnQRCode;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockQRCode;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraRichEdit.RichEditControl txtQRCode;
        private DevExpress.XtraEditors.SimpleButton btnOnayla;
        private DevExpress.XtraEditors.TextEdit txtETTN;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageIthalat;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage pageYurtici;
        private DevExpress.XtraTab.XtraTabPage pageIthalat;
        private DevExpress.XtraBars.BarButtonItem btnKaydet;
        private DevExpress.XtraEditors.ButtonEdit txtDepoNo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.ButtonEdit txtdepoismi;
        private DevExpress.XtraEditors.SimpleButton btnFileDialog;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton btnIthalatFileDialog;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit1;
        private DevExpress.XtraEditors.ButtonEdit txtIthalatDepoNo;
        private DevExpress.XtraEditors.TextEdit txtBeyannameNo;
        private DevExpress.XtraEditors.ButtonEdit txtIthalatCariUnvan;
        private DevExpress.XtraEditors.DateEdit dtBeyannameTarihi;
        private DevExpress.XtraEditors.ButtonEdit txtIthalatCariKod;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraGrid.GridControl gridControlIthalat;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewIthalat;
        private DevExpress.XtraBars.BarButtonItem btnIthalatListele;
        private DevExpress.XtraBars.BarButtonItem btnIthalatKaydet;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.LabelControl lblIthalatPath;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.DateEdit dtMillilesmeTarihi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.LabelControl lblPath;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
    }
}
