namespace BririLix.Entegrasyon
{
    partial class frm466Add
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.PanelControl pnlHeader;
        private DevExpress.XtraEditors.LabelControl lblTitle;
        private DevExpress.XtraEditors.LabelControl lblDescription;
        private DevExpress.XtraTab.XtraTabControl tabs;
        private DevExpress.XtraTab.XtraTabPage tabGeneral;
        private DevExpress.XtraTab.XtraTabPage tabConditions;
        private DevExpress.XtraTab.XtraTabPage tabExcludedProducts;
        private DevExpress.XtraGrid.GridControl gcExcludedProducts;
        private DevExpress.XtraGrid.Views.Grid.GridView gvExcludedProducts;
        private DevExpress.XtraGrid.Columns.GridColumn colExcludedProductId;
        private DevExpress.XtraGrid.Columns.GridColumn colExcludedCode;
        private DevExpress.XtraGrid.Columns.GridColumn colExcludedBarcode;
        private DevExpress.XtraGrid.Columns.GridColumn colExcludedName;
        private DevExpress.XtraGrid.Columns.GridColumn colExcludedCategory;
        private DevExpress.XtraGrid.Columns.GridColumn colExcludedIsActive;
        private DevExpress.XtraEditors.PanelControl pnlExcludedButtons;
        private DevExpress.XtraEditors.SimpleButton btnAddExcludedProduct;
        private DevExpress.XtraEditors.SimpleButton btnRemoveExcludedProduct;
        private DevExpress.XtraEditors.SimpleButton btnImportExcludedExcel;
        private DevExpress.XtraTab.XtraTabPage tabRewards;
        private DevExpress.XtraGrid.GridControl gcRewards;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRewards;
        private DevExpress.XtraGrid.Columns.GridColumn colRewardId;
        private DevExpress.XtraGrid.Columns.GridColumn colRewardProductId;
        private DevExpress.XtraGrid.Columns.GridColumn colRewardCode;
        private DevExpress.XtraGrid.Columns.GridColumn colRewardName;
        private DevExpress.XtraGrid.Columns.GridColumn colGiftQty;
        private DevExpress.XtraGrid.Columns.GridColumn colRewardPriority;
        private DevExpress.XtraGrid.Columns.GridColumn colQuotaTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colQuotaUsed;
        private DevExpress.XtraGrid.Columns.GridColumn colQuotaReserved;
        private DevExpress.XtraGrid.Columns.GridColumn colQuotaRemaining;
        private DevExpress.XtraGrid.Columns.GridColumn colRewardActive;
        private DevExpress.XtraEditors.PanelControl pnlRewardButtons;
        private DevExpress.XtraEditors.SimpleButton btnAddReward;
        private DevExpress.XtraEditors.SimpleButton btnRemoveReward;
        private DevExpress.XtraTab.XtraTabPage tabApplications;
        private DevExpress.XtraGrid.GridControl gcApplications;
        private DevExpress.XtraGrid.Views.Grid.GridView gvApplications;
        private DevExpress.XtraGrid.Columns.GridColumn colApplicationOrderNo;
        private DevExpress.XtraGrid.Columns.GridColumn colApplicationMarketplaceNo;
        private DevExpress.XtraGrid.Columns.GridColumn colApplicationMarketplace;
        private DevExpress.XtraGrid.Columns.GridColumn colApplicationDate;
        private DevExpress.XtraGrid.Columns.GridColumn colApplicationStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colApplicationGift;
        private DevExpress.XtraGrid.Columns.GridColumn colApplicationQuantity;
        private DevExpress.XtraEditors.PanelControl pnlApplicationFilter;
        private DevExpress.XtraEditors.DateEdit dtApplicationStart;
        private DevExpress.XtraEditors.DateEdit dtApplicationEnd;
        private DevExpress.XtraEditors.TextEdit txtApplicationOrderNo;
        private DevExpress.XtraEditors.SimpleButton btnFilterApplications;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraEditors.CheckEdit chkIsCombinable;
        private DevExpress.XtraEditors.ToggleSwitch tglIsActive;
        private DevExpress.XtraEditors.SpinEdit spPriority;
        private DevExpress.XtraEditors.DateEdit dtEnd;
        private DevExpress.XtraEditors.DateEdit dtStart;
        private DevExpress.XtraEditors.TextEdit txtCampaignName;
        private DevExpress.XtraEditors.TextEdit txtCampaignCode;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl2;
        private DevExpress.XtraEditors.SpinEdit spMaxBasketAmount;
        private DevExpress.XtraEditors.SpinEdit spMinBasketAmount;
        private DevExpress.XtraEditors.GroupControl grpConditionInfo;
        private DevExpress.XtraEditors.RadioGroup rgConditionType;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraEditors.LabelControl lblApplicationsInfo;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbRewardSelectionType;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbExcludedBehavior;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.PanelControl panelControlFooter;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnSave;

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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm466Add));
            pnlHeader = new DevExpress.XtraEditors.PanelControl();
            lblTitle = new DevExpress.XtraEditors.LabelControl();
            lblDescription = new DevExpress.XtraEditors.LabelControl();
            tabs = new DevExpress.XtraTab.XtraTabControl();
            tabGeneral = new DevExpress.XtraTab.XtraTabPage();
            dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            cmbRewardSelectionType = new DevExpress.XtraEditors.ImageComboBoxEdit();
            cmbExcludedBehavior = new DevExpress.XtraEditors.ImageComboBoxEdit();
            chkIsCombinable = new DevExpress.XtraEditors.CheckEdit();
            tglIsActive = new DevExpress.XtraEditors.ToggleSwitch();
            spPriority = new DevExpress.XtraEditors.SpinEdit();
            dtEnd = new DevExpress.XtraEditors.DateEdit();
            dtStart = new DevExpress.XtraEditors.DateEdit();
            txtCampaignName = new DevExpress.XtraEditors.TextEdit();
            txtCampaignCode = new DevExpress.XtraEditors.TextEdit();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            tabConditions = new DevExpress.XtraTab.XtraTabPage();
            dataLayoutControl2 = new DevExpress.XtraDataLayout.DataLayoutControl();
            spMaxBasketAmount = new DevExpress.XtraEditors.SpinEdit();
            spMinBasketAmount = new DevExpress.XtraEditors.SpinEdit();
            grpConditionInfo = new DevExpress.XtraEditors.GroupControl();
            rgConditionType = new DevExpress.XtraEditors.RadioGroup();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            tabExcludedProducts = new DevExpress.XtraTab.XtraTabPage();
            dataLayoutControl3 = new DevExpress.XtraDataLayout.DataLayoutControl();
            gcExcludedProducts = new DevExpress.XtraGrid.GridControl();
            gvExcludedProducts = new DevExpress.XtraGrid.Views.Grid.GridView();
            colExcludedProductId = new DevExpress.XtraGrid.Columns.GridColumn();
            colExcludedCode = new DevExpress.XtraGrid.Columns.GridColumn();
            colExcludedBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            colExcludedName = new DevExpress.XtraGrid.Columns.GridColumn();
            colExcludedCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            colExcludedIsActive = new DevExpress.XtraGrid.Columns.GridColumn();
            layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            pnlExcludedButtons = new DevExpress.XtraEditors.PanelControl();
            btnAddExcludedProduct = new DevExpress.XtraEditors.SimpleButton();
            btnRemoveExcludedProduct = new DevExpress.XtraEditors.SimpleButton();
            btnImportExcludedExcel = new DevExpress.XtraEditors.SimpleButton();
            tabRewards = new DevExpress.XtraTab.XtraTabPage();
            dataLayoutControl4 = new DevExpress.XtraDataLayout.DataLayoutControl();
            gcRewards = new DevExpress.XtraGrid.GridControl();
            gvRewards = new DevExpress.XtraGrid.Views.Grid.GridView();
            colRewardId = new DevExpress.XtraGrid.Columns.GridColumn();
            colRewardProductId = new DevExpress.XtraGrid.Columns.GridColumn();
            colRewardCode = new DevExpress.XtraGrid.Columns.GridColumn();
            colRewardName = new DevExpress.XtraGrid.Columns.GridColumn();
            colGiftQty = new DevExpress.XtraGrid.Columns.GridColumn();
            colRewardPriority = new DevExpress.XtraGrid.Columns.GridColumn();
            colQuotaTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            colQuotaUsed = new DevExpress.XtraGrid.Columns.GridColumn();
            colQuotaReserved = new DevExpress.XtraGrid.Columns.GridColumn();
            colQuotaRemaining = new DevExpress.XtraGrid.Columns.GridColumn();
            colRewardActive = new DevExpress.XtraGrid.Columns.GridColumn();
            layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            pnlRewardButtons = new DevExpress.XtraEditors.PanelControl();
            btnAddReward = new DevExpress.XtraEditors.SimpleButton();
            btnRemoveReward = new DevExpress.XtraEditors.SimpleButton();
            tabApplications = new DevExpress.XtraTab.XtraTabPage();
            dataLayoutControl5 = new DevExpress.XtraDataLayout.DataLayoutControl();
            gcApplications = new DevExpress.XtraGrid.GridControl();
            gvApplications = new DevExpress.XtraGrid.Views.Grid.GridView();
            colApplicationOrderNo = new DevExpress.XtraGrid.Columns.GridColumn();
            colApplicationMarketplaceNo = new DevExpress.XtraGrid.Columns.GridColumn();
            colApplicationMarketplace = new DevExpress.XtraGrid.Columns.GridColumn();
            colApplicationDate = new DevExpress.XtraGrid.Columns.GridColumn();
            colApplicationStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            colApplicationGift = new DevExpress.XtraGrid.Columns.GridColumn();
            colApplicationQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            pnlApplicationFilter = new DevExpress.XtraEditors.PanelControl();
            lblApplicationsInfo = new DevExpress.XtraEditors.LabelControl();
            dtApplicationStart = new DevExpress.XtraEditors.DateEdit();
            dtApplicationEnd = new DevExpress.XtraEditors.DateEdit();
            txtApplicationOrderNo = new DevExpress.XtraEditors.TextEdit();
            btnFilterApplications = new DevExpress.XtraEditors.SimpleButton();
            layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            dxValidationProvider = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(components);
            panelControlFooter = new DevExpress.XtraEditors.PanelControl();
            btnCancel = new DevExpress.XtraEditors.SimpleButton();
            btnSave = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)pnlHeader).BeginInit();
            pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tabs).BeginInit();
            tabs.SuspendLayout();
            tabGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dataLayoutControl1).BeginInit();
            dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cmbRewardSelectionType.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmbExcludedBehavior.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkIsCombinable.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tglIsActive.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)spPriority.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtEnd.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtEnd.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtStart.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtStart.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCampaignName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCampaignCode.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem12).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).BeginInit();
            tabConditions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dataLayoutControl2).BeginInit();
            dataLayoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)spMaxBasketAmount.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)spMinBasketAmount.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grpConditionInfo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)rgConditionType.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem13).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem14).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem15).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem16).BeginInit();
            tabExcludedProducts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dataLayoutControl3).BeginInit();
            dataLayoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gcExcludedProducts).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvExcludedProducts).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem17).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pnlExcludedButtons).BeginInit();
            pnlExcludedButtons.SuspendLayout();
            tabRewards.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dataLayoutControl4).BeginInit();
            dataLayoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gcRewards).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvRewards).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem18).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pnlRewardButtons).BeginInit();
            pnlRewardButtons.SuspendLayout();
            tabApplications.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dataLayoutControl5).BeginInit();
            dataLayoutControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gcApplications).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvApplications).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem19).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pnlApplicationFilter).BeginInit();
            pnlApplicationFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dtApplicationStart.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtApplicationStart.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtApplicationEnd.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtApplicationEnd.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtApplicationOrderNo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dxValidationProvider).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControlFooter).BeginInit();
            panelControlFooter.SuspendLayout();
            SuspendLayout();
            // 
            // pnlHeader
            // 
            pnlHeader.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pnlHeader.Controls.Add(lblTitle);
            pnlHeader.Controls.Add(lblDescription);
            pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            pnlHeader.Location = new System.Drawing.Point(0, 0);
            pnlHeader.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            pnlHeader.Name = "pnlHeader";
            pnlHeader.Size = new System.Drawing.Size(998, 75);
            pnlHeader.TabIndex = 2;
            // 
            // lblTitle
            // 
            lblTitle.Appearance.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Bold);
            lblTitle.Appearance.Options.UseFont = true;
            lblTitle.Location = new System.Drawing.Point(21, 15);
            lblTitle.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            lblTitle.Name = "lblTitle";
            lblTitle.Size = new System.Drawing.Size(231, 30);
            lblTitle.TabIndex = 0;
            lblTitle.Text = "Yeni Kampanya Oluştur";
            // 
            // lblDescription
            // 
            lblDescription.Location = new System.Drawing.Point(21, 49);
            lblDescription.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            lblDescription.Name = "lblDescription";
            lblDescription.Size = new System.Drawing.Size(276, 13);
            lblDescription.TabIndex = 1;
            lblDescription.Text = "Kampanya bilgilerini girerek promosyon tanımını oluşturun.";
            // 
            // tabs
            // 
            tabs.Dock = System.Windows.Forms.DockStyle.Fill;
            tabs.Location = new System.Drawing.Point(0, 75);
            tabs.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            tabs.Name = "tabs";
            tabs.SelectedTabPage = tabGeneral;
            tabs.Size = new System.Drawing.Size(998, 483);
            tabs.TabIndex = 3;
            tabs.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { tabGeneral, tabConditions, tabExcludedProducts, tabRewards, tabApplications });
            tabs.SelectedPageChanged += tabs_SelectedPageChanged;
            // 
            // tabGeneral
            // 
            tabGeneral.Controls.Add(dataLayoutControl1);
            tabGeneral.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            tabGeneral.Name = "tabGeneral";
            tabGeneral.Size = new System.Drawing.Size(996, 458);
            tabGeneral.Text = "Genel Bilgiler";
            // 
            // dataLayoutControl1
            // 
            dataLayoutControl1.Controls.Add(cmbRewardSelectionType);
            dataLayoutControl1.Controls.Add(cmbExcludedBehavior);
            dataLayoutControl1.Controls.Add(chkIsCombinable);
            dataLayoutControl1.Controls.Add(tglIsActive);
            dataLayoutControl1.Controls.Add(spPriority);
            dataLayoutControl1.Controls.Add(dtEnd);
            dataLayoutControl1.Controls.Add(dtStart);
            dataLayoutControl1.Controls.Add(txtCampaignName);
            dataLayoutControl1.Controls.Add(txtCampaignCode);
            dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            dataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            dataLayoutControl1.Name = "dataLayoutControl1";
            dataLayoutControl1.Root = Root;
            dataLayoutControl1.Size = new System.Drawing.Size(996, 458);
            dataLayoutControl1.TabIndex = 0;
            dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // cmbRewardSelectionType
            // 
            cmbRewardSelectionType.Location = new System.Drawing.Point(646, 73);
            cmbRewardSelectionType.Name = "cmbRewardSelectionType";
            cmbRewardSelectionType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            cmbRewardSelectionType.Properties.Appearance.Options.UseFont = true;
            cmbRewardSelectionType.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            cmbRewardSelectionType.Properties.AppearanceFocused.Options.UseFont = true;
            cmbRewardSelectionType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cmbRewardSelectionType.Size = new System.Drawing.Size(336, 20);
            cmbRewardSelectionType.StyleController = dataLayoutControl1;
            cmbRewardSelectionType.TabIndex = 23;
            // 
            // cmbExcludedBehavior
            // 
            cmbExcludedBehavior.Location = new System.Drawing.Point(157, 73);
            cmbExcludedBehavior.Name = "cmbExcludedBehavior";
            cmbExcludedBehavior.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            cmbExcludedBehavior.Properties.Appearance.Options.UseFont = true;
            cmbExcludedBehavior.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            cmbExcludedBehavior.Properties.AppearanceFocused.Options.UseFont = true;
            cmbExcludedBehavior.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cmbExcludedBehavior.Size = new System.Drawing.Size(336, 20);
            cmbExcludedBehavior.StyleController = dataLayoutControl1;
            cmbExcludedBehavior.TabIndex = 22;
            // 
            // chkIsCombinable
            // 
            chkIsCombinable.Location = new System.Drawing.Point(508, 103);
            chkIsCombinable.Margin = new System.Windows.Forms.Padding(10, 5, 5, 5);
            chkIsCombinable.Name = "chkIsCombinable";
            chkIsCombinable.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            chkIsCombinable.Properties.Appearance.Options.UseFont = true;
            chkIsCombinable.Properties.Caption = "Diğer kampanyalar ile birleştirilebilir";
            chkIsCombinable.Size = new System.Drawing.Size(234, 20);
            chkIsCombinable.StyleController = dataLayoutControl1;
            chkIsCombinable.TabIndex = 21;
            // 
            // tglIsActive
            // 
            tglIsActive.EditValue = true;
            tglIsActive.Location = new System.Drawing.Point(757, 103);
            tglIsActive.Margin = new System.Windows.Forms.Padding(10, 5, 5, 5);
            tglIsActive.Name = "tglIsActive";
            tglIsActive.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            tglIsActive.Properties.Appearance.Options.UseFont = true;
            tglIsActive.Properties.OffText = "Pasif";
            tglIsActive.Properties.OnText = "Aktif";
            tglIsActive.Size = new System.Drawing.Size(225, 18);
            tglIsActive.StyleController = dataLayoutControl1;
            tglIsActive.TabIndex = 20;
            tglIsActive.Visible = false;
            // 
            // spPriority
            // 
            spPriority.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            spPriority.Location = new System.Drawing.Point(157, 103);
            spPriority.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            spPriority.Name = "spPriority";
            spPriority.Properties.IsFloatValue = false;
            spPriority.Properties.Mask.EditMask = "N00";
            spPriority.Properties.MaxValue = new decimal(new int[] { 1, 0, 0, 0 });
            spPriority.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            spPriority.Size = new System.Drawing.Size(336, 20);
            spPriority.StyleController = dataLayoutControl1;
            spPriority.TabIndex = 14;
            // 
            // dtEnd
            // 
            dtEnd.EditValue = new System.DateTime(2026, 8, 15, 23, 59, 59, 0);
            dtEnd.Location = new System.Drawing.Point(646, 43);
            dtEnd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            dtEnd.Name = "dtEnd";
            dtEnd.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            dtEnd.Properties.Appearance.Options.UseFont = true;
            dtEnd.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            dtEnd.Properties.AppearanceFocused.Options.UseFont = true;
            dtEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtEnd.Properties.DisplayFormat.FormatString = "dd.MM.yyyy HH:mm";
            dtEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            dtEnd.Properties.EditFormat.FormatString = "dd.MM.yyyy HH:mm";
            dtEnd.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            dtEnd.Properties.Mask.EditMask = "dd.MM.yyyy HH:mm";
            dtEnd.Size = new System.Drawing.Size(336, 20);
            dtEnd.StyleController = dataLayoutControl1;
            dtEnd.TabIndex = 11;
            // 
            // dtStart
            // 
            dtStart.EditValue = new System.DateTime(2026, 8, 20, 0, 0, 0, 0);
            dtStart.Location = new System.Drawing.Point(157, 43);
            dtStart.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            dtStart.Name = "dtStart";
            dtStart.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            dtStart.Properties.Appearance.Options.UseFont = true;
            dtStart.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            dtStart.Properties.AppearanceFocused.Options.UseFont = true;
            dtStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtStart.Properties.DisplayFormat.FormatString = "dd.MM.yyyy HH:mm";
            dtStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            dtStart.Properties.EditFormat.FormatString = "dd.MM.yyyy HH:mm";
            dtStart.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            dtStart.Properties.Mask.EditMask = "dd.MM.yyyy HH:mm";
            dtStart.Size = new System.Drawing.Size(336, 20);
            dtStart.StyleController = dataLayoutControl1;
            dtStart.TabIndex = 8;
            // 
            // txtCampaignName
            // 
            txtCampaignName.Location = new System.Drawing.Point(646, 13);
            txtCampaignName.Name = "txtCampaignName";
            txtCampaignName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            txtCampaignName.Properties.Appearance.Options.UseFont = true;
            txtCampaignName.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            txtCampaignName.Properties.AppearanceFocused.Options.UseFont = true;
            txtCampaignName.Size = new System.Drawing.Size(336, 20);
            txtCampaignName.StyleController = dataLayoutControl1;
            txtCampaignName.TabIndex = 5;
            // 
            // txtCampaignCode
            // 
            txtCampaignCode.Location = new System.Drawing.Point(157, 13);
            txtCampaignCode.Name = "txtCampaignCode";
            txtCampaignCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            txtCampaignCode.Properties.Appearance.Options.UseFont = true;
            txtCampaignCode.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            txtCampaignCode.Properties.AppearanceFocused.Options.UseFont = true;
            txtCampaignCode.Size = new System.Drawing.Size(336, 20);
            txtCampaignCode.StyleController = dataLayoutControl1;
            txtCampaignCode.TabIndex = 4;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1, layoutControlItem2, layoutControlItem7, emptySpaceItem1, layoutControlItem12, layoutControlItem11, layoutControlItem3, layoutControlItem5, layoutControlItem4, layoutControlItem6 });
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(996, 458);
            Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            layoutControlItem1.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem1.Control = txtCampaignCode;
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 5, 5, 5);
            layoutControlItem1.Size = new System.Drawing.Size(489, 30);
            layoutControlItem1.Text = "Kampanya Kodu *";
            layoutControlItem1.TextSize = new System.Drawing.Size(135, 13);
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            layoutControlItem2.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem2.Control = txtCampaignName;
            layoutControlItem2.Location = new System.Drawing.Point(489, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 5, 5, 5);
            layoutControlItem2.Size = new System.Drawing.Size(489, 30);
            layoutControlItem2.Text = "Kampanya Adı *";
            layoutControlItem2.TextSize = new System.Drawing.Size(135, 13);
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            layoutControlItem7.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem7.Control = spPriority;
            layoutControlItem7.Location = new System.Drawing.Point(0, 90);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 5, 5, 5);
            layoutControlItem7.Size = new System.Drawing.Size(489, 30);
            layoutControlItem7.Text = "Öncelik";
            layoutControlItem7.TextSize = new System.Drawing.Size(135, 13);
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new System.Drawing.Point(0, 120);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 5, 5, 5);
            emptySpaceItem1.Size = new System.Drawing.Size(978, 322);
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem12
            // 
            layoutControlItem12.Control = chkIsCombinable;
            layoutControlItem12.Location = new System.Drawing.Point(489, 90);
            layoutControlItem12.Name = "layoutControlItem12";
            layoutControlItem12.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 5, 5, 5);
            layoutControlItem12.Size = new System.Drawing.Size(249, 30);
            layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            layoutControlItem11.Control = tglIsActive;
            layoutControlItem11.Location = new System.Drawing.Point(738, 90);
            layoutControlItem11.Name = "layoutControlItem11";
            layoutControlItem11.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 5, 5, 5);
            layoutControlItem11.Size = new System.Drawing.Size(240, 30);
            layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            layoutControlItem3.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem3.Control = dtStart;
            layoutControlItem3.Location = new System.Drawing.Point(0, 30);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 5, 5, 5);
            layoutControlItem3.Size = new System.Drawing.Size(489, 30);
            layoutControlItem3.Text = "Başlangıç Tarihi *";
            layoutControlItem3.TextSize = new System.Drawing.Size(135, 13);
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            layoutControlItem5.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem5.Control = dtEnd;
            layoutControlItem5.Location = new System.Drawing.Point(489, 30);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 5, 5, 5);
            layoutControlItem5.Size = new System.Drawing.Size(489, 30);
            layoutControlItem5.Text = "Bitiş Tarihi *";
            layoutControlItem5.TextSize = new System.Drawing.Size(135, 13);
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            layoutControlItem4.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem4.Control = cmbExcludedBehavior;
            layoutControlItem4.Location = new System.Drawing.Point(0, 60);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 5, 5, 5);
            layoutControlItem4.Size = new System.Drawing.Size(489, 30);
            layoutControlItem4.Text = "İstisna Ürün Davranışı *";
            layoutControlItem4.TextSize = new System.Drawing.Size(135, 13);
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            layoutControlItem6.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem6.Control = cmbRewardSelectionType;
            layoutControlItem6.Location = new System.Drawing.Point(489, 60);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 5, 5, 5);
            layoutControlItem6.Size = new System.Drawing.Size(489, 30);
            layoutControlItem6.Text = "Dağıtım Yöntemi *";
            layoutControlItem6.TextSize = new System.Drawing.Size(135, 13);
            // 
            // tabConditions
            // 
            tabConditions.Controls.Add(dataLayoutControl2);
            tabConditions.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            tabConditions.Name = "tabConditions";
            tabConditions.Size = new System.Drawing.Size(996, 458);
            tabConditions.Text = "Kampanya Şartları";
            // 
            // dataLayoutControl2
            // 
            dataLayoutControl2.Controls.Add(spMaxBasketAmount);
            dataLayoutControl2.Controls.Add(spMinBasketAmount);
            dataLayoutControl2.Controls.Add(grpConditionInfo);
            dataLayoutControl2.Controls.Add(rgConditionType);
            dataLayoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            dataLayoutControl2.Location = new System.Drawing.Point(0, 0);
            dataLayoutControl2.Name = "dataLayoutControl2";
            dataLayoutControl2.Root = layoutControlGroup1;
            dataLayoutControl2.Size = new System.Drawing.Size(996, 458);
            dataLayoutControl2.TabIndex = 0;
            dataLayoutControl2.Text = "dataLayoutControl2";
            // 
            // spMaxBasketAmount
            // 
            spMaxBasketAmount.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            spMaxBasketAmount.Location = new System.Drawing.Point(670, 147);
            spMaxBasketAmount.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            spMaxBasketAmount.Name = "spMaxBasketAmount";
            spMaxBasketAmount.Properties.DisplayFormat.FormatString = "n2";
            spMaxBasketAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            spMaxBasketAmount.Size = new System.Drawing.Size(312, 20);
            spMaxBasketAmount.StyleController = dataLayoutControl2;
            spMaxBasketAmount.TabIndex = 8;
            // 
            // spMinBasketAmount
            // 
            spMinBasketAmount.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            spMinBasketAmount.Location = new System.Drawing.Point(182, 147);
            spMinBasketAmount.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            spMinBasketAmount.Name = "spMinBasketAmount";
            spMinBasketAmount.Properties.DisplayFormat.FormatString = "n2";
            spMinBasketAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            spMinBasketAmount.Size = new System.Drawing.Size(310, 20);
            spMinBasketAmount.StyleController = dataLayoutControl2;
            spMinBasketAmount.TabIndex = 7;
            // 
            // grpConditionInfo
            // 
            grpConditionInfo.Location = new System.Drawing.Point(11, 174);
            grpConditionInfo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            grpConditionInfo.Name = "grpConditionInfo";
            grpConditionInfo.Size = new System.Drawing.Size(974, 274);
            grpConditionInfo.TabIndex = 6;
            grpConditionInfo.Text = "Kampanya Şartları Hakkında";
            // 
            // rgConditionType
            // 
            rgConditionType.EditValue = 1;
            rgConditionType.Location = new System.Drawing.Point(9, 29);
            rgConditionType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            rgConditionType.Name = "rgConditionType";
            rgConditionType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            rgConditionType.Properties.Appearance.Options.UseFont = true;
            rgConditionType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "İstisna ürünler dışında tüm ürünlerde geçerli"), new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Sepet tutarına göre", false), new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "Ürün / kategori bazlı", false) });
            rgConditionType.Size = new System.Drawing.Size(973, 108);
            rgConditionType.StyleController = dataLayoutControl2;
            rgConditionType.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem13, layoutControlItem14, layoutControlItem15, layoutControlItem16 });
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new System.Drawing.Size(996, 458);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            layoutControlItem13.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            layoutControlItem13.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem13.Control = rgConditionType;
            layoutControlItem13.Location = new System.Drawing.Point(0, 0);
            layoutControlItem13.Name = "layoutControlItem13";
            layoutControlItem13.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 5, 5, 5);
            layoutControlItem13.Size = new System.Drawing.Size(978, 134);
            layoutControlItem13.Text = "Kampanya Uygulama Seçimi";
            layoutControlItem13.TextLocation = DevExpress.Utils.Locations.Left;
            layoutControlItem13.TextSize = new System.Drawing.Size(160, 13);
            // 
            // layoutControlItem14
            // 
            layoutControlItem14.Control = grpConditionInfo;
            layoutControlItem14.Location = new System.Drawing.Point(0, 164);
            layoutControlItem14.Name = "layoutControlItem14";
            layoutControlItem14.Size = new System.Drawing.Size(978, 278);
            layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            layoutControlItem15.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            layoutControlItem15.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem15.Control = spMinBasketAmount;
            layoutControlItem15.Location = new System.Drawing.Point(0, 134);
            layoutControlItem15.Name = "layoutControlItem15";
            layoutControlItem15.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 5, 5, 5);
            layoutControlItem15.Size = new System.Drawing.Size(488, 30);
            layoutControlItem15.Text = "Minimum Sepet Tutarı";
            layoutControlItem15.TextSize = new System.Drawing.Size(160, 13);
            layoutControlItem15.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem16
            // 
            layoutControlItem16.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            layoutControlItem16.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem16.Control = spMaxBasketAmount;
            layoutControlItem16.Location = new System.Drawing.Point(488, 134);
            layoutControlItem16.Name = "layoutControlItem16";
            layoutControlItem16.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 5, 5, 5);
            layoutControlItem16.Size = new System.Drawing.Size(490, 30);
            layoutControlItem16.Text = "Maksimum Sepet Tutarı";
            layoutControlItem16.TextSize = new System.Drawing.Size(160, 13);
            layoutControlItem16.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // tabExcludedProducts
            // 
            tabExcludedProducts.Controls.Add(dataLayoutControl3);
            tabExcludedProducts.Controls.Add(pnlExcludedButtons);
            tabExcludedProducts.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            tabExcludedProducts.Name = "tabExcludedProducts";
            tabExcludedProducts.Size = new System.Drawing.Size(996, 458);
            tabExcludedProducts.Text = "İstisna Tutulan Ürünler";
            // 
            // dataLayoutControl3
            // 
            dataLayoutControl3.Controls.Add(gcExcludedProducts);
            dataLayoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            dataLayoutControl3.Location = new System.Drawing.Point(0, 60);
            dataLayoutControl3.Name = "dataLayoutControl3";
            dataLayoutControl3.Root = layoutControlGroup2;
            dataLayoutControl3.Size = new System.Drawing.Size(996, 398);
            dataLayoutControl3.TabIndex = 2;
            dataLayoutControl3.Text = "dataLayoutControl3";
            // 
            // gcExcludedProducts
            // 
            gcExcludedProducts.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            gcExcludedProducts.Location = new System.Drawing.Point(11, 10);
            gcExcludedProducts.MainView = gvExcludedProducts;
            gcExcludedProducts.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            gcExcludedProducts.Name = "gcExcludedProducts";
            gcExcludedProducts.Size = new System.Drawing.Size(974, 378);
            gcExcludedProducts.TabIndex = 0;
            gcExcludedProducts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvExcludedProducts });
            // 
            // gvExcludedProducts
            // 
            gvExcludedProducts.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colExcludedProductId, colExcludedCode, colExcludedBarcode, colExcludedName, colExcludedCategory, colExcludedIsActive });
            gvExcludedProducts.DetailHeight = 284;
            gvExcludedProducts.GridControl = gcExcludedProducts;
            gvExcludedProducts.Name = "gvExcludedProducts";
            gvExcludedProducts.OptionsView.ShowAutoFilterRow = true;
            gvExcludedProducts.OptionsView.ShowGroupPanel = false;
            // 
            // colExcludedProductId
            // 
            colExcludedProductId.FieldName = "ProductId";
            colExcludedProductId.MinWidth = 17;
            colExcludedProductId.Name = "colExcludedProductId";
            colExcludedProductId.Width = 64;
            // 
            // colExcludedCode
            // 
            colExcludedCode.Caption = "Stok Kodu";
            colExcludedCode.FieldName = "ProductCode";
            colExcludedCode.MinWidth = 17;
            colExcludedCode.Name = "colExcludedCode";
            colExcludedCode.Visible = true;
            colExcludedCode.VisibleIndex = 0;
            colExcludedCode.Width = 64;
            // 
            // colExcludedBarcode
            // 
            colExcludedBarcode.Caption = "Barkod";
            colExcludedBarcode.FieldName = "Barcode";
            colExcludedBarcode.MinWidth = 17;
            colExcludedBarcode.Name = "colExcludedBarcode";
            colExcludedBarcode.Visible = true;
            colExcludedBarcode.VisibleIndex = 1;
            colExcludedBarcode.Width = 64;
            // 
            // colExcludedName
            // 
            colExcludedName.Caption = "Ürün Adı";
            colExcludedName.FieldName = "ProductName";
            colExcludedName.MinWidth = 17;
            colExcludedName.Name = "colExcludedName";
            colExcludedName.Visible = true;
            colExcludedName.VisibleIndex = 2;
            colExcludedName.Width = 64;
            // 
            // colExcludedCategory
            // 
            colExcludedCategory.Caption = "Kategori";
            colExcludedCategory.FieldName = "CategoryName";
            colExcludedCategory.MinWidth = 17;
            colExcludedCategory.Name = "colExcludedCategory";
            colExcludedCategory.Visible = true;
            colExcludedCategory.VisibleIndex = 3;
            colExcludedCategory.Width = 64;
            // 
            // colExcludedIsActive
            // 
            colExcludedIsActive.Caption = "Aktif";
            colExcludedIsActive.FieldName = "IsActive";
            colExcludedIsActive.MinWidth = 17;
            colExcludedIsActive.Name = "colExcludedIsActive";
            colExcludedIsActive.Visible = true;
            colExcludedIsActive.VisibleIndex = 4;
            colExcludedIsActive.Width = 64;
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup2.GroupBordersVisible = false;
            layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem17 });
            layoutControlGroup2.Name = "layoutControlGroup2";
            layoutControlGroup2.Size = new System.Drawing.Size(996, 398);
            layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            layoutControlItem17.Control = gcExcludedProducts;
            layoutControlItem17.Location = new System.Drawing.Point(0, 0);
            layoutControlItem17.Name = "layoutControlItem17";
            layoutControlItem17.Size = new System.Drawing.Size(978, 382);
            layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem17.TextVisible = false;
            // 
            // pnlExcludedButtons
            // 
            pnlExcludedButtons.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pnlExcludedButtons.Controls.Add(btnAddExcludedProduct);
            pnlExcludedButtons.Controls.Add(btnRemoveExcludedProduct);
            pnlExcludedButtons.Controls.Add(btnImportExcludedExcel);
            pnlExcludedButtons.Dock = System.Windows.Forms.DockStyle.Top;
            pnlExcludedButtons.Location = new System.Drawing.Point(0, 0);
            pnlExcludedButtons.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            pnlExcludedButtons.Name = "pnlExcludedButtons";
            pnlExcludedButtons.Size = new System.Drawing.Size(996, 60);
            pnlExcludedButtons.TabIndex = 1;
            // 
            // btnAddExcludedProduct
            // 
            btnAddExcludedProduct.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btnAddExcludedProduct.Appearance.Options.UseFont = true;
            btnAddExcludedProduct.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnAddExcludedProduct.ImageOptions.SvgImage");
            btnAddExcludedProduct.Location = new System.Drawing.Point(15, 11);
            btnAddExcludedProduct.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            btnAddExcludedProduct.Name = "btnAddExcludedProduct";
            btnAddExcludedProduct.Size = new System.Drawing.Size(97, 40);
            btnAddExcludedProduct.TabIndex = 0;
            btnAddExcludedProduct.Text = "Ürün Ekle";
            btnAddExcludedProduct.Click += btnAddExcludedProduct_Click;
            // 
            // btnRemoveExcludedProduct
            // 
            btnRemoveExcludedProduct.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btnRemoveExcludedProduct.Appearance.Options.UseFont = true;
            btnRemoveExcludedProduct.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnRemoveExcludedProduct.ImageOptions.SvgImage");
            btnRemoveExcludedProduct.Location = new System.Drawing.Point(118, 11);
            btnRemoveExcludedProduct.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            btnRemoveExcludedProduct.Name = "btnRemoveExcludedProduct";
            btnRemoveExcludedProduct.Size = new System.Drawing.Size(81, 40);
            btnRemoveExcludedProduct.TabIndex = 1;
            btnRemoveExcludedProduct.Text = "Sil";
            btnRemoveExcludedProduct.Click += btnRemoveExcludedProduct_Click;
            // 
            // btnImportExcludedExcel
            // 
            btnImportExcludedExcel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btnImportExcludedExcel.Appearance.Options.UseFont = true;
            btnImportExcludedExcel.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnImportExcludedExcel.ImageOptions.SvgImage");
            btnImportExcludedExcel.Location = new System.Drawing.Point(205, 11);
            btnImportExcludedExcel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            btnImportExcludedExcel.Name = "btnImportExcludedExcel";
            btnImportExcludedExcel.Size = new System.Drawing.Size(133, 40);
            btnImportExcludedExcel.TabIndex = 2;
            btnImportExcludedExcel.Text = "Excel'den Aktar";
            btnImportExcludedExcel.Visible = false;
            // 
            // tabRewards
            // 
            tabRewards.Controls.Add(dataLayoutControl4);
            tabRewards.Controls.Add(pnlRewardButtons);
            tabRewards.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            tabRewards.Name = "tabRewards";
            tabRewards.Size = new System.Drawing.Size(996, 458);
            tabRewards.Text = "Hediye Ürünler ve Kota";
            // 
            // dataLayoutControl4
            // 
            dataLayoutControl4.Controls.Add(gcRewards);
            dataLayoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            dataLayoutControl4.Location = new System.Drawing.Point(0, 60);
            dataLayoutControl4.Name = "dataLayoutControl4";
            dataLayoutControl4.Root = layoutControlGroup3;
            dataLayoutControl4.Size = new System.Drawing.Size(996, 398);
            dataLayoutControl4.TabIndex = 2;
            dataLayoutControl4.Text = "dataLayoutControl4";
            // 
            // gcRewards
            // 
            gcRewards.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            gcRewards.Location = new System.Drawing.Point(11, 10);
            gcRewards.MainView = gvRewards;
            gcRewards.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            gcRewards.Name = "gcRewards";
            gcRewards.Size = new System.Drawing.Size(974, 378);
            gcRewards.TabIndex = 0;
            gcRewards.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvRewards });
            // 
            // gvRewards
            // 
            gvRewards.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colRewardId, colRewardProductId, colRewardCode, colRewardName, colGiftQty, colRewardPriority, colQuotaTotal, colQuotaUsed, colQuotaReserved, colQuotaRemaining, colRewardActive });
            gvRewards.DetailHeight = 284;
            gvRewards.GridControl = gcRewards;
            gvRewards.Name = "gvRewards";
            gvRewards.OptionsView.ShowAutoFilterRow = true;
            gvRewards.OptionsView.ShowFooter = true;
            gvRewards.OptionsView.ShowGroupPanel = false;
            // 
            // colRewardId
            // 
            colRewardId.FieldName = "Id";
            colRewardId.MinWidth = 17;
            colRewardId.Name = "colRewardId";
            colRewardId.Width = 64;
            // 
            // colRewardProductId
            // 
            colRewardProductId.FieldName = "ProductId";
            colRewardProductId.MinWidth = 17;
            colRewardProductId.Name = "colRewardProductId";
            colRewardProductId.Width = 64;
            // 
            // colRewardCode
            // 
            colRewardCode.Caption = "Stok Kodu";
            colRewardCode.FieldName = "ProductCode";
            colRewardCode.MinWidth = 17;
            colRewardCode.Name = "colRewardCode";
            colRewardCode.Visible = true;
            colRewardCode.VisibleIndex = 0;
            colRewardCode.Width = 64;
            // 
            // colRewardName
            // 
            colRewardName.Caption = "Hediye Ürün";
            colRewardName.FieldName = "ProductName";
            colRewardName.MinWidth = 17;
            colRewardName.Name = "colRewardName";
            colRewardName.Visible = true;
            colRewardName.VisibleIndex = 1;
            colRewardName.Width = 64;
            // 
            // colGiftQty
            // 
            colGiftQty.Caption = "Sipariş Başına";
            colGiftQty.FieldName = "GiftQuantityPerOrder";
            colGiftQty.MinWidth = 17;
            colGiftQty.Name = "colGiftQty";
            colGiftQty.Visible = true;
            colGiftQty.VisibleIndex = 2;
            colGiftQty.Width = 64;
            // 
            // colRewardPriority
            // 
            colRewardPriority.Caption = "Öncelik";
            colRewardPriority.FieldName = "Priority";
            colRewardPriority.MinWidth = 17;
            colRewardPriority.Name = "colRewardPriority";
            colRewardPriority.Visible = true;
            colRewardPriority.VisibleIndex = 3;
            colRewardPriority.Width = 64;
            // 
            // colQuotaTotal
            // 
            colQuotaTotal.Caption = "Toplam Kota";
            colQuotaTotal.FieldName = "TotalQuantity";
            colQuotaTotal.MinWidth = 17;
            colQuotaTotal.Name = "colQuotaTotal";
            colQuotaTotal.Visible = true;
            colQuotaTotal.VisibleIndex = 4;
            colQuotaTotal.Width = 64;
            // 
            // colQuotaUsed
            // 
            colQuotaUsed.Caption = "Kullanılan";
            colQuotaUsed.FieldName = "UsedQuantity";
            colQuotaUsed.MinWidth = 17;
            colQuotaUsed.Name = "colQuotaUsed";
            colQuotaUsed.OptionsColumn.AllowEdit = false;
            colQuotaUsed.Visible = true;
            colQuotaUsed.VisibleIndex = 5;
            colQuotaUsed.Width = 64;
            // 
            // colQuotaReserved
            // 
            colQuotaReserved.Caption = "Rezerve";
            colQuotaReserved.FieldName = "ReservedQuantity";
            colQuotaReserved.MinWidth = 17;
            colQuotaReserved.Name = "colQuotaReserved";
            colQuotaReserved.OptionsColumn.AllowEdit = false;
            colQuotaReserved.Visible = true;
            colQuotaReserved.VisibleIndex = 6;
            colQuotaReserved.Width = 64;
            // 
            // colQuotaRemaining
            // 
            colQuotaRemaining.Caption = "Kalan";
            colQuotaRemaining.FieldName = "RemainingQuantity";
            colQuotaRemaining.MinWidth = 17;
            colQuotaRemaining.Name = "colQuotaRemaining";
            colQuotaRemaining.OptionsColumn.AllowEdit = false;
            colQuotaRemaining.Visible = true;
            colQuotaRemaining.VisibleIndex = 7;
            colQuotaRemaining.Width = 64;
            // 
            // colRewardActive
            // 
            colRewardActive.Caption = "Aktif";
            colRewardActive.FieldName = "IsActive";
            colRewardActive.MinWidth = 17;
            colRewardActive.Name = "colRewardActive";
            colRewardActive.Visible = true;
            colRewardActive.VisibleIndex = 8;
            colRewardActive.Width = 64;
            // 
            // layoutControlGroup3
            // 
            layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup3.GroupBordersVisible = false;
            layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem18 });
            layoutControlGroup3.Name = "layoutControlGroup3";
            layoutControlGroup3.Size = new System.Drawing.Size(996, 398);
            layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem18
            // 
            layoutControlItem18.Control = gcRewards;
            layoutControlItem18.Location = new System.Drawing.Point(0, 0);
            layoutControlItem18.Name = "layoutControlItem18";
            layoutControlItem18.Size = new System.Drawing.Size(978, 382);
            layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem18.TextVisible = false;
            // 
            // pnlRewardButtons
            // 
            pnlRewardButtons.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pnlRewardButtons.Controls.Add(btnAddReward);
            pnlRewardButtons.Controls.Add(btnRemoveReward);
            pnlRewardButtons.Dock = System.Windows.Forms.DockStyle.Top;
            pnlRewardButtons.Location = new System.Drawing.Point(0, 0);
            pnlRewardButtons.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            pnlRewardButtons.Name = "pnlRewardButtons";
            pnlRewardButtons.Size = new System.Drawing.Size(996, 60);
            pnlRewardButtons.TabIndex = 1;
            // 
            // btnAddReward
            // 
            btnAddReward.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btnAddReward.Appearance.Options.UseFont = true;
            btnAddReward.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnAddReward.ImageOptions.SvgImage");
            btnAddReward.Location = new System.Drawing.Point(15, 9);
            btnAddReward.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            btnAddReward.Name = "btnAddReward";
            btnAddReward.Size = new System.Drawing.Size(146, 40);
            btnAddReward.TabIndex = 0;
            btnAddReward.Text = "Hediye Ürün Ekle";
            btnAddReward.Click += btnAddReward_Click;
            // 
            // btnRemoveReward
            // 
            btnRemoveReward.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btnRemoveReward.Appearance.Options.UseFont = true;
            btnRemoveReward.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnRemoveReward.ImageOptions.SvgImage");
            btnRemoveReward.Location = new System.Drawing.Point(168, 9);
            btnRemoveReward.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            btnRemoveReward.Name = "btnRemoveReward";
            btnRemoveReward.Size = new System.Drawing.Size(81, 40);
            btnRemoveReward.TabIndex = 1;
            btnRemoveReward.Text = "Sil";
            btnRemoveReward.Click += btnRemoveReward_Click;
            // 
            // tabApplications
            // 
            tabApplications.Controls.Add(dataLayoutControl5);
            tabApplications.Controls.Add(pnlApplicationFilter);
            tabApplications.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            tabApplications.Name = "tabApplications";
            tabApplications.PageEnabled = false;
            tabApplications.PageVisible = false;
            tabApplications.Size = new System.Drawing.Size(996, 458);
            tabApplications.Text = "Geçmiş Uygulamalar";
            // 
            // dataLayoutControl5
            // 
            dataLayoutControl5.Controls.Add(gcApplications);
            dataLayoutControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            dataLayoutControl5.Location = new System.Drawing.Point(0, 80);
            dataLayoutControl5.Name = "dataLayoutControl5";
            dataLayoutControl5.Root = layoutControlGroup4;
            dataLayoutControl5.Size = new System.Drawing.Size(996, 378);
            dataLayoutControl5.TabIndex = 2;
            dataLayoutControl5.Text = "dataLayoutControl5";
            // 
            // gcApplications
            // 
            gcApplications.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            gcApplications.Location = new System.Drawing.Point(11, 10);
            gcApplications.MainView = gvApplications;
            gcApplications.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            gcApplications.Name = "gcApplications";
            gcApplications.Size = new System.Drawing.Size(974, 358);
            gcApplications.TabIndex = 0;
            gcApplications.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvApplications });
            // 
            // gvApplications
            // 
            gvApplications.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colApplicationOrderNo, colApplicationMarketplaceNo, colApplicationMarketplace, colApplicationDate, colApplicationStatus, colApplicationGift, colApplicationQuantity });
            gvApplications.DetailHeight = 284;
            gvApplications.GridControl = gcApplications;
            gvApplications.Name = "gvApplications";
            gvApplications.OptionsBehavior.Editable = false;
            gvApplications.OptionsSelection.EnableAppearanceFocusedCell = false;
            gvApplications.OptionsView.ShowAutoFilterRow = true;
            gvApplications.OptionsView.ShowGroupPanel = false;
            // 
            // colApplicationOrderNo
            // 
            colApplicationOrderNo.Caption = "Sipariş No";
            colApplicationOrderNo.FieldName = "OrderNumber";
            colApplicationOrderNo.MinWidth = 17;
            colApplicationOrderNo.Name = "colApplicationOrderNo";
            colApplicationOrderNo.Visible = true;
            colApplicationOrderNo.VisibleIndex = 0;
            colApplicationOrderNo.Width = 64;
            // 
            // colApplicationMarketplaceNo
            // 
            colApplicationMarketplaceNo.Caption = "Pazaryeri Sipariş No";
            colApplicationMarketplaceNo.FieldName = "MarketplaceOrderNumber";
            colApplicationMarketplaceNo.MinWidth = 17;
            colApplicationMarketplaceNo.Name = "colApplicationMarketplaceNo";
            colApplicationMarketplaceNo.Visible = true;
            colApplicationMarketplaceNo.VisibleIndex = 1;
            colApplicationMarketplaceNo.Width = 64;
            // 
            // colApplicationMarketplace
            // 
            colApplicationMarketplace.Caption = "Pazaryeri";
            colApplicationMarketplace.FieldName = "Marketplace";
            colApplicationMarketplace.MinWidth = 17;
            colApplicationMarketplace.Name = "colApplicationMarketplace";
            colApplicationMarketplace.Visible = true;
            colApplicationMarketplace.VisibleIndex = 2;
            colApplicationMarketplace.Width = 64;
            // 
            // colApplicationDate
            // 
            colApplicationDate.Caption = "Uygulama Tarihi";
            colApplicationDate.DisplayFormat.FormatString = "dd.MM.yyyy HH:mm";
            colApplicationDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            colApplicationDate.FieldName = "AppliedDate";
            colApplicationDate.MinWidth = 17;
            colApplicationDate.Name = "colApplicationDate";
            colApplicationDate.Visible = true;
            colApplicationDate.VisibleIndex = 3;
            colApplicationDate.Width = 64;
            // 
            // colApplicationStatus
            // 
            colApplicationStatus.Caption = "Durum";
            colApplicationStatus.FieldName = "StatusName";
            colApplicationStatus.MinWidth = 17;
            colApplicationStatus.Name = "colApplicationStatus";
            colApplicationStatus.Visible = true;
            colApplicationStatus.VisibleIndex = 4;
            colApplicationStatus.Width = 64;
            // 
            // colApplicationGift
            // 
            colApplicationGift.Caption = "Verilen Hediye";
            colApplicationGift.FieldName = "GiftProductName";
            colApplicationGift.MinWidth = 17;
            colApplicationGift.Name = "colApplicationGift";
            colApplicationGift.Visible = true;
            colApplicationGift.VisibleIndex = 5;
            colApplicationGift.Width = 64;
            // 
            // colApplicationQuantity
            // 
            colApplicationQuantity.Caption = "Miktar";
            colApplicationQuantity.FieldName = "Quantity";
            colApplicationQuantity.MinWidth = 17;
            colApplicationQuantity.Name = "colApplicationQuantity";
            colApplicationQuantity.Visible = true;
            colApplicationQuantity.VisibleIndex = 6;
            colApplicationQuantity.Width = 64;
            // 
            // layoutControlGroup4
            // 
            layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup4.GroupBordersVisible = false;
            layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem19 });
            layoutControlGroup4.Name = "layoutControlGroup4";
            layoutControlGroup4.Size = new System.Drawing.Size(996, 378);
            layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem19
            // 
            layoutControlItem19.Control = gcApplications;
            layoutControlItem19.Location = new System.Drawing.Point(0, 0);
            layoutControlItem19.Name = "layoutControlItem19";
            layoutControlItem19.Size = new System.Drawing.Size(978, 362);
            layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem19.TextVisible = false;
            // 
            // pnlApplicationFilter
            // 
            pnlApplicationFilter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pnlApplicationFilter.Controls.Add(lblApplicationsInfo);
            pnlApplicationFilter.Controls.Add(dtApplicationStart);
            pnlApplicationFilter.Controls.Add(dtApplicationEnd);
            pnlApplicationFilter.Controls.Add(txtApplicationOrderNo);
            pnlApplicationFilter.Controls.Add(btnFilterApplications);
            pnlApplicationFilter.Dock = System.Windows.Forms.DockStyle.Top;
            pnlApplicationFilter.Location = new System.Drawing.Point(0, 0);
            pnlApplicationFilter.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            pnlApplicationFilter.Name = "pnlApplicationFilter";
            pnlApplicationFilter.Size = new System.Drawing.Size(996, 80);
            pnlApplicationFilter.TabIndex = 1;
            // 
            // lblApplicationsInfo
            // 
            lblApplicationsInfo.Location = new System.Drawing.Point(15, 57);
            lblApplicationsInfo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            lblApplicationsInfo.Name = "lblApplicationsInfo";
            lblApplicationsInfo.Size = new System.Drawing.Size(139, 13);
            lblApplicationsInfo.TabIndex = 5;
            lblApplicationsInfo.Text = "Kampanya uygulama kayıtları";
            // 
            // dtApplicationStart
            // 
            dtApplicationStart.EditValue = new System.DateTime(2026, 8, 15, 0, 0, 0, 0);
            dtApplicationStart.Location = new System.Drawing.Point(15, 8);
            dtApplicationStart.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            dtApplicationStart.Name = "dtApplicationStart";
            dtApplicationStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtApplicationStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtApplicationStart.Size = new System.Drawing.Size(137, 20);
            dtApplicationStart.TabIndex = 0;
            // 
            // dtApplicationEnd
            // 
            dtApplicationEnd.EditValue = new System.DateTime(2026, 8, 15, 0, 0, 0, 0);
            dtApplicationEnd.Location = new System.Drawing.Point(161, 8);
            dtApplicationEnd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            dtApplicationEnd.Name = "dtApplicationEnd";
            dtApplicationEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtApplicationEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtApplicationEnd.Size = new System.Drawing.Size(137, 20);
            dtApplicationEnd.TabIndex = 1;
            // 
            // txtApplicationOrderNo
            // 
            txtApplicationOrderNo.Location = new System.Drawing.Point(15, 33);
            txtApplicationOrderNo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            txtApplicationOrderNo.Name = "txtApplicationOrderNo";
            txtApplicationOrderNo.Properties.NullValuePrompt = "Sipariş No";
            txtApplicationOrderNo.Size = new System.Drawing.Size(283, 20);
            txtApplicationOrderNo.TabIndex = 2;
            // 
            // btnFilterApplications
            // 
            btnFilterApplications.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btnFilterApplications.Appearance.Options.UseFont = true;
            btnFilterApplications.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnFilterApplications.ImageOptions.SvgImage");
            btnFilterApplications.Location = new System.Drawing.Point(312, 10);
            btnFilterApplications.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            btnFilterApplications.Name = "btnFilterApplications";
            btnFilterApplications.Size = new System.Drawing.Size(81, 40);
            btnFilterApplications.TabIndex = 3;
            btnFilterApplications.Text = "Filtrele";
            // 
            // layoutControlItem9
            // 
            layoutControlItem9.Location = new System.Drawing.Point(0, 589);
            layoutControlItem9.Name = "layoutControlItem9";
            layoutControlItem9.Size = new System.Drawing.Size(1004, 25);
            layoutControlItem9.TextSize = new System.Drawing.Size(50, 20);
            // 
            // panelControlFooter
            // 
            panelControlFooter.Controls.Add(btnCancel);
            panelControlFooter.Controls.Add(btnSave);
            panelControlFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            panelControlFooter.Location = new System.Drawing.Point(0, 558);
            panelControlFooter.Name = "panelControlFooter";
            panelControlFooter.Size = new System.Drawing.Size(998, 60);
            panelControlFooter.TabIndex = 4;
            // 
            // btnCancel
            // 
            btnCancel.AllowFocus = false;
            btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            btnCancel.Appearance.Options.UseFont = true;
            btnCancel.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnCancel.ImageOptions.SvgImage");
            btnCancel.Location = new System.Drawing.Point(746, 10);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(115, 38);
            btnCancel.TabIndex = 4;
            btnCancel.Text = "Kapat";
            btnCancel.Click += btnCancel_Click;
            // 
            // btnSave
            // 
            btnSave.AllowFocus = false;
            btnSave.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnSave.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            btnSave.Appearance.Options.UseFont = true;
            btnSave.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnSave.ImageOptions.SvgImage");
            btnSave.Location = new System.Drawing.Point(867, 10);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(115, 38);
            btnSave.TabIndex = 3;
            btnSave.Text = "Kaydet";
            btnSave.Click += btnSave_Click;
            // 
            // frm466Add
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(998, 618);
            Controls.Add(tabs);
            Controls.Add(pnlHeader);
            Controls.Add(panelControlFooter);
            MinimumSize = new System.Drawing.Size(1000, 650);
            Name = "frm466Add";
            Text = "frm466Add";
            Load += frm466Add_Load;
            ((System.ComponentModel.ISupportInitialize)pnlHeader).EndInit();
            pnlHeader.ResumeLayout(false);
            pnlHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)tabs).EndInit();
            tabs.ResumeLayout(false);
            tabGeneral.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dataLayoutControl1).EndInit();
            dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)cmbRewardSelectionType.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmbExcludedBehavior.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkIsCombinable.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tglIsActive.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)spPriority.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtEnd.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtEnd.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtStart.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtStart.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCampaignName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCampaignCode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem12).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem11).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).EndInit();
            tabConditions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dataLayoutControl2).EndInit();
            dataLayoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)spMaxBasketAmount.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)spMinBasketAmount.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)grpConditionInfo).EndInit();
            ((System.ComponentModel.ISupportInitialize)rgConditionType.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem13).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem14).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem15).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem16).EndInit();
            tabExcludedProducts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dataLayoutControl3).EndInit();
            dataLayoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gcExcludedProducts).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvExcludedProducts).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem17).EndInit();
            ((System.ComponentModel.ISupportInitialize)pnlExcludedButtons).EndInit();
            pnlExcludedButtons.ResumeLayout(false);
            tabRewards.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dataLayoutControl4).EndInit();
            dataLayoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gcRewards).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvRewards).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem18).EndInit();
            ((System.ComponentModel.ISupportInitialize)pnlRewardButtons).EndInit();
            pnlRewardButtons.ResumeLayout(false);
            tabApplications.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dataLayoutControl5).EndInit();
            dataLayoutControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gcApplications).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvApplications).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup4).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem19).EndInit();
            ((System.ComponentModel.ISupportInitialize)pnlApplicationFilter).EndInit();
            pnlApplicationFilter.ResumeLayout(false);
            pnlApplicationFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dtApplicationStart.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtApplicationStart.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtApplicationEnd.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtApplicationEnd.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtApplicationOrderNo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem9).EndInit();
            ((System.ComponentModel.ISupportInitialize)dxValidationProvider).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControlFooter).EndInit();
            panelControlFooter.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
