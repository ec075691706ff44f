namespace BririLix.UserControl
{
	partial class UC_StokNumuneGrid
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
			this.gridcontrolvirman = new DevExpress.XtraGrid.GridControl();
			this.gridviewvirman = new DevExpress.XtraGrid.Views.Grid.GridView();
			((System.ComponentModel.ISupportInitialize)(this.gridcontrolvirman)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridviewvirman)).BeginInit();
			this.SuspendLayout();
			// 
			// gridcontrolvirman
			// 
			this.gridcontrolvirman.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridcontrolvirman.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.gridcontrolvirman.Location = new System.Drawing.Point(0, 0);
			this.gridcontrolvirman.MainView = this.gridviewvirman;
			this.gridcontrolvirman.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.gridcontrolvirman.Name = "gridcontrolvirman";
			this.gridcontrolvirman.Size = new System.Drawing.Size(404, 238);
			this.gridcontrolvirman.TabIndex = 2;
			this.gridcontrolvirman.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gridviewvirman});
			this.gridcontrolvirman.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.gridcontrolvirman_ProcessGridKey);
			// 
			// gridviewvirman
			// 
			this.gridviewvirman.DetailHeight = 431;
			this.gridviewvirman.GridControl = this.gridcontrolvirman;
			this.gridviewvirman.Name = "gridviewvirman";
			this.gridviewvirman.OptionsCustomization.AllowSort = false;
			this.gridviewvirman.OptionsFilter.AllowFilterEditor = false;
			this.gridviewvirman.OptionsNavigation.EnterMoveNextColumn = true;
			this.gridviewvirman.OptionsView.ColumnAutoWidth = false;
			this.gridviewvirman.OptionsView.ShowGroupPanel = false;
			this.gridviewvirman.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridviewvirman_CustomColumnDisplayText);
			// 
			// UC_StokNumuneGrid
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.gridcontrolvirman);
			this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.Name = "UC_StokNumuneGrid";
			this.Size = new System.Drawing.Size(404, 238);
			((System.ComponentModel.ISupportInitialize)(this.gridcontrolvirman)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridviewvirman)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		public DevExpress.XtraGrid.GridControl gridcontrolvirman;
		public DevExpress.XtraGrid.Views.Grid.GridView gridviewvirman;
	}
}
