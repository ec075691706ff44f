/*
 * Shows fuel discount rate records from the API in a grid and handles the grid's add, edit, delete
 * and refresh buttons. The constructor subscribes the handlers. Load fetches the list through
 * GetAll and hands it to GridList.Init. Add and edit both open frm326Add as a modal dialog, and
 * delete calls the API; all three then reload the list through GetAll and RefreshGridView. Each
 * API call is wrapped in Loading.Show and Loading.Close, so every exit path has to close the
 * overlay.
 */
using Messages = Reel.Core.Constants.Messages;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using global::BririLix.SharedForms;
using Reel.Core.Constants;
using ApiRoutes = Reel.Core.Constants.ApiRoutes;
using Reel.Entities.ViewModels.FuelDiscountRateViewModels;
using TeldaRia;

namespace BririLix.API.TMS.Kartlar
{
    public partial class frm326List : XtraForm
    {
        /// <summary>
        /// Used only to show error, warning and information message boxes with this form's title.
        /// </summary>
        Sistem.Tools _tl;
        public frm326List()
        {
            InitializeComponent();
            _tl = new Sistem.Tools();
            // These subscriptions must follow InitializeComponent, because GridList is created
            // there.
            GridList.AddClick += GridList_AddClick;
            GridList.EditClick += GridList_EditClick;
            GridList.RefreshClick += GridList_RefreshClick;
            GridList.DeleteClick += GridList_DeleteClick;
        }

        private async void GridList_DeleteClick(object sender, EventArgs e)
        {
            try
            {
                Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                var row = (Reel.Entities.ViewModels.FuelDiscountRateViewModels.FuelDiscountRateViewModel)GridList.GetFocusedRow();
                // With no focused row the overlay opened above is closed and nothing is deleted.
                if (row == null)
                {
                    Loading.Close();
                    return;
                }
                // Only the focused row's Id is sent to the delete route.
                var response = await ApiHelper.DeleteAsync(ApiRoutes.FuelDiscountRates.Delete, row.Id);
                if (!response.Success)
                {
                    Loading.Close();
                    _tl.ShowErrorMessage(this, this.Text, response.Message);
                    return;
                }
                // The overlay is closed before the confirmation box appears and is shown again for
                // the reload.
                Loading.Close();
                _tl.ShowInformationMessage(this, this.Text, Messages.InformationMessage.DeleteCompleted);
                Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                List<FuelDiscountRateViewModel> data = await GetAll();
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
                Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                List<FuelDiscountRateViewModel> data = await GetAll();
                GridList.RefreshGridView(data);
                Loading.Close();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        private async void GridList_EditClick(object sender, EventArgs e)
        {
            var row = (Reel.Entities.ViewModels.FuelDiscountRateViewModels.FuelDiscountRateViewModel)GridList.GetFocusedRow();
            if (row == null)
                return;

            await ShowForm(row.Id);
        }

        private async void GridList_AddClick(object sender, EventArgs e)
        {
            await ShowForm(0);
        }

        private async void frm326List_Load(object sender, EventArgs e)
        {
            try
            {
                BririLix.SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                List<FuelDiscountRateViewModel> data = await GetAll();
                // Init receives the number 326 together with this form and the first data set;
                // later reloads go through RefreshGridView instead.
                GridList.Init(326, this, data);
                BririLix.SharedForms.Loading.Close();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }
        private async Task ShowForm(int id)
        {
            // Add passes 0 and edit passes the focused row's Id, for example 12, to the dialog.
            var frm = new frm326Add(id);
            frm.StartPosition = FormStartPosition.CenterParent;
            // ShowDialog blocks until the dialog closes. After that the list is reloaded, whether
            // or not anything was saved.
            frm.ShowDialog();
            frm.Dispose();
            try
            {
                BririLix.SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                List<FuelDiscountRateViewModel> data = await GetAll();
                GridList.RefreshGridView(data);
                BririLix.SharedForms.Loading.Close();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }
        public async Task<List<FuelDiscountRateViewModel>> GetAll()
        {
            List<FuelDiscountRateViewModel> data = new List<FuelDiscountRateViewModel>();
            var response = await ApiHelper.GetAsync(ApiRoutes.FuelDiscountRates.Get);
            // On failure the warning is shown here and null is returned instead of an empty list,
            // so callers receive null.
            if (!response.Success)
            {
                _tl.ShowWarningMessage(this, this.Text, response.Message);
                return null;
            }
            // On success response.Message holds the JSON body, which is read as a DataResult
            // wrapper; its Data list is what the method returns.
            var dataResult = Newtonsoft.Json.JsonConvert.DeserializeObject<DataResult<List<FuelDiscountRateViewModel>>>(response.Message);
            data = dataResult.Data;
            return data;
        }
    }
}
