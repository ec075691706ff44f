namespace BririLix.UserControl
{
    partial class UC_StokAmbalajBilgileri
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
            this.gridControlAmbalaj = new DevExpress.XtraGrid.GridControl();
            this.gridViewAmbalaj = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAmbalaj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAmbalaj)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlAmbalaj
            // 
            this.gridControlAmbalaj.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlAmbalaj.Location = new System.Drawing.Point(0, 0);
            this.gridControlAmbalaj.MainView = this.gridViewAmbalaj;
            this.gridControlAmbalaj.Name = "gridControlAmbalaj";
            this.gridControlAmbalaj.Size = new System.Drawing.Size(379, 169);
            this.gridControlAmbalaj.TabIndex = 0;
            this.gridControlAmbalaj.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAmbalaj});
            // 
            // gridViewAmbalaj
            // 
            this.gridViewAmbalaj.GridControl = this.gridControlAmbalaj;
            this.gridViewAmbalaj.Name = "gridViewAmbalaj";
            this.gridViewAmbalaj.OptionsBehavior.Editable = false;
            this.gridViewAmbalaj.OptionsCustomization.AllowMergedGrouping = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewAmbalaj.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridViewAmbalaj.OptionsView.ColumnAutoWidth = false;
            this.gridViewAmbalaj.OptionsView.ShowGroupPanel = false;
            this.gridViewAmbalaj.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridViewAmbalaj_RowStyle);
            this.gridViewAmbalaj.DoubleClick += new System.EventHandler(this.gridViewAmbalaj_DoubleClick);
            // 
            // UC_StokAmbalajBilgileri
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControlAmbalaj);
            this.Name = "UC_StokAmbalajBilgileri";
            this.Size = new System.Drawing.Size(379, 169);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAmbalaj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAmbalaj)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gridControlAmbalaj;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAmbalaj;
    }
}
