/*
 * Sets up a DevExpress order editing form. The constructor creates the model objects from
 * Utilities.Oturum.o and its session, binds four in-memory lists to the purchase, sales, document
 * and payment plan grids, and adds editor and button columns to those grids. The grids show these
 * same list objects, so handlers change rows through the lists or the focused grid row and then
 * refresh the views. Editing a purchase quantity recomputes three derived quantities through
 * _mdlstok and copies all four values onto the sales row with the same StockId. Deleting a payment
 * plan row keeps its Id in _deletedOdemeSartiIds when that Id is positive, and a document row's
 * button passes its HttpPath to Process.Start.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using WelmeVia;
using ZallaNix.Valtavo.Kartlar;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ZallaNix.MIKRO.MDL;
using DevExpress.Images;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using System.Diagnostics;
using Reel.Core.Constants.Messages;

namespace BririLix.Valtavo.Kartlar
{
    public partial class frm446Edit : DevExpress.XtraEditors.XtraForm
    {
        Sistem.Tools _tl;
        JalmeRia.Params _params;
        /// <summary>
        /// Starts as Guid.Empty and is then replaced by the constructor argument, so it holds
        /// whatever Guid the caller passed, including Guid.Empty.
        /// </summary>
        Guid _osrGuid = Guid.Empty;
        /// <summary>
        /// Backing list of the payment plan grid; the grid shows this exact instance, so replacing
        /// the field with a new list would leave gridControlOdemePlani showing the old one.
        /// </summary>
        List<ZallaNix.Valtavo.Kartlar.mdl446.OdemePlani> _dataOdemePlani;
        /// <summary>
        /// Bound to gridControlSatinAlma; its rows carry both ErpStockId, used for the quantity
        /// calculation, and StockId, used to find the matching sales row.
        /// </summary>
        List<ZallaNix.Valtavo.Kartlar.mdl446.SatinAlmaSatir> _dataSatinAlma;
        /// <summary>
        /// Bound to gridControlSatis and changed in place when a purchase quantity changes.
        /// </summary>
        List<ZallaNix.Valtavo.Kartlar.mdl446.SatisSatir> _dataSatis;
        List<ZallaNix.Valtavo.Kartlar.mdl446.DokumanView> _dataDokumanlar;
        /// <summary>
        /// Collects the Id of each removed payment plan row whose Id is above zero, so the removal
        /// is still known after the row has left the bound list; for example, deleting rows with Id
        /// 7 and Id 0 leaves only 7 here.
        /// </summary>
        List<int> _deletedOdemeSartiIds;
        /// <summary>
        /// Created empty in the constructor, like the next two lists, so it is non-null even before
        /// any data is loaded.
        /// </summary>
        List<ZallaNix.Valtavo.Kartlar.mdl457.ValtavoCariHesapYetkilileriGridLookUpViewModel> _dataTedarikciTemsilcileri;
        List<ZallaNix.Valtavo.Kartlar.mdl457.ValtavoCariHesapYetkilileriGridLookUpViewModel> _dataMusteriTemsilcileri;
        List<Reel.Entities.ViewModels.IxvaToViewModels.StockViewModels.StockUnitEditViewModelHDF> _stokBirimleri;

        /// <summary>
        /// _mdl, _mdlCariYetkili and _mdlProjeKarti are built in the constructor from
        /// Utilities.Oturum.o and its session; _mdlstok has a parameterless constructor and instead
        /// receives Utilities.Oturum.o on each StokBirimHesapla call.
        /// </summary>
        ZallaNix.Valtavo.Kartlar.mdl446 _mdl;
        ZallaNix.Valtavo.Kartlar.mdl457 _mdlCariYetkili;
        ZallaNix.Valtavo.Kartlar.mdl435 _mdlProjeKarti;
        STOKLAR_MDL _mdlstok;

        int _menuNo = 446;
        /// <summary>
        /// Created empty in the constructor rather than left null.
        /// </summary>
        ZallaNix.Valtavo.Kartlar.mdl446.OrderEditViewModel _editOrder;
        /// <summary>
        /// Uses the WinForms file dialog filter format: the text before the bar is the shown
        /// description and the part after it lists semicolon-separated patterns, so PDF, xlsx and
        /// xls files are offered together as one choice.
        /// </summary>
        string _pdfExcelDosyaFilter = "PDF ve Excel Dosyaları (*.pdf;*.xlsx;*.xls)|*.pdf;*.xlsx;*.xls";

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The control fields from here on are used by the constructor only after its first call,
        /// InitializeComponent, has returned.
        /// </summary>
        DevExpress.XtraEditors.SimpleButton btnadd;
        DevExpress.XtraEditors.PanelControl panelControl2;
        DevExpress.XtraLayout.LayoutControl layoutControl1;
        DevExpress.XtraLayout.LayoutControlGroup Root;
        DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider;
        DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        DevExpress.XtraEditors.PictureEdit imageUrunGörsel;
        DevExpress.XtraEditors.TextEdit txtKimlikTuru;
        DevExpress.XtraEditors.TextEdit txtUrunIsmiPreview;
        DevExpress.XtraEditors.TextEdit txtUrunKimlikKodu;
        DevExpress.XtraEditors.TextEdit txtProjeIsmiPreview;
        DevExpress.XtraEditors.TextEdit txtProjeKodu;
        DevExpress.XtraEditors.TextEdit txtMarka;
        DevExpress.XtraEditors.TextEdit txtModel;
        DevExpress.XtraEditors.TextEdit txtOlusturmaTarihi;
        DevExpress.XtraEditors.TextEdit txtSorumlulukMerkezi;
        DevExpress.XtraEditors.TextEdit txtBarkod1;
        DevExpress.XtraEditors.TextEdit txtBarkodKoli;
        DevExpress.XtraEditors.TextEdit txtBarkodKarton;
        DevExpress.XtraEditors.TextEdit txtOtvTutar;
        DevExpress.XtraEditors.MemoEdit memoMateryalBilgisi;
        DevExpress.XtraEditors.TextEdit txtListeNo;
        DevExpress.XtraEditors.TextEdit txtEtiket;
        DevExpress.XtraEditors.TextEdit txtOtvUygulama;
        DevExpress.XtraEditors.TextEdit txtKdvOran;
        DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        DevExpress.XtraEditors.TextEdit txtStatu;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        DevExpress.XtraEditors.TextEdit txtSiparisDolulukOrani;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        DevExpress.XtraEditors.PanelControl panelControl3;
        DevExpress.XtraEditors.PanelControl panelControl1;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        DevExpress.XtraEditors.LabelControl lblTitle;
        DevExpress.XtraEditors.LabelControl labelControl1;
        DevExpress.XtraTab.XtraTabControl tabControl;
        DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControlKategoriler;
        DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControlMarkaModel;
        DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControlIsimlendirme;
        DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControlPicture;
        DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        DevExpress.XtraEditors.PanelControl panelControl7;
        DevExpress.XtraEditors.LabelControl labelControl2;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        DevExpress.XtraEditors.TextEdit txtTedarikciCariKodu;
        DevExpress.XtraEditors.TextEdit txtTedarikciCariUnvan;
        DevExpress.XtraEditors.TextEdit txtAdresBilgisi;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem55;
        DevExpress.XtraEditors.TextEdit txtProformaNo;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem61;
        DevExpress.XtraEditors.PanelControl panelControl5;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        DevExpress.XtraEditors.PanelControl panelControl6;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        DevExpress.XtraEditors.LabelControl labelControl3;
        DevExpress.XtraEditors.LabelControl labelControl4;
        DevExpress.XtraEditors.TextEdit txtAdresSatis;
        DevExpress.XtraEditors.TextEdit txtMusteriCariKod;
        DevExpress.XtraEditors.TextEdit txtMusteriCariUnvanSatis;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        /// <summary>
        /// For the purchase, sales, document and payment plan grids, the constructor sets
        /// DataSource on the GridControl and configures columns on the paired GridView.
        /// </summary>
        DevExpress.XtraGrid.GridControl gridControlSatinAlma;
        DevExpress.XtraGrid.Views.Grid.GridView gridViewSatinAlma;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        DevExpress.XtraEditors.PanelControl panelControl8;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        DevExpress.XtraGrid.GridControl gridControlSatis;
        DevExpress.XtraGrid.Views.Grid.GridView gridViewSatis;
        DevExpress.XtraEditors.LabelControl labelControl5;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl2;
        DevExpress.XtraEditors.PanelControl panelControl10;
        DevExpress.XtraEditors.PanelControl panelControl9;
        DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        DevExpress.XtraEditors.LabelControl lblInfoAlisSozlesmesi;
        DevExpress.XtraEditors.LabelControl labelInfoTeklif;
        DevExpress.XtraEditors.LabelControl lblInfoMaliEk;
        DevExpress.XtraEditors.LabelControl lblInfoMaliyetCalismasi;
        DevExpress.XtraEditors.SimpleButton btnAlisSozlesmesiYukle;
        DevExpress.XtraEditors.SimpleButton btnTeklifYukle;
        DevExpress.XtraEditors.SimpleButton btnMaliEkiYukle;
        DevExpress.XtraEditors.SimpleButton btnMaliyetCalismasiYukle;
        DevExpress.XtraEditors.LabelControl labelControl6;
        DevExpress.XtraEditors.LabelControl labelControl7;
        DevExpress.XtraEditors.LabelControl labelControl8;
        DevExpress.XtraEditors.LabelControl labelControl9;
        DevExpress.XtraEditors.LabelControl lblInfoOlcuTablosu;
        DevExpress.XtraEditors.LabelControl lblInfoBicakIzi;
        DevExpress.XtraEditors.LabelControl lblInfoProdorma;
        DevExpress.XtraEditors.SimpleButton btnOlcuTablosuYukle;
        DevExpress.XtraEditors.SimpleButton btnBicakIziYukle;
        DevExpress.XtraEditors.SimpleButton btnProformaYükle;
        DevExpress.XtraEditors.LabelControl labelControl11;
        DevExpress.XtraEditors.LabelControl label;
        DevExpress.XtraEditors.LabelControl labelControl10;
        DevExpress.XtraEditors.ComboBoxEdit cmbTedarikciDoviz;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        DevExpress.XtraEditors.DateEdit dtTedarikciTeslimTarihi;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        DevExpress.XtraEditors.CheckEdit chkTedarikciPesin;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        DevExpress.XtraEditors.DateEdit dtMusteriTeslimTarihi;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        DevExpress.XtraEditors.DateEdit dtMusteriAfisTarihi;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        DevExpress.XtraEditors.SimpleButton btnSatisSozlesmesiYükle;
        DevExpress.XtraEditors.LabelControl labelControl13;
        DevExpress.XtraEditors.ComboBoxEdit cmbMusteriDoviz;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        DevExpress.XtraEditors.CheckEdit chkMusteriPesin;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        DevExpress.XtraEditors.PanelControl panelControl4;
        DevExpress.XtraEditors.SimpleButton btnOdemePlanıEkle;
        DevExpress.XtraGrid.GridControl gridControlOdemePlani;
        DevExpress.XtraGrid.Views.Grid.GridView gridViewOdemePlani;
        DevExpress.XtraEditors.CheckEdit chkOnOdemeYuzdeYuz;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        DevExpress.XtraEditors.LabelControl labelControl12;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem56;
        DevExpress.XtraEditors.LookUpEdit lookUpTedarikciOdemePlani;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem52;
        DevExpress.XtraEditors.LookUpEdit lookUpMusteriOdemePlani;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem57;
        DevExpress.XtraEditors.LabelControl labelControl14;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        DevExpress.XtraGrid.GridControl gridControlOdemeTalepleri;
        DevExpress.XtraGrid.Views.Grid.GridView gridViewOdemeTalepleri;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
        DevExpress.XtraEditors.LabelControl labelControl16;
        DevExpress.XtraGrid.GridControl gridControlMalKabulBilgileri;
        DevExpress.XtraGrid.Views.Grid.GridView gridViewMalKabulBilgileri;
        DevExpress.XtraEditors.LabelControl labelControl15;
        DevExpress.XtraGrid.GridControl gridControlYuklemeBilgileri;
        DevExpress.XtraGrid.Views.Grid.GridView gridViewYuklemeBilgileri;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem58;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem59;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem60;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem63;
        DevExpress.XtraEditors.LabelControl labelControl17;
        DevExpress.XtraGrid.GridControl gridControlSevkiyatBilgileri;
        DevExpress.XtraGrid.Views.Grid.GridView gridViewSevkiyatBilgileri;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem64;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem65;
        DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl3;
        DevExpress.XtraGrid.GridControl gridControlDokumanlar;
        DevExpress.XtraGrid.Views.Grid.GridView gridViewDokumanlar;
        DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem67;
        DevExpress.XtraEditors.LabelControl lblInfoSatisSozlesmesi;
        DevExpress.XtraEditors.ComboBoxEdit cmbOrderType;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem66;
        DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        DevExpress.XtraEditors.LabelControl lblInfoYurticiTicFatura;
        DevExpress.XtraEditors.SimpleButton btnYurticiTicFatura;
        DevExpress.XtraEditors.LabelControl labelControl18;
        DevExpress.XtraEditors.SimpleButton btnTeknikSpecYukle;
        DevExpress.XtraEditors.LabelControl labelControl19;
        /// <summary>
        /// A GridLookUpEdit shows its dropdown through the GridView declared beside it, so column
        /// settings for that dropdown go on the view.
        /// </summary>
        DevExpress.XtraEditors.GridLookUpEdit gridLookUpMusteriTemsilcisi;
        DevExpress.XtraGrid.Views.Grid.GridView gridViewMusteriTemsilcisi;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem53;
        DevExpress.XtraEditors.GridLookUpEdit gridLookUpTedarikciTemsilcisi;
        DevExpress.XtraGrid.Views.Grid.GridView gridViewTedarikciTemsilcisi;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem68;

        /// <summary>
        /// Builds the form for the order given by osrGuid in this order: controls, then models and
        /// empty lists, then grid bindings and column editors, then the window title. Each grid
        /// needs its DataSource before PopulateColumns can create columns from the list's item
        /// type, and the lookups of columns by name only find columns after that.
        /// </summary>
        public frm446Edit(Guid osrGuid)
        {
            // Called first, since every later line of the constructor works on control fields.
            InitializeComponent();
            _osrGuid = osrGuid;
            _tl = new Sistem.Tools();
            _params = new JalmeRia.Params();
            _mdl = new ZallaNix.Valtavo.Kartlar.mdl446(Utilities.Oturum.o, Utilities.Oturum.o.session);
            _mdlCariYetkili = new ZallaNix.Valtavo.Kartlar.mdl457(Utilities.Oturum.o, Utilities.Oturum.o.session);
            _mdlProjeKarti = new ZallaNix.Valtavo.Kartlar.mdl435(Utilities.Oturum.o, Utilities.Oturum.o.session);
            _mdlstok = new STOKLAR_MDL();
            _editOrder = new ZallaNix.Valtavo.Kartlar.mdl446.OrderEditViewModel();
            _deletedOdemeSartiIds = new List<int>();
            _dataSatinAlma = new List<ZallaNix.Valtavo.Kartlar.mdl446.SatinAlmaSatir>();
            _dataTedarikciTemsilcileri = new List<ZallaNix.Valtavo.Kartlar.mdl457.ValtavoCariHesapYetkilileriGridLookUpViewModel>();
            _dataMusteriTemsilcileri = new List<ZallaNix.Valtavo.Kartlar.mdl457.ValtavoCariHesapYetkilileriGridLookUpViewModel>();
            _stokBirimleri= new List<Reel.Entities.ViewModels.IxvaToViewModels.StockViewModels.StockUnitEditViewModelHDF>();


            #region gridControlSatinAlma

            // Binding the empty list is enough for PopulateColumns, which builds columns from the
            // SatinAlmaSatir type; rows added later to this same list appear after a refresh.
            gridControlSatinAlma.DataSource = _dataSatinAlma;
            gridViewSatinAlma.PopulateColumns();

            // Calculator editor for the Miktar1 column; as a repository item, one instance serves
            // every cell in that column.
            var repositoryItemCalcEditSatinAlma1 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            repositoryItemCalcEditSatinAlma1.MouseUp += SatinAlmaMiktar1_MouseUp;
            repositoryItemCalcEditSatinAlma1.EditValueChanged += SatinAlmaMiktar1_EditValueChanged;
            // Buffered mode with a 100 ms delay raises EditValueChanged only after the value has
            // stopped changing for that long, so typing 125 quickly triggers one recalculation
            // instead of three.
            repositoryItemCalcEditSatinAlma1.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            repositoryItemCalcEditSatinAlma1.EditValueChangedDelay = 100; // 100 ms
            // Display and edit formats both use N2, so a quantity of 3 appears as 3.00 (with the
            // current culture's decimal separator) whether or not the cell is being edited.
            repositoryItemCalcEditSatinAlma1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            repositoryItemCalcEditSatinAlma1.DisplayFormat.FormatString = "N2";
            repositoryItemCalcEditSatinAlma1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            repositoryItemCalcEditSatinAlma1.EditFormat.FormatString = "N2";

            // Columns["Miktar1"] returns null when no such column was populated, so this name has
            // to match a SatinAlmaSatir property or the assignment throws.
            gridViewSatinAlma.Columns["Miktar1"].ColumnEdit = repositoryItemCalcEditSatinAlma1;

            // Hides the Doviz column that PopulateColumns created; the property itself stays on
            // each row.
            gridViewSatinAlma.Columns["Doviz"].Visible = false;

            #endregion

            #region gridControlSatis
            _dataSatis = new List<ZallaNix.Valtavo.Kartlar.mdl446.SatisSatir>();
            gridControlSatis.DataSource = _dataSatis;
            gridViewSatis.PopulateColumns();
            // With the list still empty, best fit has only the column headers to size against.
            gridViewSatis.BestFitColumns();
            // AlternatifDoviz must be a SatisSatir property; otherwise the indexer yields null and
            // this line throws.
            gridViewSatis.Columns["AlternatifDoviz"].Visible = false;
            #endregion

            #region gridControlDokumanlar

            _dataDokumanlar = new List<ZallaNix.Valtavo.Kartlar.mdl446.DokumanView>();
            gridControlDokumanlar.DataSource = _dataDokumanlar;
            gridViewDokumanlar.PopulateColumns();
            gridViewDokumanlar.BestFitColumns();


            //Dosya Ekleri

            var btnAttachment = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            // Clicking the glyph runs BtnAttachment_ButtonClick for the focused document row.
            btnAttachment.ButtonClick += BtnAttachment_ButtonClick;
            // HideTextEditor shows only the button in the cell, with no text box to type into.
            btnAttachment.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            btnAttachment.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
            btnAttachment.Buttons[0].ImageOptions.Image = Properties.Resources.HDF_Attachments16x16;
            btnAttachment.Buttons[0].ToolTip = "Dosya Ekleri";
            // AddVisible adds an unbound column named btnAttachment with caption DE; no row
            // property feeds it, and it only hosts the button.
            var btnAttachmentColumn = gridViewDokumanlar.Columns.AddVisible("btnAttachment", "DE");
            // Index 1 places it after the first visible column, and fixing it to the left keeps it
            // in view when the grid scrolls sideways.
            btnAttachmentColumn.VisibleIndex = 1;
            btnAttachmentColumn.ColumnEdit = btnAttachment;
            // A 25 pixel maximum with FixedWidth keeps the column narrow around the 16x16 glyph.
            btnAttachmentColumn.MaxWidth = 25;
            btnAttachmentColumn.OptionsColumn.FixedWidth = true;
            btnAttachmentColumn.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            // These options stop the user from hiding, moving, sorting or filtering a column that
            // holds no data.
            btnAttachmentColumn.OptionsColumn.ShowInCustomizationForm = false;
            btnAttachmentColumn.OptionsColumn.AllowMove = false;
            btnAttachmentColumn.OptionsFilter.AllowFilter = false;
            btnAttachmentColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            btnAttachmentColumn.OptionsFilter.AllowAutoFilter = false;
            btnAttachmentColumn.OptionsColumn.AllowShowHide = false;



            #endregion

            #region gridControlOdemePlani

            _dataOdemePlani = new List<ZallaNix.Valtavo.Kartlar.mdl446.OdemePlani>();
            gridControlOdemePlani.DataSource = _dataOdemePlani;
            gridViewOdemePlani.PopulateColumns();
            gridViewOdemePlani.BestFitColumns();

            //Silme İşlemi
            var btnDelete = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            // Clicking runs BtnDelete_ButtonClick, which asks for confirmation, records persisted
            // Ids and removes the focused row.
            btnDelete.ButtonClick += BtnDelete_ButtonClick;
            btnDelete.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            btnDelete.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
            // The glyph is loaded by path from the DevExpress built-in image cache.
            btnDelete.Buttons[0].ImageOptions.Image = DevExpress.Images.ImageResourceCache.Default.GetImage("office2013/edit/delete_16x16.png");
            // Unbound column captioned Sil that only hosts the delete button; VisibleIndex 0 puts
            // it before the columns PopulateColumns made.
            var btnDeleteColumn = gridViewOdemePlani.Columns.AddVisible("btnDelete", "Sil");
            btnDeleteColumn.ColumnEdit = btnDelete;
            btnDeleteColumn.Width = 15;
            btnDeleteColumn.VisibleIndex = 0;

            #endregion

            // Set last; the handlers use this.Text as the caption of their confirmation and error
            // messages.
            this.Text = "Sipariş Düzenle";
        }
        /// <summary>
        /// Removes the focused payment plan row after the user confirms. A row with an Id above
        /// zero has that Id appended to _deletedOdemeSartiIds first, while other rows are only
        /// removed from the grid. Any exception is passed as full text, with the form title, to
        /// _tl.ShowErrorMessage.
        /// </summary>
        private void BtnDelete_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // Button2 is the default, so pressing Enter answers No and keeps the row; only an
                // explicit Yes continues.
                if (XtraMessageBox.Show(InformationMessage.RowWillBeDeleted + Environment.NewLine + InformationMessage.DoYouApprove, this.Text,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    return;
                }

                // The focused row is the target; a null result, as when no row is focused, ends
                // the handler before anything is recorded.
                ZallaNix.Valtavo.Kartlar.mdl446.OdemePlani row = gridViewOdemePlani.GetFocusedRow() as ZallaNix.Valtavo.Kartlar.mdl446.OdemePlani;
                if (row == null) return;
                // For example, a row with Id 12 adds 12 to the list and is then removed, while a
                // newly added row with Id 0 is just removed.
                if (row.Id > 0)  //Veritabanından gelen bir satır ise 
                {
                    _deletedOdemeSartiIds.Add(row.Id);
                }
                // The Id is recorded before this call because the row object is read from the
                // focused position, which no longer holds it afterwards.
                gridViewOdemePlani.DeleteRow(gridViewOdemePlani.FocusedRowHandle);

            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        /// <summary>
        /// Passes the focused document row's HttpPath to Process.Start; without a focused row it
        /// does nothing, and an exception, such as one for a path that cannot be started, goes to
        /// _tl.ShowErrorMessage with the form title.
        /// </summary>
        private void BtnAttachment_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                ZallaNix.Valtavo.Kartlar.mdl446.DokumanView doc = gridViewDokumanlar.GetFocusedRow() as ZallaNix.Valtavo.Kartlar.mdl446.DokumanView;

                if (doc == null)
                {
                    return;
                }

                Process.Start(doc.HttpPath);

            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        /// <summary>
        /// Recomputes a purchase row's derived quantities when its Miktar1 cell changes and mirrors
        /// all four values onto the sales row for the same stock. For instance, typing 10 for a row
        /// with ErpStockId E and StockId S stores the three StokBirimHesapla results for 10 in
        /// Miktar2, Miktar3 and Miktar5; the first SatisSatir with StockId S then receives 10 and
        /// those same three values.
        /// </summary>
        private void SatinAlmaMiktar1_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // PostEditor commits the typed value into the row's Miktar1 before the other
                // quantities are derived, so the purchase row's Miktar1 is set here rather than by
                // an assignment below.
                gridViewSatinAlma.PostEditor();
                ZallaNix.Valtavo.Kartlar.mdl446.SatinAlmaSatir row = gridViewSatinAlma.GetFocusedRow() as ZallaNix.Valtavo.Kartlar.mdl446.SatinAlmaSatir;
                string stokId = row.ErpStockId;
                // The quantity is parsed from the active editor's text with
                // TeldaRia.Tools.getdeci; it is the same value that was just posted.
                decimal miktar1 = TeldaRia.Tools.getdeci(gridViewSatinAlma.ActiveEditor.Text);
                // Each call passes the row's ErpStockId, the literal 1, the quantity and the
                // target 2, 3 or 5, and its result goes into the Miktar field with the same
                // number.
                decimal miktar2 = _mdlstok.StokBirimHesapla(Utilities.Oturum.o, stokId, 1, miktar1, 2);
                decimal miktar3 = _mdlstok.StokBirimHesapla(Utilities.Oturum.o, stokId, 1, miktar1, 3);
                decimal miktar5 = _mdlstok.StokBirimHesapla(Utilities.Oturum.o, stokId, 1, miktar1, 5);
                row.Miktar2 = miktar2;
                row.Miktar3 = miktar3;
                row.Miktar5 = miktar5;
                // RefreshData redraws the purchase grid so the new Miktar2, Miktar3 and Miktar5
                // show; they were set on the object, not through the view.
                gridViewSatinAlma.RefreshData();

                // Matching uses StockId, not the ErpStockId used for the calculation, and Find
                // returns the first sales row with that StockId.
                ZallaNix.Valtavo.Kartlar.mdl446.SatisSatir findRow = _dataSatis.Find(x => x.StockId == row.StockId);
                findRow.Miktar1 = miktar1;
                findRow.Miktar2 = miktar2;
                findRow.Miktar3 = miktar3;
                findRow.Miktar5 = miktar5;
                // The sales row was changed directly in _dataSatis, so RefreshGridSatis is called
                // after the changes.
                RefreshGridSatis();
            }
            catch (Exception)
            {
                
            }
        }

        /// <summary>
        /// Selects all text when the mouse is released in a Miktar1 calculator, so the next
        /// keystrokes replace the old quantity instead of being inserted into it.
        /// </summary>
        private void SatinAlmaMiktar1_MouseUp(object sender, MouseEventArgs e)
        {
            // The cast holds because repositoryItemCalcEditSatinAlma1 is the only subscriber of
            // this handler here, and its in-place editors are CalcEdit instances.
            DevExpress.XtraEditors.CalcEdit textEdit = (DevExpress.XtraEditors.CalcEdit)sender;
            textEdit.SelectAll();
        }
    }
}
