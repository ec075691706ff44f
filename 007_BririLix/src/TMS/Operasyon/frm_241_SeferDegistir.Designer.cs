namespace BririLix.TMS.Operasyon
{
    partial class frm_241_SeferDegistir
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_241_SeferDegistir));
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
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnRezerveEt = new DevExpress.XtraBars.BarButtonItem();
            this.btnAddSupplier = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtTrailerCurrentLastName = new DevExpress.XtraEditors.TextEdit();
            this.txtTrailerCurrentFirstName = new DevExpress.XtraEditors.TextEdit();
            this.txtTrailerTaxNumber = new BririLix.UserControl.Reel_TextEdit();
            this.txtCitizenNumber = new DevExpress.XtraEditors.TextEdit();
            this.txtReferansTel = new DevExpress.XtraEditors.TextEdit();
            this.txtReferansCompany = new DevExpress.XtraEditors.TextEdit();
            this.txtReferansLastName = new DevExpress.XtraEditors.TextEdit();
            this.txtReferansName = new DevExpress.XtraEditors.TextEdit();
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
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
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
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTrailerCurrentLastName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTrailerCurrentFirstName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTrailerTaxNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCitizenNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReferansTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReferansCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReferansLastName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReferansName.Properties)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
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
            this.ribbon.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ribbon.MaxItemId = 3;
            this.ribbon.Name = "ribbon";
            this.ribbon.OptionsMenuMinWidth = 283;
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.True;
            this.ribbon.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.True;
            this.ribbon.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.True;
            this.ribbon.ShowMoreCommandsButton = DevExpress.Utils.DefaultBoolean.True;
            this.ribbon.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.True;
            this.ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ribbon.ShowQatLocationSelector = false;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(507, 132);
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
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 730);
            this.ribbonStatusBar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(507, 24);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txtTrailerCurrentLastName);
            this.layoutControl1.Controls.Add(this.txtTrailerCurrentFirstName);
            this.layoutControl1.Controls.Add(this.txtTrailerTaxNumber);
            this.layoutControl1.Controls.Add(this.txtCitizenNumber);
            this.layoutControl1.Controls.Add(this.txtReferansTel);
            this.layoutControl1.Controls.Add(this.txtReferansCompany);
            this.layoutControl1.Controls.Add(this.txtReferansLastName);
            this.layoutControl1.Controls.Add(this.txtReferansName);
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
            this.layoutControl1.Controls.Add(this.txtDorsePlaka);
            this.layoutControl1.Controls.Add(this.txtDriverTel);
            this.layoutControl1.Controls.Add(this.txtSupplierTel);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 132);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2443, 583, 650, 400);
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(507, 598);
            this.layoutControl1.TabIndex = 2;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtTrailerCurrentLastName
            // 
            this.txtTrailerCurrentLastName.EnterMoveNextControl = true;
            this.txtTrailerCurrentLastName.Location = new System.Drawing.Point(157, 199);
            this.txtTrailerCurrentLastName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtTrailerCurrentLastName.Name = "txtTrailerCurrentLastName";
            this.txtTrailerCurrentLastName.Size = new System.Drawing.Size(343, 20);
            this.txtTrailerCurrentLastName.StyleController = this.layoutControl1;
            this.txtTrailerCurrentLastName.TabIndex = 25;
            // 
            // txtTrailerCurrentFirstName
            // 
            this.txtTrailerCurrentFirstName.EnterMoveNextControl = true;
            this.txtTrailerCurrentFirstName.Location = new System.Drawing.Point(157, 175);
            this.txtTrailerCurrentFirstName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtTrailerCurrentFirstName.Name = "txtTrailerCurrentFirstName";
            this.txtTrailerCurrentFirstName.Size = new System.Drawing.Size(343, 20);
            this.txtTrailerCurrentFirstName.StyleController = this.layoutControl1;
            this.txtTrailerCurrentFirstName.TabIndex = 24;
            // 
            // txtTrailerTaxNumber
            // 
            this.txtTrailerTaxNumber.EnterMoveNextControl = true;
            this.txtTrailerTaxNumber.Location = new System.Drawing.Point(157, 151);
            this.txtTrailerTaxNumber.Name = "txtTrailerTaxNumber";
            this.txtTrailerTaxNumber.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtTrailerTaxNumber.Properties.Appearance.Options.UseFont = true;
            this.txtTrailerTaxNumber.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txtTrailerTaxNumber.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtTrailerTaxNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "Temizle", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtTrailerTaxNumber.Properties.MaxLength = 11;
            this.txtTrailerTaxNumber.Size = new System.Drawing.Size(343, 20);
            this.txtTrailerTaxNumber.StyleController = this.layoutControl1;
            this.txtTrailerTaxNumber.TabIndex = 9;
            this.txtTrailerTaxNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTrailerTaxNumber_KeyPress);
            this.txtTrailerTaxNumber.Leave += new System.EventHandler(this.txtTrailerTaxNumber_Leave);
            // 
            // txtCitizenNumber
            // 
            this.txtCitizenNumber.Enabled = false;
            this.txtCitizenNumber.EnterMoveNextControl = true;
            this.txtCitizenNumber.Location = new System.Drawing.Point(276, 223);
            this.txtCitizenNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtCitizenNumber.MenuManager = this.ribbon;
            this.txtCitizenNumber.Name = "txtCitizenNumber";
            this.txtCitizenNumber.Size = new System.Drawing.Size(224, 20);
            this.txtCitizenNumber.StyleController = this.layoutControl1;
            this.txtCitizenNumber.TabIndex = 5;
            // 
            // txtReferansTel
            // 
            this.txtReferansTel.EnterMoveNextControl = true;
            this.txtReferansTel.Location = new System.Drawing.Point(157, 535);
            this.txtReferansTel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtReferansTel.MenuManager = this.ribbon;
            this.txtReferansTel.Name = "txtReferansTel";
            this.txtReferansTel.Properties.Mask.EditMask = "(\\d{3})-(\\d{3})-(\\d{2})-(\\d{2})";
            this.txtReferansTel.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtReferansTel.Size = new System.Drawing.Size(343, 20);
            this.txtReferansTel.StyleController = this.layoutControl1;
            this.txtReferansTel.TabIndex = 23;
            // 
            // txtReferansCompany
            // 
            this.txtReferansCompany.EnterMoveNextControl = true;
            this.txtReferansCompany.Location = new System.Drawing.Point(157, 511);
            this.txtReferansCompany.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtReferansCompany.MenuManager = this.ribbon;
            this.txtReferansCompany.Name = "txtReferansCompany";
            this.txtReferansCompany.Size = new System.Drawing.Size(343, 20);
            this.txtReferansCompany.StyleController = this.layoutControl1;
            this.txtReferansCompany.TabIndex = 22;
            // 
            // txtReferansLastName
            // 
            this.txtReferansLastName.EnterMoveNextControl = true;
            this.txtReferansLastName.Location = new System.Drawing.Point(157, 487);
            this.txtReferansLastName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtReferansLastName.MenuManager = this.ribbon;
            this.txtReferansLastName.Name = "txtReferansLastName";
            this.txtReferansLastName.Size = new System.Drawing.Size(343, 20);
            this.txtReferansLastName.StyleController = this.layoutControl1;
            this.txtReferansLastName.TabIndex = 21;
            // 
            // txtReferansName
            // 
            this.txtReferansName.EnterMoveNextControl = true;
            this.txtReferansName.Location = new System.Drawing.Point(157, 463);
            this.txtReferansName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtReferansName.MenuManager = this.ribbon;
            this.txtReferansName.Name = "txtReferansName";
            this.txtReferansName.Size = new System.Drawing.Size(343, 20);
            this.txtReferansName.StyleController = this.layoutControl1;
            this.txtReferansName.TabIndex = 20;
            // 
            // txtSupplierLastName
            // 
            this.txtSupplierLastName.Location = new System.Drawing.Point(157, 271);
            this.txtSupplierLastName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtSupplierLastName.MenuManager = this.ribbon;
            this.txtSupplierLastName.Name = "txtSupplierLastName";
            this.txtSupplierLastName.Size = new System.Drawing.Size(343, 20);
            this.txtSupplierLastName.StyleController = this.layoutControl1;
            this.txtSupplierLastName.TabIndex = 7;
            // 
            // txtSupplierFirstName
            // 
            this.txtSupplierFirstName.Location = new System.Drawing.Point(157, 247);
            this.txtSupplierFirstName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtSupplierFirstName.MenuManager = this.ribbon;
            this.txtSupplierFirstName.Name = "txtSupplierFirstName";
            this.txtSupplierFirstName.Size = new System.Drawing.Size(343, 20);
            this.txtSupplierFirstName.StyleController = this.layoutControl1;
            this.txtSupplierFirstName.TabIndex = 6;
            // 
            // txtTaxNumberSupplier
            // 
            this.txtTaxNumberSupplier.EnterMoveNextControl = true;
            this.txtTaxNumberSupplier.Location = new System.Drawing.Point(157, 223);
            this.txtTaxNumberSupplier.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtTaxNumberSupplier.MenuManager = this.ribbon;
            this.txtTaxNumberSupplier.Name = "txtTaxNumberSupplier";
            this.txtTaxNumberSupplier.Properties.MaxLength = 11;
            this.txtTaxNumberSupplier.Size = new System.Drawing.Size(115, 20);
            this.txtTaxNumberSupplier.StyleController = this.layoutControl1;
            this.txtTaxNumberSupplier.TabIndex = 4;
            this.txtTaxNumberSupplier.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTaxNumberSupplier_KeyDown);
            this.txtTaxNumberSupplier.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTaxNumberSupplier_KeyPress);
            this.txtTaxNumberSupplier.Leave += new System.EventHandler(this.txtTaxNumberSupplier_Leave);
            // 
            // gridLookupTaxOffice
            // 
            this.gridLookupTaxOffice.Location = new System.Drawing.Point(157, 295);
            this.gridLookupTaxOffice.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridLookupTaxOffice.Name = "gridLookupTaxOffice";
            this.gridLookupTaxOffice.Size = new System.Drawing.Size(343, 20);
            this.gridLookupTaxOffice.TabIndex = 16;
            // 
            // txtSupplierEposta
            // 
            this.txtSupplierEposta.EnterMoveNextControl = true;
            this.txtSupplierEposta.Location = new System.Drawing.Point(157, 343);
            this.txtSupplierEposta.Name = "txtSupplierEposta";
            this.txtSupplierEposta.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtSupplierEposta.Properties.Appearance.Options.UseFont = true;
            this.txtSupplierEposta.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txtSupplierEposta.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtSupplierEposta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "Temizle", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtSupplierEposta.Properties.Mask.EditMask = "\\w+([-+.]\\w+)*@\\w+([-.]\\w+)*\\.\\w+([-.]\\w+)*";
            this.txtSupplierEposta.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtSupplierEposta.Size = new System.Drawing.Size(343, 20);
            this.txtSupplierEposta.StyleController = this.layoutControl1;
            this.txtSupplierEposta.TabIndex = 12;
            // 
            // gridLookupAracTipi
            // 
            this.gridLookupAracTipi.Location = new System.Drawing.Point(157, 31);
            this.gridLookupAracTipi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridLookupAracTipi.Name = "gridLookupAracTipi";
            this.gridLookupAracTipi.Size = new System.Drawing.Size(343, 20);
            this.gridLookupAracTipi.TabIndex = 15;
            this.gridLookupAracTipi.EditValueChanged += new System.EventHandler(this.gridLookupAracTipi_EditValueChanged);
            // 
            // txtAracPlaka
            // 
            this.txtAracPlaka.EnterMoveNextControl = true;
            this.txtAracPlaka.Location = new System.Drawing.Point(157, 7);
            this.txtAracPlaka.Name = "txtAracPlaka";
            this.txtAracPlaka.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtAracPlaka.Properties.Appearance.Options.UseFont = true;
            this.txtAracPlaka.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txtAracPlaka.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtAracPlaka.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, false, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "Temizle", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtAracPlaka.Properties.Mask.EditMask = "(0[1-9]|[1-7][0-9]|8[01])(([A-Z])(\\d{4,5})|([A-Z]{2})(\\d{3,4})|([A-Z]{3})(\\d{2,3}" +
    "))";
            this.txtAracPlaka.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtAracPlaka.Size = new System.Drawing.Size(343, 20);
            this.txtAracPlaka.StyleController = this.layoutControl1;
            this.txtAracPlaka.TabIndex = 8;
            this.txtAracPlaka.Leave += new System.EventHandler(this.txtAracPlaka_Leave);
            // 
            // txtVehicleCurrentTaxNumber
            // 
            this.txtVehicleCurrentTaxNumber.EnterMoveNextControl = true;
            this.txtVehicleCurrentTaxNumber.Location = new System.Drawing.Point(157, 55);
            this.txtVehicleCurrentTaxNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtVehicleCurrentTaxNumber.Name = "txtVehicleCurrentTaxNumber";
            this.txtVehicleCurrentTaxNumber.Properties.MaxLength = 11;
            this.txtVehicleCurrentTaxNumber.Size = new System.Drawing.Size(343, 20);
            this.txtVehicleCurrentTaxNumber.StyleController = this.layoutControl1;
            this.txtVehicleCurrentTaxNumber.TabIndex = 4;
            this.txtVehicleCurrentTaxNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtVehicleCurrentTaxNumber_KeyPress);
            this.txtVehicleCurrentTaxNumber.Leave += new System.EventHandler(this.txtVehicleCurrentTaxNumber_Leave);
            // 
            // txtVehicleCurrentFirstName
            // 
            this.txtVehicleCurrentFirstName.EnterMoveNextControl = true;
            this.txtVehicleCurrentFirstName.Location = new System.Drawing.Point(157, 79);
            this.txtVehicleCurrentFirstName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtVehicleCurrentFirstName.Name = "txtVehicleCurrentFirstName";
            this.txtVehicleCurrentFirstName.Size = new System.Drawing.Size(343, 20);
            this.txtVehicleCurrentFirstName.StyleController = this.layoutControl1;
            this.txtVehicleCurrentFirstName.TabIndex = 6;
            // 
            // txtVehicleCurrentLastName
            // 
            this.txtVehicleCurrentLastName.EnterMoveNextControl = true;
            this.txtVehicleCurrentLastName.Location = new System.Drawing.Point(157, 103);
            this.txtVehicleCurrentLastName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtVehicleCurrentLastName.Name = "txtVehicleCurrentLastName";
            this.txtVehicleCurrentLastName.Size = new System.Drawing.Size(343, 20);
            this.txtVehicleCurrentLastName.StyleController = this.layoutControl1;
            this.txtVehicleCurrentLastName.TabIndex = 7;
            // 
            // txtDriverTaxNumber
            // 
            this.txtDriverTaxNumber.EnterMoveNextControl = true;
            this.txtDriverTaxNumber.Location = new System.Drawing.Point(157, 367);
            this.txtDriverTaxNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtDriverTaxNumber.Name = "txtDriverTaxNumber";
            this.txtDriverTaxNumber.Properties.MaxLength = 11;
            this.txtDriverTaxNumber.Size = new System.Drawing.Size(343, 20);
            this.txtDriverTaxNumber.StyleController = this.layoutControl1;
            this.txtDriverTaxNumber.TabIndex = 4;
            this.txtDriverTaxNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDriverTaxNumber_KeyDown);
            this.txtDriverTaxNumber.Leave += new System.EventHandler(this.txtDriverTaxNumber_Leave);
            // 
            // txtDriverName
            // 
            this.txtDriverName.EnterMoveNextControl = true;
            this.txtDriverName.Location = new System.Drawing.Point(157, 391);
            this.txtDriverName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtDriverName.Name = "txtDriverName";
            this.txtDriverName.Size = new System.Drawing.Size(343, 20);
            this.txtDriverName.StyleController = this.layoutControl1;
            this.txtDriverName.TabIndex = 6;
            // 
            // txtDriverLastName
            // 
            this.txtDriverLastName.EnterMoveNextControl = true;
            this.txtDriverLastName.Location = new System.Drawing.Point(157, 415);
            this.txtDriverLastName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtDriverLastName.Name = "txtDriverLastName";
            this.txtDriverLastName.Size = new System.Drawing.Size(343, 20);
            this.txtDriverLastName.StyleController = this.layoutControl1;
            this.txtDriverLastName.TabIndex = 7;
            // 
            // txtDorsePlaka
            // 
            this.txtDorsePlaka.EnterMoveNextControl = true;
            this.txtDorsePlaka.Location = new System.Drawing.Point(157, 127);
            this.txtDorsePlaka.Name = "txtDorsePlaka";
            this.txtDorsePlaka.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtDorsePlaka.Properties.Appearance.Options.UseFont = true;
            this.txtDorsePlaka.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txtDorsePlaka.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtDorsePlaka.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, false, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "Temizle", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtDorsePlaka.Properties.Mask.EditMask = "(0[1-9]|[1-7][0-9]|8[01])(([A-Z])(\\d{4,5})|([A-Z]{2})(\\d{3,4})|([A-Z]{3})(\\d{2,3}" +
    "))";
            this.txtDorsePlaka.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtDorsePlaka.Size = new System.Drawing.Size(343, 20);
            this.txtDorsePlaka.StyleController = this.layoutControl1;
            this.txtDorsePlaka.TabIndex = 8;
            this.txtDorsePlaka.Leave += new System.EventHandler(this.txtDorsePlaka_Leave);
            // 
            // txtDriverTel
            // 
            this.txtDriverTel.EnterMoveNextControl = true;
            this.txtDriverTel.Location = new System.Drawing.Point(157, 439);
            this.txtDriverTel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtDriverTel.Name = "txtDriverTel";
            this.txtDriverTel.Properties.Mask.EditMask = "((\\d{3})-(\\d{3})-(\\d{2})-(\\d{2}))";
            this.txtDriverTel.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtDriverTel.Size = new System.Drawing.Size(343, 20);
            this.txtDriverTel.StyleController = this.layoutControl1;
            this.txtDriverTel.TabIndex = 23;
            // 
            // txtSupplierTel
            // 
            this.txtSupplierTel.EnterMoveNextControl = true;
            this.txtSupplierTel.Location = new System.Drawing.Point(157, 319);
            this.txtSupplierTel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtSupplierTel.Name = "txtSupplierTel";
            this.txtSupplierTel.Properties.Mask.EditMask = "((\\d{3})-(\\d{3})-(\\d{2})-(\\d{2}))";
            this.txtSupplierTel.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtSupplierTel.Size = new System.Drawing.Size(343, 20);
            this.txtSupplierTel.StyleController = this.layoutControl1;
            this.txtSupplierTel.TabIndex = 23;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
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
            this.layoutControlItem17,
            this.layoutControlItem20,
            this.layoutControlItem19,
            this.layoutControlItem18,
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
            this.layoutTrailerCurrentLastName});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.Root.Size = new System.Drawing.Size(507, 598);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtTaxNumberSupplier;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 216);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(269, 24);
            this.layoutControlItem1.Text = "Tedarikçi VKN/TC";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(147, 13);
            // 
            // lytTedarikciAd
            // 
            this.lytTedarikciAd.Control = this.txtSupplierFirstName;
            this.lytTedarikciAd.Enabled = false;
            this.lytTedarikciAd.Location = new System.Drawing.Point(0, 240);
            this.lytTedarikciAd.Name = "lytTedarikciAd";
            this.lytTedarikciAd.Size = new System.Drawing.Size(497, 24);
            this.lytTedarikciAd.Text = "Tedarikçi Unvan/Ad";
            this.lytTedarikciAd.TextSize = new System.Drawing.Size(147, 13);
            // 
            // lytTedarikciSoyad
            // 
            this.lytTedarikciSoyad.Control = this.txtSupplierLastName;
            this.lytTedarikciSoyad.Enabled = false;
            this.lytTedarikciSoyad.Location = new System.Drawing.Point(0, 264);
            this.lytTedarikciSoyad.Name = "lytTedarikciSoyad";
            this.lytTedarikciSoyad.Size = new System.Drawing.Size(497, 24);
            this.lytTedarikciSoyad.Text = "Tedarikçi Soyad";
            this.lytTedarikciSoyad.TextSize = new System.Drawing.Size(147, 13);
            // 
            // lytVergiDairesi
            // 
            this.lytVergiDairesi.Control = this.gridLookupTaxOffice;
            this.lytVergiDairesi.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lytVergiDairesi.CustomizationFormText = "Vergi Dairesi*";
            this.lytVergiDairesi.Location = new System.Drawing.Point(0, 288);
            this.lytVergiDairesi.Name = "lytVergiDairesi";
            this.lytVergiDairesi.Size = new System.Drawing.Size(497, 24);
            this.lytVergiDairesi.Text = "Vergi Dairesi";
            this.lytVergiDairesi.TextSize = new System.Drawing.Size(147, 13);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.txtSupplierEposta;
            this.layoutControlItem14.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem14.CustomizationFormText = "E-posta";
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 336);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(497, 24);
            this.layoutControlItem14.Text = "E-Posta";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(147, 13);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.txtDriverTaxNumber;
            this.layoutControlItem9.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem9.CustomizationFormText = "Tedarikci VKN / TC :";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 360);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(497, 24);
            this.layoutControlItem9.Text = "Sürücü TC";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(147, 13);
            // 
            // lytDriverLast
            // 
            this.lytDriverLast.Control = this.txtDriverLastName;
            this.lytDriverLast.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lytDriverLast.CustomizationFormText = "Tedarikci Soyad";
            this.lytDriverLast.Enabled = false;
            this.lytDriverLast.Location = new System.Drawing.Point(0, 408);
            this.lytDriverLast.Name = "lytDriverLast";
            this.lytDriverLast.Size = new System.Drawing.Size(497, 24);
            this.lytDriverLast.Text = "Sürücü Soyad";
            this.lytDriverLast.TextSize = new System.Drawing.Size(147, 13);
            // 
            // lytDriverName
            // 
            this.lytDriverName.Control = this.txtDriverName;
            this.lytDriverName.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lytDriverName.CustomizationFormText = "Tedarikci Ad";
            this.lytDriverName.Enabled = false;
            this.lytDriverName.Location = new System.Drawing.Point(0, 384);
            this.lytDriverName.Name = "lytDriverName";
            this.lytDriverName.Size = new System.Drawing.Size(497, 24);
            this.lytDriverName.Text = "Sürücü Ad";
            this.lytDriverName.TextSize = new System.Drawing.Size(147, 13);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.txtReferansName;
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 456);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(497, 24);
            this.layoutControlItem17.Text = "Referans Adı";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(147, 13);
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.txtReferansTel;
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 528);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(497, 60);
            this.layoutControlItem20.Text = "Referans Telefon No";
            this.layoutControlItem20.TextSize = new System.Drawing.Size(147, 13);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.txtReferansCompany;
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 504);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(497, 24);
            this.layoutControlItem19.Text = "Referans Firma";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(147, 13);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.txtReferansLastName;
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 480);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(497, 24);
            this.layoutControlItem18.Text = "Referans Soyadı";
            this.layoutControlItem18.TextSize = new System.Drawing.Size(147, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtDriverTel;
            this.layoutControlItem2.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem2.CustomizationFormText = "Referans Telefon No";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 432);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(497, 24);
            this.layoutControlItem2.Text = "Sürücü Telefon No";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(147, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtSupplierTel;
            this.layoutControlItem3.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem3.CustomizationFormText = "Referans Telefon No";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 312);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(497, 24);
            this.layoutControlItem3.Text = "Tedarikçi Telefon No";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(147, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtCitizenNumber;
            this.layoutControlItem4.Location = new System.Drawing.Point(269, 216);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(228, 24);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // lytPlaka
            // 
            this.lytPlaka.Control = this.txtAracPlaka;
            this.lytPlaka.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lytPlaka.CustomizationFormText = "Ad*";
            this.lytPlaka.Location = new System.Drawing.Point(0, 0);
            this.lytPlaka.Name = "lytPlaka";
            this.lytPlaka.Size = new System.Drawing.Size(497, 24);
            this.lytPlaka.Text = "Araç Plaka";
            this.lytPlaka.TextSize = new System.Drawing.Size(147, 13);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.gridLookupAracTipi;
            this.layoutControlItem16.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem16.CustomizationFormText = "Araç Tipi";
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(497, 24);
            this.layoutControlItem16.Text = "Araç Tipi";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(147, 13);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtVehicleCurrentTaxNumber;
            this.layoutControlItem5.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem5.CustomizationFormText = "Tedarikci VKN / TC :";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(497, 24);
            this.layoutControlItem5.Text = "Ruhsat Sahibi VKN/TC";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(147, 13);
            // 
            // lytRuhsatName
            // 
            this.lytRuhsatName.Control = this.txtVehicleCurrentFirstName;
            this.lytRuhsatName.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lytRuhsatName.CustomizationFormText = "Tedarikci Ad";
            this.lytRuhsatName.Enabled = false;
            this.lytRuhsatName.Location = new System.Drawing.Point(0, 72);
            this.lytRuhsatName.Name = "lytRuhsatName";
            this.lytRuhsatName.Size = new System.Drawing.Size(497, 24);
            this.lytRuhsatName.Text = "Ruhsat Sahibi Unvan/Ad";
            this.lytRuhsatName.TextSize = new System.Drawing.Size(147, 13);
            // 
            // lytRuhsatLast
            // 
            this.lytRuhsatLast.Control = this.txtVehicleCurrentLastName;
            this.lytRuhsatLast.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lytRuhsatLast.CustomizationFormText = "Tedarikci Soyad";
            this.lytRuhsatLast.Enabled = false;
            this.lytRuhsatLast.Location = new System.Drawing.Point(0, 96);
            this.lytRuhsatLast.Name = "lytRuhsatLast";
            this.lytRuhsatLast.Size = new System.Drawing.Size(497, 24);
            this.lytRuhsatLast.Text = "Ruhsat Sahibi Soyad";
            this.lytRuhsatLast.TextSize = new System.Drawing.Size(147, 13);
            // 
            // lytDorsePlaka
            // 
            this.lytDorsePlaka.Control = this.txtDorsePlaka;
            this.lytDorsePlaka.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lytDorsePlaka.CustomizationFormText = "Ad*";
            this.lytDorsePlaka.Location = new System.Drawing.Point(0, 120);
            this.lytDorsePlaka.Name = "lytDorsePlaka";
            this.lytDorsePlaka.Size = new System.Drawing.Size(497, 24);
            this.lytDorsePlaka.Text = "Dorse Plaka";
            this.lytDorsePlaka.TextSize = new System.Drawing.Size(147, 13);
            this.lytDorsePlaka.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutTrailerCitizenNumber
            // 
            this.layoutTrailerCitizenNumber.Control = this.txtTrailerTaxNumber;
            this.layoutTrailerCitizenNumber.Location = new System.Drawing.Point(0, 144);
            this.layoutTrailerCitizenNumber.Name = "layoutTrailerCitizenNumber";
            this.layoutTrailerCitizenNumber.Size = new System.Drawing.Size(497, 24);
            this.layoutTrailerCitizenNumber.Text = "Dorse Ruhsat Sahibi VKN/TC";
            this.layoutTrailerCitizenNumber.TextSize = new System.Drawing.Size(147, 13);
            this.layoutTrailerCitizenNumber.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutTrailerCurrentFirstName
            // 
            this.layoutTrailerCurrentFirstName.Control = this.txtTrailerCurrentFirstName;
            this.layoutTrailerCurrentFirstName.Enabled = false;
            this.layoutTrailerCurrentFirstName.Location = new System.Drawing.Point(0, 168);
            this.layoutTrailerCurrentFirstName.Name = "layoutTrailerCurrentFirstName";
            this.layoutTrailerCurrentFirstName.Size = new System.Drawing.Size(497, 24);
            this.layoutTrailerCurrentFirstName.Text = "Dorse Ruhsat Sahibi Unvan/Ad";
            this.layoutTrailerCurrentFirstName.TextSize = new System.Drawing.Size(147, 13);
            this.layoutTrailerCurrentFirstName.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutTrailerCurrentLastName
            // 
            this.layoutTrailerCurrentLastName.Control = this.txtTrailerCurrentLastName;
            this.layoutTrailerCurrentLastName.Enabled = false;
            this.layoutTrailerCurrentLastName.Location = new System.Drawing.Point(0, 192);
            this.layoutTrailerCurrentLastName.Name = "layoutTrailerCurrentLastName";
            this.layoutTrailerCurrentLastName.Size = new System.Drawing.Size(497, 24);
            this.layoutTrailerCurrentLastName.Text = "Dorse Ruhsat Sahibi Soyad";
            this.layoutTrailerCurrentLastName.TextSize = new System.Drawing.Size(147, 13);
            this.layoutTrailerCurrentLastName.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // frm_241_SeferDegistir
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(507, 754);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "frm_241_SeferDegistir";
            this.Ribbon = this.ribbon;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Sefer Revize";
            this.Load += new System.EventHandler(this.frm_241_SeferDegistir_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtTrailerCurrentLastName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTrailerCurrentFirstName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTrailerTaxNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCitizenNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReferansTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReferansCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReferansLastName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReferansName.Properties)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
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
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem btnRezerveEt;
        private DevExpress.XtraBars.BarButtonItem btnAddSupplier;
        private DevExpress.XtraEditors.TextEdit txtSupplierLastName;
        private DevExpress.XtraEditors.TextEdit txtSupplierFirstName;
        private DevExpress.XtraEditors.TextEdit txtTaxNumberSupplier;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem lytTedarikciAd;
        private DevExpress.XtraLayout.LayoutControlItem lytTedarikciSoyad;
        private API.Modules.GridLookupCommon gridLookupTaxOffice;
        private DevExpress.XtraLayout.LayoutControlItem lytVergiDairesi;
        private UserControl.Reel_TextEdit txtSupplierEposta;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private API.Modules.GridLookupCommon gridLookupAracTipi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private UserControl.Reel_TextEdit txtAracPlaka;
        private DevExpress.XtraLayout.LayoutControlItem lytPlaka;
        private DevExpress.XtraEditors.TextEdit txtVehicleCurrentTaxNumber;
        private DevExpress.XtraEditors.TextEdit txtVehicleCurrentFirstName;
        private DevExpress.XtraEditors.TextEdit txtVehicleCurrentLastName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem lytRuhsatName;
        private DevExpress.XtraLayout.LayoutControlItem lytRuhsatLast;
        private DevExpress.XtraEditors.TextEdit txtDriverTaxNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.TextEdit txtDriverName;
        private DevExpress.XtraEditors.TextEdit txtDriverLastName;
        private DevExpress.XtraLayout.LayoutControlItem lytDriverLast;
        private DevExpress.XtraLayout.LayoutControlItem lytDriverName;
        private DevExpress.XtraEditors.TextEdit txtReferansTel;
        private DevExpress.XtraEditors.TextEdit txtReferansCompany;
        private DevExpress.XtraEditors.TextEdit txtReferansLastName;
        private DevExpress.XtraEditors.TextEdit txtReferansName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private UserControl.Reel_TextEdit txtDorsePlaka;
        private DevExpress.XtraLayout.LayoutControlItem lytDorsePlaka;
        private DevExpress.XtraEditors.TextEdit txtDriverTel;
        private DevExpress.XtraEditors.TextEdit txtSupplierTel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.TextEdit txtCitizenNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private UserControl.Reel_TextEdit txtTrailerTaxNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutTrailerCitizenNumber;
        private DevExpress.XtraEditors.TextEdit txtTrailerCurrentLastName;
        private DevExpress.XtraEditors.TextEdit txtTrailerCurrentFirstName;
        private DevExpress.XtraLayout.LayoutControlItem layoutTrailerCurrentFirstName;
        private DevExpress.XtraLayout.LayoutControlItem layoutTrailerCurrentLastName;
    }
}
