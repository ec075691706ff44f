/*
 * Shows order lines for quality control in five tabbed grids: domestic active, foreign active,
 * domestic completed, foreign completed and cancelled orders. On the two active grids users can
 * edit a test status and two note fields. Init sets up each grid's columns and editors once. Load
 * reads per-user parameters and, when the stock-code constructor was used, lists at once and
 * filters. Listele fetches all rows, keeps those whose department is named in a parameter, and
 * splits them into the five lists by status and order type. Most actions pick their grid by
 * comparing the selected tab page against the five pages, so a new tab must be added to every such
 * chain.
 */
using Utilities = TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using ReelClassLibrary.ORTAK.ENUM;
using ReelClassLibrary.Sistem.Ortak;
using BririLix.StokYonetimi.Kartlar;
using BririLix.Sistem.Kartlar;
using ZallaNix.Valtavo.Kartlar;
using ZallaNix.Valtavo.Raporlar;
using ZallaNix.MIKRO.MDL;
using ZallaNix.SatınAlmaYonetimi.Evraklar;
using JalmeRia;
using TeldaRia;
using static TeldaRia.enumarations;
using Application = System.Windows.Forms.Application;

namespace BririLix.Valtavo.Raporlar
{
    public partial class frm453List : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Shared helper for the form's messages, Excel export and saved grid layouts. Created in
        /// Init, so every handler depends on Init having run first.
        /// </summary>
        private Sistem.Tools _tl;
        /// <summary>
        /// Data model objects for this screen. Of these, listing uses only _mdl446, and the
        /// test-status and note updates go through _mdlOsrSiparis.
        /// </summary>
        private mdl453 _mdl;
        private mdl435 _mdlProje;
        private mdl446 _mdl446;
        private mdl_107_osrsiparis _mdlOsrSiparis;
        private REEL_OSR_MDL _mdlosr;
        /// <summary>
        /// Reads per-user parameter values in SetParameters.
        /// </summary>
        private Params _params;
        /// <summary>
        /// Maps each status enum value to its description text. Filled in Init from the enum. The
        /// active map leaves out SiparisKapatildi, while the completed map holds every value.
        /// </summary>
        private Dictionary<int, string> _dataAktifOrderStatus;
        private Dictionary<int, string> _dataTamamlananOrderStatus;
        /// <summary>
        /// Key/description pairs for the quality status. This is the data source of the test-status
        /// lookup editors, so it must be filled before GetKaliteRepositoryItemGridLookUpEdit is
        /// called.
        /// </summary>
        private Dictionary<int, string> _dataKaliteKontrolStatus;
        private bool _görmeYetkisi;
        private bool _düzenleYetkisi;
        /// <summary>
        /// Semicolon-separated department codes read in SetParameters. The listing keeps only rows
        /// whose department appears here.
        /// </summary>
        private string _allowDepartmentCodes;

        /// <summary>
        /// Backing lists for the five grids. Listele replaces each one with a new filtered list,
        /// and the Refresh methods rebind the grid to it.
        /// </summary>
        List<mdl453.OSRKaliteKontrolListView> _dataOSRYurtIciAktif;
        List<mdl453.OSRKaliteKontrolListView> _dataOSRYurtDisiAktif;
        List<mdl453.OSRKaliteKontrolListView> _dataOSRYurtIciTamamlanan;
        List<mdl453.OSRKaliteKontrolListView> _dataOSRYurtDisiTamamlanan;
        List<mdl453.OSRKaliteKontrolListView> _dataOSRIptal;

        /// <summary>
        /// Context menu with a single copy item, shown by the MouseUp handlers of all five views.
        /// </summary>
        private PopupMenu _popupMenu;

        /// <summary>
        /// True when a saved layout exists for the matching view. The Refresh methods then skip
        /// BestFitColumns, so the saved column widths are kept.
        /// </summary>
        private bool _isAppearanceExistYurticiAktif = false;
        private bool _isAppearanceExistYurtDisiAktif = false;
        private bool _isAppearanceExistYurtDisiTamamlanan = false;
        private bool _isAppearanceExistYurticiTamamlanan = false;
        private bool _isAppearanceExistIptal = false;
        /// <summary>
        /// Menu number of this screen. It is the key for reading parameters and for saving,
        /// deleting and checking grid layouts.
        /// </summary>
        private int _menuNo = 453;

        /// <summary>
        /// Default constructor: the grids start empty until Listele is clicked.
        /// </summary>
        public frm453List()
        {
            InitializeComponent();
            this.Init();
        }

        #region STOK FİLTRELİ

        /// <summary>
        /// Set only by the stock-code constructor. Load then lists at once and filters the two
        /// active grids to this code.
        /// </summary>
        private bool _stokKoduFiltre = false;
        private string _filteredStockCode = string.Empty;

        /// <summary>
        /// Sets the filter fields before Init. Load reads them later, after the form handle exists.
        /// </summary>
        public frm453List(string stockCode)
        {
            InitializeComponent();
            _stokKoduFiltre = true;
            _filteredStockCode = stockCode;
            this.Init();
        }

        #endregion

        /// <summary>
        /// Builds the models and empty lists, binds each grid so PopulateColumns can make one
        /// column per property of the list row type, and fills the status maps. It then adds the
        /// attachment column and swaps in the custom editors. The column lookups by field name
        /// below have no null checks, so each named field must exist on the row type.
        /// </summary>
        public void Init()
        {
            _tl = new Sistem.Tools();
            _params = new Params();
            _mdlosr = new REEL_OSR_MDL();
            _mdl = new mdl453(Utilities.Oturum.o, Utilities.Oturum.o.session);
            _mdl446 = new mdl446(Utilities.Oturum.o, Utilities.Oturum.o.session);
            _mdlProje = new mdl435(Utilities.Oturum.o, Utilities.Oturum.o.session);
            _mdlOsrSiparis = new mdl_107_osrsiparis(Utilities.Oturum.o, Utilities.Oturum.o.session);
            _dataOSRYurtIciAktif = new List<mdl453.OSRKaliteKontrolListView>();
            _dataOSRYurtDisiAktif = new List<mdl453.OSRKaliteKontrolListView>();
            _dataOSRYurtIciTamamlanan = new List<mdl453.OSRKaliteKontrolListView>();
            _dataOSRYurtDisiTamamlanan = new List<mdl453.OSRKaliteKontrolListView>();
            _dataOSRIptal = new List<mdl453.OSRKaliteKontrolListView>();
            _dataAktifOrderStatus = new Dictionary<int, string>();
            _dataTamamlananOrderStatus = new Dictionary<int, string>();
            _isAppearanceExistYurticiAktif = false;
            _dataKaliteKontrolStatus = new Dictionary<int, string>();

            // A separate bar manager attached to the form owns the popup menu and its copy item.
            BarManager manager = new BarManager();
            manager.Form = this;

            _popupMenu = new PopupMenu(manager);

            // The copy item copies the focused cell's display text. See CopyItem_ItemClick.
            var item = new BarButtonItem(manager, "Kopyala");
            item.ImageOptions.Image = DevExpress.Images.ImageResourceCache.Default.GetImage("office2013/edit/copy_16x16.png");
            item.ItemClick += CopyItem_ItemClick;
            _popupMenu.AddItem(item);


            // Binding the empty lists first lets PopulateColumns build the columns before the
            // editors below are assigned to them.
            gridControlYurticiAktif.DataSource = _dataOSRYurtIciAktif;
            gridViewYurticiAktif.PopulateColumns();

            gridControlYurtdisiAktif.DataSource = _dataOSRYurtDisiAktif;
            gridViewYurtdisiAktif.PopulateColumns();

            gridControlYurtIciTamamlanan.DataSource = _dataOSRYurtIciTamamlanan;
            gridViewYurtIciTamamlanan.PopulateColumns();

            gridControlYurtDisiTamamlanan.DataSource = _dataOSRYurtDisiTamamlanan;
            gridViewYurtDisiTamamlanan.PopulateColumns();

            gridControlIptal.DataSource = _dataOSRIptal;
            gridViewIptal.PopulateColumns();


            // The completed map takes every enum value. The active map takes every value except
            // SiparisKapatildi, which the continue skips.
            foreach (OSRStatu val in Enum.GetValues(typeof(OSRStatu)))
            {
                _dataTamamlananOrderStatus.Add((int)val, TeldaRia.Tools.GetEnumDescription(val));

                if (val == OSRStatu.SiparisKapatildi)
                {
                    continue;
                }

                _dataAktifOrderStatus.Add((int)val, TeldaRia.Tools.GetEnumDescription(val));
            }

            foreach (OSRKaliteStatu val in Enum.GetValues(typeof(OSRKaliteStatu)))
            {
                _dataKaliteKontrolStatus.Add((int)val, TeldaRia.Tools.GetEnumDescription(val));
            }

            #region DOSYA EKI BUTTONEDIT

            // One button editor is shared by all five views. Its click handler uses the selected
            // tab to find which row's attachments to open.
            string colCaption = "DE";
            var btnAttachment = new RepositoryItemButtonEdit();
            btnAttachment.ButtonClick += BtnAttachment_ButtonClick;
            btnAttachment.TextEditStyle = TextEditStyles.HideTextEditor;
            btnAttachment.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
            btnAttachment.Buttons[0].ImageOptions.Image = global::BririLix.Properties.Resources.HDF_Attachments16x16;
            btnAttachment.Buttons[0].ToolTip = "Dosya Ekleri";

            // Unbound column "btnAttachment" with no matching property. It holds only the button,
            // pinned at the left, 25 pixels wide, and cannot be sorted, filtered, moved or hidden.
            var colAttachment = gridViewYurticiAktif.Columns.AddVisible("btnAttachment", colCaption);
            colAttachment.VisibleIndex = 1;
            colAttachment.ColumnEdit = btnAttachment;
            colAttachment.MaxWidth = 25;
            colAttachment.OptionsColumn.FixedWidth = true;
            colAttachment.Fixed = FixedStyle.Left;
            colAttachment.OptionsColumn.ShowInCustomizationForm = false;
            colAttachment.OptionsColumn.AllowMove = false;
            colAttachment.OptionsFilter.AllowFilter = false;
            colAttachment.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            colAttachment.OptionsFilter.AllowAutoFilter = false;
            colAttachment.OptionsColumn.AllowShowHide = false;


            var colAttachment2 = gridViewYurtdisiAktif.Columns.AddVisible("btnAttachment", colCaption);
            colAttachment2.VisibleIndex = 1;
            colAttachment2.ColumnEdit = btnAttachment;
            colAttachment2.MaxWidth = 25;
            colAttachment2.OptionsColumn.FixedWidth = true;
            colAttachment2.Fixed = FixedStyle.Left;
            colAttachment2.OptionsColumn.ShowInCustomizationForm = false;
            colAttachment2.OptionsColumn.AllowMove = false;
            colAttachment2.OptionsFilter.AllowFilter = false;
            colAttachment2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            colAttachment2.OptionsFilter.AllowAutoFilter = false;
            colAttachment2.OptionsColumn.AllowShowHide = false;


            var colAttachment3 = gridViewYurtIciTamamlanan.Columns.AddVisible("btnAttachment", colCaption);
            colAttachment3.VisibleIndex = 1;
            colAttachment3.ColumnEdit = btnAttachment;
            colAttachment3.MaxWidth = 25;
            colAttachment3.OptionsColumn.FixedWidth = true;
            colAttachment3.Fixed = FixedStyle.Left;
            colAttachment3.OptionsColumn.ShowInCustomizationForm = false;
            colAttachment3.OptionsColumn.AllowMove = false;
            colAttachment3.OptionsFilter.AllowFilter = false;
            colAttachment3.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            colAttachment3.OptionsFilter.AllowAutoFilter = false;
            colAttachment3.OptionsColumn.AllowShowHide = false;


            var colAttachment4 = gridViewYurtDisiTamamlanan.Columns.AddVisible("btnAttachment", colCaption);
            colAttachment4.VisibleIndex = 1;
            colAttachment4.ColumnEdit = btnAttachment;
            colAttachment4.MaxWidth = 25;
            colAttachment4.OptionsColumn.FixedWidth = true;
            colAttachment4.Fixed = FixedStyle.Left;
            colAttachment4.OptionsColumn.ShowInCustomizationForm = false;
            colAttachment4.OptionsColumn.AllowMove = false;
            colAttachment4.OptionsFilter.AllowFilter = false;
            colAttachment4.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            colAttachment4.OptionsFilter.AllowAutoFilter = false;
            colAttachment4.OptionsColumn.AllowShowHide = false;


            var colAttachment5 = gridViewIptal.Columns.AddVisible("btnAttachment", colCaption);
            colAttachment5.VisibleIndex = 1;
            colAttachment5.ColumnEdit = btnAttachment;
            colAttachment5.MaxWidth = 25;
            colAttachment5.OptionsColumn.FixedWidth = true;
            colAttachment5.Fixed = FixedStyle.Left;
            colAttachment5.OptionsColumn.ShowInCustomizationForm = false;
            colAttachment5.OptionsColumn.AllowMove = false;
            colAttachment5.OptionsFilter.AllowFilter = false;
            colAttachment5.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            colAttachment5.OptionsFilter.AllowAutoFilter = false;
            colAttachment5.OptionsColumn.AllowShowHide = false;

            #endregion

            #region STOK KODU BUTONU

            // One stock-card button editor is shared by all five grids. The text editor is
            // disabled, so the code is shown but cannot be typed over.
            var repoStockButtonEdit = GetRepositoryItemButtonStokGoster();
            repoStockButtonEdit.ButtonClick += RepositoryItemStockCode_ButtonClick;
            gridViewYurticiAktif.Columns["StockCode"].ColumnEdit = repoStockButtonEdit;
            gridViewYurtdisiAktif.Columns["StockCode"].ColumnEdit = repoStockButtonEdit;
            gridViewYurtIciTamamlanan.Columns["StockCode"].ColumnEdit = repoStockButtonEdit;
            gridViewYurtDisiTamamlanan.Columns["StockCode"].ColumnEdit = repoStockButtonEdit;
            gridViewIptal.Columns["StockCode"].ColumnEdit = repoStockButtonEdit;
            // Only the two active grids are best-fitted here. The others are sized when they are
            // refreshed after listing.
            gridViewYurticiAktif.BestFitColumns();
            gridViewYurtdisiAktif.BestFitColumns();
            #endregion

            #region PIYASA TESTI ACIKLAMA

            // Each active grid gets its own note editor so its click handler knows which view to
            // read the focused row from. In the completed and cancelled grids the same column is
            // just read-only.
            var repoYurtIciPiyasaTestiAciklama = GetRepositoryItemButtonEdit();
            repoYurtIciPiyasaTestiAciklama.ButtonClick += RepositoryItemYurtIciPiyasaTestiAciklama_ButtonClick;
            gridViewYurticiAktif.Columns["PiyasaTestiAciklama"].ColumnEdit = repoYurtIciPiyasaTestiAciklama;

            var repoYurtDisiPiyasaTestiAciklama = GetRepositoryItemButtonEdit();
            repoYurtDisiPiyasaTestiAciklama.ButtonClick += RepositoryItemYurtDisiPiyasaTestiAciklama_ButtonClick;
            gridViewYurtdisiAktif.Columns["PiyasaTestiAciklama"].ColumnEdit = repoYurtDisiPiyasaTestiAciklama;

            // Completed and cancelled rows keep their note text visible but not editable.
            gridViewYurtIciTamamlanan.Columns["PiyasaTestiAciklama"].OptionsColumn.AllowEdit = false;
            gridViewYurtDisiTamamlanan.Columns["PiyasaTestiAciklama"].OptionsColumn.AllowEdit = false;
            gridViewIptal.Columns["PiyasaTestiAciklama"].OptionsColumn.AllowEdit = false;

            #endregion

            #region GUMRUK TESTI ACIKLAMA

            var repoYurtIciGumrukTestiAciklama = GetRepositoryItemButtonEdit();
            repoYurtIciGumrukTestiAciklama.ButtonClick += RepositoryItemYurtIciGumrukTestiAciklama_ButtonClick;
            gridViewYurticiAktif.Columns["GumrukTestiAciklama"].ColumnEdit = repoYurtIciGumrukTestiAciklama;

            var repoYurtDisiGumrukTestiAciklama = GetRepositoryItemButtonEdit();
            repoYurtDisiGumrukTestiAciklama.ButtonClick += RepositoryItemYurtDisiGumrukTestiAciklama_ButtonClick;
            gridViewYurtdisiAktif.Columns["GumrukTestiAciklama"].ColumnEdit = repoYurtDisiGumrukTestiAciklama;

            gridViewYurtIciTamamlanan.Columns["GumrukTestiAciklama"].OptionsColumn.AllowEdit = false;
            gridViewYurtDisiTamamlanan.Columns["GumrukTestiAciklama"].OptionsColumn.AllowEdit = false;
            gridViewIptal.Columns["GumrukTestiAciklama"].OptionsColumn.AllowEdit = false;
            #endregion

            #region TEST DURUMU

            // The lookup stores the integer key of the quality-status map and shows its
            // description. Changing the value saves it at once through KaliteStatuUpdate. In the
            // other three grids the column is read-only.
            var repoYurticiAktifGridLookupKaliteKontrolStatu = GetKaliteRepositoryItemGridLookUpEdit();
            repoYurticiAktifGridLookupKaliteKontrolStatu.EditValueChanged += CmbYurtIciAktifKaliteStatu_EditValueChanged;
            gridViewYurticiAktif.Columns["KaliteKontrolStatu"].ColumnEdit = repoYurticiAktifGridLookupKaliteKontrolStatu;

            var repoYurtdisiAktifGridLookupKaliteKontrolStatu = GetKaliteRepositoryItemGridLookUpEdit();
            repoYurtdisiAktifGridLookupKaliteKontrolStatu.EditValueChanged += CmbYurtDisiAktifKaliteStatu_EditValueChanged;
            gridViewYurtdisiAktif.Columns["KaliteKontrolStatu"].ColumnEdit = repoYurtdisiAktifGridLookupKaliteKontrolStatu;

            gridViewYurtIciTamamlanan.Columns["KaliteKontrolStatu"].OptionsColumn.AllowEdit = false;
            gridViewYurtDisiTamamlanan.Columns["KaliteKontrolStatu"].OptionsColumn.AllowEdit = false;
            gridViewIptal.Columns["KaliteKontrolStatu"].OptionsColumn.AllowEdit = false;

            #endregion
        }

        /// <summary>
        /// Opens the product card of the focused row on whichever tab is selected. Nothing happens
        /// when no row is focused.
        /// </summary>
        private void RepositoryItemStockCode_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var focusedRow = GetFocusedRow();
            if (focusedRow != null)
            {
                frm_427_UrunKartiEdit frm = new frm_427_UrunKartiEdit(focusedRow.StockId);
                frm.StartPosition = FormStartPosition.CenterScreen;
                frm.Show();
            }
        }

        /// <summary>
        /// Returns the focused row object of the grid on the selected tab. It returns null when no
        /// tab matches, and the cast can also yield null when no data row has focus.
        /// </summary>
        private mdl453.OSRKaliteKontrolListView GetFocusedRow()
        {
            mdl453.OSRKaliteKontrolListView focusedRow = null;

            if (xtraTabControl1.SelectedTabPage == pageYurtIciAktifSiparisler)
            {
                focusedRow = (mdl453.OSRKaliteKontrolListView)gridViewYurticiAktif.GetFocusedRow();
            }
            else if (xtraTabControl1.SelectedTabPage == pageYurtDisiAktifSiparisler)
            {
                focusedRow = (mdl453.OSRKaliteKontrolListView)gridViewYurtdisiAktif.GetFocusedRow();
            }
            else if (xtraTabControl1.SelectedTabPage == pageYurtIciTamamlananSiparisler)
            {
                focusedRow = (mdl453.OSRKaliteKontrolListView)gridViewYurtIciTamamlanan.GetFocusedRow();
            }
            else if (xtraTabControl1.SelectedTabPage == pageYurtdisiTamamlananSiparisler)
            {
                focusedRow = (mdl453.OSRKaliteKontrolListView)gridViewYurtDisiTamamlanan.GetFocusedRow();
            }
            else if (xtraTabControl1.SelectedTabPage == pageIptal)
            {
                focusedRow = (mdl453.OSRKaliteKontrolListView)gridViewIptal.GetFocusedRow();
            }

            return focusedRow;
        }

        /// <summary>
        /// Reads the OSRGuid cell of the focused row on the selected tab and converts it with
        /// getguid. Guid.Empty remains when no tab matches.
        /// </summary>
        private Guid GetFocusedRowOSRGuid()
        {
            Guid guid = Guid.Empty;
            if (xtraTabControl1.SelectedTabPage == pageYurtIciAktifSiparisler)
            {
                guid = TeldaRia.Tools.getguid(gridViewYurticiAktif.GetFocusedRowCellValue(gridViewYurticiAktif.Columns["OSRGuid"]));
            }
            else if (xtraTabControl1.SelectedTabPage == pageYurtDisiAktifSiparisler)
            {
                guid = TeldaRia.Tools.getguid(gridViewYurtdisiAktif.GetFocusedRowCellValue(gridViewYurtdisiAktif.Columns["OSRGuid"]));
            }
            else if (xtraTabControl1.SelectedTabPage == pageYurtIciTamamlananSiparisler)
            {
                guid = TeldaRia.Tools.getguid(gridViewYurtIciTamamlanan.GetFocusedRowCellValue(gridViewYurtIciTamamlanan.Columns["OSRGuid"]));
            }
            else if (xtraTabControl1.SelectedTabPage == pageYurtdisiTamamlananSiparisler)
            {
                guid = TeldaRia.Tools.getguid(gridViewYurtDisiTamamlanan.GetFocusedRowCellValue(gridViewYurtDisiTamamlanan.Columns["OSRGuid"]));
            }
            else if (xtraTabControl1.SelectedTabPage == pageIptal)
            {
                guid = TeldaRia.Tools.getguid(gridViewIptal.GetFocusedRowCellValue(gridViewIptal.Columns["OSRGuid"]));
            }
            return guid;
        }

        /// <summary>
        /// Opens the attachment list of the order header behind the focused row. An empty guid
        /// shows a warning and stops.
        /// </summary>
        private void BtnAttachment_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            Guid guid = GetFocusedRowOSRGuid();
            if (guid == Guid.Empty)
            {
                _tl.ShowWarningMessage(this, Text, "Dosya Eki Gösterilecek Satırı Seçiniz!");
                return;
            }
            // Attachments are looked up by table name and record guid. Here it is the order
            // document table keyed by OSRGuid, not the detail guid.
            List<DosyaEkTipleri> dosyaEk = new List<DosyaEkTipleri>();

            dosyaEk.Add(new DosyaEkTipleri()
            {
                TableName = "REEL_OSR_EVRAK",
                TableKayitGuid = guid,
            });

            // The form's Tag is converted to an integer and passed with the list. ShowDialog
            // blocks until the attachment form closes.
            frmAttachments frm = new frmAttachments(false, TeldaRia.Tools.Tamsayi(this.Tag), dosyaEk);
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.ShowDialog();
        }

        /// <summary>
        /// Both active grids route their status change to the same save routine, passing their own
        /// view.
        /// </summary>
        private void CmbYurtDisiAktifKaliteStatu_EditValueChanged(object sender, EventArgs e)
        {
            KaliteStatuUpdate(gridViewYurtdisiAktif, e as ChangingEventArgs);
        }

        private void CmbYurtIciAktifKaliteStatu_EditValueChanged(object sender, EventArgs e)
        {
            KaliteStatuUpdate(gridViewYurticiAktif, e as ChangingEventArgs);
        }

        /// <summary>
        /// Saves the quality status of the focused row of the given view and reports success or
        /// failure in a message box. The args parameter is not read. Any exception is shown as an
        /// error message instead of propagating.
        /// </summary>
        private void KaliteStatuUpdate(GridView gridView, ChangingEventArgs args)
        {
            try
            {
                // A negative handle means no data row has focus, for example a group row or an
                // empty grid, so there is nothing to save.
                if (gridView.FocusedRowHandle < 0)
                {
                    return;
                }

                // PostEditor writes the lookup's new value into the row object. Without it,
                // row.KaliteKontrolStatu would still hold the old status when it is sent.
                gridView.PostEditor();

                var row = (mdl453.OSRKaliteKontrolListView)gridView.GetFocusedRow();
                if (row == null)
                {
                    return;
                }

                // The stored integer is cast to the quality-status enum and saved against the
                // detail row guid, OSRDetayGuid. A result whose Basarili is false shows its Sonuc
                // text as a warning.
                var result = _mdlOsrSiparis.UpdateKaliteStatu(row.OSRDetayGuid, (OSRKaliteStatu)row.KaliteKontrolStatu);
                if (!result.Basarili)
                {
                    _tl.ShowWarningMessage(this,Text, result.Sonuc);
                    return;
                }

                _tl.ShowInformationMessage(this, this.Text, "Test durumu güncellendi!");
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// Edits the customs-test note of the focused foreign active row. Whatever
        /// SetGumrukTestiAciklama returns is written back to the row, and the editor is redrawn to
        /// show it.
        /// </summary>
        private void RepositoryItemYurtDisiGumrukTestiAciklama_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                gridViewYurtdisiAktif.PostEditor();
                var focusedRow = (mdl453.OSRKaliteKontrolListView)gridViewYurtdisiAktif.GetFocusedRow();

                // focusedRow is used without a null check. If no row is focused, the exception
                // goes to the catch and is shown as an error.
                var tr = SetGumrukTestiAciklama(focusedRow.OSRDetayGuid, focusedRow.GumrukTestiAciklama);
                focusedRow.GumrukTestiAciklama = tr;
                gridViewYurtdisiAktif.RefreshEditor(true);

            }
            catch (Exception ex)
            {

                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        private void RepositoryItemYurtIciGumrukTestiAciklama_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                gridViewYurticiAktif.PostEditor();
                var focusedRow = (mdl453.OSRKaliteKontrolListView)gridViewYurticiAktif.GetFocusedRow();

                var tr = SetGumrukTestiAciklama(focusedRow.OSRDetayGuid, focusedRow.GumrukTestiAciklama);
                focusedRow.GumrukTestiAciklama = tr;
                gridViewYurticiAktif.RefreshEditor(true);

            }
            catch (Exception ex)
            {

                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// Asks for a new customs-test note in a memo input box pre-filled with the current text,
        /// then saves it for the detail row. It returns the saved text, or null when the box is
        /// cancelled or the update fails.
        /// </summary>
        private string SetGumrukTestiAciklama(Guid osrDetayGuid, string aciklama)
        {
            // The input box uses a memo editor so the note can span several lines.
            // DefaultButtonIndex 0 makes the first button the default.
            XtraInputBoxArgs args = new XtraInputBoxArgs();
            args.Caption = this.Text;
            args.Prompt = "Not";
            args.DefaultButtonIndex = 0;
            MemoExEdit memoEdit = new MemoExEdit();
            memoEdit.Properties.ShowIcon = false;
            args.Editor = memoEdit;
            args.DefaultResponse = aciklama;
           // XtraInputBox.Show returns the editor's value, or null when the dialog is cancelled.
           var result =  XtraInputBox.Show(args);
            
                if (result == null)
                {
                    return null;
                }
                else
                {
                    // The value is converted to a string with getstring both for saving and for
                    // the return value, so the grid gets the same text that was stored.
                    var uResult = _mdlOsrSiparis.UpdateGumrukTestiAciklama(osrDetayGuid, TeldaRia.Tools.getstring(result));
                    if (!uResult.Basarili)
                    {
                        _tl.ShowWarningMessage(this, Text, uResult.Sonuc);
                        return null;
                    }

                    return TeldaRia.Tools.getstring(result);

                }
        }

        /// <summary>
        /// Same flow as the customs-note handlers, but for the market-test note of the foreign
        /// active grid.
        /// </summary>
        private void RepositoryItemYurtDisiPiyasaTestiAciklama_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                gridViewYurtdisiAktif.PostEditor();
                var focusedRow = (mdl453.OSRKaliteKontrolListView)gridViewYurtdisiAktif.GetFocusedRow();

                var tr = SetPiyasaTestiAciklama(focusedRow.OSRDetayGuid, focusedRow.PiyasaTestiAciklama);
                focusedRow.PiyasaTestiAciklama = tr;
                gridViewYurtdisiAktif.RefreshEditor(true);

            }
            catch (Exception ex)
            {

                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        private void RepositoryItemYurtIciPiyasaTestiAciklama_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                gridViewYurticiAktif.PostEditor();
                var focusedRow = (mdl453.OSRKaliteKontrolListView)gridViewYurticiAktif.GetFocusedRow();

                var tr = SetPiyasaTestiAciklama(focusedRow.OSRDetayGuid, focusedRow.PiyasaTestiAciklama);
                focusedRow.PiyasaTestiAciklama = tr;
                gridViewYurticiAktif.RefreshEditor(true);

            }
            catch (Exception ex)
            {

                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// Mirrors SetGumrukTestiAciklama but saves through UpdatePiyasaTestiAciklama. It returns
        /// null on cancel or failure and the saved text otherwise.
        /// </summary>
        private string SetPiyasaTestiAciklama(Guid osrDetayGuid, string aciklama)
        {
            XtraInputBoxArgs args = new XtraInputBoxArgs();
            args.Caption = this.Text;
            args.Prompt = "Not";
            args.DefaultButtonIndex = 0;
            MemoExEdit memoEdit = new MemoExEdit();
            memoEdit.Properties.ShowIcon = false;
            args.Editor = memoEdit;
            args.DefaultResponse = aciklama;
            var result = XtraInputBox.Show(args);

            if (result == null)
            {
                return null;
            }
            else
            {
                var uResult = _mdlOsrSiparis.UpdatePiyasaTestiAciklama(osrDetayGuid, TeldaRia.Tools.getstring(result));
                if (!uResult.Basarili)
                {
                    _tl.ShowWarningMessage(this, Text, uResult.Sonuc);
                    return null;
                }

                return TeldaRia.Tools.getstring(result);

            }
        }

        /// <summary>
        /// Copies the display text of the focused cell in the selected tab's grid, as formatted on
        /// screen, not the raw value. Errors are ignored silently.
        /// </summary>
        void CopyItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                GridView curView = null;

                if (xtraTabControl1.SelectedTabPage == pageYurtIciAktifSiparisler)
                {
                    curView = gridControlYurticiAktif.FocusedView as GridView;
                }
                else if (xtraTabControl1.SelectedTabPage == pageYurtDisiAktifSiparisler)
                {
                    curView = gridControlYurtdisiAktif.FocusedView as GridView;
                }
                else if (xtraTabControl1.SelectedTabPage == pageYurtIciTamamlananSiparisler)
                {
                    curView = gridControlYurtIciTamamlanan.FocusedView as GridView;
                }
                else if (xtraTabControl1.SelectedTabPage == pageYurtdisiTamamlananSiparisler)
                {
                    curView = gridControlYurtDisiTamamlanan.FocusedView as GridView;
                }
                else if (xtraTabControl1.SelectedTabPage == pageIptal)
                {
                    curView = gridControlIptal.FocusedView as GridView;
                }

                // Clipboard.SetText throws for an empty string, so copying an empty cell ends in
                // the catch and nothing is copied.
                if (curView != null)
                {
                    string curCellDisplayText = curView.GetFocusedDisplayText();
                    Clipboard.SetText(curCellDisplayText);
                }

            }
            catch (Exception)
            {
                return;
            }
        }

        private void BtnTestTalebi_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
        }

        private void BtnTasarimTalebi_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
        }

        /// <summary>
        /// Reads this user's parameters under this screen's menu number and several other menu
        /// numbers. Two of them unlock the Statu column in the completed and cancelled grids. An
        /// exception ends the method, and any settings after the failing read are not applied.
        /// </summary>
        public void SetParameters()
        {
            try
            {
                // Each ParametreOku call takes the session, a menu number, the user id, 0 and a
                // parameter number. Its sonuc value is converted with getbool or getstring.
                var xParametresonuc = _params.ParametreOku(Utilities.Oturum.o, _menuNo, Utilities.Oturum.o.session.userid, 0, ParametreNo.JKValtavoOSRSiparisleriKaliteKontrolGörmeYetkisi);
                _görmeYetkisi = TeldaRia.Tools.getbool(xParametresonuc.sonuc);

                int module103MenuNo = 110;
                var xParametresonuc103 = _params.ParametreOku(Utilities.Oturum.o, module103MenuNo, Utilities.Oturum.o.session.userid, 0, ParametreNo.JKValtavo453ListesindeYanlisUretilenUrunIrsaliyesiSecenegiGorulsun);

                int osrKaliteKontrolDepartmanGuidMenuNo = 434;
                // Department codes for the listing filter. If this read fails,
                // _allowDepartmentCodes stays null, and Listele's Split then throws into its error
                // message.
                var xParametresonuc434 = _params.ParametreOku(Utilities.Oturum.o, osrKaliteKontrolDepartmanGuidMenuNo, Utilities.Oturum.o.session.userid, 0, ParametreNo.JKValtavoOSRKaliteKontrolEkranindaGorurulebilecekDepartmanlar);
                _allowDepartmentCodes = TeldaRia.Tools.getstring(xParametresonuc434.sonuc);

                int moduleOOOMenuNoNum2 = 108;
                var xParametresonuc96 = _params.ParametreOku(Utilities.Oturum.o, moduleOOOMenuNoNum2, Utilities.Oturum.o.session.userid, 0, ParametreNo.JKSatınalmaEvrakKartindakiBelgeTarihiniDegistir);
                var xParametresonuc97 = _params.ParametreOku(Utilities.Oturum.o, moduleOOOMenuNoNum2, Utilities.Oturum.o.session.userid, 0, ParametreNo.JKSatınalmaEvrakKartindakiBelgeNumarasiniDegistir);

                // When the first of these two parameters is true, both completed grids allow
                // editing Statu.
                if (xParametresonuc96 != null)
                {
                    if (TeldaRia.Tools.getbool(xParametresonuc96.sonuc))
                    {
                        gridViewYurtIciTamamlanan.Columns["Statu"].OptionsColumn.AllowEdit = true;
                        gridViewYurtDisiTamamlanan.Columns["Statu"].OptionsColumn.AllowEdit = true;
                    }
                }

                // When the second parameter is true, the cancelled grid allows editing Statu.
                if (xParametresonuc97 != null)
                {
                    if (TeldaRia.Tools.getbool(xParametresonuc97.sonuc))
                    {
                        gridViewIptal.Columns["Statu"].OptionsColumn.AllowEdit = true;
                    }
                }

            }
            catch (Exception)
            {
                return;
            }
        }

        /// <summary>
        /// Fetches every order line, keeps only allowed departments, maps each to the list row
        /// type, and splits the rows into the five grid lists. Each list is sorted newest first by
        /// CreatedDate and rebound. Errors close the loading screen and show the exception text
        /// while the form is disabled.
        /// </summary>
        private void btnListele_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, this);

                // Statuses that count as active. A row shows in a tab only if its status is in one
                // of these three lists, so a status in none of them appears nowhere.
                List<int> aktifSiparisler = new List<int>()
                {
                    (int)OSRStatu.SiparisVerildi,
                    (int)OSRStatu.UrunHazir,
                    (int)OSRStatu.UrunYuklendi,
                    (int)OSRStatu.MalKabulTamamlandi,
                    (int)OSRStatu.FaturaBelgeAlindi,
                    (int)OSRStatu.MusteriyeUrunTeslimEdildi,
                    (int)OSRStatu.MusteriIrsaliyeKesimdeSorunVar
                };

                // Completed covers Tamamlandı and SiparisKapatildi.
                List<int> tamamlananSiparisler = new List<int>()
                {
                    (int)OSRStatu.Tamamlandı,
                    (int)OSRStatu.SiparisKapatildi,
                };

                List<int> iptalSiparisler = new List<int>()
                {
                    (int)OSRStatu.SiparisIptal,
                };

                // A failed fetch shows the model's Message as a warning and leaves all five grids
                // unchanged.
                var result = _mdl446.GetAll();
                if (!result.Success)
                {
                    _tl.ShowWarningMessage(this, this.Text, result.Message);
                    return;
                }

                // Codes are split on semicolons, with empty pieces dropped, then trimmed and
                // compared case-insensitively. For example, "QC; lab;;" gives {QC, lab}, and a row
                // with code " Lab " matches after trimming. An empty parameter matches no rows, so
                // every grid comes out empty.
                var allowedCodes = new HashSet<string>(_allowDepartmentCodes.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Select(x => x.Trim()), StringComparer.OrdinalIgnoreCase);

                //departman kodu yetkilendirme parametresinde yer alan departmanlara göre filtreleme yapılıyor
                var rows = result.Data.Where(x => !string.IsNullOrWhiteSpace(x.DepartmentCode) && allowedCodes.Contains(x.DepartmentCode.Trim())).ToList();

                //Filtrelenmiş departmanların sipariş bilgilerine ait gerekli alanlara göre eşleştirme işlemi
                List<mdl453.OSRKaliteKontrolListView> kaliteKontrolList = rows.Select(item => new mdl453.OSRKaliteKontrolListView()
                {
                    OSRGuid = item.OSRGuid,
                    OSRDetayGuid = item.OSRDetayGuid,

                    CreatedDate = item.CreatedDate,
                    OSRSiparisTipi = (mdl453.OSRSiparisTipi)item.OSRSiparisTipi,
                    Statu = (OSRStatu)item.Statu,
                    KaliteKontrolStatu = item.KaliteKontrolStatu,
                    SorumlulukMerkezi = item.SorumlulukMerkezi,


                    MainParentCategoryName = item.MainParentCategoryName,
                    ParentCategoryName = item.ParentCategoryName,
                    CategoryName = item.CategoryName,
                    StockBrandName = item.StockBrandName,
                    StockModelName = item.StockModelName,
                    ErpStockId = item.ErpStockId,

                    KimlikTuru = item.KimlikTuru,
                    StockId = item.StockId,
                    StockCode = item.StockCode,
                    StockName = item.StockName,

                    ProjeTipi = item.ProjeTipi,
                    ErpProjectId = item.ErpProjectId,
                    ProjectCode = item.ProjectCode,
                    ProjectName = item.ProjectName,
                    ProjectTagName = item.ProjectTagName,
                    MaterialInfo = item.MaterialInfo,
                    SupplierStockName = item.SupplierStockName,
                    SupplierModelNo = item.SupplierModelNo,
                    CustomerStockCode = item.CustomerStockCode,
                    CustomerStockName = item.CustomerStockName,

                    GTIPKodu = item.GTIPKodu,
                    TedarikciCariKod = item.TedarikciCariKod,
                    TedarikciCariUnvan = item.TedarikciCariUnvan,
                    TedarikciTemsilciKisi = item.TedarikciTemsilciKisi,
                    TedarikciTemsilciMail = item.TedarikciTemsilciMail,
                    TedarikciTeslimTarihi = item.TedarikciTeslimTarihi,
                    TedarikciBelgeNo = item.TedarikciBelgeNo,
                    TedarikciVade = item.TedarikciVade,
                    TedarikciMiktar = item.TedarikciMiktar,
                    Birim1 = item.Birim1,

                    DepoNo = item.DepoNo,
                    DepoAdi = item.DepoAdi,



                    YuklemeSayisi = item.YuklemeSayisi,
                    YuklemeMiktari = item.YuklemeMiktari,
                    MalKabulSayisi = item.MalKabulSayisi,
                    MalKabulMiktari = item.MalKabulMiktari,

                    MusteriCariKod = item.MusteriCariKod,
                    MusteriCariUnvan = item.MusteriCariUnvan,
                    MusteriAfisTarihi = item.MusteriAfisTarihi,
                    MusteriTeslimTarihi = item.MusteriTeslimTarihi,
                    MusteriVadeGun = item.MusteriVadeGun,
                    MusteriTemsilciKisi = item.MusteriTemsilciKisi,
                    MusteriTemsilciMail = item.MusteriTemsilciMail,

                    DepolamaBaslangicTarihi = item.DepolamaBaslangicTarihi,
                    DepolamaBitisTarihi = item.DepolamaBitisTarihi,
                    Aciklama1 = item.Aciklama1,
                    UrunBarkodu = item.UrunBarkodu,
                    KoliBarkodu = item.KoliBarkodu,
                    KartonBarkodu = item.KartonBarkodu,
                    DepartmentCode = item.DepartmentCode,
                }).ToList();

                // Yurt İçi Aktif Siparişler
                _dataOSRYurtIciAktif = new List<mdl453.OSRKaliteKontrolListView>();
                // An active row goes to the domestic or foreign tab by its OSRSiparisTipi. The
                // completed tabs below are split the same way.
                _dataOSRYurtIciAktif = kaliteKontrolList.Where(o => aktifSiparisler.Contains((int)o.Statu) && o.OSRSiparisTipi == mdl453.OSRSiparisTipi.YURTICI).OrderByDescending(x => x.CreatedDate).ToList();

                // Yurt Dışı Aktif Siparişler
                _dataOSRYurtDisiAktif = new List<mdl453.OSRKaliteKontrolListView>();
                _dataOSRYurtDisiAktif = kaliteKontrolList.Where(o => aktifSiparisler.Contains((int)o.Statu) && o.OSRSiparisTipi == mdl453.OSRSiparisTipi.YURTDISI).OrderByDescending(x => x.CreatedDate).ToList();

                // Yurt İçi Tamamlanan Siparişler
                _dataOSRYurtIciTamamlanan = new List<mdl453.OSRKaliteKontrolListView>();
                _dataOSRYurtIciTamamlanan = kaliteKontrolList.Where(o => tamamlananSiparisler.Contains((int)o.Statu) && o.OSRSiparisTipi == mdl453.OSRSiparisTipi.YURTICI).OrderByDescending(x => x.CreatedDate).ToList();

                // Yurt Dışı Tamamlanan Siparişler
                _dataOSRYurtDisiTamamlanan = new List<mdl453.OSRKaliteKontrolListView>();
                _dataOSRYurtDisiTamamlanan = kaliteKontrolList.Where(o => tamamlananSiparisler.Contains((int)o.Statu) && o.OSRSiparisTipi == mdl453.OSRSiparisTipi.YURTDISI).OrderByDescending(x => x.CreatedDate).ToList();

                // İptal Siparişler
                _dataOSRIptal = new List<mdl453.OSRKaliteKontrolListView>();
                // Cancelled rows are not split by order type, so domestic and foreign
                // cancellations share one tab.
                _dataOSRIptal = kaliteKontrolList.Where(o => iptalSiparisler.Contains((int)o.Statu)).OrderByDescending(x => x.CreatedDate).ToList();

                // Each Refresh rebinds its grid to the list just built and sets footer totals. A
                // grid without a saved layout is also best-fitted.
                RefreshGridYurtIciAktif();
                RefreshGridYurtDisiAktif();
                RefreshGridYurtIciTamamlanan();
                RefreshGridYurtDisiTamamlanan();
                RefreshGridIptal();

                // The loading screen is closed here and in the catch.
                SharedForms.Loading.Close();
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();

                // The form is disabled while the error box is shown and enabled again once it
                // closes.
                this.Enabled = false;
                _tl.MesajGoster(this.Text, ex.ToString(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Exports the selected tab's grid as it is shown, with the current filter, through the
        /// shared helper. The .xls handler below follows the same pattern.
        /// </summary>
        private void btnXlsx_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (xtraTabControl1.SelectedTabPage == pageYurtIciAktifSiparisler)
            {
                _tl.ExportToXLSX(this, gridViewYurticiAktif);
            }
            else if (xtraTabControl1.SelectedTabPage == pageYurtDisiAktifSiparisler)
            {
                _tl.ExportToXLSX(this, gridViewYurtdisiAktif);
            }
            else if (xtraTabControl1.SelectedTabPage == pageYurtIciTamamlananSiparisler)
            {
                _tl.ExportToXLSX(this, gridViewYurtIciTamamlanan);
            }
            else if (xtraTabControl1.SelectedTabPage == pageYurtdisiTamamlananSiparisler)
            {
                _tl.ExportToXLSX(this, gridViewYurtDisiTamamlanan);
            }
            else if (xtraTabControl1.SelectedTabPage == pageIptal)
            {
                _tl.ExportToXLSX(this, gridViewIptal);
            }
        }

        private void btnXls_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (xtraTabControl1.SelectedTabPage == pageYurtIciAktifSiparisler)
            {
                _tl.ExportToXLS(this, gridViewYurticiAktif);
            }
            else if (xtraTabControl1.SelectedTabPage == pageYurtDisiAktifSiparisler)
            {
                _tl.ExportToXLS(this, gridViewYurtdisiAktif);
            }
            else if (xtraTabControl1.SelectedTabPage == pageYurtIciTamamlananSiparisler)
            {
                _tl.ExportToXLS(this, gridViewYurtIciTamamlanan);
            }
            else if (xtraTabControl1.SelectedTabPage == pageYurtdisiTamamlananSiparisler)
            {
                _tl.ExportToXLS(this, gridViewYurtDisiTamamlanan);
            }
            else if (xtraTabControl1.SelectedTabPage == pageIptal)
            {
                _tl.ExportToXLS(this, gridViewIptal);
            }
        }

        /// <summary>
        /// Saves the selected tab's grid layout under this screen's menu number. The next handler
        /// deletes it the same way. Load checks these same keys to decide whether Refresh should
        /// best-fit.
        /// </summary>
        private void btnSaveView_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (xtraTabControl1.SelectedTabPage == pageYurtIciAktifSiparisler)
            {
                _tl.SaveLayoutToXml(this, gridViewYurticiAktif, this._menuNo, true);
            }
            else if (xtraTabControl1.SelectedTabPage == pageYurtDisiAktifSiparisler)
            {
                _tl.SaveLayoutToXml(this, gridViewYurtdisiAktif, this._menuNo, true);
            }
            else if (xtraTabControl1.SelectedTabPage == pageYurtIciTamamlananSiparisler)
            {
                _tl.SaveLayoutToXml(this, gridViewYurtIciTamamlanan, this._menuNo, true);
            }
            else if (xtraTabControl1.SelectedTabPage == pageYurtdisiTamamlananSiparisler)
            {
                _tl.SaveLayoutToXml(this, gridViewYurtDisiTamamlanan, this._menuNo, true);
            }
            else if (xtraTabControl1.SelectedTabPage == pageIptal)
            {
                _tl.SaveLayoutToXml(this, gridViewIptal, this._menuNo, true);
            }
        }

        private void btnDelView_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (xtraTabControl1.SelectedTabPage == pageYurtIciAktifSiparisler)
            {
                _tl.DeleteViewOptions(this, gridViewYurticiAktif, this._menuNo, true);
            }
            else if (xtraTabControl1.SelectedTabPage == pageYurtDisiAktifSiparisler)
            {
                _tl.DeleteViewOptions(this, gridViewYurtdisiAktif, this._menuNo, true);
            }
            else if (xtraTabControl1.SelectedTabPage == pageYurtIciTamamlananSiparisler)
            {
                _tl.DeleteViewOptions(this, gridViewYurtIciTamamlanan, this._menuNo, true);
            }
            else if (xtraTabControl1.SelectedTabPage == pageYurtdisiTamamlananSiparisler)
            {
                _tl.DeleteViewOptions(this, gridViewYurtDisiTamamlanan, this._menuNo, true);
            }
            else if (xtraTabControl1.SelectedTabPage == pageIptal)
            {
                _tl.DeleteViewOptions(this, gridViewIptal, this._menuNo, true);
            }
        }

        /// <summary>
        /// Rebinds the domestic active grid to the current list, applies the footer totals, and
        /// best-fits only when no saved layout exists. The other four Refresh methods do the same
        /// for their grids.
        /// </summary>
        private void RefreshGridYurtIciAktif()
        {
            // Setting the source to null first makes the grid drop the old binding before the new
            // list instance is attached.
            gridControlYurticiAktif.DataSource = null;
            gridControlYurticiAktif.DataSource = _dataOSRYurtIciAktif;
            AltToplamUygula(this.gridViewYurticiAktif);

            // In the stock-filtered path, Load runs the listing before it reads the layout flags,
            // so at that point the flags are still false and the grids are best-fitted.
            if (!_isAppearanceExistYurticiAktif)
            {
                gridViewYurticiAktif.BestFitColumns();
            }
        }

        /// <summary>
        /// Sets footer summaries by field name: a count of StockCode rows, and sums of
        /// TedarikciMiktar, YuklemeMiktari and KalanYuklemeMiktari. All use the {0:n0} format, so
        /// 1234.6 shows as 1,235. Fields the view does not have are skipped.
        /// </summary>
        private void AltToplamUygula(GridView gridView)
        {
            for(int colNo = 0; colNo < gridView.Columns.Count; colNo++)
            {
                if(gridView.Columns[colNo].FieldName == "StockCode")
                {
                    gridView.Columns[colNo].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                    gridView.Columns[colNo].SummaryItem.DisplayFormat = "{0:n0}";
                }

                if (gridView.Columns[colNo].FieldName == "TedarikciMiktar")
                {
                    gridView.Columns[colNo].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gridView.Columns[colNo].SummaryItem.DisplayFormat = "{0:n0}";
                }

                if (gridView.Columns[colNo].FieldName == "YuklemeMiktari")
                {
                    gridView.Columns[colNo].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gridView.Columns[colNo].SummaryItem.DisplayFormat = "{0:n0}";
                }

                if (gridView.Columns[colNo].FieldName == "KalanYuklemeMiktari")
                {
                    gridView.Columns[colNo].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gridView.Columns[colNo].SummaryItem.DisplayFormat = "{0:n0}";
                }
            }
        }

        private void RefreshGridYurtDisiAktif()
        {
            gridControlYurtdisiAktif.DataSource = null;
            gridControlYurtdisiAktif.DataSource = _dataOSRYurtDisiAktif;
            AltToplamUygula(this.gridViewYurtdisiAktif);

            if (!_isAppearanceExistYurtDisiAktif)
            {
                gridViewYurtdisiAktif.BestFitColumns();
            }
        }

        private void RefreshGridYurtIciTamamlanan()
        {
            gridControlYurtIciTamamlanan.DataSource = null;
            gridControlYurtIciTamamlanan.DataSource = _dataOSRYurtIciTamamlanan;
            AltToplamUygula(this.gridViewYurtIciTamamlanan);

            if (!_isAppearanceExistYurticiTamamlanan)
            {
                gridViewYurtIciTamamlanan.BestFitColumns();
            }

        }

        private void RefreshGridYurtDisiTamamlanan()
        {
            gridControlYurtDisiTamamlanan.DataSource = null;
            gridControlYurtDisiTamamlanan.DataSource = _dataOSRYurtDisiTamamlanan;
            AltToplamUygula(this.gridViewYurtDisiTamamlanan);

            if (!_isAppearanceExistYurtDisiTamamlanan)
            {
                gridViewYurtDisiTamamlanan.BestFitColumns();
            }
        }

        private void RefreshGridIptal()
        {
            gridControlIptal.DataSource = null;
            gridControlIptal.DataSource = _dataOSRIptal;
            AltToplamUygula(this.gridViewIptal);

            if (!_isAppearanceExistIptal)
            {
                gridViewIptal.BestFitColumns();
            }
        }

        /// <summary>
        /// Colours each data row by its Statu cell and marks the focused row with bold, italic,
        /// underlined text. Negative handles, such as the filter row, are left unstyled.
        /// </summary>
        private void RowCellStyle(GridView View, RowCellStyleEventArgs e)
        {
            if (e.RowHandle >= 0)
            {

                // The cell value is converted with Tamsayi to an integer and matched against the
                // status enum. For example, UrunYuklendi gives a yellow background with black
                // text. SiparisKapatildi and any unlisted value hit the default case and keep the
                // view's appearance.
                switch (TeldaRia.Tools.Tamsayi(View.GetRowCellValue(e.RowHandle, View.Columns["Statu"])))
                {
                    case (int)OSRStatu.SiparisVerildi:

                        e.Appearance.BackColor = Color.FromArgb(255, 255, 255);
                        e.Appearance.ForeColor = Color.FromArgb(0, 0, 255);
                        break;

                    case (int)OSRStatu.UrunHazir:

                        e.Appearance.BackColor = Color.FromArgb(255, 255, 255);
                        e.Appearance.ForeColor = Color.FromArgb(0, 0, 0);
                        break;

                    case (int)OSRStatu.UrunYuklendi:
                        e.Appearance.BackColor = Color.FromArgb(255, 255, 0);
                        e.Appearance.ForeColor = Color.FromArgb(0, 0, 0);
                        break;

                    case (int)OSRStatu.MalKabulTamamlandi:
                        e.Appearance.BackColor = Color.FromArgb(0, 255, 0);
                        e.Appearance.ForeColor = Color.FromArgb(0, 0, 0);
                        break;

                    case (int)OSRStatu.FaturaBelgeAlindi:
                        e.Appearance.BackColor = Color.FromArgb(0, 255, 0);
                        e.Appearance.ForeColor = Color.FromArgb(255, 0, 0);

                        break;

                    case (int)OSRStatu.MusteriyeUrunTeslimEdildi:
                        e.Appearance.BackColor = Color.FromArgb(0, 255, 255);
                        e.Appearance.ForeColor = Color.FromArgb(0, 0, 0);

                        break;

                    case (int)OSRStatu.MusteriIrsaliyeKesimdeSorunVar:
                        e.Appearance.BackColor = Color.FromArgb(0, 255, 255);
                        e.Appearance.ForeColor = Color.FromArgb(255, 0, 0);

                        break;

                    case (int)OSRStatu.SiparisIptal:
                        e.Appearance.BackColor = Color.FromArgb(255, 0, 0);
                        e.Appearance.ForeColor = Color.FromArgb(0, 0, 0);

                        break;

                    case (int)OSRStatu.Tamamlandı:

                        e.Appearance.BackColor = Color.FromArgb(191, 191, 191);
                        e.Appearance.ForeColor = Color.FromArgb(0, 0, 0);

                        break;

                    default:
                        break;
                }

                // The new Font is built from the current appearance font, so only the style
                // changes and not the face or size.
                if (e.RowHandle == View.FocusedRowHandle)
                {
                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold | FontStyle.Italic | FontStyle.Underline);
                }


            }
        }

        /// <summary>
        /// Filters the two active grids to the stock code given to the constructor. It replaces any
        /// earlier column filters. Completed and cancelled grids are left unfiltered, and errors
        /// are ignored.
        /// </summary>
        private void ApplyStockCodeFilter()
        {
            try
            {
                gridViewYurticiAktif.ClearColumnsFilter();
                gridViewYurtdisiAktif.ClearColumnsFilter();

                // Single quotes are doubled so the code stays inside the quoted literal of the
                // filter string. For example, AB'C becomes [StockCode]='AB''C'.
                string escapedStockCode = (_filteredStockCode ?? string.Empty).Replace("'", "''");

                var stockCode1 = gridViewYurticiAktif.Columns["StockCode"];
                stockCode1.FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo($"[StockCode]='{escapedStockCode}'");

                var stockCode2 = gridViewYurtdisiAktif.Columns["StockCode"];
                stockCode2.FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo($"[StockCode]='{escapedStockCode}'");
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Stok Urun Kartı Repository düğmesi
        /// </summary>
        /// <returns>Repository düğmesi</returns>
        private RepositoryItemButtonEdit GetRepositoryItemButtonStokGoster()
        {
            // Builds a button editor that shows only a stock-card glyph. The default button is
            // hidden, and clicking the new one raises ButtonClick on the repository item.
            EditorButton buttonGoster = new EditorButton();
            buttonGoster.Kind = ButtonPredefines.Glyph;

            buttonGoster.ImageOptions.Image = DevExpress.Images.ImageResourceCache.Default.GetImage("devav/actions/docking_16x16.png");
            buttonGoster.ToolTip = "Stok Kartı";

            var reButton = new RepositoryItemButtonEdit()
            {
                TextEditStyle = TextEditStyles.DisableTextEditor
            };

            //Aslı button
            reButton.Buttons[0].Visible = false;

            //Yeni button
            reButton.Buttons.Add(buttonGoster);

            return reButton;
        }

        /// <summary>
        /// Genel Amaçlı Açıklama Düzenleme Repository düğmesi
        /// </summary>
        /// <returns>Repository düğmesi</returns>
        private RepositoryItemButtonEdit GetRepositoryItemButtonEdit()
        {
            // Same layout as the stock button, but with an edit glyph. It is used for the two note
            // columns.
            EditorButton buttonGoster = new EditorButton();

            buttonGoster.Kind = ButtonPredefines.Glyph;

            buttonGoster.ImageOptions.Image = DevExpress.Images.ImageResourceCache.Default.GetImage("devav/actions/edit_16x16.png");
            buttonGoster.ToolTip = "Düzenle";

            var reButton = new RepositoryItemButtonEdit()
            {
                TextEditStyle = TextEditStyles.DisableTextEditor
            };

            //Aslı button
            reButton.Buttons[0].Visible = false;

            //Yeni button
            reButton.Buttons.Add(buttonGoster);

            return reButton;
        }

        /// <summary>
        /// Düzenlenebilir gridLookup
        /// </summary>
        /// <returns>Repository düğmesi</returns>
        private RepositoryItemGridLookUpEdit GetKaliteRepositoryItemGridLookUpEdit()
        {
            // Builds a dropdown over the quality-status map. Each call makes a new editor, but all
            // of them share the same dictionary.
            RepositoryItemGridLookUpEdit item = new RepositoryItemGridLookUpEdit();
            item.TextEditStyle = TextEditStyles.DisableTextEditor;

            // Binding the dictionary exposes each KeyValuePair's Key and Value properties. The
            // editor stores the integer Key and displays the Value text.
            item.DataSource = _dataKaliteKontrolStatus;
            item.ValueMember = "Key";
            item.DisplayMember = "Value";
            item.PopulateViewColumns();
            // The Key column is hidden and headers are off, so the popup lists only the
            // descriptions.
            item.View.Columns["Key"].VisibleIndex = -1;
            item.View.OptionsView.ShowAutoFilterRow = false;
            item.View.OptionsView.ShowColumnHeaders = false;
            item.BestFitMode = BestFitMode.BestFitResizePopup;
            return item;
        }

        #region EVENTS

        /// <summary>
        /// Runs after Init. It applies parameters and the admin edit rights, lists and filters at
        /// once for the stock-code constructor, then records which grids have a saved layout.
        /// </summary>
        private void frm453List_Load(object sender, EventArgs e)
        {
            SetParameters();

            // Only the session user code ADMIN may edit TedarikciMiktar, and only in the two
            // active grids.
            if (Utilities.Oturum.o.session.userkod == "ADMIN")
            {
                gridViewYurticiAktif.Columns["TedarikciMiktar"].OptionsColumn.AllowEdit = true;
                gridViewYurtdisiAktif.Columns["TedarikciMiktar"].OptionsColumn.AllowEdit = true;
            }

            // Passing null sender and args is allowed because btnListele_ItemClick reads neither.
            if (_stokKoduFiltre)
            {
                btnListele_ItemClick(null, null);
                ApplyStockCodeFilter();
            }

            // These flags decide in later Refresh calls whether columns are best-fitted. Each
            // checks for a layout saved under _menuNo for one view.
            _isAppearanceExistYurticiAktif = _tl.IsLayoutXmlExist(gridViewYurticiAktif, _menuNo);
            _isAppearanceExistYurtDisiAktif = _tl.IsLayoutXmlExist(gridViewYurtdisiAktif, _menuNo);
            _isAppearanceExistYurticiTamamlanan = _tl.IsLayoutXmlExist(gridViewYurtIciTamamlanan, _menuNo);
            _isAppearanceExistYurtDisiTamamlanan = _tl.IsLayoutXmlExist(gridViewYurtDisiTamamlanan, _menuNo);
            _isAppearanceExistIptal = _tl.IsLayoutXmlExist(gridViewIptal, _menuNo);
        }

        /// <summary>
        /// All five RowCellStyle handlers pass the raising view to the shared RowCellStyle method.
        /// </summary>
        private void gridViewYurticiAktif_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            var View = sender as GridView;
            RowCellStyle(View, e);
        }

        private void gridViewYurtdisiAktif_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            var View = sender as GridView;
            RowCellStyle(View, e);
        }

        private void gridViewYurtDisiTamamlanan_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            var View = sender as GridView;
            RowCellStyle(View, e);
        }

        private void gridViewYurtIciTamamlanan_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            var View = sender as GridView;
            RowCellStyle(View, e);
        }

        private void gridViewIptal_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            var View = sender as GridView;
            RowCellStyle(View, e);
        }

        /// <summary>
        /// A right-click inside a row cell opens the copy menu at the cursor. Clicks on headers or
        /// empty space do nothing. The other four MouseUp handlers do the same for their grids.
        /// </summary>
        private void gridViewYurticiAktif_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                GridView view = gridControlYurticiAktif.FocusedView as GridView;

                // CalcHitInfo uses the mouse location in view coordinates from the event, while
                // the popup is placed at the screen position of the cursor.
                if (view != null && view.CalcHitInfo(e.Location).InRowCell)
                {
                    _popupMenu.ShowPopup(Control.MousePosition);

                }
            }

        }

        private void gridViewYurtdisiAktif_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                GridView view = gridControlYurtdisiAktif.FocusedView as GridView;

                if (view != null && view.CalcHitInfo(e.Location).InRowCell)
                {
                    _popupMenu.ShowPopup(Control.MousePosition);

                }
            }
        }

        private void gridViewYurtIciTamamlanan_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                GridView view = gridControlYurtIciTamamlanan.FocusedView as GridView;                

                if (view != null && view.CalcHitInfo(e.Location).InRowCell)
                {
                    _popupMenu.ShowPopup(Control.MousePosition);                    
                }
            }
        }

        private void gridViewYurtDisiTamamlanan_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                GridView view = gridControlYurtDisiTamamlanan.FocusedView as GridView;

                if (view != null && view.CalcHitInfo(e.Location).InRowCell)
                {
                    _popupMenu.ShowPopup(Control.MousePosition);

                }
            }
        }

        private void gridViewIptal_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                GridView view = gridControlIptal.FocusedView as GridView;

                if (view != null && view.CalcHitInfo(e.Location).InRowCell)
                {
                    _popupMenu.ShowPopup(Control.MousePosition);

                }
            }
        }

        #endregion
    }
}
