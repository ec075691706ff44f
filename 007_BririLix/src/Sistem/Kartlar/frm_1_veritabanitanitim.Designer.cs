namespace BririLix.Sistem.Kartlar
{
    partial class frm_1_veritabanitanitim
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_1_veritabanitanitim));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnyeni = new DevExpress.XtraBars.BarButtonItem();
            this.btnkaydet = new DevExpress.XtraBars.BarButtonItem();
            this.btnsil = new DevExpress.XtraBars.BarButtonItem();
            this.lblkayit = new DevExpress.XtraBars.BarHeaderItem();
            this.barHeaderItem1 = new DevExpress.XtraBars.BarHeaderItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnclose = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.lblveritabanikodu = new DevExpress.XtraEditors.LabelControl();
            this.txtveritabanikodu = new DevExpress.XtraEditors.ButtonEdit();
            this.txtveritabaniadi = new DevExpress.XtraEditors.TextEdit();
            this.lblveritabaniadi = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.pageveritabani = new DevExpress.XtraTab.XtraTabPage();
            this.lookupalternatifkur = new DevExpress.XtraEditors.LookUpEdit();
            this.lookuperpentegrasyon = new DevExpress.XtraEditors.LookUpEdit();
            this.lookupkurhesapsekli = new DevExpress.XtraEditors.LookUpEdit();
            this.lblkurhesapsekli = new DevExpress.XtraEditors.LabelControl();
            this.lblalternatifkur = new DevExpress.XtraEditors.LabelControl();
            this.lblerpsubeno = new DevExpress.XtraEditors.LabelControl();
            this.spinerpsubeno = new DevExpress.XtraEditors.SpinEdit();
            this.lblerpfirmano = new DevExpress.XtraEditors.LabelControl();
            this.spinfirmano = new DevExpress.XtraEditors.SpinEdit();
            this.lblerpentegrasyon = new DevExpress.XtraEditors.LabelControl();
            this.txterpsirketkodu = new DevExpress.XtraEditors.ButtonEdit();
            this.lblerpsirketkodu = new DevExpress.XtraEditors.LabelControl();
            this.pageakademik = new DevExpress.XtraTab.XtraTabPage();
            this.txtakademikyil = new DevExpress.XtraEditors.ButtonEdit();
            this.lblakademikyil = new DevExpress.XtraEditors.LabelControl();
            this.txtsubekodu = new DevExpress.XtraEditors.ButtonEdit();
            this.lblsubekodu = new DevExpress.XtraEditors.LabelControl();
            this.pagesms = new DevExpress.XtraTab.XtraTabPage();
            this.lblsmspass = new DevExpress.XtraEditors.LabelControl();
            this.txtsmspass = new DevExpress.XtraEditors.TextEdit();
            this.lblsmskullaniciadi = new DevExpress.XtraEditors.LabelControl();
            this.txtsmskullaniciadi = new DevExpress.XtraEditors.TextEdit();
            this.lblsmsbasligi = new DevExpress.XtraEditors.LabelControl();
            this.txtsmsbasligi = new DevExpress.XtraEditors.TextEdit();
            this.radialmenu = new DevExpress.XtraBars.Ribbon.RadialMenu();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtveritabanikodu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtveritabaniadi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.pageveritabani.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookupalternatifkur.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookuperpentegrasyon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupkurhesapsekli.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinerpsubeno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinfirmano.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txterpsirketkodu.Properties)).BeginInit();
            this.pageakademik.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtakademikyil.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsubekodu.Properties)).BeginInit();
            this.pagesms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtsmspass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsmskullaniciadi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsmsbasligi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radialmenu)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.btnyeni,
            this.btnkaydet,
            this.btnsil,
            this.lblkayit,
            this.barHeaderItem1,
            this.barButtonItem1,
            this.btnclose});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 5;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.Size = new System.Drawing.Size(536, 143);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            this.ribbon.ApplicationButtonClick += new System.EventHandler(this.ribbon_ApplicationButtonClick);
            // 
            // btnyeni
            // 
            this.btnyeni.Caption = "YENİ";
            this.btnyeni.Id = 1;
            this.btnyeni.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnyeni.ImageOptions.Image")));
            this.btnyeni.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnyeni.ImageOptions.LargeImage")));
            this.btnyeni.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnyeni.ItemAppearance.Normal.Options.UseFont = true;
            this.btnyeni.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.E | System.Windows.Forms.Keys.Alt));
            this.btnyeni.Name = "btnyeni";
            this.btnyeni.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnyeni_ItemClick);
            // 
            // btnkaydet
            // 
            this.btnkaydet.Caption = "KAYDET";
            this.btnkaydet.Id = 2;
            this.btnkaydet.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnkaydet.ImageOptions.Image")));
            this.btnkaydet.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnkaydet.ImageOptions.LargeImage")));
            this.btnkaydet.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnkaydet.ItemAppearance.Normal.Options.UseFont = true;
            this.btnkaydet.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Alt));
            this.btnkaydet.Name = "btnkaydet";
            this.btnkaydet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnkaydet_ItemClick);
            // 
            // btnsil
            // 
            this.btnsil.Caption = "SİL";
            this.btnsil.Id = 3;
            this.btnsil.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnsil.ImageOptions.Image")));
            this.btnsil.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnsil.ImageOptions.LargeImage")));
            this.btnsil.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnsil.ItemAppearance.Normal.Options.UseFont = true;
            this.btnsil.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.L | System.Windows.Forms.Keys.Alt));
            this.btnsil.Name = "btnsil";
            this.btnsil.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnsil_ItemClick);
            // 
            // lblkayit
            // 
            this.lblkayit.Caption = "Kayıt ID";
            this.lblkayit.Id = 1;
            this.lblkayit.Name = "lblkayit";
            // 
            // barHeaderItem1
            // 
            this.barHeaderItem1.Caption = "barHeaderItem1";
            this.barHeaderItem1.Id = 2;
            this.barHeaderItem1.Name = "barHeaderItem1";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 3;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // btnclose
            // 
            this.btnclose.Caption = "KAPAT";
            this.btnclose.Id = 4;
            this.btnclose.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnclose.ImageOptions.Image")));
            this.btnclose.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnclose.ImageOptions.LargeImage")));
            this.btnclose.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnclose.ItemAppearance.Normal.Options.UseFont = true;
            this.btnclose.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.K | System.Windows.Forms.Keys.Alt));
            this.btnclose.Name = "btnclose";
            this.btnclose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnclose_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Kayıt İşlemleri";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.AllowTextClipping = false;
            this.ribbonPageGroup1.ItemLinks.Add(this.btnyeni);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnkaydet);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnsil);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnclose);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.ShowCaptionButton = false;
            this.ribbonPageGroup1.Text = "Kayıt İşlemleri";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.AutoHeight = true;
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 411);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(536, 31);
            // 
            // lblveritabanikodu
            // 
            this.lblveritabanikodu.Location = new System.Drawing.Point(16, 18);
            this.lblveritabanikodu.Name = "lblveritabanikodu";
            this.lblveritabanikodu.Size = new System.Drawing.Size(75, 13);
            this.lblveritabanikodu.TabIndex = 0;
            this.lblveritabanikodu.Text = "Veritabanı Kodu";
            // 
            // txtveritabanikodu
            // 
            this.txtveritabanikodu.Location = new System.Drawing.Point(119, 15);
            this.txtveritabanikodu.MenuManager = this.ribbon;
            this.txtveritabanikodu.Name = "txtveritabanikodu";
            this.txtveritabanikodu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10))});
            this.txtveritabanikodu.Size = new System.Drawing.Size(121, 20);
            this.txtveritabanikodu.TabIndex = 1;
            this.txtveritabanikodu.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtveritabanikodu_ButtonClick);
            this.txtveritabanikodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtveritabanikodu_KeyDown);
            this.txtveritabanikodu.Leave += new System.EventHandler(this.txtveritabanikodu_Leave);
            // 
            // txtveritabaniadi
            // 
            this.txtveritabaniadi.Location = new System.Drawing.Point(119, 41);
            this.txtveritabaniadi.MenuManager = this.ribbon;
            this.txtveritabaniadi.Name = "txtveritabaniadi";
            this.txtveritabaniadi.Size = new System.Drawing.Size(259, 20);
            this.txtveritabaniadi.TabIndex = 3;
            // 
            // lblveritabaniadi
            // 
            this.lblveritabaniadi.Location = new System.Drawing.Point(16, 44);
            this.lblveritabaniadi.Name = "lblveritabaniadi";
            this.lblveritabaniadi.Size = new System.Drawing.Size(66, 13);
            this.lblveritabaniadi.TabIndex = 2;
            this.lblveritabaniadi.Text = "Veritabanı Adı";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 143);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.pageveritabani;
            this.xtraTabControl1.Size = new System.Drawing.Size(536, 268);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pageveritabani,
            this.pageakademik,
            this.pagesms});
            // 
            // pageveritabani
            // 
            this.pageveritabani.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            this.pageveritabani.Appearance.PageClient.Options.UseBackColor = true;
            this.pageveritabani.Controls.Add(this.lookupalternatifkur);
            this.pageveritabani.Controls.Add(this.lookuperpentegrasyon);
            this.pageveritabani.Controls.Add(this.lookupkurhesapsekli);
            this.pageveritabani.Controls.Add(this.lblkurhesapsekli);
            this.pageveritabani.Controls.Add(this.lblalternatifkur);
            this.pageveritabani.Controls.Add(this.lblerpsubeno);
            this.pageveritabani.Controls.Add(this.spinerpsubeno);
            this.pageveritabani.Controls.Add(this.lblerpfirmano);
            this.pageveritabani.Controls.Add(this.spinfirmano);
            this.pageveritabani.Controls.Add(this.lblerpentegrasyon);
            this.pageveritabani.Controls.Add(this.txterpsirketkodu);
            this.pageveritabani.Controls.Add(this.lblerpsirketkodu);
            this.pageveritabani.Controls.Add(this.lblveritabaniadi);
            this.pageveritabani.Controls.Add(this.txtveritabanikodu);
            this.pageveritabani.Controls.Add(this.txtveritabaniadi);
            this.pageveritabani.Controls.Add(this.lblveritabanikodu);
            this.pageveritabani.Name = "pageveritabani";
            this.pageveritabani.Size = new System.Drawing.Size(530, 240);
            this.pageveritabani.Text = "Veritabanı";
            // 
            // lookupalternatifkur
            // 
            this.lookupalternatifkur.EditValue = "";
            this.lookupalternatifkur.Location = new System.Drawing.Point(119, 171);
            this.lookupalternatifkur.MenuManager = this.ribbon;
            this.lookupalternatifkur.Name = "lookupalternatifkur";
            this.lookupalternatifkur.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupalternatifkur.Properties.NullText = "Seçiniz..";
            this.lookupalternatifkur.Properties.PopupWidth = 100;
            this.lookupalternatifkur.Properties.ShowFooter = false;
            this.lookupalternatifkur.Properties.ShowHeader = false;
            this.lookupalternatifkur.Properties.Tag = "";
            this.lookupalternatifkur.Size = new System.Drawing.Size(100, 20);
            this.lookupalternatifkur.TabIndex = 13;
            this.lookupalternatifkur.Tag = "";
            this.lookupalternatifkur.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookupalternatifkur_QueryPopUp);
            // 
            // lookuperpentegrasyon
            // 
            this.lookuperpentegrasyon.EditValue = "";
            this.lookuperpentegrasyon.Location = new System.Drawing.Point(119, 67);
            this.lookuperpentegrasyon.MenuManager = this.ribbon;
            this.lookuperpentegrasyon.Name = "lookuperpentegrasyon";
            this.lookuperpentegrasyon.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookuperpentegrasyon.Properties.NullText = "Seçiniz..";
            this.lookuperpentegrasyon.Properties.PopupWidth = 100;
            this.lookuperpentegrasyon.Properties.ShowFooter = false;
            this.lookuperpentegrasyon.Properties.ShowHeader = false;
            this.lookuperpentegrasyon.Properties.Tag = "";
            this.lookuperpentegrasyon.Size = new System.Drawing.Size(121, 20);
            this.lookuperpentegrasyon.TabIndex = 5;
            this.lookuperpentegrasyon.Tag = "";
            this.lookuperpentegrasyon.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookuperpentegrasyon_QueryPopUp);
            // 
            // lookupkurhesapsekli
            // 
            this.lookupkurhesapsekli.EditValue = "";
            this.lookupkurhesapsekli.Location = new System.Drawing.Point(119, 197);
            this.lookupkurhesapsekli.MenuManager = this.ribbon;
            this.lookupkurhesapsekli.Name = "lookupkurhesapsekli";
            this.lookupkurhesapsekli.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupkurhesapsekli.Properties.NullText = "Seçiniz..";
            this.lookupkurhesapsekli.Properties.PopupWidth = 100;
            this.lookupkurhesapsekli.Properties.ShowFooter = false;
            this.lookupkurhesapsekli.Properties.ShowHeader = false;
            this.lookupkurhesapsekli.Properties.Tag = "";
            this.lookupkurhesapsekli.Size = new System.Drawing.Size(100, 20);
            this.lookupkurhesapsekli.TabIndex = 15;
            this.lookupkurhesapsekli.Tag = "";
            this.lookupkurhesapsekli.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookupkurhesapsekli_QueryPopUp);
            // 
            // lblkurhesapsekli
            // 
            this.lblkurhesapsekli.Location = new System.Drawing.Point(16, 200);
            this.lblkurhesapsekli.Name = "lblkurhesapsekli";
            this.lblkurhesapsekli.Size = new System.Drawing.Size(73, 13);
            this.lblkurhesapsekli.TabIndex = 14;
            this.lblkurhesapsekli.Text = "Kur Hesap Şekli";
            // 
            // lblalternatifkur
            // 
            this.lblalternatifkur.Location = new System.Drawing.Point(16, 174);
            this.lblalternatifkur.Name = "lblalternatifkur";
            this.lblalternatifkur.Size = new System.Drawing.Size(64, 13);
            this.lblalternatifkur.TabIndex = 12;
            this.lblalternatifkur.Text = "Alternatif Kur";
            // 
            // lblerpsubeno
            // 
            this.lblerpsubeno.Location = new System.Drawing.Point(16, 148);
            this.lblerpsubeno.Name = "lblerpsubeno";
            this.lblerpsubeno.Size = new System.Drawing.Size(62, 13);
            this.lblerpsubeno.TabIndex = 10;
            this.lblerpsubeno.Text = "ERP Şube No";
            // 
            // spinerpsubeno
            // 
            this.spinerpsubeno.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinerpsubeno.Location = new System.Drawing.Point(119, 145);
            this.spinerpsubeno.MenuManager = this.ribbon;
            this.spinerpsubeno.Name = "spinerpsubeno";
            this.spinerpsubeno.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinerpsubeno.Size = new System.Drawing.Size(100, 20);
            this.spinerpsubeno.TabIndex = 11;
            // 
            // lblerpfirmano
            // 
            this.lblerpfirmano.Location = new System.Drawing.Point(16, 122);
            this.lblerpfirmano.Name = "lblerpfirmano";
            this.lblerpfirmano.Size = new System.Drawing.Size(64, 13);
            this.lblerpfirmano.TabIndex = 8;
            this.lblerpfirmano.Text = "ERP Firma No";
            // 
            // spinfirmano
            // 
            this.spinfirmano.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinfirmano.Location = new System.Drawing.Point(119, 119);
            this.spinfirmano.MenuManager = this.ribbon;
            this.spinfirmano.Name = "spinfirmano";
            this.spinfirmano.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinfirmano.Size = new System.Drawing.Size(100, 20);
            this.spinfirmano.TabIndex = 9;
            // 
            // lblerpentegrasyon
            // 
            this.lblerpentegrasyon.Location = new System.Drawing.Point(16, 70);
            this.lblerpentegrasyon.Name = "lblerpentegrasyon";
            this.lblerpentegrasyon.Size = new System.Drawing.Size(83, 13);
            this.lblerpentegrasyon.TabIndex = 4;
            this.lblerpentegrasyon.Text = "ERP Entegrasyon";
            // 
            // txterpsirketkodu
            // 
            this.txterpsirketkodu.Location = new System.Drawing.Point(119, 93);
            this.txterpsirketkodu.MenuManager = this.ribbon;
            this.txterpsirketkodu.Name = "txterpsirketkodu";
            this.txterpsirketkodu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10))});
            this.txterpsirketkodu.Size = new System.Drawing.Size(259, 20);
            this.txterpsirketkodu.TabIndex = 7;
            this.txterpsirketkodu.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txterpsirketkodu_ButtonClick);
            // 
            // lblerpsirketkodu
            // 
            this.lblerpsirketkodu.Location = new System.Drawing.Point(16, 96);
            this.lblerpsirketkodu.Name = "lblerpsirketkodu";
            this.lblerpsirketkodu.Size = new System.Drawing.Size(76, 13);
            this.lblerpsirketkodu.TabIndex = 6;
            this.lblerpsirketkodu.Text = "ERP Şirket Kodu";
            // 
            // pageakademik
            // 
            this.pageakademik.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            this.pageakademik.Appearance.PageClient.Options.UseBackColor = true;
            this.pageakademik.Controls.Add(this.txtakademikyil);
            this.pageakademik.Controls.Add(this.lblakademikyil);
            this.pageakademik.Controls.Add(this.txtsubekodu);
            this.pageakademik.Controls.Add(this.lblsubekodu);
            this.pageakademik.Name = "pageakademik";
            this.pageakademik.PageVisible = false;
            this.pageakademik.Size = new System.Drawing.Size(530, 240);
            this.pageakademik.Text = "Akademik Yıl && Şube";
            // 
            // txtakademikyil
            // 
            this.txtakademikyil.Location = new System.Drawing.Point(119, 41);
            this.txtakademikyil.MenuManager = this.ribbon;
            this.txtakademikyil.Name = "txtakademikyil";
            this.txtakademikyil.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10))});
            this.txtakademikyil.Size = new System.Drawing.Size(144, 20);
            this.txtakademikyil.TabIndex = 3;
            // 
            // lblakademikyil
            // 
            this.lblakademikyil.Location = new System.Drawing.Point(16, 44);
            this.lblakademikyil.Name = "lblakademikyil";
            this.lblakademikyil.Size = new System.Drawing.Size(58, 13);
            this.lblakademikyil.TabIndex = 2;
            this.lblakademikyil.Text = "Akademik Yıl";
            // 
            // txtsubekodu
            // 
            this.txtsubekodu.Location = new System.Drawing.Point(119, 15);
            this.txtsubekodu.MenuManager = this.ribbon;
            this.txtsubekodu.Name = "txtsubekodu";
            this.txtsubekodu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10))});
            this.txtsubekodu.Size = new System.Drawing.Size(144, 20);
            this.txtsubekodu.TabIndex = 1;
            // 
            // lblsubekodu
            // 
            this.lblsubekodu.Location = new System.Drawing.Point(16, 18);
            this.lblsubekodu.Name = "lblsubekodu";
            this.lblsubekodu.Size = new System.Drawing.Size(51, 13);
            this.lblsubekodu.TabIndex = 0;
            this.lblsubekodu.Text = "Şube Kodu";
            // 
            // pagesms
            // 
            this.pagesms.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            this.pagesms.Appearance.PageClient.Options.UseBackColor = true;
            this.pagesms.Controls.Add(this.lblsmspass);
            this.pagesms.Controls.Add(this.txtsmspass);
            this.pagesms.Controls.Add(this.lblsmskullaniciadi);
            this.pagesms.Controls.Add(this.txtsmskullaniciadi);
            this.pagesms.Controls.Add(this.lblsmsbasligi);
            this.pagesms.Controls.Add(this.txtsmsbasligi);
            this.pagesms.Name = "pagesms";
            this.pagesms.Size = new System.Drawing.Size(530, 240);
            this.pagesms.Text = "Sms Ayarları";
            // 
            // lblsmspass
            // 
            this.lblsmspass.Location = new System.Drawing.Point(17, 70);
            this.lblsmspass.Name = "lblsmspass";
            this.lblsmspass.Size = new System.Drawing.Size(91, 13);
            this.lblsmspass.TabIndex = 4;
            this.lblsmspass.Text = "Sms Kullanıcı Şifresi";
            // 
            // txtsmspass
            // 
            this.txtsmspass.Location = new System.Drawing.Point(119, 67);
            this.txtsmspass.MenuManager = this.ribbon;
            this.txtsmspass.Name = "txtsmspass";
            this.txtsmspass.Size = new System.Drawing.Size(144, 20);
            this.txtsmspass.TabIndex = 5;
            // 
            // lblsmskullaniciadi
            // 
            this.lblsmskullaniciadi.Location = new System.Drawing.Point(16, 44);
            this.lblsmskullaniciadi.Name = "lblsmskullaniciadi";
            this.lblsmskullaniciadi.Size = new System.Drawing.Size(77, 13);
            this.lblsmskullaniciadi.TabIndex = 2;
            this.lblsmskullaniciadi.Text = "Sms Kullanıcı Adı";
            // 
            // txtsmskullaniciadi
            // 
            this.txtsmskullaniciadi.Location = new System.Drawing.Point(119, 41);
            this.txtsmskullaniciadi.MenuManager = this.ribbon;
            this.txtsmskullaniciadi.Name = "txtsmskullaniciadi";
            this.txtsmskullaniciadi.Size = new System.Drawing.Size(144, 20);
            this.txtsmskullaniciadi.TabIndex = 3;
            // 
            // lblsmsbasligi
            // 
            this.lblsmsbasligi.Location = new System.Drawing.Point(16, 18);
            this.lblsmsbasligi.Name = "lblsmsbasligi";
            this.lblsmsbasligi.Size = new System.Drawing.Size(51, 13);
            this.lblsmsbasligi.TabIndex = 0;
            this.lblsmsbasligi.Text = "Sms Başlığı";
            // 
            // txtsmsbasligi
            // 
            this.txtsmsbasligi.Location = new System.Drawing.Point(119, 15);
            this.txtsmsbasligi.MenuManager = this.ribbon;
            this.txtsmsbasligi.Name = "txtsmsbasligi";
            this.txtsmsbasligi.Size = new System.Drawing.Size(144, 20);
            this.txtsmsbasligi.TabIndex = 1;
            // 
            // radialmenu
            // 
            this.radialmenu.AutoExpand = true;
            this.radialmenu.ItemLinks.Add(this.btnyeni);
            this.radialmenu.ItemLinks.Add(this.btnkaydet);
            this.radialmenu.ItemLinks.Add(this.btnsil);
            this.radialmenu.Name = "radialmenu";
            this.radialmenu.Ribbon = this.ribbon;
            // 
            // frm_1_veritabanitanitim
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(536, 442);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Name = "frm_1_veritabanitanitim";
            this.Ribbon = this.ribbon;
            this.ShowIcon = false;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frm_1_veritabanitanitim";
            this.Load += new System.EventHandler(this.frm_1_veritabanitanitim_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtveritabanikodu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtveritabaniadi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.pageveritabani.ResumeLayout(false);
            this.pageveritabani.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookupalternatifkur.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookuperpentegrasyon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupkurhesapsekli.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinerpsubeno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinfirmano.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txterpsirketkodu.Properties)).EndInit();
            this.pageakademik.ResumeLayout(false);
            this.pageakademik.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtakademikyil.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsubekodu.Properties)).EndInit();
            this.pagesms.ResumeLayout(false);
            this.pagesms.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtsmspass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsmskullaniciadi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsmsbasligi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radialmenu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraEditors.LabelControl lblveritabanikodu;
        private DevExpress.XtraEditors.ButtonEdit txtveritabanikodu;
        private DevExpress.XtraEditors.TextEdit txtveritabaniadi;
        private DevExpress.XtraEditors.LabelControl lblveritabaniadi;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage pageveritabani;
        private DevExpress.XtraTab.XtraTabPage pageakademik;
        private DevExpress.XtraEditors.ButtonEdit txterpsirketkodu;
        private DevExpress.XtraEditors.LabelControl lblerpsirketkodu;
        private DevExpress.XtraEditors.LabelControl lblerpentegrasyon;
        private DevExpress.XtraEditors.LabelControl lblerpsubeno;
        private DevExpress.XtraEditors.SpinEdit spinerpsubeno;
        private DevExpress.XtraEditors.LabelControl lblerpfirmano;
        private DevExpress.XtraEditors.SpinEdit spinfirmano;
        private DevExpress.XtraEditors.LabelControl lblkurhesapsekli;
        private DevExpress.XtraEditors.LabelControl lblalternatifkur;
        private DevExpress.XtraEditors.ButtonEdit txtakademikyil;
        private DevExpress.XtraEditors.LabelControl lblakademikyil;
        private DevExpress.XtraEditors.ButtonEdit txtsubekodu;
        private DevExpress.XtraEditors.LabelControl lblsubekodu;
        private DevExpress.XtraTab.XtraTabPage pagesms;
        private DevExpress.XtraEditors.LabelControl lblsmskullaniciadi;
        private DevExpress.XtraEditors.TextEdit txtsmskullaniciadi;
        private DevExpress.XtraEditors.LabelControl lblsmsbasligi;
        private DevExpress.XtraEditors.TextEdit txtsmsbasligi;
        private DevExpress.XtraEditors.LabelControl lblsmspass;
        private DevExpress.XtraEditors.TextEdit txtsmspass;
        private DevExpress.XtraBars.BarButtonItem btnyeni;
        private DevExpress.XtraBars.BarButtonItem btnkaydet;
        private DevExpress.XtraBars.BarButtonItem btnsil;
        private DevExpress.XtraBars.Ribbon.RadialMenu radialmenu;
        private DevExpress.XtraEditors.LookUpEdit lookupkurhesapsekli;
        private DevExpress.XtraEditors.LookUpEdit lookuperpentegrasyon;
        private DevExpress.XtraEditors.LookUpEdit lookupalternatifkur;
        private DevExpress.XtraBars.BarHeaderItem lblkayit;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem btnclose;
    }
}
