namespace BririLix.Evvavo.HizmetMasrafYonetimi.Operasyonlar
{
    partial class frm_1018_hizmetsatissozlesmesi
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_1018_hizmetsatissozlesmesi));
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
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnyeni = new DevExpress.XtraBars.BarButtonItem();
            this.btnkaydet = new DevExpress.XtraBars.BarButtonItem();
            this.btntumunuisaretle = new DevExpress.XtraBars.BarButtonItem();
            this.btnclose = new DevExpress.XtraBars.BarButtonItem();
            this.btnlistele = new DevExpress.XtraBars.BarButtonItem();
            this.btntumunukaldir = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.radialmenu = new DevExpress.XtraBars.Ribbon.RadialMenu(this.components);
            this.lookupokulduzeyi = new DevExpress.XtraEditors.LookUpEdit();
            this.lblokulduzeyi = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.chketut = new DevExpress.XtraEditors.CheckEdit();
            this.txtetut = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.chkyeme = new DevExpress.XtraEditors.CheckEdit();
            this.chkegitim = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.spintaksit = new DevExpress.XtraEditors.SpinEdit();
            this.dtvade = new DevExpress.XtraEditors.DateEdit();
            this.txtsorumluluk = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtyemek = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtegitim = new DevExpress.XtraEditors.ButtonEdit();
            this.lookupsinifsubesi = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lookupsinifduzeyi = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gridcontrol = new DevExpress.XtraGrid.GridControl();
            this.gridview = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radialmenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupokulduzeyi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chketut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtetut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkyeme.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkegitim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spintaksit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtvade.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtvade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsorumluluk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtyemek.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtegitim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupsinifsubesi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupsinifduzeyi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridcontrol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridview)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.ribbon.SearchEditItem,
            this.btnyeni,
            this.btnkaydet,
            this.btntumunuisaretle,
            this.btnclose,
            this.btnlistele,
            this.btntumunukaldir});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 7;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.Size = new System.Drawing.Size(885, 158);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnyeni
            // 
            this.btnyeni.Caption = "YENİ";
            this.btnyeni.Id = 1;
            this.btnyeni.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnyeni.ImageOptions.Image")));
            this.btnyeni.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnyeni.ImageOptions.LargeImage")));
            this.btnyeni.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnyeni.ItemAppearance.Normal.Options.UseFont = true;
            this.btnyeni.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.E));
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
            this.btnkaydet.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.S));
            this.btnkaydet.Name = "btnkaydet";
            this.btnkaydet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnkaydet_ItemClick);
            // 
            // btntumunuisaretle
            // 
            this.btntumunuisaretle.Caption = "TÜMÜNÜ İŞARETLE";
            this.btntumunuisaretle.Id = 3;
            this.btntumunuisaretle.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btntumunuisaretle.ImageOptions.Image")));
            this.btntumunuisaretle.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btntumunuisaretle.ImageOptions.LargeImage")));
            this.btntumunuisaretle.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btntumunuisaretle.ItemAppearance.Normal.Options.UseFont = true;
            this.btntumunuisaretle.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.L));
            this.btntumunuisaretle.Name = "btntumunuisaretle";
            this.btntumunuisaretle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btntumunuisaretle_ItemClick);
            // 
            // btnclose
            // 
            this.btnclose.Caption = "KAPAT";
            this.btnclose.Id = 4;
            this.btnclose.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnclose.ImageOptions.Image")));
            this.btnclose.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnclose.ImageOptions.LargeImage")));
            this.btnclose.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnclose.ItemAppearance.Normal.Options.UseFont = true;
            this.btnclose.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.K));
            this.btnclose.Name = "btnclose";
            // 
            // btnlistele
            // 
            this.btnlistele.Caption = "LİSTELE";
            this.btnlistele.Id = 5;
            this.btnlistele.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnlistele.ImageOptions.Image")));
            this.btnlistele.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnlistele.ImageOptions.LargeImage")));
            this.btnlistele.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnlistele.ItemAppearance.Normal.Options.UseFont = true;
            this.btnlistele.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F5);
            this.btnlistele.Name = "btnlistele";
            this.btnlistele.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnlistele_ItemClick);
            // 
            // btntumunukaldir
            // 
            this.btntumunukaldir.Caption = "TÜMÜNÜ KALDIR";
            this.btntumunukaldir.Id = 6;
            this.btntumunukaldir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btntumunukaldir.ImageOptions.Image")));
            this.btntumunukaldir.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btntumunukaldir.ImageOptions.LargeImage")));
            this.btntumunukaldir.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btntumunukaldir.ItemAppearance.Normal.Options.UseFont = true;
            this.btntumunukaldir.Name = "btntumunukaldir";
            this.btntumunukaldir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btntumunukaldir_ItemClick);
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
            this.ribbonPageGroup1.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup1.ItemLinks.Add(this.btnyeni);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnlistele);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnkaydet);
            this.ribbonPageGroup1.ItemLinks.Add(this.btntumunuisaretle);
            this.ribbonPageGroup1.ItemLinks.Add(this.btntumunukaldir);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnclose);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Kayıt İşlemleri";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 500);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(885, 24);
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.AllowTextClipping = false;
            this.ribbonPageGroup2.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Kayıt İşlemleri";
            // 
            // radialmenu
            // 
            this.radialmenu.Name = "radialmenu";
            this.radialmenu.Ribbon = this.ribbon;
            // 
            // lookupokulduzeyi
            // 
            this.lookupokulduzeyi.EditValue = "";
            this.lookupokulduzeyi.Location = new System.Drawing.Point(101, 30);
            this.lookupokulduzeyi.MenuManager = this.ribbon;
            this.lookupokulduzeyi.Name = "lookupokulduzeyi";
            this.lookupokulduzeyi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupokulduzeyi.Properties.NullText = "Seçiniz..";
            this.lookupokulduzeyi.Properties.PopupWidth = 100;
            this.lookupokulduzeyi.Properties.ShowFooter = false;
            this.lookupokulduzeyi.Properties.ShowHeader = false;
            this.lookupokulduzeyi.Properties.Tag = "";
            this.lookupokulduzeyi.Size = new System.Drawing.Size(131, 20);
            this.lookupokulduzeyi.TabIndex = 15;
            this.lookupokulduzeyi.Tag = "";
            this.lookupokulduzeyi.EditValueChanged += new System.EventHandler(this.lookupokulduzeyi_EditValueChanged);
            // 
            // lblokulduzeyi
            // 
            this.lblokulduzeyi.Location = new System.Drawing.Point(12, 33);
            this.lblokulduzeyi.Name = "lblokulduzeyi";
            this.lblokulduzeyi.Size = new System.Drawing.Size(56, 13);
            this.lblokulduzeyi.TabIndex = 14;
            this.lblokulduzeyi.Text = "Okul Düzeyi";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.chketut);
            this.groupControl1.Controls.Add(this.txtetut);
            this.groupControl1.Controls.Add(this.labelControl8);
            this.groupControl1.Controls.Add(this.chkyeme);
            this.groupControl1.Controls.Add(this.chkegitim);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.spintaksit);
            this.groupControl1.Controls.Add(this.dtvade);
            this.groupControl1.Controls.Add(this.txtsorumluluk);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.txtyemek);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.txtegitim);
            this.groupControl1.Controls.Add(this.lookupsinifsubesi);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.lookupsinifduzeyi);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.lookupokulduzeyi);
            this.groupControl1.Controls.Add(this.lblokulduzeyi);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 158);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(885, 114);
            this.groupControl1.TabIndex = 16;
            this.groupControl1.Text = "Okul ve Sınıf Düzey Bilgileri";
            // 
            // chketut
            // 
            this.chketut.EditValue = true;
            this.chketut.Location = new System.Drawing.Point(524, 84);
            this.chketut.MenuManager = this.ribbon;
            this.chketut.Name = "chketut";
            this.chketut.Properties.Caption = "Aktar";
            this.chketut.Size = new System.Drawing.Size(75, 20);
            this.chketut.TabIndex = 34;
            // 
            // txtetut
            // 
            this.txtetut.Location = new System.Drawing.Point(397, 83);
            this.txtetut.MenuManager = this.ribbon;
            this.txtetut.Name = "txtetut";
            this.txtetut.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtetut.Size = new System.Drawing.Size(121, 20);
            this.txtetut.TabIndex = 33;
            this.txtetut.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtetut_ButtonClick);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(283, 86);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(82, 13);
            this.labelControl8.TabIndex = 32;
            this.labelControl8.Text = "Etüt Hizmet Kodu";
            // 
            // chkyeme
            // 
            this.chkyeme.EditValue = true;
            this.chkyeme.Location = new System.Drawing.Point(524, 57);
            this.chkyeme.MenuManager = this.ribbon;
            this.chkyeme.Name = "chkyeme";
            this.chkyeme.Properties.Caption = "Aktar";
            this.chkyeme.Size = new System.Drawing.Size(75, 20);
            this.chkyeme.TabIndex = 31;
            // 
            // chkegitim
            // 
            this.chkegitim.EditValue = true;
            this.chkegitim.Location = new System.Drawing.Point(524, 30);
            this.chkegitim.MenuManager = this.ribbon;
            this.chkegitim.Name = "chkegitim";
            this.chkegitim.Properties.Caption = "Aktar";
            this.chkegitim.Size = new System.Drawing.Size(75, 20);
            this.chkegitim.TabIndex = 30;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(613, 86);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(58, 13);
            this.labelControl7.TabIndex = 29;
            this.labelControl7.Text = "Taksit Sayısı";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(613, 60);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(71, 13);
            this.labelControl6.TabIndex = 28;
            this.labelControl6.Text = "Vade Başlangıç";
            // 
            // spintaksit
            // 
            this.spintaksit.EditValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spintaksit.Location = new System.Drawing.Point(727, 83);
            this.spintaksit.MenuManager = this.ribbon;
            this.spintaksit.Name = "spintaksit";
            this.spintaksit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spintaksit.Size = new System.Drawing.Size(47, 20);
            this.spintaksit.TabIndex = 27;
            // 
            // dtvade
            // 
            this.dtvade.EditValue = null;
            this.dtvade.Location = new System.Drawing.Point(727, 57);
            this.dtvade.MenuManager = this.ribbon;
            this.dtvade.Name = "dtvade";
            this.dtvade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtvade.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtvade.Size = new System.Drawing.Size(106, 20);
            this.dtvade.TabIndex = 26;
            // 
            // txtsorumluluk
            // 
            this.txtsorumluluk.Location = new System.Drawing.Point(727, 31);
            this.txtsorumluluk.MenuManager = this.ribbon;
            this.txtsorumluluk.Name = "txtsorumluluk";
            this.txtsorumluluk.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtsorumluluk.Size = new System.Drawing.Size(121, 20);
            this.txtsorumluluk.TabIndex = 25;
            this.txtsorumluluk.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtsorumluluk_ButtonClick);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(613, 34);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(90, 13);
            this.labelControl5.TabIndex = 24;
            this.labelControl5.Text = "Sorumluluk Merkezi";
            // 
            // txtyemek
            // 
            this.txtyemek.Location = new System.Drawing.Point(397, 56);
            this.txtyemek.MenuManager = this.ribbon;
            this.txtyemek.Name = "txtyemek";
            this.txtyemek.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtyemek.Size = new System.Drawing.Size(121, 20);
            this.txtyemek.TabIndex = 23;
            this.txtyemek.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtyemek_ButtonClick);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(283, 59);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(93, 13);
            this.labelControl4.TabIndex = 22;
            this.labelControl4.Text = "Yemek Hizmet Kodu";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(283, 33);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(90, 13);
            this.labelControl3.TabIndex = 21;
            this.labelControl3.Text = "Eğitim Hizmet Kodu";
            // 
            // txtegitim
            // 
            this.txtegitim.Location = new System.Drawing.Point(397, 30);
            this.txtegitim.MenuManager = this.ribbon;
            this.txtegitim.Name = "txtegitim";
            this.txtegitim.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtegitim.Size = new System.Drawing.Size(121, 20);
            this.txtegitim.TabIndex = 20;
            this.txtegitim.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtegitim_ButtonClick);
            // 
            // lookupsinifsubesi
            // 
            this.lookupsinifsubesi.EditValue = "";
            this.lookupsinifsubesi.Location = new System.Drawing.Point(101, 82);
            this.lookupsinifsubesi.MenuManager = this.ribbon;
            this.lookupsinifsubesi.Name = "lookupsinifsubesi";
            this.lookupsinifsubesi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupsinifsubesi.Properties.NullText = "Seçiniz..";
            this.lookupsinifsubesi.Properties.PopupWidth = 100;
            this.lookupsinifsubesi.Properties.ShowFooter = false;
            this.lookupsinifsubesi.Properties.ShowHeader = false;
            this.lookupsinifsubesi.Properties.Tag = "";
            this.lookupsinifsubesi.Size = new System.Drawing.Size(131, 20);
            this.lookupsinifsubesi.TabIndex = 19;
            this.lookupsinifsubesi.Tag = "";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 85);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(54, 13);
            this.labelControl2.TabIndex = 18;
            this.labelControl2.Text = "Sınıf Şubesi";
            // 
            // lookupsinifduzeyi
            // 
            this.lookupsinifduzeyi.EditValue = "";
            this.lookupsinifduzeyi.Location = new System.Drawing.Point(101, 56);
            this.lookupsinifduzeyi.MenuManager = this.ribbon;
            this.lookupsinifduzeyi.Name = "lookupsinifduzeyi";
            this.lookupsinifduzeyi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupsinifduzeyi.Properties.NullText = "Seçiniz..";
            this.lookupsinifduzeyi.Properties.PopupWidth = 100;
            this.lookupsinifduzeyi.Properties.ShowFooter = false;
            this.lookupsinifduzeyi.Properties.ShowHeader = false;
            this.lookupsinifduzeyi.Properties.Tag = "";
            this.lookupsinifduzeyi.Size = new System.Drawing.Size(131, 20);
            this.lookupsinifduzeyi.TabIndex = 17;
            this.lookupsinifduzeyi.Tag = "";
            this.lookupsinifduzeyi.EditValueChanged += new System.EventHandler(this.lookupsinifduzeyi_EditValueChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 59);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(55, 13);
            this.labelControl1.TabIndex = 16;
            this.labelControl1.Text = "Sınıf Düzeyi";
            // 
            // gridcontrol
            // 
            this.gridcontrol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridcontrol.Location = new System.Drawing.Point(0, 272);
            this.gridcontrol.MainView = this.gridview;
            this.gridcontrol.MenuManager = this.ribbon;
            this.gridcontrol.Name = "gridcontrol";
            this.gridcontrol.Size = new System.Drawing.Size(885, 228);
            this.gridcontrol.TabIndex = 19;
            this.gridcontrol.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridview});
            // 
            // gridview
            // 
            this.gridview.GridControl = this.gridcontrol;
            this.gridview.Name = "gridview";
            this.gridview.OptionsView.ColumnAutoWidth = false;
            this.gridview.OptionsView.ShowFooter = true;
            this.gridview.OptionsView.ShowGroupPanel = false;
            // 
            // frm_1018_hizmetsatissozlesmesi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(885, 524);
            this.Controls.Add(this.gridcontrol);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.IconOptions.ShowIcon = false;
            this.Name = "frm_1018_hizmetsatissozlesmesi";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frm_1018_hizmetsatissozlesmesi";
            this.Load += new System.EventHandler(this.frm_1018_hizmetsatissozlesmesi_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radialmenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupokulduzeyi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chketut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtetut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkyeme.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkegitim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spintaksit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtvade.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtvade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsorumluluk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtyemek.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtegitim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupsinifsubesi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupsinifduzeyi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridcontrol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridview)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarButtonItem btnyeni;
        private DevExpress.XtraBars.BarButtonItem btnkaydet;
        private DevExpress.XtraBars.BarButtonItem btntumunuisaretle;
        private DevExpress.XtraBars.BarButtonItem btnclose;
        private DevExpress.XtraBars.Ribbon.RadialMenu radialmenu;
        private DevExpress.XtraEditors.LookUpEdit lookupokulduzeyi;
        private DevExpress.XtraEditors.LabelControl lblokulduzeyi;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LookUpEdit lookupsinifduzeyi;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LookUpEdit lookupsinifsubesi;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraGrid.GridControl gridcontrol;
        private DevExpress.XtraGrid.Views.Grid.GridView gridview;
        private DevExpress.XtraBars.BarButtonItem btnlistele;
        private DevExpress.XtraEditors.DateEdit dtvade;
        private DevExpress.XtraEditors.ButtonEdit txtsorumluluk;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ButtonEdit txtyemek;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ButtonEdit txtegitim;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SpinEdit spintaksit;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraBars.BarButtonItem btntumunukaldir;
        private DevExpress.XtraEditors.CheckEdit chkyeme;
        private DevExpress.XtraEditors.CheckEdit chkegitim;
        private DevExpress.XtraEditors.CheckEdit chketut;
        private DevExpress.XtraEditors.ButtonEdit txtetut;
        private DevExpress.XtraEditors.LabelControl labelControl8;
    }
}
