/*
 * Builds a multi-tab order-entry form: both constructors run the designer setup first and then
 * Init, and the three-argument one first stores an identity type, an optional project id and an
 * optional stock id. Init creates the data-access model objects on the shared session and
 * allocates every working list. It then binds the purchase-line, sales-line and payment-plan grids
 * to those lists and gives their quantity and amount columns calculator editors with buffered
 * change events and two-decimal formatting. It also adds a delete-button column to the
 * payment-plan grid and sets the window's position and caption. Init depends on designer-created
 * grids and columns, so it has to run after InitializeComponent.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ReelClassLibrary;
using ZallaNix.StokYonetimi.Kartlar;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars.Docking2010;
using ZallaNix;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using Reel.Entities.ViewModels.IxvaToViewModels.StockViewModels;
using BririLix.Sistem;
using TeldaRia.Utilities;
using Reel.Entities.ViewModels.IxvaToViewModels.ProjectViewModels;
using static Reel.Entities.ViewModels.IxvaToViewModels.StockViewModels.StockUnitEditViewModelHDF;
using ZallaNix.Valtavo.Kartlar;
using Reel.Entities.ViewModels.IxvaToViewModels;
using JalmeRia;

namespace BririLix.Valtavo.Kartlar
{
    public partial class frm446Add : DevExpress.XtraEditors.XtraForm
    {
        #region Formun Global Alanı

        #region Sabit Değişkenler

        //Modüle ait sabit değişkenler.
        int _menuNo = 446;
        /// <summary>
        /// Uses the standard file-dialog filter syntax of a description, a pipe, then a pattern
        /// list. The semicolons make one entry that matches .pdf, .xlsx and .xls files together, so
        /// a dialog using this filter offers no separate per-type choice.
        /// </summary>
        string _pdfExcelDosyaFilter = "PDF ve Excel Dosyaları (*.pdf;*.xlsx;*.xls)|*.pdf;*.xlsx;*.xls";

        #endregion

        #region Form Sabitleri

        //Sistem araçları için kullanılmaktadır.
        Tools _tl;

        //Direk olarak database erişimi gerektiren işlemleri için kullanılmaktadır.
        mdl_427_UrunKarti _mdlStock;
        /// <summary>
        /// Like the other mdl fields above and below it, this is created in Init from Oturum.o and
        /// Oturum.o.session. Every object built that way shares one session.
        /// </summary>
        mdl435 _mdlProjeKarti;
        /// <summary>
        /// Created in Init on the same shared session as the stock and project models. Its nested
        /// grid-lookup view model is also the element type of both representative lists further
        /// down.
        /// </summary>
        mdl457 _mdlCariYetkili;
        /// <summary>
        /// Created in Init with the same session arguments. Its nested types (OdemePlani,
        /// SatinAlmaSatir, SatisSatir, GetProjectInfoViewModel) give the row shapes for the three
        /// grids and the project-info field.
        /// </summary>
        mdl446 _mdl;
        /// <summary>
        /// Unlike the session-based models, this object and the two below it are created in Init
        /// with parameterless constructors. They are built without Oturum.o or its session.
        /// </summary>
        ZallaNix.MIKRO.MDL.STOKLAR_MDL _mdlstok;
        /// <summary>
        /// Created in Init with a parameterless constructor, alongside the stock and depot objects
        /// of the same namespace.
        /// </summary>
        ZallaNix.MIKRO.MDL.CARI_HESAP_ADRESLERI_MDL _mdladr;
        /// <summary>
        /// Created in Init with a parameterless constructor. It is the third object of this kind
        /// and sits next to the depot-number field _varsayilanDepoNo.
        /// </summary>
        ZallaNix.MIKRO.MDL.DEPOLAR_MDL _mdldepo;

        //Gridview dolduran liste
        List<StockHDFGridLookupViewModel> _dataStocks;
        /// <summary>
        /// Allocated empty in Init. Unlike the three lists below it, it is not assigned to any
        /// grid's DataSource in the shown setup.
        /// </summary>
        List<mdl435.ProjectGridLookupViewModel> _dataProjects;
        /// <summary>
        /// Is the DataSource of gridControlOdemePlani from Init onward. Its element type,
        /// mdl446.OdemePlani, fixes which columns PopulateColumns generates, and it must expose a
        /// Tutar property because Init looks that column up by name.
        /// </summary>
        List<mdl446.OdemePlani> _dataOdemePlani;
        /// <summary>
        /// Is the DataSource of gridControlSatinAlma. Its element type must expose a Miktar1
        /// property, because Init fetches that column by field name to attach the calculator
        /// editor.
        /// </summary>
        List<mdl446.SatinAlmaSatir> _dataSatinAlma;
        /// <summary>
        /// Is the DataSource of gridControlSatis. Like the purchase list, its element type must
        /// have a Miktar1 property for the column lookup in Init to find a column.
        /// </summary>
        List<mdl446.SatisSatir> _dataSatis;
        /// <summary>
        /// Not assigned in Init, so it stays null until some other code sets it. Read it only after
        /// that assignment.
        /// </summary>
        mdl446.GetProjectInfoViewModel _projectInfo;
        /// <summary>
        /// Created in Init as a new Params instance, so every form starts with its own empty
        /// parameter object.
        /// </summary>
        Params _params;
        /// <summary>
        /// Shares its element type with _dataMusteriTemsilcileri. The supplier list and the
        /// customer list are kept apart only by which field holds them. Both are allocated empty in
        /// Init.
        /// </summary>
        List<mdl457.ValtavoCariHesapYetkilileriGridLookUpViewModel> _dataTedarikciTemsilcileri;
        /// <summary>
        /// Allocated empty in Init, separately from the supplier list, so filling one never changes
        /// the other.
        /// </summary>
        List<mdl457.ValtavoCariHesapYetkilileriGridLookUpViewModel> _dataMusteriTemsilcileri;
        /// <summary>
        /// Allocated empty in Init. The static using of StockUnitEditViewModelHDF at the top lets
        /// its nested members be named without a prefix in this file.
        /// </summary>
        List<StockUnitEditViewModelHDF> _stokBirimleri;
        #endregion

        #region Fonksiyon Parametreleri

        //Dışarıdan parametre olarak gönderilen kimlik türü, proje ve stok bilgisi.
        string _kimlikTuru;
        /// <summary>
        /// Null when the form is built with the parameterless constructor. Otherwise it holds
        /// whatever the caller passed, including null.
        /// </summary>
        int? _projectId;
        /// <summary>
        /// Follows the same rule as _projectId: null from the parameterless constructor, or the
        /// caller's value, which may also be null.
        /// </summary>
        int? _stockId;
        /// <summary>
        /// Starts at 0, and nothing in the shown setup changes it. Code that reads it before
        /// assigning it sees 0.
        /// </summary>
        int _varsayilanDepoNo = 0;
        /// <summary>
        /// Starts at 0, independently of _stockId. It is a plain int, so "nothing selected" can
        /// only be told apart from a real id by the value 0.
        /// </summary>
        int _selectedStockId = 0;
        #endregion

        #endregion

        /// <summary>
        /// Leaves _kimlikTuru, _projectId and _stockId at their defaults (null) and only runs the
        /// designer setup and Init.
        /// </summary>
        public frm446Add()
        {
            // Must come before Init, because Init reads gridViewSatinAlma, gridViewSatis and
            // gridViewOdemePlani, and those are only created here.
            InitializeComponent();

            // Runs the shared setup, so this constructor and the three-argument one configure the
            // grids the same way.
            Init();
        }

        /// <summary>
        /// Takes the identity type and two optional ids. Passing null for projectId or stockId
        /// gives the same field state as the parameterless constructor for that value.
        /// </summary>
        public frm446Add(string kimlikTuru, int? projectId, int? stockId)
        {
            // Runs before the assignments and before Init, so that Init finds the designer
            // controls already in place.
            InitializeComponent();

            //Burada parametre olarak gönderilen değerler işlemlere dahil edilebilmesi için set ediliyor.
            _kimlikTuru = kimlikTuru;
            // Stored before Init runs, so the value is already set whenever Init or any later
            // handler reads it.
            _projectId = projectId;
            // Stored the same way as the project id. A null argument leaves the field null.
            _stockId = stockId;

            // Called last, after the parameters are stored. Moving it earlier would not change the
            // grid setup, but anything added to Init that reads these fields would then see nulls.
            Init();
        }

        /// <summary>
        /// The order of steps matters here. Models and lists are created first. Each grid gets its
        /// DataSource before PopulateColumns, so columns are generated from the row type.
        /// Column-specific editors are attached only after PopulateColumns, because the
        /// Columns["..."] lookups need the generated columns to exist.
        /// </summary>
        void Init()
        {
            //Formda kullanılan sınıflar create ediliyor.

            //Formda bindingsourceda kullanılan liste oluşturuluyor.
            _dataStocks = new List<StockHDFGridLookupViewModel>();
            // The first of four models that receive the same Oturum.o instance and its session.
            // All of them therefore act on one shared session and do not open sessions of their
            // own.
            _mdlStock = new mdl_427_UrunKarti(Oturum.o, Oturum.o.session);
            // Uses the same shared session as _mdlStock.
            _mdlProjeKarti = new mdl435(Oturum.o, Oturum.o.session);
            // Uses the same shared session as _mdlStock.
            _mdlCariYetkili = new mdl457(Oturum.o, Oturum.o.session);
            // Uses the same shared session as _mdlStock.
            _mdl = new mdl446(Oturum.o, Oturum.o.session);
            // Built with no arguments, unlike the session-based models above.
            _mdlstok = new ZallaNix.MIKRO.MDL.STOKLAR_MDL();
            // Built with no arguments.
            _mdladr = new ZallaNix.MIKRO.MDL.CARI_HESAP_ADRESLERI_MDL();
            // Built with no arguments.
            _mdldepo = new ZallaNix.MIKRO.MDL.DEPOLAR_MDL();
            // Must exist before it is assigned to gridControlOdemePlani. A null DataSource would
            // give PopulateColumns no row type to build columns from.
            _dataOdemePlani = new List<mdl446.OdemePlani>();
            // Allocated before it is bound to the purchase grid further down.
            _dataSatinAlma = new List<mdl446.SatinAlmaSatir>();
            // Allocated before it is bound to the sales grid further down.
            _dataSatis = new List<mdl446.SatisSatir>();
            // Written with the fully qualified type name. The shorter mdl457 name used in the
            // field declaration refers to the same type through the using directive.
            _dataTedarikciTemsilcileri = new List<ZallaNix.Valtavo.Kartlar.mdl457.ValtavoCariHesapYetkilileriGridLookUpViewModel>();
            // A separate instance from the supplier list, so the two representative sets never
            // share rows.
            _dataMusteriTemsilcileri = new List<ZallaNix.Valtavo.Kartlar.mdl457.ValtavoCariHesapYetkilileriGridLookUpViewModel>();
            // Allocated empty. No grid is bound to it in the shown setup.
            _stokBirimleri = new List<StockUnitEditViewModelHDF>();
            //Formda kullanılacak parametreler için genel bir parametre atanıyor.
            _params = new Params();

            // Binds a plain List<T>, which raises no change notifications. After rows are added or
            // removed in code, the grid has to be refreshed, or it keeps showing the old rows.
            gridControlSatinAlma.DataSource = _dataSatinAlma;
            // Even though the list is empty, the grid reads columns from the List<T> element type.
            // Every public property of SatinAlmaSatir becomes a column here.
            gridViewSatinAlma.PopulateColumns();
            // Runs while there are no rows yet, so the widths are fitted to what is available now
            // rather than to data that arrives later.
            gridViewSatinAlma.BestFitColumns();
            // Creates one repository editor that is shared by every cell of the Miktar1 column.
            // The handlers attached to it therefore fire for whichever row is being edited.
            RepositoryItemCalcEdit miktar1 = new RepositoryItemCalcEdit();
            miktar1.MouseUp += SatinAlmaMiktar1_MouseUp;
            miktar1.EditValueChanged += SatinAlmaMiktar1_EditValueChanged;
            // With Buffered mode, EditValueChanged is held back until the value stops changing for
            // the delay set on the next line.
            miktar1.EditValueChangedFiringMode = EditValueChangedFiringMode.Buffered;
            // A delay of 100 ms means that typing 12.5 quickly raises one change event for the
            // final value instead of one per keystroke.
            miktar1.EditValueChangedDelay = 100;
            miktar1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // N2 shows two decimals in the current culture, so a value of 3 is shown as 3.00. Edit
            // mode uses the same format, so the value looks the same in both modes.
            miktar1.DisplayFormat.FormatString = "N2";
            miktar1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            miktar1.EditFormat.FormatString = "N2";
            // Relies on SatinAlmaSatir having a Miktar1 property. If the property is renamed, the
            // name lookup finds no column and this assignment throws during form construction.
            gridViewSatinAlma.Columns["Miktar1"].ColumnEdit = miktar1;
            // Sales setup mirrors the purchase setup: bind, populate, best-fit, then attach a
            // separate calculator editor to Miktar1.
            gridControlSatis.DataSource = _dataSatis;
            gridViewSatis.PopulateColumns();
            gridViewSatis.BestFitColumns();
            // This is a different editor instance from miktar1. Sales cells raise the Satis
            // handlers and never the SatinAlma ones.
            RepositoryItemCalcEdit miktar = new RepositoryItemCalcEdit();
            miktar.MouseUp += SatisMiktar1_MouseUp;
            miktar.EditValueChanged += SatisMiktar1_EditValueChanged;
            // Same 100 ms buffered firing as the purchase quantity editor.
            miktar.EditValueChangedFiringMode = EditValueChangedFiringMode.Buffered;
            miktar.EditValueChangedDelay = 100;
            miktar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            miktar.DisplayFormat.FormatString = "N2";
            miktar.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            miktar.EditFormat.FormatString = "N2";
            // Needs a Miktar1 property on SatisSatir, for the same reason as the purchase grid.
            gridViewSatis.Columns["Miktar1"].ColumnEdit = miktar;


            // The payment-plan grid follows the same bind-then-populate order. Its columns come
            // from mdl446.OdemePlani.
            gridControlOdemePlani.DataSource = _dataOdemePlani;
            gridViewOdemePlani.PopulateColumns();
            // Only MouseUp is attached to this editor. No EditValueChanged handler is added here,
            // so the buffered settings below have no subscriber in this setup.
            RepositoryItemCalcEdit clcTutar = new RepositoryItemCalcEdit();
            clcTutar.MouseUp += ClcTutar_MouseUp;
            clcTutar.EditValueChangedFiringMode = EditValueChangedFiringMode.Buffered;
            clcTutar.EditValueChangedDelay = 100;
            clcTutar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            clcTutar.DisplayFormat.FormatString = "N2";
            clcTutar.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            clcTutar.EditFormat.FormatString = "N2";
            // Requires a Tutar property on OdemePlani, or the lookup finds no column and the
            // assignment throws.
            gridViewOdemePlani.Columns["Tutar"].ColumnEdit = clcTutar;
            // Defines a sum over all rows of Tutar. With rows of 1500 and 250.5, the summary value
            // is 1750.5.
            gridViewOdemePlani.Columns["Tutar"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // The {0:n2} format renders the 1750.5 sum as 1,750.50 or 1.750,50, depending on the
            // current culture's separators.
            gridViewOdemePlani.Columns["Tutar"].SummaryItem.DisplayFormat = "{0:n2}";
            // Runs after the editor and summary are configured and before the delete column is
            // added, so the delete column is not part of this width fitting.
            gridViewOdemePlani.BestFitColumns();

            //Sil butonu ekleniyor.
            RepositoryItemButtonEdit btnDelete = new RepositoryItemButtonEdit();
            // The click handler is the only hook on this editor, so row deletion from the grid has
            // to go through BtnDelete_ButtonClick.
            btnDelete.ButtonClick += BtnDelete_ButtonClick;
            // HideTextEditor hides the text area, so the cell shows just the button and cannot be
            // typed into.
            btnDelete.TextEditStyle = TextEditStyles.HideTextEditor;
            // A new RepositoryItemButtonEdit starts with one default button, so index 0 exists. It
            // is switched to a glyph button so it can show the image set on the next line.
            btnDelete.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
            // Loads the delete icon from the DevExpress image cache by its resource path.
            btnDelete.Buttons[0].ImageOptions.Image = DevExpress.Images.ImageResourceCache.Default.GetImage("office2013/edit/delete_16x16.png");
            // AddVisible adds the column and makes it visible in one call. The caption is Sil.
            GridColumn column = gridViewOdemePlani.Columns.AddVisible("btnDelete", "Sil");
            column.ColumnEdit = btnDelete;
            // 15 pixels is enough for the 16x16 glyph-only button. Best-fit has already run, so it
            // will not widen this column.
            column.Width = 15;
            // Index 0 places the delete button first, to the left of every generated OdemePlani
            // column.
            column.VisibleIndex = 0;
            //Form Tasarımı Başlangıcı

            //Formun Açılış Noktası. Formun başlangıç noktası CenterScreen olarak belirlendi.
            StartPosition = FormStartPosition.CenterScreen;

            //Form Tasarımı Bitiş

            _tl = new Tools();
            // Runs at the end of Init, so both constructors give the window the same caption.
            Text = "Yeni Sipariş Oluştur";
        }

        #region Form Kontrolleri

        /// <summary>
        /// The designer's container for non-visual components. It starts as null until it is
        /// assigned.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The tab control that holds tabPage1, tabPage2, tabPage3 and tabPageEnd. btnBack and
        /// btnNext sit next to it in the footer panel.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage tabPage1;
        private DevExpress.XtraTab.XtraTabPage tabPage2;
        private DevExpress.XtraEditors.PanelControl panelControlFooter;
        private DevExpress.XtraEditors.PanelControl panelControlHeader;
        private DevExpress.XtraEditors.LabelControl lblTitle;
        private DevExpress.XtraEditors.LabelControl lblTabEnd;
        private DevExpress.XtraEditors.SeparatorControl separatorControl3;
        private DevExpress.XtraEditors.SeparatorControl separatorControl2;
        private DevExpress.XtraEditors.SeparatorControl separatorControl1;
        private DevExpress.XtraEditors.LabelControl lblTab3;
        private DevExpress.XtraEditors.LabelControl lblTab2;
        private DevExpress.XtraEditors.LabelControl lblTab1;
        private DevExpress.XtraTab.XtraTabPage tabPage3;
        private DevExpress.XtraTab.XtraTabPage tabPageEnd;
        private DevExpress.XtraEditors.SimpleButton btnBack;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnNext;
        /// <summary>
        /// Each DataLayoutControl below is paired with a LayoutControlGroup root (Root,
        /// layoutControlGroup1, layoutControlGroup2, layoutControlGroup5) that arranges its items.
        /// </summary>
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        /// <summary>
        /// A DevExpress validation provider. Validation rules on editors it covers are only checked
        /// when it is asked to validate.
        /// </summary>
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider;
        /// <summary>
        /// Unlike the DevExpress editors around it, this is a standard WinForms ComboBox, so it
        /// uses the WinForms event and value model rather than EditValue.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxOrderType;
        private DevExpress.XtraEditors.TextEdit txtAdresSatis;
        private DevExpress.XtraEditors.TextEdit txtMusteriCariUnvan;
        private DevExpress.XtraEditors.TextEdit txtMusteriCariKodu;
        private DevExpress.XtraEditors.TextEdit txtModelSatis;
        private DevExpress.XtraEditors.TextEdit txtMarkaSatis;
        private DevExpress.XtraEditors.TextEdit txtUrunIsmiSatis;
        private DevExpress.XtraEditors.TextEdit txtUrunKoduSatis;
        private DevExpress.XtraEditors.TextEdit txtProjeIsmıSatis;
        private DevExpress.XtraEditors.TextEdit txtProjeKoduSatis;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        /// <summary>
        /// The sales grid. Its view gridViewSatis gets columns from SatisSatir and the Miktar1
        /// calculator editor in Init.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControlSatis;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSatis;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        /// <summary>
        /// A grid-style lookup whose drop-down is drawn by gridViewStockCode. Its rows come from
        /// whatever list is set as its data source.
        /// </summary>
        private DevExpress.XtraEditors.GridLookUpEdit gridLookUpStockCode;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewStockCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.TextEdit txtStockName;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxKimlikTuru;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        /// <summary>
        /// A project lookup whose drop-down uses gridViewLookUpProjeKodu. Its type matches the
        /// element type of _dataProjects.
        /// </summary>
        private DevExpress.XtraEditors.GridLookUpEdit gridLookUpProject;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewLookUpProjeKodu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.TextEdit txtprojectName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.TextEdit txtProjeKodu;
        private DevExpress.XtraEditors.TextEdit txtProjeIsmiPreview;
        private DevExpress.XtraEditors.TextEdit txtUrunKimlikKodu;
        private DevExpress.XtraEditors.TextEdit txtUrunIsmiPreview;
        private DevExpress.XtraEditors.TextEdit txtKimlikTuru;
        private DevExpress.XtraEditors.TextEdit txtMarka;
        /// <summary>
        /// The identifier contains a non-ASCII character. Any code referring to it must spell it
        /// exactly, including that character.
        /// </summary>
        private DevExpress.XtraEditors.PictureEdit imageUrunGörsel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.TextEdit txtEtiket;
        private DevExpress.XtraEditors.TextEdit txtModel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.TextEdit txtAdresBilgisi;
        private DevExpress.XtraEditors.TextEdit txtTedarikciCariUnvan;
        /// <summary>
        /// A DevExpress combo box. It sits alongside the standard WinForms comboBoxOrderType
        /// declared above.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmbSiparisTipi;
        private DevExpress.XtraEditors.MemoEdit memoMateryalBilgisi;
        private DevExpress.XtraEditors.TextEdit txtTedarikciCariKodu;
        private DevExpress.XtraEditors.TextEdit txtKdvOran;
        private DevExpress.XtraEditors.TextEdit txtListeNo;
        private DevExpress.XtraEditors.TextEdit txtOtvTutar;
        private DevExpress.XtraEditors.TextEdit txtOtvUygulama;
        private DevExpress.XtraEditors.TextEdit txtBarkodKarton;
        private DevExpress.XtraEditors.TextEdit txtBarkodKoli;
        private DevExpress.XtraEditors.TextEdit txtBarkod1;
        private DevExpress.XtraEditors.TextEdit txtSrmMerkeziKodu;
        private DevExpress.XtraEditors.TextEdit txtOlusturmaTarihi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem53;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem55;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl lblInfoOlcuTablosu;
        private DevExpress.XtraEditors.LabelControl lblInfoBicakIzi;
        private DevExpress.XtraEditors.LabelControl lblInfoProdorma;
        private DevExpress.XtraEditors.SimpleButton btnOlcuTablosuYukle;
        private DevExpress.XtraEditors.SimpleButton btnBicakIziYukle;
        private DevExpress.XtraEditors.SimpleButton btnProformaYükle;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl label;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl lblInfoAlisSozlesmesi;
        private DevExpress.XtraEditors.LabelControl labelInfoTeklif;
        private DevExpress.XtraEditors.LabelControl lblInfoMaliEk;
        private DevExpress.XtraEditors.LabelControl lblInfoMaliyetCalismasi;
        private DevExpress.XtraEditors.SimpleButton btnAlisSozlesmesiYukle;
        private DevExpress.XtraEditors.SimpleButton btnTeklifYukle;
        private DevExpress.XtraEditors.SimpleButton btnMaliEkiYukle;
        private DevExpress.XtraEditors.SimpleButton btnMaliyetCalismasiYukle;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem56;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem52;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem57;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem58;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        /// <summary>
        /// The purchase grid that Init binds to _dataSatinAlma. Its view, gridViewSatinAlma, is
        /// declared on the next line.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControlSatinAlma;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSatinAlma;
        private DevExpress.XtraEditors.TextEdit txtProformaNo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem61;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem65;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem66;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraEditors.SimpleButton btnOdemePlanıEkle;
        /// <summary>
        /// The payment-plan grid that Init binds to _dataOdemePlani. It is the one grid with a
        /// delete column and a Tutar sum.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControlOdemePlani;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewOdemePlani;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem68;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem69;
        private DevExpress.XtraEditors.TextEdit txtKartonBarkodSatis;
        private DevExpress.XtraEditors.TextEdit txtKoliBarkodSatis;
        private DevExpress.XtraEditors.TextEdit txtBirim1BarkodSatis;
        private DevExpress.XtraEditors.TextEdit txtSorumlulukMerkeziSatis;
        private DevExpress.XtraEditors.TextEdit txtOlusturmaTarihiSatis;
        private DevExpress.XtraEditors.TextEdit txtEtiketSatis;
        private DevExpress.XtraEditors.PictureEdit imageUrunSatis;
        private DevExpress.XtraEditors.TextEdit txtKimlikTuruSatis;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem70;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem71;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem72;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem73;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem74;
        private DevExpress.XtraEditors.TextEdit txtListeNoSatis;
        private DevExpress.XtraEditors.TextEdit txtOtvTutarSatis;
        private DevExpress.XtraEditors.TextEdit txtOtvUygulamaSatis;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem82;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem83;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem81;
        private DevExpress.XtraEditors.TextEdit txtListeNo1;
        private DevExpress.XtraEditors.TextEdit txtKdvOran1;
        private DevExpress.XtraEditors.TextEdit txtOtvTutar1;
        private DevExpress.XtraEditors.MemoEdit memoMateryalBilgisi1;
        private DevExpress.XtraEditors.TextEdit txtOtvUyulama1;
        /// <summary>
        /// The identifier ends in a dotted capital İ, and code referring to it must use that exact
        /// character.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxOtvTabiMİ1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem75;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem76;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem77;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem78;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem79;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem80;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.PanelControl panelControl9;
        private DevExpress.XtraEditors.LabelControl lblSatisSozlesmesiYukle;
        private DevExpress.XtraEditors.SimpleButton btnSatisSozlesmesiYükle;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.PanelControl panelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.PanelControl panelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.MemoEdit memoMateryalBilgisiSatis;
        private DevExpress.XtraEditors.TextEdit txtKdvOranSatis;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem85;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem86;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem87;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit txtSrmMerkeziAdi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        /// <summary>
        /// A plain LookUpEdit with a simple drop-down list, unlike the grid-based GridLookUpEdit
        /// controls.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lookUpTedarikciOdemePlani;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraEditors.LookUpEdit lookUpMusteriOdemePlani;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraEditors.ComboBoxEdit cmbMusteriDoviz;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTedarikciDoviz;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraEditors.DateEdit dtMusteriTeslimTarihi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraEditors.DateEdit dtTedarikciTeslimTarihi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraEditors.DateEdit dtMusteriAfisTarihi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        /// <summary>
        /// One of two CheckEdit controls, for the supplier side and the customer side. Their
        /// checked state is separate from the currency and date editors near them.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkTedarikciPesin;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.CheckEdit chkMusteriPesin;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private DevExpress.XtraEditors.TextEdit txtDepoAdi;
        /// <summary>
        /// A depot lookup whose drop-down is drawn by gridLookUpEdit1View. It is declared next to
        /// the txtDepoAdi text box.
        /// </summary>
        private DevExpress.XtraEditors.GridLookUpEdit gridlookupDepo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem59;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem60;
        private DevExpress.XtraEditors.LabelControl lblInfoYurticiTicFatura;
        private DevExpress.XtraEditors.SimpleButton btnYurticiTicFatura;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.SimpleButton btnMaliyetCalismasiSil;
        private DevExpress.XtraEditors.SimpleButton btnYurticiTicFaturaSil;
        private DevExpress.XtraEditors.SimpleButton btnOlcuTablosuSil;
        private DevExpress.XtraEditors.SimpleButton btnBicakIziSil;
        private DevExpress.XtraEditors.SimpleButton btnProformaSil;
        private DevExpress.XtraEditors.SimpleButton btnAlisSozlesmesiSil;
        private DevExpress.XtraEditors.SimpleButton btnTeklifSil;
        private DevExpress.XtraEditors.SimpleButton btnMaliEkiSil;
        private DevExpress.XtraEditors.SimpleButton btnSatisSozlesmesiSil;
        private DevExpress.XtraEditors.LabelControl lblInfoTeknikSpec;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.SimpleButton btnTeknikSpecSil;
        private DevExpress.XtraEditors.SimpleButton btnTeknikSpecYükle;
        /// <summary>
        /// The supplier representative lookup, drawn by gridViewTedarikciTemsilcisi. Its rows have
        /// the same type as _dataTedarikciTemsilcileri.
        /// </summary>
        private DevExpress.XtraEditors.GridLookUpEdit gridLookUpTedarikciTemsilcisi;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewTedarikciTemsilcisi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem63;
        /// <summary>
        /// The customer representative lookup, drawn by gridViewMusteriTemsilcisi. It has the same
        /// row type as _dataMusteriTemsilcileri and mirrors the supplier lookup above.
        /// </summary>
        private DevExpress.XtraEditors.GridLookUpEdit gridLookUpMusteriTemsilcisi;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMusteriTemsilcisi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem62;

        #endregion
    }
}
