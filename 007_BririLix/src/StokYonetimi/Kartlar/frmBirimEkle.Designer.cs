namespace BririLix.StokYonetimi.Kartlar
{
    partial class frmBirimEkle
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBirimEkle));
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtKatsayi = new DevExpress.XtraEditors.ButtonEdit();
            this.cmbirimno = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lookupBirimler = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clcYukseklik = new DevExpress.XtraEditors.CalcEdit();
            this.clcKatSayi = new DevExpress.XtraEditors.CalcEdit();
            this.clcBoy = new DevExpress.XtraEditors.CalcEdit();
            this.clcNetAgirlik = new DevExpress.XtraEditors.CalcEdit();
            this.clcEn = new DevExpress.XtraEditors.CalcEdit();
            this.clcDara = new DevExpress.XtraEditors.CalcEdit();
            this.btnbirimekle = new DevExpress.XtraEditors.SimpleButton();
            this.btnbirimtemizle = new DevExpress.XtraEditors.SimpleButton();
            this.txtbarkod = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.cmbOtomatikBarkod = new DevExpress.XtraEditors.ImageComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKatsayi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbirimno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupBirimler.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clcYukseklik.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clcKatSayi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clcBoy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clcNetAgirlik.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clcEn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clcDara.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtbarkod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOtomatikBarkod.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(8, 22);
            this.labelControl9.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(62, 19);
            this.labelControl9.TabIndex = 16;
            this.labelControl9.Text = "Birim No";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(4, 60);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(66, 19);
            this.labelControl2.TabIndex = 18;
            this.labelControl2.Text = "Birim Adı";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(7, 98);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(49, 19);
            this.labelControl3.TabIndex = 20;
            this.labelControl3.Text = "Katsayı";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(7, 292);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(111, 19);
            this.labelControl8.TabIndex = 31;
            this.labelControl8.Text = "Yüsekklik (mm)";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(8, 136);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(110, 19);
            this.labelControl4.TabIndex = 23;
            this.labelControl4.Text = "Net Ağırlık (Kg)";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(7, 250);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(71, 19);
            this.labelControl7.TabIndex = 29;
            this.labelControl7.Text = "Boy (mm)";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(7, 174);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(68, 19);
            this.labelControl5.TabIndex = 25;
            this.labelControl5.Text = "Dara (Kg)";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(7, 212);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(63, 19);
            this.labelControl6.TabIndex = 27;
            this.labelControl6.Text = "En (mm)";
            // 
            // txtKatsayi
            // 
            this.txtKatsayi.EditValue = "";
            this.txtKatsayi.Location = new System.Drawing.Point(196, 95);
            this.txtKatsayi.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtKatsayi.Name = "txtKatsayi";
            this.txtKatsayi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)9, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtKatsayi.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.txtKatsayi.Size = new System.Drawing.Size(150, 26);
            this.txtKatsayi.TabIndex = 21;
            this.txtKatsayi.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtKatsayi_ButtonClick);
            // 
            // cmbirimno
            // 
            this.cmbirimno.Location = new System.Drawing.Point(196, 19);
            this.cmbirimno.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cmbirimno.Name = "cmbirimno";
            this.cmbirimno.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbirimno.Properties.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6"});
            this.cmbirimno.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbirimno.Size = new System.Drawing.Size(150, 26);
            this.cmbirimno.TabIndex = 17;
            this.cmbirimno.SelectedIndexChanged += new System.EventHandler(this.cmbirimno_SelectedIndexChanged);
            // 
            // lookupBirimler
            // 
            this.lookupBirimler.EditValue = "Birim Seçiniz..";
            this.lookupBirimler.Location = new System.Drawing.Point(196, 57);
            this.lookupBirimler.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lookupBirimler.Name = "lookupBirimler";
            this.lookupBirimler.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupBirimler.Properties.NullText = "Birim Seçiniz..";
            this.lookupBirimler.Properties.PopupView = this.gridLookUpEdit1View;
            this.lookupBirimler.Size = new System.Drawing.Size(150, 26);
            this.lookupBirimler.TabIndex = 19;
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.DetailHeight = 512;
            this.gridLookUpEdit1View.FixedLineWidth = 3;
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // clcYukseklik
            // 
            this.clcYukseklik.Location = new System.Drawing.Point(196, 285);
            this.clcYukseklik.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.clcYukseklik.Name = "clcYukseklik";
            this.clcYukseklik.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.clcYukseklik.Size = new System.Drawing.Size(150, 26);
            this.clcYukseklik.TabIndex = 32;
            // 
            // clcKatSayi
            // 
            this.clcKatSayi.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.clcKatSayi.Location = new System.Drawing.Point(196, 95);
            this.clcKatSayi.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.clcKatSayi.Name = "clcKatSayi";
            this.clcKatSayi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.clcKatSayi.Size = new System.Drawing.Size(57, 26);
            this.clcKatSayi.TabIndex = 22;
            // 
            // clcBoy
            // 
            this.clcBoy.Location = new System.Drawing.Point(196, 247);
            this.clcBoy.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.clcBoy.Name = "clcBoy";
            this.clcBoy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.clcBoy.Size = new System.Drawing.Size(150, 26);
            this.clcBoy.TabIndex = 30;
            // 
            // clcNetAgirlik
            // 
            this.clcNetAgirlik.Location = new System.Drawing.Point(196, 133);
            this.clcNetAgirlik.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.clcNetAgirlik.Name = "clcNetAgirlik";
            this.clcNetAgirlik.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.clcNetAgirlik.Size = new System.Drawing.Size(150, 26);
            this.clcNetAgirlik.TabIndex = 24;
            // 
            // clcEn
            // 
            this.clcEn.Location = new System.Drawing.Point(196, 209);
            this.clcEn.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.clcEn.Name = "clcEn";
            this.clcEn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.clcEn.Size = new System.Drawing.Size(150, 26);
            this.clcEn.TabIndex = 28;
            // 
            // clcDara
            // 
            this.clcDara.Location = new System.Drawing.Point(196, 171);
            this.clcDara.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.clcDara.Name = "clcDara";
            this.clcDara.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.clcDara.Size = new System.Drawing.Size(150, 26);
            this.clcDara.TabIndex = 26;
            // 
            // btnbirimekle
            // 
            this.btnbirimekle.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnbirimekle.Appearance.Options.UseFont = true;
            this.btnbirimekle.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnbirimekle.ImageOptions.Image")));
            this.btnbirimekle.Location = new System.Drawing.Point(196, 400);
            this.btnbirimekle.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnbirimekle.Name = "btnbirimekle";
            this.btnbirimekle.Size = new System.Drawing.Size(150, 47);
            this.btnbirimekle.TabIndex = 33;
            this.btnbirimekle.Text = "Ekle";
            this.btnbirimekle.Click += new System.EventHandler(this.btnbirimekle_Click);
            // 
            // btnbirimtemizle
            // 
            this.btnbirimtemizle.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnbirimtemizle.Appearance.Options.UseFont = true;
            this.btnbirimtemizle.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnbirimtemizle.ImageOptions.Image")));
            this.btnbirimtemizle.Location = new System.Drawing.Point(38, 400);
            this.btnbirimtemizle.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnbirimtemizle.Name = "btnbirimtemizle";
            this.btnbirimtemizle.Size = new System.Drawing.Size(150, 47);
            this.btnbirimtemizle.TabIndex = 34;
            this.btnbirimtemizle.Text = "Temizle";
            this.btnbirimtemizle.Click += new System.EventHandler(this.btnbirimtemizle_Click);
            // 
            // txtbarkod
            // 
            this.txtbarkod.EditValue = "";
            this.txtbarkod.Location = new System.Drawing.Point(196, 353);
            this.txtbarkod.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtbarkod.Name = "txtbarkod";
            this.txtbarkod.Size = new System.Drawing.Size(150, 26);
            this.txtbarkod.TabIndex = 35;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(8, 356);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(74, 19);
            this.labelControl1.TabIndex = 36;
            this.labelControl1.Text = "Barkod No";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(7, 322);
            this.labelControl10.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(181, 19);
            this.labelControl10.TabIndex = 37;
            this.labelControl10.Text = "Otomatik Barkod Oluştur ";
            // 
            // cmbOtomatikBarkod
            // 
            this.cmbOtomatikBarkod.Location = new System.Drawing.Point(197, 319);
            this.cmbOtomatikBarkod.Name = "cmbOtomatikBarkod";
            this.cmbOtomatikBarkod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbOtomatikBarkod.Size = new System.Drawing.Size(150, 26);
            this.cmbOtomatikBarkod.TabIndex = 39;
            this.cmbOtomatikBarkod.SelectedIndexChanged += new System.EventHandler(this.cmbOtomatikBarkod_SelectedIndexChanged);
            // 
            // frmBirimEkle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(359, 460);
            this.Controls.Add(this.cmbOtomatikBarkod);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.btnbirimtemizle);
            this.Controls.Add(this.btnbirimekle);
            this.Controls.Add(this.txtKatsayi);
            this.Controls.Add(this.cmbirimno);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.lookupBirimler);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.clcYukseklik);
            this.Controls.Add(this.clcKatSayi);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.clcBoy);
            this.Controls.Add(this.clcNetAgirlik);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.clcEn);
            this.Controls.Add(this.clcDara);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.txtbarkod);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "frmBirimEkle";
            this.Text = "Birim Ekle";
            this.Load += new System.EventHandler(this.frmBirimEkle_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtKatsayi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbirimno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupBirimler.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clcYukseklik.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clcKatSayi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clcBoy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clcNetAgirlik.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clcEn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clcDara.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtbarkod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOtomatikBarkod.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.ButtonEdit txtKatsayi;
        private DevExpress.XtraEditors.ComboBoxEdit cmbirimno;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.GridLookUpEdit lookupBirimler;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.CalcEdit clcYukseklik;
        private DevExpress.XtraEditors.CalcEdit clcKatSayi;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.CalcEdit clcBoy;
        private DevExpress.XtraEditors.CalcEdit clcNetAgirlik;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.CalcEdit clcEn;
        private DevExpress.XtraEditors.CalcEdit clcDara;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SimpleButton btnbirimekle;
        private DevExpress.XtraEditors.SimpleButton btnbirimtemizle;
        private DevExpress.XtraEditors.TextEdit txtbarkod;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbOtomatikBarkod;
    }
}
