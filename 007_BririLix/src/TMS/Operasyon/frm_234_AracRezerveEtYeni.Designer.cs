namespace BririLix.TMS.Operasyon
{
    partial class frm_234_AracRezerveEtYeni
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_234_AracRezerveEtYeni));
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnRezerveEt = new DevExpress.XtraBars.BarButtonItem();
            this.btnAddSupplier = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.dtTVZ = new BririLix.UserControl.UC_DateEdit();
            this.dtDespatchDate = new BririLix.UserControl.UC_DateEdit();
            this.clcUgramaTutari = new DevExpress.XtraEditors.CalcEdit();
            this.clcRotaFarkiTutari = new DevExpress.XtraEditors.CalcEdit();
            this.txtTrailerCurrentLastName = new BririLix.UserControl.Reel_TextEdit();
            this.txtTrailerCurrentFirstName = new BririLix.UserControl.Reel_TextEdit();
            this.txtTrailerTaxNumber = new BririLix.UserControl.Reel_TextEdit();
            this.txtCitizenNumber = new DevExpress.XtraEditors.TextEdit();
            this.cmbWithholdingRate = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.txtReferansTel = new DevExpress.XtraEditors.TextEdit();
            this.txtReferansCompany = new DevExpress.XtraEditors.TextEdit();
            this.txtReferansLastName = new DevExpress.XtraEditors.TextEdit();
            this.txtReferansName = new DevExpress.XtraEditors.TextEdit();
            this.clcCommissionAmount = new DevExpress.XtraEditors.CalcEdit();
            this.clcFreightAmount = new DevExpress.XtraEditors.CalcEdit();
            this.txtSupplierLastName = new DevExpress.XtraEditors.TextEdit();
            this.txtSupplierFirstName = new DevExpress.XtraEditors.TextEdit();
            this.txtTaxNumberSupplier = new DevExpress.XtraEditors.TextEdit();
            this.gridLookupTaxOffice = new BririLix.API.Modules.GridLookupCommon();
            this.txtSupplierEposta = new BririLix.UserControl.Reel_TextEdit();
            this.gridLookupAracTipi = new BririLix.API.Modules.GridLookupCommon();
            this.txtAracPlaka = new BririLix.UserControl.Reel_TextEdit();
            this.txtVehicleCurrentTaxNumber = new DevExpress.XtraEditors.TextEdit();
            this.txtVehicleCurrentFirstName = new DevExpress.XtraEditors.TextEdit();
            this.txtVehicleCurrentLastName = new DevExpress.XtraEditors.TextEdit();
            this.txtDriverTaxNumber = new DevExpress.XtraEditors.TextEdit();
            this.txtDriverName = new DevExpress.XtraEditors.TextEdit();
            this.txtDriverLastName = new DevExpress.XtraEditors.TextEdit();
            this.IsWithholding = new BririLix.UserControl.UC_SelectYesNo();
            this.txtDorsePlaka = new BririLix.UserControl.Reel_TextEdit();
            this.txtDriverTel = new DevExpress.XtraEditors.TextEdit();
            this.txtSupplierTel = new DevExpress.XtraEditors.TextEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lytTedarikciAd = new DevExpress.XtraLayout.LayoutControlItem();
            this.lytTedarikciSoyad = new DevExpress.XtraLayout.LayoutControlItem();
            this.lytVergiDairesi = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lytDriverLast = new DevExpress.XtraLayout.LayoutControlItem();
            this.lytDriverName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemWithholdingRate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lytPlaka = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lytRuhsatName = new DevExpress.XtraLayout.LayoutControlItem();
            this.lytRuhsatLast = new DevExpress.XtraLayout.LayoutControlItem();
            this.lytDorsePlaka = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutTrailerCitizenNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutTrailerCurrentFirstName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutTrailerCurrentLastName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtTVZ.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTVZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDespatchDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDespatchDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clcUgramaTutari.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clcRotaFarkiTutari.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTrailerCurrentLastName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTrailerCurrentFirstName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTrailerTaxNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCitizenNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWithholdingRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReferansTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReferansCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReferansLastName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReferansName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clcCommissionAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clcFreightAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierLastName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierFirstName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaxNumberSupplier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierEposta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAracPlaka.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVehicleCurrentTaxNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVehicleCurrentFirstName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVehicleCurrentLastName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDriverTaxNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDriverName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDriverLastName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsWithholding.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDorsePlaka.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDriverTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytTedarikciAd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytTedarikciSoyad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytVergiDairesi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytDriverLast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytDriverName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemWithholdingRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytPlaka)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytRuhsatName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytRuhsatLast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytDorsePlaka)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTrailerCitizenNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTrailerCurrentFirstName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTrailerCurrentLastName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.ribbon.SearchEditItem,
            this.btnRezerveEt,
            this.btnAddSupplier});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ribbon.MaxItemId = 3;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowMoreCommandsButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbon.ShowQatLocationSelector = false;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(554, 162);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // btnRezerveEt
            // 
            this.btnRezerveEt.Caption = "Onayla";
            this.btnRezerveEt.Id = 1;
            this.btnRezerveEt.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnRezerveEt.ImageOptions.SvgImage")));
            this.btnRezerveEt.Name = "btnRezerveEt";
            this.btnRezerveEt.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRezerveEt_ItemClick);
            // 
            // btnAddSupplier
            // 
            this.btnAddSupplier.Caption = "Tedarikçi Firma Ekle";
            this.btnAddSupplier.Id = 2;
            this.btnAddSupplier.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAddSupplier.ImageOptions.SvgImage")));
            this.btnAddSupplier.Name = "btnAddSupplier";
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnRezerveEt);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "İşlemler";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 991);
            this.ribbonStatusBar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(554, 30);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.dtTVZ);
            this.layoutControl1.Controls.Add(this.dtDespatchDate);
            this.layoutControl1.Controls.Add(this.clcUgramaTutari);
            this.layoutControl1.Controls.Add(this.clcRotaFarkiTutari);
            this.layoutControl1.Controls.Add(this.txtTrailerCurrentLastName);
            this.layoutControl1.Controls.Add(this.txtTrailerCurrentFirstName);
            this.layoutControl1.Controls.Add(this.txtTrailerTaxNumber);
            this.layoutControl1.Controls.Add(this.txtCitizenNumber);
            this.layoutControl1.Controls.Add(this.cmbWithholdingRate);
            this.layoutControl1.Controls.Add(this.txtReferansTel);
            this.layoutControl1.Controls.Add(this.txtReferansCompany);
            this.layoutControl1.Controls.Add(this.txtReferansLastName);
            this.layoutControl1.Controls.Add(this.txtReferansName);
            this.layoutControl1.Controls.Add(this.clcCommissionAmount);
            this.layoutControl1.Controls.Add(this.clcFreightAmount);
            this.layoutControl1.Controls.Add(this.txtSupplierLastName);
            this.layoutControl1.Controls.Add(this.txtSupplierFirstName);
            this.layoutControl1.Controls.Add(this.txtTaxNumberSupplier);
            this.layoutControl1.Controls.Add(this.gridLookupTaxOffice);
            this.layoutControl1.Controls.Add(this.txtSupplierEposta);
            this.layoutControl1.Controls.Add(this.gridLookupAracTipi);
            this.layoutControl1.Controls.Add(this.txtAracPlaka);
            this.layoutControl1.Controls.Add(this.txtVehicleCurrentTaxNumber);
            this.layoutControl1.Controls.Add(this.txtVehicleCurrentFirstName);
            this.layoutControl1.Controls.Add(this.txtVehicleCurrentLastName);
            this.layoutControl1.Controls.Add(this.txtDriverTaxNumber);
            this.layoutControl1.Controls.Add(this.txtDriverName);
            this.layoutControl1.Controls.Add(this.txtDriverLastName);
            this.layoutControl1.Controls.Add(this.IsWithholding);
            this.layoutControl1.Controls.Add(this.txtDorsePlaka);
            this.layoutControl1.Controls.Add(this.txtDriverTel);
            this.layoutControl1.Controls.Add(this.txtSupplierTel);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 162);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2443, 583, 650, 400);
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(554, 829);
            this.layoutControl1.TabIndex = 2;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // dtTVZ
            // 
            this.dtTVZ.EditValue = null;
            this.dtTVZ.Location = new System.Drawing.Point(184, 788);
            this.dtTVZ.Margin = new System.Windows.Forms.Padding(2);
            this.dtTVZ.MenuManager = this.ribbon;
            this.dtTVZ.Name = "dtTVZ";
            this.dtTVZ.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtTVZ.Properties.Appearance.Options.UseFont = true;
            this.dtTVZ.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.dtTVZ.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.dtTVZ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Redo)});
            this.dtTVZ.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtTVZ.Properties.DisplayFormat.FormatString = "dd.MM.yyyy HH:mm";
            this.dtTVZ.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtTVZ.Properties.Mask.EditMask = "dd.MM.yyyy HH:mm";
            this.dtTVZ.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtTVZ.Size = new System.Drawing.Size(363, 24);
            this.dtTVZ.StyleController = this.layoutControl1;
            this.dtTVZ.TabIndex = 28;
            this.dtTVZ.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.dtTVZ_ButtonClick);
            // 
            // dtDespatchDate
            // 
            this.dtDespatchDate.EditValue = null;
            this.dtDespatchDate.Location = new System.Drawing.Point(184, 8);
            this.dtDespatchDate.Margin = new System.Windows.Forms.Padding(2);
            this.dtDespatchDate.MenuManager = this.ribbon;
            this.dtDespatchDate.Name = "dtDespatchDate";
            this.dtDespatchDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtDespatchDate.Properties.Appearance.Options.UseFont = true;
            this.dtDespatchDate.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.dtDespatchDate.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.dtDespatchDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtDespatchDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtDespatchDate.Properties.DisplayFormat.FormatString = "dd.MM.yyyy";
            this.dtDespatchDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtDespatchDate.Properties.Mask.EditMask = "dd.MM.yyyy";
            this.dtDespatchDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtDespatchDate.Size = new System.Drawing.Size(124, 24);
            this.dtDespatchDate.StyleController = this.layoutControl1;
            this.dtDespatchDate.TabIndex = 5;
            // 
            // clcUgramaTutari
            // 
            this.clcUgramaTutari.Location = new System.Drawing.Point(277, 587);
            this.clcUgramaTutari.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.clcUgramaTutari.MenuManager = this.ribbon;
            this.clcUgramaTutari.Name = "clcUgramaTutari";
            this.clcUgramaTutari.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.clcUgramaTutari.Properties.DisplayFormat.FormatString = "N2";
            this.clcUgramaTutari.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clcUgramaTutari.Properties.Mask.EditMask = "n2";
            this.clcUgramaTutari.Size = new System.Drawing.Size(270, 22);
            this.clcUgramaTutari.StyleController = this.layoutControl1;
            this.clcUgramaTutari.TabIndex = 18;
            // 
            // clcRotaFarkiTutari
            // 
            this.clcRotaFarkiTutari.Location = new System.Drawing.Point(7, 587);
            this.clcRotaFarkiTutari.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.clcRotaFarkiTutari.MenuManager = this.ribbon;
            this.clcRotaFarkiTutari.Name = "clcRotaFarkiTutari";
            this.clcRotaFarkiTutari.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.clcRotaFarkiTutari.Properties.DisplayFormat.FormatString = "N2";
            this.clcRotaFarkiTutari.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clcRotaFarkiTutari.Properties.Mask.EditMask = "n2";
            this.clcRotaFarkiTutari.Size = new System.Drawing.Size(266, 22);
            this.clcRotaFarkiTutari.StyleController = this.layoutControl1;
            this.clcRotaFarkiTutari.TabIndex = 18;
            // 
            // txtTrailerCurrentLastName
            // 
            this.txtTrailerCurrentLastName.Location = new System.Drawing.Point(184, 252);
            this.txtTrailerCurrentLastName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTrailerCurrentLastName.Name = "txtTrailerCurrentLastName";
            this.txtTrailerCurrentLastName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtTrailerCurrentLastName.Properties.Appearance.Options.UseFont = true;
            this.txtTrailerCurrentLastName.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txtTrailerCurrentLastName.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtTrailerCurrentLastName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Clear, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "Temizle", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtTrailerCurrentLastName.Size = new System.Drawing.Size(363, 24);
            this.txtTrailerCurrentLastName.StyleController = this.layoutControl1;
            this.txtTrailerCurrentLastName.TabIndex = 26;
            // 
            // txtTrailerCurrentFirstName
            // 
            this.txtTrailerCurrentFirstName.Location = new System.Drawing.Point(184, 224);
            this.txtTrailerCurrentFirstName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTrailerCurrentFirstName.Name = "txtTrailerCurrentFirstName";
            this.txtTrailerCurrentFirstName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtTrailerCurrentFirstName.Properties.Appearance.Options.UseFont = true;
            this.txtTrailerCurrentFirstName.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txtTrailerCurrentFirstName.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtTrailerCurrentFirstName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Clear, "", -1, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "Temizle", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtTrailerCurrentFirstName.Size = new System.Drawing.Size(363, 24);
            this.txtTrailerCurrentFirstName.StyleController = this.layoutControl1;
            this.txtTrailerCurrentFirstName.TabIndex = 25;
            // 
            // txtTrailerTaxNumber
            // 
            this.txtTrailerTaxNumber.EnterMoveNextControl = true;
            this.txtTrailerTaxNumber.Location = new System.Drawing.Point(184, 196);
            this.txtTrailerTaxNumber.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTrailerTaxNumber.Name = "txtTrailerTaxNumber";
            this.txtTrailerTaxNumber.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtTrailerTaxNumber.Properties.Appearance.Options.UseFont = true;
            this.txtTrailerTaxNumber.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txtTrailerTaxNumber.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtTrailerTaxNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Clear, "", -1, true, false, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "Temizle", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtTrailerTaxNumber.Properties.MaxLength = 11;
            this.txtTrailerTaxNumber.Properties.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTrailerTaxNumber_Properties_KeyPress);
            this.txtTrailerTaxNumber.Size = new System.Drawing.Size(363, 24);
            this.txtTrailerTaxNumber.StyleController = this.layoutControl1;
            this.txtTrailerTaxNumber.TabIndex = 9;
            this.txtTrailerTaxNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTrailerTaxNumber_KeyPress);
            this.txtTrailerTaxNumber.Leave += new System.EventHandler(this.txtTrailerTaxNumber_Leave);
            // 
            // txtCitizenNumber
            // 
            this.txtCitizenNumber.Enabled = false;
            this.txtCitizenNumber.EnterMoveNextControl = true;
            this.txtCitizenNumber.Location = new System.Drawing.Point(451, 280);
            this.txtCitizenNumber.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCitizenNumber.MenuManager = this.ribbon;
            this.txtCitizenNumber.Name = "txtCitizenNumber";
            this.txtCitizenNumber.Size = new System.Drawing.Size(96, 22);
            this.txtCitizenNumber.StyleController = this.layoutControl1;
            this.txtCitizenNumber.TabIndex = 5;
            // 
            // cmbWithholdingRate
            // 
            this.cmbWithholdingRate.Location = new System.Drawing.Point(277, 632);
            this.cmbWithholdingRate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbWithholdingRate.MenuManager = this.ribbon;
            this.cmbWithholdingRate.Name = "cmbWithholdingRate";
            this.cmbWithholdingRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbWithholdingRate.Size = new System.Drawing.Size(270, 22);
            this.cmbWithholdingRate.StyleController = this.layoutControl1;
            this.cmbWithholdingRate.TabIndex = 24;
            // 
            // txtReferansTel
            // 
            this.txtReferansTel.Location = new System.Drawing.Point(184, 762);
            this.txtReferansTel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtReferansTel.MenuManager = this.ribbon;
            this.txtReferansTel.Name = "txtReferansTel";
            this.txtReferansTel.Properties.Mask.EditMask = "(\\d{3})-(\\d{3})-(\\d{2})-(\\d{2})";
            this.txtReferansTel.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtReferansTel.Size = new System.Drawing.Size(363, 22);
            this.txtReferansTel.StyleController = this.layoutControl1;
            this.txtReferansTel.TabIndex = 23;
            // 
            // txtReferansCompany
            // 
            this.txtReferansCompany.Location = new System.Drawing.Point(184, 736);
            this.txtReferansCompany.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtReferansCompany.MenuManager = this.ribbon;
            this.txtReferansCompany.Name = "txtReferansCompany";
            this.txtReferansCompany.Size = new System.Drawing.Size(363, 22);
            this.txtReferansCompany.StyleController = this.layoutControl1;
            this.txtReferansCompany.TabIndex = 22;
            // 
            // txtReferansLastName
            // 
            this.txtReferansLastName.Location = new System.Drawing.Point(184, 710);
            this.txtReferansLastName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtReferansLastName.MenuManager = this.ribbon;
            this.txtReferansLastName.Name = "txtReferansLastName";
            this.txtReferansLastName.Size = new System.Drawing.Size(363, 22);
            this.txtReferansLastName.StyleController = this.layoutControl1;
            this.txtReferansLastName.TabIndex = 21;
            // 
            // txtReferansName
            // 
            this.txtReferansName.Location = new System.Drawing.Point(184, 684);
            this.txtReferansName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtReferansName.MenuManager = this.ribbon;
            this.txtReferansName.Name = "txtReferansName";
            this.txtReferansName.Size = new System.Drawing.Size(363, 22);
            this.txtReferansName.StyleController = this.layoutControl1;
            this.txtReferansName.TabIndex = 20;
            // 
            // clcCommissionAmount
            // 
            this.clcCommissionAmount.Location = new System.Drawing.Point(184, 658);
            this.clcCommissionAmount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.clcCommissionAmount.MenuManager = this.ribbon;
            this.clcCommissionAmount.Name = "clcCommissionAmount";
            this.clcCommissionAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.clcCommissionAmount.Properties.DisplayFormat.FormatString = "N2";
            this.clcCommissionAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clcCommissionAmount.Properties.Mask.EditMask = "n2";
            this.clcCommissionAmount.Size = new System.Drawing.Size(363, 22);
            this.clcCommissionAmount.StyleController = this.layoutControl1;
            this.clcCommissionAmount.TabIndex = 18;
            // 
            // clcFreightAmount
            // 
            this.clcFreightAmount.Location = new System.Drawing.Point(184, 542);
            this.clcFreightAmount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.clcFreightAmount.MenuManager = this.ribbon;
            this.clcFreightAmount.Name = "clcFreightAmount";
            this.clcFreightAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.clcFreightAmount.Properties.DisplayFormat.FormatString = "N2";
            this.clcFreightAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clcFreightAmount.Properties.Mask.EditMask = "n2";
            this.clcFreightAmount.Size = new System.Drawing.Size(363, 22);
            this.clcFreightAmount.StyleController = this.layoutControl1;
            this.clcFreightAmount.TabIndex = 17;
            // 
            // txtSupplierLastName
            // 
            this.txtSupplierLastName.Location = new System.Drawing.Point(184, 332);
            this.txtSupplierLastName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSupplierLastName.MenuManager = this.ribbon;
            this.txtSupplierLastName.Name = "txtSupplierLastName";
            this.txtSupplierLastName.Size = new System.Drawing.Size(363, 22);
            this.txtSupplierLastName.StyleController = this.layoutControl1;
            this.txtSupplierLastName.TabIndex = 7;
            // 
            // txtSupplierFirstName
            // 
            this.txtSupplierFirstName.Location = new System.Drawing.Point(184, 306);
            this.txtSupplierFirstName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSupplierFirstName.MenuManager = this.ribbon;
            this.txtSupplierFirstName.Name = "txtSupplierFirstName";
            this.txtSupplierFirstName.Size = new System.Drawing.Size(363, 22);
            this.txtSupplierFirstName.StyleController = this.layoutControl1;
            this.txtSupplierFirstName.TabIndex = 6;
            // 
            // txtTaxNumberSupplier
            // 
            this.txtTaxNumberSupplier.EnterMoveNextControl = true;
            this.txtTaxNumberSupplier.Location = new System.Drawing.Point(184, 280);
            this.txtTaxNumberSupplier.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTaxNumberSupplier.MenuManager = this.ribbon;
            this.txtTaxNumberSupplier.Name = "txtTaxNumberSupplier";
            this.txtTaxNumberSupplier.Properties.MaxLength = 11;
            this.txtTaxNumberSupplier.Size = new System.Drawing.Size(263, 22);
            this.txtTaxNumberSupplier.StyleController = this.layoutControl1;
            this.txtTaxNumberSupplier.TabIndex = 4;
            this.txtTaxNumberSupplier.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTaxNumberSupplier_KeyDown);
            this.txtTaxNumberSupplier.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTaxNumberSupplier_KeyPress);
            this.txtTaxNumberSupplier.Leave += new System.EventHandler(this.txtTaxNumberSupplier_Leave);
            // 
            // gridLookupTaxOffice
            // 
            this.gridLookupTaxOffice.Location = new System.Drawing.Point(184, 358);
            this.gridLookupTaxOffice.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.gridLookupTaxOffice.Name = "gridLookupTaxOffice";
            this.gridLookupTaxOffice.Size = new System.Drawing.Size(363, 22);
            this.gridLookupTaxOffice.TabIndex = 16;
            // 
            // txtSupplierEposta
            // 
            this.txtSupplierEposta.Location = new System.Drawing.Point(184, 410);
            this.txtSupplierEposta.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSupplierEposta.Name = "txtSupplierEposta";
            this.txtSupplierEposta.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtSupplierEposta.Properties.Appearance.Options.UseFont = true;
            this.txtSupplierEposta.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txtSupplierEposta.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtSupplierEposta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Clear, "", -1, true, false, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "Temizle", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtSupplierEposta.Properties.Mask.EditMask = "\\w+([-+.]\\w+)*@\\w+([-.]\\w+)*\\.\\w+([-.]\\w+)*";
            this.txtSupplierEposta.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtSupplierEposta.Size = new System.Drawing.Size(363, 24);
            this.txtSupplierEposta.StyleController = this.layoutControl1;
            this.txtSupplierEposta.TabIndex = 12;
            // 
            // gridLookupAracTipi
            // 
            this.gridLookupAracTipi.Location = new System.Drawing.Point(184, 64);
            this.gridLookupAracTipi.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.gridLookupAracTipi.Name = "gridLookupAracTipi";
            this.gridLookupAracTipi.Size = new System.Drawing.Size(363, 22);
            this.gridLookupAracTipi.TabIndex = 15;
            this.gridLookupAracTipi.EditValueChanged += new System.EventHandler(this.gridLookupAracTipi_EditValueChanged);
            // 
            // txtAracPlaka
            // 
            this.txtAracPlaka.EnterMoveNextControl = true;
            this.txtAracPlaka.Location = new System.Drawing.Point(184, 36);
            this.txtAracPlaka.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtAracPlaka.Name = "txtAracPlaka";
            this.txtAracPlaka.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtAracPlaka.Properties.Appearance.Options.UseFont = true;
            this.txtAracPlaka.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txtAracPlaka.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtAracPlaka.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Clear, "", -1, true, false, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "Temizle", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtAracPlaka.Properties.Mask.EditMask = "(0[1-9]|[1-7][0-9]|8[01])(([A-Z])(\\d{4,5})|([A-Z]{2})(\\d{3,4})|([A-Z]{3})(\\d{2,3}))";
            this.txtAracPlaka.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtAracPlaka.Size = new System.Drawing.Size(363, 24);
            this.txtAracPlaka.StyleController = this.layoutControl1;
            this.txtAracPlaka.TabIndex = 8;
            this.txtAracPlaka.Leave += new System.EventHandler(this.txtAracPlaka_Leave);
            // 
            // txtVehicleCurrentTaxNumber
            // 
            this.txtVehicleCurrentTaxNumber.EnterMoveNextControl = true;
            this.txtVehicleCurrentTaxNumber.Location = new System.Drawing.Point(184, 90);
            this.txtVehicleCurrentTaxNumber.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtVehicleCurrentTaxNumber.Name = "txtVehicleCurrentTaxNumber";
            this.txtVehicleCurrentTaxNumber.Properties.MaxLength = 11;
            this.txtVehicleCurrentTaxNumber.Size = new System.Drawing.Size(363, 22);
            this.txtVehicleCurrentTaxNumber.StyleController = this.layoutControl1;
            this.txtVehicleCurrentTaxNumber.TabIndex = 4;
            this.txtVehicleCurrentTaxNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtVehicleCurrentTaxNumber_KeyPress);
            this.txtVehicleCurrentTaxNumber.Leave += new System.EventHandler(this.txtVehicleCurrentTaxNumber_Leave);
            // 
            // txtVehicleCurrentFirstName
            // 
            this.txtVehicleCurrentFirstName.Location = new System.Drawing.Point(184, 116);
            this.txtVehicleCurrentFirstName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtVehicleCurrentFirstName.Name = "txtVehicleCurrentFirstName";
            this.txtVehicleCurrentFirstName.Size = new System.Drawing.Size(363, 22);
            this.txtVehicleCurrentFirstName.StyleController = this.layoutControl1;
            this.txtVehicleCurrentFirstName.TabIndex = 6;
            // 
            // txtVehicleCurrentLastName
            // 
            this.txtVehicleCurrentLastName.Location = new System.Drawing.Point(184, 142);
            this.txtVehicleCurrentLastName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtVehicleCurrentLastName.Name = "txtVehicleCurrentLastName";
            this.txtVehicleCurrentLastName.Size = new System.Drawing.Size(363, 22);
            this.txtVehicleCurrentLastName.StyleController = this.layoutControl1;
            this.txtVehicleCurrentLastName.TabIndex = 7;
            // 
            // txtDriverTaxNumber
            // 
            this.txtDriverTaxNumber.EnterMoveNextControl = true;
            this.txtDriverTaxNumber.Location = new System.Drawing.Point(184, 438);
            this.txtDriverTaxNumber.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDriverTaxNumber.Name = "txtDriverTaxNumber";
            this.txtDriverTaxNumber.Size = new System.Drawing.Size(363, 22);
            this.txtDriverTaxNumber.StyleController = this.layoutControl1;
            this.txtDriverTaxNumber.TabIndex = 4;
            this.txtDriverTaxNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDriverTaxNumber_KeyDown);
            this.txtDriverTaxNumber.Leave += new System.EventHandler(this.txtDriverTaxNumber_Leave);
            // 
            // txtDriverName
            // 
            this.txtDriverName.Location = new System.Drawing.Point(184, 464);
            this.txtDriverName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDriverName.Name = "txtDriverName";
            this.txtDriverName.Size = new System.Drawing.Size(363, 22);
            this.txtDriverName.StyleController = this.layoutControl1;
            this.txtDriverName.TabIndex = 6;
            // 
            // txtDriverLastName
            // 
            this.txtDriverLastName.Location = new System.Drawing.Point(184, 490);
            this.txtDriverLastName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDriverLastName.Name = "txtDriverLastName";
            this.txtDriverLastName.Size = new System.Drawing.Size(363, 22);
            this.txtDriverLastName.StyleController = this.layoutControl1;
            this.txtDriverLastName.TabIndex = 7;
            // 
            // IsWithholding
            // 
            this.IsWithholding.EditValue = ReelClassLibrary.ORTAK.ENUM.EvetHayir.Undefined;
            this.IsWithholding.Location = new System.Drawing.Point(7, 632);
            this.IsWithholding.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.IsWithholding.Name = "IsWithholding";
            this.IsWithholding.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.IsWithholding.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Seçiniz..", ReelClassLibrary.ORTAK.ENUM.EvetHayir.Undefined, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Hayır", ReelClassLibrary.ORTAK.ENUM.EvetHayir.Hayir, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Evet", ReelClassLibrary.ORTAK.ENUM.EvetHayir.Evet, 2)});
            this.IsWithholding.Size = new System.Drawing.Size(266, 22);
            this.IsWithholding.StyleController = this.layoutControl1;
            this.IsWithholding.TabIndex = 22;
            this.IsWithholding.EditValueChanged += new System.EventHandler(this.IsWithholding_EditValueChanged);
            // 
            // txtDorsePlaka
            // 
            this.txtDorsePlaka.EnterMoveNextControl = true;
            this.txtDorsePlaka.Location = new System.Drawing.Point(184, 168);
            this.txtDorsePlaka.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDorsePlaka.Name = "txtDorsePlaka";
            this.txtDorsePlaka.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtDorsePlaka.Properties.Appearance.Options.UseFont = true;
            this.txtDorsePlaka.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txtDorsePlaka.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtDorsePlaka.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Clear, "", -1, true, false, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "Temizle", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtDorsePlaka.Properties.Mask.EditMask = "(0[1-9]|[1-7][0-9]|8[01])(([A-Z])(\\d{4,5})|([A-Z]{2})(\\d{3,4})|([A-Z]{3})(\\d{2,3}))";
            this.txtDorsePlaka.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtDorsePlaka.Size = new System.Drawing.Size(363, 24);
            this.txtDorsePlaka.StyleController = this.layoutControl1;
            this.txtDorsePlaka.TabIndex = 8;
            this.txtDorsePlaka.Leave += new System.EventHandler(this.txtDorsePlaka_Leave);
            // 
            // txtDriverTel
            // 
            this.txtDriverTel.Location = new System.Drawing.Point(184, 516);
            this.txtDriverTel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDriverTel.Name = "txtDriverTel";
            this.txtDriverTel.Properties.Mask.EditMask = "((\\d{3})-(\\d{3})-(\\d{2})-(\\d{2}))";
            this.txtDriverTel.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtDriverTel.Size = new System.Drawing.Size(363, 22);
            this.txtDriverTel.StyleController = this.layoutControl1;
            this.txtDriverTel.TabIndex = 23;
            // 
            // txtSupplierTel
            // 
            this.txtSupplierTel.Location = new System.Drawing.Point(184, 384);
            this.txtSupplierTel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSupplierTel.Name = "txtSupplierTel";
            this.txtSupplierTel.Properties.Mask.EditMask = "((\\d{3})-(\\d{3})-(\\d{2})-(\\d{2}))";
            this.txtSupplierTel.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtSupplierTel.Size = new System.Drawing.Size(363, 22);
            this.txtSupplierTel.StyleController = this.layoutControl1;
            this.txtSupplierTel.TabIndex = 23;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.lytTedarikciAd,
            this.lytTedarikciSoyad,
            this.lytVergiDairesi,
            this.layoutControlItem14,
            this.layoutControlItem9,
            this.lytDriverLast,
            this.lytDriverName,
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.layoutControlItem17,
            this.layoutControlItem20,
            this.layoutControlItem19,
            this.layoutControlItem18,
            this.layoutControlItemWithholdingRate,
            this.layoutControlItem6,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.lytPlaka,
            this.layoutControlItem16,
            this.layoutControlItem5,
            this.lytRuhsatName,
            this.lytRuhsatLast,
            this.lytDorsePlaka,
            this.layoutTrailerCitizenNumber,
            this.layoutTrailerCurrentFirstName,
            this.layoutTrailerCurrentLastName,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem10,
            this.emptySpaceItem1,
            this.layoutControlItem15});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 6, 6);
            this.Root.Size = new System.Drawing.Size(554, 829);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtTaxNumberSupplier;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 272);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(444, 26);
            this.layoutControlItem1.Text = "Tedarikçi VKN/TC";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(174, 16);
            // 
            // lytTedarikciAd
            // 
            this.lytTedarikciAd.Control = this.txtSupplierFirstName;
            this.lytTedarikciAd.Enabled = false;
            this.lytTedarikciAd.Location = new System.Drawing.Point(0, 298);
            this.lytTedarikciAd.Name = "lytTedarikciAd";
            this.lytTedarikciAd.Size = new System.Drawing.Size(544, 26);
            this.lytTedarikciAd.Text = "Tedarikçi Unvan/Ad";
            this.lytTedarikciAd.TextSize = new System.Drawing.Size(174, 16);
            // 
            // lytTedarikciSoyad
            // 
            this.lytTedarikciSoyad.Control = this.txtSupplierLastName;
            this.lytTedarikciSoyad.Enabled = false;
            this.lytTedarikciSoyad.Location = new System.Drawing.Point(0, 324);
            this.lytTedarikciSoyad.Name = "lytTedarikciSoyad";
            this.lytTedarikciSoyad.Size = new System.Drawing.Size(544, 26);
            this.lytTedarikciSoyad.Text = "Tedarikçi Soyad";
            this.lytTedarikciSoyad.TextSize = new System.Drawing.Size(174, 16);
            // 
            // lytVergiDairesi
            // 
            this.lytVergiDairesi.Control = this.gridLookupTaxOffice;
            this.lytVergiDairesi.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lytVergiDairesi.CustomizationFormText = "Vergi Dairesi*";
            this.lytVergiDairesi.Location = new System.Drawing.Point(0, 350);
            this.lytVergiDairesi.Name = "lytVergiDairesi";
            this.lytVergiDairesi.Size = new System.Drawing.Size(544, 26);
            this.lytVergiDairesi.Text = "Vergi Dairesi";
            this.lytVergiDairesi.TextSize = new System.Drawing.Size(174, 16);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.txtSupplierEposta;
            this.layoutControlItem14.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem14.CustomizationFormText = "E-posta";
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 402);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(544, 28);
            this.layoutControlItem14.Text = "E-Posta";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(174, 16);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.txtDriverTaxNumber;
            this.layoutControlItem9.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem9.CustomizationFormText = "Tedarikci VKN / TC :";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 430);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(544, 26);
            this.layoutControlItem9.Text = "Sürücü TC";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(174, 16);
            // 
            // lytDriverLast
            // 
            this.lytDriverLast.Control = this.txtDriverLastName;
            this.lytDriverLast.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lytDriverLast.CustomizationFormText = "Tedarikci Soyad";
            this.lytDriverLast.Enabled = false;
            this.lytDriverLast.Location = new System.Drawing.Point(0, 482);
            this.lytDriverLast.Name = "lytDriverLast";
            this.lytDriverLast.Size = new System.Drawing.Size(544, 26);
            this.lytDriverLast.Text = "Sürücü Soyad";
            this.lytDriverLast.TextSize = new System.Drawing.Size(174, 16);
            // 
            // lytDriverName
            // 
            this.lytDriverName.Control = this.txtDriverName;
            this.lytDriverName.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lytDriverName.CustomizationFormText = "Tedarikci Ad";
            this.lytDriverName.Enabled = false;
            this.lytDriverName.Location = new System.Drawing.Point(0, 456);
            this.lytDriverName.Name = "lytDriverName";
            this.lytDriverName.Size = new System.Drawing.Size(544, 26);
            this.lytDriverName.Text = "Sürücü Ad";
            this.lytDriverName.TextSize = new System.Drawing.Size(174, 16);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.clcFreightAmount;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 534);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(544, 26);
            this.layoutControlItem12.Text = "Navlun";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(174, 16);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.clcCommissionAmount;
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 650);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(544, 26);
            this.layoutControlItem13.Text = "Komisyon";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(174, 16);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.txtReferansName;
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 676);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(544, 26);
            this.layoutControlItem17.Text = "Referans Adı";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(174, 16);
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.txtReferansTel;
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 754);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(544, 26);
            this.layoutControlItem20.Text = "Referans Telefon No";
            this.layoutControlItem20.TextSize = new System.Drawing.Size(174, 16);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.txtReferansCompany;
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 728);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(544, 26);
            this.layoutControlItem19.Text = "Referans Firma";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(174, 16);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.txtReferansLastName;
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 702);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(544, 26);
            this.layoutControlItem18.Text = "Referans Soyadı";
            this.layoutControlItem18.TextSize = new System.Drawing.Size(174, 16);
            // 
            // layoutControlItemWithholdingRate
            // 
            this.layoutControlItemWithholdingRate.Control = this.cmbWithholdingRate;
            this.layoutControlItemWithholdingRate.Location = new System.Drawing.Point(270, 605);
            this.layoutControlItemWithholdingRate.Name = "layoutControlItemWithholdingRate";
            this.layoutControlItemWithholdingRate.Size = new System.Drawing.Size(274, 45);
            this.layoutControlItemWithholdingRate.Text = "Tevkifat Oranı";
            this.layoutControlItemWithholdingRate.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemWithholdingRate.TextSize = new System.Drawing.Size(174, 16);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.IsWithholding;
            this.layoutControlItem6.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem6.CustomizationFormText = "Tevkifat Var Mı?";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 605);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(270, 45);
            this.layoutControlItem6.Text = "Tevkifat Var Mı?";
            this.layoutControlItem6.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(174, 16);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtDriverTel;
            this.layoutControlItem2.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem2.CustomizationFormText = "Referans Telefon No";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 508);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(544, 26);
            this.layoutControlItem2.Text = "Sürücü Telefon No";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(174, 16);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtSupplierTel;
            this.layoutControlItem3.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem3.CustomizationFormText = "Referans Telefon No";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 376);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(544, 26);
            this.layoutControlItem3.Text = "Tedarikçi Telefon No";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(174, 16);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtCitizenNumber;
            this.layoutControlItem4.Location = new System.Drawing.Point(444, 272);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(100, 26);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // lytPlaka
            // 
            this.lytPlaka.Control = this.txtAracPlaka;
            this.lytPlaka.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lytPlaka.CustomizationFormText = "Ad*";
            this.lytPlaka.Location = new System.Drawing.Point(0, 28);
            this.lytPlaka.Name = "lytPlaka";
            this.lytPlaka.Size = new System.Drawing.Size(544, 28);
            this.lytPlaka.Text = "Araç Plaka";
            this.lytPlaka.TextSize = new System.Drawing.Size(174, 16);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.gridLookupAracTipi;
            this.layoutControlItem16.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem16.CustomizationFormText = "Araç Tipi";
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 56);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(544, 26);
            this.layoutControlItem16.Text = "Araç Tipi";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(174, 16);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtVehicleCurrentTaxNumber;
            this.layoutControlItem5.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem5.CustomizationFormText = "Tedarikci VKN / TC :";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 82);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(544, 26);
            this.layoutControlItem5.Text = "Ruhsat Sahibi VKN/TC";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(174, 16);
            // 
            // lytRuhsatName
            // 
            this.lytRuhsatName.Control = this.txtVehicleCurrentFirstName;
            this.lytRuhsatName.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lytRuhsatName.CustomizationFormText = "Tedarikci Ad";
            this.lytRuhsatName.Enabled = false;
            this.lytRuhsatName.Location = new System.Drawing.Point(0, 108);
            this.lytRuhsatName.Name = "lytRuhsatName";
            this.lytRuhsatName.Size = new System.Drawing.Size(544, 26);
            this.lytRuhsatName.Text = "Ruhsat Sahibi Unvan/Ad";
            this.lytRuhsatName.TextSize = new System.Drawing.Size(174, 16);
            // 
            // lytRuhsatLast
            // 
            this.lytRuhsatLast.Control = this.txtVehicleCurrentLastName;
            this.lytRuhsatLast.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lytRuhsatLast.CustomizationFormText = "Tedarikci Soyad";
            this.lytRuhsatLast.Enabled = false;
            this.lytRuhsatLast.Location = new System.Drawing.Point(0, 134);
            this.lytRuhsatLast.Name = "lytRuhsatLast";
            this.lytRuhsatLast.Size = new System.Drawing.Size(544, 26);
            this.lytRuhsatLast.Text = "Ruhsat Sahibi Soyad";
            this.lytRuhsatLast.TextSize = new System.Drawing.Size(174, 16);
            // 
            // lytDorsePlaka
            // 
            this.lytDorsePlaka.Control = this.txtDorsePlaka;
            this.lytDorsePlaka.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lytDorsePlaka.CustomizationFormText = "Ad*";
            this.lytDorsePlaka.Location = new System.Drawing.Point(0, 160);
            this.lytDorsePlaka.Name = "lytDorsePlaka";
            this.lytDorsePlaka.Size = new System.Drawing.Size(544, 28);
            this.lytDorsePlaka.Text = "Dorse Plaka";
            this.lytDorsePlaka.TextSize = new System.Drawing.Size(174, 16);
            this.lytDorsePlaka.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutTrailerCitizenNumber
            // 
            this.layoutTrailerCitizenNumber.Control = this.txtTrailerTaxNumber;
            this.layoutTrailerCitizenNumber.Location = new System.Drawing.Point(0, 188);
            this.layoutTrailerCitizenNumber.Name = "layoutTrailerCitizenNumber";
            this.layoutTrailerCitizenNumber.Size = new System.Drawing.Size(544, 28);
            this.layoutTrailerCitizenNumber.Text = "Dorse Ruhsat Sahibi VKN/TC";
            this.layoutTrailerCitizenNumber.TextSize = new System.Drawing.Size(174, 16);
            this.layoutTrailerCitizenNumber.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutTrailerCurrentFirstName
            // 
            this.layoutTrailerCurrentFirstName.Control = this.txtTrailerCurrentFirstName;
            this.layoutTrailerCurrentFirstName.Enabled = false;
            this.layoutTrailerCurrentFirstName.Location = new System.Drawing.Point(0, 216);
            this.layoutTrailerCurrentFirstName.Name = "layoutTrailerCurrentFirstName";
            this.layoutTrailerCurrentFirstName.Size = new System.Drawing.Size(544, 28);
            this.layoutTrailerCurrentFirstName.Text = "Dorse Ruhsat Sahibi Unvan/Ad";
            this.layoutTrailerCurrentFirstName.TextSize = new System.Drawing.Size(174, 16);
            this.layoutTrailerCurrentFirstName.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutTrailerCurrentLastName
            // 
            this.layoutTrailerCurrentLastName.Control = this.txtTrailerCurrentLastName;
            this.layoutTrailerCurrentLastName.Enabled = false;
            this.layoutTrailerCurrentLastName.Location = new System.Drawing.Point(0, 244);
            this.layoutTrailerCurrentLastName.Name = "layoutTrailerCurrentLastName";
            this.layoutTrailerCurrentLastName.Size = new System.Drawing.Size(544, 28);
            this.layoutTrailerCurrentLastName.Text = "Dorse Ruhsat Sahibi Soyad";
            this.layoutTrailerCurrentLastName.TextSize = new System.Drawing.Size(174, 16);
            this.layoutTrailerCurrentLastName.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.clcRotaFarkiTutari;
            this.layoutControlItem7.Enabled = false;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 560);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(270, 45);
            this.layoutControlItem7.Text = "Rota Farkı Tutarı";
            this.layoutControlItem7.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(174, 16);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.clcUgramaTutari;
            this.layoutControlItem8.Enabled = false;
            this.layoutControlItem8.Location = new System.Drawing.Point(270, 560);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(274, 45);
            this.layoutControlItem8.Text = "Uğrama Tutarı";
            this.layoutControlItem8.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(174, 16);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.dtDespatchDate;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(305, 28);
            this.layoutControlItem10.Text = "Sefer Tarihi";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(174, 16);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(305, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(239, 28);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.dtTVZ;
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 780);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(544, 37);
            this.layoutControlItem15.Text = "Yükleme Noktasına TVZ Tarihi";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(174, 16);
            // 
            // frm_234_AracRezerveEtYeni
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(554, 1021);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frm_234_AracRezerveEtYeni";
            this.Ribbon = this.ribbon;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Araç Rezerve Et ";
            this.Load += new System.EventHandler(this.frm_234_AracRezerveEtYeni_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtTVZ.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTVZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDespatchDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDespatchDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clcUgramaTutari.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clcRotaFarkiTutari.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTrailerCurrentLastName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTrailerCurrentFirstName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTrailerTaxNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCitizenNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWithholdingRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReferansTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReferansCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReferansLastName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReferansName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clcCommissionAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clcFreightAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierLastName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierFirstName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaxNumberSupplier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierEposta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAracPlaka.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVehicleCurrentTaxNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVehicleCurrentFirstName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVehicleCurrentLastName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDriverTaxNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDriverName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDriverLastName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsWithholding.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDorsePlaka.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDriverTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytTedarikciAd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytTedarikciSoyad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytVergiDairesi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytDriverLast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytDriverName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemWithholdingRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytPlaka)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytRuhsatName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytRuhsatLast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytDorsePlaka)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTrailerCitizenNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTrailerCurrentFirstName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTrailerCurrentLastName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraBars.BarButtonItem btnRezerveEt;
        private DevExpress.XtraBars.BarButtonItem btnAddSupplier;
        private DevExpress.XtraEditors.TextEdit txtSupplierLastName;
        private DevExpress.XtraEditors.TextEdit txtSupplierFirstName;
        private DevExpress.XtraEditors.TextEdit txtTaxNumberSupplier;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem lytTedarikciAd;
        private DevExpress.XtraLayout.LayoutControlItem lytTedarikciSoyad;
        private BririLix.API.Modules.GridLookupCommon gridLookupTaxOffice;
        private DevExpress.XtraLayout.LayoutControlItem lytVergiDairesi;
        private BririLix.UserControl.Reel_TextEdit txtSupplierEposta;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private BririLix.API.Modules.GridLookupCommon gridLookupAracTipi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private BririLix.UserControl.Reel_TextEdit txtAracPlaka;
        private DevExpress.XtraLayout.LayoutControlItem lytPlaka;
        private DevExpress.XtraEditors.TextEdit txtVehicleCurrentTaxNumber;
        private DevExpress.XtraEditors.TextEdit txtVehicleCurrentFirstName;
        private DevExpress.XtraEditors.TextEdit txtVehicleCurrentLastName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem lytRuhsatName;
        private DevExpress.XtraLayout.LayoutControlItem lytRuhsatLast;
        private DevExpress.XtraEditors.TextEdit txtDriverTaxNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.CalcEdit clcCommissionAmount;
        private DevExpress.XtraEditors.CalcEdit clcFreightAmount;
        private DevExpress.XtraEditors.TextEdit txtDriverName;
        private DevExpress.XtraEditors.TextEdit txtDriverLastName;
        private DevExpress.XtraLayout.LayoutControlItem lytDriverLast;
        private DevExpress.XtraLayout.LayoutControlItem lytDriverName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.TextEdit txtReferansTel;
        private DevExpress.XtraEditors.TextEdit txtReferansCompany;
        private DevExpress.XtraEditors.TextEdit txtReferansLastName;
        private DevExpress.XtraEditors.TextEdit txtReferansName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbWithholdingRate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemWithholdingRate;
        private BririLix.UserControl.UC_SelectYesNo IsWithholding;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private BririLix.UserControl.Reel_TextEdit txtDorsePlaka;
        private DevExpress.XtraLayout.LayoutControlItem lytDorsePlaka;
        private DevExpress.XtraEditors.TextEdit txtDriverTel;
        private DevExpress.XtraEditors.TextEdit txtSupplierTel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.TextEdit txtCitizenNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private BririLix.UserControl.Reel_TextEdit txtTrailerTaxNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutTrailerCitizenNumber;
        private BririLix.UserControl.Reel_TextEdit txtTrailerCurrentLastName;
        private BririLix.UserControl.Reel_TextEdit txtTrailerCurrentFirstName;
        private DevExpress.XtraLayout.LayoutControlItem layoutTrailerCurrentFirstName;
        private DevExpress.XtraLayout.LayoutControlItem layoutTrailerCurrentLastName;
        private DevExpress.XtraEditors.CalcEdit clcUgramaTutari;
        private DevExpress.XtraEditors.CalcEdit clcRotaFarkiTutari;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private BririLix.UserControl.UC_DateEdit dtDespatchDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private BririLix.UserControl.UC_DateEdit dtTVZ;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
    }
}
