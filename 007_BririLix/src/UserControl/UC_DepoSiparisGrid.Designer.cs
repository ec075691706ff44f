namespace BririLix.UserControl
{
    partial class UC_DepoSiparisGrid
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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.gridcontroldeposiparis = new DevExpress.XtraGrid.GridControl();
            this.gridviewdeposiparis = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridcontroldeposiparis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridviewdeposiparis)).BeginInit();
            this.SuspendLayout();
            // 
            // gridcontroldeposiparis
            // 
            this.gridcontroldeposiparis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridcontroldeposiparis.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            gridLevelNode1.RelationName = "Level1";
            this.gridcontroldeposiparis.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridcontroldeposiparis.Location = new System.Drawing.Point(0, 0);
            this.gridcontroldeposiparis.MainView = this.gridviewdeposiparis;
            this.gridcontroldeposiparis.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridcontroldeposiparis.Name = "gridcontroldeposiparis";
            this.gridcontroldeposiparis.Size = new System.Drawing.Size(560, 287);
            this.gridcontroldeposiparis.TabIndex = 3;
            this.gridcontroldeposiparis.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridviewdeposiparis});
            this.gridcontroldeposiparis.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.gridcontroldeposiparis_ProcessGridKey);
            // 
            // gridviewdeposiparis
            // 
            this.gridviewdeposiparis.DetailHeight = 431;
            this.gridviewdeposiparis.GridControl = this.gridcontroldeposiparis;
            this.gridviewdeposiparis.Name = "gridviewdeposiparis";
            this.gridviewdeposiparis.OptionsCustomization.AllowSort = false;
            this.gridviewdeposiparis.OptionsFilter.AllowFilterEditor = false;
            this.gridviewdeposiparis.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridviewdeposiparis.OptionsView.ColumnAutoWidth = false;
            this.gridviewdeposiparis.OptionsView.ShowGroupPanel = false;
            this.gridviewdeposiparis.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridviewdeposiparis_ShowingEditor);
            this.gridviewdeposiparis.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridviewdeposiparis_CustomColumnDisplayText);
            // 
            // UC_DepoSiparisGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridcontroldeposiparis);
            this.Name = "UC_DepoSiparisGrid";
            this.Size = new System.Drawing.Size(560, 287);
            ((System.ComponentModel.ISupportInitialize)(this.gridcontroldeposiparis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridviewdeposiparis)).EndInit();
            this.ResumeLayout(false);

        }

        public DevExpress.XtraGrid.GridControl gridcontroldeposiparis;
        public DevExpress.XtraGrid.Views.Grid.GridView gridviewdeposiparis;
    }
}
