namespace BririLix.UserControl
{
    partial class UC_yinelenme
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_yinelenme));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement4 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition1 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition1 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition2 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition3 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            this.layoutControlBody = new DevExpress.XtraLayout.LayoutControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btniptal = new DevExpress.XtraEditors.SimpleButton();
            this.btnkaydet = new DevExpress.XtraEditors.SimpleButton();
            this.tabcontrol = new DevExpress.XtraTab.XtraTabControl();
            this.pageyillik = new DevExpress.XtraTab.XtraTabPage();
            this.bxyillik4 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.bxyillik3 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.bxyillik1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.bxyillik2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.clcyillik1 = new DevExpress.XtraEditors.CalcEdit();
            this.rdyillikher1 = new System.Windows.Forms.RadioButton();
            this.rdyillikher2 = new System.Windows.Forms.RadioButton();
            this.pagegunluk = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.rdgunlukher1 = new System.Windows.Forms.RadioButton();
            this.rdgunlukher2 = new System.Windows.Forms.RadioButton();
            this.pagehaftalik = new DevExpress.XtraTab.XtraTabPage();
            this.chkpersembe = new DevExpress.XtraEditors.CheckEdit();
            this.chkpazar = new DevExpress.XtraEditors.CheckEdit();
            this.chkcarsamba = new DevExpress.XtraEditors.CheckEdit();
            this.chkcumartesi = new DevExpress.XtraEditors.CheckEdit();
            this.chksali = new DevExpress.XtraEditors.CheckEdit();
            this.chkcuma = new DevExpress.XtraEditors.CheckEdit();
            this.chkpazartesi = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.clchaftalik = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.pageaylik = new DevExpress.XtraTab.XtraTabPage();
            this.bxaylik2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.bxaylik1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.clcaylik3 = new DevExpress.XtraEditors.CalcEdit();
            this.clcaylik2 = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.clcaylik1 = new DevExpress.XtraEditors.CalcEdit();
            this.rdaylikher1 = new System.Windows.Forms.RadioButton();
            this.rdaylikher2 = new System.Windows.Forms.RadioButton();
            this.tileBarHead = new DevExpress.XtraBars.Navigation.TileBar();
            this.tileBarGroup2 = new DevExpress.XtraBars.Navigation.TileBarGroup();
            this.tileBarGunluk = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.tileBarHaftalik = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.tileBarAylik = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.tileBarYillik = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.layoutControlGroupBody = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.clcgunluk = new DevExpress.XtraEditors.CalcEdit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBody)).BeginInit();
            this.layoutControlBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabcontrol)).BeginInit();
            this.tabcontrol.SuspendLayout();
            this.pageyillik.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bxyillik4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bxyillik3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bxyillik1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bxyillik2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clcyillik1.Properties)).BeginInit();
            this.pagegunluk.SuspendLayout();
            this.pagehaftalik.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkpersembe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkpazar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkcarsamba.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkcumartesi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chksali.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkcuma.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkpazartesi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clchaftalik.Properties)).BeginInit();
            this.pageaylik.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bxaylik2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bxaylik1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clcaylik3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clcaylik2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clcaylik1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupBody)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clcgunluk.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlBody
            // 
            this.layoutControlBody.Controls.Add(this.panelControl1);
            this.layoutControlBody.Controls.Add(this.tabcontrol);
            this.layoutControlBody.Controls.Add(this.tileBarHead);
            this.layoutControlBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlBody.Location = new System.Drawing.Point(0, 0);
            this.layoutControlBody.Margin = new System.Windows.Forms.Padding(0);
            this.layoutControlBody.Name = "layoutControlBody";
            this.layoutControlBody.OptionsPrint.AppearanceGroupCaption.BackColor = System.Drawing.Color.White;
            this.layoutControlBody.OptionsPrint.AppearanceGroupCaption.Options.UseBackColor = true;
            this.layoutControlBody.OptionsPrint.AppearanceItemCaption.BackColor = System.Drawing.Color.White;
            this.layoutControlBody.OptionsPrint.AppearanceItemCaption.Options.UseBackColor = true;
            this.layoutControlBody.Root = this.layoutControlGroupBody;
            this.layoutControlBody.Size = new System.Drawing.Size(634, 299);
            this.layoutControlBody.TabIndex = 0;
            this.layoutControlBody.Text = "layoutControl1";
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.Controls.Add(this.btniptal);
            this.panelControl1.Controls.Add(this.btnkaydet);
            this.panelControl1.Location = new System.Drawing.Point(3, 253);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(628, 43);
            this.panelControl1.TabIndex = 6;
            // 
            // btniptal
            // 
            this.btniptal.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btniptal.ImageOptions.Image")));
            this.btniptal.Location = new System.Drawing.Point(413, 5);
            this.btniptal.Name = "btniptal";
            this.btniptal.Size = new System.Drawing.Size(102, 33);
            this.btniptal.TabIndex = 1;
            this.btniptal.Text = "İPTAL";
            // 
            // btnkaydet
            // 
            this.btnkaydet.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnkaydet.ImageOptions.Image")));
            this.btnkaydet.Location = new System.Drawing.Point(521, 5);
            this.btnkaydet.Name = "btnkaydet";
            this.btnkaydet.Size = new System.Drawing.Size(102, 33);
            this.btnkaydet.TabIndex = 0;
            this.btnkaydet.Text = "KAYDET";
            this.btnkaydet.Click += new System.EventHandler(this.btnkaydet_Click);
            // 
            // tabcontrol
            // 
            this.tabcontrol.Appearance.BackColor = System.Drawing.Color.White;
            this.tabcontrol.Appearance.Options.UseBackColor = true;
            this.tabcontrol.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
            this.tabcontrol.Location = new System.Drawing.Point(5, 105);
            this.tabcontrol.Margin = new System.Windows.Forms.Padding(0);
            this.tabcontrol.Name = "tabcontrol";
            this.tabcontrol.SelectedTabPage = this.pagegunluk;
            this.tabcontrol.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.tabcontrol.Size = new System.Drawing.Size(629, 145);
            this.tabcontrol.TabIndex = 5;
            this.tabcontrol.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pagegunluk,
            this.pagehaftalik,
            this.pageaylik,
            this.pageyillik});
            // 
            // pageyillik
            // 
            this.pageyillik.Controls.Add(this.bxyillik4);
            this.pageyillik.Controls.Add(this.bxyillik3);
            this.pageyillik.Controls.Add(this.bxyillik1);
            this.pageyillik.Controls.Add(this.bxyillik2);
            this.pageyillik.Controls.Add(this.labelControl11);
            this.pageyillik.Controls.Add(this.labelControl9);
            this.pageyillik.Controls.Add(this.labelControl10);
            this.pageyillik.Controls.Add(this.clcyillik1);
            this.pageyillik.Controls.Add(this.rdyillikher1);
            this.pageyillik.Controls.Add(this.rdyillikher2);
            this.pageyillik.Name = "pageyillik";
            this.pageyillik.Size = new System.Drawing.Size(622, 138);
            this.pageyillik.Text = "Page Yıllık";
            // 
            // bxyillik4
            // 
            this.bxyillik4.EditValue = "";
            this.bxyillik4.Location = new System.Drawing.Point(314, 72);
            this.bxyillik4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.bxyillik4.Name = "bxyillik4";
            this.bxyillik4.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.bxyillik4.Properties.Appearance.Options.UseFont = true;
            this.bxyillik4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.bxyillik4.Properties.Items.AddRange(new object[] {
            "Pazartesi",
            "Salı",
            "Çarşamba",
            "Perşembe",
            "Cuma",
            "Cumartesi",
            "Pazar"});
            this.bxyillik4.Size = new System.Drawing.Size(92, 24);
            this.bxyillik4.TabIndex = 35;
            // 
            // bxyillik3
            // 
            this.bxyillik3.EditValue = "birinci";
            this.bxyillik3.Location = new System.Drawing.Point(216, 72);
            this.bxyillik3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.bxyillik3.Name = "bxyillik3";
            this.bxyillik3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.bxyillik3.Properties.Appearance.Options.UseFont = true;
            this.bxyillik3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.bxyillik3.Properties.Items.AddRange(new object[] {
            "birinci",
            "ikinci",
            "üçüncü",
            "dördüncü",
            "sonuncu"});
            this.bxyillik3.Size = new System.Drawing.Size(92, 24);
            this.bxyillik3.TabIndex = 32;
            // 
            // bxyillik1
            // 
            this.bxyillik1.Location = new System.Drawing.Point(131, 24);
            this.bxyillik1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.bxyillik1.Name = "bxyillik1";
            this.bxyillik1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.bxyillik1.Properties.Appearance.Options.UseFont = true;
            this.bxyillik1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.bxyillik1.Properties.Items.AddRange(new object[] {
            "Ocak",
            "Şubat",
            "Mart",
            "Nisan",
            "Mayıs",
            "Haziran",
            "Temmuz",
            "Ağustos",
            "Eylül",
            "Ekim",
            "Kasım",
            "Aralık"});
            this.bxyillik1.Size = new System.Drawing.Size(92, 24);
            this.bxyillik1.TabIndex = 33;
            // 
            // bxyillik2
            // 
            this.bxyillik2.Location = new System.Drawing.Point(76, 72);
            this.bxyillik2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.bxyillik2.Name = "bxyillik2";
            this.bxyillik2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.bxyillik2.Properties.Appearance.Options.UseFont = true;
            this.bxyillik2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.bxyillik2.Properties.Items.AddRange(new object[] {
            "Ocak",
            "Şubat",
            "Mart",
            "Nisan",
            "Mayıs",
            "Haziran",
            "Temmuz",
            "Ağustos",
            "Eylül",
            "Ekim",
            "Kasım",
            "Aralık"});
            this.bxyillik2.Size = new System.Drawing.Size(92, 24);
            this.bxyillik2.TabIndex = 34;
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl11.Appearance.Options.UseFont = true;
            this.labelControl11.Location = new System.Drawing.Point(174, 75);
            this.labelControl11.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(36, 18);
            this.labelControl11.TabIndex = 30;
            this.labelControl11.Text = "ayının";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl9.Appearance.Options.UseFont = true;
            this.labelControl9.Location = new System.Drawing.Point(229, 27);
            this.labelControl9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(32, 18);
            this.labelControl9.TabIndex = 31;
            this.labelControl9.Text = "günü";
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl10.Appearance.Options.UseFont = true;
            this.labelControl10.Location = new System.Drawing.Point(412, 75);
            this.labelControl10.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(32, 18);
            this.labelControl10.TabIndex = 29;
            this.labelControl10.Text = "günü";
            // 
            // clcyillik1
            // 
            this.clcyillik1.Location = new System.Drawing.Point(76, 24);
            this.clcyillik1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.clcyillik1.Name = "clcyillik1";
            this.clcyillik1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.clcyillik1.Properties.Appearance.Options.UseFont = true;
            this.clcyillik1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions1)});
            this.clcyillik1.Properties.Mask.EditMask = "d";
            this.clcyillik1.Size = new System.Drawing.Size(49, 24);
            this.clcyillik1.TabIndex = 28;
            // 
            // rdyillikher1
            // 
            this.rdyillikher1.AutoSize = true;
            this.rdyillikher1.Checked = true;
            this.rdyillikher1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.rdyillikher1.Location = new System.Drawing.Point(18, 25);
            this.rdyillikher1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdyillikher1.Name = "rdyillikher1";
            this.rdyillikher1.Size = new System.Drawing.Size(52, 22);
            this.rdyillikher1.TabIndex = 26;
            this.rdyillikher1.TabStop = true;
            this.rdyillikher1.Text = "Her";
            this.rdyillikher1.UseVisualStyleBackColor = true;
            this.rdyillikher1.CheckedChanged += new System.EventHandler(this.rdyillikher1_CheckedChanged);
            // 
            // rdyillikher2
            // 
            this.rdyillikher2.AutoSize = true;
            this.rdyillikher2.Font = new System.Drawing.Font("Tahoma", 9F);
            this.rdyillikher2.Location = new System.Drawing.Point(18, 73);
            this.rdyillikher2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdyillikher2.Name = "rdyillikher2";
            this.rdyillikher2.Size = new System.Drawing.Size(52, 22);
            this.rdyillikher2.TabIndex = 27;
            this.rdyillikher2.Text = "Her";
            this.rdyillikher2.UseVisualStyleBackColor = true;
            this.rdyillikher2.CheckedChanged += new System.EventHandler(this.rdyillikher2_CheckedChanged);
            // 
            // pagegunluk
            // 
            this.pagegunluk.Controls.Add(this.labelControl1);
            this.pagegunluk.Controls.Add(this.clcgunluk);
            this.pagegunluk.Controls.Add(this.rdgunlukher1);
            this.pagegunluk.Controls.Add(this.rdgunlukher2);
            this.pagegunluk.Name = "pagegunluk";
            this.pagegunluk.Size = new System.Drawing.Size(622, 138);
            this.pagegunluk.Text = "Page Günlük";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(132, 27);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 18);
            this.labelControl1.TabIndex = 10;
            this.labelControl1.Text = "günde bir";
            // 
            // rdgunlukher1
            // 
            this.rdgunlukher1.AutoSize = true;
            this.rdgunlukher1.Checked = true;
            this.rdgunlukher1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.rdgunlukher1.Location = new System.Drawing.Point(19, 25);
            this.rdgunlukher1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdgunlukher1.Name = "rdgunlukher1";
            this.rdgunlukher1.Size = new System.Drawing.Size(52, 22);
            this.rdgunlukher1.TabIndex = 7;
            this.rdgunlukher1.TabStop = true;
            this.rdgunlukher1.Text = "Her";
            this.rdgunlukher1.UseVisualStyleBackColor = true;
            this.rdgunlukher1.CheckedChanged += new System.EventHandler(this.rdgunlukher1_CheckedChanged);
            // 
            // rdgunlukher2
            // 
            this.rdgunlukher2.AutoSize = true;
            this.rdgunlukher2.Font = new System.Drawing.Font("Tahoma", 9F);
            this.rdgunlukher2.Location = new System.Drawing.Point(19, 69);
            this.rdgunlukher2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdgunlukher2.Name = "rdgunlukher2";
            this.rdgunlukher2.Size = new System.Drawing.Size(103, 22);
            this.rdgunlukher2.TabIndex = 8;
            this.rdgunlukher2.Text = "Her iş günü";
            this.rdgunlukher2.UseVisualStyleBackColor = true;
            this.rdgunlukher2.CheckedChanged += new System.EventHandler(this.rdgunlukher2_CheckedChanged);
            // 
            // pagehaftalik
            // 
            this.pagehaftalik.Controls.Add(this.chkpersembe);
            this.pagehaftalik.Controls.Add(this.chkpazar);
            this.pagehaftalik.Controls.Add(this.chkcarsamba);
            this.pagehaftalik.Controls.Add(this.chkcumartesi);
            this.pagehaftalik.Controls.Add(this.chksali);
            this.pagehaftalik.Controls.Add(this.chkcuma);
            this.pagehaftalik.Controls.Add(this.chkpazartesi);
            this.pagehaftalik.Controls.Add(this.labelControl3);
            this.pagehaftalik.Controls.Add(this.clchaftalik);
            this.pagehaftalik.Controls.Add(this.labelControl2);
            this.pagehaftalik.Name = "pagehaftalik";
            this.pagehaftalik.Size = new System.Drawing.Size(622, 138);
            this.pagehaftalik.Text = "Page Haftalık";
            // 
            // chkpersembe
            // 
            this.chkpersembe.Location = new System.Drawing.Point(348, 58);
            this.chkpersembe.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkpersembe.Name = "chkpersembe";
            this.chkpersembe.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.chkpersembe.Properties.Appearance.Options.UseFont = true;
            this.chkpersembe.Properties.Caption = "Perşembe";
            this.chkpersembe.Size = new System.Drawing.Size(87, 22);
            this.chkpersembe.TabIndex = 12;
            // 
            // chkpazar
            // 
            this.chkpazar.Location = new System.Drawing.Point(225, 101);
            this.chkpazar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkpazar.Name = "chkpazar";
            this.chkpazar.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.chkpazar.Properties.Appearance.Options.UseFont = true;
            this.chkpazar.Properties.Caption = "Pazar";
            this.chkpazar.Size = new System.Drawing.Size(87, 22);
            this.chkpazar.TabIndex = 13;
            // 
            // chkcarsamba
            // 
            this.chkcarsamba.Location = new System.Drawing.Point(225, 58);
            this.chkcarsamba.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkcarsamba.Name = "chkcarsamba";
            this.chkcarsamba.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.chkcarsamba.Properties.Appearance.Options.UseFont = true;
            this.chkcarsamba.Properties.Caption = "Çarşamba";
            this.chkcarsamba.Size = new System.Drawing.Size(87, 22);
            this.chkcarsamba.TabIndex = 14;
            // 
            // chkcumartesi
            // 
            this.chkcumartesi.Location = new System.Drawing.Point(115, 101);
            this.chkcumartesi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkcumartesi.Name = "chkcumartesi";
            this.chkcumartesi.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.chkcumartesi.Properties.Appearance.Options.UseFont = true;
            this.chkcumartesi.Properties.Caption = "Cumartesi";
            this.chkcumartesi.Size = new System.Drawing.Size(87, 22);
            this.chkcumartesi.TabIndex = 15;
            // 
            // chksali
            // 
            this.chksali.Location = new System.Drawing.Point(113, 58);
            this.chksali.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chksali.Name = "chksali";
            this.chksali.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.chksali.Properties.Appearance.Options.UseFont = true;
            this.chksali.Properties.Caption = "Salı";
            this.chksali.Size = new System.Drawing.Size(87, 22);
            this.chksali.TabIndex = 16;
            // 
            // chkcuma
            // 
            this.chkcuma.Location = new System.Drawing.Point(22, 101);
            this.chkcuma.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkcuma.Name = "chkcuma";
            this.chkcuma.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.chkcuma.Properties.Appearance.Options.UseFont = true;
            this.chkcuma.Properties.Caption = "Cuma";
            this.chkcuma.Size = new System.Drawing.Size(87, 22);
            this.chkcuma.TabIndex = 17;
            // 
            // chkpazartesi
            // 
            this.chkpazartesi.Location = new System.Drawing.Point(20, 58);
            this.chkpazartesi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkpazartesi.Name = "chkpazartesi";
            this.chkpazartesi.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.chkpazartesi.Properties.Appearance.Options.UseFont = true;
            this.chkpazartesi.Properties.Caption = "Pazartesi";
            this.chkpazartesi.Size = new System.Drawing.Size(87, 22);
            this.chkpazartesi.TabIndex = 18;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(113, 20);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(111, 18);
            this.labelControl3.TabIndex = 11;
            this.labelControl3.Text = "haftada bir yinele";
            // 
            // clchaftalik
            // 
            this.clchaftalik.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.clchaftalik.Location = new System.Drawing.Point(58, 17);
            this.clchaftalik.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.clchaftalik.Name = "clchaftalik";
            this.clchaftalik.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.clchaftalik.Properties.Appearance.Options.UseFont = true;
            this.clchaftalik.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions2)});
            this.clchaftalik.Properties.Mask.EditMask = "d";
            this.clchaftalik.Size = new System.Drawing.Size(49, 24);
            this.clchaftalik.TabIndex = 10;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(22, 20);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(23, 18);
            this.labelControl2.TabIndex = 9;
            this.labelControl2.Text = "Her";
            // 
            // pageaylik
            // 
            this.pageaylik.Controls.Add(this.bxaylik2);
            this.pageaylik.Controls.Add(this.bxaylik1);
            this.pageaylik.Controls.Add(this.labelControl7);
            this.pageaylik.Controls.Add(this.labelControl5);
            this.pageaylik.Controls.Add(this.clcaylik3);
            this.pageaylik.Controls.Add(this.clcaylik2);
            this.pageaylik.Controls.Add(this.labelControl6);
            this.pageaylik.Controls.Add(this.labelControl4);
            this.pageaylik.Controls.Add(this.clcaylik1);
            this.pageaylik.Controls.Add(this.rdaylikher1);
            this.pageaylik.Controls.Add(this.rdaylikher2);
            this.pageaylik.Name = "pageaylik";
            this.pageaylik.Size = new System.Drawing.Size(622, 138);
            this.pageaylik.Text = "Page Aylık";
            // 
            // bxaylik2
            // 
            this.bxaylik2.EditValue = "";
            this.bxaylik2.Location = new System.Drawing.Point(175, 67);
            this.bxaylik2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.bxaylik2.Name = "bxaylik2";
            this.bxaylik2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.bxaylik2.Properties.Appearance.Options.UseFont = true;
            this.bxaylik2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.bxaylik2.Properties.Items.AddRange(new object[] {
            "Pazartesi",
            "Salı",
            "Çarşamba",
            "Perşembe",
            "Cuma",
            "Cumartesi",
            "Pazar"});
            this.bxaylik2.Size = new System.Drawing.Size(92, 24);
            this.bxaylik2.TabIndex = 23;
            // 
            // bxaylik1
            // 
            this.bxaylik1.EditValue = "birinci";
            this.bxaylik1.Location = new System.Drawing.Point(76, 67);
            this.bxaylik1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.bxaylik1.Name = "bxaylik1";
            this.bxaylik1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.bxaylik1.Properties.Appearance.Options.UseFont = true;
            this.bxaylik1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.bxaylik1.Properties.Items.AddRange(new object[] {
            "birinci",
            "ikinci",
            "üçüncü",
            "dördüncü",
            "sonuncu"});
            this.bxaylik1.Size = new System.Drawing.Size(92, 24);
            this.bxaylik1.TabIndex = 24;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Location = new System.Drawing.Point(364, 69);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(52, 18);
            this.labelControl7.TabIndex = 21;
            this.labelControl7.Text = "ayda bir";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Location = new System.Drawing.Point(231, 29);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(52, 18);
            this.labelControl5.TabIndex = 22;
            this.labelControl5.Text = "ayda bir";
            // 
            // clcaylik3
            // 
            this.clcaylik3.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.clcaylik3.Location = new System.Drawing.Point(309, 67);
            this.clcaylik3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.clcaylik3.Name = "clcaylik3";
            this.clcaylik3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.clcaylik3.Properties.Appearance.Options.UseFont = true;
            this.clcaylik3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions3)});
            this.clcaylik3.Properties.Mask.EditMask = "d";
            this.clcaylik3.Size = new System.Drawing.Size(49, 24);
            this.clcaylik3.TabIndex = 19;
            // 
            // clcaylik2
            // 
            this.clcaylik2.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.clcaylik2.Location = new System.Drawing.Point(175, 26);
            this.clcaylik2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.clcaylik2.Name = "clcaylik2";
            this.clcaylik2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.clcaylik2.Properties.Appearance.Options.UseFont = true;
            this.clcaylik2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions4)});
            this.clcaylik2.Properties.Mask.EditMask = "d";
            this.clcaylik2.Size = new System.Drawing.Size(49, 24);
            this.clcaylik2.TabIndex = 20;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Location = new System.Drawing.Point(271, 69);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(32, 18);
            this.labelControl6.TabIndex = 17;
            this.labelControl6.Text = "günü";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(127, 29);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(42, 18);
            this.labelControl4.TabIndex = 18;
            this.labelControl4.Text = ". günü";
            // 
            // clcaylik1
            // 
            this.clcaylik1.Location = new System.Drawing.Point(77, 25);
            this.clcaylik1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.clcaylik1.Name = "clcaylik1";
            this.clcaylik1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.clcaylik1.Properties.Appearance.Options.UseFont = true;
            this.clcaylik1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions5)});
            this.clcaylik1.Properties.Mask.EditMask = "d";
            this.clcaylik1.Size = new System.Drawing.Size(49, 24);
            this.clcaylik1.TabIndex = 16;
            // 
            // rdaylikher1
            // 
            this.rdaylikher1.AutoSize = true;
            this.rdaylikher1.Checked = true;
            this.rdaylikher1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.rdaylikher1.Location = new System.Drawing.Point(18, 25);
            this.rdaylikher1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdaylikher1.Name = "rdaylikher1";
            this.rdaylikher1.Size = new System.Drawing.Size(52, 22);
            this.rdaylikher1.TabIndex = 14;
            this.rdaylikher1.TabStop = true;
            this.rdaylikher1.Text = "Her";
            this.rdaylikher1.UseVisualStyleBackColor = true;
            this.rdaylikher1.CheckedChanged += new System.EventHandler(this.rdaylikher1_CheckedChanged);
            // 
            // rdaylikher2
            // 
            this.rdaylikher2.AutoSize = true;
            this.rdaylikher2.Font = new System.Drawing.Font("Tahoma", 9F);
            this.rdaylikher2.Location = new System.Drawing.Point(18, 68);
            this.rdaylikher2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdaylikher2.Name = "rdaylikher2";
            this.rdaylikher2.Size = new System.Drawing.Size(52, 22);
            this.rdaylikher2.TabIndex = 15;
            this.rdaylikher2.Text = "Her";
            this.rdaylikher2.UseVisualStyleBackColor = true;
            this.rdaylikher2.CheckedChanged += new System.EventHandler(this.rdaylikher2_CheckedChanged);
            // 
            // tileBarHead
            // 
            this.tileBarHead.AllowDrag = false;
            this.tileBarHead.AppearanceGroupText.BackColor = System.Drawing.Color.White;
            this.tileBarHead.AppearanceGroupText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.tileBarHead.AppearanceGroupText.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(77)))), ((int)(((byte)(139)))));
            this.tileBarHead.AppearanceGroupText.Options.UseBackColor = true;
            this.tileBarHead.AppearanceGroupText.Options.UseFont = true;
            this.tileBarHead.AppearanceGroupText.Options.UseForeColor = true;
            this.tileBarHead.AppearanceGroupText.Options.UseTextOptions = true;
            this.tileBarHead.AppearanceGroupText.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tileBarHead.AppearanceItem.Hovered.ForeColor = System.Drawing.Color.White;
            this.tileBarHead.AppearanceItem.Hovered.Options.UseForeColor = true;
            this.tileBarHead.AppearanceItem.Hovered.Options.UseTextOptions = true;
            this.tileBarHead.AppearanceItem.Hovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tileBarHead.AppearanceItem.Normal.ForeColor = System.Drawing.Color.White;
            this.tileBarHead.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileBarHead.AppearanceItem.Normal.Options.UseTextOptions = true;
            this.tileBarHead.AppearanceItem.Normal.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tileBarHead.AppearanceItem.Pressed.ForeColor = System.Drawing.Color.White;
            this.tileBarHead.AppearanceItem.Pressed.Options.UseForeColor = true;
            this.tileBarHead.AppearanceItem.Pressed.Options.UseTextOptions = true;
            this.tileBarHead.AppearanceItem.Pressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tileBarHead.AppearanceItem.Selected.ForeColor = System.Drawing.Color.White;
            this.tileBarHead.AppearanceItem.Selected.Options.UseForeColor = true;
            this.tileBarHead.AppearanceText.ForeColor = System.Drawing.Color.White;
            this.tileBarHead.AppearanceText.Options.UseForeColor = true;
            this.tileBarHead.AppearanceText.Options.UseTextOptions = true;
            this.tileBarHead.AppearanceText.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tileBarHead.BackColor = System.Drawing.Color.White;
            this.tileBarHead.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tileBarHead.Cursor = System.Windows.Forms.Cursors.Default;
            this.tileBarHead.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            this.tileBarHead.Groups.Add(this.tileBarGroup2);
            this.tileBarHead.Location = new System.Drawing.Point(0, 0);
            this.tileBarHead.MaxId = 20;
            this.tileBarHead.Name = "tileBarHead";
            this.tileBarHead.Padding = new System.Windows.Forms.Padding(12, 7, 12, 7);
            this.tileBarHead.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ScrollButtons;
            this.tileBarHead.Size = new System.Drawing.Size(634, 100);
            this.tileBarHead.TabIndex = 4;
            this.tileBarHead.Text = "tileBar1";
            // 
            // tileBarGroup2
            // 
            this.tileBarGroup2.Items.Add(this.tileBarGunluk);
            this.tileBarGroup2.Items.Add(this.tileBarHaftalik);
            this.tileBarGroup2.Items.Add(this.tileBarAylik);
            this.tileBarGroup2.Items.Add(this.tileBarYillik);
            this.tileBarGroup2.Name = "tileBarGroup2";
            // 
            // tileBarGunluk
            // 
            this.tileBarGunluk.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.tileBarGunluk.AppearanceItem.Hovered.BackColor = System.Drawing.Color.White;
            this.tileBarGunluk.AppearanceItem.Hovered.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(77)))), ((int)(((byte)(139)))));
            this.tileBarGunluk.AppearanceItem.Hovered.Options.UseBackColor = true;
            this.tileBarGunluk.AppearanceItem.Hovered.Options.UseForeColor = true;
            this.tileBarGunluk.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(77)))), ((int)(((byte)(139)))));
            this.tileBarGunluk.AppearanceItem.Normal.ForeColor = System.Drawing.Color.White;
            this.tileBarGunluk.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileBarGunluk.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileBarGunluk.AppearanceItem.Pressed.BackColor = System.Drawing.Color.White;
            this.tileBarGunluk.AppearanceItem.Pressed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(77)))), ((int)(((byte)(139)))));
            this.tileBarGunluk.AppearanceItem.Pressed.Options.UseBackColor = true;
            this.tileBarGunluk.AppearanceItem.Pressed.Options.UseForeColor = true;
            this.tileBarGunluk.AppearanceItem.Selected.ForeColor = System.Drawing.Color.White;
            this.tileBarGunluk.AppearanceItem.Selected.Options.UseForeColor = true;
            this.tileBarGunluk.Checked = true;
            this.tileBarGunluk.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement1.Image = ((System.Drawing.Image)(resources.GetObject("tileItemElement1.Image")));
            tileItemElement1.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement1.Text = "Gün";
            tileItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomCenter;
            this.tileBarGunluk.Elements.Add(tileItemElement1);
            this.tileBarGunluk.Id = 5;
            this.tileBarGunluk.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Medium;
            this.tileBarGunluk.Name = "tileBarGunluk";
            this.tileBarGunluk.Padding = new System.Windows.Forms.Padding(2);
            this.tileBarGunluk.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileBarGunluk_ItemClick);
            // 
            // tileBarHaftalik
            // 
            this.tileBarHaftalik.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.tileBarHaftalik.AppearanceItem.Hovered.BackColor = System.Drawing.Color.White;
            this.tileBarHaftalik.AppearanceItem.Hovered.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(77)))), ((int)(((byte)(139)))));
            this.tileBarHaftalik.AppearanceItem.Hovered.Options.UseBackColor = true;
            this.tileBarHaftalik.AppearanceItem.Hovered.Options.UseForeColor = true;
            this.tileBarHaftalik.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(77)))), ((int)(((byte)(139)))));
            this.tileBarHaftalik.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileBarHaftalik.AppearanceItem.Pressed.BackColor = System.Drawing.Color.White;
            this.tileBarHaftalik.AppearanceItem.Pressed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(77)))), ((int)(((byte)(139)))));
            this.tileBarHaftalik.AppearanceItem.Pressed.Options.UseBackColor = true;
            this.tileBarHaftalik.AppearanceItem.Pressed.Options.UseForeColor = true;
            this.tileBarHaftalik.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement2.Image = ((System.Drawing.Image)(resources.GetObject("tileItemElement2.Image")));
            tileItemElement2.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement2.Text = "Hafta";
            tileItemElement2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomCenter;
            this.tileBarHaftalik.Elements.Add(tileItemElement2);
            this.tileBarHaftalik.Id = 17;
            this.tileBarHaftalik.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Medium;
            this.tileBarHaftalik.Name = "tileBarHaftalik";
            this.tileBarHaftalik.Padding = new System.Windows.Forms.Padding(2);
            this.tileBarHaftalik.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileBarHaftalik_ItemClick);
            // 
            // tileBarAylik
            // 
            this.tileBarAylik.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.tileBarAylik.AppearanceItem.Hovered.BackColor = System.Drawing.Color.White;
            this.tileBarAylik.AppearanceItem.Hovered.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(77)))), ((int)(((byte)(139)))));
            this.tileBarAylik.AppearanceItem.Hovered.Options.UseBackColor = true;
            this.tileBarAylik.AppearanceItem.Hovered.Options.UseForeColor = true;
            this.tileBarAylik.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(77)))), ((int)(((byte)(139)))));
            this.tileBarAylik.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileBarAylik.AppearanceItem.Pressed.BackColor = System.Drawing.Color.White;
            this.tileBarAylik.AppearanceItem.Pressed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(77)))), ((int)(((byte)(139)))));
            this.tileBarAylik.AppearanceItem.Pressed.Options.UseBackColor = true;
            this.tileBarAylik.AppearanceItem.Pressed.Options.UseForeColor = true;
            this.tileBarAylik.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement3.Image = ((System.Drawing.Image)(resources.GetObject("tileItemElement3.Image")));
            tileItemElement3.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement3.Text = "Ay";
            tileItemElement3.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomCenter;
            this.tileBarAylik.Elements.Add(tileItemElement3);
            this.tileBarAylik.Id = 18;
            this.tileBarAylik.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Medium;
            this.tileBarAylik.Name = "tileBarAylik";
            this.tileBarAylik.Padding = new System.Windows.Forms.Padding(2);
            this.tileBarAylik.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileBarAylik_ItemClick);
            // 
            // tileBarYillik
            // 
            this.tileBarYillik.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.tileBarYillik.AppearanceItem.Hovered.BackColor = System.Drawing.Color.White;
            this.tileBarYillik.AppearanceItem.Hovered.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(77)))), ((int)(((byte)(139)))));
            this.tileBarYillik.AppearanceItem.Hovered.Options.UseBackColor = true;
            this.tileBarYillik.AppearanceItem.Hovered.Options.UseForeColor = true;
            this.tileBarYillik.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(77)))), ((int)(((byte)(139)))));
            this.tileBarYillik.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileBarYillik.AppearanceItem.Pressed.BackColor = System.Drawing.Color.White;
            this.tileBarYillik.AppearanceItem.Pressed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(77)))), ((int)(((byte)(139)))));
            this.tileBarYillik.AppearanceItem.Pressed.Options.UseBackColor = true;
            this.tileBarYillik.AppearanceItem.Pressed.Options.UseForeColor = true;
            this.tileBarYillik.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement4.Image = ((System.Drawing.Image)(resources.GetObject("tileItemElement4.Image")));
            tileItemElement4.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement4.Text = "Yıl";
            tileItemElement4.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomCenter;
            this.tileBarYillik.Elements.Add(tileItemElement4);
            this.tileBarYillik.Id = 19;
            this.tileBarYillik.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Medium;
            this.tileBarYillik.Name = "tileBarYillik";
            this.tileBarYillik.Padding = new System.Windows.Forms.Padding(2);
            this.tileBarYillik.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileBarYillik_ItemClick);
            // 
            // layoutControlGroupBody
            // 
            this.layoutControlGroupBody.AppearanceGroup.BackColor = System.Drawing.Color.White;
            this.layoutControlGroupBody.AppearanceGroup.Options.UseBackColor = true;
            this.layoutControlGroupBody.AppearanceItemCaption.BackColor = System.Drawing.Color.White;
            this.layoutControlGroupBody.AppearanceItemCaption.Options.UseBackColor = true;
            this.layoutControlGroupBody.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupBody.GroupBordersVisible = false;
            this.layoutControlGroupBody.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3});
            this.layoutControlGroupBody.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutControlGroupBody.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupBody.Name = "Root";
            this.layoutControlGroupBody.OptionsItemText.TextToControlDistance = 4;
            columnDefinition1.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition1.Width = 100D;
            this.layoutControlGroupBody.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition1});
            rowDefinition1.Height = 100D;
            rowDefinition1.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition2.Height = 150D;
            rowDefinition2.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition3.Height = 100D;
            rowDefinition3.SizeType = System.Windows.Forms.SizeType.Percent;
            this.layoutControlGroupBody.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition1,
            rowDefinition2,
            rowDefinition3});
            this.layoutControlGroupBody.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroupBody.Size = new System.Drawing.Size(634, 299);
            this.layoutControlGroupBody.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.tileBarHead;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem1.Size = new System.Drawing.Size(634, 100);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.AppearanceItemCaption.BackColor = System.Drawing.Color.White;
            this.layoutControlItem2.AppearanceItemCaption.Options.UseBackColor = true;
            this.layoutControlItem2.Control = this.tabcontrol;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 100);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.OptionsPrint.AppearanceItemCaption.BackColor = System.Drawing.Color.White;
            this.layoutControlItem2.OptionsPrint.AppearanceItemCaption.Options.UseBackColor = true;
            this.layoutControlItem2.OptionsTableLayoutItem.RowIndex = 1;
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 0, 5, 0);
            this.layoutControlItem2.Size = new System.Drawing.Size(634, 150);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.panelControl1;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 250);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.OptionsTableLayoutItem.RowIndex = 2;
            this.layoutControlItem3.Size = new System.Drawing.Size(634, 49);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // clcgunluk
            // 
            this.clcgunluk.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.clcgunluk.Location = new System.Drawing.Point(77, 24);
            this.clcgunluk.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.clcgunluk.Name = "clcgunluk";
            this.clcgunluk.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.clcgunluk.Properties.Appearance.Options.UseFont = true;
            this.clcgunluk.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions6)});
            this.clcgunluk.Properties.Mask.EditMask = "d";
            this.clcgunluk.Size = new System.Drawing.Size(49, 24);
            this.clcgunluk.TabIndex = 9;
            // 
            // UC_yinelenme
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlBody);
            this.Name = "UC_yinelenme";
            this.Size = new System.Drawing.Size(634, 299);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBody)).EndInit();
            this.layoutControlBody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabcontrol)).EndInit();
            this.tabcontrol.ResumeLayout(false);
            this.pageyillik.ResumeLayout(false);
            this.pageyillik.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bxyillik4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bxyillik3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bxyillik1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bxyillik2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clcyillik1.Properties)).EndInit();
            this.pagegunluk.ResumeLayout(false);
            this.pagegunluk.PerformLayout();
            this.pagehaftalik.ResumeLayout(false);
            this.pagehaftalik.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkpersembe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkpazar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkcarsamba.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkcumartesi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chksali.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkcuma.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkpazartesi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clchaftalik.Properties)).EndInit();
            this.pageaylik.ResumeLayout(false);
            this.pageaylik.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bxaylik2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bxaylik1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clcaylik3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clcaylik2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clcaylik1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupBody)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clcgunluk.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraLayout.LayoutControl layoutControlBody;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupBody;
        private DevExpress.XtraBars.Navigation.TileBar tileBarHead;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraBars.Navigation.TileBarGroup tileBarGroup2;
        private DevExpress.XtraBars.Navigation.TileBarItem tileBarGunluk;
        private DevExpress.XtraBars.Navigation.TileBarItem tileBarHaftalik;
        private DevExpress.XtraBars.Navigation.TileBarItem tileBarAylik;
        private DevExpress.XtraBars.Navigation.TileBarItem tileBarYillik;
        private DevExpress.XtraTab.XtraTabControl tabcontrol;
        private DevExpress.XtraTab.XtraTabPage pagegunluk;
        private DevExpress.XtraTab.XtraTabPage pagehaftalik;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraTab.XtraTabPage pageaylik;
        private DevExpress.XtraTab.XtraTabPage pageyillik;
        public DevExpress.XtraEditors.LabelControl labelControl1;
        public System.Windows.Forms.RadioButton rdgunlukher1;
        public System.Windows.Forms.RadioButton rdgunlukher2;
        public DevExpress.XtraEditors.CheckEdit chkpersembe;
        public DevExpress.XtraEditors.CheckEdit chkpazar;
        public DevExpress.XtraEditors.CheckEdit chkcarsamba;
        public DevExpress.XtraEditors.CheckEdit chkcumartesi;
        public DevExpress.XtraEditors.CheckEdit chksali;
        public DevExpress.XtraEditors.CheckEdit chkcuma;
        public DevExpress.XtraEditors.CheckEdit chkpazartesi;
        public DevExpress.XtraEditors.LabelControl labelControl3;
        public DevExpress.XtraEditors.CalcEdit clchaftalik;
        public DevExpress.XtraEditors.LabelControl labelControl2;
        public DevExpress.XtraEditors.ComboBoxEdit bxaylik2;
        public DevExpress.XtraEditors.ComboBoxEdit bxaylik1;
        public DevExpress.XtraEditors.LabelControl labelControl7;
        public DevExpress.XtraEditors.LabelControl labelControl5;
        public DevExpress.XtraEditors.CalcEdit clcaylik3;
        public DevExpress.XtraEditors.CalcEdit clcaylik2;
        public DevExpress.XtraEditors.LabelControl labelControl6;
        public DevExpress.XtraEditors.LabelControl labelControl4;
        public DevExpress.XtraEditors.CalcEdit clcaylik1;
        public System.Windows.Forms.RadioButton rdaylikher1;
        public System.Windows.Forms.RadioButton rdaylikher2;
        public DevExpress.XtraEditors.ComboBoxEdit bxyillik4;
        public DevExpress.XtraEditors.ComboBoxEdit bxyillik3;
        public DevExpress.XtraEditors.ComboBoxEdit bxyillik1;
        public DevExpress.XtraEditors.ComboBoxEdit bxyillik2;
        public DevExpress.XtraEditors.LabelControl labelControl11;
        public DevExpress.XtraEditors.LabelControl labelControl9;
        public DevExpress.XtraEditors.LabelControl labelControl10;
        public DevExpress.XtraEditors.CalcEdit clcyillik1;
        public System.Windows.Forms.RadioButton rdyillikher1;
        public System.Windows.Forms.RadioButton rdyillikher2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.SimpleButton btniptal;
        private DevExpress.XtraEditors.SimpleButton btnkaydet;
        public DevExpress.XtraEditors.CalcEdit clcgunluk;
    }
}
