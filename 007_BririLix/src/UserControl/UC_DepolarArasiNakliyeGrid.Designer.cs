namespace BririLix.UserControl
{
    partial class UC_DepolarArasiNakliyeGrid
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
            this.gridcontrolnakliye = new DevExpress.XtraGrid.GridControl();
            this.gridviewnakliye = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridcontrolnakliye)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridviewnakliye)).BeginInit();
            this.SuspendLayout();
            // 
            // gridcontrolnakliye
            // 
            this.gridcontrolnakliye.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridcontrolnakliye.Location = new System.Drawing.Point(0, 0);
            this.gridcontrolnakliye.MainView = this.gridviewnakliye;
            this.gridcontrolnakliye.Name = "gridcontrolnakliye";
            this.gridcontrolnakliye.Size = new System.Drawing.Size(448, 219);
            this.gridcontrolnakliye.TabIndex = 3;
            this.gridcontrolnakliye.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridviewnakliye});
            // 
            // gridviewnakliye
            // 
            this.gridviewnakliye.GridControl = this.gridcontrolnakliye;
            this.gridviewnakliye.Name = "gridviewnakliye";
            this.gridviewnakliye.OptionsCustomization.AllowSort = false;
            this.gridviewnakliye.OptionsFilter.AllowFilterEditor = false;
            this.gridviewnakliye.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridviewnakliye.OptionsView.ColumnAutoWidth = false;
            this.gridviewnakliye.OptionsView.ShowGroupPanel = false;
            // 
            // UC_DepolarArasiNakliyeGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridcontrolnakliye);
            this.Name = "UC_DepolarArasiNakliyeGrid";
            this.Size = new System.Drawing.Size(448, 219);
            ((System.ComponentModel.ISupportInitialize)(this.gridcontrolnakliye)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridviewnakliye)).EndInit();
            this.ResumeLayout(false);
        }

        public DevExpress.XtraGrid.GridControl gridcontrolnakliye;
        public DevExpress.XtraGrid.Views.Grid.GridView gridviewnakliye;
    }
}
