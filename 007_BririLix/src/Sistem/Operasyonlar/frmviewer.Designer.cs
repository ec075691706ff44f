namespace BririLix.Sistem.Operasyonlar
{
    partial class frmviewer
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmviewer));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnkaydet = new DevExpress.XtraBars.BarButtonItem();
            this.btnyeni = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.pagegenel = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtdosyayolu = new DevExpress.XtraEditors.ButtonEdit();
            this.txtviewname = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtmenuadi = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtmenuno = new DevExpress.XtraEditors.ButtonEdit();
            this.pegetoolbox = new DevExpress.XtraTab.XtraTabPage();
            this.xtratabtoolbox = new DevExpress.XtraTab.XtraTabControl();
            this.pagedxtabs = new DevExpress.XtraTab.XtraTabPage();
            this.btntabekle = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.btntab_datasourceoto = new DevExpress.XtraEditors.SimpleButton();
            this.txttab_shownavbuttons = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txttab_selectedindex = new DevExpress.XtraEditors.TextEdit();
            this.lookuptabs = new DevExpress.XtraEditors.LookUpEdit();
            this.pagedxTextBox = new DevExpress.XtraTab.XtraTabPage();
            this.dxTextBox_Disabled = new DevExpress.XtraEditors.CheckEdit();
            this.btndxTextBox_ekle = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.dxTextBox_PlaceHolder = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.dxTextBox_Name = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.dxTextBox_Text = new DevExpress.XtraEditors.TextEdit();
            this.lookupdxTextBox = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.pagedxNumberBox = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.dxNumberBox_Disabled = new DevExpress.XtraEditors.CheckEdit();
            this.btndxNumberBox_ekle = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.dxNumberBox_PlaceHolder = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.dxNumberBox_Name = new DevExpress.XtraEditors.TextEdit();
            this.dxNumberBox_Text = new DevExpress.XtraEditors.TextEdit();
            this.lookupdxNumberBox = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.cmbtoolbox = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pagedxDateBox = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.dxDateBox_Disabled = new DevExpress.XtraEditors.CheckEdit();
            this.btndxDateBox_ekle = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.dxDateBox_PlaceHolder = new DevExpress.XtraEditors.TextEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.dxDateBox_Name = new DevExpress.XtraEditors.TextEdit();
            this.dxDateBox_Text = new DevExpress.XtraEditors.TextEdit();
            this.lookupdxDateBox = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.pagegenel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtdosyayolu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtviewname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtmenuadi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtmenuno.Properties)).BeginInit();
            this.pegetoolbox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtratabtoolbox)).BeginInit();
            this.xtratabtoolbox.SuspendLayout();
            this.pagedxtabs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txttab_shownavbuttons.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txttab_selectedindex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookuptabs.Properties)).BeginInit();
            this.pagedxTextBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dxTextBox_Disabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxTextBox_PlaceHolder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxTextBox_Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxTextBox_Text.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupdxTextBox.Properties)).BeginInit();
            this.pagedxNumberBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dxNumberBox_Disabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxNumberBox_PlaceHolder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxNumberBox_Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxNumberBox_Text.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupdxNumberBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbtoolbox.Properties)).BeginInit();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.pagedxDateBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dxDateBox_Disabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxDateBox_PlaceHolder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxDateBox_Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxDateBox_Text.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupdxDateBox.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.btnkaydet,
            this.btnyeni});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 3;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.Size = new System.Drawing.Size(687, 143);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            // 
            // btnkaydet
            // 
            this.btnkaydet.Caption = "Kaydet";
            this.btnkaydet.Id = 1;
            this.btnkaydet.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnkaydet.ImageOptions.Image")));
            this.btnkaydet.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnkaydet.ImageOptions.LargeImage")));
            this.btnkaydet.Name = "btnkaydet";
            this.btnkaydet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnkaydet_ItemClick);
            // 
            // btnyeni
            // 
            this.btnyeni.Caption = "Yeni";
            this.btnyeni.Id = 2;
            this.btnyeni.Name = "btnyeni";
            this.btnyeni.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnyeni_ItemClick);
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
            this.ribbonPageGroup1.ItemLinks.Add(this.btnkaydet);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnyeni);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "ribbonPageGroup1";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 478);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(687, 31);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 143);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.pagegenel;
            this.xtraTabControl1.Size = new System.Drawing.Size(687, 335);
            this.xtraTabControl1.TabIndex = 2;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pagegenel,
            this.pegetoolbox,
            this.xtraTabPage1});
            // 
            // pagegenel
            // 
            this.pagegenel.Controls.Add(this.labelControl4);
            this.pagegenel.Controls.Add(this.txtdosyayolu);
            this.pagegenel.Controls.Add(this.txtviewname);
            this.pagegenel.Controls.Add(this.labelControl3);
            this.pagegenel.Controls.Add(this.txtmenuadi);
            this.pagegenel.Controls.Add(this.labelControl2);
            this.pagegenel.Controls.Add(this.labelControl1);
            this.pagegenel.Controls.Add(this.txtmenuno);
            this.pagegenel.Name = "pagegenel";
            this.pagegenel.Size = new System.Drawing.Size(681, 307);
            this.pagegenel.Text = "Genel";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(11, 12);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(53, 13);
            this.labelControl4.TabIndex = 13;
            this.labelControl4.Text = "Dosya Yolu";
            // 
            // txtdosyayolu
            // 
            this.txtdosyayolu.Location = new System.Drawing.Point(80, 9);
            this.txtdosyayolu.MenuManager = this.ribbon;
            this.txtdosyayolu.Name = "txtdosyayolu";
            this.txtdosyayolu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10))});
            this.txtdosyayolu.Size = new System.Drawing.Size(182, 20);
            this.txtdosyayolu.TabIndex = 12;
            this.txtdosyayolu.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtdosyayolu_ButtonClick);
            // 
            // txtviewname
            // 
            this.txtviewname.EditValue = "vw_5_konsinyedevirgirisi";
            this.txtviewname.Location = new System.Drawing.Point(80, 87);
            this.txtviewname.MenuManager = this.ribbon;
            this.txtviewname.Name = "txtviewname";
            this.txtviewname.Size = new System.Drawing.Size(182, 20);
            this.txtviewname.TabIndex = 11;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(11, 90);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(52, 13);
            this.labelControl3.TabIndex = 10;
            this.labelControl3.Text = "View Name";
            // 
            // txtmenuadi
            // 
            this.txtmenuadi.Location = new System.Drawing.Point(80, 61);
            this.txtmenuadi.MenuManager = this.ribbon;
            this.txtmenuadi.Name = "txtmenuadi";
            this.txtmenuadi.Size = new System.Drawing.Size(182, 20);
            this.txtmenuadi.TabIndex = 9;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(11, 64);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(44, 13);
            this.labelControl2.TabIndex = 8;
            this.labelControl2.Text = "Menü Adı";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(11, 38);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(42, 13);
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Text = "Menü No";
            // 
            // txtmenuno
            // 
            this.txtmenuno.Location = new System.Drawing.Point(80, 35);
            this.txtmenuno.MenuManager = this.ribbon;
            this.txtmenuno.Name = "txtmenuno";
            this.txtmenuno.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10))});
            this.txtmenuno.Size = new System.Drawing.Size(99, 20);
            this.txtmenuno.TabIndex = 5;
            this.txtmenuno.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtmenuno_ButtonClick);
            // 
            // pegetoolbox
            // 
            this.pegetoolbox.Controls.Add(this.xtratabtoolbox);
            this.pegetoolbox.Controls.Add(this.panelControl1);
            this.pegetoolbox.Name = "pegetoolbox";
            this.pegetoolbox.Size = new System.Drawing.Size(681, 307);
            this.pegetoolbox.Text = "Toolbox";
            // 
            // xtratabtoolbox
            // 
            this.xtratabtoolbox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtratabtoolbox.Location = new System.Drawing.Point(0, 43);
            this.xtratabtoolbox.Name = "xtratabtoolbox";
            this.xtratabtoolbox.SelectedTabPage = this.pagedxtabs;
            this.xtratabtoolbox.Size = new System.Drawing.Size(681, 264);
            this.xtratabtoolbox.TabIndex = 1;
            this.xtratabtoolbox.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pagedxtabs,
            this.pagedxTextBox,
            this.pagedxNumberBox,
            this.pagedxDateBox});
            // 
            // pagedxtabs
            // 
            this.pagedxtabs.Controls.Add(this.btntabekle);
            this.pagedxtabs.Controls.Add(this.labelControl8);
            this.pagedxtabs.Controls.Add(this.btntab_datasourceoto);
            this.pagedxtabs.Controls.Add(this.txttab_shownavbuttons);
            this.pagedxtabs.Controls.Add(this.labelControl7);
            this.pagedxtabs.Controls.Add(this.labelControl6);
            this.pagedxtabs.Controls.Add(this.txttab_selectedindex);
            this.pagedxtabs.Controls.Add(this.lookuptabs);
            this.pagedxtabs.Name = "pagedxtabs";
            this.pagedxtabs.PageVisible = false;
            this.pagedxtabs.Size = new System.Drawing.Size(675, 236);
            this.pagedxtabs.Text = "dxTabs";
            // 
            // btntabekle
            // 
            this.btntabekle.Location = new System.Drawing.Point(110, 134);
            this.btntabekle.Name = "btntabekle";
            this.btntabekle.Size = new System.Drawing.Size(137, 23);
            this.btntabekle.TabIndex = 20;
            this.btntabekle.Text = "Ekle";
            this.btntabekle.Click += new System.EventHandler(this.btntabekle_Click);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(10, 97);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(56, 13);
            this.labelControl8.TabIndex = 19;
            this.labelControl8.Text = "DataSource";
            // 
            // btntab_datasourceoto
            // 
            this.btntab_datasourceoto.Location = new System.Drawing.Point(110, 65);
            this.btntab_datasourceoto.Name = "btntab_datasourceoto";
            this.btntab_datasourceoto.Size = new System.Drawing.Size(137, 23);
            this.btntab_datasourceoto.TabIndex = 18;
            this.btntab_datasourceoto.Text = "Otomatik DataSource Ekle";
            this.btntab_datasourceoto.Click += new System.EventHandler(this.btntab_datasourceoto_Click);
            // 
            // txttab_shownavbuttons
            // 
            this.txttab_shownavbuttons.EditValue = true;
            this.txttab_shownavbuttons.Location = new System.Drawing.Point(110, 40);
            this.txttab_shownavbuttons.MenuManager = this.ribbon;
            this.txttab_shownavbuttons.Name = "txttab_shownavbuttons";
            this.txttab_shownavbuttons.Properties.Caption = "";
            this.txttab_shownavbuttons.Size = new System.Drawing.Size(137, 19);
            this.txttab_shownavbuttons.TabIndex = 17;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(10, 43);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(81, 13);
            this.labelControl7.TabIndex = 16;
            this.labelControl7.Text = "showNavButtons";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(10, 15);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(69, 13);
            this.labelControl6.TabIndex = 15;
            this.labelControl6.Text = "SelectedIndex";
            // 
            // txttab_selectedindex
            // 
            this.txttab_selectedindex.EditValue = "selectedTab";
            this.txttab_selectedindex.Location = new System.Drawing.Point(110, 12);
            this.txttab_selectedindex.MenuManager = this.ribbon;
            this.txttab_selectedindex.Name = "txttab_selectedindex";
            this.txttab_selectedindex.Size = new System.Drawing.Size(137, 20);
            this.txttab_selectedindex.TabIndex = 1;
            // 
            // lookuptabs
            // 
            this.lookuptabs.Location = new System.Drawing.Point(110, 94);
            this.lookuptabs.MenuManager = this.ribbon;
            this.lookuptabs.Name = "lookuptabs";
            this.lookuptabs.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookuptabs.Size = new System.Drawing.Size(100, 20);
            this.lookuptabs.TabIndex = 0;
            // 
            // pagedxTextBox
            // 
            this.pagedxTextBox.Controls.Add(this.dxTextBox_Disabled);
            this.pagedxTextBox.Controls.Add(this.btndxTextBox_ekle);
            this.pagedxTextBox.Controls.Add(this.labelControl13);
            this.pagedxTextBox.Controls.Add(this.labelControl12);
            this.pagedxTextBox.Controls.Add(this.dxTextBox_PlaceHolder);
            this.pagedxTextBox.Controls.Add(this.labelControl11);
            this.pagedxTextBox.Controls.Add(this.dxTextBox_Name);
            this.pagedxTextBox.Controls.Add(this.labelControl10);
            this.pagedxTextBox.Controls.Add(this.dxTextBox_Text);
            this.pagedxTextBox.Controls.Add(this.lookupdxTextBox);
            this.pagedxTextBox.Controls.Add(this.labelControl9);
            this.pagedxTextBox.Name = "pagedxTextBox";
            this.pagedxTextBox.PageVisible = false;
            this.pagedxTextBox.Size = new System.Drawing.Size(675, 236);
            this.pagedxTextBox.Text = "dxTextBox";
            // 
            // dxTextBox_Disabled
            // 
            this.dxTextBox_Disabled.Location = new System.Drawing.Point(110, 119);
            this.dxTextBox_Disabled.MenuManager = this.ribbon;
            this.dxTextBox_Disabled.Name = "dxTextBox_Disabled";
            this.dxTextBox_Disabled.Properties.Caption = "";
            this.dxTextBox_Disabled.Size = new System.Drawing.Size(137, 19);
            this.dxTextBox_Disabled.TabIndex = 27;
            // 
            // btndxTextBox_ekle
            // 
            this.btndxTextBox_ekle.Location = new System.Drawing.Point(284, 18);
            this.btndxTextBox_ekle.Name = "btndxTextBox_ekle";
            this.btndxTextBox_ekle.Size = new System.Drawing.Size(137, 23);
            this.btndxTextBox_ekle.TabIndex = 26;
            this.btndxTextBox_ekle.Text = "Ekle";
            this.btndxTextBox_ekle.Click += new System.EventHandler(this.btndxTextBox_ekle_Click);
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(10, 122);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(40, 13);
            this.labelControl13.TabIndex = 25;
            this.labelControl13.Text = "Disabled";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(10, 96);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(56, 13);
            this.labelControl12.TabIndex = 23;
            this.labelControl12.Text = "PlaceHolder";
            // 
            // dxTextBox_PlaceHolder
            // 
            this.dxTextBox_PlaceHolder.EditValue = "";
            this.dxTextBox_PlaceHolder.Location = new System.Drawing.Point(110, 93);
            this.dxTextBox_PlaceHolder.MenuManager = this.ribbon;
            this.dxTextBox_PlaceHolder.Name = "dxTextBox_PlaceHolder";
            this.dxTextBox_PlaceHolder.Size = new System.Drawing.Size(137, 20);
            this.dxTextBox_PlaceHolder.TabIndex = 22;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(10, 44);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(35, 13);
            this.labelControl11.TabIndex = 21;
            this.labelControl11.Text = "(Name)";
            // 
            // dxTextBox_Name
            // 
            this.dxTextBox_Name.EditValue = "";
            this.dxTextBox_Name.Location = new System.Drawing.Point(110, 41);
            this.dxTextBox_Name.MenuManager = this.ribbon;
            this.dxTextBox_Name.Name = "dxTextBox_Name";
            this.dxTextBox_Name.Size = new System.Drawing.Size(137, 20);
            this.dxTextBox_Name.TabIndex = 20;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(10, 70);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(22, 13);
            this.labelControl10.TabIndex = 19;
            this.labelControl10.Text = "Text";
            // 
            // dxTextBox_Text
            // 
            this.dxTextBox_Text.EditValue = "";
            this.dxTextBox_Text.Location = new System.Drawing.Point(110, 67);
            this.dxTextBox_Text.MenuManager = this.ribbon;
            this.dxTextBox_Text.Name = "dxTextBox_Text";
            this.dxTextBox_Text.Size = new System.Drawing.Size(137, 20);
            this.dxTextBox_Text.TabIndex = 18;
            // 
            // lookupdxTextBox
            // 
            this.lookupdxTextBox.Location = new System.Drawing.Point(110, 15);
            this.lookupdxTextBox.MenuManager = this.ribbon;
            this.lookupdxTextBox.Name = "lookupdxTextBox";
            this.lookupdxTextBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupdxTextBox.Size = new System.Drawing.Size(137, 20);
            this.lookupdxTextBox.TabIndex = 17;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(10, 18);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(75, 13);
            this.labelControl9.TabIndex = 16;
            this.labelControl9.Text = "Related dxTabs";
            // 
            // pagedxNumberBox
            // 
            this.pagedxNumberBox.Controls.Add(this.labelControl18);
            this.pagedxNumberBox.Controls.Add(this.dxNumberBox_Disabled);
            this.pagedxNumberBox.Controls.Add(this.btndxNumberBox_ekle);
            this.pagedxNumberBox.Controls.Add(this.labelControl14);
            this.pagedxNumberBox.Controls.Add(this.labelControl15);
            this.pagedxNumberBox.Controls.Add(this.dxNumberBox_PlaceHolder);
            this.pagedxNumberBox.Controls.Add(this.labelControl16);
            this.pagedxNumberBox.Controls.Add(this.dxNumberBox_Name);
            this.pagedxNumberBox.Controls.Add(this.dxNumberBox_Text);
            this.pagedxNumberBox.Controls.Add(this.lookupdxNumberBox);
            this.pagedxNumberBox.Controls.Add(this.labelControl17);
            this.pagedxNumberBox.Name = "pagedxNumberBox";
            this.pagedxNumberBox.PageVisible = false;
            this.pagedxNumberBox.Size = new System.Drawing.Size(675, 236);
            this.pagedxNumberBox.Text = "dxNumberBox";
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(13, 72);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(22, 13);
            this.labelControl18.TabIndex = 38;
            this.labelControl18.Text = "Text";
            // 
            // dxNumberBox_Disabled
            // 
            this.dxNumberBox_Disabled.Location = new System.Drawing.Point(113, 121);
            this.dxNumberBox_Disabled.MenuManager = this.ribbon;
            this.dxNumberBox_Disabled.Name = "dxNumberBox_Disabled";
            this.dxNumberBox_Disabled.Properties.Caption = "";
            this.dxNumberBox_Disabled.Size = new System.Drawing.Size(137, 19);
            this.dxNumberBox_Disabled.TabIndex = 37;
            // 
            // btndxNumberBox_ekle
            // 
            this.btndxNumberBox_ekle.Location = new System.Drawing.Point(287, 20);
            this.btndxNumberBox_ekle.Name = "btndxNumberBox_ekle";
            this.btndxNumberBox_ekle.Size = new System.Drawing.Size(137, 23);
            this.btndxNumberBox_ekle.TabIndex = 36;
            this.btndxNumberBox_ekle.Text = "Ekle";
            this.btndxNumberBox_ekle.Click += new System.EventHandler(this.btndxNumberBox_ekle_Click);
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(13, 124);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(40, 13);
            this.labelControl14.TabIndex = 35;
            this.labelControl14.Text = "Disabled";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(13, 98);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(56, 13);
            this.labelControl15.TabIndex = 34;
            this.labelControl15.Text = "PlaceHolder";
            // 
            // dxNumberBox_PlaceHolder
            // 
            this.dxNumberBox_PlaceHolder.EditValue = "";
            this.dxNumberBox_PlaceHolder.Location = new System.Drawing.Point(113, 95);
            this.dxNumberBox_PlaceHolder.MenuManager = this.ribbon;
            this.dxNumberBox_PlaceHolder.Name = "dxNumberBox_PlaceHolder";
            this.dxNumberBox_PlaceHolder.Size = new System.Drawing.Size(137, 20);
            this.dxNumberBox_PlaceHolder.TabIndex = 33;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(13, 46);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(35, 13);
            this.labelControl16.TabIndex = 32;
            this.labelControl16.Text = "(Name)";
            // 
            // dxNumberBox_Name
            // 
            this.dxNumberBox_Name.EditValue = "";
            this.dxNumberBox_Name.Location = new System.Drawing.Point(113, 43);
            this.dxNumberBox_Name.MenuManager = this.ribbon;
            this.dxNumberBox_Name.Name = "dxNumberBox_Name";
            this.dxNumberBox_Name.Size = new System.Drawing.Size(137, 20);
            this.dxNumberBox_Name.TabIndex = 31;
            // 
            // dxNumberBox_Text
            // 
            this.dxNumberBox_Text.EditValue = "";
            this.dxNumberBox_Text.Location = new System.Drawing.Point(113, 69);
            this.dxNumberBox_Text.MenuManager = this.ribbon;
            this.dxNumberBox_Text.Name = "dxNumberBox_Text";
            this.dxNumberBox_Text.Size = new System.Drawing.Size(137, 20);
            this.dxNumberBox_Text.TabIndex = 30;
            // 
            // lookupdxNumberBox
            // 
            this.lookupdxNumberBox.Location = new System.Drawing.Point(113, 17);
            this.lookupdxNumberBox.MenuManager = this.ribbon;
            this.lookupdxNumberBox.Name = "lookupdxNumberBox";
            this.lookupdxNumberBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupdxNumberBox.Size = new System.Drawing.Size(137, 20);
            this.lookupdxNumberBox.TabIndex = 29;
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(13, 20);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(75, 13);
            this.labelControl17.TabIndex = 28;
            this.labelControl17.Text = "Related dxTabs";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.cmbtoolbox);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(681, 43);
            this.panelControl1.TabIndex = 0;
            // 
            // cmbtoolbox
            // 
            this.cmbtoolbox.Location = new System.Drawing.Point(66, 11);
            this.cmbtoolbox.MenuManager = this.ribbon;
            this.cmbtoolbox.Name = "cmbtoolbox";
            this.cmbtoolbox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbtoolbox.Properties.Items.AddRange(new object[] {
            "dxTabs",
            "dxTextBox",
            "dxNumberBox",
            "dxDateBox"});
            this.cmbtoolbox.Size = new System.Drawing.Size(145, 20);
            this.cmbtoolbox.TabIndex = 15;
            this.cmbtoolbox.SelectedIndexChanged += new System.EventHandler(this.cmbtoolbox_SelectedIndexChanged);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(11, 14);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(38, 13);
            this.labelControl5.TabIndex = 14;
            this.labelControl5.Text = "Toolbox";
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.gridControl1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(681, 307);
            this.xtraTabPage1.Text = "Data Grid";
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.MenuManager = this.ribbon;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(681, 307);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // pagedxDateBox
            // 
            this.pagedxDateBox.Controls.Add(this.labelControl19);
            this.pagedxDateBox.Controls.Add(this.dxDateBox_Disabled);
            this.pagedxDateBox.Controls.Add(this.btndxDateBox_ekle);
            this.pagedxDateBox.Controls.Add(this.labelControl20);
            this.pagedxDateBox.Controls.Add(this.labelControl21);
            this.pagedxDateBox.Controls.Add(this.dxDateBox_PlaceHolder);
            this.pagedxDateBox.Controls.Add(this.labelControl22);
            this.pagedxDateBox.Controls.Add(this.dxDateBox_Name);
            this.pagedxDateBox.Controls.Add(this.dxDateBox_Text);
            this.pagedxDateBox.Controls.Add(this.lookupdxDateBox);
            this.pagedxDateBox.Controls.Add(this.labelControl23);
            this.pagedxDateBox.Name = "pagedxDateBox";
            this.pagedxDateBox.Size = new System.Drawing.Size(675, 236);
            this.pagedxDateBox.Text = "dxDateBox";
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(8, 77);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(22, 13);
            this.labelControl19.TabIndex = 49;
            this.labelControl19.Text = "Text";
            // 
            // dxDateBox_Disabled
            // 
            this.dxDateBox_Disabled.Location = new System.Drawing.Point(108, 126);
            this.dxDateBox_Disabled.MenuManager = this.ribbon;
            this.dxDateBox_Disabled.Name = "dxDateBox_Disabled";
            this.dxDateBox_Disabled.Properties.Caption = "";
            this.dxDateBox_Disabled.Size = new System.Drawing.Size(137, 19);
            this.dxDateBox_Disabled.TabIndex = 48;
            // 
            // btndxDateBox_ekle
            // 
            this.btndxDateBox_ekle.Location = new System.Drawing.Point(282, 25);
            this.btndxDateBox_ekle.Name = "btndxDateBox_ekle";
            this.btndxDateBox_ekle.Size = new System.Drawing.Size(137, 23);
            this.btndxDateBox_ekle.TabIndex = 47;
            this.btndxDateBox_ekle.Text = "Ekle";
            this.btndxDateBox_ekle.Click += new System.EventHandler(this.btndxDateBox_ekle_Click);
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(8, 129);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(40, 13);
            this.labelControl20.TabIndex = 46;
            this.labelControl20.Text = "Disabled";
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(8, 103);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(56, 13);
            this.labelControl21.TabIndex = 45;
            this.labelControl21.Text = "PlaceHolder";
            // 
            // dxDateBox_PlaceHolder
            // 
            this.dxDateBox_PlaceHolder.EditValue = "";
            this.dxDateBox_PlaceHolder.Location = new System.Drawing.Point(108, 100);
            this.dxDateBox_PlaceHolder.MenuManager = this.ribbon;
            this.dxDateBox_PlaceHolder.Name = "dxDateBox_PlaceHolder";
            this.dxDateBox_PlaceHolder.Size = new System.Drawing.Size(137, 20);
            this.dxDateBox_PlaceHolder.TabIndex = 44;
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(8, 51);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(35, 13);
            this.labelControl22.TabIndex = 43;
            this.labelControl22.Text = "(Name)";
            // 
            // dxDateBox_Name
            // 
            this.dxDateBox_Name.EditValue = "";
            this.dxDateBox_Name.Location = new System.Drawing.Point(108, 48);
            this.dxDateBox_Name.MenuManager = this.ribbon;
            this.dxDateBox_Name.Name = "dxDateBox_Name";
            this.dxDateBox_Name.Size = new System.Drawing.Size(137, 20);
            this.dxDateBox_Name.TabIndex = 42;
            // 
            // dxDateBox_Text
            // 
            this.dxDateBox_Text.EditValue = "";
            this.dxDateBox_Text.Location = new System.Drawing.Point(108, 74);
            this.dxDateBox_Text.MenuManager = this.ribbon;
            this.dxDateBox_Text.Name = "dxDateBox_Text";
            this.dxDateBox_Text.Size = new System.Drawing.Size(137, 20);
            this.dxDateBox_Text.TabIndex = 41;
            // 
            // lookupdxDateBox
            // 
            this.lookupdxDateBox.Location = new System.Drawing.Point(108, 22);
            this.lookupdxDateBox.MenuManager = this.ribbon;
            this.lookupdxDateBox.Name = "lookupdxDateBox";
            this.lookupdxDateBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupdxDateBox.Size = new System.Drawing.Size(137, 20);
            this.lookupdxDateBox.TabIndex = 40;
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(8, 25);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(75, 13);
            this.labelControl23.TabIndex = 39;
            this.labelControl23.Text = "Related dxTabs";
            // 
            // frmviewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(687, 509);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Name = "frmviewer";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frmviewer";
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.pagegenel.ResumeLayout(false);
            this.pagegenel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtdosyayolu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtviewname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtmenuadi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtmenuno.Properties)).EndInit();
            this.pegetoolbox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtratabtoolbox)).EndInit();
            this.xtratabtoolbox.ResumeLayout(false);
            this.pagedxtabs.ResumeLayout(false);
            this.pagedxtabs.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txttab_shownavbuttons.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txttab_selectedindex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookuptabs.Properties)).EndInit();
            this.pagedxTextBox.ResumeLayout(false);
            this.pagedxTextBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dxTextBox_Disabled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxTextBox_PlaceHolder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxTextBox_Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxTextBox_Text.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupdxTextBox.Properties)).EndInit();
            this.pagedxNumberBox.ResumeLayout(false);
            this.pagedxNumberBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dxNumberBox_Disabled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxNumberBox_PlaceHolder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxNumberBox_Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxNumberBox_Text.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupdxNumberBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbtoolbox.Properties)).EndInit();
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.pagedxDateBox.ResumeLayout(false);
            this.pagedxDateBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dxDateBox_Disabled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxDateBox_PlaceHolder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxDateBox_Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxDateBox_Text.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupdxDateBox.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage pagegenel;
        private DevExpress.XtraTab.XtraTabPage pegetoolbox;
        private DevExpress.XtraEditors.TextEdit txtmenuadi;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ButtonEdit txtmenuno;
        private DevExpress.XtraBars.BarButtonItem btnkaydet;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ButtonEdit txtdosyayolu;
        private DevExpress.XtraEditors.TextEdit txtviewname;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabControl xtratabtoolbox;
        private DevExpress.XtraTab.XtraTabPage pagedxtabs;
        private DevExpress.XtraTab.XtraTabPage pagedxTextBox;
        private DevExpress.XtraEditors.ComboBoxEdit cmbtoolbox;
        private DevExpress.XtraEditors.TextEdit txttab_selectedindex;
        private DevExpress.XtraEditors.LookUpEdit lookuptabs;
        private DevExpress.XtraEditors.CheckEdit txttab_shownavbuttons;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.SimpleButton btntab_datasourceoto;
        private DevExpress.XtraBars.BarButtonItem btnyeni;
        private DevExpress.XtraEditors.SimpleButton btntabekle;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LookUpEdit lookupdxTextBox;
        private DevExpress.XtraEditors.TextEdit dxTextBox_Text;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit dxTextBox_Name;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit dxTextBox_PlaceHolder;
        private DevExpress.XtraEditors.SimpleButton btndxTextBox_ekle;
        private DevExpress.XtraEditors.CheckEdit dxTextBox_Disabled;
        private DevExpress.XtraTab.XtraTabPage pagedxNumberBox;
        private DevExpress.XtraEditors.CheckEdit dxNumberBox_Disabled;
        private DevExpress.XtraEditors.SimpleButton btndxNumberBox_ekle;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit dxNumberBox_PlaceHolder;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.TextEdit dxNumberBox_Name;
        private DevExpress.XtraEditors.TextEdit dxNumberBox_Text;
        private DevExpress.XtraEditors.LookUpEdit lookupdxNumberBox;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraTab.XtraTabPage pagedxDateBox;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.CheckEdit dxDateBox_Disabled;
        private DevExpress.XtraEditors.SimpleButton btndxDateBox_ekle;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.TextEdit dxDateBox_PlaceHolder;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.TextEdit dxDateBox_Name;
        private DevExpress.XtraEditors.TextEdit dxDateBox_Text;
        private DevExpress.XtraEditors.LookUpEdit lookupdxDateBox;
        private DevExpress.XtraEditors.LabelControl labelControl23;
    }
}
