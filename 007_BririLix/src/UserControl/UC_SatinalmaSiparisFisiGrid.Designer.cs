namespace BririLix.UserControl
{
    partial class UC_SatinalmaSiparisFisiGrid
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
            this.gridcontrolsiparis = new DevExpress.XtraGrid.GridControl();
            this.gridviewsiparis = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridcontrolsiparis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridviewsiparis)).BeginInit();
            this.SuspendLayout();
            // 
            // gridcontrolsiparis
            // 
            this.gridcontrolsiparis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridcontrolsiparis.Location = new System.Drawing.Point(0, 0);
            this.gridcontrolsiparis.MainView = this.gridviewsiparis;
            this.gridcontrolsiparis.Name = "gridcontrolsiparis";
            this.gridcontrolsiparis.Size = new System.Drawing.Size(644, 367);
            this.gridcontrolsiparis.TabIndex = 3;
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
            this.gridviewsiparis.OptionsView.ShowGroupPanel = false;
            this.gridviewsiparis.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridviewsiparis_ShowingEditor);
            this.gridviewsiparis.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridviewsiparis_CustomColumnDisplayText);
            // 
            // UC_SatinalmaSiparisFisiGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridcontrolsiparis);
            this.Name = "UC_SatinalmaSiparisFisiGrid";
            this.Size = new System.Drawing.Size(644, 367);
            ((System.ComponentModel.ISupportInitialize)(this.gridcontrolsiparis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridviewsiparis)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public DevExpress.XtraGrid.GridControl gridcontrolsiparis;
        public DevExpress.XtraGrid.Views.Grid.GridView gridviewsiparis;
    }
}
