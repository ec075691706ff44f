namespace BririLix.FinansYonetimi.REELFINANS.Evraklar
{
    partial class frm_37_carialacakborcbakiye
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnyeni = new DevExpress.XtraBars.BarButtonItem();
            this.btnkaydet = new DevExpress.XtraBars.BarButtonItem();
            this.btnsil = new DevExpress.XtraBars.BarButtonItem();
            this.btnkapat = new DevExpress.XtraBars.BarButtonItem();
            this.btnyapistir = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.txtcariunvan = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtcarikod = new DevExpress.XtraEditors.ButtonEdit();
            this.lblveritabanikodu = new DevExpress.XtraEditors.LabelControl();
            this.gridcontrol = new DevExpress.XtraGrid.GridControl();
            this.gridview = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.pageexcel = new DevExpress.XtraTab.XtraTabPage();
            this.pagekayitlistesi = new DevExpress.XtraTab.XtraTabPage();
            this.gridcontrolrecords = new DevExpress.XtraGrid.GridControl();
            this.gridviewrecords = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtcariunvan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcarikod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridcontrol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.pageexcel.SuspendLayout();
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
            this.btnyeni,
            this.btnkaydet,
            this.btnsil,
            this.btnkapat,
            this.btnyapistir});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 6;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.Size = new System.Drawing.Size(516, 143);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            // 
            // btnyeni
            // 
            this.btnyeni.Caption = "YENİ";
            this.btnyeni.Id = 1;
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
            this.btnkaydet.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnkaydet.ItemAppearance.Normal.Options.UseFont = true;
            this.btnkaydet.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.S));
            this.btnkaydet.Name = "btnkaydet";
            this.btnkaydet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnkaydet_ItemClick);
            // 
            // btnsil
            // 
            this.btnsil.Caption = "SİL";
            this.btnsil.Id = 3;
            this.btnsil.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnsil.ItemAppearance.Normal.Options.UseFont = true;
            this.btnsil.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.L));
            this.btnsil.Name = "btnsil";
            this.btnsil.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnsil_ItemClick);
            // 
            // btnkapat
            // 
            this.btnkapat.Caption = "KAPAT";
            this.btnkapat.Id = 4;
            this.btnkapat.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnkapat.ItemAppearance.Normal.Options.UseFont = true;
            this.btnkapat.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.K));
            this.btnkapat.Name = "btnkapat";
            // 
            // btnyapistir
            // 
            this.btnyapistir.Caption = "YAPIŞTIR";
            this.btnyapistir.Id = 5;
            this.btnyapistir.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnyapistir.ItemAppearance.Normal.Options.UseFont = true;
            this.btnyapistir.Name = "btnyapistir";
            this.btnyapistir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnyapistir_ItemClick);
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
            this.ribbonPageGroup2.Text = "Excel Aktarım";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 492);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(516, 31);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.txtcariunvan);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.txtcarikod);
            this.panelControl1.Controls.Add(this.lblveritabanikodu);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 143);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(516, 77);
            this.panelControl1.TabIndex = 2;
            // 
            // txtcariunvan
            // 
            this.txtcariunvan.Location = new System.Drawing.Point(95, 40);
            this.txtcariunvan.MenuManager = this.ribbon;
            this.txtcariunvan.Name = "txtcariunvan";
            this.txtcariunvan.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10))});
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10))});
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
            this.gridcontrol.Size = new System.Drawing.Size(510, 244);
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
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 220);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.pageexcel;
            this.xtraTabControl1.Size = new System.Drawing.Size(516, 272);
            this.xtraTabControl1.TabIndex = 6;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pageexcel,
            this.pagekayitlistesi});
            // 
            // pageexcel
            // 
            this.pageexcel.Controls.Add(this.gridcontrol);
            this.pageexcel.Name = "pageexcel";
            this.pageexcel.Size = new System.Drawing.Size(510, 244);
            this.pageexcel.Text = "Excel Aktarım";
            // 
            // pagekayitlistesi
            // 
            this.pagekayitlistesi.Controls.Add(this.gridcontrolrecords);
            this.pagekayitlistesi.Name = "pagekayitlistesi";
            this.pagekayitlistesi.Size = new System.Drawing.Size(510, 244);
            this.pagekayitlistesi.Text = "Kayıt Listesi";
            // 
            // gridcontrolrecords
            // 
            this.gridcontrolrecords.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridcontrolrecords.Location = new System.Drawing.Point(0, 0);
            this.gridcontrolrecords.MainView = this.gridviewrecords;
            this.gridcontrolrecords.MenuManager = this.ribbon;
            this.gridcontrolrecords.Name = "gridcontrolrecords";
            this.gridcontrolrecords.Size = new System.Drawing.Size(510, 244);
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
            // frm_37_carialacakborcbakiye
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(516, 523);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Name = "frm_37_carialacakborcbakiye";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frm_37_carialacakborcbakiye";
            this.Load += new System.EventHandler(this.frm_37_carialacakborcbakiye_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtcariunvan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcarikod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridcontrol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.pageexcel.ResumeLayout(false);
            this.pagekayitlistesi.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridcontrolrecords)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridviewrecords)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem btnyeni;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem btnkaydet;
        private DevExpress.XtraBars.BarButtonItem btnsil;
        private DevExpress.XtraBars.BarButtonItem btnkapat;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.ButtonEdit txtcariunvan;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ButtonEdit txtcarikod;
        private DevExpress.XtraEditors.LabelControl lblveritabanikodu;
        private DevExpress.XtraBars.BarButtonItem btnyapistir;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraGrid.GridControl gridcontrol;
        private DevExpress.XtraGrid.Views.Grid.GridView gridview;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage pageexcel;
        private DevExpress.XtraTab.XtraTabPage pagekayitlistesi;
        private DevExpress.XtraGrid.GridControl gridcontrolrecords;
        private DevExpress.XtraGrid.Views.Grid.GridView gridviewrecords;
    }
}
