namespace BririLix.UserControl
{
    partial class UC_Birimler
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
            this.gridControlBirimler = new DevExpress.XtraGrid.GridControl();
            this.gridViewBirimler = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlBirimler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBirimler)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlBirimler
            // 
            this.gridControlBirimler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlBirimler.Location = new System.Drawing.Point(0, 0);
            this.gridControlBirimler.MainView = this.gridViewBirimler;
            this.gridControlBirimler.Name = "gridControlBirimler";
            this.gridControlBirimler.Size = new System.Drawing.Size(385, 196);
            this.gridControlBirimler.TabIndex = 2;
            this.gridControlBirimler.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewBirimler});
            // 
            // gridViewBirimler
            // 
            this.gridViewBirimler.GridControl = this.gridControlBirimler;
            this.gridViewBirimler.Name = "gridViewBirimler";
            this.gridViewBirimler.OptionsBehavior.Editable = false;
            this.gridViewBirimler.OptionsView.ColumnAutoWidth = false;
            this.gridViewBirimler.OptionsView.ShowGroupPanel = false;
            this.gridViewBirimler.DoubleClick += new System.EventHandler(this.gridViewBirimler_DoubleClick);
            // 
            // UC_Birimler
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControlBirimler);
            this.Name = "UC_Birimler";
            this.Size = new System.Drawing.Size(385, 196);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlBirimler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBirimler)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gridControlBirimler;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewBirimler;
    }
}
