namespace BririLix.Evvavo.OdevTakip.Raporlar
{
    partial class frm_1117_odevkarnesi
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_1117_odevkarnesi));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btntasarla = new DevExpress.XtraBars.BarButtonItem();
            this.btnpdf = new DevExpress.XtraBars.BarButtonItem();
            this.btnyazdir = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.checkeddsognreciler = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.lblogrenci = new DevExpress.XtraEditors.LabelControl();
            this.cmbyazdirmatipi = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dtsontarih = new DevExpress.XtraEditors.DateEdit();
            this.dtilktarih = new DevExpress.XtraEditors.DateEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lookupsube = new DevExpress.XtraEditors.LookUpEdit();
            this.btnfolderpath = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lookupsinifsubeleri = new DevExpress.XtraEditors.LookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkeddsognreciler.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbyazdirmatipi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtsontarih.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtsontarih.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtilktarih.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtilktarih.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupsube.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnfolderpath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupsinifsubeleri.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.btntasarla,
            this.btnpdf,
            this.btnyazdir});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 4;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.Size = new System.Drawing.Size(595, 143);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            // 
            // btntasarla
            // 
            this.btntasarla.Caption = "Tasarla";
            this.btntasarla.Id = 1;
            this.btntasarla.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btntasarla.ImageOptions.Image")));
            this.btntasarla.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btntasarla.ImageOptions.LargeImage")));
            this.btntasarla.Name = "btntasarla";
            this.btntasarla.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btntasarla_ItemClick);
            // 
            // btnpdf
            // 
            this.btnpdf.Caption = "PDF";
            this.btnpdf.Id = 2;
            this.btnpdf.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnpdf.ImageOptions.Image")));
            this.btnpdf.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnpdf.ImageOptions.LargeImage")));
            this.btnpdf.Name = "btnpdf";
            this.btnpdf.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnpdf_ItemClick);
            // 
            // btnyazdir
            // 
            this.btnyazdir.Caption = "Yazdır";
            this.btnyazdir.Id = 3;
            this.btnyazdir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnyazdir.ImageOptions.Image")));
            this.btnyazdir.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnyazdir.ImageOptions.LargeImage")));
            this.btnyazdir.Name = "btnyazdir";
            this.btnyazdir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnyazdir_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Ödev Karnesi";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btntasarla);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnpdf);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnyazdir);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 504);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(595, 31);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.checkeddsognreciler);
            this.groupControl1.Controls.Add(this.lblogrenci);
            this.groupControl1.Controls.Add(this.cmbyazdirmatipi);
            this.groupControl1.Controls.Add(this.dtsontarih);
            this.groupControl1.Controls.Add(this.dtilktarih);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.lookupsube);
            this.groupControl1.Controls.Add(this.btnfolderpath);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.lookupsinifsubeleri);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 143);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(595, 158);
            this.groupControl1.TabIndex = 2;
            // 
            // checkeddsognreciler
            // 
            this.checkeddsognreciler.Location = new System.Drawing.Point(379, 75);
            this.checkeddsognreciler.MenuManager = this.ribbon;
            this.checkeddsognreciler.Name = "checkeddsognreciler";
            this.checkeddsognreciler.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.checkeddsognreciler.Size = new System.Drawing.Size(193, 20);
            this.checkeddsognreciler.TabIndex = 16;
            // 
            // lblogrenci
            // 
            this.lblogrenci.Location = new System.Drawing.Point(298, 78);
            this.lblogrenci.Name = "lblogrenci";
            this.lblogrenci.Size = new System.Drawing.Size(37, 13);
            this.lblogrenci.TabIndex = 15;
            this.lblogrenci.Text = "Öğrenci";
            // 
            // cmbyazdirmatipi
            // 
            this.cmbyazdirmatipi.EditValue = "Şubeye Göre";
            this.cmbyazdirmatipi.Location = new System.Drawing.Point(93, 49);
            this.cmbyazdirmatipi.MenuManager = this.ribbon;
            this.cmbyazdirmatipi.Name = "cmbyazdirmatipi";
            this.cmbyazdirmatipi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbyazdirmatipi.Properties.Items.AddRange(new object[] {
            "Şubeye Göre",
            "Öğrenciye Göre"});
            this.cmbyazdirmatipi.Size = new System.Drawing.Size(193, 20);
            this.cmbyazdirmatipi.TabIndex = 13;
            // 
            // dtsontarih
            // 
            this.dtsontarih.EditValue = null;
            this.dtsontarih.Location = new System.Drawing.Point(191, 101);
            this.dtsontarih.MenuManager = this.ribbon;
            this.dtsontarih.Name = "dtsontarih";
            this.dtsontarih.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtsontarih.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtsontarih.Size = new System.Drawing.Size(95, 20);
            this.dtsontarih.TabIndex = 12;
            // 
            // dtilktarih
            // 
            this.dtilktarih.EditValue = null;
            this.dtilktarih.Location = new System.Drawing.Point(93, 101);
            this.dtilktarih.MenuManager = this.ribbon;
            this.dtilktarih.Name = "dtilktarih";
            this.dtilktarih.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtilktarih.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtilktarih.Size = new System.Drawing.Size(95, 20);
            this.dtilktarih.TabIndex = 11;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(12, 104);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(63, 13);
            this.labelControl6.TabIndex = 10;
            this.labelControl6.Text = "Kontrol Tarihi";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(12, 52);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(62, 13);
            this.labelControl5.TabIndex = 9;
            this.labelControl5.Text = "Yazdırma Tipi";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 26);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(24, 13);
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Text = "Şube";
            // 
            // lookupsube
            // 
            this.lookupsube.Location = new System.Drawing.Point(93, 23);
            this.lookupsube.MenuManager = this.ribbon;
            this.lookupsube.Name = "lookupsube";
            this.lookupsube.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupsube.Properties.NullText = "Şube Seçiniz..";
            this.lookupsube.Size = new System.Drawing.Size(193, 20);
            this.lookupsube.TabIndex = 4;
            this.lookupsube.EditValueChanged += new System.EventHandler(this.lookupsube_EditValueChanged);
            // 
            // btnfolderpath
            // 
            this.btnfolderpath.Location = new System.Drawing.Point(93, 127);
            this.btnfolderpath.MenuManager = this.ribbon;
            this.btnfolderpath.Name = "btnfolderpath";
            this.btnfolderpath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnfolderpath.Size = new System.Drawing.Size(299, 20);
            this.btnfolderpath.TabIndex = 3;
            this.btnfolderpath.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnfolderpath_ButtonClick);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 130);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(52, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Klasör Yolu";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 78);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(61, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Sınıf Şubeleri";
            // 
            // lookupsinifsubeleri
            // 
            this.lookupsinifsubeleri.Location = new System.Drawing.Point(93, 75);
            this.lookupsinifsubeleri.MenuManager = this.ribbon;
            this.lookupsinifsubeleri.Name = "lookupsinifsubeleri";
            this.lookupsinifsubeleri.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupsinifsubeleri.Properties.NullText = "Sınıf Şubesini Seçiniz..";
            this.lookupsinifsubeleri.Size = new System.Drawing.Size(193, 20);
            this.lookupsinifsubeleri.TabIndex = 0;
            this.lookupsinifsubeleri.EditValueChanged += new System.EventHandler(this.lookupsinifsubeleri_EditValueChanged);
            // 
            // frm_1117_odevkarnesi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(595, 535);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Name = "frm_1117_odevkarnesi";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frm_1117_odevkarnesi";
            this.Load += new System.EventHandler(this.frm_1117_odevkarnesi_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkeddsognreciler.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbyazdirmatipi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtsontarih.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtsontarih.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtilktarih.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtilktarih.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupsube.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnfolderpath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupsinifsubeleri.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LookUpEdit lookupsinifsubeleri;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraBars.BarButtonItem btntasarla;
        private DevExpress.XtraBars.BarButtonItem btnpdf;
        private DevExpress.XtraEditors.ButtonEdit btnfolderpath;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraBars.BarButtonItem btnyazdir;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LookUpEdit lookupsube;
        private DevExpress.XtraEditors.DateEdit dtsontarih;
        private DevExpress.XtraEditors.DateEdit dtilktarih;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ComboBoxEdit cmbyazdirmatipi;
        private DevExpress.XtraEditors.LabelControl lblogrenci;
        private DevExpress.XtraEditors.CheckedComboBoxEdit checkeddsognreciler;
    }
}
