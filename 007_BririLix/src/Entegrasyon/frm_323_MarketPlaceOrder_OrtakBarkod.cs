/*
 * Sets up a DevExpress ribbon form that shows marketplace order rows in several grids, each bound
 * to its own in-memory list, and lets the user tick rows through a "sec" column. The constructor
 * creates the data models and empty lists, binds each list to its grid, builds the columns from
 * it, and locks most columns so that only "sec" stays editable. On load, the form sets which
 * design buttons and dock panels are visible, sets a one-day date range, and reads the menu
 * parameters that switch print-related options. Focusing a row in the summary grid swaps _ds for
 * that row's detail list. The select-all and select-none buttons write "sec" through the grid and
 * then hand every list to RefreshGridView.
 */
#region using directives

using AutoUpdaterDotNET;
using DevExpress.Spreadsheet;
using DevExpress.Utils.VisualEffects;
using DevExpress.XtraGrid;
using DevExpress.XtraRichEdit;
using Newtonsoft.Json;
using ReelClassLibrary;
using ZallaNix;
using ZallaNix.Entegrasyon;
using ZallaNix.Sistem.Operasyonlar;
using static JalmeRia.Params;
using DalleDex;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Application = System.Windows.Forms.Application;
using System.Net.Http;
using static ZallaNix.Entegrasyon.mdl_323_MarketPlaceOrder_OrtakBarkod;
using TeldaRia.Utilities;

#endregion

namespace BririLix.Entegrasyon
{
    public partial class frm_323_MarketPlaceOrder_OrtakBarkod : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Değişkenler

        /// <summary>
        /// Helper instance; nothing in the shown code calls it.
        /// </summary>
        private Sistem.Tools _tl;
        /// <summary>
        /// Rows in the main order grid. ShowDetails replaces this reference with the focused
        /// summary row's Detay list, so after that, edits in the order grid go straight into that
        /// summary row's list.
        /// </summary>
        private List<MarketPlaceOrderOrtakBarkod> _ds;
        private List<MarketPlaceOrderOrtakBarkod> _dsCokluSatir;
        private List<MarketPlaceOrderOrtakBarkod> _dsGecikenler;
        private List<MarketPlaceOrderOrtakBarkod> _dsSonuc;
        private List<MarketPlaceOrderOrtakBarkodCoklu> _dsCoklu;
        /// <summary>
        /// Summary rows for the summary grid; each one carries a Detay list that ShowDetails shows
        /// in the order grid.
        /// </summary>
        private List<Ozet> _dsOzet;
        private List<CargoPrintList> _dsCargo;
        private List<StokCikis> _dsCikisStok;
        private List<Paket> _dsPaket;
        private List<PaketList> _dsPaketList;
        private List<Ozet> _dsCokluOzet;
        private List<MarketPlaceOrderOrtakBarkod> _dsCokluOzetSatir;
        private List<StokCikisYapcaklar> _dsCikisYapacakStok;
        /// <summary>
        /// Menu parameter model; SetParameters asks it for the parameters of menu _menuNo and reads
        /// its JSON result.
        /// </summary>
        public mdlparametreler _mdlparametreler;

        /// <summary>
        /// Set by SetParameters from parameter 10041; when true, the reprint button is made
        /// visible.
        /// </summary>
        bool _EtiketYazdirma;
        /// <summary>
        /// Set by SetParameters from parameter 20424; if the parameter is absent, it keeps the
        /// default false.
        /// </summary>
        bool _UrunKisaIsim;
        private bool FYazidrma = false;
        private bool TYazidrma = false;

        private decimal TrendyolBarem = 350.00m;
        private decimal TrendyolDesi = 10m;
        private string TrackingNumber = string.Empty;
        private string TrackingUrl = string.Empty;
        private string CargoName = string.Empty;
        private int ResimInt = 0;

        #endregion

        /// <summary>
        /// Both models are built in the constructor from the same Oturum.o object and its session.
        /// </summary>
        private mdl_323_MarketPlaceOrder_OrtakBarkod _mdl;
        private mdl_314_MarketPlaceOrders _mdl314;

        private System.ComponentModel.IContainer components = null;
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
        private DevExpress.XtraEditors.DateEdit dtSonTarih;
        private DevExpress.XtraEditors.DateEdit dtilkTarih;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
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
        private DevExpress.XtraGrid.GridControl gridControlCoklu;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCoklu;
        private DevExpress.XtraTab.XtraTabPage pageYazdirilanlar;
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
        private DevExpress.XtraGrid.GridControl gridControlCokluSatir;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCokluSatir;
        private DevExpress.XtraTab.XtraTabPage pageGecikenler;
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
        private DevExpress.XtraBars.BarButtonItem btnYazdirlanlariSec;
        private DevExpress.XtraBars.BarButtonItem btnStokDeğistir;
        private DevExpress.XtraBars.BarButtonItem btnUrunResmiGöster;
        private DevExpress.XtraBars.Docking.DockPanel dockStokResim;
        private DevExpress.XtraBars.Docking.ControlContainer controlContainer2;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraEditors.PictureEdit pictureEditView;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.SimpleButton btnIOnceki;
        private DevExpress.XtraEditors.SimpleButton btnSonraki;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.ListBoxControl listBoxControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraBars.BarButtonItem btnUrunResmiGösterCoklu;
        private DevExpress.XtraTab.XtraTabPage pageCokluOzet;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraBars.BarButtonItem btnFilitreliOlanlariYazdirCoklu;
        private DevExpress.XtraBars.BarButtonItem btnFarkliDepodanGönder;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage3;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup10;
        private DevExpress.XtraTab.XtraTabPage pageCıkısYapılacakStoklar;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraGrid.GridControl gridControlCikisYapılacakStoklar;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewlCikisYapılacakStoklar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraBars.BarButtonItem btnCikisYapacakStoklar;
        private DevExpress.XtraBars.BarButtonItem btnCikisYapacaklarExceleAktar;

        /// <summary>
        /// Builds the models, creates each data list empty, and binds the lists to their grids
        /// before the form is shown. After this, the grids hold references to these list objects,
        /// so code that assigns a new list to a field must also reassign DataSource, as ShowDetails
        /// does.
        /// </summary>
        public frm_323_MarketPlaceOrder_OrtakBarkod()
        {
            InitializeComponent();

            // Both models get the current Oturum.o and its session, so they work in the same user
            // session as the rest of the program.
            _mdl = new mdl_323_MarketPlaceOrder_OrtakBarkod(Oturum.o, Oturum.o.session);
            _mdl314 = new mdl_314_MarketPlaceOrders(Oturum.o, Oturum.o.session);
            _tl = new Sistem.Tools();
            _ds = new List<MarketPlaceOrderOrtakBarkod>();
            _dsCoklu = new List<MarketPlaceOrderOrtakBarkodCoklu>();
            _dsOzet = new List<Ozet>();
            _dsCargo = new List<CargoPrintList>();
            _dsPaket = new List<Paket>();
            _dsCokluSatir = new List<MarketPlaceOrderOrtakBarkod>();
            _dsGecikenler = new List<MarketPlaceOrderOrtakBarkod>();
            _dsSonuc = new List<MarketPlaceOrderOrtakBarkod>();
            _dsCikisStok = new List<StokCikis>();
            _dsPaketList = new List<PaketList>();
            _mdlparametreler = new mdlparametreler(Oturum.o, Oturum.o.session);
            _dsCokluOzet = new List<Ozet>();
            _dsCokluOzetSatir = new List<MarketPlaceOrderOrtakBarkod>();
            _dsCikisYapacakStok = new List<StokCikisYapcaklar>();

            // DataSource is set before PopulateColumns because PopulateColumns builds the columns
            // from the properties of the bound list's item type. Called in the other order, it
            // would have no type to read columns from.
            gridControlLine.DataSource = _dsPaket;
            gridViewLine.PopulateColumns();

            gridControlCikisYapılacakStoklar.DataSource = _dsCikisYapacakStok;
            gridViewlCikisYapılacakStoklar.PopulateColumns();


            gridControlCikis.DataSource = _dsCikisStok;
            gridViewCikis.PopulateColumns();

            gridControlGecikenler.DataSource = _dsGecikenler;
            gridViewGecikenler.PopulateColumns();

            gridControlMarketOrder.DataSource = _ds;
            gridViewMarketOrder.PopulateColumns();

            gridControlCokluSatir.DataSource = _dsCokluSatir;
            gridViewCokluSatir.PopulateColumns();

            // Both grids on the multi-summary page are bound here, but only gridView2 has its
            // columns locked below; gridView1 stays fully editable.
            gridControl1.DataSource = _dsCokluOzet;
            gridView1.PopulateColumns();

            gridControl2.DataSource = _dsCokluOzetSatir;
            gridView2.PopulateColumns();
            // Makes every generated column read-only first, then reopens only "sec". The user can
            // tick rows but cannot change order data in this grid.
            for (int i = 0; i < gridView2.Columns.Count; i++)
            {
                gridView2.Columns[i].OptionsColumn.AllowEdit = false;

            }
            // Columns["sec"] returns null when the row type has no "sec" property, and setting
            // OptionsColumn on null throws. So each grid whose "sec" column is reopened this way
            // needs that property on its row type.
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


            // The summary grid is made fully read-only and has no "sec" column reopened. Rows are
            // picked in the detail grid; this grid only drives what ShowDetails shows.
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

            // As in the other grids, only the tick column of the printed-cargo grid stays
            // editable.
            gridViewPrint.Columns["sec"].OptionsColumn.AllowEdit = true;

            gridControlPaket.DataSource = _dsPaketList;
            gridViewPaket.PopulateColumns();
            // BestFitColumns sizes each column to its contents; the package list is still empty
            // here, so the widths fit the header captions only.
            gridViewPaket.BestFitColumns();

        }

        #region Menü İşlemleri


        #region Combobox İşlemleri


        #endregion

        /// <summary>
        /// Instance field initialisers run before the constructor body, so this number is set
        /// before Load calls SetParameters, which passes it to MenuParametreleri.
        /// </summary>
        int _menuNo = 323;

        #endregion

        #region Textbox İşlemleri

        #endregion

        #region KeyUps

        #endregion

        #region ButtonClick


        /// <summary>
        /// Reuses the main list handler, passing null for sender and event args. So
        /// btnListele_ItemClick must not dereference either argument.
        /// </summary>
        private void btnSiparisListeleCoklu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            btnListele_ItemClick(null, null);

        }

        #endregion

        #region OutLookNavBar İşlemleri

        #endregion

        #region Form Load

        /// <summary>
        /// Runs once when the form is first shown, after the constructor has bound all the grids.
        /// </summary>
        private void frm_323_MarketPlaceOrder_OrtakBarkod_Load(object sender, EventArgs e)
        {

            // This is an ordinal, case-sensitive string compare: only a user code of exactly
            // "ADMIN" sees the two design buttons; "admin" or "Admin" gets them hidden.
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

            // The package detail panel is hidden again further down in this method, so it does not
            // open visible.
            dockPanelPaketDetay.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
            dockStokResim.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            dockPaketBöl.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;

            // The range runs from midnight today to midnight tomorrow. For example, if the form is
            // opened at 14:30, the start is today at 00:00 and the end is the next day at 00:00,
            // which covers one full calendar day.
            dtilkTarih.DateTime = DateTime.Now.Date;
            dtSonTarih.DateTime = DateTime.Now.Date.AddDays(1);

            // This second assignment sets the package detail panel's state when the form opens:
            // hidden, like the stock image and package-split panels above.
            dockPanelPaketDetay.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            // This runs last in Load, so the parameter-driven visibility is applied after the
            // fixed visibility settings above.
            SetParameters();
        }

        #endregion

        #region Functions
        /// <summary>
        /// Reads this menu's parameter list as JSON and turns two entries into flags. Each entry is
        /// looked up by parameter number. When an entry is missing, its flag keeps its earlier
        /// value (false on first use), and the matching button is left as it was.
        /// </summary>
        public void SetParameters()
        {
            // MenuParametreleri returns an object whose Sonuc is a JSON array of Parametre.
            // parametreno is cast to int in the lookups below, so the comparisons are plain
            // integer equality.
            var YetkiDet = JsonConvert.DeserializeObject<List<Parametre>>(_mdlparametreler.MenuParametreleri(_menuNo).Sonuc);
            Parametre _etiketYazdirma = YetkiDet.Find(x => (int)x.parametreno == 10041);
            if (_etiketYazdirma != null)
                _EtiketYazdirma = Tools.getbool(_etiketYazdirma.sonuc);

            // This only switches the reprint button on. When the flag is false, nothing here hides
            // it, so its visibility stays as the designer or earlier code set it.
            if (_EtiketYazdirma)
            {
                btnTekrarYazdir.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }

            Parametre _urunIsim = YetkiDet.Find(x => (int)x.parametreno == 20424);
            if (_urunIsim != null)
                _UrunKisaIsim = Tools.getbool(_urunIsim.sonuc);

        }
        /// <summary>
        /// Computes the check digit of a 12-digit EAN-13 body using the standard alternating
        /// weights of 1 and 3 from the left. Worked example: "123456789012" gives
        /// 1+6+3+12+5+18+7+24+9+0+1+6 = 92, 92 % 10 = 2, check digit 10-2 = 8, so the full code is
        /// 1234567890128.
        /// </summary>
        public static int CalculateCheckDigit(string barcode12)
        {
            // Rejects any length other than 12, and any non-digit character, with
            // ArgumentException before the loop runs. A null argument throws
            // NullReferenceException when Length is read, before this test can reject it.
            if (barcode12.Length != 12 || !barcode12.All(char.IsDigit))
                throw new ArgumentException("Barkod 12 haneli olmalı");

            int sum = 0;

            for (int i = 0; i < barcode12.Length; i++)
            {
                int digit = int.Parse(barcode12[i].ToString());
                // Even indexes (0, 2, 4…) are the 1st, 3rd, 5th… characters from the left and get
                // weight 1; odd indexes get weight 3.
                int weight = (i % 2 == 0) ? 1 : 3; // Soldan 1. haneden başlayarak
                sum += digit * weight;
            }

            int mod = sum % 10;
            // When the sum is already a multiple of 10, 10 - 0 would give 10, which is not one
            // digit. So that case maps to 0 and the result is always 0 to 9. For example, a sum of
            // 90 gives 0, and a sum of 91 gives 9.
            int checkDigit = mod == 0 ? 0 : 10 - mod;

            return checkDigit;
        }

        /// <summary>
        /// Each time the focus moves in the summary grid, the order grid is reloaded with the
        /// focused summary row's details.
        /// </summary>
        private void gridViewOzet_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            ShowDetails();
        }
        /// <summary>
        /// Points _ds at the focused summary row's Detay list and rebinds both grids. Because _ds
        /// and Detay are then the same list, ticks in the order grid change that Ozet's data and
        /// survive moving to another summary row and back.
        /// </summary>
        private void ShowDetails()
        {
            // A negative handle means no data row is focused, for example when the grid is empty
            // or a group or new-item row has focus. Returning here avoids casting a null row.
            if (gridViewOzet.FocusedRowHandle < 0) return;
            Ozet _Siparis = (Ozet)gridViewOzet.GetFocusedRow();
            // The list created here is replaced on the next line, so after this method _ds is
            // always the Detay list of the focused Ozet.
            _ds = new List<MarketPlaceOrderOrtakBarkod>();
            _ds = _Siparis.Detay;

            // The summary grid is rebound to the same _dsOzet list, which refreshes it before the
            // column widths are fitted again.
            gridControlOzet.DataSource = _dsOzet;
            gridViewOzet.BestFitColumns();

            // Reassigning DataSource is needed because the grid still holds the old list object
            // that _ds pointed to. Without it, the order grid would keep showing the previous
            // rows.
            gridControlMarketOrder.DataSource = _ds;
            gridViewMarketOrder.BestFitColumns();
        }

        /// <summary>
        /// Ticks "sec" on every row the order grid currently shows, then passes all the form's
        /// lists to RefreshGridView.
        /// </summary>
        private void btnHepsi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ((DevExpress.XtraGrid.Views.Base.BaseView)gridViewMarketOrder).PostEditor();
            // RowCount and the handles 0 to RowCount-1 cover the rows the view shows, so with a
            // filter active, only the filtered orders are ticked; hidden rows keep their old
            // value.
            for (int i = 0; i < gridViewMarketOrder.RowCount; i++)
            {
                // Writing through the view stores the value in the bound row object, which is an
                // item of _ds and therefore of the focused summary row's Detay list.
                gridViewMarketOrder.SetRowCellValue(i, "sec", true);
            }
            RefreshGridView(_ds, _dsOzet, _dsCoklu, _dsCokluSatir, _dsGecikenler, _dsCokluOzet, _dsCokluOzetSatir);
        }

        /// <summary>
        /// Mirror of the select-all handler: commits any open editor, then clears "sec" on every
        /// visible row of the order grid before passing the same lists to RefreshGridView.
        /// </summary>
        private void btnHicBiri_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ((DevExpress.XtraGrid.Views.Base.BaseView)gridViewMarketOrder).PostEditor();
            // As with select-all, only the rows the current filter shows are cleared; rows hidden
            // by the filter keep their ticks.
            for (int i = 0; i < gridViewMarketOrder.RowCount; i++)
            {
                gridViewMarketOrder.SetRowCellValue(i, "sec", false);
            }
            RefreshGridView(_ds, _dsOzet, _dsCoklu, _dsCokluSatir, _dsGecikenler, _dsCokluOzet, _dsCokluOzetSatir);
        }



        #endregion
    }

}
