/*
 * Shows service records in a grid control, loads them through an API call, and reloads them after
 * every add, edit, delete or refresh. Add and edit open a modal detail form, with id 0 or the
 * focused row's id, and reload the list once it closes. Right-clicking a grid cell opens a
 * two-item menu. Each item asks for an ERP income or expense code for the focused row, saves it
 * through the payment-list model, and on success writes the saved value back into the row. Most
 * handlers catch exceptions and show them in an error box; the delete handler rethrows them.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using Reel.Core.Constants.Messages;
using Reel.Core.Constants;
using ApiRoutes = Reel.Core.Constants.ApiRoutes;
using Reel.Core.Utilities.Results;
using Reel.Entities.ViewModels.ServiceViewModels;
using BririLix.SharedForms;
using ZallaNix.TMS.Operasyonlar;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace BririLix.API.HizmetMasrafYonetimi.Kartlar
{
    public partial class frm143List : XtraForm
    {
        BririLix.Sistem.Tools _tl;
        PopupMenu popupMenu;
        BarManager barManager;
        /// <summary>
        /// Built in the constructor from the current session and used only by the two code-setting
        /// methods to save ERP codes on the server.
        /// </summary>
        mdl_277_OdemeListesi _mdl_277;
        /// <summary>
        /// Each header string is both a popup menu caption and the prompt of the matching input
        /// box, so changing it changes both.
        /// </summary>
        private string _erpGelirKoduHeader = "ERP Gelir Kodu";
        private string _erpGiderKoduHeader = "ERP Gider Kodu";
        public frm143List()
        {
            InitializeComponent();
            _tl = new BririLix.Sistem.Tools();
            this.GridList.AddClick += new System.EventHandler(this.GridList_AddClick);
            this.GridList.EditClick += new System.EventHandler(this.GridList_EditClick);
            this.GridList.RefreshClick += new System.EventHandler(this.GridList_RefreshClick);
            this.GridList.DeleteClick += new System.EventHandler(this.GridList_DeleteClick);
            this.GridList.MouseUp += new System.Windows.Forms.MouseEventHandler(this.GridList_MouseUp);

            // The BarManager is tied to this form and hosts the popup menu and its items, so it
            // must exist before they are created.
            barManager = new BarManager();
            barManager.Form = this;
            popupMenu = new PopupMenu(barManager);
            BarButtonItem btnGelirKodu = new BarButtonItem(barManager, _erpGelirKoduHeader);
            btnGelirKodu.ImageOptions.Image = DevExpress.Images.ImageResourceCache.Default.GetImage("office2013/content/textbox_16x16.png");
            btnGelirKodu.ItemClick += new ItemClickEventHandler(BtnGelirKodu_ItemClick);
            popupMenu.AddItem(btnGelirKodu);

            BarButtonItem btnGiderKodu = new BarButtonItem(barManager, _erpGiderKoduHeader);
            btnGiderKodu.ImageOptions.Image = DevExpress.Images.ImageResourceCache.Default.GetImage("office2013/content/textbox_16x16.png");
            btnGiderKodu.ItemClick += new ItemClickEventHandler(BtnGiderKodu_ItemClick);
            popupMenu.AddItem(btnGiderKodu);

            _mdl_277 = new mdl_277_OdemeListesi(Utilities.Oturum.o, Utilities.Oturum.o.session);
        }

        private void BtnGiderKodu_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // A negative row handle means no data row is focused, so nothing is prompted or
                // saved.
                if ((int)GridList.GridViewFocusedRowHandle() < 0)
                    return;

                ServiceViewModel row = (ServiceViewModel)GridList.GetFocusedRow();
                if (row != null)
                {
                    // A null result means the dialog was dismissed or the server refused the save;
                    // in both cases the row keeps its old code. Otherwise the row is updated in
                    // place and the editor is refreshed so the grid shows the new value.
                    string giderKodu = SetERPGiderKodu(row.Id, row.ErpGiderKodu);
                    if (giderKodu != null)
                    {
                        row.ErpGiderKodu = giderKodu;
                        GridList.GridViewRefreshEditor(true);
                    }
                }
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        /// <summary>
        /// Mirrors the expense-code handler step for step, but reads and writes ErpGelirKodu
        /// through SetERPGelirKodu.
        /// </summary>
        private void BtnGelirKodu_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if ((int)GridList.GridViewFocusedRowHandle() < 0)
                    return;

                ServiceViewModel row = (ServiceViewModel)GridList.GetFocusedRow();
                if (row != null)
                {
                    string gelirKodu = SetERPGelirKodu(row.Id, row.ErpGelirKodu);
                    if (gelirKodu != null)
                    {
                        row.ErpGelirKodu = gelirKodu;
                        GridList.GridViewRefreshEditor(true);
                    }
                }
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        /// <summary>
        /// Prompts with a text editor preset to the current code and offers only an OK button. It
        /// returns the saved value, or null when nothing was saved.
        /// </summary>
        private string SetERPGelirKodu(int id, string gelirKodu)
        {
            XtraInputBoxArgs args = new XtraInputBoxArgs();
            args.Buttons = new DialogResult[1] { DialogResult.OK };
            args.Caption = this.Text;
            args.Prompt = _erpGelirKoduHeader;
            args.DefaultButtonIndex = 0;
            DevExpress.XtraEditors.TextEdit textEdit = new DevExpress.XtraEditors.TextEdit();
            textEdit.EditValue = gelirKodu;
            args.Editor = textEdit;

            // A null or empty current code becomes an empty default response, so the box never
            // starts with null.
            if (string.IsNullOrEmpty(gelirKodu))
                args.DefaultResponse = string.Empty;
            else args.DefaultResponse = gelirKodu;

            // Show a XtraInputBox with the specified options.
            object result = DevExpress.XtraEditors.XtraInputBox.Show(args);
            // A null result means the box was closed without a value; the method returns before
            // any server call.
            if (result == null)
                return null;

            // The same helper output is sent to the server and returned to the caller, so the grid
            // row shows exactly the value that was saved.
            DefaultReturn _response = _mdl_277.UpdateHizmetERPGelirKodu(id, TeldaRia.Tools.getstringtrimupper(result));
            if (!_response.Basarili)
            {
                // A failed save shows the server's message as a warning and returns null, so the
                // caller leaves the row unchanged.
                _tl.ShowWarningMessage(this, Text, _response.Sonuc);
                return null;
            }
            return TeldaRia.Tools.getstringtrimupper(result);

        }
        /// <summary>
        /// Same flow as SetERPGelirKodu, but with the expense prompt and UpdateHizmetERPGiderKodu.
        /// </summary>
        private string SetERPGiderKodu(int id, string giderKodu)
        {
            XtraInputBoxArgs args = new XtraInputBoxArgs();
            args.Buttons = new DialogResult[1] { DialogResult.OK };
            args.Caption = this.Text;
            args.Prompt = _erpGiderKoduHeader;
            args.DefaultButtonIndex = 0;
            DevExpress.XtraEditors.TextEdit textEdit = new DevExpress.XtraEditors.TextEdit();
            textEdit.EditValue = giderKodu;
            args.Editor = textEdit;

            if (string.IsNullOrEmpty(giderKodu))
                args.DefaultResponse = string.Empty;
            else args.DefaultResponse = giderKodu;

            // Show a XtraInputBox with the specified options.
            object result = DevExpress.XtraEditors.XtraInputBox.Show(args);
            if (result == null)
                return null;

            DefaultReturn _response = _mdl_277.UpdateHizmetERPGiderKodu(id, TeldaRia.Tools.getstringtrimupper(result));
            if (!_response.Basarili)
            {
                _tl.ShowWarningMessage(this, Text, _response.Sonuc);
                return null;
            }
            return TeldaRia.Tools.getstringtrimupper(result);

        }
        /// <summary>
        /// The menu opens only on a right-click that lands inside a row cell. Headers, empty space
        /// and non-grid views get no menu. MousePosition supplies screen coordinates for ShowPopup.
        /// </summary>
        private void GridList_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                DevExpress.XtraGrid.Views.Grid.GridView _focusedView = GridList.gridControlData.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
                if (_focusedView != null)
                {
                    if (_focusedView.CalcHitInfo(e.Location).InRowCell)
                    {
                        popupMenu.ShowPopup(MousePosition);
                    }
                }
            }
        }

        /// <summary>
        /// Deletes the focused record through the API with no confirmation step, then reloads the
        /// whole list. The loading overlay is shown at the start and closed when no row is focused.
        /// </summary>
        private async void GridList_DeleteClick(object sender, System.EventArgs e)
        {
            try
            {
                Loading.Show(Utilities.Oturum.o, this);

                ServiceViewModel row = (ServiceViewModel)GridList.GetFocusedRow();
                if (row == null)
                {
                    Loading.Close();
                    return;
                }

                Result response = await ApiHelper.DeleteAsync(ApiRoutes.Services.Delete, row.Id);
                if (!response.Success)
                {
                    _tl.ShowErrorMessage(this, this.Text, response.Message);
                    return;
                }
                // The overlay is closed before the information box and shown again for the reload
                // that follows.
                Loading.Close();
                _tl.ShowInformationMessage(this, this.Text, InformationMessage.DeleteCompleted);

                Loading.Show(Utilities.Oturum.o, this);
                var data = await GetAll();
                GridList.RefreshGridView(data);
                Loading.Close();
            }
            catch (System.Exception) { throw; }
        }

        /// <summary>
        /// Reloads the list from the API. Any exception is shown in an error box.
        /// </summary>
        private async void GridList_RefreshClick(object sender, System.EventArgs e)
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
        /// With no focused row nothing opens. Otherwise the detail form opens for that row's id.
        /// </summary>
        private async void GridList_EditClick(object sender, System.EventArgs e)
        {
            ServiceViewModel row = (ServiceViewModel)GridList.GetFocusedRow();
            if (row == null)
                return;
            await ShowForm(row.Id);
        }

        private async void GridList_AddClick(object sender, System.EventArgs e)
        {
            // Passes 0 instead of a row id when opening the detail form.
            await ShowForm(0);
        }

        /// <summary>
        /// ShowDialog blocks until the detail form closes. The form is then disposed and the list
        /// reloaded, whether or not anything was changed.
        /// </summary>
        private async Task ShowForm(int id)
        {
            frm143Add frm = new frm143Add(id);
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
        /// Fetches all services. On a failed response it shows a warning and returns null, and
        /// callers pass that null on to the grid.
        /// </summary>
        public async Task<List<ServiceViewModel>> GetAll()
        {
            List<ServiceViewModel> data = new List<ServiceViewModel>();
            Result response = await ApiHelper.GetAsync(ApiRoutes.Services.Get);
            if (!response.Success)
            {
                _tl.ShowWarningMessage(this, this.Text, response.Message);
                return null;
            }
            // A successful response carries the serialized DataResult in its Message text. That
            // text is deserialized, and its Data list replaces the empty list created above.
            DataResult<List<ServiceViewModel>> dataResult = JsonConvert.DeserializeObject<DataResult<List<ServiceViewModel>>>(response.Message);
            data = dataResult.Data;
            return data;
        }

        private async void frm143List_Load(object sender, System.EventArgs e)
        {
            try
            {
                Loading.Show(Utilities.Oturum.o, this);
                var data = await GetAll();
                // Init is called only here, on first load, with the screen number 143 and this
                // form. Later reloads use RefreshGridView instead.
                GridList.Init(143, this, data);
                Loading.Close();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }
    }
}
