/*
 * Shows expense accounts in a list grid, reloading them from the API on load, after the add/edit
 * dialog closes, after a delete and on refresh. The add, edit, delete and refresh events of the
 * list control are wired in the constructor, and every reload goes through GetAll. A right-click
 * on a row cell opens a popup menu whose two items prompt for a new ERP income or expense code.
 * The code is saved through _mdl_277 and written into the focused row only after the server
 * accepts it. _tl reports errors, warnings and confirmations for every path.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Newtonsoft.Json;
using Reel.Core.Constants.Messages;
using Reel.Entities.Dtos.ExpenseAccounts;
using BririLix.Sistem;
using BririLix.SharedForms;
using ZallaNix.TMS.Operasyonlar;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace BririLix.API.HizmetMasrafYonetimi.Kartlar
{
    public partial class frm264List : XtraForm
    {
        /// <summary>
        /// Shared helper for every error, warning and information message box on this form.
        /// </summary>
        private BririLix.Sistem.Tools _tl;
        /// <summary>
        /// Each header string is both the popup menu item caption and the input box prompt for that
        /// code.
        /// </summary>
        private string _erpGelirKoduHeader = "ERP Gelir Kodu";
        private string _erpGiderKoduHeader = "ERP Gider Kodu";
        /// <summary>
        /// Popup menu and its BarManager are created in the constructor; the menu is opened only
        /// from GridList_MouseUp.
        /// </summary>
        private PopupMenu popupMenu;
        private BarManager barManager;
        /// <summary>
        /// Used only for saving ERP income and expense codes, not for list loading or deletion.
        /// </summary>
        private mdl_277_OdemeListesi _mdl_277;
        public frm264List()
        {
            InitializeComponent();
            _tl = new BririLix.Sistem.Tools();
            // Built from the current session object, so the session must exist before this form is
            // constructed.
            _mdl_277 = new mdl_277_OdemeListesi(Utilities.Oturum.o, Utilities.Oturum.o.session);

            GridList.AddClick += GridList_AddClick;
            GridList.EditClick += GridList_EditClick;
            GridList.RefreshClick += GridList_RefreshClick;
            GridList.DeleteClick += GridList_DeleteClick;
            GridList.MouseUp += GridList_MouseUp;
            // The PopupMenu needs a BarManager attached to this form to host its bar items.
            barManager = new BarManager();
            barManager.Form = this;
            popupMenu = new PopupMenu(barManager);

            BarButtonItem btnGelirKodu = new BarButtonItem(barManager, _erpGelirKoduHeader);
            btnGelirKodu.ImageOptions.Image = DevExpress.Images.ImageResourceCache.Default.GetImage("office2013/content/textbox_16x16.png");
            btnGelirKodu.ItemClick += BtnGelirKodu_ItemClick;

            BarButtonItem btnGiderKodu = new BarButtonItem(barManager, _erpGiderKoduHeader);
            btnGiderKodu.ImageOptions.Image = DevExpress.Images.ImageResourceCache.Default.GetImage("office2013/content/textbox_16x16.png");
            btnGiderKodu.ItemClick += BtnGiderKodu_ItemClick;

            // Items appear in the order they are added: expense code first, income code second.
            popupMenu.AddItem(btnGiderKodu);
            popupMenu.AddItem(btnGelirKodu);
        }

        private void BtnGiderKodu_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // A negative handle means no data row is focused, so the prompt is never shown.
                if (GridList.GridViewFocusedRowHandle() < 0)
                {
                    return;
                }
                ExpenseAccountListDto row = (ExpenseAccountListDto)GridList.GetFocusedRow();
                if (row != null)
                {
                    // Null comes back when the input box was cancelled or the server rejected the
                    // value, so the row is left as it was.
                    string giderKodu = SetERPGiderKodu(row.Id, row.ErpGiderKodu);
                    if (giderKodu != null)
                    {
                        row.ErpGiderKodu = giderKodu;
                        // Redraws the grid so the new code shows without a full reload from the
                        // API.
                        GridList.GridViewRefreshEditor(true);
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from the dialog or the update call is shown with its full text
                // instead of escaping the event.
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }
        /// <summary>
        /// Mirrors the expense code handler, but for the income code field.
        /// </summary>
        private void BtnGelirKodu_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (GridList.GridViewFocusedRowHandle() < 0)
                {
                    return;
                }
                ExpenseAccountListDto row = (ExpenseAccountListDto)GridList.GetFocusedRow();
                if (row != null)
                {
                    string gelirKodu = SetERPGelirKodu(row.Id, row.ErpGelirKodu);
                    if (gelirKodu != null)
                    {
                        row.ErpGelirKodu = gelirKodu;
                        GridList.GridViewRefreshEditor(true);
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        /// <summary>
        /// Prompts with the current code filled in and sends the normalised text to the server. It
        /// returns that same text on success, so the grid shows exactly what was stored, and null
        /// on cancel or rejection.
        /// </summary>
        private string SetERPGelirKodu(int id, string gelirKodu)
        {
            XtraInputBoxArgs args = new XtraInputBoxArgs();
            // With only an OK button, a null result from the box is the only way the user cancels.
            args.Buttons = new System.Windows.Forms.DialogResult[] {
            DialogResult.OK};
            args.Caption = this.Text;
            args.Prompt = _erpGelirKoduHeader;
            args.DefaultButtonIndex = 0;
            TextEdit textEdit = new TextEdit();
            textEdit.EditValue = gelirKodu;
            args.Editor = textEdit;
            // A null or empty current code becomes an empty default response.
            if (string.IsNullOrEmpty(gelirKodu))
            {
                args.DefaultResponse = string.Empty;
            }
            else
            {
                args.DefaultResponse = gelirKodu;
            }
            object result = XtraInputBox.Show(args);
            if (result == null)
            {
                return null;
            }
            else
            {
                // The value is normalised with getstringtrimupper before it is sent to the server.
                var response = _mdl_277.UpdateMasrafERPGelirKodu(id, TeldaRia.Tools.getstringtrimupper(result));
                if (!response.Basarili)
                {
                    // The server's message text is shown as a warning, and null keeps the caller
                    // from touching the row.
                    _tl.ShowWarningMessage(this, this.Text, response.Sonuc);
                    return null;
                }
                else
                {
                    return TeldaRia.Tools.getstringtrimupper(result);
                }
            }
        }
        /// <summary>
        /// Same flow as SetERPGelirKodu, but it saves through UpdateMasrafERPGiderKodu.
        /// </summary>
        private string SetERPGiderKodu(int id, string giderKodu)
        {
            XtraInputBoxArgs args = new XtraInputBoxArgs();
            args.Buttons = new System.Windows.Forms.DialogResult[] {
            DialogResult.OK};
            args.Caption = this.Text;
            args.Prompt = _erpGiderKoduHeader;
            args.DefaultButtonIndex = 0;
            TextEdit textEdit = new TextEdit();
            textEdit.EditValue = giderKodu;
            args.Editor = textEdit;
            if (string.IsNullOrEmpty(giderKodu))
            {
                args.DefaultResponse = string.Empty;
            }
            else
            {
                args.DefaultResponse = giderKodu;
            }
            object result = XtraInputBox.Show(args);
            if (result == null)
            {
                return null;
            }
            else
            {
                var response = _mdl_277.UpdateMasrafERPGiderKodu(id, TeldaRia.Tools.getstringtrimupper(result));
                if (!response.Basarili)
                {
                    _tl.ShowWarningMessage(this, this.Text, response.Sonuc);
                    return null;
                }
                else
                {
                    return TeldaRia.Tools.getstringtrimupper(result);
                }
            }
        }

        /// <summary>
        /// The popup opens only on a right-button release whose hit test lands in a row cell, not
        /// on headers or empty space, and appears at the current screen cursor position.
        /// </summary>
        private void GridList_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                GridView view = GridList.gridControlData.FocusedView as GridView;
                if (view != null)
                {
                    GridHitInfo hi = view.CalcHitInfo(e.Location);
                    if (hi.InRowCell)
                    {
                        popupMenu.ShowPopup(System.Windows.Forms.Control.MousePosition);
                    }
                }
            }
        }

        /// <summary>
        /// Opens the dialog for the focused row's Id; ShowForm reloads the list afterwards.
        /// </summary>
        private async void GridList_EditClick(object sender, EventArgs e)
        {
            var row = (ExpenseAccountListDto)GridList.GetFocusedRow();
            await ShowForm(row.Id);
        }

        /// <summary>
        /// Deletes the focused row by Id through the API. On success the loading indicator is
        /// closed around the confirmation message and reopened for the reload.
        /// </summary>
        private async void GridList_DeleteClick(object sender, EventArgs e)
        {
            try
            {
                Loading.Show(Utilities.Oturum.o, this);
                var row = (ExpenseAccountListDto)GridList.GetFocusedRow();
                var response = await ApiHelper.DeleteAsync(Reel.Core.Constants.ApiRoutes.ExpenseAccounts.Delete, row.Id);
                if (!response.Success)
                {
                    _tl.ShowErrorMessage(this, this.Text, response.Message);
                }
                else
                {
                    Loading.Close();
                    _tl.ShowInformationMessage(this, this.Text, InformationMessage.DeleteCompleted);
                    Loading.Show(Utilities.Oturum.o, this);
                    var data = await GetAll();
                    GridList.RefreshGridView(data);
                    Loading.Close();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Reloads the whole list from the API into the existing grid.
        /// </summary>
        private async void GridList_RefreshClick(object sender, EventArgs e)
        {
            try
            {
                Loading.Show(Utilities.Oturum.o, this);
                var data = await GetAll();
                GridList.RefreshGridView(data);
                Loading.Close();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        /// <summary>
        /// Passes 0 instead of an existing row Id, which is how this form asks frm264Add for a new
        /// record.
        /// </summary>
        private async void GridList_AddClick(object sender, EventArgs e)
        {
            await ShowForm(0);
        }
        /// <summary>
        /// Shows frm264Add modally and disposes it when it closes. The list is reloaded whatever
        /// the dialog result was, so edits made inside the dialog appear in the grid.
        /// </summary>
        private async Task ShowForm(int id)
        {
            frm264Add frm = new frm264Add(id);
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.ShowDialog();
            frm.Dispose();
            try
            {
                Loading.Show(Utilities.Oturum.o, this);
                var data = await GetAll();
                GridList.RefreshGridView(data);
                Loading.Close();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }
        /// <summary>
        /// Posts an empty filter DTO to the GetAll route. On failure it shows the server message as
        /// a warning and returns null. On success response.Message holds DataResult JSON, and its
        /// Data list is returned.
        /// </summary>
        public async Task<List<ExpenseAccountListDto>> GetAll()
        {
            var data = new List<ExpenseAccountListDto>();
            ExpenseAccountListParameterDto parameter = new ExpenseAccountListParameterDto();
            var response = await ApiHelper.PostAsync(Reel.Core.Constants.ApiRoutes.ExpenseAccounts.GetAll, parameter);
            if (!response.Success)
            {
                _tl.ShowWarningMessage(this, this.Text, response.Message);
                return null;
            }
            var dataResult = JsonConvert.DeserializeObject<DataResult<List<ExpenseAccountListDto>>>(response.Message);
            data = dataResult.Data;
            return data;
        }

        /// <summary>
        /// The first load uses Init with list id 264 to set up the grid; later reloads use
        /// RefreshGridView.
        /// </summary>
        private async void frm264List_Load(object sender, EventArgs e)
        {
            try
            {
                Loading.Show(Utilities.Oturum.o, this);
                var data = await GetAll();
                GridList.Init(264, this, data);
                Loading.Close();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }
    }
}
