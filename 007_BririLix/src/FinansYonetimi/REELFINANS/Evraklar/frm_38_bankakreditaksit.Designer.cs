namespace BririLix.FinansYonetimi.REELFINANS.Evraklar
{
    partial class frm_38_bankakreditaksit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_38_bankakreditaksit));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnyapistir = new DevExpress.XtraBars.BarButtonItem();
            this.btnyeni = new DevExpress.XtraBars.BarButtonItem();
            this.btnkaydet = new DevExpress.XtraBars.BarButtonItem();
            this.btnsil = new DevExpress.XtraBars.BarButtonItem();
            this.btnkapat = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.dtkapanistarihi = new DevExpress.XtraEditors.DateEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.spintaksitsayisi = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.cmbvadetipi = new DevExpress.XtraEditors.ComboBoxEdit();
            this.clctutar = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.cmbdoviz = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.dtacilistarihi = new DevExpress.XtraEditors.DateEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cmbkreditipi = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtbankaadi = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtbankakodu = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtcariunvan = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtcarikod = new DevExpress.XtraEditors.ButtonEdit();
            this.lblveritabanikodu = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.pageexcel = new DevExpress.XtraTab.XtraTabPage();
            this.gridcontrol = new DevExpress.XtraGrid.GridControl();
            this.gridview = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pagekayitlistesi = new DevExpress.XtraTab.XtraTabPage();
            this.gridcontrolrecords = new DevExpress.XtraGrid.GridControl();
            this.gridviewrecords = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtkapanistarihi.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtkapanistarihi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spintaksitsayisi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbvadetipi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clctutar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbdoviz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtacilistarihi.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtacilistarihi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbkreditipi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtbankaadi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtbankakodu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcariunvan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcarikod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.pageexcel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridcontrol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridview)).BeginInit();
            this.pagekayitlistesi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridcontrolrecords)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridviewrecords)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.btnyapistir,
            this.btnyeni,
            this.btnkaydet,
            this.btnsil,
            this.btnkapat});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ribbon.MaxItemId = 6;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.Size = new System.Drawing.Size(798, 179);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            // 
            // btnyapistir
            // 
            this.btnyapistir.Caption = "YAPIŞTIR";
            this.btnyapistir.Id = 1;
            this.btnyapistir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnyapistir.ImageOptions.Image")));
            this.btnyapistir.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnyapistir.ImageOptions.LargeImage")));
            this.btnyapistir.Name = "btnyapistir";
            this.btnyapistir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnyapistir_ItemClick);
            // 
            // btnyeni
            // 
            this.btnyeni.Caption = "YENİ";
            this.btnyeni.Id = 2;
            this.btnyeni.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnyeni.ImageOptions.Image")));
            this.btnyeni.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnyeni.ImageOptions.LargeImage")));
            this.btnyeni.Name = "btnyeni";
            this.btnyeni.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnyeni_ItemClick);
            // 
            // btnkaydet
            // 
            this.btnkaydet.Caption = "KAYDET";
            this.btnkaydet.Id = 3;
            this.btnkaydet.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnkaydet.ImageOptions.Image")));
            this.btnkaydet.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnkaydet.ImageOptions.LargeImage")));
            this.btnkaydet.Name = "btnkaydet";
            this.btnkaydet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnkaydet_ItemClick);
            // 
            // btnsil
            // 
            this.btnsil.Caption = "SİL";
            this.btnsil.Id = 4;
            this.btnsil.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnsil.ImageOptions.Image")));
            this.btnsil.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnsil.ImageOptions.LargeImage")));
            this.btnsil.Name = "btnsil";
            // 
            // btnkapat
            // 
            this.btnkapat.Caption = "KAPAT";
            this.btnkapat.Id = 5;
            this.btnkapat.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnkapat.ImageOptions.Image")));
            this.btnkapat.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnkapat.ImageOptions.LargeImage")));
            this.btnkapat.Name = "btnkapat";
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2});
            this.ribbonPage1.Name = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.AllowTextClipping = false;
            this.ribbonPageGroup1.ItemLinks.Add(this.btnyeni);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnkaydet);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnsil);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnkapat);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.ShowCaptionButton = false;
            this.ribbonPageGroup1.Text = "Kayıt İşlemleri";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.AllowTextClipping = false;
            this.ribbonPageGroup2.ItemLinks.Add(this.btnyapistir);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.ShowCaptionButton = false;
            this.ribbonPageGroup2.Text = "Yapıştır";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 744);
            this.ribbonStatusBar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(798, 40);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl10);
            this.panelControl1.Controls.Add(this.dtkapanistarihi);
            this.panelControl1.Controls.Add(this.labelControl9);
            this.panelControl1.Controls.Add(this.spintaksitsayisi);
            this.panelControl1.Controls.Add(this.labelControl8);
            this.panelControl1.Controls.Add(this.cmbvadetipi);
            this.panelControl1.Controls.Add(this.clctutar);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.cmbdoviz);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.dtacilistarihi);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.cmbkreditipi);
            this.panelControl1.Controls.Add(this.txtbankaadi);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.txtbankakodu);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.txtcariunvan);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.txtcarikod);
            this.panelControl1.Controls.Add(this.lblveritabanikodu);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 179);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(798, 281);
            this.panelControl1.TabIndex = 3;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(14, 245);
            this.labelControl10.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(81, 16);
            this.labelControl10.TabIndex = 29;
            this.labelControl10.Text = "Kapanış Tarihi";
            // 
            // dtkapanistarihi
            // 
            this.dtkapanistarihi.EditValue = null;
            this.dtkapanistarihi.Location = new System.Drawing.Point(111, 241);
            this.dtkapanistarihi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtkapanistarihi.MenuManager = this.ribbon;
            this.dtkapanistarihi.Name = "dtkapanistarihi";
            this.dtkapanistarihi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtkapanistarihi.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtkapanistarihi.Size = new System.Drawing.Size(141, 22);
            this.dtkapanistarihi.TabIndex = 28;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(448, 213);
            this.labelControl9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(71, 16);
            this.labelControl9.TabIndex = 27;
            this.labelControl9.Text = "Taksit Sayısı";
            // 
            // spintaksitsayisi
            // 
            this.spintaksitsayisi.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spintaksitsayisi.Location = new System.Drawing.Point(545, 209);
            this.spintaksitsayisi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.spintaksitsayisi.MenuManager = this.ribbon;
            this.spintaksitsayisi.Name = "spintaksitsayisi";
            this.spintaksitsayisi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spintaksitsayisi.Size = new System.Drawing.Size(98, 22);
            this.spintaksitsayisi.TabIndex = 26;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(14, 213);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(54, 16);
            this.labelControl8.TabIndex = 25;
            this.labelControl8.Text = "Vade Tipi";
            // 
            // cmbvadetipi
            // 
            this.cmbvadetipi.Location = new System.Drawing.Point(111, 209);
            this.cmbvadetipi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbvadetipi.MenuManager = this.ribbon;
            this.cmbvadetipi.Name = "cmbvadetipi";
            this.cmbvadetipi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbvadetipi.Properties.Items.AddRange(new object[] {
            "Günlük",
            "Aylık",
            "3 Aylık",
            "Yıllık"});
            this.cmbvadetipi.Size = new System.Drawing.Size(141, 22);
            this.cmbvadetipi.TabIndex = 24;
            // 
            // clctutar
            // 
            this.clctutar.Location = new System.Drawing.Point(545, 177);
            this.clctutar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.clctutar.MenuManager = this.ribbon;
            this.clctutar.Name = "clctutar";
            this.clctutar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.clctutar.Size = new System.Drawing.Size(141, 22);
            this.clctutar.TabIndex = 23;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(448, 181);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(67, 16);
            this.labelControl7.TabIndex = 22;
            this.labelControl7.Text = "Kredi Tutarı";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(14, 181);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(62, 16);
            this.labelControl6.TabIndex = 21;
            this.labelControl6.Text = "Para Birimi";
            // 
            // cmbdoviz
            // 
            this.cmbdoviz.Location = new System.Drawing.Point(111, 177);
            this.cmbdoviz.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbdoviz.MenuManager = this.ribbon;
            this.cmbdoviz.Name = "cmbdoviz";
            this.cmbdoviz.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbdoviz.Properties.Items.AddRange(new object[] {
            "TL",
            "USD",
            "EURO"});
            this.cmbdoviz.Size = new System.Drawing.Size(141, 22);
            this.cmbdoviz.TabIndex = 20;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(448, 149);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(66, 16);
            this.labelControl5.TabIndex = 19;
            this.labelControl5.Text = "Açılış Tarihi";
            // 
            // dtacilistarihi
            // 
            this.dtacilistarihi.EditValue = null;
            this.dtacilistarihi.Location = new System.Drawing.Point(545, 145);
            this.dtacilistarihi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtacilistarihi.MenuManager = this.ribbon;
            this.dtacilistarihi.Name = "dtacilistarihi";
            this.dtacilistarihi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtacilistarihi.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtacilistarihi.Size = new System.Drawing.Size(141, 22);
            this.dtacilistarihi.TabIndex = 18;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(14, 149);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(54, 16);
            this.labelControl4.TabIndex = 17;
            this.labelControl4.Text = "Kredi Tipi";
            // 
            // cmbkreditipi
            // 
            this.cmbkreditipi.Location = new System.Drawing.Point(111, 145);
            this.cmbkreditipi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbkreditipi.MenuManager = this.ribbon;
            this.cmbkreditipi.Name = "cmbkreditipi";
            this.cmbkreditipi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbkreditipi.Properties.Items.AddRange(new object[] {
            "BCH",
            "SPOT",
            "KMH",
            "ROTATİF",
            "TAKSİTLİ",
            "EXIM"});
            this.cmbkreditipi.Size = new System.Drawing.Size(141, 22);
            this.cmbkreditipi.TabIndex = 16;
            // 
            // txtbankaadi
            // 
            this.txtbankaadi.Location = new System.Drawing.Point(111, 113);
            this.txtbankaadi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtbankaadi.MenuManager = this.ribbon;
            this.txtbankaadi.Name = "txtbankaadi";
            this.txtbankaadi.Size = new System.Drawing.Size(313, 22);
            this.txtbankaadi.TabIndex = 15;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(14, 117);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(56, 16);
            this.labelControl3.TabIndex = 14;
            this.labelControl3.Text = "Banka Adı";
            // 
            // txtbankakodu
            // 
            this.txtbankakodu.Location = new System.Drawing.Point(111, 81);
            this.txtbankakodu.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtbankakodu.MenuManager = this.ribbon;
            this.txtbankakodu.Name = "txtbankakodu";
            this.txtbankakodu.Size = new System.Drawing.Size(141, 22);
            this.txtbankakodu.TabIndex = 13;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(14, 85);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(66, 16);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Text = "Banka Kodu";
            // 
            // txtcariunvan
            // 
            this.txtcariunvan.Location = new System.Drawing.Point(111, 49);
            this.txtcariunvan.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtcariunvan.MenuManager = this.ribbon;
            this.txtcariunvan.Name = "txtcariunvan";
            this.txtcariunvan.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10))});
            this.txtcariunvan.Size = new System.Drawing.Size(313, 22);
            this.txtcariunvan.TabIndex = 5;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(14, 53);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(75, 16);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "Firma Unvanı";
            // 
            // txtcarikod
            // 
            this.txtcarikod.Location = new System.Drawing.Point(111, 17);
            this.txtcarikod.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtcarikod.MenuManager = this.ribbon;
            this.txtcarikod.Name = "txtcarikod";
            this.txtcarikod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10))});
            this.txtcarikod.Size = new System.Drawing.Size(141, 22);
            this.txtcarikod.TabIndex = 3;
            this.txtcarikod.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtcarikod_ButtonClick);
            this.txtcarikod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtcarikod_KeyDown);
            // 
            // lblveritabanikodu
            // 
            this.lblveritabanikodu.Location = new System.Drawing.Point(14, 21);
            this.lblveritabanikodu.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblveritabanikodu.Name = "lblveritabanikodu";
            this.lblveritabanikodu.Size = new System.Drawing.Size(65, 16);
            this.lblveritabanikodu.TabIndex = 2;
            this.lblveritabanikodu.Text = "Firma Kodu";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 460);
            this.xtraTabControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.pageexcel;
            this.xtraTabControl1.Size = new System.Drawing.Size(798, 284);
            this.xtraTabControl1.TabIndex = 7;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pageexcel,
            this.pagekayitlistesi});
            // 
            // pageexcel
            // 
            this.pageexcel.Controls.Add(this.gridcontrol);
            this.pageexcel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pageexcel.Name = "pageexcel";
            this.pageexcel.Size = new System.Drawing.Size(791, 250);
            this.pageexcel.Text = "Excel Aktarım";
            // 
            // gridcontrol
            // 
            this.gridcontrol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridcontrol.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            gridLevelNode1.RelationName = "Level1";
            this.gridcontrol.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridcontrol.Location = new System.Drawing.Point(0, 0);
            this.gridcontrol.MainView = this.gridview;
            this.gridcontrol.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridcontrol.MenuManager = this.ribbon;
            this.gridcontrol.Name = "gridcontrol";
            this.gridcontrol.Size = new System.Drawing.Size(791, 250);
            this.gridcontrol.TabIndex = 3;
            this.gridcontrol.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridview});
            // 
            // gridview
            // 
            this.gridview.GridControl = this.gridcontrol;
            this.gridview.Name = "gridview";
            this.gridview.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridview.OptionsView.ColumnAutoWidth = false;
            this.gridview.OptionsView.ShowFooter = true;
            this.gridview.OptionsView.ShowGroupPanel = false;
            // 
            // pagekayitlistesi
            // 
            this.pagekayitlistesi.Controls.Add(this.gridcontrolrecords);
            this.pagekayitlistesi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pagekayitlistesi.Name = "pagekayitlistesi";
            this.pagekayitlistesi.PageVisible = false;
            this.pagekayitlistesi.Size = new System.Drawing.Size(791, 255);
            this.pagekayitlistesi.Text = "Kayıt Listesi";
            // 
            // gridcontrolrecords
            // 
            this.gridcontrolrecords.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridcontrolrecords.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridcontrolrecords.Location = new System.Drawing.Point(0, 0);
            this.gridcontrolrecords.MainView = this.gridviewrecords;
            this.gridcontrolrecords.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridcontrolrecords.MenuManager = this.ribbon;
            this.gridcontrolrecords.Name = "gridcontrolrecords";
            this.gridcontrolrecords.Size = new System.Drawing.Size(791, 255);
            this.gridcontrolrecords.TabIndex = 0;
            this.gridcontrolrecords.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridviewrecords});
            // 
            // gridviewrecords
            // 
            this.gridviewrecords.GridControl = this.gridcontrolrecords;
            this.gridviewrecords.Name = "gridviewrecords";
            this.gridviewrecords.OptionsView.ColumnAutoWidth = false;
            this.gridviewrecords.OptionsView.ShowFooter = true;
            this.gridviewrecords.OptionsView.ShowGroupPanel = false;
            // 
            // frm_38_bankakreditaksit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(798, 784);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frm_38_bankakreditaksit";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frm_38_bankakreditaksit";
            this.Load += new System.EventHandler(this.frm_38_bankakreditaksit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtkapanistarihi.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtkapanistarihi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spintaksitsayisi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbvadetipi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clctutar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbdoviz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtacilistarihi.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtacilistarihi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbkreditipi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtbankaadi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtbankakodu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcariunvan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcarikod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.pageexcel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridcontrol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridview)).EndInit();
            this.pagekayitlistesi.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridcontrolrecords)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridviewrecords)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem btnyapistir;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.ButtonEdit txtcariunvan;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ButtonEdit txtcarikod;
        private DevExpress.XtraEditors.LabelControl lblveritabanikodu;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraBars.BarButtonItem btnyeni;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage pageexcel;
        private DevExpress.XtraGrid.GridControl gridcontrol;
        private DevExpress.XtraGrid.Views.Grid.GridView gridview;
        private DevExpress.XtraTab.XtraTabPage pagekayitlistesi;
        private DevExpress.XtraGrid.GridControl gridcontrolrecords;
        private DevExpress.XtraGrid.Views.Grid.GridView gridviewrecords;
        private DevExpress.XtraBars.BarButtonItem btnkaydet;
        private DevExpress.XtraBars.BarButtonItem btnsil;
        private DevExpress.XtraBars.BarButtonItem btnkapat;
        private DevExpress.XtraEditors.TextEdit txtbankakodu;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.DateEdit dtkapanistarihi;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.SpinEdit spintaksitsayisi;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.ComboBoxEdit cmbvadetipi;
        private DevExpress.XtraEditors.CalcEdit clctutar;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.ComboBoxEdit cmbdoviz;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.DateEdit dtacilistarihi;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ComboBoxEdit cmbkreditipi;
        private DevExpress.XtraEditors.TextEdit txtbankaadi;
        private DevExpress.XtraEditors.LabelControl labelControl3;
    }
}
