namespace BririLix.ReelBABS
{
    partial class frm_1118_babsfirmatanimlari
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_1118_babsfirmatanimlari));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnkaydet = new DevExpress.XtraBars.BarButtonItem();
            this.btnyeni = new DevExpress.XtraBars.BarButtonItem();
            this.btnsil = new DevExpress.XtraBars.BarButtonItem();
            this.lblguid = new DevExpress.XtraBars.BarStaticItem();
            this.btnkullanicikaydet = new DevExpress.XtraBars.BarButtonItem();
            this.btnkullanicisil = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.chkpasif = new DevExpress.XtraEditors.CheckEdit();
            this.dtskt = new DevExpress.XtraEditors.DateEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtapipath = new DevExpress.XtraEditors.TextEdit();
            this.txtpostasunucusu = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txtmailuser = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txtmailpassword = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.chkssl = new DevExpress.XtraEditors.CheckEdit();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.pagefirma = new DevExpress.XtraTab.XtraTabPage();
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
            this.cmbentegrasyontipi = new DevExpress.XtraEditors.ComboBoxEdit();
            this.spinmailport = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.separatorControl4 = new DevExpress.XtraEditors.SeparatorControl();
            this.memomesaj = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.separatorControl3 = new DevExpress.XtraEditors.SeparatorControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.separatorControl2 = new DevExpress.XtraEditors.SeparatorControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.txtfaxno = new DevExpress.XtraEditors.TextEdit();
            this.txttelno = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.txtilce = new DevExpress.XtraEditors.TextEdit();
            this.txtil = new DevExpress.XtraEditors.TextEdit();
            this.memoadres = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.lblveritabaniadi = new DevExpress.XtraEditors.LabelControl();
            this.txtvkn = new DevExpress.XtraEditors.TextEdit();
            this.txtfirmaunvan = new DevExpress.XtraEditors.ButtonEdit();
            this.lblveritabanikodu = new DevExpress.XtraEditors.LabelControl();
            this.pagekullanici = new DevExpress.XtraTab.XtraTabPage();
            this.chkuserpasif = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.txtunvan = new DevExpress.XtraEditors.TextEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.txtceptel = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtsoyad = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtad = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtsifre = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtemail = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkpasif.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtskt.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtskt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtapipath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtpostasunucusu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtmailuser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtmailpassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkssl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.pagefirma.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookupalternatifkur.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookuperpentegrasyon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupkurhesapsekli.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinerpsubeno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinfirmano.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txterpsirketkodu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbentegrasyontipi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinmailport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memomesaj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfaxno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txttelno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtilce.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtil.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoadres.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtvkn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfirmaunvan.Properties)).BeginInit();
            this.pagekullanici.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkuserpasif.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtunvan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtceptel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsoyad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsifre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtemail.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.barButtonItem1,
            this.btnkaydet,
            this.btnyeni,
            this.btnsil,
            this.lblguid,
            this.btnkullanicikaydet,
            this.btnkullanicisil});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 8;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.Size = new System.Drawing.Size(906, 143);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Kaydet";
            this.barButtonItem1.Id = 1;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // btnkaydet
            // 
            this.btnkaydet.Caption = "KAYDET";
            this.btnkaydet.Id = 2;
            this.btnkaydet.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnkaydet.ImageOptions.Image")));
            this.btnkaydet.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnkaydet.ImageOptions.LargeImage")));
            this.btnkaydet.Name = "btnkaydet";
            this.btnkaydet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnkaydet_ItemClick);
            // 
            // btnyeni
            // 
            this.btnyeni.Caption = "YENİ";
            this.btnyeni.Id = 3;
            this.btnyeni.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnyeni.ImageOptions.Image")));
            this.btnyeni.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnyeni.ImageOptions.LargeImage")));
            this.btnyeni.Name = "btnyeni";
            this.btnyeni.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnyeni_ItemClick);
            // 
            // btnsil
            // 
            this.btnsil.Caption = "SİL";
            this.btnsil.Id = 4;
            this.btnsil.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnsil.ImageOptions.Image")));
            this.btnsil.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnsil.ImageOptions.LargeImage")));
            this.btnsil.Name = "btnsil";
            // 
            // lblguid
            // 
            this.lblguid.Id = 5;
            this.lblguid.Name = "lblguid";
            // 
            // btnkullanicikaydet
            // 
            this.btnkullanicikaydet.Caption = "Kullanıcı Kaydet";
            this.btnkullanicikaydet.Id = 6;
            this.btnkullanicikaydet.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnkullanicikaydet.ImageOptions.Image")));
            this.btnkullanicikaydet.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnkullanicikaydet.ImageOptions.LargeImage")));
            this.btnkullanicikaydet.Name = "btnkullanicikaydet";
            this.btnkullanicikaydet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnkullanicikaydet_ItemClick);
            // 
            // btnkullanicisil
            // 
            this.btnkullanicisil.Caption = "Kullanıcı Sil";
            this.btnkullanicisil.Id = 7;
            this.btnkullanicisil.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnkullanicisil.ImageOptions.Image")));
            this.btnkullanicisil.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnkullanicisil.ImageOptions.LargeImage")));
            this.btnkullanicisil.Name = "btnkullanicisil";
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup2,
            this.ribbonPageGroup3});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Kayıt İşlemleri";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.AllowTextClipping = false;
            this.ribbonPageGroup2.ItemLinks.Add(this.btnyeni);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnkaydet);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnsil);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.ShowCaptionButton = false;
            this.ribbonPageGroup2.Text = "Kayıt İşlemleri";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.AllowTextClipping = false;
            this.ribbonPageGroup3.ItemLinks.Add(this.btnkullanicikaydet);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnkullanicisil);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.ShowCaptionButton = false;
            this.ribbonPageGroup3.Text = "Kullanıcı Kayıt İşlemleri";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.ItemLinks.Add(this.lblguid);
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 600);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(906, 31);
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItem1);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "ribbonPageGroup1";
            // 
            // chkpasif
            // 
            this.chkpasif.Location = new System.Drawing.Point(244, 317);
            this.chkpasif.MenuManager = this.ribbon;
            this.chkpasif.Name = "chkpasif";
            this.chkpasif.Properties.Caption = "Pasif";
            this.chkpasif.Size = new System.Drawing.Size(75, 19);
            this.chkpasif.TabIndex = 16;
            // 
            // dtskt
            // 
            this.dtskt.EditValue = null;
            this.dtskt.Location = new System.Drawing.Point(114, 317);
            this.dtskt.MenuManager = this.ribbon;
            this.dtskt.Name = "dtskt";
            this.dtskt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtskt.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtskt.Size = new System.Drawing.Size(124, 20);
            this.dtskt.TabIndex = 15;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(461, 70);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(37, 13);
            this.labelControl5.TabIndex = 23;
            this.labelControl5.Text = "Apipath";
            // 
            // txtapipath
            // 
            this.txtapipath.Location = new System.Drawing.Point(565, 67);
            this.txtapipath.MenuManager = this.ribbon;
            this.txtapipath.Name = "txtapipath";
            this.txtapipath.Size = new System.Drawing.Size(325, 20);
            this.txtapipath.TabIndex = 24;
            // 
            // txtpostasunucusu
            // 
            this.txtpostasunucusu.Location = new System.Drawing.Point(561, 317);
            this.txtpostasunucusu.MenuManager = this.ribbon;
            this.txtpostasunucusu.Name = "txtpostasunucusu";
            this.txtpostasunucusu.Size = new System.Drawing.Size(185, 20);
            this.txtpostasunucusu.TabIndex = 28;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(463, 320);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(76, 13);
            this.labelControl8.TabIndex = 27;
            this.labelControl8.Text = "Posta Sunucusu";
            // 
            // txtmailuser
            // 
            this.txtmailuser.Location = new System.Drawing.Point(562, 343);
            this.txtmailuser.MenuManager = this.ribbon;
            this.txtmailuser.Name = "txtmailuser";
            this.txtmailuser.Size = new System.Drawing.Size(184, 20);
            this.txtmailuser.TabIndex = 30;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(463, 346);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(28, 13);
            this.labelControl9.TabIndex = 29;
            this.labelControl9.Text = "E-mail";
            // 
            // txtmailpassword
            // 
            this.txtmailpassword.Location = new System.Drawing.Point(562, 369);
            this.txtmailpassword.MenuManager = this.ribbon;
            this.txtmailpassword.Name = "txtmailpassword";
            this.txtmailpassword.Size = new System.Drawing.Size(184, 20);
            this.txtmailpassword.TabIndex = 32;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(463, 372);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(22, 13);
            this.labelControl10.TabIndex = 31;
            this.labelControl10.Text = "Şifre";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(463, 403);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(20, 13);
            this.labelControl11.TabIndex = 33;
            this.labelControl11.Text = "Port";
            // 
            // chkssl
            // 
            this.chkssl.Location = new System.Drawing.Point(704, 395);
            this.chkssl.MenuManager = this.ribbon;
            this.chkssl.Name = "chkssl";
            this.chkssl.Properties.Caption = "SSL";
            this.chkssl.Size = new System.Drawing.Size(42, 19);
            this.chkssl.TabIndex = 35;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 143);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.pagefirma;
            this.xtraTabControl1.Size = new System.Drawing.Size(906, 457);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pagefirma,
            this.pagekullanici});
            // 
            // pagefirma
            // 
            this.pagefirma.Controls.Add(this.simpleButton1);
            this.pagefirma.Controls.Add(this.lookupalternatifkur);
            this.pagefirma.Controls.Add(this.lookuperpentegrasyon);
            this.pagefirma.Controls.Add(this.lookupkurhesapsekli);
            this.pagefirma.Controls.Add(this.lblkurhesapsekli);
            this.pagefirma.Controls.Add(this.lblalternatifkur);
            this.pagefirma.Controls.Add(this.lblerpsubeno);
            this.pagefirma.Controls.Add(this.spinerpsubeno);
            this.pagefirma.Controls.Add(this.lblerpfirmano);
            this.pagefirma.Controls.Add(this.spinfirmano);
            this.pagefirma.Controls.Add(this.lblerpentegrasyon);
            this.pagefirma.Controls.Add(this.txterpsirketkodu);
            this.pagefirma.Controls.Add(this.lblerpsirketkodu);
            this.pagefirma.Controls.Add(this.cmbentegrasyontipi);
            this.pagefirma.Controls.Add(this.spinmailport);
            this.pagefirma.Controls.Add(this.labelControl2);
            this.pagefirma.Controls.Add(this.separatorControl4);
            this.pagefirma.Controls.Add(this.memomesaj);
            this.pagefirma.Controls.Add(this.labelControl1);
            this.pagefirma.Controls.Add(this.separatorControl3);
            this.pagefirma.Controls.Add(this.labelControl17);
            this.pagefirma.Controls.Add(this.separatorControl2);
            this.pagefirma.Controls.Add(this.labelControl18);
            this.pagefirma.Controls.Add(this.labelControl19);
            this.pagefirma.Controls.Add(this.txtfaxno);
            this.pagefirma.Controls.Add(this.txttelno);
            this.pagefirma.Controls.Add(this.labelControl16);
            this.pagefirma.Controls.Add(this.txtilce);
            this.pagefirma.Controls.Add(this.txtil);
            this.pagefirma.Controls.Add(this.memoadres);
            this.pagefirma.Controls.Add(this.labelControl15);
            this.pagefirma.Controls.Add(this.separatorControl1);
            this.pagefirma.Controls.Add(this.labelControl14);
            this.pagefirma.Controls.Add(this.labelControl13);
            this.pagefirma.Controls.Add(this.lblveritabaniadi);
            this.pagefirma.Controls.Add(this.txtvkn);
            this.pagefirma.Controls.Add(this.txtfirmaunvan);
            this.pagefirma.Controls.Add(this.lblveritabanikodu);
            this.pagefirma.Controls.Add(this.txtmailpassword);
            this.pagefirma.Controls.Add(this.chkssl);
            this.pagefirma.Controls.Add(this.labelControl11);
            this.pagefirma.Controls.Add(this.labelControl10);
            this.pagefirma.Controls.Add(this.txtmailuser);
            this.pagefirma.Controls.Add(this.labelControl9);
            this.pagefirma.Controls.Add(this.chkpasif);
            this.pagefirma.Controls.Add(this.txtpostasunucusu);
            this.pagefirma.Controls.Add(this.labelControl8);
            this.pagefirma.Controls.Add(this.dtskt);
            this.pagefirma.Controls.Add(this.labelControl5);
            this.pagefirma.Controls.Add(this.txtapipath);
            this.pagefirma.Name = "pagefirma";
            this.pagefirma.Size = new System.Drawing.Size(900, 429);
            this.pagefirma.Text = "Firma Bilgileri";
            // 
            // lookupalternatifkur
            // 
            this.lookupalternatifkur.EditValue = "";
            this.lookupalternatifkur.Location = new System.Drawing.Point(565, 197);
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
            this.lookupalternatifkur.TabIndex = 59;
            this.lookupalternatifkur.Tag = "";
            // 
            // lookuperpentegrasyon
            // 
            this.lookuperpentegrasyon.EditValue = "";
            this.lookuperpentegrasyon.Location = new System.Drawing.Point(565, 93);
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
            this.lookuperpentegrasyon.TabIndex = 51;
            this.lookuperpentegrasyon.Tag = "";
            // 
            // lookupkurhesapsekli
            // 
            this.lookupkurhesapsekli.EditValue = "";
            this.lookupkurhesapsekli.Location = new System.Drawing.Point(565, 223);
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
            this.lookupkurhesapsekli.TabIndex = 61;
            this.lookupkurhesapsekli.Tag = "";
            // 
            // lblkurhesapsekli
            // 
            this.lblkurhesapsekli.Location = new System.Drawing.Point(462, 226);
            this.lblkurhesapsekli.Name = "lblkurhesapsekli";
            this.lblkurhesapsekli.Size = new System.Drawing.Size(73, 13);
            this.lblkurhesapsekli.TabIndex = 60;
            this.lblkurhesapsekli.Text = "Kur Hesap Şekli";
            // 
            // lblalternatifkur
            // 
            this.lblalternatifkur.Location = new System.Drawing.Point(462, 200);
            this.lblalternatifkur.Name = "lblalternatifkur";
            this.lblalternatifkur.Size = new System.Drawing.Size(64, 13);
            this.lblalternatifkur.TabIndex = 58;
            this.lblalternatifkur.Text = "Alternatif Kur";
            // 
            // lblerpsubeno
            // 
            this.lblerpsubeno.Location = new System.Drawing.Point(462, 174);
            this.lblerpsubeno.Name = "lblerpsubeno";
            this.lblerpsubeno.Size = new System.Drawing.Size(62, 13);
            this.lblerpsubeno.TabIndex = 56;
            this.lblerpsubeno.Text = "ERP Şube No";
            // 
            // spinerpsubeno
            // 
            this.spinerpsubeno.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinerpsubeno.Location = new System.Drawing.Point(565, 171);
            this.spinerpsubeno.MenuManager = this.ribbon;
            this.spinerpsubeno.Name = "spinerpsubeno";
            this.spinerpsubeno.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinerpsubeno.Size = new System.Drawing.Size(100, 20);
            this.spinerpsubeno.TabIndex = 57;
            // 
            // lblerpfirmano
            // 
            this.lblerpfirmano.Location = new System.Drawing.Point(462, 148);
            this.lblerpfirmano.Name = "lblerpfirmano";
            this.lblerpfirmano.Size = new System.Drawing.Size(64, 13);
            this.lblerpfirmano.TabIndex = 54;
            this.lblerpfirmano.Text = "ERP Firma No";
            // 
            // spinfirmano
            // 
            this.spinfirmano.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinfirmano.Location = new System.Drawing.Point(565, 145);
            this.spinfirmano.MenuManager = this.ribbon;
            this.spinfirmano.Name = "spinfirmano";
            this.spinfirmano.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinfirmano.Size = new System.Drawing.Size(100, 20);
            this.spinfirmano.TabIndex = 55;
            // 
            // lblerpentegrasyon
            // 
            this.lblerpentegrasyon.Location = new System.Drawing.Point(462, 96);
            this.lblerpentegrasyon.Name = "lblerpentegrasyon";
            this.lblerpentegrasyon.Size = new System.Drawing.Size(83, 13);
            this.lblerpentegrasyon.TabIndex = 50;
            this.lblerpentegrasyon.Text = "ERP Entegrasyon";
            // 
            // txterpsirketkodu
            // 
            this.txterpsirketkodu.Location = new System.Drawing.Point(565, 119);
            this.txterpsirketkodu.MenuManager = this.ribbon;
            this.txterpsirketkodu.Name = "txterpsirketkodu";
            this.txterpsirketkodu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(9)), "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10))});
            this.txterpsirketkodu.Size = new System.Drawing.Size(259, 20);
            this.txterpsirketkodu.TabIndex = 53;
            // 
            // lblerpsirketkodu
            // 
            this.lblerpsirketkodu.Location = new System.Drawing.Point(462, 122);
            this.lblerpsirketkodu.Name = "lblerpsirketkodu";
            this.lblerpsirketkodu.Size = new System.Drawing.Size(76, 13);
            this.lblerpsirketkodu.TabIndex = 52;
            this.lblerpsirketkodu.Text = "ERP Şirket Kodu";
            // 
            // cmbentegrasyontipi
            // 
            this.cmbentegrasyontipi.Location = new System.Drawing.Point(564, 41);
            this.cmbentegrasyontipi.MenuManager = this.ribbon;
            this.cmbentegrasyontipi.Name = "cmbentegrasyontipi";
            this.cmbentegrasyontipi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbentegrasyontipi.Properties.Items.AddRange(new object[] {
            "API",
            "IMPORT"});
            this.cmbentegrasyontipi.Size = new System.Drawing.Size(119, 20);
            this.cmbentegrasyontipi.TabIndex = 22;
            // 
            // spinmailport
            // 
            this.spinmailport.EditValue = new decimal(new int[] {
            587,
            0,
            0,
            0});
            this.spinmailport.Location = new System.Drawing.Point(562, 395);
            this.spinmailport.MenuManager = this.ribbon;
            this.spinmailport.Name = "spinmailport";
            this.spinmailport.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinmailport.Properties.IsFloatValue = false;
            this.spinmailport.Properties.Mask.EditMask = "N00";
            this.spinmailport.Size = new System.Drawing.Size(47, 20);
            this.spinmailport.TabIndex = 34;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(457, 291);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(85, 15);
            this.labelControl2.TabIndex = 25;
            this.labelControl2.Text = "MAİL AYARLARI";
            // 
            // separatorControl4
            // 
            this.separatorControl4.AutoSizeMode = true;
            this.separatorControl4.Location = new System.Drawing.Point(529, 291);
            this.separatorControl4.Name = "separatorControl4";
            this.separatorControl4.Size = new System.Drawing.Size(361, 20);
            this.separatorControl4.TabIndex = 26;
            // 
            // memomesaj
            // 
            this.memomesaj.Location = new System.Drawing.Point(115, 343);
            this.memomesaj.MenuManager = this.ribbon;
            this.memomesaj.Name = "memomesaj";
            this.memomesaj.Size = new System.Drawing.Size(326, 51);
            this.memomesaj.TabIndex = 18;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 346);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(56, 13);
            this.labelControl1.TabIndex = 17;
            this.labelControl1.Text = "Mesaj Bilgisi";
            // 
            // separatorControl3
            // 
            this.separatorControl3.AutoSizeMode = true;
            this.separatorControl3.LineOrientation = System.Windows.Forms.Orientation.Vertical;
            this.separatorControl3.Location = new System.Drawing.Point(440, 3);
            this.separatorControl3.Name = "separatorControl3";
            this.separatorControl3.Size = new System.Drawing.Size(20, 419);
            this.separatorControl3.TabIndex = 49;
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl17.Appearance.Options.UseFont = true;
            this.labelControl17.Location = new System.Drawing.Point(460, 15);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(51, 15);
            this.labelControl17.TabIndex = 19;
            this.labelControl17.Text = "AYARLAR";
            // 
            // separatorControl2
            // 
            this.separatorControl2.AutoSizeMode = true;
            this.separatorControl2.Location = new System.Drawing.Point(513, 15);
            this.separatorControl2.Name = "separatorControl2";
            this.separatorControl2.Size = new System.Drawing.Size(386, 20);
            this.separatorControl2.TabIndex = 20;
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(460, 44);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(80, 13);
            this.labelControl18.TabIndex = 21;
            this.labelControl18.Text = "Entegrasyon Tipi";
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(10, 153);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(74, 13);
            this.labelControl19.TabIndex = 9;
            this.labelControl19.Text = "Tel No / Fax No";
            // 
            // txtfaxno
            // 
            this.txtfaxno.Location = new System.Drawing.Point(290, 150);
            this.txtfaxno.MenuManager = this.ribbon;
            this.txtfaxno.Name = "txtfaxno";
            this.txtfaxno.Size = new System.Drawing.Size(150, 20);
            this.txtfaxno.TabIndex = 11;
            // 
            // txttelno
            // 
            this.txttelno.Location = new System.Drawing.Point(114, 150);
            this.txttelno.MenuManager = this.ribbon;
            this.txttelno.Name = "txttelno";
            this.txttelno.Size = new System.Drawing.Size(169, 20);
            this.txttelno.TabIndex = 10;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(10, 127);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(33, 13);
            this.labelControl16.TabIndex = 6;
            this.labelControl16.Text = "İl / İlçe";
            // 
            // txtilce
            // 
            this.txtilce.Location = new System.Drawing.Point(290, 124);
            this.txtilce.MenuManager = this.ribbon;
            this.txtilce.Name = "txtilce";
            this.txtilce.Size = new System.Drawing.Size(150, 20);
            this.txtilce.TabIndex = 8;
            // 
            // txtil
            // 
            this.txtil.Location = new System.Drawing.Point(115, 124);
            this.txtil.MenuManager = this.ribbon;
            this.txtil.Name = "txtil";
            this.txtil.Size = new System.Drawing.Size(169, 20);
            this.txtil.TabIndex = 7;
            // 
            // memoadres
            // 
            this.memoadres.Location = new System.Drawing.Point(114, 67);
            this.memoadres.MenuManager = this.ribbon;
            this.memoadres.Name = "memoadres";
            this.memoadres.Size = new System.Drawing.Size(326, 51);
            this.memoadres.TabIndex = 5;
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl15.Appearance.Options.UseFont = true;
            this.labelControl15.Location = new System.Drawing.Point(10, 291);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(107, 15);
            this.labelControl15.TabIndex = 12;
            this.labelControl15.Text = "YÖNETİCİ AYARLARI";
            // 
            // separatorControl1
            // 
            this.separatorControl1.AutoSizeMode = true;
            this.separatorControl1.Location = new System.Drawing.Point(114, 291);
            this.separatorControl1.Name = "separatorControl1";
            this.separatorControl1.Size = new System.Drawing.Size(326, 20);
            this.separatorControl1.TabIndex = 13;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(11, 70);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(28, 13);
            this.labelControl14.TabIndex = 4;
            this.labelControl14.Text = "Adres";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(10, 320);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(88, 13);
            this.labelControl13.TabIndex = 14;
            this.labelControl13.Text = "Son Kullanım Tarihi";
            // 
            // lblveritabaniadi
            // 
            this.lblveritabaniadi.Location = new System.Drawing.Point(11, 18);
            this.lblveritabaniadi.Name = "lblveritabaniadi";
            this.lblveritabaniadi.Size = new System.Drawing.Size(19, 13);
            this.lblveritabaniadi.TabIndex = 0;
            this.lblveritabaniadi.Text = "VKN";
            // 
            // txtvkn
            // 
            this.txtvkn.Location = new System.Drawing.Point(114, 15);
            this.txtvkn.MenuManager = this.ribbon;
            this.txtvkn.Name = "txtvkn";
            this.txtvkn.Properties.MaxLength = 11;
            this.txtvkn.Size = new System.Drawing.Size(124, 20);
            this.txtvkn.TabIndex = 1;
            // 
            // txtfirmaunvan
            // 
            this.txtfirmaunvan.Location = new System.Drawing.Point(114, 41);
            this.txtfirmaunvan.MenuManager = this.ribbon;
            this.txtfirmaunvan.Name = "txtfirmaunvan";
            this.txtfirmaunvan.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(9)), "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10))});
            this.txtfirmaunvan.Size = new System.Drawing.Size(326, 20);
            this.txtfirmaunvan.TabIndex = 3;
            this.txtfirmaunvan.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtfirmaunvan_ButtonClick);
            // 
            // lblveritabanikodu
            // 
            this.lblveritabanikodu.Location = new System.Drawing.Point(11, 44);
            this.lblveritabanikodu.Name = "lblveritabanikodu";
            this.lblveritabanikodu.Size = new System.Drawing.Size(62, 13);
            this.lblveritabanikodu.TabIndex = 2;
            this.lblveritabanikodu.Text = "Firma Unvanı";
            // 
            // pagekullanici
            // 
            this.pagekullanici.Controls.Add(this.chkuserpasif);
            this.pagekullanici.Controls.Add(this.labelControl12);
            this.pagekullanici.Controls.Add(this.txtunvan);
            this.pagekullanici.Controls.Add(this.labelControl20);
            this.pagekullanici.Controls.Add(this.txtceptel);
            this.pagekullanici.Controls.Add(this.labelControl6);
            this.pagekullanici.Controls.Add(this.txtsoyad);
            this.pagekullanici.Controls.Add(this.labelControl7);
            this.pagekullanici.Controls.Add(this.txtad);
            this.pagekullanici.Controls.Add(this.labelControl4);
            this.pagekullanici.Controls.Add(this.txtsifre);
            this.pagekullanici.Controls.Add(this.labelControl3);
            this.pagekullanici.Controls.Add(this.txtemail);
            this.pagekullanici.Name = "pagekullanici";
            this.pagekullanici.Size = new System.Drawing.Size(900, 429);
            this.pagekullanici.Text = "Kullanıcı Bilgileri";
            // 
            // chkuserpasif
            // 
            this.chkuserpasif.Location = new System.Drawing.Point(114, 171);
            this.chkuserpasif.MenuManager = this.ribbon;
            this.chkuserpasif.Name = "chkuserpasif";
            this.chkuserpasif.Properties.Caption = "Pasif";
            this.chkuserpasif.Size = new System.Drawing.Size(75, 19);
            this.chkuserpasif.TabIndex = 17;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(11, 148);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(31, 13);
            this.labelControl12.TabIndex = 12;
            this.labelControl12.Text = "Unvan";
            // 
            // txtunvan
            // 
            this.txtunvan.Location = new System.Drawing.Point(114, 145);
            this.txtunvan.MenuManager = this.ribbon;
            this.txtunvan.Name = "txtunvan";
            this.txtunvan.Size = new System.Drawing.Size(208, 20);
            this.txtunvan.TabIndex = 13;
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(11, 122);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(36, 13);
            this.labelControl20.TabIndex = 10;
            this.labelControl20.Text = "Cep Tel";
            // 
            // txtceptel
            // 
            this.txtceptel.Location = new System.Drawing.Point(114, 119);
            this.txtceptel.MenuManager = this.ribbon;
            this.txtceptel.Name = "txtceptel";
            this.txtceptel.Size = new System.Drawing.Size(208, 20);
            this.txtceptel.TabIndex = 11;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(11, 96);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(30, 13);
            this.labelControl6.TabIndex = 8;
            this.labelControl6.Text = "Soyad";
            // 
            // txtsoyad
            // 
            this.txtsoyad.Location = new System.Drawing.Point(114, 93);
            this.txtsoyad.MenuManager = this.ribbon;
            this.txtsoyad.Name = "txtsoyad";
            this.txtsoyad.Size = new System.Drawing.Size(208, 20);
            this.txtsoyad.TabIndex = 9;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(11, 70);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(13, 13);
            this.labelControl7.TabIndex = 6;
            this.labelControl7.Text = "Ad";
            // 
            // txtad
            // 
            this.txtad.Location = new System.Drawing.Point(114, 67);
            this.txtad.MenuManager = this.ribbon;
            this.txtad.Name = "txtad";
            this.txtad.Size = new System.Drawing.Size(208, 20);
            this.txtad.TabIndex = 7;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(11, 44);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(22, 13);
            this.labelControl4.TabIndex = 4;
            this.labelControl4.Text = "Şifre";
            // 
            // txtsifre
            // 
            this.txtsifre.Location = new System.Drawing.Point(114, 41);
            this.txtsifre.MenuManager = this.ribbon;
            this.txtsifre.Name = "txtsifre";
            this.txtsifre.Size = new System.Drawing.Size(208, 20);
            this.txtsifre.TabIndex = 5;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(11, 18);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(28, 13);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "E-mail";
            // 
            // txtemail
            // 
            this.txtemail.Location = new System.Drawing.Point(114, 15);
            this.txtemail.MenuManager = this.ribbon;
            this.txtemail.Name = "txtemail";
            this.txtemail.Size = new System.Drawing.Size(208, 20);
            this.txtemail.TabIndex = 3;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(244, 13);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 23);
            this.simpleButton1.TabIndex = 62;
            this.simpleButton1.Text = "simpleButton1";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // frm_1118_babsfirmatanimlari
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(906, 631);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Name = "frm_1118_babsfirmatanimlari";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frm_1118_babsfirmatanimlari";
            this.Load += new System.EventHandler(this.frm_1118_babsfirmatanimlari_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkpasif.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtskt.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtskt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtapipath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtpostasunucusu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtmailuser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtmailpassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkssl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.pagefirma.ResumeLayout(false);
            this.pagefirma.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookupalternatifkur.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookuperpentegrasyon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupkurhesapsekli.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinerpsubeno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinfirmano.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txterpsirketkodu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbentegrasyontipi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinmailport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memomesaj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfaxno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txttelno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtilce.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtil.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoadres.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtvkn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfirmaunvan.Properties)).EndInit();
            this.pagekullanici.ResumeLayout(false);
            this.pagekullanici.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkuserpasif.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtunvan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtceptel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsoyad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsifre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtemail.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraEditors.CheckEdit chkpasif;
        private DevExpress.XtraEditors.DateEdit dtskt;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtapipath;
        private DevExpress.XtraEditors.TextEdit txtpostasunucusu;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit txtmailuser;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit txtmailpassword;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.CheckEdit chkssl;
        private DevExpress.XtraBars.BarButtonItem btnkaydet;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage pagefirma;
        private DevExpress.XtraTab.XtraTabPage pagekullanici;
        private DevExpress.XtraBars.BarButtonItem btnyeni;
        private DevExpress.XtraBars.BarButtonItem btnsil;
        private DevExpress.XtraBars.BarStaticItem lblguid;
        private DevExpress.XtraEditors.ButtonEdit txtfirmaunvan;
        private DevExpress.XtraEditors.LabelControl lblveritabanikodu;
        private DevExpress.XtraEditors.LabelControl lblveritabaniadi;
        private DevExpress.XtraEditors.TextEdit txtvkn;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.SeparatorControl separatorControl1;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.TextEdit txtilce;
        private DevExpress.XtraEditors.TextEdit txtil;
        private DevExpress.XtraEditors.MemoEdit memoadres;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.TextEdit txtfaxno;
        private DevExpress.XtraEditors.TextEdit txttelno;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.SeparatorControl separatorControl2;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.MemoEdit memomesaj;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SeparatorControl separatorControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SeparatorControl separatorControl4;
        private DevExpress.XtraEditors.SpinEdit spinmailport;
        private DevExpress.XtraEditors.ComboBoxEdit cmbentegrasyontipi;
        private DevExpress.XtraEditors.LookUpEdit lookupalternatifkur;
        private DevExpress.XtraEditors.LookUpEdit lookuperpentegrasyon;
        private DevExpress.XtraEditors.LookUpEdit lookupkurhesapsekli;
        private DevExpress.XtraEditors.LabelControl lblkurhesapsekli;
        private DevExpress.XtraEditors.LabelControl lblalternatifkur;
        private DevExpress.XtraEditors.LabelControl lblerpsubeno;
        private DevExpress.XtraEditors.SpinEdit spinerpsubeno;
        private DevExpress.XtraEditors.LabelControl lblerpfirmano;
        private DevExpress.XtraEditors.SpinEdit spinfirmano;
        private DevExpress.XtraEditors.LabelControl lblerpentegrasyon;
        private DevExpress.XtraEditors.ButtonEdit txterpsirketkodu;
        private DevExpress.XtraEditors.LabelControl lblerpsirketkodu;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraEditors.CheckEdit chkuserpasif;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit txtunvan;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.TextEdit txtceptel;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txtsoyad;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txtad;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtsifre;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtemail;
        private DevExpress.XtraBars.BarButtonItem btnkullanicikaydet;
        private DevExpress.XtraBars.BarButtonItem btnkullanicisil;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
    }
}
