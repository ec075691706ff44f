/*
 * Loads consumer records from a web API into a shared list grid and reacts to that grid's add,
 * edit, refresh and delete buttons. Each handler shows a loading indicator, fetches the full list
 * through GetAll and pushes it back into the grid. Add and edit open a modal detail form and
 * reload the list once that form closes. Delete sends the focused row's Id to the API and reloads
 * after confirming success.
 */
using Messages = Reel.Core.Constants.Messages;
using Utilities = TeldaRia.Utilities;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Reel.Core.Constants;
using ApiRoutes = Reel.Core.Constants.ApiRoutes;
using Reel.Core.Utilities.Results;
using Reel.Entities.ViewModels.ConsumerViewModels;
using BririLix.SharedForms;
using BririLix.Sistem;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;


namespace BririLix.API.TeknikServisYonetimi.Kartlar
{
    public partial class frm246List : XtraForm
    {
        /// <summary>
        /// Shows the error, warning and information dialogs for every handler on this form.
        /// </summary>
        BririLix.Sistem.Tools _tl;
        public frm246List()
        {
            InitializeComponent();
            _tl = new BririLix.Sistem.Tools();
            // The four grid events are subscribed here once for each form instance.
            GridList.AddClick += GridList_AddClick;
            GridList.EditClick += GridList_EditClick;
            GridList.RefreshClick += GridList_RefreshClick;
            GridList.DeleteClick += GridList_DeleteClick;

        }

        private async void GridList_DeleteClick(object sender, EventArgs e)
        {
            try
            {
                Loading.Show(Utilities.Oturum.o, this);
                // The focused row is cast to ConsumerViewModel, and its Id is the key sent to the
                // delete route.
                ConsumerViewModel row = (ConsumerViewModel)GridList.GetFocusedRow();

                var response = await ApiHelper.DeleteAsync(ApiRoutes.Consumers.Delete, row.Id);

                if (!response.Success)
                {
                    // The loading indicator is closed before each message box and reopened
                    // afterwards for the reload.
                    Loading.Close();
                    _tl.ShowErrorMessage(this, Text, response.Message);
                    return;
                }
                Loading.Close();
                _tl.ShowInformationMessage(this, Text, Messages.InformationMessage.DeleteCompleted);
                Loading.Show(Utilities.Oturum.o, this);
                // The whole list is fetched again instead of removing the row locally.
                var data = await GetAll();
                GridList.RefreshGridView(data);
                Loading.Close();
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
                Loading.Show(Utilities.Oturum.o, this);
                var data = await GetAll();
                GridList.RefreshGridView(data);
                Loading.Close();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        private async void GridList_EditClick(object sender, EventArgs e)
        {
            ConsumerViewModel row = (ConsumerViewModel)GridList.GetFocusedRow();
            // Edit passes the focused row's Id, while add passes 0.
            await ShowForm(row.Id);
        }

        private async void GridList_AddClick(object sender, EventArgs e)
        {
            await ShowForm(0);
        }

        private async Task ShowForm(int id)
        {
            frm246Add frm = new frm246Add(id: id);
            frm.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            // ShowDialog blocks until the detail form closes, so the reload below runs after it is
            // dismissed whether or not anything was saved.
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
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// On an unsuccessful response this shows a warning and returns null, not an empty list. On
        /// success, response.Message holds the JSON body, which is deserialized as a DataResult
        /// wrapper, and its Data list is returned.
        /// </summary>
        public async Task<List<ConsumerViewModel>> GetAll()
        {
            var data = new List<ConsumerViewModel>();
            var response = await ApiHelper.GetAsync(ApiRoutes.Consumers.Get);
            if (!response.Success)
            {
                _tl.ShowWarningMessage(this, Text, response.Message);
                return null;
            }

            var dataresult = Newtonsoft.Json.JsonConvert.DeserializeObject<DataResult<List<ConsumerViewModel>>>(response.Message);

            data = dataresult.Data;

            return data;

        }

        private async void frm246List_Load(object sender, EventArgs e)
        {
            try
            {
                Loading.Show(Utilities.Oturum.o, this);
                var data = await GetAll();
                // The first load calls Init with 246, the form and the data. Later reloads use
                // RefreshGridView instead.
                GridList.Init(246, this, data);
                Loading.Close();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }
    }
}
