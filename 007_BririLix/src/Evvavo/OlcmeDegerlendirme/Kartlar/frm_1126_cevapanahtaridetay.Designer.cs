namespace BririLix.Evvavo.OlcmeDegerlendirme.Kartlar
{
    partial class frm_1126_cevapanahtaridetay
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_1126_cevapanahtaridetay));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnyeni = new DevExpress.XtraBars.BarButtonItem();
            this.btnkaydet = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.gridcontrolcevap = new DevExpress.XtraGrid.GridControl();
            this.gridviewcevap = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelsinav = new DevExpress.XtraEditors.PanelControl();
            this.txtsinavadi = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lookupbeceriler = new DevExpress.XtraEditors.LookUpEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gridcontrolbeceriler = new DevExpress.XtraGrid.GridControl();
            this.gridviewbeceriler = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnekle = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.gridcontrolkazanimlar = new DevExpress.XtraGrid.GridControl();
            this.gridviewkazanimlar = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btntemizle = new DevExpress.XtraEditors.SimpleButton();
            this.btnkazanimekle = new DevExpress.XtraEditors.SimpleButton();
            this.txtunite = new DevExpress.XtraEditors.ButtonEdit();
            this.txtkazanim = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtaltkonu = new DevExpress.XtraEditors.ButtonEdit();
            this.txtkonu = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridcontrolcevap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridviewcevap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelsinav)).BeginInit();
            this.panelsinav.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtsinavadi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupbeceriler.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridcontrolbeceriler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridviewbeceriler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridcontrolkazanimlar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridviewkazanimlar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtunite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtkazanim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtaltkonu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtkonu.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.btnyeni,
            this.btnkaydet});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 3;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.Size = new System.Drawing.Size(1137, 143);
            this.ribbon.StatusBar = this.ribbonStatusBar;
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
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnyeni);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnkaydet);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "İşlemler";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 555);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1137, 31);
            // 
            // gridcontrolcevap
            // 
            this.gridcontrolcevap.Dock = System.Windows.Forms.DockStyle.Left;
            this.gridcontrolcevap.Location = new System.Drawing.Point(0, 198);
            this.gridcontrolcevap.MainView = this.gridviewcevap;
            this.gridcontrolcevap.MenuManager = this.ribbon;
            this.gridcontrolcevap.Name = "gridcontrolcevap";
            this.gridcontrolcevap.Size = new System.Drawing.Size(451, 357);
            this.gridcontrolcevap.TabIndex = 2;
            this.gridcontrolcevap.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridviewcevap});
            // 
            // gridviewcevap
            // 
            this.gridviewcevap.GridControl = this.gridcontrolcevap;
            this.gridviewcevap.Name = "gridviewcevap";
            this.gridviewcevap.OptionsDetail.EnableMasterViewMode = false;
            this.gridviewcevap.OptionsView.ShowAutoFilterRow = true;
            this.gridviewcevap.OptionsView.ShowGroupPanel = false;
            this.gridviewcevap.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridviewcevap_FocusedRowChanged);
            // 
            // panelsinav
            // 
            this.panelsinav.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelsinav.Controls.Add(this.txtsinavadi);
            this.panelsinav.Controls.Add(this.labelControl1);
            this.panelsinav.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelsinav.Location = new System.Drawing.Point(0, 143);
            this.panelsinav.Name = "panelsinav";
            this.panelsinav.Size = new System.Drawing.Size(1137, 55);
            this.panelsinav.TabIndex = 10;
            // 
            // txtsinavadi
            // 
            this.txtsinavadi.EditValue = "";
            this.txtsinavadi.Location = new System.Drawing.Point(124, 18);
            this.txtsinavadi.MenuManager = this.ribbon;
            this.txtsinavadi.Name = "txtsinavadi";
            this.txtsinavadi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10))});
            this.txtsinavadi.Size = new System.Drawing.Size(195, 20);
            this.txtsinavadi.TabIndex = 7;
            this.txtsinavadi.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtsinavadi_ButtonClick);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(10, 21);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(44, 13);
            this.labelControl1.TabIndex = 8;
            this.labelControl1.Text = "Sınav Adı";
            // 
            // lookupbeceriler
            // 
            this.lookupbeceriler.Location = new System.Drawing.Point(16, 32);
            this.lookupbeceriler.MenuManager = this.ribbon;
            this.lookupbeceriler.Name = "lookupbeceriler";
            this.lookupbeceriler.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupbeceriler.Properties.NullText = "Bilişsel Beceri Seçiniz..";
            this.lookupbeceriler.Size = new System.Drawing.Size(152, 20);
            this.lookupbeceriler.TabIndex = 1;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.gridcontrolbeceriler);
            this.groupControl1.Controls.Add(this.btnekle);
            this.groupControl1.Controls.Add(this.lookupbeceriler);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupControl1.Location = new System.Drawing.Point(451, 198);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(199, 357);
            this.groupControl1.TabIndex = 13;
            this.groupControl1.Text = "Bilişsel Beceriler";
            // 
            // gridcontrolbeceriler
            // 
            this.gridcontrolbeceriler.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridcontrolbeceriler.Location = new System.Drawing.Point(2, 58);
            this.gridcontrolbeceriler.MainView = this.gridviewbeceriler;
            this.gridcontrolbeceriler.MenuManager = this.ribbon;
            this.gridcontrolbeceriler.Name = "gridcontrolbeceriler";
            this.gridcontrolbeceriler.Size = new System.Drawing.Size(195, 297);
            this.gridcontrolbeceriler.TabIndex = 6;
            this.gridcontrolbeceriler.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridviewbeceriler});
            // 
            // gridviewbeceriler
            // 
            this.gridviewbeceriler.GridControl = this.gridcontrolbeceriler;
            this.gridviewbeceriler.Name = "gridviewbeceriler";
            this.gridviewbeceriler.OptionsView.ShowGroupPanel = false;
            // 
            // btnekle
            // 
            this.btnekle.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnekle.ImageOptions.Image")));
            this.btnekle.Location = new System.Drawing.Point(172, 32);
            this.btnekle.Name = "btnekle";
            this.btnekle.Size = new System.Drawing.Size(22, 20);
            this.btnekle.TabIndex = 5;
            this.btnekle.Click += new System.EventHandler(this.btnekle_Click);
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.gridcontrolkazanimlar);
            this.groupControl2.Controls.Add(this.panelControl1);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Enabled = false;
            this.groupControl2.Location = new System.Drawing.Point(650, 198);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(487, 357);
            this.groupControl2.TabIndex = 14;
            this.groupControl2.Text = "Kazanımlar";
            // 
            // gridcontrolkazanimlar
            // 
            this.gridcontrolkazanimlar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridcontrolkazanimlar.Location = new System.Drawing.Point(2, 187);
            this.gridcontrolkazanimlar.MainView = this.gridviewkazanimlar;
            this.gridcontrolkazanimlar.MenuManager = this.ribbon;
            this.gridcontrolkazanimlar.Name = "gridcontrolkazanimlar";
            this.gridcontrolkazanimlar.Size = new System.Drawing.Size(483, 168);
            this.gridcontrolkazanimlar.TabIndex = 18;
            this.gridcontrolkazanimlar.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridviewkazanimlar});
            // 
            // gridviewkazanimlar
            // 
            this.gridviewkazanimlar.GridControl = this.gridcontrolkazanimlar;
            this.gridviewkazanimlar.Name = "gridviewkazanimlar";
            this.gridviewkazanimlar.OptionsView.ShowGroupPanel = false;
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.btntemizle);
            this.panelControl1.Controls.Add(this.btnkazanimekle);
            this.panelControl1.Controls.Add(this.txtunite);
            this.panelControl1.Controls.Add(this.txtkazanim);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.txtaltkonu);
            this.panelControl1.Controls.Add(this.txtkonu);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(2, 20);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(483, 167);
            this.panelControl1.TabIndex = 17;
            // 
            // btntemizle
            // 
            this.btntemizle.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btntemizle.ImageOptions.Image")));
            this.btntemizle.Location = new System.Drawing.Point(180, 116);
            this.btntemizle.Name = "btntemizle";
            this.btntemizle.Size = new System.Drawing.Size(116, 40);
            this.btntemizle.TabIndex = 18;
            this.btntemizle.Text = "Temizle";
            this.btntemizle.Click += new System.EventHandler(this.btntemizle_Click);
            // 
            // btnkazanimekle
            // 
            this.btnkazanimekle.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnkazanimekle.ImageOptions.Image")));
            this.btnkazanimekle.Location = new System.Drawing.Point(302, 116);
            this.btnkazanimekle.Name = "btnkazanimekle";
            this.btnkazanimekle.Size = new System.Drawing.Size(116, 40);
            this.btnkazanimekle.TabIndex = 17;
            this.btnkazanimekle.Text = "Kazanım Ekle";
            this.btnkazanimekle.Click += new System.EventHandler(this.btnkazanimekle_Click);
            // 
            // txtunite
            // 
            this.txtunite.EditValue = "";
            this.txtunite.Location = new System.Drawing.Point(88, 12);
            this.txtunite.MenuManager = this.ribbon;
            this.txtunite.Name = "txtunite";
            this.txtunite.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10))});
            this.txtunite.Size = new System.Drawing.Size(330, 20);
            this.txtunite.TabIndex = 9;
            this.txtunite.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtunite_ButtonClick);
            // 
            // txtkazanim
            // 
            this.txtkazanim.EditValue = "";
            this.txtkazanim.Location = new System.Drawing.Point(88, 90);
            this.txtkazanim.MenuManager = this.ribbon;
            this.txtkazanim.Name = "txtkazanim";
            this.txtkazanim.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10))});
            this.txtkazanim.Size = new System.Drawing.Size(330, 20);
            this.txtkazanim.TabIndex = 15;
            this.txtkazanim.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtkazanim_ButtonClick);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(15, 15);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(25, 13);
            this.labelControl2.TabIndex = 10;
            this.labelControl2.Text = "Ünite";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(15, 93);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(39, 13);
            this.labelControl5.TabIndex = 16;
            this.labelControl5.Text = "Kazanım";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(15, 41);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(27, 13);
            this.labelControl3.TabIndex = 12;
            this.labelControl3.Text = "Konu ";
            // 
            // txtaltkonu
            // 
            this.txtaltkonu.EditValue = "";
            this.txtaltkonu.Location = new System.Drawing.Point(88, 64);
            this.txtaltkonu.MenuManager = this.ribbon;
            this.txtaltkonu.Name = "txtaltkonu";
            this.txtaltkonu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10))});
            this.txtaltkonu.Size = new System.Drawing.Size(330, 20);
            this.txtaltkonu.TabIndex = 13;
            this.txtaltkonu.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtaltkonu_ButtonClick);
            // 
            // txtkonu
            // 
            this.txtkonu.EditValue = "";
            this.txtkonu.Location = new System.Drawing.Point(88, 38);
            this.txtkonu.MenuManager = this.ribbon;
            this.txtkonu.Name = "txtkonu";
            this.txtkonu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10))});
            this.txtkonu.Size = new System.Drawing.Size(330, 20);
            this.txtkonu.TabIndex = 11;
            this.txtkonu.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtkonu_ButtonClick);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(15, 67);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(40, 13);
            this.labelControl4.TabIndex = 14;
            this.labelControl4.Text = "Alt Konu";
            // 
            // frm_1126_cevapanahtaridetay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1137, 586);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.gridcontrolcevap);
            this.Controls.Add(this.panelsinav);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Name = "frm_1126_cevapanahtaridetay";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frm_1126_cevapanahtaridetay";
            this.Load += new System.EventHandler(this.frm_1126_cevapanahtaridetay_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridcontrolcevap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridviewcevap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelsinav)).EndInit();
            this.panelsinav.ResumeLayout(false);
            this.panelsinav.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtsinavadi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupbeceriler.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridcontrolbeceriler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridviewbeceriler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridcontrolkazanimlar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridviewkazanimlar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtunite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtkazanim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtaltkonu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtkonu.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraGrid.GridControl gridcontrolcevap;
        private DevExpress.XtraGrid.Views.Grid.GridView gridviewcevap;
        private DevExpress.XtraEditors.PanelControl panelsinav;
        private DevExpress.XtraEditors.ButtonEdit txtsinavadi;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LookUpEdit lookupbeceriler;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton btnekle;
        private DevExpress.XtraGrid.GridControl gridcontrolbeceriler;
        private DevExpress.XtraGrid.Views.Grid.GridView gridviewbeceriler;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraGrid.GridControl gridcontrolkazanimlar;
        private DevExpress.XtraGrid.Views.Grid.GridView gridviewkazanimlar;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.ButtonEdit txtunite;
        private DevExpress.XtraEditors.ButtonEdit txtkazanim;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ButtonEdit txtaltkonu;
        private DevExpress.XtraEditors.ButtonEdit txtkonu;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraBars.BarButtonItem btnyeni;
        private DevExpress.XtraBars.BarButtonItem btnkaydet;
        private DevExpress.XtraEditors.SimpleButton btnkazanimekle;
        private DevExpress.XtraEditors.SimpleButton btntemizle;
    }
}
