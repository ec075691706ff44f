namespace BririLix.API.TMS.Evraklar
{
    partial class frm168Detail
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm168Detail));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnAdd = new DevExpress.XtraBars.BarButtonItem();
            this.btnAddDetail = new DevExpress.XtraBars.BarButtonItem();
            this.btnDeleteDetail = new DevExpress.XtraBars.BarButtonItem();
            this.btnAddDeliveryAccount = new DevExpress.XtraBars.BarButtonItem();
            this.chkPickupCurrentAccountAll = new DevExpress.XtraBars.BarCheckItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.clcWayBillQuantity = new DevExpress.XtraEditors.CalcEdit();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.txtWayBillNo = new DevExpress.XtraEditors.ButtonEdit();
            this.gridControlWayBills = new DevExpress.XtraGrid.GridControl();
            this.gridViewWayBills = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.txtDeliveryAddressCode = new DevExpress.XtraEditors.TextEdit();
            this.txtPickupAddressCode = new DevExpress.XtraEditors.TextEdit();
            this.txtDeliveryCityCountyName = new DevExpress.XtraEditors.TextEdit();
            this.txtDeliveryCurrentAccount = new BririLix.API.Modules.ButtonEditCommon();
            this.txtReceivingOrderNumber = new DevExpress.XtraEditors.TextEdit();
            this.txtReceivingCurrentAccount = new BririLix.API.Modules.ButtonEditCommon();
            this.txtPickupCityCountyName = new BririLix.API.Modules.ButtonEditCommon();
            this.txtPickupCurrentAccount = new BririLix.API.Modules.ButtonEditCommon();
            this.clcPolicyValue = new DevExpress.XtraEditors.CalcEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gridControlDetail = new DevExpress.XtraGrid.GridControl();
            this.gridViewDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.clcWayBillQuantity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWayBillNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWayBills)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWayBills)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeliveryAddressCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPickupAddressCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeliveryCityCountyName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceivingOrderNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clcPolicyValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDetail)).BeginInit();
            this.SuspendLayout();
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
            this.btnAddDeliveryAccount,
            this.chkPickupCurrentAccountAll});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ribbon.MaxItemId = 7;
            this.ribbon.Name = "ribbon";
            this.ribbon.OptionsMenuMinWidth = 495;
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.Size = new System.Drawing.Size(1462, 231);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            // 
            // btnAdd
            // 
            this.btnAdd.Caption = "Ekle";
            this.btnAdd.Id = 1;
            this.btnAdd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAdd.ImageOptions.SvgImage")));
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAdd_ItemClick);
            // 
            // btnAddDetail
            // 
            this.btnAddDetail.Caption = "Yük Detayı Ekle";
            this.btnAddDetail.Id = 2;
            this.btnAddDetail.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAddDetail.ImageOptions.SvgImage")));
            this.btnAddDetail.Name = "btnAddDetail";
            this.btnAddDetail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddDetail_ItemClick);
            // 
            // btnDeleteDetail
            // 
            this.btnDeleteDetail.Caption = "Yük Detayını Sil";
            this.btnDeleteDetail.Id = 3;
            this.btnDeleteDetail.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDeleteDetail.ImageOptions.SvgImage")));
            this.btnDeleteDetail.Name = "btnDeleteDetail";
            this.btnDeleteDetail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDeleteDetail_ItemClick);
            // 
            // btnAddDeliveryAccount
            // 
            this.btnAddDeliveryAccount.Caption = "Yükleme Firması Ekle";
            this.btnAddDeliveryAccount.Id = 4;
            this.btnAddDeliveryAccount.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAddDeliveryAccount.ImageOptions.SvgImage")));
            this.btnAddDeliveryAccount.Name = "btnAddDeliveryAccount";
            this.btnAddDeliveryAccount.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddDeliveryAccount_ItemClick);
            // 
            // chkPickupCurrentAccountAll
            // 
            this.chkPickupCurrentAccountAll.Caption = "Yükleme Noktalarını Getir";
            this.chkPickupCurrentAccountAll.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.chkPickupCurrentAccountAll.Id = 6;
            this.chkPickupCurrentAccountAll.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("chkPickupCurrentAccountAll.ImageOptions.SvgImage")));
            this.chkPickupCurrentAccountAll.Name = "chkPickupCurrentAccountAll";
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
            this.ribbonPageGroup1.ItemLinks.Add(this.btnAddDetail);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnDeleteDetail);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnAddDeliveryAccount);
            this.ribbonPageGroup1.ItemLinks.Add(this.chkPickupCurrentAccountAll);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "İşlemler";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 830);
            this.ribbonStatusBar.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1462, 36);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.layoutControl3);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 231);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1462, 261);
            this.panelControl1.TabIndex = 2;
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.clcWayBillQuantity);
            this.layoutControl3.Controls.Add(this.txtDescription);
            this.layoutControl3.Controls.Add(this.txtWayBillNo);
            this.layoutControl3.Controls.Add(this.gridControlWayBills);
            this.layoutControl3.Controls.Add(this.txtDeliveryAddressCode);
            this.layoutControl3.Controls.Add(this.txtPickupAddressCode);
            this.layoutControl3.Controls.Add(this.txtDeliveryCityCountyName);
            this.layoutControl3.Controls.Add(this.txtDeliveryCurrentAccount);
            this.layoutControl3.Controls.Add(this.txtReceivingOrderNumber);
            this.layoutControl3.Controls.Add(this.txtReceivingCurrentAccount);
            this.layoutControl3.Controls.Add(this.txtPickupCityCountyName);
            this.layoutControl3.Controls.Add(this.txtPickupCurrentAccount);
            this.layoutControl3.Controls.Add(this.clcPolicyValue);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(2, 2);
            this.layoutControl3.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup2;
            this.layoutControl3.Size = new System.Drawing.Size(1458, 257);
            this.layoutControl3.TabIndex = 6;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // clcWayBillQuantity
            // 
            this.clcWayBillQuantity.Location = new System.Drawing.Point(1066, 80);
            this.clcWayBillQuantity.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.clcWayBillQuantity.MenuManager = this.ribbon;
            this.clcWayBillQuantity.Name = "clcWayBillQuantity";
            this.clcWayBillQuantity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.clcWayBillQuantity.Size = new System.Drawing.Size(386, 26);
            this.clcWayBillQuantity.StyleController = this.layoutControl3;
            this.clcWayBillQuantity.TabIndex = 49;
            this.clcWayBillQuantity.KeyDown += new System.Windows.Forms.KeyEventHandler(this.clcWayBillQuantity_KeyDown);
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(139, 163);
            this.txtDescription.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtDescription.MenuManager = this.ribbon;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(606, 48);
            this.txtDescription.StyleController = this.layoutControl3;
            this.txtDescription.TabIndex = 48;
            // 
            // txtWayBillNo
            // 
            this.txtWayBillNo.Location = new System.Drawing.Point(1066, 27);
            this.txtWayBillNo.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.txtWayBillNo.MenuManager = this.ribbon;
            this.txtWayBillNo.Name = "txtWayBillNo";
            this.txtWayBillNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Up)});
            this.txtWayBillNo.Properties.MaxLength = 16;
            this.txtWayBillNo.Size = new System.Drawing.Size(386, 26);
            this.txtWayBillNo.StyleController = this.layoutControl3;
            this.txtWayBillNo.TabIndex = 46;
            this.txtWayBillNo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtWayBillNo_ButtonClick);
            this.txtWayBillNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtWayBillNo_KeyDown);
            // 
            // gridControlWayBills
            // 
            this.gridControlWayBills.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.gridControlWayBills.Location = new System.Drawing.Point(1066, 110);
            this.gridControlWayBills.MainView = this.gridViewWayBills;
            this.gridControlWayBills.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.gridControlWayBills.MenuManager = this.ribbon;
            this.gridControlWayBills.Name = "gridControlWayBills";
            this.gridControlWayBills.Size = new System.Drawing.Size(386, 143);
            this.gridControlWayBills.TabIndex = 41;
            this.gridControlWayBills.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewWayBills});
            // 
            // gridViewWayBills
            // 
            this.gridViewWayBills.DetailHeight = 416;
            this.gridViewWayBills.GridControl = this.gridControlWayBills;
            this.gridViewWayBills.Name = "gridViewWayBills";
            this.gridViewWayBills.OptionsView.ShowGroupPanel = false;
            // 
            // txtDeliveryAddressCode
            // 
            this.txtDeliveryAddressCode.Location = new System.Drawing.Point(537, 133);
            this.txtDeliveryAddressCode.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtDeliveryAddressCode.MenuManager = this.ribbon;
            this.txtDeliveryAddressCode.Name = "txtDeliveryAddressCode";
            this.txtDeliveryAddressCode.Size = new System.Drawing.Size(208, 26);
            this.txtDeliveryAddressCode.StyleController = this.layoutControl3;
            this.txtDeliveryAddressCode.TabIndex = 16;
            // 
            // txtPickupAddressCode
            // 
            this.txtPickupAddressCode.Enabled = false;
            this.txtPickupAddressCode.Location = new System.Drawing.Point(536, 27);
            this.txtPickupAddressCode.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtPickupAddressCode.MenuManager = this.ribbon;
            this.txtPickupAddressCode.Name = "txtPickupAddressCode";
            this.txtPickupAddressCode.Size = new System.Drawing.Size(208, 26);
            this.txtPickupAddressCode.StyleController = this.layoutControl3;
            this.txtPickupAddressCode.TabIndex = 15;
            // 
            // txtDeliveryCityCountyName
            // 
            this.txtDeliveryCityCountyName.Location = new System.Drawing.Point(751, 133);
            this.txtDeliveryCityCountyName.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.txtDeliveryCityCountyName.MenuManager = this.ribbon;
            this.txtDeliveryCityCountyName.Name = "txtDeliveryCityCountyName";
            this.txtDeliveryCityCountyName.Size = new System.Drawing.Size(309, 26);
            this.txtDeliveryCityCountyName.StyleController = this.layoutControl3;
            this.txtDeliveryCityCountyName.TabIndex = 11;
            // 
            // txtDeliveryCurrentAccount
            // 
            this.txtDeliveryCurrentAccount.Location = new System.Drawing.Point(6, 133);
            this.txtDeliveryCurrentAccount.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.txtDeliveryCurrentAccount.Name = "txtDeliveryCurrentAccount";
            this.txtDeliveryCurrentAccount.Size = new System.Drawing.Size(525, 26);
            this.txtDeliveryCurrentAccount.TabIndex = 10;
            // 
            // txtReceivingOrderNumber
            // 
            this.txtReceivingOrderNumber.Location = new System.Drawing.Point(536, 80);
            this.txtReceivingOrderNumber.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.txtReceivingOrderNumber.MenuManager = this.ribbon;
            this.txtReceivingOrderNumber.Name = "txtReceivingOrderNumber";
            this.txtReceivingOrderNumber.Size = new System.Drawing.Size(524, 26);
            this.txtReceivingOrderNumber.StyleController = this.layoutControl3;
            this.txtReceivingOrderNumber.TabIndex = 9;
            // 
            // txtReceivingCurrentAccount
            // 
            this.txtReceivingCurrentAccount.Location = new System.Drawing.Point(6, 80);
            this.txtReceivingCurrentAccount.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.txtReceivingCurrentAccount.Name = "txtReceivingCurrentAccount";
            this.txtReceivingCurrentAccount.Size = new System.Drawing.Size(524, 26);
            this.txtReceivingCurrentAccount.TabIndex = 8;
            // 
            // txtPickupCityCountyName
            // 
            this.txtPickupCityCountyName.Location = new System.Drawing.Point(750, 27);
            this.txtPickupCityCountyName.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.txtPickupCityCountyName.Name = "txtPickupCityCountyName";
            this.txtPickupCityCountyName.Size = new System.Drawing.Size(310, 26);
            this.txtPickupCityCountyName.TabIndex = 7;
            // 
            // txtPickupCurrentAccount
            // 
            this.txtPickupCurrentAccount.Location = new System.Drawing.Point(6, 27);
            this.txtPickupCurrentAccount.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.txtPickupCurrentAccount.Name = "txtPickupCurrentAccount";
            this.txtPickupCurrentAccount.Size = new System.Drawing.Size(524, 26);
            this.txtPickupCurrentAccount.TabIndex = 6;
            // 
            // clcPolicyValue
            // 
            this.clcPolicyValue.Location = new System.Drawing.Point(751, 185);
            this.clcPolicyValue.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.clcPolicyValue.Name = "clcPolicyValue";
            this.clcPolicyValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.clcPolicyValue.Size = new System.Drawing.Size(309, 26);
            this.clcPolicyValue.StyleController = this.layoutControl3;
            this.clcPolicyValue.TabIndex = 39;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.emptySpaceItem5,
            this.layoutControlItem7,
            this.layoutControlItem11,
            this.layoutControlItem13,
            this.layoutControlItem14,
            this.layoutControlItem17,
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem15,
            this.layoutControlItem3});
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 2, 2);
            this.layoutControlGroup2.Size = new System.Drawing.Size(1458, 257);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtPickupCurrentAccount;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(530, 53);
            this.layoutControlItem6.Text = "Yükleme Firması";
            this.layoutControlItem6.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(129, 19);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.txtReceivingCurrentAccount;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 53);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(530, 53);
            this.layoutControlItem8.Text = "Alıcı Firma";
            this.layoutControlItem8.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(129, 19);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.txtReceivingOrderNumber;
            this.layoutControlItem9.Location = new System.Drawing.Point(530, 53);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(530, 53);
            this.layoutControlItem9.Text = "Sipariş No";
            this.layoutControlItem9.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(129, 19);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.txtDeliveryCurrentAccount;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 106);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(531, 53);
            this.layoutControlItem10.Text = "Teslim Alan Firma";
            this.layoutControlItem10.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(129, 19);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 211);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(1060, 42);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.txtPickupCityCountyName;
            this.layoutControlItem7.Location = new System.Drawing.Point(744, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(316, 53);
            this.layoutControlItem7.Text = "Yükleme Yeri";
            this.layoutControlItem7.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(129, 19);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.txtDeliveryCityCountyName;
            this.layoutControlItem11.Location = new System.Drawing.Point(745, 106);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(315, 53);
            this.layoutControlItem11.Text = "Teslim Yeri";
            this.layoutControlItem11.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(129, 19);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.txtPickupAddressCode;
            this.layoutControlItem13.Location = new System.Drawing.Point(530, 0);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(214, 53);
            this.layoutControlItem13.Text = "Yükleme Noktası";
            this.layoutControlItem13.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(129, 19);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.txtDeliveryAddressCode;
            this.layoutControlItem14.Location = new System.Drawing.Point(531, 106);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(214, 53);
            this.layoutControlItem14.Text = "Teslim Noktası";
            this.layoutControlItem14.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(129, 19);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.gridControlWayBills;
            this.layoutControlItem17.Location = new System.Drawing.Point(1060, 106);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(392, 147);
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtWayBillNo;
            this.layoutControlItem1.Location = new System.Drawing.Point(1060, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(392, 53);
            this.layoutControlItem1.Text = "İrsaliye No";
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(129, 19);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtDescription;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 159);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(745, 52);
            this.layoutControlItem2.Text = "Açıklama";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(129, 19);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.clcPolicyValue;
            this.layoutControlItem15.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem15.CustomizationFormText = "Mal Değeri";
            this.layoutControlItem15.Location = new System.Drawing.Point(745, 159);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(315, 52);
            this.layoutControlItem15.Text = "Mal Değeri*";
            this.layoutControlItem15.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem15.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem15.TextSize = new System.Drawing.Size(75, 19);
            this.layoutControlItem15.TextToControlDistance = 3;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.clcWayBillQuantity;
            this.layoutControlItem3.Location = new System.Drawing.Point(1060, 53);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(392, 53);
            this.layoutControlItem3.Text = "İrsaliye Miktar";
            this.layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(129, 19);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.gridControlDetail);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 492);
            this.groupControl1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1462, 338);
            this.groupControl1.TabIndex = 3;
            this.groupControl1.Text = "YÜK DETAYI";
            // 
            // gridControlDetail
            // 
            this.gridControlDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlDetail.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.gridControlDetail.Location = new System.Drawing.Point(2, 34);
            this.gridControlDetail.MainView = this.gridViewDetail;
            this.gridControlDetail.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.gridControlDetail.MenuManager = this.ribbon;
            this.gridControlDetail.Name = "gridControlDetail";
            this.gridControlDetail.Size = new System.Drawing.Size(1458, 302);
            this.gridControlDetail.TabIndex = 5;
            this.gridControlDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDetail});
            // 
            // gridViewDetail
            // 
            this.gridViewDetail.DetailHeight = 416;
            this.gridViewDetail.GridControl = this.gridControlDetail;
            this.gridViewDetail.Name = "gridViewDetail";
            this.gridViewDetail.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridViewDetail.OptionsView.ShowGroupPanel = false;
            // 
            // frm168Detail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1462, 866);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "frm168Detail";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frm168Detail";
            this.Load += new System.EventHandler(this.frm168Detail_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.clcWayBillQuantity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWayBillNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWayBills)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWayBills)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeliveryAddressCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPickupAddressCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeliveryCityCountyName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceivingOrderNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clcPolicyValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDetail)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem btnAdd;
        private DevExpress.XtraBars.BarButtonItem btnAddDetail;
        private DevExpress.XtraBars.BarButtonItem btnDeleteDetail;
        private DevExpress.XtraBars.BarButtonItem btnAddDeliveryAccount;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraEditors.ButtonEdit txtWayBillNo;
        private DevExpress.XtraGrid.GridControl gridControlWayBills;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewWayBills;
        private DevExpress.XtraEditors.TextEdit txtDeliveryAddressCode;
        private DevExpress.XtraEditors.TextEdit txtPickupAddressCode;
        private DevExpress.XtraEditors.TextEdit txtDeliveryCityCountyName;
        private BririLix.API.Modules.ButtonEditCommon txtDeliveryCurrentAccount;
        private DevExpress.XtraEditors.TextEdit txtReceivingOrderNumber;
        private BririLix.API.Modules.ButtonEditCommon txtReceivingCurrentAccount;
        private BririLix.API.Modules.ButtonEditCommon txtPickupCityCountyName;
        private BririLix.API.Modules.ButtonEditCommon txtPickupCurrentAccount;
        private DevExpress.XtraEditors.CalcEdit clcPolicyValue;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl gridControlDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDetail;
        private DevExpress.XtraBars.BarCheckItem chkPickupCurrentAccountAll;
        private DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.CalcEdit clcWayBillQuantity;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
    }
}
