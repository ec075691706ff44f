/*
 * Shows vehicles from the API in a grid user control and connects the grid's add, edit, refresh
 * and delete buttons to API calls and to an add/edit dialog. Each path that loads or changes data
 * ends by calling GetAll, which fetches the vehicle list and turns the JSON in the response
 * message into view models for the grid. The form's Tag, read on load, sets _menuNo, which is
 * handed to the dialog. A loading overlay is shown around each API call and closed before any
 * message box.
 */
using Utilities = TeldaRia.Utilities;
using Newtonsoft.Json;
using Reel.Core.Constants;
using ApiRoutes = Reel.Core.Constants.ApiRoutes;
using Reel.Core.Utilities.Results;
using Reel.Entities.ViewModels.VehicleViewModels;
using BririLix;
using BririLix.API;
using BririLix.SharedForms;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace BririLix.API.TMS.Kartlar
{
    public partial class frm147List : DevExpress.XtraEditors.XtraForm
    {
        Sistem.Tools _tl;
        public frm147List()
        {
            InitializeComponent();
            _tl = new Sistem.Tools();

            // The grid raises these toolbar events, so the handlers must be attached once here, in
            // the constructor.
            GridList.AddClick += GridList_AddClick;
            GridList.EditClick += GridList_EditClick;
            GridList.RefreshClick += GridList_RefreshClick;
            GridList.DeleteClick += GridList_DeleteClick;
        }
        /// <summary>
        /// Starts at 147; frm147List_Load may replace it, and ShowForm passes it to frm147Add.
        /// </summary>
        int _menuNo = 147;


        private async void GridList_DeleteClick(object sender, EventArgs e)
        {
            try
            {
                Loading.Show(Utilities.Oturum.o, this);
                // Deletes whatever row has focus, cast to VehicleViewModel, using its Id.
                VehicleViewModel row = (VehicleViewModel)GridList.GetFocusedRow();
                Result response = await ApiHelper.DeleteAsync(ApiRoutes.Vehicles.Delete, row.Id);
                if (!response.Success)
                {
                    // The overlay is closed on both branches before a message is shown, then
                    // opened again for the reload that follows a successful delete.
                    Loading.Close();
                    _tl.ShowErrorMessage(this, Text, response.Message);
                    return;
                }
                Loading.Close();
                _tl.ShowInformationMessage(this, Text, Reel.Core.Constants.Messages.InformationMessage.DeleteCompleted);
                Loading.Show(Utilities.Oturum.o, this);
                List<VehicleViewModel> data = await GetAll();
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
                List<VehicleViewModel> data = await GetAll();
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
            // Edit opens the dialog with the focused row's Id, while Add passes 0.
            VehicleViewModel row = (VehicleViewModel)GridList.GetFocusedRow();
            await ShowForm(row.Id);
        }
        private async void GridList_AddClick(object sender, EventArgs e)
        {
            await ShowForm(0);
        }

        private async Task ShowForm(int id)
        {
            frm147Add frm = new frm147Add(id, _menuNo);
            frm.StartPosition = FormStartPosition.CenterParent;
            // ShowDialog blocks until the dialog closes. The grid is then reloaded whatever
            // happened inside the dialog.
            frm.ShowDialog();
            frm.Dispose();

            try
            {
                Loading.Show(Utilities.Oturum.o, this);
                List<VehicleViewModel> data = await GetAll();
                GridList.RefreshGridView(data);
                Loading.Close();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }
        private void frm147List_Load(object sender, EventArgs e)
        {
            try
            {
                // Only a Tag of 267 or 147 changes _menuNo. For example, a Tag of 267 sets _menuNo
                // to 267, while any other value keeps the current value, which is 147 by default.
                if (Tools.Tamsayi(Tag)==267)
                {
                    _menuNo = 267;
                }
                else if (Tools.Tamsayi(Tag) == 147)
                {
                    _menuNo = 147;
                }
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }
        public async Task<List<VehicleViewModel>> GetAll()
        {
            List<VehicleViewModel> data = new List<VehicleViewModel>();

            // On failure, a warning is shown and null is returned, and callers pass that result
            // straight on to the grid.
            Result response = await ApiHelper.GetAsync(ApiRoutes.Vehicles.Get);
            if (!response.Success)
            {
                _tl.ShowWarningMessage(this, Text, response);
                return null;
            }
            // The response Message carries the JSON body. It is parsed as a DataResult, and only
            // its Data list is returned.
            var dataResult = JsonConvert.DeserializeObject<DataResult<List<VehicleViewModel>>>(response.Message);
            data = dataResult.Data;
            return data;
        }

        private async void GridList_Load(object sender, EventArgs e)
        {
            try
            {
                Loading.Show(Utilities.Oturum.o, this);
                List<VehicleViewModel> data = await GetAll();
            // The first fill goes through Init. Later reloads use RefreshGridView.
            GridList.Init(147, this, data);
                Loading.Close();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }
    }
}
