/*
 * Sets up a ribbon form that shows one despatch, identified by the id passed to its constructor.
 * The constructor hides most of the ribbon's chrome, builds the print and parameter helpers from
 * the shared session, and creates empty lists that it binds to the detail grids. Each view then
 * generates its columns from those bindings. Next the constructor appends edit and delete button
 * columns wired to their handlers, and numeric calculator editors on the order-line grid. It calls
 * SetParameters last, after every grid, column and editor it may touch already exists.
 */
using DevExpress.Data.Linq.Helpers;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraRichEdit.API.Native;
using Newtonsoft.Json;
using Reel.Entities.Dtos.EDocuments;
using Reel.Entities.Dtos.TMSDespatches;
using Reel.Entities.Dtos.TMSOrders;
using Reel.Entities.Enums;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Compression;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Windows.Forms;

namespace BririLix.TMS.Operasyon
{
    public partial class frm_241_SeferDetay : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Holds the despatch model for saving; it stays null until code outside this constructor
        /// assigns it.
        /// </summary>
        private Reel.Entities.Dtos.TMSDespatches.TMSDespatchUpsertDto _upsertModel;
        /// <summary>
        /// Set once from the constructor argument and kept for later loads and saves of this
        /// despatch.
        /// </summary>
        private int _tmsDespatchId;
        private Sistem.Tools _tl;
        /// <summary>
        /// The lists below back the grids; the constructor creates them empty so code that fills
        /// them never has to check for null.
        /// </summary>
        private List<TMSDespatchIncomeExpenseSelectDto> _dataTMSDespatchIncomes;
        private List<TMSDespatchIncomeExpenseSelectDto> _dataTMSDespatchExpanses;
        private List<QrEDocumentDto> _dataQREDocument;
        /// <summary>
        /// Maps an int status key to its display text; the constructor creates it empty.
        /// </summary>
        private Dictionary<int, string> _dataOrderStatus;
        private List<TMSOrderLineWaybillNumberSelectDto> _dataSourceWaybills;
        private List<TMSDespatchOrderLineListDto> _dataTMSOrderLines;
        private ZallaNix.Sistem.PrintOptions.mdlprintfunctions _mdlprint;
        private bool _trailerIsRequired;
        /// <summary>
        /// Starts empty; the constructor adds no vehicle working types.
        /// </summary>
        private List<VehicleWorkingTypesEnum> _vehicleWorkingTypes;
        public ZallaNix.Sistem.Operasyonlar.mdlparametreler _mdlparametreler;
        /// <summary>
        /// Fixed at 241, the same number that appears in the form's class name.
        /// </summary>
        private int _menuNo = 241;
        /// <summary>
        /// Explicitly false. Every other bool flag here also starts false and every int starts at 0
        /// until code outside the constructor sets them.
        /// </summary>
        private bool _evrakKilidiAcabilir = false;
        private bool _gelirGörüntüleme;
        private bool _seferDetayindaTedarikciSoforPlakaBilgileri;
        private bool _kmGiris;
        private bool _IrsaliyeDuzenleme;
        private decimal _KdvHaricFiyat;
        private bool _SeferDuzenleme;
        private int SeferBosKmMax;
        private bool KapaAc = false;
        private bool _GiderEkleGörebilsinmi;
        private bool _GiderGörebilsinmi;
        private string _DonemKullanicilar;
        private bool _DonemKullanicilarAktif;
        private int SeferKmMax;
        private bool _GelirEkleme;

        /// <summary>
        /// The fields from here down are the designer's controls. Each is null until
        /// InitializeComponent creates it.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private GroupControl groupControlUst;
        private GroupControl groupControl1;
        private DevExpress.XtraBars.BarButtonItem btnAdd;
        private GroupControl groupControl5;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DateEdit dtCompletedDate;
        private DateEdit dtDespatchDate;
        private DateEdit dtIntransitDate;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraBars.BarButtonItem btnMasrafEkle;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private TextEdit txtDriverFullTitle;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraBars.BarButtonItem btnSeferIptal;
        private DevExpress.XtraBars.BarButtonItem btnAddIncome;
        private ButtonEdit txtDriver;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private GroupControl groupControl6;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private TextEdit txtReferenceNumber;
        private TextEdit txtReferenceTitle;
        private TextEdit txtPhoneNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private TextEdit txtCurrentAccountTitle;
        private ButtonEdit txtCurrentAccount;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private ButtonEdit txtVehicle;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private ButtonEdit txtTrailer;
        private DevExpress.XtraLayout.LayoutControlItem lytTrailer;
        private DateEdit dtArrivedDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private TextEdit txtDocumentNo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private SpinEdit spinStartingKM;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage pageGelir;
        private DevExpress.XtraGrid.GridControl gridControlTMSDespatchIncomes;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewTMSDespatchIncomes;
        private DevExpress.XtraTab.XtraTabPage pageYukler;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private ImageComboBoxEdit cmbDespatchStatu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraTab.XtraTabPage pageGider;
        private DevExpress.XtraGrid.GridControl gridControlTMSDespatchExpenses;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewTMSDespatchExpenses;
        private DevExpress.XtraBars.BarButtonItem btnExpense;
        private RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.XtraBars.BarButtonItem btnSeferDurumuDegistir;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraGrid.GridControl gridControlTMSOrderLines;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewTMSOrderLines;
        private GroupControl groupControl2;
        private ButtonEdit txtWayBillNo;
        private DevExpress.XtraGrid.GridControl gridControlWayBills;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewWayBills;
        private SpinEdit spinFinishKM;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraBars.BarButtonItem btnPrint;
        private DevExpress.XtraBars.BarButtonItem btnDesign;
        private DevExpress.XtraBars.BarButtonItem btnOdemeTalebi;
        private SpinEdit spinPaymentAmount;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private CalcEdit clcWayBillOuantity;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraBars.BarButtonItem btnRemoveLocked;
        private TextEdit txtWayBillNoReferans;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private SpinEdit spinFreeTimeKM;
        private DevExpress.XtraBars.BarButtonItem btnGiderFeribotEkle;
        private SpinEdit spinFreeTimeInterruptingKM;
        private SpinEdit spinFreeTimeFinishKM;
        private SpinEdit spinFreeTimeStartingKM;
        private SpinEdit spinInterruptingKM;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraBars.BarButtonItem btnIrsaliyeEkle;
        private DevExpress.XtraBars.BarButtonItem btnAdd2;
        private DevExpress.XtraBars.BarButtonItem btnAddIncomev2;
        private DevExpress.XtraBars.BarButtonItem btnAracKontrol;
        private SimpleButton btnIrsaliyeKaydet;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlBtnIrsaliyeKaydet;
        private DevExpress.XtraBars.BarButtonItem btnSeferDegistir;
        private DevExpress.XtraBars.BarButtonItem btnSeciliSatiraEirsaliyeEkle;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dckqr;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private SimpleButton btnQrKaydet;
        private SimpleButton btnQrSatirSil;
        private SimpleButton btnQrEkle;
        private DevExpress.XtraGrid.GridControl gridControlQrList;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewQrList;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraRichEdit.RichEditControl txtQr;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private TextEdit txtVKN;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraBars.BarButtonItem btnYuklemeEvrakYazdir;
        private DevExpress.XtraBars.BarButtonItem btnDesignYuklemeEvrak;
        /// <summary>
        /// Stays null unless InitializeComponent creates a container for components that need
        /// disposing.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frm_241_SeferDetay(int tmsDespatchId)
        {
            // Must run first, because every ribbon, grid and view used below is created here;
            // before this call they are null.
            InitializeComponent();

            // Stops F10 from activating the ribbon's bar manager menu.
            ribbon.Manager.UseF10KeyForMenu = false;

            // These settings strip the ribbon down to its page headers. The user cannot minimize
            // it, pick a quick access toolbar location or customize the toolbar.
            ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            ribbon.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            ribbon.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            ribbon.ShowMoreCommandsButton = DevExpress.Utils.DefaultBoolean.False;
            ribbon.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
            ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            ribbon.ShowQatLocationSelector = false;
            ribbon.ShowToolbarCustomizeItem = false;
            ribbon.AllowMinimizeRibbon = false;

            // Helper objects are created once per form. Both the print and parameter helpers take
            // the same session object and its session.
            _tl = new Sistem.Tools();
            _mdlprint = new ZallaNix.Sistem.PrintOptions.mdlprintfunctions(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session);
            _mdlparametreler = new ZallaNix.Sistem.Operasyonlar.mdlparametreler(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session);
            _vehicleWorkingTypes = new List<VehicleWorkingTypesEnum>();
            _dataOrderStatus = new Dictionary<int, string>();

            // Stored before any grid setup. SetParameters, called at the end, runs after it is
            // set.
            _tmsDespatchId = tmsDespatchId;
            _dataTMSDespatchIncomes = new List<TMSDespatchIncomeExpenseSelectDto>();
            // Binding an empty List gives the grid its element type. PopulateColumns can then
            // build one column per public property of TMSDespatchIncomeExpenseSelectDto, even
            // though there are no rows yet.
            gridControlTMSDespatchIncomes.DataSource = _dataTMSDespatchIncomes;
            // Must follow the DataSource assignment; without a bound type there are no columns to
            // generate, and the button columns added below would be the only ones.
            gridViewTMSDespatchIncomes.PopulateColumns();

            // Creates the list for the expense grid so later code can fill it without a null
            // check.
            _dataTMSDespatchExpanses = new List<TMSDespatchIncomeExpenseSelectDto>();
            gridControlTMSDespatchExpenses.DataSource = _dataTMSDespatchIncomes;
            gridViewTMSDespatchExpenses.PopulateColumns();

            // Waybill number rows start empty; the delete button column added below works on this
            // grid.
            _dataSourceWaybills = new List<TMSOrderLineWaybillNumberSelectDto>();
            gridControlWayBills.DataSource = _dataSourceWaybills;
            gridViewWayBills.PopulateColumns();

            // The order-line grid must get its columns here. The calculator editors further down
            // look up LoadingWeight, LoadingDesi, LoadingVolume, StartingKM and FinishKM by field
            // name, which works only once PopulateColumns has created those columns.
            _dataTMSOrderLines = new List<TMSDespatchOrderLineListDto>();
            gridControlTMSOrderLines.DataSource = _dataTMSOrderLines;
            gridViewTMSOrderLines.PopulateColumns();

            // QR e-document rows start empty and are shown in the grid inside the docked QR panel.
            _dataQREDocument = new List<QrEDocumentDto>();
            gridControlQrList.DataSource = _dataQREDocument;
            gridViewQrList.PopulateColumns();


            // The repository item is created once and shared by every row of the column it is
            // attached to. The ButtonClick handler receives clicks from all rows, so it must find
            // the affected row from the view's current or focused state.
            var btnedit = new RepositoryItemButtonEdit();
            btnedit.ButtonClick += btnedit_ButtonClick;
            // HideTextEditor shows only the button in the cell, with no editable text box beside
            // it.
            btnedit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // Glyph kind makes the button draw the image set on the next line instead of a
            // predefined shape.
            btnedit.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
            btnedit.Buttons[0].ImageOptions.Image = DevExpress.Images.ImageResourceCache.Default.GetImage("devav/actions/edit_16x16.png");
            // AddVisible appends an unbound column with field name btnedit, which is not a
            // property of the DTO. It lands after all the generated columns, and the caption is
            // Düzenle.
            var CIbtnedit = gridViewTMSDespatchIncomes.Columns.AddVisible("btnedit", "Düzenle");
            CIbtnedit.ColumnEdit = btnedit;
            // Width 15 keeps the column about as wide as its 16x16 icon.
            CIbtnedit.Width = 15;

            // Same pattern as the edit column, wired to Btndel_ButtonClick and using a delete
            // icon; it is added as the next column, so it sits right after the edit button.
            var btndel = new RepositoryItemButtonEdit();
            btndel.ButtonClick += Btndel_ButtonClick;
            btndel.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            btndel.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
            btndel.Buttons[0].ImageOptions.Image = DevExpress.Images.ImageResourceCache.Default.GetImage("office2013/edit/delete_16x16.png");
            var CIbtndel = gridViewTMSDespatchIncomes.Columns.AddVisible("btndel", "Sil");
            CIbtndel.ColumnEdit = btndel;
            CIbtndel.Width = 15;


            // The expense grid gets its own edit and delete repository items. Its handlers,
            // BtneditExpense_ButtonClick and BtndelExpense_ButtonClick, stay separate from the
            // income grid's.
            var btneditExpense = new RepositoryItemButtonEdit();
            btneditExpense.ButtonClick += BtneditExpense_ButtonClick;
            btneditExpense.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            btneditExpense.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
            btneditExpense.Buttons[0].ImageOptions.Image = DevExpress.Images.ImageResourceCache.Default.GetImage("devav/actions/edit_16x16.png");
            // The field name btnedit repeats the one used on the income view. Column field names
            // only need to be unique within a single view, so this does not clash.
            var GEbtnedit = gridViewTMSDespatchExpenses.Columns.AddVisible("btnedit", "Düzenle");
            GEbtnedit.ColumnEdit = btneditExpense;
            GEbtnedit.Width = 15;

            var btndelexpense = new RepositoryItemButtonEdit();
            btndelexpense.ButtonClick += BtndelExpense_ButtonClick;
            btndelexpense.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            btndelexpense.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
            btndelexpense.Buttons[0].ImageOptions.Image = DevExpress.Images.ImageResourceCache.Default.GetImage("office2013/edit/delete_16x16.png");
            var CEbtndel = gridViewTMSDespatchExpenses.Columns.AddVisible("btndel", "Sil");
            CEbtndel.ColumnEdit = btndelexpense;
            CEbtndel.Width = 15;

            // The waybill grid gets only a delete button, and its field name is btnsil rather than
            // btndel. Any code that finds this column by name must use btnsil.
            var btndelwaybill = new RepositoryItemButtonEdit();
            btndelwaybill.ButtonClick += BtndelWayBillOuantity_ButtonClick;
            btndelwaybill.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            btndelwaybill.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
            btndelwaybill.Buttons[0].ImageOptions.Image = DevExpress.Images.ImageResourceCache.Default.GetImage("office2013/edit/delete_16x16.png");
            var clmbtndel = gridViewWayBills.Columns.AddVisible("btnsil", "Sil");
            clmbtndel.ColumnEdit = btndelwaybill;
            clmbtndel.Width = 15;

            // Calculator editors replace the default editors of the generated order-line columns.
            // Each one attaches its own MouseUp handler, so weight, desi, volume and the two KM
            // columns each respond separately.
            var ClcLoadingWeight = new RepositoryItemCalcEdit();
            ClcLoadingWeight.MouseUp += ClcWeight_MouseUp;
            ClcLoadingWeight.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // N2 affects display only and keeps two decimals. In an en-US culture, 1234.5 shows as
            // 1,234.50, while the stored value stays 1234.5.
            ClcLoadingWeight.DisplayFormat.FormatString = "N2";
            // Looking up a column by field name depends on PopulateColumns having created it from
            // TMSDespatchOrderLineListDto. If that property is renamed, this line fails when the
            // form is constructed.
            gridViewTMSOrderLines.Columns["LoadingWeight"].ColumnEdit = ClcLoadingWeight;

            var cLcLoadingDesi = new RepositoryItemCalcEdit();
            cLcLoadingDesi.MouseUp += ClcDesi_MouseUp;
            cLcLoadingDesi.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            cLcLoadingDesi.DisplayFormat.FormatString = "N2";
            gridViewTMSOrderLines.Columns["LoadingDesi"].ColumnEdit = cLcLoadingDesi;

            var clcLoadingVolume = new RepositoryItemCalcEdit();
            clcLoadingVolume.MouseUp += ClcVolume_MouseUp;
            clcLoadingVolume.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            clcLoadingVolume.DisplayFormat.FormatString = "N2";
            gridViewTMSOrderLines.Columns["LoadingVolume"].ColumnEdit = clcLoadingVolume;

            // KM columns use N0 instead of N2. A stored 15432.6 displays as 15,433 in an en-US
            // culture, but the underlying value is not rounded.
            var clcStartingKM = new RepositoryItemCalcEdit();
            clcStartingKM.MouseUp += ClcStartKM_MouseUp;
            clcStartingKM.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            clcStartingKM.DisplayFormat.FormatString = "N0";
            gridViewTMSOrderLines.Columns["StartingKM"].ColumnEdit = clcStartingKM;

            var clcFinishKM = new RepositoryItemCalcEdit();
            clcFinishKM.MouseUp += ClcFinishKM_MouseUp;
            clcFinishKM.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            clcFinishKM.DisplayFormat.FormatString = "N0";
            gridViewTMSOrderLines.Columns["FinishKM"].ColumnEdit = clcFinishKM;

            // Called last, after every grid, generated column and editor exists, so anything
            // SetParameters changes on these controls is already in place.
            SetParameters();
        }
    }
}
