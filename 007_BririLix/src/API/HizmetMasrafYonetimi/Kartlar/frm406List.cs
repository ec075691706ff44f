/*
 * Shows the SubServices API records in a UC_List grid and connects the grid's add, edit, refresh
 * and delete buttons to that API. Add goes through ShowForm with a frm406Add dialog. Edit opens a
 * frm406Edit dialog inline. Every path reloads through GetAll and passes the result to the grid:
 * Init on first load and RefreshGridView afterwards. A loading overlay brackets each API call and
 * is closed before any message box is shown.
 */
using Messages = Reel.Core.Constants.Messages;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using Reel.Core.Constants;
using ApiRoutes = Reel.Core.Constants.ApiRoutes;
using Reel.Entities.ViewModels.SubServiceViewModels;
using BririLix.Sistem;
using BririLix.UserControl;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace BririLix.API.HizmetMasrafYonetimi.Kartlar
{
    public partial class frm406List : XtraForm
    {
        /// <summary>
        /// Message-box helper shared by all handlers of this form.
        /// </summary>
        private Tools _tl;

        public frm406List()
        {
            InitializeComponent();
            _tl = new Tools();
            // Attached once when the form is built, so each grid button maps to exactly one
            // handler.
            GridList.AddClick += GridList_AddClick;
            GridList.EditClick += GridList_EditClick;
            GridList.RefreshClick += GridList_RefreshClick;
            GridList.DeleteClick += GridList_DeleteClick;
        }
        private async void GridList_DeleteClick(object sender, EventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                // The focused row is cast to SubServiceViewModel and only its Id is sent to the
                // delete route. A failed response closes the overlay and shows the server message
                // without reloading.
                var row = (SubServiceViewModel)GridList.GetFocusedRow();
                var response = await ApiHelper.DeleteAsync(ApiRoutes.SubServices.Delete, row.Id);
                if (!response.Success)
                {
                    SharedForms.Loading.Close();
                    _tl.ShowErrorMessage(this, Text, response.Message);
                    return;
                }
                // The overlay is closed before the confirmation box and shown again for the reload
                // after it.
                SharedForms.Loading.Close();
                _tl.ShowInformationMessage(this, Text, Messages.InformationMessage.DeleteCompleted);
                SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                var data = await GetAll();
                GridList.RefreshGridView(data);
                SharedForms.Loading.Close();
            }
            catch (Exception)
            {
                // Unlike the other handlers, an exception here leaves the async void handler
                // instead of being shown in a message box.
                throw;
            }
        }

        private async void GridList_RefreshClick(object sender, EventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                var data = await GetAll();
                GridList.RefreshGridView(data);
                SharedForms.Loading.Close();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        private async void GridList_EditClick(object sender, EventArgs e)
        {
            var row = (SubServiceViewModel)GridList.GetFocusedRow();
            // Editing uses its own frm406Edit dialog rather than ShowForm. It is modal and
            // disposed on close, and the grid is reloaded afterwards whatever the dialog's result.
            frm406Edit frm = new frm406Edit(row.Id);
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.ShowDialog();
            frm.Dispose();
            try
            {
                SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                var data = await GetAll();
                GridList.RefreshGridView(data);
                SharedForms.Loading.Close();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        private async void GridList_AddClick(object sender, EventArgs e)
        {
            // Passes 0 as the id, because a new record has no focused row.
            await ShowForm(0);
        }

        /// <summary>
        /// Shows frm406Add modally, disposes it, then reloads the full list from the API.
        /// </summary>
        private async Task ShowForm(int id)
        {
            frm406Add frm = new frm406Add(id);
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.ShowDialog();
            frm.Dispose();
            try
            {
                SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                var data = await GetAll();
                GridList.RefreshGridView(data);
                SharedForms.Loading.Close();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// On failure the message is shown as a warning and null is returned, which RefreshGridView
        /// or Init then receive. On success the response's Message string is deserialized as a
        /// DataResult wrapping the list, and its Data is returned.
        /// </summary>
        public async Task<List<SubServiceViewModel>> GetAll()
        {
            List<SubServiceViewModel> data = new List<Reel.Entities.ViewModels.SubServiceViewModels.SubServiceViewModel>();
            var response = await ApiHelper.GetAsync(ApiRoutes.SubServices.Get);
            if (!response.Success)
            {
                _tl.ShowWarningMessage(this, Text, response.Message);
                return null;
            }
            var dataResult = JsonConvert.DeserializeObject<DataResult<List<SubServiceViewModel>>>(response.Message);
            data = dataResult.Data;
            return data;
        }

        private async void frm406List_Load(object sender, EventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                var data = await GetAll();
                // 406 is passed to Init with this form and the initial list. Only this first load
                // calls Init.
                GridList.Init(406, this, data);
                SharedForms.Loading.Close();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }
    }
}
