namespace BririLix.StokYonetimi.Kartlar
{
    partial class frm_427_UrunKartiSet
    {
        /// <summary>
        /// Designer part, which the first commit lacks: the controls and handlers the form's code uses,
        /// a wizard of one tab page a step under a header of step labels and a footer of buttons.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tabPageKategori = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageMarkaModel = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageUrunBilgisi = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageGorsel = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageSetUrunleri = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageOnizleme = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageSon = new DevExpress.XtraTab.XtraTabPage();
            this.gridLookUpMainCategory = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridViewLookUpMainCategory = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridLookUpSubNode1Category = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridViewLookUpSubNode1Category = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridLookUpSubNode2Category = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridViewLookUpSubNode2Category = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridLookUpStockBrand = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridViewLookUpStockBrand = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridLookUpStockModel = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridViewLookUpStockModel = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.txtPreviewParent = new DevExpress.XtraEditors.TextEdit();
            this.txtPreviewSub = new DevExpress.XtraEditors.TextEdit();
            this.txtPreviewLastSub = new DevExpress.XtraEditors.TextEdit();
            this.txtPreviewBrand = new DevExpress.XtraEditors.TextEdit();
            this.txtPreviewModel = new DevExpress.XtraEditors.TextEdit();
            this.txtPreviewStockName = new DevExpress.XtraEditors.TextEdit();
            this.txtPreviewCode = new DevExpress.XtraEditors.TextEdit();
            this.txtPreviewBarcode = new DevExpress.XtraEditors.TextEdit();
            this.memoMateryalBilgisi = new DevExpress.XtraEditors.MemoEdit();
            this.memoEdit2 = new DevExpress.XtraEditors.MemoEdit();
            this.pictureStockImage = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEditPreview = new DevExpress.XtraEditors.PictureEdit();
            this.gridControlSubStockList = new DevExpress.XtraGrid.GridControl();
            this.gridViewSubStockList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlSubStockListPreview = new DevExpress.XtraGrid.GridControl();
            this.gridViewSubStockListPreview = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnSetEkle = new DevExpress.XtraEditors.SimpleButton();
            this.btnProjeKartiGit = new DevExpress.XtraEditors.SimpleButton();
            this.panelControlHeader = new DevExpress.XtraEditors.PanelControl();
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblTab1 = new DevExpress.XtraEditors.LabelControl();
            this.lblTab2 = new DevExpress.XtraEditors.LabelControl();
            this.lblTab3 = new DevExpress.XtraEditors.LabelControl();
            this.lblTab4 = new DevExpress.XtraEditors.LabelControl();
            this.lblTab5 = new DevExpress.XtraEditors.LabelControl();
            this.lblTab6 = new DevExpress.XtraEditors.LabelControl();
            this.lblTabEnd = new DevExpress.XtraEditors.LabelControl();
            this.panelControlFooter = new DevExpress.XtraEditors.PanelControl();
            this.btnBack = new DevExpress.XtraEditors.SimpleButton();
            this.btnNext = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.dxValidationProvider = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpMainCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLookUpMainCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpSubNode1Category.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLookUpSubNode1Category)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpSubNode2Category.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLookUpSubNode2Category)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpStockBrand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLookUpStockBrand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpStockModel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLookUpStockModel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPreviewParent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPreviewSub.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPreviewLastSub.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPreviewBrand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPreviewModel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPreviewStockName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPreviewCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPreviewBarcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoMateryalBilgisi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureStockImage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditPreview.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSubStockList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSubStockList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSubStockListPreview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSubStockListPreview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlFooter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Name = "tabControl";
            this.tabControl.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { this.tabPageKategori, this.tabPageMarkaModel, this.tabPageUrunBilgisi, this.tabPageGorsel, this.tabPageSetUrunleri, this.tabPageOnizleme, this.tabPageSon });
            // 
            // tabPageKategori
            // 
            this.tabPageKategori.Name = "tabPageKategori";
            this.tabPageKategori.Text = "Kategori";
            this.tabPageKategori.Controls.Add(this.gridLookUpMainCategory);
            this.tabPageKategori.Controls.Add(this.gridLookUpSubNode1Category);
            this.tabPageKategori.Controls.Add(this.gridLookUpSubNode2Category);
            this.gridLookUpMainCategory.Name = "gridLookUpMainCategory";
            this.gridLookUpMainCategory.Location = new System.Drawing.Point(20, 20);
            this.gridLookUpMainCategory.Size = new System.Drawing.Size(600, 20);
            this.gridLookUpMainCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.gridLookUpMainCategory.Properties.PopupView = this.gridViewLookUpMainCategory;
            this.gridViewLookUpMainCategory.Name = "gridViewLookUpMainCategory";
            this.gridViewLookUpMainCategory.OptionsView.ShowAutoFilterRow = true;
            this.gridViewLookUpMainCategory.OptionsView.ShowGroupPanel = false;
            this.gridLookUpMainCategory.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.gridLookUpMainCategory_QueryPopUp);
            this.gridLookUpMainCategory.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.gridLookUpMainCategory_ButtonClick);
            this.gridLookUpMainCategory.EditValueChanged += new System.EventHandler(this.gridLookUpMainCategory_EditValueChanged);
            this.gridLookUpSubNode1Category.Name = "gridLookUpSubNode1Category";
            this.gridLookUpSubNode1Category.Location = new System.Drawing.Point(20, 50);
            this.gridLookUpSubNode1Category.Size = new System.Drawing.Size(600, 20);
            this.gridLookUpSubNode1Category.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.gridLookUpSubNode1Category.Properties.PopupView = this.gridViewLookUpSubNode1Category;
            this.gridViewLookUpSubNode1Category.Name = "gridViewLookUpSubNode1Category";
            this.gridViewLookUpSubNode1Category.OptionsView.ShowAutoFilterRow = true;
            this.gridViewLookUpSubNode1Category.OptionsView.ShowGroupPanel = false;
            this.gridLookUpSubNode1Category.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.gridLookUpSubNode1Category_QueryPopUp);
            this.gridLookUpSubNode1Category.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.gridLookUpSubNode1Category_ButtonClick);
            this.gridLookUpSubNode1Category.EditValueChanged += new System.EventHandler(this.gridLookUpSubNode1Category_EditValueChanged);
            this.gridLookUpSubNode2Category.Name = "gridLookUpSubNode2Category";
            this.gridLookUpSubNode2Category.Location = new System.Drawing.Point(20, 80);
            this.gridLookUpSubNode2Category.Size = new System.Drawing.Size(600, 20);
            this.gridLookUpSubNode2Category.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.gridLookUpSubNode2Category.Properties.PopupView = this.gridViewLookUpSubNode2Category;
            this.gridViewLookUpSubNode2Category.Name = "gridViewLookUpSubNode2Category";
            this.gridViewLookUpSubNode2Category.OptionsView.ShowAutoFilterRow = true;
            this.gridViewLookUpSubNode2Category.OptionsView.ShowGroupPanel = false;
            this.gridLookUpSubNode2Category.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.gridLookUpSubNode2Category_QueryPopUp);
            this.gridLookUpSubNode2Category.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.gridLookUpSubNode2Category_ButtonClick);
            this.gridLookUpSubNode2Category.EditValueChanged += new System.EventHandler(this.gridLookUpSubNode2Category_EditValueChanged);
            // 
            // tabPageMarkaModel
            // 
            this.tabPageMarkaModel.Name = "tabPageMarkaModel";
            this.tabPageMarkaModel.Text = "Marka / Model";
            this.tabPageMarkaModel.Controls.Add(this.gridLookUpStockBrand);
            this.tabPageMarkaModel.Controls.Add(this.gridLookUpStockModel);
            this.gridLookUpStockBrand.Name = "gridLookUpStockBrand";
            this.gridLookUpStockBrand.Location = new System.Drawing.Point(20, 20);
            this.gridLookUpStockBrand.Size = new System.Drawing.Size(600, 20);
            this.gridLookUpStockBrand.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.gridLookUpStockBrand.Properties.PopupView = this.gridViewLookUpStockBrand;
            this.gridViewLookUpStockBrand.Name = "gridViewLookUpStockBrand";
            this.gridViewLookUpStockBrand.OptionsView.ShowAutoFilterRow = true;
            this.gridViewLookUpStockBrand.OptionsView.ShowGroupPanel = false;
            this.gridLookUpStockBrand.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.gridLookUpStockBrand_QueryPopUp);
            this.gridLookUpStockBrand.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.gridLookUpStockBrand_ButtonClick);
            this.gridLookUpStockBrand.EditValueChanged += new System.EventHandler(this.gridLookUpStockBrand_EditValueChanged);
            this.gridLookUpStockModel.Name = "gridLookUpStockModel";
            this.gridLookUpStockModel.Location = new System.Drawing.Point(20, 50);
            this.gridLookUpStockModel.Size = new System.Drawing.Size(600, 20);
            this.gridLookUpStockModel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.gridLookUpStockModel.Properties.PopupView = this.gridViewLookUpStockModel;
            this.gridViewLookUpStockModel.Name = "gridViewLookUpStockModel";
            this.gridViewLookUpStockModel.OptionsView.ShowAutoFilterRow = true;
            this.gridViewLookUpStockModel.OptionsView.ShowGroupPanel = false;
            this.gridLookUpStockModel.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.gridLookUpStockModel_QueryPopUp);
            this.gridLookUpStockModel.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.gridLookUpStockModel_ButtonClick);
            // 
            // tabPageUrunBilgisi
            // 
            this.tabPageUrunBilgisi.Name = "tabPageUrunBilgisi";
            this.tabPageUrunBilgisi.Text = "Ürün Bilgisi";
            this.tabPageUrunBilgisi.Controls.Add(this.txtName);
            this.tabPageUrunBilgisi.Controls.Add(this.memoMateryalBilgisi);
            this.txtName.Name = "txtName";
            this.txtName.Location = new System.Drawing.Point(20, 20);
            this.txtName.Size = new System.Drawing.Size(600, 20);
            this.memoMateryalBilgisi.Name = "memoMateryalBilgisi";
            this.memoMateryalBilgisi.Location = new System.Drawing.Point(20, 50);
            this.memoMateryalBilgisi.Size = new System.Drawing.Size(400, 150);
            // 
            // tabPageGorsel
            // 
            this.tabPageGorsel.Name = "tabPageGorsel";
            this.tabPageGorsel.Text = "Görsel";
            this.tabPageGorsel.Controls.Add(this.pictureStockImage);
            this.pictureStockImage.Name = "pictureStockImage";
            this.pictureStockImage.Location = new System.Drawing.Point(20, 20);
            this.pictureStockImage.Size = new System.Drawing.Size(400, 150);
            this.pictureStockImage.AllowDrop = true;
            this.pictureStockImage.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pictureStockImage.DragEnter += new System.Windows.Forms.DragEventHandler(this.pictureStockImage_DragEnter);
            this.pictureStockImage.DragDrop += new System.Windows.Forms.DragEventHandler(this.pictureStockImage_DragDrop);
            // 
            // tabPageSetUrunleri
            // 
            this.tabPageSetUrunleri.Name = "tabPageSetUrunleri";
            this.tabPageSetUrunleri.Text = "Set Ürünleri";
            this.tabPageSetUrunleri.Controls.Add(this.btnSetEkle);
            this.tabPageSetUrunleri.Controls.Add(this.gridControlSubStockList);
            this.btnSetEkle.Name = "btnSetEkle";
            this.btnSetEkle.Location = new System.Drawing.Point(20, 20);
            this.btnSetEkle.Size = new System.Drawing.Size(150, 30);
            this.btnSetEkle.Text = "Set Ürünü Ekle";
            this.btnSetEkle.Click += new System.EventHandler(this.btnSetEkle_Click);
            this.gridControlSubStockList.Name = "gridControlSubStockList";
            this.gridControlSubStockList.Location = new System.Drawing.Point(20, 60);
            this.gridControlSubStockList.Size = new System.Drawing.Size(900, 300);
            this.gridControlSubStockList.MainView = this.gridViewSubStockList;
            this.gridControlSubStockList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewSubStockList });
            this.gridViewSubStockList.GridControl = this.gridControlSubStockList;
            this.gridViewSubStockList.Name = "gridViewSubStockList";
            // 
            // tabPageOnizleme
            // 
            this.tabPageOnizleme.Name = "tabPageOnizleme";
            this.tabPageOnizleme.Text = "Önizleme";
            this.tabPageOnizleme.Controls.Add(this.txtPreviewParent);
            this.tabPageOnizleme.Controls.Add(this.txtPreviewSub);
            this.tabPageOnizleme.Controls.Add(this.txtPreviewLastSub);
            this.tabPageOnizleme.Controls.Add(this.txtPreviewBrand);
            this.tabPageOnizleme.Controls.Add(this.txtPreviewModel);
            this.tabPageOnizleme.Controls.Add(this.txtPreviewStockName);
            this.tabPageOnizleme.Controls.Add(this.memoEdit2);
            this.tabPageOnizleme.Controls.Add(this.pictureEditPreview);
            this.tabPageOnizleme.Controls.Add(this.gridControlSubStockListPreview);
            this.txtPreviewParent.Name = "txtPreviewParent";
            this.txtPreviewParent.Location = new System.Drawing.Point(20, 20);
            this.txtPreviewParent.Size = new System.Drawing.Size(600, 20);
            this.txtPreviewParent.Properties.ReadOnly = true;
            this.txtPreviewSub.Name = "txtPreviewSub";
            this.txtPreviewSub.Location = new System.Drawing.Point(20, 50);
            this.txtPreviewSub.Size = new System.Drawing.Size(600, 20);
            this.txtPreviewSub.Properties.ReadOnly = true;
            this.txtPreviewLastSub.Name = "txtPreviewLastSub";
            this.txtPreviewLastSub.Location = new System.Drawing.Point(20, 80);
            this.txtPreviewLastSub.Size = new System.Drawing.Size(600, 20);
            this.txtPreviewLastSub.Properties.ReadOnly = true;
            this.txtPreviewBrand.Name = "txtPreviewBrand";
            this.txtPreviewBrand.Location = new System.Drawing.Point(20, 110);
            this.txtPreviewBrand.Size = new System.Drawing.Size(600, 20);
            this.txtPreviewBrand.Properties.ReadOnly = true;
            this.txtPreviewModel.Name = "txtPreviewModel";
            this.txtPreviewModel.Location = new System.Drawing.Point(20, 140);
            this.txtPreviewModel.Size = new System.Drawing.Size(600, 20);
            this.txtPreviewModel.Properties.ReadOnly = true;
            this.txtPreviewStockName.Name = "txtPreviewStockName";
            this.txtPreviewStockName.Location = new System.Drawing.Point(20, 170);
            this.txtPreviewStockName.Size = new System.Drawing.Size(600, 20);
            this.txtPreviewStockName.Properties.ReadOnly = true;
            this.memoEdit2.Name = "memoEdit2";
            this.memoEdit2.Location = new System.Drawing.Point(20, 200);
            this.memoEdit2.Size = new System.Drawing.Size(400, 150);
            this.memoEdit2.Properties.ReadOnly = true;
            this.pictureEditPreview.Name = "pictureEditPreview";
            this.pictureEditPreview.Location = new System.Drawing.Point(20, 360);
            this.pictureEditPreview.Size = new System.Drawing.Size(400, 150);
            this.pictureEditPreview.Properties.ReadOnly = true;
            this.gridControlSubStockListPreview.Name = "gridControlSubStockListPreview";
            this.gridControlSubStockListPreview.Location = new System.Drawing.Point(20, 520);
            this.gridControlSubStockListPreview.Size = new System.Drawing.Size(900, 300);
            this.gridControlSubStockListPreview.MainView = this.gridViewSubStockListPreview;
            this.gridControlSubStockListPreview.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewSubStockListPreview });
            this.gridViewSubStockListPreview.GridControl = this.gridControlSubStockListPreview;
            this.gridViewSubStockListPreview.Name = "gridViewSubStockListPreview";
            // 
            // tabPageSon
            // 
            this.tabPageSon.Name = "tabPageSon";
            this.tabPageSon.Text = "Son";
            this.tabPageSon.Controls.Add(this.txtPreviewCode);
            this.tabPageSon.Controls.Add(this.txtPreviewBarcode);
            this.tabPageSon.Controls.Add(this.btnProjeKartiGit);
            this.txtPreviewCode.Name = "txtPreviewCode";
            this.txtPreviewCode.Location = new System.Drawing.Point(20, 20);
            this.txtPreviewCode.Size = new System.Drawing.Size(600, 20);
            this.txtPreviewCode.Properties.ReadOnly = true;
            this.txtPreviewBarcode.Name = "txtPreviewBarcode";
            this.txtPreviewBarcode.Location = new System.Drawing.Point(20, 50);
            this.txtPreviewBarcode.Size = new System.Drawing.Size(600, 20);
            this.txtPreviewBarcode.Properties.ReadOnly = true;
            this.btnProjeKartiGit.Name = "btnProjeKartiGit";
            this.btnProjeKartiGit.Location = new System.Drawing.Point(20, 80);
            this.btnProjeKartiGit.Size = new System.Drawing.Size(150, 30);
            this.btnProjeKartiGit.Text = "Proje Kartına Git";
            this.btnProjeKartiGit.Click += new System.EventHandler(this.btnProjeKartiGit_Click);
            this.gridViewLookUpStockBrand.CalcRowHeight += new DevExpress.XtraGrid.Views.Grid.RowHeightEventHandler(this.gridViewLookUpStockBrand_CalcRowHeight);
            // 
            // panelControlHeader
            // 
            this.panelControlHeader.Controls.Add(this.lblTitle);
            this.panelControlHeader.Controls.Add(this.lblTab1);
            this.panelControlHeader.Controls.Add(this.lblTab2);
            this.panelControlHeader.Controls.Add(this.lblTab3);
            this.panelControlHeader.Controls.Add(this.lblTab4);
            this.panelControlHeader.Controls.Add(this.lblTab5);
            this.panelControlHeader.Controls.Add(this.lblTab6);
            this.panelControlHeader.Controls.Add(this.lblTabEnd);
            this.panelControlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControlHeader.Name = "panelControlHeader";
            this.panelControlHeader.Size = new System.Drawing.Size(1000, 60);
            this.lblTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Appearance.Options.UseFont = true;
            this.lblTitle.Location = new System.Drawing.Point(12, 16);
            this.lblTitle.Name = "lblTitle";
            this.lblTab1.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.lblTab1.Appearance.ForeColor = System.Drawing.Color.DarkGray;
            this.lblTab1.Appearance.Options.UseFont = true;
            this.lblTab1.Appearance.Options.UseForeColor = true;
            this.lblTab1.Location = new System.Drawing.Point(600, 16);
            this.lblTab1.Name = "lblTab1";
            this.lblTab1.Text = "1";
            this.lblTab2.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.lblTab2.Appearance.ForeColor = System.Drawing.Color.DarkGray;
            this.lblTab2.Appearance.Options.UseFont = true;
            this.lblTab2.Appearance.Options.UseForeColor = true;
            this.lblTab2.Location = new System.Drawing.Point(655, 16);
            this.lblTab2.Name = "lblTab2";
            this.lblTab2.Text = "2";
            this.lblTab3.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.lblTab3.Appearance.ForeColor = System.Drawing.Color.DarkGray;
            this.lblTab3.Appearance.Options.UseFont = true;
            this.lblTab3.Appearance.Options.UseForeColor = true;
            this.lblTab3.Location = new System.Drawing.Point(710, 16);
            this.lblTab3.Name = "lblTab3";
            this.lblTab3.Text = "3";
            this.lblTab4.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.lblTab4.Appearance.ForeColor = System.Drawing.Color.DarkGray;
            this.lblTab4.Appearance.Options.UseFont = true;
            this.lblTab4.Appearance.Options.UseForeColor = true;
            this.lblTab4.Location = new System.Drawing.Point(765, 16);
            this.lblTab4.Name = "lblTab4";
            this.lblTab4.Text = "4";
            this.lblTab5.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.lblTab5.Appearance.ForeColor = System.Drawing.Color.DarkGray;
            this.lblTab5.Appearance.Options.UseFont = true;
            this.lblTab5.Appearance.Options.UseForeColor = true;
            this.lblTab5.Location = new System.Drawing.Point(820, 16);
            this.lblTab5.Name = "lblTab5";
            this.lblTab5.Text = "5";
            this.lblTab6.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.lblTab6.Appearance.ForeColor = System.Drawing.Color.DarkGray;
            this.lblTab6.Appearance.Options.UseFont = true;
            this.lblTab6.Appearance.Options.UseForeColor = true;
            this.lblTab6.Location = new System.Drawing.Point(875, 16);
            this.lblTab6.Name = "lblTab6";
            this.lblTab6.Text = "6";
            this.lblTabEnd.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.lblTabEnd.Appearance.ForeColor = System.Drawing.Color.DarkGray;
            this.lblTabEnd.Appearance.Options.UseFont = true;
            this.lblTabEnd.Appearance.Options.UseForeColor = true;
            this.lblTabEnd.Location = new System.Drawing.Point(930, 16);
            this.lblTabEnd.Name = "lblTabEnd";
            this.lblTabEnd.Text = "Son";
            // 
            // panelControlFooter
            // 
            this.panelControlFooter.Controls.Add(this.btnBack);
            this.panelControlFooter.Controls.Add(this.btnNext);
            this.panelControlFooter.Controls.Add(this.btnSave);
            this.panelControlFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlFooter.Name = "panelControlFooter";
            this.panelControlFooter.Size = new System.Drawing.Size(1000, 50);
            this.btnBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBack.Location = new System.Drawing.Point(640, 10);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(110, 30);
            this.btnBack.Text = "Geri";
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            this.btnNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNext.Location = new System.Drawing.Point(760, 10);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(110, 30);
            this.btnNext.Text = "İleri";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(880, 10);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(110, 30);
            this.btnSave.Text = "Kaydet";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // frm_427_UrunKartiSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.panelControlFooter);
            this.Controls.Add(this.panelControlHeader);
            this.Name = "frm_427_UrunKartiSet";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.frm_427_UrunKartiSet_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpMainCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLookUpMainCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpSubNode1Category.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLookUpSubNode1Category)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpSubNode2Category.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLookUpSubNode2Category)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpStockBrand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLookUpStockBrand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpStockModel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLookUpStockModel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPreviewParent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPreviewSub.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPreviewLastSub.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPreviewBrand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPreviewModel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPreviewStockName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPreviewCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPreviewBarcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoMateryalBilgisi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureStockImage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditPreview.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSubStockList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSubStockList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSubStockListPreview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSubStockListPreview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlFooter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage tabPageKategori;
        private DevExpress.XtraTab.XtraTabPage tabPageMarkaModel;
        private DevExpress.XtraTab.XtraTabPage tabPageUrunBilgisi;
        private DevExpress.XtraTab.XtraTabPage tabPageGorsel;
        private DevExpress.XtraTab.XtraTabPage tabPageSetUrunleri;
        private DevExpress.XtraTab.XtraTabPage tabPageOnizleme;
        private DevExpress.XtraTab.XtraTabPage tabPageSon;
        private DevExpress.XtraEditors.GridLookUpEdit gridLookUpMainCategory;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewLookUpMainCategory;
        private DevExpress.XtraEditors.GridLookUpEdit gridLookUpSubNode1Category;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewLookUpSubNode1Category;
        private DevExpress.XtraEditors.GridLookUpEdit gridLookUpSubNode2Category;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewLookUpSubNode2Category;
        private DevExpress.XtraEditors.GridLookUpEdit gridLookUpStockBrand;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewLookUpStockBrand;
        private DevExpress.XtraEditors.GridLookUpEdit gridLookUpStockModel;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewLookUpStockModel;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.TextEdit txtPreviewParent;
        private DevExpress.XtraEditors.TextEdit txtPreviewSub;
        private DevExpress.XtraEditors.TextEdit txtPreviewLastSub;
        private DevExpress.XtraEditors.TextEdit txtPreviewBrand;
        private DevExpress.XtraEditors.TextEdit txtPreviewModel;
        private DevExpress.XtraEditors.TextEdit txtPreviewStockName;
        private DevExpress.XtraEditors.TextEdit txtPreviewCode;
        private DevExpress.XtraEditors.TextEdit txtPreviewBarcode;
        private DevExpress.XtraEditors.MemoEdit memoMateryalBilgisi;
        private DevExpress.XtraEditors.MemoEdit memoEdit2;
        private DevExpress.XtraEditors.PictureEdit pictureStockImage;
        private DevExpress.XtraEditors.PictureEdit pictureEditPreview;
        private DevExpress.XtraGrid.GridControl gridControlSubStockList;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSubStockList;
        private DevExpress.XtraGrid.GridControl gridControlSubStockListPreview;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSubStockListPreview;
        private DevExpress.XtraEditors.SimpleButton btnSetEkle;
        private DevExpress.XtraEditors.SimpleButton btnProjeKartiGit;
        private DevExpress.XtraEditors.PanelControl panelControlHeader;
        private DevExpress.XtraEditors.LabelControl lblTitle;
        private DevExpress.XtraEditors.LabelControl lblTab1;
        private DevExpress.XtraEditors.LabelControl lblTab2;
        private DevExpress.XtraEditors.LabelControl lblTab3;
        private DevExpress.XtraEditors.LabelControl lblTab4;
        private DevExpress.XtraEditors.LabelControl lblTab5;
        private DevExpress.XtraEditors.LabelControl lblTab6;
        private DevExpress.XtraEditors.LabelControl lblTabEnd;
        private DevExpress.XtraEditors.PanelControl panelControlFooter;
        private DevExpress.XtraEditors.SimpleButton btnBack;
        private DevExpress.XtraEditors.SimpleButton btnNext;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider;
    }
}
