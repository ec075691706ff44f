namespace BririLix.Entegrasyon
{
    partial class frm_314_MarketPlaceOrders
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
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnGetOrders = new DevExpress.XtraBars.BarButtonItem();
            this.btnDesign = new DevExpress.XtraBars.BarButtonItem();
            this.btnPDF = new DevExpress.XtraBars.BarButtonItem();
            this.btnDeliveredOrders = new DevExpress.XtraBars.BarButtonItem();
            this.btnSiparis = new DevExpress.XtraBars.BarButtonItem();
            this.btnSiparisAktar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.gridLookUpOrder = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpOrder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.ribbon.SearchEditItem,
            this.btnGetOrders,
            this.btnDesign,
            this.btnPDF,
            this.btnDeliveredOrders,
            this.btnSiparis,
            this.btnSiparisAktar,
            this.barButtonItem1,
            this.barButtonItem2,
            this.barButtonItem3});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ribbon.MaxItemId = 10;
            this.ribbon.Name = "ribbon";
            this.ribbon.OptionsMenuMinWidth = 385;
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.Size = new System.Drawing.Size(881, 193);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Click += new System.EventHandler(this.ribbon_Click);
            // 
            // btnGetOrders
            // 
            this.btnGetOrders.Caption = "barButtonItem1";
            this.btnGetOrders.Id = 1;
            this.btnGetOrders.Name = "btnGetOrders";
            this.btnGetOrders.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGetOrders_ItemClick);
            // 
            // btnDesign
            // 
            this.btnDesign.Caption = "Tasarla";
            this.btnDesign.Id = 2;
            this.btnDesign.Name = "btnDesign";
            this.btnDesign.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDesign_ItemClick);
            // 
            // btnPDF
            // 
            this.btnPDF.Caption = "barButtonItem1";
            this.btnPDF.Id = 3;
            this.btnPDF.Name = "btnPDF";
            this.btnPDF.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPDF_ItemClick);
            // 
            // btnDeliveredOrders
            // 
            this.btnDeliveredOrders.Caption = "barButtonItem1";
            this.btnDeliveredOrders.Id = 4;
            this.btnDeliveredOrders.Name = "btnDeliveredOrders";
            this.btnDeliveredOrders.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDeliveredOrders_ItemClick);
            // 
            // btnSiparis
            // 
            this.btnSiparis.Caption = "Sipariş";
            this.btnSiparis.Id = 5;
            this.btnSiparis.Name = "btnSiparis";
            this.btnSiparis.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSiparis_ItemClick);
            // 
            // btnSiparisAktar
            // 
            this.btnSiparisAktar.Caption = "Sipariş Aktar";
            this.btnSiparisAktar.Id = 6;
            this.btnSiparisAktar.Name = "btnSiparisAktar";
            this.btnSiparisAktar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSiparisAktar_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 7;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Kategori Sec";
            this.barButtonItem2.Id = 8;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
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
            this.ribbonPageGroup1.ItemLinks.Add(this.btnGetOrders);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnDesign);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnPDF);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnDeliveredOrders);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnSiparis);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnSiparisAktar);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItem1);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "ribbonPageGroup1";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.barButtonItem2);
            this.ribbonPageGroup2.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 658);
            this.ribbonStatusBar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(881, 30);
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControl1.Location = new System.Drawing.Point(0, 193);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControl1.MenuManager = this.ribbon;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(881, 465);
            this.gridControl1.TabIndex = 2;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.DetailHeight = 431;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // gridLookUpOrder
            // 
            this.gridLookUpOrder.Location = new System.Drawing.Point(456, 124);
            this.gridLookUpOrder.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridLookUpOrder.MenuManager = this.ribbon;
            this.gridLookUpOrder.Name = "gridLookUpOrder";
            this.gridLookUpOrder.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gridLookUpOrder.Properties.PopupView = this.gridLookUpEdit1View;
            this.gridLookUpOrder.Size = new System.Drawing.Size(188, 22);
            this.gridLookUpOrder.TabIndex = 5;
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.DetailHeight = 431;
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "Marka Aktar";
            this.barButtonItem3.Id = 9;
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem3_ItemClick);
            // 
            // frm_314_MarketPlaceOrders
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(881, 688);
            this.Controls.Add(this.gridLookUpOrder);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frm_314_MarketPlaceOrders";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frm_314_MarketPlaceOrders";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_314_MarketPlaceOrders_FormClosed);
            this.Load += new System.EventHandler(this.frm_314_MarketPlaceOrders_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpOrder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraBars.BarButtonItem btnGetOrders;
        private DevExpress.XtraBars.BarButtonItem btnDesign;
        private DevExpress.XtraBars.BarButtonItem btnPDF;
        private System.Windows.Forms.Timer timer1;
        private DevExpress.XtraBars.BarButtonItem btnDeliveredOrders;
        private System.Windows.Forms.Timer timer2;
        private DevExpress.XtraBars.BarButtonItem btnSiparis;
        private DevExpress.XtraBars.BarButtonItem btnSiparisAktar;
        private DevExpress.XtraEditors.GridLookUpEdit gridLookUpOrder;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
    }
}
