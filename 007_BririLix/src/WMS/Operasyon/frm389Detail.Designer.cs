using System.Windows.Forms;

namespace BririLix.WMS.Operasyon
{
    partial class frm389Detail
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm389Detail));
            ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            btnKaydet = new DevExpress.XtraBars.BarButtonItem();
            btnEkSiparis = new DevExpress.XtraBars.BarButtonItem();
            btnRemoveLine = new DevExpress.XtraBars.BarButtonItem();
            ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            chkAraNakliye = new DevExpress.XtraEditors.CheckEdit();
            txtPaletSayisi = new DevExpress.XtraEditors.TextEdit();
            txtSevkNo = new DevExpress.XtraEditors.TextEdit();
            txtAciklama = new DevExpress.XtraEditors.TextEdit();
            dtPlanlamaTarihi = new DevExpress.XtraEditors.DateEdit();
            txtId = new DevExpress.XtraEditors.TextEdit();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            gridControlVehiclePlanning = new DevExpress.XtraGrid.GridControl();
            gridViewVehiclePlanning = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)ribbon).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chkAraNakliye.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtPaletSayisi.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtSevkNo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtAciklama.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtPlanlamaTarihi.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtPlanlamaTarihi.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtId.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridControlVehiclePlanning).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewVehiclePlanning).BeginInit();
            SuspendLayout();
            // 
            // ribbon
            // 
            ribbon.AllowMinimizeRibbon = false;
            ribbon.ExpandCollapseItem.Id = 0;
            ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] { ribbon.ExpandCollapseItem, ribbon.SearchEditItem, btnKaydet, btnEkSiparis, btnRemoveLine });
            ribbon.Location = new System.Drawing.Point(0, 0);
            ribbon.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            ribbon.MaxItemId = 4;
            ribbon.Name = "ribbon";
            ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { ribbonPage1 });
            ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            ribbon.ShowToolbarCustomizeItem = false;
            ribbon.Size = new System.Drawing.Size(818, 193);
            ribbon.StatusBar = ribbonStatusBar;
            ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // btnKaydet
            // 
            btnKaydet.Caption = "Kaydet";
            btnKaydet.Id = 1;
            btnKaydet.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnKaydet.ImageOptions.SvgImage");
            btnKaydet.Name = "btnKaydet";
            btnKaydet.ItemClick += btnKaydet_ItemClick;
            // 
            // btnEkSiparis
            // 
            btnEkSiparis.Caption = "Ek Plan Oluştur";
            btnEkSiparis.Id = 2;
            btnEkSiparis.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnEkSiparis.ImageOptions.SvgImage");
            btnEkSiparis.Name = "btnEkSiparis";
            btnEkSiparis.ItemClick += btnEkSiparis_ItemClick;
            // 
            // btnRemoveLine
            // 
            btnRemoveLine.Caption = "Satır Sil";
            btnRemoveLine.Id = 3;
            btnRemoveLine.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnRemoveLine.ImageOptions.SvgImage");
            btnRemoveLine.Name = "btnRemoveLine";
            btnRemoveLine.ItemClick += btnRemoveLine_ItemClick;
            // 
            // ribbonPage1
            // 
            ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { ribbonPageGroup1 });
            ribbonPage1.Name = "ribbonPage1";
            ribbonPage1.Text = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            ribbonPageGroup1.ItemLinks.Add(btnKaydet);
            ribbonPageGroup1.ItemLinks.Add(btnEkSiparis);
            ribbonPageGroup1.ItemLinks.Add(btnRemoveLine);
            ribbonPageGroup1.Name = "ribbonPageGroup1";
            ribbonPageGroup1.Text = "İşlemler";
            // 
            // ribbonStatusBar
            // 
            ribbonStatusBar.Location = new System.Drawing.Point(0, 647);
            ribbonStatusBar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            ribbonStatusBar.Name = "ribbonStatusBar";
            ribbonStatusBar.Ribbon = ribbon;
            ribbonStatusBar.Size = new System.Drawing.Size(818, 36);
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(layoutControl1);
            panelControl1.Dock = DockStyle.Top;
            panelControl1.Location = new System.Drawing.Point(0, 193);
            panelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new System.Drawing.Size(818, 120);
            panelControl1.TabIndex = 2;
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(chkAraNakliye);
            layoutControl1.Controls.Add(txtPaletSayisi);
            layoutControl1.Controls.Add(txtSevkNo);
            layoutControl1.Controls.Add(txtAciklama);
            layoutControl1.Controls.Add(dtPlanlamaTarihi);
            layoutControl1.Controls.Add(txtId);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(2, 2);
            layoutControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = Root;
            layoutControl1.Size = new System.Drawing.Size(814, 116);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // chkAraNakliye
            // 
            chkAraNakliye.Location = new System.Drawing.Point(541, 72);
            chkAraNakliye.MenuManager = ribbon;
            chkAraNakliye.Name = "chkAraNakliye";
            chkAraNakliye.Properties.Caption = "Ara Nakliye";
            chkAraNakliye.Size = new System.Drawing.Size(128, 27);
            chkAraNakliye.StyleController = layoutControl1;
            chkAraNakliye.TabIndex = 6;
            // 
            // txtPaletSayisi
            // 
            txtPaletSayisi.Location = new System.Drawing.Point(125, 72);
            txtPaletSayisi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txtPaletSayisi.MenuManager = ribbon;
            txtPaletSayisi.Name = "txtPaletSayisi";
            txtPaletSayisi.Size = new System.Drawing.Size(148, 26);
            txtPaletSayisi.StyleController = layoutControl1;
            txtPaletSayisi.TabIndex = 7;
            txtPaletSayisi.KeyPress += txtPaletSayisi_KeyPress;
            // 
            // txtSevkNo
            // 
            txtSevkNo.Location = new System.Drawing.Point(390, 72);
            txtSevkNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txtSevkNo.MenuManager = ribbon;
            txtSevkNo.Name = "txtSevkNo";
            txtSevkNo.Size = new System.Drawing.Size(147, 26);
            txtSevkNo.StyleController = layoutControl1;
            txtSevkNo.TabIndex = 6;
            txtSevkNo.KeyPress += txtSevkNo_KeyPress;
            // 
            // txtAciklama
            // 
            txtAciklama.Enabled = false;
            txtAciklama.Location = new System.Drawing.Point(125, 42);
            txtAciklama.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txtAciklama.MenuManager = ribbon;
            txtAciklama.Name = "txtAciklama";
            txtAciklama.Size = new System.Drawing.Size(411, 26);
            txtAciklama.StyleController = layoutControl1;
            txtAciklama.TabIndex = 7;
            // 
            // dtPlanlamaTarihi
            // 
            dtPlanlamaTarihi.EditValue = null;
            dtPlanlamaTarihi.Location = new System.Drawing.Point(389, 12);
            dtPlanlamaTarihi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            dtPlanlamaTarihi.MenuManager = ribbon;
            dtPlanlamaTarihi.Name = "dtPlanlamaTarihi";
            dtPlanlamaTarihi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtPlanlamaTarihi.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtPlanlamaTarihi.Size = new System.Drawing.Size(148, 26);
            dtPlanlamaTarihi.StyleController = layoutControl1;
            dtPlanlamaTarihi.TabIndex = 6;
            // 
            // txtId
            // 
            txtId.Enabled = false;
            txtId.Location = new System.Drawing.Point(125, 12);
            txtId.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txtId.MenuManager = ribbon;
            txtId.Name = "txtId";
            txtId.Size = new System.Drawing.Size(147, 26);
            txtId.StyleController = layoutControl1;
            txtId.TabIndex = 6;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1, emptySpaceItem1, layoutControlItem2, layoutControlItem3, emptySpaceItem2, layoutControlItem4, emptySpaceItem3, layoutControlItem5, layoutControlItem6 });
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(814, 116);
            Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = txtId;
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.MinSize = new System.Drawing.Size(201, 30);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(264, 30);
            layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem1.Text = "Planlama Id";
            layoutControlItem1.TextSize = new System.Drawing.Size(110, 19);
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new System.Drawing.Point(661, 60);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(133, 36);
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = dtPlanlamaTarihi;
            layoutControlItem2.Location = new System.Drawing.Point(264, 0);
            layoutControlItem2.MaxSize = new System.Drawing.Size(265, 30);
            layoutControlItem2.MinSize = new System.Drawing.Size(265, 30);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(265, 30);
            layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem2.Text = "Planlama Tarihi";
            layoutControlItem2.TextSize = new System.Drawing.Size(110, 19);
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = txtAciklama;
            layoutControlItem3.Location = new System.Drawing.Point(0, 30);
            layoutControlItem3.MaxSize = new System.Drawing.Size(528, 30);
            layoutControlItem3.MinSize = new System.Drawing.Size(528, 30);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(529, 30);
            layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem3.Text = "Planlama";
            layoutControlItem3.TextSize = new System.Drawing.Size(110, 19);
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.Location = new System.Drawing.Point(529, 0);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(265, 30);
            emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = txtSevkNo;
            layoutControlItem4.Location = new System.Drawing.Point(265, 60);
            layoutControlItem4.MaxSize = new System.Drawing.Size(264, 32);
            layoutControlItem4.MinSize = new System.Drawing.Size(264, 32);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(264, 36);
            layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem4.Text = "Sevk No";
            layoutControlItem4.TextSize = new System.Drawing.Size(110, 19);
            // 
            // emptySpaceItem3
            // 
            emptySpaceItem3.AllowHotTrack = false;
            emptySpaceItem3.Location = new System.Drawing.Point(529, 30);
            emptySpaceItem3.Name = "emptySpaceItem3";
            emptySpaceItem3.Size = new System.Drawing.Size(265, 30);
            emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = txtPaletSayisi;
            layoutControlItem5.Location = new System.Drawing.Point(0, 60);
            layoutControlItem5.MaxSize = new System.Drawing.Size(265, 32);
            layoutControlItem5.MinSize = new System.Drawing.Size(265, 32);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new System.Drawing.Size(265, 36);
            layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem5.Text = "Palet Sayısı";
            layoutControlItem5.TextSize = new System.Drawing.Size(110, 19);
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = chkAraNakliye;
            layoutControlItem6.Location = new System.Drawing.Point(529, 60);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new System.Drawing.Size(132, 36);
            layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem6.TextVisible = false;
            // 
            // gridControlVehiclePlanning
            // 
            gridControlVehiclePlanning.Dock = DockStyle.Fill;
            gridControlVehiclePlanning.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            gridControlVehiclePlanning.Location = new System.Drawing.Point(0, 313);
            gridControlVehiclePlanning.MainView = gridViewVehiclePlanning;
            gridControlVehiclePlanning.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            gridControlVehiclePlanning.MenuManager = ribbon;
            gridControlVehiclePlanning.Name = "gridControlVehiclePlanning";
            gridControlVehiclePlanning.ShowOnlyPredefinedDetails = true;
            gridControlVehiclePlanning.Size = new System.Drawing.Size(818, 334);
            gridControlVehiclePlanning.TabIndex = 3;
            gridControlVehiclePlanning.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewVehiclePlanning });
            // 
            // gridViewVehiclePlanning
            // 
            gridViewVehiclePlanning.GridControl = gridControlVehiclePlanning;
            gridViewVehiclePlanning.Name = "gridViewVehiclePlanning";
            gridViewVehiclePlanning.OptionsBehavior.Editable = false;
            gridViewVehiclePlanning.OptionsView.ColumnAutoWidth = false;
            gridViewVehiclePlanning.OptionsView.ShowFooter = true;
            gridViewVehiclePlanning.OptionsView.ShowGroupPanel = false;
            // 
            // frm389Detail
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(818, 683);
            Controls.Add(gridControlVehiclePlanning);
            Controls.Add(panelControl1);
            Controls.Add(ribbonStatusBar);
            Controls.Add(ribbon);
            Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            Name = "frm389Detail";
            Ribbon = ribbon;
            StatusBar = ribbonStatusBar;
            Text = "Planlama Detayı";
            Load += frm389Detail_Load;
            ((System.ComponentModel.ISupportInitialize)ribbon).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)chkAraNakliye.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtPaletSayisi.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtSevkNo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtAciklama.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtPlanlamaTarihi.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtPlanlamaTarihi.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtId.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridControlVehiclePlanning).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewVehiclePlanning).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.GridControl gridControlVehiclePlanning;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewVehiclePlanning;
        private DevExpress.XtraBars.BarButtonItem btnKaydet;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.TextEdit txtAciklama;
        private DevExpress.XtraEditors.DateEdit dtPlanlamaTarihi;
        private DevExpress.XtraEditors.TextEdit txtId;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.TextEdit txtPaletSayisi;
        private DevExpress.XtraEditors.TextEdit txtSevkNo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraBars.BarButtonItem btnEkSiparis;
        private DevExpress.XtraBars.BarButtonItem btnRemoveLine;
        private DevExpress.XtraEditors.CheckEdit chkAraNakliye;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
    }
}
