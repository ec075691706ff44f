/*
 * Builds a DevExpress form with tab pages and back, next and save buttons, and maintains the grid
 * of stock units that belongs to the record being entered. Init creates the data models from the
 * current session and seeds the shared _stokBirimleri list with two fixed rows: unit 1 with
 * coefficient 1, and unit 2 named KOLİ. It binds that list to gridViewUnits and attaches cell
 * editors whose buttons open a unit-name picker, the coefficient dialog frm435AddUnit, and a row
 * delete. Each handler edits the focused row's object and then refreshes the view. Changing a unit
 * name or unit 2's coefficient clears the coefficients that were built on it. SetParameters is a
 * separate public call that loads one per-user setting.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using ReelClassLibrary.ORTAK.ENUM;
using Reel.Entities.Enums;
using Reel.Entities.ViewModels.CategoryViewModels;
using ZallaNix.Valtavo.Kartlar;
using ZallaNix.StokYonetimi.Kartlar;
using TeldaRia;
using static TeldaRia.enumarations;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Windows.Forms;

namespace BririLix.Valtavo.Kartlar
{
    public partial class frm435Add : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Window caption, assigned to Text at the end of Init.
        /// </summary>
        private string _formAdi = "Yeni Proje Tanıtım Kartı";
        private int _projectId = 0;

        private Sistem.Tools _tl;
        private JalmeRia.Params _params;

        private string _allowDepartmentCodes;

        /// <summary>
        /// Data models created in Init from the current session; the form holds one of each for its
        /// lifetime.
        /// </summary>
        private mdl435 _mdl;
        private mdl434 _mdlDepartment;
        private mdl369 _mdlCategory;
        private mdl_427_UrunKarti _mdlStock;
        private List<mdl435.TedarikciViewModel> _dataTedarikciList;
        private List<Reel.Entities.ViewModels.DepartmentViewModels.DepartmentGridLookupViewModel> _dataDepartments;
        private List<CategoryGridLookupViewModel> _categories;
        private List<Reel.Entities.ViewModels.IxvaToViewModels.StockViewModels.StockHDFGridLookupViewModel> _dataStocks;
        /// <summary>
        /// Not assigned by Init, so it stays null until other code sets it.
        /// </summary>
        private mdl435.ValtavoDepartmentInfoViewModel _valtavoDepartmentInfo;
        /// <summary>
        /// Backing list for gridViewUnits and the single source of truth for the unit rows. The
        /// handlers mutate these objects directly and then call RefreshData so the grid shows the
        /// change.
        /// </summary>
        private List<Reel.Entities.ViewModels.IxvaToViewModels.StockViewModels.StockUnitAddViewModelHDF> _stokBirimleri;
        private List<string> _unitNames;
        /// <summary>
        /// Set only by the second constructor, after Init has finished, so Init itself always sees
        /// 0 here.
        /// </summary>
        private int _selectedStockId;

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
        private DXValidationProvider dxValidationProvider;
        private DevExpress.XtraEditors.TextEdit txtDepartmentName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private System.Windows.Forms.ComboBox comboBoxOrderType;
        private DevExpress.XtraEditors.TextEdit txtMusteriCariKod;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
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
        private DevExpress.XtraEditors.TextEdit txtStockName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.TextEdit txtCustomerStockName;
        private DevExpress.XtraEditors.TextEdit txtCustomerStockCode;
        private DevExpress.XtraEditors.TextEdit txtSupplierModelNo;
        private DevExpress.XtraEditors.TextEdit txtSupplierStockName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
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
        private DevExpress.XtraEditors.TreeListLookUpEdit treeListCategoryList;
        private DevExpress.XtraTreeList.TreeList treeListLookUpEditCategoryListTreeList;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.GridLookUpEdit gridLookUpDepartment;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewLookUpCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.GridLookUpEdit gridLookUpStockCode;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewStockCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraTab.XtraTabPage tabPage2;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraEditors.TextEdit txtTedarikciCariKod;
        private DevExpress.XtraEditors.ComboBoxEdit cmbOrderType;
        private DevExpress.XtraEditors.ComboBoxEdit cmbDoviz;
        private DevExpress.XtraEditors.GridLookUpEdit gridLookUpTedarikciUnvan;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewLookUpTedarikci1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraEditors.TextEdit txtMusteriCariUnvan;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.SeparatorControl separatorControl7;
        private DevExpress.XtraEditors.LabelControl lblTab7;
        private DevExpress.XtraEditors.TextEdit txtUrunAdi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.LookUpEdit lookUpKDV;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbOtvUygulama;
        private DevExpress.XtraEditors.CalcEdit clcOtvTutarOran;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbOtvListeno;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraEditors.LookUpEdit lookUpProjectTag;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraEditors.SimpleButton btnKartonEkle;
        private DevExpress.XtraEditors.SimpleButton btnBirimEkle;
        private DevExpress.XtraEditors.SimpleButton btnAlisFiyatlariGit;
        private DevExpress.XtraEditors.TextEdit txtGtipKodu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;

        private System.ComponentModel.IContainer components = null;

        public frm435Add()
        {
            InitializeComponent();
            // Init uses the designer-created controls (gridControlUnits, gridViewUnits, the combo
            // boxes), so it must run after InitializeComponent.
            Init();
        }
        public frm435Add(int selectedStockId)
        {
            InitializeComponent();
            Init();
            // Stored after Init, so nothing Init configures can depend on the passed stock id.
            _selectedStockId = selectedStockId;
        }

        private void Init()
        {
            // Coefficient of the base unit: unit 1 counts as 1 of itself, and the other units'
            // coefficients are entered relative to it.
            int StartCodeNumbers = 1;
            _tl = new Sistem.Tools();
            _params = new JalmeRia.Params();

            _mdl = new mdl435(Utilities.Oturum.o, Utilities.Oturum.o.session);
            _mdlDepartment = new mdl434(Utilities.Oturum.o, Utilities.Oturum.o.session);
            _mdlCategory = new mdl369(Utilities.Oturum.o, Utilities.Oturum.o.session);
            _mdlStock = new mdl_427_UrunKarti(Utilities.Oturum.o, Utilities.Oturum.o.session);

            _dataDepartments = new List<Reel.Entities.ViewModels.DepartmentViewModels.DepartmentGridLookupViewModel>();
            _dataTedarikciList = new List<mdl435.TedarikciViewModel>();
            _dataStocks = new List<Reel.Entities.ViewModels.IxvaToViewModels.StockViewModels.StockHDFGridLookupViewModel>();

            _stokBirimleri = new List<Reel.Entities.ViewModels.IxvaToViewModels.StockViewModels.StockUnitAddViewModelHDF>();
            _unitNames = new List<string>();

            // Unit 1 starts with no name but with its coefficient already fixed at 1. The
            // coefficient button returns early for BirimNo 1, so this value is never changed
            // through the grid.
            _stokBirimleri.Add(new Reel.Entities.ViewModels.IxvaToViewModels.StockViewModels.StockUnitAddViewModelHDF
            {
                BirimNo = 1,
                BirimAdi = string.Empty,
                OtomatikBarkod = YesNoTypes.Hayir,
                Katsayi = StartCodeNumbers,
                KatsayiString = string.Empty

            });
            // Unit 2 is pre-named KOLİ but gets no coefficient here. Unit 3 rows cannot have their
            // coefficient chosen until this row's coefficient is non-zero.
            _stokBirimleri.Add(new Reel.Entities.ViewModels.IxvaToViewModels.StockViewModels.StockUnitAddViewModelHDF
            {
                BirimNo = 2,
                BirimAdi = "KOLİ",
                OtomatikBarkod = YesNoTypes.Hayir
            });

            gridControlUnits.DataSource = _stokBirimleri;
            // PopulateColumns generates one column per property of the unit view model. The
            // lookups below by "BirimAdi", "KatsayiString", "OtomatikBarkod" and "BirimNo" depend
            // on those property names existing, or the indexer returns no column.
            gridViewUnits.PopulateColumns();

            this.Text = _formAdi;

            // Clearing first keeps any designer-defined items from being duplicated when the enum
            // values are added.
            cmbOtvUygulama.Properties.Items.Clear();
            cmbOtvUygulama.Properties.Items.AddEnum<OTVUygulamaTipleri>();

            cmbOtvListeno.Properties.Items.Clear();
            cmbOtvListeno.Properties.Items.AddEnum<OTVListeNo>();

            // Replaces typing in the unit-name cell with a button. Text editing is disabled, so a
            // name can only arrive through BtnbirimSelect_ButtonClick.
            RepositoryItemButtonEdit RepositoryItemButtonEditUnitSelect = new RepositoryItemButtonEdit();
            RepositoryItemButtonEditUnitSelect.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            RepositoryItemButtonEditUnitSelect.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
            RepositoryItemButtonEditUnitSelect.ButtonClick += BtnbirimSelect_ButtonClick;
            gridViewUnits.Columns["BirimAdi"].ColumnEdit = RepositoryItemButtonEditUnitSelect;

            // The coefficient is shown through KatsayiString and is set only by the frm435AddUnit
            // dialog. That dialog writes both Katsayi and its display text together.
            RepositoryItemButtonEdit RepositoryItemButtonEditCatalogSelect = new RepositoryItemButtonEdit();
            RepositoryItemButtonEditCatalogSelect.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            RepositoryItemButtonEditCatalogSelect.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
            RepositoryItemButtonEditCatalogSelect.ButtonClick += BtnKatsayiSelect_ButtonClick;
            gridViewUnits.Columns["KatsayiString"].ColumnEdit = RepositoryItemButtonEditCatalogSelect;

            // The auto-barcode cell offers the YesNoTypes values. Any change clears that row's
            // barcode number in CmbOtomatikBarkod_EditValueChanged.
            RepositoryItemImageComboBox getCmbOtoBarkod = new RepositoryItemImageComboBox();
            getCmbOtoBarkod.AddEnum<YesNoTypes>();
            getCmbOtoBarkod.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            gridViewUnits.Columns["OtomatikBarkod"].ColumnEdit = getCmbOtoBarkod;
            getCmbOtoBarkod.EditValueChanged += CmbOtomatikBarkod_EditValueChanged;

            gridViewUnits.BestFitColumns();

            // Unbound delete column with the text editor hidden, so only the glyph button shows.
            // Btndel_ButtonClick refuses to delete rows 1 and 2.
            RepositoryItemButtonEdit deleteRowButton = new RepositoryItemButtonEdit();
            deleteRowButton.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            deleteRowButton.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
            deleteRowButton.Buttons[0].ImageOptions.Image = DevExpress.Images.ImageResourceCache.Default.GetImage("office2013/edit/delete_16x16.png");
            deleteRowButton.ButtonClick += Btndel_ButtonClick;


            GridColumn colDelete = gridViewUnits.Columns.AddVisible("btndel", "Sil");
            colDelete.ColumnEdit = deleteRowButton;
            colDelete.Width = 15;

            // Runs after the delete column was added, so every column, including btndel, gets
            // sorting enabled and filtering disabled.
            for (int i = 0; i < gridViewUnits.Columns.Count; i++)
            {
                gridViewUnits.Columns[i].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
                gridViewUnits.Columns[i].OptionsFilter.AllowFilter = false;
            }

            // Any previous sort is dropped and rows are ordered by BirimNo ascending, so unit 1,
            // unit 2 and later units appear in number order.
            gridViewUnits.ClearSorting();
            gridViewUnits.Columns["BirimNo"].SortOrder = ColumnSortOrder.Ascending;
        }

        /// <summary>
        /// Reads parameter HDF130ProjeKodAlanlariniGoster for module 434 and the logged-in user
        /// into _allowDepartmentCodes. The constructors do not call it, so the caller must invoke
        /// it for the field to be filled.
        /// </summary>
        public void SetParameters()
        {
            try
            {

                JalmeRia.Params.Parametre popup = _params.ParametreOku(Utilities.Oturum.o, 434, Utilities.Oturum.o.session.userid, 0, ParametreNo.HDF130ProjeKodAlanlariniGoster);

                _allowDepartmentCodes = Tools.getstring(popup.sonuc);
            }
            catch
            {

            }

        }

        /// <summary>
        /// Fires when the auto-barcode choice changes on the focused row. It empties BarkodNo so a
        /// barcode from the earlier choice is not kept alongside the new setting.
        /// </summary>
        private void CmbOtomatikBarkod_EditValueChanged(object sender, EventArgs e)
        {
            int rowHandle = gridViewUnits.FocusedRowHandle;
            var model = (Reel.Entities.ViewModels.IxvaToViewModels.StockViewModels.StockUnitAddViewModelHDF)gridViewUnits.GetFocusedRow();

            model.BarkodNo = string.Empty;
            gridViewUnits.RefreshData();
        }

        /// <summary>
        /// Deletes the focused unit row through the view. Nothing happens when no row is focused.
        /// </summary>
        private void Btndel_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var model = (Reel.Entities.ViewModels.IxvaToViewModels.StockViewModels.StockUnitAddViewModelHDF)gridViewUnits.GetFocusedRow();
            if (model == null)
            {
                return;
            }
            // Units 1 and 2 are the mandatory base and KOLİ rows. Only rows numbered 3 or higher
            // can be removed.
            if (model.BirimNo == 1 || model.BirimNo == 2)
            {
                _tl.ShowWarningMessage(this, this.Text, "Zorunlu Birimleri Silemezsiniz!");
                return;
            }
            gridViewUnits.DeleteRow(gridViewUnits.FocusedRowHandle);
        }

        /// <summary>
        /// Opens frm435AddUnit to set the focused row's coefficient. The dialog receives the row
        /// number, the unit 1 name, and, for unit 3, unit 2's coefficient. Example: unit 1 is ADET
        /// and unit 2 has coefficient 12, so clicking a unit 3 row opens the dialog with (3,
        /// "ADET", 12).
        /// </summary>
        private void BtnKatsayiSelect_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // Commits any value still in the active cell editor to the row object, so the
                // model read next reflects what the user just entered.
                gridViewUnits.PostEditor();
                var model = (Reel.Entities.ViewModels.IxvaToViewModels.StockViewModels.StockUnitAddViewModelHDF)gridViewUnits.GetFocusedRow();

                if (model == null)
                {
                    return;
                }
                // The base unit's coefficient stays at the 1 set in Init.
                if (model.BirimNo == 1)
                {
                    return;
                }

                string strUnit1 = string.Empty;
                decimal decUnit2 = 0;

                // Every coefficient is stated in terms of unit 1. Without a unit 1 name the dialog
                // has nothing to relate to, so the user is stopped with a warning.
                strUnit1 = _stokBirimleri.Where(x => x.BirimNo == 1).Select(x => x.BirimAdi).FirstOrDefault();

                if (string.IsNullOrEmpty(strUnit1))
                {
                    _tl.ShowWarningMessage(this, this.Text, "1. Birim Adını Seçtikten Sonra İşleminize Devam Edebilirsiniz!");
                    return;
                }

                // Only unit 3 is checked against unit 2. It cannot be set while Tools.getdeci
                // reports 0 for unit 2's coefficient, which includes the case where unit 2's
                // Katsayi is null. For all other rows decUnit2 stays 0.
                if (model.BirimNo == 3)
                {
                    decimal? unit2Katsayi = _stokBirimleri.Where(x => x.BirimNo == 2).Select(x => x.Katsayi).FirstOrDefault();

                    if (Tools.getdeci(unit2Katsayi) == 0)
                    {
                        _tl.ShowWarningMessage(this, this.Text, "2. Birim Koli Katsayısını Giriniz!");
                        return;
                    }

                    decUnit2 = Tools.getdeci(unit2Katsayi);
                }

                // The focused handle is saved so focus can return to the same row after
                // RefreshData.
                int siraCodeNo = gridViewUnits.FocusedRowHandle;

                frm435AddUnit formBirimEkle = new frm435AddUnit(model.BirimNo, strUnit1, decUnit2);

                formBirimEkle.StartPosition = FormStartPosition.CenterParent;

                formBirimEkle.ShowDialog();
                formBirimEkle.Dispose();

                // Only an OK result changes anything. Cancelling leaves Katsayi and KatsayiString
                // as they were.
                if (formBirimEkle.DialogResult == DialogResult.OK)
                {
                    // If unit 2's coefficient actually changes, every unit 3 coefficient is
                    // cleared, because each was entered on top of the old unit 2 value. Example:
                    // unit 2 moves from 12 to 24, and all unit 3 rows become null and blank.
                    // Re-entering the same value clears nothing.
                    if (model.BirimNo == 2 && model.Katsayi != formBirimEkle.Katsayi)
                    {
                        foreach (var updateRow in _stokBirimleri.Where(x => x.BirimNo == 3))
                        {
                            updateRow.KatsayiString = string.Empty;
                            updateRow.Katsayi = null;
                        }
                    }

                    model.Katsayi = formBirimEkle.Katsayi;
                    model.KatsayiString = formBirimEkle.KatsayiString;

                    gridViewUnits.RefreshData();
                    gridViewUnits.RefreshEditor(true);
                    gridViewUnits.FocusedRowHandle = siraCodeNo;
                }
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// Lets the user pick a unit name for the focused row through LoadBirimler, which receives
        /// the row number and current name. A null result means nothing was chosen and the row is
        /// left untouched.
        /// </summary>
        private void BtnbirimSelect_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                gridViewUnits.PostEditor();
                var model = (Reel.Entities.ViewModels.IxvaToViewModels.StockViewModels.StockUnitAddViewModelHDF)gridViewUnits.GetFocusedRow();

                string strBirimAdi = LoadBirimler(model.BirimNo, model.BirimAdi);
                if (strBirimAdi != null)
                {
                    // A different name makes existing coefficients stale. Every row except unit 1
                    // loses its Katsayi and KatsayiString, even when the renamed row is not unit
                    // 1. Picking the same name again keeps all coefficients.
                    if (strBirimAdi != model.BirimAdi)
                    {
                        foreach (var updateRow in _stokBirimleri)
                        {
                            if (updateRow.BirimNo == 1)
                            {
                                continue;
                            }

                            updateRow.KatsayiString = string.Empty;
                            updateRow.Katsayi = null;
                        }
                    }

                    model.BirimAdi = strBirimAdi;
                    gridViewUnits.RefreshData();
                    gridViewUnits.RefreshEditor(true);
                }
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// Setting DataSource to null and then back to the list forces the grid to rebind and
        /// re-read _stokBirimleri. This matters after items are added to or removed from the plain
        /// List, which does not notify the grid of such changes.
        /// </summary>
        private void RefreshStokBirimler()
        {
            gridControlUnits.DataSource = null;
            gridControlUnits.DataSource = _stokBirimleri;
            // Resizes the columns to fit the reloaded rows.
            gridViewUnits.BestFitColumns();
        }
    }
}
