/*
 * Shows OSR order quality-control rows in five grids (domestic active, foreign active, domestic
 * completed, foreign completed and cancelled), each bound at construction to its own list of
 * mdl_107_osrsiparis.OSRSiparisKaliteKontrolListView items. The constructor creates the
 * session-bound models and fills three value-to-description maps from the OSRStatu and
 * OSRKaliteStatu enums. It then attaches in-place editors and button handlers to named columns of
 * every view. The two active grids keep the status, quality-status and test-description cells
 * editable, while the completed and cancelled grids lock those columns. The button handlers shown
 * post the open editor, read the focused row, ask for a new customs- or market-test description
 * and write it back only when a non-null text comes back.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using ReelClassLibrary.ORTAK.ENUM;
using ZallaNix.MIKRO.MDL;
using ZallaNix.SatınAlmaYonetimi.Evraklar;
using ZallaNix.Sistem.Operasyonlar;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BririLix.SatinalmaYonetimi.Operasyonlar
{
    public partial class frm_412_osroperasyonKaliteKontrol : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private int _menuNo = 412;
        /// <summary>
        /// Used by the button handlers below to show any caught exception, with the form caption as
        /// the title.
        /// </summary>
        private Sistem.Tools _tl;
        /// <summary>
        /// Built with the current session; its nested OSRSiparisKaliteKontrolListView type is the
        /// row type of all five grids.
        /// </summary>
        private mdl_107_osrsiparis _mdl;
        /// <summary>
        /// The domestic active grid holds this same list instance as its DataSource, so assigning a
        /// new list to the field alone would leave the grid showing the old one.
        /// </summary>
        private List<mdl_107_osrsiparis.OSRSiparisKaliteKontrolListView> _dataOSRYurtIciAktif;
        private List<mdl_107_osrsiparis.OSRSiparisKaliteKontrolListView> _dataOSRYurtDisiAktif;
        /// <summary>
        /// Row lists for the two completed grids; like the active lists they start empty and are
        /// bound in the constructor.
        /// </summary>
        private List<mdl_107_osrsiparis.OSRSiparisKaliteKontrolListView> _dataOSRYurtIciTamamlanan;
        private List<mdl_107_osrsiparis.OSRSiparisKaliteKontrolListView> _dataOSRYurtDisiTamamlanan;
        /// <summary>
        /// Row list for the cancelled grid, bound to gridControlIptal.
        /// </summary>
        private List<mdl_107_osrsiparis.OSRSiparisKaliteKontrolListView> _dataOSRIptal;
        /// <summary>
        /// Numeric status to description, covering every OSRStatu member except Tamamlandi.
        /// </summary>
        private Dictionary<int, string> _dataAktifOrderStatus;
        /// <summary>
        /// Numeric status to description for every OSRStatu member, Tamamlandi included.
        /// </summary>
        private Dictionary<int, string> _dataTamamlananOrderStatus;
        /// <summary>
        /// Numeric quality status to description for every OSRKaliteStatu member.
        /// </summary>
        private Dictionary<int, string> _dataKaliteKontrolStatus;
        /// <summary>
        /// Set to false in the constructor.
        /// </summary>
        private bool _isAppearanceExist;
        /// <summary>
        /// Public, so code outside the form can reach this parameters model; it is created in the
        /// constructor with the same session as _mdl.
        /// </summary>
        public mdlparametreler _mdlparametreler;
        private bool _YeniKayitOsrOdeme = false;
        private bool _tamamlandiStatuDegistirebilir = false;
        private bool _iptalStatuDegistirebilir = false;
        /// <summary>
        /// Created with its parameterless constructor, unlike the two session-bound models above.
        /// </summary>
        private REEL_OSR_MDL _mdlosr;

        /// <summary>
        /// The popup menu, its bar manager and the copy item are created in the constructor to
        /// build the right-click copy menu.
        /// </summary>
        private PopupMenu popupMenu;
        private BarManager barManager;
        private BarButtonItem copyItem;
        private RibbonControl ribbon;
        private RibbonPage ribbonPage1;
        private RibbonStatusBar ribbonStatusBar;
        private BarButtonItem btnlistele;
        private RibbonPageGroup ribbonPageGroup1;
        private GridControl gridControlYurticiAktif;
        private GridView gridViewYurticiAktif;
        private PanelControl panelControl1;
        private BarButtonItem btnyukleme;
        private BarButtonItem btnithalatyükleme;
        private BarButtonItem btnodemetalebi;
        private LabelControl labelControl1;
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
        private System.ComponentModel.IContainer components = null;

        public frm_412_osroperasyonKaliteKontrol()
        {
            // Creates the designer controls used by every line below, so it has to run before any
            // grid or view is touched.
            InitializeComponent();
            _tl = new Sistem.Tools();
            // Both models receive Utilities.Oturum.o and its session object.
            _mdl = new mdl_107_osrsiparis(Utilities.Oturum.o, Utilities.Oturum.o.session);
            _mdlparametreler = new mdlparametreler(Utilities.Oturum.o, Utilities.Oturum.o.session);
            _mdlosr = new REEL_OSR_MDL();
            // Each list starts empty; the grids are bound to these instances before any rows are
            // loaded.
            _dataOSRYurtIciAktif = new List<mdl_107_osrsiparis.OSRSiparisKaliteKontrolListView>();
            _dataOSRYurtDisiAktif = new List<mdl_107_osrsiparis.OSRSiparisKaliteKontrolListView>();
            _dataOSRYurtIciTamamlanan = new List<mdl_107_osrsiparis.OSRSiparisKaliteKontrolListView>();
            _dataOSRYurtDisiTamamlanan = new List<mdl_107_osrsiparis.OSRSiparisKaliteKontrolListView>();
            _dataOSRIptal = new List<mdl_107_osrsiparis.OSRSiparisKaliteKontrolListView>();

            // Filled from the enums further down, once the grids have been set up.
            _dataAktifOrderStatus = new Dictionary<int, string>();
            _dataTamamlananOrderStatus = new Dictionary<int, string>();
            _dataKaliteKontrolStatus = new Dictionary<int, string>();
            _isAppearanceExist = false;

            #region Copy Menu - RightClick
            // Setting Form to this attaches the bar manager, and so the popup menu built on it, to
            // this form.
            barManager = new BarManager();
            barManager.Form = this;
            popupMenu = new PopupMenu(barManager);
            // The popup holds this single "Kopyala" item; its click goes to CopyItem_ItemClick.
            copyItem = new BarButtonItem(barManager, "Kopyala");
            copyItem.ImageOptions.Image = DevExpress.Images.ImageResourceCache.Default.GetImage("office2013/edit/copy_16x16.png");
            copyItem.ItemClick += CopyItem_ItemClick;
            popupMenu.AddItem(copyItem);
            #endregion

            // DataSource and PopulateColumns must come before the column setup below, because
            // lines such as Columns["Statu"] look up columns by field name, and those columns
            // exist only once PopulateColumns has built them from the row type.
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

            // Every OSRStatu goes into the completed map and every one except Tamamlandi into the
            // active map; for an enum of four members that gives four and three entries.
            // Dictionary.Add throws if two members share one numeric value, because GetValues
            // lists each member's value.
            foreach (OSRStatu statu in Enum.GetValues(typeof(OSRStatu)))
            {
                _dataTamamlananOrderStatus.Add((int)statu, TeldaRia.Tools.GetEnumDescription(statu));
                if (statu != OSRStatu.Tamamlandi)
                    _dataAktifOrderStatus.Add((int)statu, TeldaRia.Tools.GetEnumDescription(statu));
            }
            // Unlike the status maps, the quality map is not filtered and keeps every member.
            foreach (OSRKaliteStatu kaliteStatu in Enum.GetValues(typeof(OSRKaliteStatu)))
            {
                _dataKaliteKontrolStatus.Add((int)kaliteStatu, TeldaRia.Tools.GetEnumDescription(kaliteStatu));
            }

            // One attachment editor is shared by the "Dosya Ekleri" columns of both active grids,
            // so BtnAttachment_ButtonClick fires for clicks in either grid. HideTextEditor leaves
            // only the button visible in the cell.
            var repositoryButtonAttachment = new RepositoryItemButtonEdit();
            repositoryButtonAttachment.ButtonClick += BtnAttachment_ButtonClick;
            repositoryButtonAttachment.TextEditStyle = TextEditStyles.HideTextEditor;
            // Buttons[0] is the button a new RepositoryItemButtonEdit starts with; here it becomes
            // a glyph button with the attachment icon.
            repositoryButtonAttachment.Buttons[0].Kind = ButtonPredefines.Glyph;
            repositoryButtonAttachment.Buttons[0].ImageOptions.Image = DevExpress.Images.ImageResourceCache.Default.GetImage("office2013/mail/attachment_16x16.png");
            // Added after PopulateColumns; VisibleIndex 1 places it second, and Width 15 keeps it
            // to about the size of the icon.
            GridColumn btnSiparisEkle = gridViewYurticiAktif.Columns.AddVisible("btnedit", "Dosya Ekleri");
            btnSiparisEkle.VisibleIndex = 1;
            btnSiparisEkle.ColumnEdit = repositoryButtonAttachment;
            btnSiparisEkle.Width = 15;

            #region Ürün Müdürlüğü Aktif Tab
            // The status lookup comes from the active factory; its change handler is specific to
            // the domestic active grid.
            var cmbYurticiAktifStatu = GetAktifRepositoryItemGridLookUpEdit();
            cmbYurticiAktifStatu.EditValueChanged += CmbYurtIciAktifStatu_EditValueChanged;
            gridViewYurticiAktif.Columns["Statu"].ColumnEdit = cmbYurticiAktifStatu;

            // Quality-status lookup for the domestic active grid, with its own change handler.
            var cmbYurticiAktifKaliteStatu = GetKaliteRepositoryItemGridLookUpEdit();
            cmbYurticiAktifKaliteStatu.EditValueChanged += CmbYurtIciAktifKaliteStatu_EditValueChanged;
            gridViewYurticiAktif.Columns["KaliteKontrolStatu"].ColumnEdit = cmbYurticiAktifKaliteStatu;

            // The StokKodu cell becomes a button editor whose click is handled for the domestic
            // active grid.
            var repositoryStokGosterYurtIci = GetRepositoryItemButtonStokGoster();
            repositoryStokGosterYurtIci.ButtonClick += RepositoryItemYurtIciStokGoster_ButtonClick;
            gridViewYurticiAktif.Columns["StokKodu"].ColumnEdit = repositoryStokGosterYurtIci;
            // RowNumber can be sorted but not filtered, neither from the column filter nor from
            // the auto-filter row.
            gridViewYurticiAktif.Columns["RowNumber"].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            gridViewYurticiAktif.Columns["RowNumber"].OptionsFilter.AllowFilter = false;
            gridViewYurticiAktif.Columns["RowNumber"].OptionsFilter.AllowAutoFilter = false;

            #region yurt dışı sipariş
            // The foreign active grid mirrors the domestic one, with its own status,
            // quality-status and stock handlers.
            var cmbYurtdisiAktifStatu = GetAktifRepositoryItemGridLookUpEdit();
            cmbYurtdisiAktifStatu.EditValueChanged += CmbYurtDisiAktifStatu_EditValueChanged;
            gridViewYurtdisiAktif.Columns["Statu"].ColumnEdit = cmbYurtdisiAktifStatu;

            var cmbYurtdisiAktifKaliteStatu = GetKaliteRepositoryItemGridLookUpEdit();
            cmbYurtdisiAktifKaliteStatu.EditValueChanged += CmbYurtDisiAktifKaliteStatu_EditValueChanged;
            gridViewYurtdisiAktif.Columns["KaliteKontrolStatu"].ColumnEdit = cmbYurtdisiAktifKaliteStatu;

            var repositoryStokGosterYurtDisi = GetRepositoryItemButtonStokGoster();
            repositoryStokGosterYurtDisi.ButtonClick += RepositoryItemYurtDisiStokGoster_ButtonClick;
            gridViewYurtdisiAktif.Columns["StokKodu"].ColumnEdit = repositoryStokGosterYurtDisi;

            // Same shared attachment editor and column layout as the domestic active grid.
            GridColumn btnSiparisEkleYurtDisi = gridViewYurtdisiAktif.Columns.AddVisible("btnedit", "Dosya Ekleri");
            btnSiparisEkleYurtDisi.VisibleIndex = 1;
            btnSiparisEkleYurtDisi.ColumnEdit = repositoryButtonAttachment;
            btnSiparisEkleYurtDisi.Width = 15;

            gridViewYurtdisiAktif.Columns["RowNumber"].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            gridViewYurtdisiAktif.Columns["RowNumber"].OptionsFilter.AllowFilter = false;
            gridViewYurtdisiAktif.Columns["RowNumber"].OptionsFilter.AllowAutoFilter = false;
            #endregion
            #endregion
            #region Ürün Müdürlüğü Tamamlanan Tab
            // Completed grids get their status lookup from the completed factory. The status and
            // quality columns are locked a few lines below, so users cannot change these cells on
            // this tab.
            var cmbYurticiTamamlananStatu = GetTamamlananRepositoryItemGridLookUpEdit();

            // This one quality lookup item is also used for the foreign completed and cancelled
            // grids, and no change handler is attached to it.
            var cmbYurticiTamamlananKaliteKontrol = GetKaliteRepositoryItemGridLookUpEdit();
            cmbYurticiTamamlananStatu.EditValueChanged += CmbYurtIciTamamlananStatu_EditValueChanged;
            gridViewYurtIciTamamlanan.Columns["Statu"].ColumnEdit = cmbYurticiTamamlananStatu;
            gridViewYurtIciTamamlanan.Columns["KaliteKontrolStatu"].ColumnEdit = cmbYurticiTamamlananKaliteKontrol;

            // Stock button for the domestic completed grid; unlike the status cells, this column
            // is not locked.
            var repositoryStokGosterYurticiTamamlanan = GetRepositoryItemButtonStokGoster();
            repositoryStokGosterYurticiTamamlanan.ButtonClick += RepositoryItemYurtIciTamamlananStokGoster_ButtonClick;
            gridViewYurtIciTamamlanan.Columns["StokKodu"].ColumnEdit = repositoryStokGosterYurticiTamamlanan;

            // Editing is switched off for the status and quality cells of the domestic completed
            // grid.
            gridViewYurtIciTamamlanan.Columns["Statu"].OptionsColumn.AllowEdit = false;
            gridViewYurtIciTamamlanan.Columns["KaliteKontrolStatu"].OptionsColumn.AllowEdit = false;
            // RowNumber set up the same way as in the active grids.
            gridViewYurtIciTamamlanan.Columns["RowNumber"].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            gridViewYurtIciTamamlanan.Columns["RowNumber"].OptionsFilter.AllowFilter = false;
            gridViewYurtIciTamamlanan.Columns["RowNumber"].OptionsFilter.AllowAutoFilter = false;
            #region yurt dışı sipariş
            // The foreign completed grid repeats the domestic completed setup, with its own stock
            // and status handlers.
            var repositoryStokGosterYurtDisiTamamlanan = GetRepositoryItemButtonStokGoster();
            repositoryStokGosterYurtDisiTamamlanan.ButtonClick += RepositoryItemYurtDisiTamamlananStokGoster_ButtonClick;
            gridViewYurtDisiTamamlanan.Columns["StokKodu"].ColumnEdit = repositoryStokGosterYurtDisiTamamlanan;

            var cmbYurticiTamamlananStatuYurtDisi = GetTamamlananRepositoryItemGridLookUpEdit();
            cmbYurticiTamamlananStatuYurtDisi.EditValueChanged += CmbYurtDisiTamamlananStatu_EditValueChanged;
            gridViewYurtDisiTamamlanan.Columns["Statu"].ColumnEdit = cmbYurticiTamamlananStatuYurtDisi;
            // Reuses the shared quality lookup created for the domestic completed grid.
            gridViewYurtDisiTamamlanan.Columns["KaliteKontrolStatu"].ColumnEdit = cmbYurticiTamamlananKaliteKontrol;

            // The status and quality cells are locked here as well.
            gridViewYurtDisiTamamlanan.Columns["Statu"].OptionsColumn.AllowEdit = false;
            gridViewYurtDisiTamamlanan.Columns["KaliteKontrolStatu"].OptionsColumn.AllowEdit = false;

            gridViewYurtDisiTamamlanan.Columns["RowNumber"].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            gridViewYurtDisiTamamlanan.Columns["RowNumber"].OptionsFilter.AllowFilter = false;
            gridViewYurtDisiTamamlanan.Columns["RowNumber"].OptionsFilter.AllowAutoFilter = false;
            #endregion
            #endregion
            #region İptal Tab

            // The cancelled grid gets the same stock button, completed-status lookup, shared
            // quality lookup and locked columns as the completed grids.
            var repositoryStokGosterIptal = GetRepositoryItemButtonStokGoster();
            repositoryStokGosterIptal.ButtonClick += RepositoryItemIptalStokGoster_ButtonClick;
            gridViewIptal.Columns["StokKodu"].ColumnEdit = repositoryStokGosterIptal;

            var cmbIptalTamamlananStatu = GetTamamlananRepositoryItemGridLookUpEdit();
            cmbIptalTamamlananStatu.EditValueChanged += CmbIptalStatu_EditValueChanged;
            gridViewIptal.Columns["Statu"].ColumnEdit = cmbIptalTamamlananStatu;
            gridViewIptal.Columns["KaliteKontrolStatu"].ColumnEdit = cmbYurticiTamamlananKaliteKontrol;

            // Status and quality cannot be edited on the cancelled tab.
            gridViewIptal.Columns["Statu"].OptionsColumn.AllowEdit = false;
            gridViewIptal.Columns["KaliteKontrolStatu"].OptionsColumn.AllowEdit = false;

            gridViewIptal.Columns["RowNumber"].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            gridViewIptal.Columns["RowNumber"].OptionsFilter.AllowFilter = false;
            gridViewIptal.Columns["RowNumber"].OptionsFilter.AllowAutoFilter = false;
            #endregion

            #region Piyasa Test Acıklama
            // Only the two active grids get a button editor for PiyasaTestiAciklama; the completed
            // and cancelled grids lock the column instead.
            var repositoryResimIlkYurtIci = GetRepositoryItemButtonEdit();
            repositoryResimIlkYurtIci.ButtonClick += RepositoryItemYurtIciPiyasaTestiAciklama_ButtonClick;
            gridViewYurticiAktif.Columns["PiyasaTestiAciklama"].ColumnEdit = repositoryResimIlkYurtIci;

            var repositoryResimIlkYurtDisi = GetRepositoryItemButtonEdit();
            repositoryResimIlkYurtDisi.ButtonClick += RepositoryItemYurtDisiAktifPiyasaTestiAciklama_ButtonClick;
            gridViewYurtdisiAktif.Columns["PiyasaTestiAciklama"].ColumnEdit = repositoryResimIlkYurtDisi;

            // Locks the market-test description in the three non-active grids.
            gridViewYurtIciTamamlanan.Columns["PiyasaTestiAciklama"].OptionsColumn.AllowEdit = false;
            gridViewYurtDisiTamamlanan.Columns["PiyasaTestiAciklama"].OptionsColumn.AllowEdit = false;
            gridViewIptal.Columns["PiyasaTestiAciklama"].OptionsColumn.AllowEdit = false;
            #endregion
            #region Gümrük Test Acıklama
            // The customs-test description follows the same rule: button editors on the active
            // grids and locked columns elsewhere.
            var repositoryGumrukTestiYurtIci = GetRepositoryItemButtonEdit();
            repositoryGumrukTestiYurtIci.ButtonClick += RepositoryItemYurtIciAktifGumrukTestiAciklama_ButtonClick;
            gridViewYurticiAktif.Columns["GumrukTestiAciklama"].ColumnEdit = repositoryGumrukTestiYurtIci;

            var repositoryGumrukTestiYurtDisi = GetRepositoryItemButtonEdit();
            repositoryGumrukTestiYurtDisi.ButtonClick += RepositoryItemYurtDisiAktifGumrukTestiAciklama_ButtonClick;
            gridViewYurtdisiAktif.Columns["GumrukTestiAciklama"].ColumnEdit = repositoryGumrukTestiYurtDisi;

            // Locks the customs-test description in the three non-active grids.
            gridViewYurtIciTamamlanan.Columns["GumrukTestiAciklama"].OptionsColumn.AllowEdit = false;
            gridViewYurtDisiTamamlanan.Columns["GumrukTestiAciklama"].OptionsColumn.AllowEdit = false;
            gridViewIptal.Columns["GumrukTestiAciklama"].OptionsColumn.AllowEdit = false;
            #endregion
        }
        /// <summary>
        /// PostEditor commits whatever is typed in the open cell to the row first, so the text
        /// passed on is the current one. If no row is focused the cast gives null and the property
        /// read throws, which ends in the catch below.
        /// </summary>
        private void RepositoryItemYurtDisiAktifGumrukTestiAciklama_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                gridViewYurtdisiAktif.PostEditor();
                mdl_107_osrsiparis.OSRSiparisKaliteKontrolListView row = (mdl_107_osrsiparis.OSRSiparisKaliteKontrolListView)gridViewYurtdisiAktif.GetFocusedRow();
                // Called with the row's detail guid and its current text; a null result leaves the
                // row as it was.
                var aciklama = SetGumrukTestiAciklama(row.OSRDetayGuid, row.GumrukTestiAciklama);
                if (aciklama != null)
                {
                    row.GumrukTestiAciklama = aciklama;
                    // RefreshEditor(true) reloads the open cell from the row so it shows the new
                    // text at once.
                    gridViewYurtdisiAktif.RefreshEditor(true);
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one from the description call, is shown with its full
                // ToString text instead of propagating out of the event.
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }
        /// <summary>
        /// Same steps as the foreign handler above, for the customs-test cell of the domestic
        /// active grid.
        /// </summary>
        private void RepositoryItemYurtIciAktifGumrukTestiAciklama_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                gridViewYurticiAktif.PostEditor();
                mdl_107_osrsiparis.OSRSiparisKaliteKontrolListView row = (mdl_107_osrsiparis.OSRSiparisKaliteKontrolListView)gridViewYurticiAktif.GetFocusedRow();
                var aciklama = SetGumrukTestiAciklama(row.OSRDetayGuid, row.GumrukTestiAciklama);
                if (aciklama != null)
                {
                    row.GumrukTestiAciklama = aciklama;
                    gridViewYurticiAktif.RefreshEditor(true);
                }
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        /// <summary>
        /// Market-test counterpart for the foreign active grid: post the editor, read the focused
        /// row, call SetPiyasaTestiAciklama, write back only a non-null result.
        /// </summary>
        private void RepositoryItemYurtDisiAktifPiyasaTestiAciklama_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                gridViewYurtdisiAktif.PostEditor();
                mdl_107_osrsiparis.OSRSiparisKaliteKontrolListView row = (mdl_107_osrsiparis.OSRSiparisKaliteKontrolListView)gridViewYurtdisiAktif.GetFocusedRow();
                var aciklama = SetPiyasaTestiAciklama(row.OSRDetayGuid, row.PiyasaTestiAciklama);
                if (aciklama != null)
                {
                    row.PiyasaTestiAciklama = aciklama;
                    gridViewYurtdisiAktif.RefreshEditor(true);
                }
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        /// <summary>
        /// Market-test counterpart for the domestic active grid, following the same post, read, ask
        /// and write-back order.
        /// </summary>
        private void RepositoryItemYurtIciPiyasaTestiAciklama_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                gridViewYurticiAktif.PostEditor();
                mdl_107_osrsiparis.OSRSiparisKaliteKontrolListView row = (mdl_107_osrsiparis.OSRSiparisKaliteKontrolListView)gridViewYurticiAktif.GetFocusedRow();
                var aciklama = SetPiyasaTestiAciklama(row.OSRDetayGuid, row.PiyasaTestiAciklama);
                if (aciklama != null)
                {
                    row.PiyasaTestiAciklama = aciklama;
                    gridViewYurticiAktif.RefreshEditor(true);
                }
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }
    }
}
