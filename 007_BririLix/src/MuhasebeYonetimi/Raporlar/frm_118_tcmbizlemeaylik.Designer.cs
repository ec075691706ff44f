namespace BririLix.MuhasebeYonetimi.Raporlar
{
    partial class frm_118_tcmbizlemeaylik
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnlistele = new DevExpress.XtraBars.BarButtonItem();
            this.btnkaydet = new DevExpress.XtraBars.BarButtonItem();
            this.btnayarkaydet = new DevExpress.XtraBars.BarButtonItem();
            this.lbltime = new DevExpress.XtraBars.BarHeaderItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.pageveriformu = new DevExpress.XtraTab.XtraTabPage();
            this.spreadsheet = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.dttarih = new DevExpress.XtraEditors.DateEdit();
            this.pagedata = new DevExpress.XtraTab.XtraTabPage();
            this.spreadsheetdata = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
            this.pageayarlar = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtfilepath = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtkayityolu = new DevExpress.XtraEditors.ButtonEdit();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockozet = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gridcontrolozet = new DevExpress.XtraGrid.GridControl();
            this.gridviewozet = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.gridcontroldetay = new DevExpress.XtraGrid.GridControl();
            this.gridviewdetay = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.btnlistele, this.btnkaydet, this.btnayarkaydet, this.lbltime });
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { this.ribbonPage1 });
            this.ribbon.StatusBar = this.ribbonStatusBar;
            // 
            // btnlistele
            // 
            this.btnlistele.Caption = "Listele";
            this.btnlistele.Name = "btnlistele";
            this.btnlistele.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnlistele_ItemClick);
            // 
            // btnkaydet
            // 
            this.btnkaydet.Caption = "Kaydet";
            this.btnkaydet.Name = "btnkaydet";
            this.btnkaydet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnkaydet_ItemClick);
            // 
            // btnayarkaydet
            // 
            this.btnayarkaydet.Caption = "Ayarları Kaydet";
            this.btnayarkaydet.Name = "btnayarkaydet";
            this.btnayarkaydet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnayarkaydet_ItemClick);
            // 
            // lbltime
            // 
            this.lbltime.Name = "lbltime";
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { this.ribbonPageGroup1, this.ribbonPageGroup2 });
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "İşlemler";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnlistele);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnkaydet);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnayarkaydet);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.ItemLinks.Add(this.lbltime);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.pageveriformu;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { this.pageveriformu, this.pagedata, this.pageayarlar });
            // 
            // pageveriformu
            // 
            this.pageveriformu.Controls.Add(this.spreadsheet);
            this.pageveriformu.Controls.Add(this.panelControl1);
            this.pageveriformu.Name = "pageveriformu";
            this.pageveriformu.Text = "Veri Formu";
            // 
            // spreadsheet
            // 
            this.spreadsheet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spreadsheet.Name = "spreadsheet";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.dttarih);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(800, 36);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(8, 11);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "Tarih";
            // 
            // dttarih
            // 
            this.dttarih.Location = new System.Drawing.Point(60, 8);
            this.dttarih.Name = "dttarih";
            this.dttarih.Size = new System.Drawing.Size(150, 20);
            this.dttarih.EditValueChanged += new System.EventHandler(this.dttarih_EditValueChanged);
            // 
            // pagedata
            // 
            this.pagedata.Controls.Add(this.spreadsheetdata);
            this.pagedata.Name = "pagedata";
            this.pagedata.Text = "Veri";
            // 
            // spreadsheetdata
            // 
            this.spreadsheetdata.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spreadsheetdata.Name = "spreadsheetdata";
            // 
            // pageayarlar
            // 
            this.pageayarlar.Controls.Add(this.labelControl1);
            this.pageayarlar.Controls.Add(this.txtfilepath);
            this.pageayarlar.Controls.Add(this.labelControl3);
            this.pageayarlar.Controls.Add(this.txtkayityolu);
            this.pageayarlar.Name = "pageayarlar";
            this.pageayarlar.Text = "Ayarlar";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(8, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Aylık Veri Formu";
            // 
            // txtfilepath
            // 
            this.txtfilepath.Location = new System.Drawing.Point(120, 12);
            this.txtfilepath.Name = "txtfilepath";
            this.txtfilepath.Size = new System.Drawing.Size(400, 20);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(8, 43);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "Kayıt Yolu";
            // 
            // txtkayityolu
            // 
            this.txtkayityolu.Location = new System.Drawing.Point(120, 40);
            this.txtkayityolu.Name = "txtkayityolu";
            this.txtkayityolu.Size = new System.Drawing.Size(400, 20);
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] { this.dockozet });
            // 
            // dockozet
            // 
            this.dockozet.Controls.Add(this.dockPanel1_Container);
            this.dockozet.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.dockozet.Name = "dockozet";
            this.dockozet.Size = new System.Drawing.Size(850, 400);
            this.dockozet.Text = "Özet";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.layoutControl1);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.groupControl1);
            this.layoutControl1.Controls.Add(this.groupControl2);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.gridcontrolozet);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Text = "Özet";
            // 
            // gridcontrolozet
            // 
            this.gridcontrolozet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridcontrolozet.MainView = this.gridviewozet;
            this.gridcontrolozet.Name = "gridcontrolozet";
            this.gridcontrolozet.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridviewozet });
            // 
            // gridviewozet
            // 
            this.gridviewozet.GridControl = this.gridcontrolozet;
            this.gridviewozet.Name = "gridviewozet";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.gridcontroldetay);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Text = "Detay";
            // 
            // gridcontroldetay
            // 
            this.gridcontroldetay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridcontroldetay.MainView = this.gridviewdetay;
            this.gridcontroldetay.Name = "gridcontroldetay";
            this.gridcontroldetay.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridviewdetay });
            // 
            // gridviewdetay
            // 
            this.gridviewdetay.GridControl = this.gridcontroldetay;
            this.gridviewdetay.Name = "gridviewdetay";
            // 
            // Root
            // 
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItem1, this.layoutControlItem2 });
            this.Root.Name = "Root";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.groupControl1;
            this.layoutControlItem1.Name = "layoutControlItem1";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.groupControl2;
            this.layoutControlItem2.Name = "layoutControlItem2";
            // 
            // frm_118_tcmbizlemeaylik
            // 
            this.ClientSize = new System.Drawing.Size(1200, 700);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.dockozet);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Name = "frm_118_tcmbizlemeaylik";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "TCMB İzleme Aylık";
            this.Load += new System.EventHandler(this.frm_118_tcmbizlemeaylik_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
