/*
 * Runs a ribbon form that shows marketplace orders in several DevExpress grids, each bound in the
 * constructor to its own in-memory list and backed by mdl_460_MarketPlaceOrder_OrtakBarkod,
 * mdl_314_MarketPlaceOrders and mdlparametreler, all created on the current Oturum session. Six
 * grids are locked read-only, and five of them keep the "sec" checkbox column editable; that
 * column is the selection flag the ribbon buttons tick before handing the lists to
 * RefreshGridView. On Load the form shows or hides the design buttons by user code, sets the date
 * range to today through tomorrow and reads menu parameters that switch label reprinting and short
 * product names. Focusing a row in the summary grid swaps the order grid to that summary's detail
 * list. A static helper computes the EAN-13 check digit of a 12-digit barcode.
 */
using DevExpress.Docs;
using DevExpress.Dialogs.Core;
using DevExpress.Utils;
using DevExpress.Utils.Filtering.Internal;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting.BarCode;
using DevExpress.XtraReports.UI;
using Newtonsoft.Json;
using ZallaNix.Entegrasyon;
using static ZallaNix.Entegrasyon.mdl_460_MarketPlaceOrder_OrtakBarkod;
using ZallaNix.Sistem.Operasyonlar;
using static JalmeRia.Params;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.Eventing.Reader;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Linq;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Threading;
using System.Windows.Forms;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;
using Color = System.Drawing.Color;
using GridColumn = DevExpress.XtraGrid.Columns.GridColumn;
using Image = System.Drawing.Image;
using Point = System.Drawing.Point;
using Rectangle = System.Drawing.Rectangle;
using RectangleF = System.Drawing.RectangleF;
using ThreadPriority = System.Threading.ThreadPriority;
using TeldaRia.Utilities;

namespace BririLix.Entegrasyon
{
    public partial class frm_460_MarketPlaceOrder_OrtakBarkod : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        public frm_460_MarketPlaceOrder_OrtakBarkod()
        {
            // InitializeComponent has to run first because it creates every grid, view and ribbon
            // item that the rest of the constructor binds and configures.
            InitializeComponent();

            // Both order models get the logged-in Oturum object and its session, the same pair
            // later given to _mdlparametreler, so all three work against one user context.
            _mdl = new mdl_460_MarketPlaceOrder_OrtakBarkod(Oturum.o, Oturum.o.session);
            _mdl314 = new mdl_314_MarketPlaceOrders(Oturum.o, Oturum.o.session);
            _tl = new Sistem.Tools();
            // Every list starts empty, so each grid bound below shows no rows until a handler
            // fills its list or rebinds the grid to another one.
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
            // PopulateColumns comes after DataSource is set, so the columns are built from the
            // list's element type even though the list has no rows yet.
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

            gridControl1.DataSource = _dsCokluOzet;
            gridView1.PopulateColumns();

            gridControl2.DataSource = _dsCokluOzetSatir;
            gridView2.PopulateColumns();
            // The order matters: the loop locks every column first and the next line reopens only
            // "sec", so a reversed order would leave the checkbox read-only too. Columns["sec"]
            // depends on the element type having a sec property; without one the indexer gives
            // null and setting AllowEdit throws.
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


            // Same lock-then-reopen pattern as above, applied to the multi-order grid bound to
            // _dsCoklu.
            gridControlCoklu.DataSource = _dsCoklu;
            gridViewCoklu.PopulateColumns();
            for (int i = 0; i < gridViewCoklu.Columns.Count; i++)
            {
                gridViewCoklu.Columns[i].OptionsColumn.AllowEdit = false;
            }
            gridViewCoklu.Columns["sec"].OptionsColumn.AllowEdit = true;

            // The summary grid is fully read-only with no "sec" column reopened, so it is only for
            // browsing; focusing a row here drives ShowDetails.
            gridControlOzet.DataSource = _dsOzet;
            gridViewOzet.PopulateColumns();
            for (int i = 0; i < gridViewOzet.Columns.Count; i++)
            {
                gridViewOzet.Columns[i].OptionsColumn.AllowEdit = false;
            }

            // The printed-labels grid uses the same pattern, so only its "sec" checkbox can be
            // changed.
            gridControlPrint.DataSource = _dsCargo;
            gridViewPrint.PopulateColumns();
            for (int i = 0; i < gridViewPrint.Columns.Count; i++)
            {
                gridViewPrint.Columns[i].OptionsColumn.AllowEdit = false;
            }
            gridViewPrint.Columns["sec"].OptionsColumn.AllowEdit = true;

            // The package grid is bound and best-fitted but not locked, so its cells stay editable
            // with the grid's default options.
            gridControlPaket.DataSource = _dsPaketList;
            gridViewPaket.PopulateColumns();
            gridViewPaket.BestFitColumns();
        }
        BririLix.Sistem.Tools _tl;
        /// <summary>
        /// Bound to the order grid in the constructor, but ShowDetails later points this field at
        /// the focused summary's Detay list and rebinds the grid to it. From then on it refers to
        /// that list, not the one created in the constructor.
        /// </summary>
        List<MarketPlaceOrderOrtakBarkod> _ds;
        List<MarketPlaceOrderOrtakBarkod> _dsCokluSatir;
        List<MarketPlaceOrderOrtakBarkod> _dsGecikenler;
        List<MarketPlaceOrderOrtakBarkod> _dsSonuc;
        List<MarketPlaceOrderOrtakBarkodCoklu> _dsCoklu;
        List<Ozet> _dsOzet;
        List<CargoPrintList> _dsCargo;
        List<StokCikis> _dsCikisStok;
        List<Paket> _dsPaket;
        List<PaketList> _dsPaketList;
        List<Ozet> _dsCokluOzet;
        List<MarketPlaceOrderOrtakBarkod> _dsCokluOzetSatir;
        List<StokCikisYapcaklar> _dsCikisYapacakStok;
        /// <summary>
        /// Kept public and reused by SetParameters to read this menu's parameter set.
        /// </summary>
        public mdlparametreler _mdlparametreler;
        /// <summary>
        /// False until SetParameters finds parameter 10041; when true, the reprint button is shown.
        /// </summary>
        bool _EtiketYazdirma = false;
        /// <summary>
        /// False until SetParameters finds parameter 20424.
        /// </summary>
        bool _UrunKisaIsim = false;
        mdl_460_MarketPlaceOrder_OrtakBarkod _mdl;
        mdl_314_MarketPlaceOrders _mdl314;
        /// <summary>
        /// Menu number passed to MenuParametreleri, so it selects which parameter set SetParameters
        /// reads.
        /// </summary>
        int _menuNo = 323;
        bool FYazidrma = false;
        bool TYazidrma = false;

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
        private DevExpress.XtraEditors.CheckEdit chkTermin;
        private DevExpress.XtraBars.BarButtonItem btnYazdirlanlariTemizle;
        private DevExpress.XtraBars.BarButtonItem btnKargoHareketDetay;

        private void btnSiparisListeleCoklu_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Calls the single-order listing handler with null sender and args, so both ribbon
            // buttons run the same listing code; that handler has to tolerate null arguments.
            btnListele_ItemClick(null, null);
        }
        string TrackingNumber = string.Empty;
        string TrackingUrl = string.Empty;
        string CargoName = string.Empty;
        string CargoNameKodu = string.Empty;
        decimal TrendyolBarem = 35000.00M;
        decimal TrendyolDesi = 10;
        int ResimInt = 0;
        private void frm_460_MarketPlaceOrder_OrtakBarkod_Load(object sender, EventArgs e)
        {
            // Exact, case-sensitive comparison: only the user code "ADMIN" sees the two report
            // design buttons, and every other user has them hidden.
            if (Oturum.o.session.userkod == "ADMIN")
            {
                btnTasarla.Visibility = BarItemVisibility.Always;
                btnTekTasarla.Visibility = BarItemVisibility.Always;
            }
            else
            {
                btnTasarla.Visibility = BarItemVisibility.Never;
                btnTekTasarla.Visibility = BarItemVisibility.Never;
            }
            // By the end of Load all three dock panels are hidden, because the detail panel's
            // Visible setting on this line is replaced by Hidden a few lines below.
            dockPanelPaketDetay.Visibility = DockVisibility.Visible;
            dockStokResim.Visibility = DockVisibility.Hidden;
            dockPaketBöl.Visibility = DockVisibility.Hidden;
            // Both dates are midnight values. Loading the form at 15:00 on a given day sets the
            // start to that day at 00:00 and the end to the next day at 00:00, which is one full
            // day.
            dtilkTarih.DateTime = DateTime.Now.Date;
            dtSonTarih.DateTime = DateTime.Now.Date.AddDays(1);
            dockPanelPaketDetay.Visibility = DockVisibility.Hidden;
            // Called last, so the parameter flags and the reprint button's visibility are settled
            // before the user can press anything.
            SetParameters();
        }
        public void SetParameters()
        {
            // MenuParametreleri returns a result whose Sonuc text is parsed as a JSON array of
            // Parametre objects. If Sonuc deserializes to null, the Find calls below throw, so a
            // valid array is required.
            List<Parametre> tPrms = JsonConvert.DeserializeObject<List<Parametre>>(_mdlparametreler.MenuParametreleri(_menuNo).Sonuc);

            // parametreno is cast to int and compared with a fixed number. Find returns the first
            // match, so a repeated parameter number is read from its first entry only, and a
            // missing one leaves the flag at its default.
            Parametre etiket = tPrms.Find(x => (int)x.parametreno == 10041);
            if (etiket != null)
            {
                // Tools.getbool turns the stored sonuc value into the flag.
                _EtiketYazdirma = Tools.getbool(etiket.sonuc);
            }
            // The button is only ever made visible here and never hidden, so when the flag is
            // false its visibility stays as it was before this call.
            if (_EtiketYazdirma)
            {
                btnTekrarYazdir.Visibility = BarItemVisibility.Always;
            }

            Parametre KisaIsim = tPrms.Find(x => (int)x.parametreno == 20424);
            if (KisaIsim != null)
            {
                // Same lookup pattern as the label flag; no control is changed here, only the
                // field is set.
                _UrunKisaIsim = Tools.getbool(KisaIsim.sonuc);
            }
            Parametre trendyolBarem = tPrms.Find(x => (int)x.parametreno == 20387);

            Parametre trendyolDesi = tPrms.Find(x => (int)x.parametreno == 20388);

        }

        /// <summary>
        /// Each change of focus in the summary grid refreshes the order grid, so the order grid
        /// always follows the focused summary row.
        /// </summary>
        private void gridViewOzet_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            ShowDetails();
        }
        void ShowDetails()
        {
            // A negative handle means no row is focused or a group row is focused, so only a real
            // data row gets past this guard.
            if (gridViewOzet.FocusedRowHandle < 0)
                return;
            // GetFocusedRow returns the bound object, and the cast to Ozet holds because the
            // summary grid is bound to a List<Ozet>.
            Ozet row = (Ozet)gridViewOzet.GetFocusedRow();
            _ds = new List<MarketPlaceOrderOrtakBarkod>();
            // A reference assignment: _ds and the order grid now share the summary's Detay list,
            // so "sec" ticks made in the order grid are written straight onto that summary's
            // detail objects.
            _ds = row.Detay;
            // The summary grid is rebound to the same _dsOzet list and best-fitted, so its column
            // widths follow the current data.
            gridControlOzet.DataSource = _dsOzet;
            gridViewOzet.BestFitColumns();
            // The order grid must be rebound because _ds now refers to a different list object
            // than the grid held before.
            gridControlMarketOrder.DataSource = _ds;
            gridViewMarketOrder.BestFitColumns();
        }

        private void btnHepsi_ItemClick(object sender, ItemClickEventArgs e)
        {
            // PostEditor commits any cell editor still open, such as a half-edited checkbox,
            // before the loop writes the cells.
            gridViewMarketOrder.PostEditor();
            // Row handles 0 to RowCount-1 cover the rows the view currently shows, so with a
            // filter applied only the rows that pass it are ticked. For example, 40 loaded orders
            // filtered down to 12 give 12 ticked rows.
            for (int i = 0; i < gridViewMarketOrder.RowCount; i++)
            {
                // SetRowCellValue writes through the view into the bound object's sec property, so
                // the change reaches the underlying list, not just the screen.
                gridViewMarketOrder.SetRowCellValue(i, "sec", true);
            }
            // All seven lists are passed after the ticks are written, so RefreshGridView receives
            // them with the new selection state.
            RefreshGridView(_ds, _dsOzet, _dsCoklu, _dsCokluSatir, _dsGecikenler, _dsCokluOzet, _dsCokluOzetSatir);
        }

        /// <summary>
        /// EAN-13 style check digit: each digit is multiplied by a weight that alternates 1, 3, 1,
        /// 3 from the left, and the check digit is whatever brings the sum up to the next multiple
        /// of 10.
        /// </summary>
        public static int CalculateCheckDigit(string barcode12)
        {
            // The input must be exactly 12 characters, all digits. Empty or wrong-length input
            // throws ArgumentException, and a null argument fails earlier, on the Length access.
            if (barcode12.Length != 12 || !barcode12.All(char.IsDigit))
                throw new ArgumentException("Barkod 12 haneli olmalı");

            int sum = 0;

            for (int i = 0; i < barcode12.Length; i++)
            {
                int digit = int.Parse(barcode12[i].ToString());
                // Even positions (0, 2, ... 10) get weight 1 and odd positions get weight 3. For
                // example, 400638133393 gives 4+0+0+18+3+24+1+9+3+9+9+9 = 89.
                int weight = (i % 2 == 0) ? 1 : 3;
                sum += digit * weight;
            }

            // With a sum of 89, mod is 9 and the result is 10-9 = 1, so the full code is
            // 4006381333931. A sum that is already a multiple of 10 returns 0 instead of 10, which
            // keeps the result a single digit.
            int mod = sum % 10;
            return mod == 0 ? 0 : 10 - mod;
        }
    }
}
