namespace BririLix.Valtavo.Kartlar
{
    partial class frm438Add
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm438Add));
            this.btnadd = new DevExpress.XtraEditors.SimpleButton();
            this.btncancel = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnSiparisSayfasinaGit = new DevExpress.XtraEditors.SimpleButton();
            this.btnSatisFiyatlariGit = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.gridLookUpProject = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridViewLookUpTedarikci1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.dtEndDate = new DevExpress.XtraEditors.DateEdit();
            this.dtStartDate = new DevExpress.XtraEditors.DateEdit();
            this.clcFiyat2 = new DevExpress.XtraEditors.CalcEdit();
            this.clcKur = new DevExpress.XtraEditors.CalcEdit();
            this.clcFiyat = new DevExpress.XtraEditors.CalcEdit();
            this.txtprojectName = new DevExpress.XtraEditors.TextEdit();
            this.cmbDoviz = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemDovizCinsi = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemFiyat = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemKur = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemFiyat2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemStartDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemEndDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.dxValidationProvider = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpProject.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLookUpTedarikci1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clcFiyat2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clcKur.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clcFiyat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtprojectName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDoviz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDovizCinsi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFiyat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKur)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFiyat2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStartDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEndDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // btnadd
            // 
            this.btnadd.AllowFocus = false;
            this.btnadd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnadd.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnadd.Appearance.Options.UseFont = true;
            this.btnadd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnadd.ImageOptions.SvgImage")));
            this.btnadd.Location = new System.Drawing.Point(352, 10);
            this.btnadd.Name = "btnadd";
            this.btnadd.Size = new System.Drawing.Size(115, 40);
            this.btnadd.TabIndex = 1;
            this.btnadd.Text = "Kaydet";
            this.btnadd.Click += new System.EventHandler(this.btnadd_Click);
            // 
            // btncancel
            // 
            this.btncancel.AllowFocus = false;
            this.btncancel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btncancel.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btncancel.Appearance.Options.UseFont = true;
            this.btncancel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btncancel.ImageOptions.SvgImage")));
            this.btncancel.Location = new System.Drawing.Point(231, 10);
            this.btncancel.Name = "btncancel";
            this.btncancel.Size = new System.Drawing.Size(115, 40);
            this.btncancel.TabIndex = 2;
            this.btncancel.Text = "Kapat";
            this.btncancel.Click += new System.EventHandler(this.btncancel_Click);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btncancel);
            this.panelControl2.Controls.Add(this.btnadd);
            this.panelControl2.Controls.Add(this.btnSiparisSayfasinaGit);
            this.panelControl2.Controls.Add(this.btnSatisFiyatlariGit);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 216);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(478, 62);
            this.panelControl2.TabIndex = 4;
            // 
            // btnSiparisSayfasinaGit
            // 
            this.btnSiparisSayfasinaGit.AllowFocus = false;
            this.btnSiparisSayfasinaGit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSiparisSayfasinaGit.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnSiparisSayfasinaGit.Appearance.ForeColor = System.Drawing.Color.Teal;
            this.btnSiparisSayfasinaGit.Appearance.Options.UseFont = true;
            this.btnSiparisSayfasinaGit.Appearance.Options.UseForeColor = true;
            this.btnSiparisSayfasinaGit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSiparisSayfasinaGit.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnSiparisSayfasinaGit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSiparisSayfasinaGit.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.btnSiparisSayfasinaGit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSiparisSayfasinaGit.ImageOptions.SvgImage")));
            this.btnSiparisSayfasinaGit.Location = new System.Drawing.Point(29, 10);
            this.btnSiparisSayfasinaGit.Name = "btnSiparisSayfasinaGit";
            this.btnSiparisSayfasinaGit.Size = new System.Drawing.Size(437, 34);
            this.btnSiparisSayfasinaGit.TabIndex = 8;
            this.btnSiparisSayfasinaGit.Text = "Sipariş Tanıtım Kartına Git";
            this.btnSiparisSayfasinaGit.Visible = false;
            this.btnSiparisSayfasinaGit.Click += new System.EventHandler(this.btnSiparisSayfasinaGit_Click);
            // 
            // btnSatisFiyatlariGit
            // 
            this.btnSatisFiyatlariGit.AllowFocus = false;
            this.btnSatisFiyatlariGit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSatisFiyatlariGit.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnSatisFiyatlariGit.Appearance.ForeColor = System.Drawing.Color.Teal;
            this.btnSatisFiyatlariGit.Appearance.Options.UseFont = true;
            this.btnSatisFiyatlariGit.Appearance.Options.UseForeColor = true;
            this.btnSatisFiyatlariGit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSatisFiyatlariGit.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnSatisFiyatlariGit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSatisFiyatlariGit.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.btnSatisFiyatlariGit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSatisFiyatlariGit.ImageOptions.SvgImage")));
            this.btnSatisFiyatlariGit.Location = new System.Drawing.Point(140, 15);
            this.btnSatisFiyatlariGit.Name = "btnSatisFiyatlariGit";
            this.btnSatisFiyatlariGit.Size = new System.Drawing.Size(225, 35);
            this.btnSatisFiyatlariGit.TabIndex = 7;
            this.btnSatisFiyatlariGit.Text = "Satış Fiyatları Kartına Git";
            this.btnSatisFiyatlariGit.Visible = false;
            this.btnSatisFiyatlariGit.Click += new System.EventHandler(this.btnSatisFiyatlariGit_Click);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.gridLookUpProject);
            this.layoutControl1.Controls.Add(this.dtEndDate);
            this.layoutControl1.Controls.Add(this.dtStartDate);
            this.layoutControl1.Controls.Add(this.clcFiyat2);
            this.layoutControl1.Controls.Add(this.clcKur);
            this.layoutControl1.Controls.Add(this.clcFiyat);
            this.layoutControl1.Controls.Add(this.txtprojectName);
            this.layoutControl1.Controls.Add(this.cmbDoviz);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(478, 216);
            this.layoutControl1.TabIndex = 5;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // gridLookUpProject
            // 
            this.gridLookUpProject.EditValue = "Cari Unvan Seçiniz";
            this.gridLookUpProject.Location = new System.Drawing.Point(8, 23);
            this.gridLookUpProject.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.gridLookUpProject.Name = "gridLookUpProject";
            this.gridLookUpProject.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridLookUpProject.Properties.Appearance.Options.UseFont = true;
            this.gridLookUpProject.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.gridLookUpProject.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridLookUpProject.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.gridLookUpProject.Properties.AppearanceFocused.Options.UseFont = true;
            this.gridLookUpProject.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.gridLookUpProject.Properties.NullText = "Proje Kodu Seçiniz...";
            this.gridLookUpProject.Properties.PopupView = this.gridViewLookUpTedarikci1;
            this.gridLookUpProject.Size = new System.Drawing.Size(229, 20);
            this.gridLookUpProject.StyleController = this.layoutControl1;
            this.gridLookUpProject.TabIndex = 16;
            this.gridLookUpProject.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.gridLookUpProject_ButtonClick);
            this.gridLookUpProject.EditValueChanged += new System.EventHandler(this.gridLookUpProject_EditValueChanged);
            // 
            // gridViewLookUpTedarikci1
            // 
            this.gridViewLookUpTedarikci1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewLookUpTedarikci1.Name = "gridViewLookUpTedarikci1";
            this.gridViewLookUpTedarikci1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewLookUpTedarikci1.OptionsView.ShowAutoFilterRow = true;
            this.gridViewLookUpTedarikci1.OptionsView.ShowGroupPanel = false;
            // 
            // dtEndDate
            // 
            this.dtEndDate.EditValue = null;
            this.dtEndDate.Location = new System.Drawing.Point(239, 60);
            this.dtEndDate.Name = "dtEndDate";
            this.dtEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtEndDate.Size = new System.Drawing.Size(231, 20);
            this.dtEndDate.StyleController = this.layoutControl1;
            this.dtEndDate.TabIndex = 12;
            // 
            // dtStartDate
            // 
            this.dtStartDate.EditValue = null;
            this.dtStartDate.Location = new System.Drawing.Point(8, 60);
            this.dtStartDate.Name = "dtStartDate";
            this.dtStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtStartDate.Size = new System.Drawing.Size(229, 20);
            this.dtStartDate.StyleController = this.layoutControl1;
            this.dtStartDate.TabIndex = 11;
            // 
            // clcFiyat2
            // 
            this.clcFiyat2.Location = new System.Drawing.Point(239, 134);
            this.clcFiyat2.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.clcFiyat2.Name = "clcFiyat2";
            this.clcFiyat2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.clcFiyat2.Properties.Appearance.Options.UseFont = true;
            this.clcFiyat2.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.clcFiyat2.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.clcFiyat2.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.clcFiyat2.Properties.AppearanceFocused.Options.UseFont = true;
            this.clcFiyat2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.clcFiyat2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.clcFiyat2.Size = new System.Drawing.Size(231, 20);
            this.clcFiyat2.StyleController = this.layoutControl1;
            this.clcFiyat2.TabIndex = 8;
            // 
            // clcKur
            // 
            this.clcKur.Location = new System.Drawing.Point(8, 134);
            this.clcKur.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.clcKur.Name = "clcKur";
            this.clcKur.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.clcKur.Properties.Appearance.Options.UseFont = true;
            this.clcKur.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.clcKur.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.clcKur.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.clcKur.Properties.AppearanceFocused.Options.UseFont = true;
            this.clcKur.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.clcKur.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.clcKur.Size = new System.Drawing.Size(229, 20);
            this.clcKur.StyleController = this.layoutControl1;
            this.clcKur.TabIndex = 8;
            this.clcKur.EditValueChanged += new System.EventHandler(this.clcKur_EditValueChanged);
            // 
            // clcFiyat
            // 
            this.clcFiyat.Location = new System.Drawing.Point(239, 97);
            this.clcFiyat.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.clcFiyat.Name = "clcFiyat";
            this.clcFiyat.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.clcFiyat.Properties.Appearance.Options.UseFont = true;
            this.clcFiyat.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.clcFiyat.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.clcFiyat.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.clcFiyat.Properties.AppearanceFocused.Options.UseFont = true;
            this.clcFiyat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.clcFiyat.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.clcFiyat.Size = new System.Drawing.Size(231, 20);
            this.clcFiyat.StyleController = this.layoutControl1;
            this.clcFiyat.TabIndex = 7;
            this.clcFiyat.EditValueChanged += new System.EventHandler(this.clcFiyat_EditValueChanged);
            // 
            // txtprojectName
            // 
            this.txtprojectName.Location = new System.Drawing.Point(239, 23);
            this.txtprojectName.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.txtprojectName.Name = "txtprojectName";
            this.txtprojectName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtprojectName.Properties.Appearance.Options.UseFont = true;
            this.txtprojectName.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txtprojectName.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtprojectName.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtprojectName.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtprojectName.Properties.ReadOnly = true;
            this.txtprojectName.Size = new System.Drawing.Size(231, 20);
            this.txtprojectName.StyleController = this.layoutControl1;
            this.txtprojectName.TabIndex = 10;
            // 
            // cmbDoviz
            // 
            this.cmbDoviz.Location = new System.Drawing.Point(8, 97);
            this.cmbDoviz.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.cmbDoviz.Name = "cmbDoviz";
            this.cmbDoviz.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.cmbDoviz.Properties.Appearance.Options.UseFont = true;
            this.cmbDoviz.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.cmbDoviz.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.cmbDoviz.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.cmbDoviz.Properties.AppearanceFocused.Options.UseFont = true;
            this.cmbDoviz.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.cmbDoviz.Properties.Items.AddRange(new object[] {
            "TL Türk Lirası",
            "USD Dolar",
            "EUR Euro"});
            this.cmbDoviz.Properties.NullText = "Döviz Cinsi Seçiniz..";
            this.cmbDoviz.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbDoviz.Size = new System.Drawing.Size(229, 20);
            this.cmbDoviz.StyleController = this.layoutControl1;
            this.cmbDoviz.TabIndex = 14;
            this.cmbDoviz.SelectedIndexChanged += new System.EventHandler(this.cmbDoviz_SelectedIndexChanged);
            this.cmbDoviz.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cmbDoviz_ButtonClick);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.layoutControlItemDovizCinsi,
            this.layoutControlItem2,
            this.layoutControlItem1,
            this.layoutControlItemFiyat,
            this.layoutControlItemKur,
            this.layoutControlItemFiyat2,
            this.layoutControlItemStartDate,
            this.layoutControlItemEndDate});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(478, 216);
            this.Root.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 148);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.emptySpaceItem1.Size = new System.Drawing.Size(464, 54);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemDovizCinsi
            // 
            this.layoutControlItemDovizCinsi.Control = this.cmbDoviz;
            this.layoutControlItemDovizCinsi.Location = new System.Drawing.Point(0, 74);
            this.layoutControlItemDovizCinsi.Name = "layoutControlItemDovizCinsi";
            this.layoutControlItemDovizCinsi.Size = new System.Drawing.Size(231, 37);
            this.layoutControlItemDovizCinsi.Text = "Alış Döviz Cinsi";
            this.layoutControlItemDovizCinsi.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemDovizCinsi.TextSize = new System.Drawing.Size(73, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gridLookUpProject;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(231, 37);
            this.layoutControlItem2.Text = "Proje Kodu";
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(73, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtprojectName;
            this.layoutControlItem1.Location = new System.Drawing.Point(231, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(233, 37);
            this.layoutControlItem1.Text = "Proje İsmi";
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(73, 13);
            // 
            // layoutControlItemFiyat
            // 
            this.layoutControlItemFiyat.Control = this.clcFiyat;
            this.layoutControlItemFiyat.Location = new System.Drawing.Point(231, 74);
            this.layoutControlItemFiyat.Name = "layoutControlItemFiyat";
            this.layoutControlItemFiyat.Size = new System.Drawing.Size(233, 37);
            this.layoutControlItemFiyat.Text = "Alış Fiyatı";
            this.layoutControlItemFiyat.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemFiyat.TextSize = new System.Drawing.Size(73, 13);
            // 
            // layoutControlItemKur
            // 
            this.layoutControlItemKur.Control = this.clcKur;
            this.layoutControlItemKur.Location = new System.Drawing.Point(0, 111);
            this.layoutControlItemKur.Name = "layoutControlItemKur";
            this.layoutControlItemKur.Size = new System.Drawing.Size(231, 37);
            this.layoutControlItemKur.Text = "Kur Bilgisi";
            this.layoutControlItemKur.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemKur.TextSize = new System.Drawing.Size(73, 13);
            // 
            // layoutControlItemFiyat2
            // 
            this.layoutControlItemFiyat2.Control = this.clcFiyat2;
            this.layoutControlItemFiyat2.Location = new System.Drawing.Point(231, 111);
            this.layoutControlItemFiyat2.Name = "layoutControlItemFiyat2";
            this.layoutControlItemFiyat2.Size = new System.Drawing.Size(233, 37);
            this.layoutControlItemFiyat2.Text = "TL Alış Fiyatı";
            this.layoutControlItemFiyat2.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemFiyat2.TextSize = new System.Drawing.Size(73, 13);
            // 
            // layoutControlItemStartDate
            // 
            this.layoutControlItemStartDate.Control = this.dtStartDate;
            this.layoutControlItemStartDate.Location = new System.Drawing.Point(0, 37);
            this.layoutControlItemStartDate.Name = "layoutControlItemStartDate";
            this.layoutControlItemStartDate.Size = new System.Drawing.Size(231, 37);
            this.layoutControlItemStartDate.Text = "Başlangıç Tarihi";
            this.layoutControlItemStartDate.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemStartDate.TextSize = new System.Drawing.Size(73, 13);
            this.layoutControlItemStartDate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItemEndDate
            // 
            this.layoutControlItemEndDate.Control = this.dtEndDate;
            this.layoutControlItemEndDate.Location = new System.Drawing.Point(231, 37);
            this.layoutControlItemEndDate.Name = "layoutControlItemEndDate";
            this.layoutControlItemEndDate.Size = new System.Drawing.Size(233, 37);
            this.layoutControlItemEndDate.Text = "Bitiş Tarihi";
            this.layoutControlItemEndDate.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemEndDate.TextSize = new System.Drawing.Size(73, 13);
            this.layoutControlItemEndDate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // frm438Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(478, 278);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.panelControl2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm438Add";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frm438Add";
            this.Load += new System.EventHandler(this.frm438Add_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpProject.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLookUpTedarikci1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clcFiyat2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clcKur.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clcFiyat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtprojectName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDoviz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDovizCinsi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFiyat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKur)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFiyat2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStartDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEndDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.SimpleButton btnadd;
        private DevExpress.XtraEditors.SimpleButton btncancel;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.ComboBoxEdit cmbDoviz;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDovizCinsi;
        private DevExpress.XtraEditors.GridLookUpEdit gridLookUpProject;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewLookUpTedarikci1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.TextEdit txtprojectName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.CalcEdit clcFiyat;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFiyat;
        private DevExpress.XtraEditors.CalcEdit clcFiyat2;
        private DevExpress.XtraEditors.CalcEdit clcKur;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemKur;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFiyat2;
        private DevExpress.XtraEditors.DateEdit dtEndDate;
        private DevExpress.XtraEditors.DateEdit dtStartDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemStartDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemEndDate;
        private DevExpress.XtraEditors.SimpleButton btnSatisFiyatlariGit;
        private DevExpress.XtraEditors.SimpleButton btnSiparisSayfasinaGit;
    }
}
