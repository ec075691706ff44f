namespace BririLix.FinansYonetimi.Operasyonlar
{
    partial class frm_129_TahsilatEsleme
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_129_TahsilatEsleme));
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
            DevExpress.XtraLayout.ColumnDefinition columnDefinition1 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition1 = new DevExpress.XtraLayout.RowDefinition();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnListele = new DevExpress.XtraBars.BarButtonItem();
            this.btnEsleme = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.groupControlCari = new DevExpress.XtraEditors.GroupControl();
            this.layoutControlCari = new DevExpress.XtraLayout.LayoutControl();
            this.txtCariKod = new DevExpress.XtraEditors.ButtonEdit();
            this.txtCariUnvan1 = new DevExpress.XtraEditors.ButtonEdit();
            this.layoutControlGroupCari = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.pageborcalacak = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.groupControlBorc = new DevExpress.XtraEditors.GroupControl();
            this.gridControlTahsilat = new DevExpress.XtraGrid.GridControl();
            this.gridViewTahsilat = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControlAlacak = new DevExpress.XtraEditors.GroupControl();
            this.gridControlOdemeTalep = new DevExpress.XtraGrid.GridControl();
            this.gridViewOdemeTalep = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlBorcAlacak = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupControlKapananlar = new DevExpress.XtraEditors.GroupControl();
            this.gridControlKapanan = new DevExpress.XtraGrid.GridControl();
            this.gridViewKapanan = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlCari)).BeginInit();
            this.groupControlCari.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlCari)).BeginInit();
            this.layoutControlCari.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCariKod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCariUnvan1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupCari)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.pageborcalacak.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlBorc)).BeginInit();
            this.groupControlBorc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTahsilat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTahsilat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlAlacak)).BeginInit();
            this.groupControlAlacak.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlOdemeTalep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOdemeTalep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBorcAlacak)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlKapananlar)).BeginInit();
            this.groupControlKapananlar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlKapanan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewKapanan)).BeginInit();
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
            this.btnEsleme});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 3;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(1241, 132);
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
            // btnEsleme
            // 
            this.btnEsleme.Caption = "Seçilenleri Eşle ";
            this.btnEsleme.Id = 2;
            this.btnEsleme.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem1.ImageOptions.SvgImage")));
            this.btnEsleme.Name = "btnEsleme";
            this.btnEsleme.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEsleme_ItemClick);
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
            this.ribbonPageGroup1.ItemLinks.Add(this.btnListele);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnEsleme);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Evrak İşlelemleri";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 759);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1241, 24);
            // 
            // groupControlCari
            // 
            this.groupControlCari.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.groupControlCari.Controls.Add(this.layoutControlCari);
            this.groupControlCari.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControlCari.Location = new System.Drawing.Point(0, 132);
            this.groupControlCari.Name = "groupControlCari";
            this.groupControlCari.Padding = new System.Windows.Forms.Padding(5);
            this.groupControlCari.Size = new System.Drawing.Size(1241, 78);
            this.groupControlCari.TabIndex = 5;
            this.groupControlCari.Text = "Cari Hesap Bilgileri";
            // 
            // layoutControlCari
            // 
            this.layoutControlCari.Controls.Add(this.txtCariKod);
            this.layoutControlCari.Controls.Add(this.txtCariUnvan1);
            this.layoutControlCari.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlCari.Location = new System.Drawing.Point(7, 28);
            this.layoutControlCari.Name = "layoutControlCari";
            this.layoutControlCari.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(878, 0, 650, 400);
            this.layoutControlCari.Padding = new System.Windows.Forms.Padding(10);
            this.layoutControlCari.Root = this.layoutControlGroupCari;
            this.layoutControlCari.Size = new System.Drawing.Size(1227, 43);
            this.layoutControlCari.TabIndex = 0;
            this.layoutControlCari.Text = "layoutControl3";
            // 
            // txtCariKod
            // 
            this.txtCariKod.EditValue = "";
            this.txtCariKod.Enabled = false;
            this.txtCariKod.Location = new System.Drawing.Point(2, 18);
            this.txtCariKod.Name = "txtCariKod";
            this.txtCariKod.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtCariKod.Properties.Appearance.Options.UseFont = true;
            this.txtCariKod.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txtCariKod.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtCariKod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtCariKod.Size = new System.Drawing.Size(136, 20);
            this.txtCariKod.StyleController = this.layoutControlCari;
            this.txtCariKod.TabIndex = 0;
            // 
            // txtCariUnvan1
            // 
            this.txtCariUnvan1.Enabled = false;
            this.txtCariUnvan1.Location = new System.Drawing.Point(142, 18);
            this.txtCariUnvan1.Name = "txtCariUnvan1";
            this.txtCariUnvan1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtCariUnvan1.Properties.Appearance.Options.UseFont = true;
            this.txtCariUnvan1.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txtCariUnvan1.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtCariUnvan1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtCariUnvan1.Size = new System.Drawing.Size(446, 20);
            this.txtCariUnvan1.StyleController = this.layoutControlCari;
            this.txtCariUnvan1.TabIndex = 2;
            // 
            // layoutControlGroupCari
            // 
            this.layoutControlGroupCari.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupCari.GroupBordersVisible = false;
            this.layoutControlGroupCari.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem7,
            this.layoutControlItem1});
            this.layoutControlGroupCari.Name = "Root";
            this.layoutControlGroupCari.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroupCari.Size = new System.Drawing.Size(1227, 43);
            this.layoutControlGroupCari.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.txtCariKod;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(140, 41);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(140, 41);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(140, 43);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "Cari Kod";
            this.layoutControlItem7.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(53, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtCariUnvan1;
            this.layoutControlItem1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem1.CustomizationFormText = "Cari Unvan";
            this.layoutControlItem1.Location = new System.Drawing.Point(140, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(450, 41);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(450, 41);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1087, 43);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "Cari Unvan";
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(53, 13);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 210);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.pageborcalacak;
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl1.Size = new System.Drawing.Size(1241, 549);
            this.xtraTabControl1.TabIndex = 6;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pageborcalacak});
            // 
            // pageborcalacak
            // 
            this.pageborcalacak.Controls.Add(this.splitContainerControl1);
            this.pageborcalacak.Name = "pageborcalacak";
            this.pageborcalacak.Size = new System.Drawing.Size(1239, 547);
            this.pageborcalacak.Text = "Borç Alacak Kayıtları";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.layoutControl2);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.groupControlKapananlar);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1239, 547);
            this.splitContainerControl1.SplitterPosition = 256;
            this.splitContainerControl1.TabIndex = 0;
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.splitContainerControl2);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlBorcAlacak;
            this.layoutControl2.Size = new System.Drawing.Size(1239, 256);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Location = new System.Drawing.Point(12, 12);
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.Panel1.Controls.Add(this.groupControlBorc);
            this.splitContainerControl2.Panel1.Text = "Panel1";
            this.splitContainerControl2.Panel2.Controls.Add(this.groupControlAlacak);
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.Size = new System.Drawing.Size(1215, 232);
            this.splitContainerControl2.SplitterPosition = 557;
            this.splitContainerControl2.TabIndex = 4;
            // 
            // groupControlBorc
            // 
            this.groupControlBorc.Controls.Add(this.gridControlTahsilat);
            this.groupControlBorc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControlBorc.Location = new System.Drawing.Point(0, 0);
            this.groupControlBorc.Name = "groupControlBorc";
            this.groupControlBorc.Size = new System.Drawing.Size(557, 232);
            this.groupControlBorc.TabIndex = 6;
            this.groupControlBorc.Text = "Finans Evrakları";
            // 
            // gridControlTahsilat
            // 
            this.gridControlTahsilat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlTahsilat.Location = new System.Drawing.Point(2, 23);
            this.gridControlTahsilat.MainView = this.gridViewTahsilat;
            this.gridControlTahsilat.MenuManager = this.ribbon;
            this.gridControlTahsilat.Name = "gridControlTahsilat";
            this.gridControlTahsilat.Size = new System.Drawing.Size(553, 207);
            this.gridControlTahsilat.TabIndex = 4;
            this.gridControlTahsilat.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewTahsilat});
            // 
            // gridViewTahsilat
            // 
            this.gridViewTahsilat.GridControl = this.gridControlTahsilat;
            this.gridViewTahsilat.Name = "gridViewTahsilat";
            this.gridViewTahsilat.OptionsView.ColumnAutoWidth = false;
            this.gridViewTahsilat.OptionsView.ShowAutoFilterRow = true;
            this.gridViewTahsilat.OptionsView.ShowFooter = true;
            this.gridViewTahsilat.OptionsView.ShowGroupPanel = false;
            // 
            // groupControlAlacak
            // 
            this.groupControlAlacak.Controls.Add(this.gridControlOdemeTalep);
            this.groupControlAlacak.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControlAlacak.Location = new System.Drawing.Point(0, 0);
            this.groupControlAlacak.Name = "groupControlAlacak";
            this.groupControlAlacak.Size = new System.Drawing.Size(648, 232);
            this.groupControlAlacak.TabIndex = 5;
            this.groupControlAlacak.Text = "Ödeme Talepleri";
            // 
            // gridControlOdemeTalep
            // 
            this.gridControlOdemeTalep.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlOdemeTalep.Location = new System.Drawing.Point(2, 23);
            this.gridControlOdemeTalep.MainView = this.gridViewOdemeTalep;
            this.gridControlOdemeTalep.MenuManager = this.ribbon;
            this.gridControlOdemeTalep.Name = "gridControlOdemeTalep";
            this.gridControlOdemeTalep.Size = new System.Drawing.Size(644, 207);
            this.gridControlOdemeTalep.TabIndex = 5;
            this.gridControlOdemeTalep.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewOdemeTalep});
            // 
            // gridViewOdemeTalep
            // 
            this.gridViewOdemeTalep.GridControl = this.gridControlOdemeTalep;
            this.gridViewOdemeTalep.Name = "gridViewOdemeTalep";
            this.gridViewOdemeTalep.OptionsView.ColumnAutoWidth = false;
            this.gridViewOdemeTalep.OptionsView.ShowAutoFilterRow = true;
            this.gridViewOdemeTalep.OptionsView.ShowFooter = true;
            this.gridViewOdemeTalep.OptionsView.ShowGroupPanel = false;
            // 
            // layoutControlBorcAlacak
            // 
            this.layoutControlBorcAlacak.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlBorcAlacak.GroupBordersVisible = false;
            this.layoutControlBorcAlacak.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.layoutControlBorcAlacak.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutControlBorcAlacak.Name = "Root";
            columnDefinition1.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition1.Width = 100D;
            this.layoutControlBorcAlacak.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition1});
            rowDefinition1.Height = 100D;
            rowDefinition1.SizeType = System.Windows.Forms.SizeType.Percent;
            this.layoutControlBorcAlacak.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition1});
            this.layoutControlBorcAlacak.Size = new System.Drawing.Size(1239, 256);
            this.layoutControlBorcAlacak.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.splitContainerControl2;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem1";
            this.layoutControlItem2.Size = new System.Drawing.Size(1219, 236);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // groupControlKapananlar
            // 
            this.groupControlKapananlar.Controls.Add(this.gridControlKapanan);
            this.groupControlKapananlar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControlKapananlar.Location = new System.Drawing.Point(0, 0);
            this.groupControlKapananlar.Name = "groupControlKapananlar";
            this.groupControlKapananlar.Size = new System.Drawing.Size(1239, 281);
            this.groupControlKapananlar.TabIndex = 0;
            this.groupControlKapananlar.Text = "Eşleştirilmiş  Kayıtlar";
            // 
            // gridControlKapanan
            // 
            this.gridControlKapanan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlKapanan.Location = new System.Drawing.Point(2, 23);
            this.gridControlKapanan.MainView = this.gridViewKapanan;
            this.gridControlKapanan.MenuManager = this.ribbon;
            this.gridControlKapanan.Name = "gridControlKapanan";
            this.gridControlKapanan.Size = new System.Drawing.Size(1235, 256);
            this.gridControlKapanan.TabIndex = 5;
            this.gridControlKapanan.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewKapanan});
            // 
            // gridViewKapanan
            // 
            this.gridViewKapanan.GridControl = this.gridControlKapanan;
            this.gridViewKapanan.Name = "gridViewKapanan";
            this.gridViewKapanan.OptionsView.ColumnAutoWidth = false;
            this.gridViewKapanan.OptionsView.ShowAutoFilterRow = true;
            this.gridViewKapanan.OptionsView.ShowFooter = true;
            this.gridViewKapanan.OptionsView.ShowGroupPanel = false;
            // 
            // frm_129_TahsilatEsleme
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1241, 783);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.groupControlCari);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Name = "frm_129_TahsilatEsleme";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frm_129_TahsilatEsleme";
            this.Load += new System.EventHandler(this.frm_129_TahsilatEsleme_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlCari)).EndInit();
            this.groupControlCari.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlCari)).EndInit();
            this.layoutControlCari.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCariKod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCariUnvan1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupCari)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.pageborcalacak.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlBorc)).EndInit();
            this.groupControlBorc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTahsilat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTahsilat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlAlacak)).EndInit();
            this.groupControlAlacak.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlOdemeTalep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOdemeTalep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBorcAlacak)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlKapananlar)).EndInit();
            this.groupControlKapananlar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlKapanan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewKapanan)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraEditors.GroupControl groupControlCari;
        private DevExpress.XtraLayout.LayoutControl layoutControlCari;
        private DevExpress.XtraEditors.ButtonEdit txtCariKod;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupCari;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.ButtonEdit txtCariUnvan1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage pageborcalacak;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraEditors.GroupControl groupControlBorc;
        private DevExpress.XtraGrid.GridControl gridControlTahsilat;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewTahsilat;
        private DevExpress.XtraEditors.GroupControl groupControlAlacak;
        private DevExpress.XtraGrid.GridControl gridControlOdemeTalep;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewOdemeTalep;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlBorcAlacak;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.GroupControl groupControlKapananlar;
        private DevExpress.XtraGrid.GridControl gridControlKapanan;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewKapanan;
        private DevExpress.XtraBars.BarButtonItem btnListele;
        private DevExpress.XtraBars.BarButtonItem btnEsleme;
    }
}
