/*
 * Creates the form's nested layout controls, grids, editors, buttons and dock panels, then
 * finishes setup through four further calls.
 */
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BririLix.SatisYonetimi.Kartlar
{
    public partial class frm_1058_hizlisatis : Form
    {
        /// <summary>
        /// Every component is created and put into BeginInit or SuspendLayout before its properties
        /// are set.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition1 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition2 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition3 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition30 = new DevExpress.XtraLayout.RowDefinition();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_1058_hizlisatis));
            DevExpress.XtraLayout.ColumnDefinition columnDefinition4 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition1 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition2 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition3 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition4 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition5 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition6 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition7 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition8 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition9 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition10 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition5 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition6 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition11 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition12 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition13 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition14 = new DevExpress.XtraLayout.RowDefinition();
            this.layoutControlBody = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlFooter = new DevExpress.XtraLayout.LayoutControl();
            this.LayoutControlGroupFooter = new DevExpress.XtraLayout.LayoutControlGroup();
            this.txtversiyon = new DevExpress.XtraLayout.SimpleLabelItem();
            this.datenow = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlButtons = new DevExpress.XtraLayout.LayoutControl();
            this.btnkaydet = new System.Windows.Forms.Button();
            this.btntemizle = new System.Windows.Forms.Button();
            this.btnevraktipi = new System.Windows.Forms.Button();
            this.btntahsilattipi = new System.Windows.Forms.Button();
            this.LayoutControlGroupButtons1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemTahsilatTipi = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemButton2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlBody3 = new DevExpress.XtraLayout.LayoutControl();
            this.groupBirimCinstenMitarlar = new System.Windows.Forms.GroupBox();
            this.gridControlBirim = new DevExpress.XtraGrid.GridControl();
            this.gridViewBirim = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupAltToplam = new System.Windows.Forms.GroupBox();
            this.layoutControlAltToplam = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroupAltToplam = new DevExpress.XtraLayout.LayoutControlGroup();
            this.labelaratoplam = new DevExpress.XtraLayout.SimpleLabelItem();
            this.labeliskonottoplam = new DevExpress.XtraLayout.SimpleLabelItem();
            this.labeltoplamkdv = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem4 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.txtaratoplam = new DevExpress.XtraLayout.SimpleLabelItem();
            this.txtiskontotoplam = new DevExpress.XtraLayout.SimpleLabelItem();
            this.txttoplamkdv = new DevExpress.XtraLayout.SimpleLabelItem();
            this.txtgeneltoplam = new DevExpress.XtraLayout.SimpleLabelItem();
            this.groupKdvMatrah = new System.Windows.Forms.GroupBox();
            this.layoutControlKdvMatrah = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroupKdvMatrah = new DevExpress.XtraLayout.LayoutControlGroup();
            this.labelkdvmatrah = new DevExpress.XtraLayout.SimpleLabelItem();
            this.labeloran = new DevExpress.XtraLayout.SimpleLabelItem();
            this.labelkdvtutar = new DevExpress.XtraLayout.SimpleLabelItem();
            this.txtkdvtutar1 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.txtkdvtutar2 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.txtoran1 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.txtkdvmatrah1 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.txtkdvmatrah2 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.txtoran8 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.txtkdvmatrah3 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.txtoran18 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.txtkdvtutar3 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.LayotuControlGroupBody3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemKdvMatrahı = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAltToplam = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemBirimCinstenMiktarlar = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem3 = new DevExpress.XtraLayout.SplitterItem();
            this.splitterItem4 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlBody2 = new DevExpress.XtraLayout.LayoutControl();
            this.gridControlhizlistok = new DevExpress.XtraGrid.GridControl();
            this.gridViewhizlistok = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupHizliStokCikisi = new System.Windows.Forms.GroupBox();
            this.layoutControlHizliStokCikisi = new DevExpress.XtraLayout.LayoutControl();
            this.btnstokyeni = new System.Windows.Forms.Button();
            this.btnstokekle = new System.Windows.Forms.Button();
            this.lookUpBirim = new DevExpress.XtraEditors.LookUpEdit();
            this.txtstokkodu = new DevExpress.XtraEditors.ButtonEdit();
            this.txtstokismi = new DevExpress.XtraEditors.ButtonEdit();
            this.spinmiktar = new DevExpress.XtraEditors.SpinEdit();
            this.spinfiyat = new DevExpress.XtraEditors.SpinEdit();
            this.chmiktarligiris = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroupHizliStokCikisi = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemUrunIsmi = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemStokKodu = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemStokEkle = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMiktarliGiris = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemBirim = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemFiyat = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMiktar = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemStokYeni = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlGroupBody2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemHizliStokCikisi = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemHizliStokGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlBody1 = new DevExpress.XtraLayout.LayoutControl();
            this.groupBilgiAlani = new System.Windows.Forms.GroupBox();
            this.layoutControlBilgiAlani = new DevExpress.XtraLayout.LayoutControl();
            this.txtdepo = new DevExpress.XtraEditors.TextEdit();
            this.txtsorumlulukmerkezi = new DevExpress.XtraEditors.TextEdit();
            this.txtprojekodu = new DevExpress.XtraEditors.TextEdit();
            this.txtacikfatura = new DevExpress.XtraEditors.TextEdit();
            this.txtodenmemiscek = new DevExpress.XtraEditors.TextEdit();
            this.txtodenmemisirsaliye = new DevExpress.XtraEditors.TextEdit();
            this.txtsiparis = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroupBilgiAlani = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemDepo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSorumlulukMerkezi = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemProjeKodu = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAcikFatura = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemOdenmemisCek = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlIIrsaliye = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSiparis = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupAdres = new System.Windows.Forms.GroupBox();
            this.layoutControlAdresBilgileri = new DevExpress.XtraLayout.LayoutControl();
            this.txtadresgenel = new System.Windows.Forms.TextBox();
            this.txtadresno = new DevExpress.XtraEditors.ButtonEdit();
            this.txtadresil = new DevExpress.XtraEditors.TextEdit();
            this.txtadresilce = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroupAdresBilgileri = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemAdresNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAdresGenel = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAdresIl = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAdresIlce = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupCari = new System.Windows.Forms.GroupBox();
            this.layoutControlCari = new DevExpress.XtraLayout.LayoutControl();
            this.btncaritemizle = new System.Windows.Forms.PictureBox();
            this.lookUpDovizCinsi = new DevExpress.XtraEditors.LookUpEdit();
            this.picCariFoy = new System.Windows.Forms.PictureBox();
            this.btncariarama = new System.Windows.Forms.PictureBox();
            this.txtcariunvan = new DevExpress.XtraEditors.MemoEdit();
            this.txtcarivergidairesi = new DevExpress.XtraEditors.TextEdit();
            this.txtcarivergino = new DevExpress.XtraEditors.TextEdit();
            this.txtceptel = new DevExpress.XtraEditors.TextEdit();
            this.txtcarikod = new DevExpress.XtraEditors.ButtonEdit();
            this.layoutControlGroupCari = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemCariVergiDairesi = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCariUnvan = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCariVergiNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCariArama = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCepTel = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCariKod = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCariFoyu = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDovizCinsi = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlGroupBody1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemCari = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlItemAdresBilgileri = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemBilgiAlani = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlHead = new DevExpress.XtraLayout.LayoutControl();
            this.picAltaAl = new System.Windows.Forms.PictureBox();
            this.picCross = new System.Windows.Forms.PictureBox();
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.LayoutControlGroupHead = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemLogo = new DevExpress.XtraLayout.LayoutControlItem();
            this.labelLogo = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItemCross = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAltaAl = new DevExpress.XtraLayout.LayoutControlItem();
            this.labelpagetitle = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlGroupBody = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemHead = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemBody1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemBody2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemBody3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemButtons1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemFooter = new DevExpress.XtraLayout.LayoutControlItem();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockEvrakTipi = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.tileBarTahsilat = new DevExpress.XtraBars.Navigation.TileBar();
            this.tileBarGroup2 = new DevExpress.XtraBars.Navigation.TileBarGroup();
            this.tileBarFatura = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.tileBarItemYazarKasaFisi = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.tileBarItemIrsaliye = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.tileBarItemSiparis = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.tileBarItemTeklif = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.tileBarEfatura = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.dockTahsilat = new DevExpress.XtraBars.Docking.DockPanel();
            this.controlContainer1 = new DevExpress.XtraBars.Docking.ControlContainer();
            this.tileBarEvrakTipi = new DevExpress.XtraBars.Navigation.TileBar();
            this.tileBarGroup3 = new DevExpress.XtraBars.Navigation.TileBarGroup();
            this.tileBarItemAcikBakiye = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.tileBarItemKasadanKapanacak = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.tileBarItemBankadanKapanacak = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.tileBarItemTahsilatMakbuzu = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.gridLookupCommon1 = new BririLix.API.Modules.GridLookupCommon();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBody)).BeginInit();
            this.layoutControlBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlFooter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupFooter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtversiyon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datenow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlButtons)).BeginInit();
            this.layoutControlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupButtons1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTahsilatTipi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemButton2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBody3)).BeginInit();
            this.layoutControlBody3.SuspendLayout();
            this.groupBirimCinstenMitarlar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlBirim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBirim)).BeginInit();
            this.groupAltToplam.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlAltToplam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupAltToplam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelaratoplam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labeliskonottoplam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labeltoplamkdv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtaratoplam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtiskontotoplam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txttoplamkdv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtgeneltoplam)).BeginInit();
            this.groupKdvMatrah.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlKdvMatrah)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupKdvMatrah)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelkdvmatrah)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labeloran)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelkdvtutar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtkdvtutar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtkdvtutar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtoran1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtkdvmatrah1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtkdvmatrah2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtoran8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtkdvmatrah3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtoran18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtkdvtutar3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayotuControlGroupBody3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKdvMatrahı)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAltToplam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBirimCinstenMiktarlar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBody2)).BeginInit();
            this.layoutControlBody2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlhizlistok)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewhizlistok)).BeginInit();
            this.groupHizliStokCikisi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlHizliStokCikisi)).BeginInit();
            this.layoutControlHizliStokCikisi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpBirim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtstokkodu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtstokismi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinmiktar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinfiyat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chmiktarligiris.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupHizliStokCikisi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUrunIsmi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStokKodu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStokEkle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMiktarliGiris)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBirim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFiyat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMiktar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStokYeni)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupBody2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHizliStokCikisi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHizliStokGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBody1)).BeginInit();
            this.layoutControlBody1.SuspendLayout();
            this.groupBilgiAlani.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBilgiAlani)).BeginInit();
            this.layoutControlBilgiAlani.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtdepo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsorumlulukmerkezi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtprojekodu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtacikfatura.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtodenmemiscek.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtodenmemisirsaliye.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsiparis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupBilgiAlani)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDepo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSorumlulukMerkezi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemProjeKodu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAcikFatura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOdenmemisCek)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlIIrsaliye)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSiparis)).BeginInit();
            this.groupAdres.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlAdresBilgileri)).BeginInit();
            this.layoutControlAdresBilgileri.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtadresno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtadresil.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtadresilce.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupAdresBilgileri)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAdresNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAdresGenel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAdresIl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAdresIlce)).BeginInit();
            this.groupCari.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlCari)).BeginInit();
            this.layoutControlCari.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btncaritemizle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpDovizCinsi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCariFoy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btncariarama)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcariunvan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcarivergidairesi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcarivergino.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtceptel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcarikod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupCari)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCariVergiDairesi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCariUnvan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCariVergiNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCariArama)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCepTel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCariKod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCariFoyu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDovizCinsi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupBody1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCari)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAdresBilgileri)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBilgiAlani)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlHead)).BeginInit();
            this.layoutControlHead.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAltaAl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCross)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupHead)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCross)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAltaAl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelpagetitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupBody)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHead)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBody1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBody2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBody3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemButtons1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFooter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockEvrakTipi.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            this.dockTahsilat.SuspendLayout();
            this.controlContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlBody
            // 
            this.layoutControlBody.BackColor = System.Drawing.SystemColors.Control;
            this.layoutControlBody.Controls.Add(this.layoutControlFooter);
            this.layoutControlBody.Controls.Add(this.layoutControlButtons);
            this.layoutControlBody.Controls.Add(this.layoutControlBody3);
            this.layoutControlBody.Controls.Add(this.layoutControlBody2);
            this.layoutControlBody.Controls.Add(this.layoutControlBody1);
            this.layoutControlBody.Controls.Add(this.layoutControlHead);
            this.layoutControlBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlBody.Location = new System.Drawing.Point(0, 0);
            this.layoutControlBody.Margin = new System.Windows.Forms.Padding(0);
            this.layoutControlBody.Name = "layoutControlBody";
            this.layoutControlBody.Root = this.layoutControlGroupBody;
            this.layoutControlBody.Size = new System.Drawing.Size(1272, 697);
            this.layoutControlBody.TabIndex = 0;
            this.layoutControlBody.Text = "layoutControl1";
            // 
            // layoutControlFooter
            // 
            this.layoutControlFooter.Location = new System.Drawing.Point(0, 662);
            this.layoutControlFooter.Margin = new System.Windows.Forms.Padding(2);
            this.layoutControlFooter.Name = "layoutControlFooter";
            this.layoutControlFooter.Root = this.LayoutControlGroupFooter;
            this.layoutControlFooter.Size = new System.Drawing.Size(1272, 35);
            this.layoutControlFooter.TabIndex = 9;
            this.layoutControlFooter.Text = "layoutControl2";
            // 
            // LayoutControlGroupFooter
            // 
            this.LayoutControlGroupFooter.AppearanceGroup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(66)))), ((int)(((byte)(140)))));
            this.LayoutControlGroupFooter.AppearanceGroup.Options.UseBackColor = true;
            this.LayoutControlGroupFooter.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.LayoutControlGroupFooter.GroupBordersVisible = false;
            this.LayoutControlGroupFooter.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.txtversiyon,
            this.datenow});
            this.LayoutControlGroupFooter.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.LayoutControlGroupFooter.Name = "LayoutControlGroupFooter";
            this.LayoutControlGroupFooter.OptionsItemText.TextToControlDistance = 4;
            columnDefinition1.SizeType = System.Windows.Forms.SizeType.Absolute;
            columnDefinition1.Width = 250D;
            columnDefinition2.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition2.Width = 100D;
            columnDefinition3.SizeType = System.Windows.Forms.SizeType.Absolute;
            columnDefinition3.Width = 150D;
            this.LayoutControlGroupFooter.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition1,
            columnDefinition2,
            columnDefinition3});
            rowDefinition30.Height = 100D;
            rowDefinition30.SizeType = System.Windows.Forms.SizeType.Percent;
            this.LayoutControlGroupFooter.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition30});
            this.LayoutControlGroupFooter.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.LayoutControlGroupFooter.Size = new System.Drawing.Size(1272, 35);
            this.LayoutControlGroupFooter.TextVisible = false;
            // 
            // txtversiyon
            // 
            this.txtversiyon.AllowHotTrack = false;
            this.txtversiyon.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.txtversiyon.AppearanceItemCaption.ForeColor = System.Drawing.Color.White;
            this.txtversiyon.AppearanceItemCaption.Options.UseFont = true;
            this.txtversiyon.AppearanceItemCaption.Options.UseForeColor = true;
            this.txtversiyon.Location = new System.Drawing.Point(0, 0);
            this.txtversiyon.Name = "txtversiyon";
            this.txtversiyon.Size = new System.Drawing.Size(250, 35);
            this.txtversiyon.Text = "© 2018 Örnek Yazılım | Versiyon:1.0.0";
            this.txtversiyon.TextSize = new System.Drawing.Size(202, 13);
            // 
            // datenow
            // 
            this.datenow.AllowHotTrack = false;
            this.datenow.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.datenow.AppearanceItemCaption.ForeColor = System.Drawing.Color.White;
            this.datenow.AppearanceItemCaption.Options.UseFont = true;
            this.datenow.AppearanceItemCaption.Options.UseForeColor = true;
            this.datenow.AppearanceItemCaption.Options.UseTextOptions = true;
            this.datenow.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.datenow.Location = new System.Drawing.Point(1122, 0);
            this.datenow.Name = "datenow";
            this.datenow.OptionsTableLayoutItem.ColumnIndex = 2;
            this.datenow.Size = new System.Drawing.Size(150, 35);
            this.datenow.Text = "20.04.2019 14:57";
            this.datenow.TextSize = new System.Drawing.Size(202, 13);
            // 
            // layoutControlButtons
            // 
            this.layoutControlButtons.Controls.Add(this.btnkaydet);
            this.layoutControlButtons.Controls.Add(this.btntemizle);
            this.layoutControlButtons.Controls.Add(this.btnevraktipi);
            this.layoutControlButtons.Controls.Add(this.btntahsilattipi);
            this.layoutControlButtons.Location = new System.Drawing.Point(1094, 42);
            this.layoutControlButtons.Margin = new System.Windows.Forms.Padding(2);
            this.layoutControlButtons.Name = "layoutControlButtons";
            this.layoutControlButtons.Root = this.LayoutControlGroupButtons1;
            this.layoutControlButtons.Size = new System.Drawing.Size(176, 618);
            this.layoutControlButtons.TabIndex = 8;
            this.layoutControlButtons.Text = "layoutControl1";
            // 
            // btnkaydet
            // 
            this.btnkaydet.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(184)))), ((int)(((byte)(92)))));
            this.btnkaydet.FlatAppearance.BorderSize = 0;
            this.btnkaydet.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnkaydet.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnkaydet.ForeColor = System.Drawing.Color.White;
            this.btnkaydet.Image = ((System.Drawing.Image)(resources.GetObject("btnkaydet.Image")));
            this.btnkaydet.Location = new System.Drawing.Point(2, 558);
            this.btnkaydet.Margin = new System.Windows.Forms.Padding(2);
            this.btnkaydet.Name = "btnkaydet";
            this.btnkaydet.Size = new System.Drawing.Size(172, 58);
            this.btnkaydet.TabIndex = 7;
            this.btnkaydet.Text = "KAYDET";
            this.btnkaydet.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnkaydet.UseVisualStyleBackColor = false;
            this.btnkaydet.Click += new System.EventHandler(this.btnkaydet_Click);
            // 
            // btntemizle
            // 
            this.btntemizle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(66)))), ((int)(((byte)(140)))));
            this.btntemizle.FlatAppearance.BorderSize = 0;
            this.btntemizle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btntemizle.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btntemizle.ForeColor = System.Drawing.Color.White;
            this.btntemizle.Image = ((System.Drawing.Image)(resources.GetObject("btntemizle.Image")));
            this.btntemizle.Location = new System.Drawing.Point(2, 496);
            this.btntemizle.Margin = new System.Windows.Forms.Padding(2);
            this.btntemizle.Name = "btntemizle";
            this.btntemizle.Size = new System.Drawing.Size(172, 58);
            this.btntemizle.TabIndex = 6;
            this.btntemizle.Text = "YENİLE";
            this.btntemizle.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btntemizle.UseVisualStyleBackColor = false;
            this.btntemizle.Click += new System.EventHandler(this.btntemizle_Click);
            // 
            // btnevraktipi
            // 
            this.btnevraktipi.BackColor = System.Drawing.Color.Tomato;
            this.btnevraktipi.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnevraktipi.ForeColor = System.Drawing.Color.White;
            this.btnevraktipi.Image = ((System.Drawing.Image)(resources.GetObject("btnevraktipi.Image")));
            this.btnevraktipi.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnevraktipi.Location = new System.Drawing.Point(0, 60);
            this.btnevraktipi.Margin = new System.Windows.Forms.Padding(2);
            this.btnevraktipi.Name = "btnevraktipi";
            this.btnevraktipi.Size = new System.Drawing.Size(176, 62);
            this.btnevraktipi.TabIndex = 5;
            this.btnevraktipi.Text = "Evrak Tİpi";
            this.btnevraktipi.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnevraktipi.UseVisualStyleBackColor = false;
            this.btnevraktipi.Click += new System.EventHandler(this.btnevraktipi_Click);
            // 
            // btntahsilattipi
            // 
            this.btntahsilattipi.BackColor = System.Drawing.Color.Orange;
            this.btntahsilattipi.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btntahsilattipi.ForeColor = System.Drawing.Color.Transparent;
            this.btntahsilattipi.Image = ((System.Drawing.Image)(resources.GetObject("btntahsilattipi.Image")));
            this.btntahsilattipi.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btntahsilattipi.Location = new System.Drawing.Point(0, 0);
            this.btntahsilattipi.Margin = new System.Windows.Forms.Padding(2);
            this.btntahsilattipi.Name = "btntahsilattipi";
            this.btntahsilattipi.Size = new System.Drawing.Size(176, 60);
            this.btntahsilattipi.TabIndex = 4;
            this.btntahsilattipi.Text = "Tahsilat Tipi";
            this.btntahsilattipi.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btntahsilattipi.UseCompatibleTextRendering = true;
            this.btntahsilattipi.UseVisualStyleBackColor = false;
            this.btntahsilattipi.Click += new System.EventHandler(this.btntahsilattipi_Click);
            // 
            // LayoutControlGroupButtons1
            // 
            this.LayoutControlGroupButtons1.AppearanceGroup.BackColor = System.Drawing.Color.White;
            this.LayoutControlGroupButtons1.AppearanceGroup.Options.UseBackColor = true;
            this.LayoutControlGroupButtons1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.LayoutControlGroupButtons1.GroupBordersVisible = false;
            this.LayoutControlGroupButtons1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemTahsilatTipi,
            this.layoutControlItemButton2,
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.LayoutControlGroupButtons1.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.LayoutControlGroupButtons1.Name = "LayoutControlGroupButtons1";
            this.LayoutControlGroupButtons1.OptionsItemText.TextToControlDistance = 4;
            columnDefinition4.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition4.Width = 100D;
            this.LayoutControlGroupButtons1.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition4});
            rowDefinition1.Height = 10D;
            rowDefinition1.SizeType = System.Windows.Forms.SizeType.Percent;
            rowDefinition2.Height = 10D;
            rowDefinition2.SizeType = System.Windows.Forms.SizeType.Percent;
            rowDefinition3.Height = 10D;
            rowDefinition3.SizeType = System.Windows.Forms.SizeType.Percent;
            rowDefinition4.Height = 10D;
            rowDefinition4.SizeType = System.Windows.Forms.SizeType.Percent;
            rowDefinition5.Height = 10D;
            rowDefinition5.SizeType = System.Windows.Forms.SizeType.Percent;
            rowDefinition6.Height = 10D;
            rowDefinition6.SizeType = System.Windows.Forms.SizeType.Percent;
            rowDefinition7.Height = 10D;
            rowDefinition7.SizeType = System.Windows.Forms.SizeType.Percent;
            rowDefinition8.Height = 10D;
            rowDefinition8.SizeType = System.Windows.Forms.SizeType.Percent;
            rowDefinition9.Height = 10D;
            rowDefinition9.SizeType = System.Windows.Forms.SizeType.Percent;
            rowDefinition10.Height = 10D;
            rowDefinition10.SizeType = System.Windows.Forms.SizeType.Percent;
            this.LayoutControlGroupButtons1.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition1,
            rowDefinition2,
            rowDefinition3,
            rowDefinition4,
            rowDefinition5,
            rowDefinition6,
            rowDefinition7,
            rowDefinition8,
            rowDefinition9,
            rowDefinition10});
            this.LayoutControlGroupButtons1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.LayoutControlGroupButtons1.Size = new System.Drawing.Size(176, 618);
            this.LayoutControlGroupButtons1.TextVisible = false;
            // 
            // layoutControlItemTahsilatTipi
            // 
            this.layoutControlItemTahsilatTipi.Control = this.btntahsilattipi;
            this.layoutControlItemTahsilatTipi.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemTahsilatTipi.Name = "layoutControlItemTahsilatTipi";
            this.layoutControlItemTahsilatTipi.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItemTahsilatTipi.Size = new System.Drawing.Size(176, 60);
            this.layoutControlItemTahsilatTipi.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemTahsilatTipi.TextVisible = false;
            // 
            // layoutControlItemButton2
            // 
            this.layoutControlItemButton2.Control = this.btnevraktipi;
            this.layoutControlItemButton2.Location = new System.Drawing.Point(0, 60);
            this.layoutControlItemButton2.Name = "layoutControlItemButton2";
            this.layoutControlItemButton2.OptionsTableLayoutItem.RowIndex = 1;
            this.layoutControlItemButton2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItemButton2.Size = new System.Drawing.Size(176, 62);
            this.layoutControlItemButton2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemButton2.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.btntemizle;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 494);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.OptionsTableLayoutItem.RowIndex = 8;
            this.layoutControlItem1.Size = new System.Drawing.Size(176, 62);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btnkaydet;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 556);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.OptionsTableLayoutItem.RowIndex = 9;
            this.layoutControlItem2.Size = new System.Drawing.Size(176, 62);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlBody3
            // 
            this.layoutControlBody3.Controls.Add(this.groupBirimCinstenMitarlar);
            this.layoutControlBody3.Controls.Add(this.groupAltToplam);
            this.layoutControlBody3.Controls.Add(this.groupKdvMatrah);
            this.layoutControlBody3.Location = new System.Drawing.Point(2, 525);
            this.layoutControlBody3.Margin = new System.Windows.Forms.Padding(2);
            this.layoutControlBody3.Name = "layoutControlBody3";
            this.layoutControlBody3.Root = this.LayotuControlGroupBody3;
            this.layoutControlBody3.Size = new System.Drawing.Size(1088, 135);
            this.layoutControlBody3.TabIndex = 7;
            this.layoutControlBody3.Text = "layoutControl1";
            // 
            // groupBirimCinstenMitarlar
            // 
            this.groupBirimCinstenMitarlar.Controls.Add(this.gridControlBirim);
            this.groupBirimCinstenMitarlar.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.groupBirimCinstenMitarlar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(66)))), ((int)(((byte)(140)))));
            this.groupBirimCinstenMitarlar.Location = new System.Drawing.Point(2, 2);
            this.groupBirimCinstenMitarlar.Margin = new System.Windows.Forms.Padding(2);
            this.groupBirimCinstenMitarlar.Name = "groupBirimCinstenMitarlar";
            this.groupBirimCinstenMitarlar.Padding = new System.Windows.Forms.Padding(2);
            this.groupBirimCinstenMitarlar.Size = new System.Drawing.Size(337, 131);
            this.groupBirimCinstenMitarlar.TabIndex = 7;
            this.groupBirimCinstenMitarlar.TabStop = false;
            this.groupBirimCinstenMitarlar.Text = "Birim Cinsten Miktarlar";
            // 
            // gridControlBirim
            // 
            this.gridControlBirim.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlBirim.Location = new System.Drawing.Point(2, 19);
            this.gridControlBirim.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridControlBirim.MainView = this.gridViewBirim;
            this.gridControlBirim.Margin = new System.Windows.Forms.Padding(2);
            this.gridControlBirim.Name = "gridControlBirim";
            this.gridControlBirim.Size = new System.Drawing.Size(333, 110);
            this.gridControlBirim.TabIndex = 0;
            this.gridControlBirim.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewBirim});
            // 
            // gridViewBirim
            // 
            this.gridViewBirim.GridControl = this.gridControlBirim;
            this.gridViewBirim.Name = "gridViewBirim";
            // 
            // groupAltToplam
            // 
            this.groupAltToplam.BackColor = System.Drawing.SystemColors.Control;
            this.groupAltToplam.Controls.Add(this.layoutControlAltToplam);
            this.groupAltToplam.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.groupAltToplam.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(66)))), ((int)(((byte)(140)))));
            this.groupAltToplam.Location = new System.Drawing.Point(863, 2);
            this.groupAltToplam.Margin = new System.Windows.Forms.Padding(2);
            this.groupAltToplam.Name = "groupAltToplam";
            this.groupAltToplam.Padding = new System.Windows.Forms.Padding(2);
            this.groupAltToplam.Size = new System.Drawing.Size(223, 131);
            this.groupAltToplam.TabIndex = 6;
            this.groupAltToplam.TabStop = false;
            this.groupAltToplam.Text = "Alt Toplam";
            // 
            // layoutControlAltToplam
            // 
            this.layoutControlAltToplam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlAltToplam.Location = new System.Drawing.Point(2, 19);
            this.layoutControlAltToplam.Margin = new System.Windows.Forms.Padding(2);
            this.layoutControlAltToplam.Name = "layoutControlAltToplam";
            this.layoutControlAltToplam.Root = this.layoutControlGroupAltToplam;
            this.layoutControlAltToplam.Size = new System.Drawing.Size(219, 110);
            this.layoutControlAltToplam.TabIndex = 0;
            this.layoutControlAltToplam.Text = "layoutControl1";
            // 
            // layoutControlGroupAltToplam
            // 
            this.layoutControlGroupAltToplam.AppearanceGroup.BackColor = System.Drawing.Color.Gray;
            this.layoutControlGroupAltToplam.AppearanceGroup.Options.UseBackColor = true;
            this.layoutControlGroupAltToplam.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupAltToplam.GroupBordersVisible = false;
            this.layoutControlGroupAltToplam.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.labelaratoplam,
            this.labeliskonottoplam,
            this.labeltoplamkdv,
            this.simpleLabelItem4,
            this.txtaratoplam,
            this.txtiskontotoplam,
            this.txttoplamkdv,
            this.txtgeneltoplam});
            this.layoutControlGroupAltToplam.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutControlGroupAltToplam.Name = "layoutControlGroupAltToplam";
            this.layoutControlGroupAltToplam.OptionsItemText.TextToControlDistance = 4;
            columnDefinition5.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition5.Width = 50D;
            columnDefinition6.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition6.Width = 50D;
            this.layoutControlGroupAltToplam.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition5,
            columnDefinition6});
            rowDefinition11.Height = 25D;
            rowDefinition11.SizeType = System.Windows.Forms.SizeType.Percent;
            rowDefinition12.Height = 25D;
            rowDefinition12.SizeType = System.Windows.Forms.SizeType.Percent;
            rowDefinition13.Height = 25D;
            rowDefinition13.SizeType = System.Windows.Forms.SizeType.Percent;
            rowDefinition14.Height = 25D;
            rowDefinition14.SizeType = System.Windows.Forms.SizeType.Percent;
            this.layoutControlGroupAltToplam.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition11,
            rowDefinition12,
            rowDefinition13,
            rowDefinition14});
            this.layoutControlGroupAltToplam.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroupAltToplam.Size = new System.Drawing.Size(230, 93);
            this.layoutControlGroupAltToplam.TextVisible = false;
            // 
            // labelaratoplam
            // 
            this.labelaratoplam.AllowHotTrack = false;
            this.labelaratoplam.AppearanceItemCaption.BackColor = System.Drawing.SystemColors.Control;
            this.labelaratoplam.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelaratoplam.AppearanceItemCaption.ForeColor = System.Drawing.Color.Black;
            this.labelaratoplam.AppearanceItemCaption.Options.UseBackColor = true;
            this.labelaratoplam.AppearanceItemCaption.Options.UseFont = true;
            this.labelaratoplam.AppearanceItemCaption.Options.UseForeColor = true;
            this.labelaratoplam.BestFitWeight = 200;
            this.labelaratoplam.Location = new System.Drawing.Point(0, 0);
            this.labelaratoplam.Name = "labelaratoplam";
            this.labelaratoplam.OptionsPrint.AppearanceItem.Options.UseTextOptions = true;
            this.labelaratoplam.OptionsPrint.AppearanceItem.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelaratoplam.Size = new System.Drawing.Size(115, 23);
            this.labelaratoplam.Text = "  Ara Toplam:";
            this.labelaratoplam.TextSize = new System.Drawing.Size(111, 14);
            // 
            // labeliskonottoplam
            // 
            this.labeliskonottoplam.AllowHotTrack = false;
            this.labeliskonottoplam.AppearanceItemCaption.BackColor = System.Drawing.SystemColors.Control;
            this.labeliskonottoplam.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labeliskonottoplam.AppearanceItemCaption.ForeColor = System.Drawing.Color.Black;
            this.labeliskonottoplam.AppearanceItemCaption.Options.UseBackColor = true;
            this.labeliskonottoplam.AppearanceItemCaption.Options.UseFont = true;
            this.labeliskonottoplam.AppearanceItemCaption.Options.UseForeColor = true;
            this.labeliskonottoplam.Location = new System.Drawing.Point(0, 23);
            this.labeliskonottoplam.Name = "labeliskonottoplam";
            this.labeliskonottoplam.OptionsTableLayoutItem.RowIndex = 1;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }
    }
}
