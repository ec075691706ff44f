namespace BririLix.UserControl
{
    partial class UC_Barkodlar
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
            this.gridControlBarkodlar = new DevExpress.XtraGrid.GridControl();
            this.gridViewBarkodlar = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlBarkodlar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBarkodlar)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlBarkodlar
            // 
            this.gridControlBarkodlar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlBarkodlar.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControlBarkodlar.Location = new System.Drawing.Point(0, 0);
            this.gridControlBarkodlar.MainView = this.gridViewBarkodlar;
            this.gridControlBarkodlar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControlBarkodlar.Name = "gridControlBarkodlar";
            this.gridControlBarkodlar.Size = new System.Drawing.Size(449, 241);
            this.gridControlBarkodlar.TabIndex = 2;
            this.gridControlBarkodlar.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewBarkodlar});
            // 
            // gridViewBarkodlar
            // 
            this.gridViewBarkodlar.DetailHeight = 431;
            this.gridViewBarkodlar.GridControl = this.gridControlBarkodlar;
            this.gridViewBarkodlar.Name = "gridViewBarkodlar";
            this.gridViewBarkodlar.OptionsBehavior.Editable = false;
            this.gridViewBarkodlar.OptionsView.ColumnAutoWidth = false;
            this.gridViewBarkodlar.OptionsView.ShowGroupPanel = false;
            this.gridViewBarkodlar.DoubleClick += new System.EventHandler(this.gridViewBirimler_DoubleClick);
            // 
            // UC_Barkodlar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControlBarkodlar);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "UC_Barkodlar";
            this.Size = new System.Drawing.Size(449, 241);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlBarkodlar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBarkodlar)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gridControlBarkodlar;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewBarkodlar;
    }
}
