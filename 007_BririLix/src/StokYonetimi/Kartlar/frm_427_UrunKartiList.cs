/*
 * Lists product (stock) cards in a DevExpress ribbon form and gates every action on four per-user
 * permissions. The constructor builds the grid columns from StockViewModelHDF and adds two button
 * columns. Load reads the menu number from Tag, checks for a saved grid layout and shows only the
 * ribbon buttons the user may use. Each add, list, edit or delete action first calls SetParameters
 * again to re-read permissions, then works through _mdl. After a reload, the results replace
 * _dataSourceStocks and RefreshGridViewStockList rebinds the grid.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using BririLix.Valtavo.Kartlar;
using BririLix.SharedForms;
using Reel.Core.Constants.Messages;
using Reel.Core.Utilities.Results;
using Reel.Entities.ViewModels.IxvaToViewModels.StockViewModels;
using ZallaNix.StokYonetimi.Kartlar;
using TeldaRia;
using static TeldaRia.enumarations;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Reel.Entities.Enums;

namespace BririLix.StokYonetimi.Kartlar
{
    public partial class frm_427_UrunKartiList : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        Sistem.Tools _tl;
        mdl_427_UrunKarti _mdl;
        /// <summary>
        /// The list bound to the grid; it is replaced, not mutated, when data is reloaded, so the
        /// grid must be rebound afterwards.
        /// </summary>
        List<StockViewModelHDF> _dataSourceStocks;
        JalmeRia.Params _params = new JalmeRia.Params();
        /// <summary>
        /// Read from Tag in Load; every permission read and layout save or delete uses it, so those
        /// calls depend on Load having run.
        /// </summary>
        int _menuNo;
        /// <summary>
        /// Permission flags filled by SetParameters; they start false, so buttons stay hidden until
        /// a read succeeds.
        /// </summary>
        bool _authorizedforAdd;
        bool _authorizedforEdit;
        bool _authorizedforDelete;
        bool _authorizedforList;
        /// <summary>
        /// True when a saved layout exists for this menu; it stops best-fit from overriding saved
        /// column widths.
        /// </summary>
        bool _isAppearanceExist = false;
        RepositoryItemButtonEdit _btnEdit;
        GridColumn _colEdit;

        public frm_427_UrunKartiList()
        {
            InitializeComponent();
            _tl = new Sistem.Tools();
            _mdl = new mdl_427_UrunKarti(Utilities.Oturum.o, Utilities.Oturum.o.session);
            _dataSourceStocks = new List<StockViewModelHDF>();
            gridControlStockList.DataSource = _dataSourceStocks;
            // Columns come from the StockViewModelHDF properties, so the empty list is enough to
            // create them.
            gridViewStockList.PopulateColumns();

            // Makes every data column read-only; the button columns are added after this loop so
            // their editors stay clickable.
            for (int i = 0; i < gridViewStockList.Columns.Count; i++)
            {
                gridViewStockList.Columns[i].OptionsColumn.AllowEdit = false;
            }

            // Unbound button column at position 0 that opens the detail list for the focused row's
            // Code.
            RepositoryItemButtonEdit btnSiparisDetay = new RepositoryItemButtonEdit();
            btnSiparisDetay.ButtonClick += BtnSiparisDetay_ButtonClick;
            btnSiparisDetay.TextEditStyle = TextEditStyles.DisableTextEditor;
            btnSiparisDetay.Buttons[0].Kind = ButtonPredefines.Glyph;
            btnSiparisDetay.Buttons[0].ImageOptions.Image = DevExpress.Images.ImageResourceCache.Default.GetImage("devav/actions/search_16x16.png");
            var colBtnSiparisDetay = gridViewStockList.Columns.AddVisible("btnSiparisDetay", "Sipariş Detay");
            colBtnSiparisDetay.VisibleIndex = 0;
            colBtnSiparisDetay.ColumnEdit = btnSiparisDetay;
            colBtnSiparisDetay.Width = 15;

            _btnEdit = new RepositoryItemButtonEdit();
            _btnEdit.ButtonClick += btnedit_ButtonClick;
            _btnEdit.TextEditStyle = TextEditStyles.DisableTextEditor;
            _btnEdit.Buttons[0].Kind = ButtonPredefines.Glyph;
            _btnEdit.Buttons[0].ImageOptions.Image = DevExpress.Images.ImageResourceCache.Default.GetImage("devav/actions/edit_16x16.png");
            // Starts disabled; Load enables it only when the user has edit permission.
            _btnEdit.Buttons[0].Enabled = false;
            _colEdit = gridViewStockList.Columns.AddVisible("btnedit", "Düzenle");
            _colEdit.ColumnEdit = _btnEdit;
            _colEdit.Width = 15;
            _colEdit.VisibleIndex = 1;

            RepositoryItemPictureEdit logoThumbString = new RepositoryItemPictureEdit();
            logoThumbString.SizeMode = PictureSizeMode.Zoom;
            logoThumbString.PictureStoreMode = PictureStoreMode.ByteArray;
            // Relies on the model exposing a LogoThumb column; its byte array is shown as a zoomed
            // picture.
            this.gridViewStockList.Columns["LogoThumb"].ColumnEdit = logoThumbString;
            gridViewStockList.BestFitColumns();
        }

        private void BtnSiparisDetay_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Opens frm446List without a dialog, maximized and keyed by the card's Code; a null
            // focused row does nothing.
            StockViewModelHDF SelectedRow = (StockViewModelHDF)gridViewStockList.GetFocusedRow();
            if (SelectedRow != null)
            {
                frm446List frm446List = new frm446List(SelectedRow.Code) { WindowState = FormWindowState.Maximized };
                frm446List.Show();
            }
        }

        /// <summary>
        /// Setting DataSource to null first forces the grid to rebind even when the list reference
        /// has not changed.
        /// </summary>
        void RefreshGridViewStockList()
        {
            gridControlStockList.DataSource = null;
            gridControlStockList.DataSource = _dataSourceStocks;

            // Best-fit runs only when there is no saved layout, so a user's stored widths are
            // kept.
            if (!_isAppearanceExist)
            {
                gridViewStockList.BestFitColumns();
            }
        }

        void ShowAddForm()
        {
            // The add form is shown without a dialog, so the refresh below runs at once with the
            // current list and does not wait for the new card.
            frm_427_UrunKarti frm_427_UrunKarti = new frm_427_UrunKarti();
            frm_427_UrunKarti.StartPosition = FormStartPosition.CenterScreen;
            frm_427_UrunKarti.Show();

            try
            {
                Loading.Show(Utilities.Oturum.o, this);
                Loading.Close();
                RefreshGridViewStockList();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }            
        }

        void ShowEditForm(int id)
        {
            // Shown as a modal dialog, so the list is reloaded only after the edit form closes
            // with OK.
            var frm_427_UrunKarti = new frm_427_UrunKartiEdit(id);
            frm_427_UrunKarti.StartPosition = FormStartPosition.CenterParent;
            frm_427_UrunKarti.ShowDialog();
            frm_427_UrunKarti.Dispose();

            try
            {
                if (frm_427_UrunKarti.DialogResult == DialogResult.OK)
                {
                    Loading.Show(Utilities.Oturum.o, this);
                    _dataSourceStocks = GetAll();
                    Loading.Close();
                    RefreshGridViewStockList();
                }
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }    
        }

        private void btnedit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                // A negative handle means there is no data row, for example when the auto-filter
                // row is focused.
                if (gridViewStockList.FocusedRowHandle < 0)
                    return;

                StockViewModelHDF SelectedRow = (StockViewModelHDF)gridViewStockList.GetFocusedRow();
                if (SelectedRow != null)
                {
                    // Permissions are re-read on each click, so a change takes effect without
                    // reopening the form.
                    SetParameters();
                    if (!_authorizedforEdit)
                    {
                        _tl.ShowWarningMessage(this, this.Text, InformationMessage.YouAreNotAuthorizedforEdit);
                        return;
                    }

                    // Passes the row's Id, not its grid handle, to the edit form.
                    ShowEditForm(SelectedRow.Id);
                }
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        private void btnYeni_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SetParameters();
            if (!_authorizedforAdd)
            {
                _tl.ShowWarningMessage(this, this.Text, InformationMessage.YouAreNotAuthorizedforAdd);
            }
            else
                ShowAddForm();
        }

        /// <summary>
        /// Reads four permission parameters for the current user and menu, then turns each result
        /// into a flag with Tools.getbool. All four reads come before any assignment, so if a read
        /// throws, the exception is swallowed and every flag keeps its earlier value.
        /// </summary>
        public void SetParameters()
        {
            try
            {
                var deletePerParam = _params.ParametreOku(Utilities.Oturum.o, _menuNo, Utilities.Oturum.o.session.userid, 0, ParametreNo.HSM009_StokKartiSilme);
                var listPerParam = _params.ParametreOku(Utilities.Oturum.o, _menuNo, Utilities.Oturum.o.session.userid, 0, ParametreNo.HSM008_StokKartiListeleme);
                var editPerParam = _params.ParametreOku(Utilities.Oturum.o, _menuNo, Utilities.Oturum.o.session.userid, 0, ParametreNo.HSM007_StokKartiDuzeltme);
                var addPerParam = _params.ParametreOku(Utilities.Oturum.o, _menuNo, Utilities.Oturum.o.session.userid, 0, ParametreNo.HSM006_StokKartiEkleme);

                _authorizedforDelete = Tools.getbool(deletePerParam.sonuc);
                _authorizedforList = Tools.getbool(listPerParam.sonuc);
                _authorizedforEdit = Tools.getbool(editPerParam.sonuc);
                _authorizedforAdd = Tools.getbool(addPerParam.sonuc);

            }
            catch
            {
                return;
            }
        }

        /// <summary>
        /// Asks _mdl for active cards only. On failure it shows the message and returns null, so a
        /// caller that assigns the result rebinds the grid to null and no rows are shown.
        /// </summary>
        public List<StockViewModelHDF> GetAll()
        {
            IDataResult<List<StockViewModelHDF>> StokKartList = _mdl.GetAll(GetAllStatus.Active);
            if (!StokKartList.Success)
            {
                _tl.ShowErrorMessage(this, this.Text, StokKartList.Message);
                return null;
            }
            else
                return StokKartList.Data;
        }

        private void frm_427_UrunKartiList_Load(object sender, EventArgs e)
        {
            // Must run before SetParameters and the layout check, because both use _menuNo.
            _menuNo = Tools.Tamsayi(Tag);
            _isAppearanceExist = _tl.IsLayoutXmlExist(gridViewStockList, _menuNo);
            SetParameters();

            // Each ribbon button starts with Visibility Never in the designer and is shown here
            // only if allowed.
            if (_authorizedforDelete)
            {
                btnSil.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }
            if (_authorizedforList)
            {
                btnListele.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }
            if (_authorizedforAdd)
            {
                btnYeni.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                // The set-card button is shown or hidden with the same add permission as the
                // normal add button.
                btnYeniSet.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }

            _btnEdit.Buttons[0].Enabled = _authorizedforEdit;
            // Without edit permission, a VisibleIndex of -1 hides the edit column entirely.
            if (!_authorizedforEdit)
                _colEdit.VisibleIndex = -1;
        }


        private void btnYeniSet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SetParameters();
            if (!_authorizedforAdd)
            {
                _tl.ShowWarningMessage(this, this.Text, InformationMessage.YouAreNotAuthorizedforAdd);
            }
            else
            {
                frm_427_UrunKartiSet frm_427_UrunKartiSet = new frm_427_UrunKartiSet();
                // Opened as a dialog, but the list is not reloaded afterwards; the user reloads
                // with the list button.
                frm_427_UrunKartiSet.ShowDialog();
            }
        }

        private void btnXlsx_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Both export buttons pass the grid view itself, so the current filters and column
            // layout shape the file.
            _tl.ExportToXLSX(this, gridViewStockList);
        }

        private void btnXls_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _tl.ExportToXLS(this, gridViewStockList);
        }

        private void btnSaveView_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Saving and deleting the layout are keyed by _menuNo, and IsLayoutXmlExist checks the
            // same key in Load.
            _tl.SaveLayoutToXml(this, gridViewStockList, _menuNo, true);
        }

        private void btnDelView_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _tl.DeleteViewOptions(this, gridViewStockList, _menuNo, true);
        }

        private void btnListele_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The list permission is checked before the loading indicator opens, so a refused
                // user sees only the warning.
                SetParameters();
                if (!_authorizedforList)
                {
                    _tl.ShowWarningMessage(this, this.Text, InformationMessage.YouAreNotAuthorizedforList);
                    return;
                }

                Loading.Show(Utilities.Oturum.o, this);
                // The data is loaded and the grid rebound while the loading indicator is still
                // open.
                _dataSourceStocks = GetAll();

                RefreshGridViewStockList();
                Loading.Close();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        private void btnSil_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (gridViewStockList.FocusedRowHandle < 0)
                    return;

                // The confirmation defaults to No (Button2) and comes before the permission check,
                // so an unauthorized user is warned only after answering Yes.
                DialogResult dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show(InformationMessage.AreYouSureForDelete, this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (dialogResult == DialogResult.No)
                {
                    return;
                }

                // Commits any open cell edit before the focused row is read.
                gridViewStockList.PostEditor();
                StockViewModelHDF SelectedRow = (StockViewModelHDF)gridViewStockList.GetFocusedRow();
                if (SelectedRow != null)
                {
                    SetParameters();
                    if (!_authorizedforDelete)
                    {
                        _tl.ShowWarningMessage(this, this.Text, InformationMessage.YouAreNotAuthorizedforDeleted);
                        return;
                    }

                    // The card is deleted through _mdl first; the grid row is removed only if that
                    // call succeeds, so a failed delete leaves the grid unchanged.
                    IResult SilResult = _mdl.Delete(SelectedRow.Id);
                    if (!SilResult.Success)
                    {
                        _tl.ShowWarningMessage(this, this.Text, SilResult.Message);
                        return;
                    }

                    gridViewStockList.DeleteRow(gridViewStockList.FocusedRowHandle);
                    _tl.ShowInformationMessage(this, this.Text, InformationMessage.DeleteCompleted);
                }
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        private void gridViewStockList_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
        }
    }
}
