/*
 * Sets up a DevExpress ribbon form that shows marketplace order data in many grids, each bound to
 * its own in-memory list. The constructor builds two order models and a parameters model over the
 * shared Oturum.o session, creates every list, binds each list to its grid and generates columns
 * from the list's element type. Most of those grids are then made read-only except for a sec
 * column, which stays editable so rows can be ticked. On load the form chooses which design
 * buttons to show from the user code, hides the package dock panels, sets the date range to the
 * current day and calls SetParameters. The list fields are the state the rest of the class works
 * on, so they need to stay the same instances that are bound here.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraReports.UI;
using Newtonsoft.Json;
using ZallaNix.Entegrasyon;
using ZallaNix.MIKRO.MDL;
using ZallaNix.Sistem.Operasyonlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using static ZallaNix.Entegrasyon.mdl_414_MarketPlaceOrder_OrtakBarkod;

namespace BririLix.Entegrasyon
{
    public partial class frm_414_MarketPlaceOrder_OrtakBarkod : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// The steps must run in this order. InitializeComponent comes first because the grid and
        /// view fields are only used after it. Each DataSource is set before PopulateColumns, which
        /// builds columns from the bound list's element type even while the list is still empty.
        /// The AllowEdit loops can only reach columns that PopulateColumns has just created.
        /// </summary>
        public frm_414_MarketPlaceOrder_OrtakBarkod()
        {
            InitializeComponent();
            // Both order models and the parameters model below receive the same Oturum.o object
            // and its session, so they all work against one shared session object.
            _mdl = new ZallaNix.Entegrasyon.mdl_414_MarketPlaceOrder_OrtakBarkod(Oturum.o, Oturum.o.session);
            _mdl314 = new ZallaNix.Entegrasyon.mdl_314_MarketPlaceOrders(Oturum.o, Oturum.o.session);
            _tl = new Sistem.Tools();
            // Each list is created once and bound by reference. If a later assignment put a new
            // list into one of these fields, its grid would keep showing the old instance.
            // Clearing and refilling the same list keeps the grid in step with the field.
            _ds = new List<MarketPlaceOrderOrtakBarkod>();
            _dsCoklu = new List<MarketPlaceOrderOrtakBarkodCoklu>();
            _dsOzet = new List<Ozet>();
            _dsCargo = new List<CargoPrintList>();
            _dsPaket = new List<Paket>();
            _dsCokluSatir = new List<MarketPlaceOrderOrtakBarkod>();
            _dsGecikenler = new List<MarketPlaceOrderOrtakBarkod>();
            _dsSonuc = new List<MarketPlaceOrderOrtakBarkod>();
            _dsCikisStok = new List<StokCikis>();
            _dsCikisYapacakStok = new List<StokCikisYapcaklar>();
            _dsPaketList = new List<PaketList>();
            _mdlparametreler = new mdlparametreler(Oturum.o, Oturum.o.session);
            _dsCokluOzet = new List<Ozet>();
            _dsCokluOzetSatir = new List<MarketPlaceOrderOrtakBarkod>();
            mdldepo = new DEPOLAR_MDL();
            // The package line grid gets its columns but no AllowEdit loop, so its columns keep
            // whatever editing the view is configured with.
            gridControlLine.DataSource = _dsPaket;
            gridViewLine.PopulateColumns();


            // The two stock exit grids, the delayed orders grid and the grid over _dsCokluOzet
            // also get no AllowEdit loop. Their columns keep the view's own edit settings.
            gridControlCikis.DataSource = _dsCikisStok;
            gridViewCikis.PopulateColumns();

            gridControlCikisYapılacakStoklar.DataSource = _dsCikisYapacakStok;
            gridViewlCikisYapılacakStoklar.PopulateColumns();

            gridControlGecikenler.DataSource = _dsGecikenler;
            gridViewGecikenler.PopulateColumns();

            gridControlMarketOrder.DataSource = _ds;
            gridViewMarketOrder.PopulateColumns();


            gridControlCokluSatir.DataSource = _dsCokluSatir;
            gridViewCokluSatir.PopulateColumns();

            gridControl1.DataSource = _dsCokluOzet;
            gridView1.PopulateColumns();

            gridControl2.DataSource = _dsCokluOzetSatir;
            gridView2.PopulateColumns();
            // Every generated column is locked, and then only sec is reopened. The same pattern
            // repeats for the multi-line, order, multi and print grids. The string indexer depends
            // on the element type exposing a sec property. Without it, no column is found and the
            // assignment fails while the form is being built.
            for (int i = 0; i < gridView2.Columns.Count; i++)
            {
                gridView2.Columns[i].OptionsColumn.AllowEdit = false;
            }
            gridView2.Columns["sec"].OptionsColumn.AllowEdit = true;

            for (int i = 0; i < gridViewCokluSatir.Columns.Count; i++)
            {
                gridViewCokluSatir.Columns[i].OptionsColumn.AllowEdit = false;
            }
            gridViewCokluSatir.Columns["sec"].OptionsColumn.AllowEdit = true;

            for (int i = 0; i < gridViewMarketOrder.Columns.Count; i++)
            {
                gridViewMarketOrder.Columns[i].OptionsColumn.AllowEdit = false;
            }
            gridViewMarketOrder.Columns["sec"].OptionsColumn.AllowEdit = true;

            gridControlCoklu.DataSource = _dsCoklu;
            gridViewCoklu.PopulateColumns();
            for (int i = 0; i < gridViewCoklu.Columns.Count; i++)
            {
                gridViewCoklu.Columns[i].OptionsColumn.AllowEdit = false;
            }
            gridViewCoklu.Columns["sec"].OptionsColumn.AllowEdit = true;


            // The summary grid is locked completely and no column is reopened, so nothing in it
            // can be ticked or edited.
            gridControlOzet.DataSource = _dsOzet;
            gridViewOzet.PopulateColumns();
            for (int i = 0; i < gridViewOzet.Columns.Count; i++)
            {
                gridViewOzet.Columns[i].OptionsColumn.AllowEdit = false;
            }

            gridControlPrint.DataSource = _dsCargo;
            gridViewPrint.PopulateColumns();
            for (int i = 0; i < gridViewPrint.Columns.Count; i++)
            {
                gridViewPrint.Columns[i].OptionsColumn.AllowEdit = false;
            }
            gridViewPrint.Columns["sec"].OptionsColumn.AllowEdit = true;

            // BestFitColumns runs while _dsPaketList is still empty, so the widths chosen here are
            // fitted to the column headers rather than to any data.
            gridControlPaket.DataSource = _dsPaketList;
            gridViewPaket.PopulateColumns();
            gridViewPaket.BestFitColumns();

        }
        /// <summary>
        /// Reuses the listing handler and passes null for both sender and event args.
        /// btnListele_ItemClick therefore must not read either argument.
        /// </summary>
        private void btnSiparisListeleCoklu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            btnListele_ItemClick(null, null);
        }
        /// <summary>
        /// Field initializers like these run before the constructor body, so their values are
        /// already set when InitializeComponent and the grid bindings execute.
        /// </summary>
        bool FYazidrma = false;
        bool TYazidrma = false;
        private Sistem.Tools _tl;
        private List<MarketPlaceOrderOrtakBarkod> _ds;
        private List<MarketPlaceOrderOrtakBarkod> _dsCokluSatir;
        private List<MarketPlaceOrderOrtakBarkod> _dsGecikenler;
        private List<MarketPlaceOrderOrtakBarkod> _dsSonuc;
        private List<MarketPlaceOrderOrtakBarkodCoklu> _dsCoklu;
        private List<Ozet> _dsOzet;
        private List<CargoPrintList> _dsCargo;
        private List<StokCikis> _dsCikisStok;
        private List<StokCikisYapcaklar> _dsCikisYapacakStok;
        private List<Paket> _dsPaket;
        private List<PaketList> _dsPaketList;

        private List<Ozet> _dsCokluOzet;
        private List<MarketPlaceOrderOrtakBarkod> _dsCokluOzetSatir;

        public mdlparametreler _mdlparametreler;
        DEPOLAR_MDL mdldepo;
        int _menuNo = 414;
        private ZallaNix.Entegrasyon.mdl_414_MarketPlaceOrder_OrtakBarkod _mdl;
        private ZallaNix.Entegrasyon.mdl_314_MarketPlaceOrders _mdl314;
        decimal TrendyolBarem = 350.00m;
        decimal TrendyolDesi = 10m;
        bool BastaMiktar = true;
        string AracYukleKAd = string.Empty;
        string AracYukleKSFR = string.Empty;
        string AracYuklePlaka = string.Empty;

        string TrackingNumber = string.Empty;
        string TrackingUrl = string.Empty;
        string CargoName = string.Empty;
        /// <summary>
        /// _EtiketYazdirma has no initializer and so starts false, like FYazidrma and TYazidrma
        /// above.
        /// </summary>
        bool _EtiketYazdirma;
        bool MngBildirimYap = true;

        /// <summary>
        /// This field is public, so code holding the form can change it before showing the form. It
        /// starts true.
        /// </summary>
        public bool SetYazdırma = true;

        /// <summary>
        /// OncekiUrun is public and starts as an empty string. ResimInt starts at zero.
        /// </summary>
        public string OncekiUrun = string.Empty;
        int ResimInt = 0;
        /// <summary>
        /// Runs after the constructor has bound and configured the grids, so it only adjusts
        /// visibility, default dates and parameters.
        /// </summary>
        private void frm_414_MarketPlaceOrder_OrtakBarkod_Load(object sender, EventArgs e)
        {
            // The check is an exact, case-sensitive string match. Only the literal ADMIN shows the
            // two design buttons. Any other value, including admin in lower case or a null user
            // code, takes the else branch and hides them.
            if (Oturum.o.session.userkod == "ADMIN")
            {
                btnTasarla.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                btnTekTasarla.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }
            else
            {
                btnTasarla.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                btnTekTasarla.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
            // dockPaketBöl is hidden outright. dockPanelPaketDetay is made visible here but is set
            // hidden again further down in this method, so both panels start hidden.
            dockPanelPaketDetay.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
            dockPaketBöl.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;

            // Both dates are midnight values. For example, opened at 15:30 on some day D, the
            // range becomes D 00:00 to D+1 00:00, which covers exactly the current calendar day.
            dtilkTarih.DateTime = System.DateTime.Now.Date;
            dtSonTarih.DateTime = System.DateTime.Now.Date.AddDays(1);

            dockPanelPaketDetay.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            // SetParameters is called last, after the controls have their defaults, so any control
            // value it sets replaces the defaults above.
            SetParameters();
        }

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The constructor reads these control fields only after InitializeComponent, so each grid
        /// and view it binds must be non-null by then.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem btnListele;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraBars.BarButtonItem btnYazdir;
        private DevExpress.XtraBars.BarButtonItem btnSiparisListeleCoklu;
        private DevExpress.XtraBars.Ribbon.RibbonPageCategory ribbonPageCategory1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarButtonItem btnTasarla;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// dtSonTarih and dtilkTarih receive their starting values in the load handler, not in the
        /// constructor.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit dtSonTarih;
        private DevExpress.XtraEditors.DateEdit dtilkTarih;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        /// <summary>
        /// This grid and view show _ds. After construction, only the sec column is editable.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControlMarketOrder;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMarketOrder;
        private DevExpress.XtraGrid.GridControl gridControlOzet;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewOzet;
        private DevExpress.XtraBars.BarButtonItem btnHepsi;
        private DevExpress.XtraBars.BarButtonItem btnHicBiri;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.BarButtonItem btnTersi;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage pageTekli;
        private DevExpress.XtraTab.XtraTabPage pageCoklu;
        /// <summary>
        /// This grid is the only one bound to MarketPlaceOrderOrtakBarkodCoklu rows, through
        /// _dsCoklu, with only sec editable.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControlCoklu;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCoklu;
        private DevExpress.XtraTab.XtraTabPage pageYazdirilanlar;
        /// <summary>
        /// Shows _dsCargo, the CargoPrintList rows. As in the order grids, only sec is left
        /// editable.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControlPrint;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPrint;
        private DevExpress.XtraBars.BarButtonItem btnPrintYazdir;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.BarButtonItem btnTekrarYazdir;
        private DevExpress.XtraBars.BarButtonItem btnCokluYazdir;
        private DevExpress.XtraBars.BarButtonItem btnTekTasarla;
        private DevExpress.XtraBars.BarButtonItem btnTümüYazdir;
        private DevExpress.XtraBars.BarButtonItem btnFilitreliOlanlariYazdir;
        private DevExpress.XtraEditors.TextEdit txtCargo;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl lblMiktar;
        private DevExpress.XtraEditors.CalcEdit clcMiktar;
        private DevExpress.XtraBars.BarButtonItem btnPaketBöl;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockPaketBöl;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton btnPaketiBöl;
        /// <summary>
        /// The package line grid is bound to _dsPaket and keeps the view's default edit settings.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControlLine;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewLine;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraBars.BarButtonItem btnTekliSiparisPaketBol;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup6;
        private DevExpress.XtraEditors.CheckEdit chcOtomatikYenile;
        private DevExpress.XtraEditors.ButtonEdit btnYazici;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraTab.XtraTabPage pageCokluSatir;
        /// <summary>
        /// Bound to _dsCokluSatir. After construction, only sec is editable.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControlCokluSatir;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCokluSatir;
        private DevExpress.XtraTab.XtraTabPage pageGecikenler;
        /// <summary>
        /// Bound to _dsGecikenler with no column lock applied in the constructor.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControlGecikenler;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewGecikenler;
        private DevExpress.XtraBars.BarButtonItem btnSec20li;
        private DevExpress.XtraEditors.LabelControl lbltoplamurun;
        private DevExpress.XtraEditors.LabelControl lbltoplamsiparis;
        private DevExpress.XtraEditors.LabelControl lblgecikenurun;
        private DevExpress.XtraEditors.LabelControl lblgecikenmusteri;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl lblcokluurun;
        private DevExpress.XtraEditors.LabelControl lblcoklumusteri;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl lbltekliurun;
        private DevExpress.XtraEditors.LabelControl lblteklimusteri;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraBars.BarButtonItem btnFilitreliSonucGöster;
        private DevExpress.Utils.VisualEffects.AdornerUIManager adornerUIManager1;
        private DevExpress.Utils.VisualEffects.Badge badgeSatirSayisi;
        private DevExpress.XtraBars.BarButtonItem btnSec50li;
        private DevExpress.XtraBars.BarButtonItem btnSec100lü;
        private DevExpress.XtraBars.BarButtonItem btnSecHepsi;
        private DevExpress.XtraBars.BarButtonItem btnCokluTersi;
        private DevExpress.XtraBars.BarButtonItem btnHicBiriCoklu;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup7;
        private DevExpress.XtraBars.BarButtonItem btngorunumkaydet;
        private DevExpress.XtraBars.BarButtonItem btngorunumSil;
        private DevExpress.XtraBars.BarButtonItem btngorunumkaydetCoklu;
        private DevExpress.XtraBars.BarButtonItem btngorunumSilCoklu;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup8;
        private DevExpress.XtraTab.XtraTabPage pageCikisYapilanStoklar;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        /// <summary>
        /// Shows _dsCikisStok, the StokCikis rows, with no column lock applied in the constructor.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControlCikis;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCikis;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraBars.Ribbon.RibbonPageCategory ribbonPageCategory2;
        private DevExpress.XtraBars.BarButtonItem btnCikisYapilanlar;
        private DevExpress.XtraBars.BarButtonItem btnCikisYapilanlarExceleAktar;
        private DevExpress.XtraBars.BarButtonItem btnPaketBilgisi;
        private DevExpress.XtraBars.Docking.DockPanel dockPanelPaketDetay;
        private DevExpress.XtraBars.Docking.ControlContainer controlContainer1;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraEditors.SimpleButton btnOnayla;
        private DevExpress.XtraEditors.SimpleButton btnVazgec;
        /// <summary>
        /// Shows _dsPaketList. It is the only grid whose column widths are best-fitted in the
        /// constructor.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControlPaket;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPaket;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl lblPaketMiktar;
        private DevExpress.XtraEditors.LabelControl lblStok;
        private DevExpress.XtraBars.BarButtonItem btnPaketBilgisiCoklu;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup9;
        private DevExpress.XtraEditors.CheckEdit chcCoklu;
        private DevExpress.XtraEditors.LabelControl lblPaketStokkodu;
        private DevExpress.XtraEditors.LabelControl lblSeciliSatirMiktar;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.SimpleButton btnDokme;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.LabelControl lblBarkod;
        private DevExpress.XtraBars.BarButtonItem btnSec200lu;
        private DevExpress.XtraBars.BarButtonItem btnSec500lu;
        private DevExpress.XtraBars.BarButtonItem btnSec1000lu;
        private DevExpress.XtraBars.BarButtonItem btnStokDeğistir;
        private DevExpress.XtraTab.XtraTabPage pageCokluOzet;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        /// <summary>
        /// gridControl1 and gridView1 show _dsCokluOzet, a second list of Ozet rows kept separate
        /// from _dsOzet. gridControl2 and gridView2 show _dsCokluOzetSatir, with only sec editable.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraBars.BarButtonItem btnSecTekli100li;
        private DevExpress.XtraBars.BarButtonItem btnSecTekli200li;
        private DevExpress.XtraBars.BarButtonItem btnSecTekli300li;
        private DevExpress.XtraBars.BarButtonItem btnUrunResmiGöster;
        private DevExpress.XtraBars.Docking.DockPanel dockStokResim;
        private DevExpress.XtraBars.Docking.ControlContainer controlContainer2;
        private DevExpress.XtraLayout.LayoutControl layoutControl6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraEditors.PictureEdit pictureEditView;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.ListBoxControl listBoxControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.SimpleButton btnIOnceki;
        private DevExpress.XtraEditors.SimpleButton btnSonraki;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraBars.BarButtonItem btnUrunResmiGösterCoklu;
        private DevExpress.XtraBars.BarButtonItem btnFilitreliOlanlariYazdirCoklu;
        private DevExpress.XtraBars.BarButtonItem btnYazdirlanlariSec;
        private DevExpress.XtraBars.BarButtonItem btnAracYukle;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup10;
        private DevExpress.XtraBars.BarButtonItem btnKargoExceleAktar;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup11;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage4;
        private DevExpress.XtraBars.BarButtonItem btnJalretoYukle;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup12;
        private DevExpress.XtraLayout.LayoutControl layoutControl7;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.DateEdit dtYazdirilmaSaatiSon;
        private DevExpress.XtraEditors.DateEdit dtYazdirilmaSaatiIlk;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraBars.BarButtonItem btnFarklıDepodanGonder;
        private DevExpress.XtraBars.Docking.DockPanel dockFarklıDepodanCikis;
        private DevExpress.XtraBars.Docking.ControlContainer controlContainer3;
        private DevExpress.XtraLayout.LayoutControl layoutControl8;
        private DevExpress.XtraEditors.LabelControl lblMusteri;
        private DevExpress.XtraEditors.LabelControl lblSiparisNo;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.SimpleButton btnGonder;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.TextEdit txtDepo;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.ButtonEdit txtDepoNo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraBars.BarButtonItem btnFarklıDepodanGonderCoklu;
        private DevExpress.XtraBars.BarButtonItem btnCikisYapacakStoklar;
        private DevExpress.XtraTab.XtraTabPage pageCıkısYapılacakStoklar;
        /// <summary>
        /// These names contain the letter ı, and the view name is written
        /// gridViewlCikisYapılacakStoklar. C# accepts Unicode letters in identifiers, so every
        /// reference must match each character exactly. This grid is bound to _dsCikisYapacakStok.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControlCikisYapılacakStoklar;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewlCikisYapılacakStoklar;
        private DevExpress.XtraBars.BarButtonItem btnCikisYapacaklarExceleAktar;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.TextEdit txtSiparisArama;
        private DevExpress.XtraBars.BarButtonItem btnSiparisYükle;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage3;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup13;
        private DevExpress.XtraBars.BarButtonItem btnSiparisleriExceleAktar;
        private DevExpress.XtraBars.BarButtonItem btnSiparisleriExceleAktarCoklu;
        private DevExpress.XtraEditors.SimpleButton btnSiparisAra;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.ComboBoxEdit cmbEtiketBoyut;
        private DevExpress.XtraBars.BarButtonItem btnPaketTasarla;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup14;
    }
}
