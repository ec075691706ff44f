namespace BririLix.Sistem.Kartlar
{
    partial class frm_9_parametreler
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
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.button1 = new System.Windows.Forms.Button();
            this.gcparametreler = new DevExpress.XtraGrid.GridControl();
            this.gvparametreler = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.btnCompanyInfo = new System.Windows.Forms.Button();
            this.btnBsmvInsert = new System.Windows.Forms.Button();
            this.btnclassmaker = new System.Windows.Forms.Button();
            this.btnmimari = new System.Windows.Forms.Button();
            this.txtmenuno = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gridControlVadeListesi = new DevExpress.XtraGrid.GridControl();
            this.gridViewVadeListesi = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gcvarsayilan = new DevExpress.XtraGrid.GridControl();
            this.gvvarsayilan = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.btnkaydetvarsayilan = new System.Windows.Forms.ToolStripButton();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gcgruplar = new DevExpress.XtraGrid.GridControl();
            this.gvgruplar = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btneklegrup = new System.Windows.Forms.ToolStripButton();
            this.btnsatirsilgrup = new System.Windows.Forms.ToolStripButton();
            this.btnkaydetgrup = new System.Windows.Forms.ToolStripButton();
            this.gckullanicilar = new DevExpress.XtraGrid.GridControl();
            this.gvkullanicilar = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.toolStrip3 = new System.Windows.Forms.ToolStrip();
            this.btneklekull = new System.Windows.Forms.ToolStripButton();
            this.btnsatirsilkull = new System.Windows.Forms.ToolStripButton();
            this.btnkaydetkull = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcparametreler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvparametreler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtmenuno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlVadeListesi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVadeListesi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcvarsayilan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvvarsayilan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcgruplar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvgruplar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gckullanicilar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvkullanicilar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            this.toolStrip3.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 1136);
            this.ribbonStatusBar.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1622, 36);
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.ribbon.SearchEditItem});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ribbon.MaxItemId = 3;
            this.ribbon.Name = "ribbon";
            this.ribbon.OptionsMenuMinWidth = 495;
            this.ribbon.Size = new System.Drawing.Size(1622, 86);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.button1);
            this.panelControl1.Controls.Add(this.gcparametreler);
            this.panelControl1.Controls.Add(this.panelControl5);
            this.panelControl1.Controls.Add(this.gridControlVadeListesi);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 86);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1622, 343);
            this.panelControl1.TabIndex = 5;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(1380, 10);
            this.button1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(112, 34);
            this.button1.TabIndex = 5;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // gcparametreler
            // 
            this.gcparametreler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcparametreler.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gcparametreler.Location = new System.Drawing.Point(2, 52);
            this.gcparametreler.MainView = this.gvparametreler;
            this.gcparametreler.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gcparametreler.MenuManager = this.ribbon;
            this.gcparametreler.Name = "gcparametreler";
            this.gcparametreler.Size = new System.Drawing.Size(1018, 289);
            this.gcparametreler.TabIndex = 3;
            this.gcparametreler.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvparametreler});
            // 
            // gvparametreler
            // 
            this.gvparametreler.DetailHeight = 512;
            this.gvparametreler.FixedLineWidth = 3;
            this.gvparametreler.GridControl = this.gcparametreler;
            this.gvparametreler.Name = "gvparametreler";
            this.gvparametreler.OptionsView.ColumnAutoWidth = false;
            this.gvparametreler.OptionsView.ShowFooter = true;
            this.gvparametreler.OptionsView.ShowGroupPanel = false;
            this.gvparametreler.OptionsView.ShowViewCaption = true;
            this.gvparametreler.ViewCaption = "PARAMETRELER";
            this.gvparametreler.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvparametreler_FocusedRowChanged);
            // 
            // panelControl5
            // 
            this.panelControl5.Controls.Add(this.btnCompanyInfo);
            this.panelControl5.Controls.Add(this.btnBsmvInsert);
            this.panelControl5.Controls.Add(this.btnclassmaker);
            this.panelControl5.Controls.Add(this.btnmimari);
            this.panelControl5.Controls.Add(this.txtmenuno);
            this.panelControl5.Controls.Add(this.labelControl1);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl5.Location = new System.Drawing.Point(2, 2);
            this.panelControl5.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(1018, 50);
            this.panelControl5.TabIndex = 2;
            // 
            // btnCompanyInfo
            // 
            this.btnCompanyInfo.Location = new System.Drawing.Point(88, 4);
            this.btnCompanyInfo.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnCompanyInfo.Name = "btnCompanyInfo";
            this.btnCompanyInfo.Size = new System.Drawing.Size(176, 37);
            this.btnCompanyInfo.TabIndex = 5;
            this.btnCompanyInfo.Text = "CompanyInfo";
            this.btnCompanyInfo.UseVisualStyleBackColor = true;
            this.btnCompanyInfo.Click += new System.EventHandler(this.btnCompanyInfo_Click);
            // 
            // btnBsmvInsert
            // 
            this.btnBsmvInsert.Location = new System.Drawing.Point(62, 6);
            this.btnBsmvInsert.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnBsmvInsert.Name = "btnBsmvInsert";
            this.btnBsmvInsert.Size = new System.Drawing.Size(18, 37);
            this.btnBsmvInsert.TabIndex = 4;
            this.btnBsmvInsert.UseVisualStyleBackColor = true;
            this.btnBsmvInsert.Click += new System.EventHandler(this.btnBsmvInsert_Click);
            // 
            // btnclassmaker
            // 
            this.btnclassmaker.Location = new System.Drawing.Point(34, 7);
            this.btnclassmaker.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnclassmaker.Name = "btnclassmaker";
            this.btnclassmaker.Size = new System.Drawing.Size(18, 37);
            this.btnclassmaker.TabIndex = 3;
            this.btnclassmaker.UseVisualStyleBackColor = true;
            this.btnclassmaker.Click += new System.EventHandler(this.btnclassmaker_Click);
            // 
            // btnmimari
            // 
            this.btnmimari.Location = new System.Drawing.Point(8, 6);
            this.btnmimari.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnmimari.Name = "btnmimari";
            this.btnmimari.Size = new System.Drawing.Size(18, 37);
            this.btnmimari.TabIndex = 2;
            this.btnmimari.UseVisualStyleBackColor = true;
            this.btnmimari.Click += new System.EventHandler(this.btnmimari_Click);
            // 
            // txtmenuno
            // 
            this.txtmenuno.Location = new System.Drawing.Point(672, 13);
            this.txtmenuno.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtmenuno.MenuManager = this.ribbon;
            this.txtmenuno.Name = "txtmenuno";
            this.txtmenuno.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtmenuno.Size = new System.Drawing.Size(213, 26);
            this.txtmenuno.TabIndex = 0;
            this.txtmenuno.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtmenuno_ButtonClick);
            this.txtmenuno.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtmenuno_KeyDown);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(600, 19);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(63, 19);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Menü No";
            // 
            // gridControlVadeListesi
            // 
            this.gridControlVadeListesi.Dock = System.Windows.Forms.DockStyle.Right;
            this.gridControlVadeListesi.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridControlVadeListesi.Location = new System.Drawing.Point(1020, 2);
            this.gridControlVadeListesi.MainView = this.gridViewVadeListesi;
            this.gridControlVadeListesi.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridControlVadeListesi.MenuManager = this.ribbon;
            this.gridControlVadeListesi.Name = "gridControlVadeListesi";
            this.gridControlVadeListesi.Size = new System.Drawing.Size(600, 339);
            this.gridControlVadeListesi.TabIndex = 4;
            this.gridControlVadeListesi.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewVadeListesi});
            // 
            // gridViewVadeListesi
            // 
            this.gridViewVadeListesi.DetailHeight = 512;
            this.gridViewVadeListesi.FixedLineWidth = 3;
            this.gridViewVadeListesi.GridControl = this.gridControlVadeListesi;
            this.gridViewVadeListesi.Name = "gridViewVadeListesi";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 429);
            this.splitContainerControl1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.gcvarsayilan);
            this.splitContainerControl1.Panel1.Controls.Add(this.panelControl2);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.splitContainerControl2);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1622, 707);
            this.splitContainerControl1.SplitterPosition = 534;
            this.splitContainerControl1.TabIndex = 8;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // gcvarsayilan
            // 
            this.gcvarsayilan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcvarsayilan.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gcvarsayilan.Location = new System.Drawing.Point(0, 57);
            this.gcvarsayilan.MainView = this.gvvarsayilan;
            this.gcvarsayilan.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gcvarsayilan.MenuManager = this.ribbon;
            this.gcvarsayilan.Name = "gcvarsayilan";
            this.gcvarsayilan.Size = new System.Drawing.Size(534, 650);
            this.gcvarsayilan.TabIndex = 1;
            this.gcvarsayilan.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvvarsayilan});
            // 
            // gvvarsayilan
            // 
            this.gvvarsayilan.DetailHeight = 512;
            this.gvvarsayilan.FixedLineWidth = 3;
            this.gvvarsayilan.GridControl = this.gcvarsayilan;
            this.gvvarsayilan.Name = "gvvarsayilan";
            this.gvvarsayilan.OptionsView.ColumnAutoWidth = false;
            this.gvvarsayilan.OptionsView.ShowFooter = true;
            this.gvvarsayilan.OptionsView.ShowGroupPanel = false;
            this.gvvarsayilan.OptionsView.ShowViewCaption = true;
            this.gvvarsayilan.ViewCaption = "VARSAYILAN";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.toolStrip2);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(534, 57);
            this.panelControl2.TabIndex = 0;
            // 
            // toolStrip2
            // 
            this.toolStrip2.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnkaydetvarsayilan});
            this.toolStrip2.Location = new System.Drawing.Point(2, 2);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.toolStrip2.Size = new System.Drawing.Size(530, 32);
            this.toolStrip2.TabIndex = 1;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // btnkaydetvarsayilan
            // 
            this.btnkaydetvarsayilan.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnkaydetvarsayilan.Name = "btnkaydetvarsayilan";
            this.btnkaydetvarsayilan.Size = new System.Drawing.Size(78, 29);
            this.btnkaydetvarsayilan.Text = "KAYDET";
            this.btnkaydetvarsayilan.Click += new System.EventHandler(this.btnkaydetvarsayilan_Click);
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.Panel1.Controls.Add(this.gcgruplar);
            this.splitContainerControl2.Panel1.Controls.Add(this.panelControl3);
            this.splitContainerControl2.Panel1.Text = "Panel1";
            this.splitContainerControl2.Panel2.Controls.Add(this.gckullanicilar);
            this.splitContainerControl2.Panel2.Controls.Add(this.panelControl4);
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.Size = new System.Drawing.Size(1073, 707);
            this.splitContainerControl2.SplitterPosition = 523;
            this.splitContainerControl2.TabIndex = 0;
            this.splitContainerControl2.Text = "splitContainerControl2";
            // 
            // gcgruplar
            // 
            this.gcgruplar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcgruplar.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gcgruplar.Location = new System.Drawing.Point(0, 57);
            this.gcgruplar.MainView = this.gvgruplar;
            this.gcgruplar.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gcgruplar.MenuManager = this.ribbon;
            this.gcgruplar.Name = "gcgruplar";
            this.gcgruplar.Size = new System.Drawing.Size(523, 650);
            this.gcgruplar.TabIndex = 2;
            this.gcgruplar.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvgruplar});
            // 
            // gvgruplar
            // 
            this.gvgruplar.DetailHeight = 512;
            this.gvgruplar.FixedLineWidth = 3;
            this.gvgruplar.GridControl = this.gcgruplar;
            this.gvgruplar.Name = "gvgruplar";
            this.gvgruplar.OptionsView.ColumnAutoWidth = false;
            this.gvgruplar.OptionsView.ShowFooter = true;
            this.gvgruplar.OptionsView.ShowGroupPanel = false;
            this.gvgruplar.OptionsView.ShowViewCaption = true;
            this.gvgruplar.ViewCaption = "GRUPLAR";
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.toolStrip1);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl3.Location = new System.Drawing.Point(0, 0);
            this.panelControl3.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(523, 57);
            this.panelControl3.TabIndex = 1;
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btneklegrup,
            this.btnsatirsilgrup,
            this.btnkaydetgrup});
            this.toolStrip1.Location = new System.Drawing.Point(2, 2);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.toolStrip1.Size = new System.Drawing.Size(519, 32);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btneklegrup
            // 
            this.btneklegrup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btneklegrup.Name = "btneklegrup";
            this.btneklegrup.Size = new System.Drawing.Size(52, 29);
            this.btneklegrup.Text = "EKLE";
            this.btneklegrup.Click += new System.EventHandler(this.btneklegrup_Click);
            // 
            // btnsatirsilgrup
            // 
            this.btnsatirsilgrup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnsatirsilgrup.Name = "btnsatirsilgrup";
            this.btnsatirsilgrup.Size = new System.Drawing.Size(90, 29);
            this.btnsatirsilgrup.Text = "SATIR SİL";
            this.btnsatirsilgrup.Click += new System.EventHandler(this.btnsatirsilgrup_Click);
            // 
            // btnkaydetgrup
            // 
            this.btnkaydetgrup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnkaydetgrup.Name = "btnkaydetgrup";
            this.btnkaydetgrup.Size = new System.Drawing.Size(78, 29);
            this.btnkaydetgrup.Text = "KAYDET";
            this.btnkaydetgrup.Click += new System.EventHandler(this.btnkaydetgrup_Click);
            // 
            // gckullanicilar
            // 
            this.gckullanicilar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gckullanicilar.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gckullanicilar.Location = new System.Drawing.Point(0, 57);
            this.gckullanicilar.MainView = this.gvkullanicilar;
            this.gckullanicilar.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gckullanicilar.MenuManager = this.ribbon;
            this.gckullanicilar.Name = "gckullanicilar";
            this.gckullanicilar.Size = new System.Drawing.Size(535, 650);
            this.gckullanicilar.TabIndex = 2;
            this.gckullanicilar.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvkullanicilar});
            // 
            // gvkullanicilar
            // 
            this.gvkullanicilar.DetailHeight = 512;
            this.gvkullanicilar.FixedLineWidth = 3;
            this.gvkullanicilar.GridControl = this.gckullanicilar;
            this.gvkullanicilar.Name = "gvkullanicilar";
            this.gvkullanicilar.OptionsView.ColumnAutoWidth = false;
            this.gvkullanicilar.OptionsView.ShowFooter = true;
            this.gvkullanicilar.OptionsView.ShowGroupPanel = false;
            this.gvkullanicilar.OptionsView.ShowViewCaption = true;
            this.gvkullanicilar.ViewCaption = "KULLANICILAR";
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.toolStrip3);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl4.Location = new System.Drawing.Point(0, 0);
            this.panelControl4.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(535, 57);
            this.panelControl4.TabIndex = 1;
            // 
            // toolStrip3
            // 
            this.toolStrip3.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btneklekull,
            this.btnsatirsilkull,
            this.btnkaydetkull});
            this.toolStrip3.Location = new System.Drawing.Point(2, 2);
            this.toolStrip3.Name = "toolStrip3";
            this.toolStrip3.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.toolStrip3.Size = new System.Drawing.Size(531, 32);
            this.toolStrip3.TabIndex = 1;
            this.toolStrip3.Text = "toolStrip3";
            // 
            // btneklekull
            // 
            this.btneklekull.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btneklekull.Name = "btneklekull";
            this.btneklekull.Size = new System.Drawing.Size(52, 29);
            this.btneklekull.Text = "EKLE";
            this.btneklekull.Click += new System.EventHandler(this.btneklekull_Click);
            // 
            // btnsatirsilkull
            // 
            this.btnsatirsilkull.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnsatirsilkull.Name = "btnsatirsilkull";
            this.btnsatirsilkull.Size = new System.Drawing.Size(90, 29);
            this.btnsatirsilkull.Text = "SATIR SİL";
            this.btnsatirsilkull.Click += new System.EventHandler(this.btnsatirsilkull_Click);
            // 
            // btnkaydetkull
            // 
            this.btnkaydetkull.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnkaydetkull.Name = "btnkaydetkull";
            this.btnkaydetkull.Size = new System.Drawing.Size(78, 29);
            this.btnkaydetkull.Text = "KAYDET";
            this.btnkaydetkull.Click += new System.EventHandler(this.btnkaydetkull_Click);
            // 
            // frm_9_parametreler
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1622, 1172);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "frm_9_parametreler";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "PARAMETRELER";
            this.SizeChanged += new System.EventHandler(this.frmparametreler_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcparametreler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvparametreler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            this.panelControl5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtmenuno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlVadeListesi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVadeListesi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcvarsayilan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvvarsayilan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcgruplar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvgruplar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gckullanicilar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvkullanicilar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.panelControl4.PerformLayout();
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl gcvarsayilan;
        private DevExpress.XtraGrid.Views.Grid.GridView gvvarsayilan;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraGrid.GridControl gcgruplar;
        private DevExpress.XtraGrid.Views.Grid.GridView gvgruplar;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraGrid.GridControl gckullanicilar;
        private DevExpress.XtraGrid.Views.Grid.GridView gvkullanicilar;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraGrid.GridControl gcparametreler;
        private DevExpress.XtraGrid.Views.Grid.GridView gvparametreler;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.ButtonEdit txtmenuno;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton btnkaydetvarsayilan;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btneklegrup;
        private System.Windows.Forms.ToolStripButton btnsatirsilgrup;
        private System.Windows.Forms.ToolStripButton btnkaydetgrup;
        private System.Windows.Forms.ToolStrip toolStrip3;
        private System.Windows.Forms.ToolStripButton btneklekull;
        private System.Windows.Forms.ToolStripButton btnsatirsilkull;
        private System.Windows.Forms.ToolStripButton btnkaydetkull;
        private System.Windows.Forms.Button btnmimari;
        private System.Windows.Forms.Button btnclassmaker;
        private System.Windows.Forms.Button btnBsmvInsert;
        private DevExpress.XtraGrid.GridControl gridControlVadeListesi;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewVadeListesi;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btnCompanyInfo;
    }
}
