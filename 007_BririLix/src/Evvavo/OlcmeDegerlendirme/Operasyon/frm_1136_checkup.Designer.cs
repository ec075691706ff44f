namespace BririLix.Evvavo.OlcmeDegerlendirme.Operasyon
{
    partial class frm_1136_checkup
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_1136_checkup));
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
            this.btntasarla = new DevExpress.XtraBars.BarButtonItem();
            this.btnprint = new DevExpress.XtraBars.BarButtonItem();
            this.btnteklipdf = new DevExpress.XtraBars.BarButtonItem();
            this.btntumunusec = new DevExpress.XtraBars.BarButtonItem();
            this.btntumunukaldir = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.chkcombooturum = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtfilepath = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtsablon = new DevExpress.XtraEditors.ButtonEdit();
            this.lookupsinav = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lookupYazdirmaTipi = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkcombooturum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfilepath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsablon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupsinav.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupYazdirmaTipi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.ribbon.SearchEditItem,
            this.btnlistele,
            this.btntasarla,
            this.btnprint,
            this.btnteklipdf,
            this.btntumunusec,
            this.btntumunukaldir});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 7;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.Size = new System.Drawing.Size(665, 158);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            // 
            // btnlistele
            // 
            this.btnlistele.Caption = "Listele";
            this.btnlistele.Id = 1;
            this.btnlistele.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnlistele.ImageOptions.Image")));
            this.btnlistele.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnlistele.ImageOptions.LargeImage")));
            this.btnlistele.Name = "btnlistele";
            this.btnlistele.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnlistele_ItemClick);
            // 
            // btntasarla
            // 
            this.btntasarla.Caption = "Tasarla";
            this.btntasarla.Id = 2;
            this.btntasarla.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btntasarla.ImageOptions.Image")));
            this.btntasarla.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btntasarla.ImageOptions.LargeImage")));
            this.btntasarla.Name = "btntasarla";
            this.btntasarla.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btntasarla_ItemClick);
            // 
            // btnprint
            // 
            this.btnprint.Caption = "Yazdır";
            this.btnprint.Id = 3;
            this.btnprint.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnprint.ImageOptions.Image")));
            this.btnprint.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnprint.ImageOptions.LargeImage")));
            this.btnprint.Name = "btnprint";
            this.btnprint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnprint_ItemClick);
            // 
            // btnteklipdf
            // 
            this.btnteklipdf.Caption = "PDF";
            this.btnteklipdf.Id = 4;
            this.btnteklipdf.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnteklipdf.ImageOptions.Image")));
            this.btnteklipdf.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnteklipdf.ImageOptions.LargeImage")));
            this.btnteklipdf.Name = "btnteklipdf";
            this.btnteklipdf.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnteklipdf_ItemClick);
            // 
            // btntumunusec
            // 
            this.btntumunusec.Caption = "Tümünü Seç";
            this.btntumunusec.Id = 5;
            this.btntumunusec.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btntumunusec.ImageOptions.Image")));
            this.btntumunusec.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btntumunusec.ImageOptions.LargeImage")));
            this.btntumunusec.Name = "btntumunusec";
            this.btntumunusec.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btntumunusec_ItemClick);
            // 
            // btntumunukaldir
            // 
            this.btntumunukaldir.Caption = "Tümünü Kaldır";
            this.btntumunukaldir.Id = 6;
            this.btntumunukaldir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btntumunukaldir.ImageOptions.Image")));
            this.btntumunukaldir.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btntumunukaldir.ImageOptions.LargeImage")));
            this.btntumunukaldir.Name = "btntumunukaldir";
            this.btntumunukaldir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btntumunukaldir_ItemClick);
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
            this.ribbonPageGroup1.ItemLinks.Add(this.btntasarla);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnprint);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnteklipdf);
            this.ribbonPageGroup1.ItemLinks.Add(this.btntumunusec);
            this.ribbonPageGroup1.ItemLinks.Add(this.btntumunukaldir);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "İşlemler";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 447);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(665, 24);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.chkcombooturum);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.txtfilepath);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.txtsablon);
            this.panelControl1.Controls.Add(this.lookupsinav);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.lookupYazdirmaTipi);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 158);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(665, 124);
            this.panelControl1.TabIndex = 21;
            // 
            // chkcombooturum
            // 
            this.chkcombooturum.Location = new System.Drawing.Point(135, 14);
            this.chkcombooturum.MenuManager = this.ribbon;
            this.chkcombooturum.Name = "chkcombooturum";
            this.chkcombooturum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.chkcombooturum.Size = new System.Drawing.Size(195, 20);
            this.chkcombooturum.TabIndex = 26;
            this.chkcombooturum.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.chkcombooturum_ButtonClick);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(8, 95);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(53, 13);
            this.labelControl3.TabIndex = 24;
            this.labelControl3.Text = "Dosya Yolu";
            // 
            // txtfilepath
            // 
            this.txtfilepath.EditValue = "";
            this.txtfilepath.Location = new System.Drawing.Point(135, 92);
            this.txtfilepath.MenuManager = this.ribbon;
            this.txtfilepath.Name = "txtfilepath";
            this.txtfilepath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtfilepath.Size = new System.Drawing.Size(195, 20);
            this.txtfilepath.TabIndex = 23;
            this.txtfilepath.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtfilepath_ButtonClick);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(8, 69);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(69, 13);
            this.labelControl2.TabIndex = 22;
            this.labelControl2.Text = "Karne Şablonu";
            // 
            // txtsablon
            // 
            this.txtsablon.EditValue = "";
            this.txtsablon.Location = new System.Drawing.Point(135, 66);
            this.txtsablon.MenuManager = this.ribbon;
            this.txtsablon.Name = "txtsablon";
            this.txtsablon.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtsablon.Size = new System.Drawing.Size(195, 20);
            this.txtsablon.TabIndex = 21;
            this.txtsablon.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtsablon_ButtonClick);
            // 
            // lookupsinav
            // 
            this.lookupsinav.Location = new System.Drawing.Point(354, 14);
            this.lookupsinav.MenuManager = this.ribbon;
            this.lookupsinav.Name = "lookupsinav";
            this.lookupsinav.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupsinav.Properties.NullText = "Sınav Seçiniz..";
            this.lookupsinav.Properties.PopupView = this.gridLookUpEdit1View;
            this.lookupsinav.Size = new System.Drawing.Size(195, 20);
            this.lookupsinav.TabIndex = 20;
            this.lookupsinav.Visible = false;
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(8, 17);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(110, 13);
            this.labelControl1.TabIndex = 8;
            this.labelControl1.Text = "Değerlendirilecek Sınav";
            // 
            // lookupYazdirmaTipi
            // 
            this.lookupYazdirmaTipi.Location = new System.Drawing.Point(135, 40);
            this.lookupYazdirmaTipi.MenuManager = this.ribbon;
            this.lookupYazdirmaTipi.Name = "lookupYazdirmaTipi";
            this.lookupYazdirmaTipi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupYazdirmaTipi.Properties.NullText = "Yazdırma Tipi Seçiniz..";
            this.lookupYazdirmaTipi.Properties.PopupView = this.searchLookUpEdit1View;
            this.lookupYazdirmaTipi.Size = new System.Drawing.Size(195, 20);
            this.lookupYazdirmaTipi.TabIndex = 15;
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(8, 43);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(62, 13);
            this.labelControl5.TabIndex = 14;
            this.labelControl5.Text = "Yazdırma Tipi";
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(0, 282);
            this.gridControl.MainView = this.gridView;
            this.gridControl.MenuManager = this.ribbon;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(665, 165);
            this.gridControl.TabIndex = 22;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.OptionsView.ShowAutoFilterRow = true;
            this.gridView.OptionsView.ShowFooter = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            // 
            // frm_1136_checkup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(665, 471);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Name = "frm_1136_checkup";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frm_1136_checkup";
            this.Load += new System.EventHandler(this.frm_1136_checkup_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkcombooturum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfilepath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsablon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupsinav.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupYazdirmaTipi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ButtonEdit txtfilepath;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ButtonEdit txtsablon;
        private DevExpress.XtraEditors.GridLookUpEdit lookupsinav;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SearchLookUpEdit lookupYazdirmaTipi;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraBars.BarButtonItem btnlistele;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraBars.BarButtonItem btntasarla;
        private DevExpress.XtraEditors.CheckedComboBoxEdit chkcombooturum;
        private DevExpress.XtraBars.BarButtonItem btnprint;
        private DevExpress.XtraBars.BarButtonItem btnteklipdf;
        private DevExpress.XtraBars.BarButtonItem btntumunusec;
        private DevExpress.XtraBars.BarButtonItem btntumunukaldir;
    }
}
