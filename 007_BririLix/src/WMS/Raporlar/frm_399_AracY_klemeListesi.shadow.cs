/*
 * Builds a ribbon form whose Listele and Excel buttons sit over tabbed report grids, most with
 * date-range filters.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;

namespace BririLix.WMS.Raporlar
{
    public partial class frm_399_AracYüklemeListesi : RibbonForm
    {
        private void InitializeComponent()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions8 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_399_AracYüklemeListesi));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions9 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions10 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            repositoryItemRibbonSearchEdit2 = new DevExpress.XtraBars.Ribbon.Internal.RepositoryItemRibbonSearchEdit();
            ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            btnListele = new DevExpress.XtraBars.BarButtonItem();
            btnExcel = new DevExpress.XtraBars.BarButtonItem();
            btnListeleMikroPalet = new DevExpress.XtraBars.BarButtonItem();
            btnMikroPaletExcel = new DevExpress.XtraBars.BarButtonItem();
            btnListeleOzet = new DevExpress.XtraBars.BarButtonItem();
            btnOzetPaletExcel = new DevExpress.XtraBars.BarButtonItem();
            btnPaletDesiCıkıs = new DevExpress.XtraBars.BarButtonItem();
            btnPaletDesiExcel = new DevExpress.XtraBars.BarButtonItem();
            btnPaletDesiDetay = new DevExpress.XtraBars.BarButtonItem();
            btnPaletStokDesiCıkıs = new DevExpress.XtraBars.BarButtonItem();
            btnPaletStokDesiExcel = new DevExpress.XtraBars.BarButtonItem();
            btnPaletHareket = new DevExpress.XtraBars.BarButtonItem();
            btnPaletHareketExcel = new DevExpress.XtraBars.BarButtonItem();
            btnProjeSonDurumListele = new DevExpress.XtraBars.BarButtonItem();
            btnSonDurumExcel = new DevExpress.XtraBars.BarButtonItem();
            btnDosyaEki = new DevExpress.XtraBars.BarButtonItem();
            btnAntrepoPaletCikis = new DevExpress.XtraBars.BarButtonItem();
            btnAntrepoPaletCikisExport = new DevExpress.XtraBars.BarButtonItem();
            btnListeleIcNakliye = new DevExpress.XtraBars.BarButtonItem();
            btnIcNakliyePaletCikisExport = new DevExpress.XtraBars.BarButtonItem();
            btnListeleDepoDolulukOrani = new DevExpress.XtraBars.BarButtonItem();
            btnDepoDolulukOraniExport = new DevExpress.XtraBars.BarButtonItem();
            btnListeleDepoDolulukOraniDetay = new DevExpress.XtraBars.BarButtonItem();
            btnDepoDolulukOraniExportDetay = new DevExpress.XtraBars.BarButtonItem();
            btnListeleMusteri = new DevExpress.XtraBars.BarButtonItem();
            btnMusteriPaletExcel = new DevExpress.XtraBars.BarButtonItem();
            btnMusteriPaletDetayExcel = new DevExpress.XtraBars.BarButtonItem();
            ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonPage3 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonPage4 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonPage6 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroup6 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonPage5 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonPage7 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroup7 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonPage8 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroup8 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonPage9 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroup9 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonPage10 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroup10 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonPage12 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroup12 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonPage13 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroup13 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonPage14 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroup14 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            pageYuklemeListesi = new DevExpress.XtraTab.XtraTabPage();
            layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            gridControlList = new DevExpress.XtraGrid.GridControl();
            gridViewList = new DevExpress.XtraGrid.Views.Grid.GridView();
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            dtEndDate = new DevExpress.XtraEditors.DateEdit();
            dtStartDate = new DevExpress.XtraEditors.DateEdit();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            pageYuklemeListesiOzet = new DevExpress.XtraTab.XtraTabPage();
            gridControlOzet = new DevExpress.XtraGrid.GridControl();
            gridViewOzet = new DevExpress.XtraGrid.Views.Grid.GridView();
            panelControl3 = new DevExpress.XtraEditors.PanelControl();
            dtEndDateOzet = new DevExpress.XtraEditors.DateEdit();
            dtStartDateOzet = new DevExpress.XtraEditors.DateEdit();
            labelControl5 = new DevExpress.XtraEditors.LabelControl();
            labelControl6 = new DevExpress.XtraEditors.LabelControl();
            pageMikroPaletListesi = new DevExpress.XtraTab.XtraTabPage();
            layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            gridControlMikroPalet = new DevExpress.XtraGrid.GridControl();
            gridViewMikroPalet = new DevExpress.XtraGrid.Views.Grid.GridView();
            panelControl2 = new DevExpress.XtraEditors.PanelControl();
            dtPaletSonTarih = new DevExpress.XtraEditors.DateEdit();
            dtPaletIlkTarih = new DevExpress.XtraEditors.DateEdit();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            pagePaletDesiCıkıs = new DevExpress.XtraTab.XtraTabPage();
            layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            gridControlPaletCıkıs = new DevExpress.XtraGrid.GridControl();
            gridViewPaletCıkıs = new DevExpress.XtraGrid.Views.Grid.GridView();
            panelControl4 = new DevExpress.XtraEditors.PanelControl();
            dtPaletCıkısSon = new DevExpress.XtraEditors.DateEdit();
            dtPaletCıkısIlk = new DevExpress.XtraEditors.DateEdit();
            labelControl7 = new DevExpress.XtraEditors.LabelControl();
            labelControl8 = new DevExpress.XtraEditors.LabelControl();
            layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            pagePaletStokDesiCıkıs = new DevExpress.XtraTab.XtraTabPage();
            layoutControl6 = new DevExpress.XtraLayout.LayoutControl();
            gridControlStokPaletCıkıs = new DevExpress.XtraGrid.GridControl();
            gridViewStokPaletCıkıs = new DevExpress.XtraGrid.Views.Grid.GridView();
            panelControl6 = new DevExpress.XtraEditors.PanelControl();
            dtPaletStokCıkısSon = new DevExpress.XtraEditors.DateEdit();
            dtPaletStokCıkısIlk = new DevExpress.XtraEditors.DateEdit();
            labelControl10 = new DevExpress.XtraEditors.LabelControl();
            labelControl11 = new DevExpress.XtraEditors.LabelControl();
            layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            pagePaletDesiDetay = new DevExpress.XtraTab.XtraTabPage();
            layoutControl5 = new DevExpress.XtraLayout.LayoutControl();
            gridControlPaletDetay = new DevExpress.XtraGrid.GridControl();
            gridViewPaletDetay = new DevExpress.XtraGrid.Views.Grid.GridView();
            panelControl5 = new DevExpress.XtraEditors.PanelControl();
            labelControl9 = new DevExpress.XtraEditors.LabelControl();
            txtPaletBarkodu = new DevExpress.XtraEditors.TextEdit();
            layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            pageTarihPaletHareket = new DevExpress.XtraTab.XtraTabPage();
            layoutControl7 = new DevExpress.XtraLayout.LayoutControl();
            gridControlPaletHareket = new DevExpress.XtraGrid.GridControl();
            gridViewPaletHareket = new DevExpress.XtraGrid.Views.Grid.GridView();
            panelControl61 = new DevExpress.XtraEditors.PanelControl();
            dtPaletHareketSon = new DevExpress.XtraEditors.DateEdit();
            ribbon1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            btnListele1 = new DevExpress.XtraBars.BarButtonItem();
            btnExcel1 = new DevExpress.XtraBars.BarButtonItem();
            btnListeleMikroPalet1 = new DevExpress.XtraBars.BarButtonItem();
            btnMikroPaletExcel1 = new DevExpress.XtraBars.BarButtonItem();
            btnListeleOzet1 = new DevExpress.XtraBars.BarButtonItem();
            btnOzetPaletExcel1 = new DevExpress.XtraBars.BarButtonItem();
            btnPaletDesiCıkıs1 = new DevExpress.XtraBars.BarButtonItem();
            btnPaletDesiExcel1 = new DevExpress.XtraBars.BarButtonItem();
            btnPaletDesiDetay1 = new DevExpress.XtraBars.BarButtonItem();
            btnPaletStokDesiCıkıs1 = new DevExpress.XtraBars.BarButtonItem();
            btnPaletStokDesiExcel1 = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem11 = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem21 = new DevExpress.XtraBars.BarButtonItem();
            ribbonPage11 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroup11 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonPage21 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroup21 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonPage31 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroup31 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonPage41 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroup41 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonPage61 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroup61 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonPage51 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroup51 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonPage71 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroup71 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonStatusBar2 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            dtPaletHareketIlk = new DevExpress.XtraEditors.DateEdit();
            labelControl101 = new DevExpress.XtraEditors.LabelControl();
            labelControl111 = new DevExpress.XtraEditors.LabelControl();
            layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            pageProjeTeslimDurumu = new DevExpress.XtraTab.XtraTabPage();
            layoutControl8 = new DevExpress.XtraLayout.LayoutControl();
            gridControlProjeSonDurum = new DevExpress.XtraGrid.GridControl();
            gridViewProjeSonDurum = new DevExpress.XtraGrid.Views.Grid.GridView();
            panelControl7 = new DevExpress.XtraEditors.PanelControl();
            labelControl12 = new DevExpress.XtraEditors.LabelControl();
            txtprojekodu = new DevExpress.XtraEditors.ButtonEdit();
            layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            pageAntrepo = new DevExpress.XtraTab.XtraTabPage();
            layoutControl9 = new DevExpress.XtraLayout.LayoutControl();
            gridControlAntrepoPaletCıkıs = new DevExpress.XtraGrid.GridControl();
            gridViewAntrepoPaletCıkıs = new DevExpress.XtraGrid.Views.Grid.GridView();
            panelControl8 = new DevExpress.XtraEditors.PanelControl();
            dtAntrepoPaletSonTarih = new DevExpress.XtraEditors.DateEdit();
            dtAntrepoPaletIlkTarih = new DevExpress.XtraEditors.DateEdit();
            labelControl13 = new DevExpress.XtraEditors.LabelControl();
            labelControl14 = new DevExpress.XtraEditors.LabelControl();
            layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            pageIcNakliyeHareket = new DevExpress.XtraTab.XtraTabPage();
            layoutControl10 = new DevExpress.XtraLayout.LayoutControl();
            gridControlIcNakiye = new DevExpress.XtraGrid.GridControl();
            gridViewIcNakiye = new DevExpress.XtraGrid.Views.Grid.GridView();
            panelControl9 = new DevExpress.XtraEditors.PanelControl();
            dtIcNakliyeSon = new DevExpress.XtraEditors.DateEdit();
            dtIcNakliyeIlk = new DevExpress.XtraEditors.DateEdit();
            labelControl15 = new DevExpress.XtraEditors.LabelControl();
            labelControl16 = new DevExpress.XtraEditors.LabelControl();
            layoutControlGroup9 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            pageDepoDolulukOrani = new DevExpress.XtraTab.XtraTabPage();
            gridControlDepoDoluluk = new DevExpress.XtraGrid.GridControl();
            gridViewDepoDoluluk = new DevExpress.XtraGrid.Views.Grid.GridView();
            pageDepoDolulukDetay = new DevExpress.XtraTab.XtraTabPage();
            gridControlDepoDetay = new DevExpress.XtraGrid.GridControl();
            gridViewDepoDetay = new DevExpress.XtraGrid.Views.Grid.GridView();
            pageMusteriPalet = new DevExpress.XtraTab.XtraTabPage();
            layoutControl11 = new DevExpress.XtraLayout.LayoutControl();
            panelControl11 = new DevExpress.XtraEditors.PanelControl();
            splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            gridControlMusteriPaletOzet = new DevExpress.XtraGrid.GridControl();
            gridViewMusteriPaletOzet = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridControlMusteriPaletDetay = new DevExpress.XtraGrid.GridControl();
            gridViewMusteriPaletDetay = new DevExpress.XtraGrid.Views.Grid.GridView();
            panelControl10 = new DevExpress.XtraEditors.PanelControl();
            labelControl19 = new DevExpress.XtraEditors.LabelControl();
            gridLookUpCariUnvan = new DevExpress.XtraEditors.GridLookUpEdit();
            gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            dtMusteriSon = new DevExpress.XtraEditors.DateEdit();
            dtMusteriIlk = new DevExpress.XtraEditors.DateEdit();
            labelControl17 = new DevExpress.XtraEditors.LabelControl();
            labelControl18 = new DevExpress.XtraEditors.LabelControl();
            layoutControlGroup10 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ribbonPage15 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroup15 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            pageYukatoSevk = new DevExpress.XtraTab.XtraTabPage();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            panelControl12 = new DevExpress.XtraEditors.PanelControl();
            dtEndYukoto = new DevExpress.XtraEditors.DateEdit();
            dtStartYukoto = new DevExpress.XtraEditors.DateEdit();
            labelControl20 = new DevExpress.XtraEditors.LabelControl();
            labelControl21 = new DevExpress.XtraEditors.LabelControl();
            btnYukotoListele = new DevExpress.XtraBars.BarButtonItem();
            btnYukotoExcel = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)repositoryItemRibbonSearchEdit2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ribbon).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)xtraTabControl1).BeginInit();
            xtraTabControl1.SuspendLayout();
            pageYuklemeListesi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControl2).BeginInit();
            layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControlList).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewList).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dtEndDate.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtEndDate.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtStartDate.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtStartDate.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            pageYuklemeListesiOzet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControlOzet).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewOzet).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl3).BeginInit();
            panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dtEndDateOzet.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtEndDateOzet.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtStartDateOzet.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtStartDateOzet.Properties).BeginInit();
            pageMikroPaletListesi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControl3).BeginInit();
            layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControlMikroPalet).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewMikroPalet).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl2).BeginInit();
            panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dtPaletSonTarih.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtPaletSonTarih.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtPaletIlkTarih.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtPaletIlkTarih.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
            pagePaletDesiCıkıs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControl4).BeginInit();
            layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControlPaletCıkıs).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewPaletCıkıs).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl4).BeginInit();
            panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dtPaletCıkısSon.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtPaletCıkısSon.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtPaletCıkısIlk.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtPaletCıkısIlk.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).BeginInit();
            pagePaletStokDesiCıkıs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControl6).BeginInit();
            layoutControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControlStokPaletCıkıs).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewStokPaletCıkıs).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl6).BeginInit();
            panelControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dtPaletStokCıkısSon.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtPaletStokCıkısSon.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtPaletStokCıkısIlk.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtPaletStokCıkısIlk.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem11).BeginInit();
            pagePaletDesiDetay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControl5).BeginInit();
            layoutControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControlPaletDetay).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewPaletDetay).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl5).BeginInit();
            panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtPaletBarkodu.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem9).BeginInit();
            pageTarihPaletHareket.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControl7).BeginInit();
            layoutControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControlPaletHareket).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewPaletHareket).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl61).BeginInit();
            panelControl61.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dtPaletHareketSon.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtPaletHareketSon.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ribbon1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtPaletHareketIlk.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtPaletHareketIlk.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem12).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem13).BeginInit();
            pageProjeTeslimDurumu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControl8).BeginInit();
            layoutControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControlProjeSonDurum).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewProjeSonDurum).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl7).BeginInit();
            panelControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtprojekodu.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem14).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem15).BeginInit();
            pageAntrepo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControl9).BeginInit();
            layoutControl9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControlAntrepoPaletCıkıs).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewAntrepoPaletCıkıs).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl8).BeginInit();
            panelControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dtAntrepoPaletSonTarih.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtAntrepoPaletSonTarih.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtAntrepoPaletIlkTarih.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtAntrepoPaletIlkTarih.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem16).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem17).BeginInit();
            pageIcNakliyeHareket.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControl10).BeginInit();
            layoutControl10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControlIcNakiye).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewIcNakiye).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl9).BeginInit();
            panelControl9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dtIcNakliyeSon.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtIcNakliyeSon.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtIcNakliyeIlk.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtIcNakliyeIlk.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem18).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem19).BeginInit();
            pageDepoDolulukOrani.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControlDepoDoluluk).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewDepoDoluluk).BeginInit();
            pageDepoDolulukDetay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControlDepoDetay).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewDepoDetay).BeginInit();
            pageMusteriPalet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControl11).BeginInit();
            layoutControl11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panelControl11).BeginInit();
            panelControl11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1).BeginInit();
            splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControlMusteriPaletOzet).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewMusteriPaletOzet).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridControlMusteriPaletDetay).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewMusteriPaletDetay).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl10).BeginInit();
            panelControl10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridLookUpCariUnvan.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridLookUpEdit1View).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtMusteriSon.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtMusteriSon.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtMusteriIlk.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtMusteriIlk.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem20).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem21).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            pageYukatoSevk.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl12).BeginInit();
            panelControl12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dtEndYukoto.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtEndYukoto.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtStartYukoto.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtStartYukoto.Properties).BeginInit();
            SuspendLayout();
            // 
            // repositoryItemRibbonSearchEdit2
            // 
            repositoryItemRibbonSearchEdit2.AllowFocused = false;
            repositoryItemRibbonSearchEdit2.AutoHeight = false;
            repositoryItemRibbonSearchEdit2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            editorButtonImageOptions8.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            editorButtonImageOptions8.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("editorButtonImageOptions8.SvgImage");
            repositoryItemRibbonSearchEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, true, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Clear, "", -1, true, false, false, editorButtonImageOptions9, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default) });
            repositoryItemRibbonSearchEdit2.Name = "repositoryItemRibbonSearchEdit2";
            repositoryItemRibbonSearchEdit2.NullText = "Search";
            // 
            // ribbon
            // 
            ribbon.ExpandCollapseItem.Id = 0;
            ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] { ribbon.ExpandCollapseItem, ribbon.SearchEditItem, btnListele, btnExcel, btnListeleMikroPalet, btnMikroPaletExcel, btnListeleOzet, btnOzetPaletExcel, btnPaletDesiCıkıs, btnPaletDesiExcel, btnPaletDesiDetay, btnPaletStokDesiCıkıs, btnPaletStokDesiExcel, btnPaletHareket, btnPaletHareketExcel, btnProjeSonDurumListele, btnSonDurumExcel, btnDosyaEki, btnAntrepoPaletCikis, btnAntrepoPaletCikisExport, btnListeleIcNakliye, btnIcNakliyePaletCikisExport, btnListeleDepoDolulukOrani, btnDepoDolulukOraniExport, btnListeleDepoDolulukOraniDetay, btnDepoDolulukOraniExportDetay, btnListeleMusteri, btnMusteriPaletExcel, btnMusteriPaletDetayExcel, btnYukotoListele, btnYukotoExcel });
            ribbon.Location = new Point(0, 0);
            ribbon.MaxItemId = 30;
            ribbon.Name = "ribbon";
            ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { ribbonPage1, ribbonPage2, ribbonPage3, ribbonPage4, ribbonPage6, ribbonPage5, ribbonPage7, ribbonPage8, ribbonPage9, ribbonPage10, ribbonPage12, ribbonPage13, ribbonPage14, ribbonPage15 });
            ribbon.Size = new Size(1356, 193);
            ribbon.StatusBar = ribbonStatusBar;
            ribbon.SelectedPageChanged += ribbon_SelectedPageChanged;
            ribbon.Click += ribbon_Click;
            // 
            // btnListele
            // 
            btnListele.Caption = "Listele";
            btnListele.Id = 1;
            btnListele.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnListele.ImageOptions.SvgImage");
            btnListele.Name = "btnListele";
            btnListele.ItemClick += btnListele_ItemClick;
            // 
            // btnExcel
            // 
            btnExcel.Caption = "Excel Aktar";
            btnExcel.Id = 2;
            btnExcel.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnExcel.ImageOptions.SvgImage");
            btnExcel.Name = "btnExcel";
            btnExcel.ItemClick += btnExcel_ItemClick;
            // 
            // btnListeleMikroPalet
            // 
            btnListeleMikroPalet.Caption = "Listele";
            btnListeleMikroPalet.Id = 3;
            btnListeleMikroPalet.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnListeleMikroPalet.ImageOptions.SvgImage");
            btnListeleMikroPalet.Name = "btnListeleMikroPalet";
            btnListeleMikroPalet.ItemClick += btnListeleMikroPalet_ItemClick;
            // 
            // btnMikroPaletExcel
            // 
            btnMikroPaletExcel.Caption = "Excel Aktar";
            btnMikroPaletExcel.Id = 4;
            btnMikroPaletExcel.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnMikroPaletExcel.ImageOptions.SvgImage");
            btnMikroPaletExcel.Name = "btnMikroPaletExcel";
            btnMikroPaletExcel.ItemClick += btnMikroPaletExcel_ItemClick;
            // 
            // btnListeleOzet
            // 
            btnListeleOzet.Caption = "Listele Özet";
            btnListeleOzet.Id = 5;
            btnListeleOzet.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnListeleOzet.ImageOptions.SvgImage");
            btnListeleOzet.Name = "btnListeleOzet";
            btnListeleOzet.ItemClick += btnListeleOzet_ItemClick;
            // 
            // btnOzetPaletExcel
            // 
            btnOzetPaletExcel.Caption = "Excel Aktar";
            btnOzetPaletExcel.Id = 6;
            btnOzetPaletExcel.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnOzetPaletExcel.ImageOptions.SvgImage");
            btnOzetPaletExcel.Name = "btnOzetPaletExcel";
            btnOzetPaletExcel.ItemClick += btnOzetPaletExcel_ItemClick;
            // 
            // btnPaletDesiCıkıs
            // 
            btnPaletDesiCıkıs.Caption = "Palet Desi Cıkışları";
            btnPaletDesiCıkıs.Id = 7;
            btnPaletDesiCıkıs.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnPaletDesiCıkıs.ImageOptions.SvgImage");
            btnPaletDesiCıkıs.Name = "btnPaletDesiCıkıs";
            btnPaletDesiCıkıs.ItemClick += btnPaletDesiCıkıs_ItemClick;
            // 
            // btnPaletDesiExcel
            // 
            btnPaletDesiExcel.Caption = "Excel Aktar";
            btnPaletDesiExcel.Id = 8;
            btnPaletDesiExcel.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnPaletDesiExcel.ImageOptions.SvgImage");
            btnPaletDesiExcel.Name = "btnPaletDesiExcel";
            btnPaletDesiExcel.ItemClick += btnPaletDesiExcel_ItemClick;
            // 
            // btnPaletDesiDetay
            // 
            btnPaletDesiDetay.Caption = "Palet Desi Detay Listele";
            btnPaletDesiDetay.Id = 9;
            btnPaletDesiDetay.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnPaletDesiDetay.ImageOptions.SvgImage");
            btnPaletDesiDetay.Name = "btnPaletDesiDetay";
            btnPaletDesiDetay.ItemClick += btnPaletDesiDetay_ItemClick;
            // 
            // btnPaletStokDesiCıkıs
            // 
            btnPaletStokDesiCıkıs.Caption = "Palet  Stok Desi Cıkışları";
            btnPaletStokDesiCıkıs.Id = 10;
            btnPaletStokDesiCıkıs.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnPaletStokDesiCıkıs.ImageOptions.SvgImage");
            btnPaletStokDesiCıkıs.Name = "btnPaletStokDesiCıkıs";
            btnPaletStokDesiCıkıs.ItemClick += btnPaletStokDesiCıkıs_ItemClick;
            // 
            // btnPaletStokDesiExcel
            // 
            btnPaletStokDesiExcel.Caption = "Excel Aktar";
            btnPaletStokDesiExcel.Id = 11;
            btnPaletStokDesiExcel.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnPaletStokDesiExcel.ImageOptions.SvgImage");
            btnPaletStokDesiExcel.Name = "btnPaletStokDesiExcel";
            btnPaletStokDesiExcel.ItemClick += btnPaletStokDesiExcel_ItemClick;
            // 
            // btnPaletHareket
            // 
            btnPaletHareket.Caption = "Palet Hareket Listele";
            btnPaletHareket.Id = 12;
            btnPaletHareket.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnPaletHareket.ImageOptions.SvgImage");
            btnPaletHareket.Name = "btnPaletHareket";
            btnPaletHareket.ItemClick += btnPaletHareket_ItemClick;
            // 
            // btnPaletHareketExcel
            // 
            btnPaletHareketExcel.Caption = "Excel";
            btnPaletHareketExcel.Id = 13;
            btnPaletHareketExcel.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnPaletHareketExcel.ImageOptions.SvgImage");
            btnPaletHareketExcel.Name = "btnPaletHareketExcel";
            btnPaletHareketExcel.ItemClick += btnPaletHareketExcel_ItemClick;
            // 
            // btnProjeSonDurumListele
            // 
            btnProjeSonDurumListele.Caption = "Proje Son Durum Listele";
            btnProjeSonDurumListele.Id = 14;
            btnProjeSonDurumListele.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnProjeSonDurumListele.ImageOptions.SvgImage");
            btnProjeSonDurumListele.Name = "btnProjeSonDurumListele";
            btnProjeSonDurumListele.ItemClick += btnProjeSonDurumListele_ItemClick;
            // 
            // btnSonDurumExcel
            // 
            btnSonDurumExcel.Caption = "Excel";
            btnSonDurumExcel.Id = 15;
            btnSonDurumExcel.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnSonDurumExcel.ImageOptions.SvgImage");
            btnSonDurumExcel.Name = "btnSonDurumExcel";
            btnSonDurumExcel.ItemClick += btnSonDurumExcel_ItemClick;
            // 
            // btnDosyaEki
            // 
            btnDosyaEki.Caption = "Dosya Eki";
            btnDosyaEki.Id = 16;
            btnDosyaEki.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnDosyaEki.ImageOptions.SvgImage");
            btnDosyaEki.Name = "btnDosyaEki";
            btnDosyaEki.ItemClick += btnDosyaEki_ItemClick;
            // 
            // btnAntrepoPaletCikis
            // 
            btnAntrepoPaletCikis.Caption = "Listele";
            btnAntrepoPaletCikis.Id = 17;
            btnAntrepoPaletCikis.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnAntrepoPaletCikis.ImageOptions.SvgImage");
            btnAntrepoPaletCikis.Name = "btnAntrepoPaletCikis";
            btnAntrepoPaletCikis.ItemClick += btnAntrepoPaletCikis_ItemClick;
            // 
            // btnAntrepoPaletCikisExport
            // 
            btnAntrepoPaletCikisExport.Caption = "Excel";
            btnAntrepoPaletCikisExport.Id = 18;
            btnAntrepoPaletCikisExport.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnAntrepoPaletCikisExport.ImageOptions.SvgImage");
            btnAntrepoPaletCikisExport.Name = "btnAntrepoPaletCikisExport";
            btnAntrepoPaletCikisExport.ItemClick += btnAntrepoPaletCikisExport_ItemClick;
            // 
            // btnListeleIcNakliye
            // 
            btnListeleIcNakliye.Caption = "Listele";
            btnListeleIcNakliye.Id = 19;
            btnListeleIcNakliye.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnListeleIcNakliye.ImageOptions.SvgImage");
            btnListeleIcNakliye.Name = "btnListeleIcNakliye";
            btnListeleIcNakliye.ItemClick += btnListeleIcNakliye_ItemClick;
            // 
            // btnIcNakliyePaletCikisExport
            // 
            btnIcNakliyePaletCikisExport.Caption = "Excel";
            btnIcNakliyePaletCikisExport.Id = 20;
            btnIcNakliyePaletCikisExport.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnIcNakliyePaletCikisExport.ImageOptions.SvgImage");
            btnIcNakliyePaletCikisExport.Name = "btnIcNakliyePaletCikisExport";
            btnIcNakliyePaletCikisExport.ItemClick += btnIcNakliyePaletCikisExport_ItemClick;
            // 
            // btnListeleDepoDolulukOrani
            // 
            btnListeleDepoDolulukOrani.Caption = "Listele";
            btnListeleDepoDolulukOrani.Id = 21;
            btnListeleDepoDolulukOrani.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnListeleDepoDolulukOrani.ImageOptions.SvgImage");
            btnListeleDepoDolulukOrani.Name = "btnListeleDepoDolulukOrani";
            btnListeleDepoDolulukOrani.ItemClick += btnListeleDepoDolulukOrani_ItemClick;
            // 
            // btnDepoDolulukOraniExport
            // 
            btnDepoDolulukOraniExport.Caption = "Excel";
            btnDepoDolulukOraniExport.Id = 22;
            btnDepoDolulukOraniExport.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnDepoDolulukOraniExport.ImageOptions.SvgImage");
            btnDepoDolulukOraniExport.Name = "btnDepoDolulukOraniExport";
            btnDepoDolulukOraniExport.ItemClick += btnDepoDolulukOraniExport_ItemClick;
            // 
            // btnListeleDepoDolulukOraniDetay
            // 
            btnListeleDepoDolulukOraniDetay.Caption = "Listele";
            btnListeleDepoDolulukOraniDetay.Id = 23;
            btnListeleDepoDolulukOraniDetay.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnListeleDepoDolulukOraniDetay.ImageOptions.SvgImage");
            btnListeleDepoDolulukOraniDetay.Name = "btnListeleDepoDolulukOraniDetay";
            btnListeleDepoDolulukOraniDetay.ItemClick += btnListeleDepoDolulukOraniDetay_ItemClick;
            // 
            // btnDepoDolulukOraniExportDetay
            // 
            btnDepoDolulukOraniExportDetay.Caption = "Excel";
            btnDepoDolulukOraniExportDetay.Id = 24;
            btnDepoDolulukOraniExportDetay.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnDepoDolulukOraniExportDetay.ImageOptions.SvgImage");
            btnDepoDolulukOraniExportDetay.Name = "btnDepoDolulukOraniExportDetay";
            btnDepoDolulukOraniExportDetay.ItemClick += btnDepoDolulukOraniExportDetay_ItemClick;
            // 
            // btnListeleMusteri
            // 
            btnListeleMusteri.Caption = "Listele";
            btnListeleMusteri.Id = 25;
            btnListeleMusteri.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnListeleMusteri.ImageOptions.SvgImage");
            btnListeleMusteri.Name = "btnListeleMusteri";
            btnListeleMusteri.ItemClick += btnListeleMusteri_ItemClick;
            // 
            // btnMusteriPaletExcel
            // 
            btnMusteriPaletExcel.Caption = "Excel";
            btnMusteriPaletExcel.Id = 26;
            btnMusteriPaletExcel.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnMusteriPaletExcel.ImageOptions.SvgImage");
            btnMusteriPaletExcel.Name = "btnMusteriPaletExcel";
            btnMusteriPaletExcel.ItemClick += btnMusteriPaletExcel_ItemClick;
            // 
            // btnMusteriPaletDetayExcel
            // 
            btnMusteriPaletDetayExcel.Caption = "Excel Detay";
            btnMusteriPaletDetayExcel.Id = 27;
            btnMusteriPaletDetayExcel.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnMusteriPaletDetayExcel.ImageOptions.SvgImage");
            btnMusteriPaletDetayExcel.Name = "btnMusteriPaletDetayExcel";
            btnMusteriPaletDetayExcel.ItemClick += btnMusteriPaletDetayExcel_ItemClick;
            // 
            // ribbonPage1
            // 
            ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { ribbonPageGroup1 });
            ribbonPage1.Name = "ribbonPage1";
            ribbonPage1.Text = "Yükleme Listesi";
            // 
            // ribbonPageGroup1
            // 
            ribbonPageGroup1.ItemLinks.Add(btnListele);
            ribbonPageGroup1.ItemLinks.Add(btnExcel);
            ribbonPageGroup1.ItemLinks.Add(btnDosyaEki);
            ribbonPageGroup1.Name = "ribbonPageGroup1";
            // 
            // ribbonPage2
            // 
            ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { ribbonPageGroup2 });
            ribbonPage2.Name = "ribbonPage2";
            ribbonPage2.Text = "Yükleme Listesi Özet";
            // 
            // ribbonPageGroup2
            // 
            ribbonPageGroup2.ItemLinks.Add(btnListeleOzet);
            ribbonPageGroup2.ItemLinks.Add(btnOzetPaletExcel);
            ribbonPageGroup2.Name = "ribbonPageGroup2";
            // 
            // ribbonPage3
            // 
            ribbonPage3.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { ribbonPageGroup3 });
            ribbonPage3.Name = "ribbonPage3";
            ribbonPage3.Text = "Mikro Palet Listesi";
            // 
            // ribbonPageGroup3
            // 
            ribbonPageGroup3.ItemLinks.Add(btnListeleMikroPalet);
            ribbonPageGroup3.ItemLinks.Add(btnMikroPaletExcel);
            ribbonPageGroup3.Name = "ribbonPageGroup3";
            // 
            // ribbonPage4
            // 
            ribbonPage4.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { ribbonPageGroup4 });
            ribbonPage4.Name = "ribbonPage4";
            ribbonPage4.Text = "Palet Desi Cıkışları";
            // 
            // ribbonPageGroup4
            // 
            ribbonPageGroup4.ItemLinks.Add(btnPaletDesiCıkıs);
            ribbonPageGroup4.ItemLinks.Add(btnPaletDesiExcel);
            ribbonPageGroup4.Name = "ribbonPageGroup4";
            // 
            // ribbonPage6
            // 
            ribbonPage6.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { ribbonPageGroup6 });
            ribbonPage6.Name = "ribbonPage6";
            ribbonPage6.Text = "Palet Stok Desi Cıkışları";
            // 
            // ribbonPageGroup6
            // 
            ribbonPageGroup6.ItemLinks.Add(btnPaletStokDesiCıkıs);
            ribbonPageGroup6.ItemLinks.Add(btnPaletStokDesiExcel);
            ribbonPageGroup6.Name = "ribbonPageGroup6";
            // 
            // ribbonPage5
            // 
            ribbonPage5.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { ribbonPageGroup5 });
            ribbonPage5.Name = "ribbonPage5";
            ribbonPage5.Text = "Palet Desi Detay";
            // 
            // ribbonPageGroup5
            // 
            ribbonPageGroup5.ItemLinks.Add(btnPaletDesiDetay);
            ribbonPageGroup5.Name = "ribbonPageGroup5";
            // 
            // ribbonPage7
            // 
            ribbonPage7.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { ribbonPageGroup7 });
            ribbonPage7.Name = "ribbonPage7";
            ribbonPage7.Text = "Serbest Depo Palet Giriş Çıkış";
            // 
            // ribbonPageGroup7
            // 
            ribbonPageGroup7.ItemLinks.Add(btnPaletHareket);
            ribbonPageGroup7.ItemLinks.Add(btnPaletHareketExcel);
            ribbonPageGroup7.Name = "ribbonPageGroup7";
            // 
            // ribbonPage8
            // 
            ribbonPage8.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { ribbonPageGroup8 });
            ribbonPage8.Name = "ribbonPage8";
            ribbonPage8.Text = "Proje Son Durum";
            // 
            // ribbonPageGroup8
            // 
            ribbonPageGroup8.ItemLinks.Add(btnProjeSonDurumListele);
            ribbonPageGroup8.ItemLinks.Add(btnSonDurumExcel);
            ribbonPageGroup8.Name = "ribbonPageGroup8";
            // 
            // ribbonPage9
            // 
            ribbonPage9.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { ribbonPageGroup9 });
            ribbonPage9.Name = "ribbonPage9";
            ribbonPage9.Text = "Antrepo Depo Palet Giriş Cikis";
            // 
            // ribbonPageGroup9
            // 
            ribbonPageGroup9.ItemLinks.Add(btnAntrepoPaletCikis);
            ribbonPageGroup9.ItemLinks.Add(btnAntrepoPaletCikisExport);
            ribbonPageGroup9.Name = "ribbonPageGroup9";
            // 
            // ribbonPage10
            // 
            ribbonPage10.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { ribbonPageGroup10 });
            ribbonPage10.Name = "ribbonPage10";
            ribbonPage10.Text = "Ic Nakliye Palet Giris Cikis";
            // 
            // ribbonPageGroup10
            // 
            ribbonPageGroup10.ItemLinks.Add(btnListeleIcNakliye);
            ribbonPageGroup10.ItemLinks.Add(btnIcNakliyePaletCikisExport);
            ribbonPageGroup10.Name = "ribbonPageGroup10";
            // 
            // ribbonPage12
            // 
            ribbonPage12.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { ribbonPageGroup12 });
            ribbonPage12.Name = "ribbonPage12";
            ribbonPage12.Text = "Depo Doluluk Orani";
            // 
            // ribbonPageGroup12
            // 
            ribbonPageGroup12.ItemLinks.Add(btnListeleDepoDolulukOrani);
            ribbonPageGroup12.ItemLinks.Add(btnDepoDolulukOraniExport);
            ribbonPageGroup12.Name = "ribbonPageGroup12";
            ribbonPageGroup12.Text = "Depo Doluluk Orani";
            // 
            // ribbonPage13
            // 
            ribbonPage13.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { ribbonPageGroup13 });
            ribbonPage13.Name = "ribbonPage13";
            ribbonPage13.Text = "Depo Doluluk Detay";
            // 
            // ribbonPageGroup13
            // 
            ribbonPageGroup13.ItemLinks.Add(btnListeleDepoDolulukOraniDetay);
            ribbonPageGroup13.ItemLinks.Add(btnDepoDolulukOraniExportDetay);
            ribbonPageGroup13.Name = "ribbonPageGroup13";
            // 
            // ribbonPage14
            // 
            ribbonPage14.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { ribbonPageGroup14 });
            ribbonPage14.Name = "ribbonPage14";
            ribbonPage14.Text = "Musteri Palet";
            // 
            // ribbonPageGroup14
            // 
            ribbonPageGroup14.ItemLinks.Add(btnListeleMusteri);
            ribbonPageGroup14.ItemLinks.Add(btnMusteriPaletExcel);
            ribbonPageGroup14.ItemLinks.Add(btnMusteriPaletDetayExcel);
            ribbonPageGroup14.Name = "ribbonPageGroup14";
            // 
            // ribbonStatusBar
            // 
            ribbonStatusBar.Location = new Point(0, 982);
            ribbonStatusBar.Name = "ribbonStatusBar";
            ribbonStatusBar.Ribbon = ribbon;
            ribbonStatusBar.Size = new Size(1356, 30);
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(xtraTabControl1);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new Point(0, 193);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = Root;
            layoutControl1.Size = new Size(1356, 789);
            layoutControl1.TabIndex = 2;
            layoutControl1.Text = "layoutControl1";
            // 
            // xtraTabControl1
            // 
            xtraTabControl1.Location = new Point(12, 12);
            xtraTabControl1.Name = "xtraTabControl1";
            xtraTabControl1.SelectedTabPage = pageYuklemeListesi;
            xtraTabControl1.Size = new Size(1332, 765);
            xtraTabControl1.TabIndex = 4;
            xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { pageYuklemeListesi, pageYuklemeListesiOzet, pageMikroPaletListesi, pagePaletDesiCıkıs, pagePaletStokDesiCıkıs, pagePaletDesiDetay, pageTarihPaletHareket, pageProjeTeslimDurumu, pageAntrepo, pageIcNakliyeHareket, pageDepoDolulukOrani, pageDepoDolulukDetay, pageMusteriPalet, pageYukatoSevk });
            xtraTabControl1.SelectedPageChanged += xtraTabControl1_SelectedPageChanged;
            xtraTabControl1.Selected += xtraTabControl1_Selected;
            // 
            // pageYuklemeListesi
            // 
            pageYuklemeListesi.Controls.Add(layoutControl2);
            pageYuklemeListesi.Name = "pageYuklemeListesi";
            pageYuklemeListesi.Size = new Size(1330, 735);
            pageYuklemeListesi.Text = "Yükleme Listesi";
            // 
            // layoutControl2
            // 
            layoutControl2.Controls.Add(gridControlList);
            layoutControl2.Controls.Add(panelControl1);
            layoutControl2.Dock = DockStyle.Fill;
            layoutControl2.Location = new Point(0, 0);
            layoutControl2.Name = "layoutControl2";
            layoutControl2.Root = layoutControlGroup1;
            layoutControl2.Size = new Size(1330, 735);
            layoutControl2.TabIndex = 0;
            layoutControl2.Text = "layoutControl2";
            // 
            // gridControlList
            // 
            gridControlList.Location = new Point(7, 72);
            gridControlList.MainView = gridViewList;
            gridControlList.MenuManager = ribbon;
            gridControlList.Name = "gridControlList";
            gridControlList.Size = new Size(1316, 656);
            gridControlList.TabIndex = 5;
            gridControlList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewList });
            // 
            // gridViewList
            // 
            gridViewList.GridControl = gridControlList;
            gridViewList.Name = "gridViewList";
            gridViewList.OptionsView.ColumnAutoWidth = false;
            gridViewList.OptionsView.ShowAutoFilterRow = true;
            gridViewList.OptionsView.ShowFooter = true;
            gridViewList.OptionsView.ShowGroupPanel = false;
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(dtEndDate);
            panelControl1.Controls.Add(dtStartDate);
            panelControl1.Controls.Add(labelControl2);
            panelControl1.Controls.Add(labelControl1);
            panelControl1.Location = new Point(7, 7);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new Size(1316, 61);
            panelControl1.TabIndex = 4;
            // 
            // dtEndDate
            // 
            dtEndDate.EditValue = null;
            dtEndDate.Location = new Point(321, 17);
            dtEndDate.MenuManager = ribbon;
            dtEndDate.Name = "dtEndDate";
            dtEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtEndDate.Size = new Size(175, 22);
            dtEndDate.TabIndex = 3;
            // 
            // dtStartDate
            // 
            dtStartDate.EditValue = null;
            dtStartDate.Location = new Point(79, 14);
            dtStartDate.MenuManager = ribbon;
            dtStartDate.Name = "dtStartDate";
            dtStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtStartDate.Size = new Size(165, 22);
            dtStartDate.TabIndex = 2;
            // 
            // labelControl2
            // 
            labelControl2.Location = new Point(259, 20);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new Size(56, 16);
            labelControl2.TabIndex = 1;
            labelControl2.Text = "Son Tarih";
            // 
            // labelControl1
            // 
            labelControl1.Location = new Point(5, 20);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new Size(47, 16);
            labelControl1.TabIndex = 0;
            labelControl1.Text = "İlk Tarih";
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem2, layoutControlItem3 });
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            layoutControlGroup1.Size = new Size(1330, 735);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = panelControl1;
            layoutControlItem2.Location = new Point(0, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new Size(1320, 65);
            layoutControlItem2.TextSize = new Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = gridControlList;
            layoutControlItem3.Location = new Point(0, 65);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new Size(1320, 660);
            layoutControlItem3.TextSize = new Size(0, 0);
            layoutControlItem3.TextVisible = false;
            // 
            // pageYuklemeListesiOzet
            // 
            pageYuklemeListesiOzet.Controls.Add(gridControlOzet);
            pageYuklemeListesiOzet.Controls.Add(panelControl3);
            pageYuklemeListesiOzet.Name = "pageYuklemeListesiOzet";
            pageYuklemeListesiOzet.Size = new Size(1330, 735);
            pageYuklemeListesiOzet.Text = "Yükleme Listesi Özet";
            // 
            // gridControlOzet
            // 
            gridControlOzet.Dock = DockStyle.Fill;
            gridControlOzet.Location = new Point(0, 49);
            gridControlOzet.MainView = gridViewOzet;
            gridControlOzet.MenuManager = ribbon;
            gridControlOzet.Name = "gridControlOzet";
            gridControlOzet.Size = new Size(1330, 686);
            gridControlOzet.TabIndex = 1;
            gridControlOzet.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewOzet });
            // 
            // gridViewOzet
            // 
            gridViewOzet.GridControl = gridControlOzet;
            gridViewOzet.Name = "gridViewOzet";
            gridViewOzet.OptionsView.ColumnAutoWidth = false;
            gridViewOzet.OptionsView.ShowAutoFilterRow = true;
            gridViewOzet.OptionsView.ShowFooter = true;
            gridViewOzet.OptionsView.ShowGroupPanel = false;
            // 
            // panelControl3
            // 
            panelControl3.Controls.Add(dtEndDateOzet);
            panelControl3.Controls.Add(dtStartDateOzet);
            panelControl3.Controls.Add(labelControl5);
            panelControl3.Controls.Add(labelControl6);
            panelControl3.Dock = DockStyle.Top;
            panelControl3.Location = new Point(0, 0);
            panelControl3.Name = "panelControl3";
            panelControl3.Size = new Size(1330, 49);
            panelControl3.TabIndex = 0;
            // 
            // dtEndDateOzet
            // 
            dtEndDateOzet.EditValue = null;
            dtEndDateOzet.Location = new Point(321, 13);
            dtEndDateOzet.MenuManager = ribbon;
            dtEndDateOzet.Name = "dtEndDateOzet";
            dtEndDateOzet.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtEndDateOzet.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtEndDateOzet.Size = new Size(175, 22);
            dtEndDateOzet.TabIndex = 11;
            // 
            // dtStartDateOzet
            // 
            dtStartDateOzet.EditValue = null;
            dtStartDateOzet.Location = new Point(79, 10);
            dtStartDateOzet.MenuManager = ribbon;
            dtStartDateOzet.Name = "dtStartDateOzet";
            dtStartDateOzet.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtStartDateOzet.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtStartDateOzet.Size = new Size(165, 22);
            dtStartDateOzet.TabIndex = 10;
            // 
            // labelControl5
            // 
            labelControl5.Location = new Point(259, 16);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new Size(56, 16);
            labelControl5.TabIndex = 9;
            labelControl5.Text = "Son Tarih";
            // 
            // labelControl6
            // 
            labelControl6.Location = new Point(5, 16);
            labelControl6.Name = "labelControl6";
            labelControl6.Size = new Size(47, 16);
            labelControl6.TabIndex = 8;
            labelControl6.Text = "İlk Tarih";
            // 
            // pageMikroPaletListesi
            // 
            pageMikroPaletListesi.Controls.Add(layoutControl3);
            pageMikroPaletListesi.Name = "pageMikroPaletListesi";
            pageMikroPaletListesi.Size = new Size(1330, 735);
            pageMikroPaletListesi.Text = "Mikro Palet Çıkış Listesi";
            // 
            // layoutControl3
            // 
            layoutControl3.Controls.Add(gridControlMikroPalet);
            layoutControl3.Controls.Add(panelControl2);
            layoutControl3.Dock = DockStyle.Fill;
            layoutControl3.Location = new Point(0, 0);
            layoutControl3.Name = "layoutControl3";
            layoutControl3.Root = layoutControlGroup2;
            layoutControl3.Size = new Size(1330, 735);
            layoutControl3.TabIndex = 0;
            layoutControl3.Text = "layoutControl3";
            // 
            // gridControlMikroPalet
            // 
            gridControlMikroPalet.Location = new Point(12, 65);
            gridControlMikroPalet.MainView = gridViewMikroPalet;
            gridControlMikroPalet.MenuManager = ribbon;
            gridControlMikroPalet.Name = "gridControlMikroPalet";
            gridControlMikroPalet.Size = new Size(1306, 658);
            gridControlMikroPalet.TabIndex = 5;
            gridControlMikroPalet.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewMikroPalet });
            // 
            // gridViewMikroPalet
            // 
            gridViewMikroPalet.GridControl = gridControlMikroPalet;
            gridViewMikroPalet.Name = "gridViewMikroPalet";
            gridViewMikroPalet.OptionsView.ColumnAutoWidth = false;
            gridViewMikroPalet.OptionsView.ShowAutoFilterRow = true;
            gridViewMikroPalet.OptionsView.ShowFooter = true;
            gridViewMikroPalet.OptionsView.ShowGroupPanel = false;
            // 
            // panelControl2
            // 
            panelControl2.Controls.Add(dtPaletSonTarih);
            panelControl2.Controls.Add(dtPaletIlkTarih);
            panelControl2.Controls.Add(labelControl3);
            panelControl2.Controls.Add(labelControl4);
            panelControl2.Location = new Point(12, 12);
            panelControl2.Name = "panelControl2";
            panelControl2.Size = new Size(1306, 49);
            panelControl2.TabIndex = 4;
            // 
            // dtPaletSonTarih
            // 
            dtPaletSonTarih.EditValue = null;
            dtPaletSonTarih.Location = new Point(330, 15);
            dtPaletSonTarih.MenuManager = ribbon;
            dtPaletSonTarih.Name = "dtPaletSonTarih";
            dtPaletSonTarih.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtPaletSonTarih.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtPaletSonTarih.Size = new Size(175, 22);
            dtPaletSonTarih.TabIndex = 7;
            // 
            // dtPaletIlkTarih
            // 
            dtPaletIlkTarih.EditValue = null;
            dtPaletIlkTarih.Location = new Point(88, 12);
            dtPaletIlkTarih.MenuManager = ribbon;
            dtPaletIlkTarih.Name = "dtPaletIlkTarih";
            dtPaletIlkTarih.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtPaletIlkTarih.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtPaletIlkTarih.Size = new Size(165, 22);
            dtPaletIlkTarih.TabIndex = 6;
            // 
            // labelControl3
            // 
            labelControl3.Location = new Point(268, 18);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new Size(56, 16);
            labelControl3.TabIndex = 5;
            labelControl3.Text = "Son Tarih";
            // 
            // labelControl4
            // 
            labelControl4.Location = new Point(14, 18);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new Size(47, 16);
            labelControl4.TabIndex = 4;
            labelControl4.Text = "İlk Tarih";
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup2.GroupBordersVisible = false;
            layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem4, layoutControlItem5 });
            layoutControlGroup2.Name = "layoutControlGroup2";
            layoutControlGroup2.Size = new Size(1330, 735);
            layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = panelControl2;
            layoutControlItem4.Location = new Point(0, 0);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new Size(1310, 53);
            layoutControlItem4.TextSize = new Size(0, 0);
            layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = gridControlMikroPalet;
            layoutControlItem5.Location = new Point(0, 53);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new Size(1310, 662);
            layoutControlItem5.TextSize = new Size(0, 0);
            layoutControlItem5.TextVisible = false;
            // 
            // pagePaletDesiCıkıs
            // 
            pagePaletDesiCıkıs.Controls.Add(layoutControl4);
            pagePaletDesiCıkıs.Name = "pagePaletDesiCıkıs";
            pagePaletDesiCıkıs.Size = new Size(1330, 735);
            pagePaletDesiCıkıs.Text = "Palet Cıkıs Desi";
            // 
            // layoutControl4
            // 
            layoutControl4.Controls.Add(gridControlPaletCıkıs);
            layoutControl4.Controls.Add(panelControl4);
            layoutControl4.Dock = DockStyle.Fill;
            layoutControl4.Location = new Point(0, 0);
            layoutControl4.Name = "layoutControl4";
            layoutControl4.Root = layoutControlGroup3;
            layoutControl4.Size = new Size(1330, 735);
            layoutControl4.TabIndex = 0;
            layoutControl4.Text = "layoutControl4";
            // 
            // gridControlPaletCıkıs
            // 
            gridControlPaletCıkıs.Location = new Point(12, 58);
            gridControlPaletCıkıs.MainView = gridViewPaletCıkıs;
            gridControlPaletCıkıs.MenuManager = ribbon;
            gridControlPaletCıkıs.Name = "gridControlPaletCıkıs";
            gridControlPaletCıkıs.Size = new Size(1306, 665);
            gridControlPaletCıkıs.TabIndex = 5;
            gridControlPaletCıkıs.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewPaletCıkıs });
            // 
            // gridViewPaletCıkıs
            // 
            gridViewPaletCıkıs.GridControl = gridControlPaletCıkıs;
            gridViewPaletCıkıs.Name = "gridViewPaletCıkıs";
            gridViewPaletCıkıs.OptionsView.ColumnAutoWidth = false;
            gridViewPaletCıkıs.OptionsView.ShowAutoFilterRow = true;
            gridViewPaletCıkıs.OptionsView.ShowFooter = true;
            gridViewPaletCıkıs.OptionsView.ShowGroupPanel = false;
            // 
            // panelControl4
            // 
            panelControl4.Controls.Add(dtPaletCıkısSon);
            panelControl4.Controls.Add(dtPaletCıkısIlk);
            panelControl4.Controls.Add(labelControl7);
            panelControl4.Controls.Add(labelControl8);
            panelControl4.Location = new Point(12, 12);
            panelControl4.Name = "panelControl4";
            panelControl4.Size = new Size(1306, 42);
            panelControl4.TabIndex = 4;
            // 
            // dtPaletCıkısSon
            // 
            dtPaletCıkısSon.EditValue = null;
            dtPaletCıkısSon.Location = new Point(321, 13);
            dtPaletCıkısSon.MenuManager = ribbon;
            dtPaletCıkısSon.Name = "dtPaletCıkısSon";
            dtPaletCıkısSon.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtPaletCıkısSon.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtPaletCıkısSon.Size = new Size(175, 22);
            dtPaletCıkısSon.TabIndex = 11;
            // 
            // dtPaletCıkısIlk
            // 
            dtPaletCıkısIlk.EditValue = null;
            dtPaletCıkısIlk.Location = new Point(79, 10);
            dtPaletCıkısIlk.MenuManager = ribbon;
            dtPaletCıkısIlk.Name = "dtPaletCıkısIlk";
            dtPaletCıkısIlk.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtPaletCıkısIlk.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtPaletCıkısIlk.Size = new Size(165, 22);
            dtPaletCıkısIlk.TabIndex = 10;
            // 
            // labelControl7
            // 
            labelControl7.Location = new Point(259, 16);
            labelControl7.Name = "labelControl7";
            labelControl7.Size = new Size(56, 16);
            labelControl7.TabIndex = 9;
            labelControl7.Text = "Son Tarih";
            // 
            // labelControl8
            // 
            labelControl8.Location = new Point(5, 16);
            labelControl8.Name = "labelControl8";
            labelControl8.Size = new Size(47, 16);
            labelControl8.TabIndex = 8;
            labelControl8.Text = "İlk Tarih";
            // 
            // layoutControlGroup3
            // 
            layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup3.GroupBordersVisible = false;
            layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem6, layoutControlItem7 });
            layoutControlGroup3.Name = "layoutControlGroup3";
            layoutControlGroup3.Size = new Size(1330, 735);
            layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = panelControl4;
            layoutControlItem6.Location = new Point(0, 0);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new Size(1310, 46);
            layoutControlItem6.TextSize = new Size(0, 0);
            layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.Control = gridControlPaletCıkıs;
            layoutControlItem7.Location = new Point(0, 46);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new Size(1310, 669);
            layoutControlItem7.TextSize = new Size(0, 0);
            layoutControlItem7.TextVisible = false;
            // 
            // pagePaletStokDesiCıkıs
            // 
            pagePaletStokDesiCıkıs.Controls.Add(layoutControl6);
            pagePaletStokDesiCıkıs.Name = "pagePaletStokDesiCıkıs";
            pagePaletStokDesiCıkıs.Size = new Size(1330, 735);
            pagePaletStokDesiCıkıs.Text = "Palet Stok Cıkıs Desi";
            // 
            // layoutControl6
            // 
            layoutControl6.Controls.Add(gridControlStokPaletCıkıs);
            layoutControl6.Controls.Add(panelControl6);
            layoutControl6.Dock = DockStyle.Fill;
            layoutControl6.Location = new Point(0, 0);
            layoutControl6.Name = "layoutControl6";
            layoutControl6.Root = layoutControlGroup5;
            layoutControl6.Size = new Size(1330, 735);
            layoutControl6.TabIndex = 0;
            layoutControl6.Text = "layoutControl6";
            // 
            // gridControlStokPaletCıkıs
            // 
            gridControlStokPaletCıkıs.Location = new Point(12, 61);
            gridControlStokPaletCıkıs.MainView = gridViewStokPaletCıkıs;
            gridControlStokPaletCıkıs.MenuManager = ribbon;
            gridControlStokPaletCıkıs.Name = "gridControlStokPaletCıkıs";
            gridControlStokPaletCıkıs.Size = new Size(1306, 662);
            gridControlStokPaletCıkıs.TabIndex = 12;
            gridControlStokPaletCıkıs.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewStokPaletCıkıs });
            // 
            // gridViewStokPaletCıkıs
            // 
            gridViewStokPaletCıkıs.GridControl = gridControlStokPaletCıkıs;
            gridViewStokPaletCıkıs.Name = "gridViewStokPaletCıkıs";
            gridViewStokPaletCıkıs.OptionsView.ColumnAutoWidth = false;
            gridViewStokPaletCıkıs.OptionsView.ShowAutoFilterRow = true;
            gridViewStokPaletCıkıs.OptionsView.ShowFooter = true;
            gridViewStokPaletCıkıs.OptionsView.ShowGroupPanel = false;
            // 
            // panelControl6
            // 
            panelControl6.Controls.Add(dtPaletStokCıkısSon);
            panelControl6.Controls.Add(dtPaletStokCıkısIlk);
            panelControl6.Controls.Add(labelControl10);
            panelControl6.Controls.Add(labelControl11);
            panelControl6.Location = new Point(12, 12);
            panelControl6.Name = "panelControl6";
            panelControl6.Size = new Size(1306, 45);
            panelControl6.TabIndex = 5;
            // 
            // dtPaletStokCıkısSon
            // 
            dtPaletStokCıkısSon.EditValue = null;
            dtPaletStokCıkısSon.Location = new Point(321, 13);
            dtPaletStokCıkısSon.MenuManager = ribbon;
            dtPaletStokCıkısSon.Name = "dtPaletStokCıkısSon";
            dtPaletStokCıkısSon.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtPaletStokCıkısSon.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtPaletStokCıkısSon.Size = new Size(175, 22);
            dtPaletStokCıkısSon.TabIndex = 11;
            // 
            // dtPaletStokCıkısIlk
            // 
            dtPaletStokCıkısIlk.EditValue = null;
            dtPaletStokCıkısIlk.Location = new Point(79, 10);
            dtPaletStokCıkısIlk.MenuManager = ribbon;
            dtPaletStokCıkısIlk.Name = "dtPaletStokCıkısIlk";
            dtPaletStokCıkısIlk.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtPaletStokCıkısIlk.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtPaletStokCıkısIlk.Size = new Size(165, 22);
            dtPaletStokCıkısIlk.TabIndex = 10;
            // 
            // labelControl10
            // 
            labelControl10.Location = new Point(259, 16);
            labelControl10.Name = "labelControl10";
            labelControl10.Size = new Size(56, 16);
            labelControl10.TabIndex = 9;
            labelControl10.Text = "Son Tarih";
            // 
            // labelControl11
            // 
            labelControl11.Location = new Point(5, 16);
            labelControl11.Name = "labelControl11";
            labelControl11.Size = new Size(47, 16);
            labelControl11.TabIndex = 8;
            labelControl11.Text = "İlk Tarih";
            // 
            // layoutControlGroup5
            // 
            layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup5.GroupBordersVisible = false;
            layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem10, layoutControlItem11 });
            layoutControlGroup5.Name = "Root";
            layoutControlGroup5.Size = new Size(1330, 735);
            layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            layoutControlItem10.Control = panelControl6;
            layoutControlItem10.Location = new Point(0, 0);
            layoutControlItem10.Name = "layoutControlItem10";
            layoutControlItem10.Size = new Size(1310, 49);
            layoutControlItem10.TextSize = new Size(0, 0);
            layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            layoutControlItem11.Control = gridControlStokPaletCıkıs;
            layoutControlItem11.Location = new Point(0, 49);
            layoutControlItem11.Name = "layoutControlItem11";
            layoutControlItem11.Size = new Size(1310, 666);
            layoutControlItem11.TextSize = new Size(0, 0);
            layoutControlItem11.TextVisible = false;
            // 
            // pagePaletDesiDetay
            // 
            pagePaletDesiDetay.Controls.Add(layoutControl5);
            pagePaletDesiDetay.Name = "pagePaletDesiDetay";
            pagePaletDesiDetay.Size = new Size(1330, 735);
            pagePaletDesiDetay.Text = "Palet Desi Detay";
            // 
            // layoutControl5
            // 
            layoutControl5.Controls.Add(gridControlPaletDetay);
            layoutControl5.Controls.Add(panelControl5);
            layoutControl5.Dock = DockStyle.Fill;
            layoutControl5.Location = new Point(0, 0);
            layoutControl5.Name = "layoutControl5";
            layoutControl5.Root = layoutControlGroup4;
            layoutControl5.Size = new Size(1330, 735);
            layoutControl5.TabIndex = 0;
            layoutControl5.Text = "layoutControl5";
            // 
            // gridControlPaletDetay
            // 
            gridControlPaletDetay.Location = new Point(12, 58);
            gridControlPaletDetay.MainView = gridViewPaletDetay;
            gridControlPaletDetay.MenuManager = ribbon;
            gridControlPaletDetay.Name = "gridControlPaletDetay";
            gridControlPaletDetay.Size = new Size(1306, 665);
            gridControlPaletDetay.TabIndex = 5;
            gridControlPaletDetay.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewPaletDetay });
            // 
            // gridViewPaletDetay
            // 
            gridViewPaletDetay.GridControl = gridControlPaletDetay;
            gridViewPaletDetay.Name = "gridViewPaletDetay";
            gridViewPaletDetay.OptionsView.ColumnAutoWidth = false;
            gridViewPaletDetay.OptionsView.ShowAutoFilterRow = true;
            gridViewPaletDetay.OptionsView.ShowFooter = true;
            gridViewPaletDetay.OptionsView.ShowGroupPanel = false;
            // 
            // panelControl5
            // 
            panelControl5.Controls.Add(labelControl9);
            panelControl5.Controls.Add(txtPaletBarkodu);
            panelControl5.Location = new Point(12, 12);
            panelControl5.Name = "panelControl5";
            panelControl5.Size = new Size(1306, 42);
            panelControl5.TabIndex = 4;
            // 
            // labelControl9
            // 
            labelControl9.Location = new Point(15, 15);
            labelControl9.Name = "labelControl9";
            labelControl9.Size = new Size(78, 16);
            labelControl9.TabIndex = 1;
            labelControl9.Text = "Palet Barkodu";
            // 
            // txtPaletBarkodu
            // 
            txtPaletBarkodu.Location = new Point(118, 12);
            txtPaletBarkodu.MenuManager = ribbon;
            txtPaletBarkodu.Name = "txtPaletBarkodu";
            txtPaletBarkodu.Size = new Size(304, 22);
            txtPaletBarkodu.TabIndex = 0;
            // 
            // layoutControlGroup4
            // 
            layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup4.GroupBordersVisible = false;
            layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem8, layoutControlItem9 });
            layoutControlGroup4.Name = "layoutControlGroup4";
            layoutControlGroup4.Size = new Size(1330, 735);
            layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            layoutControlItem8.Control = panelControl5;
            layoutControlItem8.Location = new Point(0, 0);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.Size = new Size(1310, 46);
            layoutControlItem8.TextSize = new Size(0, 0);
            layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            layoutControlItem9.Control = gridControlPaletDetay;
            layoutControlItem9.Location = new Point(0, 46);
            layoutControlItem9.Name = "layoutControlItem9";
            layoutControlItem9.Size = new Size(1310, 669);
            layoutControlItem9.TextSize = new Size(0, 0);
            layoutControlItem9.TextVisible = false;
            // 
            // pageTarihPaletHareket
            // 
            pageTarihPaletHareket.Controls.Add(layoutControl7);
            pageTarihPaletHareket.Name = "pageTarihPaletHareket";
            pageTarihPaletHareket.Size = new Size(1330, 735);
            pageTarihPaletHareket.Text = "Serbest Depo Palet Giriş Çıkış";
            // 
            // layoutControl7
            // 
            layoutControl7.Controls.Add(gridControlPaletHareket);
            layoutControl7.Controls.Add(panelControl61);
            layoutControl7.Dock = DockStyle.Fill;
            layoutControl7.Location = new Point(0, 0);
            layoutControl7.Name = "layoutControl7";
            layoutControl7.Root = layoutControlGroup6;
            layoutControl7.Size = new Size(1330, 735);
            layoutControl7.TabIndex = 0;
            layoutControl7.Text = "layoutControl7";
            // 
            // gridControlPaletHareket
            // 
            gridControlPaletHareket.Location = new Point(12, 69);
            gridControlPaletHareket.MainView = gridViewPaletHareket;
            gridControlPaletHareket.MenuManager = ribbon;
            gridControlPaletHareket.Name = "gridControlPaletHareket";
            gridControlPaletHareket.Size = new Size(1306, 654);
            gridControlPaletHareket.TabIndex = 6;
            gridControlPaletHareket.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewPaletHareket });
            // 
            // gridViewPaletHareket
            // 
            gridViewPaletHareket.GridControl = gridControlPaletHareket;
            gridViewPaletHareket.Name = "gridViewPaletHareket";
            gridViewPaletHareket.OptionsView.ColumnAutoWidth = false;
            gridViewPaletHareket.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            gridViewPaletHareket.OptionsView.ShowAutoFilterRow = true;
            gridViewPaletHareket.OptionsView.ShowFooter = true;
            gridViewPaletHareket.OptionsView.ShowGroupPanel = false;
            // 
            // panelControl61
            // 
            panelControl61.Controls.Add(dtPaletHareketSon);
            panelControl61.Controls.Add(dtPaletHareketIlk);
            panelControl61.Controls.Add(labelControl101);
            panelControl61.Controls.Add(labelControl111);
            panelControl61.Location = new Point(12, 12);
            panelControl61.Name = "panelControl61";
            panelControl61.Size = new Size(1306, 53);
            panelControl61.TabIndex = 5;
            // 
            // dtPaletHareketSon
            // 
            dtPaletHareketSon.EditValue = null;
            dtPaletHareketSon.Location = new Point(321, 13);
            dtPaletHareketSon.MenuManager = ribbon1;
            dtPaletHareketSon.Name = "dtPaletHareketSon";
            dtPaletHareketSon.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtPaletHareketSon.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtPaletHareketSon.Size = new Size(175, 22);
            dtPaletHareketSon.TabIndex = 11;
            // 
            // ribbon1
            // 
            ribbon1.ExpandCollapseItem.Id = 0;
            ribbon1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { ribbon1.ExpandCollapseItem, ribbon1.SearchEditItem, btnListele1, btnExcel1, btnListeleMikroPalet1, btnMikroPaletExcel1, btnListeleOzet1, btnOzetPaletExcel1, btnPaletDesiCıkıs1, btnPaletDesiExcel1, btnPaletDesiDetay1, btnPaletStokDesiCıkıs1, btnPaletStokDesiExcel1, barButtonItem11, barButtonItem21 });
            ribbon1.Location = new Point(0, 0);
            ribbon1.MaxItemId = 14;
            ribbon1.Name = "ribbon1";
            ribbon1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { ribbonPage11, ribbonPage21, ribbonPage31, ribbonPage41, ribbonPage61, ribbonPage51, ribbonPage71 });
            ribbon1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemRibbonSearchEdit2 });
            ribbon1.Size = new Size(1356, 0);
            ribbon1.StatusBar = ribbonStatusBar2;
            // 
            // btnListele1
            // 
            btnListele1.Caption = "Listele";
            btnListele1.Id = 1;
            btnListele1.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnListele1.ImageOptions.SvgImage");
            btnListele1.Name = "btnListele1";
            // 
            // btnExcel1
            // 
            btnExcel1.Caption = "Excel Aktar";
            btnExcel1.Id = 2;
            btnExcel1.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnExcel1.ImageOptions.SvgImage");
            btnExcel1.Name = "btnExcel1";
            // 
            // btnListeleMikroPalet1
            // 
            btnListeleMikroPalet1.Caption = "Listele";
            btnListeleMikroPalet1.Id = 3;
            btnListeleMikroPalet1.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnListeleMikroPalet1.ImageOptions.SvgImage");
            btnListeleMikroPalet1.Name = "btnListeleMikroPalet1";
            // 
            // btnMikroPaletExcel1
            // 
            btnMikroPaletExcel1.Caption = "Excel Aktar";
            btnMikroPaletExcel1.Id = 4;
            btnMikroPaletExcel1.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnMikroPaletExcel1.ImageOptions.SvgImage");
            btnMikroPaletExcel1.Name = "btnMikroPaletExcel1";
            // 
            // btnListeleOzet1
            // 
            btnListeleOzet1.Caption = "Listele Özet";
            btnListeleOzet1.Id = 5;
            btnListeleOzet1.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnListeleOzet1.ImageOptions.SvgImage");
            btnListeleOzet1.Name = "btnListeleOzet1";
            // 
            // btnOzetPaletExcel1
            // 
            btnOzetPaletExcel1.Caption = "Excel Aktar";
            btnOzetPaletExcel1.Id = 6;
            btnOzetPaletExcel1.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnOzetPaletExcel1.ImageOptions.SvgImage");
            btnOzetPaletExcel1.Name = "btnOzetPaletExcel1";
            // 
            // btnPaletDesiCıkıs1
            // 
            btnPaletDesiCıkıs1.Caption = "Palet Desi Cıkışları";
            btnPaletDesiCıkıs1.Id = 7;
            btnPaletDesiCıkıs1.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnPaletDesiCıkıs1.ImageOptions.SvgImage");
            btnPaletDesiCıkıs1.Name = "btnPaletDesiCıkıs1";
            // 
            // btnPaletDesiExcel1
            // 
            btnPaletDesiExcel1.Caption = "Excel Aktar";
            btnPaletDesiExcel1.Id = 8;
            btnPaletDesiExcel1.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnPaletDesiExcel1.ImageOptions.SvgImage");
            btnPaletDesiExcel1.Name = "btnPaletDesiExcel1";
            // 
            // btnPaletDesiDetay1
            // 
            btnPaletDesiDetay1.Caption = "Palet Desi Detay Listele";
            btnPaletDesiDetay1.Id = 9;
            btnPaletDesiDetay1.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnPaletDesiDetay1.ImageOptions.SvgImage");
            btnPaletDesiDetay1.Name = "btnPaletDesiDetay1";
            // 
            // btnPaletStokDesiCıkıs1
            // 
            btnPaletStokDesiCıkıs1.Caption = "Palet  Stok Desi Cıkışları";
            btnPaletStokDesiCıkıs1.Id = 10;
            btnPaletStokDesiCıkıs1.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnPaletStokDesiCıkıs1.ImageOptions.SvgImage");
            btnPaletStokDesiCıkıs1.Name = "btnPaletStokDesiCıkıs1";
            // 
            // btnPaletStokDesiExcel1
            // 
            btnPaletStokDesiExcel1.Caption = "Excel Aktar";
            btnPaletStokDesiExcel1.Id = 11;
            btnPaletStokDesiExcel1.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnPaletStokDesiExcel1.ImageOptions.SvgImage");
            btnPaletStokDesiExcel1.Name = "btnPaletStokDesiExcel1";
            // 
            // barButtonItem11
            // 
            barButtonItem11.Caption = "barButtonItem1";
            barButtonItem11.Id = 12;
            barButtonItem11.Name = "barButtonItem11";
            // 
            // barButtonItem21
            // 
            barButtonItem21.Caption = "barButtonItem2";
            barButtonItem21.Id = 13;
            barButtonItem21.Name = "barButtonItem21";
            // 
            // ribbonPage11
            // 
            ribbonPage11.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { ribbonPageGroup11 });
            ribbonPage11.Name = "ribbonPage11";
            ribbonPage11.Text = "Yükleme Listesi";
            // 
            // ribbonPageGroup11
            // 
            ribbonPageGroup11.ItemLinks.Add(btnListele1);
            ribbonPageGroup11.ItemLinks.Add(btnExcel1);
            ribbonPageGroup11.Name = "ribbonPageGroup11";
            // 
            // ribbonPage21
            // 
            ribbonPage21.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { ribbonPageGroup21 });
            ribbonPage21.Name = "ribbonPage21";
            ribbonPage21.Text = "Yükleme Listesi Özet";
            // 
            // ribbonPageGroup21
            // 
            ribbonPageGroup21.ItemLinks.Add(btnListeleOzet1);
            ribbonPageGroup21.ItemLinks.Add(btnOzetPaletExcel1);
            ribbonPageGroup21.Name = "ribbonPageGroup21";
            // 
            // ribbonPage31
            // 
            ribbonPage31.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { ribbonPageGroup31 });
            ribbonPage31.Name = "ribbonPage31";
            ribbonPage31.Text = "Mikro Palet Listesi";
            // 
            // ribbonPageGroup31
            // 
            ribbonPageGroup31.ItemLinks.Add(btnListeleMikroPalet1);
            ribbonPageGroup31.ItemLinks.Add(btnMikroPaletExcel1);
            ribbonPageGroup31.Name = "ribbonPageGroup31";
            // 
            // ribbonPage41
            // 
            ribbonPage41.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { ribbonPageGroup41 });
            ribbonPage41.Name = "ribbonPage41";
            ribbonPage41.Text = "Palet Desi Cıkışları";
            // 
            // ribbonPageGroup41
            // 
            ribbonPageGroup41.ItemLinks.Add(btnPaletDesiCıkıs1);
            ribbonPageGroup41.ItemLinks.Add(btnPaletDesiExcel1);
            ribbonPageGroup41.Name = "ribbonPageGroup41";
            // 
            // ribbonPage61
            // 
            ribbonPage61.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { ribbonPageGroup61 });
            ribbonPage61.Name = "ribbonPage61";
            ribbonPage61.Text = "Palet Stok Desi Cıkışları";
            // 
            // ribbonPageGroup61
            // 
            ribbonPageGroup61.ItemLinks.Add(btnPaletStokDesiCıkıs1);
            ribbonPageGroup61.ItemLinks.Add(btnPaletStokDesiExcel1);
            ribbonPageGroup61.Name = "ribbonPageGroup61";
            // 
            // ribbonPage51
            // 
            ribbonPage51.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { ribbonPageGroup51 });
            ribbonPage51.Name = "ribbonPage51";
            ribbonPage51.Text = "Palet Desi Detay";
            // 
            // ribbonPageGroup51
            // 
            ribbonPageGroup51.ItemLinks.Add(btnPaletDesiDetay1);
            ribbonPageGroup51.Name = "ribbonPageGroup51";
            // 
            // ribbonPage71
            // 
            ribbonPage71.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { ribbonPageGroup71 });
            ribbonPage71.Name = "ribbonPage71";
            ribbonPage71.Text = "Tarih Bazlı Palet Hareket";
            // 
            // ribbonPageGroup71
            // 
            ribbonPageGroup71.ItemLinks.Add(barButtonItem11);
            ribbonPageGroup71.ItemLinks.Add(barButtonItem21);
            ribbonPageGroup71.Name = "ribbonPageGroup71";
            // 
            // ribbonStatusBar2
            // 
            ribbonStatusBar2.Location = new Point(0, 979);
            ribbonStatusBar2.Name = "ribbonStatusBar2";
            ribbonStatusBar2.Ribbon = ribbon1;
            ribbonStatusBar2.Size = new Size(1356, 33);
            // 
            // dtPaletHareketIlk
            // 
            dtPaletHareketIlk.EditValue = null;
            dtPaletHareketIlk.Location = new Point(79, 10);
            dtPaletHareketIlk.MenuManager = ribbon1;
            dtPaletHareketIlk.Name = "dtPaletHareketIlk";
            dtPaletHareketIlk.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtPaletHareketIlk.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtPaletHareketIlk.Size = new Size(165, 22);
            dtPaletHareketIlk.TabIndex = 10;
            // 
            // labelControl101
            // 
            labelControl101.Location = new Point(259, 16);
            labelControl101.Name = "labelControl101";
            labelControl101.Size = new Size(56, 16);
            labelControl101.TabIndex = 9;
            labelControl101.Text = "Son Tarih";
            // 
            // labelControl111
            // 
            labelControl111.Location = new Point(5, 16);
            labelControl111.Name = "labelControl111";
            labelControl111.Size = new Size(47, 16);
            labelControl111.TabIndex = 8;
            labelControl111.Text = "İlk Tarih";
            // 
            // layoutControlGroup6
            // 
            layoutControlGroup6.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup6.GroupBordersVisible = false;
            layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem12, layoutControlItem13 });
            layoutControlGroup6.Name = "layoutControlGroup6";
            layoutControlGroup6.Size = new Size(1330, 735);
            layoutControlGroup6.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            layoutControlItem12.Control = panelControl61;
            layoutControlItem12.ControlAlignment = ContentAlignment.TopLeft;
            layoutControlItem12.CustomizationFormText = "layoutControlItem10";
            layoutControlItem12.Location = new Point(0, 0);
            layoutControlItem12.Name = "layoutControlItem12";
            layoutControlItem12.Size = new Size(1310, 57);
            layoutControlItem12.Text = "layoutControlItem10";
            layoutControlItem12.TextSize = new Size(0, 0);
            layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            layoutControlItem13.Control = gridControlPaletHareket;
            layoutControlItem13.Location = new Point(0, 57);
            layoutControlItem13.Name = "layoutControlItem13";
            layoutControlItem13.Size = new Size(1310, 658);
            layoutControlItem13.TextSize = new Size(0, 0);
            layoutControlItem13.TextVisible = false;
            // 
            // pageProjeTeslimDurumu
            // 
            pageProjeTeslimDurumu.Controls.Add(layoutControl8);
            pageProjeTeslimDurumu.Name = "pageProjeTeslimDurumu";
            pageProjeTeslimDurumu.Size = new Size(1330, 735);
            pageProjeTeslimDurumu.Text = "Proje Teslim Durumu";
            // 
            // layoutControl8
            // 
            layoutControl8.Controls.Add(gridControlProjeSonDurum);
            layoutControl8.Controls.Add(panelControl7);
            layoutControl8.Dock = DockStyle.Fill;
            layoutControl8.Location = new Point(0, 0);
            layoutControl8.Name = "layoutControl8";
            layoutControl8.Root = layoutControlGroup7;
            layoutControl8.Size = new Size(1330, 735);
            layoutControl8.TabIndex = 0;
            layoutControl8.Text = "layoutControl8";
            // 
            // gridControlProjeSonDurum
            // 
            gridControlProjeSonDurum.Location = new Point(12, 79);
            gridControlProjeSonDurum.MainView = gridViewProjeSonDurum;
            gridControlProjeSonDurum.MenuManager = ribbon;
            gridControlProjeSonDurum.Name = "gridControlProjeSonDurum";
            gridControlProjeSonDurum.Size = new Size(1306, 644);
            gridControlProjeSonDurum.TabIndex = 5;
            gridControlProjeSonDurum.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewProjeSonDurum });
            // 
            // gridViewProjeSonDurum
            // 
            gridViewProjeSonDurum.GridControl = gridControlProjeSonDurum;
            gridViewProjeSonDurum.Name = "gridViewProjeSonDurum";
            gridViewProjeSonDurum.OptionsView.ColumnAutoWidth = false;
            gridViewProjeSonDurum.OptionsView.ShowAutoFilterRow = true;
            gridViewProjeSonDurum.OptionsView.ShowFooter = true;
            gridViewProjeSonDurum.OptionsView.ShowGroupPanel = false;
            // 
            // panelControl7
            // 
            panelControl7.Controls.Add(labelControl12);
            panelControl7.Controls.Add(txtprojekodu);
            panelControl7.Location = new Point(12, 12);
            panelControl7.Name = "panelControl7";
            panelControl7.Size = new Size(1306, 63);
            panelControl7.TabIndex = 4;
            // 
            // labelControl12
            // 
            labelControl12.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            labelControl12.Appearance.Options.UseFont = true;
            labelControl12.Location = new Point(15, 23);
            labelControl12.Name = "labelControl12";
            labelControl12.Size = new Size(37, 17);
            labelControl12.TabIndex = 19;
            labelControl12.Text = "Proje";
            // 
            // txtprojekodu
            // 
            txtprojekodu.Location = new Point(112, 20);
            txtprojekodu.Name = "txtprojekodu";
            txtprojekodu.Properties.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            txtprojekodu.Properties.Appearance.Options.UseFont = true;
            txtprojekodu.Properties.AppearanceFocused.BackColor = Color.Orange;
            txtprojekodu.Properties.AppearanceFocused.Options.UseBackColor = true;
            txtprojekodu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search, "", -1, true, true, false, editorButtonImageOptions10, new DevExpress.Utils.KeyShortcut(Keys.F10), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default) });
            txtprojekodu.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            txtprojekodu.Size = new Size(268, 24);
            txtprojekodu.TabIndex = 20;
            txtprojekodu.ButtonClick += txtprojekodu_ButtonClick;
            // 
            // layoutControlGroup7
            // 
            layoutControlGroup7.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup7.GroupBordersVisible = false;
            layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem14, layoutControlItem15 });
            layoutControlGroup7.Name = "layoutControlGroup7";
            layoutControlGroup7.Size = new Size(1330, 735);
            layoutControlGroup7.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            layoutControlItem14.Control = panelControl7;
            layoutControlItem14.Location = new Point(0, 0);
            layoutControlItem14.Name = "layoutControlItem14";
            layoutControlItem14.Size = new Size(1310, 67);
            layoutControlItem14.TextSize = new Size(0, 0);
            layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            layoutControlItem15.Control = gridControlProjeSonDurum;
            layoutControlItem15.Location = new Point(0, 67);
            layoutControlItem15.Name = "layoutControlItem15";
            layoutControlItem15.Size = new Size(1310, 648);
            layoutControlItem15.TextSize = new Size(0, 0);
            layoutControlItem15.TextVisible = false;
            // 
            // pageAntrepo
            // 
            pageAntrepo.Controls.Add(layoutControl9);
            pageAntrepo.Name = "pageAntrepo";
            pageAntrepo.Size = new Size(1330, 735);
            pageAntrepo.Text = "Antrepo Depo Palet Giriş Cikis";
            // 
            // layoutControl9
            // 
            layoutControl9.Controls.Add(gridControlAntrepoPaletCıkıs);
            layoutControl9.Controls.Add(panelControl8);
            layoutControl9.Dock = DockStyle.Fill;
            layoutControl9.Location = new Point(0, 0);
            layoutControl9.Name = "layoutControl9";
            layoutControl9.Root = layoutControlGroup8;
            layoutControl9.Size = new Size(1330, 735);
            layoutControl9.TabIndex = 0;
            layoutControl9.Text = "layoutControl9";
            // 
            // gridControlAntrepoPaletCıkıs
            // 
            gridControlAntrepoPaletCıkıs.Location = new Point(12, 63);
            gridControlAntrepoPaletCıkıs.MainView = gridViewAntrepoPaletCıkıs;
            gridControlAntrepoPaletCıkıs.MenuManager = ribbon;
            gridControlAntrepoPaletCıkıs.Name = "gridControlAntrepoPaletCıkıs";
            gridControlAntrepoPaletCıkıs.Size = new Size(1306, 660);
            gridControlAntrepoPaletCıkıs.TabIndex = 7;
            gridControlAntrepoPaletCıkıs.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewAntrepoPaletCıkıs });
            // 
            // gridViewAntrepoPaletCıkıs
            // 
            gridViewAntrepoPaletCıkıs.GridControl = gridControlAntrepoPaletCıkıs;
            gridViewAntrepoPaletCıkıs.Name = "gridViewAntrepoPaletCıkıs";
            gridViewAntrepoPaletCıkıs.OptionsView.ColumnAutoWidth = false;
            gridViewAntrepoPaletCıkıs.OptionsView.ShowAutoFilterRow = true;
            gridViewAntrepoPaletCıkıs.OptionsView.ShowFooter = true;
            gridViewAntrepoPaletCıkıs.OptionsView.ShowGroupPanel = false;
            // 
            // panelControl8
            // 
            panelControl8.Controls.Add(dtAntrepoPaletSonTarih);
            panelControl8.Controls.Add(dtAntrepoPaletIlkTarih);
            panelControl8.Controls.Add(labelControl13);
            panelControl8.Controls.Add(labelControl14);
            panelControl8.Location = new Point(12, 12);
            panelControl8.Name = "panelControl8";
            panelControl8.Size = new Size(1306, 47);
            panelControl8.TabIndex = 6;
            // 
            // dtAntrepoPaletSonTarih
            // 
            dtAntrepoPaletSonTarih.EditValue = null;
            dtAntrepoPaletSonTarih.Location = new Point(321, 13);
            dtAntrepoPaletSonTarih.MenuManager = ribbon;
            dtAntrepoPaletSonTarih.Name = "dtAntrepoPaletSonTarih";
            dtAntrepoPaletSonTarih.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtAntrepoPaletSonTarih.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtAntrepoPaletSonTarih.Size = new Size(175, 22);
            dtAntrepoPaletSonTarih.TabIndex = 11;
            // 
            // dtAntrepoPaletIlkTarih
            // 
            dtAntrepoPaletIlkTarih.EditValue = null;
            dtAntrepoPaletIlkTarih.Location = new Point(79, 10);
            dtAntrepoPaletIlkTarih.MenuManager = ribbon;
            dtAntrepoPaletIlkTarih.Name = "dtAntrepoPaletIlkTarih";
            dtAntrepoPaletIlkTarih.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtAntrepoPaletIlkTarih.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtAntrepoPaletIlkTarih.Size = new Size(165, 22);
            dtAntrepoPaletIlkTarih.TabIndex = 10;
            // 
            // labelControl13
            // 
            labelControl13.Location = new Point(259, 16);
            labelControl13.Name = "labelControl13";
            labelControl13.Size = new Size(56, 16);
            labelControl13.TabIndex = 9;
            labelControl13.Text = "Son Tarih";
            // 
            // labelControl14
            // 
            labelControl14.Location = new Point(5, 16);
            labelControl14.Name = "labelControl14";
            labelControl14.Size = new Size(47, 16);
            labelControl14.TabIndex = 8;
            labelControl14.Text = "İlk Tarih";
            // 
            // layoutControlGroup8
            // 
            layoutControlGroup8.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup8.GroupBordersVisible = false;
            layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem16, layoutControlItem17 });
            layoutControlGroup8.Name = "layoutControlGroup8";
            layoutControlGroup8.Size = new Size(1330, 735);
            layoutControlGroup8.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            layoutControlItem16.Control = panelControl8;
            layoutControlItem16.Location = new Point(0, 0);
            layoutControlItem16.Name = "layoutControlItem16";
            layoutControlItem16.Size = new Size(1310, 51);
            layoutControlItem16.TextSize = new Size(0, 0);
            layoutControlItem16.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            layoutControlItem17.Control = gridControlAntrepoPaletCıkıs;
            layoutControlItem17.Location = new Point(0, 51);
            layoutControlItem17.Name = "layoutControlItem17";
            layoutControlItem17.Size = new Size(1310, 664);
            layoutControlItem17.TextSize = new Size(0, 0);
            layoutControlItem17.TextVisible = false;
            // 
            // pageIcNakliyeHareket
            // 
            pageIcNakliyeHareket.Controls.Add(layoutControl10);
            pageIcNakliyeHareket.Name = "pageIcNakliyeHareket";
            pageIcNakliyeHareket.Size = new Size(1330, 735);
            pageIcNakliyeHareket.Text = "Ic Nakliye Palet Giris Cikis";
            // 
            // layoutControl10
            // 
            layoutControl10.Controls.Add(gridControlIcNakiye);
            layoutControl10.Controls.Add(panelControl9);
            layoutControl10.Dock = DockStyle.Fill;
            layoutControl10.Location = new Point(0, 0);
            layoutControl10.Name = "layoutControl10";
            layoutControl10.Root = layoutControlGroup9;
            layoutControl10.Size = new Size(1330, 735);
            layoutControl10.TabIndex = 0;
            layoutControl10.Text = "layoutControl10";
            // 
            // gridControlIcNakiye
            // 
            gridControlIcNakiye.Location = new Point(12, 68);
            gridControlIcNakiye.MainView = gridViewIcNakiye;
            gridControlIcNakiye.MenuManager = ribbon;
            gridControlIcNakiye.Name = "gridControlIcNakiye";
            gridControlIcNakiye.Size = new Size(1306, 655);
            gridControlIcNakiye.TabIndex = 12;
            gridControlIcNakiye.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewIcNakiye });
            // 
            // gridViewIcNakiye
            // 
            gridViewIcNakiye.GridControl = gridControlIcNakiye;
            gridViewIcNakiye.Name = "gridViewIcNakiye";
            gridViewIcNakiye.OptionsView.ColumnAutoWidth = false;
            gridViewIcNakiye.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            gridViewIcNakiye.OptionsView.ShowAutoFilterRow = true;
            gridViewIcNakiye.OptionsView.ShowFooter = true;
            gridViewIcNakiye.OptionsView.ShowGroupPanel = false;
            // 
            // panelControl9
            // 
            panelControl9.Controls.Add(dtIcNakliyeSon);
            panelControl9.Controls.Add(dtIcNakliyeIlk);
            panelControl9.Controls.Add(labelControl15);
            panelControl9.Controls.Add(labelControl16);
            panelControl9.Location = new Point(12, 12);
            panelControl9.Name = "panelControl9";
            panelControl9.Size = new Size(1306, 52);
            panelControl9.TabIndex = 6;
            // 
            // dtIcNakliyeSon
            // 
            dtIcNakliyeSon.EditValue = null;
            dtIcNakliyeSon.Location = new Point(321, 13);
            dtIcNakliyeSon.MenuManager = ribbon1;
            dtIcNakliyeSon.Name = "dtIcNakliyeSon";
            dtIcNakliyeSon.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtIcNakliyeSon.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtIcNakliyeSon.Size = new Size(175, 22);
            dtIcNakliyeSon.TabIndex = 11;
            // 
            // dtIcNakliyeIlk
            // 
            dtIcNakliyeIlk.EditValue = null;
            dtIcNakliyeIlk.Location = new Point(79, 10);
            dtIcNakliyeIlk.MenuManager = ribbon1;
            dtIcNakliyeIlk.Name = "dtIcNakliyeIlk";
            dtIcNakliyeIlk.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtIcNakliyeIlk.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtIcNakliyeIlk.Size = new Size(165, 22);
            dtIcNakliyeIlk.TabIndex = 10;
            // 
            // labelControl15
            // 
            labelControl15.Location = new Point(259, 16);
            labelControl15.Name = "labelControl15";
            labelControl15.Size = new Size(56, 16);
            labelControl15.TabIndex = 9;
            labelControl15.Text = "Son Tarih";
            // 
            // labelControl16
            // 
            labelControl16.Location = new Point(5, 16);
            labelControl16.Name = "labelControl16";
            labelControl16.Size = new Size(47, 16);
            labelControl16.TabIndex = 8;
            labelControl16.Text = "İlk Tarih";
            // 
            // layoutControlGroup9
            // 
            layoutControlGroup9.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup9.GroupBordersVisible = false;
            layoutControlGroup9.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem18, layoutControlItem19 });
            layoutControlGroup9.Name = "layoutControlGroup9";
            layoutControlGroup9.Size = new Size(1330, 735);
            layoutControlGroup9.TextVisible = false;
            // 
            // layoutControlItem18
            // 
            layoutControlItem18.Control = panelControl9;
            layoutControlItem18.Location = new Point(0, 0);
            layoutControlItem18.Name = "layoutControlItem18";
            layoutControlItem18.Size = new Size(1310, 56);
            layoutControlItem18.TextSize = new Size(0, 0);
            layoutControlItem18.TextVisible = false;
            // 
            // layoutControlItem19
            // 
            layoutControlItem19.Control = gridControlIcNakiye;
            layoutControlItem19.Location = new Point(0, 56);
            layoutControlItem19.Name = "layoutControlItem19";
            layoutControlItem19.Size = new Size(1310, 659);
            layoutControlItem19.TextSize = new Size(0, 0);
            layoutControlItem19.TextVisible = false;
            // 
            // pageDepoDolulukOrani
            // 
            pageDepoDolulukOrani.Controls.Add(gridControlDepoDoluluk);
            pageDepoDolulukOrani.Name = "pageDepoDolulukOrani";
            pageDepoDolulukOrani.Size = new Size(1330, 735);
            pageDepoDolulukOrani.Text = "Depo Doluluk Orani";
            // 
            // gridControlDepoDoluluk
            // 
            gridControlDepoDoluluk.Dock = DockStyle.Fill;
            gridControlDepoDoluluk.Location = new Point(0, 0);
            gridControlDepoDoluluk.MainView = gridViewDepoDoluluk;
            gridControlDepoDoluluk.MenuManager = ribbon;
            gridControlDepoDoluluk.Name = "gridControlDepoDoluluk";
            gridControlDepoDoluluk.Size = new Size(1330, 735);
            gridControlDepoDoluluk.TabIndex = 0;
            gridControlDepoDoluluk.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewDepoDoluluk });
            // 
            // gridViewDepoDoluluk
            // 
            gridViewDepoDoluluk.GridControl = gridControlDepoDoluluk;
            gridViewDepoDoluluk.Name = "gridViewDepoDoluluk";
            gridViewDepoDoluluk.OptionsView.ColumnAutoWidth = false;
            gridViewDepoDoluluk.OptionsView.ShowAutoFilterRow = true;
            gridViewDepoDoluluk.OptionsView.ShowFooter = true;
            gridViewDepoDoluluk.OptionsView.ShowGroupPanel = false;
            // 
            // pageDepoDolulukDetay
            // 
            pageDepoDolulukDetay.Controls.Add(gridControlDepoDetay);
            pageDepoDolulukDetay.Name = "pageDepoDolulukDetay";
            pageDepoDolulukDetay.Size = new Size(1330, 735);
            pageDepoDolulukDetay.Text = "Depo Doluluk Detay";
            // 
            // gridControlDepoDetay
            // 
            gridControlDepoDetay.Dock = DockStyle.Fill;
            gridControlDepoDetay.Location = new Point(0, 0);
            gridControlDepoDetay.MainView = gridViewDepoDetay;
            gridControlDepoDetay.MenuManager = ribbon;
            gridControlDepoDetay.Name = "gridControlDepoDetay";
            gridControlDepoDetay.Size = new Size(1330, 735);
            gridControlDepoDetay.TabIndex = 0;
            gridControlDepoDetay.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewDepoDetay });
            // 
            // gridViewDepoDetay
            // 
            gridViewDepoDetay.GridControl = gridControlDepoDetay;
            gridViewDepoDetay.Name = "gridViewDepoDetay";
            gridViewDepoDetay.OptionsView.ColumnAutoWidth = false;
            gridViewDepoDetay.OptionsView.ShowAutoFilterRow = true;
            gridViewDepoDetay.OptionsView.ShowFooter = true;
            gridViewDepoDetay.OptionsView.ShowGroupPanel = false;
            // 
            // pageMusteriPalet
            // 
            pageMusteriPalet.Controls.Add(layoutControl11);
            pageMusteriPalet.Name = "pageMusteriPalet";
            pageMusteriPalet.Size = new Size(1330, 735);
            pageMusteriPalet.Text = "Musteri Palet";
            // 
            // layoutControl11
            // 
            layoutControl11.Controls.Add(panelControl11);
            layoutControl11.Controls.Add(panelControl10);
            layoutControl11.Dock = DockStyle.Fill;
            layoutControl11.Location = new Point(0, 0);
            layoutControl11.Name = "layoutControl11";
            layoutControl11.Root = layoutControlGroup10;
            layoutControl11.Size = new Size(1330, 735);
            layoutControl11.TabIndex = 0;
            layoutControl11.Text = "layoutControl11";
            // 
            // panelControl11
            // 
            panelControl11.Controls.Add(splitContainerControl1);
            panelControl11.Location = new Point(12, 107);
            panelControl11.Name = "panelControl11";
            panelControl11.Size = new Size(1306, 616);
            panelControl11.TabIndex = 8;
            // 
            // splitContainerControl1
            // 
            splitContainerControl1.Dock = DockStyle.Fill;
            splitContainerControl1.Horizontal = false;
            splitContainerControl1.Location = new Point(2, 2);
            splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            splitContainerControl1.Panel1.Controls.Add(gridControlMusteriPaletOzet);
            splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            splitContainerControl1.Panel2.Controls.Add(gridControlMusteriPaletDetay);
            splitContainerControl1.Panel2.Text = "Panel2";
            splitContainerControl1.Size = new Size(1302, 612);
            splitContainerControl1.SplitterPosition = 268;
            splitContainerControl1.TabIndex = 0;
            // 
            // gridControlMusteriPaletOzet
            // 
            gridControlMusteriPaletOzet.Dock = DockStyle.Fill;
            gridControlMusteriPaletOzet.Location = new Point(0, 0);
            gridControlMusteriPaletOzet.MainView = gridViewMusteriPaletOzet;
            gridControlMusteriPaletOzet.MenuManager = ribbon;
            gridControlMusteriPaletOzet.Name = "gridControlMusteriPaletOzet";
            gridControlMusteriPaletOzet.Size = new Size(1302, 268);
            gridControlMusteriPaletOzet.TabIndex = 0;
            gridControlMusteriPaletOzet.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewMusteriPaletOzet });
            // 
            // gridViewMusteriPaletOzet
            // 
            gridViewMusteriPaletOzet.GridControl = gridControlMusteriPaletOzet;
            gridViewMusteriPaletOzet.Name = "gridViewMusteriPaletOzet";
            gridViewMusteriPaletOzet.OptionsView.ColumnAutoWidth = false;
            gridViewMusteriPaletOzet.OptionsView.ShowAutoFilterRow = true;
            gridViewMusteriPaletOzet.OptionsView.ShowFooter = true;
            gridViewMusteriPaletOzet.OptionsView.ShowGroupPanel = false;
            // 
            // gridControlMusteriPaletDetay
            // 
            gridControlMusteriPaletDetay.Dock = DockStyle.Fill;
            gridControlMusteriPaletDetay.Location = new Point(0, 0);
            gridControlMusteriPaletDetay.MainView = gridViewMusteriPaletDetay;
            gridControlMusteriPaletDetay.MenuManager = ribbon;
            gridControlMusteriPaletDetay.Name = "gridControlMusteriPaletDetay";
            gridControlMusteriPaletDetay.Size = new Size(1302, 332);
            gridControlMusteriPaletDetay.TabIndex = 0;
            gridControlMusteriPaletDetay.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewMusteriPaletDetay });
            // 
            // gridViewMusteriPaletDetay
            // 
            gridViewMusteriPaletDetay.GridControl = gridControlMusteriPaletDetay;
            gridViewMusteriPaletDetay.Name = "gridViewMusteriPaletDetay";
            gridViewMusteriPaletDetay.OptionsView.ColumnAutoWidth = false;
            gridViewMusteriPaletDetay.OptionsView.ShowAutoFilterRow = true;
            gridViewMusteriPaletDetay.OptionsView.ShowFooter = true;
            gridViewMusteriPaletDetay.OptionsView.ShowGroupPanel = false;
            // 
            // panelControl10
            // 
            panelControl10.Controls.Add(labelControl19);
            panelControl10.Controls.Add(gridLookUpCariUnvan);
            panelControl10.Controls.Add(dtMusteriSon);
            panelControl10.Controls.Add(dtMusteriIlk);
            panelControl10.Controls.Add(labelControl17);
            panelControl10.Controls.Add(labelControl18);
            panelControl10.Location = new Point(12, 12);
            panelControl10.Name = "panelControl10";
            panelControl10.Size = new Size(1306, 91);
            panelControl10.TabIndex = 7;
            // 
            // labelControl19
            // 
            labelControl19.Location = new Point(6, 51);
            labelControl19.Name = "labelControl19";
            labelControl19.Size = new Size(42, 16);
            labelControl19.TabIndex = 13;
            labelControl19.Text = "Müşteri";
            // 
            // gridLookUpCariUnvan
            // 
            gridLookUpCariUnvan.Location = new Point(79, 45);
            gridLookUpCariUnvan.MenuManager = ribbon;
            gridLookUpCariUnvan.Name = "gridLookUpCariUnvan";
            gridLookUpCariUnvan.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            gridLookUpCariUnvan.Properties.PopupView = gridLookUpEdit1View;
            gridLookUpCariUnvan.Size = new Size(417, 22);
            gridLookUpCariUnvan.TabIndex = 12;
            // 
            // gridLookUpEdit1View
            // 
            gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // dtMusteriSon
            // 
            dtMusteriSon.EditValue = null;
            dtMusteriSon.Location = new Point(321, 13);
            dtMusteriSon.MenuManager = ribbon1;
            dtMusteriSon.Name = "dtMusteriSon";
            dtMusteriSon.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtMusteriSon.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtMusteriSon.Size = new Size(175, 22);
            dtMusteriSon.TabIndex = 11;
            // 
            // dtMusteriIlk
            // 
            dtMusteriIlk.EditValue = null;
            dtMusteriIlk.Location = new Point(79, 10);
            dtMusteriIlk.MenuManager = ribbon1;
            dtMusteriIlk.Name = "dtMusteriIlk";
            dtMusteriIlk.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtMusteriIlk.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtMusteriIlk.Size = new Size(165, 22);
            dtMusteriIlk.TabIndex = 10;
            // 
            // labelControl17
            // 
            labelControl17.Location = new Point(259, 16);
            labelControl17.Name = "labelControl17";
            labelControl17.Size = new Size(56, 16);
            labelControl17.TabIndex = 9;
            labelControl17.Text = "Son Tarih";
            // 
            // labelControl18
            // 
            labelControl18.Location = new Point(5, 16);
            labelControl18.Name = "labelControl18";
            labelControl18.Size = new Size(47, 16);
            labelControl18.TabIndex = 8;
            labelControl18.Text = "İlk Tarih";
            // 
            // layoutControlGroup10
            // 
            layoutControlGroup10.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup10.GroupBordersVisible = false;
            layoutControlGroup10.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem20, layoutControlItem21 });
            layoutControlGroup10.Name = "layoutControlGroup10";
            layoutControlGroup10.Size = new Size(1330, 735);
            layoutControlGroup10.TextVisible = false;
            // 
            // layoutControlItem20
            // 
            layoutControlItem20.Control = panelControl10;
            layoutControlItem20.Location = new Point(0, 0);
            layoutControlItem20.Name = "layoutControlItem20";
            layoutControlItem20.Size = new Size(1310, 95);
            layoutControlItem20.TextSize = new Size(0, 0);
            layoutControlItem20.TextVisible = false;
            // 
            // layoutControlItem21
            // 
            layoutControlItem21.Control = panelControl11;
            layoutControlItem21.Location = new Point(0, 95);
            layoutControlItem21.Name = "layoutControlItem21";
            layoutControlItem21.Size = new Size(1310, 620);
            layoutControlItem21.TextSize = new Size(0, 0);
            layoutControlItem21.TextVisible = false;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1 });
            Root.Name = "Root";
            Root.Size = new Size(1356, 789);
            Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = xtraTabControl1;
            layoutControlItem1.Location = new Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(1336, 769);
            layoutControlItem1.TextSize = new Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // ribbonPage15
            // 
            ribbonPage15.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { ribbonPageGroup15 });
            ribbonPage15.Name = "ribbonPage15";
            ribbonPage15.Text = "Evlarex Sevk";
            // 
            // ribbonPageGroup15
            // 
            ribbonPageGroup15.ItemLinks.Add(btnYukotoListele);
            ribbonPageGroup15.ItemLinks.Add(btnYukotoExcel);
            ribbonPageGroup15.Name = "ribbonPageGroup15";
            // 
            // pageYukatoSevk
            // 
            pageYukatoSevk.Controls.Add(gridControl1);
            pageYukatoSevk.Controls.Add(panelControl12);
            pageYukatoSevk.Name = "pageYukatoSevk";
            pageYukatoSevk.Size = new Size(1330, 735);
            pageYukatoSevk.Text = "Evlarex Sevk";
            // 
            // gridControl1
            // 
            gridControl1.Dock = DockStyle.Fill;
            gridControl1.Location = new Point(0, 61);
            gridControl1.MainView = gridView1;
            gridControl1.MenuManager = ribbon;
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new Size(1330, 674);
            gridControl1.TabIndex = 7;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            // 
            // gridView1
            // 
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsView.ColumnAutoWidth = false;
            gridView1.OptionsView.ShowAutoFilterRow = true;
            gridView1.OptionsView.ShowFooter = true;
            gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // panelControl12
            // 
            panelControl12.Controls.Add(dtEndYukoto);
            panelControl12.Controls.Add(dtStartYukoto);
            panelControl12.Controls.Add(labelControl20);
            panelControl12.Controls.Add(labelControl21);
            panelControl12.Dock = DockStyle.Top;
            panelControl12.Location = new Point(0, 0);
            panelControl12.Name = "panelControl12";
            panelControl12.Size = new Size(1330, 61);
            panelControl12.TabIndex = 6;
            // 
            // dtEndYukoto
            // 
            dtEndYukoto.EditValue = null;
            dtEndYukoto.Location = new Point(321, 17);
            dtEndYukoto.MenuManager = ribbon;
            dtEndYukoto.Name = "dtEndYukoto";
            dtEndYukoto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtEndYukoto.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtEndYukoto.Size = new Size(175, 22);
            dtEndYukoto.TabIndex = 3;
            // 
            // dtStartYukoto
            // 
            dtStartYukoto.EditValue = null;
            dtStartYukoto.Location = new Point(79, 14);
            dtStartYukoto.MenuManager = ribbon;
            dtStartYukoto.Name = "dtStartYukoto";
            dtStartYukoto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtStartYukoto.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtStartYukoto.Size = new Size(165, 22);
            dtStartYukoto.TabIndex = 2;
            // 
            // labelControl20
            // 
            labelControl20.Location = new Point(259, 20);
            labelControl20.Name = "labelControl20";
            labelControl20.Size = new Size(56, 16);
            labelControl20.TabIndex = 1;
            labelControl20.Text = "Son Tarih";
            // 
            // labelControl21
            // 
            labelControl21.Location = new Point(5, 20);
            labelControl21.Name = "labelControl21";
            labelControl21.Size = new Size(47, 16);
            labelControl21.TabIndex = 0;
            labelControl21.Text = "İlk Tarih";
            // 
            // btnYukotoListele
            // 
            btnYukotoListele.Caption = "Listele";
            btnYukotoListele.Id = 28;
            btnYukotoListele.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnYukotoListele.ImageOptions.SvgImage");
            btnYukotoListele.Name = "btnYukotoListele";
            btnYukotoListele.ItemClick += btnYukotoListele_ItemClick;
            // 
            // btnYukotoExcel
            // 
            btnYukotoExcel.Caption = "Excel";
            btnYukotoExcel.Id = 29;
            btnYukotoExcel.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnYukotoExcel.ImageOptions.SvgImage");
            btnYukotoExcel.Name = "btnYukotoExcel";
            btnYukotoExcel.ItemClick += btnYukotoExcel_ItemClick;
            // 
            // frm_399_AracYüklemeListesi
            // 
            AutoScaleDimensions = new SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1356, 1012);
            Controls.Add(layoutControl1);
            Controls.Add(ribbonStatusBar);
            Controls.Add(ribbon);
            Name = "frm_399_AracYüklemeListesi";
            Ribbon = ribbon;
            StatusBar = ribbonStatusBar;
            Text = "frm_399_AracYüklemeListesi";
            Load += frm_399_AracYüklemeListesi_Load;
            ((System.ComponentModel.ISupportInitialize)repositoryItemRibbonSearchEdit2).EndInit();
            ((System.ComponentModel.ISupportInitialize)ribbon).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)xtraTabControl1).EndInit();
            xtraTabControl1.ResumeLayout(false);
            pageYuklemeListesi.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControl2).EndInit();
            layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControlList).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewList).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dtEndDate.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtEndDate.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtStartDate.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtStartDate.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            pageYuklemeListesiOzet.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControlOzet).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewOzet).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl3).EndInit();
            panelControl3.ResumeLayout(false);
            panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dtEndDateOzet.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtEndDateOzet.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtStartDateOzet.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtStartDateOzet.Properties).EndInit();
            pageMikroPaletListesi.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControl3).EndInit();
            layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControlMikroPalet).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewMikroPalet).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl2).EndInit();
            panelControl2.ResumeLayout(false);
            panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dtPaletSonTarih.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtPaletSonTarih.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtPaletIlkTarih.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtPaletIlkTarih.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
            pagePaletDesiCıkıs.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControl4).EndInit();
            layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControlPaletCıkıs).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewPaletCıkıs).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl4).EndInit();
            panelControl4.ResumeLayout(false);
            panelControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dtPaletCıkısSon.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtPaletCıkısSon.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtPaletCıkısIlk.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtPaletCıkısIlk.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).EndInit();
            pagePaletStokDesiCıkıs.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControl6).EndInit();
            layoutControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControlStokPaletCıkıs).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewStokPaletCıkıs).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl6).EndInit();
            panelControl6.ResumeLayout(false);
            panelControl6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dtPaletStokCıkısSon.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtPaletStokCıkısSon.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtPaletStokCıkısIlk.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtPaletStokCıkısIlk.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup5).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem10).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem11).EndInit();
            pagePaletDesiDetay.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControl5).EndInit();
            layoutControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControlPaletDetay).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewPaletDetay).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl5).EndInit();
            panelControl5.ResumeLayout(false);
            panelControl5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)txtPaletBarkodu.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup4).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem9).EndInit();
            pageTarihPaletHareket.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControl7).EndInit();
            layoutControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControlPaletHareket).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewPaletHareket).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl61).EndInit();
            panelControl61.ResumeLayout(false);
            panelControl61.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dtPaletHareketSon.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtPaletHareketSon.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ribbon1).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtPaletHareketIlk.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtPaletHareketIlk.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup6).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem12).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem13).EndInit();
            pageProjeTeslimDurumu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControl8).EndInit();
            layoutControl8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControlProjeSonDurum).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewProjeSonDurum).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl7).EndInit();
            panelControl7.ResumeLayout(false);
            panelControl7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)txtprojekodu.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup7).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem14).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem15).EndInit();
            pageAntrepo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControl9).EndInit();
            layoutControl9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControlAntrepoPaletCıkıs).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewAntrepoPaletCıkıs).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl8).EndInit();
            panelControl8.ResumeLayout(false);
            panelControl8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dtAntrepoPaletSonTarih.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtAntrepoPaletSonTarih.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtAntrepoPaletIlkTarih.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtAntrepoPaletIlkTarih.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup8).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem16).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem17).EndInit();
            pageIcNakliyeHareket.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControl10).EndInit();
            layoutControl10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControlIcNakiye).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewIcNakiye).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl9).EndInit();
            panelControl9.ResumeLayout(false);
            panelControl9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dtIcNakliyeSon.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtIcNakliyeSon.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtIcNakliyeIlk.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtIcNakliyeIlk.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup9).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem18).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem19).EndInit();
            pageDepoDolulukOrani.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControlDepoDoluluk).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewDepoDoluluk).EndInit();
            pageDepoDolulukDetay.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControlDepoDetay).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewDepoDetay).EndInit();
            pageMusteriPalet.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControl11).EndInit();
            layoutControl11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)panelControl11).EndInit();
            panelControl11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1).EndInit();
            splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControlMusteriPaletOzet).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewMusteriPaletOzet).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridControlMusteriPaletDetay).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewMusteriPaletDetay).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl10).EndInit();
            panelControl10.ResumeLayout(false);
            panelControl10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)gridLookUpCariUnvan.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridLookUpEdit1View).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtMusteriSon.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtMusteriSon.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtMusteriIlk.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtMusteriIlk.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup10).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem20).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem21).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            pageYukatoSevk.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl12).EndInit();
            panelControl12.ResumeLayout(false);
            panelControl12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dtEndYukoto.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtEndYukoto.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtStartYukoto.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtStartYukoto.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
