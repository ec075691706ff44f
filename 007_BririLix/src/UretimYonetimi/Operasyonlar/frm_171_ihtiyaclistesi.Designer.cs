namespace BririLix.UretimYonetimi.Operasyonlar
{
    partial class frm_171_ihtiyaclistesi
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_171_ihtiyaclistesi));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnlistele = new DevExpress.XtraBars.BarButtonItem();
            this.btndepodetay = new DevExpress.XtraBars.BarButtonItem();
            this.btnxlsx = new DevExpress.XtraBars.BarButtonItem();
            this.btnisemriDetay = new DevExpress.XtraBars.BarButtonItem();
            this.btnSatinalmaDetay = new DevExpress.XtraBars.BarButtonItem();
            this.lbltime = new DevExpress.XtraBars.BarHeaderItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.chkPODetayli = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.dtSonTarih = new DevExpress.XtraEditors.DateEdit();
            this.dtIlkTarih = new DevExpress.XtraEditors.DateEdit();
            this.gridcontrolData = new DevExpress.XtraGrid.GridControl();
            this.gridviewData = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnMiktarsalDetay = new DevExpress.XtraBars.BarButtonItem();
            this.btnMiktarsalOzet = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkPODetayli.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSonTarih.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSonTarih.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtIlkTarih.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtIlkTarih.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridcontrolData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridviewData)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.AllowMinimizeRibbon = false;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.ribbon.SearchEditItem,
            this.btnlistele,
            this.btndepodetay,
            this.btnxlsx,
            this.btnisemriDetay,
            this.btnSatinalmaDetay,
            this.lbltime,
            this.btnMiktarsalDetay,
            this.btnMiktarsalOzet});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 9;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(776, 132);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // btnlistele
            // 
            this.btnlistele.Caption = "Listele";
            this.btnlistele.Id = 1;
            this.btnlistele.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnlistele.ImageOptions.SvgImage")));
            this.btnlistele.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F5);
            this.btnlistele.Name = "btnlistele";
            this.btnlistele.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnlistele_ItemClick);
            // 
            // btndepodetay
            // 
            this.btndepodetay.Caption = "Depo Detay";
            this.btndepodetay.Id = 2;
            this.btndepodetay.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btndepodetay.ImageOptions.SvgImage")));
            this.btndepodetay.Name = "btndepodetay";
            this.btndepodetay.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btndepodetay_ItemClick);
            // 
            // btnxlsx
            // 
            this.btnxlsx.Caption = "Excele Aktar";
            this.btnxlsx.Id = 3;
            this.btnxlsx.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnxlsx.ImageOptions.SvgImage")));
            this.btnxlsx.Name = "btnxlsx";
            this.btnxlsx.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnxlsx_ItemClick);
            // 
            // btnisemriDetay
            // 
            this.btnisemriDetay.Caption = "İş Emri Detayı";
            this.btnisemriDetay.Id = 4;
            this.btnisemriDetay.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnisemriDetay.ImageOptions.SvgImage")));
            this.btnisemriDetay.Name = "btnisemriDetay";
            this.btnisemriDetay.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnisemriDetay_ItemClick);
            // 
            // btnSatinalmaDetay
            // 
            this.btnSatinalmaDetay.Caption = "Satınalma Sipariş Detayı";
            this.btnSatinalmaDetay.Id = 5;
            this.btnSatinalmaDetay.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSatinalmaDetay.ImageOptions.SvgImage")));
            this.btnSatinalmaDetay.Name = "btnSatinalmaDetay";
            this.btnSatinalmaDetay.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSatinalmaDetay_ItemClick);
            // 
            // lbltime
            // 
            this.lbltime.Id = 6;
            this.lbltime.Name = "lbltime";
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
            this.ribbonPageGroup1.ItemLinks.Add(this.btndepodetay);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnisemriDetay);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnSatinalmaDetay);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnMiktarsalDetay);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnMiktarsalOzet);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnxlsx);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "İşlemler";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.ItemLinks.Add(this.lbltime);
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 452);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(776, 24);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.chkPODetayli);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.dtSonTarih);
            this.panelControl1.Controls.Add(this.dtIlkTarih);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 132);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(776, 68);
            this.panelControl1.TabIndex = 2;
            // 
            // chkPODetayli
            // 
            this.chkPODetayli.Location = new System.Drawing.Point(84, 39);
            this.chkPODetayli.MenuManager = this.ribbon;
            this.chkPODetayli.Name = "chkPODetayli";
            this.chkPODetayli.Properties.Caption = "PO Detaylı Göster";
            this.chkPODetayli.Size = new System.Drawing.Size(137, 20);
            this.chkPODetayli.TabIndex = 88;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(247, 17);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(53, 13);
            this.labelControl3.TabIndex = 87;
            this.labelControl3.Text = "Son Tarih";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(6, 17);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(47, 13);
            this.labelControl1.TabIndex = 86;
            this.labelControl1.Text = "İlk Tarih";
            // 
            // dtSonTarih
            // 
            this.dtSonTarih.EditValue = null;
            this.dtSonTarih.Location = new System.Drawing.Point(317, 14);
            this.dtSonTarih.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dtSonTarih.Name = "dtSonTarih";
            this.dtSonTarih.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.dtSonTarih.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtSonTarih.Properties.Appearance.Options.UseBackColor = true;
            this.dtSonTarih.Properties.Appearance.Options.UseFont = true;
            this.dtSonTarih.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.dtSonTarih.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.dtSonTarih.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtSonTarih.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtSonTarih.Properties.Mask.EditMask = "dd.MM.yyyy";
            this.dtSonTarih.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtSonTarih.Size = new System.Drawing.Size(118, 20);
            this.dtSonTarih.TabIndex = 85;
            this.dtSonTarih.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtSonTarih_KeyDown);
            // 
            // dtIlkTarih
            // 
            this.dtIlkTarih.EditValue = null;
            this.dtIlkTarih.EnterMoveNextControl = true;
            this.dtIlkTarih.Location = new System.Drawing.Point(84, 14);
            this.dtIlkTarih.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dtIlkTarih.Name = "dtIlkTarih";
            this.dtIlkTarih.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.dtIlkTarih.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtIlkTarih.Properties.Appearance.Options.UseBackColor = true;
            this.dtIlkTarih.Properties.Appearance.Options.UseFont = true;
            this.dtIlkTarih.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.dtIlkTarih.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.dtIlkTarih.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtIlkTarih.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtIlkTarih.Properties.DisplayFormat.FormatString = "dd.MM.yyyy";
            this.dtIlkTarih.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtIlkTarih.Properties.EditFormat.FormatString = "dd.MM.yyyy";
            this.dtIlkTarih.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtIlkTarih.Properties.Mask.EditMask = "dd.MM.yyyy";
            this.dtIlkTarih.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtIlkTarih.Size = new System.Drawing.Size(118, 20);
            this.dtIlkTarih.TabIndex = 84;
            // 
            // gridcontrolData
            // 
            this.gridcontrolData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridcontrolData.Location = new System.Drawing.Point(0, 200);
            this.gridcontrolData.MainView = this.gridviewData;
            this.gridcontrolData.Name = "gridcontrolData";
            this.gridcontrolData.Size = new System.Drawing.Size(776, 252);
            this.gridcontrolData.TabIndex = 4;
            this.gridcontrolData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridviewData});
            // 
            // gridviewData
            // 
            this.gridviewData.GridControl = this.gridcontrolData;
            this.gridviewData.Name = "gridviewData";
            this.gridviewData.OptionsBehavior.Editable = false;
            this.gridviewData.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridviewData.OptionsView.ColumnAutoWidth = false;
            this.gridviewData.OptionsView.ShowAutoFilterRow = true;
            this.gridviewData.OptionsView.ShowGroupPanel = false;
            this.gridviewData.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridviewData_RowCellStyle);
            // 
            // btnMiktarsalDetay
            // 
            this.btnMiktarsalDetay.Caption = "İhtiyaç Miktarı Detay";
            this.btnMiktarsalDetay.Id = 7;
            this.btnMiktarsalDetay.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnMiktarsalDetay.ImageOptions.SvgImage")));
            this.btnMiktarsalDetay.Name = "btnMiktarsalDetay";
            this.btnMiktarsalDetay.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMiktarsalDetay_ItemClick);
            // 
            // btnMiktarsalOzet
            // 
            this.btnMiktarsalOzet.Caption = "İhtiyaç Miktarı Özet";
            this.btnMiktarsalOzet.Id = 8;
            this.btnMiktarsalOzet.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnMiktarsalOzet.ImageOptions.SvgImage")));
            this.btnMiktarsalOzet.Name = "btnMiktarsalOzet";
            this.btnMiktarsalOzet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMiktarsalOzet_ItemClick);
            // 
            // frm_171_ihtiyaclistesi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(776, 476);
            this.Controls.Add(this.gridcontrolData);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Name = "frm_171_ihtiyaclistesi";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frm_171_ihtiyaclistesi";
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkPODetayli.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSonTarih.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSonTarih.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtIlkTarih.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtIlkTarih.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridcontrolData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridviewData)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraBars.BarButtonItem btnlistele;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit dtSonTarih;
        private DevExpress.XtraEditors.DateEdit dtIlkTarih;
        public DevExpress.XtraGrid.GridControl gridcontrolData;
        public DevExpress.XtraGrid.Views.Grid.GridView gridviewData;
        private DevExpress.XtraBars.BarButtonItem btndepodetay;
        private DevExpress.XtraBars.BarButtonItem btnxlsx;
        private DevExpress.XtraEditors.CheckEdit chkPODetayli;
        private DevExpress.XtraBars.BarButtonItem btnisemriDetay;
        private DevExpress.XtraBars.BarButtonItem btnSatinalmaDetay;
        private DevExpress.XtraBars.BarHeaderItem lbltime;
        private DevExpress.XtraBars.BarButtonItem btnMiktarsalDetay;
        private DevExpress.XtraBars.BarButtonItem btnMiktarsalOzet;
    }
}
