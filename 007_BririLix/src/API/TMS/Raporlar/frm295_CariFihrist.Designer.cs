namespace BririLix.API.TMS.Raporlar
{
    partial class frm295_CariFihrist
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm295_CariFihrist));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnListele = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnKapat = new DevExpress.XtraBars.BarButtonItem();
            this.btnXls = new DevExpress.XtraBars.BarButtonItem();
            this.btnXlsx = new DevExpress.XtraBars.BarButtonItem();
            this.btn329Perakende = new DevExpress.XtraBars.BarButtonItem();
            this.btn329 = new DevExpress.XtraBars.BarButtonItem();
            this.btn120 = new DevExpress.XtraBars.BarButtonItem();
            this.btn320 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.btnTeslimFirmasiEkle = new DevExpress.XtraBars.BarButtonItem();
            this.btnedit = new DevExpress.XtraBars.BarButtonItem();
            this.btnTedarikciFirmasiEkle = new DevExpress.XtraBars.BarButtonItem();
            this.btnMusteriFirmasiEkle = new DevExpress.XtraBars.BarButtonItem();
            this.btnDelCurrentType = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlTypes = new DevExpress.XtraGrid.GridControl();
            this.gridViewTypes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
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
            this.barButtonItem1,
            this.btnKapat,
            this.btnXls,
            this.btnXlsx,
            this.btn329Perakende,
            this.btn329,
            this.btn120,
            this.btn320,
            this.barButtonItem6,
            this.btnTeslimFirmasiEkle,
            this.btnedit,
            this.btnTedarikciFirmasiEkle,
            this.btnMusteriFirmasiEkle,
            this.btnDelCurrentType});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 16;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(1133, 132);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // btnListele
            // 
            this.btnListele.Caption = "Listele";
            this.btnListele.Id = 1;
            this.btnListele.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnListele.ImageOptions.SvgImage")));
            this.btnListele.Name = "btnListele";
            this.btnListele.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnListele_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 2;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // btnKapat
            // 
            this.btnKapat.Caption = "Kapat";
            this.btnKapat.Id = 3;
            this.btnKapat.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnKapat.ImageOptions.SvgImage")));
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnKapat_ItemClick);
            // 
            // btnXls
            // 
            this.btnXls.Caption = "Excele Aktar(.xls)";
            this.btnXls.Id = 4;
            this.btnXls.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnXls.ImageOptions.SvgImage")));
            this.btnXls.Name = "btnXls";
            this.btnXls.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnXls_ItemClick);
            // 
            // btnXlsx
            // 
            this.btnXlsx.Caption = "Excele Aktar(.xlsx)";
            this.btnXlsx.Id = 5;
            this.btnXlsx.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnXlsx.ImageOptions.SvgImage")));
            this.btnXlsx.Name = "btnXlsx";
            this.btnXlsx.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnXlsx_ItemClick);
            // 
            // btn329Perakende
            // 
            this.btn329Perakende.Caption = "329 Perakende Cari Ekle(329.03)";
            this.btn329Perakende.Id = 6;
            this.btn329Perakende.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btn329Perakende.ImageOptions.SvgImage")));
            this.btn329Perakende.Name = "btn329Perakende";
            this.btn329Perakende.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn329Perakende_ItemClick);
            // 
            // btn329
            // 
            this.btn329.Caption = "329 Cari Hesap Ekle(329.02)";
            this.btn329.Id = 7;
            this.btn329.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btn329.ImageOptions.SvgImage")));
            this.btn329.Name = "btn329";
            this.btn329.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn329_ItemClick_1);
            // 
            // btn120
            // 
            this.btn120.Caption = "120 Cari Hesap Ekle";
            this.btn120.Id = 8;
            this.btn120.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btn120.ImageOptions.SvgImage")));
            this.btn120.Name = "btn120";
            this.btn120.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn120_ItemClick);
            // 
            // btn320
            // 
            this.btn320.Caption = "320 Cari Hesap Ekle";
            this.btn320.Id = 9;
            this.btn320.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btn320.ImageOptions.SvgImage")));
            this.btn320.Name = "btn320";
            this.btn320.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn320_ItemClick);
            // 
            // barButtonItem6
            // 
            this.barButtonItem6.Caption = "barButtonItem6";
            this.barButtonItem6.Id = 10;
            this.barButtonItem6.Name = "barButtonItem6";
            // 
            // btnTeslimFirmasiEkle
            // 
            this.btnTeslimFirmasiEkle.Caption = "Teslim Firmasi Ekle";
            this.btnTeslimFirmasiEkle.Id = 11;
            this.btnTeslimFirmasiEkle.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnTeslimFirmasiEkle.ImageOptions.SvgImage")));
            this.btnTeslimFirmasiEkle.Name = "btnTeslimFirmasiEkle";
            this.btnTeslimFirmasiEkle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTeslimFirmasiEkle_ItemClick);
            // 
            // btnedit
            // 
            this.btnedit.Caption = "Cari Düzenle";
            this.btnedit.Id = 12;
            this.btnedit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnedit.ImageOptions.SvgImage")));
            this.btnedit.Name = "btnedit";
            this.btnedit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnedit_ItemClick);
            // 
            // btnTedarikciFirmasiEkle
            // 
            this.btnTedarikciFirmasiEkle.Caption = "Tedarikci Firması Ekle";
            this.btnTedarikciFirmasiEkle.Id = 13;
            this.btnTedarikciFirmasiEkle.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnTedarikciFirmasiEkle.ImageOptions.SvgImage")));
            this.btnTedarikciFirmasiEkle.Name = "btnTedarikciFirmasiEkle";
            this.btnTedarikciFirmasiEkle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTedarikciFirmasiEkle_ItemClick);
            // 
            // btnMusteriFirmasiEkle
            // 
            this.btnMusteriFirmasiEkle.Caption = "Müşteri Firması Ekle";
            this.btnMusteriFirmasiEkle.Id = 14;
            this.btnMusteriFirmasiEkle.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnMusteriFirmasiEkle.ImageOptions.SvgImage")));
            this.btnMusteriFirmasiEkle.Name = "btnMusteriFirmasiEkle";
            this.btnMusteriFirmasiEkle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMusteriFirmasiEkle_ItemClick);
            // 
            // btnDelCurrentType
            // 
            this.btnDelCurrentType.Caption = "Cari Tip Sil";
            this.btnDelCurrentType.Id = 15;
            this.btnDelCurrentType.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDelCurrentType.ImageOptions.SvgImage")));
            this.btnDelCurrentType.Name = "btnDelCurrentType";
            this.btnDelCurrentType.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDelCurrentType_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnListele);
            this.ribbonPageGroup1.ItemLinks.Add(this.btn120);
            this.ribbonPageGroup1.ItemLinks.Add(this.btn320);
            this.ribbonPageGroup1.ItemLinks.Add(this.btn329);
            this.ribbonPageGroup1.ItemLinks.Add(this.btn329Perakende);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnTeslimFirmasiEkle);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnMusteriFirmasiEkle);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnTedarikciFirmasiEkle);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnedit);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnDelCurrentType);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnKapat);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "İşlemler";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnXls);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnXlsx);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Aktarım İşlemleri";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 523);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1133, 24);
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(0, 0);
            this.gridControl.MainView = this.gridView;
            this.gridControl.MenuManager = this.ribbon;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(860, 391);
            this.gridControl.TabIndex = 5;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.OptionsView.ShowAutoFilterRow = true;
            this.gridView.OptionsView.ShowFooter = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView_RowClick);
            // 
            // gridControlTypes
            // 
            this.gridControlTypes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlTypes.Location = new System.Drawing.Point(0, 0);
            this.gridControlTypes.MainView = this.gridViewTypes;
            this.gridControlTypes.MenuManager = this.ribbon;
            this.gridControlTypes.Name = "gridControlTypes";
            this.gridControlTypes.Size = new System.Drawing.Size(263, 391);
            this.gridControlTypes.TabIndex = 0;
            this.gridControlTypes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewTypes});
            // 
            // gridViewTypes
            // 
            this.gridViewTypes.GridControl = this.gridControlTypes;
            this.gridViewTypes.Name = "gridViewTypes";
            this.gridViewTypes.OptionsBehavior.Editable = false;
            this.gridViewTypes.OptionsView.ColumnAutoWidth = false;
            this.gridViewTypes.OptionsView.ShowAutoFilterRow = true;
            this.gridViewTypes.OptionsView.ShowFooter = true;
            this.gridViewTypes.OptionsView.ShowGroupPanel = false;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 132);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.gridControl);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.gridControlTypes);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1133, 391);
            this.splitContainerControl1.SplitterPosition = 860;
            this.splitContainerControl1.TabIndex = 11;
            // 
            // frm295_CariFihrist
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1133, 547);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Name = "frm295_CariFihrist";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frm295_CariFihrist";
            this.Load += new System.EventHandler(this.frm295_CariFihrist_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem btnListele;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem btnKapat;
        private DevExpress.XtraBars.BarButtonItem btnXls;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarButtonItem btnXlsx;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraBars.BarButtonItem btn329Perakende;
        private DevExpress.XtraBars.BarButtonItem btn329;
        private DevExpress.XtraBars.BarButtonItem btn120;
        private DevExpress.XtraBars.BarButtonItem btn320;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.BarButtonItem btnTeslimFirmasiEkle;
        private DevExpress.XtraBars.BarButtonItem btnedit;
        private DevExpress.XtraBars.BarButtonItem btnTedarikciFirmasiEkle;
        private DevExpress.XtraBars.BarButtonItem btnMusteriFirmasiEkle;
        private DevExpress.XtraGrid.GridControl gridControlTypes;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewTypes;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraBars.BarButtonItem btnDelCurrentType;
    }
}
