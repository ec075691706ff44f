/*
 * Sets up a DevExpress ribbon form that shows marketplace order data in several grids. The
 * constructor builds two session-bound models and a depot model. It then creates one empty list
 * per grid, binds each list as that grid's data source, generates columns from the row type, and
 * locks every column except "sec" on the grids that have that column. On load, the designer
 * buttons are shown only to the ADMIN user, both dock panels end hidden, the date range is reset
 * to today through tomorrow, and SetParameters runs last. The grids stay bound to these exact list
 * instances, which makes the lists shared state.
 */
using DevExpress.XtraBars;
using System;
using System.Collections.Generic;
using BririLix.Sistem;
using ZallaNix.Entegrasyon;
using ZallaNix.Sistem.Operasyonlar;
using ZallaNix.MIKRO.MDL;
using static ZallaNix.Entegrasyon.mdl_456_MarketPlaceOrder_OrtakBarkod;
using Oturum = TeldaRia.Utilities.Oturum;

namespace BririLix.Entegrasyon
{
    public partial class frm_456_MarketPlaceOrder_OrtakBarkod : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        bool FYazidrma = false;
        bool TYazidrma = false;
        int _menuNo = 456;
        decimal TrendyolBarem = 350.00m;
        decimal TrendyolDesi = 10;
        bool BastaMiktar = true;
        bool StokKontrol = false;
        /// <summary>
        /// The tracking and cargo fields start as empty strings rather than null, so they can be
        /// concatenated, compared or checked for length before any value is assigned.
        /// </summary>
        string TrackingNumber = string.Empty;
        string TrackingUrl = string.Empty;
        string CargoName = string.Empty;
        int ResimInt = 0;

        /// <summary>
        /// Created once in the constructor and held for the life of the form.
        /// </summary>
        BririLix.Sistem.Tools _tl;
        /// <summary>
        /// _ds is the data source of gridControlMarketOrder, and the grid keeps a reference to this
        /// exact list object. Code that reloads orders must change this same list (for example with
        /// Clear and AddRange) or rebind the grid. Assigning a new list to the field leaves the
        /// grid showing the old one.
        /// </summary>
        List<MarketPlaceOrderOrtakBarkod> _ds;
        /// <summary>
        /// _dsCokluSatir, _dsGecikenler and _dsCokluOzetSatir use the same
        /// MarketPlaceOrderOrtakBarkod row type as _ds. Their grids therefore get the same
        /// generated column names, including sec.
        /// </summary>
        List<MarketPlaceOrderOrtakBarkod> _dsCokluSatir;
        List<MarketPlaceOrderOrtakBarkod> _dsGecikenler;
        /// <summary>
        /// _dsSonuc is created empty in the constructor but, unlike the other lists, is not
        /// assigned to any grid there.
        /// </summary>
        List<MarketPlaceOrderOrtakBarkod> _dsSonuc;
        /// <summary>
        /// _dsCoklu has its own row type, MarketPlaceOrderOrtakBarkodCoklu. That type also needs a
        /// member named sec, because the constructor reopens that column for editing in
        /// gridViewCoklu.
        /// </summary>
        List<MarketPlaceOrderOrtakBarkodCoklu> _dsCoklu;
        /// <summary>
        /// _dsOzet and _dsCokluOzet share the Ozet row type. The first feeds gridControlOzet, where
        /// every column is read-only, and the second feeds gridControl1.
        /// </summary>
        List<Ozet> _dsOzet;
        /// <summary>
        /// _dsCargo feeds gridControlPrint, where only the sec column stays editable.
        /// </summary>
        List<CargoPrintList> _dsCargo;
        /// <summary>
        /// _dsCikisStok and _dsCikisYapacakStok feed gridControlCikis and
        /// gridControlCikisYapılacakStoklar. The constructor does not change column editability on
        /// either grid.
        /// </summary>
        List<StokCikis> _dsCikisStok;
        List<StokCikisYapcaklar> _dsCikisYapacakStok;
        /// <summary>
        /// _dsPaket is bound to gridControlLine, and _dsPaketList is bound to gridControlPaket.
        /// </summary>
        List<Paket> _dsPaket;
        List<PaketList> _dsPaketList;
        List<Ozet> _dsCokluOzet;
        List<MarketPlaceOrderOrtakBarkod> _dsCokluOzetSatir;


        /// <summary>
        /// Built from the same Oturum.o and session as _mdl, so both models work against one
        /// session object.
        /// </summary>
        public mdlparametreler _mdlparametreler;
        /// <summary>
        /// Created with a parameterless constructor, so unlike _mdl and _mdlparametreler it is not
        /// handed the session.
        /// </summary>
        private DEPOLAR_MDL mdldepo;
        /// <summary>
        /// No initializer is given, so this starts at the bool default of false until other code
        /// assigns it.
        /// </summary>
        private bool _EtiketYazdirma;
        /// <summary>
        /// Constructed before any list or grid binding. Reading Oturum.o.session requires Oturum.o
        /// to be set before the form is created; if Oturum.o is null, the constructor throws a
        /// NullReferenceException.
        /// </summary>
        mdl_456_MarketPlaceOrder_OrtakBarkod _mdl;

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The controls declared from here on are created and laid out by InitializeComponent.
        /// Every grid, view and editor referenced in the constructor and Load handler is null until
        /// that call has run.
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
        private DevExpress.XtraBars.BarButtonItem btnStokDeğistir;
        private DevExpress.XtraTab.XtraTabPage pageCokluOzet;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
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
        private DevExpress.XtraBars.BarButtonItem btnKargoHareketDetay;

        /// <summary>
        /// Order matters here. InitializeComponent must run first because every grid and view field
        /// is null until it creates them, and the binding below dereferences them. The lists must
        /// also exist before they are assigned as data sources.
        /// </summary>
        public frm_456_MarketPlaceOrder_OrtakBarkod()
        {
            InitializeComponent();
            // Both models read the static Oturum.o session at construction time, so opening the
            // form without an active session fails here.
            _mdl = new mdl_456_MarketPlaceOrder_OrtakBarkod(Oturum.o, Oturum.o.session);
            _tl = new BririLix.Sistem.Tools();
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
            // PopulateColumns builds columns from the public properties of the list's element
            // type. The columns therefore appear even though every list is still empty, and adding
            // a property to a row type adds a column to its grid.
            gridControlLine.DataSource = _dsPaket;
            gridViewLine.PopulateColumns();

            gridControlCikis.DataSource = _dsCikisStok;
            gridViewCikis.PopulateColumns();

            gridControlCikisYapılacakStoklar.DataSource = _dsCikisYapacakStok;
            gridViewlCikisYapılacakStoklar.PopulateColumns();

            // The line, Cikis, CikisYapılacakStoklar and Gecikenler grids get no lockdown loop.
            // Their columns keep whatever editability the designer or the grid defaults give them.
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
            // Every generated column is locked first, and then only sec is reopened; reversing the
            // order would lock sec as well. For example, a row type with ten properties makes the
            // loop run for i from 0 to 9, setting AllowEdit to false ten times, and the next line
            // leaves exactly one editable column. The lookup is by field name, so the row type
            // must keep a member named sec for Columns["sec"] to find a column.
            for (int i = 0; i < gridView2.Columns.Count; i++)
            {
                gridView2.Columns[i].OptionsColumn.AllowEdit = false;
            }
            gridView2.Columns["sec"].OptionsColumn.AllowEdit = true;

            // The same lock-then-reopen pattern applies to the CokluSatir grid, whose row type
            // matches _ds. Only its sec column accepts input.
            for (int i = 0; i < gridViewCokluSatir.Columns.Count; i++)
            {
                gridViewCokluSatir.Columns[i].OptionsColumn.AllowEdit = false;
            }
            gridViewCokluSatir.Columns["sec"].OptionsColumn.AllowEdit = true;

            // The main order grid is locked the same way, so users can only toggle sec and cannot
            // edit order values in place.
            for (int i = 0; i < gridViewMarketOrder.Columns.Count; i++)
            {
                gridViewMarketOrder.Columns[i].OptionsColumn.AllowEdit = false;
            }
            gridViewMarketOrder.Columns["sec"].OptionsColumn.AllowEdit = true;

            gridControlCoklu.DataSource = _dsCoklu;
            gridViewCoklu.PopulateColumns();
            // The Coklu grid uses a different row type, so its sec lookup depends on
            // MarketPlaceOrderOrtakBarkodCoklu rather than MarketPlaceOrderOrtakBarkod.
            for (int i = 0; i < gridViewCoklu.Columns.Count; i++)
            {
                gridViewCoklu.Columns[i].OptionsColumn.AllowEdit = false;
            }
            gridViewCoklu.Columns["sec"].OptionsColumn.AllowEdit = true;

            gridControlOzet.DataSource = _dsOzet;
            gridViewOzet.PopulateColumns();
            // The summary grid is locked completely and no sec column is reopened. Its rows can be
            // viewed but not edited or ticked.
            for (int i = 0; i < gridViewOzet.Columns.Count; i++)
            {
                gridViewOzet.Columns[i].OptionsColumn.AllowEdit = false;
            }

            // The print grid follows the same rule: all columns read-only except sec, which must
            // exist on CargoPrintList.
            gridControlPrint.DataSource = _dsCargo;
            gridViewPrint.PopulateColumns();
            for (int i = 0; i < gridViewPrint.Columns.Count; i++)
            {
                gridViewPrint.Columns[i].OptionsColumn.AllowEdit = false;
            }
            gridViewPrint.Columns["sec"].OptionsColumn.AllowEdit = true;

            // The package grid gets no editability changes, but it does get BestFitColumns.
            // Because _dsPaketList is still empty at this point, the widths are fitted to the
            // column headers rather than to data.
            gridControlPaket.DataSource = _dsPaketList;
            gridViewPaket.PopulateColumns();
            gridViewPaket.BestFitColumns();
        }

        /// <summary>
        /// Delegates to the single-order listing handler, passing null for both the sender and the
        /// event arguments. btnListele_ItemClick must not read either parameter, or this button
        /// throws.
        /// </summary>
        private void btnSiparisListeleCoklu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            btnListele_ItemClick(null, null);
        }

        private void frm_456_MarketPlaceOrder_OrtakBarkod_Load(object sender, EventArgs e)
        {
            // String == is an ordinal, case-sensitive comparison. A userkod of "ADMIN" shows both
            // designer buttons, while "admin", "Admin" or null hides them.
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
            // The package-detail panel is set Visible here and Hidden a few lines later, so after
            // Load both it and dockPaketBöl are hidden.
            dockPanelPaketDetay.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
            dockPaketBöl.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            // Both editors get midnight values from DateTime.Now.Date. Opened at 15:30 on a given
            // day, dtilkTarih holds that day at 00:00 and dtSonTarih holds the next day at 00:00,
            // a span of exactly one day. Any earlier values in the editors are replaced on every
            // load.
            dtilkTarih.DateTime = DateTime.Now.Date;
            dtSonTarih.DateTime = DateTime.Now.Date.AddDays(1);
            dockPanelPaketDetay.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            // SetParameters runs last, after visibility and dates are set. Any values it assigns
            // to those controls therefore take precedence over the defaults above.
            SetParameters();
        }
    }
}
