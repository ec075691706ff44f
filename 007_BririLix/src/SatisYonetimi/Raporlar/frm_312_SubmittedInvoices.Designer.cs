using BririLix.UserControl;

namespace BririLix.SatisYonetimi.Raporlar
{
    partial class frm_312_SubmittedInvoices
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_312_SubmittedInvoices));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.bntRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.btnShowInvoice = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.btneslesenxls = new DevExpress.XtraBars.BarButtonItem();
            this.btneslesmeyenxls = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.groupControl = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.dtEndDate = new BririLix.UserControl.UC_DateEdit();
            this.dtStartDate = new BririLix.UserControl.UC_DateEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemStartDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemEndDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.tabPane1 = new DevExpress.XtraBars.Navigation.TabPane();
            this.pageeslesen = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridControlEslesenler = new DevExpress.XtraGrid.GridControl();
            this.gridViewEslesenler = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pageeslesmeyenler = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridControlEslesmeyenler = new DevExpress.XtraGrid.GridControl();
            this.gridViewEslesmeyenler = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).BeginInit();
            this.groupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemStartDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEndDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPane1)).BeginInit();
            this.tabPane1.SuspendLayout();
            this.pageeslesen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEslesenler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewEslesenler)).BeginInit();
            this.pageeslesmeyenler.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEslesmeyenler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewEslesmeyenler)).BeginInit();
            this.SuspendLayout();
            //
            // ribbon
            //
            this.ribbon.AllowMinimizeRibbon = false;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.ribbon.SearchEditItem,
            this.bntRefresh,
            this.btnShowInvoice,
            this.barButtonItem3,
            this.btneslesenxls,
            this.btneslesmeyenxls});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ribbon.MaxItemId = 6;
            this.ribbon.Name = "ribbon";
            this.ribbon.OptionsMenuMinWidth = 495;
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ribbon.ShowQatLocationSelector = false;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(867, 193);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            //
            // bntRefresh
            //
            this.bntRefresh.Caption = "Listele";
            this.bntRefresh.Id = 1;
            this.bntRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bntRefresh.ImageOptions.SvgImage")));
            this.bntRefresh.Name = "bntRefresh";
            this.bntRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bntRefresh_ItemClick);
            //
            // btnShowInvoice
            //
            this.btnShowInvoice.Caption = "Fatura Göster";
            this.btnShowInvoice.Id = 2;
            this.btnShowInvoice.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnShowInvoice.ImageOptions.SvgImage")));
            this.btnShowInvoice.Name = "btnShowInvoice";
            this.btnShowInvoice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShowInvoice_ItemClick);
            //
            // barButtonItem3
            //
            this.barButtonItem3.Caption = "barButtonItem3";
            this.barButtonItem3.Id = 3;
            this.barButtonItem3.Name = "barButtonItem3";
            //
            // btneslesenxls
            //
            this.btneslesenxls.Caption = "GIB Fatura Listesi Aktar";
            this.btneslesenxls.Id = 4;
            this.btneslesenxls.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btneslesenxls.ImageOptions.SvgImage")));
            this.btneslesenxls.Name = "btneslesenxls";
            this.btneslesenxls.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btneslesenxls_ItemClick);
            //
            // btneslesmeyenxls
            //
            this.btneslesmeyenxls.Caption = "Eşleşmeyen Fatura Listesini Aktar";
            this.btneslesmeyenxls.Id = 5;
            this.btneslesmeyenxls.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btneslesmeyenxls.ImageOptions.SvgImage")));
            this.btneslesmeyenxls.Name = "btneslesmeyenxls";
            this.btneslesmeyenxls.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btneslesmeyenxls_ItemClick);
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
            this.ribbonPageGroup1.ItemLinks.Add(this.bntRefresh);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnShowInvoice);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "İşlemler";
            //
            // ribbonPageGroup2
            //
            this.ribbonPageGroup2.ItemLinks.Add(this.btneslesenxls);
            this.ribbonPageGroup2.ItemLinks.Add(this.btneslesmeyenxls);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Aktarım";
            //
            // ribbonStatusBar
            //
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 807);
            this.ribbonStatusBar.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(867, 36);
            //
            // groupControl
            //
            this.groupControl.Controls.Add(this.layoutControl1);
            this.groupControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl.Location = new System.Drawing.Point(0, 193);
            this.groupControl.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupControl.Name = "groupControl";
            this.groupControl.ShowCaption = false;
            this.groupControl.Size = new System.Drawing.Size(867, 69);
            this.groupControl.TabIndex = 4;
            this.groupControl.Text = "groupControl1";
            //
            // layoutControl1
            //
            this.layoutControl1.Controls.Add(this.dtEndDate);
            this.layoutControl1.Controls.Add(this.dtStartDate);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(2, 2);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(863, 65);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            //
            // dtEndDate
            //
            this.dtEndDate.EditValue = null;
            this.dtEndDate.Location = new System.Drawing.Point(194, 29);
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
            this.dtEndDate.Size = new System.Drawing.Size(182, 28);
            this.dtEndDate.StyleController = this.layoutControl1;
            this.dtEndDate.TabIndex = 5;
            this.dtEndDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtEndDate_KeyDown);
            //
            // dtStartDate
            //
            this.dtStartDate.EditValue = null;
            this.dtStartDate.Location = new System.Drawing.Point(6, 29);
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
            this.dtStartDate.Size = new System.Drawing.Size(182, 28);
            this.dtStartDate.StyleController = this.layoutControl1;
            this.dtStartDate.TabIndex = 4;
            this.dtStartDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtStartDate_KeyDown);
            //
            // Root
            //
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemStartDate,
            this.emptySpaceItem1,
            this.layoutItemEndDate,
            this.emptySpaceItem2});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 2, 2);
            this.Root.Size = new System.Drawing.Size(837, 72);
            this.Root.TextVisible = false;
            //
            // layoutItemStartDate
            //
            this.layoutItemStartDate.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutItemStartDate.AppearanceItemCaption.Options.UseFont = true;
            this.layoutItemStartDate.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutItemStartDate.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutItemStartDate.Control = this.dtStartDate;
            this.layoutItemStartDate.Location = new System.Drawing.Point(0, 0);
            this.layoutItemStartDate.MaxSize = new System.Drawing.Size(188, 58);
            this.layoutItemStartDate.MinSize = new System.Drawing.Size(188, 58);
            this.layoutItemStartDate.Name = "layoutItemStartDate";
            this.layoutItemStartDate.Size = new System.Drawing.Size(188, 58);
            this.layoutItemStartDate.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutItemStartDate.Text = "Başlangıç Tarihi";
            this.layoutItemStartDate.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutItemStartDate.TextSize = new System.Drawing.Size(135, 21);
            //
            // emptySpaceItem1
            //
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 58);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(831, 10);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            //
            // layoutItemEndDate
            //
            this.layoutItemEndDate.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutItemEndDate.AppearanceItemCaption.Options.UseFont = true;
            this.layoutItemEndDate.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutItemEndDate.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutItemEndDate.Control = this.dtEndDate;
            this.layoutItemEndDate.Location = new System.Drawing.Point(188, 0);
            this.layoutItemEndDate.MaxSize = new System.Drawing.Size(188, 58);
            this.layoutItemEndDate.MinSize = new System.Drawing.Size(188, 58);
            this.layoutItemEndDate.Name = "layoutItemEndDate";
            this.layoutItemEndDate.Size = new System.Drawing.Size(188, 58);
            this.layoutItemEndDate.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutItemEndDate.Text = "Bitiş Tarihi";
            this.layoutItemEndDate.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutItemEndDate.TextSize = new System.Drawing.Size(135, 21);
            //
            // emptySpaceItem2
            //
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(376, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(455, 58);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            //
            // tabPane1
            //
            this.tabPane1.Controls.Add(this.pageeslesen);
            this.tabPane1.Controls.Add(this.pageeslesmeyenler);
            this.tabPane1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPane1.Location = new System.Drawing.Point(0, 262);
            this.tabPane1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tabPane1.Name = "tabPane1";
            this.tabPane1.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.pageeslesen,
            this.pageeslesmeyenler});
            this.tabPane1.RegularSize = new System.Drawing.Size(867, 545);
            this.tabPane1.SelectedPage = this.pageeslesen;
            this.tabPane1.Size = new System.Drawing.Size(867, 545);
            this.tabPane1.TabIndex = 5;
            this.tabPane1.Text = "tabPane1";
            //
            // pageeslesen
            //
            this.pageeslesen.Caption = "GIB Fatura Listesi";
            this.pageeslesen.Controls.Add(this.gridControlEslesenler);
            this.pageeslesen.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.pageeslesen.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pageeslesen.Name = "pageeslesen";
            this.pageeslesen.Size = new System.Drawing.Size(867, 502);
            //
            // gridControlEslesenler
            //
            this.gridControlEslesenler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlEslesenler.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gridControlEslesenler.Location = new System.Drawing.Point(0, 0);
            this.gridControlEslesenler.MainView = this.gridViewEslesenler;
            this.gridControlEslesenler.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gridControlEslesenler.MenuManager = this.ribbon;
            this.gridControlEslesenler.Name = "gridControlEslesenler";
            this.gridControlEslesenler.Size = new System.Drawing.Size(867, 502);
            this.gridControlEslesenler.TabIndex = 0;
            this.gridControlEslesenler.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewEslesenler});
            //
            // gridViewEslesenler
            //
            this.gridViewEslesenler.DetailHeight = 512;
            this.gridViewEslesenler.GridControl = this.gridControlEslesenler;
            this.gridViewEslesenler.Name = "gridViewEslesenler";
            this.gridViewEslesenler.OptionsBehavior.Editable = false;
            this.gridViewEslesenler.OptionsView.ColumnAutoWidth = false;
            this.gridViewEslesenler.OptionsView.ShowAutoFilterRow = true;
            this.gridViewEslesenler.OptionsView.ShowFooter = true;
            this.gridViewEslesenler.OptionsView.ShowGroupPanel = false;
            this.gridViewEslesenler.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewEslesenler_RowCellStyle);
            //
            // pageeslesmeyenler
            //
            this.pageeslesmeyenler.Caption = "GIB Eşleşmeyen Fatura Listesi";
            this.pageeslesmeyenler.Controls.Add(this.gridControlEslesmeyenler);
            this.pageeslesmeyenler.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pageeslesmeyenler.Name = "pageeslesmeyenler";
            this.pageeslesmeyenler.Size = new System.Drawing.Size(867, 505);
            //
            // gridControlEslesmeyenler
            //
            this.gridControlEslesmeyenler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlEslesmeyenler.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gridControlEslesmeyenler.Location = new System.Drawing.Point(0, 0);
            this.gridControlEslesmeyenler.MainView = this.gridViewEslesmeyenler;
            this.gridControlEslesmeyenler.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gridControlEslesmeyenler.MenuManager = this.ribbon;
            this.gridControlEslesmeyenler.Name = "gridControlEslesmeyenler";
            this.gridControlEslesmeyenler.Size = new System.Drawing.Size(867, 505);
            this.gridControlEslesmeyenler.TabIndex = 1;
            this.gridControlEslesmeyenler.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewEslesmeyenler});
            //
            // gridViewEslesmeyenler
            //
            this.gridViewEslesmeyenler.DetailHeight = 512;
            this.gridViewEslesmeyenler.GridControl = this.gridControlEslesmeyenler;
            this.gridViewEslesmeyenler.Name = "gridViewEslesmeyenler";
            this.gridViewEslesmeyenler.OptionsBehavior.Editable = false;
            this.gridViewEslesmeyenler.OptionsView.ColumnAutoWidth = false;
            this.gridViewEslesmeyenler.OptionsView.ShowAutoFilterRow = true;
            this.gridViewEslesmeyenler.OptionsView.ShowFooter = true;
            this.gridViewEslesmeyenler.OptionsView.ShowGroupPanel = false;
            this.gridViewEslesmeyenler.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewEslesmeyenler_RowCellStyle);
            //
            // frm_312_SubmittedInvoices
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(867, 843);
            this.Controls.Add(this.tabPane1);
            this.Controls.Add(this.groupControl);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "frm_312_SubmittedInvoices";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frm_312_SubmittedInvoices";
            this.Load += new System.EventHandler(this.frm_312_SubmittedInvoices_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).EndInit();
            this.groupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemStartDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEndDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPane1)).EndInit();
            this.tabPane1.ResumeLayout(false);
            this.pageeslesen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEslesenler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewEslesenler)).EndInit();
            this.pageeslesmeyenler.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEslesmeyenler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewEslesmeyenler)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem bntRefresh;
        private DevExpress.XtraEditors.GroupControl groupControl;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private UC_DateEdit dtEndDate;
        private UC_DateEdit dtStartDate;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemStartDate;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemEndDate;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraBars.BarButtonItem btnShowInvoice;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem btneslesenxls;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.Navigation.TabPane tabPane1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage pageeslesen;
        private DevExpress.XtraGrid.GridControl gridControlEslesenler;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewEslesenler;
        private DevExpress.XtraBars.Navigation.TabNavigationPage pageeslesmeyenler;
        private DevExpress.XtraGrid.GridControl gridControlEslesmeyenler;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewEslesmeyenler;
        private DevExpress.XtraBars.BarButtonItem btneslesmeyenxls;
    }
}
