namespace BririLix.Sistem.Operasyonlar
{
    partial class frmclassmaker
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmclassmaker));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnlistele = new DevExpress.XtraBars.BarButtonItem();
            this.btnkaydet = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.btntumunusec = new DevExpress.XtraBars.BarButtonItem();
            this.btntumunukaldir = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lbldosyayolu = new DevExpress.XtraEditors.LabelControl();
            this.txtdosyayolu = new DevExpress.XtraEditors.ButtonEdit();
            this.lblv14 = new DevExpress.XtraEditors.LabelControl();
            this.cmbv14 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblv15 = new DevExpress.XtraEditors.LabelControl();
            this.cmbv15 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblv16 = new DevExpress.XtraEditors.LabelControl();
            this.cmbv16 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gridcontroltable = new DevExpress.XtraGrid.GridControl();
            this.gridviewtable = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cmbv17 = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtdosyayolu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbv14.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbv15.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbv16.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridcontroltable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridviewtable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbv17.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.ribbon.SearchEditItem,
            this.btnlistele,
            this.btnkaydet,
            this.barButtonItem1,
            this.btntumunusec,
            this.btntumunukaldir});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ribbon.MaxItemId = 6;
            this.ribbon.Name = "ribbon";
            this.ribbon.OptionsMenuMinWidth = 385;
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.Size = new System.Drawing.Size(683, 193);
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
            // btnkaydet
            // 
            this.btnkaydet.Caption = "Kaydet";
            this.btnkaydet.Id = 2;
            this.btnkaydet.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnkaydet.ImageOptions.Image")));
            this.btnkaydet.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnkaydet.ImageOptions.LargeImage")));
            this.btnkaydet.Name = "btnkaydet";
            this.btnkaydet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnkaydet_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 3;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // btntumunusec
            // 
            this.btntumunusec.Caption = "Tümünü Seç";
            this.btntumunusec.Id = 4;
            this.btntumunusec.Name = "btntumunusec";
            this.btntumunusec.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btntumunusec_ItemClick);
            // 
            // btntumunukaldir
            // 
            this.btntumunukaldir.Caption = "Tümünü Kaldır";
            this.btntumunukaldir.Id = 5;
            this.btntumunukaldir.Name = "btntumunukaldir";
            this.btntumunukaldir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btntumunukaldir_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.AllowTextClipping = false;
            this.ribbonPageGroup1.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup1.ItemLinks.Add(this.btnlistele);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnkaydet);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItem1);
            this.ribbonPageGroup1.ItemLinks.Add(this.btntumunusec);
            this.ribbonPageGroup1.ItemLinks.Add(this.btntumunukaldir);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "İşlemler";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 875);
            this.ribbonStatusBar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(683, 30);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.cmbv17);
            this.panelControl1.Controls.Add(this.lbldosyayolu);
            this.panelControl1.Controls.Add(this.txtdosyayolu);
            this.panelControl1.Controls.Add(this.lblv14);
            this.panelControl1.Controls.Add(this.cmbv14);
            this.panelControl1.Controls.Add(this.lblv15);
            this.panelControl1.Controls.Add(this.cmbv15);
            this.panelControl1.Controls.Add(this.lblv16);
            this.panelControl1.Controls.Add(this.cmbv16);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 193);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(683, 181);
            this.panelControl1.TabIndex = 2;
            // 
            // lbldosyayolu
            // 
            this.lbldosyayolu.Location = new System.Drawing.Point(14, 15);
            this.lbldosyayolu.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lbldosyayolu.Name = "lbldosyayolu";
            this.lbldosyayolu.Size = new System.Drawing.Size(62, 16);
            this.lbldosyayolu.TabIndex = 7;
            this.lbldosyayolu.Text = "Dosya Yolu";
            // 
            // txtdosyayolu
            // 
            this.txtdosyayolu.EditValue = "";
            this.txtdosyayolu.Location = new System.Drawing.Point(120, 11);
            this.txtdosyayolu.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtdosyayolu.Name = "txtdosyayolu";
            this.txtdosyayolu.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtdosyayolu.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtdosyayolu.Properties.Appearance.Options.UseFont = true;
            this.txtdosyayolu.Properties.Appearance.Options.UseForeColor = true;
            this.txtdosyayolu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Redo, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "Veritabanı Seçimi", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtdosyayolu.Size = new System.Drawing.Size(258, 24);
            this.txtdosyayolu.TabIndex = 6;
            this.txtdosyayolu.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtdosyayolu_ButtonClick);
            // 
            // lblv14
            // 
            this.lblv14.Location = new System.Drawing.Point(14, 154);
            this.lblv14.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblv14.Name = "lblv14";
            this.lblv14.Size = new System.Drawing.Size(84, 16);
            this.lblv14.TabIndex = 5;
            this.lblv14.Text = "V14 Veritabani";
            // 
            // cmbv14
            // 
            this.cmbv14.Location = new System.Drawing.Point(120, 150);
            this.cmbv14.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbv14.MenuManager = this.ribbon;
            this.cmbv14.Name = "cmbv14";
            this.cmbv14.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbv14.Size = new System.Drawing.Size(258, 22);
            this.cmbv14.TabIndex = 4;
            // 
            // lblv15
            // 
            this.lblv15.Location = new System.Drawing.Point(14, 122);
            this.lblv15.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblv15.Name = "lblv15";
            this.lblv15.Size = new System.Drawing.Size(84, 16);
            this.lblv15.TabIndex = 3;
            this.lblv15.Text = "V15 Veritabani";
            // 
            // cmbv15
            // 
            this.cmbv15.Location = new System.Drawing.Point(120, 118);
            this.cmbv15.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbv15.MenuManager = this.ribbon;
            this.cmbv15.Name = "cmbv15";
            this.cmbv15.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbv15.Size = new System.Drawing.Size(258, 22);
            this.cmbv15.TabIndex = 2;
            // 
            // lblv16
            // 
            this.lblv16.Location = new System.Drawing.Point(14, 90);
            this.lblv16.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblv16.Name = "lblv16";
            this.lblv16.Size = new System.Drawing.Size(84, 16);
            this.lblv16.TabIndex = 1;
            this.lblv16.Text = "V16 Veritabani";
            // 
            // cmbv16
            // 
            this.cmbv16.Location = new System.Drawing.Point(120, 86);
            this.cmbv16.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbv16.MenuManager = this.ribbon;
            this.cmbv16.Name = "cmbv16";
            this.cmbv16.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbv16.Size = new System.Drawing.Size(258, 22);
            this.cmbv16.TabIndex = 0;
            // 
            // gridcontroltable
            // 
            this.gridcontroltable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridcontroltable.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridcontroltable.Location = new System.Drawing.Point(0, 374);
            this.gridcontroltable.MainView = this.gridviewtable;
            this.gridcontroltable.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridcontroltable.MenuManager = this.ribbon;
            this.gridcontroltable.Name = "gridcontroltable";
            this.gridcontroltable.Size = new System.Drawing.Size(683, 501);
            this.gridcontroltable.TabIndex = 3;
            this.gridcontroltable.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridviewtable});
            // 
            // gridviewtable
            // 
            this.gridviewtable.DetailHeight = 431;
            this.gridviewtable.GridControl = this.gridcontroltable;
            this.gridviewtable.Name = "gridviewtable";
            this.gridviewtable.OptionsView.ColumnAutoWidth = false;
            this.gridviewtable.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(14, 60);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(84, 16);
            this.labelControl1.TabIndex = 9;
            this.labelControl1.Text = "V17 Veritabani";
            // 
            // cmbv17
            // 
            this.cmbv17.Location = new System.Drawing.Point(120, 56);
            this.cmbv17.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbv17.MenuManager = this.ribbon;
            this.cmbv17.Name = "cmbv17";
            this.cmbv17.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbv17.Size = new System.Drawing.Size(258, 22);
            this.cmbv17.TabIndex = 8;
            // 
            // frmclassmaker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(683, 905);
            this.Controls.Add(this.gridcontroltable);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmclassmaker";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frmclassmaker";
            this.Load += new System.EventHandler(this.frmclassmaker_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtdosyayolu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbv14.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbv15.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbv16.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridcontroltable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridviewtable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbv17.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraBars.BarButtonItem btnlistele;
        private DevExpress.XtraEditors.LabelControl lblv14;
        private DevExpress.XtraEditors.ComboBoxEdit cmbv14;
        private DevExpress.XtraEditors.LabelControl lblv15;
        private DevExpress.XtraEditors.ComboBoxEdit cmbv15;
        private DevExpress.XtraEditors.LabelControl lblv16;
        private DevExpress.XtraEditors.ComboBoxEdit cmbv16;
        private DevExpress.XtraBars.BarButtonItem btnkaydet;
        private DevExpress.XtraGrid.GridControl gridcontroltable;
        private DevExpress.XtraGrid.Views.Grid.GridView gridviewtable;
        private DevExpress.XtraEditors.LabelControl lbldosyayolu;
        private DevExpress.XtraEditors.ButtonEdit txtdosyayolu;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem btntumunusec;
        private DevExpress.XtraBars.BarButtonItem btntumunukaldir;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cmbv17;
    }
}
