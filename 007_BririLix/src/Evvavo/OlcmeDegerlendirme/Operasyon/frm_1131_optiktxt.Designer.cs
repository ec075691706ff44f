namespace BririLix.Evvavo.OlcmeDegerlendirme.Operasyon
{
    partial class frm_1131_optiktxt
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_1131_optiktxt));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnlistele = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.chksil = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.searchlookupsube = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.cmbdegerlendirmetipi = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtoturumadi = new DevExpress.XtraEditors.TextEdit();
            this.gridcontrol = new DevExpress.XtraGrid.GridControl();
            this.gridview = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lookupoptik = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtsinavadi = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtfilepath = new DevExpress.XtraEditors.ButtonEdit();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.checkMisafir = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chksil.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchlookupsube.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbdegerlendirmetipi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtoturumadi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridcontrol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupoptik.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsinavadi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfilepath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMisafir.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.btnlistele,
            this.ribbon.SearchEditItem});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 2;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.Size = new System.Drawing.Size(788, 158);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            // 
            // btnlistele
            // 
            this.btnlistele.Caption = "Kaydet";
            this.btnlistele.Id = 1;
            this.btnlistele.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnlistele.ImageOptions.Image")));
            this.btnlistele.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnlistele.ImageOptions.LargeImage")));
            this.btnlistele.Name = "btnlistele";
            this.btnlistele.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnlistele_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.AllowTextClipping = false;
            this.ribbonPageGroup1.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup1.ItemLinks.Add(this.btnlistele);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 493);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(788, 24);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.checkMisafir);
            this.panelControl1.Controls.Add(this.chksil);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.searchlookupsube);
            this.panelControl1.Controls.Add(this.cmbdegerlendirmetipi);
            this.panelControl1.Controls.Add(this.txtoturumadi);
            this.panelControl1.Controls.Add(this.gridcontrol);
            this.panelControl1.Controls.Add(this.lookupoptik);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.txtsinavadi);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.txtfilepath);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 158);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(788, 141);
            this.panelControl1.TabIndex = 1;
            // 
            // chksil
            // 
            this.chksil.Location = new System.Drawing.Point(123, 115);
            this.chksil.MenuManager = this.ribbon;
            this.chksil.Name = "chksil";
            this.chksil.Properties.Caption = "İçerideki Datayı Sil";
            this.chksil.Size = new System.Drawing.Size(162, 20);
            this.chksil.TabIndex = 10;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(9, 14);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(24, 13);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "Şube";
            // 
            // searchlookupsube
            // 
            this.searchlookupsube.EditValue = "Şube Seçiniz...";
            this.searchlookupsube.Location = new System.Drawing.Point(123, 11);
            this.searchlookupsube.MenuManager = this.ribbon;
            this.searchlookupsube.Name = "searchlookupsube";
            this.searchlookupsube.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.searchlookupsube.Properties.NullText = "Şube Seçiniz...";
            this.searchlookupsube.Properties.PopupView = this.gridView1;
            this.searchlookupsube.Size = new System.Drawing.Size(195, 20);
            this.searchlookupsube.TabIndex = 1;
            // 
            // gridView1
            // 
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // cmbdegerlendirmetipi
            // 
            this.cmbdegerlendirmetipi.EditValue = "T.C No";
            this.cmbdegerlendirmetipi.Location = new System.Drawing.Point(324, 89);
            this.cmbdegerlendirmetipi.MenuManager = this.ribbon;
            this.cmbdegerlendirmetipi.Name = "cmbdegerlendirmetipi";
            this.cmbdegerlendirmetipi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbdegerlendirmetipi.Properties.Items.AddRange(new object[] {
            "T.C No",
            "Öğrenci No"});
            this.cmbdegerlendirmetipi.Size = new System.Drawing.Size(157, 20);
            this.cmbdegerlendirmetipi.TabIndex = 9;
            // 
            // txtoturumadi
            // 
            this.txtoturumadi.Location = new System.Drawing.Point(324, 37);
            this.txtoturumadi.MenuManager = this.ribbon;
            this.txtoturumadi.Name = "txtoturumadi";
            this.txtoturumadi.Size = new System.Drawing.Size(157, 20);
            this.txtoturumadi.TabIndex = 4;
            // 
            // gridcontrol
            // 
            this.gridcontrol.Location = new System.Drawing.Point(567, 12);
            this.gridcontrol.MainView = this.gridview;
            this.gridcontrol.MenuManager = this.ribbon;
            this.gridcontrol.Name = "gridcontrol";
            this.gridcontrol.Size = new System.Drawing.Size(162, 80);
            this.gridcontrol.TabIndex = 3;
            this.gridcontrol.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridview});
            this.gridcontrol.Visible = false;
            // 
            // gridview
            // 
            this.gridview.GridControl = this.gridcontrol;
            this.gridview.Name = "gridview";
            this.gridview.OptionsView.ShowGroupPanel = false;
            // 
            // lookupoptik
            // 
            this.lookupoptik.EditValue = "OptiK Form Seçiniz..";
            this.lookupoptik.Location = new System.Drawing.Point(123, 89);
            this.lookupoptik.MenuManager = this.ribbon;
            this.lookupoptik.Name = "lookupoptik";
            this.lookupoptik.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupoptik.Properties.NullText = "OptiK Form Seçiniz..";
            this.lookupoptik.Properties.PopupView = this.searchLookUpEdit1View;
            this.lookupoptik.Size = new System.Drawing.Size(195, 20);
            this.lookupoptik.TabIndex = 8;
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(9, 92);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(53, 13);
            this.labelControl3.TabIndex = 7;
            this.labelControl3.Text = "OptiK Form";
            // 
            // txtsinavadi
            // 
            this.txtsinavadi.EditValue = "";
            this.txtsinavadi.Location = new System.Drawing.Point(123, 37);
            this.txtsinavadi.MenuManager = this.ribbon;
            this.txtsinavadi.Name = "txtsinavadi";
            this.txtsinavadi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtsinavadi.Size = new System.Drawing.Size(195, 20);
            this.txtsinavadi.TabIndex = 3;
            this.txtsinavadi.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtsinavadi_ButtonClick);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(9, 40);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(90, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Sınav / Oturum Adı";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(9, 66);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(103, 13);
            this.labelControl2.TabIndex = 5;
            this.labelControl2.Text = "Sınav .txt Dosya Yolu";
            // 
            // txtfilepath
            // 
            this.txtfilepath.EditValue = "";
            this.txtfilepath.Location = new System.Drawing.Point(123, 63);
            this.txtfilepath.MenuManager = this.ribbon;
            this.txtfilepath.Name = "txtfilepath";
            this.txtfilepath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtfilepath.Size = new System.Drawing.Size(358, 20);
            this.txtfilepath.TabIndex = 6;
            this.txtfilepath.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtfilepath_ButtonClick);
            // 
            // memoEdit1
            // 
            this.memoEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit1.Location = new System.Drawing.Point(0, 299);
            this.memoEdit1.MenuManager = this.ribbon;
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Size = new System.Drawing.Size(788, 194);
            this.memoEdit1.TabIndex = 0;
            // 
            // checkMisafir
            // 
            this.checkMisafir.Location = new System.Drawing.Point(319, 115);
            this.checkMisafir.MenuManager = this.ribbon;
            this.checkMisafir.Name = "checkMisafir";
            this.checkMisafir.Properties.Caption = "Misafir Öğrenci Bulunuyor";
            this.checkMisafir.Size = new System.Drawing.Size(162, 20);
            this.checkMisafir.TabIndex = 11;
            // 
            // frm_1131_optiktxt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(788, 517);
            this.Controls.Add(this.memoEdit1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.ribbon);
            this.Name = "frm_1131_optiktxt";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frm_1131_optiktxt";
            this.Load += new System.EventHandler(this.frm_1131_optiktxt_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chksil.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchlookupsube.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbdegerlendirmetipi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtoturumadi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridcontrol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupoptik.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsinavadi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfilepath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMisafir.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ButtonEdit txtfilepath;
        private DevExpress.XtraBars.BarButtonItem btnlistele;
        private DevExpress.XtraGrid.GridControl gridcontrol;
        private DevExpress.XtraGrid.Views.Grid.GridView gridview;
        private DevExpress.XtraEditors.SearchLookUpEdit lookupoptik;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ButtonEdit txtsinavadi;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtoturumadi;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraEditors.ComboBoxEdit cmbdegerlendirmetipi;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SearchLookUpEdit searchlookupsube;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.CheckEdit chksil;
        private DevExpress.XtraEditors.CheckEdit checkMisafir;
    }
}
