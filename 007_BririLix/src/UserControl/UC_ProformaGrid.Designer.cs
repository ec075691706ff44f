namespace BririLix.UserControl
{
    partial class UC_ProformaGrid
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.gridcontrolsiparis = new DevExpress.XtraGrid.GridControl();
            this.gridviewsiparis = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridcontrolsiparis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridviewsiparis)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 228);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(950, 100);
            this.panelControl1.TabIndex = 0;
            // 
            // gridcontrolsiparis
            // 
            this.gridcontrolsiparis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridcontrolsiparis.Location = new System.Drawing.Point(0, 0);
            this.gridcontrolsiparis.MainView = this.gridviewsiparis;
            this.gridcontrolsiparis.Name = "gridcontrolsiparis";
            this.gridcontrolsiparis.Size = new System.Drawing.Size(950, 228);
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
            this.gridviewsiparis.OptionsView.ShowGroupPanel = false;
            this.gridviewsiparis.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridviewsiparis_ShowingEditor);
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
            ((System.ComponentModel.ISupportInitialize)(this.gridcontrolsiparis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridviewsiparis)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        public DevExpress.XtraGrid.GridControl gridcontrolsiparis;
        public DevExpress.XtraGrid.Views.Grid.GridView gridviewsiparis;

    }
}
