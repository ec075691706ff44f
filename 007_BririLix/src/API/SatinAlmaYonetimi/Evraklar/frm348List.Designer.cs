namespace BririLix.API.SatinAlmaYonetimi.Evraklar
{
    partial class frm348List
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm348List));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnEdmSession = new DevExpress.XtraBars.BarButtonItem();
            this.btnFaturaGöster = new DevExpress.XtraBars.BarButtonItem();
            this.btnPdfIndir = new DevExpress.XtraBars.BarButtonItem();
            this.btnKabul = new DevExpress.XtraBars.BarButtonItem();
            this.btnIptal = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.dtEndDate = new BririLix.UserControl.UC_DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.dtStartDate = new BririLix.UserControl.UC_DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gridLookUp = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlInvoices = new DevExpress.XtraGrid.GridControl();
            this.gridViewInvoices = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.imageCollection = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInvoices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInvoices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.ribbon.SearchEditItem,
            this.btnRefresh,
            this.barButtonItem1,
            this.btnEdmSession,
            this.btnFaturaGöster,
            this.btnPdfIndir,
            this.btnKabul,
            this.btnIptal});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ribbon.MaxItemId = 8;
            this.ribbon.Name = "ribbon";
            this.ribbon.OptionsMenuMinWidth = 495;
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.Size = new System.Drawing.Size(1116, 231);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Caption = "Listele";
            this.btnRefresh.Id = 1;
            this.btnRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnRefresh.ImageOptions.SvgImage")));
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefresh_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 2;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // btnEdmSession
            // 
            this.btnEdmSession.Caption = "barButtonItem2";
            this.btnEdmSession.Id = 3;
            this.btnEdmSession.Name = "btnEdmSession";
            // 
            // btnFaturaGöster
            // 
            this.btnFaturaGöster.Caption = "Fatura Görüntüle";
            this.btnFaturaGöster.Id = 4;
            this.btnFaturaGöster.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnFaturaGöster.ImageOptions.SvgImage")));
            this.btnFaturaGöster.Name = "btnFaturaGöster";
            this.btnFaturaGöster.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnFaturaGöster.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFaturaGöster_ItemClick);
            // 
            // btnPdfIndir
            // 
            this.btnPdfIndir.Caption = "Pdf İndir";
            this.btnPdfIndir.Id = 5;
            this.btnPdfIndir.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnPdfIndir.ImageOptions.SvgImage")));
            this.btnPdfIndir.Name = "btnPdfIndir";
            this.btnPdfIndir.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnPdfIndir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPdfIndir_ItemClick);
            // 
            // btnKabul
            // 
            this.btnKabul.Caption = "Kabul Et";
            this.btnKabul.Enabled = false;
            this.btnKabul.Id = 6;
            this.btnKabul.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnKabul.ImageOptions.Image")));
            this.btnKabul.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnKabul.ImageOptions.LargeImage")));
            this.btnKabul.Name = "btnKabul";
            this.btnKabul.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnKabul_ItemClick);
            // 
            // btnIptal
            // 
            this.btnIptal.Caption = "Reddet";
            this.btnIptal.Enabled = false;
            this.btnIptal.Id = 7;
            this.btnIptal.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnIptal.ImageOptions.Image")));
            this.btnIptal.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnIptal.ImageOptions.LargeImage")));
            this.btnIptal.Name = "btnIptal";
            this.btnIptal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnIptal_ItemClick);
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
            this.ribbonPageGroup1.ItemLinks.Add(this.btnRefresh);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnFaturaGöster);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnPdfIndir);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "İşlemler";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnKabul);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnIptal);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Kabul/Red İşlemleri";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 713);
            this.ribbonStatusBar.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1116, 36);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.dtEndDate);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.dtStartDate);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.gridLookUp);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 231);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1116, 146);
            this.panelControl1.TabIndex = 2;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(18, 112);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(69, 19);
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Text = "Son Tarih";
            // 
            // dtEndDate
            // 
            this.dtEndDate.EditValue = null;
            this.dtEndDate.Location = new System.Drawing.Point(114, 107);
            this.dtEndDate.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.dtEndDate.MenuManager = this.ribbon;
            this.dtEndDate.Name = "dtEndDate";
            this.dtEndDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtEndDate.Properties.Appearance.Options.UseFont = true;
            this.dtEndDate.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.dtEndDate.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.dtEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtEndDate.Properties.DisplayFormat.FormatString = "dd.MM.yyyy";
            this.dtEndDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtEndDate.Properties.Mask.EditMask = "dd.MM.yyyy";
            this.dtEndDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtEndDate.Size = new System.Drawing.Size(150, 28);
            this.dtEndDate.TabIndex = 4;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(18, 74);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 19);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "İlk Tarih";
            // 
            // dtStartDate
            // 
            this.dtStartDate.EditValue = null;
            this.dtStartDate.Location = new System.Drawing.Point(114, 69);
            this.dtStartDate.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.dtStartDate.MenuManager = this.ribbon;
            this.dtStartDate.Name = "dtStartDate";
            this.dtStartDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtStartDate.Properties.Appearance.Options.UseFont = true;
            this.dtStartDate.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.dtStartDate.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.dtStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtStartDate.Properties.DisplayFormat.FormatString = "dd.MM.yyyy";
            this.dtStartDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtStartDate.Properties.Mask.EditMask = "dd.MM.yyyy";
            this.dtStartDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtStartDate.Size = new System.Drawing.Size(150, 28);
            this.dtStartDate.TabIndex = 2;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(18, 33);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(40, 19);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Firma";
            // 
            // gridLookUp
            // 
            this.gridLookUp.Location = new System.Drawing.Point(114, 30);
            this.gridLookUp.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gridLookUp.MenuManager = this.ribbon;
            this.gridLookUp.Name = "gridLookUp";
            this.gridLookUp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gridLookUp.Properties.PopupView = this.gridLookUpEdit1View;
            this.gridLookUp.Size = new System.Drawing.Size(505, 26);
            this.gridLookUp.TabIndex = 0;
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.DetailHeight = 512;
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // gridControlInvoices
            // 
            this.gridControlInvoices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlInvoices.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gridControlInvoices.Location = new System.Drawing.Point(0, 377);
            this.gridControlInvoices.MainView = this.gridViewInvoices;
            this.gridControlInvoices.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gridControlInvoices.MenuManager = this.ribbon;
            this.gridControlInvoices.Name = "gridControlInvoices";
            this.gridControlInvoices.Size = new System.Drawing.Size(1116, 336);
            this.gridControlInvoices.TabIndex = 5;
            this.gridControlInvoices.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewInvoices});
            // 
            // gridViewInvoices
            // 
            this.gridViewInvoices.DetailHeight = 512;
            this.gridViewInvoices.GridControl = this.gridControlInvoices;
            this.gridViewInvoices.Name = "gridViewInvoices";
            this.gridViewInvoices.OptionsView.ColumnAutoWidth = false;
            this.gridViewInvoices.OptionsView.ShowAutoFilterRow = true;
            this.gridViewInvoices.OptionsView.ShowFooter = true;
            this.gridViewInvoices.OptionsView.ShowGroupPanel = false;
            this.gridViewInvoices.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView1_RowCellStyle);
            this.gridViewInvoices.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gridViewInvoices_CustomRowCellEdit);
            this.gridViewInvoices.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewInvoices_FocusedRowChanged);
            // 
            // imageCollection
            // 
            this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection.ImageStream")));
            this.imageCollection.InsertImage(global::BririLix.Properties.Resources.exporttopdf_16x16, "exporttopdf_16x16", typeof(global::BririLix.Properties.Resources), 0);
            this.imageCollection.Images.SetKeyName(0, "exporttopdf_16x16");
            // 
            // frm348List
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1116, 749);
            this.Controls.Add(this.gridControlInvoices);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "frm348List";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frm348List";
            this.Load += new System.EventHandler(this.frm348List_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInvoices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInvoices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.GridLookUpEdit gridLookUp;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraBars.BarButtonItem btnRefresh;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private BririLix.UserControl.UC_DateEdit dtEndDate;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private BririLix.UserControl.UC_DateEdit dtStartDate;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraGrid.GridControl gridControlInvoices;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewInvoices;
        private DevExpress.XtraBars.BarButtonItem btnEdmSession;
        private DevExpress.XtraBars.BarButtonItem btnFaturaGöster;
        private DevExpress.XtraBars.BarButtonItem btnPdfIndir;
        private DevExpress.XtraBars.BarButtonItem btnKabul;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.Utils.ImageCollection imageCollection;
        private DevExpress.XtraBars.BarButtonItem btnIptal;
    }
}
