namespace BririLix.TMS.Evraklar
{
    partial class frm_272_List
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_272_List));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.btnOrderList = new DevExpress.XtraBars.BarButtonItem();
            this.btnInvoicePdf = new DevExpress.XtraBars.BarButtonItem();
            this.btnFaturaGoster = new DevExpress.XtraBars.BarButtonItem();
            this.btnXls = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnxml = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.dtSonTarih = new BririLix.UserControl.UC_DateEdit();
            this.dtIlkTarih = new BririLix.UserControl.UC_DateEdit();
            this.gridControlInvoiceList = new DevExpress.XtraGrid.GridControl();
            this.gridViewInvoiceList = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtSonTarih.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSonTarih.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtIlkTarih.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtIlkTarih.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInvoiceList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInvoiceList)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.AllowMinimizeRibbon = false;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.ribbon.SearchEditItem,
            this.btnRefresh,
            this.btnOrderList,
            this.btnInvoicePdf,
            this.btnFaturaGoster,
            this.btnXls,
            this.barButtonItem1,
            this.btnxml});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.Margin = new System.Windows.Forms.Padding(4);
            this.ribbon.MaxItemId = 8;
            this.ribbon.Name = "ribbon";
            this.ribbon.OptionsMenuMinWidth = 495;
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(1086, 193);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Caption = "Fatura Listesi";
            this.btnRefresh.Id = 1;
            this.btnRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnRefresh.ImageOptions.SvgImage")));
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefresh_ItemClick);
            // 
            // btnOrderList
            // 
            this.btnOrderList.Caption = "Faturaya Çevir";
            this.btnOrderList.Id = 2;
            this.btnOrderList.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnOrderList.ImageOptions.SvgImage")));
            this.btnOrderList.Name = "btnOrderList";
            this.btnOrderList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOrderList_ItemClick);
            // 
            // btnInvoicePdf
            // 
            this.btnInvoicePdf.Caption = "Fatura Pdf";
            this.btnInvoicePdf.Id = 3;
            this.btnInvoicePdf.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnInvoicePdf.ImageOptions.SvgImage")));
            this.btnInvoicePdf.Name = "btnInvoicePdf";
            // 
            // btnFaturaGoster
            // 
            this.btnFaturaGoster.Caption = "Fatura Göster";
            this.btnFaturaGoster.Id = 4;
            this.btnFaturaGoster.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnFaturaGoster.ImageOptions.SvgImage")));
            this.btnFaturaGoster.Name = "btnFaturaGoster";
            this.btnFaturaGoster.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFaturaGoster_ItemClick);
            // 
            // btnXls
            // 
            this.btnXls.Caption = "Excele Aktar (.xls)";
            this.btnXls.Id = 5;
            this.btnXls.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnXls.ImageOptions.SvgImage")));
            this.btnXls.Name = "btnXls";
            this.btnXls.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnXls_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 6;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // btnxml
            // 
            this.btnxml.Caption = "XML İndir";
            this.btnxml.Id = 7;
            this.btnxml.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnxml.ImageOptions.SvgImage")));
            this.btnxml.Name = "btnxml";
            this.btnxml.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnxml_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnRefresh);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnFaturaGoster);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnOrderList);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnXls);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnxml);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItem1);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "İşlemler";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 683);
            this.ribbonStatusBar.Margin = new System.Windows.Forms.Padding(4);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1086, 36);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.dtSonTarih);
            this.panelControl1.Controls.Add(this.dtIlkTarih);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 193);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(4);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1086, 66);
            this.panelControl1.TabIndex = 3;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(286, 22);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(69, 19);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "Son Tarih";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(18, 22);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 19);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "İlk Tarih";
            // 
            // dtSonTarih
            // 
            this.dtSonTarih.EditValue = null;
            this.dtSonTarih.Location = new System.Drawing.Point(363, 18);
            this.dtSonTarih.Margin = new System.Windows.Forms.Padding(4);
            this.dtSonTarih.MenuManager = this.ribbon;
            this.dtSonTarih.Name = "dtSonTarih";
            this.dtSonTarih.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtSonTarih.Properties.Appearance.Options.UseFont = true;
            this.dtSonTarih.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.dtSonTarih.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.dtSonTarih.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtSonTarih.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtSonTarih.Properties.DisplayFormat.FormatString = "dd.MM.yyyy";
            this.dtSonTarih.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtSonTarih.Properties.Mask.EditMask = "dd.MM.yyyy";
            this.dtSonTarih.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtSonTarih.Size = new System.Drawing.Size(150, 28);
            this.dtSonTarih.TabIndex = 1;
            // 
            // dtIlkTarih
            // 
            this.dtIlkTarih.EditValue = null;
            this.dtIlkTarih.Location = new System.Drawing.Point(102, 18);
            this.dtIlkTarih.Margin = new System.Windows.Forms.Padding(4);
            this.dtIlkTarih.MenuManager = this.ribbon;
            this.dtIlkTarih.Name = "dtIlkTarih";
            this.dtIlkTarih.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtIlkTarih.Properties.Appearance.Options.UseFont = true;
            this.dtIlkTarih.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.dtIlkTarih.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.dtIlkTarih.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtIlkTarih.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtIlkTarih.Properties.DisplayFormat.FormatString = "dd.MM.yyyy";
            this.dtIlkTarih.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtIlkTarih.Properties.Mask.EditMask = "dd.MM.yyyy";
            this.dtIlkTarih.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtIlkTarih.Size = new System.Drawing.Size(150, 28);
            this.dtIlkTarih.TabIndex = 0;
            // 
            // gridControlInvoiceList
            // 
            this.gridControlInvoiceList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlInvoiceList.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridControlInvoiceList.Location = new System.Drawing.Point(0, 259);
            this.gridControlInvoiceList.MainView = this.gridViewInvoiceList;
            this.gridControlInvoiceList.Margin = new System.Windows.Forms.Padding(4);
            this.gridControlInvoiceList.MenuManager = this.ribbon;
            this.gridControlInvoiceList.Name = "gridControlInvoiceList";
            this.gridControlInvoiceList.Size = new System.Drawing.Size(1086, 424);
            this.gridControlInvoiceList.TabIndex = 4;
            this.gridControlInvoiceList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewInvoiceList});
            // 
            // gridViewInvoiceList
            // 
            this.gridViewInvoiceList.DetailHeight = 512;
            this.gridViewInvoiceList.FixedLineWidth = 3;
            this.gridViewInvoiceList.GridControl = this.gridControlInvoiceList;
            this.gridViewInvoiceList.Name = "gridViewInvoiceList";
            this.gridViewInvoiceList.OptionsBehavior.Editable = false;
            this.gridViewInvoiceList.OptionsView.ColumnAutoWidth = false;
            this.gridViewInvoiceList.OptionsView.ShowAutoFilterRow = true;
            this.gridViewInvoiceList.OptionsView.ShowFooter = true;
            this.gridViewInvoiceList.OptionsView.ShowGroupPanel = false;
            // 
            // frm_272_List
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1086, 719);
            this.Controls.Add(this.gridControlInvoiceList);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frm_272_List";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frm_272_List";
            this.Load += new System.EventHandler(this.frm_272_List_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtSonTarih.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSonTarih.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtIlkTarih.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtIlkTarih.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInvoiceList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInvoiceList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private BririLix.UserControl.UC_DateEdit dtSonTarih;
        private BririLix.UserControl.UC_DateEdit dtIlkTarih;
        private DevExpress.XtraBars.BarButtonItem btnRefresh;
        private DevExpress.XtraGrid.GridControl gridControlInvoiceList;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewInvoiceList;
        private DevExpress.XtraBars.BarButtonItem btnOrderList;
        private DevExpress.XtraBars.BarButtonItem btnInvoicePdf;
        private DevExpress.XtraBars.BarButtonItem btnFaturaGoster;
        private DevExpress.XtraBars.BarButtonItem btnXls;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem btnxml;
    }
}
