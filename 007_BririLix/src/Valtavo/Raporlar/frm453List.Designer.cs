namespace BririLix.Valtavo.Raporlar
{
    partial class frm453List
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm453List));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnListele = new DevExpress.XtraBars.BarButtonItem();
            this.btnXlsx = new DevExpress.XtraBars.BarButtonItem();
            this.btnXls = new DevExpress.XtraBars.BarButtonItem();
            this.btnSaveView = new DevExpress.XtraBars.BarButtonItem();
            this.btnDelView = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.pageYurtIciAktifSiparisler = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlYurticiAktif = new DevExpress.XtraGrid.GridControl();
            this.gridViewYurticiAktif = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pageYurtDisiAktifSiparisler = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlYurtdisiAktif = new DevExpress.XtraGrid.GridControl();
            this.gridViewYurtdisiAktif = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pageYurtIciTamamlananSiparisler = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlYurtIciTamamlanan = new DevExpress.XtraGrid.GridControl();
            this.gridViewYurtIciTamamlanan = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pageYurtdisiTamamlananSiparisler = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlYurtDisiTamamlanan = new DevExpress.XtraGrid.GridControl();
            this.gridViewYurtDisiTamamlanan = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pageIptal = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlIptal = new DevExpress.XtraGrid.GridControl();
            this.gridViewIptal = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.defaultBarAndDockingController1 = new DevExpress.XtraBars.DefaultBarAndDockingController(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.pageYurtIciAktifSiparisler.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlYurticiAktif)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewYurticiAktif)).BeginInit();
            this.pageYurtDisiAktifSiparisler.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlYurtdisiAktif)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewYurtdisiAktif)).BeginInit();
            this.pageYurtIciTamamlananSiparisler.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlYurtIciTamamlanan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewYurtIciTamamlanan)).BeginInit();
            this.pageYurtdisiTamamlananSiparisler.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlYurtDisiTamamlanan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewYurtDisiTamamlanan)).BeginInit();
            this.pageIptal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlIptal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewIptal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultBarAndDockingController1.Controller)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.AllowMinimizeRibbon = false;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.ribbon.SearchEditItem,
            this.btnListele,
            this.btnXlsx,
            this.btnXls,
            this.btnSaveView,
            this.btnDelView});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 30;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(1243, 132);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // btnListele
            // 
            this.btnListele.Caption = "Listele";
            this.btnListele.Id = 3;
            this.btnListele.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnListele.ImageOptions.SvgImage")));
            this.btnListele.Name = "btnListele";
            this.btnListele.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnListele_ItemClick);
            // 
            // btnXlsx
            // 
            this.btnXlsx.Caption = "Excele Aktar(.xlsx)";
            this.btnXlsx.Id = 5;
            this.btnXlsx.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnXlsx.ImageOptions.SvgImage")));
            this.btnXlsx.Name = "btnXlsx";
            this.btnXlsx.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnXlsx_ItemClick);
            // 
            // btnXls
            // 
            this.btnXls.Caption = "Excele Aktar(.xls)";
            this.btnXls.Id = 6;
            this.btnXls.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnXls.ImageOptions.SvgImage")));
            this.btnXls.Name = "btnXls";
            this.btnXls.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnXls_ItemClick);
            // 
            // btnSaveView
            // 
            this.btnSaveView.Caption = "Görünüm Kaydet";
            this.btnSaveView.Id = 7;
            this.btnSaveView.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSaveView.ImageOptions.SvgImage")));
            this.btnSaveView.Name = "btnSaveView";
            this.btnSaveView.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSaveView_ItemClick);
            // 
            // btnDelView
            // 
            this.btnDelView.Caption = "Görünüm Sil";
            this.btnDelView.Id = 8;
            this.btnDelView.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDelView.ImageOptions.SvgImage")));
            this.btnDelView.Name = "btnDelView";
            this.btnDelView.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDelView_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2,
            this.ribbonPageGroup3});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnListele);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Kart İşlemleri";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnXlsx);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnXls);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Aktarım";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.btnSaveView);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnDelView);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "Görünüm";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 728);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1243, 24);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 132);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.pageYurtIciAktifSiparisler;
            this.xtraTabControl1.Size = new System.Drawing.Size(1243, 596);
            this.xtraTabControl1.TabIndex = 9;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pageYurtIciAktifSiparisler,
            this.pageYurtDisiAktifSiparisler,
            this.pageYurtIciTamamlananSiparisler,
            this.pageYurtdisiTamamlananSiparisler,
            this.pageIptal});
            // 
            // pageYurtIciAktifSiparisler
            // 
            this.pageYurtIciAktifSiparisler.Controls.Add(this.gridControlYurticiAktif);
            this.pageYurtIciAktifSiparisler.Name = "pageYurtIciAktifSiparisler";
            this.pageYurtIciAktifSiparisler.Size = new System.Drawing.Size(1241, 571);
            this.pageYurtIciAktifSiparisler.Text = "Yurtiçi Aktif Siparişler";
            // 
            // gridControlYurticiAktif
            // 
            this.gridControlYurticiAktif.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlYurticiAktif.Location = new System.Drawing.Point(0, 0);
            this.gridControlYurticiAktif.MainView = this.gridViewYurticiAktif;
            this.gridControlYurticiAktif.MenuManager = this.ribbon;
            this.gridControlYurticiAktif.Name = "gridControlYurticiAktif";
            this.gridControlYurticiAktif.Size = new System.Drawing.Size(1241, 571);
            this.gridControlYurticiAktif.TabIndex = 2;
            this.gridControlYurticiAktif.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewYurticiAktif});
            // 
            // gridViewYurticiAktif
            // 
            this.gridViewYurticiAktif.Appearance.Row.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.gridViewYurticiAktif.Appearance.Row.Options.UseFont = true;
            this.gridViewYurticiAktif.FixedLineWidth = 3;
            this.gridViewYurticiAktif.GridControl = this.gridControlYurticiAktif;
            this.gridViewYurticiAktif.Name = "gridViewYurticiAktif";
            this.gridViewYurticiAktif.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridViewYurticiAktif.OptionsView.ColumnAutoWidth = false;
            this.gridViewYurticiAktif.OptionsView.ShowAutoFilterRow = true;
            this.gridViewYurticiAktif.OptionsView.ShowFooter = true;
            this.gridViewYurticiAktif.OptionsView.ShowGroupPanel = false;
            this.gridViewYurticiAktif.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewYurticiAktif_RowCellStyle);
            this.gridViewYurticiAktif.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridViewYurticiAktif_MouseUp);
            // 
            // pageYurtDisiAktifSiparisler
            // 
            this.pageYurtDisiAktifSiparisler.Controls.Add(this.gridControlYurtdisiAktif);
            this.pageYurtDisiAktifSiparisler.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.pageYurtDisiAktifSiparisler.Name = "pageYurtDisiAktifSiparisler";
            this.pageYurtDisiAktifSiparisler.Size = new System.Drawing.Size(1241, 571);
            this.pageYurtDisiAktifSiparisler.Text = "Yurtdışı Aktif Siparişler";
            // 
            // gridControlYurtdisiAktif
            // 
            this.gridControlYurtdisiAktif.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlYurtdisiAktif.Location = new System.Drawing.Point(0, 0);
            this.gridControlYurtdisiAktif.MainView = this.gridViewYurtdisiAktif;
            this.gridControlYurtdisiAktif.MenuManager = this.ribbon;
            this.gridControlYurtdisiAktif.Name = "gridControlYurtdisiAktif";
            this.gridControlYurtdisiAktif.Size = new System.Drawing.Size(1241, 571);
            this.gridControlYurtdisiAktif.TabIndex = 3;
            this.gridControlYurtdisiAktif.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewYurtdisiAktif});
            // 
            // gridViewYurtdisiAktif
            // 
            this.gridViewYurtdisiAktif.Appearance.Row.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.gridViewYurtdisiAktif.Appearance.Row.Options.UseFont = true;
            this.gridViewYurtdisiAktif.FixedLineWidth = 3;
            this.gridViewYurtdisiAktif.GridControl = this.gridControlYurtdisiAktif;
            this.gridViewYurtdisiAktif.Name = "gridViewYurtdisiAktif";
            this.gridViewYurtdisiAktif.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridViewYurtdisiAktif.OptionsView.ColumnAutoWidth = false;
            this.gridViewYurtdisiAktif.OptionsView.ShowAutoFilterRow = true;
            this.gridViewYurtdisiAktif.OptionsView.ShowFooter = true;
            this.gridViewYurtdisiAktif.OptionsView.ShowGroupPanel = false;
            this.gridViewYurtdisiAktif.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewYurtdisiAktif_RowCellStyle);
            this.gridViewYurtdisiAktif.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridViewYurtdisiAktif_MouseUp);
            // 
            // pageYurtIciTamamlananSiparisler
            // 
            this.pageYurtIciTamamlananSiparisler.Controls.Add(this.gridControlYurtIciTamamlanan);
            this.pageYurtIciTamamlananSiparisler.Name = "pageYurtIciTamamlananSiparisler";
            this.pageYurtIciTamamlananSiparisler.Size = new System.Drawing.Size(1241, 571);
            this.pageYurtIciTamamlananSiparisler.Text = "Yurtiçi Tamamlanan Siparişler";
            // 
            // gridControlYurtIciTamamlanan
            // 
            this.gridControlYurtIciTamamlanan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlYurtIciTamamlanan.Location = new System.Drawing.Point(0, 0);
            this.gridControlYurtIciTamamlanan.MainView = this.gridViewYurtIciTamamlanan;
            this.gridControlYurtIciTamamlanan.MenuManager = this.ribbon;
            this.gridControlYurtIciTamamlanan.Name = "gridControlYurtIciTamamlanan";
            this.gridControlYurtIciTamamlanan.Size = new System.Drawing.Size(1241, 571);
            this.gridControlYurtIciTamamlanan.TabIndex = 3;
            this.gridControlYurtIciTamamlanan.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewYurtIciTamamlanan});
            // 
            // gridViewYurtIciTamamlanan
            // 
            this.gridViewYurtIciTamamlanan.Appearance.Row.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.gridViewYurtIciTamamlanan.Appearance.Row.Options.UseFont = true;
            this.gridViewYurtIciTamamlanan.FixedLineWidth = 3;
            this.gridViewYurtIciTamamlanan.GridControl = this.gridControlYurtIciTamamlanan;
            this.gridViewYurtIciTamamlanan.Name = "gridViewYurtIciTamamlanan";
            this.gridViewYurtIciTamamlanan.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridViewYurtIciTamamlanan.OptionsView.ColumnAutoWidth = false;
            this.gridViewYurtIciTamamlanan.OptionsView.ShowAutoFilterRow = true;
            this.gridViewYurtIciTamamlanan.OptionsView.ShowFooter = true;
            this.gridViewYurtIciTamamlanan.OptionsView.ShowGroupPanel = false;
            this.gridViewYurtIciTamamlanan.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewYurtIciTamamlanan_RowCellStyle);
            this.gridViewYurtIciTamamlanan.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridViewYurtIciTamamlanan_MouseUp);
            // 
            // pageYurtdisiTamamlananSiparisler
            // 
            this.pageYurtdisiTamamlananSiparisler.Controls.Add(this.gridControlYurtDisiTamamlanan);
            this.pageYurtdisiTamamlananSiparisler.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.pageYurtdisiTamamlananSiparisler.Name = "pageYurtdisiTamamlananSiparisler";
            this.pageYurtdisiTamamlananSiparisler.Size = new System.Drawing.Size(1241, 571);
            this.pageYurtdisiTamamlananSiparisler.Text = "Yurtdışı Tamamlanan Siparişler";
            // 
            // gridControlYurtDisiTamamlanan
            // 
            this.gridControlYurtDisiTamamlanan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlYurtDisiTamamlanan.Location = new System.Drawing.Point(0, 0);
            this.gridControlYurtDisiTamamlanan.MainView = this.gridViewYurtDisiTamamlanan;
            this.gridControlYurtDisiTamamlanan.MenuManager = this.ribbon;
            this.gridControlYurtDisiTamamlanan.Name = "gridControlYurtDisiTamamlanan";
            this.gridControlYurtDisiTamamlanan.Size = new System.Drawing.Size(1241, 571);
            this.gridControlYurtDisiTamamlanan.TabIndex = 4;
            this.gridControlYurtDisiTamamlanan.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewYurtDisiTamamlanan});
            // 
            // gridViewYurtDisiTamamlanan
            // 
            this.gridViewYurtDisiTamamlanan.Appearance.Row.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.gridViewYurtDisiTamamlanan.Appearance.Row.Options.UseFont = true;
            this.gridViewYurtDisiTamamlanan.FixedLineWidth = 3;
            this.gridViewYurtDisiTamamlanan.GridControl = this.gridControlYurtDisiTamamlanan;
            this.gridViewYurtDisiTamamlanan.Name = "gridViewYurtDisiTamamlanan";
            this.gridViewYurtDisiTamamlanan.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridViewYurtDisiTamamlanan.OptionsView.ColumnAutoWidth = false;
            this.gridViewYurtDisiTamamlanan.OptionsView.ShowAutoFilterRow = true;
            this.gridViewYurtDisiTamamlanan.OptionsView.ShowFooter = true;
            this.gridViewYurtDisiTamamlanan.OptionsView.ShowGroupPanel = false;
            this.gridViewYurtDisiTamamlanan.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewYurtDisiTamamlanan_RowCellStyle);
            this.gridViewYurtDisiTamamlanan.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridViewYurtDisiTamamlanan_MouseUp);
            // 
            // pageIptal
            // 
            this.pageIptal.Controls.Add(this.gridControlIptal);
            this.pageIptal.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.pageIptal.Name = "pageIptal";
            this.pageIptal.Size = new System.Drawing.Size(1241, 571);
            this.pageIptal.Text = "İptal Siparişler";
            // 
            // gridControlIptal
            // 
            this.gridControlIptal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlIptal.Location = new System.Drawing.Point(0, 0);
            this.gridControlIptal.MainView = this.gridViewIptal;
            this.gridControlIptal.MenuManager = this.ribbon;
            this.gridControlIptal.Name = "gridControlIptal";
            this.gridControlIptal.Size = new System.Drawing.Size(1241, 571);
            this.gridControlIptal.TabIndex = 3;
            this.gridControlIptal.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewIptal});
            // 
            // gridViewIptal
            // 
            this.gridViewIptal.Appearance.Row.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.gridViewIptal.Appearance.Row.Options.UseFont = true;
            this.gridViewIptal.FixedLineWidth = 3;
            this.gridViewIptal.GridControl = this.gridControlIptal;
            this.gridViewIptal.Name = "gridViewIptal";
            this.gridViewIptal.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridViewIptal.OptionsView.ColumnAutoWidth = false;
            this.gridViewIptal.OptionsView.ShowAutoFilterRow = true;
            this.gridViewIptal.OptionsView.ShowFooter = true;
            this.gridViewIptal.OptionsView.ShowGroupPanel = false;
            this.gridViewIptal.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewIptal_RowCellStyle);
            this.gridViewIptal.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridViewIptal_MouseUp);
            // 
            // frm453List
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1243, 752);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Name = "frm453List";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "OSR Kalite Kontrol ve Güvence";
            this.Load += new System.EventHandler(this.frm453List_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.pageYurtIciAktifSiparisler.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlYurticiAktif)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewYurticiAktif)).EndInit();
            this.pageYurtDisiAktifSiparisler.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlYurtdisiAktif)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewYurtdisiAktif)).EndInit();
            this.pageYurtIciTamamlananSiparisler.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlYurtIciTamamlanan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewYurtIciTamamlanan)).EndInit();
            this.pageYurtdisiTamamlananSiparisler.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlYurtDisiTamamlanan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewYurtDisiTamamlanan)).EndInit();
            this.pageIptal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlIptal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewIptal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultBarAndDockingController1.Controller)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem btnListele;
        private DevExpress.XtraBars.BarButtonItem btnXlsx;
        private DevExpress.XtraBars.BarButtonItem btnXls;
        private DevExpress.XtraBars.BarButtonItem btnSaveView;
        private DevExpress.XtraBars.BarButtonItem btnDelView;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage pageYurtIciAktifSiparisler;
        private DevExpress.XtraGrid.GridControl gridControlYurticiAktif;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewYurticiAktif;
        private DevExpress.XtraTab.XtraTabPage pageYurtDisiAktifSiparisler;
        private DevExpress.XtraGrid.GridControl gridControlYurtdisiAktif;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewYurtdisiAktif;
        private DevExpress.XtraTab.XtraTabPage pageYurtIciTamamlananSiparisler;
        private DevExpress.XtraGrid.GridControl gridControlYurtIciTamamlanan;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewYurtIciTamamlanan;
        private DevExpress.XtraTab.XtraTabPage pageYurtdisiTamamlananSiparisler;
        private DevExpress.XtraGrid.GridControl gridControlYurtDisiTamamlanan;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewYurtDisiTamamlanan;
        private DevExpress.XtraTab.XtraTabPage pageIptal;
        private DevExpress.XtraGrid.GridControl gridControlIptal;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewIptal;
        private DevExpress.XtraBars.DefaultBarAndDockingController defaultBarAndDockingController1;
    }
}
