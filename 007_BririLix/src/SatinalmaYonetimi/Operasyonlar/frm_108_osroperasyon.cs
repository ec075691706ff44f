/*
 * Holds the state of a DevExpress ribbon form built around five grids, each with its own GridView.
 * There are five lists of mdl_107_osrsiparis.OSRSiparisListView rows, whose names match the five
 * grids and the five tab pages of xtraTabControl1. Alongside them are three int-to-string
 * dictionaries, model and tool objects, and the ribbon, popup-menu and bar-button controls.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTab;
using Newtonsoft.Json;
using BririLix.Sistem;
using ZallaNix.MIKRO.MDL;
using ZallaNix.SatınAlmaYonetimi.Evraklar;
using ZallaNix.Sistem;
using ZallaNix.Sistem.Operasyonlar;
using System.Collections.Generic;
using System.Net.Http;
using System.Windows.Forms;
using ZPLDotNet;

namespace BririLix.SatinalmaYonetimi.Operasyonlar
{
    public partial class frm_108_osroperasyon : RibbonForm
    {
        private Tools _tl;
        private mdl_107_osrsiparis _mdl;
        /// <summary>
        /// These five lists have no initializer, so each is null until assigned; any code that
        /// reads one before it is filled must check for null.
        /// </summary>
        private List<mdl_107_osrsiparis.OSRSiparisListView> _dataOSRYurtIciAktif;
        private List<mdl_107_osrsiparis.OSRSiparisListView> _dataOSRYurtDisiAktif;
        private List<mdl_107_osrsiparis.OSRSiparisListView> _dataOSRYurtIciTamamlanan;
        private List<mdl_107_osrsiparis.OSRSiparisListView> _dataOSRYurtDisiTamamlanan;
        private List<mdl_107_osrsiparis.OSRSiparisListView> _dataOSRIptal;
        /// <summary>
        /// These three dictionaries are created at construction, so they start empty rather than
        /// null; a lookup by an absent int key throws with the indexer and returns false with
        /// TryGetValue.
        /// </summary>
        private Dictionary<int, string> _dataAktifOrderStatus = new Dictionary<int, string>();
        private Dictionary<int, string> _dataTamamlananOrderStatus = new Dictionary<int, string>();
        private Dictionary<int, string> _dataKaliteKontrolStatus = new Dictionary<int, string>();
        /// <summary>
        /// Starts as false, the default for a bool field with no initializer.
        /// </summary>
        private bool _isAppearanceExist;
        /// <summary>
        /// This is the only public field, so code outside the form can read or replace it after
        /// construction; it is null until assigned.
        /// </summary>
        public mdlparametreler _mdlparametreler;
        /// <summary>
        /// Unlike _mdl, which stays null until assigned, this model object exists from construction
        /// onward.
        /// </summary>
        private REEL_OSR_MDL _mdlosr = new REEL_OSR_MDL();
        private PopupMenu popupMenu;
        private BarManager barManager;
        private BarButtonItem copyItem;
        private BarButtonItem btnStokHareketFoyu;
        private BarButtonItem btnOsrHareketDetayi;
        private BarButtonItem btnSiparisFoyu;
        /// <summary>
        /// Starts null and holds nothing until something assigns a container to it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private RibbonControl ribbon;
        private RibbonPage ribbonPage1;
        private RibbonStatusBar ribbonStatusBar;
        private BarButtonItem btnlistele;
        private RibbonPageGroup ribbonPageGroup1;
        /// <summary>
        /// Each grid control is declared together with its own GridView, giving five
        /// control-and-view pairs in all.
        /// </summary>
        private GridControl gridControlYurticiAktif;
        private GridView gridViewYurticiAktif;
        private PanelControl panelControl1;
        private BarButtonItem btnyukleme;
        private BarButtonItem btnithalatyükleme;
        private BarButtonItem btnodemetalebi;
        private LabelControl labelControl1;
        /// <summary>
        /// The two date editors each sit beside a label control declared next to them.
        /// </summary>
        private DateEdit dtSonTarih;
        private LabelControl labelControl2;
        private DateEdit dtIlkTarih;
        private BarButtonItem btnyenisiparis;
        private BarButtonItem btngekap;
        private RibbonPageGroup ribbonPageGroup2;
        private BarButtonItem btnstokprojekarti;
        private BarButtonItem btnsatisfiyat;
        private BarButtonItem btnalisfiyat;
        private BarButtonItem btnstokkartiolustur;
        private BarButtonItem btnmarkatanitim;
        private BarButtonItem btnmodeltanitim;
        private BarButtonItem btnyuklemetakip;
        private BarButtonItem btnduzenle;
        private BarButtonItem btnithalatkarayukleme;
        private BarButtonItem btnsatinalmasarti;
        private BarButtonItem btndenizyuklemerapor;
        private BarButtonItem btnkarayuklemerapor;
        private RibbonPageGroup ribbonPageGroup3;
        private BarButtonItem btnsiparisGoster;
        private BarButtonItem btnodemesartlari;
        private BarButtonItem btnexcel;
        private BarButtonItem barButtonItem1;
        private BarButtonItem btnprojesatisfiyati;
        /// <summary>
        /// The tab control's five pages match the five grids and the five row lists by name.
        /// </summary>
        private XtraTabControl xtraTabControl1;
        private XtraTabPage pageYurtIciAktifSiparisler;
        private XtraTabPage pageYurtIciTamamlananSiparisler;
        private BarButtonItem barButtonItem2;
        private BarSubItem barSubItem1;
        private BarButtonItem btnKoliTasarla;
        private BarButtonItem btnKartonTasarla;
        private BarButtonItem btnKoliYazdir;
        private BarButtonItem btnKartonYazdir;
        private BarButtonItem btnSiparisSil;
        private XtraTabPage pageIptal;
        private GridControl gridControlYurtIciTamamlanan;
        private GridView gridViewYurtIciTamamlanan;
        private GridControl gridControlIptal;
        private GridView gridViewIptal;
        private RibbonPageGroup ribbonPageGroup4;
        private BarButtonItem btnGorunumKaydet;
        private BarButtonItem btnGorunumSil;
        private XtraTabPage pageYurtDisiAktifSiparisler;
        private GridControl gridControlYurtdisiAktif;
        private GridView gridViewYurtdisiAktif;
        private XtraTabPage pageYurtdisiTamamlananSiparisler;
        private GridControl gridControlYurtDisiTamamlanan;
        private GridView gridViewYurtDisiTamamlanan;
        private BarButtonItem btnVirman;
    }
}
