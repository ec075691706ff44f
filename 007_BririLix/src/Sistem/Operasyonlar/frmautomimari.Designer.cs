namespace BririLix.Sistem.Operasyonlar
{
    partial class frmautomimari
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmautomimari));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnYeni = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtTableName = new DevExpress.XtraEditors.TextEdit();
            this.txtfilepath = new DevExpress.XtraEditors.ButtonEdit();
            this.txtClassName = new DevExpress.XtraEditors.TextEdit();
            this.btncreate = new DevExpress.XtraEditors.SimpleButton();
            this.btnekle = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.gcAlan = new DevExpress.XtraGrid.GridControl();
            this.gwAlan = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnYukle = new DevExpress.XtraEditors.SimpleButton();
            this.btnup = new DevExpress.XtraBars.BarButtonItem();
            this.btndown = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTableName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfilepath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClassName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcAlan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gwAlan)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.ribbon.SearchEditItem,
            this.btnYeni,
            this.btnup,
            this.btndown});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 4;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.Size = new System.Drawing.Size(651, 158);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            // 
            // btnYeni
            // 
            this.btnYeni.Caption = "Yeni";
            this.btnYeni.Id = 1;
            this.btnYeni.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnYeni.ImageOptions.SvgImage")));
            this.btnYeni.Name = "btnYeni";
            this.btnYeni.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnYeni);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnup);
            this.ribbonPageGroup1.ItemLinks.Add(this.btndown);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 425);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(651, 24);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnYukle);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.txtTableName);
            this.panelControl1.Controls.Add(this.txtfilepath);
            this.panelControl1.Controls.Add(this.txtClassName);
            this.panelControl1.Controls.Add(this.btncreate);
            this.panelControl1.Controls.Add(this.btnekle);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 158);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(651, 100);
            this.panelControl1.TabIndex = 2;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(24, 48);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(53, 13);
            this.labelControl1.TabIndex = 24;
            this.labelControl1.Text = "TableName";
            // 
            // txtTableName
            // 
            this.txtTableName.EditValue = "";
            this.txtTableName.Location = new System.Drawing.Point(99, 45);
            this.txtTableName.Name = "txtTableName";
            this.txtTableName.Size = new System.Drawing.Size(100, 20);
            this.txtTableName.TabIndex = 23;
            // 
            // txtfilepath
            // 
            this.txtfilepath.EditValue = "C:\\Users\\Developer\\Desktop\\Geçici\\Yeni klasör";
            this.txtfilepath.Location = new System.Drawing.Point(221, 19);
            this.txtfilepath.Name = "txtfilepath";
            this.txtfilepath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtfilepath.Size = new System.Drawing.Size(294, 20);
            this.txtfilepath.TabIndex = 22;
            // 
            // txtClassName
            // 
            this.txtClassName.EditValue = "";
            this.txtClassName.Location = new System.Drawing.Point(99, 19);
            this.txtClassName.Name = "txtClassName";
            this.txtClassName.Size = new System.Drawing.Size(100, 20);
            this.txtClassName.TabIndex = 19;
            this.txtClassName.TextChanged += new System.EventHandler(this.txtClassName_TextChanged);
            // 
            // btncreate
            // 
            this.btncreate.Location = new System.Drawing.Point(302, 42);
            this.btncreate.Name = "btncreate";
            this.btncreate.Size = new System.Drawing.Size(75, 23);
            this.btncreate.TabIndex = 18;
            this.btncreate.Text = "Oluştur";
            this.btncreate.Click += new System.EventHandler(this.btncreate_Click);
            // 
            // btnekle
            // 
            this.btnekle.Location = new System.Drawing.Point(221, 42);
            this.btnekle.Name = "btnekle";
            this.btnekle.Size = new System.Drawing.Size(75, 23);
            this.btnekle.TabIndex = 17;
            this.btnekle.Text = "Ekle";
            this.btnekle.Click += new System.EventHandler(this.btnekle_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(24, 22);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(55, 13);
            this.labelControl2.TabIndex = 16;
            this.labelControl2.Text = "EntityName";
            // 
            // gcAlan
            // 
            this.gcAlan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcAlan.Location = new System.Drawing.Point(0, 258);
            this.gcAlan.MainView = this.gwAlan;
            this.gcAlan.MenuManager = this.ribbon;
            this.gcAlan.Name = "gcAlan";
            this.gcAlan.Size = new System.Drawing.Size(651, 167);
            this.gcAlan.TabIndex = 5;
            this.gcAlan.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gwAlan});
            this.gcAlan.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.gcAlan_ProcessGridKey);
            // 
            // gwAlan
            // 
            this.gwAlan.GridControl = this.gcAlan;
            this.gwAlan.Name = "gwAlan";
            this.gwAlan.OptionsView.ShowGroupPanel = false;
            this.gwAlan.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gwAlan_ShowingEditor);
            // 
            // btnYukle
            // 
            this.btnYukle.Location = new System.Drawing.Point(383, 42);
            this.btnYukle.Name = "btnYukle";
            this.btnYukle.Size = new System.Drawing.Size(75, 23);
            this.btnYukle.TabIndex = 25;
            this.btnYukle.Text = "Yükle";
            this.btnYukle.Click += new System.EventHandler(this.btnYukle_Click);
            // 
            // btnup
            // 
            this.btnup.Caption = "Up";
            this.btnup.Id = 2;
            this.btnup.Name = "btnup";
            this.btnup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnup_ItemClick);
            // 
            // btndown
            // 
            this.btndown.Caption = "Down";
            this.btndown.Id = 3;
            this.btndown.Name = "btndown";
            this.btndown.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btndown_ItemClick);
            // 
            // frmautomimari
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(651, 449);
            this.Controls.Add(this.gcAlan);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Name = "frmautomimari";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frmautomimari";
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTableName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfilepath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClassName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcAlan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gwAlan)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.ButtonEdit txtfilepath;
        private DevExpress.XtraEditors.TextEdit txtClassName;
        private DevExpress.XtraEditors.SimpleButton btncreate;
        private DevExpress.XtraEditors.SimpleButton btnekle;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraGrid.GridControl gcAlan;
        private DevExpress.XtraGrid.Views.Grid.GridView gwAlan;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtTableName;
        private DevExpress.XtraBars.BarButtonItem btnYeni;
        private DevExpress.XtraEditors.SimpleButton btnYukle;
        private DevExpress.XtraBars.BarButtonItem btnup;
        private DevExpress.XtraBars.BarButtonItem btndown;
    }
}
