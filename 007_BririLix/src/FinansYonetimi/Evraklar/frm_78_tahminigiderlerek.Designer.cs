namespace BririLix.FinansYonetimi.Evraklar {
    partial class frm_78_tahminigiderlerek {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_78_tahminigiderlerek));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.cmbsatircins = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.clckarsidovizkur = new DevExpress.XtraEditors.CalcEdit();
            this.clckarsitutar = new DevExpress.XtraEditors.CalcEdit();
            this.cmbsatirdoviz = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.cmbsatirodemetur = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.clcsatirtutar = new DevExpress.XtraEditors.CalcEdit();
            this.dtevraktarihi = new DevExpress.XtraEditors.DateEdit();
            this.dtvade = new DevExpress.XtraEditors.DateEdit();
            this.txtsatirkod = new DevExpress.XtraEditors.ButtonEdit();
            this.txtsatirisim = new DevExpress.XtraEditors.ButtonEdit();
            this.txtsatirstokkodu = new DevExpress.XtraEditors.ButtonEdit();
            this.txtsatirstokismi = new DevExpress.XtraEditors.ButtonEdit();
            this.btnekle = new DevExpress.XtraEditors.SimpleButton();
            this.btntemizle = new DevExpress.XtraEditors.SimpleButton();
            this.txtaciklama = new DevExpress.XtraEditors.TextEdit();
            this.cmbkarsidoviz = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbsatircins.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clckarsidovizkur.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clckarsitutar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbsatirdoviz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbsatirodemetur.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clcsatirtutar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtevraktarihi.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtevraktarihi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtvade.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtvade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsatirkod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsatirisim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsatirstokkodu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsatirstokismi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtaciklama.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbkarsidoviz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.cmbsatircins);
            this.layoutControl1.Controls.Add(this.clckarsidovizkur);
            this.layoutControl1.Controls.Add(this.clckarsitutar);
            this.layoutControl1.Controls.Add(this.cmbsatirdoviz);
            this.layoutControl1.Controls.Add(this.cmbsatirodemetur);
            this.layoutControl1.Controls.Add(this.clcsatirtutar);
            this.layoutControl1.Controls.Add(this.dtevraktarihi);
            this.layoutControl1.Controls.Add(this.dtvade);
            this.layoutControl1.Controls.Add(this.txtsatirkod);
            this.layoutControl1.Controls.Add(this.txtsatirisim);
            this.layoutControl1.Controls.Add(this.txtsatirstokkodu);
            this.layoutControl1.Controls.Add(this.txtsatirstokismi);
            this.layoutControl1.Controls.Add(this.btnekle);
            this.layoutControl1.Controls.Add(this.btntemizle);
            this.layoutControl1.Controls.Add(this.txtaciklama);
            this.layoutControl1.Controls.Add(this.cmbkarsidoviz);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(421, 426);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "tutar";
            // 
            // cmbsatircins
            // 
            this.cmbsatircins.Location = new System.Drawing.Point(150, 28);
            this.cmbsatircins.Name = "cmbsatircins";
            this.cmbsatircins.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbsatircins.Size = new System.Drawing.Size(259, 20);
            this.cmbsatircins.StyleController = this.layoutControl1;
            this.cmbsatircins.TabIndex = 7;
            this.cmbsatircins.SelectedIndexChanged += new System.EventHandler(this.cmbsatircins_SelectedIndexChanged);
            // 
            // clckarsidovizkur
            // 
            this.clckarsidovizkur.Location = new System.Drawing.Point(199, 274);
            this.clckarsidovizkur.Name = "clckarsidovizkur";
            this.clckarsidovizkur.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.clckarsidovizkur.Size = new System.Drawing.Size(210, 20);
            this.clckarsidovizkur.StyleController = this.layoutControl1;
            this.clckarsidovizkur.TabIndex = 24;
            this.clckarsidovizkur.EditValueChanged += new System.EventHandler(this.clckarsidovizkur_EditValueChanged);
            // 
            // clckarsitutar
            // 
            this.clckarsitutar.Location = new System.Drawing.Point(12, 314);
            this.clckarsitutar.Name = "clckarsitutar";
            this.clckarsitutar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.clckarsitutar.Size = new System.Drawing.Size(183, 20);
            this.clckarsitutar.StyleController = this.layoutControl1;
            this.clckarsitutar.TabIndex = 22;
            // 
            // cmbsatirdoviz
            // 
            this.cmbsatirdoviz.Location = new System.Drawing.Point(199, 234);
            this.cmbsatirdoviz.Name = "cmbsatirdoviz";
            this.cmbsatirdoviz.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbsatirdoviz.Size = new System.Drawing.Size(210, 20);
            this.cmbsatirdoviz.StyleController = this.layoutControl1;
            this.cmbsatirdoviz.TabIndex = 7;
            // 
            // cmbsatirodemetur
            // 
            this.cmbsatirodemetur.Location = new System.Drawing.Point(12, 188);
            this.cmbsatirodemetur.Name = "cmbsatirodemetur";
            this.cmbsatirodemetur.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbsatirodemetur.Size = new System.Drawing.Size(183, 20);
            this.cmbsatirodemetur.StyleController = this.layoutControl1;
            this.cmbsatirodemetur.TabIndex = 7;
            // 
            // clcsatirtutar
            // 
            this.clcsatirtutar.Location = new System.Drawing.Point(12, 234);
            this.clcsatirtutar.Name = "clcsatirtutar";
            this.clcsatirtutar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.clcsatirtutar.Size = new System.Drawing.Size(183, 20);
            this.clcsatirtutar.StyleController = this.layoutControl1;
            this.clcsatirtutar.TabIndex = 6;
            this.clcsatirtutar.EditValueChanged += new System.EventHandler(this.clcsatirtutar_EditValueChanged);
            // 
            // dtevraktarihi
            // 
            this.dtevraktarihi.EditValue = null;
            this.dtevraktarihi.Location = new System.Drawing.Point(12, 28);
            this.dtevraktarihi.Name = "dtevraktarihi";
            this.dtevraktarihi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtevraktarihi.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtevraktarihi.Properties.Mask.EditMask = "dd.MM.yyyy";
            this.dtevraktarihi.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtevraktarihi.Properties.ReadOnly = true;
            this.dtevraktarihi.Size = new System.Drawing.Size(134, 20);
            this.dtevraktarihi.StyleController = this.layoutControl1;
            this.dtevraktarihi.TabIndex = 4;
            // 
            // dtvade
            // 
            this.dtvade.EditValue = null;
            this.dtvade.Location = new System.Drawing.Point(199, 188);
            this.dtvade.Name = "dtvade";
            this.dtvade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtvade.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtvade.Properties.Mask.EditMask = "dd.MM.yyyy";
            this.dtvade.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtvade.Size = new System.Drawing.Size(210, 20);
            this.dtvade.StyleController = this.layoutControl1;
            this.dtvade.TabIndex = 12;
            // 
            // txtsatirkod
            // 
            this.txtsatirkod.Location = new System.Drawing.Point(12, 68);
            this.txtsatirkod.Name = "txtsatirkod";
            this.txtsatirkod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtsatirkod.Size = new System.Drawing.Size(134, 20);
            this.txtsatirkod.StyleController = this.layoutControl1;
            this.txtsatirkod.TabIndex = 14;
            this.txtsatirkod.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtsatirkod_ButtonClick);
            this.txtsatirkod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtsatirkod_KeyDown);
            // 
            // txtsatirisim
            // 
            this.txtsatirisim.Location = new System.Drawing.Point(150, 68);
            this.txtsatirisim.Name = "txtsatirisim";
            this.txtsatirisim.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtsatirisim.Size = new System.Drawing.Size(259, 20);
            this.txtsatirisim.StyleController = this.layoutControl1;
            this.txtsatirisim.TabIndex = 15;
            this.txtsatirisim.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtsatirisim_ButtonClick);
            // 
            // txtsatirstokkodu
            // 
            this.txtsatirstokkodu.Location = new System.Drawing.Point(12, 108);
            this.txtsatirstokkodu.Name = "txtsatirstokkodu";
            this.txtsatirstokkodu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtsatirstokkodu.Size = new System.Drawing.Size(397, 20);
            this.txtsatirstokkodu.StyleController = this.layoutControl1;
            this.txtsatirstokkodu.TabIndex = 16;
            this.txtsatirstokkodu.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtsatirstokkodu_ButtonClick);
            this.txtsatirstokkodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtsatirstokkodu_KeyDown);
            // 
            // txtsatirstokismi
            // 
            this.txtsatirstokismi.Location = new System.Drawing.Point(12, 148);
            this.txtsatirstokismi.Name = "txtsatirstokismi";
            this.txtsatirstokismi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtsatirstokismi.Size = new System.Drawing.Size(397, 20);
            this.txtsatirstokismi.StyleController = this.layoutControl1;
            this.txtsatirstokismi.TabIndex = 17;
            this.txtsatirstokismi.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtsatirstokismi_ButtonClick);
            // 
            // btnekle
            // 
            this.btnekle.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnekle.ImageOptions.SvgImage")));
            this.btnekle.Location = new System.Drawing.Point(212, 378);
            this.btnekle.Name = "btnekle";
            this.btnekle.Size = new System.Drawing.Size(197, 36);
            this.btnekle.StyleController = this.layoutControl1;
            this.btnekle.TabIndex = 18;
            this.btnekle.Text = "Ekle";
            this.btnekle.Click += new System.EventHandler(this.btnekle_Click);
            // 
            // btntemizle
            // 
            this.btntemizle.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btntemizle.ImageOptions.SvgImage")));
            this.btntemizle.Location = new System.Drawing.Point(12, 378);
            this.btntemizle.Name = "btntemizle";
            this.btntemizle.Size = new System.Drawing.Size(196, 36);
            this.btntemizle.StyleController = this.layoutControl1;
            this.btntemizle.TabIndex = 19;
            this.btntemizle.Text = "Temizle";
            this.btntemizle.Click += new System.EventHandler(this.btntemizle_Click);
            // 
            // txtaciklama
            // 
            this.txtaciklama.Location = new System.Drawing.Point(12, 354);
            this.txtaciklama.Name = "txtaciklama";
            this.txtaciklama.Size = new System.Drawing.Size(397, 20);
            this.txtaciklama.StyleController = this.layoutControl1;
            this.txtaciklama.TabIndex = 23;
            // 
            // cmbkarsidoviz
            // 
            this.cmbkarsidoviz.Location = new System.Drawing.Point(12, 274);
            this.cmbkarsidoviz.Name = "cmbkarsidoviz";
            this.cmbkarsidoviz.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbkarsidoviz.Size = new System.Drawing.Size(183, 20);
            this.cmbkarsidoviz.StyleController = this.layoutControl1;
            this.cmbkarsidoviz.TabIndex = 25;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem9,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem2,
            this.layoutControlItem8,
            this.layoutControlItem7,
            this.layoutControlItem3,
            this.layoutControlItem10,
            this.layoutControlItem12,
            this.layoutControlItem6,
            this.layoutControlItem17,
            this.layoutControlItem16,
            this.emptySpaceItem1,
            this.layoutControlItem11,
            this.layoutControlItem13,
            this.layoutControlItem14});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(421, 426);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.dtevraktarihi;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(63, 40);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(138, 40);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "Evrak Tarihi";
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(94, 13);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.txtsatirkod;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 40);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(138, 40);
            this.layoutControlItem9.Text = "Kod";
            this.layoutControlItem9.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(94, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtsatirstokkodu;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 80);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(401, 40);
            this.layoutControlItem4.Text = "Stok Kodu";
            this.layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(94, 13);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtsatirstokismi;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(401, 40);
            this.layoutControlItem5.Text = "Stok İsmi";
            this.layoutControlItem5.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(94, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.cmbsatirodemetur;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 160);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(63, 40);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(187, 46);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "Ödeme Türü";
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(94, 13);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.clcsatirtutar;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 206);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(63, 40);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(187, 40);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = "Tutar";
            this.layoutControlItem8.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(94, 13);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.cmbsatircins;
            this.layoutControlItem7.Location = new System.Drawing.Point(138, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(263, 40);
            this.layoutControlItem7.Text = "Cins";
            this.layoutControlItem7.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(94, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtsatirisim;
            this.layoutControlItem3.Location = new System.Drawing.Point(138, 40);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(263, 40);
            this.layoutControlItem3.Text = "İsim";
            this.layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(94, 13);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.dtvade;
            this.layoutControlItem10.Location = new System.Drawing.Point(187, 160);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(63, 40);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(214, 46);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.Text = "Vade Tarihi";
            this.layoutControlItem10.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(94, 13);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.cmbsatirdoviz;
            this.layoutControlItem12.Location = new System.Drawing.Point(187, 206);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(63, 40);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(214, 40);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.Text = "Döviz";
            this.layoutControlItem12.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(94, 13);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.btnekle;
            this.layoutControlItem6.Location = new System.Drawing.Point(200, 366);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(201, 40);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.txtaciklama;
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 326);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(401, 40);
            this.layoutControlItem17.Text = "Açıklama";
            this.layoutControlItem17.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem17.TextSize = new System.Drawing.Size(94, 13);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.clckarsitutar;
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 286);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(187, 40);
            this.layoutControlItem16.Text = "Tahmini Döviz Tutar";
            this.layoutControlItem16.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem16.TextSize = new System.Drawing.Size(94, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(187, 286);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(214, 40);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.clckarsidovizkur;
            this.layoutControlItem11.Location = new System.Drawing.Point(187, 246);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(214, 40);
            this.layoutControlItem11.Text = "Tahmini Döviz Kuru";
            this.layoutControlItem11.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(94, 13);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.btntemizle;
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 366);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(200, 40);
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.cmbkarsidoviz;
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 246);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(187, 40);
            this.layoutControlItem14.Text = "Tahmini Döviz";
            this.layoutControlItem14.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(94, 13);
            // 
            // frm_78_tahminigiderlerek
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(421, 426);
            this.Controls.Add(this.layoutControl1);
            this.Name = "frm_78_tahminigiderlerek";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tahmini Giderler";
            this.Load += new System.EventHandler(this.frm_78_tahminigiderlerek_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbsatircins.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clckarsidovizkur.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clckarsitutar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbsatirdoviz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbsatirodemetur.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clcsatirtutar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtevraktarihi.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtevraktarihi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtvade.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtvade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsatirkod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsatirisim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsatirstokkodu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsatirstokismi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtaciklama.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbkarsidoviz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbsatirdoviz;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbsatirodemetur;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbsatircins;
        private DevExpress.XtraEditors.CalcEdit clcsatirtutar;
        private DevExpress.XtraEditors.DateEdit dtevraktarihi;
        private DevExpress.XtraEditors.DateEdit dtvade;
        private DevExpress.XtraEditors.ButtonEdit txtsatirkod;
        private DevExpress.XtraEditors.ButtonEdit txtsatirisim;
        private DevExpress.XtraEditors.ButtonEdit txtsatirstokkodu;
        private DevExpress.XtraEditors.ButtonEdit txtsatirstokismi;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.SimpleButton btnekle;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.CalcEdit clckarsitutar;
        private DevExpress.XtraEditors.SimpleButton btntemizle;
        private DevExpress.XtraEditors.TextEdit txtaciklama;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraEditors.CalcEdit clckarsidovizkur;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbkarsidoviz;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private BririLix.Sistem.Tools tl = new BririLix.Sistem.Tools();
    }
}
