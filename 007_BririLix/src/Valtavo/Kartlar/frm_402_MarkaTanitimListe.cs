/*
 * Shows a list of brands in a grid and lets the user open, add, delete, export and lay out those
 * records. The constructor binds an empty StockBrandViewModel list so the grid can build its
 * columns, then adds an edit-button column and a picture column for LogoThumb. Load reads the menu
 * number from Tag, checks for a saved layout, reads permissions and reveals the ribbon buttons the
 * user may use. The add, edit, list and delete handlers re-read permissions before acting.
 * ShowForm opens the brand card as a dialog and then reloads the whole list through GetAll and
 * RefreshGridViewCBrands.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Grid;
using Reel.Core.Constants.Messages;
using Reel.Core.Utilities.Results;
using Reel.Entities.ViewModels.StockBrandViewModels;
using BririLix.Sistem;
using BririLix.SharedForms;
using ZallaNix.Valtavo.Kartlar;
using ZallaNix.MIKRO.MDL;
using JalmeRia;
using TeldaRia;
using static TeldaRia.enumarations;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BririLix.Valtavo.Kartlar
{
    public partial class frm_402_MarkaTanitimListe : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        //sınıflar
        STOK_MARKALARI_MDL _mdlmarka;
        /// <summary>
        /// Data access for GetAll and Delete, built on the current session.
        /// </summary>
        mdl_402_MarkaKarti _mdl;
        /// <summary>
        /// The list bound to the grid; it is replaced by each GetAll result, which can be null.
        /// </summary>
        List<StockBrandViewModel> _dataSourceBrands;
        BririLix.Sistem.Tools _tl;
        /// <summary>
        /// Zero until Load sets it from Tag; it keys both the permission reads and the saved grid
        /// layout, so it must be set before SetParameters runs.
        /// </summary>
        int _menuNo;
        Params _params;

        //yetki
        private bool _authorizedforAdd;
        /// <summary>
        /// The permission flags start false and are filled only by SetParameters; if a read throws
        /// there, flags not yet reached keep their previous values.
        /// </summary>
        private bool _authorizedforEdit;
        private bool _authorizedforDelete;
        private bool _authorizedforList;

        //grid
        bool _isAppearanceExist = false;

        //repostry
        DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit _btnEdit;
        DevExpress.XtraGrid.Columns.GridColumn _colEdit;


        public frm_402_MarkaTanitimListe()
        {
            InitializeComponent();
            _params = new Params();
            ribbon.Manager.UseF10KeyForMenu = false;
            _tl = new BririLix.Sistem.Tools();
            _mdlmarka = new STOK_MARKALARI_MDL();
            _mdl = new mdl_402_MarkaKarti(Utilities.Oturum.o, Utilities.Oturum.o.session);
            _dataSourceBrands = new List<StockBrandViewModel>();
            // Binding the empty list first lets PopulateColumns create columns from the view
            // model's properties; the later lookups by name, such as DeletedBy and LogoThumb,
            // throw if such a column is absent.
            gridControlBrands.DataSource = _dataSourceBrands;
            gridViewBrands.PopulateColumns();
            // Makes every populated column read-only; the edit column is added after this loop, so
            // it is left editable and its button stays clickable.
            for (int i = 0; i < gridViewBrands.Columns.Count; i++)
            {
                gridViewBrands.Columns[i].OptionsColumn.AllowEdit = false;

            }
            _btnEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            _btnEdit.ButtonClick += _btnEdit_ButtonClick;
            // Disables text entry so the cell acts only as a button.
            _btnEdit.TextEditStyle = TextEditStyles.DisableTextEditor;
            _btnEdit.Buttons[0].Kind = ButtonPredefines.Glyph;
            _btnEdit.Buttons[0].Enabled = false;
            _btnEdit.Buttons[0].ImageOptions.Image = DevExpress.Images.ImageResourceCache.Default.GetImage("devav/actions/edit_16x16.png");
            _colEdit = gridViewBrands.Columns.AddVisible("btnedit", "Düzenle");
            _colEdit.ColumnEdit = _btnEdit;
            _colEdit.VisibleIndex = 0;
            // A VisibleIndex of -1 hides the column while keeping it in the view.
            gridViewBrands.Columns["DeletedBy"].VisibleIndex = -1;
            gridViewBrands.Columns["DeletedDate"].VisibleIndex = -1;
            gridViewBrands.Columns["IsActive"].VisibleIndex = -1;

            gridViewBrands.BestFitColumns();
            RepositoryItemPictureEdit repPic = new RepositoryItemPictureEdit();
            repPic.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            // The picture editor stores the LogoThumb cell value as a byte array and zooms it to
            // fit the cell.
            repPic.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.ByteArray;
            gridViewBrands.Columns["LogoThumb"].ColumnEdit = repPic;
            gridViewBrands.Columns["LogoThumb"].Width = 64;
            // Row height 56 leaves room for the zoomed thumbnail in the 64-wide logo column.
            gridViewBrands.RowHeight = 56;
        }
        /// <summary>
        /// Opens the brand card modally for the given id (0 from the add button, the row's Id from
        /// the edit button), disposes it, and then reloads the full list whatever the dialog result
        /// was.
        /// </summary>
        void ShowForm(int id)
        {
            frm_402_MarkaTanitimKarti frm = new frm_402_MarkaTanitimKarti(id);
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.ShowDialog();
            frm.Dispose();
            try
            {
                Loading.Show(Utilities.Oturum.o, this);
                _dataSourceBrands = new List<StockBrandViewModel>();
                _dataSourceBrands = GetAll();
                RefreshGridViewCBrands();
                Loading.Close();
            }
            catch (Exception ex)
            {
                this._tl.ShowErrorMessage(this, Text, ex.ToString());

            }
        }
        /// <summary>
        /// Reads the delete, list, edit and add permissions for _menuNo and the session user,
        /// turning each result into a bool with getbool; any exception is swallowed.
        /// </summary>
        public void SetParameters()
        {
            try
            {
                var canDeleteParam = _params.ParametreOku(Utilities.Oturum.o, _menuNo, Utilities.Oturum.o.session.userid, 0, ParametreNo.SilinebilirYetki);  // Silme izin parametresi
                var canListParam = _params.ParametreOku(Utilities.Oturum.o, _menuNo, Utilities.Oturum.o.session.userid, 0, ParametreNo.ListelenebilirYetki);     // Listeleme izin parametresi
                var canEditParam = _params.ParametreOku(Utilities.Oturum.o, _menuNo, Utilities.Oturum.o.session.userid, 0, ParametreNo.DegisebilirYetki);   // Düzeltme izin parametresi
                var canAddParam = _params.ParametreOku(Utilities.Oturum.o, _menuNo, Utilities.Oturum.o.session.userid, 0, ParametreNo.EklenebilirYetki);   // Yeni ekleme izin parametresi
                _authorizedforDelete = TeldaRia.Tools.getbool(canDeleteParam.sonuc);
                _authorizedforList = TeldaRia.Tools.getbool(canListParam.sonuc);
                _authorizedforEdit = TeldaRia.Tools.getbool(canEditParam.sonuc);
                _authorizedforAdd = TeldaRia.Tools.getbool(canAddParam.sonuc);
            }
            catch
            {

            }

        }
        /// <summary>
        /// On failure it shows the service message and returns null, so the caller binds null and
        /// the grid shows no rows.
        /// </summary>
        public List<StockBrandViewModel> GetAll()
        {
            IDataResult<List<StockBrandViewModel>> result = _mdl.GetAll();
            if (!result.Success)
            {
                _tl.ShowErrorMessage(this, Text, result.Message);
                return null;
            }

            return result.Data;

        }
        /// <summary>
        /// Setting DataSource to null and then back to the list makes the grid rebind even when the
        /// list reference is unchanged.
        /// </summary>
        void RefreshGridViewCBrands()
        {
            gridControlBrands.DataSource = null;
            gridControlBrands.DataSource = _dataSourceBrands;
            if (!_isAppearanceExist)
            {
                gridViewBrands.BestFitColumns();
            }
            // Put back after BestFitColumns, which would otherwise resize the logo column away
            // from 64.
            gridViewBrands.Columns["LogoThumb"].Width = 64;


        }
        /// <summary>
        /// Handles the edit button in a row; negative handles mean no data row is focused, such as
        /// a group row or the auto filter row.
        /// </summary>
        private void _btnEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                if (gridViewBrands.FocusedRowHandle < 0) return;
                StockBrandViewModel selectedItem = (StockBrandViewModel)gridViewBrands.GetFocusedRow();
                if (selectedItem != null)
                {
                    // Permissions are re-read at click time, so a change made after Load takes
                    // effect without reopening the form.
                    SetParameters();
                    if (!_authorizedforEdit)
                    {
                        _tl.ShowWarningMessage(this, Text, InformationMessage.YouAreNotAuthorizedforEdit);
                        return;
                    }
                    ShowForm(selectedItem.Id);
                }

            }
            catch (Exception ex)
            {
                this._tl.ShowErrorMessage(this, Text, ex.ToString());

            }

        }
        /// <summary>
        /// Although the add button is shown only when permitted at Load, the permission is checked
        /// again before the card opens with id 0.
        /// </summary>
        private void btnAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SetParameters();
            if (!_authorizedforAdd)
            {
                _tl.ShowWarningMessage(this, Text, InformationMessage.YouAreNotAuthorizedforAdd);

            }
            else
            {
                ShowForm(0);
            }

        }

        /// <summary>
        /// Reloads the list after a fresh list-permission check, showing the loading indicator
        /// during the fetch.
        /// </summary>
        private void btnListele_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SetParameters();
                if (!_authorizedforList)
                {
                    _tl.ShowWarningMessage(this, Text, InformationMessage.YouAreNotAuthorizedforList);
                    return;
                }
                Loading.Show(Utilities.Oturum.o, this);
                _dataSourceBrands = GetAll();
                RefreshGridViewCBrands();
                Loading.Close();
            }
            catch (Exception ex)
            {
                this._tl.ShowErrorMessage(this, Text, ex.ToString());

            }
        }

        /// <summary>
        /// Deletes the focused brand: it asks for confirmation (default No) first and only then
        /// checks delete permission.
        /// </summary>
        private void btnDel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {

                if (gridViewBrands.FocusedRowHandle < 0) return;
                SetParameters();
                DialogResult dialogResult = XtraMessageBox.Show(InformationMessage.AreYouSureForDelete, Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (dialogResult == DialogResult.No) return;
                // Commits any pending cell edit before the focused row is read.
                gridViewBrands.PostEditor();
                StockBrandViewModel selectedItem = (StockBrandViewModel)gridViewBrands.GetFocusedRow();
                if (selectedItem != null)
                {
                    SetParameters();
                    if (!_authorizedforDelete)
                    {
                        _tl.ShowWarningMessage(this, Text, InformationMessage.YouAreNotAuthorizedforDeleted);
                        return;
                    }


                    // A failed delete shows the returned message as a warning and leaves the grid
                    // unchanged.
                    var deleteResult = _mdl.Delete(selectedItem.Id);

                    if (!deleteResult.Success)
                    {
                        _tl.ShowWarningMessage(this, Text, deleteResult.Message);

                        return;
                    }
                    // After a successful delete the row is removed from the grid directly, without
                    // reloading the list.
                    gridViewBrands.DeleteRow(gridViewBrands.FocusedRowHandle);
                    _tl.ShowInformationMessage(this, Text, InformationMessage.DeleteCompleted);
                }
            }
            catch (Exception ex)
            {
                this._tl.ShowErrorMessage(this, Text, ex.ToString());

            }

        }
        /// <summary>
        /// Opens the brand card with the fixed id 1 after an edit-permission check.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SetParameters();
                if (!_authorizedforEdit)
                {
                    _tl.ShowWarningMessage(this, Text, InformationMessage.YouAreNotAuthorizedforEdit);
                    return;
                }
                ShowForm(1);
            }
            catch (Exception ex)
            {
                this._tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// Saves the grid layout under this form's menu number, which Load later finds through
        /// IsLayoutXmlExist.
        /// </summary>
        private void btnSaveView_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this._tl.SaveLayoutToXml(this, gridViewBrands, _menuNo, true);
        }
        private void btnDelView_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this._tl.DeleteViewOptions(this, gridViewBrands, _menuNo, true);


        }

        /// <summary>
        /// Both export handlers hand the current grid view to Tools, so the export follows the
        /// grid's visible layout and filters.
        /// </summary>
        private void btnxlsx_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _tl.ExportToXLSX(this, gridViewBrands);
        }
        private void btnxls_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _tl.ExportToXLS(this, gridViewBrands);
        }

        /// <summary>
        /// Order matters: _menuNo must be set before the layout check and the permission reads that
        /// depend on it.
        /// </summary>
        private void frm_402_MarkaTanitimListe_Load(object sender, EventArgs e)
        {
            _menuNo = Tag.Tamsayi();
            _isAppearanceExist = _tl.IsLayoutXmlExist(gridViewBrands, _menuNo);
            SetParameters();

            // Buttons hidden in the designer are only revealed here, never hidden again, so one
            // permitted read leaves them visible for the form's life.
            if (_authorizedforDelete)
            {
                btnDel.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }
            if (_authorizedforList)
            {
                btnListele.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }
            if (_authorizedforAdd)
            {
                btnAdd.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }
            _btnEdit.Buttons[0].Enabled = _authorizedforEdit;

            // Without edit permission the whole edit column is hidden, not just its disabled
            // button.
            if (!_authorizedforEdit)
            {
                _colEdit.VisibleIndex = -1;
            }

        }

        /// <summary>
        /// When a master row opens, the detail view's columns are fitted and its rows given a fixed
        /// height of 27.
        /// </summary>
        private void gridViewBrands_MasterRowExpanded(object sender, CustomMasterRowEventArgs e)
        {
            // The detail view is cast with "as", so the next line assumes every detail view is a
            // GridView.
            GridView childView = gridViewBrands.GetDetailView(e.RowHandle, e.RelationIndex) as GridView;
            childView.BestFitColumns();
            childView.RowHeight = 27;

        }



        #region Dispose
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer component container when the form is disposed explicitly.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion


    }
}
