namespace BririLix.Valtavo.Kartlar
{
    partial class frm435List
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm435List));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnAddProject = new DevExpress.XtraBars.BarButtonItem();
            this.btnYeniSet = new DevExpress.XtraBars.BarButtonItem();
            this.btnListele = new DevExpress.XtraBars.BarButtonItem();
            this.btnSil = new DevExpress.XtraBars.BarButtonItem();
            this.btnXlsx = new DevExpress.XtraBars.BarButtonItem();
            this.btnXls = new DevExpress.XtraBars.BarButtonItem();
            this.btnSaveView = new DevExpress.XtraBars.BarButtonItem();
            this.btnDelView = new DevExpress.XtraBars.BarButtonItem();
            this.btnGumrukVergiOnayı = new DevExpress.XtraBars.BarButtonItem();
            this.btnKDVGuncelle = new DevExpress.XtraBars.BarButtonItem();
            this.btnCariKodDegistir = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.panelControlHeader = new DevExpress.XtraEditors.PanelControl();
            this.labelControlHeader = new DevExpress.XtraEditors.LabelControl();
            this.gridControlProjectCardList = new DevExpress.XtraGrid.GridControl();
            this.gridViewProjectCardList = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlHeader)).BeginInit();
            this.panelControlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlProjectCardList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProjectCardList)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.AllowMinimizeRibbon = false;
            // 
            // 
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.ribbon.SearchEditItem,
            this.btnAddProject,
            this.btnYeniSet,
            this.btnListele,
            this.btnSil,
            this.btnXlsx,
            this.btnXls,
            this.btnSaveView,
            this.btnDelView,
            this.btnGumrukVergiOnayı,
            this.btnKDVGuncelle,
            this.btnCariKodDegistir});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 12;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(617, 132);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // btnAddProject
            // 
            this.btnAddProject.Caption = "Yeni Proje Ekle";
            this.btnAddProject.Id = 1;
            this.btnAddProject.ImageOptions.SvgImage = BririLix.Properties.Resources.addparagraphtotableofcontents;
            this.btnAddProject.Name = "btnAddProject";
            this.btnAddProject.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnAddProject.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddProject_ItemClick);
            // 
            // btnYeniSet
            // 
            this.btnYeniSet.Caption = "Yeni Set Proje Ekle";
            this.btnYeniSet.Id = 2;
            this.btnYeniSet.ImageOptions.SvgImage = BririLix.Properties.Resources.addparagraphtotableofcontents;
            this.btnYeniSet.Name = "btnYeniSet";
            this.btnYeniSet.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnYeniSet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnYeniSet_ItemClick);
            // 
            // btnListele
            // 
            this.btnListele.Caption = "Listele";
            this.btnListele.Id = 3;
            this.btnListele.ImageOptions.SvgImage = BririLix.Properties.Resources.refreshallpivottable;
            this.btnListele.Name = "btnListele";
            this.btnListele.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnListele.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnListele_ItemClick);
            // 
            // btnSil
            // 
            this.btnSil.Caption = "Sil";
            this.btnSil.Id = 4;
            this.btnSil.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSil.ImageOptions.SvgImage")));
            this.btnSil.Name = "btnSil";
            this.btnSil.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnSil.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSil_ItemClick);
            // 
            // btnXlsx
            // 
            this.btnXlsx.Caption = "Excele Aktar(.xlsx)";
            this.btnXlsx.Id = 5;
            this.btnXlsx.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnXlsx.ImageOptions.SvgImage")));
            this.btnXlsx.Name = "btnXlsx";
            this.btnXlsx.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnXlsx_ItemClick);
            // 
            // btnXls
            // 
            this.btnXls.Caption = "Excele Aktar(.xls)";
            this.btnXls.Id = 6;
            this.btnXls.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnXls.ImageOptions.SvgImage")));
            this.btnXls.Name = "btnXls";
            this.btnXls.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnXls_ItemClick);
            // 
            // btnSaveView
            // 
            this.btnSaveView.Caption = "Görünüm Kaydet";
            this.btnSaveView.Id = 7;
            this.btnSaveView.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSaveView.ImageOptions.SvgImage")));
            this.btnSaveView.Name = "btnSaveView";
            this.btnSaveView.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSaveView_ItemClick);
            // 
            // btnDelView
            // 
            this.btnDelView.Caption = "Görünüm Sil";
            this.btnDelView.Id = 8;
            this.btnDelView.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDelView.ImageOptions.SvgImage")));
            this.btnDelView.Name = "btnDelView";
            this.btnDelView.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDelView_ItemClick);
            // 
            // btnGumrukVergiOnayı
            // 
            this.btnGumrukVergiOnayı.Caption = "Gümrük Vergi Onayı";
            this.btnGumrukVergiOnayı.Id = 9;
            this.btnGumrukVergiOnayı.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnGumrukVergiOnayı.ImageOptions.SvgImage")));
            this.btnGumrukVergiOnayı.Name = "btnGumrukVergiOnayı";
            this.btnGumrukVergiOnayı.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnGumrukVergiOnayı.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGumrukVergiOnayı_ItemClick);
            // 
            // btnKDVGuncelle
            // 
            this.btnKDVGuncelle.Caption = "KDV Güncelle";
            this.btnKDVGuncelle.Id = 10;
            this.btnKDVGuncelle.Name = "btnKDVGuncelle";
            this.btnKDVGuncelle.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnKDVGuncelle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnKDVGuncelle_ItemClick);
            // 
            // btnCariKodDegistir
            // 
            this.btnCariKodDegistir.Caption = "Cari Kod Güncelle";
            this.btnCariKodDegistir.Id = 11;
            this.btnCariKodDegistir.Name = "btnCariKodDegistir";
            this.btnCariKodDegistir.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnCariKodDegistir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCariKodDegistir_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2,
            this.ribbonPageGroup3});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnListele);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnAddProject);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnYeniSet);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnSil);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnGumrukVergiOnayı);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnKDVGuncelle);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnCariKodDegistir);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "İşlemler";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnXlsx);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnXls);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Aktarım";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.btnSaveView);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnDelView);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "Görünüm";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 501);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(617, 24);
            // 
            // panelControlHeader
            // 
            this.panelControlHeader.Controls.Add(this.labelControlHeader);
            this.panelControlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControlHeader.Location = new System.Drawing.Point(0, 132);
            this.panelControlHeader.Name = "panelControlHeader";
            this.panelControlHeader.Size = new System.Drawing.Size(617, 60);
            this.panelControlHeader.TabIndex = 3;
            // 
            // labelControlHeader
            // 
            this.labelControlHeader.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControlHeader.Appearance.ForeColor = System.Drawing.Color.Teal;
            this.labelControlHeader.Appearance.Options.UseFont = true;
            this.labelControlHeader.Appearance.Options.UseForeColor = true;
            this.labelControlHeader.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelControlHeader.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControlHeader.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlHeader.ImageOptions.SvgImage")));
            this.labelControlHeader.Location = new System.Drawing.Point(2, 15);
            this.labelControlHeader.Name = "labelControlHeader";
            this.labelControlHeader.Padding = new System.Windows.Forms.Padding(20, 0, 0, 7);
            this.labelControlHeader.Size = new System.Drawing.Size(171, 43);
            this.labelControlHeader.TabIndex = 0;
            this.labelControlHeader.Text = "Proje Kartı Listesi";
            // 
            // gridControlProjectCardList
            // 
            this.gridControlProjectCardList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlProjectCardList.Location = new System.Drawing.Point(0, 192);
            this.gridControlProjectCardList.MainView = this.gridViewProjectCardList;
            this.gridControlProjectCardList.MenuManager = this.ribbon;
            this.gridControlProjectCardList.Name = "gridControlProjectCardList";
            this.gridControlProjectCardList.Size = new System.Drawing.Size(617, 309);
            this.gridControlProjectCardList.TabIndex = 6;
            this.gridControlProjectCardList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewProjectCardList});
            // 
            // gridViewProjectCardList
            // 
            this.gridViewProjectCardList.GridControl = this.gridControlProjectCardList;
            this.gridViewProjectCardList.Name = "gridViewProjectCardList";
            this.gridViewProjectCardList.OptionsView.ColumnAutoWidth = false;
            this.gridViewProjectCardList.OptionsView.ShowAutoFilterRow = true;
            this.gridViewProjectCardList.OptionsView.ShowFooter = true;
            this.gridViewProjectCardList.OptionsView.ShowGroupPanel = false;
            this.gridViewProjectCardList.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewProjectCardList_CustomDrawCell);
            this.gridViewProjectCardList.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridViewProjectCardList_MouseUp);
            // 
            // frm435List
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(617, 525);
            this.Controls.Add(this.gridControlProjectCardList);
            this.Controls.Add(this.panelControlHeader);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Name = "frm435List";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frm435List";
            this.Load += new System.EventHandler(this.frm435List_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlHeader)).EndInit();
            this.panelControlHeader.ResumeLayout(false);
            this.panelControlHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlProjectCardList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProjectCardList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraEditors.PanelControl panelControlHeader;
        private DevExpress.XtraEditors.LabelControl labelControlHeader;
        private DevExpress.XtraBars.BarButtonItem btnAddProject;
        private DevExpress.XtraBars.BarButtonItem btnYeniSet;
        private DevExpress.XtraGrid.GridControl gridControlProjectCardList;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewProjectCardList;
        private DevExpress.XtraBars.BarButtonItem btnListele;
        private DevExpress.XtraBars.BarButtonItem btnSil;
        private DevExpress.XtraBars.BarButtonItem btnXlsx;
        private DevExpress.XtraBars.BarButtonItem btnXls;
        private DevExpress.XtraBars.BarButtonItem btnSaveView;
        private DevExpress.XtraBars.BarButtonItem btnDelView;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.BarButtonItem btnGumrukVergiOnayı;
        private DevExpress.XtraBars.BarButtonItem btnKDVGuncelle;
        private DevExpress.XtraBars.BarButtonItem btnCariKodDegistir;
    }
}
