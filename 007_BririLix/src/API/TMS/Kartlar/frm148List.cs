/*
 * Fetches the project list from the API, shows it in the grid and wires the grid's add, edit,
 * refresh and delete buttons to handlers. Each handler that reloads data opens the shared loading
 * form, calls GetAll, passes the result to the grid and closes the loading form. Only Load calls
 * Init on the grid; later reloads use RefreshGridView. Add and edit both open frm148Add as a modal
 * dialog and reload the list after it closes.
 */
using Messages = Reel.Core.Constants.Messages;
using Utilities = TeldaRia.Utilities;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Customization;
using Reel.Core.Constants;
using ApiRoutes = Reel.Core.Constants.ApiRoutes;
using Reel.Core.Utilities.Results;
using Reel.Entities.ViewModels.ProjectViewModels;
using BririLix.Sistem;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace BririLix.API.TMS.Kartlar
{
    public partial class frm148List : XtraForm
    {
        BririLix.Sistem.Tools _tl;
        public frm148List()
        {
            InitializeComponent();
            _tl = new BririLix.Sistem.Tools();
            // The grid raises these four events from its own buttons.
            GridList.AddClick += GridList_AddClick;
            GridList.EditClick += GridList_EditClick;
            GridList.RefreshClick += GridList_RefreshClick;
            GridList.DeleteClick += GridList_DeleteClick;
        }
        private async void GridList_DeleteClick(object sender, EventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                var row = (ProjectViewModel)GridList.GetFocusedRow();
                Result response = await ApiHelper.DeleteAsync(ApiRoutes.Products.Delete, row.Id);
                // A failed result closes the loading form, shows the API message and returns
                // before any reload.
                if (!response.Success)
                {
                    SharedForms.Loading.Close();
                    _tl.ShowErrorMessage(this, Text, response.Message);
                    return;
                }
                // The loading form is closed while the information box is shown and reopened for
                // the reload that follows.
                SharedForms.Loading.Close();
                _tl.ShowInformationMessage(this, Text, Messages.InformationMessage.DeleteCompleted);
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                var data = await GetAll();
                GridList.RefreshGridView(data);
                SharedForms.Loading.Close();
            }
            catch (Exception)
            {
                // Unlike the other handlers, this one rethrows exceptions instead of showing them
                // in a message box.
                throw;
            }
        }
        private async void GridList_RefreshClick(object sender, EventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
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
            var row = (ProjectViewModel)GridList.GetFocusedRow();
            // The focused row is cast to ProjectViewModel, and its Id is passed to frm148Add.
            await ShowForm(row.Id);
        }
        private async void GridList_AddClick(object sender, EventArgs e)
        {
            // Id 0 is passed for a new record, while edit passes the focused row's Id.
            await ShowForm(0);

        }
        private async Task ShowForm(int id)
        {
            frm148Add frm = new frm148Add(id);
            frm.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            // ShowDialog blocks until the dialog closes, so the reload below runs after every
            // close, whether or not anything was saved.
            frm.ShowDialog();
            frm.Dispose();
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                var data = await GetAll();
                GridList.RefreshGridView(data);
                SharedForms.Loading.Close();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }
        private async void frm148List_Load(object sender, EventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                var data = await GetAll();
                // Init receives 148, this form and the first data set.
                GridList.Init(148, this, data);
                SharedForms.Loading.Close();
            }
            catch (Exception ex)
            {

                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }
        public async Task<List<ProjectViewModel>> GetAll()
        {
            var data = new List<ProjectViewModel>();
            // On success the JSON body is carried in the result's Message and is parsed as a
            // DataResult wrapping the list.
            Result response = await ApiHelper.GetAsync(ApiRoutes.Projects.Get);
            if (!response.Success)
            {
                _tl.ShowWarningMessage(this, Text, response.Message);
                // The warning is shown here, and null is returned, which callers pass on to the
                // grid unchanged.
                return null;
            }
            DataResult<List<ProjectViewModel>> dataResult = JsonConvert.DeserializeObject<DataResult<List<ProjectViewModel>>>(response.Message);
            data = dataResult.Data;
            return data;
        }
    }
}
