namespace BririLix.UserControl
{
    partial class UC_ReportExcel
    {
        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition1 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition1 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition2 = new DevExpress.XtraLayout.RowDefinition();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.btnListele = new DevExpress.XtraBars.BarButtonItem();
            this.btnDesigner = new DevExpress.XtraBars.BarButtonItem();
            this.spreadsheetCommandBarFilter = new DevExpress.XtraBars.BarButtonItem();
            this.spreadsheetCommandBarFilterClear = new DevExpress.XtraBars.BarButtonItem();
            this.spreadsheetCommandBarButtonFreezePanes = new DevExpress.XtraBars.BarButtonItem();
            this.spreadsheetCommandBarButtonUnFreeze = new DevExpress.XtraBars.BarButtonItem();
            this.btnSayfaAyariKaydet = new DevExpress.XtraBars.BarButtonItem();
            this.lblTimeElapsed = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.groupControlInput = new DevExpress.XtraEditors.GroupControl();
            this.spreadsheetControl1 = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemInput = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSpreadsheet = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnListele,
            this.btnDesigner,
            this.spreadsheetCommandBarFilter,
            this.spreadsheetCommandBarFilterClear,
            this.spreadsheetCommandBarButtonFreezePanes,
            this.spreadsheetCommandBarButtonUnFreeze,
            this.btnSayfaAyariKaydet,
            this.lblTimeElapsed});
            this.barManager1.MainMenu = this.bar1;
            this.barManager1.MaxItemId = 8;
            // 
            // bar1
            // 
            this.bar1.BarName = "Main menu";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnListele),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDesigner),
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarFilter),
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarFilterClear),
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonFreezePanes),
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonUnFreeze),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSayfaAyariKaydet),
            new DevExpress.XtraBars.LinkPersistInfo(this.lblTimeElapsed)});
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Main menu";
            // 
            // btnListele
            // 
            this.btnListele.Caption = "Listele";
            this.btnListele.Id = 0;
            this.btnListele.Name = "btnListele";
            this.btnListele.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnListele_ItemClick);
            // 
            // btnDesigner
            // 
            this.btnDesigner.Caption = "Form Tasarla";
            this.btnDesigner.Id = 1;
            this.btnDesigner.Name = "btnDesigner";
            this.btnDesigner.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDesigner_ItemClick);
            // 
            // spreadsheetCommandBarFilter
            // 
            this.spreadsheetCommandBarFilter.Caption = "Filtre";
            this.spreadsheetCommandBarFilter.Id = 2;
            this.spreadsheetCommandBarFilter.Name = "spreadsheetCommandBarFilter";
            this.spreadsheetCommandBarFilter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.spreadsheetCommandBarFilter_ItemClick);
            // 
            // spreadsheetCommandBarFilterClear
            // 
            this.spreadsheetCommandBarFilterClear.Caption = "Filtreyi Temizle";
            this.spreadsheetCommandBarFilterClear.Id = 3;
            this.spreadsheetCommandBarFilterClear.Name = "spreadsheetCommandBarFilterClear";
            this.spreadsheetCommandBarFilterClear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.spreadsheetCommandBarFilterClear_ItemClick);
            // 
            // spreadsheetCommandBarButtonFreezePanes
            // 
            this.spreadsheetCommandBarButtonFreezePanes.Caption = "Bölmeleri Dondur";
            this.spreadsheetCommandBarButtonFreezePanes.Id = 4;
            this.spreadsheetCommandBarButtonFreezePanes.Name = "spreadsheetCommandBarButtonFreezePanes";
            this.spreadsheetCommandBarButtonFreezePanes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.spreadsheetCommandBarButtonFreezePanes_ItemClick);
            // 
            // spreadsheetCommandBarButtonUnFreeze
            // 
            this.spreadsheetCommandBarButtonUnFreeze.Caption = "Dondurmayı Kaldır";
            this.spreadsheetCommandBarButtonUnFreeze.Id = 5;
            this.spreadsheetCommandBarButtonUnFreeze.Name = "spreadsheetCommandBarButtonUnFreeze";
            this.spreadsheetCommandBarButtonUnFreeze.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.spreadsheetCommandBarButtonUnFreeze_ItemClick);
            // 
            // btnSayfaAyariKaydet
            // 
            this.btnSayfaAyariKaydet.Caption = "Sayfa Ayarını Kaydet";
            this.btnSayfaAyariKaydet.Id = 6;
            this.btnSayfaAyariKaydet.Name = "btnSayfaAyariKaydet";
            this.btnSayfaAyariKaydet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSayfaAyariKaydet_ItemClick);
            // 
            // lblTimeElapsed
            // 
            this.lblTimeElapsed.Id = 7;
            this.lblTimeElapsed.Name = "lblTimeElapsed";
            // 
            // groupControlInput
            // 
            this.groupControlInput.Location = new System.Drawing.Point(12, 12);
            this.groupControlInput.Name = "groupControlInput";
            this.groupControlInput.Size = new System.Drawing.Size(776, 96);
            this.groupControlInput.TabIndex = 0;
            this.groupControlInput.Text = "Filtre";
            // 
            // spreadsheetControl1
            // 
            this.spreadsheetControl1.Location = new System.Drawing.Point(12, 112);
            this.spreadsheetControl1.Name = "spreadsheetControl1";
            this.spreadsheetControl1.Size = new System.Drawing.Size(776, 326);
            this.spreadsheetControl1.TabIndex = 1;
            // 
            // Root
            // 
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemInput,
            this.layoutControlItemSpreadsheet});
            this.Root.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.Root.Name = "Root";
            columnDefinition1.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition1.Width = 100D;
            this.Root.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition1});
            rowDefinition1.Height = 100D;
            rowDefinition1.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition2.Height = 100D;
            rowDefinition2.SizeType = System.Windows.Forms.SizeType.Percent;
            this.Root.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition1,
            rowDefinition2});
            this.Root.Size = new System.Drawing.Size(800, 450);
            this.Root.TextVisible = false;
            // 
            // layoutControlItemInput
            // 
            this.layoutControlItemInput.Control = this.groupControlInput;
            this.layoutControlItemInput.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemInput.Name = "layoutControlItemInput";
            this.layoutControlItemInput.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemInput.TextVisible = false;
            // 
            // layoutControlItemSpreadsheet
            // 
            this.layoutControlItemSpreadsheet.Control = this.spreadsheetControl1;
            this.layoutControlItemSpreadsheet.Location = new System.Drawing.Point(0, 100);
            this.layoutControlItemSpreadsheet.Name = "layoutControlItemSpreadsheet";
            this.layoutControlItemSpreadsheet.OptionsTableLayoutItem.RowIndex = 1;
            this.layoutControlItemSpreadsheet.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemSpreadsheet.TextVisible = false;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.groupControlInput);
            this.layoutControl1.Controls.Add(this.spreadsheetControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.TabIndex = 0;
            // 
            // UC_ReportExcel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "UC_ReportExcel";
            this.Size = new System.Drawing.Size(800, 480);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem btnListele;
        private DevExpress.XtraBars.BarButtonItem btnDesigner;
        private DevExpress.XtraBars.BarButtonItem spreadsheetCommandBarFilter;
        private DevExpress.XtraBars.BarButtonItem spreadsheetCommandBarFilterClear;
        private DevExpress.XtraBars.BarButtonItem spreadsheetCommandBarButtonFreezePanes;
        private DevExpress.XtraBars.BarButtonItem spreadsheetCommandBarButtonUnFreeze;
        private DevExpress.XtraBars.BarButtonItem btnSayfaAyariKaydet;
        private DevExpress.XtraBars.BarStaticItem lblTimeElapsed;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.GroupControl groupControlInput;
        private DevExpress.XtraSpreadsheet.SpreadsheetControl spreadsheetControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInput;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSpreadsheet;
    }
}
