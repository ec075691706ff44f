/*
 * Drives a DevExpress set-project card form whose shown logic prepares two editable grids and
 * their handlers. Init must run after InitializeComponent, because it builds models from the
 * shared Oturum.o session and binds the designer's controls. A unit grid is seeded with two fixed
 * rows, and repository editors for picking names and coefficients, choosing auto-barcode and
 * deleting rows are attached to it. One sub-stock list is shared by an editable grid and a preview
 * grid. The editable grid's row button opens frm435AddAltUrun modally and rebinds when the dialog
 * returns OK. SetParameters is separate from construction and fills _allowDepartmentCodes from a
 * stored parameter.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPdfViewer;
using Reel.Entities;
using Reel.Entities.Enums;
using Reel.Entities.ViewModels.IxvaToViewModels.StockViewModels;
using ReelClassLibrary.ORTAK.ENUM;
using BririLix.Sistem;
using ZallaNix.Valtavo.Kartlar;
using ZallaNix.StokYonetimi.Kartlar;
using JalmeRia;
using TeldaRia;
using static TeldaRia.enumarations;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.TrackBar;
using YesNo = Reel.Entities.Enums.YesNoTypes;
using Oturum = TeldaRia.Utilities.Oturum;
using Tools = BririLix.Sistem.Tools;

namespace BririLix.Valtavo.Kartlar
{
    public partial class frm435AddSet : XtraForm
    {
        private Tools _tl;
        private int _id;
        private Params _params;
        /// <summary>
        /// Filled only by SetParameters; if the parameter read throws, it keeps its previous value,
        /// which is null until a read succeeds.
        /// </summary>
        private string _allowDepartmentCodes;
        private string _formAdi = "Set Proje Tanıtım Kartı";
        /// <summary>
        /// Passed as-is to frm435AddAltUrun each time a sub-stock row's detail button is pressed.
        /// </summary>
        int _selectedDepartmentId;

        /// <summary>
        /// Each of these models is created in Init from Oturum.o and Oturum.o.session, so they all
        /// share the current session.
        /// </summary>
        mdl435 _mdl;
        mdl434 _mdlDepartment;
        mdl369 _mdlCategory;
        mdl_427_UrunKarti _mdlStock;

        List<mdl435.TedarikciViewModel> _dataTedarikciList;
        List<Reel.Entities.ViewModels.DepartmentViewModels.DepartmentGridLookupViewModel> _dataDepartments;
        List<Reel.Entities.ViewModels.CategoryViewModels.CategoryGridLookupViewModel> _categories;
        List<StockHDFGridLookupViewModel> _dataStocks;
        mdl435.ValtavoDepartmentInfoViewModel _valtavoDepartmentInfo;
        /// <summary>
        /// Backing list of gridControlUnits; rows edited or deleted in gridViewUnits change this
        /// same list instance.
        /// </summary>
        List<StockUnitAddViewModelHDF> _stokBirimleri;
        /// <summary>
        /// One list instance bound to both gridControlSubStockList and
        /// gridControlSubStockListPreview, so both grids show the same row objects.
        /// </summary>
        List<mdl435.SubStockUnitsViewModel> _dataSubStockUnitsList;
        /// <summary>
        /// Kept as fields so the sub-stock grid's detail button and its column stay reachable after
        /// Init wires them up.
        /// </summary>
        private RepositoryItemButtonEdit _btnSubDetailEdit;
        private DevExpress.XtraGrid.Columns.GridColumn _colEdit;
        List<string> _unitNames;
        /// <summary>
        /// Set by the second constructor only after Init has finished, so nothing run from Init
        /// sees the passed id; it is still 0 there.
        /// </summary>
        int _selectedStockId;

        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage tabPage1;
        private DevExpress.XtraTab.XtraTabPage tabPage3;
        private DevExpress.XtraEditors.PanelControl panelControlFooter;
        private DevExpress.XtraEditors.PanelControl panelControlHeader;
        private DevExpress.XtraEditors.LabelControl lblTitle;
        private DevExpress.XtraEditors.SeparatorControl separatorControl5;
        private DevExpress.XtraEditors.SeparatorControl separatorControl4;
        private DevExpress.XtraEditors.LabelControl lblTabEnd;
        private DevExpress.XtraEditors.SeparatorControl separatorControl3;
        private DevExpress.XtraEditors.LabelControl lblTab5;
        private DevExpress.XtraEditors.SeparatorControl separatorControl2;
        private DevExpress.XtraEditors.LabelControl lblTab4;
        private DevExpress.XtraEditors.SeparatorControl separatorControl1;
        private DevExpress.XtraEditors.LabelControl lblTab3;
        private DevExpress.XtraEditors.LabelControl lblTab2;
        private DevExpress.XtraEditors.LabelControl lblTab1;
        private DevExpress.XtraTab.XtraTabPage tabPage4;
        private DevExpress.XtraTab.XtraTabPage tabPage6;
        private DevExpress.XtraTab.XtraTabPage tabPageEnd;
        private DevExpress.XtraEditors.SimpleButton btnBack;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnNext;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraTab.XtraTabPage tabPage5;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider;
        private DevExpress.XtraEditors.TextEdit txtDepartmentName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private System.Windows.Forms.ComboBox comboBoxOrderType;
        private DevExpress.XtraEditors.PictureEdit stockImagePreview;
        private DevExpress.XtraEditors.TextEdit txtOTVRatePreview;
        private DevExpress.XtraEditors.TextEdit txtOTVListNoPreview;
        private DevExpress.XtraEditors.TextEdit txtSupplierStokNamePreview;
        private DevExpress.XtraEditors.TextEdit txtTedarikciCariIsimPreview;
        private DevExpress.XtraEditors.TextEdit txtSupplierModelNoPreview;
        private DevExpress.XtraEditors.TextEdit txtTedarikciCariKodPreview;
        private DevExpress.XtraEditors.TextEdit txtOTVImplementationPreview;
        private DevExpress.XtraEditors.TextEdit txtKDVRatePreview;
        private DevExpress.XtraEditors.TextEdit txtMusteriUrunIsmiPreview;
        private DevExpress.XtraEditors.TextEdit txtMusteriUrunKodPreview;
        private DevExpress.XtraEditors.TextEdit txtMusteriCariUnvanPreview;
        private DevExpress.XtraEditors.TextEdit txtMusteriCariKodPreview;
        private DevExpress.XtraEditors.TextEdit txtStockModelPreview;
        private DevExpress.XtraEditors.TextEdit txtStockBrandPreview;
        private DevExpress.XtraEditors.TextEdit txtStockNamePreview;
        private DevExpress.XtraEditors.TextEdit txtStockCodePreview;
        private DevExpress.XtraEditors.TextEdit txtProjectNamePreview;
        private DevExpress.XtraEditors.TextEdit txtProjectCodePreview;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraTab.XtraTabPage tabPage7;
        private DevExpress.XtraEditors.SeparatorControl separatorControl6;
        private DevExpress.XtraEditors.LabelControl lblTab6;
        private DevExpress.XtraEditors.MemoEdit memoMateryalBilgisiPreview;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraEditors.TextEdit txtCurrencyTypePreview;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraGrid.GridControl gridControlUnits;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewUnits;
        private DevExpress.XtraEditors.PanelControl panelControlUnit;
        private DevExpress.XtraGrid.GridControl gridControlUnitAndBarcodePreview;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewUnitAndBarcodePreview;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraGrid.GridControl gridControlSubStockList;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSubStockList;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraGrid.GridControl gridControlSubStockListPreview;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSubStockListPreview;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraEditors.LabelControl lblTab7;
        private DevExpress.XtraEditors.SeparatorControl separatorControl7;
        private DevExpress.XtraTab.XtraTabPage tabPage2;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl7;
        private DevExpress.XtraEditors.TextEdit txtTedarikciCariKod;
        private DevExpress.XtraEditors.ComboBoxEdit cmbOrderType;
        private DevExpress.XtraEditors.ComboBoxEdit cmbDoviz;
        private DevExpress.XtraEditors.GridLookUpEdit gridLookUpTedarikciUnvan;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewLookUpTedarikci1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraEditors.TextEdit txtMusteriCariKod;
        private DevExpress.XtraEditors.TextEdit txtMusteriCariUnvan;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.GridLookUpEdit gridLookUpDepartment;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewLookUpCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbOtvUygulama;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbOtvListeno;
        private DevExpress.XtraEditors.CalcEdit clcOtvTutarOran;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraEditors.LookUpEdit lookUpKDV;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.TextEdit txtSupplierStockName;
        private DevExpress.XtraEditors.TextEdit txtSupplierModelNo;
        private DevExpress.XtraEditors.TextEdit txtCustomerStockCode;
        private DevExpress.XtraEditors.TextEdit txtCustomerStockName;
        private DevExpress.XtraEditors.TextEdit txtUrunAdi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraEditors.GridLookUpEdit gridLookUpStockCode;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewStockCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraEditors.TextEdit txtStockName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.LookUpEdit lookUpProjectTag;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        private DevExpress.XtraEditors.SimpleButton btnKartonEkle;
        private DevExpress.XtraEditors.SimpleButton btnBirimEkle;
        private DevExpress.XtraEditors.TextEdit txtGtipKodu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the form without a stock id; _selectedStockId stays at its default of 0.
        /// </summary>
        public frm435AddSet()
        {
            // Must come before Init, which reads and configures the designer-created grids and
            // combo boxes.
            InitializeComponent();

            Init();
        }
        /// <summary>
        /// Same setup as the parameterless constructor, then records the stock id the caller
        /// selected.
        /// </summary>
        public frm435AddSet(int selectedStockId)
        {
            InitializeComponent();

            Init();

            _selectedStockId = selectedStockId;
        }
        private void Init()
        {
            // Coefficient given to unit 1 only; unit 2 is created without Katsayi or
            // KatsayiString, so those keep the view model's defaults.
            int katsayi = 1;
            _tl = new Tools();
            _params = new Params();

            _mdl = new mdl435(Oturum.o, Oturum.o.session);
            _mdlDepartment = new mdl434(Oturum.o, Oturum.o.session);
            _mdlCategory = new mdl369(Oturum.o, Oturum.o.session);
            _mdlStock = new mdl_427_UrunKarti(Oturum.o, Oturum.o.session);

            _dataDepartments = new List<Reel.Entities.ViewModels.DepartmentViewModels.DepartmentGridLookupViewModel>();
            _dataTedarikciList = new List<mdl435.TedarikciViewModel>();
            _dataStocks = new List<StockHDFGridLookupViewModel>();
            _stokBirimleri = new List<StockUnitAddViewModelHDF>();
            _unitNames = new List<string>();
            _dataSubStockUnitsList = new List<mdl435.SubStockUnitsViewModel>();

            // Seeds the two units numbered 1 and 2. Btndel_ButtonClick refuses to delete rows with
            // these numbers, so the delete button cannot remove them from the grid.
            _stokBirimleri.Add(new StockUnitAddViewModelHDF()
            {
                BirimNo = 1,
                BirimAdi = string.Empty,
                OtomatikBarkod = YesNo.Hayir,
                Katsayi = katsayi,
                KatsayiString = string.Empty
            });

            _stokBirimleri.Add(new StockUnitAddViewModelHDF()
            {
                BirimNo = 2,
                BirimAdi = "KOLİ",
                OtomatikBarkod = YesNo.Hayir,

            });

            // Binds the list object directly, so PopulateColumns creates one column per public
            // property of StockUnitAddViewModelHDF.
            gridControlUnits.DataSource = _stokBirimleri;
            // The column lookups further down by field name (BirimAdi, KatsayiString,
            // OtomatikBarkod, BirimNo) rely on these properties existing on the view model.
            gridViewUnits.PopulateColumns();

            // Binding happens while the list is still empty; PopulateColumns still builds columns
            // from the element type's properties.
            gridControlSubStockList.DataSource = _dataSubStockUnitsList;
            gridViewSubStockList.PopulateColumns();
            // VisibleIndex -1 hides these columns from the editable grid but keeps them bound, so
            // their values stay on each row object.
            gridViewSubStockList.Columns["VergiPointer"].VisibleIndex = -1;
            gridViewSubStockList.Columns["OtvUygulama"].VisibleIndex = -1;
            gridViewSubStockList.Columns["OtvOranTutar"].VisibleIndex = -1;
            gridViewSubStockList.Columns["OtvListeNo"].VisibleIndex = -1;
            gridViewSubStockList.Columns["Katsayi"].VisibleIndex = -1;
            gridViewSubStockList.Columns["BirimAdi"].VisibleIndex = -1;
            gridViewSubStockList.BestFitColumns();

            // The preview grid gets the same list and hides no columns, so every property that is
            // hidden in the editable grid is shown here.
            gridControlSubStockListPreview.DataSource = _dataSubStockUnitsList;
            gridViewSubStockListPreview.PopulateColumns();
            gridViewSubStockListPreview.BestFitColumns();

            Text = _formAdi;
            // Clearing first keeps the enum items from being appended to any items the designer
            // already placed in the combo.
            cmbOtvUygulama.Properties.Items.Clear();
            cmbOtvUygulama.Properties.Items.AddEnum<OTVUygulamaTipleri>();
            cmbOtvListeno.Properties.Items.Clear();
            cmbOtvListeno.Properties.Items.AddEnum<OTVListeNo>();

            // Text editing is disabled, so BirimAdi can be changed only through the plus button
            // and BtnbirimSelect_ButtonClick.
            RepositoryItemButtonEdit editButton = new RepositoryItemButtonEdit();
            editButton.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            editButton.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Plus;
            editButton.ButtonClick += BtnbirimSelect_ButtonClick;
            gridViewUnits.Columns["BirimAdi"].ColumnEdit = editButton;

            // Same pattern for KatsayiString: typing is blocked and the value can be set only
            // through BtnKatsayiSelect_ButtonClick.
            RepositoryItemButtonEdit katsayiButton = new RepositoryItemButtonEdit();
            katsayiButton.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            katsayiButton.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Plus;
            katsayiButton.ButtonClick += BtnKatsayiSelect_ButtonClick;
            gridViewUnits.Columns["KatsayiString"].ColumnEdit = katsayiButton;

            // Yes/no combo for OtomatikBarkod built from the YesNo enum; its handler clears the
            // row's barcode whenever the choice changes.
            RepositoryItemImageComboBox barkodoto = new RepositoryItemImageComboBox();
            barkodoto.AddEnum<YesNo>();

            barkodoto.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            gridViewUnits.Columns["OtomatikBarkod"].ColumnEdit = barkodoto;

            // The handler is attached to the repository item, so it fires for whichever row's
            // editor is active, and it acts on the focused row.
            barkodoto.EditValueChanged += CmbOtomatikBarkod_EditValueChanged;

            // Runs before the delete column is added, so that column keeps the fixed width set
            // below.
            gridViewUnits.BestFitColumns();

            // Glyph-only button with the text editor hidden, so the cell shows just the delete
            // image.
            RepositoryItemButtonEdit btnDell = new RepositoryItemButtonEdit();
            btnDell.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            btnDell.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
            btnDell.Buttons[0].ImageOptions.Image = DevExpress.Images.ImageResourceCache.Default.GetImage("office2013/edit/delete_16x16.png");
            btnDell.ButtonClick += Btndel_ButtonClick;

            // Unbound column named btndel; it carries no data and exists only to host the delete
            // button.
            var col = gridViewUnits.Columns.AddVisible("btndel", "Sil");
            col.ColumnEdit = btnDell;
            col.Width = 15;

            // Runs after btndel is added, so the delete column also gets sorting and filtering
            // turned off.
            for (int i = 0; i < gridViewUnits.Columns.Count; i++)
            {
                gridViewUnits.Columns[i].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
                gridViewUnits.Columns[i].OptionsFilter.AllowFilter = false;
            }
            // Users cannot sort from the headers, but this sort set in code still applies, so rows
            // are always ordered by BirimNo with units 1 and 2 on top.
            gridViewUnits.ClearSorting();
            gridViewUnits.Columns["BirimNo"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;

            // Created once and reused for every row of the sub-stock grid; the clicked row is
            // found later through FocusedRowHandle.
            _btnSubDetailEdit = new RepositoryItemButtonEdit();
            _btnSubDetailEdit.ButtonClick += _btnSubDetailEdit_ButtonClick;
            _btnSubDetailEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            _btnSubDetailEdit.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
            _btnSubDetailEdit.Buttons[0].Enabled = true;
            // Unbound column added after BestFitColumns has already run, so its width comes from
            // the explicit Width set below.
            _colEdit = gridViewSubStockList.Columns.AddVisible("btnedit", "Ekle");
            _colEdit.ColumnEdit = _btnSubDetailEdit;
            _btnSubDetailEdit.Buttons[0].Caption = "Detay Ekle";
            _colEdit.Width = 15;
            // Places the button column fourth among the visible columns of the editable sub-stock
            // grid.
            _colEdit.VisibleIndex = 3;

        }
        /// <summary>
        /// Opens the detail dialog modally for the given row, passing the current department id and
        /// the row object itself.
        /// </summary>
        private void ShowEditForm(mdl435.SubStockUnitsViewModel subStockUnitsViewModel)
        {
            // The using block disposes the dialog once its result has been read.
            using (frm435AddAltUrun dialog = new frm435AddAltUrun(_selectedDepartmentId, subStockUnitsViewModel))
            {
                dialog.StartPosition = FormStartPosition.CenterParent;
                dialog.ShowDialog();
                try
                {
                    // Only an OK result triggers a rebind; any other result leaves the grid as it
                    // was.
                    if (dialog.DialogResult == DialogResult.OK)
                    {
                        // Rebinds only the editable grid, gridControlSubStockList; the preview
                        // grid keeps its own binding to the same list.
                        RefreshGridViewSubStockList();

                    }
                }
                catch (Exception ex)
                {
                    _tl.ShowErrorMessage(this, Text, ex.ToString());
                }
            }
        }
        /// <summary>
        /// Clears the data source and then sets it back to the same list. Without the null step,
        /// assigning the same plain List instance again may not make the grid re-read it.
        /// </summary>
        private void RefreshGridViewSubStockList()
        {
            gridControlSubStockList.DataSource = null;
            gridControlSubStockList.DataSource = _dataSubStockUnitsList;
            // Recomputes column widths after the rebind, because the row contents may have
            // changed.
            gridViewSubStockList.BestFitColumns();
        }
        private void _btnSubDetailEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // Negative handles cover the case of no focused row as well as the grid's special
                // non-data rows, so only real data rows reach the dialog.
                if (gridViewSubStockList.FocusedRowHandle < 0)
                    return;
                // The as-cast yields null for anything that is not a SubStockUnitsViewModel, and
                // in that case no dialog opens.
                var row = gridViewSubStockList.GetFocusedRow() as mdl435.SubStockUnitsViewModel;
                if (row != null)
                {
                    ShowEditForm(row);
                }
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }
        /// <summary>
        /// Public and not called from Init, so _allowDepartmentCodes stays unset until a caller
        /// invokes this method.
        /// </summary>
        public void SetParameters()
        {
            try
            {
                // Reads one parameter for the dept_def table, scoped to the current user id with 0
                // as the fourth argument, selected by HDF_SantizAlimDepartmanKodlari.
                var parameter = _params.ParametreOku(Oturum.o, (int)MainTable.dept_def, Oturum.o.session.userid, 0, ParametreNo.HDF_SantizAlimDepartmanKodlari);
                // The result's sonuc value goes through TeldaRia.Tools.getstring before being
                // stored as the allowed department codes.
                _allowDepartmentCodes = TeldaRia.Tools.getstring(parameter.sonuc);
            }
            catch { }
        }
        /// <summary>
        /// Runs when the auto-barcode choice of the focused unit row changes, and empties that
        /// row's BarkodNo in either direction.
        /// </summary>
        private void CmbOtomatikBarkod_EditValueChanged(object sender, EventArgs e)
        {
            int rowIndex = gridViewUnits.FocusedRowHandle;
            // Hard cast of the focused row, which assumes the unit grid is bound to
            // StockUnitAddViewModelHDF items.
            var focusedRow = (StockUnitAddViewModelHDF)gridViewUnits.GetFocusedRow();
            focusedRow.BarkodNo = string.Empty;
            // Redraws the grid so the cleared barcode shows right away.
            gridViewUnits.RefreshData();
        }
        /// <summary>
        /// Deletes the focused unit row unless it is one of the seeded units.
        /// </summary>
        private void Btndel_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var focusedRow = (StockUnitAddViewModelHDF)gridViewUnits.GetFocusedRow();
            // The delete button sits inside a row, so a click normally has a focused row;
            // returning on null avoids the cast result being used when none is focused.
            if (focusedRow == null)
                return;

            // BirimNo 1 and 2 are the rows seeded in Init; for these the handler shows a warning
            // and returns without deleting.
            if (focusedRow.BirimNo == 1 || focusedRow.BirimNo == 2)
            {
                _tl.ShowWarningMessage(this, Text, "Zorunlu Birimleri Silemezsiniz!");
                return;
            }
            else
                gridViewUnits.DeleteRow(gridViewUnits.FocusedRowHandle);
        }
    }
}
