namespace BririLix.GorevYonetimi.Kartlar
{
    partial class frm_45_gorevtanitimi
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_45_gorevtanitimi));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions8 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnyeni = new DevExpress.XtraBars.BarButtonItem();
            this.btnkaydet = new DevExpress.XtraBars.BarButtonItem();
            this.btnsil = new DevExpress.XtraBars.BarButtonItem();
            this.btnkapat = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.lblguid = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.btndegistir = new DevExpress.XtraBars.BarButtonItem();
            this.btndegistiryeni = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageCategory1 = new DevExpress.XtraBars.Ribbon.RibbonPageCategory();
            this.ribbonpagekayit = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonpagedegistir = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.dttarih = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lookupgorevsahibi = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lookUpsurec = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.lookUponaylayankisi = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtilgilicari = new DevExpress.XtraEditors.ButtonEdit();
            this.chktamamlandi = new DevExpress.XtraEditors.CheckEdit();
            this.txtaciklama = new DevExpress.XtraEditors.ButtonEdit();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.pagekayit = new DevExpress.XtraTab.XtraTabPage();
            this.txtcaridemirbas = new DevExpress.XtraEditors.ButtonEdit();
            this.pagedegistirme = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.txtgorevid = new DevExpress.XtraEditors.ButtonEdit();
            this.txteskiserino = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txteskistokkodu = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txtyeniserino = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txtyenistokkodu = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dttarih.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dttarih.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupgorevsahibi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpsurec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUponaylayankisi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtilgilicari.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chktamamlandi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtaciklama.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.pagekayit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtcaridemirbas.Properties)).BeginInit();
            this.pagedegistirme.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtgorevid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txteskiserino.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txteskistokkodu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtyeniserino.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtyenistokkodu.Properties)).BeginInit();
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
            this.btnkapat,
            this.barButtonItem5,
            this.lblguid,
            this.barButtonItem1,
            this.btndegistir,
            this.btndegistiryeni});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 11;
            this.ribbon.Name = "ribbon";
            this.ribbon.PageCategories.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageCategory[] {
            this.ribbonPageCategory1});
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonpagekayit,
            this.ribbonpagedegistir});
            this.ribbon.Size = new System.Drawing.Size(451, 143);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.SelectedPageChanged += new System.EventHandler(this.ribbon_SelectedPageChanged);
            // 
            // btnyeni
            // 
            this.btnyeni.Caption = "YENİ";
            this.btnyeni.Id = 1;
            this.btnyeni.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnyeni.ImageOptions.Image")));
            this.btnyeni.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnyeni.ImageOptions.LargeImage")));
            this.btnyeni.Name = "btnyeni";
            this.btnyeni.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnyeni_ItemClick);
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
            // btnsil
            // 
            this.btnsil.Caption = "SİL";
            this.btnsil.Id = 3;
            this.btnsil.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnsil.ImageOptions.Image")));
            this.btnsil.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnsil.ImageOptions.LargeImage")));
            this.btnsil.Name = "btnsil";
            this.btnsil.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnsil_ItemClick);
            // 
            // btnkapat
            // 
            this.btnkapat.Caption = "KAPAT";
            this.btnkapat.Id = 4;
            this.btnkapat.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnkapat.ImageOptions.Image")));
            this.btnkapat.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnkapat.ImageOptions.LargeImage")));
            this.btnkapat.Name = "btnkapat";
            this.btnkapat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnkapat_ItemClick);
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "DETAY BİLGİLERİ";
            this.barButtonItem5.Id = 5;
            this.barButtonItem5.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem5.ImageOptions.Image")));
            this.barButtonItem5.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem5.ImageOptions.LargeImage")));
            this.barButtonItem5.Name = "barButtonItem5";
            this.barButtonItem5.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // lblguid
            // 
            this.lblguid.Id = 7;
            this.lblguid.Name = "lblguid";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Görev Değiştir";
            this.barButtonItem1.Id = 8;
            this.barButtonItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem1.ImageOptions.Image")));
            this.barButtonItem1.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem1.ImageOptions.LargeImage")));
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // btndegistir
            // 
            this.btndegistir.Caption = "Değiştir";
            this.btndegistir.Id = 9;
            this.btndegistir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btndegistir.ImageOptions.Image")));
            this.btndegistir.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btndegistir.ImageOptions.LargeImage")));
            this.btndegistir.Name = "btndegistir";
            this.btndegistir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btndegistir_ItemClick);
            // 
            // btndegistiryeni
            // 
            this.btndegistiryeni.Caption = "Yeni";
            this.btndegistiryeni.Id = 10;
            this.btndegistiryeni.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btndegistiryeni.ImageOptions.Image")));
            this.btndegistiryeni.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btndegistiryeni.ImageOptions.LargeImage")));
            this.btndegistiryeni.Name = "btndegistiryeni";
            this.btndegistiryeni.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btndegistiryeni_ItemClick);
            // 
            // ribbonPageCategory1
            // 
            this.ribbonPageCategory1.Name = "ribbonPageCategory1";
            this.ribbonPageCategory1.Text = "ribbonPageCategory1";
            // 
            // ribbonpagekayit
            // 
            this.ribbonpagekayit.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonpagekayit.Name = "ribbonpagekayit";
            this.ribbonpagekayit.Text = "Kayıt İşlemleri";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnyeni);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnkaydet);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnsil);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnkapat);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItem5);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Kayıt İşlemleri";
            // 
            // ribbonpagedegistir
            // 
            this.ribbonpagedegistir.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup2});
            this.ribbonpagedegistir.Name = "ribbonpagedegistir";
            this.ribbonpagedegistir.Text = "Değiştirme İşlemleri";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btndegistiryeni);
            this.ribbonPageGroup2.ItemLinks.Add(this.btndegistir);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.ItemLinks.Add(this.lblguid);
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 449);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(451, 31);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(23, 19);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(58, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Teslim Tarihi";
            // 
            // dttarih
            // 
            this.dttarih.EditValue = null;
            this.dttarih.Location = new System.Drawing.Point(120, 14);
            this.dttarih.MenuManager = this.ribbon;
            this.dttarih.Name = "dttarih";
            this.dttarih.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dttarih.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dttarih.Size = new System.Drawing.Size(100, 20);
            this.dttarih.TabIndex = 3;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(23, 45);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(41, 13);
            this.labelControl2.TabIndex = 5;
            this.labelControl2.Text = "Açıklama";
            // 
            // lookupgorevsahibi
            // 
            this.lookupgorevsahibi.EditValue = "";
            this.lookupgorevsahibi.Location = new System.Drawing.Point(120, 94);
            this.lookupgorevsahibi.MenuManager = this.ribbon;
            this.lookupgorevsahibi.Name = "lookupgorevsahibi";
            this.lookupgorevsahibi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupgorevsahibi.Properties.NullText = "Seçiniz..";
            this.lookupgorevsahibi.Properties.PopupWidth = 100;
            this.lookupgorevsahibi.Properties.ShowFooter = false;
            this.lookupgorevsahibi.Properties.ShowHeader = false;
            this.lookupgorevsahibi.Properties.Tag = "";
            this.lookupgorevsahibi.Size = new System.Drawing.Size(173, 20);
            this.lookupgorevsahibi.TabIndex = 16;
            this.lookupgorevsahibi.Tag = "";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(23, 97);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 13);
            this.labelControl3.TabIndex = 17;
            this.labelControl3.Text = "Görev Sahibi";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(23, 71);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(27, 13);
            this.labelControl4.TabIndex = 19;
            this.labelControl4.Text = "Süreç";
            // 
            // lookUpsurec
            // 
            this.lookUpsurec.EditValue = "";
            this.lookUpsurec.Location = new System.Drawing.Point(120, 70);
            this.lookUpsurec.MenuManager = this.ribbon;
            this.lookUpsurec.Name = "lookUpsurec";
            this.lookUpsurec.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpsurec.Properties.NullText = "Seçiniz..";
            this.lookUpsurec.Properties.PopupWidth = 100;
            this.lookUpsurec.Properties.ShowFooter = false;
            this.lookUpsurec.Properties.ShowHeader = false;
            this.lookUpsurec.Properties.Tag = "";
            this.lookUpsurec.Size = new System.Drawing.Size(173, 20);
            this.lookUpsurec.TabIndex = 18;
            this.lookUpsurec.Tag = "";
            this.lookUpsurec.EditValueChanged += new System.EventHandler(this.lookUpsurec_EditValueChanged);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(23, 123);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(80, 13);
            this.labelControl5.TabIndex = 21;
            this.labelControl5.Text = "Onaylayacak Kişi";
            // 
            // lookUponaylayankisi
            // 
            this.lookUponaylayankisi.EditValue = "";
            this.lookUponaylayankisi.Location = new System.Drawing.Point(120, 121);
            this.lookUponaylayankisi.MenuManager = this.ribbon;
            this.lookUponaylayankisi.Name = "lookUponaylayankisi";
            this.lookUponaylayankisi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUponaylayankisi.Properties.NullText = "Seçiniz..";
            this.lookUponaylayankisi.Properties.PopupWidth = 100;
            this.lookUponaylayankisi.Properties.ShowFooter = false;
            this.lookUponaylayankisi.Properties.ShowHeader = false;
            this.lookUponaylayankisi.Properties.Tag = "";
            this.lookUponaylayankisi.Size = new System.Drawing.Size(173, 20);
            this.lookUponaylayankisi.TabIndex = 20;
            this.lookUponaylayankisi.Tag = "";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(23, 152);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(40, 13);
            this.labelControl6.TabIndex = 24;
            this.labelControl6.Text = "İlgili Cari";
            // 
            // txtilgilicari
            // 
            this.txtilgilicari.Location = new System.Drawing.Point(120, 149);
            this.txtilgilicari.MenuManager = this.ribbon;
            this.txtilgilicari.Name = "txtilgilicari";
            this.txtilgilicari.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10))});
            this.txtilgilicari.Size = new System.Drawing.Size(249, 20);
            this.txtilgilicari.TabIndex = 25;
            this.txtilgilicari.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtilgilikisi_ButtonClick);
            // 
            // chktamamlandi
            // 
            this.chktamamlandi.Enabled = false;
            this.chktamamlandi.Location = new System.Drawing.Point(120, 206);
            this.chktamamlandi.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chktamamlandi.MenuManager = this.ribbon;
            this.chktamamlandi.Name = "chktamamlandi";
            this.chktamamlandi.Properties.Caption = "Tamamlandı";
            this.chktamamlandi.Size = new System.Drawing.Size(81, 19);
            this.chktamamlandi.TabIndex = 28;
            // 
            // txtaciklama
            // 
            this.txtaciklama.Location = new System.Drawing.Point(120, 43);
            this.txtaciklama.MenuManager = this.ribbon;
            this.txtaciklama.Name = "txtaciklama";
            this.txtaciklama.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10))});
            this.txtaciklama.Size = new System.Drawing.Size(249, 20);
            this.txtaciklama.TabIndex = 4;
            this.txtaciklama.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtaciklama_ButtonClick);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 143);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.pagekayit;
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabControl1.Size = new System.Drawing.Size(451, 306);
            this.xtraTabControl1.TabIndex = 31;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pagekayit,
            this.pagedegistirme});
            // 
            // pagekayit
            // 
            this.pagekayit.Controls.Add(this.txtcaridemirbas);
            this.pagekayit.Controls.Add(this.dttarih);
            this.pagekayit.Controls.Add(this.chktamamlandi);
            this.pagekayit.Controls.Add(this.txtaciklama);
            this.pagekayit.Controls.Add(this.txtilgilicari);
            this.pagekayit.Controls.Add(this.labelControl1);
            this.pagekayit.Controls.Add(this.labelControl6);
            this.pagekayit.Controls.Add(this.labelControl2);
            this.pagekayit.Controls.Add(this.labelControl5);
            this.pagekayit.Controls.Add(this.lookupgorevsahibi);
            this.pagekayit.Controls.Add(this.lookUponaylayankisi);
            this.pagekayit.Controls.Add(this.labelControl3);
            this.pagekayit.Controls.Add(this.labelControl4);
            this.pagekayit.Controls.Add(this.lookUpsurec);
            this.pagekayit.Name = "pagekayit";
            this.pagekayit.Size = new System.Drawing.Size(445, 278);
            this.pagekayit.Text = "Kayıt İşlemleri";
            // 
            // txtcaridemirbas
            // 
            this.txtcaridemirbas.Location = new System.Drawing.Point(120, 175);
            this.txtcaridemirbas.MenuManager = this.ribbon;
            this.txtcaridemirbas.Name = "txtcaridemirbas";
            this.txtcaridemirbas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10))});
            this.txtcaridemirbas.Size = new System.Drawing.Size(249, 20);
            this.txtcaridemirbas.TabIndex = 29;
            this.txtcaridemirbas.Visible = false;
            this.txtcaridemirbas.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtcaridemirbas_ButtonClick);
            // 
            // pagedegistirme
            // 
            this.pagedegistirme.Controls.Add(this.labelControl11);
            this.pagedegistirme.Controls.Add(this.txtgorevid);
            this.pagedegistirme.Controls.Add(this.txteskiserino);
            this.pagedegistirme.Controls.Add(this.labelControl9);
            this.pagedegistirme.Controls.Add(this.txteskistokkodu);
            this.pagedegistirme.Controls.Add(this.labelControl10);
            this.pagedegistirme.Controls.Add(this.txtyeniserino);
            this.pagedegistirme.Controls.Add(this.labelControl8);
            this.pagedegistirme.Controls.Add(this.txtyenistokkodu);
            this.pagedegistirme.Controls.Add(this.labelControl7);
            this.pagedegistirme.Name = "pagedegistirme";
            this.pagedegistirme.PageVisible = false;
            this.pagedegistirme.Size = new System.Drawing.Size(445, 278);
            this.pagedegistirme.Text = "Değiştirme İşlemleri";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(17, 26);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(43, 13);
            this.labelControl11.TabIndex = 15;
            this.labelControl11.Text = "Görev ID";
            // 
            // txtgorevid
            // 
            this.txtgorevid.Location = new System.Drawing.Point(106, 23);
            this.txtgorevid.MenuManager = this.ribbon;
            this.txtgorevid.Name = "txtgorevid";
            this.txtgorevid.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10))});
            this.txtgorevid.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.txtgorevid.Size = new System.Drawing.Size(249, 20);
            this.txtgorevid.TabIndex = 14;
            this.txtgorevid.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtgorevid_ButtonClick);
            // 
            // txteskiserino
            // 
            this.txteskiserino.Location = new System.Drawing.Point(106, 127);
            this.txteskiserino.MenuManager = this.ribbon;
            this.txteskiserino.Name = "txteskiserino";
            this.txteskiserino.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10))});
            this.txteskiserino.Size = new System.Drawing.Size(249, 20);
            this.txteskiserino.TabIndex = 12;
            this.txteskiserino.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txteskiserino_ButtonClick);
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(17, 130);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(55, 13);
            this.labelControl9.TabIndex = 13;
            this.labelControl9.Text = "Eski Seri No";
            // 
            // txteskistokkodu
            // 
            this.txteskistokkodu.Location = new System.Drawing.Point(106, 101);
            this.txteskistokkodu.MenuManager = this.ribbon;
            this.txteskistokkodu.Name = "txteskistokkodu";
            this.txteskistokkodu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search, "", -1, true, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10))});
            this.txteskistokkodu.Size = new System.Drawing.Size(249, 20);
            this.txteskistokkodu.TabIndex = 10;
            this.txteskistokkodu.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txteskistokkodu_ButtonClick);
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(17, 104);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(69, 13);
            this.labelControl10.TabIndex = 11;
            this.labelControl10.Text = "Eski Stok Kodu";
            // 
            // txtyeniserino
            // 
            this.txtyeniserino.Location = new System.Drawing.Point(106, 75);
            this.txtyeniserino.MenuManager = this.ribbon;
            this.txtyeniserino.Name = "txtyeniserino";
            this.txtyeniserino.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search, "", -1, true, true, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10))});
            this.txtyeniserino.Size = new System.Drawing.Size(249, 20);
            this.txtyeniserino.TabIndex = 8;
            this.txtyeniserino.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtyeniserino_ButtonClick);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(17, 78);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(57, 13);
            this.labelControl8.TabIndex = 9;
            this.labelControl8.Text = "Yeni Seri No";
            // 
            // txtyenistokkodu
            // 
            this.txtyenistokkodu.Location = new System.Drawing.Point(106, 49);
            this.txtyenistokkodu.MenuManager = this.ribbon;
            this.txtyenistokkodu.Name = "txtyenistokkodu";
            this.txtyenistokkodu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search, "", -1, true, true, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10))});
            this.txtyenistokkodu.Size = new System.Drawing.Size(249, 20);
            this.txtyenistokkodu.TabIndex = 6;
            this.txtyenistokkodu.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtyenistokkodu_ButtonClick);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(17, 52);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(71, 13);
            this.labelControl7.TabIndex = 7;
            this.labelControl7.Text = "Yeni Stok Kodu";
            // 
            // frm_45_gorevtanitimi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(451, 480);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Name = "frm_45_gorevtanitimi";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frm_45_gorevtanitimi";
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dttarih.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dttarih.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupgorevsahibi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpsurec.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUponaylayankisi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtilgilicari.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chktamamlandi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtaciklama.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.pagekayit.ResumeLayout(false);
            this.pagekayit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtcaridemirbas.Properties)).EndInit();
            this.pagedegistirme.ResumeLayout(false);
            this.pagedegistirme.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtgorevid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txteskiserino.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txteskistokkodu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtyeniserino.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtyenistokkodu.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonpagekayit;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.Ribbon.RibbonPageCategory ribbonPageCategory1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit dttarih;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LookUpEdit lookupgorevsahibi;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LookUpEdit lookUpsurec;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LookUpEdit lookUponaylayankisi;
        private DevExpress.XtraBars.BarButtonItem btnyeni;
        private DevExpress.XtraBars.BarButtonItem btnkaydet;
        private DevExpress.XtraBars.BarButtonItem btnsil;
        private DevExpress.XtraBars.BarButtonItem btnkapat;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.ButtonEdit txtilgilicari;
        private DevExpress.XtraEditors.CheckEdit chktamamlandi;
        private DevExpress.XtraBars.BarStaticItem lblguid;
        private DevExpress.XtraEditors.ButtonEdit txtaciklama;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonpagedegistir;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage pagekayit;
        private DevExpress.XtraTab.XtraTabPage pagedegistirme;
        private DevExpress.XtraEditors.ButtonEdit txteskiserino;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.ButtonEdit txteskistokkodu;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.ButtonEdit txtyeniserino;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.ButtonEdit txtyenistokkodu;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraBars.BarButtonItem btndegistir;
        private DevExpress.XtraBars.BarButtonItem btndegistiryeni;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.ButtonEdit txtgorevid;
        private DevExpress.XtraEditors.ButtonEdit txtcaridemirbas;
    }
}
