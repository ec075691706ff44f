namespace BririLix.SatinalmaYonetimi.Evraklar
{
    partial class frm_134_EvraksizMalKabul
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_134_EvraksizMalKabul));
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnyeni = new DevExpress.XtraBars.BarButtonItem();
            this.btnkaydet = new DevExpress.XtraBars.BarButtonItem();
            this.btnsatirekle = new DevExpress.XtraBars.BarButtonItem();
            this.btnsatirsil = new DevExpress.XtraBars.BarButtonItem();
            this.btngorunumkaydet = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.txtdepono = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtcarikod = new DevExpress.XtraEditors.ButtonEdit();
            this.txtcariismi = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtsira = new DevExpress.XtraEditors.ButtonEdit();
            this.txtseri = new DevExpress.XtraEditors.TextEdit();
            this.dttarih = new DevExpress.XtraEditors.DateEdit();
            this.dtbelgetarihi = new DevExpress.XtraEditors.DateEdit();
            this.txtbelgeno = new DevExpress.XtraEditors.TextEdit();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtdepono.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcarikod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcariismi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsira.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtseri.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dttarih.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dttarih.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtbelgetarihi.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtbelgetarihi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtbelgeno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.AllowMinimizeRibbon = false;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.ribbon.SearchEditItem,
            this.btnyeni,
            this.btnkaydet,
            this.btnsatirekle,
            this.btnsatirsil,
            this.btngorunumkaydet});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ribbon.MaxItemId = 6;
            this.ribbon.Name = "ribbon";
            this.ribbon.OptionsMenuMinWidth = 385;
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(1235, 162);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // btnyeni
            // 
            this.btnyeni.Caption = "Yeni";
            this.btnyeni.Id = 1;
            this.btnyeni.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnyeni.ImageOptions.SvgImage")));
            this.btnyeni.Name = "btnyeni";
            this.btnyeni.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnyeni_ItemClick);
            // 
            // btnkaydet
            // 
            this.btnkaydet.Caption = "Kaydet";
            this.btnkaydet.Id = 2;
            this.btnkaydet.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnkaydet.ImageOptions.SvgImage")));
            this.btnkaydet.Name = "btnkaydet";
            this.btnkaydet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnkaydet_ItemClick);
            // 
            // btnsatirekle
            // 
            this.btnsatirekle.Caption = "Satır Ekle";
            this.btnsatirekle.Id = 3;
            this.btnsatirekle.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnsatirekle.ImageOptions.SvgImage")));
            this.btnsatirekle.Name = "btnsatirekle";
            this.btnsatirekle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnsatirekle_ItemClick);
            // 
            // btnsatirsil
            // 
            this.btnsatirsil.Caption = "Satır Sil";
            this.btnsatirsil.Id = 4;
            this.btnsatirsil.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnsatirsil.ImageOptions.SvgImage")));
            this.btnsatirsil.Name = "btnsatirsil";
            this.btnsatirsil.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnsatirsil_ItemClick);
            // 
            // btngorunumkaydet
            // 
            this.btngorunumkaydet.Caption = "Görünüm Kaydet";
            this.btngorunumkaydet.Id = 5;
            this.btngorunumkaydet.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btngorunumkaydet.ImageOptions.SvgImage")));
            this.btngorunumkaydet.Name = "btngorunumkaydet";
            this.btngorunumkaydet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btngorunumkaydet_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnyeni);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnkaydet);
            this.ribbonPageGroup1.ItemLinks.Add(this.btngorunumkaydet);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Evrak İşlemleri";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnsatirekle);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnsatirsil);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Satır İşlemleri";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 633);
            this.ribbonStatusBar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1235, 30);
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.labelControl12);
            this.panelControl1.Controls.Add(this.txtdepono);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.txtcarikod);
            this.panelControl1.Controls.Add(this.txtcariismi);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.txtsira);
            this.panelControl1.Controls.Add(this.txtseri);
            this.panelControl1.Controls.Add(this.dttarih);
            this.panelControl1.Controls.Add(this.dtbelgetarihi);
            this.panelControl1.Controls.Add(this.txtbelgeno);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 162);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1235, 126);
            this.panelControl1.TabIndex = 2;
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl12.Appearance.Options.UseFont = true;
            this.labelControl12.Location = new System.Drawing.Point(633, 92);
            this.labelControl12.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(36, 17);
            this.labelControl12.TabIndex = 37;
            this.labelControl12.Text = "Depo";
            // 
            // txtdepono
            // 
            this.txtdepono.Location = new System.Drawing.Point(675, 89);
            this.txtdepono.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtdepono.Name = "txtdepono";
            this.txtdepono.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtdepono.Properties.Appearance.Options.UseFont = true;
            this.txtdepono.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txtdepono.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtdepono.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtdepono.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtdepono.Size = new System.Drawing.Size(83, 24);
            this.txtdepono.TabIndex = 38;
            this.txtdepono.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtdepono_ButtonClick);
            this.txtdepono.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtdepono_KeyDown);
            this.txtdepono.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtdepono_KeyPress);
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Location = new System.Drawing.Point(14, 92);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(61, 17);
            this.labelControl6.TabIndex = 35;
            this.labelControl6.Text = "Cari İsmi";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Location = new System.Drawing.Point(14, 65);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(66, 17);
            this.labelControl5.TabIndex = 33;
            this.labelControl5.Text = "Cari kodu";
            // 
            // txtcarikod
            // 
            this.txtcarikod.Location = new System.Drawing.Point(107, 62);
            this.txtcarikod.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtcarikod.Name = "txtcarikod";
            this.txtcarikod.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtcarikod.Properties.Appearance.Options.UseFont = true;
            this.txtcarikod.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txtcarikod.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtcarikod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtcarikod.Size = new System.Drawing.Size(267, 24);
            this.txtcarikod.TabIndex = 34;
            this.txtcarikod.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtcarikod_ButtonClick);
            this.txtcarikod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtcarikod_KeyDown);
            // 
            // txtcariismi
            // 
            this.txtcariismi.Location = new System.Drawing.Point(107, 89);
            this.txtcariismi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtcariismi.Name = "txtcariismi";
            this.txtcariismi.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtcariismi.Properties.Appearance.Options.UseFont = true;
            this.txtcariismi.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txtcariismi.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtcariismi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtcariismi.Size = new System.Drawing.Size(458, 24);
            this.txtcariismi.TabIndex = 36;
            this.txtcariismi.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtcariismi_ButtonClick);
            this.txtcariismi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtcariismi_KeyDown);
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(14, 37);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(62, 17);
            this.labelControl4.TabIndex = 29;
            this.labelControl4.Text = "Belge No";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(339, 37);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(80, 17);
            this.labelControl3.TabIndex = 31;
            this.labelControl3.Text = "Belge Tarihi";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(338, 10);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(81, 17);
            this.labelControl2.TabIndex = 27;
            this.labelControl2.Text = "Evrak Tarihi";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(14, 10);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(63, 17);
            this.labelControl1.TabIndex = 24;
            this.labelControl1.Text = "Evrak No";
            // 
            // txtsira
            // 
            this.txtsira.Location = new System.Drawing.Point(183, 6);
            this.txtsira.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtsira.Name = "txtsira";
            this.txtsira.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtsira.Properties.Appearance.Options.UseFont = true;
            this.txtsira.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txtsira.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtsira.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtsira.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtsira.Size = new System.Drawing.Size(122, 24);
            this.txtsira.TabIndex = 26;
            this.txtsira.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtsira_KeyDown);
            this.txtsira.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtsira_KeyPress);
            this.txtsira.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtsira_PreviewKeyDown);
            // 
            // txtseri
            // 
            this.txtseri.EditValue = "";
            this.txtseri.Enabled = false;
            this.txtseri.EnterMoveNextControl = true;
            this.txtseri.Location = new System.Drawing.Point(107, 6);
            this.txtseri.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtseri.Name = "txtseri";
            this.txtseri.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtseri.Properties.Appearance.Options.UseFont = true;
            this.txtseri.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txtseri.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtseri.Size = new System.Drawing.Size(70, 24);
            this.txtseri.TabIndex = 25;
            this.txtseri.Leave += new System.EventHandler(this.txtseri_Leave);
            // 
            // dttarih
            // 
            this.dttarih.EditValue = null;
            this.dttarih.EnterMoveNextControl = true;
            this.dttarih.Location = new System.Drawing.Point(454, 6);
            this.dttarih.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dttarih.Name = "dttarih";
            this.dttarih.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.dttarih.Properties.Appearance.Options.UseFont = true;
            this.dttarih.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.dttarih.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.dttarih.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dttarih.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dttarih.Properties.Mask.EditMask = "dd.MM.yyyy";
            this.dttarih.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dttarih.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dttarih.Size = new System.Drawing.Size(112, 24);
            this.dttarih.TabIndex = 28;
            // 
            // dtbelgetarihi
            // 
            this.dtbelgetarihi.EditValue = null;
            this.dtbelgetarihi.EnterMoveNextControl = true;
            this.dtbelgetarihi.Location = new System.Drawing.Point(454, 33);
            this.dtbelgetarihi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtbelgetarihi.Name = "dtbelgetarihi";
            this.dtbelgetarihi.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtbelgetarihi.Properties.Appearance.Options.UseFont = true;
            this.dtbelgetarihi.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.dtbelgetarihi.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.dtbelgetarihi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtbelgetarihi.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtbelgetarihi.Properties.Mask.EditMask = "dd.MM.yyyy";
            this.dtbelgetarihi.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtbelgetarihi.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dtbelgetarihi.Size = new System.Drawing.Size(112, 24);
            this.dtbelgetarihi.TabIndex = 32;
            // 
            // txtbelgeno
            // 
            this.txtbelgeno.EnterMoveNextControl = true;
            this.txtbelgeno.Location = new System.Drawing.Point(107, 33);
            this.txtbelgeno.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtbelgeno.Name = "txtbelgeno";
            this.txtbelgeno.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtbelgeno.Properties.Appearance.Options.UseFont = true;
            this.txtbelgeno.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txtbelgeno.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtbelgeno.Size = new System.Drawing.Size(199, 24);
            this.txtbelgeno.TabIndex = 30;
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControl.Location = new System.Drawing.Point(0, 288);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControl.MenuManager = this.ribbon;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(1235, 345);
            this.gridControl.TabIndex = 6;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            this.gridControl.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.gridControl_ProcessGridKey);
            // 
            // gridView
            // 
            this.gridView.DetailHeight = 431;
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            // 
            // frm_134_EvraksizMalKabul
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1235, 663);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frm_134_EvraksizMalKabul";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frm_134_EvraksizMalKabul";
            this.Load += new System.EventHandler(this.frm_134_EvraksizMalKabul_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtdepono.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcarikod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcariismi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsira.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtseri.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dttarih.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dttarih.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtbelgetarihi.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtbelgetarihi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtbelgeno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem btnyeni;
        private DevExpress.XtraBars.BarButtonItem btnkaydet;
        private DevExpress.XtraBars.BarButtonItem btnsatirekle;
        private DevExpress.XtraBars.BarButtonItem btnsatirsil;
        private DevExpress.XtraBars.BarButtonItem btngorunumkaydet;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.ButtonEdit txtdepono;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ButtonEdit txtcarikod;
        private DevExpress.XtraEditors.ButtonEdit txtcariismi;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ButtonEdit txtsira;
        private DevExpress.XtraEditors.TextEdit txtseri;
        private DevExpress.XtraEditors.DateEdit dttarih;
        private DevExpress.XtraEditors.DateEdit dtbelgetarihi;
        private DevExpress.XtraEditors.TextEdit txtbelgeno;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
    }
}
