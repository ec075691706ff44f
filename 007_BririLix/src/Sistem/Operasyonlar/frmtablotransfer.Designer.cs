namespace BririLix.Sistem.Operasyonlar
{
    partial class frmtablotransfer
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmtablotransfer));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnViews = new DevExpress.XtraBars.BarButtonItem();
            this.btnFonksiyon = new DevExpress.XtraBars.BarButtonItem();
            this.btnTablo = new DevExpress.XtraBars.BarButtonItem();
            this.btnTriger = new DevExpress.XtraBars.BarButtonItem();
            this.btnSequences = new DevExpress.XtraBars.BarButtonItem();
            this.btnSequenceList = new DevExpress.XtraBars.BarButtonItem();
            this.btnSequenceAktar = new DevExpress.XtraBars.BarButtonItem();
            this.btnTableList = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.chcdoluolanlar = new DevExpress.XtraEditors.CheckEdit();
            this.txthedef = new DevExpress.XtraEditors.ButtonEdit();
            this.txtkaynak = new DevExpress.XtraEditors.ButtonEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.groupControlValtavoSunucu = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.btnValtavoConnectionClear = new DevExpress.XtraEditors.SimpleButton();
            this.lblValtavoConnectionString = new DevExpress.XtraEditors.LabelControl();
            this.btnValtavoConnectionTest = new DevExpress.XtraEditors.SimpleButton();
            this.txtValtavoPassword = new DevExpress.XtraEditors.ButtonEdit();
            this.txtValtavoUserName = new DevExpress.XtraEditors.ButtonEdit();
            this.txtValtavoVeritabani = new DevExpress.XtraEditors.ButtonEdit();
            this.txtValtavoSunucu = new DevExpress.XtraEditors.ButtonEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupControlKaynakSunucu = new DevExpress.XtraEditors.GroupControl();
            this.layoutControlKaynakSunucu = new DevExpress.XtraLayout.LayoutControl();
            this.btnKaynakConnectionClear = new DevExpress.XtraEditors.SimpleButton();
            this.lblKaynakConnectionString = new DevExpress.XtraEditors.LabelControl();
            this.btnKaynakConnectionTest = new DevExpress.XtraEditors.SimpleButton();
            this.txtKaynakPassword = new DevExpress.XtraEditors.ButtonEdit();
            this.txtKaynakUserName = new DevExpress.XtraEditors.ButtonEdit();
            this.txtKaynakVeritabani = new DevExpress.XtraEditors.ButtonEdit();
            this.txtKaynakSunucu = new DevExpress.XtraEditors.ButtonEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chcdoluolanlar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txthedef.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtkaynak.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlValtavoSunucu)).BeginInit();
            this.groupControlValtavoSunucu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtValtavoPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValtavoUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValtavoVeritabani.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValtavoSunucu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlKaynakSunucu)).BeginInit();
            this.groupControlKaynakSunucu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlKaynakSunucu)).BeginInit();
            this.layoutControlKaynakSunucu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtKaynakPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKaynakUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKaynakVeritabani.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKaynakSunucu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.ribbon.SearchEditItem,
            this.btnViews,
            this.btnFonksiyon,
            this.btnTablo,
            this.btnTriger,
            this.btnSequences,
            this.btnSequenceList,
            this.btnSequenceAktar,
            this.btnTableList});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 10;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.Size = new System.Drawing.Size(980, 193);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Click += new System.EventHandler(this.ribbon_Click);
            // 
            // btnViews
            // 
            this.btnViews.Caption = "Views";
            this.btnViews.Id = 1;
            this.btnViews.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnViews.ImageOptions.SvgImage")));
            this.btnViews.Name = "btnViews";
            this.btnViews.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnViews_ItemClick);
            // 
            // btnFonksiyon
            // 
            this.btnFonksiyon.Caption = "Fonksiyon";
            this.btnFonksiyon.Id = 2;
            this.btnFonksiyon.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnFonksiyon.ImageOptions.SvgImage")));
            this.btnFonksiyon.Name = "btnFonksiyon";
            this.btnFonksiyon.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFonksiyon_ItemClick);
            // 
            // btnTablo
            // 
            this.btnTablo.Caption = "Tablo";
            this.btnTablo.Id = 3;
            this.btnTablo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnTablo.ImageOptions.SvgImage")));
            this.btnTablo.Name = "btnTablo";
            this.btnTablo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTablo_ItemClick);
            // 
            // btnTriger
            // 
            this.btnTriger.Caption = "Triger";
            this.btnTriger.Id = 4;
            this.btnTriger.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnTriger.ImageOptions.SvgImage")));
            this.btnTriger.Name = "btnTriger";
            this.btnTriger.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTriger_ItemClick);
            // 
            // btnSequences
            // 
            this.btnSequences.Caption = "Sequences";
            this.btnSequences.Id = 5;
            this.btnSequences.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSequences.ImageOptions.SvgImage")));
            this.btnSequences.Name = "btnSequences";
            this.btnSequences.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSequences_ItemClick);
            // 
            // btnSequenceList
            // 
            this.btnSequenceList.Caption = "Sequences Listele";
            this.btnSequenceList.Id = 6;
            this.btnSequenceList.Name = "btnSequenceList";
            this.btnSequenceList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSequenceList_ItemClick);
            // 
            // btnSequenceAktar
            // 
            this.btnSequenceAktar.Caption = "Sequence Aktar";
            this.btnSequenceAktar.Id = 7;
            this.btnSequenceAktar.Name = "btnSequenceAktar";
            this.btnSequenceAktar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSequenceAktar_ItemClick);
            // 
            // btnTableList
            // 
            this.btnTableList.Id = 9;
            this.btnTableList.Name = "btnTableList";
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnViews);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnFonksiyon);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnTablo);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnTriger);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnSequences);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnSequenceList);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnSequenceAktar);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnTableList);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 729);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(980, 30);
            // 
            // simpleButton1
            // 
            this.simpleButton1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButton1.ImageOptions.SvgImage")));
            this.simpleButton1.Location = new System.Drawing.Point(796, 151);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(112, 44);
            this.simpleButton1.TabIndex = 5;
            this.simpleButton1.Text = "Başlat";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(411, 125);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(90, 16);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "Valtavo Database";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(411, 97);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(97, 16);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "Kaynak Database";
            // 
            // chcdoluolanlar
            // 
            this.chcdoluolanlar.Location = new System.Drawing.Point(675, 151);
            this.chcdoluolanlar.MenuManager = this.ribbon;
            this.chcdoluolanlar.Name = "chcdoluolanlar";
            this.chcdoluolanlar.Properties.Caption = "Dolu Olanlar";
            this.chcdoluolanlar.Size = new System.Drawing.Size(94, 24);
            this.chcdoluolanlar.TabIndex = 2;
            // 
            // txthedef
            // 
            this.txthedef.EditValue = "MikroDesktop_OrnekFirma";
            this.txthedef.Location = new System.Drawing.Point(568, 123);
            this.txthedef.MenuManager = this.ribbon;
            this.txthedef.Name = "txthedef";
            this.txthedef.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txthedef.Size = new System.Drawing.Size(341, 22);
            this.txthedef.TabIndex = 1;
            // 
            // txtkaynak
            // 
            this.txtkaynak.EditValue = "MikroDB_V16_OrnekFirma";
            this.txtkaynak.Location = new System.Drawing.Point(568, 93);
            this.txtkaynak.MenuManager = this.ribbon;
            this.txtkaynak.Name = "txtkaynak";
            this.txtkaynak.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtkaynak.Size = new System.Drawing.Size(341, 22);
            this.txtkaynak.TabIndex = 0;
            this.txtkaynak.TextChanged += new System.EventHandler(this.txtkaynak_TextChanged);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.layoutControl1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 193);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(980, 275);
            this.panelControl1.TabIndex = 8;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.groupControlValtavoSunucu);
            this.layoutControl1.Controls.Add(this.groupControlKaynakSunucu);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(2, 2);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(976, 271);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // groupControlValtavoSunucu
            // 
            this.groupControlValtavoSunucu.Controls.Add(this.layoutControl2);
            this.groupControlValtavoSunucu.Location = new System.Drawing.Point(451, 10);
            this.groupControlValtavoSunucu.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.groupControlValtavoSunucu.Name = "groupControlValtavoSunucu";
            this.groupControlValtavoSunucu.Size = new System.Drawing.Size(494, 253);
            this.groupControlValtavoSunucu.TabIndex = 10;
            this.groupControlValtavoSunucu.Text = "Valtavo Sunucu";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.btnValtavoConnectionClear);
            this.layoutControl2.Controls.Add(this.lblValtavoConnectionString);
            this.layoutControl2.Controls.Add(this.btnValtavoConnectionTest);
            this.layoutControl2.Controls.Add(this.txtValtavoPassword);
            this.layoutControl2.Controls.Add(this.txtValtavoUserName);
            this.layoutControl2.Controls.Add(this.txtValtavoVeritabani);
            this.layoutControl2.Controls.Add(this.txtValtavoSunucu);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(2, 28);
            this.layoutControl2.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(490, 223);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // btnValtavoConnectionClear
            // 
            this.btnValtavoConnectionClear.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnValtavoConnectionClear.ImageOptions.SvgImage")));
            this.btnValtavoConnectionClear.Location = new System.Drawing.Point(247, 142);
            this.btnValtavoConnectionClear.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnValtavoConnectionClear.Name = "btnValtavoConnectionClear";
            this.btnValtavoConnectionClear.Size = new System.Drawing.Size(233, 44);
            this.btnValtavoConnectionClear.StyleController = this.layoutControl2;
            this.btnValtavoConnectionClear.TabIndex = 9;
            this.btnValtavoConnectionClear.Text = "Temizle";
            this.btnValtavoConnectionClear.Click += new System.EventHandler(this.btnValtavoConnectionClear_Click);
            // 
            // lblValtavoConnectionString
            // 
            this.lblValtavoConnectionString.Location = new System.Drawing.Point(10, 190);
            this.lblValtavoConnectionString.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.lblValtavoConnectionString.Name = "lblValtavoConnectionString";
            this.lblValtavoConnectionString.Size = new System.Drawing.Size(470, 16);
            this.lblValtavoConnectionString.StyleController = this.layoutControl2;
            this.lblValtavoConnectionString.TabIndex = 9;
            // 
            // btnValtavoConnectionTest
            // 
            this.btnValtavoConnectionTest.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnValtavoConnectionTest.ImageOptions.SvgImage")));
            this.btnValtavoConnectionTest.Location = new System.Drawing.Point(10, 142);
            this.btnValtavoConnectionTest.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnValtavoConnectionTest.Name = "btnValtavoConnectionTest";
            this.btnValtavoConnectionTest.Size = new System.Drawing.Size(233, 44);
            this.btnValtavoConnectionTest.StyleController = this.layoutControl2;
            this.btnValtavoConnectionTest.TabIndex = 13;
            this.btnValtavoConnectionTest.Text = "Bağlantı Testi Tap";
            this.btnValtavoConnectionTest.Click += new System.EventHandler(this.btnValtavoConnectionTest_Click);
            // 
            // txtValtavoPassword
            // 
            this.txtValtavoPassword.EditValue = "CHANGE_ME";
            this.txtValtavoPassword.Location = new System.Drawing.Point(247, 116);
            this.txtValtavoPassword.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.txtValtavoPassword.MenuManager = this.ribbon;
            this.txtValtavoPassword.Name = "txtValtavoPassword";
            this.txtValtavoPassword.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtValtavoPassword.Size = new System.Drawing.Size(233, 22);
            this.txtValtavoPassword.StyleController = this.layoutControl2;
            this.txtValtavoPassword.TabIndex = 12;
            // 
            // txtValtavoUserName
            // 
            this.txtValtavoUserName.EditValue = "dbuser";
            this.txtValtavoUserName.Location = new System.Drawing.Point(10, 116);
            this.txtValtavoUserName.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.txtValtavoUserName.MenuManager = this.ribbon;
            this.txtValtavoUserName.Name = "txtValtavoUserName";
            this.txtValtavoUserName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtValtavoUserName.Size = new System.Drawing.Size(233, 22);
            this.txtValtavoUserName.StyleController = this.layoutControl2;
            this.txtValtavoUserName.TabIndex = 11;
            // 
            // txtValtavoVeritabani
            // 
            this.txtValtavoVeritabani.EditValue = "MikroDesktop_OrnekFirma";
            this.txtValtavoVeritabani.Location = new System.Drawing.Point(10, 72);
            this.txtValtavoVeritabani.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.txtValtavoVeritabani.MenuManager = this.ribbon;
            this.txtValtavoVeritabani.Name = "txtValtavoVeritabani";
            this.txtValtavoVeritabani.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtValtavoVeritabani.Size = new System.Drawing.Size(470, 22);
            this.txtValtavoVeritabani.StyleController = this.layoutControl2;
            this.txtValtavoVeritabani.TabIndex = 10;
            // 
            // txtValtavoSunucu
            // 
            this.txtValtavoSunucu.EditValue = "203.0.113.10";
            this.txtValtavoSunucu.Location = new System.Drawing.Point(10, 28);
            this.txtValtavoSunucu.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.txtValtavoSunucu.MenuManager = this.ribbon;
            this.txtValtavoSunucu.Name = "txtValtavoSunucu";
            this.txtValtavoSunucu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtValtavoSunucu.Size = new System.Drawing.Size(470, 22);
            this.txtValtavoSunucu.StyleController = this.layoutControl2;
            this.txtValtavoSunucu.TabIndex = 9;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.layoutControlItem14,
            this.layoutControlItem15});
            this.layoutControlGroup2.Name = "layoutControlGroup1";
            this.layoutControlGroup2.Size = new System.Drawing.Size(490, 223);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtValtavoSunucu;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem3";
            this.layoutControlItem2.Size = new System.Drawing.Size(474, 44);
            this.layoutControlItem2.Text = "Sunucu IP";
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(59, 16);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.txtValtavoVeritabani;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 44);
            this.layoutControlItem10.Name = "layoutControlItem4";
            this.layoutControlItem10.Size = new System.Drawing.Size(474, 44);
            this.layoutControlItem10.Text = "Veritabanı";
            this.layoutControlItem10.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(59, 16);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.txtValtavoUserName;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 88);
            this.layoutControlItem11.Name = "layoutControlItem5";
            this.layoutControlItem11.Size = new System.Drawing.Size(237, 44);
            this.layoutControlItem11.Text = "UserName";
            this.layoutControlItem11.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(59, 16);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.txtValtavoPassword;
            this.layoutControlItem12.Location = new System.Drawing.Point(237, 88);
            this.layoutControlItem12.Name = "layoutControlItem6";
            this.layoutControlItem12.Size = new System.Drawing.Size(237, 44);
            this.layoutControlItem12.Text = "Password";
            this.layoutControlItem12.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(59, 16);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.btnValtavoConnectionTest;
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 132);
            this.layoutControlItem13.Name = "layoutControlItem7";
            this.layoutControlItem13.Size = new System.Drawing.Size(237, 48);
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.lblValtavoConnectionString;
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 180);
            this.layoutControlItem14.Name = "layoutControlItem8";
            this.layoutControlItem14.Size = new System.Drawing.Size(474, 27);
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.btnValtavoConnectionClear;
            this.layoutControlItem15.Location = new System.Drawing.Point(237, 132);
            this.layoutControlItem15.Name = "layoutControlItem9";
            this.layoutControlItem15.Size = new System.Drawing.Size(237, 48);
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // groupControlKaynakSunucu
            // 
            this.groupControlKaynakSunucu.Controls.Add(this.layoutControlKaynakSunucu);
            this.groupControlKaynakSunucu.Location = new System.Drawing.Point(10, 10);
            this.groupControlKaynakSunucu.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.groupControlKaynakSunucu.Name = "groupControlKaynakSunucu";
            this.groupControlKaynakSunucu.Size = new System.Drawing.Size(437, 253);
            this.groupControlKaynakSunucu.TabIndex = 9;
            this.groupControlKaynakSunucu.Text = "Kaynak Sunucu";
            // 
            // layoutControlKaynakSunucu
            // 
            this.layoutControlKaynakSunucu.Controls.Add(this.btnKaynakConnectionClear);
            this.layoutControlKaynakSunucu.Controls.Add(this.lblKaynakConnectionString);
            this.layoutControlKaynakSunucu.Controls.Add(this.btnKaynakConnectionTest);
            this.layoutControlKaynakSunucu.Controls.Add(this.txtKaynakPassword);
            this.layoutControlKaynakSunucu.Controls.Add(this.txtKaynakUserName);
            this.layoutControlKaynakSunucu.Controls.Add(this.txtKaynakVeritabani);
            this.layoutControlKaynakSunucu.Controls.Add(this.txtKaynakSunucu);
            this.layoutControlKaynakSunucu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlKaynakSunucu.Location = new System.Drawing.Point(2, 28);
            this.layoutControlKaynakSunucu.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.layoutControlKaynakSunucu.Name = "layoutControlKaynakSunucu";
            this.layoutControlKaynakSunucu.Root = this.layoutControlGroup1;
            this.layoutControlKaynakSunucu.Size = new System.Drawing.Size(433, 223);
            this.layoutControlKaynakSunucu.TabIndex = 0;
            this.layoutControlKaynakSunucu.Text = "layoutControl2";
            // 
            // btnKaynakConnectionClear
            // 
            this.btnKaynakConnectionClear.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnKaynakConnectionClear.ImageOptions.SvgImage")));
            this.btnKaynakConnectionClear.Location = new System.Drawing.Point(218, 142);
            this.btnKaynakConnectionClear.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnKaynakConnectionClear.Name = "btnKaynakConnectionClear";
            this.btnKaynakConnectionClear.Size = new System.Drawing.Size(205, 44);
            this.btnKaynakConnectionClear.StyleController = this.layoutControlKaynakSunucu;
            this.btnKaynakConnectionClear.TabIndex = 9;
            this.btnKaynakConnectionClear.Text = "Temizle";
            this.btnKaynakConnectionClear.Click += new System.EventHandler(this.btnKaynakConnectionClear_Click);
            // 
            // lblKaynakConnectionString
            // 
            this.lblKaynakConnectionString.Location = new System.Drawing.Point(10, 190);
            this.lblKaynakConnectionString.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.lblKaynakConnectionString.Name = "lblKaynakConnectionString";
            this.lblKaynakConnectionString.Size = new System.Drawing.Size(413, 16);
            this.lblKaynakConnectionString.StyleController = this.layoutControlKaynakSunucu;
            this.lblKaynakConnectionString.TabIndex = 9;
            // 
            // btnKaynakConnectionTest
            // 
            this.btnKaynakConnectionTest.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnKaynakConnectionTest.ImageOptions.SvgImage")));
            this.btnKaynakConnectionTest.Location = new System.Drawing.Point(10, 142);
            this.btnKaynakConnectionTest.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnKaynakConnectionTest.Name = "btnKaynakConnectionTest";
            this.btnKaynakConnectionTest.Size = new System.Drawing.Size(204, 44);
            this.btnKaynakConnectionTest.StyleController = this.layoutControlKaynakSunucu;
            this.btnKaynakConnectionTest.TabIndex = 13;
            this.btnKaynakConnectionTest.Text = "Bağlantı Testi Tap";
            this.btnKaynakConnectionTest.Click += new System.EventHandler(this.btnKaynakConnectionTest_Click);
            // 
            // txtKaynakPassword
            // 
            this.txtKaynakPassword.EditValue = "CHANGE_ME";
            this.txtKaynakPassword.Location = new System.Drawing.Point(218, 116);
            this.txtKaynakPassword.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.txtKaynakPassword.MenuManager = this.ribbon;
            this.txtKaynakPassword.Name = "txtKaynakPassword";
            this.txtKaynakPassword.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtKaynakPassword.Size = new System.Drawing.Size(205, 22);
            this.txtKaynakPassword.StyleController = this.layoutControlKaynakSunucu;
            this.txtKaynakPassword.TabIndex = 12;
            // 
            // txtKaynakUserName
            // 
            this.txtKaynakUserName.EditValue = "dbuser";
            this.txtKaynakUserName.Location = new System.Drawing.Point(10, 116);
            this.txtKaynakUserName.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.txtKaynakUserName.MenuManager = this.ribbon;
            this.txtKaynakUserName.Name = "txtKaynakUserName";
            this.txtKaynakUserName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtKaynakUserName.Size = new System.Drawing.Size(204, 22);
            this.txtKaynakUserName.StyleController = this.layoutControlKaynakSunucu;
            this.txtKaynakUserName.TabIndex = 11;
            // 
            // txtKaynakVeritabani
            // 
            this.txtKaynakVeritabani.EditValue = "MikroDB_V16_OrnekFirma";
            this.txtKaynakVeritabani.Location = new System.Drawing.Point(10, 72);
            this.txtKaynakVeritabani.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.txtKaynakVeritabani.MenuManager = this.ribbon;
            this.txtKaynakVeritabani.Name = "txtKaynakVeritabani";
            this.txtKaynakVeritabani.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtKaynakVeritabani.Size = new System.Drawing.Size(413, 22);
            this.txtKaynakVeritabani.StyleController = this.layoutControlKaynakSunucu;
            this.txtKaynakVeritabani.TabIndex = 10;
            // 
            // txtKaynakSunucu
            // 
            this.txtKaynakSunucu.EditValue = "203.0.113.10";
            this.txtKaynakSunucu.Location = new System.Drawing.Point(10, 28);
            this.txtKaynakSunucu.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.txtKaynakSunucu.MenuManager = this.ribbon;
            this.txtKaynakSunucu.Name = "txtKaynakSunucu";
            this.txtKaynakSunucu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtKaynakSunucu.Size = new System.Drawing.Size(413, 22);
            this.txtKaynakSunucu.StyleController = this.layoutControlKaynakSunucu;
            this.txtKaynakSunucu.TabIndex = 9;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem9});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(433, 223);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtKaynakSunucu;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(417, 44);
            this.layoutControlItem3.Text = "Sunucu IP";
            this.layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(59, 16);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtKaynakVeritabani;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 44);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(417, 44);
            this.layoutControlItem4.Text = "Veritabanı";
            this.layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(59, 16);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtKaynakUserName;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 88);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(208, 44);
            this.layoutControlItem5.Text = "UserName";
            this.layoutControlItem5.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(59, 16);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtKaynakPassword;
            this.layoutControlItem6.Location = new System.Drawing.Point(208, 88);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(209, 44);
            this.layoutControlItem6.Text = "Password";
            this.layoutControlItem6.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(59, 16);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.btnKaynakConnectionTest;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 132);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(208, 48);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.lblKaynakConnectionString;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 180);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(417, 27);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.btnKaynakConnectionClear;
            this.layoutControlItem9.Location = new System.Drawing.Point(208, 132);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(209, 48);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem16});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(955, 273);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.groupControlKaynakSunucu;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(441, 257);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.groupControlValtavoSunucu;
            this.layoutControlItem16.Location = new System.Drawing.Point(441, 0);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(498, 257);
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.gridControl.Location = new System.Drawing.Point(0, 0);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.gridControl.MenuManager = this.ribbon;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(978, 231);
            this.gridControl.TabIndex = 9;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.DetailHeight = 295;
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsView.ShowGroupPanel = false;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 468);
            this.xtraTabControl1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(980, 261);
            this.xtraTabControl1.TabIndex = 10;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.gridControl);
            this.xtraTabPage1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(978, 231);
            this.xtraTabPage1.Text = "xtraTabPage1";
            // 
            // frmtablotransfer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(980, 759);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.chcdoluolanlar);
            this.Controls.Add(this.txtkaynak);
            this.Controls.Add(this.txthedef);
            this.Controls.Add(this.ribbon);
            this.Name = "frmtablotransfer";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frmtablotransfer";
            this.Load += new System.EventHandler(this.frmtablotransfer_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chcdoluolanlar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txthedef.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtkaynak.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlValtavoSunucu)).EndInit();
            this.groupControlValtavoSunucu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtValtavoPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValtavoUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValtavoVeritabani.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValtavoSunucu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlKaynakSunucu)).EndInit();
            this.groupControlKaynakSunucu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlKaynakSunucu)).EndInit();
            this.layoutControlKaynakSunucu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtKaynakPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKaynakUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKaynakVeritabani.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKaynakSunucu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem btnViews;
        private DevExpress.XtraBars.BarButtonItem btnFonksiyon;
        private DevExpress.XtraBars.BarButtonItem btnTablo;
        private DevExpress.XtraBars.BarButtonItem btnTriger;
        private DevExpress.XtraBars.BarButtonItem btnSequences;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CheckEdit chcdoluolanlar;
        private DevExpress.XtraEditors.ButtonEdit txthedef;
        private DevExpress.XtraEditors.ButtonEdit txtkaynak;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.GroupControl groupControlKaynakSunucu;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControl layoutControlKaynakSunucu;
        private DevExpress.XtraEditors.ButtonEdit txtKaynakPassword;
        private DevExpress.XtraEditors.ButtonEdit txtKaynakUserName;
        private DevExpress.XtraEditors.ButtonEdit txtKaynakVeritabani;
        private DevExpress.XtraEditors.ButtonEdit txtKaynakSunucu;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.SimpleButton btnKaynakConnectionClear;
        private DevExpress.XtraEditors.LabelControl lblKaynakConnectionString;
        private DevExpress.XtraEditors.SimpleButton btnKaynakConnectionTest;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraEditors.GroupControl groupControlValtavoSunucu;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.SimpleButton btnValtavoConnectionClear;
        private DevExpress.XtraEditors.LabelControl lblValtavoConnectionString;
        private DevExpress.XtraEditors.SimpleButton btnValtavoConnectionTest;
        private DevExpress.XtraEditors.ButtonEdit txtValtavoPassword;
        private DevExpress.XtraEditors.ButtonEdit txtValtavoUserName;
        private DevExpress.XtraEditors.ButtonEdit txtValtavoVeritabani;
        private DevExpress.XtraEditors.ButtonEdit txtValtavoSunucu;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraBars.BarButtonItem btnSequenceList;
        private DevExpress.XtraBars.BarButtonItem btnSequenceAktar;
        private DevExpress.XtraBars.BarButtonItem btnTableList;
    }
}
