/*
 * Shows the TMSBlackListGroups API records in a UC_List grid and connects the grid's add, edit,
 * refresh and delete buttons to that API. Each path ends in GetAll, which fetches the list and
 * deserializes it, and then hands the result to the grid: Init on load and RefreshGridView after
 * that. A loading overlay covers each API call and is closed before any message box appears.
 */
using Messages = Reel.Core.Constants.Messages;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using Reel.Core.Constants;
using ApiRoutes = Reel.Core.Constants.ApiRoutes;
using Reel.Core.Utilities.Results;
using Reel.Entities.ViewModels.TMSBlackListGroupViewModels;
using BririLix.Sistem;
using BririLix.UserControl;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace BririLix.API.HizmetMasrafYonetimi.Kartlar
{
    public partial class frm336List : XtraForm
    {
        /// <summary>
        /// Helper for the error, warning and information message boxes this form shows.
        /// </summary>
        private Tools _tl;

        public frm336List()
        {
            InitializeComponent();
            _tl = new Tools();
            // Subscribed once, in the constructor, so each grid button runs one handler per click
            // for the life of the form.
            GridList.AddClick += GridList_AddClick;
            GridList.EditClick += GridList_EditClick;
            GridList.RefreshClick += GridList_RefreshClick;
            GridList.DeleteClick += GridList_DeleteClick;
        }
        private async void GridList_DeleteClick(object sender, EventArgs e)
        {
            try
            {
                // Deletes the focused row by its Id. On a failed response the overlay is closed,
                // the server message is shown and the grid stays unchanged.
                SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                var row = (TMSBlackListGroupViewModel)GridList.GetFocusedRow();
                var response = await ApiHelper.DeleteAsync(ApiRoutes.TMSBlackListGroups.Delete, row.Id);
                if (!response.Success)
                {
                    SharedForms.Loading.Close();
                    _tl.ShowErrorMessage(this, Text, response.Message);
                    return;
                }
                // The overlay is closed first so the information box shows without it, then
                // reopened for the reload that follows.
                SharedForms.Loading.Close();
                _tl.ShowInformationMessage(this, Text, Messages.InformationMessage.DeleteCompleted);
                SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                var data = await GetAll();
                GridList.RefreshGridView(data);
                SharedForms.Loading.Close();
            }
            catch (Exception)
            {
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
            var row = (TMSBlackListGroupViewModel)GridList.GetFocusedRow();
            // Add passes 0 and edit passes the focused row's Id, so the same frm336Add dialog
            // handles both, told apart only by that id.
            await ShowForm(row.Id);
        }

        private async void GridList_AddClick(object sender, EventArgs e)
        {
            await ShowForm(0);
        }

        /// <summary>
        /// Runs the dialog modally and disposes it once it closes. The list is then always
        /// reloaded, because ShowDialog's result is ignored.
        /// </summary>
        private async Task ShowForm(int id)
        {
            frm336Add frm = new frm336Add(id);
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
        /// If the response fails, its message is shown as a warning and null is returned, and
        /// callers pass that null to the grid. If it succeeds, the response's Message text is JSON
        /// for a DataResult whose Data is the list.
        /// </summary>
        public async Task<List<TMSBlackListGroupViewModel>> GetAll()
        {
            List<TMSBlackListGroupViewModel> data = new List<Reel.Entities.ViewModels.TMSBlackListGroupViewModels.TMSBlackListGroupViewModel>();
            var response = await ApiHelper.GetAsync(ApiRoutes.TMSBlackListGroups.Get);
            if (!response.Success)
            {
                _tl.ShowWarningMessage(this, Text, response.Message);
                return null;
            }
            var dataResult = JsonConvert.DeserializeObject<DataResult<List<TMSBlackListGroupViewModel>>>(response.Message);
            data = dataResult.Data;
            return data;
        }

        private async void frm336List_Load(object sender, EventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                var data = await GetAll();
                // Init receives 336, this form and the first list. Later reloads use
                // RefreshGridView instead.
                GridList.Init(336, this, data);
                SharedForms.Loading.Close();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }
    }
}
