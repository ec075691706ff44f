/*
 * Lists proforma (pre-acceptance) orders and orders in a three-tab ribbon form, and runs the
 * follow-up actions on them: approval, transfer, subcontractor unloading entry, printing and
 * report design. Each list button sends a date range to a model call. On success it reads the JSON
 * in the returned Sonuc into a view-model list, replaces the backing field and rebinds the grid.
 * Switching ribbon pages shows only the matching tab page. On the order tab, rows are ticked
 * through an IsSelected checkbox. Rows that share document number, plate and account code tick
 * together. The print, design and unloading actions then work on the ticked rows, and print and
 * design store their ids in _selectedDocumentIdList as a semicolon-joined string.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using ReelClassLibrary.ORTAK.ENUM;
using ReelClassLibrary.WMS;
using ReelClassLibrary.WMS.MikroOrders;
using ReelClassLibrary.WMS.MikroProformaOrders;
using BririLix.Valtavo.Kartlar;
using BririLix.SharedForms;
using BririLix.Sistem.PrintOptions;
using ZallaNix;
using ZallaNix.Valtavo.Kartlar;
using ZallaNix.SatınAlmaYonetimi.Operasyonlar;
using DalleDex;
using DalleDex.Valtavo;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

namespace BririLix.SatinalmaYonetimi.Operasyonlar
{
    /// <summary>
    /// The two list fields behind the grids are replaced as whole objects on each load. The grids
    /// are then rebound through RefreshGrid or RefreshGridMikroOrders rather than updated in place.
    /// </summary>
    public class frm244List : RibbonForm
    {
        /// <summary>
        /// Filled from the first existing unloading record in ShowFormAddTaseron and passed to
        /// frm459AddTaseron. When no record is found it keeps whatever an earlier call stored.
        /// </summary>
        public string _subcontractor { get; set; } = string.Empty;
        public string _warehouseLocation { get; set; } = string.Empty;
        Sistem.Tools _tl;
        mdl_244_YurticiMalKabul _mdl;
        mdl459 _mdl459;
        /// <summary>
        /// Holds one row per detail line, so every row of one document carries the same Id.
        /// Transfer and approval rely on this to gather a whole document from the focused row.
        /// </summary>
        List<MikroProformaOrderListViewModel> _dataSourceMikroProformaOrders;
        List<MikroOrderListViewModel> _dataSourceMikroOrders;
        /// <summary>
        /// The popup menu, its bar manager and the transfer button are built in the constructor
        /// rather than in InitializeComponent, so the designer does not manage them.
        /// </summary>
        private PopupMenu popupMenu;
        private BarManager barManager;
        private BarButtonItem btnMalKabuleCevir;
        /// <summary>
        /// Set from the first ticked row when the unloading form is opened; only that one Id is
        /// used as the document key.
        /// </summary>
        private int _selectedDocumentId;
        /// <summary>
        /// Written only by btnYazdir_ItemClick and btnTasarla_ItemClick. ShowFormAddTaseron reads
        /// it, so it passes whatever the last print or design run stored, or null if neither has
        /// run.
        /// </summary>
        private string _selectedDocumentIdList;
        private RibbonControl ribbon;
        private RibbonPage ribbonPageOnMalKabul;
        private RibbonPageGroup ribbonPageGroup1;
        private RibbonStatusBar ribbonStatusBar;
        private BarButtonItem btnYurtIciMalKabul;
        private RibbonPage ribbonPageMalKabul;
        private RibbonPageGroup ribbonPageGroup3;
        private BarButtonItem btnRefresh;
        private BarButtonItem btnIthalatMalKabul;
        private PanelControl panelControlProformaOrder;
        private DevExpress.XtraGrid.GridControl gridControlMikroProformaOrders;
        private GridView gridViewMikroProformaOrders;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private UserControl.UC_DateEdit dtEndDate;
        private UserControl.UC_DateEdit dtStartDate;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private BarButtonItem btnOnay;
        private BarButtonItem btnShowFile;
        private BarButtonItem btnOnMalKabulIptali;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageOnMalKabul;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageMalKabul;
        private BarButtonItem btnMalKabulRefresh;
        private PanelControl panelControlOrder;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private UserControl.UC_DateEdit dtOrderEndDate;
        private UserControl.UC_DateEdit dtOrderStartDate;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraGrid.GridControl gridControlMikroOrders;
        private GridView gridViewMikroOrders;
        private BarButtonItem btnMalKabulDetayGir;
        private RibbonPageGroup ribbonPageGroup2;
        /// <summary>
        /// Stays 1 throughout the shown code and is passed to every mdl459 call, including the
        /// unloading lookup, printing and report design.
        /// </summary>
        private int _operationType = 1;
        /// <summary>
        /// True when an unloading record already exists for the chosen document; passed to
        /// frm459AddTaseron together with the stored subcontractor and location.
        /// </summary>
        private bool _isSave = false;
        private BarButtonItem btnMalKabulRefreshUygunOlmayan;
        private RibbonPage ribbonPageUygun;
        private RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageUygunOlmayanKabul;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraGrid.GridControl gridControlMikroOrdersUygunOlmayan;
        private GridView gridViewMikroOrdersUygunOlmayan;
        private PanelControl panelControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraEditors.DateEdit dtOrderEndDateUygun;
        private DevExpress.XtraEditors.DateEdit dtOrderStartDateUygun;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private BarButtonItem btnXlsxOnMalKabul;
        private RibbonPageGroup ribbonPageGroup5;
        private BarButtonItem btnXlsxMalKabul;
        private RibbonPageGroup ribbonPageGroup6;
        private BarButtonItem btnXlsxUygunOlmayan;
        private RibbonPageGroup ribbonPageGroup7;
        private RibbonPageGroup ribbonPageGroup8;
        private BarButtonItem btnAddTaseronBosaltma;
        private BarButtonItem btnYazdir;
        private RibbonPageGroup ribbonPageGroup9;
        private BarButtonItem btnAllSelect;
        private BarButtonItem btnTasarla;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first because it creates the grids and buttons that the
        /// later lines bind and reuse.
        /// </summary>
        public frm244List()
        {
            InitializeComponent();
            _tl = new Sistem.Tools();
            _mdl = new mdl_244_YurticiMalKabul(Utilities.Oturum.o, Utilities.Oturum.o.session);
            _mdl459 = new mdl459(Utilities.Oturum.o, Utilities.Oturum.o.session);
            // Binding empty lists before PopulateColumns builds the columns from the view-model
            // properties, so headers show before the first load.
            _dataSourceMikroProformaOrders = new List<MikroProformaOrderListViewModel>();
            gridControlMikroProformaOrders.DataSource = _dataSourceMikroProformaOrders;
            gridViewMikroProformaOrders.PopulateColumns();
            gridViewMikroProformaOrders.BestFitColumns();

            _dataSourceMikroOrders = new List<MikroOrderListViewModel>();
            gridControlMikroOrders.DataSource = _dataSourceMikroOrders;
            gridViewMikroOrders.PopulateColumns();
            gridViewMikroOrders.BestFitColumns();

            barManager = new DevExpress.XtraBars.BarManager();
            // Giving the manager this form lets the popup menu be shown independently of the
            // ribbon.
            barManager.Form = this;
            popupMenu = new PopupMenu(barManager);
            btnMalKabuleCevir = new BarButtonItem(barManager, "Mal Kabule Transfer Et");
            btnMalKabuleCevir.ImageOptions.Image = DevExpress.Images.ImageResourceCache.Default.GetImage("office2013/reports/report_16x16.png");
            btnMalKabuleCevir.ItemClick += BtnMalKabuleCevir_ItemClick;
            // btnOnay is the same item as on the ribbon, so approval from the context menu runs
            // btnOnay_ItemClick.
            popupMenu.AddItem(btnOnay);
            popupMenu.AddItem(btnMalKabuleCevir);
        }

        /// <summary>
        /// Builds a transfer request from the focused proforma document, opens the transfer form
        /// modally, and reloads the proforma list once that form closes.
        /// </summary>
        private void BtnMalKabuleCevir_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Only acts when the grid's focused view is a GridView; otherwise the click does
                // nothing.
                if (gridControlMikroProformaOrders.FocusedView is GridView)
                {
                    GridView gridPopup = gridControlMikroProformaOrders.FocusedView as GridView;
                    MikroProformaOrderListViewModel item = gridPopup.GetFocusedRow() as MikroProformaOrderListViewModel;

                    // Unapproved documents (OnayDurumu false) are refused before any data is
                    // copied, so the transfer form never opens for them.
                    if (!item.OnayDurumu)
                    {
                        _tl.ShowWarningMessage(this, this.Text, "Onaylanmamış Ön Mal Kabul Üzerinde İşlem Yapamazsınız!");
                        return;
                    }

                    // Header fields are copied only from the focused row, which works because
                    // every row of the document carries the same header values.
                    MikroProformaOrderOperasyonViewModel _data = new MikroProformaOrderOperasyonViewModel();
                    _data.SiparisCinsi = item.SiparisCinsi;
                    _data.BelgeNumarasi = item.BelgeNumarasi;
                    _data.BelgeTarihi = item.BelgeTarihi;
                    _data.CariKod = item.CariKod;
                    _data.CariUnvan = item.CariUnvan;
                    _data.ETTN = item.ETTN;
                    _data.IsEirsaliye = item.IsEirsaliye;
                    _data.BeyannameTarihi = item.BeyannameTarihi;

                    // Collects every row of the same document in detail-id order. For example,
                    // rows with detail ids 12, 10 and 11 become details 10, 11, 12, whichever of
                    // them was focused.
                    foreach (MikroProformaOrderListViewModel proformaDetail in _dataSourceMikroProformaOrders.Where(x => x.Id == item.Id).OrderBy(x => x.MikroProformaOrderDetailId).ToList())
                    {
                        MikroProformaOrderOperasyonDetailViewModel _detailData = new MikroProformaOrderOperasyonDetailViewModel();
                        _detailData.StokKodu = proformaDetail.StokKodu;
                        _detailData.StokIsmi = proformaDetail.StokIsmi;
                        _detailData.SorumlulukMerkezi = proformaDetail.SorumlulukMerkezi;
                        _detailData.SorumlulukMerkeziAdi = proformaDetail.SorumlulukMerkeziAdi;
                        _detailData.ProjeKodu = proformaDetail.ProjeKodu;
                        _detailData.MikroProformaOrderDetailId = proformaDetail.MikroProformaOrderDetailId;
                        _detailData.MikroProformaOrderId = proformaDetail.Id;
                        // Miktar from the list becomes ProformaMiktar; the delivered quantity is
                        // copied unchanged.
                        _detailData.ProformaMiktar = proformaDetail.Miktar;
                        _detailData.TeslimMiktari = proformaDetail.TeslimMiktari;
                        _data.Details.Add(_detailData);
                    }

                    frm244OnMalKabulOperasyon frm = new frm244OnMalKabulOperasyon(_data);
                    frm.Tag = 244;
                    frm.WindowState = FormWindowState.Maximized;
                    frm.Text = "Mal Kabul Transferi";
                    frm.ShowDialog();
                    // Runs after the modal form closes whatever its result, so the list reflects
                    // any change the transfer made.
                    btnRefresh_ItemClick(null, null);
                }
                
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        /// <summary>
        /// Setting DataSource to null first forces the grid to rebind even when the field still
        /// points to the same list object.
        /// </summary>
        private void RefreshGrid()
        {
            gridControlMikroProformaOrders.DataSource = null;
            gridControlMikroProformaOrders.DataSource = _dataSourceMikroProformaOrders;
            gridViewMikroProformaOrders.BestFitColumns();
        }

        /// <summary>
        /// Rebinds the list already held in memory without querying again; callers that need fresh
        /// data go through btnMalKabulRefresh_ItemClick.
        /// </summary>
        private void RefreshGridMikroOrders()
        {
            gridControlMikroOrders.DataSource = null;
            gridControlMikroOrders.DataSource = _dataSourceMikroOrders;
            gridViewMikroOrders.BestFitColumns();
        }

        /// <summary>
        /// Opens the entry list for domestic purchase orders, then reloads the proforma list after
        /// it closes.
        /// </summary>
        private void btnYurtIciMalKabul_ItemClick(object sender, ItemClickEventArgs e)
        {
            frm244YurticiMalKabulList frm = new frm244YurticiMalKabulList(MikroProformaOrderSiparisCinsi.YURTICI_ALIS_SIPARISI);
            frm.WindowState = FormWindowState.Maximized;
            frm.ShowDialog();
            btnRefresh_ItemClick(null, null);
        }

        /// <summary>
        /// Validates the ticked order rows as one document group and opens the unloading form for
        /// it, with any existing record's values loaded first.
        /// </summary>
        private void ShowFormAddTaseron()
        {
            // PostEditor commits a checkbox still being edited, so the loop below reads the
            // current IsSelected values.
            gridViewMikroOrders.PostEditor();
            List<MikroOrderListViewModel> selectedRows = new List<MikroOrderListViewModel>();
            // Row handles 0 to RowCount-1 cover only the rows the view currently shows, so rows
            // hidden by the auto-filter row are ignored.
            for (int i = 0; i < gridViewMikroOrders.RowCount; i++)
            {
                var row = gridViewMikroOrders.GetRow(i) as MikroOrderListViewModel;
                if (row != null && row.IsSelected)
                {
                    selectedRows.Add(row);
                }
            }

            if (selectedRows.Count == 0)
            {
                _tl.ShowWarningMessage(this, this.Text, "Lütfen en az bir satır seçiniz.");
                return;
            }

            var firstRow = selectedRows.First();

            // This key (document number, plate and account code) is the same one
            // gridViewMikroOrders_CellValueChanging uses to tick rows together, so ticking through
            // the checkbox normally satisfies it.
            bool hasDifferentValues = selectedRows.Any(x =>
                x.BelgeNumarasi != firstRow.BelgeNumarasi ||
                x.AracPlaka != firstRow.AracPlaka ||
                x.CariKod != firstRow.CariKod);

            if (hasDifferentValues)
            {
                _tl.ShowWarningMessage(this, this.Text, "Seçilen satırların Belge Numarası, Araç Plaka ve Cari Kod bilgileri aynı olmalıdır.");
                return;
            }
            
            _selectedDocumentId = firstRow.Id;
            // The lookup includes deleted records (AktifVeSilinenler), so a document whose
            // unloading record was deleted still counts as saved.
            List<ValtavoOnKabulTaseronBosaltmalari> _valtavoOnKabulTaseronBosaltmalari = _mdl459.GetValtavoOnKabulTaseronBosaltmalari(_selectedDocumentId, "", _operationType, Reel.Entities.Enums.GetAllStatus.AktifVeSilinenler).Data;

            // Subcontractor and location are taken from the first record returned; when there are
            // none only _isSave changes.
            if (_valtavoOnKabulTaseronBosaltmalari.Count() > 0)
            {
                _isSave = true;
                _subcontractor = _valtavoOnKabulTaseronBosaltmalari.FirstOrDefault().Subcontractor;
                _warehouseLocation = _valtavoOnKabulTaseronBosaltmalari.FirstOrDefault().WarehouseLocation;
            }
            else
            {
                _isSave = false;
            }

            // Passes zero and an empty string for the first and fourth arguments, and the id list
            // from the last print or design run.
            frm459AddTaseron frm = new frm459AddTaseron(0, _operationType, _selectedDocumentId, String.Empty, _selectedDocumentIdList, _isSave, _subcontractor, _warehouseLocation);
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.ShowDialog();
            frm.Dispose();

            // A result of OK only rebinds the in-memory order list; it does not fetch from the
            // model again.
            if (frm.DialogResult == DialogResult.OK)
            {
                _tl.ShowInformationMessage(this, this.Text, String.Format("Kayıtlar eklenmiştir."));
                RefreshGridMikroOrders();
            }
        }

        /// <summary>
        /// Also called with null arguments after every dialog on the proforma side to reload the
        /// list.
        /// </summary>
        private void btnRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Disabling the button during the load stops F5 or a second click from starting
                // another request.
                btnRefresh.Enabled = false;
                Loading.Show(Utilities.Oturum.o, this);
                Cursor.Current = Cursors.WaitCursor;

                MikroProformaOrderListRequest data = new MikroProformaOrderListRequest();
                // Only the date parts of both editors are sent, so the range covers whole days
                // from start to end.
                data.StartDate = dtStartDate.DateTime.Date;
                data.EndDate = dtEndDate.DateTime.Date;
                DefaultReturn modelStatus = _mdl.GetAll(data);

                // On failure, Sonuc holds the text shown to the user; on success it holds the JSON
                // of a MikroProformaOrderListResponse.
                if (!modelStatus.Basarili)
                {
                    btnRefresh.Enabled = true;
                    Cursor.Current = Cursors.Default;

                    _tl.ShowWarningMessage(this, this.Text, modelStatus.Sonuc);
                    return;
                }

                MikroProformaOrderListResponse _items = JsonConvert.DeserializeObject<MikroProformaOrderListResponse>(modelStatus.Sonuc);
                _dataSourceMikroProformaOrders = new List<MikroProformaOrderListViewModel>();
                // The field now refers to the deserialized list, and RefreshGrid rebinds the grid
                // to it.
                _dataSourceMikroProformaOrders = _items.MikroProformaOrders;

                RefreshGrid();

                btnRefresh.Enabled = true;
                Cursor.Current = Cursors.Default;
                Loading.Close();
            }
            catch (Exception ex)
            {
                // Only the cursor is reset here; the button stays as it was when the exception
                // occurred.
                Cursor.Current = Cursors.Default;
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        /// <summary>
        /// All three date-range pairs are filled by the same two TeldaRia.Tools helpers applied to
        /// the current time, so the tabs start with identical ranges.
        /// </summary>
        private void frm244List_Load(object sender, EventArgs e)
        {
            dtStartDate.EditValue = TeldaRia.Tools.AyinIlkGunu(DateTime.Now);
            dtEndDate.EditValue = TeldaRia.Tools.AyinSonGunu(DateTime.Now);

            dtOrderStartDate.EditValue = TeldaRia.Tools.AyinIlkGunu(DateTime.Now);
            dtOrderEndDate.EditValue = TeldaRia.Tools.AyinSonGunu(DateTime.Now);

            dtOrderStartDateUygun.EditValue = TeldaRia.Tools.AyinIlkGunu(DateTime.Now);
            dtOrderEndDateUygun.EditValue = TeldaRia.Tools.AyinSonGunu(DateTime.Now);

            dtStartDate.Select();
        }

        /// <summary>
        /// Opens the approval form for the whole focused document, then reloads the proforma list.
        /// </summary>
        private void btnOnay_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // A negative handle means no data row is focused (none, or a group row), so
                // nothing opens.
                if (gridViewMikroProformaOrders.FocusedRowHandle < 0)
                {
                    return;
                }

                MikroProformaOrderListViewModel item = (MikroProformaOrderListViewModel)gridViewMikroProformaOrders.GetFocusedRow();
                // FindAll returns every detail row that shares the focused row's Id, so the
                // approval form sees the whole document.
                List<MikroProformaOrderListViewModel> data = _dataSourceMikroProformaOrders.FindAll(x => x.Id == item.Id);

                frm244OnMalKabulOnay frm = new frm244OnMalKabulOnay(data);
                frm.WindowState = FormWindowState.Maximized;
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.ShowDialog();
                btnRefresh_ItemClick(null, null);
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        /// <summary>
        /// Passes the focused row's FileUrl to Process.Start, which opens it with the program the
        /// shell associates with it.
        /// </summary>
        private void btnShowFile_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (gridViewMikroProformaOrders.FocusedRowHandle < 0)
                {
                    return;
                }

                MikroProformaOrderListViewModel item = (MikroProformaOrderListViewModel)gridViewMikroProformaOrders.GetFocusedRow();

                Process.Start(item.FileUrl);

            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        private void btnOnMalKabulIptali_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same flow as the domestic button, but opens the entry list for the ITHALAT order kind.
        /// </summary>
        private void btnIthalatMalKabul_ItemClick(object sender, ItemClickEventArgs e)
        {
            frm244YurticiMalKabulList frm = new frm244YurticiMalKabulList(MikroProformaOrderSiparisCinsi.ITHALAT);
            frm.WindowState = FormWindowState.Maximized;
            frm.ShowDialog();
            btnRefresh_ItemClick(null, null);
        }

        /// <summary>
        /// Shows the context menu on right-button release, but only when the hit test lands inside
        /// a row cell; clicks on headers or empty space do nothing.
        /// </summary>
        private void gridControlMikroProformaOrders_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    GridView gridPopup = gridControlMikroProformaOrders.FocusedView as GridView;
                    if (gridPopup != null && gridPopup.CalcHitInfo(e.Location).InRowCell)
                    {
                        // Control.MousePosition is in screen coordinates, which is what ShowPopup
                        // expects.
                        popupMenu.ShowPopup(Control.MousePosition);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Mirrors btnRefresh_ItemClick for orders: sends the order date range, reads a
        /// MikroOrderListResponse, replaces _dataSourceMikroOrders and rebinds.
        /// </summary>
        private void btnMalKabulRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                btnMalKabulRefresh.Enabled = false;
                Loading.Show(Utilities.Oturum.o, this);
                Cursor.Current = Cursors.WaitCursor;

                MikroOrderListRequest data = new MikroOrderListRequest();
                data.StartDate = dtOrderStartDate.DateTime.Date;
                data.EndDate = dtOrderEndDate.DateTime.Date;
                DefaultReturn modelStatus = _mdl.GetAllMikroOrders(data);

                if (!modelStatus.Basarili)
                {
                    btnMalKabulRefresh.Enabled = true;
                    Cursor.Current = Cursors.Default;

                    _tl.ShowWarningMessage(this, this.Text, modelStatus.Sonuc);
                    return;
                }

                MikroOrderListResponse _items = JsonConvert.DeserializeObject<MikroOrderListResponse>(modelStatus.Sonuc);
                _dataSourceMikroOrders = new List<MikroOrderListViewModel>();
                _dataSourceMikroOrders = _items.MikroOrders;

                RefreshGridMikroOrders();

                btnMalKabulRefresh.Enabled = true;
                Cursor.Current = Cursors.Default;
                Loading.Close();
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        /// <summary>
        /// Keeps exactly one tab page visible, the one matching the selected ribbon page, and moves
        /// focus to its start date editor.
        /// </summary>
        private void ribbon_SelectedPageChanged(object sender, EventArgs e)
        {
            if (ribbon.SelectedPage == ribbonPageOnMalKabul)
            {
                xtraTabPageOnMalKabul.PageVisible = true;
                xtraTabPageMalKabul.PageVisible = false;
                xtraTabPageUygunOlmayanKabul.PageVisible = false;
                dtStartDate.Focus();
            }

            if (ribbon.SelectedPage == ribbonPageMalKabul)
            {
                xtraTabPageOnMalKabul.PageVisible = false;
                xtraTabPageMalKabul.PageVisible = true;
                xtraTabPageUygunOlmayanKabul.PageVisible = false;
                dtOrderStartDate.Focus();
            }

            if (ribbon.SelectedPage == ribbonPageUygun)
            {
                xtraTabPageOnMalKabul.PageVisible = false;
                xtraTabPageMalKabul.PageVisible = false;
                xtraTabPageUygunOlmayanKabul.PageVisible = true;
                dtOrderStartDateUygun.Focus();
            }
        }

        /// <summary>
        /// Opens the acceptance form modally for the focused order's Id. Afterwards it reloads the
        /// proforma list; the order list is reloaded only by its own button.
        /// </summary>
        private void gridViewMikroOrders_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (gridViewMikroOrders.FocusedRowHandle < 0)
                {
                    return;
                }

                MikroOrderListViewModel item = (MikroOrderListViewModel)gridViewMikroOrders.GetFocusedRow();
                // A null row can come from a handle that does not point at a data row, so the
                // method leaves before reading Id.
                if (item is null) return;
                int id = item.Id;

                frm244MalKabul frm = new frm244MalKabul(id);
                frm.WindowState = FormWindowState.Maximized;
                frm.ShowDialog();
                btnRefresh_ItemClick(null, null);
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        /// <summary>
        /// Same as the double-click handler except the form opens non-modally with Show. The
        /// following reload therefore runs at once, while that form is still open.
        /// </summary>
        private void btnMalKabulDetayGir_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (gridViewMikroOrders.FocusedRowHandle < 0)
                {
                    return;
                }

                MikroOrderListViewModel item = (MikroOrderListViewModel)gridViewMikroOrders.GetFocusedRow();
                if (item is null) return;
                int id = item.Id;

                frm244MalKabul frm = new frm244MalKabul(id);
                frm.WindowState = FormWindowState.Maximized;
                frm.Show();
                btnRefresh_ItemClick(null, null);
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        /// <summary>
        /// Resizes the columns of a detail view each time a master row expands, because detail
        /// views are created on demand and have no fitted widths yet.
        /// </summary>
        private void gridViewMikroOrders_MasterRowExpanded(object sender, CustomMasterRowEventArgs e)
        {
            var detailView = gridViewMikroOrders.GetDetailView(e.RowHandle, e.RelationIndex) as GridView;
            detailView.BestFitColumns();
        }

        /// <summary>
        /// Exports the proforma grid as it is currently shown.
        /// </summary>
        private void btnXlsxOnMalKabul_ItemClick(object sender, ItemClickEventArgs e)
        {
            _tl.ExportToXLSX(this, gridViewMikroProformaOrders);
        }

        private void btnXlsxMalKabul_ItemClick(object sender, ItemClickEventArgs e)
        {
            _tl.ExportToXLSX(this, gridViewMikroOrders);
        }

        private void btnXlsxUygunOlmayan_ItemClick(object sender, ItemClickEventArgs e)
        {
            _tl.ExportToXLSX(this, gridViewMikroOrdersUygunOlmayan);
        }

        private void btnAddTaseronBosaltma_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowFormAddTaseron();
        }

        /// <summary>
        /// Blocks ticking a row whose YukTipi is not "DÖKME": the checkbox editor is cancelled
        /// before it opens. Other columns are not affected.
        /// </summary>
        private void gridViewMikroOrders_ShowingEditor(object sender, CancelEventArgs e)
        {
            if (gridViewMikroOrders.FocusedColumn.FieldName != "IsSelected")
                return;

            var row = gridViewMikroOrders.GetFocusedRow() as MikroOrderListViewModel;
            if (row == null)
                return;

            if (row.YukTipi != "DÖKME")
            {
                e.Cancel = true;
                _tl.ShowWarningMessage(this, this.Text, "Sadece Dökme Tipli evrakları seçebilirsiniz.");
            }
        }

        /// <summary>
        /// Fires while the checkbox changes, before the value is posted. Ticking first clears every
        /// visible row, then ticks every row sharing the same document number, plate and account
        /// code; unticking clears only that group. Example: rows A and B share document 100, plate
        /// X and account C1, and row C is ticked. Ticking A unticks C and ticks A and B.
        /// </summary>
        private void gridViewMikroOrders_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName != "IsSelected")
                return;

            // e.Value is the new checkbox state being applied, not the value the row still holds.
            bool isChecked = Convert.ToBoolean(e.Value);

            var row = gridViewMikroOrders.GetRow(e.RowHandle) as MikroOrderListViewModel;
            if (row == null)
                return;

            // BeginUpdate and EndUpdate suppress repainting during the bulk change; EndUpdate is
            // in finally so the view is released even if a row access throws.
            gridViewMikroOrders.BeginUpdate();
            try
            {
                if (isChecked)
                {
                    for (int i = 0; i < gridViewMikroOrders.RowCount; i++)
                    {
                        var otherRow = gridViewMikroOrders.GetRow(i) as MikroOrderListViewModel;
                        if (otherRow == null) continue;
                        otherRow.IsSelected = false;
                    }
                }

                // Rows in the group are ticked whatever their YukTipi; the DÖKME check in
                // gridViewMikroOrders_ShowingEditor only applies to the row clicked.
                for (int i = 0; i < gridViewMikroOrders.RowCount; i++)
                {
                    var otherRow = gridViewMikroOrders.GetRow(i) as MikroOrderListViewModel;
                    if (otherRow == null) continue;

                    if (otherRow.BelgeNumarasi == row.BelgeNumarasi &&
                        otherRow.AracPlaka == row.AracPlaka &&
                        otherRow.CariKod == row.CariKod)
                    {
                        otherRow.IsSelected = isChecked;
                    }
                }

                // RefreshData makes the grid re-read the IsSelected values that were changed
                // directly on the model objects.
                gridViewMikroOrders.RefreshData();
            }
            finally
            {
                gridViewMikroOrders.EndUpdate();
            }

            // Commits the pending editor value and the focused row, so the clicked row keeps the
            // state set above.
            gridViewMikroOrders.PostEditor();
            gridViewMikroOrders.UpdateCurrentRow();
        }


        /// <summary>
        /// Prints the ticked orders through the report profile for menu 459. First it checks date
        /// completeness and that each selected id passes ValidateSelectedPdfIds. Then it fetches
        /// the data set from _mdl459.Yazdir and hands it to FormYazdir.
        /// </summary>
        private void btnYazdir_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                PrintFunctions _pf = new PrintFunctions();

                PrintProfile _pp = new PrintProfile();
                _pp.exp = enumarations.exportoptions.Hicbiri;
                _pp.filename = string.Empty;
                _pp.formsecme = enumarations.PrintFormSec.BirForm;
                _pp.menuno = 459;
                _pp.printname = "";
                _pp.printtype = enumarations.PrintType.ReelRapor;

                Loading.Show(Utilities.Oturum.o, this);

                List<int> selectedIds = new List<int>();
                List<MikroOrderListViewModel> _sourceData = new List<MikroOrderListViewModel>();

                // Only visible rows are read, so both the ticked ids and the date-completeness
                // check below see the filtered list.
                for (int i = 0; i < gridViewMikroOrders.RowCount; i++)
                {
                    var row = gridViewMikroOrders.GetRow(i) as MikroOrderListViewModel;
                    if (row != null)
                    {
                        _sourceData.Add(row);

                        if (row.IsSelected)
                        {
                            selectedIds.Add(row.Id);
                        }
                    }
                }

                // For each ticked DÖKME row, every visible DÖKME row on the same document date
                // must also be ticked. For example, three DÖKME rows dated 05.03 with two ticked
                // stop the print.
                var selectedRows = _sourceData.Where(x => x.IsSelected && x.YukTipi == "DÖKME").ToList();

                foreach (var selectedRow in selectedRows)
                {
                    var sameDateRows = _sourceData
                        .Where(x => x.YukTipi == "DÖKME" &&
                                    x.EvrakTarihi.Date == selectedRow.EvrakTarihi.Date)
                        .ToList();

                    var selectedSameDateRows = sameDateRows
                        .Where(x => x.IsSelected)
                        .ToList();

                    if (sameDateRows.Count != selectedSameDateRows.Count)
                    {
                        _tl.ShowWarningMessage(this, this.Text,
                            $"{selectedRow.EvrakTarihi:dd.MM.yyyy} tarihli DÖKME yüklerin tamamı seçilmelidir.");
                        return;
                    }
                }

                // Distinct drops repeated ids before joining, so ids 4, 9, 4 become "4;9". The
                // empty check below runs after this assignment, so an empty selection stores an
                // empty string.
                _selectedDocumentIdList = String.Join(";", selectedIds.Distinct());
                
                if (selectedIds.Count == 0)
                {
                    _tl.ShowWarningMessage(this, this.Text, "Lütfen en az bir satır seçiniz.");
                    return;
                }

                // Each id is checked on its own; the first one for which ValidateSelectedPdfIds
                // returns Data 0 stops the whole print and names that id.
                foreach (var item in selectedIds)
                {
                    var selectedPdfId = _mdl459.ValidateSelectedPdfIds(item);

                    if (selectedPdfId.Data == 0)
                    {
                        _tl.ShowWarningMessage(this, this.Text, $"{item} Numaralı satırın Taşeron kaydı oluşturulmadığından PDF Raporunu çıkaramazsınız.");
                        return;
                    }
                }

                // On success, Sonuc is the JSON of a DataSet that is passed to the report engine
                // with print profile _pp.
                DefaultReturn _gelendeger = _mdl459.Yazdir(_operationType, _selectedDocumentIdList, "");

                if (!_gelendeger.Basarili)
                {
                    Loading.Close();
                    // The form is disabled while the message box is shown and enabled again once
                    // it closes.
                    Enabled = false;
                    _tl.MesajGoster(Text, _gelendeger.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }

                DataSet _ds = JsonConvert.DeserializeObject<DataSet>(_gelendeger.Sonuc);

                _gelendeger = _pf.FormYazdir(Utilities.Oturum.o, _pp, _ds, this,1);
                
                if (!_gelendeger.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    _tl.MesajGoster(Text, _gelendeger.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Enabled = true;
                }

                // Rebinds the proforma grid after printing; the order grid and its ticks are left
                // as they are.
                RefreshGrid();
            }

            catch (Exception ex)
            {
                Enabled = true;
                Loading.Close();
                _tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Ticks every visible DÖKME row when all of them share one document date, and unticks
        /// every other visible row. Example: DÖKME rows dated 05.03 and 05.03 are ticked and a
        /// non-DÖKME row is cleared. DÖKME rows dated 05.03 and 06.03 stop with nothing changed.
        /// </summary>
        private void btnAllSelect_ItemClick(object sender, ItemClickEventArgs e)
        {
            gridViewMikroOrders.PostEditor();
            DateTime? referenceDate = null;

            // First pass only checks dates; no cell changes until every visible DÖKME row is known
            // to share referenceDate.
            for (int i = 0; i < gridViewMikroOrders.RowCount; i++)
            {
                var yukTipi = gridViewMikroOrders.GetRowCellValue(i, "YukTipi")?.ToString();
                if (yukTipi == "DÖKME")
                {
                    var date = Convert.ToDateTime(gridViewMikroOrders.GetRowCellValue(i, "EvrakTarihi")).Date;
                    if (referenceDate == null)
                    {
                        referenceDate = date;
                    }
                    else if (referenceDate != date)
                    {
                        _tl.ShowWarningMessage(this, this.Text, "Lütfen listeyi aynı tarihli satırlara göre filtreleyin.");
                        return;
                    }
                }
            }

            for (int i = 0; i < gridViewMikroOrders.RowCount; i++)
            {
                var yukTipi = gridViewMikroOrders.GetRowCellValue(i, "YukTipi")?.ToString();
                var date = Convert.ToDateTime(gridViewMikroOrders.GetRowCellValue(i, "EvrakTarihi")).Date;
                // With no DÖKME rows visible, referenceDate stays null, the comparison is false
                // for every row, and every visible row ends up unticked.
                gridViewMikroOrders.SetRowCellValue(i, "IsSelected", (yukTipi == "DÖKME" && date == referenceDate));
            }
        }

        /// <summary>
        /// Collects the ticked order ids like btnYazdir_ItemClick but without the date or PDF
        /// checks, fetches the same data set, and opens the report designer for 459 with it.
        /// </summary>
        private void btnTasarla_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                PrintFunctions _pf = new PrintFunctions();

                gridViewMikroOrders.PostEditor();
                List<int> selectedIds = new List<int>();
                for (int i = 0; i < gridViewMikroOrders.RowCount; i++)
                {
                    var row = gridViewMikroOrders.GetRow(i) as MikroOrderListViewModel;
                    if (row != null && row.IsSelected)
                    {
                        selectedIds.Add(row.Id);
                    }
                }

                // Stores the semicolon-joined ids before the empty check, so ShowFormAddTaseron
                // later sees this value even when nothing was ticked.
                _selectedDocumentIdList = String.Join(";", selectedIds.Distinct());

                if (selectedIds.Count == 0)
                {
                    _tl.ShowWarningMessage(this, this.Text, "Lütfen yazdırmak için tümünü seç butonuna basarak ilgili tarihteki tüm evrakları seçiniz.");
                    return;
                }

                DefaultReturn _gelendeger = _mdl459.Yazdir(_operationType, _selectedDocumentIdList, "");

                if (!_gelendeger.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    _tl.MesajGoster(Text, _gelendeger.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }

                DataSet _ds = JsonConvert.DeserializeObject<DataSet>(_gelendeger.Sonuc);

                _gelendeger = _pf.FormTasarla(Utilities.Oturum.o, 459, "", _ds, this);
            }

            catch (Exception ex)
            {
                Enabled = true;
                Loading.Close();
                _tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Disposes the designer components container before the base form, which releases the
        /// controls it owns.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the ribbon, the three tab pages and their grids and date editors,
        /// and wires the event handlers used above. The three ribbon pages Ön Mal Kabul, Mal Kabul
        /// and Uygun Olmayan map to the tab pages switched in ribbon_SelectedPageChanged, and F5 is
        /// bound to btnRefresh.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm244List));
            ribbon = new RibbonControl();
            btnYurtIciMalKabul = new BarButtonItem();
            btnRefresh = new BarButtonItem();
            btnIthalatMalKabul = new BarButtonItem();
            btnOnay = new BarButtonItem();
            btnShowFile = new BarButtonItem();
            btnOnMalKabulIptali = new BarButtonItem();
            btnMalKabulRefresh = new BarButtonItem();
            btnMalKabulDetayGir = new BarButtonItem();
            btnMalKabulRefreshUygunOlmayan = new BarButtonItem();
            btnXlsxOnMalKabul = new BarButtonItem();
            btnXlsxMalKabul = new BarButtonItem();
            btnXlsxUygunOlmayan = new BarButtonItem();
            btnAddTaseronBosaltma = new BarButtonItem();
            btnYazdir = new BarButtonItem();
            btnAllSelect = new BarButtonItem();
            btnTasarla = new BarButtonItem();
            ribbonPageOnMalKabul = new RibbonPage();
            ribbonPageGroup1 = new RibbonPageGroup();
            ribbonPageGroup5 = new RibbonPageGroup();
            ribbonPageMalKabul = new RibbonPage();
            ribbonPageGroup3 = new RibbonPageGroup();
            ribbonPageGroup2 = new RibbonPageGroup();
            ribbonPageGroup6 = new RibbonPageGroup();
            ribbonPageGroup8 = new RibbonPageGroup();
            ribbonPageGroup9 = new RibbonPageGroup();
            ribbonPageUygun = new RibbonPage();
            ribbonPageGroup4 = new RibbonPageGroup();
            ribbonPageGroup7 = new RibbonPageGroup();
            ribbonStatusBar = new RibbonStatusBar();
            panelControlProformaOrder = new PanelControl();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            dtEndDate = new UserControl.UC_DateEdit();
            dtStartDate = new UserControl.UC_DateEdit();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            gridControlMikroProformaOrders = new DevExpress.XtraGrid.GridControl();
            gridViewMikroProformaOrders = new GridView();
            xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            xtraTabPageOnMalKabul = new DevExpress.XtraTab.XtraTabPage();
            xtraTabPageMalKabul = new DevExpress.XtraTab.XtraTabPage();
            gridControlMikroOrders = new DevExpress.XtraGrid.GridControl();
            gridViewMikroOrders = new GridView();
            panelControlOrder = new PanelControl();
            layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            dtOrderEndDate = new UserControl.UC_DateEdit();
            dtOrderStartDate = new UserControl.UC_DateEdit();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            xtraTabPageUygunOlmayanKabul = new DevExpress.XtraTab.XtraTabPage();
            layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            gridControlMikroOrdersUygunOlmayan = new DevExpress.XtraGrid.GridControl();
            gridViewMikroOrdersUygunOlmayan = new GridView();
            panelControl1 = new PanelControl();
            layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            dtOrderEndDateUygun = new DevExpress.XtraEditors.DateEdit();
            dtOrderStartDateUygun = new DevExpress.XtraEditors.DateEdit();
            layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            ((ISupportInitialize)ribbon).BeginInit();
            ((ISupportInitialize)panelControlProformaOrder).BeginInit();
            panelControlProformaOrder.SuspendLayout();
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)dtEndDate.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)dtEndDate.Properties).BeginInit();
            ((ISupportInitialize)dtStartDate.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)dtStartDate.Properties).BeginInit();
            ((ISupportInitialize)Root).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            ((ISupportInitialize)layoutControlItem2).BeginInit();
            ((ISupportInitialize)emptySpaceItem2).BeginInit();
            ((ISupportInitialize)gridControlMikroProformaOrders).BeginInit();
            ((ISupportInitialize)gridViewMikroProformaOrders).BeginInit();
            ((ISupportInitialize)xtraTabControl1).BeginInit();
            xtraTabControl1.SuspendLayout();
            xtraTabPageOnMalKabul.SuspendLayout();
            xtraTabPageMalKabul.SuspendLayout();
            ((ISupportInitialize)gridControlMikroOrders).BeginInit();
            ((ISupportInitialize)gridViewMikroOrders).BeginInit();
            ((ISupportInitialize)panelControlOrder).BeginInit();
            panelControlOrder.SuspendLayout();
            ((ISupportInitialize)layoutControl2).BeginInit();
            layoutControl2.SuspendLayout();
            ((ISupportInitialize)dtOrderEndDate.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)dtOrderEndDate.Properties).BeginInit();
            ((ISupportInitialize)dtOrderStartDate.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)dtOrderStartDate.Properties).BeginInit();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)layoutControlItem3).BeginInit();
            ((ISupportInitialize)layoutControlItem4).BeginInit();
            ((ISupportInitialize)emptySpaceItem1).BeginInit();
            xtraTabPageUygunOlmayanKabul.SuspendLayout();
            ((ISupportInitialize)layoutControl3).BeginInit();
            layoutControl3.SuspendLayout();
            ((ISupportInitialize)gridControlMikroOrdersUygunOlmayan).BeginInit();
            ((ISupportInitialize)gridViewMikroOrdersUygunOlmayan).BeginInit();
            ((ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((ISupportInitialize)layoutControl4).BeginInit();
            layoutControl4.SuspendLayout();
            ((ISupportInitialize)dtOrderEndDateUygun.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)dtOrderEndDateUygun.Properties).BeginInit();
            ((ISupportInitialize)dtOrderStartDateUygun.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)dtOrderStartDateUygun.Properties).BeginInit();
            ((ISupportInitialize)layoutControlGroup3).BeginInit();
            ((ISupportInitialize)layoutControlItem7).BeginInit();
            ((ISupportInitialize)layoutControlItem8).BeginInit();
            ((ISupportInitialize)emptySpaceItem4).BeginInit();
            ((ISupportInitialize)emptySpaceItem3).BeginInit();
            ((ISupportInitialize)layoutControlGroup2).BeginInit();
            ((ISupportInitialize)layoutControlItem5).BeginInit();
            ((ISupportInitialize)layoutControlItem6).BeginInit();
            SuspendLayout();
            // 
            // ribbon
            // 
            ribbon.ExpandCollapseItem.Id = 0;
            ribbon.Items.AddRange(new BarItem[] {
            ribbon.ExpandCollapseItem,
            ribbon.SearchEditItem,
            btnYurtIciMalKabul,
            btnRefresh,
            btnIthalatMalKabul,
            btnOnay,
            btnShowFile,
            btnOnMalKabulIptali,
            btnMalKabulRefresh,
            btnMalKabulDetayGir,
            btnMalKabulRefreshUygunOlmayan,
            btnXlsxOnMalKabul,
            btnXlsxMalKabul,
            btnXlsxUygunOlmayan,
            btnAddTaseronBosaltma,
            btnYazdir,
            btnAllSelect,
            btnTasarla});
            ribbon.Location = new System.Drawing.Point(0, 0);
            ribbon.Margin = new System.Windows.Forms.Padding(2);
            ribbon.MaxItemId = 22;
            ribbon.Name = "ribbon";
            ribbon.OptionsMenuMinWidth = 220;
            ribbon.Pages.AddRange(new RibbonPage[] {
            ribbonPageOnMalKabul,
            ribbonPageMalKabul,
            ribbonPageUygun});
            ribbon.Size = new System.Drawing.Size(825, 158);
            ribbon.StatusBar = ribbonStatusBar;
            ribbon.SelectedPageChanged += new EventHandler(ribbon_SelectedPageChanged);
            // 
            // btnYurtIciMalKabul
            // 
            btnYurtIciMalKabul.Caption = "Yurt İçi Ön Mal Kabul Ekle";
            btnYurtIciMalKabul.Id = 1;
            btnYurtIciMalKabul.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnYurtIciMalKabul.ImageOptions.SvgImage");
            btnYurtIciMalKabul.Name = "btnYurtIciMalKabul";
            btnYurtIciMalKabul.ItemClick += new ItemClickEventHandler(btnYurtIciMalKabul_ItemClick);
            // 
            // btnRefresh
            // 
            btnRefresh.Caption = "Listele";
            btnRefresh.Id = 2;
            btnRefresh.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnRefresh.ImageOptions.SvgImage");
            btnRefresh.ItemShortcut = new BarShortcut(Keys.F5);
            btnRefresh.Name = "btnRefresh";
            btnRefresh.ItemClick += new ItemClickEventHandler(btnRefresh_ItemClick);
            // 
            // btnIthalatMalKabul
            // 
            btnIthalatMalKabul.Caption = "İthalat Ön Mal Kabul Ekle";
            btnIthalatMalKabul.Id = 3;
            btnIthalatMalKabul.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnIthalatMalKabul.ImageOptions.SvgImage");
            btnIthalatMalKabul.Name = "btnIthalatMalKabul";
            btnIthalatMalKabul.ItemClick += new ItemClickEventHandler(btnIthalatMalKabul_ItemClick);
            // 
            // btnOnay
            // 
            btnOnay.Caption = "Ön Mal Kabul Onayla";
            btnOnay.Id = 5;
            btnOnay.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnOnay.ImageOptions.SvgImage");
            btnOnay.Name = "btnOnay";
            btnOnay.ItemClick += new ItemClickEventHandler(btnOnay_ItemClick);
            // 
            // btnShowFile
            // 
            btnShowFile.Caption = "Dosya Görüntüle";
            btnShowFile.Id = 6;
            btnShowFile.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnShowFile.ImageOptions.SvgImage");
            btnShowFile.Name = "btnShowFile";
            btnShowFile.Visibility = BarItemVisibility.Never;
            btnShowFile.ItemClick += new ItemClickEventHandler(btnShowFile_ItemClick);
            // 
            // btnOnMalKabulIptali
            // 
            btnOnMalKabulIptali.Caption = "İptal Talebi Oluştur";
            btnOnMalKabulIptali.Id = 7;
            btnOnMalKabulIptali.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnOnMalKabulIptali.ImageOptions.SvgImage");
            btnOnMalKabulIptali.Name = "btnOnMalKabulIptali";
            btnOnMalKabulIptali.Visibility = BarItemVisibility.Never;
            btnOnMalKabulIptali.ItemClick += new ItemClickEventHandler(btnOnMalKabulIptali_ItemClick);
            // 
            // btnMalKabulRefresh
            // 
            btnMalKabulRefresh.Caption = "Listele";
            btnMalKabulRefresh.Id = 8;
            btnMalKabulRefresh.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnMalKabulRefresh.ImageOptions.SvgImage");
            btnMalKabulRefresh.Name = "btnMalKabulRefresh";
            btnMalKabulRefresh.ItemClick += new ItemClickEventHandler(btnMalKabulRefresh_ItemClick);
            // 
            // btnMalKabulDetayGir
            // 
            btnMalKabulDetayGir.Caption = "Mal Kabul Detay Gir";
            btnMalKabulDetayGir.Id = 9;
            btnMalKabulDetayGir.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnMalKabulDetayGir.ImageOptions.SvgImage");
            btnMalKabulDetayGir.Name = "btnMalKabulDetayGir";
            btnMalKabulDetayGir.ItemClick += new ItemClickEventHandler(btnMalKabulDetayGir_ItemClick);
            // 
            // btnMalKabulRefreshUygunOlmayan
            // 
            btnMalKabulRefreshUygunOlmayan.Caption = "Listele";
            btnMalKabulRefreshUygunOlmayan.Id = 10;
            btnMalKabulRefreshUygunOlmayan.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnMalKabulRefreshUygunOlmayan.ImageOptions.SvgImage");
            btnMalKabulRefreshUygunOlmayan.Name = "btnMalKabulRefreshUygunOlmayan";
            // 
            // btnXlsxOnMalKabul
            // 
            btnXlsxOnMalKabul.Caption = "Excel Aktar(.xlsx)";
            btnXlsxOnMalKabul.Id = 11;
            btnXlsxOnMalKabul.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnXlsxOnMalKabul.ImageOptions.SvgImage");
            btnXlsxOnMalKabul.Name = "btnXlsxOnMalKabul";
            btnXlsxOnMalKabul.ItemClick += new ItemClickEventHandler(btnXlsxOnMalKabul_ItemClick);
            // 
            // btnXlsxMalKabul
            // 
            btnXlsxMalKabul.Caption = "Excel Aktar(.xlsx)";
            btnXlsxMalKabul.Id = 12;
            btnXlsxMalKabul.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnXlsxMalKabul.ImageOptions.SvgImage");
            btnXlsxMalKabul.Name = "btnXlsxMalKabul";
            btnXlsxMalKabul.ItemClick += new ItemClickEventHandler(btnXlsxMalKabul_ItemClick);
            // 
            // btnXlsxUygunOlmayan
            // 
            btnXlsxUygunOlmayan.Caption = "Excel Aktar(.xlsx)";
            btnXlsxUygunOlmayan.Id = 13;
            btnXlsxUygunOlmayan.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnXlsxUygunOlmayan.ImageOptions.SvgImage");
            btnXlsxUygunOlmayan.Name = "btnXlsxUygunOlmayan";
            btnXlsxUygunOlmayan.ItemClick += new ItemClickEventHandler(btnXlsxUygunOlmayan_ItemClick);
            // 
            // btnAddTaseronBosaltma
            // 
            btnAddTaseronBosaltma.Caption = "Boşaltma Mal Kabul Formu";
            btnAddTaseronBosaltma.Id = 14;
            btnAddTaseronBosaltma.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnAddTaseronBosaltma.ImageOptions.SvgImage");
            btnAddTaseronBosaltma.Name = "btnAddTaseronBosaltma";
            btnAddTaseronBosaltma.ItemClick += new ItemClickEventHandler(btnAddTaseronBosaltma_ItemClick);
            // 
            // btnYazdir
            // 
            btnYazdir.Caption = "Evrakları Yazdır";
            btnYazdir.Id = 15;
            btnYazdir.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnYazdir.ImageOptions.SvgImage");
            btnYazdir.Name = "btnYazdir";
            btnYazdir.ItemClick += new ItemClickEventHandler(btnYazdir_ItemClick);
            // 
            // btnAllSelect
            // 
            btnAllSelect.Caption = "Yazdırmak İçin Tümünü Seç";
            btnAllSelect.Id = 20;
            btnAllSelect.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnAllSelect.ImageOptions.SvgImage");
            btnAllSelect.Name = "btnAllSelect";
            btnAllSelect.ItemClick += new ItemClickEventHandler(btnAllSelect_ItemClick);
            // 
            // btnTasarla
            // 
            btnTasarla.Caption = "Tasarla";
            btnTasarla.Id = 21;
            btnTasarla.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnTasarla.ImageOptions.SvgImage");
            btnTasarla.Name = "btnTasarla";
            btnTasarla.ItemClick += new ItemClickEventHandler(btnTasarla_ItemClick);
            // 
            // ribbonPageOnMalKabul
            // 
            ribbonPageOnMalKabul.Groups.AddRange(new RibbonPageGroup[] {
            ribbonPageGroup1,
            ribbonPageGroup5});
            ribbonPageOnMalKabul.Name = "ribbonPageOnMalKabul";
            ribbonPageOnMalKabul.Text = "Ön Mal Kabul Listesi";
            // 
            // ribbonPageGroup1
            // 
            ribbonPageGroup1.ItemLinks.Add(btnRefresh);
            ribbonPageGroup1.ItemLinks.Add(btnYurtIciMalKabul);
            ribbonPageGroup1.ItemLinks.Add(btnIthalatMalKabul);
            ribbonPageGroup1.ItemLinks.Add(btnShowFile);
            ribbonPageGroup1.ItemLinks.Add(btnOnay);
            ribbonPageGroup1.ItemLinks.Add(btnOnMalKabulIptali);
            ribbonPageGroup1.Name = "ribbonPageGroup1";
            ribbonPageGroup1.Text = "İşlemler";
            // 
            // ribbonPageGroup5
            // 
            ribbonPageGroup5.ItemLinks.Add(btnXlsxOnMalKabul);
            ribbonPageGroup5.Name = "ribbonPageGroup5";
            ribbonPageGroup5.Text = "Aktarım";
            // 
            // ribbonPageMalKabul
            // 
            ribbonPageMalKabul.Groups.AddRange(new RibbonPageGroup[] {
            ribbonPageGroup3,
            ribbonPageGroup2,
            ribbonPageGroup6,
            ribbonPageGroup8,
            ribbonPageGroup9});
            ribbonPageMalKabul.Name = "ribbonPageMalKabul";
            ribbonPageMalKabul.Text = "Mal Kabul Listesi";
            // 
            // ribbonPageGroup3
            // 
            ribbonPageGroup3.ItemLinks.Add(btnMalKabulRefresh);
            ribbonPageGroup3.Name = "ribbonPageGroup3";
            // 
            // ribbonPageGroup2
            // 
            ribbonPageGroup2.ItemLinks.Add(btnMalKabulDetayGir);
            ribbonPageGroup2.Name = "ribbonPageGroup2";
            // 
            // ribbonPageGroup6
            // 
            ribbonPageGroup6.ItemLinks.Add(btnXlsxMalKabul);
            ribbonPageGroup6.Name = "ribbonPageGroup6";
            ribbonPageGroup6.Text = "Aktarım";
            // 
            // ribbonPageGroup8
            // 
            ribbonPageGroup8.ItemLinks.Add(btnAddTaseronBosaltma);
            ribbonPageGroup8.Name = "ribbonPageGroup8";
            ribbonPageGroup8.Text = "İşlemler";
            // 
            // ribbonPageGroup9
            // 
            ribbonPageGroup9.ItemLinks.Add(btnYazdir);
            ribbonPageGroup9.ItemLinks.Add(btnAllSelect);
            ribbonPageGroup9.ItemLinks.Add(btnTasarla);
            ribbonPageGroup9.Name = "ribbonPageGroup9";
            ribbonPageGroup9.Text = "Yazdırma";
            // 
            // ribbonPageUygun
            // 
            ribbonPageUygun.Groups.AddRange(new RibbonPageGroup[] {
            ribbonPageGroup4,
            ribbonPageGroup7});
            ribbonPageUygun.Name = "ribbonPageUygun";
            ribbonPageUygun.Text = "Uygun Olmayan Kabul Listesi";
            // 
            // ribbonPageGroup4
            // 
            ribbonPageGroup4.ItemLinks.Add(btnMalKabulRefreshUygunOlmayan);
            ribbonPageGroup4.Name = "ribbonPageGroup4";
            // 
            // ribbonPageGroup7
            // 
            ribbonPageGroup7.ItemLinks.Add(btnXlsxUygunOlmayan);
            ribbonPageGroup7.Name = "ribbonPageGroup7";
            ribbonPageGroup7.Text = "Aktarım";
            // 
            // ribbonStatusBar
            // 
            ribbonStatusBar.Location = new System.Drawing.Point(0, 554);
            ribbonStatusBar.Margin = new System.Windows.Forms.Padding(2);
            ribbonStatusBar.Name = "ribbonStatusBar";
            ribbonStatusBar.Ribbon = ribbon;
            ribbonStatusBar.Size = new System.Drawing.Size(825, 24);
            // 
            // panelControlProformaOrder
            // 
            panelControlProformaOrder.Controls.Add(layoutControl1);
            panelControlProformaOrder.Dock = DockStyle.Top;
            panelControlProformaOrder.Location = new System.Drawing.Point(0, 0);
            panelControlProformaOrder.Margin = new System.Windows.Forms.Padding(2);
            panelControlProformaOrder.Name = "panelControlProformaOrder";
            panelControlProformaOrder.Size = new System.Drawing.Size(823, 41);
            panelControlProformaOrder.TabIndex = 2;
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(dtEndDate);
            layoutControl1.Controls.Add(dtStartDate);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(2, 2);
            layoutControl1.Margin = new System.Windows.Forms.Padding(2);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = Root;
            layoutControl1.Size = new System.Drawing.Size(819, 37);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // dtEndDate
            // 
            dtEndDate.EditValue = null;
            dtEndDate.Location = new System.Drawing.Point(276, 12);
            dtEndDate.Margin = new System.Windows.Forms.Padding(2);
            dtEndDate.MenuManager = ribbon;
            dtEndDate.Name = "dtEndDate";
            dtEndDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            dtEndDate.Properties.Appearance.Options.UseFont = true;
            dtEndDate.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            dtEndDate.Properties.AppearanceFocused.Options.UseBackColor = true;
            dtEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dtEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dtEndDate.Properties.DisplayFormat.FormatString = "dd.MM.yyyy";
            dtEndDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            dtEndDate.Properties.Mask.EditMask = "dd.MM.yyyy";
            dtEndDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            dtEndDate.Size = new System.Drawing.Size(98, 20);
            dtEndDate.StyleController = layoutControl1;
            dtEndDate.TabIndex = 1;
            // 
            // dtStartDate
            // 
            dtStartDate.EditValue = null;
            dtStartDate.Location = new System.Drawing.Point(93, 12);
            dtStartDate.Margin = new System.Windows.Forms.Padding(2);
            dtStartDate.MenuManager = ribbon;
            dtStartDate.Name = "dtStartDate";
            dtStartDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            dtStartDate.Properties.Appearance.Options.UseFont = true;
            dtStartDate.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            dtStartDate.Properties.AppearanceFocused.Options.UseBackColor = true;
            dtStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dtStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dtStartDate.Properties.DisplayFormat.FormatString = "dd.MM.yyyy";
            dtStartDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            dtStartDate.Properties.Mask.EditMask = "dd.MM.yyyy";
            dtStartDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            dtStartDate.Size = new System.Drawing.Size(98, 20);
            dtStartDate.StyleController = layoutControl1;
            dtStartDate.TabIndex = 0;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlItem1,
            layoutControlItem2,
            emptySpaceItem2});
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(802, 42);
            Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = dtStartDate;
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.MaxSize = new System.Drawing.Size(183, 22);
            layoutControlItem1.MinSize = new System.Drawing.Size(183, 22);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 2, 2, 2);
            layoutControlItem1.Size = new System.Drawing.Size(183, 22);
            layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem1.Text = "Başlangıç Tarihi";
            layoutControlItem1.TextSize = new System.Drawing.Size(73, 13);
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = dtEndDate;
            layoutControlItem2.Location = new System.Drawing.Point(183, 0);
            layoutControlItem2.MaxSize = new System.Drawing.Size(183, 22);
            layoutControlItem2.MinSize = new System.Drawing.Size(183, 22);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 2, 2, 2);
            layoutControlItem2.Size = new System.Drawing.Size(183, 22);
            layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem2.Text = "Bitiş Tarihi";
            layoutControlItem2.TextSize = new System.Drawing.Size(73, 13);
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.Location = new System.Drawing.Point(366, 0);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(416, 22);
            emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // gridControlMikroProformaOrders
            // 
            gridControlMikroProformaOrders.Dock = DockStyle.Fill;
            gridControlMikroProformaOrders.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            gridControlMikroProformaOrders.Location = new System.Drawing.Point(0, 41);
            gridControlMikroProformaOrders.MainView = gridViewMikroProformaOrders;
            gridControlMikroProformaOrders.Margin = new System.Windows.Forms.Padding(2);
            gridControlMikroProformaOrders.MenuManager = ribbon;
            gridControlMikroProformaOrders.Name = "gridControlMikroProformaOrders";
            gridControlMikroProformaOrders.Size = new System.Drawing.Size(823, 330);
            gridControlMikroProformaOrders.TabIndex = 3;
            gridControlMikroProformaOrders.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gridViewMikroProformaOrders});
            gridControlMikroProformaOrders.MouseUp += new MouseEventHandler(gridControlMikroProformaOrders_MouseUp);
            // 
            // gridViewMikroProformaOrders
            // 
            gridViewMikroProformaOrders.DetailHeight = 240;
            gridViewMikroProformaOrders.GridControl = gridControlMikroProformaOrders;
            gridViewMikroProformaOrders.Name = "gridViewMikroProformaOrders";
            gridViewMikroProformaOrders.OptionsBehavior.Editable = false;
            gridViewMikroProformaOrders.OptionsView.ColumnAutoWidth = false;
            gridViewMikroProformaOrders.OptionsView.ShowAutoFilterRow = true;
            gridViewMikroProformaOrders.OptionsView.ShowFooter = true;
            gridViewMikroProformaOrders.OptionsView.ShowGroupPanel = false;
            // 
            // xtraTabControl1
            // 
            xtraTabControl1.Dock = DockStyle.Fill;
            xtraTabControl1.Location = new System.Drawing.Point(0, 158);
            xtraTabControl1.Margin = new System.Windows.Forms.Padding(2);
            xtraTabControl1.Name = "xtraTabControl1";
            xtraTabControl1.SelectedTabPage = xtraTabPageOnMalKabul;
            xtraTabControl1.Size = new System.Drawing.Size(825, 396);
            xtraTabControl1.TabIndex = 6;
            xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            xtraTabPageOnMalKabul,
            xtraTabPageMalKabul,
            xtraTabPageUygunOlmayanKabul});
            // 
            // xtraTabPageOnMalKabul
            // 
            xtraTabPageOnMalKabul.Controls.Add(gridControlMikroProformaOrders);
            xtraTabPageOnMalKabul.Controls.Add(panelControlProformaOrder);
            xtraTabPageOnMalKabul.Margin = new System.Windows.Forms.Padding(2);
            xtraTabPageOnMalKabul.Name = "xtraTabPageOnMalKabul";
            xtraTabPageOnMalKabul.Size = new System.Drawing.Size(823, 371);
            xtraTabPageOnMalKabul.Text = "Ön Mal Kabul";
            // 
            // xtraTabPageMalKabul
            // 
            xtraTabPageMalKabul.Controls.Add(gridControlMikroOrders);
            xtraTabPageMalKabul.Controls.Add(panelControlOrder);
            xtraTabPageMalKabul.Margin = new System.Windows.Forms.Padding(2);
            xtraTabPageMalKabul.Name = "xtraTabPageMalKabul";
            xtraTabPageMalKabul.PageVisible = false;
            xtraTabPageMalKabul.Size = new System.Drawing.Size(823, 371);
            xtraTabPageMalKabul.Text = "Mal Kabul";
            // 
            // gridControlMikroOrders
            // 
            gridControlMikroOrders.Dock = DockStyle.Fill;
            gridControlMikroOrders.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            gridControlMikroOrders.Location = new System.Drawing.Point(0, 41);
            gridControlMikroOrders.MainView = gridViewMikroOrders;
            gridControlMikroOrders.Margin = new System.Windows.Forms.Padding(2);
            gridControlMikroOrders.MenuManager = ribbon;
            gridControlMikroOrders.Name = "gridControlMikroOrders";
            gridControlMikroOrders.Size = new System.Drawing.Size(823, 330);
            gridControlMikroOrders.TabIndex = 4;
            gridControlMikroOrders.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gridViewMikroOrders});
            // 
            // gridViewMikroOrders
            // 
            gridViewMikroOrders.DetailHeight = 240;
            gridViewMikroOrders.GridControl = gridControlMikroOrders;
            gridViewMikroOrders.Name = "gridViewMikroOrders";
            gridViewMikroOrders.OptionsView.ColumnAutoWidth = false;
            gridViewMikroOrders.OptionsView.ShowAutoFilterRow = true;
            gridViewMikroOrders.OptionsView.ShowFooter = true;
            gridViewMikroOrders.OptionsView.ShowGroupPanel = false;
            gridViewMikroOrders.MasterRowExpanded += new CustomMasterRowEventHandler(gridViewMikroOrders_MasterRowExpanded);
            gridViewMikroOrders.ShowingEditor += new CancelEventHandler(gridViewMikroOrders_ShowingEditor);
            gridViewMikroOrders.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(gridViewMikroOrders_CellValueChanging);
            gridViewMikroOrders.DoubleClick += new EventHandler(gridViewMikroOrders_DoubleClick);
            // 
            // panelControlOrder
            // 
            panelControlOrder.Controls.Add(layoutControl2);
            panelControlOrder.Dock = DockStyle.Top;
            panelControlOrder.Location = new System.Drawing.Point(0, 0);
            panelControlOrder.Margin = new System.Windows.Forms.Padding(2);
            panelControlOrder.Name = "panelControlOrder";
            panelControlOrder.Size = new System.Drawing.Size(823, 41);
            panelControlOrder.TabIndex = 3;
            // 
            // layoutControl2
            // 
            layoutControl2.Controls.Add(dtOrderEndDate);
            layoutControl2.Controls.Add(dtOrderStartDate);
            layoutControl2.Dock = DockStyle.Fill;
            layoutControl2.Location = new System.Drawing.Point(2, 2);
            layoutControl2.Margin = new System.Windows.Forms.Padding(2);
            layoutControl2.Name = "layoutControl2";
            layoutControl2.Root = layoutControlGroup1;
            layoutControl2.Size = new System.Drawing.Size(819, 37);
            layoutControl2.TabIndex = 0;
            layoutControl2.Text = "layoutControl2";
            // 
            // dtOrderEndDate
            // 
            dtOrderEndDate.EditValue = null;
            dtOrderEndDate.Location = new System.Drawing.Point(276, 12);
            dtOrderEndDate.Margin = new System.Windows.Forms.Padding(2);
            dtOrderEndDate.Name = "dtOrderEndDate";
            dtOrderEndDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            dtOrderEndDate.Properties.Appearance.Options.UseFont = true;
            dtOrderEndDate.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            dtOrderEndDate.Properties.AppearanceFocused.Options.UseBackColor = true;
            dtOrderEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dtOrderEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dtOrderEndDate.Properties.DisplayFormat.FormatString = "dd.MM.yyyy";
            dtOrderEndDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            dtOrderEndDate.Properties.Mask.EditMask = "dd.MM.yyyy";
            dtOrderEndDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            dtOrderEndDate.Size = new System.Drawing.Size(98, 20);
            dtOrderEndDate.StyleController = layoutControl2;
            dtOrderEndDate.TabIndex = 1;
            // 
            // dtOrderStartDate
            // 
            dtOrderStartDate.EditValue = null;
            dtOrderStartDate.Location = new System.Drawing.Point(93, 12);
            dtOrderStartDate.Margin = new System.Windows.Forms.Padding(2);
            dtOrderStartDate.Name = "dtOrderStartDate";
            dtOrderStartDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            dtOrderStartDate.Properties.Appearance.Options.UseFont = true;
            dtOrderStartDate.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            dtOrderStartDate.Properties.AppearanceFocused.Options.UseBackColor = true;
            dtOrderStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dtOrderStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dtOrderStartDate.Properties.DisplayFormat.FormatString = "dd.MM.yyyy";
            dtOrderStartDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            dtOrderStartDate.Properties.Mask.EditMask = "dd.MM.yyyy";
            dtOrderStartDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            dtOrderStartDate.Size = new System.Drawing.Size(98, 20);
            dtOrderStartDate.StyleController = layoutControl2;
            dtOrderStartDate.TabIndex = 0;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlItem3,
            layoutControlItem4,
            emptySpaceItem1});
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Size = new System.Drawing.Size(819, 42);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = dtOrderStartDate;
            layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            layoutControlItem3.MaxSize = new System.Drawing.Size(183, 22);
            layoutControlItem3.MinSize = new System.Drawing.Size(183, 22);
            layoutControlItem3.Name = "layoutControlItem1";
            layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 2, 2, 2);
            layoutControlItem3.Size = new System.Drawing.Size(183, 22);
            layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem3.Text = "Başlangıç Tarihi";
            layoutControlItem3.TextSize = new System.Drawing.Size(73, 13);
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = dtOrderEndDate;
            layoutControlItem4.Location = new System.Drawing.Point(183, 0);
            layoutControlItem4.MaxSize = new System.Drawing.Size(183, 22);
            layoutControlItem4.MinSize = new System.Drawing.Size(183, 22);
            layoutControlItem4.Name = "layoutControlItem2";
            layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 2, 2, 2);
            layoutControlItem4.Size = new System.Drawing.Size(183, 22);
            layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem4.Text = "Bitiş Tarihi";
            layoutControlItem4.TextSize = new System.Drawing.Size(73, 13);
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new System.Drawing.Point(366, 0);
            emptySpaceItem1.Name = "emptySpaceItem2";
            emptySpaceItem1.Size = new System.Drawing.Size(433, 22);
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // xtraTabPageUygunOlmayanKabul
            // 
            xtraTabPageUygunOlmayanKabul.Controls.Add(layoutControl3);
            xtraTabPageUygunOlmayanKabul.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            xtraTabPageUygunOlmayanKabul.Name = "xtraTabPageUygunOlmayanKabul";
            xtraTabPageUygunOlmayanKabul.Size = new System.Drawing.Size(823, 371);
            xtraTabPageUygunOlmayanKabul.Text = "Uygun Olmayan Kabul";
            // 
            // layoutControl3
            // 
            layoutControl3.Controls.Add(gridControlMikroOrdersUygunOlmayan);
            layoutControl3.Controls.Add(panelControl1);
            layoutControl3.Dock = DockStyle.Fill;
            layoutControl3.Location = new System.Drawing.Point(0, 0);
            layoutControl3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            layoutControl3.Name = "layoutControl3";
            layoutControl3.Root = layoutControlGroup2;
            layoutControl3.Size = new System.Drawing.Size(823, 371);
            layoutControl3.TabIndex = 0;
            layoutControl3.Text = "layoutControl3";
            // 
            // gridControlMikroOrdersUygunOlmayan
            // 
            gridControlMikroOrdersUygunOlmayan.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            gridControlMikroOrdersUygunOlmayan.Location = new System.Drawing.Point(2, 54);
            gridControlMikroOrdersUygunOlmayan.MainView = gridViewMikroOrdersUygunOlmayan;
            gridControlMikroOrdersUygunOlmayan.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            gridControlMikroOrdersUygunOlmayan.MenuManager = ribbon;
            gridControlMikroOrdersUygunOlmayan.Name = "gridControlMikroOrdersUygunOlmayan";
            gridControlMikroOrdersUygunOlmayan.Size = new System.Drawing.Size(819, 315);
            gridControlMikroOrdersUygunOlmayan.TabIndex = 5;
            gridControlMikroOrdersUygunOlmayan.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gridViewMikroOrdersUygunOlmayan});
            // 
            // gridViewMikroOrdersUygunOlmayan
            // 
            gridViewMikroOrdersUygunOlmayan.DetailHeight = 284;
            gridViewMikroOrdersUygunOlmayan.GridControl = gridControlMikroOrdersUygunOlmayan;
            gridViewMikroOrdersUygunOlmayan.Name = "gridViewMikroOrdersUygunOlmayan";
            gridViewMikroOrdersUygunOlmayan.OptionsView.ColumnAutoWidth = false;
            gridViewMikroOrdersUygunOlmayan.OptionsView.ShowAutoFilterRow = true;
            gridViewMikroOrdersUygunOlmayan.OptionsView.ShowFooter = true;
            gridViewMikroOrdersUygunOlmayan.OptionsView.ShowGroupPanel = false;
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(layoutControl4);
            panelControl1.Location = new System.Drawing.Point(2, 2);
            panelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new System.Drawing.Size(819, 48);
            panelControl1.TabIndex = 4;
            // 
            // layoutControl4
            // 
            layoutControl4.Controls.Add(dtOrderEndDateUygun);
            layoutControl4.Controls.Add(dtOrderStartDateUygun);
            layoutControl4.Dock = DockStyle.Fill;
            layoutControl4.Location = new System.Drawing.Point(2, 2);
            layoutControl4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            layoutControl4.Name = "layoutControl4";
            layoutControl4.Root = layoutControlGroup3;
            layoutControl4.Size = new System.Drawing.Size(815, 44);
            layoutControl4.TabIndex = 0;
            layoutControl4.Text = "layoutControl4";
            // 
            // dtOrderEndDateUygun
            // 
            dtOrderEndDateUygun.EditValue = null;
            dtOrderEndDateUygun.Location = new System.Drawing.Point(327, 12);
            dtOrderEndDateUygun.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            dtOrderEndDateUygun.MenuManager = ribbon;
            dtOrderEndDateUygun.Name = "dtOrderEndDateUygun";
            dtOrderEndDateUygun.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dtOrderEndDateUygun.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dtOrderEndDateUygun.Size = new System.Drawing.Size(196, 20);
            dtOrderEndDateUygun.StyleController = layoutControl4;
            dtOrderEndDateUygun.TabIndex = 5;
            // 
            // dtOrderStartDateUygun
            // 
            dtOrderStartDateUygun.EditValue = null;
            dtOrderStartDateUygun.Location = new System.Drawing.Point(88, 12);
            dtOrderStartDateUygun.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            dtOrderStartDateUygun.MenuManager = ribbon;
            dtOrderStartDateUygun.Name = "dtOrderStartDateUygun";
            dtOrderStartDateUygun.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dtOrderStartDateUygun.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dtOrderStartDateUygun.Size = new System.Drawing.Size(159, 20);
            dtOrderStartDateUygun.StyleController = layoutControl4;
            dtOrderStartDateUygun.TabIndex = 4;
            // 
            // layoutControlGroup3
            // 
            layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup3.GroupBordersVisible = false;
            layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlItem7,
            layoutControlItem8,
            emptySpaceItem4,
            emptySpaceItem3});
            layoutControlGroup3.Name = "layoutControlGroup3";
            layoutControlGroup3.Size = new System.Drawing.Size(815, 44);
            layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.Control = dtOrderStartDateUygun;
            layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new System.Drawing.Size(239, 24);
            layoutControlItem7.Text = "Başlangıç Tarihi";
            layoutControlItem7.TextSize = new System.Drawing.Size(73, 13);
            // 
            // layoutControlItem8
            // 
            layoutControlItem8.Control = dtOrderEndDateUygun;
            layoutControlItem8.Location = new System.Drawing.Point(239, 0);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.Size = new System.Drawing.Size(276, 24);
            layoutControlItem8.Text = "Bitiş Tarihi";
            layoutControlItem8.TextSize = new System.Drawing.Size(73, 13);
            // 
            // emptySpaceItem4
            // 
            emptySpaceItem4.AllowHotTrack = false;
            emptySpaceItem4.Location = new System.Drawing.Point(525, 0);
            emptySpaceItem4.Name = "emptySpaceItem4";
            emptySpaceItem4.Size = new System.Drawing.Size(270, 24);
            emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            emptySpaceItem3.AllowHotTrack = false;
            emptySpaceItem3.Location = new System.Drawing.Point(515, 0);
            emptySpaceItem3.Name = "emptySpaceItem3";
            emptySpaceItem3.Size = new System.Drawing.Size(10, 24);
            emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup2.GroupBordersVisible = false;
            layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlItem5,
            layoutControlItem6});
            layoutControlGroup2.Name = "layoutControlGroup2";
            layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup2.Size = new System.Drawing.Size(823, 371);
            layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = panelControl1;
            layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new System.Drawing.Size(823, 52);
            layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = gridControlMikroOrdersUygunOlmayan;
            layoutControlItem6.Location = new System.Drawing.Point(0, 52);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new System.Drawing.Size(823, 319);
            layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem6.TextVisible = false;
            // 
            // frm244List
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(825, 578);
            Controls.Add(xtraTabControl1);
            Controls.Add(ribbonStatusBar);
            Controls.Add(ribbon);
            Margin = new System.Windows.Forms.Padding(2);
            Name = "frm244List";
            Ribbon = ribbon;
            StatusBar = ribbonStatusBar;
            Text = "frm244List";
            Load += new EventHandler(frm244List_Load);
            ((ISupportInitialize)ribbon).EndInit();
            ((ISupportInitialize)panelControlProformaOrder).EndInit();
            panelControlProformaOrder.ResumeLayout(false);
            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)dtEndDate.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)dtEndDate.Properties).EndInit();
            ((ISupportInitialize)dtStartDate.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)dtStartDate.Properties).EndInit();
            ((ISupportInitialize)Root).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ((ISupportInitialize)layoutControlItem2).EndInit();
            ((ISupportInitialize)emptySpaceItem2).EndInit();
            ((ISupportInitialize)gridControlMikroProformaOrders).EndInit();
            ((ISupportInitialize)gridViewMikroProformaOrders).EndInit();
            ((ISupportInitialize)xtraTabControl1).EndInit();
            xtraTabControl1.ResumeLayout(false);
            xtraTabPageOnMalKabul.ResumeLayout(false);
            xtraTabPageMalKabul.ResumeLayout(false);
            ((ISupportInitialize)gridControlMikroOrders).EndInit();
            ((ISupportInitialize)gridViewMikroOrders).EndInit();
            ((ISupportInitialize)panelControlOrder).EndInit();
            panelControlOrder.ResumeLayout(false);
            ((ISupportInitialize)layoutControl2).EndInit();
            layoutControl2.ResumeLayout(false);
            ((ISupportInitialize)dtOrderEndDate.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)dtOrderEndDate.Properties).EndInit();
            ((ISupportInitialize)dtOrderStartDate.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)dtOrderStartDate.Properties).EndInit();
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)layoutControlItem3).EndInit();
            ((ISupportInitialize)layoutControlItem4).EndInit();
            ((ISupportInitialize)emptySpaceItem1).EndInit();
            xtraTabPageUygunOlmayanKabul.ResumeLayout(false);
            ((ISupportInitialize)layoutControl3).EndInit();
            layoutControl3.ResumeLayout(false);
            ((ISupportInitialize)gridControlMikroOrdersUygunOlmayan).EndInit();
            ((ISupportInitialize)gridViewMikroOrdersUygunOlmayan).EndInit();
            ((ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ((ISupportInitialize)layoutControl4).EndInit();
            layoutControl4.ResumeLayout(false);
            ((ISupportInitialize)dtOrderEndDateUygun.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)dtOrderEndDateUygun.Properties).EndInit();
            ((ISupportInitialize)dtOrderStartDateUygun.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)dtOrderStartDateUygun.Properties).EndInit();
            ((ISupportInitialize)layoutControlGroup3).EndInit();
            ((ISupportInitialize)layoutControlItem7).EndInit();
            ((ISupportInitialize)layoutControlItem8).EndInit();
            ((ISupportInitialize)emptySpaceItem4).EndInit();
            ((ISupportInitialize)emptySpaceItem3).EndInit();
            ((ISupportInitialize)layoutControlGroup2).EndInit();
            ((ISupportInitialize)layoutControlItem5).EndInit();
            ((ISupportInitialize)layoutControlItem6).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
