namespace BririLix.WMS.Evraklar
{
    partial class frm_356_StokVirman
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_356_StokVirman));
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
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.pagebilgi = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.DepoAdi = new DevExpress.XtraEditors.ButtonEdit();
            this.Depo = new DevExpress.XtraEditors.ButtonEdit();
            this.Devam = new DevExpress.XtraEditors.SimpleButton();
            this.Tasarla = new DevExpress.XtraEditors.SimpleButton();
            this.Yeni = new DevExpress.XtraEditors.SimpleButton();
            this.dtBelgeTarihi = new DevExpress.XtraEditors.DateEdit();
            this.dtTarih = new DevExpress.XtraEditors.DateEdit();
            this.TxtEvrakSira = new DevExpress.XtraEditors.TextEdit();
            this.TxtEvrakSeri = new DevExpress.XtraEditors.TextEdit();
            this.TxtBelgeNo = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.pagestokgiris = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.Tipi = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.txtSatirAciklama = new DevExpress.XtraEditors.TextEdit();
            this.txtBeden = new DevExpress.XtraEditors.ButtonEdit();
            this.txtRenk = new DevExpress.XtraEditors.ButtonEdit();
            this.UrunDurumu = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.btnTemizle = new DevExpress.XtraEditors.SimpleButton();
            this.cmbBirim = new DevExpress.XtraEditors.ComboBoxEdit();
            this.clcMiktar = new DevExpress.XtraEditors.CalcEdit();
            this.txtLot = new DevExpress.XtraEditors.ButtonEdit();
            this.TxtParti = new DevExpress.XtraEditors.ButtonEdit();
            this.TxtStokAdi = new DevExpress.XtraEditors.ButtonEdit();
            this.txtStokKodu = new DevExpress.XtraEditors.ButtonEdit();
            this.btnEkle = new DevExpress.XtraEditors.SimpleButton();
            this.txtSerino = new DevExpress.XtraEditors.ButtonEdit();
            this.dtsonKullanimTarihi = new DevExpress.XtraEditors.DateEdit();
            this.TxtKaynakLokasyon = new DevExpress.XtraEditors.ButtonEdit();
            this.TxtValtavoLokasyon = new DevExpress.XtraEditors.ButtonEdit();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lytParti = new DevExpress.XtraLayout.LayoutControlItem();
            this.lytLot = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lytRenk = new DevExpress.XtraLayout.LayoutControlItem();
            this.lytBeden = new DevExpress.XtraLayout.LayoutControlItem();
            this.lytUrunDurumu = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lytserino = new DevExpress.XtraLayout.LayoutControlItem();
            this.lytSonKullanim = new DevExpress.XtraLayout.LayoutControlItem();
            this.lytKaynakLokasyon = new DevExpress.XtraLayout.LayoutControlItem();
            this.lytValtavoLokasyon = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.pageevrak = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.btnKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.btnSatirSil = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnTemizle1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnEkle1 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.pagebilgi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DepoAdi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Depo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBelgeTarihi.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBelgeTarihi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTarih.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTarih.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEvrakSira.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEvrakSeri.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtBelgeNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            this.pagestokgiris.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
            this.layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Tipi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSatirAciklama.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBeden.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRenk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UrunDurumu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBirim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clcMiktar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLot.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtParti.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtStokAdi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStokKodu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSerino.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtsonKullanimTarihi.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtsonKullanimTarihi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtKaynakLokasyon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtValtavoLokasyon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytParti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytLot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytRenk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytBeden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytUrunDurumu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytserino)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytSonKullanim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytKaynakLokasyon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytValtavoLokasyon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.pageevrak.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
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
            this.layoutControl1.Size = new System.Drawing.Size(380, 446);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(2, 2);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.pagebilgi;
            this.xtraTabControl1.Size = new System.Drawing.Size(376, 442);
            this.xtraTabControl1.TabIndex = 4;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pagebilgi,
            this.pagestokgiris,
            this.pageevrak});
            // 
            // pagebilgi
            // 
            this.pagebilgi.Controls.Add(this.layoutControl2);
            this.pagebilgi.Name = "pagebilgi";
            this.pagebilgi.Size = new System.Drawing.Size(624, 412);
            this.pagebilgi.Text = "Bilgi";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.DepoAdi);
            this.layoutControl2.Controls.Add(this.Depo);
            this.layoutControl2.Controls.Add(this.Devam);
            this.layoutControl2.Controls.Add(this.Tasarla);
            this.layoutControl2.Controls.Add(this.Yeni);
            this.layoutControl2.Controls.Add(this.dtBelgeTarihi);
            this.layoutControl2.Controls.Add(this.dtTarih);
            this.layoutControl2.Controls.Add(this.TxtEvrakSira);
            this.layoutControl2.Controls.Add(this.TxtEvrakSeri);
            this.layoutControl2.Controls.Add(this.TxtBelgeNo);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(624, 412);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // DepoAdi
            // 
            this.DepoAdi.Location = new System.Drawing.Point(330, 59);
            this.DepoAdi.Name = "DepoAdi";
            this.DepoAdi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DepoAdi.Size = new System.Drawing.Size(287, 22);
            this.DepoAdi.StyleController = this.layoutControl2;
            this.DepoAdi.TabIndex = 21;
            this.DepoAdi.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.DepoAdi_ButtonClick);
            // 
            // Depo
            // 
            this.Depo.Location = new System.Drawing.Point(60, 59);
            this.Depo.Name = "Depo";
            this.Depo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Depo.Size = new System.Drawing.Size(266, 22);
            this.Depo.StyleController = this.layoutControl2;
            this.Depo.TabIndex = 20;
            this.Depo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Depo_ButtonClick);
            this.Depo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Depo_KeyDown);
            // 
            // Devam
            // 
            this.Devam.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("Devam.ImageOptions.SvgImage")));
            this.Devam.Location = new System.Drawing.Point(420, 111);
            this.Devam.Name = "Devam";
            this.Devam.Size = new System.Drawing.Size(197, 44);
            this.Devam.StyleController = this.layoutControl2;
            this.Devam.TabIndex = 19;
            this.Devam.Text = "Devam";
            this.Devam.Click += new System.EventHandler(this.Devam_Click);
            // 
            // Tasarla
            // 
            this.Tasarla.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("Tasarla.ImageOptions.SvgImage")));
            this.Tasarla.Location = new System.Drawing.Point(210, 111);
            this.Tasarla.Name = "Tasarla";
            this.Tasarla.Size = new System.Drawing.Size(206, 44);
            this.Tasarla.StyleController = this.layoutControl2;
            this.Tasarla.TabIndex = 18;
            this.Tasarla.Text = "Tasarla";
            this.Tasarla.Click += new System.EventHandler(this.Tasarla_Click);
            // 
            // Yeni
            // 
            this.Yeni.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("Yeni.ImageOptions.SvgImage")));
            this.Yeni.Location = new System.Drawing.Point(7, 111);
            this.Yeni.Name = "Yeni";
            this.Yeni.Size = new System.Drawing.Size(199, 44);
            this.Yeni.StyleController = this.layoutControl2;
            this.Yeni.TabIndex = 17;
            this.Yeni.Text = "Yeni";
            this.Yeni.Click += new System.EventHandler(this.Yeni_Click);
            // 
            // dtBelgeTarihi
            // 
            this.dtBelgeTarihi.EditValue = null;
            this.dtBelgeTarihi.Location = new System.Drawing.Point(330, 33);
            this.dtBelgeTarihi.Name = "dtBelgeTarihi";
            this.dtBelgeTarihi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtBelgeTarihi.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtBelgeTarihi.Size = new System.Drawing.Size(287, 22);
            this.dtBelgeTarihi.StyleController = this.layoutControl2;
            this.dtBelgeTarihi.TabIndex = 11;
            // 
            // dtTarih
            // 
            this.dtTarih.EditValue = null;
            this.dtTarih.Location = new System.Drawing.Point(60, 33);
            this.dtTarih.Name = "dtTarih";
            this.dtTarih.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtTarih.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtTarih.Size = new System.Drawing.Size(266, 22);
            this.dtTarih.StyleController = this.layoutControl2;
            this.dtTarih.TabIndex = 10;
            // 
            // TxtEvrakSira
            // 
            this.TxtEvrakSira.Location = new System.Drawing.Point(330, 7);
            this.TxtEvrakSira.Name = "TxtEvrakSira";
            this.TxtEvrakSira.Size = new System.Drawing.Size(287, 22);
            this.TxtEvrakSira.StyleController = this.layoutControl2;
            this.TxtEvrakSira.TabIndex = 9;
            // 
            // TxtEvrakSeri
            // 
            this.TxtEvrakSeri.Location = new System.Drawing.Point(60, 7);
            this.TxtEvrakSeri.Name = "TxtEvrakSeri";
            this.TxtEvrakSeri.Size = new System.Drawing.Size(266, 22);
            this.TxtEvrakSeri.StyleController = this.layoutControl2;
            this.TxtEvrakSeri.TabIndex = 8;
            this.TxtEvrakSeri.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtEvrakSeri_KeyDown);
            // 
            // TxtBelgeNo
            // 
            this.TxtBelgeNo.Location = new System.Drawing.Point(60, 85);
            this.TxtBelgeNo.Name = "TxtBelgeNo";
            this.TxtBelgeNo.Size = new System.Drawing.Size(557, 22);
            this.TxtBelgeNo.StyleController = this.layoutControl2;
            this.TxtBelgeNo.TabIndex = 7;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem15,
            this.layoutControlItem16,
            this.layoutControlItem17,
            this.layoutControlItem24,
            this.layoutControlItem25,
            this.layoutControlItem5});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup1.Size = new System.Drawing.Size(624, 412);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 152);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(614, 250);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.TxtEvrakSeri;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(323, 26);
            this.layoutControlItem6.Text = "Evrak No";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(50, 16);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.TxtEvrakSira;
            this.layoutControlItem7.Location = new System.Drawing.Point(323, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(291, 26);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.dtTarih;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(323, 26);
            this.layoutControlItem8.Text = "Tarih";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(50, 16);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.dtBelgeTarihi;
            this.layoutControlItem9.Location = new System.Drawing.Point(323, 26);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(291, 26);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.Yeni;
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 104);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(203, 48);
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.Tasarla;
            this.layoutControlItem16.Location = new System.Drawing.Point(203, 104);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(210, 48);
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.Devam;
            this.layoutControlItem17.Location = new System.Drawing.Point(413, 104);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(201, 48);
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextVisible = false;
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.Depo;
            this.layoutControlItem24.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(323, 26);
            this.layoutControlItem24.Text = "Depo";
            this.layoutControlItem24.TextSize = new System.Drawing.Size(50, 16);
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.DepoAdi;
            this.layoutControlItem25.Location = new System.Drawing.Point(323, 52);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(291, 26);
            this.layoutControlItem25.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem25.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.TxtBelgeNo;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(614, 26);
            this.layoutControlItem5.Text = "Belge No";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(50, 16);
            // 
            // pagestokgiris
            // 
            this.pagestokgiris.Controls.Add(this.layoutControl4);
            this.pagestokgiris.Name = "pagestokgiris";
            this.pagestokgiris.Size = new System.Drawing.Size(374, 412);
            this.pagestokgiris.Text = "Stok Giriş - Çıkış";
            // 
            // layoutControl4
            // 
            this.layoutControl4.Controls.Add(this.Tipi);
            this.layoutControl4.Controls.Add(this.txtSatirAciklama);
            this.layoutControl4.Controls.Add(this.txtBeden);
            this.layoutControl4.Controls.Add(this.txtRenk);
            this.layoutControl4.Controls.Add(this.UrunDurumu);
            this.layoutControl4.Controls.Add(this.btnTemizle);
            this.layoutControl4.Controls.Add(this.cmbBirim);
            this.layoutControl4.Controls.Add(this.clcMiktar);
            this.layoutControl4.Controls.Add(this.txtLot);
            this.layoutControl4.Controls.Add(this.TxtParti);
            this.layoutControl4.Controls.Add(this.TxtStokAdi);
            this.layoutControl4.Controls.Add(this.txtStokKodu);
            this.layoutControl4.Controls.Add(this.btnEkle);
            this.layoutControl4.Controls.Add(this.txtSerino);
            this.layoutControl4.Controls.Add(this.dtsonKullanimTarihi);
            this.layoutControl4.Controls.Add(this.TxtKaynakLokasyon);
            this.layoutControl4.Controls.Add(this.TxtValtavoLokasyon);
            this.layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl4.Location = new System.Drawing.Point(0, 0);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.Root = this.layoutControlGroup3;
            this.layoutControl4.Size = new System.Drawing.Size(374, 412);
            this.layoutControl4.TabIndex = 0;
            this.layoutControl4.Text = "layoutControl4";
            // 
            // Tipi
            // 
            this.Tipi.Location = new System.Drawing.Point(121, 7);
            this.Tipi.Name = "Tipi";
            this.Tipi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Tipi.Size = new System.Drawing.Size(246, 22);
            this.Tipi.StyleController = this.layoutControl4;
            this.Tipi.TabIndex = 26;
            // 
            // txtSatirAciklama
            // 
            this.txtSatirAciklama.Location = new System.Drawing.Point(121, 267);
            this.txtSatirAciklama.Name = "txtSatirAciklama";
            this.txtSatirAciklama.Size = new System.Drawing.Size(246, 22);
            this.txtSatirAciklama.StyleController = this.layoutControl4;
            this.txtSatirAciklama.TabIndex = 15;
            this.txtSatirAciklama.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSatirAciklama_KeyDown);
            // 
            // txtBeden
            // 
            this.txtBeden.Location = new System.Drawing.Point(187, 163);
            this.txtBeden.Name = "txtBeden";
            this.txtBeden.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtBeden.Size = new System.Drawing.Size(180, 22);
            this.txtBeden.StyleController = this.layoutControl4;
            this.txtBeden.TabIndex = 14;
            this.txtBeden.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtBeden_ButtonClick);
            // 
            // txtRenk
            // 
            this.txtRenk.Location = new System.Drawing.Point(121, 163);
            this.txtRenk.Name = "txtRenk";
            this.txtRenk.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtRenk.Size = new System.Drawing.Size(62, 22);
            this.txtRenk.StyleController = this.layoutControl4;
            this.txtRenk.TabIndex = 13;
            this.txtRenk.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtRenk_ButtonClick);
            // 
            // UrunDurumu
            // 
            this.UrunDurumu.Location = new System.Drawing.Point(121, 241);
            this.UrunDurumu.Name = "UrunDurumu";
            this.UrunDurumu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.UrunDurumu.Size = new System.Drawing.Size(246, 22);
            this.UrunDurumu.StyleController = this.layoutControl4;
            this.UrunDurumu.TabIndex = 12;
            // 
            // btnTemizle
            // 
            this.btnTemizle.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnTemizle.ImageOptions.SvgImage")));
            this.btnTemizle.Location = new System.Drawing.Point(7, 319);
            this.btnTemizle.Name = "btnTemizle";
            this.btnTemizle.Size = new System.Drawing.Size(136, 44);
            this.btnTemizle.StyleController = this.layoutControl4;
            this.btnTemizle.TabIndex = 10;
            this.btnTemizle.Text = "Temizle";
            this.btnTemizle.Click += new System.EventHandler(this.btnTemizle_Click);
            // 
            // cmbBirim
            // 
            this.cmbBirim.Location = new System.Drawing.Point(187, 293);
            this.cmbBirim.Name = "cmbBirim";
            this.cmbBirim.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBirim.Size = new System.Drawing.Size(180, 22);
            this.cmbBirim.StyleController = this.layoutControl4;
            this.cmbBirim.TabIndex = 9;
            // 
            // clcMiktar
            // 
            this.clcMiktar.Location = new System.Drawing.Point(121, 293);
            this.clcMiktar.Name = "clcMiktar";
            this.clcMiktar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.clcMiktar.Size = new System.Drawing.Size(62, 22);
            this.clcMiktar.StyleController = this.layoutControl4;
            this.clcMiktar.TabIndex = 8;
            this.clcMiktar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.clcMiktar_KeyDown);
            // 
            // txtLot
            // 
            this.txtLot.Location = new System.Drawing.Point(187, 137);
            this.txtLot.Name = "txtLot";
            this.txtLot.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtLot.Size = new System.Drawing.Size(180, 22);
            this.txtLot.StyleController = this.layoutControl4;
            this.txtLot.TabIndex = 7;
            this.txtLot.EditValueChanged += new System.EventHandler(this.txtLot_EditValueChanged);
            // 
            // TxtParti
            // 
            this.TxtParti.Location = new System.Drawing.Point(121, 137);
            this.TxtParti.Name = "TxtParti";
            this.TxtParti.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtParti.Size = new System.Drawing.Size(62, 22);
            this.TxtParti.StyleController = this.layoutControl4;
            this.TxtParti.TabIndex = 6;
            this.TxtParti.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.TxtParti_ButtonClick);
            // 
            // TxtStokAdi
            // 
            this.TxtStokAdi.Location = new System.Drawing.Point(121, 111);
            this.TxtStokAdi.Name = "TxtStokAdi";
            this.TxtStokAdi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtStokAdi.Size = new System.Drawing.Size(246, 22);
            this.TxtStokAdi.StyleController = this.layoutControl4;
            this.TxtStokAdi.TabIndex = 5;
            this.TxtStokAdi.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.TxtStokAdi_ButtonClick);
            // 
            // txtStokKodu
            // 
            this.txtStokKodu.Location = new System.Drawing.Point(121, 85);
            this.txtStokKodu.Name = "txtStokKodu";
            this.txtStokKodu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtStokKodu.Size = new System.Drawing.Size(246, 22);
            this.txtStokKodu.StyleController = this.layoutControl4;
            this.txtStokKodu.TabIndex = 4;
            this.txtStokKodu.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtStokKodu_ButtonClick);
            this.txtStokKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStokKodu_KeyDown);
            // 
            // btnEkle
            // 
            this.btnEkle.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnEkle.ImageOptions.SvgImage")));
            this.btnEkle.Location = new System.Drawing.Point(147, 319);
            this.btnEkle.Name = "btnEkle";
            this.btnEkle.Size = new System.Drawing.Size(220, 44);
            this.btnEkle.StyleController = this.layoutControl4;
            this.btnEkle.TabIndex = 11;
            this.btnEkle.Text = "Ekle";
            this.btnEkle.Click += new System.EventHandler(this.btnEkle_Click);
            // 
            // txtSerino
            // 
            this.txtSerino.Location = new System.Drawing.Point(121, 189);
            this.txtSerino.Name = "txtSerino";
            this.txtSerino.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtSerino.Size = new System.Drawing.Size(246, 22);
            this.txtSerino.StyleController = this.layoutControl4;
            this.txtSerino.TabIndex = 21;
            // 
            // dtsonKullanimTarihi
            // 
            this.dtsonKullanimTarihi.EditValue = null;
            this.dtsonKullanimTarihi.Location = new System.Drawing.Point(121, 215);
            this.dtsonKullanimTarihi.Name = "dtsonKullanimTarihi";
            this.dtsonKullanimTarihi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtsonKullanimTarihi.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtsonKullanimTarihi.Size = new System.Drawing.Size(246, 22);
            this.dtsonKullanimTarihi.StyleController = this.layoutControl4;
            this.dtsonKullanimTarihi.TabIndex = 25;
            // 
            // TxtKaynakLokasyon
            // 
            this.TxtKaynakLokasyon.Location = new System.Drawing.Point(121, 33);
            this.TxtKaynakLokasyon.Name = "TxtKaynakLokasyon";
            this.TxtKaynakLokasyon.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.TxtKaynakLokasyon.Size = new System.Drawing.Size(246, 22);
            this.TxtKaynakLokasyon.StyleController = this.layoutControl4;
            this.TxtKaynakLokasyon.TabIndex = 5;
            this.TxtKaynakLokasyon.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.TxtKaynakLokasyon_ButtonClick);
            this.TxtKaynakLokasyon.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtKaynakLokasyon_KeyDown);
            // 
            // TxtValtavoLokasyon
            // 
            this.TxtValtavoLokasyon.Location = new System.Drawing.Point(121, 59);
            this.TxtValtavoLokasyon.Name = "TxtValtavoLokasyon";
            this.TxtValtavoLokasyon.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.TxtValtavoLokasyon.Size = new System.Drawing.Size(246, 22);
            this.TxtValtavoLokasyon.StyleController = this.layoutControl4;
            this.TxtValtavoLokasyon.TabIndex = 6;
            this.TxtValtavoLokasyon.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.TxtValtavoLokasyon_ButtonClick);
            this.TxtValtavoLokasyon.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtValtavoLokasyon_KeyDown);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem22,
            this.layoutControlItem23,
            this.lytParti,
            this.lytLot,
            this.layoutControlItem26,
            this.layoutControlItem27,
            this.layoutControlItem28,
            this.layoutControlItem29,
            this.lytRenk,
            this.lytBeden,
            this.lytUrunDurumu,
            this.layoutControlItem10,
            this.lytserino,
            this.lytSonKullanim,
            this.lytKaynakLokasyon,
            this.lytValtavoLokasyon,
            this.layoutControlItem2});
            this.layoutControlGroup3.Name = "Root";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup3.Size = new System.Drawing.Size(374, 412);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.txtStokKodu;
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(364, 26);
            this.layoutControlItem22.Text = "Stok Kodu";
            this.layoutControlItem22.TextSize = new System.Drawing.Size(111, 16);
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.TxtStokAdi;
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 104);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(364, 26);
            this.layoutControlItem23.Text = "Stok Adi";
            this.layoutControlItem23.TextSize = new System.Drawing.Size(111, 16);
            // 
            // lytParti
            // 
            this.lytParti.Control = this.TxtParti;
            this.lytParti.Location = new System.Drawing.Point(0, 130);
            this.lytParti.Name = "lytParti";
            this.lytParti.Size = new System.Drawing.Size(180, 26);
            this.lytParti.Text = "Parti Lot";
            this.lytParti.TextSize = new System.Drawing.Size(111, 16);
            // 
            // lytLot
            // 
            this.lytLot.Control = this.txtLot;
            this.lytLot.Location = new System.Drawing.Point(180, 130);
            this.lytLot.Name = "lytLot";
            this.lytLot.Size = new System.Drawing.Size(184, 26);
            this.lytLot.TextSize = new System.Drawing.Size(0, 0);
            this.lytLot.TextVisible = false;
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.clcMiktar;
            this.layoutControlItem26.Location = new System.Drawing.Point(0, 286);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(180, 26);
            this.layoutControlItem26.Text = "Miktar";
            this.layoutControlItem26.TextSize = new System.Drawing.Size(111, 16);
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.cmbBirim;
            this.layoutControlItem27.Location = new System.Drawing.Point(180, 286);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(184, 26);
            this.layoutControlItem27.Text = "Birim";
            this.layoutControlItem27.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem27.TextVisible = false;
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.btnTemizle;
            this.layoutControlItem28.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlItem28.ImageOptions.Image")));
            this.layoutControlItem28.Location = new System.Drawing.Point(0, 312);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(140, 90);
            this.layoutControlItem28.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem28.TextVisible = false;
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.btnEkle;
            this.layoutControlItem29.Location = new System.Drawing.Point(140, 312);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(224, 90);
            this.layoutControlItem29.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem29.TextVisible = false;
            // 
            // lytRenk
            // 
            this.lytRenk.Control = this.txtRenk;
            this.lytRenk.Location = new System.Drawing.Point(0, 156);
            this.lytRenk.Name = "lytRenk";
            this.lytRenk.Size = new System.Drawing.Size(180, 26);
            this.lytRenk.Text = "Renk Beden";
            this.lytRenk.TextSize = new System.Drawing.Size(111, 16);
            // 
            // lytBeden
            // 
            this.lytBeden.Control = this.txtBeden;
            this.lytBeden.Location = new System.Drawing.Point(180, 156);
            this.lytBeden.Name = "lytBeden";
            this.lytBeden.Size = new System.Drawing.Size(184, 26);
            this.lytBeden.TextSize = new System.Drawing.Size(0, 0);
            this.lytBeden.TextVisible = false;
            // 
            // lytUrunDurumu
            // 
            this.lytUrunDurumu.Control = this.UrunDurumu;
            this.lytUrunDurumu.Location = new System.Drawing.Point(0, 234);
            this.lytUrunDurumu.Name = "lytUrunDurumu";
            this.lytUrunDurumu.Size = new System.Drawing.Size(364, 26);
            this.lytUrunDurumu.Text = "Urun Durumu";
            this.lytUrunDurumu.TextSize = new System.Drawing.Size(111, 16);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.txtSatirAciklama;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 260);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(364, 26);
            this.layoutControlItem10.Text = "Aciklama";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(111, 16);
            // 
            // lytserino
            // 
            this.lytserino.Control = this.txtSerino;
            this.lytserino.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lytserino.CustomizationFormText = "Serino";
            this.lytserino.Location = new System.Drawing.Point(0, 182);
            this.lytserino.Name = "lytserino";
            this.lytserino.Size = new System.Drawing.Size(364, 26);
            this.lytserino.Text = "Serino";
            this.lytserino.TextSize = new System.Drawing.Size(111, 16);
            // 
            // lytSonKullanim
            // 
            this.lytSonKullanim.Control = this.dtsonKullanimTarihi;
            this.lytSonKullanim.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lytSonKullanim.CustomizationFormText = "Son Kullanim Tarihi";
            this.lytSonKullanim.Location = new System.Drawing.Point(0, 208);
            this.lytSonKullanim.Name = "lytSonKullanim";
            this.lytSonKullanim.Size = new System.Drawing.Size(364, 26);
            this.lytSonKullanim.Text = "Son Kullanim Tarihi";
            this.lytSonKullanim.TextSize = new System.Drawing.Size(111, 16);
            // 
            // lytKaynakLokasyon
            // 
            this.lytKaynakLokasyon.Control = this.TxtKaynakLokasyon;
            this.lytKaynakLokasyon.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lytKaynakLokasyon.CustomizationFormText = "Lokasyon";
            this.lytKaynakLokasyon.Location = new System.Drawing.Point(0, 26);
            this.lytKaynakLokasyon.Name = "lytKaynakLokasyon";
            this.lytKaynakLokasyon.Size = new System.Drawing.Size(364, 26);
            this.lytKaynakLokasyon.Text = "Kaynak Lokasyon";
            this.lytKaynakLokasyon.TextSize = new System.Drawing.Size(111, 16);
            // 
            // lytValtavoLokasyon
            // 
            this.lytValtavoLokasyon.Control = this.TxtValtavoLokasyon;
            this.lytValtavoLokasyon.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lytValtavoLokasyon.CustomizationFormText = "Valtavo Lokasyon";
            this.lytValtavoLokasyon.Location = new System.Drawing.Point(0, 52);
            this.lytValtavoLokasyon.Name = "lytValtavoLokasyon";
            this.lytValtavoLokasyon.Size = new System.Drawing.Size(364, 26);
            this.lytValtavoLokasyon.Text = "Valtavo Lokasyon";
            this.lytValtavoLokasyon.TextSize = new System.Drawing.Size(111, 16);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.Tipi;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(364, 26);
            this.layoutControlItem2.Text = "Tipi";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(111, 16);
            // 
            // pageevrak
            // 
            this.pageevrak.Controls.Add(this.layoutControl3);
            this.pageevrak.Name = "pageevrak";
            this.pageevrak.Size = new System.Drawing.Size(624, 412);
            this.pageevrak.Text = "Evrak";
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.btnKaydet);
            this.layoutControl3.Controls.Add(this.btnSatirSil);
            this.layoutControl3.Controls.Add(this.gridControl1);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(0, 0);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup2;
            this.layoutControl3.Size = new System.Drawing.Size(624, 412);
            this.layoutControl3.TabIndex = 0;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // btnKaydet
            // 
            this.btnKaydet.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnKaydet.ImageOptions.SvgImage")));
            this.btnKaydet.Location = new System.Drawing.Point(312, 361);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(305, 44);
            this.btnKaydet.StyleController = this.layoutControl3;
            this.btnKaydet.TabIndex = 6;
            this.btnKaydet.Text = "Kaydet";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // btnSatirSil
            // 
            this.btnSatirSil.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSatirSil.ImageOptions.SvgImage")));
            this.btnSatirSil.Location = new System.Drawing.Point(7, 361);
            this.btnSatirSil.Name = "btnSatirSil";
            this.btnSatirSil.Size = new System.Drawing.Size(301, 44);
            this.btnSatirSil.StyleController = this.layoutControl3;
            this.btnSatirSil.TabIndex = 5;
            this.btnSatirSil.Text = "Satir Sil";
            this.btnSatirSil.Click += new System.EventHandler(this.btnSatirSil_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.Location = new System.Drawing.Point(7, 7);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(610, 350);
            this.gridControl1.TabIndex = 4;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem18,
            this.layoutControlItem19,
            this.layoutControlItem20});
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup2.Size = new System.Drawing.Size(624, 412);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.gridControl1;
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(614, 354);
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextVisible = false;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.btnSatirSil;
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 354);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(305, 48);
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextVisible = false;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.btnKaydet;
            this.layoutControlItem20.Location = new System.Drawing.Point(305, 354);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(309, 48);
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
            this.Root.Size = new System.Drawing.Size(380, 446);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.xtraTabControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(380, 446);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // btnTemizle1
            // 
            this.btnTemizle1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnTemizle1.ImageOptions.SvgImage")));
            this.btnTemizle1.Location = new System.Drawing.Point(7, 241);
            this.btnTemizle1.Name = "btnTemizle1";
            this.btnTemizle1.Size = new System.Drawing.Size(151, 44);
            this.btnTemizle1.TabIndex = 10;
            this.btnTemizle1.Text = "Temizle";
            // 
            // btnEkle1
            // 
            this.btnEkle1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnEkle1.ImageOptions.SvgImage")));
            this.btnEkle1.Location = new System.Drawing.Point(162, 241);
            this.btnEkle1.Name = "btnEkle1";
            this.btnEkle1.Size = new System.Drawing.Size(201, 44);
            this.btnEkle1.TabIndex = 11;
            this.btnEkle1.Text = "Ekle";
            // 
            // frm_356_StokVirman
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(380, 446);
            this.Controls.Add(this.layoutControl1);
            this.Name = "frm_356_StokVirman";
            this.Text = "frm_356_StokVirman";
            this.Load += new System.EventHandler(this.frm_356_StokVirman_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.pagebilgi.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DepoAdi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Depo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBelgeTarihi.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBelgeTarihi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTarih.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTarih.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEvrakSira.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEvrakSeri.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtBelgeNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            this.pagestokgiris.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            this.layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Tipi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSatirAciklama.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBeden.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRenk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UrunDurumu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBirim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clcMiktar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLot.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtParti.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtStokAdi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStokKodu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSerino.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtsonKullanimTarihi.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtsonKullanimTarihi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtKaynakLokasyon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtValtavoLokasyon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytParti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytLot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytRenk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytBeden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytUrunDurumu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytserino)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytSonKullanim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytKaynakLokasyon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytValtavoLokasyon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.pageevrak.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage pagebilgi;
        private DevExpress.XtraTab.XtraTabPage pagestokgiris;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraTab.XtraTabPage pageevrak;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.DateEdit dtBelgeTarihi;
        private DevExpress.XtraEditors.DateEdit dtTarih;
        private DevExpress.XtraEditors.TextEdit TxtEvrakSira;
        private DevExpress.XtraEditors.TextEdit TxtEvrakSeri;
        private DevExpress.XtraEditors.TextEdit TxtBelgeNo;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.SimpleButton Devam;
        private DevExpress.XtraEditors.SimpleButton Tasarla;
        private DevExpress.XtraEditors.SimpleButton Yeni;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraEditors.SimpleButton btnKaydet;
        private DevExpress.XtraEditors.SimpleButton btnSatirSil;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraEditors.SimpleButton btnEkle;
        private DevExpress.XtraEditors.SimpleButton btnTemizle;
        private DevExpress.XtraEditors.ComboBoxEdit cmbBirim;
        private DevExpress.XtraEditors.CalcEdit clcMiktar;
        private DevExpress.XtraEditors.ButtonEdit txtLot;
        private DevExpress.XtraEditors.ButtonEdit TxtParti;
        private DevExpress.XtraEditors.ButtonEdit TxtStokAdi;
        private DevExpress.XtraEditors.ButtonEdit txtStokKodu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem lytParti;
        private DevExpress.XtraLayout.LayoutControlItem lytLot;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraEditors.ImageComboBoxEdit UrunDurumu;
        private DevExpress.XtraLayout.LayoutControlItem lytUrunDurumu;
        private DevExpress.XtraEditors.ButtonEdit txtBeden;
        private DevExpress.XtraEditors.ButtonEdit txtRenk;
        private DevExpress.XtraLayout.LayoutControlItem lytRenk;
        private DevExpress.XtraLayout.LayoutControlItem lytBeden;
        private DevExpress.XtraEditors.ButtonEdit DepoAdi;
        private DevExpress.XtraEditors.ButtonEdit Depo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraEditors.TextEdit txtSatirAciklama;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.ButtonEdit txtSerino;
        private DevExpress.XtraEditors.DateEdit dtsonKullanimTarihi;
        private DevExpress.XtraLayout.LayoutControlItem lytserino;
        private DevExpress.XtraLayout.LayoutControlItem lytSonKullanim;
        private DevExpress.XtraEditors.SimpleButton btnTemizle1;
        private DevExpress.XtraEditors.SimpleButton btnEkle1;
        private DevExpress.XtraEditors.ButtonEdit TxtKaynakLokasyon;
        private DevExpress.XtraLayout.LayoutControlItem lytKaynakLokasyon;
        private DevExpress.XtraEditors.ButtonEdit TxtValtavoLokasyon;
        private DevExpress.XtraLayout.LayoutControlItem lytValtavoLokasyon;
        private DevExpress.XtraEditors.ImageComboBoxEdit Tipi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
    }
}
