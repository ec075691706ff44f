namespace BririLix.Valtavo.Kartlar
{
    partial class frm400Add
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm400Add));
            this.btnadd = new DevExpress.XtraEditors.SimpleButton();
            this.btncancel = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnAddFaliyetBel = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddImzaSirkule = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddFirmaSonDonBey = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddKimlikFoto = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddTicSicilGaz = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddImzaBey = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddVergiLevhasi = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddProforma = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddFirmaKayitBel = new DevExpress.XtraEditors.SimpleButton();
            this.comboBoxMaturityInfo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.memoEditDescription = new DevExpress.XtraEditors.MemoEdit();
            this.comboBoxCurrencyType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxCurrentType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtCariSoyad = new DevExpress.XtraEditors.TextEdit();
            this.txtCariAd = new DevExpress.XtraEditors.TextEdit();
            this.txtFirmaUnvan = new DevExpress.XtraEditors.TextEdit();
            this.txtVergiDairesi = new DevExpress.XtraEditors.TextEdit();
            this.txtTCNo = new DevExpress.XtraEditors.TextEdit();
            this.btnAddExcel = new DevExpress.XtraEditors.SimpleButton();
            this.comboBoxCurrentLoc = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lytItemFirmaKayitBel = new DevExpress.XtraLayout.LayoutControlItem();
            this.lytVergiDairesi = new DevExpress.XtraLayout.LayoutControlItem();
            this.lytTC = new DevExpress.XtraLayout.LayoutControlItem();
            this.lytAdi = new DevExpress.XtraLayout.LayoutControlItem();
            this.lytSoyadi = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lytItemVergiLevhasi = new DevExpress.XtraLayout.LayoutControlItem();
            this.lytItemImzaBey = new DevExpress.XtraLayout.LayoutControlItem();
            this.lytItemTicSicilGaz = new DevExpress.XtraLayout.LayoutControlItem();
            this.lytItemKimlikFoto = new DevExpress.XtraLayout.LayoutControlItem();
            this.lytItemFirmaSonDonBey = new DevExpress.XtraLayout.LayoutControlItem();
            this.lytItemProforma = new DevExpress.XtraLayout.LayoutControlItem();
            this.lytFirmaUnvan = new DevExpress.XtraLayout.LayoutControlItem();
            this.lytItemImzaSirkule = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lytItemFaliyetBel = new DevExpress.XtraLayout.LayoutControlItem();
            this.lytItemExcel = new DevExpress.XtraLayout.LayoutControlItem();
            this.lytVadeBilgisi = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lytItemlblProforma = new DevExpress.XtraLayout.LayoutControlItem();
            this.lytItemlblFirmaKayitBel = new DevExpress.XtraLayout.LayoutControlItem();
            this.lytItemlblVergiLevhasi = new DevExpress.XtraLayout.LayoutControlItem();
            this.lytItemlblImzaBey = new DevExpress.XtraLayout.LayoutControlItem();
            this.lytItemlblTicSicilGaz = new DevExpress.XtraLayout.LayoutControlItem();
            this.lytItemlblKimlikFoto = new DevExpress.XtraLayout.LayoutControlItem();
            this.lytItemlblFirmaSonDonBey = new DevExpress.XtraLayout.LayoutControlItem();
            this.lytItemlblImzaSirkule = new DevExpress.XtraLayout.LayoutControlItem();
            this.lytItemlblFaliyetBel = new DevExpress.XtraLayout.LayoutControlItem();
            this.lytlblExcel = new DevExpress.XtraLayout.LayoutControlItem();
            this.dxValidationProvider = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxMaturityInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxCurrencyType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxCurrentType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCariSoyad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCariAd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirmaUnvan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVergiDairesi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTCNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxCurrentLoc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytItemFirmaKayitBel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytVergiDairesi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytTC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytAdi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytSoyadi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytItemVergiLevhasi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytItemImzaBey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytItemTicSicilGaz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytItemKimlikFoto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytItemFirmaSonDonBey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytItemProforma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytFirmaUnvan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytItemImzaSirkule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytItemFaliyetBel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytItemExcel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytVadeBilgisi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytItemlblProforma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytItemlblFirmaKayitBel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytItemlblVergiLevhasi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytItemlblImzaBey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytItemlblTicSicilGaz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytItemlblKimlikFoto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytItemlblFirmaSonDonBey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytItemlblImzaSirkule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytItemlblFaliyetBel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytlblExcel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            this.SuspendLayout();
            // 
            // btnadd
            // 
            this.btnadd.AllowFocus = false;
            this.btnadd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnadd.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnadd.Appearance.Options.UseFont = true;
            this.btnadd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnadd.ImageOptions.SvgImage")));
            this.btnadd.Location = new System.Drawing.Point(481, 10);
            this.btnadd.Name = "btnadd";
            this.btnadd.Size = new System.Drawing.Size(115, 40);
            this.btnadd.TabIndex = 1;
            this.btnadd.Text = "Kaydet";
            this.btnadd.Click += new System.EventHandler(this.btnadd_Click);
            // 
            // btncancel
            // 
            this.btncancel.AllowFocus = false;
            this.btncancel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.btncancel.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btncancel.Appearance.Options.UseFont = true;
            this.btncancel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btncancel.ImageOptions.SvgImage")));
            this.btncancel.Location = new System.Drawing.Point(360, 10);
            this.btncancel.Name = "btncancel";
            this.btncancel.Size = new System.Drawing.Size(115, 40);
            this.btncancel.TabIndex = 2;
            this.btncancel.Text = "Kapat";
            this.btncancel.Click += new System.EventHandler(this.btncancel_Click);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btncancel);
            this.panelControl2.Controls.Add(this.btnadd);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 706);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(607, 62);
            this.panelControl2.TabIndex = 4;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.labelControl10);
            this.layoutControl1.Controls.Add(this.labelControl9);
            this.layoutControl1.Controls.Add(this.labelControl8);
            this.layoutControl1.Controls.Add(this.labelControl7);
            this.layoutControl1.Controls.Add(this.labelControl6);
            this.layoutControl1.Controls.Add(this.labelControl5);
            this.layoutControl1.Controls.Add(this.labelControl4);
            this.layoutControl1.Controls.Add(this.labelControl3);
            this.layoutControl1.Controls.Add(this.labelControl2);
            this.layoutControl1.Controls.Add(this.labelControl1);
            this.layoutControl1.Controls.Add(this.btnAddFaliyetBel);
            this.layoutControl1.Controls.Add(this.btnAddImzaSirkule);
            this.layoutControl1.Controls.Add(this.btnAddFirmaSonDonBey);
            this.layoutControl1.Controls.Add(this.btnAddKimlikFoto);
            this.layoutControl1.Controls.Add(this.btnAddTicSicilGaz);
            this.layoutControl1.Controls.Add(this.btnAddImzaBey);
            this.layoutControl1.Controls.Add(this.btnAddVergiLevhasi);
            this.layoutControl1.Controls.Add(this.btnAddProforma);
            this.layoutControl1.Controls.Add(this.btnAddFirmaKayitBel);
            this.layoutControl1.Controls.Add(this.comboBoxMaturityInfo);
            this.layoutControl1.Controls.Add(this.memoEditDescription);
            this.layoutControl1.Controls.Add(this.comboBoxCurrencyType);
            this.layoutControl1.Controls.Add(this.comboBoxCurrentType);
            this.layoutControl1.Controls.Add(this.txtCariSoyad);
            this.layoutControl1.Controls.Add(this.txtCariAd);
            this.layoutControl1.Controls.Add(this.txtFirmaUnvan);
            this.layoutControl1.Controls.Add(this.txtVergiDairesi);
            this.layoutControl1.Controls.Add(this.txtTCNo);
            this.layoutControl1.Controls.Add(this.btnAddExcel);
            this.layoutControl1.Controls.Add(this.comboBoxCurrentLoc);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(607, 706);
            this.layoutControl1.TabIndex = 5;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // labelControl10
            // 
            this.labelControl10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.labelControl10.Location = new System.Drawing.Point(31, 271);
            this.labelControl10.MinimumSize = new System.Drawing.Size(0, 30);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Padding = new System.Windows.Forms.Padding(220, 0, 0, 0);
            this.labelControl10.Size = new System.Drawing.Size(348, 30);
            this.labelControl10.StyleController = this.layoutControl1;
            this.labelControl10.TabIndex = 53;
            this.labelControl10.Text = "Lütfen dosyayı yükleyiniz..";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(258, 849);
            this.labelControl9.MinimumSize = new System.Drawing.Size(300, 0);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Padding = new System.Windows.Forms.Padding(5, 15, 0, 0);
            this.labelControl9.Size = new System.Drawing.Size(300, 28);
            this.labelControl9.StyleController = this.layoutControl1;
            this.labelControl9.TabIndex = 52;
            this.labelControl9.Text = "(Faliyet Belgesi) Lütfen dosyayı yükleyiniz..";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(258, 810);
            this.labelControl8.MaximumSize = new System.Drawing.Size(260, 0);
            this.labelControl8.MinimumSize = new System.Drawing.Size(300, 0);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Padding = new System.Windows.Forms.Padding(5, 15, 0, 0);
            this.labelControl8.Size = new System.Drawing.Size(300, 28);
            this.labelControl8.StyleController = this.layoutControl1;
            this.labelControl8.TabIndex = 51;
            this.labelControl8.Text = "(İmza Sirkülesi) Lütfen dosyayı yükleyiniz..";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(258, 771);
            this.labelControl7.MaximumSize = new System.Drawing.Size(260, 0);
            this.labelControl7.MinimumSize = new System.Drawing.Size(300, 0);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Padding = new System.Windows.Forms.Padding(5, 15, 0, 0);
            this.labelControl7.Size = new System.Drawing.Size(300, 28);
            this.labelControl7.StyleController = this.layoutControl1;
            this.labelControl7.TabIndex = 50;
            this.labelControl7.Text = "(Firma Son Dönem Bey.) Lütfen dosyayı yükleyiniz..";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(258, 732);
            this.labelControl6.MaximumSize = new System.Drawing.Size(260, 0);
            this.labelControl6.MinimumSize = new System.Drawing.Size(300, 0);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Padding = new System.Windows.Forms.Padding(5, 15, 0, 0);
            this.labelControl6.Size = new System.Drawing.Size(300, 28);
            this.labelControl6.StyleController = this.layoutControl1;
            this.labelControl6.TabIndex = 49;
            this.labelControl6.Text = "(Kimlik Fotokopisi) Lütfen dosyayı yükleyiniz..";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(258, 693);
            this.labelControl5.MaximumSize = new System.Drawing.Size(260, 0);
            this.labelControl5.MinimumSize = new System.Drawing.Size(300, 0);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Padding = new System.Windows.Forms.Padding(5, 15, 0, 0);
            this.labelControl5.Size = new System.Drawing.Size(300, 28);
            this.labelControl5.StyleController = this.layoutControl1;
            this.labelControl5.TabIndex = 48;
            this.labelControl5.Text = "(Ticaret Sicil Gaz.)Lütfen dosyayı yükleyiniz..";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(258, 654);
            this.labelControl4.MaximumSize = new System.Drawing.Size(260, 0);
            this.labelControl4.MinimumSize = new System.Drawing.Size(300, 0);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Padding = new System.Windows.Forms.Padding(5, 15, 0, 0);
            this.labelControl4.Size = new System.Drawing.Size(300, 28);
            this.labelControl4.StyleController = this.layoutControl1;
            this.labelControl4.TabIndex = 47;
            this.labelControl4.Text = "(İmza Bey) Lütfen dosyayı yükleyiniz..";
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelControl3.Location = new System.Drawing.Point(258, 615);
            this.labelControl3.MaximumSize = new System.Drawing.Size(260, 0);
            this.labelControl3.MinimumSize = new System.Drawing.Size(300, 0);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Padding = new System.Windows.Forms.Padding(5, 15, 0, 0);
            this.labelControl3.Size = new System.Drawing.Size(300, 28);
            this.labelControl3.StyleController = this.layoutControl1;
            this.labelControl3.TabIndex = 46;
            this.labelControl3.Text = "(Vergi Levhası) Lütfen dosyayı yükleyiniz..";
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelControl2.Location = new System.Drawing.Point(258, 575);
            this.labelControl2.MaximumSize = new System.Drawing.Size(260, 0);
            this.labelControl2.MinimumSize = new System.Drawing.Size(300, 0);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Padding = new System.Windows.Forms.Padding(5, 15, 0, 0);
            this.labelControl2.Size = new System.Drawing.Size(300, 28);
            this.labelControl2.StyleController = this.layoutControl1;
            this.labelControl2.TabIndex = 45;
            this.labelControl2.Text = "(Firma Kayıt Belgesi) Lütfen dosyayı yükleyiniz..";
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelControl1.Location = new System.Drawing.Point(258, 535);
            this.labelControl1.MinimumSize = new System.Drawing.Size(300, 0);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Padding = new System.Windows.Forms.Padding(5, 15, 0, 0);
            this.labelControl1.Size = new System.Drawing.Size(300, 28);
            this.labelControl1.StyleController = this.layoutControl1;
            this.labelControl1.TabIndex = 44;
            this.labelControl1.Text = "(Proforma) Lütfen dosyayı yükleyiniz..";
            // 
            // btnAddFaliyetBel
            // 
            this.btnAddFaliyetBel.Location = new System.Drawing.Point(31, 849);
            this.btnAddFaliyetBel.MinimumSize = new System.Drawing.Size(0, 35);
            this.btnAddFaliyetBel.Name = "btnAddFaliyetBel";
            this.btnAddFaliyetBel.Size = new System.Drawing.Size(223, 35);
            this.btnAddFaliyetBel.StyleController = this.layoutControl1;
            this.btnAddFaliyetBel.TabIndex = 43;
            this.btnAddFaliyetBel.Text = "Faliyet Belgesi Ekle(.pdf)";
            this.btnAddFaliyetBel.Click += new System.EventHandler(this.btnAddFaliyetBel_Click);
            // 
            // btnAddImzaSirkule
            // 
            this.btnAddImzaSirkule.Location = new System.Drawing.Point(31, 810);
            this.btnAddImzaSirkule.MinimumSize = new System.Drawing.Size(0, 35);
            this.btnAddImzaSirkule.Name = "btnAddImzaSirkule";
            this.btnAddImzaSirkule.Size = new System.Drawing.Size(223, 35);
            this.btnAddImzaSirkule.StyleController = this.layoutControl1;
            this.btnAddImzaSirkule.TabIndex = 41;
            this.btnAddImzaSirkule.Text = "İmza Sirkülesi Ekle(.pdf)";
            this.btnAddImzaSirkule.Click += new System.EventHandler(this.btnAddImzaSirkule_Click);
            // 
            // btnAddFirmaSonDonBey
            // 
            this.btnAddFirmaSonDonBey.Location = new System.Drawing.Point(31, 771);
            this.btnAddFirmaSonDonBey.MinimumSize = new System.Drawing.Size(0, 35);
            this.btnAddFirmaSonDonBey.Name = "btnAddFirmaSonDonBey";
            this.btnAddFirmaSonDonBey.Size = new System.Drawing.Size(223, 35);
            this.btnAddFirmaSonDonBey.StyleController = this.layoutControl1;
            this.btnAddFirmaSonDonBey.TabIndex = 35;
            this.btnAddFirmaSonDonBey.Text = "Firma Son Dönem Bey. Ekle(.pdf)";
            this.btnAddFirmaSonDonBey.Visible = false;
            this.btnAddFirmaSonDonBey.Click += new System.EventHandler(this.btnAddFirmaSonDonBey_Click);
            // 
            // btnAddKimlikFoto
            // 
            this.btnAddKimlikFoto.Location = new System.Drawing.Point(31, 732);
            this.btnAddKimlikFoto.MinimumSize = new System.Drawing.Size(0, 35);
            this.btnAddKimlikFoto.Name = "btnAddKimlikFoto";
            this.btnAddKimlikFoto.Size = new System.Drawing.Size(223, 35);
            this.btnAddKimlikFoto.StyleController = this.layoutControl1;
            this.btnAddKimlikFoto.TabIndex = 33;
            this.btnAddKimlikFoto.Text = "Kimlik Fotokopisi Ekle(.pdf)";
            this.btnAddKimlikFoto.Visible = false;
            this.btnAddKimlikFoto.Click += new System.EventHandler(this.btnAddKimlikFoto_Click);
            // 
            // btnAddTicSicilGaz
            // 
            this.btnAddTicSicilGaz.Location = new System.Drawing.Point(31, 693);
            this.btnAddTicSicilGaz.MinimumSize = new System.Drawing.Size(0, 35);
            this.btnAddTicSicilGaz.Name = "btnAddTicSicilGaz";
            this.btnAddTicSicilGaz.Size = new System.Drawing.Size(223, 35);
            this.btnAddTicSicilGaz.StyleController = this.layoutControl1;
            this.btnAddTicSicilGaz.TabIndex = 32;
            this.btnAddTicSicilGaz.Text = "Ticaret Sicil Gazetesi(.pdf)";
            this.btnAddTicSicilGaz.Visible = false;
            this.btnAddTicSicilGaz.Click += new System.EventHandler(this.btnAddTicSicilGaz_Click);
            // 
            // btnAddImzaBey
            // 
            this.btnAddImzaBey.Location = new System.Drawing.Point(31, 654);
            this.btnAddImzaBey.MinimumSize = new System.Drawing.Size(0, 35);
            this.btnAddImzaBey.Name = "btnAddImzaBey";
            this.btnAddImzaBey.Size = new System.Drawing.Size(223, 35);
            this.btnAddImzaBey.StyleController = this.layoutControl1;
            this.btnAddImzaBey.TabIndex = 31;
            this.btnAddImzaBey.Text = "İmza Beyannamesi Ekle(.pdf)";
            this.btnAddImzaBey.Visible = false;
            this.btnAddImzaBey.Click += new System.EventHandler(this.btnAddImzaBey_Click);
            // 
            // btnAddVergiLevhasi
            // 
            this.btnAddVergiLevhasi.Location = new System.Drawing.Point(31, 615);
            this.btnAddVergiLevhasi.MinimumSize = new System.Drawing.Size(0, 35);
            this.btnAddVergiLevhasi.Name = "btnAddVergiLevhasi";
            this.btnAddVergiLevhasi.Size = new System.Drawing.Size(223, 35);
            this.btnAddVergiLevhasi.StyleController = this.layoutControl1;
            this.btnAddVergiLevhasi.TabIndex = 30;
            this.btnAddVergiLevhasi.Text = "Vergi Levhası Ekle(.pdf)";
            this.btnAddVergiLevhasi.Visible = false;
            this.btnAddVergiLevhasi.Click += new System.EventHandler(this.btnAddVergiLevhasi_Click);
            // 
            // btnAddProforma
            // 
            this.btnAddProforma.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnAddProforma.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAddProforma.ImageOptions.SvgImage")));
            this.btnAddProforma.Location = new System.Drawing.Point(31, 535);
            this.btnAddProforma.MinimumSize = new System.Drawing.Size(0, 35);
            this.btnAddProforma.Name = "btnAddProforma";
            this.btnAddProforma.Size = new System.Drawing.Size(223, 36);
            this.btnAddProforma.StyleController = this.layoutControl1;
            this.btnAddProforma.TabIndex = 26;
            this.btnAddProforma.Text = "Proforma Ekle(.pdf)";
            this.btnAddProforma.Visible = false;
            this.btnAddProforma.Click += new System.EventHandler(this.btnAddProforma_Click);
            // 
            // btnAddFirmaKayitBel
            // 
            this.btnAddFirmaKayitBel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnAddFirmaKayitBel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAddFirmaKayitBel.ImageOptions.SvgImage")));
            this.btnAddFirmaKayitBel.Location = new System.Drawing.Point(31, 575);
            this.btnAddFirmaKayitBel.MinimumSize = new System.Drawing.Size(0, 35);
            this.btnAddFirmaKayitBel.Name = "btnAddFirmaKayitBel";
            this.btnAddFirmaKayitBel.Size = new System.Drawing.Size(223, 36);
            this.btnAddFirmaKayitBel.StyleController = this.layoutControl1;
            this.btnAddFirmaKayitBel.TabIndex = 25;
            this.btnAddFirmaKayitBel.Text = "Firma Kayıt Belgesi Ekle(.pdf)";
            this.btnAddFirmaKayitBel.Visible = false;
            this.btnAddFirmaKayitBel.Click += new System.EventHandler(this.btnAddFirmaKayitBel_Click);
            // 
            // comboBoxMaturityInfo
            // 
            this.comboBoxMaturityInfo.Location = new System.Drawing.Point(30, 324);
            this.comboBoxMaturityInfo.Name = "comboBoxMaturityInfo";
            this.comboBoxMaturityInfo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxMaturityInfo.Size = new System.Drawing.Size(530, 20);
            this.comboBoxMaturityInfo.StyleController = this.layoutControl1;
            this.comboBoxMaturityInfo.TabIndex = 22;
            // 
            // memoEditDescription
            // 
            this.memoEditDescription.Location = new System.Drawing.Point(30, 169);
            this.memoEditDescription.MaximumSize = new System.Drawing.Size(0, 40);
            this.memoEditDescription.MinimumSize = new System.Drawing.Size(0, 40);
            this.memoEditDescription.Name = "memoEditDescription";
            this.memoEditDescription.Size = new System.Drawing.Size(530, 40);
            this.memoEditDescription.StyleController = this.layoutControl1;
            this.memoEditDescription.TabIndex = 21;
            // 
            // comboBoxCurrencyType
            // 
            this.comboBoxCurrencyType.Location = new System.Drawing.Point(30, 123);
            this.comboBoxCurrencyType.Name = "comboBoxCurrencyType";
            this.comboBoxCurrencyType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxCurrencyType.Size = new System.Drawing.Size(530, 20);
            this.comboBoxCurrencyType.StyleController = this.layoutControl1;
            this.comboBoxCurrencyType.TabIndex = 20;
            this.comboBoxCurrencyType.SelectedIndexChanged += new System.EventHandler(this.comboBoxCurrencyType_SelectedIndexChanged);
            // 
            // comboBoxCurrentType
            // 
            this.comboBoxCurrentType.Location = new System.Drawing.Point(30, 31);
            this.comboBoxCurrentType.Name = "comboBoxCurrentType";
            this.comboBoxCurrentType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxCurrentType.Size = new System.Drawing.Size(530, 20);
            this.comboBoxCurrentType.StyleController = this.layoutControl1;
            this.comboBoxCurrentType.TabIndex = 18;
            this.comboBoxCurrentType.SelectedIndexChanged += new System.EventHandler(this.comboBoxCurrentType_SelectedIndexChanged);
            // 
            // txtCariSoyad
            // 
            this.txtCariSoyad.Location = new System.Drawing.Point(302, 416);
            this.txtCariSoyad.Name = "txtCariSoyad";
            this.txtCariSoyad.Size = new System.Drawing.Size(258, 20);
            this.txtCariSoyad.StyleController = this.layoutControl1;
            this.txtCariSoyad.TabIndex = 12;
            // 
            // txtCariAd
            // 
            this.txtCariAd.Location = new System.Drawing.Point(30, 416);
            this.txtCariAd.Name = "txtCariAd";
            this.txtCariAd.Size = new System.Drawing.Size(232, 20);
            this.txtCariAd.StyleController = this.layoutControl1;
            this.txtCariAd.TabIndex = 10;
            // 
            // txtFirmaUnvan
            // 
            this.txtFirmaUnvan.Location = new System.Drawing.Point(30, 508);
            this.txtFirmaUnvan.Name = "txtFirmaUnvan";
            this.txtFirmaUnvan.Size = new System.Drawing.Size(530, 20);
            this.txtFirmaUnvan.StyleController = this.layoutControl1;
            this.txtFirmaUnvan.TabIndex = 9;
            // 
            // txtVergiDairesi
            // 
            this.txtVergiDairesi.Location = new System.Drawing.Point(30, 462);
            this.txtVergiDairesi.Name = "txtVergiDairesi";
            this.txtVergiDairesi.Size = new System.Drawing.Size(530, 20);
            this.txtVergiDairesi.StyleController = this.layoutControl1;
            this.txtVergiDairesi.TabIndex = 8;
            // 
            // txtTCNo
            // 
            this.txtTCNo.Location = new System.Drawing.Point(30, 370);
            this.txtTCNo.Name = "txtTCNo";
            this.txtTCNo.Size = new System.Drawing.Size(530, 20);
            this.txtTCNo.StyleController = this.layoutControl1;
            this.txtTCNo.TabIndex = 7;
            // 
            // btnAddExcel
            // 
            this.btnAddExcel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnAddExcel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAddExcel.ImageOptions.SvgImage")));
            this.btnAddExcel.Location = new System.Drawing.Point(31, 231);
            this.btnAddExcel.MaximumSize = new System.Drawing.Size(0, 40);
            this.btnAddExcel.MinimumSize = new System.Drawing.Size(530, 35);
            this.btnAddExcel.Name = "btnAddExcel";
            this.btnAddExcel.Size = new System.Drawing.Size(530, 36);
            this.btnAddExcel.StyleController = this.layoutControl1;
            this.btnAddExcel.TabIndex = 5;
            this.btnAddExcel.Text = "Cari Bilgi Formu Ekle(.xlsx)";
            this.btnAddExcel.Click += new System.EventHandler(this.btnAddExcel_Click);
            // 
            // comboBoxCurrentLoc
            // 
            this.comboBoxCurrentLoc.Location = new System.Drawing.Point(30, 77);
            this.comboBoxCurrentLoc.Name = "comboBoxCurrentLoc";
            this.comboBoxCurrentLoc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxCurrentLoc.Size = new System.Drawing.Size(530, 20);
            this.comboBoxCurrentLoc.StyleController = this.layoutControl1;
            this.comboBoxCurrentLoc.TabIndex = 4;
            this.comboBoxCurrentLoc.SelectedIndexChanged += new System.EventHandler(this.comboBoxCurrrentLoc_SelectedIndexChanged);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem3,
            this.layoutControlItem5,
            this.lytItemFirmaKayitBel,
            this.lytVergiDairesi,
            this.lytTC,
            this.lytAdi,
            this.lytSoyadi,
            this.emptySpaceItem3,
            this.lytItemVergiLevhasi,
            this.lytItemImzaBey,
            this.lytItemTicSicilGaz,
            this.lytItemKimlikFoto,
            this.lytItemFirmaSonDonBey,
            this.lytItemProforma,
            this.lytFirmaUnvan,
            this.lytItemImzaSirkule,
            this.emptySpaceItem1,
            this.lytItemFaliyetBel,
            this.lytItemExcel,
            this.lytVadeBilgisi,
            this.layoutControlItem4,
            this.lytItemlblProforma,
            this.lytItemlblFirmaKayitBel,
            this.lytItemlblVergiLevhasi,
            this.lytItemlblImzaBey,
            this.lytItemlblTicSicilGaz,
            this.lytItemlblKimlikFoto,
            this.lytItemlblFirmaSonDonBey,
            this.lytItemlblImzaSirkule,
            this.lytItemlblFaliyetBel,
            this.emptySpaceItem2,
            this.emptySpaceItem4,
            this.lytlblExcel});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(590, 896);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.comboBoxCurrentLoc;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(20, 20, 5, 5);
            this.layoutControlItem1.Size = new System.Drawing.Size(570, 46);
            this.layoutControlItem1.Text = "Cari Konumu";
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(60, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.comboBoxCurrentType;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(20, 20, 5, 5);
            this.layoutControlItem3.Size = new System.Drawing.Size(570, 46);
            this.layoutControlItem3.Text = "Cari Tipi";
            this.layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(60, 13);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.comboBoxCurrencyType;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 92);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(20, 20, 5, 5);
            this.layoutControlItem5.Size = new System.Drawing.Size(570, 46);
            this.layoutControlItem5.Text = "Döviz Cinsi";
            this.layoutControlItem5.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(60, 13);
            // 
            // lytItemFirmaKayitBel
            // 
            this.lytItemFirmaKayitBel.Control = this.btnAddFirmaKayitBel;
            this.lytItemFirmaKayitBel.Location = new System.Drawing.Point(19, 563);
            this.lytItemFirmaKayitBel.Name = "lytItemFirmaKayitBel";
            this.lytItemFirmaKayitBel.Size = new System.Drawing.Size(227, 40);
            this.lytItemFirmaKayitBel.TextSize = new System.Drawing.Size(0, 0);
            this.lytItemFirmaKayitBel.TextVisible = false;
            this.lytItemFirmaKayitBel.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lytVergiDairesi
            // 
            this.lytVergiDairesi.Control = this.txtVergiDairesi;
            this.lytVergiDairesi.Enabled = false;
            this.lytVergiDairesi.Location = new System.Drawing.Point(0, 431);
            this.lytVergiDairesi.Name = "lytVergiDairesi";
            this.lytVergiDairesi.Padding = new DevExpress.XtraLayout.Utils.Padding(20, 20, 5, 5);
            this.lytVergiDairesi.Size = new System.Drawing.Size(570, 46);
            this.lytVergiDairesi.Text = "Vergi Dairesi";
            this.lytVergiDairesi.TextLocation = DevExpress.Utils.Locations.Top;
            this.lytVergiDairesi.TextSize = new System.Drawing.Size(60, 13);
            this.lytVergiDairesi.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lytTC
            // 
            this.lytTC.Control = this.txtTCNo;
            this.lytTC.Enabled = false;
            this.lytTC.Location = new System.Drawing.Point(0, 339);
            this.lytTC.Name = "lytTC";
            this.lytTC.Padding = new DevExpress.XtraLayout.Utils.Padding(20, 20, 5, 5);
            this.lytTC.Size = new System.Drawing.Size(570, 46);
            this.lytTC.Text = "TC Kimlik No";
            this.lytTC.TextLocation = DevExpress.Utils.Locations.Top;
            this.lytTC.TextSize = new System.Drawing.Size(60, 13);
            this.lytTC.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lytAdi
            // 
            this.lytAdi.Control = this.txtCariAd;
            this.lytAdi.Enabled = false;
            this.lytAdi.Location = new System.Drawing.Point(0, 385);
            this.lytAdi.Name = "lytAdi";
            this.lytAdi.Padding = new DevExpress.XtraLayout.Utils.Padding(20, 20, 5, 5);
            this.lytAdi.Size = new System.Drawing.Size(272, 46);
            this.lytAdi.Text = "Adı";
            this.lytAdi.TextLocation = DevExpress.Utils.Locations.Top;
            this.lytAdi.TextSize = new System.Drawing.Size(60, 13);
            this.lytAdi.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lytSoyadi
            // 
            this.lytSoyadi.Control = this.txtCariSoyad;
            this.lytSoyadi.Enabled = false;
            this.lytSoyadi.Location = new System.Drawing.Point(272, 385);
            this.lytSoyadi.Name = "lytSoyadi";
            this.lytSoyadi.Padding = new DevExpress.XtraLayout.Utils.Padding(20, 20, 5, 5);
            this.lytSoyadi.Size = new System.Drawing.Size(298, 46);
            this.lytSoyadi.Text = "Soyadı";
            this.lytSoyadi.TextLocation = DevExpress.Utils.Locations.Top;
            this.lytSoyadi.TextSize = new System.Drawing.Size(60, 13);
            this.lytSoyadi.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 523);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(19, 353);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lytItemVergiLevhasi
            // 
            this.lytItemVergiLevhasi.Control = this.btnAddVergiLevhasi;
            this.lytItemVergiLevhasi.Location = new System.Drawing.Point(19, 603);
            this.lytItemVergiLevhasi.Name = "lytItemVergiLevhasi";
            this.lytItemVergiLevhasi.Size = new System.Drawing.Size(227, 39);
            this.lytItemVergiLevhasi.TextSize = new System.Drawing.Size(0, 0);
            this.lytItemVergiLevhasi.TextVisible = false;
            this.lytItemVergiLevhasi.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lytItemImzaBey
            // 
            this.lytItemImzaBey.Control = this.btnAddImzaBey;
            this.lytItemImzaBey.Location = new System.Drawing.Point(19, 642);
            this.lytItemImzaBey.Name = "lytItemImzaBey";
            this.lytItemImzaBey.Size = new System.Drawing.Size(227, 39);
            this.lytItemImzaBey.TextSize = new System.Drawing.Size(0, 0);
            this.lytItemImzaBey.TextVisible = false;
            this.lytItemImzaBey.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lytItemTicSicilGaz
            // 
            this.lytItemTicSicilGaz.Control = this.btnAddTicSicilGaz;
            this.lytItemTicSicilGaz.Location = new System.Drawing.Point(19, 681);
            this.lytItemTicSicilGaz.Name = "lytItemTicSicilGaz";
            this.lytItemTicSicilGaz.Size = new System.Drawing.Size(227, 39);
            this.lytItemTicSicilGaz.TextSize = new System.Drawing.Size(0, 0);
            this.lytItemTicSicilGaz.TextVisible = false;
            this.lytItemTicSicilGaz.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lytItemKimlikFoto
            // 
            this.lytItemKimlikFoto.Control = this.btnAddKimlikFoto;
            this.lytItemKimlikFoto.Location = new System.Drawing.Point(19, 720);
            this.lytItemKimlikFoto.Name = "lytItemKimlikFoto";
            this.lytItemKimlikFoto.Size = new System.Drawing.Size(227, 39);
            this.lytItemKimlikFoto.TextSize = new System.Drawing.Size(0, 0);
            this.lytItemKimlikFoto.TextVisible = false;
            this.lytItemKimlikFoto.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lytItemFirmaSonDonBey
            // 
            this.lytItemFirmaSonDonBey.Control = this.btnAddFirmaSonDonBey;
            this.lytItemFirmaSonDonBey.Location = new System.Drawing.Point(19, 759);
            this.lytItemFirmaSonDonBey.Name = "lytItemFirmaSonDonBey";
            this.lytItemFirmaSonDonBey.Size = new System.Drawing.Size(227, 39);
            this.lytItemFirmaSonDonBey.TextSize = new System.Drawing.Size(0, 0);
            this.lytItemFirmaSonDonBey.TextVisible = false;
            this.lytItemFirmaSonDonBey.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lytItemProforma
            // 
            this.lytItemProforma.Control = this.btnAddProforma;
            this.lytItemProforma.Location = new System.Drawing.Point(19, 523);
            this.lytItemProforma.Name = "lytItemProforma";
            this.lytItemProforma.Size = new System.Drawing.Size(227, 40);
            this.lytItemProforma.TextSize = new System.Drawing.Size(0, 0);
            this.lytItemProforma.TextVisible = false;
            this.lytItemProforma.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lytFirmaUnvan
            // 
            this.lytFirmaUnvan.Control = this.txtFirmaUnvan;
            this.lytFirmaUnvan.Enabled = false;
            this.lytFirmaUnvan.Location = new System.Drawing.Point(0, 477);
            this.lytFirmaUnvan.Name = "lytFirmaUnvan";
            this.lytFirmaUnvan.Padding = new DevExpress.XtraLayout.Utils.Padding(20, 20, 5, 5);
            this.lytFirmaUnvan.Size = new System.Drawing.Size(570, 46);
            this.lytFirmaUnvan.Text = "Firma Unvan";
            this.lytFirmaUnvan.TextLocation = DevExpress.Utils.Locations.Top;
            this.lytFirmaUnvan.TextSize = new System.Drawing.Size(60, 13);
            this.lytFirmaUnvan.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lytItemImzaSirkule
            // 
            this.lytItemImzaSirkule.Control = this.btnAddImzaSirkule;
            this.lytItemImzaSirkule.Location = new System.Drawing.Point(19, 798);
            this.lytItemImzaSirkule.Name = "lytItemImzaSirkule";
            this.lytItemImzaSirkule.Size = new System.Drawing.Size(227, 39);
            this.lytItemImzaSirkule.TextSize = new System.Drawing.Size(0, 0);
            this.lytItemImzaSirkule.TextVisible = false;
            this.lytItemImzaSirkule.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(550, 523);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(20, 353);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lytItemFaliyetBel
            // 
            this.lytItemFaliyetBel.Control = this.btnAddFaliyetBel;
            this.lytItemFaliyetBel.Location = new System.Drawing.Point(19, 837);
            this.lytItemFaliyetBel.Name = "lytItemFaliyetBel";
            this.lytItemFaliyetBel.Size = new System.Drawing.Size(227, 39);
            this.lytItemFaliyetBel.TextSize = new System.Drawing.Size(0, 0);
            this.lytItemFaliyetBel.TextVisible = false;
            this.lytItemFaliyetBel.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lytItemExcel
            // 
            this.lytItemExcel.Control = this.btnAddExcel;
            this.lytItemExcel.Location = new System.Drawing.Point(19, 219);
            this.lytItemExcel.Name = "lytItemExcel";
            this.lytItemExcel.Size = new System.Drawing.Size(534, 40);
            this.lytItemExcel.TextSize = new System.Drawing.Size(0, 0);
            this.lytItemExcel.TextVisible = false;
            // 
            // lytVadeBilgisi
            // 
            this.lytVadeBilgisi.Control = this.comboBoxMaturityInfo;
            this.lytVadeBilgisi.Location = new System.Drawing.Point(0, 293);
            this.lytVadeBilgisi.Name = "lytVadeBilgisi";
            this.lytVadeBilgisi.Padding = new DevExpress.XtraLayout.Utils.Padding(20, 20, 5, 5);
            this.lytVadeBilgisi.Size = new System.Drawing.Size(570, 46);
            this.lytVadeBilgisi.Text = "Vade Bilgisi";
            this.lytVadeBilgisi.TextLocation = DevExpress.Utils.Locations.Top;
            this.lytVadeBilgisi.TextSize = new System.Drawing.Size(60, 13);
            this.lytVadeBilgisi.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.memoEditDescription;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 138);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(20, 20, 5, 20);
            this.layoutControlItem4.Size = new System.Drawing.Size(570, 81);
            this.layoutControlItem4.Text = "Açıklama";
            this.layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(60, 13);
            // 
            // lytItemlblProforma
            // 
            this.lytItemlblProforma.Control = this.labelControl1;
            this.lytItemlblProforma.Location = new System.Drawing.Point(246, 523);
            this.lytItemlblProforma.Name = "lytItemlblProforma";
            this.lytItemlblProforma.Size = new System.Drawing.Size(304, 40);
            this.lytItemlblProforma.TextSize = new System.Drawing.Size(0, 0);
            this.lytItemlblProforma.TextVisible = false;
            this.lytItemlblProforma.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lytItemlblFirmaKayitBel
            // 
            this.lytItemlblFirmaKayitBel.Control = this.labelControl2;
            this.lytItemlblFirmaKayitBel.Location = new System.Drawing.Point(246, 563);
            this.lytItemlblFirmaKayitBel.Name = "lytItemlblFirmaKayitBel";
            this.lytItemlblFirmaKayitBel.Size = new System.Drawing.Size(304, 40);
            this.lytItemlblFirmaKayitBel.TextSize = new System.Drawing.Size(0, 0);
            this.lytItemlblFirmaKayitBel.TextVisible = false;
            this.lytItemlblFirmaKayitBel.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lytItemlblVergiLevhasi
            // 
            this.lytItemlblVergiLevhasi.Control = this.labelControl3;
            this.lytItemlblVergiLevhasi.Location = new System.Drawing.Point(246, 603);
            this.lytItemlblVergiLevhasi.Name = "lytItemlblVergiLevhasi";
            this.lytItemlblVergiLevhasi.Size = new System.Drawing.Size(304, 39);
            this.lytItemlblVergiLevhasi.TextSize = new System.Drawing.Size(0, 0);
            this.lytItemlblVergiLevhasi.TextVisible = false;
            this.lytItemlblVergiLevhasi.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lytItemlblImzaBey
            // 
            this.lytItemlblImzaBey.Control = this.labelControl4;
            this.lytItemlblImzaBey.Location = new System.Drawing.Point(246, 642);
            this.lytItemlblImzaBey.Name = "lytItemlblImzaBey";
            this.lytItemlblImzaBey.Size = new System.Drawing.Size(304, 39);
            this.lytItemlblImzaBey.TextSize = new System.Drawing.Size(0, 0);
            this.lytItemlblImzaBey.TextVisible = false;
            this.lytItemlblImzaBey.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lytItemlblTicSicilGaz
            // 
            this.lytItemlblTicSicilGaz.Control = this.labelControl5;
            this.lytItemlblTicSicilGaz.Location = new System.Drawing.Point(246, 681);
            this.lytItemlblTicSicilGaz.Name = "lytItemlblTicSicilGaz";
            this.lytItemlblTicSicilGaz.Size = new System.Drawing.Size(304, 39);
            this.lytItemlblTicSicilGaz.TextSize = new System.Drawing.Size(0, 0);
            this.lytItemlblTicSicilGaz.TextVisible = false;
            this.lytItemlblTicSicilGaz.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lytItemlblKimlikFoto
            // 
            this.lytItemlblKimlikFoto.Control = this.labelControl6;
            this.lytItemlblKimlikFoto.Location = new System.Drawing.Point(246, 720);
            this.lytItemlblKimlikFoto.Name = "lytItemlblKimlikFoto";
            this.lytItemlblKimlikFoto.Size = new System.Drawing.Size(304, 39);
            this.lytItemlblKimlikFoto.TextSize = new System.Drawing.Size(0, 0);
            this.lytItemlblKimlikFoto.TextVisible = false;
            this.lytItemlblKimlikFoto.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lytItemlblFirmaSonDonBey
            // 
            this.lytItemlblFirmaSonDonBey.Control = this.labelControl7;
            this.lytItemlblFirmaSonDonBey.Location = new System.Drawing.Point(246, 759);
            this.lytItemlblFirmaSonDonBey.Name = "lytItemlblFirmaSonDonBey";
            this.lytItemlblFirmaSonDonBey.Size = new System.Drawing.Size(304, 39);
            this.lytItemlblFirmaSonDonBey.TextSize = new System.Drawing.Size(0, 0);
            this.lytItemlblFirmaSonDonBey.TextVisible = false;
            this.lytItemlblFirmaSonDonBey.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lytItemlblImzaSirkule
            // 
            this.lytItemlblImzaSirkule.Control = this.labelControl8;
            this.lytItemlblImzaSirkule.Location = new System.Drawing.Point(246, 798);
            this.lytItemlblImzaSirkule.Name = "lytItemlblImzaSirkule";
            this.lytItemlblImzaSirkule.Size = new System.Drawing.Size(304, 39);
            this.lytItemlblImzaSirkule.TextSize = new System.Drawing.Size(0, 0);
            this.lytItemlblImzaSirkule.TextVisible = false;
            this.lytItemlblImzaSirkule.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lytItemlblFaliyetBel
            // 
            this.lytItemlblFaliyetBel.Control = this.labelControl9;
            this.lytItemlblFaliyetBel.Location = new System.Drawing.Point(246, 837);
            this.lytItemlblFaliyetBel.Name = "lytItemlblFaliyetBel";
            this.lytItemlblFaliyetBel.Size = new System.Drawing.Size(304, 39);
            this.lytItemlblFaliyetBel.TextSize = new System.Drawing.Size(0, 0);
            this.lytItemlblFaliyetBel.TextVisible = false;
            this.lytItemlblFaliyetBel.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lytlblExcel
            // 
            this.lytlblExcel.Control = this.labelControl10;
            this.lytlblExcel.Location = new System.Drawing.Point(19, 259);
            this.lytlblExcel.Name = "lytlblExcel";
            this.lytlblExcel.Size = new System.Drawing.Size(534, 34);
            this.lytlblExcel.TextSize = new System.Drawing.Size(0, 0);
            this.lytlblExcel.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 219);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(19, 74);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(553, 219);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(17, 74);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // frm400Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(607, 768);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.panelControl2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm400Add";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frm_400_Add";
            this.Load += new System.EventHandler(this.frm400AddLoad);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxMaturityInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxCurrencyType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxCurrentType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCariSoyad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCariAd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirmaUnvan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVergiDairesi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTCNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxCurrentLoc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytItemFirmaKayitBel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytVergiDairesi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytTC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytAdi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytSoyadi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytItemVergiLevhasi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytItemImzaBey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytItemTicSicilGaz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytItemKimlikFoto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytItemFirmaSonDonBey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytItemProforma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytFirmaUnvan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytItemImzaSirkule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytItemFaliyetBel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytItemExcel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytVadeBilgisi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytItemlblProforma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytItemlblFirmaKayitBel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytItemlblVergiLevhasi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytItemlblImzaBey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytItemlblTicSicilGaz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytItemlblKimlikFoto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytItemlblFirmaSonDonBey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytItemlblImzaSirkule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytItemlblFaliyetBel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytlblExcel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.SimpleButton btnadd;
        private DevExpress.XtraEditors.SimpleButton btncancel;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxCurrentLoc;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.SimpleButton btnAddExcel;
        private DevExpress.XtraLayout.LayoutControlItem lytItemExcel;
        private DevExpress.XtraEditors.TextEdit txtCariSoyad;
        private DevExpress.XtraEditors.TextEdit txtCariAd;
        private DevExpress.XtraEditors.TextEdit txtFirmaUnvan;
        private DevExpress.XtraEditors.TextEdit txtVergiDairesi;
        private DevExpress.XtraEditors.TextEdit txtTCNo;
        private DevExpress.XtraLayout.LayoutControlItem lytTC;
        private DevExpress.XtraLayout.LayoutControlItem lytVergiDairesi;
        private DevExpress.XtraLayout.LayoutControlItem lytFirmaUnvan;
        private DevExpress.XtraLayout.LayoutControlItem lytAdi;
        private DevExpress.XtraLayout.LayoutControlItem lytSoyadi;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxCurrentType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.MemoEdit memoEditDescription;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxCurrencyType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.SimpleButton btnAddProforma;
        private DevExpress.XtraEditors.SimpleButton btnAddFirmaKayitBel;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxMaturityInfo;
        private DevExpress.XtraLayout.LayoutControlItem lytItemProforma;
        private DevExpress.XtraLayout.LayoutControlItem lytItemFirmaKayitBel;
        private DevExpress.XtraLayout.LayoutControlItem lytVadeBilgisi;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.SimpleButton btnAddFirmaSonDonBey;
        private DevExpress.XtraEditors.SimpleButton btnAddKimlikFoto;
        private DevExpress.XtraEditors.SimpleButton btnAddTicSicilGaz;
        private DevExpress.XtraEditors.SimpleButton btnAddImzaBey;
        private DevExpress.XtraEditors.SimpleButton btnAddVergiLevhasi;
        private DevExpress.XtraLayout.LayoutControlItem lytItemVergiLevhasi;
        private DevExpress.XtraLayout.LayoutControlItem lytItemImzaBey;
        private DevExpress.XtraLayout.LayoutControlItem lytItemTicSicilGaz;
        private DevExpress.XtraLayout.LayoutControlItem lytItemKimlikFoto;
        private DevExpress.XtraLayout.LayoutControlItem lytItemFirmaSonDonBey;
        private DevExpress.XtraEditors.SimpleButton btnAddFaliyetBel;
        private DevExpress.XtraEditors.SimpleButton btnAddImzaSirkule;
        private DevExpress.XtraLayout.LayoutControlItem lytItemImzaSirkule;
        private DevExpress.XtraLayout.LayoutControlItem lytItemFaliyetBel;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlItem lytItemlblProforma;
        private DevExpress.XtraLayout.LayoutControlItem lytItemlblFirmaKayitBel;
        private DevExpress.XtraLayout.LayoutControlItem lytItemlblVergiLevhasi;
        private DevExpress.XtraLayout.LayoutControlItem lytItemlblImzaBey;
        private DevExpress.XtraLayout.LayoutControlItem lytItemlblTicSicilGaz;
        private DevExpress.XtraLayout.LayoutControlItem lytItemlblKimlikFoto;
        private DevExpress.XtraLayout.LayoutControlItem lytItemlblFirmaSonDonBey;
        private DevExpress.XtraLayout.LayoutControlItem lytItemlblImzaSirkule;
        private DevExpress.XtraLayout.LayoutControlItem lytItemlblFaliyetBel;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraLayout.LayoutControlItem lytlblExcel;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
    }
}
