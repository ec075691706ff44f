namespace BririLix.WMS.Evraklar
{
    partial class frm_154_RafYerlestirme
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_154_RafYerlestirme));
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
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.pageRafYerlestirme = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.TxtDepo = new DevExpress.XtraEditors.ButtonEdit();
            this.lblpaletbarkodu = new DevExpress.XtraEditors.LabelControl();
            this.txtBeden = new DevExpress.XtraEditors.TextEdit();
            this.txtRenk = new DevExpress.XtraEditors.TextEdit();
            this.btnDetay = new DevExpress.XtraEditors.SimpleButton();
            this.btnHareketler = new DevExpress.XtraEditors.SimpleButton();
            this.lblbarkod = new DevExpress.XtraEditors.LabelControl();
            this.btnTemizle = new DevExpress.XtraEditors.SimpleButton();
            this.btnKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.clcMiktar = new DevExpress.XtraEditors.CalcEdit();
            this.txtStokAdi = new DevExpress.XtraEditors.ButtonEdit();
            this.txtStokkodu = new DevExpress.XtraEditors.ButtonEdit();
            this.TxtValtavoLokasyon = new DevExpress.XtraEditors.ButtonEdit();
            this.TxtKaynakLokasyon = new DevExpress.XtraEditors.ButtonEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lytRenk = new DevExpress.XtraLayout.LayoutControlItem();
            this.lytBeden = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.pageRafYerlestirme.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDepo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBeden.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRenk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clcMiktar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStokAdi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStokkodu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtValtavoLokasyon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtKaynakLokasyon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytRenk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytBeden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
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
            this.layoutControl1.Size = new System.Drawing.Size(324, 402);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(2, 2);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.pageRafYerlestirme;
            this.xtraTabControl1.Size = new System.Drawing.Size(320, 398);
            this.xtraTabControl1.TabIndex = 4;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pageRafYerlestirme});
            // 
            // pageRafYerlestirme
            // 
            this.pageRafYerlestirme.Controls.Add(this.layoutControl2);
            this.pageRafYerlestirme.Name = "pageRafYerlestirme";
            this.pageRafYerlestirme.Size = new System.Drawing.Size(318, 368);
            this.pageRafYerlestirme.Text = "Raf Yerleştirme";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.TxtDepo);
            this.layoutControl2.Controls.Add(this.lblpaletbarkodu);
            this.layoutControl2.Controls.Add(this.txtBeden);
            this.layoutControl2.Controls.Add(this.txtRenk);
            this.layoutControl2.Controls.Add(this.btnDetay);
            this.layoutControl2.Controls.Add(this.btnHareketler);
            this.layoutControl2.Controls.Add(this.lblbarkod);
            this.layoutControl2.Controls.Add(this.btnTemizle);
            this.layoutControl2.Controls.Add(this.btnKaydet);
            this.layoutControl2.Controls.Add(this.clcMiktar);
            this.layoutControl2.Controls.Add(this.txtStokAdi);
            this.layoutControl2.Controls.Add(this.txtStokkodu);
            this.layoutControl2.Controls.Add(this.TxtValtavoLokasyon);
            this.layoutControl2.Controls.Add(this.TxtKaynakLokasyon);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(318, 368);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // TxtDepo
            // 
            this.TxtDepo.Location = new System.Drawing.Point(111, 12);
            this.TxtDepo.Name = "TxtDepo";
            this.TxtDepo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtDepo.Size = new System.Drawing.Size(195, 22);
            this.TxtDepo.StyleController = this.layoutControl2;
            this.TxtDepo.TabIndex = 18;
            this.TxtDepo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.TxtDepo_ButtonClick);
            // 
            // lblpaletbarkodu
            // 
            this.lblpaletbarkodu.Location = new System.Drawing.Point(12, 214);
            this.lblpaletbarkodu.Name = "lblpaletbarkodu";
            this.lblpaletbarkodu.Size = new System.Drawing.Size(294, 16);
            this.lblpaletbarkodu.StyleController = this.layoutControl2;
            this.lblpaletbarkodu.TabIndex = 17;
            // 
            // txtBeden
            // 
            this.txtBeden.Enabled = false;
            this.txtBeden.Location = new System.Drawing.Point(198, 142);
            this.txtBeden.Name = "txtBeden";
            this.txtBeden.Size = new System.Drawing.Size(108, 22);
            this.txtBeden.StyleController = this.layoutControl2;
            this.txtBeden.TabIndex = 16;
            // 
            // txtRenk
            // 
            this.txtRenk.Enabled = false;
            this.txtRenk.Location = new System.Drawing.Point(111, 142);
            this.txtRenk.Name = "txtRenk";
            this.txtRenk.Size = new System.Drawing.Size(83, 22);
            this.txtRenk.StyleController = this.layoutControl2;
            this.txtRenk.TabIndex = 15;
            // 
            // btnDetay
            // 
            this.btnDetay.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDetay.ImageOptions.SvgImage")));
            this.btnDetay.Location = new System.Drawing.Point(160, 282);
            this.btnDetay.Name = "btnDetay";
            this.btnDetay.Size = new System.Drawing.Size(146, 44);
            this.btnDetay.StyleController = this.layoutControl2;
            this.btnDetay.TabIndex = 14;
            this.btnDetay.Text = "Detay";
            this.btnDetay.Click += new System.EventHandler(this.btnDetay_Click);
            // 
            // btnHareketler
            // 
            this.btnHareketler.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnHareketler.ImageOptions.SvgImage")));
            this.btnHareketler.Location = new System.Drawing.Point(12, 282);
            this.btnHareketler.Name = "btnHareketler";
            this.btnHareketler.Size = new System.Drawing.Size(144, 44);
            this.btnHareketler.StyleController = this.layoutControl2;
            this.btnHareketler.TabIndex = 13;
            this.btnHareketler.Text = "Hareketler";
            this.btnHareketler.Click += new System.EventHandler(this.btnHareketler_Click);
            // 
            // lblbarkod
            // 
            this.lblbarkod.Enabled = false;
            this.lblbarkod.Location = new System.Drawing.Point(12, 194);
            this.lblbarkod.Name = "lblbarkod";
            this.lblbarkod.Size = new System.Drawing.Size(294, 16);
            this.lblbarkod.StyleController = this.layoutControl2;
            this.lblbarkod.TabIndex = 12;
            // 
            // btnTemizle
            // 
            this.btnTemizle.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnTemizle.ImageOptions.SvgImage")));
            this.btnTemizle.Location = new System.Drawing.Point(12, 234);
            this.btnTemizle.Name = "btnTemizle";
            this.btnTemizle.Size = new System.Drawing.Size(144, 44);
            this.btnTemizle.StyleController = this.layoutControl2;
            this.btnTemizle.TabIndex = 11;
            this.btnTemizle.Text = "Temizle";
            this.btnTemizle.Click += new System.EventHandler(this.btnTemizle_Click);
            // 
            // btnKaydet
            // 
            this.btnKaydet.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnKaydet.ImageOptions.SvgImage")));
            this.btnKaydet.Location = new System.Drawing.Point(160, 234);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(146, 44);
            this.btnKaydet.StyleController = this.layoutControl2;
            this.btnKaydet.TabIndex = 10;
            this.btnKaydet.Text = "Kaydet";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // clcMiktar
            // 
            this.clcMiktar.Location = new System.Drawing.Point(111, 168);
            this.clcMiktar.Name = "clcMiktar";
            this.clcMiktar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.clcMiktar.Size = new System.Drawing.Size(195, 22);
            this.clcMiktar.StyleController = this.layoutControl2;
            this.clcMiktar.TabIndex = 9;
            // 
            // txtStokAdi
            // 
            this.txtStokAdi.Location = new System.Drawing.Point(12, 116);
            this.txtStokAdi.Name = "txtStokAdi";
            this.txtStokAdi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtStokAdi.Size = new System.Drawing.Size(294, 22);
            this.txtStokAdi.StyleController = this.layoutControl2;
            this.txtStokAdi.TabIndex = 8;
            this.txtStokAdi.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtStokAdi_ButtonClick);
            // 
            // txtStokkodu
            // 
            this.txtStokkodu.Location = new System.Drawing.Point(111, 90);
            this.txtStokkodu.Name = "txtStokkodu";
            this.txtStokkodu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtStokkodu.Size = new System.Drawing.Size(195, 22);
            this.txtStokkodu.StyleController = this.layoutControl2;
            this.txtStokkodu.TabIndex = 7;
            this.txtStokkodu.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtStokkodu_ButtonClick);
            this.txtStokkodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStokkodu_KeyDown);
            // 
            // TxtValtavoLokasyon
            // 
            this.TxtValtavoLokasyon.Location = new System.Drawing.Point(111, 64);
            this.TxtValtavoLokasyon.Name = "TxtValtavoLokasyon";
            this.TxtValtavoLokasyon.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.TxtValtavoLokasyon.Size = new System.Drawing.Size(195, 22);
            this.TxtValtavoLokasyon.StyleController = this.layoutControl2;
            this.TxtValtavoLokasyon.TabIndex = 6;
            this.TxtValtavoLokasyon.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.TxtValtavoLokasyon_ButtonClick);
            this.TxtValtavoLokasyon.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtValtavoLokasyon_KeyDown);
            // 
            // TxtKaynakLokasyon
            // 
            this.TxtKaynakLokasyon.Location = new System.Drawing.Point(111, 38);
            this.TxtKaynakLokasyon.Name = "TxtKaynakLokasyon";
            this.TxtKaynakLokasyon.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.TxtKaynakLokasyon.Size = new System.Drawing.Size(195, 22);
            this.TxtKaynakLokasyon.StyleController = this.layoutControl2;
            this.TxtKaynakLokasyon.TabIndex = 5;
            this.TxtKaynakLokasyon.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.TxtKaynakLokasyon_ButtonClick);
            this.TxtKaynakLokasyon.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtKaynakLokasyon_KeyDown);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.lytRenk,
            this.lytBeden,
            this.layoutControlItem13,
            this.layoutControlItem14});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(318, 368);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 318);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(298, 30);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.TxtKaynakLokasyon;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(298, 26);
            this.layoutControlItem3.Text = "Kaynak Lokasyon";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(96, 16);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.TxtValtavoLokasyon;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(298, 26);
            this.layoutControlItem4.Text = "Valtavo Lokasyon";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(96, 16);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtStokkodu;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(298, 26);
            this.layoutControlItem5.Text = "Stok";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(96, 16);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtStokAdi;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 104);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(298, 26);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.clcMiktar;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 156);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(298, 26);
            this.layoutControlItem7.Text = "Miktar";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(96, 16);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.btnKaydet;
            this.layoutControlItem8.Location = new System.Drawing.Point(148, 222);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(150, 48);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.btnTemizle;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 222);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(148, 48);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.lblbarkod;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 182);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(298, 20);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.btnHareketler;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 270);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(148, 48);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.btnDetay;
            this.layoutControlItem12.Location = new System.Drawing.Point(148, 270);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(150, 48);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // lytRenk
            // 
            this.lytRenk.Control = this.txtRenk;
            this.lytRenk.Enabled = false;
            this.lytRenk.Location = new System.Drawing.Point(0, 130);
            this.lytRenk.Name = "lytRenk";
            this.lytRenk.Size = new System.Drawing.Size(186, 26);
            this.lytRenk.Text = "Renk Beden";
            this.lytRenk.TextSize = new System.Drawing.Size(96, 16);
            // 
            // lytBeden
            // 
            this.lytBeden.Control = this.txtBeden;
            this.lytBeden.Location = new System.Drawing.Point(186, 130);
            this.lytBeden.Name = "lytBeden";
            this.lytBeden.Size = new System.Drawing.Size(112, 26);
            this.lytBeden.TextSize = new System.Drawing.Size(0, 0);
            this.lytBeden.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.lblpaletbarkodu;
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 202);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(298, 20);
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.TxtDepo;
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(298, 26);
            this.layoutControlItem14.Text = "Depo";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(96, 16);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(324, 402);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.xtraTabControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(324, 402);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // frm_154_RafYerlestirme
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(324, 402);
            this.Controls.Add(this.layoutControl1);
            this.KeyPreview = true;
            this.Name = "frm_154_RafYerlestirme";
            this.Text = "Raf Yerleştirme";
            this.Load += new System.EventHandler(this.frm_154_RafYerlestirme_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.pageRafYerlestirme.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TxtDepo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBeden.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRenk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clcMiktar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStokAdi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStokkodu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtValtavoLokasyon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtKaynakLokasyon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytRenk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytBeden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage pageRafYerlestirme;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.SimpleButton btnTemizle;
        private DevExpress.XtraEditors.SimpleButton btnKaydet;
        private DevExpress.XtraEditors.CalcEdit clcMiktar;
        private DevExpress.XtraEditors.ButtonEdit txtStokAdi;
        private DevExpress.XtraEditors.ButtonEdit txtStokkodu;
        private DevExpress.XtraEditors.ButtonEdit TxtValtavoLokasyon;
        private DevExpress.XtraEditors.ButtonEdit TxtKaynakLokasyon;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.LabelControl lblbarkod;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.SimpleButton btnDetay;
        private DevExpress.XtraEditors.SimpleButton btnHareketler;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.TextEdit txtBeden;
        private DevExpress.XtraEditors.TextEdit txtRenk;
        private DevExpress.XtraLayout.LayoutControlItem lytRenk;
        private DevExpress.XtraLayout.LayoutControlItem lytBeden;
        private DevExpress.XtraEditors.LabelControl lblpaletbarkodu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.ButtonEdit TxtDepo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
    }
}
