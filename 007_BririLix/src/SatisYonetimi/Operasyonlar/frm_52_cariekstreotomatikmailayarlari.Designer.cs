namespace BririLix.SatisYonetimi.Operasyonlar
{
    partial class frm_52_cariekstreotomatikmailayarlari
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_52_cariekstreotomatikmailayarlari));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnyenile = new DevExpress.XtraBars.BarButtonItem();
            this.btnformsec = new DevExpress.XtraBars.BarButtonItem();
            this.btngonderimsikligi = new DevExpress.XtraBars.BarButtonItem();
            this.btncikis = new DevExpress.XtraBars.BarButtonItem();
            this.btntasarla = new DevExpress.XtraBars.BarButtonItem();
            this.btntumunusec = new DevExpress.XtraBars.BarButtonItem();
            this.btntumunukaldir = new DevExpress.XtraBars.BarButtonItem();
            this.btnuygula = new DevExpress.XtraBars.BarButtonItem();
            this.btnxls = new DevExpress.XtraBars.BarButtonItem();
            this.btnpdf = new DevExpress.XtraBars.BarButtonItem();
            this.btnxlsx = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockyinelemesikligi = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.UC_yinelenme = new BririLix.UserControl.UC_yinelenme();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockyinelemesikligi.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.btnyenile,
            this.btnformsec,
            this.btngonderimsikligi,
            this.btncikis,
            this.btntasarla,
            this.btntumunusec,
            this.btntumunukaldir,
            this.btnuygula,
            this.btnxls,
            this.btnpdf,
            this.btnxlsx});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 12;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.Size = new System.Drawing.Size(1357, 179);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            // 
            // btnyenile
            // 
            this.btnyenile.Caption = "YENİLE";
            this.btnyenile.Id = 1;
            this.btnyenile.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnyenile.ImageOptions.Image")));
            this.btnyenile.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnyenile.ImageOptions.LargeImage")));
            this.btnyenile.Name = "btnyenile";
            this.btnyenile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnyenile_ItemClick);
            // 
            // btnformsec
            // 
            this.btnformsec.Caption = "FORM SEÇ";
            this.btnformsec.Id = 2;
            this.btnformsec.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnformsec.ImageOptions.Image")));
            this.btnformsec.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnformsec.ImageOptions.LargeImage")));
            this.btnformsec.Name = "btnformsec";
            // 
            // btngonderimsikligi
            // 
            this.btngonderimsikligi.Caption = "GÖSTERİM SIKLIĞI";
            this.btngonderimsikligi.Id = 3;
            this.btngonderimsikligi.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btngonderimsikligi.ImageOptions.Image")));
            this.btngonderimsikligi.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btngonderimsikligi.ImageOptions.LargeImage")));
            this.btngonderimsikligi.Name = "btngonderimsikligi";
            this.btngonderimsikligi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btngonderimsikligi_ItemClick);
            // 
            // btncikis
            // 
            this.btncikis.Caption = "ÇIKIŞ";
            this.btncikis.Id = 4;
            this.btncikis.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btncikis.ImageOptions.Image")));
            this.btncikis.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btncikis.ImageOptions.LargeImage")));
            this.btncikis.Name = "btncikis";
            this.btncikis.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btncikis_ItemClick);
            // 
            // btntasarla
            // 
            this.btntasarla.Caption = "TASARLA";
            this.btntasarla.Id = 5;
            this.btntasarla.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btntasarla.ImageOptions.Image")));
            this.btntasarla.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btntasarla.ImageOptions.LargeImage")));
            this.btntasarla.Name = "btntasarla";
            // 
            // btntumunusec
            // 
            this.btntumunusec.Caption = "TÜMÜNÜ SEÇ";
            this.btntumunusec.Id = 6;
            this.btntumunusec.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btntumunusec.ImageOptions.Image")));
            this.btntumunusec.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btntumunusec.ImageOptions.LargeImage")));
            this.btntumunusec.Name = "btntumunusec";
            this.btntumunusec.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btntumunusec_ItemClick);
            // 
            // btntumunukaldir
            // 
            this.btntumunukaldir.Caption = "TÜMÜNÜ KALDIR";
            this.btntumunukaldir.Id = 7;
            this.btntumunukaldir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btntumunukaldir.ImageOptions.Image")));
            this.btntumunukaldir.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btntumunukaldir.ImageOptions.LargeImage")));
            this.btntumunukaldir.Name = "btntumunukaldir";
            this.btntumunukaldir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btntumunukaldir_ItemClick);
            // 
            // btnuygula
            // 
            this.btnuygula.Caption = "SEÇİLENLERİ UYGULA";
            this.btnuygula.Id = 8;
            this.btnuygula.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnuygula.ImageOptions.Image")));
            this.btnuygula.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnuygula.ImageOptions.LargeImage")));
            this.btnuygula.Name = "btnuygula";
            this.btnuygula.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnuygula_ItemClick);
            // 
            // btnxls
            // 
            this.btnxls.Caption = "EXCEL(.xls)";
            this.btnxls.Id = 9;
            this.btnxls.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnxls.ImageOptions.Image")));
            this.btnxls.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnxls.ImageOptions.LargeImage")));
            this.btnxls.Name = "btnxls";
            this.btnxls.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnxls_ItemClick);
            // 
            // btnpdf
            // 
            this.btnpdf.Caption = "PDF(.pdf)";
            this.btnpdf.Id = 10;
            this.btnpdf.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnpdf.ImageOptions.Image")));
            this.btnpdf.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnpdf.ImageOptions.LargeImage")));
            this.btnpdf.Name = "btnpdf";
            this.btnpdf.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnpdf_ItemClick);
            // 
            // btnxlsx
            // 
            this.btnxlsx.Caption = "EXCEL(.xlsx)";
            this.btnxlsx.Id = 11;
            this.btnxlsx.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnxlsx.ImageOptions.Image")));
            this.btnxlsx.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnxlsx.ImageOptions.LargeImage")));
            this.btnxlsx.Name = "btnxlsx";
            this.btnxlsx.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnxlsx_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2,
            this.ribbonPageGroup3,
            this.ribbonPageGroup4});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Menü";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnyenile);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnformsec);
            this.ribbonPageGroup1.ItemLinks.Add(this.btngonderimsikligi);
            this.ribbonPageGroup1.ItemLinks.Add(this.btncikis);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "İşlemler";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btntasarla);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Tasarım";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.btntumunusec);
            this.ribbonPageGroup3.ItemLinks.Add(this.btntumunukaldir);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnuygula);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "Seçim";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.btnxls);
            this.ribbonPageGroup4.ItemLinks.Add(this.btnpdf);
            this.ribbonPageGroup4.ItemLinks.Add(this.btnxlsx);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "Dışa Aktar";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 737);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1357, 40);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.gridControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 179);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1357, 558);
            this.layoutControl1.TabIndex = 2;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // gridControl1
            // 
            this.gridControl1.Location = new System.Drawing.Point(3, 3);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.MenuManager = this.ribbon;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1351, 552);
            this.gridControl1.TabIndex = 4;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 4;
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1357, 558);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1357, 558);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.HiddenPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockyinelemesikligi});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "System.Windows.Forms.MenuStrip",
            "System.Windows.Forms.StatusStrip",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl",
            "DevExpress.XtraBars.Navigation.OfficeNavigationBar",
            "DevExpress.XtraBars.Navigation.TileNavPane",
            "DevExpress.XtraBars.TabFormControl"});
            this.dockManager1.ClosedPanel += new DevExpress.XtraBars.Docking.DockPanelEventHandler(this.dockManager1_ClosedPanel);
            // 
            // dockyinelemesikligi
            // 
            this.dockyinelemesikligi.Controls.Add(this.dockPanel1_Container);
            this.dockyinelemesikligi.Dock = DevExpress.XtraBars.Docking.DockingStyle.Float;
            this.dockyinelemesikligi.FloatLocation = new System.Drawing.Point(423, 334);
            this.dockyinelemesikligi.FloatSize = new System.Drawing.Size(646, 334);
            this.dockyinelemesikligi.ID = new System.Guid("da2f7da4-0a79-4d87-a945-c9308275a489");
            this.dockyinelemesikligi.Location = new System.Drawing.Point(-32768, -32768);
            this.dockyinelemesikligi.Name = "dockyinelemesikligi";
            this.dockyinelemesikligi.OriginalSize = new System.Drawing.Size(200, 200);
            this.dockyinelemesikligi.SavedIndex = 0;
            this.dockyinelemesikligi.Size = new System.Drawing.Size(646, 334);
            this.dockyinelemesikligi.Text = "Yineleme Sıklığı";
            this.dockyinelemesikligi.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.UC_yinelenme);
            this.dockPanel1_Container.Location = new System.Drawing.Point(5, 28);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(636, 301);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // UC_yinelenme
            // 
            this.UC_yinelenme.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UC_yinelenme.kaydedildi = false;
            this.UC_yinelenme.Location = new System.Drawing.Point(0, 0);
            this.UC_yinelenme.Name = "UC_yinelenme";
            this.UC_yinelenme.Size = new System.Drawing.Size(636, 301);
            this.UC_yinelenme.sonuc_ = null;
            this.UC_yinelenme.TabIndex = 0;
            // 
            // frm_52_cariekstreotomatikmailayarlari
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1357, 777);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Name = "frm_52_cariekstreotomatikmailayarlari";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "CARİ EKSTRE OTOMATİK MAİL AYARLARI";
            this.Load += new System.EventHandler(this.frm_52_cariekstreotomatikmailayarlari_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockyinelemesikligi.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem btnyenile;
        private DevExpress.XtraBars.BarButtonItem btnformsec;
        private DevExpress.XtraBars.BarButtonItem btngonderimsikligi;
        private DevExpress.XtraBars.BarButtonItem btncikis;
        private DevExpress.XtraBars.BarButtonItem btntasarla;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarButtonItem btntumunusec;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.BarButtonItem btntumunukaldir;
        private DevExpress.XtraBars.BarButtonItem btnuygula;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.BarButtonItem btnxls;
        private DevExpress.XtraBars.BarButtonItem btnpdf;
        private DevExpress.XtraBars.BarButtonItem btnxlsx;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockyinelemesikligi;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private BririLix.UserControl.UC_yinelenme UC_yinelenme;
    }
}
