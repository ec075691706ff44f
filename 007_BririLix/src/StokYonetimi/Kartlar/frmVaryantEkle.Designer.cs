namespace BririLix.StokYonetimi.Kartlar
{
    partial class frmVaryantEkle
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVaryantEkle));
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cmbOtomatikBarkod = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.btnVaryanttemizle = new DevExpress.XtraEditors.SimpleButton();
            this.btnVaryantekle = new DevExpress.XtraEditors.SimpleButton();
            this.txtbarkod = new DevExpress.XtraEditors.TextEdit();
            this.btnRenk = new DevExpress.XtraEditors.ButtonEdit();
            this.btnBeden = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lookupBirimler = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cmbirimno = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOtomatikBarkod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtbarkod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRenk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBeden.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupBirimler.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbirimno.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(8, 85);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(143, 16);
            this.labelControl10.TabIndex = 44;
            this.labelControl10.Text = "Otomatik Barkod Oluştur ";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(9, 113);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(58, 16);
            this.labelControl1.TabIndex = 43;
            this.labelControl1.Text = "Barkod No";
            // 
            // cmbOtomatikBarkod
            // 
            this.cmbOtomatikBarkod.Location = new System.Drawing.Point(158, 82);
            this.cmbOtomatikBarkod.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.cmbOtomatikBarkod.Name = "cmbOtomatikBarkod";
            this.cmbOtomatikBarkod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbOtomatikBarkod.Size = new System.Drawing.Size(117, 22);
            this.cmbOtomatikBarkod.TabIndex = 45;
            this.cmbOtomatikBarkod.SelectedIndexChanged += new System.EventHandler(this.cmbOtomatikBarkod_SelectedIndexChanged);
            // 
            // btnVaryanttemizle
            // 
            this.btnVaryanttemizle.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnVaryanttemizle.Appearance.Options.UseFont = true;
            this.btnVaryanttemizle.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnVaryanttemizle.ImageOptions.Image")));
            this.btnVaryanttemizle.Location = new System.Drawing.Point(34, 213);
            this.btnVaryanttemizle.Name = "btnVaryanttemizle";
            this.btnVaryanttemizle.Size = new System.Drawing.Size(117, 40);
            this.btnVaryanttemizle.TabIndex = 41;
            this.btnVaryanttemizle.Text = "Temizle";
            this.btnVaryanttemizle.Click += new System.EventHandler(this.btnVaryanttemizle_Click);
            // 
            // btnVaryantekle
            // 
            this.btnVaryantekle.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnVaryantekle.Appearance.Options.UseFont = true;
            this.btnVaryantekle.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnVaryantekle.ImageOptions.Image")));
            this.btnVaryantekle.Location = new System.Drawing.Point(156, 213);
            this.btnVaryantekle.Name = "btnVaryantekle";
            this.btnVaryantekle.Size = new System.Drawing.Size(117, 40);
            this.btnVaryantekle.TabIndex = 40;
            this.btnVaryantekle.Text = "Ekle";
            this.btnVaryantekle.Click += new System.EventHandler(this.btnVaryantekle_Click);
            // 
            // txtbarkod
            // 
            this.txtbarkod.EditValue = "";
            this.txtbarkod.Location = new System.Drawing.Point(158, 110);
            this.txtbarkod.Name = "txtbarkod";
            this.txtbarkod.Size = new System.Drawing.Size(117, 22);
            this.txtbarkod.TabIndex = 42;
            // 
            // btnRenk
            // 
            this.btnRenk.Location = new System.Drawing.Point(158, 50);
            this.btnRenk.Name = "btnRenk";
            this.btnRenk.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnRenk.Size = new System.Drawing.Size(116, 22);
            this.btnRenk.TabIndex = 46;
            this.btnRenk.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnRenk_ButtonClick);
            // 
            // btnBeden
            // 
            this.btnBeden.Location = new System.Drawing.Point(157, 22);
            this.btnBeden.Name = "btnBeden";
            this.btnBeden.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnBeden.Size = new System.Drawing.Size(117, 22);
            this.btnBeden.TabIndex = 47;
            this.btnBeden.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnBeden_ButtonClick);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(10, 26);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(35, 16);
            this.labelControl2.TabIndex = 48;
            this.labelControl2.Text = "Beden";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(10, 53);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(29, 16);
            this.labelControl3.TabIndex = 49;
            this.labelControl3.Text = "Renk";
            // 
            // lookupBirimler
            // 
            this.lookupBirimler.EditValue = "Birim Seçiniz..";
            this.lookupBirimler.Location = new System.Drawing.Point(159, 174);
            this.lookupBirimler.Name = "lookupBirimler";
            this.lookupBirimler.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupBirimler.Properties.NullText = "Birim Seçiniz..";
            this.lookupBirimler.Properties.PopupView = this.gridLookUpEdit1View;
            this.lookupBirimler.Size = new System.Drawing.Size(117, 22);
            this.lookupBirimler.TabIndex = 51;
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.DetailHeight = 431;
            this.gridLookUpEdit1View.FixedLineWidth = 3;
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(10, 177);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(51, 16);
            this.labelControl4.TabIndex = 50;
            this.labelControl4.Text = "Birim Adı";
            // 
            // cmbirimno
            // 
            this.cmbirimno.Location = new System.Drawing.Point(158, 142);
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
            this.cmbirimno.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbirimno.Size = new System.Drawing.Size(117, 22);
            this.cmbirimno.TabIndex = 53;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(12, 145);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(48, 16);
            this.labelControl9.TabIndex = 52;
            this.labelControl9.Text = "Birim No";
            // 
            // frmVaryantEkle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(296, 288);
            this.Controls.Add(this.cmbirimno);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.lookupBirimler);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.btnBeden);
            this.Controls.Add(this.btnRenk);
            this.Controls.Add(this.cmbOtomatikBarkod);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.btnVaryanttemizle);
            this.Controls.Add(this.btnVaryantekle);
            this.Controls.Add(this.txtbarkod);
            this.Name = "frmVaryantEkle";
            this.Text = "frmVaryantEkle";
            this.Load += new System.EventHandler(this.frmVaryantEkle_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cmbOtomatikBarkod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtbarkod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRenk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBeden.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupBirimler.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbirimno.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.ImageComboBoxEdit cmbOtomatikBarkod;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnVaryanttemizle;
        private DevExpress.XtraEditors.SimpleButton btnVaryantekle;
        private DevExpress.XtraEditors.TextEdit txtbarkod;
        private DevExpress.XtraEditors.ButtonEdit btnRenk;
        private DevExpress.XtraEditors.ButtonEdit btnBeden;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.GridLookUpEdit lookupBirimler;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ComboBoxEdit cmbirimno;
        private DevExpress.XtraEditors.LabelControl labelControl9;
    }
}
