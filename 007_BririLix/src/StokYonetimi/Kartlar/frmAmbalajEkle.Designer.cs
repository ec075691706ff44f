namespace BririLix.StokYonetimi.Kartlar
{
    partial class frmAmbalajEkle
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAmbalajEkle));
            this.lookupBirimler = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.btnbirimtemizle = new DevExpress.XtraEditors.SimpleButton();
            this.btnbirimekle = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.clcMiktar = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.chkBirincilAmbalaj = new DevExpress.XtraEditors.CheckEdit();
            this.lookupGekap = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lblGekapBirim = new DevExpress.XtraEditors.LabelControl();
            this.switchaktif = new DevExpress.XtraEditors.ToggleSwitch();
            ((System.ComponentModel.ISupportInitialize)(this.lookupBirimler.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clcMiktar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBirincilAmbalaj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupGekap.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchaktif.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lookupBirimler
            // 
            this.lookupBirimler.EditValue = "Birim Seçiniz..";
            this.lookupBirimler.Location = new System.Drawing.Point(95, 12);
            this.lookupBirimler.Name = "lookupBirimler";
            this.lookupBirimler.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupBirimler.Properties.NullText = "Birim Seçiniz..";
            this.lookupBirimler.Properties.PopupView = this.gridLookUpEdit1View;
            this.lookupBirimler.Size = new System.Drawing.Size(100, 20);
            this.lookupBirimler.TabIndex = 20;
            this.lookupBirimler.EditValueChanged += new System.EventHandler(this.lookupBirimler_EditValueChanged);
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 15);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(40, 13);
            this.labelControl2.TabIndex = 21;
            this.labelControl2.Text = "Birim Adı";
            // 
            // btnbirimtemizle
            // 
            this.btnbirimtemizle.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnbirimtemizle.Appearance.Options.UseFont = true;
            this.btnbirimtemizle.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnbirimtemizle.ImageOptions.SvgImage")));
            this.btnbirimtemizle.Location = new System.Drawing.Point(172, 116);
            this.btnbirimtemizle.Name = "btnbirimtemizle";
            this.btnbirimtemizle.Size = new System.Drawing.Size(89, 42);
            this.btnbirimtemizle.TabIndex = 36;
            this.btnbirimtemizle.Text = "Temizle";
            this.btnbirimtemizle.Click += new System.EventHandler(this.btnbirimtemizle_Click);
            // 
            // btnbirimekle
            // 
            this.btnbirimekle.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnbirimekle.Appearance.Options.UseFont = true;
            this.btnbirimekle.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnbirimekle.ImageOptions.SvgImage")));
            this.btnbirimekle.Location = new System.Drawing.Point(267, 116);
            this.btnbirimekle.Name = "btnbirimekle";
            this.btnbirimekle.Size = new System.Drawing.Size(95, 42);
            this.btnbirimekle.TabIndex = 35;
            this.btnbirimekle.Text = "Kaydet";
            this.btnbirimekle.Click += new System.EventHandler(this.btnbirimekle_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 41);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(57, 13);
            this.labelControl1.TabIndex = 38;
            this.labelControl1.Text = "Gekap Kodu";
            // 
            // clcMiktar
            // 
            this.clcMiktar.Location = new System.Drawing.Point(95, 64);
            this.clcMiktar.Name = "clcMiktar";
            this.clcMiktar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.clcMiktar.Size = new System.Drawing.Size(100, 20);
            this.clcMiktar.TabIndex = 39;
            this.clcMiktar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.clcMiktar_KeyDown);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 67);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(29, 13);
            this.labelControl3.TabIndex = 40;
            this.labelControl3.Text = "Miktar";
            // 
            // chkBirincilAmbalaj
            // 
            this.chkBirincilAmbalaj.Location = new System.Drawing.Point(95, 90);
            this.chkBirincilAmbalaj.Name = "chkBirincilAmbalaj";
            this.chkBirincilAmbalaj.Properties.Caption = "Birincil Ambalaj";
            this.chkBirincilAmbalaj.Size = new System.Drawing.Size(100, 20);
            this.chkBirincilAmbalaj.TabIndex = 41;
            // 
            // lookupGekap
            // 
            this.lookupGekap.Location = new System.Drawing.Point(95, 38);
            this.lookupGekap.Name = "lookupGekap";
            this.lookupGekap.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupGekap.Properties.NullText = "Gekap Seçiniz...";
            this.lookupGekap.Properties.PopupView = this.gridView1;
            this.lookupGekap.Size = new System.Drawing.Size(267, 20);
            this.lookupGekap.TabIndex = 42;
            this.lookupGekap.EditValueChanged += new System.EventHandler(this.lookupGekap_EditValueChanged);
            // 
            // gridView1
            // 
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // lblGekapBirim
            // 
            this.lblGekapBirim.Location = new System.Drawing.Point(201, 67);
            this.lblGekapBirim.Name = "lblGekapBirim";
            this.lblGekapBirim.Size = new System.Drawing.Size(0, 13);
            this.lblGekapBirim.TabIndex = 43;
            // 
            // switchaktif
            // 
            this.switchaktif.EditValue = true;
            this.switchaktif.Location = new System.Drawing.Point(201, 92);
            this.switchaktif.Name = "switchaktif";
            this.switchaktif.Properties.OffText = "Pasif";
            this.switchaktif.Properties.OnText = "Aktif";
            this.switchaktif.Size = new System.Drawing.Size(100, 18);
            this.switchaktif.TabIndex = 44;
            // 
            // frmAmbalajEkle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(376, 168);
            this.Controls.Add(this.switchaktif);
            this.Controls.Add(this.lblGekapBirim);
            this.Controls.Add(this.lookupGekap);
            this.Controls.Add(this.chkBirincilAmbalaj);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.clcMiktar);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.btnbirimtemizle);
            this.Controls.Add(this.btnbirimekle);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.lookupBirimler);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmAmbalajEkle";
            this.Text = "Ambalaj Bilgileri";
            this.Load += new System.EventHandler(this.frmAmbalajEkle_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lookupBirimler.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clcMiktar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBirincilAmbalaj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupGekap.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchaktif.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.GridLookUpEdit lookupBirimler;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton btnbirimtemizle;
        private DevExpress.XtraEditors.SimpleButton btnbirimekle;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CalcEdit clcMiktar;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.CheckEdit chkBirincilAmbalaj;
        private DevExpress.XtraEditors.GridLookUpEdit lookupGekap;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.LabelControl lblGekapBirim;
        private DevExpress.XtraEditors.ToggleSwitch switchaktif;
    }
}
