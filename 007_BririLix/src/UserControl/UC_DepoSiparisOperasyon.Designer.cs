namespace BririLix.UserControl
{
    partial class UC_DepoSiparisOperasyon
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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.gridcontroldeposiparisoperasyon = new DevExpress.XtraGrid.GridControl();
            this.gridviewdeposiparisoperasyon = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridcontroldeposiparisoperasyon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridviewdeposiparisoperasyon)).BeginInit();
            this.SuspendLayout();
            // 
            // gridcontroldeposiparisoperasyon
            // 
            this.gridcontroldeposiparisoperasyon.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.RelationName = "Level1";
            this.gridcontroldeposiparisoperasyon.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridcontroldeposiparisoperasyon.Location = new System.Drawing.Point(0, 0);
            this.gridcontroldeposiparisoperasyon.MainView = this.gridviewdeposiparisoperasyon;
            this.gridcontroldeposiparisoperasyon.Name = "gridcontroldeposiparisoperasyon";
            this.gridcontroldeposiparisoperasyon.Size = new System.Drawing.Size(833, 502);
            this.gridcontroldeposiparisoperasyon.TabIndex = 4;
            this.gridcontroldeposiparisoperasyon.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridviewdeposiparisoperasyon});
            // 
            // gridviewdeposiparisoperasyon
            // 
            this.gridviewdeposiparisoperasyon.GridControl = this.gridcontroldeposiparisoperasyon;
            this.gridviewdeposiparisoperasyon.Name = "gridviewdeposiparisoperasyon";
            this.gridviewdeposiparisoperasyon.OptionsCustomization.AllowSort = false;
            this.gridviewdeposiparisoperasyon.OptionsFilter.AllowFilterEditor = false;
            this.gridviewdeposiparisoperasyon.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridviewdeposiparisoperasyon.OptionsSelection.MultiSelect = true;
            this.gridviewdeposiparisoperasyon.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridviewdeposiparisoperasyon.OptionsView.ColumnAutoWidth = false;
            this.gridviewdeposiparisoperasyon.OptionsView.ShowGroupPanel = false;
            this.gridviewdeposiparisoperasyon.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridviewdeposiparisoperasyon_ShowingEditor);
            this.gridviewdeposiparisoperasyon.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridviewdeposiparisoperasyon_CustomColumnDisplayText);
            // 
            // UC_DepoSiparisOperasyon
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridcontroldeposiparisoperasyon);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "UC_DepoSiparisOperasyon";
            this.Size = new System.Drawing.Size(833, 502);
            ((System.ComponentModel.ISupportInitialize)(this.gridcontroldeposiparisoperasyon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridviewdeposiparisoperasyon)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public DevExpress.XtraGrid.GridControl gridcontroldeposiparisoperasyon;
        public DevExpress.XtraGrid.Views.Grid.GridView gridviewdeposiparisoperasyon;
    }
}
