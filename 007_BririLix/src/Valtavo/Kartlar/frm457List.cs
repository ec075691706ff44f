/*
 * Shows the active "Cari Hesap Yetkilileri" records in a grid and opens frm457Add for adding or
 * editing them. Permission flags are read through SetParameters from per-user parameters under
 * menu 457. The list, edit and delete actions read them again before acting. Data comes from
 * mdl457.GetAll into a list that is rebound to the grid. Saved grid layouts, also keyed by menu
 * 457, decide whether column widths are auto-fitted after each load.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using BririLix.Sistem;
using ZallaNix.Valtavo.Kartlar;
using JalmeRia;
using TeldaRia;
using static TeldaRia.enumarations;
using BririLix.SharedForms;
using Reel.Core.Constants.Messages;
using Reel.Entities.Enums;

namespace BririLix.Valtavo.Kartlar
{
    public partial class frm457List : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Variables


        /// <summary>
        /// Shared helper for message boxes, Excel export and saving, checking or deleting grid
        /// layouts.
        /// </summary>
        private readonly BririLix.Sistem.Tools _tl;
        /// <summary>
        /// Data access for the records; GetAll and Delete return a result whose Success and Message
        /// decide what the form shows.
        /// </summary>
        private readonly mdl457 _mdl;
        private readonly Params _params;
        /// <summary>
        /// Key for both the permission parameter lookups and the stored grid layout, so both stay
        /// tied to this screen.
        /// </summary>
        private readonly int _menuNo = 457;
        /// <summary>
        /// Replaced with a new list on each successful GetAll, which is why the grid must be
        /// rebound instead of just refreshed.
        /// </summary>
        private List<mdl457.ValtavoCariHesapYetkilileriViewModel> _dataSourceCariHesapYetkilileri;
        /// <summary>
        /// These flags are false until SetParameters succeeds, so if parameter reading fails every
        /// guarded action is refused.
        /// </summary>
        private bool _authorizedforAdd;
        private bool _authorizedforEdit;
        private bool _authorizedforDelete;
        private bool _authorizedforList;
        /// <summary>
        /// Set once in Load; when true, automatic best-fit is skipped so saved column widths are
        /// not overwritten.
        /// </summary>
        private bool _isAppearanceExist = false;


        #endregion Variables

        #region Constructor

        public frm457List()
        {
            InitializeComponent();
            _tl = new BririLix.Sistem.Tools();
            _mdl = new mdl457(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session);
            _params = new Params();
            _dataSourceCariHesapYetkilileri = new List<mdl457.ValtavoCariHesapYetkilileriViewModel>();
            // Binding the empty typed list first lets PopulateColumns build the columns from the
            // view model's properties before any data is loaded.
            gridControlCariHesapYetkilileri.DataSource = _dataSourceCariHesapYetkilileri;
            gridViewCariHesapYetkilileri.PopulateColumns();
            gridViewCariHesapYetkilileri.BestFitColumns();
            SetParameters();
            // The edit button column is added only if edit permission exists when the form is
            // built; a later grant does not add it until the form is reopened.
            if (_authorizedforEdit)
            {
                RepositoryItemButtonEdit c = new RepositoryItemButtonEdit();
                c.ButtonClick += Btnedit_ButtonClick;
                c.TextEditStyle = TextEditStyles.HideTextEditor;
                c.Buttons[0].Kind = ButtonPredefines.Glyph;
                c.Buttons[0].ImageOptions.Image = DevExpress.Images.ImageResourceCache.Default.GetImage("devav/actions/edit_16x16.png");
                GridColumn l = gridViewCariHesapYetkilileri.Columns.AddVisible("btnedit", "Düzenle");
                l.ColumnEdit = c;
                // Width 15 is set before BestFitColumns runs; placing it at VisibleIndex 0 then
                // makes the edit button the leftmost column.
                l.Width = 15;
                gridViewCariHesapYetkilileri.BestFitColumns();
                l.VisibleIndex = 0;
            }
           
        }
        /// <summary>
        /// Opens the focused record in the editor, but only for a real data row (handle at least 0)
        /// and only if edit permission still holds.
        /// </summary>
        private void Btnedit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                if (gridViewCariHesapYetkilileri.FocusedRowHandle >= 0)
                {
                    var c = (mdl457.ValtavoCariHesapYetkilileriViewModel)gridViewCariHesapYetkilileri.GetFocusedRow();
                    if (c != null)
                    {
                        SetParameters();
                        if (!_authorizedforEdit)
                        {
                            _tl.ShowWarningMessage(this, Text, InformationMessage.YouAreNotAuthorizedforEdit);
                        }
                        else
                        {
                            // The handle is saved first because ShowForm may reload and rebind the
                            // grid; restoring it keeps the cursor on the same row position.
                            int l = gridViewCariHesapYetkilileri.FocusedRowHandle;
                            ShowForm(c.Id);
                            gridViewCariHesapYetkilileri.FocusedRowHandle = l;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }
        #endregion Constructor
        #region Attributes 
        /// <summary>
        /// Reads four parameters for the current user and menu 457: Param20356 sets delete,
        /// Param20357 list, Param20355 edit and Param20354 add. Each true flag makes its ribbon
        /// button visible; a false flag leaves the button as it is.
        /// </summary>
        public void SetParameters()
        {
            try
            {
                Params.Parametre ihaleparam = _params.ParametreOku(TeldaRia.Utilities.Oturum.o, _menuNo, TeldaRia.Utilities.Oturum.o.session.userid, 0, ParametreNo.Param20356);
                Params.Parametre clearparam = _params.ParametreOku(TeldaRia.Utilities.Oturum.o, _menuNo, TeldaRia.Utilities.Oturum.o.session.userid, 0, ParametreNo.Param20357);
                Params.Parametre printparam = _params.ParametreOku(TeldaRia.Utilities.Oturum.o, _menuNo, TeldaRia.Utilities.Oturum.o.session.userid, 0, ParametreNo.Param20355);
                Params.Parametre widthparam = _params.ParametreOku(TeldaRia.Utilities.Oturum.o, _menuNo, TeldaRia.Utilities.Oturum.o.session.userid, 0, ParametreNo.Param20354);
                _authorizedforDelete = TeldaRia.Tools.getbool(ihaleparam.sonuc);
                _authorizedforList = TeldaRia.Tools.getbool(clearparam.sonuc);
                _authorizedforEdit = TeldaRia.Tools.getbool(printparam.sonuc);
                _authorizedforAdd = TeldaRia.Tools.getbool(widthparam.sonuc);
                if (_authorizedforList)
                {
                    btnList.Visibility = BarItemVisibility.Always;
                }
                if (_authorizedforAdd)
                {
                    btnAdd.Visibility = BarItemVisibility.Always;
                }
                if (_authorizedforDelete)
                {
                    btnDel.Visibility = BarItemVisibility.Always;
                }
            }
            catch
            { // parametreler set edilemez ise sessizce devam edilir
            }
        }

        #endregion Methods

        /// <summary>
        /// Id 0 opens the editor for a new record; any other id opens that record. The list is
        /// reloaded only when the dialog ends with OK, so a cancelled edit costs no database call.
        /// </summary>
        private void ShowForm(int id)
        {
            frm457Add frm = new frm457Add(id);
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.ShowDialog();
            frm.Dispose();
            if (frm.DialogResult == DialogResult.OK)
            {
                GetAll();
            }
        }
        private void RefreshGridViewCariHesapYetkilileri()
        {
            // Clearing DataSource before assigning the list forces the grid to rebind, even when
            // the same list object is assigned again.
            gridControlCariHesapYetkilileri.DataSource = null;
            gridControlCariHesapYetkilileri.DataSource = _dataSourceCariHesapYetkilileri;
            if (!_isAppearanceExist)
            {
                gridViewCariHesapYetkilileri.BestFitColumns();
            }
        }
        /// <summary>
        /// Loads only active records. The loading indicator is closed on both the failure and
        /// success paths. Exceptions from the model are not caught here and pass to the caller.
        /// </summary>
        private void GetAll()
        {
            Loading.Show(TeldaRia.Utilities.Oturum.o, this);
            var result = _mdl.GetAll(GetAllStatus.Active);

            if (!result.Success)
            {
                Loading.Close();
                _tl.ShowWarningMessage(this, this.Text, result.Message);
                return;
            }
            _dataSourceCariHesapYetkilileri = result.Data;
            RefreshGridViewCariHesapYetkilileri();
            Loading.Close();
        }
        private void btnAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Unlike list, edit and delete, this checks the flag as it stands and does not read
            // the parameters again first.
            if (!_authorizedforAdd)
            {
                _tl.ShowWarningMessage(this, Text, InformationMessage.YouAreNotAuthorizedforAdd);
                return;
            }
            ShowForm(0);
        }

        private void btnXlsx_ItemClick(object sender, ItemClickEventArgs e)
        {
            _tl.ExportToXLSX(this, this.gridViewCariHesapYetkilileri);
        }

        private void btnXls_ItemClick(object sender, ItemClickEventArgs e)
        {
            _tl.ExportToXLS(this, this.gridViewCariHesapYetkilileri);
        }

        private void btnSaveView_ItemClick(object sender, ItemClickEventArgs e)
        {
            _tl.SaveLayoutToXml(this, this.gridViewCariHesapYetkilileri, _menuNo, true);
        }

        private void btnDelView_ItemClick(object sender, ItemClickEventArgs e)
        {
            _tl.DeleteViewOptions(this, this.gridViewCariHesapYetkilileri, _menuNo, true);
        }

        /// <summary>
        /// Parameters are read again before checking, so a permission change takes effect without
        /// reopening the form.
        /// </summary>
        private void btnList_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                SetParameters(); // güncel izinleri çekmek için
                if (!_authorizedforList)
                {
                    _tl.ShowWarningMessage(this, this.Text, InformationMessage.YouAreNotAuthorizedforList);
                    return;
                }
                GetAll();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        private void btnDel_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Returns quietly when no data row is focused, before any permission check or
                // prompt.
                if (gridViewCariHesapYetkilileri.FocusedRowHandle < 0) return;
                SetParameters(); // güncel izinleri çekmek için
                if (!_authorizedforDelete)
                {
                    _tl.ShowWarningMessage(this, this.Text, InformationMessage.YouAreNotAuthorizedforDeleted);
                    return;
                }
                string soru = InformationMessage.AreYouSureForDelete;
                // Button2 makes No the default, so pressing Enter does not delete.
                DialogResult a = DevExpress.XtraEditors.XtraMessageBox.Show(soru, this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (a == DialogResult.No) return;
                // Commits any value still open in the cell editor before the focused row object is
                // read.
                gridViewCariHesapYetkilileri.PostEditor();
                var temp = (mdl457.ValtavoCariHesapYetkilileriViewModel)gridViewCariHesapYetkilileri.GetFocusedRow();
                if (temp != null)
                {
                    // The record is deleted through the model first. The grid row is removed only
                    // on success, and the list is not reloaded.
                    var result = _mdl.Delete(temp.Id);
                    if (!result.Success)
                    {
                        _tl.ShowWarningMessage(this, this.Text, result.Message);
                        return;
                    }
                    gridViewCariHesapYetkilileri.DeleteRow(gridViewCariHesapYetkilileri.FocusedRowHandle);
                    _tl.ShowInformationMessage(this, this.Text, InformationMessage.DeleteCompleted);
                }
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }

        }

        private void frm457List_Load(object sender, EventArgs e)
        {
            try
            {
                // Checks whether a saved layout exists for this grid under menu 457;
                // RefreshGridViewCariHesapYetkilileri uses the result on every load.
                _isAppearanceExist = _tl.IsLayoutXmlExist(this.gridViewCariHesapYetkilileri, _menuNo);
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }
    }
}
