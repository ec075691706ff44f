namespace BririLix.WMS.Evraklar
{
    partial class frm_142_Sayım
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_142_Sayım));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.pagegiris = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.spnevraksira = new DevExpress.XtraEditors.SpinEdit();
            this.Depo = new BririLix.UserControl.UC_ButtonEdit();
            this.dtsayimTarihi = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.pagestok = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.lblOrjinalMiktar = new DevExpress.XtraEditors.LabelControl();
            this.lblOrjinalBirim = new DevExpress.XtraEditors.LabelControl();
            this.dtsonKullanimTarihi = new DevExpress.XtraEditors.DateEdit();
            this.lblPaletDetay = new DevExpress.XtraEditors.LabelControl();
            this.txtSeriNo = new DevExpress.XtraEditors.TextEdit();
            this.lblPaletbarkodu = new DevExpress.XtraEditors.LabelControl();
            this.txtBeden = new DevExpress.XtraEditors.ButtonEdit();
            this.txtRenk = new DevExpress.XtraEditors.ButtonEdit();
            this.lblbarkod = new DevExpress.XtraEditors.LabelControl();
            this.btnEkle = new DevExpress.XtraEditors.SimpleButton();
            this.btnTemizle = new DevExpress.XtraEditors.SimpleButton();
            this.chcEkle = new DevExpress.XtraEditors.CheckEdit();
            this.lblsatirsayisi = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.cmBirim = new DevExpress.XtraEditors.ComboBoxEdit();
            this.clcMiktar = new DevExpress.XtraEditors.CalcEdit();
            this.TxtLot = new DevExpress.XtraEditors.SpinEdit();
            this.TxtParti = new DevExpress.XtraEditors.ButtonEdit();
            this.TxtStokAdi = new DevExpress.XtraEditors.ButtonEdit();
            this.TxtStok = new DevExpress.XtraEditors.ButtonEdit();
            this.TxtLokasyon = new DevExpress.XtraEditors.ButtonEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lytLokasyon = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lytParti = new DevExpress.XtraLayout.LayoutControlItem();
            this.lytLot = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lytRenk = new DevExpress.XtraLayout.LayoutControlItem();
            this.lytBeden = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lytSerino = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lytSonKullanim = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.pageEvrak = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnKaydet = new System.Windows.Forms.ToolStrip();
            this.btnSatirSil = new System.Windows.Forms.ToolStripButton();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.chcMixPalet = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.pagegiris.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spnevraksira.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtsayimTarihi.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtsayimTarihi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            this.pagestok.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtsonKullanimTarihi.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtsonKullanimTarihi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSeriNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBeden.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRenk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chcEkle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmBirim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clcMiktar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLot.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtParti.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtStokAdi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtStok.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLokasyon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytLokasyon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytParti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytLot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytRenk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytBeden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytSerino)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytSonKullanim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            this.pageEvrak.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
            this.layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.btnKaydet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chcMixPalet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.xtraTabControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(321, 406);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(2, 2);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.pagegiris;
            this.xtraTabControl1.Size = new System.Drawing.Size(317, 402);
            this.xtraTabControl1.TabIndex = 4;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pagegiris,
            this.pagestok,
            this.pageEvrak});
            // 
            // pagegiris
            // 
            this.pagegiris.Controls.Add(this.layoutControl2);
            this.pagegiris.Name = "pagegiris";
            this.pagegiris.Size = new System.Drawing.Size(315, 372);
            this.pagegiris.Text = "Giriş";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.spnevraksira);
            this.layoutControl2.Controls.Add(this.Depo);
            this.layoutControl2.Controls.Add(this.dtsayimTarihi);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(383, 0, 812, 500);
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(315, 372);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // spnevraksira
            // 
            this.spnevraksira.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spnevraksira.Enabled = false;
            this.spnevraksira.Location = new System.Drawing.Point(87, 64);
            this.spnevraksira.Name = "spnevraksira";
            this.spnevraksira.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spnevraksira.Size = new System.Drawing.Size(216, 24);
            this.spnevraksira.StyleController = this.layoutControl2;
            this.spnevraksira.TabIndex = 6;
            // 
            // Depo
            // 
            this.Depo.Aciklama = null;
            this.Depo.AramaTipi = ReelClassLibrary.ORTAK.ENUM.ARAMATIPLERI.KOD;
            this.Depo.baglanti = null;
            this.Depo.Kod = null;
            this.Depo.Location = new System.Drawing.Point(87, 38);
            this.Depo.MenuNo = 0;
            this.Depo.Name = "Depo";
            this.Depo.Size = new System.Drawing.Size(216, 22);
            this.Depo.TabIndex = 5;
            this.Depo.TabloAdi = default(ReelClassLibrary.ORTAK.ENUM.TABLO_DOSYANO);
            this.Depo.UserGroupID = 0;
            this.Depo.UserID = 0;
            this.Depo.Selected += new System.EventHandler(this.Depo_Selected);
            this.Depo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Depo_KeyDown);
            // 
            // dtsayimTarihi
            // 
            this.dtsayimTarihi.EditValue = null;
            this.dtsayimTarihi.Location = new System.Drawing.Point(87, 12);
            this.dtsayimTarihi.Name = "dtsayimTarihi";
            this.dtsayimTarihi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtsayimTarihi.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtsayimTarihi.Size = new System.Drawing.Size(216, 22);
            this.dtsayimTarihi.StyleController = this.layoutControl2;
            this.dtsayimTarihi.TabIndex = 4;
            this.dtsayimTarihi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtsayimTarihi_KeyDown);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.emptySpaceItem1,
            this.layoutControlItem3,
            this.layoutControlItem4});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(315, 372);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.dtsayimTarihi;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(295, 26);
            this.layoutControlItem2.Text = "Sayim Tarihi";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(72, 16);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 80);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(295, 272);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.Depo;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(295, 26);
            this.layoutControlItem3.Text = "Depo";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(72, 16);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.spnevraksira;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(295, 28);
            this.layoutControlItem4.Text = "Evrak Sira";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(72, 16);
            // 
            // pagestok
            // 
            this.pagestok.Controls.Add(this.layoutControl3);
            this.pagestok.Name = "pagestok";
            this.pagestok.Size = new System.Drawing.Size(315, 372);
            this.pagestok.Text = "Stok Detay";
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.chcMixPalet);
            this.layoutControl3.Controls.Add(this.lblOrjinalMiktar);
            this.layoutControl3.Controls.Add(this.lblOrjinalBirim);
            this.layoutControl3.Controls.Add(this.dtsonKullanimTarihi);
            this.layoutControl3.Controls.Add(this.lblPaletDetay);
            this.layoutControl3.Controls.Add(this.txtSeriNo);
            this.layoutControl3.Controls.Add(this.lblPaletbarkodu);
            this.layoutControl3.Controls.Add(this.txtBeden);
            this.layoutControl3.Controls.Add(this.txtRenk);
            this.layoutControl3.Controls.Add(this.lblbarkod);
            this.layoutControl3.Controls.Add(this.btnEkle);
            this.layoutControl3.Controls.Add(this.btnTemizle);
            this.layoutControl3.Controls.Add(this.chcEkle);
            this.layoutControl3.Controls.Add(this.lblsatirsayisi);
            this.layoutControl3.Controls.Add(this.labelControl2);
            this.layoutControl3.Controls.Add(this.cmBirim);
            this.layoutControl3.Controls.Add(this.clcMiktar);
            this.layoutControl3.Controls.Add(this.TxtLot);
            this.layoutControl3.Controls.Add(this.TxtParti);
            this.layoutControl3.Controls.Add(this.TxtStokAdi);
            this.layoutControl3.Controls.Add(this.TxtStok);
            this.layoutControl3.Controls.Add(this.TxtLokasyon);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(0, 0);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup2;
            this.layoutControl3.Size = new System.Drawing.Size(315, 372);
            this.layoutControl3.TabIndex = 0;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // lblOrjinalMiktar
            // 
            this.lblOrjinalMiktar.Location = new System.Drawing.Point(203, 222);
            this.lblOrjinalMiktar.Name = "lblOrjinalMiktar";
            this.lblOrjinalMiktar.Size = new System.Drawing.Size(75, 16);
            this.lblOrjinalMiktar.StyleController = this.layoutControl3;
            this.lblOrjinalMiktar.TabIndex = 25;
            // 
            // lblOrjinalBirim
            // 
            this.lblOrjinalBirim.Location = new System.Drawing.Point(282, 222);
            this.lblOrjinalBirim.Name = "lblOrjinalBirim";
            this.lblOrjinalBirim.Size = new System.Drawing.Size(0, 16);
            this.lblOrjinalBirim.StyleController = this.layoutControl3;
            this.lblOrjinalBirim.TabIndex = 24;
            // 
            // dtsonKullanimTarihi
            // 
            this.dtsonKullanimTarihi.EditValue = null;
            this.dtsonKullanimTarihi.Location = new System.Drawing.Point(126, 144);
            this.dtsonKullanimTarihi.Name = "dtsonKullanimTarihi";
            this.dtsonKullanimTarihi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtsonKullanimTarihi.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtsonKullanimTarihi.Size = new System.Drawing.Size(156, 22);
            this.dtsonKullanimTarihi.StyleController = this.layoutControl3;
            this.dtsonKullanimTarihi.TabIndex = 23;
            // 
            // lblPaletDetay
            // 
            this.lblPaletDetay.Location = new System.Drawing.Point(149, 242);
            this.lblPaletDetay.Name = "lblPaletDetay";
            this.lblPaletDetay.Size = new System.Drawing.Size(133, 16);
            this.lblPaletDetay.StyleController = this.layoutControl3;
            this.lblPaletDetay.TabIndex = 22;
            // 
            // txtSeriNo
            // 
            this.txtSeriNo.Location = new System.Drawing.Point(126, 90);
            this.txtSeriNo.Name = "txtSeriNo";
            this.txtSeriNo.Size = new System.Drawing.Size(156, 22);
            this.txtSeriNo.StyleController = this.layoutControl3;
            this.txtSeriNo.TabIndex = 21;
            // 
            // lblPaletbarkodu
            // 
            this.lblPaletbarkodu.Location = new System.Drawing.Point(12, 242);
            this.lblPaletbarkodu.Name = "lblPaletbarkodu";
            this.lblPaletbarkodu.Size = new System.Drawing.Size(133, 16);
            this.lblPaletbarkodu.StyleController = this.layoutControl3;
            this.lblPaletbarkodu.TabIndex = 20;
            // 
            // txtBeden
            // 
            this.txtBeden.Enabled = false;
            this.txtBeden.Location = new System.Drawing.Point(212, 170);
            this.txtBeden.Name = "txtBeden";
            this.txtBeden.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtBeden.Size = new System.Drawing.Size(70, 22);
            this.txtBeden.StyleController = this.layoutControl3;
            this.txtBeden.TabIndex = 19;
            // 
            // txtRenk
            // 
            this.txtRenk.Location = new System.Drawing.Point(126, 170);
            this.txtRenk.Name = "txtRenk";
            this.txtRenk.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtRenk.Size = new System.Drawing.Size(82, 22);
            this.txtRenk.StyleController = this.layoutControl3;
            this.txtRenk.TabIndex = 18;
            // 
            // lblbarkod
            // 
            this.lblbarkod.Enabled = false;
            this.lblbarkod.Location = new System.Drawing.Point(12, 222);
            this.lblbarkod.Name = "lblbarkod";
            this.lblbarkod.Size = new System.Drawing.Size(187, 16);
            this.lblbarkod.StyleController = this.layoutControl3;
            this.lblbarkod.TabIndex = 17;
            // 
            // btnEkle
            // 
            this.btnEkle.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnEkle.ImageOptions.SvgImage")));
            this.btnEkle.Location = new System.Drawing.Point(142, 310);
            this.btnEkle.Name = "btnEkle";
            this.btnEkle.Size = new System.Drawing.Size(140, 44);
            this.btnEkle.StyleController = this.layoutControl3;
            this.btnEkle.TabIndex = 16;
            this.btnEkle.Text = "Ekle";
            this.btnEkle.Click += new System.EventHandler(this.btnEkle_Click);
            // 
            // btnTemizle
            // 
            this.btnTemizle.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnTemizle.ImageOptions.SvgImage")));
            this.btnTemizle.Location = new System.Drawing.Point(12, 310);
            this.btnTemizle.Name = "btnTemizle";
            this.btnTemizle.Size = new System.Drawing.Size(126, 44);
            this.btnTemizle.StyleController = this.layoutControl3;
            this.btnTemizle.TabIndex = 15;
            this.btnTemizle.Text = "Yenile";
            this.btnTemizle.Click += new System.EventHandler(this.btnTemizle_Click);
            // 
            // chcEkle
            // 
            this.chcEkle.Location = new System.Drawing.Point(12, 282);
            this.chcEkle.Name = "chcEkle";
            this.chcEkle.Properties.Caption = "Okutulanı Otomatik Ekle";
            this.chcEkle.Size = new System.Drawing.Size(163, 24);
            this.chcEkle.StyleController = this.layoutControl3;
            this.chcEkle.TabIndex = 14;
            // 
            // lblsatirsayisi
            // 
            this.lblsatirsayisi.Location = new System.Drawing.Point(80, 262);
            this.lblsatirsayisi.Name = "lblsatirsayisi";
            this.lblsatirsayisi.Size = new System.Drawing.Size(7, 16);
            this.lblsatirsayisi.StyleController = this.layoutControl3;
            this.lblsatirsayisi.TabIndex = 12;
            this.lblsatirsayisi.Text = "0";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 262);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(64, 16);
            this.labelControl2.StyleController = this.layoutControl3;
            this.labelControl2.TabIndex = 11;
            this.labelControl2.Text = "Satir Sayısı";
            // 
            // cmBirim
            // 
            this.cmBirim.Location = new System.Drawing.Point(212, 196);
            this.cmBirim.Name = "cmBirim";
            this.cmBirim.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmBirim.Size = new System.Drawing.Size(70, 22);
            this.cmBirim.StyleController = this.layoutControl3;
            this.cmBirim.TabIndex = 10;
            // 
            // clcMiktar
            // 
            this.clcMiktar.Location = new System.Drawing.Point(126, 196);
            this.clcMiktar.Name = "clcMiktar";
            this.clcMiktar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.clcMiktar.Size = new System.Drawing.Size(82, 22);
            this.clcMiktar.StyleController = this.layoutControl3;
            this.clcMiktar.TabIndex = 9;
            this.clcMiktar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.clcMiktar_KeyDown);
            // 
            // TxtLot
            // 
            this.TxtLot.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TxtLot.Location = new System.Drawing.Point(212, 116);
            this.TxtLot.Name = "TxtLot";
            this.TxtLot.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtLot.Size = new System.Drawing.Size(70, 24);
            this.TxtLot.StyleController = this.layoutControl3;
            this.TxtLot.TabIndex = 8;
            // 
            // TxtParti
            // 
            this.TxtParti.Location = new System.Drawing.Point(126, 116);
            this.TxtParti.Name = "TxtParti";
            this.TxtParti.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtParti.Size = new System.Drawing.Size(82, 22);
            this.TxtParti.StyleController = this.layoutControl3;
            this.TxtParti.TabIndex = 7;
            this.TxtParti.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.TxtParti_ButtonClick);
            this.TxtParti.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtParti_KeyDown);
            // 
            // TxtStokAdi
            // 
            this.TxtStokAdi.Location = new System.Drawing.Point(126, 64);
            this.TxtStokAdi.Name = "TxtStokAdi";
            this.TxtStokAdi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtStokAdi.Size = new System.Drawing.Size(156, 22);
            this.TxtStokAdi.StyleController = this.layoutControl3;
            this.TxtStokAdi.TabIndex = 6;
            this.TxtStokAdi.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.TxtStokAdi_ButtonClick);
            // 
            // TxtStok
            // 
            this.TxtStok.Location = new System.Drawing.Point(126, 38);
            this.TxtStok.Name = "TxtStok";
            this.TxtStok.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtStok.Size = new System.Drawing.Size(156, 22);
            this.TxtStok.StyleController = this.layoutControl3;
            this.TxtStok.TabIndex = 5;
            this.TxtStok.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.TxtStok_ButtonClick);
            this.TxtStok.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtStok_KeyDown);
            // 
            // TxtLokasyon
            // 
            this.TxtLokasyon.Location = new System.Drawing.Point(126, 12);
            this.TxtLokasyon.Name = "TxtLokasyon";
            this.TxtLokasyon.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtLokasyon.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TxtLokasyon.Size = new System.Drawing.Size(156, 22);
            this.TxtLokasyon.StyleController = this.layoutControl3;
            this.TxtLokasyon.TabIndex = 4;
            this.TxtLokasyon.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.TxtLokasyon_ButtonClick);
            this.TxtLokasyon.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtLokasyon_KeyDown);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lytLokasyon,
            this.emptySpaceItem2,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.lytParti,
            this.lytLot,
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.layoutControlItem16,
            this.layoutControlItem17,
            this.layoutControlItem18,
            this.layoutControlItem5,
            this.layoutControlItem14,
            this.lytRenk,
            this.lytBeden,
            this.layoutControlItem6,
            this.lytSerino,
            this.layoutControlItem9,
            this.lytSonKullanim,
            this.layoutControlItem10,
            this.layoutControlItem15,
            this.layoutControlItem21});
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.Size = new System.Drawing.Size(294, 376);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // lytLokasyon
            // 
            this.lytLokasyon.Control = this.TxtLokasyon;
            this.lytLokasyon.Location = new System.Drawing.Point(0, 0);
            this.lytLokasyon.Name = "lytLokasyon";
            this.lytLokasyon.Size = new System.Drawing.Size(274, 26);
            this.lytLokasyon.Text = "Lokasyon";
            this.lytLokasyon.TextSize = new System.Drawing.Size(111, 16);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 346);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(274, 10);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.TxtStok;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(274, 26);
            this.layoutControlItem7.Text = "Stok";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(111, 16);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.TxtStokAdi;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(274, 26);
            this.layoutControlItem8.Text = "İsim";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(111, 16);
            // 
            // lytParti
            // 
            this.lytParti.Control = this.TxtParti;
            this.lytParti.Location = new System.Drawing.Point(0, 104);
            this.lytParti.Name = "lytParti";
            this.lytParti.Size = new System.Drawing.Size(200, 28);
            this.lytParti.Text = "Parti";
            this.lytParti.TextSize = new System.Drawing.Size(111, 16);
            // 
            // lytLot
            // 
            this.lytLot.Control = this.TxtLot;
            this.lytLot.Location = new System.Drawing.Point(200, 104);
            this.lytLot.Name = "lytLot";
            this.lytLot.Size = new System.Drawing.Size(74, 28);
            this.lytLot.TextSize = new System.Drawing.Size(0, 0);
            this.lytLot.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.clcMiktar;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 184);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(200, 26);
            this.layoutControlItem11.Text = "Miktar";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(111, 16);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.cmBirim;
            this.layoutControlItem12.Location = new System.Drawing.Point(200, 184);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(74, 26);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.labelControl2;
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 250);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(68, 20);
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.chcEkle;
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 270);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(167, 28);
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.btnTemizle;
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 298);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(130, 48);
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextVisible = false;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.btnEkle;
            this.layoutControlItem18.Location = new System.Drawing.Point(130, 298);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(144, 48);
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.lblbarkod;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 210);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(191, 20);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.lblsatirsayisi;
            this.layoutControlItem14.Location = new System.Drawing.Point(68, 250);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(206, 20);
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // lytRenk
            // 
            this.lytRenk.Control = this.txtRenk;
            this.lytRenk.Enabled = false;
            this.lytRenk.Location = new System.Drawing.Point(0, 158);
            this.lytRenk.Name = "lytRenk";
            this.lytRenk.Size = new System.Drawing.Size(200, 26);
            this.lytRenk.Text = "Renk Beden";
            this.lytRenk.TextSize = new System.Drawing.Size(111, 16);
            // 
            // lytBeden
            // 
            this.lytBeden.Control = this.txtBeden;
            this.lytBeden.Location = new System.Drawing.Point(200, 158);
            this.lytBeden.Name = "lytBeden";
            this.lytBeden.Size = new System.Drawing.Size(74, 26);
            this.lytBeden.TextSize = new System.Drawing.Size(0, 0);
            this.lytBeden.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.lblPaletbarkodu;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 230);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(137, 20);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // lytSerino
            // 
            this.lytSerino.Control = this.txtSeriNo;
            this.lytSerino.Location = new System.Drawing.Point(0, 78);
            this.lytSerino.Name = "lytSerino";
            this.lytSerino.Size = new System.Drawing.Size(274, 26);
            this.lytSerino.Text = "SeriNo";
            this.lytSerino.TextSize = new System.Drawing.Size(111, 16);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.lblPaletDetay;
            this.layoutControlItem9.Location = new System.Drawing.Point(137, 230);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(137, 20);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // lytSonKullanim
            // 
            this.lytSonKullanim.Control = this.dtsonKullanimTarihi;
            this.lytSonKullanim.Location = new System.Drawing.Point(0, 132);
            this.lytSonKullanim.Name = "lytSonKullanim";
            this.lytSonKullanim.Size = new System.Drawing.Size(274, 26);
            this.lytSonKullanim.Text = "Son Kullanim Tarihi";
            this.lytSonKullanim.TextSize = new System.Drawing.Size(111, 16);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.lblOrjinalBirim;
            this.layoutControlItem10.Location = new System.Drawing.Point(270, 210);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(4, 20);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.lblOrjinalMiktar;
            this.layoutControlItem15.Location = new System.Drawing.Point(191, 210);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(79, 20);
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // pageEvrak
            // 
            this.pageEvrak.Controls.Add(this.layoutControl4);
            this.pageEvrak.Name = "pageEvrak";
            this.pageEvrak.Size = new System.Drawing.Size(315, 372);
            this.pageEvrak.Text = "Evrak";
            // 
            // layoutControl4
            // 
            this.layoutControl4.Controls.Add(this.gridControl1);
            this.layoutControl4.Controls.Add(this.btnKaydet);
            this.layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl4.Location = new System.Drawing.Point(0, 0);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(572, 32, 812, 500);
            this.layoutControl4.Root = this.layoutControlGroup3;
            this.layoutControl4.Size = new System.Drawing.Size(315, 372);
            this.layoutControl4.TabIndex = 0;
            this.layoutControl4.Text = "layoutControl4";
            // 
            // gridControl1
            // 
            this.gridControl1.Location = new System.Drawing.Point(12, 52);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(291, 308);
            this.gridControl1.TabIndex = 5;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            // 
            // btnKaydet
            // 
            this.btnKaydet.AutoSize = false;
            this.btnKaydet.Dock = System.Windows.Forms.DockStyle.None;
            this.btnKaydet.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.btnKaydet.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSatirSil});
            this.btnKaydet.Location = new System.Drawing.Point(12, 12);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(291, 36);
            this.btnKaydet.TabIndex = 4;
            this.btnKaydet.Text = "toolStrip1";
            // 
            // btnSatirSil
            // 
            this.btnSatirSil.Image = global::BririLix.Properties.Resources.cancel_32x32_kirmizi;
            this.btnSatirSil.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSatirSil.Name = "btnSatirSil";
            this.btnSatirSil.Size = new System.Drawing.Size(49, 33);
            this.btnSatirSil.Text = "Sil";
            this.btnSatirSil.Click += new System.EventHandler(this.btnSatirSil_Click);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem19,
            this.layoutControlItem20});
            this.layoutControlGroup3.Name = "Root";
            this.layoutControlGroup3.Size = new System.Drawing.Size(315, 372);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.btnKaydet;
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(295, 40);
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextVisible = false;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.gridControl1;
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 40);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(295, 312);
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextVisible = false;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(321, 406);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.xtraTabControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(321, 406);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // chcMixPalet
            // 
            this.chcMixPalet.Enabled = false;
            this.chcMixPalet.Location = new System.Drawing.Point(179, 282);
            this.chcMixPalet.Name = "chcMixPalet";
            this.chcMixPalet.Properties.Caption = "Mix Palet";
            this.chcMixPalet.Size = new System.Drawing.Size(103, 24);
            this.chcMixPalet.StyleController = this.layoutControl3;
            this.chcMixPalet.TabIndex = 26;
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.chcMixPalet;
            this.layoutControlItem21.Location = new System.Drawing.Point(167, 270);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(107, 28);
            this.layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem21.TextVisible = false;
            // 
            // frm_142_Sayım
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(321, 406);
            this.Controls.Add(this.layoutControl1);
            this.KeyPreview = true;
            this.Name = "frm_142_Sayım";
            this.Text = "frm_142_Sayım";
            this.Load += new System.EventHandler(this.frm_142_Sayım_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.pagegiris.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spnevraksira.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtsayimTarihi.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtsayimTarihi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            this.pagestok.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtsonKullanimTarihi.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtsonKullanimTarihi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSeriNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBeden.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRenk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chcEkle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmBirim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clcMiktar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLot.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtParti.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtStokAdi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtStok.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLokasyon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytLokasyon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytParti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytLot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytRenk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytBeden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytSerino)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytSonKullanim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            this.pageEvrak.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            this.layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.btnKaydet.ResumeLayout(false);
            this.btnKaydet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chcMixPalet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage pagegiris;
        private DevExpress.XtraTab.XtraTabPage pagestok;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraTab.XtraTabPage pageEvrak;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.DateEdit dtsayimTarihi;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraEditors.SimpleButton btnEkle;
        private DevExpress.XtraEditors.SimpleButton btnTemizle;
        private DevExpress.XtraEditors.CheckEdit chcEkle;
        private DevExpress.XtraEditors.LabelControl lblsatirsayisi;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit cmBirim;
        private DevExpress.XtraEditors.CalcEdit clcMiktar;
        private DevExpress.XtraEditors.SpinEdit TxtLot;
        private DevExpress.XtraEditors.ButtonEdit TxtParti;
        private DevExpress.XtraEditors.ButtonEdit TxtStokAdi;
        private DevExpress.XtraEditors.ButtonEdit TxtStok;
        private DevExpress.XtraEditors.ButtonEdit TxtLokasyon;
        private DevExpress.XtraLayout.LayoutControlItem lytLokasyon;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem lytParti;
        private DevExpress.XtraLayout.LayoutControlItem lytLot;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.ToolStrip btnKaydet;
        private System.Windows.Forms.ToolStripButton btnSatirSil;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private BririLix.UserControl.UC_ButtonEdit Depo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.SpinEdit spnevraksira;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.LabelControl lblbarkod;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.ButtonEdit txtBeden;
        private DevExpress.XtraEditors.ButtonEdit txtRenk;
        private DevExpress.XtraLayout.LayoutControlItem lytRenk;
        private DevExpress.XtraLayout.LayoutControlItem lytBeden;
        private DevExpress.XtraEditors.LabelControl lblPaletbarkodu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.TextEdit txtSeriNo;
        private DevExpress.XtraLayout.LayoutControlItem lytSerino;
        private DevExpress.XtraEditors.LabelControl lblPaletDetay;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.DateEdit dtsonKullanimTarihi;
        private DevExpress.XtraLayout.LayoutControlItem lytSonKullanim;
        private DevExpress.XtraEditors.LabelControl lblOrjinalMiktar;
        private DevExpress.XtraEditors.LabelControl lblOrjinalBirim;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.CheckEdit chcMixPalet;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
    }
}
