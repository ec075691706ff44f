namespace BririLix.UserControl
{
    partial class UC_SiparisGrid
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtYekunToplam = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtKDVToplam = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtIskontoToplam = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblaratoplam = new DevExpress.XtraEditors.LabelControl();
            this.txtAraToplam = new DevExpress.XtraEditors.TextEdit();
            this.gridcontrolsiparis = new DevExpress.XtraGrid.GridControl();
            this.gridviewsiparis = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtYekunToplam.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKDVToplam.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIskontoToplam.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAraToplam.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridcontrolsiparis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridviewsiparis)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.txtYekunToplam);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.txtKDVToplam);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.txtIskontoToplam);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.lblaratoplam);
            this.panelControl1.Controls.Add(this.txtAraToplam);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 212);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(950, 116);
            this.panelControl1.TabIndex = 0;
            // 
            // labelControl6
            // 
            this.labelControl6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Location = new System.Drawing.Point(835, 84);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(4, 18);
            this.labelControl6.TabIndex = 11;
            this.labelControl6.Text = ":";
            // 
            // labelControl7
            // 
            this.labelControl7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelControl7.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Appearance.Options.UseForeColor = true;
            this.labelControl7.Location = new System.Drawing.Point(758, 84);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(36, 18);
            this.labelControl7.TabIndex = 10;
            this.labelControl7.Text = "Yekün";
            // 
            // txtYekunToplam
            // 
            this.txtYekunToplam.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtYekunToplam.EditValue = "";
            this.txtYekunToplam.Enabled = false;
            this.txtYekunToplam.Location = new System.Drawing.Point(845, 81);
            this.txtYekunToplam.Name = "txtYekunToplam";
            this.txtYekunToplam.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(162)));
            this.txtYekunToplam.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.txtYekunToplam.Properties.Appearance.Options.UseFont = true;
            this.txtYekunToplam.Properties.Appearance.Options.UseForeColor = true;
            this.txtYekunToplam.Properties.Appearance.Options.UseTextOptions = true;
            this.txtYekunToplam.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtYekunToplam.Size = new System.Drawing.Size(100, 24);
            this.txtYekunToplam.TabIndex = 9;
            // 
            // labelControl4
            // 
            this.labelControl4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(835, 59);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(4, 18);
            this.labelControl4.TabIndex = 8;
            this.labelControl4.Text = ":";
            // 
            // labelControl5
            // 
            this.labelControl5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Location = new System.Drawing.Point(758, 59);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(23, 18);
            this.labelControl5.TabIndex = 7;
            this.labelControl5.Text = "KDV";
            // 
            // txtKDVToplam
            // 
            this.txtKDVToplam.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtKDVToplam.EditValue = "";
            this.txtKDVToplam.Enabled = false;
            this.txtKDVToplam.Location = new System.Drawing.Point(845, 56);
            this.txtKDVToplam.Name = "txtKDVToplam";
            this.txtKDVToplam.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(162)));
            this.txtKDVToplam.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.txtKDVToplam.Properties.Appearance.Options.UseFont = true;
            this.txtKDVToplam.Properties.Appearance.Options.UseForeColor = true;
            this.txtKDVToplam.Properties.Appearance.Options.UseTextOptions = true;
            this.txtKDVToplam.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtKDVToplam.Size = new System.Drawing.Size(100, 24);
            this.txtKDVToplam.TabIndex = 6;
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(835, 34);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(4, 18);
            this.labelControl2.TabIndex = 5;
            this.labelControl2.Text = ":";
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Location = new System.Drawing.Point(758, 34);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(41, 18);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "İskonto";
            // 
            // txtIskontoToplam
            // 
            this.txtIskontoToplam.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtIskontoToplam.EditValue = "";
            this.txtIskontoToplam.Enabled = false;
            this.txtIskontoToplam.Location = new System.Drawing.Point(845, 31);
            this.txtIskontoToplam.Name = "txtIskontoToplam";
            this.txtIskontoToplam.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(162)));
            this.txtIskontoToplam.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.txtIskontoToplam.Properties.Appearance.Options.UseFont = true;
            this.txtIskontoToplam.Properties.Appearance.Options.UseForeColor = true;
            this.txtIskontoToplam.Properties.Appearance.Options.UseTextOptions = true;
            this.txtIskontoToplam.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtIskontoToplam.Size = new System.Drawing.Size(100, 24);
            this.txtIskontoToplam.TabIndex = 3;
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(835, 9);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(4, 18);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = ":";
            // 
            // lblaratoplam
            // 
            this.lblaratoplam.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblaratoplam.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblaratoplam.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblaratoplam.Appearance.Options.UseFont = true;
            this.lblaratoplam.Appearance.Options.UseForeColor = true;
            this.lblaratoplam.Location = new System.Drawing.Point(758, 9);
            this.lblaratoplam.Name = "lblaratoplam";
            this.lblaratoplam.Size = new System.Drawing.Size(64, 18);
            this.lblaratoplam.TabIndex = 1;
            this.lblaratoplam.Text = "Ara Toplam";
            // 
            // txtAraToplam
            // 
            this.txtAraToplam.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAraToplam.EditValue = "";
            this.txtAraToplam.Enabled = false;
            this.txtAraToplam.Location = new System.Drawing.Point(845, 6);
            this.txtAraToplam.Name = "txtAraToplam";
            this.txtAraToplam.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(162)));
            this.txtAraToplam.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.txtAraToplam.Properties.Appearance.Options.UseFont = true;
            this.txtAraToplam.Properties.Appearance.Options.UseForeColor = true;
            this.txtAraToplam.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAraToplam.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtAraToplam.Size = new System.Drawing.Size(100, 24);
            this.txtAraToplam.TabIndex = 0;
            // 
            // gridcontrolsiparis
            // 
            this.gridcontrolsiparis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridcontrolsiparis.Location = new System.Drawing.Point(0, 0);
            this.gridcontrolsiparis.MainView = this.gridviewsiparis;
            this.gridcontrolsiparis.Name = "gridcontrolsiparis";
            this.gridcontrolsiparis.Size = new System.Drawing.Size(950, 212);
            this.gridcontrolsiparis.TabIndex = 1;
            this.gridcontrolsiparis.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridviewsiparis});
            this.gridcontrolsiparis.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.gridcontrolsiparis_ProcessGridKey);
            // 
            // gridviewsiparis
            // 
            this.gridviewsiparis.GridControl = this.gridcontrolsiparis;
            this.gridviewsiparis.Name = "gridviewsiparis";
            this.gridviewsiparis.OptionsCustomization.AllowSort = false;
            this.gridviewsiparis.OptionsFilter.AllowFilterEditor = false;
            this.gridviewsiparis.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridviewsiparis.OptionsView.ColumnAutoWidth = false;
            this.gridviewsiparis.OptionsView.ShowFooter = true;
            this.gridviewsiparis.OptionsView.ShowGroupPanel = false;
            this.gridviewsiparis.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridviewsiparis_ShowingEditor);
            this.gridviewsiparis.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridviewsiparis_CellValueChanged);
            this.gridviewsiparis.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridviewsiparis_CustomColumnDisplayText);
            // 
            // UC_SiparisGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridcontrolsiparis);
            this.Controls.Add(this.panelControl1);
            this.Name = "UC_SiparisGrid";
            this.Size = new System.Drawing.Size(950, 328);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtYekunToplam.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKDVToplam.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIskontoToplam.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAraToplam.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridcontrolsiparis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridviewsiparis)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        public DevExpress.XtraGrid.GridControl gridcontrolsiparis;
        public DevExpress.XtraGrid.Views.Grid.GridView gridviewsiparis;
        private DevExpress.XtraEditors.LabelControl lblaratoplam;
        private DevExpress.XtraEditors.TextEdit txtAraToplam;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txtYekunToplam;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtKDVToplam;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtIskontoToplam;
    }
}
