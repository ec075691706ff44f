namespace BririLix.API.TMS.Evraklar
{
    partial class frm168Add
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm168Add));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition1 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition2 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition1 = new DevExpress.XtraLayout.RowDefinition();
            this.gridControlOrderLines = new DevExpress.XtraGrid.GridControl();
            this.gridViewOrderLines = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnAdd = new DevExpress.XtraBars.BarButtonItem();
            this.btnAddDetail = new DevExpress.XtraBars.BarButtonItem();
            this.btnDeleteDetail = new DevExpress.XtraBars.BarButtonItem();
            this.btnAddClear = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.groupControlSiparisBilgileri = new DevExpress.XtraEditors.GroupControl();
            this.layoutControlIsemriBilgileri = new DevExpress.XtraLayout.LayoutControl();
            this.groupControlMusteri = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.gridLookupVehicleType = new BririLix.API.Modules.GridLookupCommon();
            this.txtCustomerDocumentNumber = new BririLix.UserControl.Reel_TextEdit();
            this.txtDocumentNo = new BririLix.UserControl.Reel_TextEdit();
            this.txtDescription = new BririLix.UserControl.Reel_TextEdit();
            this.clcPolicyValue = new DevExpress.XtraEditors.CalcEdit();
            this.dtOrderDate = new BririLix.UserControl.UC_DateEdit();
            this.dtDeliveryDate = new BririLix.UserControl.UC_DateEdit();
            this.dtPickupDate = new BririLix.UserControl.UC_DateEdit();
            this.txtCustomerOrderNumber = new BririLix.UserControl.Reel_TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupControlEvrak = new DevExpress.XtraEditors.GroupControl();
            this.layoutControlIsemriLeft = new DevExpress.XtraLayout.LayoutControl();
            this.txtProject = new BririLix.API.Modules.ButtonEditCommon();
            this.txtCurrentAccount = new BririLix.API.Modules.ButtonEditCommon();
            this.txtInvoiceCurrentAccount = new BririLix.UserControl.UC_ButtonEdit();
            this.txtService = new BririLix.UserControl.UC_ButtonEdit();
            this.layoutControlGroupIsemriLeft = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlOrderLines)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOrderLines)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlSiparisBilgileri)).BeginInit();
            this.groupControlSiparisBilgileri.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlIsemriBilgileri)).BeginInit();
            this.layoutControlIsemriBilgileri.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlMusteri)).BeginInit();
            this.groupControlMusteri.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerDocumentNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocumentNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clcPolicyValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtOrderDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtOrderDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDeliveryDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDeliveryDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPickupDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPickupDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerOrderNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlEvrak)).BeginInit();
            this.groupControlEvrak.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlIsemriLeft)).BeginInit();
            this.layoutControlIsemriLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupIsemriLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlOrderLines
            // 
            this.gridControlOrderLines.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlOrderLines.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gridControlOrderLines.Location = new System.Drawing.Point(0, 530);
            this.gridControlOrderLines.MainView = this.gridViewOrderLines;
            this.gridControlOrderLines.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gridControlOrderLines.MenuManager = this.ribbon;
            this.gridControlOrderLines.Name = "gridControlOrderLines";
            this.gridControlOrderLines.Size = new System.Drawing.Size(1291, 313);
            this.gridControlOrderLines.TabIndex = 12;
            this.gridControlOrderLines.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewOrderLines});
            // 
            // gridViewOrderLines
            // 
            this.gridViewOrderLines.DetailHeight = 512;
            this.gridViewOrderLines.GridControl = this.gridControlOrderLines;
            this.gridViewOrderLines.Name = "gridViewOrderLines";
            this.gridViewOrderLines.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridViewOrderLines.OptionsView.ColumnAutoWidth = false;
            this.gridViewOrderLines.OptionsView.ShowGroupPanel = false;
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.ribbon.SearchEditItem,
            this.btnAdd,
            this.btnAddDetail,
            this.btnDeleteDetail,
            this.btnAddClear});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ribbon.MaxItemId = 6;
            this.ribbon.Name = "ribbon";
            this.ribbon.OptionsMenuMinWidth = 495;
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.Size = new System.Drawing.Size(1291, 231);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            // 
            // btnAdd
            // 
            this.btnAdd.Caption = "Kaydet Kapat";
            this.btnAdd.Id = 2;
            this.btnAdd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAdd.ImageOptions.SvgImage")));
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAdd_ItemClick);
            // 
            // btnAddDetail
            // 
            this.btnAddDetail.Caption = "Yük Ekle";
            this.btnAddDetail.Id = 3;
            this.btnAddDetail.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAddDetail.ImageOptions.SvgImage")));
            this.btnAddDetail.Name = "btnAddDetail";
            this.btnAddDetail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddDetail_ItemClick);
            // 
            // btnDeleteDetail
            // 
            this.btnDeleteDetail.Caption = "Yük Sil";
            this.btnDeleteDetail.Id = 4;
            this.btnDeleteDetail.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDeleteDetail.ImageOptions.SvgImage")));
            this.btnDeleteDetail.Name = "btnDeleteDetail";
            this.btnDeleteDetail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDeleteDetail_ItemClick);
            // 
            // btnAddClear
            // 
            this.btnAddClear.Caption = "Kaydet Ve Yeni Aç";
            this.btnAddClear.Id = 5;
            this.btnAddClear.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAddClear.ImageOptions.SvgImage")));
            this.btnAddClear.Name = "btnAddClear";
            this.btnAddClear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddClear_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnAdd);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnAddClear);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnAddDetail);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnDeleteDetail);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "İşlemler";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 843);
            this.ribbonStatusBar.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1291, 36);
            // 
            // groupControlSiparisBilgileri
            // 
            this.groupControlSiparisBilgileri.Controls.Add(this.layoutControlIsemriBilgileri);
            this.groupControlSiparisBilgileri.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControlSiparisBilgileri.Location = new System.Drawing.Point(0, 231);
            this.groupControlSiparisBilgileri.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupControlSiparisBilgileri.Name = "groupControlSiparisBilgileri";
            this.groupControlSiparisBilgileri.Size = new System.Drawing.Size(1291, 299);
            this.groupControlSiparisBilgileri.TabIndex = 9;
            this.groupControlSiparisBilgileri.Text = "Sipariş Bilgileri";
            // 
            // layoutControlIsemriBilgileri
            // 
            this.layoutControlIsemriBilgileri.Controls.Add(this.groupControlMusteri);
            this.layoutControlIsemriBilgileri.Controls.Add(this.groupControlEvrak);
            this.layoutControlIsemriBilgileri.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlIsemriBilgileri.Location = new System.Drawing.Point(2, 34);
            this.layoutControlIsemriBilgileri.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.layoutControlIsemriBilgileri.Name = "layoutControlIsemriBilgileri";
            this.layoutControlIsemriBilgileri.Root = this.Root;
            this.layoutControlIsemriBilgileri.Size = new System.Drawing.Size(1287, 263);
            this.layoutControlIsemriBilgileri.TabIndex = 0;
            this.layoutControlIsemriBilgileri.Text = "layoutControl1";
            // 
            // groupControlMusteri
            // 
            this.groupControlMusteri.Controls.Add(this.layoutControl1);
            this.groupControlMusteri.Location = new System.Drawing.Point(646, 2);
            this.groupControlMusteri.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupControlMusteri.Name = "groupControlMusteri";
            this.groupControlMusteri.ShowCaption = false;
            this.groupControlMusteri.Size = new System.Drawing.Size(638, 259);
            this.groupControlMusteri.TabIndex = 5;
            this.groupControlMusteri.Text = "groupControl2";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.gridLookupVehicleType);
            this.layoutControl1.Controls.Add(this.txtCustomerDocumentNumber);
            this.layoutControl1.Controls.Add(this.txtDocumentNo);
            this.layoutControl1.Controls.Add(this.txtDescription);
            this.layoutControl1.Controls.Add(this.clcPolicyValue);
            this.layoutControl1.Controls.Add(this.dtOrderDate);
            this.layoutControl1.Controls.Add(this.dtDeliveryDate);
            this.layoutControl1.Controls.Add(this.dtPickupDate);
            this.layoutControl1.Controls.Add(this.txtCustomerOrderNumber);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(2, 2);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(634, 255);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // gridLookupVehicleType
            // 
            this.gridLookupVehicleType.Location = new System.Drawing.Point(11, 197);
            this.gridLookupVehicleType.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.gridLookupVehicleType.Name = "gridLookupVehicleType";
            this.gridLookupVehicleType.Size = new System.Drawing.Size(302, 26);
            this.gridLookupVehicleType.TabIndex = 15;
            // 
            // txtCustomerDocumentNumber
            // 
            this.txtCustomerDocumentNumber.Location = new System.Drawing.Point(267, 142);
            this.txtCustomerDocumentNumber.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtCustomerDocumentNumber.MenuManager = this.ribbon;
            this.txtCustomerDocumentNumber.Name = "txtCustomerDocumentNumber";
            this.txtCustomerDocumentNumber.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtCustomerDocumentNumber.Properties.Appearance.Options.UseFont = true;
            this.txtCustomerDocumentNumber.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txtCustomerDocumentNumber.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtCustomerDocumentNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Undo, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "Temizle", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtCustomerDocumentNumber.Size = new System.Drawing.Size(356, 28);
            this.txtCustomerDocumentNumber.StyleController = this.layoutControl1;
            this.txtCustomerDocumentNumber.TabIndex = 36;
            // 
            // txtDocumentNo
            // 
            this.txtDocumentNo.Enabled = false;
            this.txtDocumentNo.Location = new System.Drawing.Point(267, 32);
            this.txtDocumentNo.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.txtDocumentNo.MenuManager = this.ribbon;
            this.txtDocumentNo.Name = "txtDocumentNo";
            this.txtDocumentNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtDocumentNo.Properties.Appearance.Options.UseFont = true;
            this.txtDocumentNo.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txtDocumentNo.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtDocumentNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Undo, "", -1, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "Temizle", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtDocumentNo.Size = new System.Drawing.Size(356, 28);
            this.txtDocumentNo.StyleController = this.layoutControl1;
            this.txtDocumentNo.TabIndex = 42;
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(319, 197);
            this.txtDescription.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtDescription.MenuManager = this.ribbon;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtDescription.Properties.Appearance.Options.UseFont = true;
            this.txtDescription.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txtDescription.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtDescription.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Undo, "", -1, true, false, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "Temizle", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtDescription.Size = new System.Drawing.Size(304, 28);
            this.txtDescription.StyleController = this.layoutControl1;
            this.txtDescription.TabIndex = 41;
            // 
            // clcPolicyValue
            // 
            this.clcPolicyValue.Enabled = false;
            this.clcPolicyValue.Location = new System.Drawing.Point(474, 86);
            this.clcPolicyValue.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.clcPolicyValue.MenuManager = this.ribbon;
            this.clcPolicyValue.Name = "clcPolicyValue";
            this.clcPolicyValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.clcPolicyValue.Size = new System.Drawing.Size(149, 26);
            this.clcPolicyValue.StyleController = this.layoutControl1;
            this.clcPolicyValue.TabIndex = 39;
            // 
            // dtOrderDate
            // 
            this.dtOrderDate.EditValue = null;
            this.dtOrderDate.Location = new System.Drawing.Point(11, 32);
            this.dtOrderDate.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.dtOrderDate.MenuManager = this.ribbon;
            this.dtOrderDate.Name = "dtOrderDate";
            this.dtOrderDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtOrderDate.Properties.Appearance.Options.UseFont = true;
            this.dtOrderDate.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.dtOrderDate.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.dtOrderDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtOrderDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtOrderDate.Properties.DisplayFormat.FormatString = "dd.MM.yyyy";
            this.dtOrderDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtOrderDate.Properties.Mask.EditMask = "dd.MM.yyyy";
            this.dtOrderDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtOrderDate.Size = new System.Drawing.Size(250, 28);
            this.dtOrderDate.StyleController = this.layoutControl1;
            this.dtOrderDate.TabIndex = 33;
            // 
            // dtDeliveryDate
            // 
            this.dtDeliveryDate.EditValue = null;
            this.dtDeliveryDate.Location = new System.Drawing.Point(267, 87);
            this.dtDeliveryDate.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.dtDeliveryDate.MenuManager = this.ribbon;
            this.dtDeliveryDate.Name = "dtDeliveryDate";
            this.dtDeliveryDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtDeliveryDate.Properties.Appearance.Options.UseFont = true;
            this.dtDeliveryDate.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.dtDeliveryDate.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.dtDeliveryDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtDeliveryDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtDeliveryDate.Properties.DisplayFormat.FormatString = "dd.MM.yyyy HH:mm";
            this.dtDeliveryDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtDeliveryDate.Properties.Mask.EditMask = "dd.MM.yyyy HH:mm";
            this.dtDeliveryDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtDeliveryDate.Size = new System.Drawing.Size(201, 28);
            this.dtDeliveryDate.StyleController = this.layoutControl1;
            this.dtDeliveryDate.TabIndex = 38;
            // 
            // dtPickupDate
            // 
            this.dtPickupDate.EditValue = null;
            this.dtPickupDate.Location = new System.Drawing.Point(11, 87);
            this.dtPickupDate.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.dtPickupDate.MenuManager = this.ribbon;
            this.dtPickupDate.Name = "dtPickupDate";
            this.dtPickupDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtPickupDate.Properties.Appearance.Options.UseFont = true;
            this.dtPickupDate.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.dtPickupDate.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.dtPickupDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtPickupDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtPickupDate.Properties.DisplayFormat.FormatString = "dd.MM.yyyy HH:mm";
            this.dtPickupDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtPickupDate.Properties.Mask.EditMask = "dd.MM.yyyy HH:mm";
            this.dtPickupDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtPickupDate.Size = new System.Drawing.Size(250, 28);
            this.dtPickupDate.StyleController = this.layoutControl1;
            this.dtPickupDate.TabIndex = 37;
            // 
            // txtCustomerOrderNumber
            // 
            this.txtCustomerOrderNumber.Location = new System.Drawing.Point(11, 142);
            this.txtCustomerOrderNumber.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtCustomerOrderNumber.MenuManager = this.ribbon;
            this.txtCustomerOrderNumber.Name = "txtCustomerOrderNumber";
            this.txtCustomerOrderNumber.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtCustomerOrderNumber.Properties.Appearance.Options.UseFont = true;
            this.txtCustomerOrderNumber.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txtCustomerOrderNumber.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtCustomerOrderNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Undo, "", -1, true, false, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "Temizle", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtCustomerOrderNumber.Size = new System.Drawing.Size(250, 28);
            this.txtCustomerOrderNumber.StyleController = this.layoutControl1;
            this.txtCustomerOrderNumber.TabIndex = 35;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem9,
            this.layoutControlItem15,
            this.layoutControlItem7,
            this.layoutControlItem5,
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.layoutControlItem8,
            this.layoutControlItem13,
            this.layoutControlItem10});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(8, 8, 7, 7);
            this.layoutControlGroup1.Size = new System.Drawing.Size(634, 255);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.txtCustomerOrderNumber;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 110);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(256, 55);
            this.layoutControlItem9.Text = "Müşteri Sipariş No*";
            this.layoutControlItem9.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(189, 19);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.txtDescription;
            this.layoutControlItem15.Location = new System.Drawing.Point(308, 165);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(310, 76);
            this.layoutControlItem15.Text = "Açıklama";
            this.layoutControlItem15.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem15.TextSize = new System.Drawing.Size(189, 19);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.txtDocumentNo;
            this.layoutControlItem7.Location = new System.Drawing.Point(256, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(362, 55);
            this.layoutControlItem7.Text = "Evrak No";
            this.layoutControlItem7.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(189, 19);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.dtOrderDate;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(256, 55);
            this.layoutControlItem5.Text = "Siparis  Tarihi";
            this.layoutControlItem5.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(189, 19);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.dtPickupDate;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 55);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(256, 55);
            this.layoutControlItem11.Text = "Yükleme Tarihi";
            this.layoutControlItem11.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(189, 19);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.dtDeliveryDate;
            this.layoutControlItem12.Location = new System.Drawing.Point(256, 55);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(207, 55);
            this.layoutControlItem12.Text = "Teslim Tarihi";
            this.layoutControlItem12.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(189, 19);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.txtCustomerDocumentNumber;
            this.layoutControlItem8.Location = new System.Drawing.Point(256, 110);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(362, 55);
            this.layoutControlItem8.Text = "Müşteri Referans Numarası";
            this.layoutControlItem8.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(189, 19);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem13.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItem13.Control = this.clcPolicyValue;
            this.layoutControlItem13.Location = new System.Drawing.Point(463, 55);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(155, 55);
            this.layoutControlItem13.Text = "Mal Değeri";
            this.layoutControlItem13.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem13.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(75, 19);
            this.layoutControlItem13.TextToControlDistance = 3;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.gridLookupVehicleType;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 165);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(308, 76);
            this.layoutControlItem10.Text = "İstenilen Araç Tipi*";
            this.layoutControlItem10.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(189, 19);
            // 
            // groupControlEvrak
            // 
            this.groupControlEvrak.Controls.Add(this.layoutControlIsemriLeft);
            this.groupControlEvrak.Location = new System.Drawing.Point(3, 2);
            this.groupControlEvrak.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupControlEvrak.Name = "groupControlEvrak";
            this.groupControlEvrak.ShowCaption = false;
            this.groupControlEvrak.Size = new System.Drawing.Size(637, 259);
            this.groupControlEvrak.TabIndex = 4;
            this.groupControlEvrak.Text = "groupControl1";
            // 
            // layoutControlIsemriLeft
            // 
            this.layoutControlIsemriLeft.Controls.Add(this.txtProject);
            this.layoutControlIsemriLeft.Controls.Add(this.txtCurrentAccount);
            this.layoutControlIsemriLeft.Controls.Add(this.txtInvoiceCurrentAccount);
            this.layoutControlIsemriLeft.Controls.Add(this.txtService);
            this.layoutControlIsemriLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlIsemriLeft.Location = new System.Drawing.Point(2, 2);
            this.layoutControlIsemriLeft.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.layoutControlIsemriLeft.Name = "layoutControlIsemriLeft";
            this.layoutControlIsemriLeft.Root = this.layoutControlGroupIsemriLeft;
            this.layoutControlIsemriLeft.Size = new System.Drawing.Size(633, 255);
            this.layoutControlIsemriLeft.TabIndex = 0;
            this.layoutControlIsemriLeft.Text = "layoutControl1";
            // 
            // txtProject
            // 
            this.txtProject.Location = new System.Drawing.Point(11, 85);
            this.txtProject.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.txtProject.Name = "txtProject";
            this.txtProject.Size = new System.Drawing.Size(611, 26);
            this.txtProject.TabIndex = 35;
            // 
            // txtCurrentAccount
            // 
            this.txtCurrentAccount.Location = new System.Drawing.Point(11, 32);
            this.txtCurrentAccount.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.txtCurrentAccount.Name = "txtCurrentAccount";
            this.txtCurrentAccount.Size = new System.Drawing.Size(611, 26);
            this.txtCurrentAccount.TabIndex = 10;
            // 
            // txtInvoiceCurrentAccount
            // 
            this.txtInvoiceCurrentAccount.Aciklama = null;
            this.txtInvoiceCurrentAccount.AramaTipi = default(ReelClassLibrary.ORTAK.ENUM.ARAMATIPLERI);
            this.txtInvoiceCurrentAccount.baglanti = null;
            this.txtInvoiceCurrentAccount.Enabled = false;
            this.txtInvoiceCurrentAccount.Kod = null;
            this.txtInvoiceCurrentAccount.Location = new System.Drawing.Point(11, 191);
            this.txtInvoiceCurrentAccount.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtInvoiceCurrentAccount.MenuNo = 0;
            this.txtInvoiceCurrentAccount.Name = "txtInvoiceCurrentAccount";
            this.txtInvoiceCurrentAccount.Size = new System.Drawing.Size(611, 26);
            this.txtInvoiceCurrentAccount.TabIndex = 32;
            this.txtInvoiceCurrentAccount.TabloAdi = default(ReelClassLibrary.ORTAK.ENUM.TABLO_DOSYANO);
            this.txtInvoiceCurrentAccount.UserGroupID = 0;
            this.txtInvoiceCurrentAccount.UserID = 0;
            // 
            // txtService
            // 
            this.txtService.Aciklama = null;
            this.txtService.AramaTipi = default(ReelClassLibrary.ORTAK.ENUM.ARAMATIPLERI);
            this.txtService.baglanti = null;
            this.txtService.Enabled = false;
            this.txtService.Kod = null;
            this.txtService.Location = new System.Drawing.Point(11, 138);
            this.txtService.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtService.MenuNo = 0;
            this.txtService.Name = "txtService";
            this.txtService.Size = new System.Drawing.Size(611, 26);
            this.txtService.TabIndex = 30;
            this.txtService.TabloAdi = default(ReelClassLibrary.ORTAK.ENUM.TABLO_DOSYANO);
            this.txtService.UserGroupID = 0;
            this.txtService.UserID = 0;
            // 
            // layoutControlGroupIsemriLeft
            // 
            this.layoutControlGroupIsemriLeft.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupIsemriLeft.GroupBordersVisible = false;
            this.layoutControlGroupIsemriLeft.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4,
            this.layoutControlItem6,
            this.layoutControlItem3,
            this.layoutControlItem16});
            this.layoutControlGroupIsemriLeft.Name = "layoutControlGroupIsemriLeft";
            this.layoutControlGroupIsemriLeft.Padding = new DevExpress.XtraLayout.Utils.Padding(8, 8, 7, 7);
            this.layoutControlGroupIsemriLeft.Size = new System.Drawing.Size(633, 255);
            this.layoutControlGroupIsemriLeft.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtService;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 106);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(617, 53);
            this.layoutControlItem4.Text = "Hizmet Tipi";
            this.layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(100, 19);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtInvoiceCurrentAccount;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 159);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(617, 82);
            this.layoutControlItem6.Text = "Fatura Firması";
            this.layoutControlItem6.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(100, 19);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtCurrentAccount;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(617, 53);
            this.layoutControlItem3.Text = "Firma";
            this.layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(100, 19);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.txtProject;
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 53);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(617, 53);
            this.layoutControlItem16.Text = "Proje";
            this.layoutControlItem16.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem16.TextSize = new System.Drawing.Size(100, 19);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.Root.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.Root.Name = "Root";
            columnDefinition1.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition1.Width = 50D;
            columnDefinition2.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition2.Width = 50D;
            this.Root.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition1,
            columnDefinition2});
            rowDefinition1.Height = 100D;
            rowDefinition1.SizeType = System.Windows.Forms.SizeType.Percent;
            this.Root.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition1});
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(1287, 263);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.groupControlEvrak;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(643, 263);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.groupControlMusteri;
            this.layoutControlItem2.Location = new System.Drawing.Point(643, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.OptionsTableLayoutItem.ColumnIndex = 1;
            this.layoutControlItem2.Size = new System.Drawing.Size(644, 263);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // frm168Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1291, 879);
            this.Controls.Add(this.gridControlOrderLines);
            this.Controls.Add(this.groupControlSiparisBilgileri);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "frm168Add";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frm168Add";
            this.Load += new System.EventHandler(this.frm168Add_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlOrderLines)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOrderLines)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlSiparisBilgileri)).EndInit();
            this.groupControlSiparisBilgileri.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlIsemriBilgileri)).EndInit();
            this.layoutControlIsemriBilgileri.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlMusteri)).EndInit();
            this.groupControlMusteri.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerDocumentNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocumentNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clcPolicyValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtOrderDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtOrderDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDeliveryDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDeliveryDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPickupDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPickupDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerOrderNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlEvrak)).EndInit();
            this.groupControlEvrak.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlIsemriLeft)).EndInit();
            this.layoutControlIsemriLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupIsemriLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraEditors.GroupControl groupControlSiparisBilgileri;
        private DevExpress.XtraLayout.LayoutControl layoutControlIsemriBilgileri;
        private DevExpress.XtraEditors.GroupControl groupControlMusteri;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private BririLix.UserControl.Reel_TextEdit txtDocumentNo;
        private BririLix.UserControl.Reel_TextEdit txtDescription;
        private DevExpress.XtraEditors.CalcEdit clcPolicyValue;
        private BririLix.UserControl.UC_DateEdit dtOrderDate;
        private BririLix.UserControl.UC_DateEdit dtDeliveryDate;
        private BririLix.UserControl.UC_DateEdit dtPickupDate;
        private BririLix.UserControl.Reel_TextEdit txtCustomerOrderNumber;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.GroupControl groupControlEvrak;
        private DevExpress.XtraLayout.LayoutControl layoutControlIsemriLeft;
        private BririLix.API.Modules.ButtonEditCommon txtProject;
        private BririLix.API.Modules.ButtonEditCommon txtCurrentAccount;
        private BririLix.UserControl.UC_ButtonEdit txtInvoiceCurrentAccount;
        private BririLix.UserControl.UC_ButtonEdit txtService;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupIsemriLeft;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private BririLix.UserControl.Reel_TextEdit txtCustomerDocumentNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraBars.BarButtonItem btnAdd;
        private DevExpress.XtraBars.BarButtonItem btnAddDetail;
        private DevExpress.XtraBars.BarButtonItem btnDeleteDetail;
        private DevExpress.XtraGrid.GridControl gridControlOrderLines;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewOrderLines;
        private BririLix.API.Modules.GridLookupCommon gridLookupVehicleType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraBars.BarButtonItem btnAddClear;
    }
}
