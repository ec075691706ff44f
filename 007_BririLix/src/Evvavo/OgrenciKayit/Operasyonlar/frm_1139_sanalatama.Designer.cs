namespace BririLix.Evvavo.OgrenciKayit.Operasyonlar
{
    partial class frm_1139_sanalatama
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_1139_sanalatama));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnlistele = new DevExpress.XtraBars.BarButtonItem();
            this.btnekle = new DevExpress.XtraBars.BarButtonItem();
            this.btncikar = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lookupsinifsube = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView6 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.searchlookupsube = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lookupsinifduzeyi = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControlTum = new DevExpress.XtraGrid.GridControl();
            this.gridViewTum = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlSube = new DevExpress.XtraGrid.GridControl();
            this.gridViewSube = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnkaydet = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookupsinifsube.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchlookupsube.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupsinifduzeyi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSube)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSube)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.ribbon.SearchEditItem,
            this.btnlistele,
            this.btnekle,
            this.btncikar,
            this.btnkaydet});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 5;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.Size = new System.Drawing.Size(698, 158);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            // 
            // btnlistele
            // 
            this.btnlistele.Caption = "Listele";
            this.btnlistele.Id = 1;
            this.btnlistele.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnlistele.ImageOptions.SvgImage")));
            this.btnlistele.Name = "btnlistele";
            this.btnlistele.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnlistele_ItemClick);
            // 
            // btnekle
            // 
            this.btnekle.Caption = "Ekle";
            this.btnekle.Id = 2;
            this.btnekle.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem1.ImageOptions.SvgImage")));
            this.btnekle.Name = "btnekle";
            this.btnekle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnekle_ItemClick);
            // 
            // btncikar
            // 
            this.btncikar.Caption = "Çıkar";
            this.btncikar.Id = 3;
            this.btncikar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem2.ImageOptions.SvgImage")));
            this.btncikar.Name = "btncikar";
            this.btncikar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btncikar_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnlistele);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnkaydet);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnekle);
            this.ribbonPageGroup1.ItemLinks.Add(this.btncikar);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "İşlemler";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 513);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(698, 24);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.lookupsinifsube);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.searchlookupsube);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.lookupsinifduzeyi);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 158);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(698, 92);
            this.panelControl1.TabIndex = 2;
            // 
            // lookupsinifsube
            // 
            this.lookupsinifsube.Location = new System.Drawing.Point(173, 67);
            this.lookupsinifsube.MenuManager = this.ribbon;
            this.lookupsinifsube.Name = "lookupsinifsube";
            this.lookupsinifsube.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupsinifsube.Properties.NullText = "Sınıf Şubesi Seçiniz..";
            this.lookupsinifsube.Properties.PopupView = this.gridView6;
            this.lookupsinifsube.Size = new System.Drawing.Size(195, 20);
            this.lookupsinifsube.TabIndex = 15;
            // 
            // gridView6
            // 
            this.gridView6.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView6.Name = "gridView6";
            this.gridView6.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView6.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(16, 70);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(135, 13);
            this.labelControl2.TabIndex = 12;
            this.labelControl2.Text = "Atama Yapılacak Sınıf Şubesi";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(16, 18);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(24, 13);
            this.labelControl4.TabIndex = 8;
            this.labelControl4.Text = "Şube";
            // 
            // searchlookupsube
            // 
            this.searchlookupsube.EditValue = "Şube Seçiniz...";
            this.searchlookupsube.Location = new System.Drawing.Point(173, 15);
            this.searchlookupsube.MenuManager = this.ribbon;
            this.searchlookupsube.Name = "searchlookupsube";
            this.searchlookupsube.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.searchlookupsube.Properties.NullText = "Şube Seçiniz...";
            this.searchlookupsube.Properties.PopupView = this.gridView2;
            this.searchlookupsube.Size = new System.Drawing.Size(195, 20);
            this.searchlookupsube.TabIndex = 9;
            this.searchlookupsube.EditValueChanged += new System.EventHandler(this.searchlookupsube_EditValueChanged);
            // 
            // gridView2
            // 
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(15, 44);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(55, 13);
            this.labelControl1.TabIndex = 10;
            this.labelControl1.Text = "Sınıf Düzeyi";
            // 
            // lookupsinifduzeyi
            // 
            this.lookupsinifduzeyi.Location = new System.Drawing.Point(173, 41);
            this.lookupsinifduzeyi.MenuManager = this.ribbon;
            this.lookupsinifduzeyi.Name = "lookupsinifduzeyi";
            this.lookupsinifduzeyi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupsinifduzeyi.Properties.NullText = "Sınıf Düzeyi Seçiniz..";
            this.lookupsinifduzeyi.Properties.PopupView = this.gridView1;
            this.lookupsinifduzeyi.Size = new System.Drawing.Size(195, 20);
            this.lookupsinifduzeyi.TabIndex = 11;
            this.lookupsinifduzeyi.EditValueChanged += new System.EventHandler(this.lookupsinifduzeyi_EditValueChanged);
            // 
            // gridView1
            // 
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 250);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.gridControlTum);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.gridControlSube);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(698, 263);
            this.splitContainerControl1.SplitterPosition = 356;
            this.splitContainerControl1.TabIndex = 5;
            // 
            // gridControlTum
            // 
            this.gridControlTum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlTum.Location = new System.Drawing.Point(0, 0);
            this.gridControlTum.MainView = this.gridViewTum;
            this.gridControlTum.MenuManager = this.ribbon;
            this.gridControlTum.Name = "gridControlTum";
            this.gridControlTum.Size = new System.Drawing.Size(356, 263);
            this.gridControlTum.TabIndex = 0;
            this.gridControlTum.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewTum});
            // 
            // gridViewTum
            // 
            this.gridViewTum.GridControl = this.gridControlTum;
            this.gridViewTum.Name = "gridViewTum";
            this.gridViewTum.OptionsView.ColumnAutoWidth = false;
            this.gridViewTum.OptionsView.ShowAutoFilterRow = true;
            this.gridViewTum.OptionsView.ShowGroupPanel = false;
            // 
            // gridControlSube
            // 
            this.gridControlSube.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlSube.Location = new System.Drawing.Point(0, 0);
            this.gridControlSube.MainView = this.gridViewSube;
            this.gridControlSube.MenuManager = this.ribbon;
            this.gridControlSube.Name = "gridControlSube";
            this.gridControlSube.Size = new System.Drawing.Size(332, 263);
            this.gridControlSube.TabIndex = 0;
            this.gridControlSube.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSube});
            // 
            // gridViewSube
            // 
            this.gridViewSube.GridControl = this.gridControlSube;
            this.gridViewSube.Name = "gridViewSube";
            this.gridViewSube.OptionsView.ColumnAutoWidth = false;
            this.gridViewSube.OptionsView.ShowAutoFilterRow = true;
            this.gridViewSube.OptionsView.ShowGroupPanel = false;
            // 
            // btnkaydet
            // 
            this.btnkaydet.Caption = "Kaydet";
            this.btnkaydet.Id = 4;
            this.btnkaydet.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem3.ImageOptions.SvgImage")));
            this.btnkaydet.Name = "btnkaydet";
            this.btnkaydet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnkaydet_ItemClick);
            // 
            // frm_1139_sanalatama
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(698, 537);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Name = "frm_1139_sanalatama";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frm_1139_sanalatama";
            this.Load += new System.EventHandler(this.frm_1139_sanalatama_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookupsinifsube.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchlookupsube.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupsinifduzeyi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSube)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSube)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SearchLookUpEdit searchlookupsube;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.GridLookUpEdit lookupsinifduzeyi;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl gridControlTum;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewTum;
        private DevExpress.XtraGrid.GridControl gridControlSube;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSube;
        private DevExpress.XtraBars.BarButtonItem btnlistele;
        private DevExpress.XtraBars.BarButtonItem btnekle;
        private DevExpress.XtraBars.BarButtonItem btncikar;
        private DevExpress.XtraEditors.GridLookUpEdit lookupsinifsube;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        private DevExpress.XtraBars.BarButtonItem btnkaydet;
    }
}
