/*
 * Builds a four-page form with hidden tab headers; the first two pages choose identity type, stock
 * code and project.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Spreadsheet;
using Newtonsoft.Json;
using TeldaRia;

namespace BririLix.Valtavo.Kartlar {
    public partial class frm446Add : DevExpress.XtraEditors.XtraForm {
        /// <summary>
        /// Suspends layout and begins initialization first, then hands the remaining control setup
        /// to five further part methods.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.txtStockName = new DevExpress.XtraEditors.TextEdit();
            this.comboBoxKimlikTuru = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gridLookUpStockCode = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridViewStockCode = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.dataLayoutControl2 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.txtprojectName = new DevExpress.XtraEditors.TextEdit();
            this.gridLookUpProject = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridViewLookUpProjeKodu = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.dataLayoutControl4 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.gridLookUpTedarikciTemsilcisi = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridViewTedarikciTemsilcisi = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.txtDepoAdi = new DevExpress.XtraEditors.TextEdit();
            this.gridlookupDepo = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.chkTedarikciPesin = new DevExpress.XtraEditors.CheckEdit();
            this.dtTedarikciTeslimTarihi = new DevExpress.XtraEditors.DateEdit();
            this.cmbTedarikciDoviz = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lookUpTedarikciOdemePlani = new DevExpress.XtraEditors.LookUpEdit();
            this.txtSrmMerkeziAdi = new DevExpress.XtraEditors.TextEdit();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.btnOdemePlanıEkle = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlOdemePlani = new DevExpress.XtraGrid.GridControl();
            this.gridViewOdemePlani = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.gridControlSatinAlma = new DevExpress.XtraGrid.GridControl();
            this.gridViewSatinAlma = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.txtProformaNo = new DevExpress.XtraEditors.TextEdit();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lblInfoTeknikSpec = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.btnTeknikSpecSil = new DevExpress.XtraEditors.SimpleButton();
            this.btnTeknikSpecYükle = new DevExpress.XtraEditors.SimpleButton();
            this.btnYurticiTicFaturaSil = new DevExpress.XtraEditors.SimpleButton();
            this.btnOlcuTablosuSil = new DevExpress.XtraEditors.SimpleButton();
            this.btnBicakIziSil = new DevExpress.XtraEditors.SimpleButton();
            this.btnProformaSil = new DevExpress.XtraEditors.SimpleButton();
            this.lblInfoYurticiTicFatura = new DevExpress.XtraEditors.LabelControl();
            this.btnYurticiTicFatura = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.lblInfoOlcuTablosu = new DevExpress.XtraEditors.LabelControl();
            this.lblInfoBicakIzi = new DevExpress.XtraEditors.LabelControl();
            this.lblInfoProdorma = new DevExpress.XtraEditors.LabelControl();
            this.btnOlcuTablosuYukle = new DevExpress.XtraEditors.SimpleButton();
            this.btnBicakIziYukle = new DevExpress.XtraEditors.SimpleButton();
            this.btnProformaYükle = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.label = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnAlisSozlesmesiSil = new DevExpress.XtraEditors.SimpleButton();
            this.btnTeklifSil = new DevExpress.XtraEditors.SimpleButton();
            this.btnMaliEkiSil = new DevExpress.XtraEditors.SimpleButton();
            this.btnMaliyetCalismasiSil = new DevExpress.XtraEditors.SimpleButton();
            this.lblInfoAlisSozlesmesi = new DevExpress.XtraEditors.LabelControl();
            this.labelInfoTeklif = new DevExpress.XtraEditors.LabelControl();
            this.lblInfoMaliEk = new DevExpress.XtraEditors.LabelControl();
            this.lblInfoMaliyetCalismasi = new DevExpress.XtraEditors.LabelControl();
            this.btnAlisSozlesmesiYukle = new DevExpress.XtraEditors.SimpleButton();
            this.btnTeklifYukle = new DevExpress.XtraEditors.SimpleButton();
            this.btnMaliEkiYukle = new DevExpress.XtraEditors.SimpleButton();
            this.btnMaliyetCalismasiYukle = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtAdresBilgisi = new DevExpress.XtraEditors.TextEdit();
            this.txtTedarikciCariUnvan = new DevExpress.XtraEditors.TextEdit();
            this.cmbSiparisTipi = new DevExpress.XtraEditors.ComboBoxEdit();
            this.memoMateryalBilgisi = new DevExpress.XtraEditors.MemoEdit();
            this.txtTedarikciCariKodu = new DevExpress.XtraEditors.TextEdit();
            this.txtKdvOran = new DevExpress.XtraEditors.TextEdit();
            this.txtListeNo = new DevExpress.XtraEditors.TextEdit();
            this.txtOtvTutar = new DevExpress.XtraEditors.TextEdit();
            this.txtOtvUygulama = new DevExpress.XtraEditors.TextEdit();
            this.txtBarkodKarton = new DevExpress.XtraEditors.TextEdit();
            this.txtBarkodKoli = new DevExpress.XtraEditors.TextEdit();
            this.txtBarkod1 = new DevExpress.XtraEditors.TextEdit();
            this.txtSrmMerkeziKodu = new DevExpress.XtraEditors.TextEdit();
            this.txtOlusturmaTarihi = new DevExpress.XtraEditors.TextEdit();
            this.txtEtiket = new DevExpress.XtraEditors.TextEdit();
            this.txtModel = new DevExpress.XtraEditors.TextEdit();
            this.txtProjeKodu = new DevExpress.XtraEditors.TextEdit();
            this.txtProjeIsmiPreview = new DevExpress.XtraEditors.TextEdit();
            this.txtUrunKimlikKodu = new DevExpress.XtraEditors.TextEdit();
            this.txtUrunIsmiPreview = new DevExpress.XtraEditors.TextEdit();
            this.txtKimlikTuru = new DevExpress.XtraEditors.TextEdit();
            this.txtMarka = new DevExpress.XtraEditors.TextEdit();
            this.imageUrunGörsel = new DevExpress.XtraEditors.PictureEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem44 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem49 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem51 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem45 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem40 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem48 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem53 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem47 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem55 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem56 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem52 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem57 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem58 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem61 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem65 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem66 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem68 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem69 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem59 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem60 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem63 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabPageEnd = new DevExpress.XtraTab.XtraTabPage();
            this.dataLayoutControl6 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.gridLookUpMusteriTemsilcisi = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridViewMusteriTemsilcisi = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.chkMusteriPesin = new DevExpress.XtraEditors.CheckEdit();
            this.dtMusteriAfisTarihi = new DevExpress.XtraEditors.DateEdit();
            this.dtMusteriTeslimTarihi = new DevExpress.XtraEditors.DateEdit();
            this.cmbMusteriDoviz = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lookUpMusteriOdemePlani = new DevExpress.XtraEditors.LookUpEdit();
            this.panelControl9 = new DevExpress.XtraEditors.PanelControl();
            this.btnSatisSozlesmesiSil = new DevExpress.XtraEditors.SimpleButton();
            this.lblSatisSozlesmesiYukle = new DevExpress.XtraEditors.LabelControl();
            this.btnSatisSozlesmesiYükle = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl8 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl7 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.memoMateryalBilgisiSatis = new DevExpress.XtraEditors.MemoEdit();
            this.txtKdvOranSatis = new DevExpress.XtraEditors.TextEdit();
            this.txtListeNoSatis = new DevExpress.XtraEditors.TextEdit();
            this.txtOtvTutarSatis = new DevExpress.XtraEditors.TextEdit();
            this.txtOtvUygulamaSatis = new DevExpress.XtraEditors.TextEdit();
            this.txtKartonBarkodSatis = new DevExpress.XtraEditors.TextEdit();
            this.txtKoliBarkodSatis = new DevExpress.XtraEditors.TextEdit();
            this.txtBirim1BarkodSatis = new DevExpress.XtraEditors.TextEdit();
            this.txtSorumlulukMerkeziSatis = new DevExpress.XtraEditors.TextEdit();
            this.txtOlusturmaTarihiSatis = new DevExpress.XtraEditors.TextEdit();
            this.txtEtiketSatis = new DevExpress.XtraEditors.TextEdit();
            this.imageUrunSatis = new DevExpress.XtraEditors.PictureEdit();
            this.txtKimlikTuruSatis = new DevExpress.XtraEditors.TextEdit();
            this.gridControlSatis = new DevExpress.XtraGrid.GridControl();
            this.gridViewSatis = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.txtAdresSatis = new DevExpress.XtraEditors.TextEdit();
            this.txtMusteriCariUnvan = new DevExpress.XtraEditors.TextEdit();
            this.txtMusteriCariKodu = new DevExpress.XtraEditors.TextEdit();
            this.txtModelSatis = new DevExpress.XtraEditors.TextEdit();
            this.txtMarkaSatis = new DevExpress.XtraEditors.TextEdit();
            this.txtUrunIsmiSatis = new DevExpress.XtraEditors.TextEdit();
            this.txtUrunKoduSatis = new DevExpress.XtraEditors.TextEdit();
            this.txtProjeIsmıSatis = new DevExpress.XtraEditors.TextEdit();
            this.txtProjeKoduSatis = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem43 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem70 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem71 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem72 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem73 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem74 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem50 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem82 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem81 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem85 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem86 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem83 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem87 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem42 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem46 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem62 = new DevExpress.XtraLayout.LayoutControlItem();
            this.panelControlFooter = new DevExpress.XtraEditors.PanelControl();
            this.btnNext = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnBack = new DevExpress.XtraEditors.SimpleButton();
            this.panelControlHeader = new DevExpress.XtraEditors.PanelControl();
            this.lblTabEnd = new DevExpress.XtraEditors.LabelControl();
            this.separatorControl3 = new DevExpress.XtraEditors.SeparatorControl();
            this.separatorControl2 = new DevExpress.XtraEditors.SeparatorControl();
            this.separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
            this.lblTab3 = new DevExpress.XtraEditors.LabelControl();
            this.lblTab2 = new DevExpress.XtraEditors.LabelControl();
            this.lblTab1 = new DevExpress.XtraEditors.LabelControl();
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.dxValidationProvider = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.txtListeNo1 = new DevExpress.XtraEditors.TextEdit();
            this.txtKdvOran1 = new DevExpress.XtraEditors.TextEdit();
            this.txtOtvTutar1 = new DevExpress.XtraEditors.TextEdit();
            this.memoMateryalBilgisi1 = new DevExpress.XtraEditors.MemoEdit();
            this.txtOtvUyulama1 = new DevExpress.XtraEditors.TextEdit();
            this.comboBoxOtvTabiMİ1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlItem75 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem76 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem77 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem78 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem79 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem80 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtStockName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxKimlikTuru.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpStockCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewStockCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl2)).BeginInit();
            this.dataLayoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtprojectName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpProject.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLookUpProjeKodu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl4)).BeginInit();
            this.dataLayoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpTedarikciTemsilcisi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTedarikciTemsilcisi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDepoAdi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridlookupDepo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTedarikciPesin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTedarikciTeslimTarihi.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTedarikciTeslimTarihi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTedarikciDoviz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpTedarikciOdemePlani.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSrmMerkeziAdi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlOdemePlani)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOdemePlani)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSatinAlma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSatinAlma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProformaNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdresBilgisi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTedarikciCariUnvan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSiparisTipi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoMateryalBilgisi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTedarikciCariKodu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKdvOran.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtListeNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOtvTutar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOtvUygulama.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarkodKarton.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarkodKoli.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarkod1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSrmMerkeziKodu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOlusturmaTarihi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEtiket.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProjeKodu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProjeIsmiPreview.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUrunKimlikKodu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUrunIsmiPreview.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKimlikTuru.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMarka.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageUrunGörsel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem53)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem55)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem56)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem57)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem58)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem61)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem65)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem66)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem68)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem69)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem59)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem60)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem63)).BeginInit();
            this.tabPageEnd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl6)).BeginInit();
            this.dataLayoutControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpMusteriTemsilcisi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMusteriTemsilcisi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMusteriPesin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtMusteriAfisTarihi.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtMusteriAfisTarihi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtMusteriTeslimTarihi.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtMusteriTeslimTarihi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMusteriDoviz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpMusteriOdemePlani.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).BeginInit();
            this.panelControl9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).BeginInit();
            this.panelControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).BeginInit();
            this.panelControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoMateryalBilgisiSatis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKdvOranSatis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtListeNoSatis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOtvTutarSatis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOtvUygulamaSatis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKartonBarkodSatis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKoliBarkodSatis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBirim1BarkodSatis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSorumlulukMerkeziSatis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOlusturmaTarihiSatis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEtiketSatis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageUrunSatis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKimlikTuruSatis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSatis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSatis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdresSatis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMusteriCariUnvan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMusteriCariKodu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModelSatis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMarkaSatis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUrunIsmiSatis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUrunKoduSatis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProjeIsmıSatis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProjeKoduSatis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem70)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem71)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem72)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem73)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem74)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem82)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem81)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem85)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem86)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem83)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem87)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem62)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlFooter)).BeginInit();
            this.panelControlFooter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlHeader)).BeginInit();
            this.panelControlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtListeNo1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKdvOran1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOtvTutar1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoMateryalBilgisi1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOtvUyulama1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxOtvTabiMİ1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem75)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem76)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem77)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem78)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem79)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem80)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.HeaderButtons = DevExpress.XtraTab.TabButtons.Close;
            this.tabControl.Location = new System.Drawing.Point(0, 60);
            this.tabControl.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabPage = this.tabPage1;
            this.tabControl.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.tabControl.Size = new System.Drawing.Size(1315, 658);
            this.tabControl.TabIndex = 0;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPage1,
            this.tabPage2,
            this.tabPage3,
            this.tabPageEnd});
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dataLayoutControl1);
            this.tabPage1.ImageOptions.SvgImage = global::BririLix.Properties.Resources.Valtavo_Kategori_bilgileri;
            this.tabPage1.ImageOptions.SvgImageSize = new System.Drawing.Size(60, 60);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(1313, 656);
            this.tabPage1.Text = "Ürün Kimlik Seçimi";
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.txtStockName);
            this.dataLayoutControl1.Controls.Add(this.comboBoxKimlikTuru);
            this.dataLayoutControl1.Controls.Add(this.gridLookUpStockCode);
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            this.dataLayoutControl1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2040, 678, 975, 600);
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(1313, 656);
            this.dataLayoutControl1.TabIndex = 0;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // txtStockName
            // 
            this.txtStockName.Location = new System.Drawing.Point(60, 123);
            this.txtStockName.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.txtStockName.Name = "txtStockName";
            this.txtStockName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtStockName.Properties.Appearance.Options.UseFont = true;
            this.txtStockName.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txtStockName.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtStockName.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtStockName.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtStockName.Properties.ReadOnly = true;
            this.txtStockName.Size = new System.Drawing.Size(1193, 20);
            this.txtStockName.StyleController = this.dataLayoutControl1;
            this.txtStockName.TabIndex = 8;
            // 
            // comboBoxKimlikTuru
            // 
            this.comboBoxKimlikTuru.EditValue = "";
            this.comboBoxKimlikTuru.Location = new System.Drawing.Point(60, 31);
            this.comboBoxKimlikTuru.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.comboBoxKimlikTuru.Name = "comboBoxKimlikTuru";
            this.comboBoxKimlikTuru.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.comboBoxKimlikTuru.Properties.Appearance.Options.UseFont = true;
            this.comboBoxKimlikTuru.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.comboBoxKimlikTuru.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.comboBoxKimlikTuru.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.comboBoxKimlikTuru.Properties.AppearanceFocused.Options.UseFont = true;
            this.comboBoxKimlikTuru.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.comboBoxKimlikTuru.Properties.Items.AddRange(new object[] {
            "Tek",
            "Set"});
            this.comboBoxKimlikTuru.Properties.NullText = "Kimlik Türü Seçiniz..";
            this.comboBoxKimlikTuru.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxKimlikTuru.Size = new System.Drawing.Size(1193, 20);
            this.comboBoxKimlikTuru.StyleController = this.dataLayoutControl1;
            this.comboBoxKimlikTuru.TabIndex = 7;
            this.comboBoxKimlikTuru.SelectedIndexChanged += new System.EventHandler(this.comboBoxKimlikTuru_SelectedIndexChanged);
            this.comboBoxKimlikTuru.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.comboBoxKimlikTuru_ButtonClick);
            // 
            // gridLookUpStockCode
            // 
            this.gridLookUpStockCode.Location = new System.Drawing.Point(60, 77);
            this.gridLookUpStockCode.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.gridLookUpStockCode.Name = "gridLookUpStockCode";
            this.gridLookUpStockCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridLookUpStockCode.Properties.Appearance.Options.UseFont = true;
            this.gridLookUpStockCode.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.gridLookUpStockCode.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridLookUpStockCode.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.gridLookUpStockCode.Properties.AppearanceFocused.Options.UseFont = true;
            this.gridLookUpStockCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.gridLookUpStockCode.Properties.NullText = "Ürün Kimlik Kodu Seçiniz..";
            this.gridLookUpStockCode.Properties.PopupView = this.gridViewStockCode;
            this.gridLookUpStockCode.Size = new System.Drawing.Size(1193, 20);
            this.gridLookUpStockCode.StyleController = this.dataLayoutControl1;
            this.gridLookUpStockCode.TabIndex = 6;
            this.gridLookUpStockCode.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.gridLookUpStockCode_ButtonClick);
            this.gridLookUpStockCode.EditValueChanged += new System.EventHandler(this.gridLookUpStockCode_EditValueChanged);
            // 
            // gridViewStockCode
            // 
            this.gridViewStockCode.FixedLineWidth = 3;
            this.gridViewStockCode.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewStockCode.Name = "gridViewStockCode";
            this.gridViewStockCode.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewStockCode.OptionsView.ShowAutoFilterRow = true;
            this.gridViewStockCode.OptionsView.ShowGroupPanel = false;
            this.gridViewStockCode.RowHeight = 44;
            this.gridViewStockCode.CalcRowHeight += new DevExpress.XtraGrid.Views.Grid.RowHeightEventHandler(this.gridViewStockCode_CalcRowHeight);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem2,
            this.layoutControlItem3,
            this.layoutControlItem1,
            this.layoutControlItem4});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1313, 656);
            this.Root.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 138);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(1293, 498);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.gridLookUpStockCode;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(50, 50, 5, 5);
            this.layoutControlItem3.Size = new System.Drawing.Size(1293, 46);
            this.layoutControlItem3.Text = "Ürün Kimlik Kodu";
            this.layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(78, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.comboBoxKimlikTuru;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(50, 50, 5, 5);
            this.layoutControlItem1.Size = new System.Drawing.Size(1293, 46);
            this.layoutControlItem1.Text = "Kimlik Türü";
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(78, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtStockName;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 92);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(50, 50, 5, 5);
            this.layoutControlItem4.Size = new System.Drawing.Size(1293, 46);
            this.layoutControlItem4.Text = "Ürün İsmi";
            this.layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(78, 13);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.dataLayoutControl2);
            this.tabPage2.ImageOptions.SvgImage = global::BririLix.Properties.Resources.Valtavo_MarkaModel_Secimi;
            this.tabPage2.ImageOptions.SvgImageSize = new System.Drawing.Size(60, 60);
            this.tabPage2.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(1313, 656);
            this.tabPage2.Text = "Ödeme Detayaları";
            // 
            // dataLayoutControl2
            // 
            this.dataLayoutControl2.Controls.Add(this.txtprojectName);
            this.dataLayoutControl2.Controls.Add(this.gridLookUpProject);
            this.dataLayoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl2.Location = new System.Drawing.Point(0, 0);
            this.dataLayoutControl2.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.dataLayoutControl2.Name = "dataLayoutControl2";
            this.dataLayoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(687, 469, 650, 400);
            this.dataLayoutControl2.Root = this.layoutControlGroup1;
            this.dataLayoutControl2.Size = new System.Drawing.Size(1313, 656);
            this.dataLayoutControl2.TabIndex = 0;
            this.dataLayoutControl2.Text = "dataLayoutControl1";
            // 
            // txtprojectName
            // 
            this.txtprojectName.Location = new System.Drawing.Point(60, 77);
            this.txtprojectName.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.txtprojectName.Name = "txtprojectName";
            this.txtprojectName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtprojectName.Properties.Appearance.Options.UseFont = true;
            this.txtprojectName.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txtprojectName.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtprojectName.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtprojectName.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtprojectName.Properties.ReadOnly = true;
            this.txtprojectName.Size = new System.Drawing.Size(1193, 20);
            this.txtprojectName.StyleController = this.dataLayoutControl2;
            this.txtprojectName.TabIndex = 5;
            // 
            // gridLookUpProject
            // 
            this.gridLookUpProject.Location = new System.Drawing.Point(60, 31);
            this.gridLookUpProject.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.gridLookUpProject.Name = "gridLookUpProject";
            this.gridLookUpProject.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridLookUpProject.Properties.Appearance.Options.UseFont = true;
            this.gridLookUpProject.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.gridLookUpProject.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridLookUpProject.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.gridLookUpProject.Properties.AppearanceFocused.Options.UseFont = true;
            this.gridLookUpProject.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.gridLookUpProject.Properties.NullText = "Proje Kodu Seçiniz..";
            this.gridLookUpProject.Properties.PopupView = this.gridViewLookUpProjeKodu;
            this.gridLookUpProject.Size = new System.Drawing.Size(1193, 20);
            this.gridLookUpProject.StyleController = this.dataLayoutControl2;
            this.gridLookUpProject.TabIndex = 4;
            this.gridLookUpProject.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.gridLookUpProject_ButtonClick);
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
        }
    }
}
