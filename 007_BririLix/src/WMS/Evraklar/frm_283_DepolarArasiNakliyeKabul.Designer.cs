namespace BririLix.WMS.Evraklar
{
    partial class frm_283_DepolarArasiNakliyeKabul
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_283_DepolarArasiNakliyeKabul));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.pageDepo = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.txtDepo = new DevExpress.XtraEditors.ButtonEdit();
            this.btnEvrak = new DevExpress.XtraEditors.ButtonEdit();
            this.btnDevam = new DevExpress.XtraEditors.SimpleButton();
            this.btnYeni = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.pagestok = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.txtProjeKodu = new DevExpress.XtraEditors.ButtonEdit();
            this.txtBeden = new DevExpress.XtraEditors.ButtonEdit();
            this.BtnEkle = new DevExpress.XtraEditors.SimpleButton();
            this.btnTemizle = new DevExpress.XtraEditors.SimpleButton();
            this.cmbBirim = new DevExpress.XtraEditors.ComboBoxEdit();
            this.clcMiktar = new DevExpress.XtraEditors.CalcEdit();
            this.txtLot = new DevExpress.XtraEditors.ButtonEdit();
            this.TxtParti = new DevExpress.XtraEditors.ButtonEdit();
            this.TxtStokAdi = new DevExpress.XtraEditors.ButtonEdit();
            this.txtStokKodu = new DevExpress.XtraEditors.ButtonEdit();
            this.txtRenk = new DevExpress.XtraEditors.ButtonEdit();
            this.txtSerino = new DevExpress.XtraEditors.ButtonEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lytParti = new DevExpress.XtraLayout.LayoutControlItem();
            this.lytLot = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lytRenk = new DevExpress.XtraLayout.LayoutControlItem();
            this.lytBeden = new DevExpress.XtraLayout.LayoutControlItem();
            this.lytproje = new DevExpress.XtraLayout.LayoutControlItem();
            this.lytserino = new DevExpress.XtraLayout.LayoutControlItem();
            this.pageevrak = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.btnKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.btnSatirSil = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.pagesiparis = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl5 = new DevExpress.XtraLayout.LayoutControl();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.pageevrakaciklaması = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl6 = new DevExpress.XtraLayout.LayoutControl();
            this.txtaciklama10 = new DevExpress.XtraEditors.TextEdit();
            this.txtaciklama9 = new DevExpress.XtraEditors.TextEdit();
            this.txtaciklama8 = new DevExpress.XtraEditors.TextEdit();
            this.txtaciklama7 = new DevExpress.XtraEditors.TextEdit();
            this.txtaciklama6 = new DevExpress.XtraEditors.TextEdit();
            this.txtaciklama5 = new DevExpress.XtraEditors.TextEdit();
            this.txtaciklama4 = new DevExpress.XtraEditors.TextEdit();
            this.txtaciklama3 = new DevExpress.XtraEditors.TextEdit();
            this.txtaciklama2 = new DevExpress.XtraEditors.TextEdit();
            this.txtaciklama1 = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.pageDepo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDepo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEvrak.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.pagestok.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtProjeKodu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBeden.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBirim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clcMiktar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLot.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtParti.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtStokAdi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStokKodu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRenk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSerino.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytParti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytLot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytRenk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytBeden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytproje)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytserino)).BeginInit();
            this.pageevrak.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
            this.layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            this.pagesiparis.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).BeginInit();
            this.layoutControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            this.pageevrakaciklaması.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl6)).BeginInit();
            this.layoutControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtaciklama10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtaciklama9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtaciklama8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtaciklama7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtaciklama6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtaciklama5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtaciklama4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtaciklama3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtaciklama2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtaciklama1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.xtraTabControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(356, 441);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(12, 12);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.pageDepo;
            this.xtraTabControl1.Size = new System.Drawing.Size(332, 417);
            this.xtraTabControl1.TabIndex = 4;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pageDepo,
            this.pagestok,
            this.pageevrak,
            this.pagesiparis,
            this.pageevrakaciklaması});
            // 
            // pageDepo
            // 
            this.pageDepo.Controls.Add(this.layoutControl2);
            this.pageDepo.Name = "pageDepo";
            this.pageDepo.Size = new System.Drawing.Size(330, 387);
            this.pageDepo.Text = "Depo";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.txtDepo);
            this.layoutControl2.Controls.Add(this.btnEvrak);
            this.layoutControl2.Controls.Add(this.btnDevam);
            this.layoutControl2.Controls.Add(this.btnYeni);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(330, 387);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // txtDepo
            // 
            this.txtDepo.Location = new System.Drawing.Point(37, 2);
            this.txtDepo.Name = "txtDepo";
            this.txtDepo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtDepo.Size = new System.Drawing.Size(291, 22);
            this.txtDepo.StyleController = this.layoutControl2;
            this.txtDepo.TabIndex = 17;
            this.txtDepo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtDepo_ButtonClick);
            this.txtDepo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDepo_KeyDown);
            // 
            // btnEvrak
            // 
            this.btnEvrak.Location = new System.Drawing.Point(37, 28);
            this.btnEvrak.Name = "btnEvrak";
            this.btnEvrak.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnEvrak.Size = new System.Drawing.Size(291, 22);
            this.btnEvrak.StyleController = this.layoutControl2;
            this.btnEvrak.TabIndex = 16;
            this.btnEvrak.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnEvrak_ButtonClick);
            this.btnEvrak.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnEvrak_KeyDown);
            // 
            // btnDevam
            // 
            this.btnDevam.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDevam.ImageOptions.SvgImage")));
            this.btnDevam.Location = new System.Drawing.Point(145, 54);
            this.btnDevam.Name = "btnDevam";
            this.btnDevam.Size = new System.Drawing.Size(183, 44);
            this.btnDevam.StyleController = this.layoutControl2;
            this.btnDevam.TabIndex = 15;
            this.btnDevam.Text = "Devam";
            this.btnDevam.Click += new System.EventHandler(this.btnDevam_Click);
            // 
            // btnYeni
            // 
            this.btnYeni.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnYeni.ImageOptions.SvgImage")));
            this.btnYeni.Location = new System.Drawing.Point(2, 54);
            this.btnYeni.Name = "btnYeni";
            this.btnYeni.Size = new System.Drawing.Size(139, 44);
            this.btnYeni.StyleController = this.layoutControl2;
            this.btnYeni.TabIndex = 14;
            this.btnYeni.Text = "Yeni";
            this.btnYeni.Click += new System.EventHandler(this.btnYeni_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.layoutControlItem2,
            this.layoutControlItem3});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(330, 387);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 100);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(330, 287);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.btnYeni;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(143, 48);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.btnDevam;
            this.layoutControlItem13.Location = new System.Drawing.Point(143, 52);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(187, 48);
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btnEvrak;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(330, 26);
            this.layoutControlItem2.Text = "Evrak";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(32, 16);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtDepo;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(330, 26);
            this.layoutControlItem3.Text = "Depo";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(32, 16);
            // 
            // pagestok
            // 
            this.pagestok.Controls.Add(this.layoutControl3);
            this.pagestok.Name = "pagestok";
            this.pagestok.Size = new System.Drawing.Size(330, 387);
            this.pagestok.Text = "Stok";
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.txtProjeKodu);
            this.layoutControl3.Controls.Add(this.txtBeden);
            this.layoutControl3.Controls.Add(this.BtnEkle);
            this.layoutControl3.Controls.Add(this.btnTemizle);
            this.layoutControl3.Controls.Add(this.cmbBirim);
            this.layoutControl3.Controls.Add(this.clcMiktar);
            this.layoutControl3.Controls.Add(this.txtLot);
            this.layoutControl3.Controls.Add(this.TxtParti);
            this.layoutControl3.Controls.Add(this.TxtStokAdi);
            this.layoutControl3.Controls.Add(this.txtStokKodu);
            this.layoutControl3.Controls.Add(this.txtRenk);
            this.layoutControl3.Controls.Add(this.txtSerino);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(0, 0);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup2;
            this.layoutControl3.Size = new System.Drawing.Size(330, 387);
            this.layoutControl3.TabIndex = 0;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // txtProjeKodu
            // 
            this.txtProjeKodu.Location = new System.Drawing.Point(72, 2);
            this.txtProjeKodu.Name = "txtProjeKodu";
            this.txtProjeKodu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtProjeKodu.Size = new System.Drawing.Size(256, 22);
            this.txtProjeKodu.StyleController = this.layoutControl3;
            this.txtProjeKodu.TabIndex = 16;
            this.txtProjeKodu.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtProjeKodu_ButtonClick);
            // 
            // txtBeden
            // 
            this.txtBeden.Enabled = false;
            this.txtBeden.Location = new System.Drawing.Point(167, 106);
            this.txtBeden.Name = "txtBeden";
            this.txtBeden.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtBeden.Size = new System.Drawing.Size(161, 22);
            this.txtBeden.StyleController = this.layoutControl3;
            this.txtBeden.TabIndex = 15;
            // 
            // BtnEkle
            // 
            this.BtnEkle.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BtnEkle.ImageOptions.SvgImage")));
            this.BtnEkle.Location = new System.Drawing.Point(167, 184);
            this.BtnEkle.Name = "BtnEkle";
            this.BtnEkle.Size = new System.Drawing.Size(161, 44);
            this.BtnEkle.StyleController = this.layoutControl3;
            this.BtnEkle.TabIndex = 11;
            this.BtnEkle.Text = "Ekle";
            this.BtnEkle.Click += new System.EventHandler(this.BtnEkle_Click);
            // 
            // btnTemizle
            // 
            this.btnTemizle.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnTemizle.ImageOptions.SvgImage")));
            this.btnTemizle.Location = new System.Drawing.Point(2, 184);
            this.btnTemizle.Name = "btnTemizle";
            this.btnTemizle.Size = new System.Drawing.Size(161, 44);
            this.btnTemizle.StyleController = this.layoutControl3;
            this.btnTemizle.TabIndex = 10;
            this.btnTemizle.Text = "Temizle";
            this.btnTemizle.Click += new System.EventHandler(this.btnTemizle_Click);
            // 
            // cmbBirim
            // 
            this.cmbBirim.Location = new System.Drawing.Point(237, 158);
            this.cmbBirim.Name = "cmbBirim";
            this.cmbBirim.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBirim.Size = new System.Drawing.Size(91, 22);
            this.cmbBirim.StyleController = this.layoutControl3;
            this.cmbBirim.TabIndex = 9;
            // 
            // clcMiktar
            // 
            this.clcMiktar.Location = new System.Drawing.Point(72, 158);
            this.clcMiktar.Name = "clcMiktar";
            this.clcMiktar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.clcMiktar.Size = new System.Drawing.Size(91, 22);
            this.clcMiktar.StyleController = this.layoutControl3;
            this.clcMiktar.TabIndex = 8;
            this.clcMiktar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.clcMiktar_KeyDown);
            // 
            // txtLot
            // 
            this.txtLot.Location = new System.Drawing.Point(167, 132);
            this.txtLot.Name = "txtLot";
            this.txtLot.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtLot.Size = new System.Drawing.Size(161, 22);
            this.txtLot.StyleController = this.layoutControl3;
            this.txtLot.TabIndex = 7;
            // 
            // TxtParti
            // 
            this.TxtParti.Location = new System.Drawing.Point(72, 132);
            this.TxtParti.Name = "TxtParti";
            this.TxtParti.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtParti.Size = new System.Drawing.Size(91, 22);
            this.TxtParti.StyleController = this.layoutControl3;
            this.TxtParti.TabIndex = 6;
            this.TxtParti.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtparti_ButtonClick);
            // 
            // TxtStokAdi
            // 
            this.TxtStokAdi.Location = new System.Drawing.Point(72, 54);
            this.TxtStokAdi.Name = "TxtStokAdi";
            this.TxtStokAdi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtStokAdi.Size = new System.Drawing.Size(256, 22);
            this.TxtStokAdi.StyleController = this.layoutControl3;
            this.TxtStokAdi.TabIndex = 5;
            this.TxtStokAdi.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtstokadi_ButtonClick);
            this.TxtStokAdi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtstokadi_KeyDown);
            // 
            // txtStokKodu
            // 
            this.txtStokKodu.Location = new System.Drawing.Point(72, 28);
            this.txtStokKodu.Name = "txtStokKodu";
            this.txtStokKodu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtStokKodu.Size = new System.Drawing.Size(256, 22);
            this.txtStokKodu.StyleController = this.layoutControl3;
            this.txtStokKodu.TabIndex = 4;
            this.txtStokKodu.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtstokkodu_ButtonClick);
            this.txtStokKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtstokkodu_KeyDown);
            // 
            // txtRenk
            // 
            this.txtRenk.Enabled = false;
            this.txtRenk.Location = new System.Drawing.Point(72, 106);
            this.txtRenk.Name = "txtRenk";
            this.txtRenk.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtRenk.Size = new System.Drawing.Size(91, 22);
            this.txtRenk.StyleController = this.layoutControl3;
            this.txtRenk.TabIndex = 13;
            // 
            // txtSerino
            // 
            this.txtSerino.Location = new System.Drawing.Point(72, 80);
            this.txtSerino.Name = "txtSerino";
            this.txtSerino.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtSerino.Size = new System.Drawing.Size(256, 22);
            this.txtSerino.StyleController = this.layoutControl3;
            this.txtSerino.TabIndex = 21;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem14,
            this.emptySpaceItem2,
            this.layoutControlItem15,
            this.lytParti,
            this.lytLot,
            this.layoutControlItem18,
            this.layoutControlItem19,
            this.layoutControlItem20,
            this.layoutControlItem21,
            this.lytRenk,
            this.lytBeden,
            this.lytproje,
            this.lytserino});
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(330, 387);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.txtStokKodu;
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(330, 26);
            this.layoutControlItem14.Text = "Stok Kodu";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(67, 16);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 230);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(330, 157);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.TxtStokAdi;
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(330, 26);
            this.layoutControlItem15.Text = "Stok Adi";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(67, 16);
            // 
            // lytParti
            // 
            this.lytParti.Control = this.TxtParti;
            this.lytParti.Location = new System.Drawing.Point(0, 130);
            this.lytParti.Name = "lytParti";
            this.lytParti.Size = new System.Drawing.Size(165, 26);
            this.lytParti.Text = "Parti Lot";
            this.lytParti.TextSize = new System.Drawing.Size(67, 16);
            // 
            // lytLot
            // 
            this.lytLot.Control = this.txtLot;
            this.lytLot.Location = new System.Drawing.Point(165, 130);
            this.lytLot.Name = "lytLot";
            this.lytLot.Size = new System.Drawing.Size(165, 26);
            this.lytLot.TextSize = new System.Drawing.Size(0, 0);
            this.lytLot.TextVisible = false;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.clcMiktar;
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 156);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(165, 26);
            this.layoutControlItem18.Text = "Miktar";
            this.layoutControlItem18.TextSize = new System.Drawing.Size(67, 16);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.cmbBirim;
            this.layoutControlItem19.Location = new System.Drawing.Point(165, 156);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(165, 26);
            this.layoutControlItem19.Text = "Birimi";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(67, 16);
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.btnTemizle;
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 182);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(165, 48);
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextVisible = false;
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.BtnEkle;
            this.layoutControlItem21.Location = new System.Drawing.Point(165, 182);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(165, 48);
            this.layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem21.TextVisible = false;
            // 
            // lytRenk
            // 
            this.lytRenk.Control = this.txtRenk;
            this.lytRenk.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lytRenk.CustomizationFormText = "Renk Beden";
            this.lytRenk.Location = new System.Drawing.Point(0, 104);
            this.lytRenk.Name = "lytRenk";
            this.lytRenk.Size = new System.Drawing.Size(165, 26);
            this.lytRenk.Text = "Renk Beden";
            this.lytRenk.TextSize = new System.Drawing.Size(67, 16);
            // 
            // lytBeden
            // 
            this.lytBeden.Control = this.txtBeden;
            this.lytBeden.Location = new System.Drawing.Point(165, 104);
            this.lytBeden.Name = "lytBeden";
            this.lytBeden.Size = new System.Drawing.Size(165, 26);
            this.lytBeden.TextSize = new System.Drawing.Size(0, 0);
            this.lytBeden.TextVisible = false;
            // 
            // lytproje
            // 
            this.lytproje.Control = this.txtProjeKodu;
            this.lytproje.Location = new System.Drawing.Point(0, 0);
            this.lytproje.Name = "lytproje";
            this.lytproje.Size = new System.Drawing.Size(330, 26);
            this.lytproje.Text = "Proje";
            this.lytproje.TextSize = new System.Drawing.Size(67, 16);
            // 
            // lytserino
            // 
            this.lytserino.Control = this.txtSerino;
            this.lytserino.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lytserino.CustomizationFormText = "Serino";
            this.lytserino.Location = new System.Drawing.Point(0, 78);
            this.lytserino.Name = "lytserino";
            this.lytserino.Size = new System.Drawing.Size(330, 26);
            this.lytserino.Text = "Serino";
            this.lytserino.TextSize = new System.Drawing.Size(67, 16);
            // 
            // pageevrak
            // 
            this.pageevrak.Controls.Add(this.layoutControl4);
            this.pageevrak.Name = "pageevrak";
            this.pageevrak.Size = new System.Drawing.Size(330, 387);
            this.pageevrak.Text = "Evrak";
            // 
            // layoutControl4
            // 
            this.layoutControl4.Controls.Add(this.btnKaydet);
            this.layoutControl4.Controls.Add(this.btnSatirSil);
            this.layoutControl4.Controls.Add(this.gridControl1);
            this.layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl4.Location = new System.Drawing.Point(0, 0);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.Root = this.layoutControlGroup3;
            this.layoutControl4.Size = new System.Drawing.Size(330, 387);
            this.layoutControl4.TabIndex = 0;
            this.layoutControl4.Text = "layoutControl4";
            // 
            // btnKaydet
            // 
            this.btnKaydet.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnKaydet.ImageOptions.SvgImage")));
            this.btnKaydet.Location = new System.Drawing.Point(166, 331);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(152, 44);
            this.btnKaydet.StyleController = this.layoutControl4;
            this.btnKaydet.TabIndex = 6;
            this.btnKaydet.Text = "Kaydet";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // btnSatirSil
            // 
            this.btnSatirSil.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSatirSil.ImageOptions.SvgImage")));
            this.btnSatirSil.Location = new System.Drawing.Point(12, 331);
            this.btnSatirSil.Name = "btnSatirSil";
            this.btnSatirSil.Size = new System.Drawing.Size(150, 44);
            this.btnSatirSil.StyleController = this.layoutControl4;
            this.btnSatirSil.TabIndex = 5;
            this.btnSatirSil.Text = "Satir Sil";
            this.btnSatirSil.Click += new System.EventHandler(this.btnSatirSil_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.Location = new System.Drawing.Point(12, 12);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(306, 315);
            this.gridControl1.TabIndex = 4;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem22,
            this.layoutControlItem23,
            this.layoutControlItem24});
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(330, 387);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.gridControl1;
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(310, 319);
            this.layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem22.TextVisible = false;
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.btnSatirSil;
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 319);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(154, 48);
            this.layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem23.TextVisible = false;
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.btnKaydet;
            this.layoutControlItem24.Location = new System.Drawing.Point(154, 319);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(156, 48);
            this.layoutControlItem24.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem24.TextVisible = false;
            // 
            // pagesiparis
            // 
            this.pagesiparis.Controls.Add(this.layoutControl5);
            this.pagesiparis.Name = "pagesiparis";
            this.pagesiparis.Size = new System.Drawing.Size(330, 387);
            this.pagesiparis.Text = "Siparis";
            // 
            // layoutControl5
            // 
            this.layoutControl5.Controls.Add(this.gridControl2);
            this.layoutControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl5.Location = new System.Drawing.Point(0, 0);
            this.layoutControl5.Name = "layoutControl5";
            this.layoutControl5.Root = this.layoutControlGroup4;
            this.layoutControl5.Size = new System.Drawing.Size(330, 387);
            this.layoutControl5.TabIndex = 0;
            this.layoutControl5.Text = "layoutControl5";
            // 
            // gridControl2
            // 
            this.gridControl2.Location = new System.Drawing.Point(12, 12);
            this.gridControl2.MainView = this.gridView2;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(306, 363);
            this.gridControl2.TabIndex = 4;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.gridControl2;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem25});
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(330, 387);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.gridControl2;
            this.layoutControlItem25.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(310, 367);
            this.layoutControlItem25.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem25.TextVisible = false;
            // 
            // pageevrakaciklaması
            // 
            this.pageevrakaciklaması.Controls.Add(this.layoutControl6);
            this.pageevrakaciklaması.Name = "pageevrakaciklaması";
            this.pageevrakaciklaması.Size = new System.Drawing.Size(330, 387);
            this.pageevrakaciklaması.Text = "Evrak Aciklaması";
            // 
            // layoutControl6
            // 
            this.layoutControl6.Controls.Add(this.txtaciklama10);
            this.layoutControl6.Controls.Add(this.txtaciklama9);
            this.layoutControl6.Controls.Add(this.txtaciklama8);
            this.layoutControl6.Controls.Add(this.txtaciklama7);
            this.layoutControl6.Controls.Add(this.txtaciklama6);
            this.layoutControl6.Controls.Add(this.txtaciklama5);
            this.layoutControl6.Controls.Add(this.txtaciklama4);
            this.layoutControl6.Controls.Add(this.txtaciklama3);
            this.layoutControl6.Controls.Add(this.txtaciklama2);
            this.layoutControl6.Controls.Add(this.txtaciklama1);
            this.layoutControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl6.Location = new System.Drawing.Point(0, 0);
            this.layoutControl6.Name = "layoutControl6";
            this.layoutControl6.Root = this.layoutControlGroup5;
            this.layoutControl6.Size = new System.Drawing.Size(330, 387);
            this.layoutControl6.TabIndex = 0;
            this.layoutControl6.Text = "layoutControl6";
            // 
            // txtaciklama10
            // 
            this.txtaciklama10.Location = new System.Drawing.Point(84, 246);
            this.txtaciklama10.Name = "txtaciklama10";
            this.txtaciklama10.Size = new System.Drawing.Size(234, 22);
            this.txtaciklama10.StyleController = this.layoutControl6;
            this.txtaciklama10.TabIndex = 13;
            // 
            // txtaciklama9
            // 
            this.txtaciklama9.Location = new System.Drawing.Point(84, 220);
            this.txtaciklama9.Name = "txtaciklama9";
            this.txtaciklama9.Size = new System.Drawing.Size(234, 22);
            this.txtaciklama9.StyleController = this.layoutControl6;
            this.txtaciklama9.TabIndex = 12;
            // 
            // txtaciklama8
            // 
            this.txtaciklama8.Location = new System.Drawing.Point(84, 194);
            this.txtaciklama8.Name = "txtaciklama8";
            this.txtaciklama8.Size = new System.Drawing.Size(234, 22);
            this.txtaciklama8.StyleController = this.layoutControl6;
            this.txtaciklama8.TabIndex = 11;
            // 
            // txtaciklama7
            // 
            this.txtaciklama7.Location = new System.Drawing.Point(84, 168);
            this.txtaciklama7.Name = "txtaciklama7";
            this.txtaciklama7.Size = new System.Drawing.Size(234, 22);
            this.txtaciklama7.StyleController = this.layoutControl6;
            this.txtaciklama7.TabIndex = 10;
            // 
            // txtaciklama6
            // 
            this.txtaciklama6.Location = new System.Drawing.Point(84, 142);
            this.txtaciklama6.Name = "txtaciklama6";
            this.txtaciklama6.Size = new System.Drawing.Size(234, 22);
            this.txtaciklama6.StyleController = this.layoutControl6;
            this.txtaciklama6.TabIndex = 9;
            // 
            // txtaciklama5
            // 
            this.txtaciklama5.Location = new System.Drawing.Point(84, 116);
            this.txtaciklama5.Name = "txtaciklama5";
            this.txtaciklama5.Size = new System.Drawing.Size(234, 22);
            this.txtaciklama5.StyleController = this.layoutControl6;
            this.txtaciklama5.TabIndex = 8;
            // 
            // txtaciklama4
            // 
            this.txtaciklama4.Location = new System.Drawing.Point(84, 90);
            this.txtaciklama4.Name = "txtaciklama4";
            this.txtaciklama4.Size = new System.Drawing.Size(234, 22);
            this.txtaciklama4.StyleController = this.layoutControl6;
            this.txtaciklama4.TabIndex = 7;
            // 
            // txtaciklama3
            // 
            this.txtaciklama3.Location = new System.Drawing.Point(84, 64);
            this.txtaciklama3.Name = "txtaciklama3";
            this.txtaciklama3.Size = new System.Drawing.Size(234, 22);
            this.txtaciklama3.StyleController = this.layoutControl6;
            this.txtaciklama3.TabIndex = 6;
            // 
            // txtaciklama2
            // 
            this.txtaciklama2.Location = new System.Drawing.Point(84, 38);
            this.txtaciklama2.Name = "txtaciklama2";
            this.txtaciklama2.Size = new System.Drawing.Size(234, 22);
            this.txtaciklama2.StyleController = this.layoutControl6;
            this.txtaciklama2.TabIndex = 5;
            // 
            // txtaciklama1
            // 
            this.txtaciklama1.Location = new System.Drawing.Point(84, 12);
            this.txtaciklama1.Name = "txtaciklama1";
            this.txtaciklama1.Size = new System.Drawing.Size(234, 22);
            this.txtaciklama1.StyleController = this.layoutControl6;
            this.txtaciklama1.TabIndex = 4;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem26,
            this.emptySpaceItem3,
            this.layoutControlItem27,
            this.layoutControlItem28,
            this.layoutControlItem29,
            this.layoutControlItem30,
            this.layoutControlItem31,
            this.layoutControlItem32,
            this.layoutControlItem33,
            this.layoutControlItem34,
            this.layoutControlItem35});
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(330, 387);
            this.layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.txtaciklama1;
            this.layoutControlItem26.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(310, 26);
            this.layoutControlItem26.Text = "Açıklama 1";
            this.layoutControlItem26.TextSize = new System.Drawing.Size(69, 16);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 260);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(310, 107);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.txtaciklama2;
            this.layoutControlItem27.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(310, 26);
            this.layoutControlItem27.Text = "Açıklama 2";
            this.layoutControlItem27.TextSize = new System.Drawing.Size(69, 16);
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.txtaciklama3;
            this.layoutControlItem28.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(310, 26);
            this.layoutControlItem28.Text = "Açıklama 3";
            this.layoutControlItem28.TextSize = new System.Drawing.Size(69, 16);
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.txtaciklama4;
            this.layoutControlItem29.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(310, 26);
            this.layoutControlItem29.Text = "Açıklama 4";
            this.layoutControlItem29.TextSize = new System.Drawing.Size(69, 16);
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.txtaciklama5;
            this.layoutControlItem30.Location = new System.Drawing.Point(0, 104);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(310, 26);
            this.layoutControlItem30.Text = "Açıklama 5";
            this.layoutControlItem30.TextSize = new System.Drawing.Size(69, 16);
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.txtaciklama6;
            this.layoutControlItem31.Location = new System.Drawing.Point(0, 130);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(310, 26);
            this.layoutControlItem31.Text = "Açıklama 6";
            this.layoutControlItem31.TextSize = new System.Drawing.Size(69, 16);
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Control = this.txtaciklama7;
            this.layoutControlItem32.Location = new System.Drawing.Point(0, 156);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(310, 26);
            this.layoutControlItem32.Text = "Açıklama 7";
            this.layoutControlItem32.TextSize = new System.Drawing.Size(69, 16);
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.Control = this.txtaciklama8;
            this.layoutControlItem33.Location = new System.Drawing.Point(0, 182);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(310, 26);
            this.layoutControlItem33.Text = "Açıklama 8";
            this.layoutControlItem33.TextSize = new System.Drawing.Size(69, 16);
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.Control = this.txtaciklama9;
            this.layoutControlItem34.Location = new System.Drawing.Point(0, 208);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(310, 26);
            this.layoutControlItem34.Text = "Açıklama 9";
            this.layoutControlItem34.TextSize = new System.Drawing.Size(69, 16);
            // 
            // layoutControlItem35
            // 
            this.layoutControlItem35.Control = this.txtaciklama10;
            this.layoutControlItem35.Location = new System.Drawing.Point(0, 234);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Size = new System.Drawing.Size(310, 26);
            this.layoutControlItem35.Text = "Açıklama 10";
            this.layoutControlItem35.TextSize = new System.Drawing.Size(69, 16);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(356, 441);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.xtraTabControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(336, 421);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // frm_283_DepolarArasiNakliyeKabul
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(356, 441);
            this.Controls.Add(this.layoutControl1);
            this.KeyPreview = true;
            this.Name = "frm_283_DepolarArasiNakliyeKabul";
            this.Text = "frm_283_DepolarArasiNakliyeKabul";
            this.Load += new System.EventHandler(this.frm_283_DepolarArasiNakliyeKabul_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.pageDepo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDepo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEvrak.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.pagestok.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtProjeKodu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBeden.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBirim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clcMiktar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLot.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtParti.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtStokAdi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStokKodu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRenk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSerino.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytParti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytLot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytRenk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytBeden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytproje)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytserino)).EndInit();
            this.pageevrak.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            this.layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            this.pagesiparis.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).EndInit();
            this.layoutControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            this.pageevrakaciklaması.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl6)).EndInit();
            this.layoutControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtaciklama10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtaciklama9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtaciklama8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtaciklama7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtaciklama6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtaciklama5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtaciklama4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtaciklama3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtaciklama2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtaciklama1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage pageDepo;
        private DevExpress.XtraTab.XtraTabPage pagestok;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraTab.XtraTabPage pageevrak;
        private DevExpress.XtraTab.XtraTabPage pageevrakaciklaması;
        private DevExpress.XtraTab.XtraTabPage pagesiparis;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SimpleButton btnDevam;
        private DevExpress.XtraEditors.SimpleButton btnYeni;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraEditors.ButtonEdit TxtStokAdi;
        private DevExpress.XtraEditors.ButtonEdit txtStokKodu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.ButtonEdit txtLot;
        private DevExpress.XtraEditors.ButtonEdit TxtParti;
        private DevExpress.XtraLayout.LayoutControlItem lytParti;
        private DevExpress.XtraLayout.LayoutControlItem lytLot;
        private DevExpress.XtraEditors.SimpleButton BtnEkle;
        private DevExpress.XtraEditors.SimpleButton btnTemizle;
        private DevExpress.XtraEditors.ComboBoxEdit cmbBirim;
        private DevExpress.XtraEditors.CalcEdit clcMiktar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraEditors.SimpleButton btnKaydet;
        private DevExpress.XtraEditors.SimpleButton btnSatirSil;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControl layoutControl6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraEditors.TextEdit txtaciklama10;
        private DevExpress.XtraEditors.TextEdit txtaciklama9;
        private DevExpress.XtraEditors.TextEdit txtaciklama8;
        private DevExpress.XtraEditors.TextEdit txtaciklama7;
        private DevExpress.XtraEditors.TextEdit txtaciklama6;
        private DevExpress.XtraEditors.TextEdit txtaciklama5;
        private DevExpress.XtraEditors.TextEdit txtaciklama4;
        private DevExpress.XtraEditors.TextEdit txtaciklama3;
        private DevExpress.XtraEditors.TextEdit txtaciklama2;
        private DevExpress.XtraEditors.TextEdit txtaciklama1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraEditors.ButtonEdit txtRenk;
        private DevExpress.XtraLayout.LayoutControlItem lytRenk;
        private DevExpress.XtraEditors.ButtonEdit txtBeden;
        private DevExpress.XtraLayout.LayoutControlItem lytBeden;
        private DevExpress.XtraEditors.ButtonEdit txtProjeKodu;
        private DevExpress.XtraLayout.LayoutControlItem lytproje;
        private DevExpress.XtraEditors.ButtonEdit txtSerino;
        private DevExpress.XtraLayout.LayoutControlItem lytserino;
        private DevExpress.XtraEditors.ButtonEdit btnEvrak;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.ButtonEdit txtDepo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
    }
}
