/*
 * Declares the fields and the two constructors of frm446List, a partial DevExpress RibbonForm. The
 * fields hold model objects, permission flags, order view lists and the ribbon, tab and grid
 * controls. Both constructors call InitializeComponent first and Init second. The stockCode
 * constructor sets the stock-code filter between those two calls, so the filter values are already
 * in place when Init runs.
 */
using DevExpress.XtraBars.Ribbon;
using ZallaNix.Valtavo.Kartlar;
using ZallaNix.MIKRO.MDL;
using ZallaNix.SatınAlmaYonetimi.Evraklar;
using JalmeRia;
using System.Collections.Generic;
using System.ComponentModel;

namespace BririLix.Valtavo.Kartlar
{
    public partial class frm446List : RibbonForm
    {
        BririLix.Sistem.Tools _tl;
        mdl435 _mdlProje;
        mdl446 _mdl;
        mdl_107_osrsiparis _mdlOsrSiparis;
        REEL_OSR_MDL _mdlosr;
        Params _params;

        /// <summary>
        /// One appearance flag per tab list. Each starts false.
        /// </summary>
        bool _isAppearanceExistYurticiAktif = false;
        bool _isAppearanceExistYurtDisiAktif = false;
        bool _isAppearanceExistYurtDisiTamamlanan = false;
        bool _isAppearanceExistYurticiTamamlanan = false;
        bool _isAppearanceExistIptal = false;
        /// <summary>
        /// Fixed at 446, the same number used in the class name and in mdl446.
        /// </summary>
        int _menuNo = 446;

        /// <summary>
        /// These permission flags have no initializer, so each stays false until something assigns
        /// it.
        /// </summary>
        bool _silmeYetkisi;
        bool _görmeYetkisi;
        bool _düzenleYetkisi;
        bool _yeniYetkisi;
        /// <summary>
        /// Starts null until it is assigned.
        /// </summary>
        string _allowDepartmentCodes;

        /// <summary>
        /// All of these lists start null. _dataOSRAll sits next to five lists whose names match the
        /// five tab pages: yurt ici and yurt disi aktif, both tamamlanan pages, and iptal.
        /// </summary>
        List<mdl446.OSRSiparisListView> _dataOSRAll;
        List<mdl446.OSRSiparisListView> _dataOSRYurtIciAktif;
        List<mdl446.OSRSiparisListView> _dataOSRYurtDisiAktif;
        List<mdl446.OSRSiparisListView> _dataOSRYurtIciTamamlanan;
        List<mdl446.OSRSiparisListView> _dataOSRYurtDisiTamamlanan;
        List<mdl446.OSRSiparisListView> _dataOSRIptal;
        /// <summary>
        /// Both dictionaries map an int key to a string and start null.
        /// </summary>
        Dictionary<int, string> _dataAktifOrderStatus;
        Dictionary<int, string> _dataTamamlananOrderStatus;

        DevExpress.XtraBars.PopupMenu _popupMenu;
        DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        DevExpress.XtraBars.BarButtonItem btnAdd;
        DevExpress.XtraBars.BarButtonItem btnYeniSet;
        DevExpress.XtraBars.BarButtonItem btnListele;
        DevExpress.XtraBars.BarButtonItem btnDel;
        DevExpress.XtraBars.BarButtonItem btnXlsx;
        DevExpress.XtraBars.BarButtonItem btnXls;
        DevExpress.XtraBars.BarButtonItem btnSaveView;
        DevExpress.XtraBars.BarButtonItem btnDelView;
        DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        DevExpress.XtraTab.XtraTabPage pageYurtIciAktifSiparisler;
        DevExpress.XtraGrid.GridControl gridControlYurticiAktif;
        DevExpress.XtraGrid.Views.Grid.GridView gridViewYurticiAktif;
        DevExpress.XtraTab.XtraTabPage pageYurtDisiAktifSiparisler;
        DevExpress.XtraGrid.GridControl gridControlYurtdisiAktif;
        DevExpress.XtraGrid.Views.Grid.GridView gridViewYurtdisiAktif;
        DevExpress.XtraTab.XtraTabPage pageYurtIciTamamlananSiparisler;
        DevExpress.XtraGrid.GridControl gridControlYurtIciTamamlanan;
        DevExpress.XtraGrid.Views.Grid.GridView gridViewYurtIciTamamlanan;
        DevExpress.XtraTab.XtraTabPage pageYurtdisiTamamlananSiparisler;
        DevExpress.XtraGrid.GridControl gridControlYurtDisiTamamlanan;
        DevExpress.XtraGrid.Views.Grid.GridView gridViewYurtDisiTamamlanan;
        DevExpress.XtraTab.XtraTabPage pageIptal;
        DevExpress.XtraGrid.GridControl gridControlIptal;
        DevExpress.XtraGrid.Views.Grid.GridView gridViewIptal;
        DevExpress.XtraBars.BarButtonItem btnUrunTanitim;
        DevExpress.XtraBars.BarButtonItem btnMarkaTanitim;
        DevExpress.XtraBars.BarButtonItem btnModelTanitim;
        DevExpress.XtraBars.BarButtonItem btnProjeAlis;
        DevExpress.XtraBars.BarButtonItem btnProjeSatis;
        DevExpress.XtraBars.BarButtonItem btnTarihBazliSatis;
        DevExpress.XtraBars.DefaultBarAndDockingController defaultBarAndDockingController1;
        DevExpress.XtraBars.BarButtonItem btnProjeTanitim;
        DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        DevExpress.XtraBars.BarButtonItem btnodemetalebi;
        DevExpress.XtraBars.BarButtonItem btnIthalatYukleme;
        DevExpress.XtraBars.BarButtonItem btnKaraYukleme;
        DevExpress.XtraBars.BarSubItem barSubItemShippingMark;
        DevExpress.XtraBars.BarButtonItem btnKoliYazdir;
        DevExpress.XtraBars.BarButtonItem btnKartonYazdir;
        DevExpress.XtraBars.BarButtonItem btnSiparisSil;
        DevExpress.XtraBars.BarButtonItem btnKoliTasarla;
        DevExpress.XtraBars.BarButtonItem btnKartonTasarla;
        DevExpress.XtraBars.BarButtonItem btnGekap;
        DevExpress.XtraBars.BarButtonItem btnMiktarGuncelle;
        DevExpress.XtraBars.BarButtonItem btnFiyatGuncelle;
        DevExpress.XtraBars.BarButtonItem btnPaketOlustur;
        DevExpress.XtraBars.BarSubItem barSubItemCatiShippingMark;
        DevExpress.XtraBars.BarButtonItem btnCatiKoliYazdir;
        DevExpress.XtraBars.BarButtonItem btnCatiKartonYazdir;
        DevExpress.XtraBars.BarButtonItem btnCatiKoliTasarla;
        DevExpress.XtraBars.BarButtonItem btnCatiKartonTasarla;
        DevExpress.XtraBars.BarButtonItem btnKurBilgisi;
        DevExpress.XtraBars.BarButtonItem btnCariHesapYetkilileri;
        DevExpress.XtraBars.BarButtonItem btnKaraYüklemeListesi;
        DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup6;
        DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup7;
        DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup8;
        DevExpress.XtraBars.BarButtonItem btnDenizYüklemeListesi;

        /// <summary>
        /// Defaults mean no stock-code filter. Only the stockCode constructor sets these two
        /// fields.
        /// </summary>
        bool _stokKoduFiltre = false;
        string _filteredStockCode = string.Empty;

        /// <summary>
        /// Starts null.
        /// </summary>
        IContainer components = null;

        #region Constractors

        /// <summary>
        /// Leaves _stokKoduFiltre false and _filteredStockCode empty, so Init runs with no
        /// stock-code filter.
        /// </summary>
        public frm446List()
        {
            InitializeComponent();
            Init();
        }

        /// <summary>
        /// Nothing checks stockCode. If it is null or empty, _stokKoduFiltre is still set to true
        /// and _filteredStockCode takes that value. The two fields are set after
        /// InitializeComponent and before Init. If Init were moved above them, it would run with
        /// the unfiltered defaults.
        /// </summary>
        public frm446List(string stockCode)
        {
            InitializeComponent();
            _stokKoduFiltre = true;
            _filteredStockCode = stockCode;
            Init();
        }

        #endregion
    }
}
