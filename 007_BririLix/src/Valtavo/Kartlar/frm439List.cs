/*
 * Lists the sales prices of one chosen stock item and lets the user add, edit, delete or transfer
 * them. On load the form reads the current user's permissions for menu 439, shows the matching
 * ribbon buttons and fills the stock lookup. Picking a stock fills the name box and calls the
 * refresh handler, which loads rows through GetAll. GetAll can narrow those rows by a project-code
 * list read from menu 434. Add and the in-grid edit button both open frm438Add through ShowForm
 * and reload the grid when it returns OK; delete removes the row on the server and then from the
 * grid. A price-transfer button, shown only for the user code ADMIN, writes the focused price as a
 * new record through a separate model's Kaydet.
 */
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using ReelClassLibrary.PririLia.SatisYonetimi.Kartlar;
using BririLix.SharedForms;
using BririLix.Sistem;
using ZallaNix.Valtavo.Kartlar;
using ZallaNix.MIKRO.MDL;
using static TeldaRia.enumarations;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace BririLix.Valtavo.Kartlar
{
    public partial class frm439List : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private Tools _tl;
        private mdl438 _mdl438;
        private JalmeRia.Params _params;
        private bool _authorizedforAdd;
        private bool _authorizedforEdit;
        private bool _authorizedforDelete;
        private bool _authorizedforList;
        /// <summary>
        /// Menu number used to read this form's add, edit, delete and list permissions; GetAll
        /// reads its project-code filter under a different number, 434.
        /// </summary>
        private int _menuNo = 439;
        /// <summary>
        /// While this is false, RefreshGridViewSatisFiyatList best-fits the columns after every
        /// rebind.
        /// </summary>
        private bool _isAppearanceExist = false;
        /// <summary>
        /// Rows bound to the stock lookup; LoadStocks fills it, and the lookup's selected row is
        /// read back as this view model type.
        /// </summary>
        private List<Reel.Entities.ViewModels.IxvaToViewModels.StockViewModels.StockHDFGridLookupViewModel> _dataStocks;
        private ZallaNix.StokYonetimi.Kartlar.mdl_427_UrunKarti _mdlStock;
        /// <summary>
        /// Current grid source. Refresh and clearing the stock replace this reference rather than
        /// change the list, so the grid must be rebound each time.
        /// </summary>
        private List<mdl438.SatisFiyatListViewModel> _dataFiyatList;

        /// <summary>
        /// Button editor and unbound column that put an edit glyph on each grid row; clicking it
        /// runs btnEdit_ButtonClick.
        /// </summary>
        private RepositoryItemButtonEdit _btnEdit;
        private GridColumn _colEdit;

        /// <summary>
        /// Binds an empty list so PopulateColumns can build columns from the view model's
        /// properties, then makes those columns read-only. It then adds the edit-button column at
        /// the front.
        /// </summary>
        public frm439List()
        {
            InitializeComponent();
            _tl = new Tools();
            _params = new JalmeRia.Params();
            _mdl438 = new mdl438(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session);
            _mdlStock = new ZallaNix.StokYonetimi.Kartlar.mdl_427_UrunKarti(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session);
            _dataFiyatList = new List<mdl438.SatisFiyatListViewModel>();

            gridControlSatisFiyatList.DataSource = _dataFiyatList;
            gridViewSatisFiyatList.PopulateColumns();

            // Only the generated columns are locked; the edit column is added after this loop, so
            // it keeps its default editing options.
            for (int j = 0; j < gridViewSatisFiyatList.Columns.Count; j++)
            {
                gridViewSatisFiyatList.Columns[j].OptionsColumn.AllowEdit = false;
            }

            _btnEdit = new RepositoryItemButtonEdit();
            _btnEdit.ButtonClick += btnEdit_ButtonClick;
            _btnEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            _btnEdit.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
            _btnEdit.Buttons[0].ImageOptions.Image = DevExpress.Images.ImageResourceCache.Default.GetImage("devav/actions/edit_16x16.png");
            // Starts disabled; the Load handler enables it only when the user has edit permission.
            _btnEdit.Buttons[0].Enabled = false;
            _colEdit = gridViewSatisFiyatList.Columns.AddVisible("btnedit", "Düzenle");
            _colEdit.ColumnEdit = _btnEdit;
            _colEdit.Width = 15;
            // Index 0 puts the button first; the Load handler sets -1 to hide the column when
            // editing is not allowed.
            _colEdit.VisibleIndex = 0;
        }

        #region Methods

        private void btnEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // A negative handle means no data row is focused, as on the auto-filter row or in
                // an empty grid.
                if (gridViewSatisFiyatList.FocusedRowHandle < 0)
                {
                    return;
                }

                mdl438.SatisFiyatListViewModel row = (mdl438.SatisFiyatListViewModel)gridViewSatisFiyatList.GetFocusedRow();
                if (row != null)
                {
                    // Permissions are read again at click time, so a change made after the form
                    // loaded still applies.
                    SetParameters();
                    if (!_authorizedforEdit)
                    {
                        _tl.ShowWarningMessage(this, Text, Reel.Core.Constants.Messages.InformationMessage.YouAreNotAuthorizedforEdit);
                        return;
                    }

                    ShowForm(row.Id);
                }
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        /// <summary>
        /// Reads the four permission flags for this menu and the session user. Any exception is
        /// swallowed and the flags keep their previous values, which are false until a read
        /// succeeds.
        /// </summary>
        public void SetParameters()
        {
            try
            {
                var resultDel = _params.ParametreOku(TeldaRia.Utilities.Oturum.o, _menuNo, TeldaRia.Utilities.Oturum.o.session.userid, 0, ParametreNo.paramdelete);
                var resultList = _params.ParametreOku(TeldaRia.Utilities.Oturum.o, _menuNo, TeldaRia.Utilities.Oturum.o.session.userid, 0, ParametreNo.paramlist);
                var resultEdit = _params.ParametreOku(TeldaRia.Utilities.Oturum.o, _menuNo, TeldaRia.Utilities.Oturum.o.session.userid, 0, ParametreNo.paramedit);
                var resultAdd = _params.ParametreOku(TeldaRia.Utilities.Oturum.o, _menuNo, TeldaRia.Utilities.Oturum.o.session.userid, 0, ParametreNo.paramadd);

                _authorizedforDelete = TeldaRia.Tools.getbool(resultDel.sonuc);
                _authorizedforList = TeldaRia.Tools.getbool(resultList.sonuc);
                _authorizedforEdit = TeldaRia.Tools.getbool(resultEdit.sonuc);
                _authorizedforAdd = TeldaRia.Tools.getbool(resultAdd.sonuc);
            }
            catch
            {

            }
        }

        /// <summary>
        /// Opens frm438Add modally for the selected stock. An id of 0 comes from the add button; a
        /// row Id comes from the edit button. The price type is always SATIS1. A stock must be
        /// selected first, or only a warning is shown.
        /// </summary>
        private void ShowForm(int id)
        {
            var row = (Reel.Entities.ViewModels.IxvaToViewModels.StockViewModels.StockHDFGridLookupViewModel)gridLookUpStockCode.GetSelectedDataRow();
            if (row == null)
            {
                _tl.ShowWarningMessage(this, Text, "Ürün Seçiniz!");return;
            }

            mdl438.AlisSatisFiyatlari param = new mdl438.AlisSatisFiyatlari();
            param.FiyatTipi = ReelClassLibrary.ORTAK.ENUM.SATISFIYATTIPLERI.SATIS1;
            param.StockId = row.Id;
            param.StockCode = row.Code;
            param.ErpStockId = row.ErpStockId;
            param.Id = id;
            var frm = new frm438Add(param);
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.ShowDialog();
            frm.Dispose();
            // Reloads through the refresh handler, which checks the stock selection again and
            // shows the loading indicator.
            if (frm.DialogResult == DialogResult.OK)
            {
                btnRefresh_ItemClick(null, null);
            }
        }

        private void btnAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowForm(0);
        }

        /// <summary>
        /// Asks the stock model for all lookup rows. On failure it shows the message and returns
        /// before the data source is set, so the lookup keeps its previous rows.
        /// </summary>
        private void LoadStocks()
        {
            _dataStocks = new List<Reel.Entities.ViewModels.IxvaToViewModels.StockViewModels.StockHDFGridLookupViewModel>();
            var result = _mdlStock.ValtavoGetAllGridLookupViewModel();

            if (!result.Success)
            {
                _tl.ShowWarningMessage(this, this.Text, result.Message);
                return;
            }

            _dataStocks = result.Data;
            gridLookUpStockCode.Properties.DataSource = _dataStocks;
            // Because the value member is Id, EditValue holds the stock Id that GetAll converts
            // with Tamsayi.
            gridLookUpStockCode.Properties.ValueMember = "Id";
            gridLookUpStockCode.Properties.DisplayMember = "Code";
            gridLookUpStockCode.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            // Clears the selection. If a value was set, EditValueChanged then empties the name box
            // and the grid.
            gridLookUpStockCode.EditValue = null;
        }

        private void RefreshGridViewSatisFiyatList()
        {
            // Setting null first forces the grid to rebuild its rows even when the same list
            // reference is assigned again.
            gridControlSatisFiyatList.DataSource = null;
            gridControlSatisFiyatList.DataSource = _dataFiyatList;
            if (!_isAppearanceExist)
            {
                gridViewSatisFiyatList.BestFitColumns();
            }
        }

        /// <summary>
        /// Returns the prices for the selected stock id, or null after showing an error; the
        /// refresh handler binds that null, which leaves the grid empty.
        /// </summary>
        private List<mdl438.SatisFiyatListViewModel> GetAll()
        {
            var result = _mdl438.GetSatisFiyatListByStockId(TeldaRia.Tools.Tamsayi(gridLookUpStockCode.EditValue));
            if (!result.Success)
            {
                _tl.ShowErrorMessage(this, Text, result.Message);
                return null;
            }

            // The project filter is a parameter of menu 434, not of this form's menu.
            int MenuNo = 434;
            var resultProjeKodu = _params.ParametreOku(
                TeldaRia.Utilities.Oturum.o,
                MenuNo,
                TeldaRia.Utilities.Oturum.o.session.userid,
                0,
                ParametreNo.parametrekodu);

            string filterCodes = TeldaRia.Tools.getstring(resultProjeKodu.sonuc);
            if (!string.IsNullOrEmpty(filterCodes))
            {
                // Example: a stored value "PRJ1; prj2;" gives the set {PRJ1, prj2}, with the empty
                // last entry dropped and case ignored. A row whose ProjectCode is " prj1-A " is
                // trimmed to "prj1-A", starts with PRJ1 when case is ignored, and is kept. Rows
                // with a blank project code are always dropped while a filter exists.
                var allowedCodes = new HashSet<string>(
                    filterCodes.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries)
                               .Select(x => x.Trim()),
                    StringComparer.OrdinalIgnoreCase);

                var modified = result.Data
                    .Where(x => !string.IsNullOrWhiteSpace(x.ProjectCode))
                    .Where(x => allowedCodes.Any(code => x.ProjectCode.Trim().StartsWith(code, StringComparison.OrdinalIgnoreCase)))
                    .ToList();

                return modified;
            }
            else
            {
                // With no stored codes, every returned row is shown.
                return result.Data;
            }
        }

        #endregion Methods

        /// <summary>
        /// Permissions must be read before the button visibility is set and before the edit column
        /// is enabled or hidden.
        /// </summary>
        private void frm439List_Load(object sender, EventArgs e)
        {
            SetParameters();
            if (_authorizedforDelete)
                btnDel.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            if (_authorizedforList)
                btnRefresh.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            if (_authorizedforAdd)
                btnAdd.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            LoadStocks();
            _btnEdit.Buttons[0].Enabled = _authorizedforEdit;
            if (!_authorizedforEdit)
            {
                _colEdit.VisibleIndex = -1;
            }

            // This is an exact, case-sensitive match on the session user code.
            if (TeldaRia.Utilities.Oturum.o.session.userkod=="ADMIN")
            {
                btnFiyatAktar.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }
        }

        /// <summary>
        /// Requires a selected stock, then replaces the grid's list with the result of GetAll
        /// inside the loading indicator.
        /// </summary>
        private void btnRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                var curRow = (Reel.Entities.ViewModels.IxvaToViewModels.StockViewModels.StockHDFGridLookupViewModel)gridLookUpStockCode.GetSelectedDataRow();
                if (curRow == null)
                {
                    _tl.ShowWarningMessage(this, Text, "Ürün Seçiniz!");
                    return;
                }

                Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                _dataFiyatList = GetAll();
                RefreshGridViewSatisFiyatList();
                Loading.Close();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        private void gridLookUpStockCode_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (gridLookUpStockCode.EditValue != null)
                {
                    var curRow = (Reel.Entities.ViewModels.IxvaToViewModels.StockViewModels.StockHDFGridLookupViewModel)gridLookUpStockCode.GetSelectedDataRow();
                    // A non-null EditValue fills the name box and loads that stock's prices
                    // straight away.
                    txtStockName.Text = curRow.Name;
                    btnRefresh_ItemClick(null, null);
                }
                else
                {
                    // Clearing the stock empties both the name box and the grid.
                    txtStockName.Text = string.Empty;
                    _dataFiyatList = new List<mdl438.SatisFiyatListViewModel>();
                    RefreshGridViewSatisFiyatList();
                }
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        private void gridLookUpStockCode_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The lookup's Delete button clears the value, which runs the empty branch of
            // EditValueChanged.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                gridLookUpStockCode.EditValue = null;
            }
        }

        private void btnDel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (gridViewSatisFiyatList.FocusedRowHandle < 0)
                {
                    return;
                }

                // The default button is No, so pressing Enter by mistake does not delete.
                var dr = DevExpress.XtraEditors.XtraMessageBox.Show(Reel.Core.Constants.Messages.InformationMessage.AreYouSureForDelete, this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (dr == DialogResult.No)
                {
                    return;
                }
                gridViewSatisFiyatList.PostEditor();
                mdl438.SatisFiyatListViewModel row = (mdl438.SatisFiyatListViewModel)gridViewSatisFiyatList.GetFocusedRow();
                if (row != null)
                {
                    // The permission check runs only after the user confirms, and it reads the
                    // flags fresh.
                    SetParameters();
                    if (!_authorizedforDelete)
                    {
                        _tl.ShowWarningMessage(this, this.Text, Reel.Core.Constants.Messages.InformationMessage.YouAreNotAuthorizedforDeleted);
                        return;
                    }
                    var result = _mdl438.Delete(row.Id);
                    if (!result.Success)
                    {
                        _tl.ShowWarningMessage(this, this.Text, result.Message);
                        return;
                    }

                    // After the server delete succeeds, the row is removed from the grid without a
                    // reload.
                    gridViewSatisFiyatList.DeleteRow(gridViewSatisFiyatList.FocusedRowHandle);
                    _tl.ShowInformationMessage(this, this.Text, Reel.Core.Constants.Messages.InformationMessage.DeleteCompleted);
                }
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        /// <summary>
        /// Copies the focused price into a new record for the selected stock, using list number 1.
        /// The start date is the row's creation date, and all purchase-side fields are set to zero.
        /// </summary>
        private void btnFiyatAktar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                var curRow = (Reel.Entities.ViewModels.IxvaToViewModels.StockViewModels.StockHDFGridLookupViewModel)gridLookUpStockCode.GetSelectedDataRow();
                if (curRow == null)
                {
                    _tl.ShowWarningMessage(this, Text, "Ürün Seçiniz!");
                    return;
                }
                if (gridViewSatisFiyatList.FocusedRowHandle < 0)
                {
                    return;
                }

                gridViewSatisFiyatList.PostEditor();
                var row = (mdl438.SatisFiyatListViewModel)gridViewSatisFiyatList.GetFocusedRow();
                LANVEVIK_SATIS_FIYATLARI_MDL mdl = new LANVEVIK_SATIS_FIYATLARI_MDL();
                LANVEVIK_SATIS_FIYATLARI satisFiyat = new LANVEVIK_SATIS_FIYATLARI();
                satisFiyat.ssf_stokkodu = curRow.ErpStockId;
                satisFiyat.ssf_listeno = 1;
                // Date drops the time of day from the creation timestamp.
                satisFiyat.ssf_baslangic = row.CreatedDate.Date;
                satisFiyat.ssf_bitis = new DateTime(1899, 12, 30);
                satisFiyat.ssf_fiyati = row.Fiyat;
                // DovizNo is cast to int for the record's currency field.
                satisFiyat.ssf_dovizno = (int)row.DovizNo;
                satisFiyat.ssf_alisfiyati = 0;
                satisFiyat.ssf_alisdovizno = 0;
                satisFiyat.ssf_kur = 0;
                satisFiyat.ssf_silindi = false;
                satisFiyat.ssf_sirano = 0;

                var result = mdl.Kaydet(TeldaRia.Utilities.Oturum.o, 1, satisFiyat);
                if (!result.Basarili)
                {
                    // On failure the model's result text is shown and nothing else happens.
                    _tl.ShowWarningMessage(this, Text, result.Sonuc);
                    return;
                }
                _tl.ShowAddMessage(this, this.Text, 0);
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }
    }
}
