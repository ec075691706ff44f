/*
 * Edits a stock card tied to a project. The core is a unit grid bound to the in-memory list of
 * unit rows, plus supplier, tax and project-tag lookups filled from the mdl435 model. The
 * constructor wires the grid's cell editors: two buttons open a unit-name picker and a coefficient
 * dialog, a yes/no combo resets the barcode, and a glyph column deletes rows. Rows are ordered by
 * BirimNo. Units 1 and 2 cannot be deleted, unit 3's coefficient builds on unit 2's, and renaming
 * a unit or changing unit 2's coefficient clears the coefficients that depend on it.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.Drawing;
using DevExpress.XtraTreeList.Nodes;
using Reel.Entities.Enums;
using Reel.Entities.ViewModels.IxvaToViewModels.ProjectViewModels;
using Reel.Entities.ViewModels.IxvaToViewModels.StockViewModels;
using ReelClassLibrary.MIKRO.ORTAK;
using ReelClassLibrary.ORTAK.ENUM;
using BririLix.Valtavo.Kartlar;
using ZallaNix.Valtavo.Kartlar;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BririLix.StokYonetimi.Kartlar
{
    public partial class frm435Edit : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Record id received by the constructor.
        /// </summary>
        private int _id;
        private Sistem.Tools _tl;
        /// <summary>
        /// Data-access model built from the current session; each loader here calls it and reads a
        /// result carrying Success, Message and Data.
        /// </summary>
        private mdl435 _mdl;

        /// <summary>
        /// Supplier rows bound to the supplier lookup; SetTedarikciListesi replaces the whole list
        /// instead of editing it.
        /// </summary>
        private List<mdl435.TedarikciViewModel> _dataTedarikciList;
        /// <summary>
        /// Backing list of the unit grid. Handlers change its items in place and then call
        /// RefreshData, because a plain List raises no change notifications the grid could react
        /// to.
        /// </summary>
        private List<StockUnitEditViewModelHDF> _stokBirimleri;
        private ProjectEditViewModelHDF _projectEdit;
        /// <summary>
        /// Choices offered by the unit-name picker in LoadBirimler; it starts empty here.
        /// </summary>
        private List<string> _unitNames;

        private DevExpress.XtraEditors.PanelControl panelControlHeader;
        private DevExpress.XtraEditors.LabelControl lblTitle;
        private DevExpress.XtraEditors.PanelControl panelControlBottom;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.TextEdit txtProjectCode;
        private DevExpress.XtraLayout.LayoutControlItem lytCtrlItemCode;
        private DevExpress.XtraLayout.LayoutControlItem lytCtrlItemName;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControlPicture;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControlMarkaModel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControlKategoriler;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.TextEdit txtDepartmentName;
        private DevExpress.XtraEditors.TextEdit txtMusteriCariKod;
        private DevExpress.XtraEditors.TextEdit txtMusteriCariUnvan;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.TextEdit txtTedarikciCariKod;
        private DevExpress.XtraEditors.ComboBoxEdit cmbOrderType;
        private DevExpress.XtraEditors.ComboBoxEdit cmbDoviz;
        private DevExpress.XtraEditors.GridLookUpEdit gridLookUpTedarikciUnvan;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewLookUpTedarikci1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewStockCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraEditors.TextEdit txtSupplierStockName;
        private DevExpress.XtraEditors.TextEdit txtSupplierModelNo;
        private DevExpress.XtraEditors.TextEdit txtCustomerStockCode;
        private DevExpress.XtraEditors.TextEdit txtCustomerStockName;
        private DevExpress.XtraEditors.TextEdit txtProjectStockName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbOtvUygulama;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbOtvListeno;
        private DevExpress.XtraEditors.CalcEdit clcOtvTutarOran;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraGrid.GridControl gridControlUnits;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewUnits;
        private DevExpress.XtraEditors.PanelControl panelControlUnit;
        private DevExpress.XtraEditors.SimpleButton btnBirimEkle;
        private DevExpress.XtraEditors.SimpleButton btnKartonEkle;
        private DevExpress.XtraEditors.TreeListLookUpEdit treeListCategoryList;
        private DevExpress.XtraTreeList.TreeList treeListLookUpEditCategoryListTreeList;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.TextEdit txtDepartmentCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.LookUpEdit lookUpKDV;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.TextEdit txtStockCode;
        private DevExpress.XtraLayout.LayoutControlItem lytCtrlItemCode1;
        private DevExpress.XtraEditors.TextEdit txtStockName;
        private DevExpress.XtraLayout.LayoutControlItem lytCtrlItemName1;
        private DevExpress.XtraEditors.LookUpEdit lookUpProjectTag;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.TextEdit txtProjectName;
        private DevExpress.XtraLayout.LayoutControlItem lytCtrlItemName2;
        private DevExpress.XtraEditors.TextEdit txtGtipKodu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// InitializeComponent must run first, because every grid and editor touched below is
        /// created there.
        /// </summary>
        public frm435Edit(int id)
        {
            _id = id;
            InitializeComponent();
            _tl = new Sistem.Tools();
            _mdl = new mdl435(Utilities.Oturum.o, Utilities.Oturum.o.session);
            _dataTedarikciList = new List<mdl435.TedarikciViewModel>();
            _stokBirimleri = new List<StockUnitEditViewModelHDF>();
            _unitNames = new List<string>();

            // Binding before PopulateColumns lets the grid create one column per property of the
            // row type. The later lookups of "BirimAdi", "KatsayiString", "OtomatikBarkod" and
            // "BirimNo" by name rely on those columns.
            gridControlUnits.DataSource = _stokBirimleri;
            gridViewUnits.PopulateColumns();

            // Clearing first keeps the enum items from being added on top of any items already
            // present.
            cmbOtvUygulama.Properties.Items.Clear();
            cmbOtvUygulama.Properties.Items.AddEnum<OTVUygulamaTipleri>();

            cmbOtvListeno.Properties.Items.Clear();
            cmbOtvListeno.Properties.Items.AddEnum<OTVListeNo>();

            // With the text editor disabled the cell cannot be typed into, so the unit name
            // changes only through BtnbirimSelect_ButtonClick.
            var repositoryButtonEditAdetBirimi = new RepositoryItemButtonEdit()
            {
                TextEditStyle = TextEditStyles.DisableTextEditor
            };
            repositoryButtonEditAdetBirimi.Buttons[0].Kind = ButtonPredefines.OpenText;
            repositoryButtonEditAdetBirimi.ButtonClick += BtnbirimSelect_ButtonClick;
            gridViewUnits.Columns["BirimAdi"].ColumnEdit = repositoryButtonEditAdetBirimi;

            // Same pattern for the coefficient text: it is set only by the dialog opened in
            // BtnKatsayiSelect_ButtonClick.
            var repositoryButtonEditKolaSelect = new RepositoryItemButtonEdit()
            {
                TextEditStyle = TextEditStyles.DisableTextEditor
            };
            repositoryButtonEditKolaSelect.Buttons[0].Kind = ButtonPredefines.OpenText;
            repositoryButtonEditKolaSelect.ButtonClick += BtnKatsayiSelect_ButtonClick;
            gridViewUnits.Columns["KatsayiString"].ColumnEdit = repositoryButtonEditKolaSelect;

            // Yes/no combo for the auto-barcode flag, also read-only as text so a value must be
            // picked from the list.
            var repositoryItemEditor = new RepositoryItemImageComboBox();
            repositoryItemEditor.AddEnum<YesNoTypes>();
            repositoryItemEditor.TextEditStyle = TextEditStyles.DisableTextEditor;
            gridViewUnits.Columns["OtomatikBarkod"].ColumnEdit = repositoryItemEditor;

            // The handler is attached to the repository item, so it fires for whichever in-cell
            // editor is active; that is why it works on the focused row.
            repositoryItemEditor.EditValueChanged += CmbOtomatikBarkod_EditValueChanged;


            // Best-fit runs before the delete column is added, so that column keeps the fixed
            // width of 15 set below.
            gridViewUnits.BestFitColumns();

            // HideTextEditor leaves only the glyph button visible in the cell.
            var deletebutton = new RepositoryItemButtonEdit() { TextEditStyle = TextEditStyles.HideTextEditor };
            deletebutton.Buttons[0].Kind = ButtonPredefines.Glyph;
            deletebutton.Buttons[0].ImageOptions.Image = DevExpress.Images.ImageResourceCache.Default.GetImage("office2013/edit/delete_16x16.png");
            deletebutton.ButtonClick += Btndel_ButtonClick;
            // Extra column captioned "Sil" that carries only the delete button.
            var delColumn = gridViewUnits.Columns.AddVisible("btndel", "Sil");
            delColumn.ColumnEdit = deletebutton;
            delColumn.Width = 15;


            // Runs after the delete column is added so it covers every column. Turning off user
            // sorting and filtering keeps the BirimNo order set next.
            for (int i = 0; i < gridViewUnits.Columns.Count; i++)
            {
                gridViewUnits.Columns[i].OptionsColumn.AllowSort = DefaultBoolean.False;
                gridViewUnits.Columns[i].OptionsFilter.AllowFilter = false;
            }
            // Any existing sort is dropped, then rows show ascending by BirimNo, so unit 1 sits
            // above 2 and 3 whatever their list positions.
            gridViewUnits.ClearSorting();
            gridViewUnits.Columns["BirimNo"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;



        }

        /// <summary>
        /// Deletes the focused unit row, except rows with BirimNo 1 or 2, which get a warning
        /// instead.
        /// </summary>
        private void Btndel_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var row = (StockUnitEditViewModelHDF)gridViewUnits.GetFocusedRow();
            if (row == null)
            {
                return;
            }
            // Units 1 and 2 are the base unit and the one unit 3's coefficient is computed from,
            // so they must stay.
            if (row.BirimNo == 1 || row.BirimNo == 2)
            {
                _tl.ShowWarningMessage(this, this.Text, "Zorunlu Birimleri Silemezsiniz!");

            }
            else
            {
                gridViewUnits.DeleteRow(gridViewUnits.FocusedRowHandle);
            }
        }

        /// <summary>
        /// Any change of the auto-barcode choice empties the focused row's barcode number, and the
        /// refresh makes the grid show the cleared value.
        /// </summary>
        private void CmbOtomatikBarkod_EditValueChanged(object sender, EventArgs e)
        {
            var rowhand = gridViewUnits.FocusedRowHandle;
            var row = (StockUnitEditViewModelHDF)gridViewUnits.GetFocusedRow();
            row.BarkodNo = string.Empty;
            gridViewUnits.RefreshData();
        }

        /// <summary>
        /// Opens the coefficient dialog for the focused row and stores its result.
        /// </summary>
        private void BtnKatsayiSelect_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                // PostEditor commits the value still pending in the active cell to the row object,
                // so the reads below see it.
                gridViewUnits.PostEditor();
                var currentRow = (StockUnitEditViewModelHDF)gridViewUnits.GetFocusedRow();
                if (currentRow == null)
                {
                    return;
                }
                // Unit 1 is the base unit and gets no coefficient.
                if (currentRow.BirimNo == 1)
                {
                    return;
                }
                string firstUnitName = string.Empty;
                decimal number = 0;
                // The dialog expresses coefficients in terms of unit 1's name, so that name must
                // already be chosen.
                firstUnitName = _stokBirimleri.Where(x => x.BirimNo == 1).Select(x => x.BirimAdi).FirstOrDefault();
                if (string.IsNullOrEmpty(firstUnitName))
                {
                    _tl.ShowWarningMessage(this, this.Text, "1. Birim Adını Seçtikten Sonra İşleminize Devam Edebilirsiniz!");
                    return;
                }

                // Unit 3 builds on unit 2. For example, if unit 2's Katsayi is 12, number becomes
                // 12 and is handed to the dialog. A zero or missing unit 2 coefficient stops here.
                // For any other unit, number stays 0.
                if (currentRow.BirimNo == 3)
                {
                    var koliNumber = _stokBirimleri.Where(x => x.BirimNo == 2).Select(x => x.Katsayi).FirstOrDefault();
                    if (Tools.getdeci(koliNumber) == 0)
                    {
                        _tl.ShowWarningMessage(this, this.Text, "2. Birim Koli Katsayısını Giriniz!");
                        return;
                    }
                    number = Tools.getdeci(koliNumber);
                }
                // The handle is saved because RefreshData below can move focus.
                int handle = gridViewUnits.FocusedRowHandle;
                var frm = new frm435AddUnit(currentRow.BirimNo, firstUnitName, number);
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.ShowDialog();
                frm.Dispose();
                if (frm.DialogResult == DialogResult.OK)
                {
                    // A changed unit 2 coefficient invalidates every unit 3 coefficient built on
                    // the old value, so those are cleared and must be picked again.
                    if (currentRow.BirimNo == 2 && currentRow.Katsayi != frm.Katsayi)
                    {
                        foreach (var item in _stokBirimleri.Where(x => x.BirimNo == 3))
                        {
                            item.KatsayiString = string.Empty;
                            item.Katsayi = null;
                        }
                    }
                    currentRow.Katsayi = frm.Katsayi;
                    currentRow.KatsayiString = frm.KatsayiString;
                    gridViewUnits.RefreshData();
                    gridViewUnits.RefreshEditor(true);
                    // Puts focus back on the row that was edited.
                    gridViewUnits.FocusedRowHandle = handle;
                    gridViewUnits.BestFitColumns();
                }
            }
            catch (Exception ex)
            {
                // Any exception is shown in full text instead of escaping the click handler.
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        /// <summary>
        /// Lets the user pick a name for the focused unit row from _unitNames.
        /// </summary>
        private void BtnbirimSelect_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                gridViewUnits.PostEditor();
                var currentRow = (StockUnitEditViewModelHDF)gridViewUnits.GetFocusedRow();
                var selectedBirimAdi = LoadBirimler(currentRow.BirimNo, currentRow.BirimAdi);
                // A null result means the picker was cancelled and nothing changes.
                if (selectedBirimAdi != null)
                {
                    // Coefficients are set relative to unit 1's name, so any real rename clears
                    // them on every row. Unit 1 is skipped because it never gets one.
                    if (selectedBirimAdi != currentRow.BirimAdi)
                    {
                        foreach (var x in _stokBirimleri)
                        {
                            if (x.BirimNo == 1)
                            {
                                continue;
                            }
                            x.KatsayiString = string.Empty;
                            x.Katsayi = null;
                        }
                    }
                    currentRow.BirimAdi = selectedBirimAdi;
                    gridViewUnits.RefreshData();
                    gridViewUnits.RefreshEditor(true);
                    gridViewUnits.BestFitColumns();
                }
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        /// <summary>
        /// Binds the project tags to the tag lookup. After a failed call the message is shown and
        /// binding still goes ahead with whatever Data the result holds.
        /// </summary>
        private void LoadProjectTags()
        {
            var data = _mdl.GetAllProjectTags();
            if (!data.Success)
            {
                _tl.ShowWarningMessage(this, this.Text, data.Message);
            }

            this.lookUpProjectTag.Properties.DataSource = data.Data;
        }

        /// <summary>
        /// Shows an input box holding a LookUpEdit over _unitNames. It returns the chosen name as a
        /// string, or null when the box returns null.
        /// </summary>
        private string LoadBirimler(int birimNo, string birimAdi)
        {
            XtraInputBoxArgs args = new XtraInputBoxArgs();
            args.Caption = this.Text;
            // For birimNo 2 the prompt reads "2. Birim Adı Seçimi".
            args.Prompt = string.Format("{0}. Birim Adı Seçimi", birimNo);
            args.DefaultButtonIndex = 0;

            // Create a LookUpEdit editor and pass it to the Editor property.
            LookUpEdit edit = new LookUpEdit();
            edit.Properties.DataSource = _unitNames;
            edit.Properties.NullText = "Birim Seçiniz..";
            args.Editor = edit;

            // Initialize a default value, and obtain a user input.
            if (!string.IsNullOrEmpty(birimAdi))
            {
                // A current name is preselected. With none, the editor shows its null text "Birim
                // Seçiniz..".
                args.DefaultResponse = birimAdi;
            }
            var result = XtraInputBox.Show(args);

            if (result == null)
            {
                return null;
            }
            return Tools.getstring(result);
        }

        /// <summary>
        /// Reloads the supplier lookup for the selected order type and clears the chosen supplier.
        /// </summary>
        private void SetTedarikciListesi()
        {
            // With no order type selected the lookup gets an empty list.
            if (cmbOrderType.SelectedIndex < 0)
            {
                _dataTedarikciList = new List<mdl435.TedarikciViewModel>();
            }
            else
            {
                // The selected index itself is passed as the order type.
                var data = _mdl.GetAllTedarikciListesiBySiparisTipi(cmbOrderType.SelectedIndex);
                if (!data.Success)
                {
                    _tl.ShowWarningMessage(this, this.Text, data.Message);
                    // On failure it returns before rebinding, so the previous list and the current
                    // selection stay as they were.
                    return;
                }
                _dataTedarikciList = new List<mdl435.TedarikciViewModel>();
                _dataTedarikciList = data.Data;
            }
            gridLookUpTedarikciUnvan.Properties.DataSource = _dataTedarikciList;
            // The lookup stores the supplier's CariKod as its value and shows CariUnvan.
            gridLookUpTedarikciUnvan.Properties.ValueMember = nameof(mdl435.TedarikciViewModel.CariKod);
            gridLookUpTedarikciUnvan.Properties.DisplayMember = nameof(mdl435.TedarikciViewModel.CariUnvan);
            gridLookUpTedarikciUnvan.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;

            // The selection is cleared because the previous code may not exist in the new list.
            gridLookUpTedarikciUnvan.EditValue = null;
        }

        /// <summary>
        /// Fills the VAT lookup from the model's tax rows.
        /// </summary>
        private void GetVergiPointers()
        {
            // Semicolon-separated string passed to the model as it stands.
            var localValue = "1;2;3;4";

            List<ReelClassLibrary.MIKRO.ORTAK.VERGI> dataVergi = new List<ReelClassLibrary.MIKRO.ORTAK.VERGI>();
            dataVergi = _mdl.GetVergiPointers(localValue).Data;

            // The value is VergiPointer and the visible text is VergiIsim.
            lookUpKDV.Properties.DataSource = dataVergi;
            lookUpKDV.Properties.ValueMember = nameof(ReelClassLibrary.MIKRO.ORTAK.VERGI.VergiPointer);
            lookUpKDV.Properties.DisplayMember = nameof(ReelClassLibrary.MIKRO.ORTAK.VERGI.VergiIsim);
            // ForceInitialize and PopulateColumns create the popup columns from the VERGI
            // properties, so they exist when the next lines look them up by name to hide them.
            lookUpKDV.Properties.ForceInitialize();
            lookUpKDV.Properties.PopulateColumns();
            lookUpKDV.Properties.ShowHeader = false;
            lookUpKDV.Properties.Columns[nameof(ReelClassLibrary.MIKRO.ORTAK.VERGI.VergiYuzde)].Visible = false;
            lookUpKDV.Properties.Columns[nameof(ReelClassLibrary.MIKRO.ORTAK.VERGI.VergiOrani)].Visible = false;
            lookUpKDV.Properties.Columns[nameof(ReelClassLibrary.MIKRO.ORTAK.VERGI.VergiPointer)].Visible = false;
            // Starts with no VAT selected.
            lookUpKDV.EditValue = null;
        }
    }
}
