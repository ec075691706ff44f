namespace BririLix.Evvavo.Anket
{
    partial class frm_1127_anket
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_1127_anket));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnyeni = new DevExpress.XtraBars.BarButtonItem();
            this.btnkaydet = new DevExpress.XtraBars.BarButtonItem();
            this.btnsoruekle = new DevExpress.XtraBars.BarButtonItem();
            this.btnsil = new DevExpress.XtraBars.BarButtonItem();
            this.btnkopyala = new DevExpress.XtraBars.BarButtonItem();
            this.btnusergroup = new DevExpress.XtraBars.BarButtonItem();
            this.btntoplusonuc = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.gridcontrolsorular = new DevExpress.XtraGrid.GridControl();
            this.gridviewsorular = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.switchkilitli = new DevExpress.XtraEditors.ToggleSwitch();
            this.lblid = new DevExpress.XtraEditors.LabelControl();
            this.switchaktif = new DevExpress.XtraEditors.ToggleSwitch();
            this.dtbitis = new DevExpress.XtraEditors.DateEdit();
            this.dtbaslangic = new DevExpress.XtraEditors.DateEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtbaslik = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtanketadi = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridcontrolsorular)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridviewsorular)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchkilitli.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchaktif.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtbitis.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtbitis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtbaslangic.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtbaslangic.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtbaslik.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtanketadi.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.btnyeni,
            this.btnkaydet,
            this.btnsoruekle,
            this.btnsil,
            this.btnkopyala,
            this.btnusergroup,
            this.btntoplusonuc});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 10;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.Size = new System.Drawing.Size(649, 141);
            // 
            // btnyeni
            // 
            this.btnyeni.Caption = "Yeni";
            this.btnyeni.Id = 1;
            this.btnyeni.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnyeni.ImageOptions.Image")));
            this.btnyeni.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnyeni.ImageOptions.LargeImage")));
            this.btnyeni.Name = "btnyeni";
            this.btnyeni.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnyeni_ItemClick);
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
            // btnsoruekle
            // 
            this.btnsoruekle.Caption = "Soru Ekle";
            this.btnsoruekle.Id = 5;
            this.btnsoruekle.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnsoruekle.ImageOptions.Image")));
            this.btnsoruekle.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnsoruekle.ImageOptions.LargeImage")));
            this.btnsoruekle.Name = "btnsoruekle";
            this.btnsoruekle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnsoruekle_ItemClick);
            // 
            // btnsil
            // 
            this.btnsil.Caption = "Sil";
            this.btnsil.Id = 6;
            this.btnsil.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnsil.ImageOptions.Image")));
            this.btnsil.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnsil.ImageOptions.LargeImage")));
            this.btnsil.Name = "btnsil";
            this.btnsil.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnsil_ItemClick);
            // 
            // btnkopyala
            // 
            this.btnkopyala.Caption = "Soru Kopyala";
            this.btnkopyala.Id = 7;
            this.btnkopyala.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnkopyala.ImageOptions.Image")));
            this.btnkopyala.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnkopyala.ImageOptions.LargeImage")));
            this.btnkopyala.Name = "btnkopyala";
            this.btnkopyala.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnkopyala_ItemClick);
            // 
            // btnusergroup
            // 
            this.btnusergroup.Caption = "Kullanıcı Grupları";
            this.btnusergroup.Id = 8;
            this.btnusergroup.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnusergroup.ImageOptions.Image")));
            this.btnusergroup.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnusergroup.ImageOptions.LargeImage")));
            this.btnusergroup.Name = "btnusergroup";
            this.btnusergroup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnusergroup_ItemClick);
            // 
            // btntoplusonuc
            // 
            this.btntoplusonuc.Caption = "Toplu Sonuç Listesi";
            this.btntoplusonuc.Id = 9;
            this.btntoplusonuc.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btntoplusonuc.ImageOptions.Image")));
            this.btntoplusonuc.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btntoplusonuc.ImageOptions.LargeImage")));
            this.btntoplusonuc.Name = "btntoplusonuc";
            this.btntoplusonuc.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btntoplusonuc_ItemClick);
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
            this.ribbonPageGroup1.ItemLinks.Add(this.btnyeni);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnkaydet);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnsil);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnsoruekle);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnkopyala);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnusergroup);
            this.ribbonPageGroup1.ItemLinks.Add(this.btntoplusonuc);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.ShowCaptionButton = false;
            this.ribbonPageGroup1.Text = "İşlemler";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 141);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage2;
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl1.Size = new System.Drawing.Size(649, 432);
            this.xtraTabControl1.TabIndex = 1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage2});
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.groupControl2);
            this.xtraTabPage2.Controls.Add(this.groupControl1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(643, 426);
            this.xtraTabPage2.Text = "xtraTabPage2";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.gridcontrolsorular);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 172);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(643, 254);
            this.groupControl2.TabIndex = 1;
            this.groupControl2.Text = "Anket Soru ve Seçenekleri";
            // 
            // gridcontrolsorular
            // 
            this.gridcontrolsorular.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridcontrolsorular.Location = new System.Drawing.Point(2, 20);
            this.gridcontrolsorular.MainView = this.gridviewsorular;
            this.gridcontrolsorular.MenuManager = this.ribbonControl1;
            this.gridcontrolsorular.Name = "gridcontrolsorular";
            this.gridcontrolsorular.Size = new System.Drawing.Size(639, 232);
            this.gridcontrolsorular.TabIndex = 0;
            this.gridcontrolsorular.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridviewsorular});
            // 
            // gridviewsorular
            // 
            this.gridviewsorular.GridControl = this.gridcontrolsorular;
            this.gridviewsorular.Name = "gridviewsorular";
            this.gridviewsorular.OptionsView.ShowGroupPanel = false;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.switchkilitli);
            this.groupControl1.Controls.Add(this.lblid);
            this.groupControl1.Controls.Add(this.switchaktif);
            this.groupControl1.Controls.Add(this.dtbitis);
            this.groupControl1.Controls.Add(this.dtbaslangic);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.txtbaslik);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.txtanketadi);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(643, 172);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Anket Bilgileri";
            // 
            // switchkilitli
            // 
            this.switchkilitli.EditValue = true;
            this.switchkilitli.Location = new System.Drawing.Point(447, 133);
            this.switchkilitli.MenuManager = this.ribbonControl1;
            this.switchkilitli.Name = "switchkilitli";
            this.switchkilitli.Properties.OffText = "Kilitli";
            this.switchkilitli.Properties.OnText = "Açık";
            this.switchkilitli.Size = new System.Drawing.Size(95, 24);
            this.switchkilitli.TabIndex = 19;
            // 
            // lblid
            // 
            this.lblid.Location = new System.Drawing.Point(496, 28);
            this.lblid.Name = "lblid";
            this.lblid.Size = new System.Drawing.Size(0, 13);
            this.lblid.TabIndex = 18;
            this.lblid.Visible = false;
            // 
            // switchaktif
            // 
            this.switchaktif.EditValue = true;
            this.switchaktif.Location = new System.Drawing.Point(313, 133);
            this.switchaktif.MenuManager = this.ribbonControl1;
            this.switchaktif.Name = "switchaktif";
            this.switchaktif.Properties.OffText = "Pasif";
            this.switchaktif.Properties.OnText = "Aktif";
            this.switchaktif.Size = new System.Drawing.Size(95, 24);
            this.switchaktif.TabIndex = 17;
            // 
            // dtbitis
            // 
            this.dtbitis.EditValue = null;
            this.dtbitis.Location = new System.Drawing.Point(172, 137);
            this.dtbitis.MenuManager = this.ribbonControl1;
            this.dtbitis.Name = "dtbitis";
            this.dtbitis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtbitis.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtbitis.Size = new System.Drawing.Size(100, 20);
            this.dtbitis.TabIndex = 15;
            // 
            // dtbaslangic
            // 
            this.dtbaslangic.EditValue = null;
            this.dtbaslangic.Location = new System.Drawing.Point(11, 137);
            this.dtbaslangic.MenuManager = this.ribbonControl1;
            this.dtbaslangic.Name = "dtbaslangic";
            this.dtbaslangic.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtbaslangic.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtbaslangic.Size = new System.Drawing.Size(100, 20);
            this.dtbaslangic.TabIndex = 14;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(172, 118);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 13);
            this.labelControl5.TabIndex = 13;
            this.labelControl5.Text = "Bitiş Tarihi";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(11, 118);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(73, 13);
            this.labelControl4.TabIndex = 12;
            this.labelControl4.Text = "Başlangıç Tarihi";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(11, 118);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(0, 13);
            this.labelControl3.TabIndex = 11;
            // 
            // txtbaslik
            // 
            this.txtbaslik.Location = new System.Drawing.Point(11, 92);
            this.txtbaslik.MenuManager = this.ribbonControl1;
            this.txtbaslik.Name = "txtbaslik";
            this.txtbaslik.Size = new System.Drawing.Size(531, 20);
            this.txtbaslik.TabIndex = 10;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(11, 73);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(209, 13);
            this.labelControl2.TabIndex = 9;
            this.labelControl2.Text = "Anket Başlık (* Webte Görüntülenecek İsim)";
            // 
            // txtanketadi
            // 
            this.txtanketadi.EditValue = "";
            this.txtanketadi.Location = new System.Drawing.Point(11, 47);
            this.txtanketadi.Name = "txtanketadi";
            this.txtanketadi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10))});
            this.txtanketadi.Size = new System.Drawing.Size(531, 20);
            this.txtanketadi.TabIndex = 8;
            this.txtanketadi.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtanketadi_ButtonClick);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(11, 28);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(46, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Anket Adı";
            // 
            // frm_1127_anket
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(649, 573);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "frm_1127_anket";
            this.Text = "frm_1127_anket";
            this.Load += new System.EventHandler(this.frm_1127_anket_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridcontrolsorular)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridviewsorular)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchkilitli.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchaktif.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtbitis.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtbitis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtbaslangic.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtbaslangic.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtbaslik.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtanketadi.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem btnyeni;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtbaslik;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ButtonEdit txtanketadi;
        private DevExpress.XtraEditors.ToggleSwitch switchaktif;
        private DevExpress.XtraEditors.DateEdit dtbitis;
        private DevExpress.XtraEditors.DateEdit dtbaslangic;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraBars.BarButtonItem btnkaydet;
        private DevExpress.XtraBars.BarButtonItem btnsoruekle;
        private DevExpress.XtraGrid.GridControl gridcontrolsorular;
        private DevExpress.XtraGrid.Views.Grid.GridView gridviewsorular;
        private DevExpress.XtraEditors.LabelControl lblid;
        private DevExpress.XtraBars.BarButtonItem btnsil;
        private DevExpress.XtraBars.BarButtonItem btnkopyala;
        private DevExpress.XtraEditors.ToggleSwitch switchkilitli;
        private DevExpress.XtraBars.BarButtonItem btnusergroup;
        private DevExpress.XtraBars.BarButtonItem btntoplusonuc;
    }
}
