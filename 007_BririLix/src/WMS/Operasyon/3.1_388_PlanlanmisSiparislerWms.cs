/*
 * Lists orders for a chosen date range and hosts grids for preparing regular and spot picking
 * work. Four lists are bound as grid data sources in the constructor, and the handlers later
 * replace or read them. Load sets the default date range and restores the current user's saved
 * layouts for three of the grids. The list button asks mdl_388 for orders, turns the JSON reply
 * into Srcsiparis rows and rebinds the order grid. The picking-order button commits pending cell
 * edits first, then opens the docked picking panel only if a row is ticked in the spot or regular
 * preparation list.
 */
using Utilities = TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using BririLix;
using BririLix.Sistem;
using Newtonsoft.Json;
using TeldaRia;
using ZallaNix.WMS.Operasyon;
using static ZallaNix.WMS.Operasyon.mdl_388;
using DevExpress.XtraEditors.Repository;
using DevExpress.LookAndFeel;
using ZallaNix.MIKRO.MDL;

namespace BririLix.WMS.Operasyon
{
    public partial class frm_388_PlanlanmisSiparislerWms : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Built in the constructor from the current session; SiparisListele on it returns a
        /// DefaultReturn whose Basarili flag decides whether Sonuc holds order JSON or a message to
        /// show.
        /// </summary>
        mdl_388 mdl;
        /// <summary>
        /// Created in the constructor with no arguments; the handlers shown here do not read it.
        /// </summary>
        STOKLAR_MDL mdlstok;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage rbnBolge;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem btnListele;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraBars.BarButtonItem btnToplamaEmriVer;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit dtSonTarih;
        private DevExpress.XtraEditors.DateEdit dtIlkTarih;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl gridControlSiparis;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSiparis;
        private DevExpress.XtraGrid.GridControl gridControlHazirlikSpot;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewHazirlikSpot;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraBars.BarButtonItem btnToplamaHazırlıkEkle;
        private DevExpress.XtraBars.BarButtonItem btnTümünüSec;
        private DevExpress.XtraBars.BarButtonItem btnHicBiri;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.BarButtonItem btnTersi;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.BarButtonItem btnYeni;
        private DevExpress.XtraBars.BarButtonItem btngorunumkaydet;
        private DevExpress.XtraBars.BarButtonItem btngorunumSil;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockToplamHazirlik;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ButtonEdit txtToplamaNoktası;
        private DevExpress.XtraEditors.SimpleButton btnToplamaEmri;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage PageDüzenli;
        private DevExpress.XtraTab.XtraTabPage PageSpot;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraGrid.GridControl gridControlHazirlikDüzenli;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewHazirlikDüzenli;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraBars.BarButtonItem btngorunumkaydetSpot;
        private DevExpress.XtraBars.BarButtonItem btngorunumSilSpot;
        private DevExpress.XtraBars.BarButtonItem btngorunumkaydetDüzenli;
        private DevExpress.XtraBars.BarButtonItem btngorunumSilDüzenli;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup6;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup7;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ButtonEdit txtVerilenPersonel;
        private DevExpress.XtraBars.BarButtonItem btnToplamaEmriRafTransferi;
        private DevExpress.XtraTab.XtraTabPage PageSpotBolge;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraGrid.GridControl gridControlSpotBolge;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSpotBolge;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraBars.BarButtonItem btnYeniSpotBölgesel;
        private DevExpress.XtraBars.BarButtonItem btnSpotBölgeselYenile;
        private DevExpress.XtraBars.BarButtonItem btnTümünüSecSpot;
        private DevExpress.XtraBars.BarButtonItem btnHicBiriSpot;
        private DevExpress.XtraBars.BarButtonItem btnTersiSpot;
        private DevExpress.XtraBars.BarButtonItem btnRafTransferEmriToplamaEkle;
        private DevExpress.XtraBars.Ribbon.RibbonPage rbnSpotRaf;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup8;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup9;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup10;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup11;
        private DevExpress.XtraBars.BarButtonItem btnManuelTransfer;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup12;
        private DevExpress.XtraBars.Docking.DockPanel dockManulTransferEmri;
        private DevExpress.XtraBars.Docking.ControlContainer controlContainer1;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private DevExpress.XtraEditors.TextEdit txtEmirAciklama;
        private DevExpress.XtraEditors.ButtonEdit txtVerilenPersonelManuel;
        private DevExpress.XtraEditors.ButtonEdit txtToplamaNoktasıManuel;
        private DevExpress.XtraEditors.CalcEdit clcToplamaMiktar;
        private DevExpress.XtraEditors.ButtonEdit txtPaletSec;
        private DevExpress.XtraEditors.ButtonEdit txtStokAdi;
        private DevExpress.XtraEditors.ButtonEdit txtStokkodu;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.SimpleButton btnToplamaManuelEmir;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        /// <summary>
        /// Backing list of the order grid; btnListele replaces this instance, so the grid is
        /// rebound after each listing.
        /// </summary>
        private List<Srcsiparis> dssiparis = new List<Srcsiparis>();
        /// <summary>
        /// Bound to gridControlHazirlikSpot in the constructor, not to the spot region grid.
        /// </summary>
        private List<HazırlikToplama> dshazirlik = new List<HazırlikToplama>();
        private List<HazırlikToplamaDüzenli> dshazirlikDüzenli = new List<HazırlikToplamaDüzenli>();
        /// <summary>
        /// Bound to gridControlSpotBolge; its ticked rows, together with those in
        /// dshazirlikDüzenli, are what the picking-order check counts.
        /// </summary>
        private List<HazırlikToplamaSpot> dshazirlikSpot = new List<HazırlikToplamaSpot>();
        BririLix.Sistem.Tools _tl = new BririLix.Sistem.Tools();
        /// <summary>
        /// Reset to false at the start of Load and set to true there if at least one of the three
        /// saved layout files exists.
        /// </summary>
        private bool IsAppearanceExist = false;
        bool Transfer = false;
        decimal _StokMiktar = 0;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Binds each grid to its empty list before any data is loaded.
        /// </summary>
        public frm_388_PlanlanmisSiparislerWms()
        {
            // Must run first, because the grid controls bound below are created here.
            InitializeComponent();
            mdl = new mdl_388(Utilities.Oturum.o, Utilities.Oturum.o.session);
            mdlstok = new STOKLAR_MDL(); 
            gridControlSiparis.DataSource = dssiparis;
            // PopulateColumns builds columns from the row type's properties, so the grids show
            // their columns even while the lists are empty.
            gridViewSiparis.PopulateColumns();
            gridControlHazirlikSpot.DataSource = dshazirlik;
            gridViewHazirlikSpot.PopulateColumns();
            gridControlHazirlikDüzenli.DataSource = dshazirlikDüzenli;
            gridViewHazirlikDüzenli.PopulateColumns();
            gridControlSpotBolge.DataSource = dshazirlikSpot;
            gridViewHazirlikSpot.PopulateColumns();
        }
        /// <summary>
        /// Runs when the form loads: sets the default date range, then applies each grid's saved
        /// per-user layout.
        /// </summary>
        private void frm_388_PlanlanmisSiparislerWms_Load(object sender, EventArgs e)
        {
            dtIlkTarih.EditValue = TeldaRia.Tools.AyinIlkGunu(DateTime.Now.Date);
            dtSonTarih.EditValue = TeldaRia.Tools.AyinSonGunu(DateTime.Now.Date);

            // Any failure while building paths or restoring layouts is swallowed, and the form
            // opens with its default grid layouts.
            try
            {
                IsAppearanceExist = false;
                // The path is the layout folder, then "388", the user id and the view name; for
                // user id 7 and gridViewSiparis this gives LayOutFolder\388_7_gridViewSiparis.xml.
                string xmlGridViewAppearanceLayout = Utilities.Oturum.o.session.folderpath.LayOutFolder + "\\" + "388" + "_" + Utilities.Oturum.o.session.userid.ToString() + "_" + gridViewSiparis.Name + ".xml";
                // RestoreLayoutFromXml is called before the existence check, which only sets the
                // flag and does not guard the restore.
                gridViewSiparis.RestoreLayoutFromXml(xmlGridViewAppearanceLayout);
                if (System.IO.File.Exists(xmlGridViewAppearanceLayout))
                {
                    IsAppearanceExist = true;
                }
                // Despite the variable name, this path and restore are for
                // gridViewHazirlikDüzenli.
                string xmlGridHazirlikSPotView = Utilities.Oturum.o.session.folderpath.LayOutFolder + "\\" + "388" + "_" + Utilities.Oturum.o.session.userid.ToString() + "_" + gridViewHazirlikDüzenli.Name + ".xml";
                gridViewHazirlikDüzenli.RestoreLayoutFromXml(xmlGridHazirlikSPotView);
                if (System.IO.File.Exists(xmlGridHazirlikSPotView))
                {
                    IsAppearanceExist = true;
                }
                // Despite the variable name, this path and restore are for gridViewHazirlikSpot.
                string xmlGridHazirlikDuzenliView = Utilities.Oturum.o.session.folderpath.LayOutFolder + "\\" + "388" + "_" + Utilities.Oturum.o.session.userid.ToString() + "_" + gridViewHazirlikSpot.Name + ".xml";
                gridViewHazirlikSpot.RestoreLayoutFromXml(xmlGridHazirlikDuzenliView);
                if (System.IO.File.Exists(xmlGridHazirlikDuzenliView))
                {
                    IsAppearanceExist = true;
                }
            }
            catch (Exception)
            { }
        }
        #region Spot Bolge Sortimenti
        /// <summary>
        /// Loads orders between the two date editors and shows them in the order grid, or shows the
        /// model's message if the call fails.
        /// </summary>
        private void btnListele_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Runs the btnYeni handler first, passing null for both sender and event arguments.
            btnYeni_ItemClick(null, null);
            // .Date drops any time of day held by the editors, so only calendar days reach the
            // model; the third argument is passed as false.
            DefaultReturn Ret = mdl.SiparisListele(dtIlkTarih.DateTime.Date, dtSonTarih.DateTime.Date, false);
            if (!Ret.Basarili)
            {
                // Closes the shared loading form on the failure path before the warning is shown.
                SharedForms.Loading.Close();
                // The form stays disabled for the duration of the MesajGoster call and is enabled
                // again after it.
                Enabled = false;
                _tl.MesajGoster(Text, Ret.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Enabled = true;
            }
            else
            {
                // On success Sonuc carries a JSON array that is turned into Srcsiparis objects.
                List<Srcsiparis> lstsirt = JsonConvert.DeserializeObject<List<Srcsiparis>>(Ret.Sonuc);
                // A new list replaces the field, while the grid is still bound to the old
                // instance, so the next line rebinds it to show the new rows.
                dssiparis = new List<Srcsiparis>(lstsirt);
                gridControlSiparis.DataSource = dssiparis;
                // Resizes the columns to fit the newly loaded rows.
                gridViewSiparis.BestFitColumns();
            }
        }
        #endregion
        #region TabAll
        /// <summary>
        /// Checks that at least one preparation row is ticked before opening the docked
        /// picking-order panel.
        /// </summary>
        private void btnToplamaEmriVer_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // PostEditor commits each grid's active editor to its row, so a checkbox that was
                // clicked but not yet left is already counted in Sec below.
                gridViewSiparis.PostEditor();
                gridViewHazirlikSpot.PostEditor();
                gridViewHazirlikDüzenli.PostEditor();
                gridViewSpotBolge.PostEditor();
                // Only dshazirlikSpot and dshazirlikDüzenli are checked. For example, 0 ticked
                // spot rows and 2 ticked regular rows passes, while 0 and 0 shows the warning and
                // returns.
                if (dshazirlikSpot.Where(x => x.Sec == true).Count() == 0 && dshazirlikDüzenli.Where(x => x.Sec == true).Count() == 0)
                {
                    Enabled = false;
                    _tl.MesajGoster(Text, "Toplama Emri Gönderilcek Siparis Seçiniz.!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                // The panel is only made visible here; nothing is sent until a control on it is
                // used.
                dockToplamHazirlik.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
            }
            catch (Exception)
            { }
        }
        #endregion
    }
}
