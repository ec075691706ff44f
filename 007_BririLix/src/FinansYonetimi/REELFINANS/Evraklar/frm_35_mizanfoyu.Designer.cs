namespace BririLix.FinansYonetimi.REELFINANS.Evraklar
{
    partial class frm_35_mizanfoyu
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_35_mizanfoyu));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.btnyapistir = new DevExpress.XtraBars.BarButtonItem();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.txtcariunvan = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtcarikod = new DevExpress.XtraEditors.ButtonEdit();
            this.lblveritabanikodu = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.cmbdonemtipi = new DevExpress.XtraEditors.ComboBoxEdit();
            this.spinyil = new DevExpress.XtraEditors.SpinEdit();
            this.lblyiltext = new DevExpress.XtraEditors.LabelControl();
            this.lblaytext = new DevExpress.XtraEditors.LabelControl();
            this.btnyeni = new DevExpress.XtraBars.BarButtonItem();
            this.cmbay = new DevExpress.XtraEditors.ComboBoxEdit();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.pageexcel = new DevExpress.XtraTab.XtraTabPage();
            this.gridcontrol = new DevExpress.XtraGrid.GridControl();
            this.gridview = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pagekayitlistesi = new DevExpress.XtraTab.XtraTabPage();
            this.gridcontrolrecords = new DevExpress.XtraGrid.GridControl();
            this.gridviewrecords = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnkaydet = new DevExpress.XtraBars.BarButtonItem();
            this.btnsil = new DevExpress.XtraBars.BarButtonItem();
            this.btnkapat = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtcariunvan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcarikod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbdonemtipi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinyil.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbay.Properties)).BeginInit();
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
            this.ribbon.MaxItemId = 6;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.Size = new System.Drawing.Size(641, 143);
            this.ribbon.StatusBar = this.ribbonStatusBar;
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
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 547);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(641, 31);
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.AllowTextClipping = false;
            this.ribbonPageGroup2.ItemLinks.Add(this.btnyapistir);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.ShowCaptionButton = false;
            this.ribbonPageGroup2.Text = "Yapıştır";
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
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.cmbay);
            this.panelControl1.Controls.Add(this.lblaytext);
            this.panelControl1.Controls.Add(this.lblyiltext);
            this.panelControl1.Controls.Add(this.spinyil);
            this.panelControl1.Controls.Add(this.cmbdonemtipi);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.txtcariunvan);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.txtcarikod);
            this.panelControl1.Controls.Add(this.lblveritabanikodu);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 143);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(641, 148);
            this.panelControl1.TabIndex = 3;
            // 
            // txtcariunvan
            // 
            this.txtcariunvan.Location = new System.Drawing.Point(95, 40);
            this.txtcariunvan.MenuManager = this.ribbon;
            this.txtcariunvan.Name = "txtcariunvan";
            this.txtcariunvan.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10))});
            this.txtcariunvan.Size = new System.Drawing.Size(268, 20);
            this.txtcariunvan.TabIndex = 5;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 43);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(62, 13);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "Firma Unvanı";
            // 
            // txtcarikod
            // 
            this.txtcarikod.Location = new System.Drawing.Point(95, 14);
            this.txtcarikod.MenuManager = this.ribbon;
            this.txtcarikod.Name = "txtcarikod";
            this.txtcarikod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10))});
            this.txtcarikod.Size = new System.Drawing.Size(121, 20);
            this.txtcarikod.TabIndex = 3;
            this.txtcarikod.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtcarikod_ButtonClick);
            this.txtcarikod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtcarikod_KeyDown);
            // 
            // lblveritabanikodu
            // 
            this.lblveritabanikodu.Location = new System.Drawing.Point(12, 17);
            this.lblveritabanikodu.Name = "lblveritabanikodu";
            this.lblveritabanikodu.Size = new System.Drawing.Size(53, 13);
            this.lblveritabanikodu.TabIndex = 2;
            this.lblveritabanikodu.Text = "Firma Kodu";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 69);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(52, 13);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Text = "Dönem Tipi";
            // 
            // cmbdonemtipi
            // 
            this.cmbdonemtipi.EditValue = "Dönem Seçiniz..";
            this.cmbdonemtipi.Location = new System.Drawing.Point(95, 66);
            this.cmbdonemtipi.MenuManager = this.ribbon;
            this.cmbdonemtipi.Name = "cmbdonemtipi";
            this.cmbdonemtipi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbdonemtipi.Properties.Items.AddRange(new object[] {
            "Yıllık",
            "Aylık"});
            this.cmbdonemtipi.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbdonemtipi.Size = new System.Drawing.Size(100, 20);
            this.cmbdonemtipi.TabIndex = 7;
            this.cmbdonemtipi.SelectedIndexChanged += new System.EventHandler(this.cmbdonemtipi_SelectedIndexChanged);
            // 
            // spinyil
            // 
            this.spinyil.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinyil.Location = new System.Drawing.Point(95, 92);
            this.spinyil.MenuManager = this.ribbon;
            this.spinyil.Name = "spinyil";
            this.spinyil.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinyil.Size = new System.Drawing.Size(100, 20);
            this.spinyil.TabIndex = 8;
            // 
            // lblyiltext
            // 
            this.lblyiltext.Location = new System.Drawing.Point(12, 95);
            this.lblyiltext.Name = "lblyiltext";
            this.lblyiltext.Size = new System.Drawing.Size(10, 13);
            this.lblyiltext.TabIndex = 10;
            this.lblyiltext.Text = "Yıl";
            // 
            // lblaytext
            // 
            this.lblaytext.Location = new System.Drawing.Point(12, 121);
            this.lblaytext.Name = "lblaytext";
            this.lblaytext.Size = new System.Drawing.Size(13, 13);
            this.lblaytext.TabIndex = 11;
            this.lblaytext.Text = "Ay";
            // 
            // btnyeni
            // 
            this.btnyeni.Caption = "YENİ";
            this.btnyeni.Id = 2;
            this.btnyeni.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem1.ImageOptions.Image")));
            this.btnyeni.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem1.ImageOptions.LargeImage")));
            this.btnyeni.Name = "btnyeni";
            this.btnyeni.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnyeni_ItemClick);
            // 
            // cmbay
            // 
            this.cmbay.EditValue = "Ay Seçiniz..";
            this.cmbay.Location = new System.Drawing.Point(95, 118);
            this.cmbay.MenuManager = this.ribbon;
            this.cmbay.Name = "cmbay";
            this.cmbay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbay.Properties.Items.AddRange(new object[] {
            "Ocak",
            "Şubat",
            "Mart",
            "Nisan",
            "Mayıs",
            "Haziran",
            "Temmuz",
            "Ağustos",
            "Eylül",
            "Ekim",
            "Kasım",
            "Aralık"});
            this.cmbay.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbay.Size = new System.Drawing.Size(100, 20);
            this.cmbay.TabIndex = 12;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 291);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.pageexcel;
            this.xtraTabControl1.Size = new System.Drawing.Size(641, 256);
            this.xtraTabControl1.TabIndex = 7;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pageexcel,
            this.pagekayitlistesi});
            // 
            // pageexcel
            // 
            this.pageexcel.Controls.Add(this.gridcontrol);
            this.pageexcel.Name = "pageexcel";
            this.pageexcel.Size = new System.Drawing.Size(635, 228);
            this.pageexcel.Text = "Excel Aktarım";
            // 
            // gridcontrol
            // 
            this.gridcontrol.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.RelationName = "Level1";
            this.gridcontrol.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridcontrol.Location = new System.Drawing.Point(0, 0);
            this.gridcontrol.MainView = this.gridview;
            this.gridcontrol.MenuManager = this.ribbon;
            this.gridcontrol.Name = "gridcontrol";
            this.gridcontrol.Size = new System.Drawing.Size(635, 228);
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
            this.pagekayitlistesi.Name = "pagekayitlistesi";
            this.pagekayitlistesi.PageVisible = false;
            this.pagekayitlistesi.Size = new System.Drawing.Size(635, 228);
            this.pagekayitlistesi.Text = "Kayıt Listesi";
            // 
            // gridcontrolrecords
            // 
            this.gridcontrolrecords.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridcontrolrecords.Location = new System.Drawing.Point(0, 0);
            this.gridcontrolrecords.MainView = this.gridviewrecords;
            this.gridcontrolrecords.MenuManager = this.ribbon;
            this.gridcontrolrecords.Name = "gridcontrolrecords";
            this.gridcontrolrecords.Size = new System.Drawing.Size(635, 228);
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
            this.btnkapat.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem1.ImageOptions.Image1")));
            this.btnkapat.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem1.ImageOptions.LargeImage1")));
            this.btnkapat.Name = "btnkapat";
            // 
            // frm_35_mizanfoyu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(641, 578);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Name = "frm_35_mizanfoyu";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frm_35_mizanfoyu";
            this.Load += new System.EventHandler(this.frm_35_mizanfoyu_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtcariunvan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcarikod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbdonemtipi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinyil.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbay.Properties)).EndInit();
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
        private DevExpress.XtraEditors.ComboBoxEdit cmbdonemtipi;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl lblaytext;
        private DevExpress.XtraEditors.LabelControl lblyiltext;
        private DevExpress.XtraEditors.SpinEdit spinyil;
        private DevExpress.XtraBars.BarButtonItem btnyeni;
        private DevExpress.XtraEditors.ComboBoxEdit cmbay;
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
    }
}
