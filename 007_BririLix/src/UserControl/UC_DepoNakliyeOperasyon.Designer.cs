namespace BririLix.UserControl
{
    partial class UC_DepoNakliyeOperasyon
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
            this.gridControlnakliye = new DevExpress.XtraGrid.GridControl();
            this.gridViewnakliye = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlnakliye)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewnakliye)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlnakliye
            // 
            this.gridControlnakliye.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlnakliye.Location = new System.Drawing.Point(0, 0);
            this.gridControlnakliye.MainView = this.gridViewnakliye;
            this.gridControlnakliye.Name = "gridControlnakliye";
            this.gridControlnakliye.Size = new System.Drawing.Size(569, 260);
            this.gridControlnakliye.TabIndex = 0;
            this.gridControlnakliye.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewnakliye});
            // 
            // gridViewnakliye
            // 
            this.gridViewnakliye.GridControl = this.gridControlnakliye;
            this.gridViewnakliye.Name = "gridViewnakliye";
            this.gridViewnakliye.OptionsCustomization.AllowFilter = false;
            this.gridViewnakliye.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridViewnakliye.OptionsSelection.MultiSelect = true;
            this.gridViewnakliye.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewnakliye.OptionsView.ColumnAutoWidth = false;
            this.gridViewnakliye.OptionsView.ShowGroupPanel = false;
            // 
            // UC_DepoNakliyeOperasyon
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControlnakliye);
            this.Name = "UC_DepoNakliyeOperasyon";
            this.Size = new System.Drawing.Size(569, 260);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlnakliye)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewnakliye)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gridControlnakliye;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewnakliye;
    }
}
