/*
 * Lists drivers. On load, and again after the add dialog closes, it fetches all drivers from the
 * API behind the loading indicator. GetAll shows a warning and returns null when the API reports
 * failure. Exceptions from the request or JSON parsing reach the callers, which show them in an
 * error message.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using Reel.Core.Constants;
using ApiRoutes = Reel.Core.Constants.ApiRoutes;
using Reel.Entities.Dtos.CurrentAccounts;
using Reel.Entities.Dtos.Drivers;
using Reel.Entities.Enums;
using Reel.Entities.ViewModels.DeliveryAdressViewModels;
using Reel.Entities.ViewModels.DriverViewModels;
using BririLix.SharedForms;
using BririLix.Sistem;
using BririLix.UserControl;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;

namespace BririLix.API.PersonelYonetimi.Kartlar
{
    public partial class frm204List : RibbonForm
    {
        Tools _tl = new Tools();
        public frm204List()
        {
            InitializeComponent();
        }
        private async void GridList_AddClick(object sender, EventArgs e)
        {
            // The add form is modal and disposed before the reload, so the drivers are fetched
            // only after it has closed.
            frm204Add frm = new frm204Add(0);
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.ShowDialog();
            frm.Dispose();
            try
            {
                Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                List<DriverViewModel> data = await GetAll();
                Loading.Close();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }
        /// <summary>
        /// Parses the body as a DataResult wrapping driver view models and returns its Data; the
        /// empty list made first is replaced on success.
        /// </summary>
        public async Task<List<DriverViewModel>> GetAll()
        {
            List<DriverViewModel> data = new List<DriverViewModel>();
            var response = await ApiHelper.GetAsync(ApiRoutes.Drivers.Get);
            if (!response.Success)
            {
                _tl.ShowWarningMessage(this, Text, response.Message);
                return null;
            }
            var dataResult = JsonConvert.DeserializeObject<DataResult<List<DriverViewModel>>>(response.Message);
            data = dataResult.Data;
            return data;
        }
        private async void frm204List_Load(object sender, EventArgs e)
        {
            try
            {
                Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                // A null result here means the API reported failure and the warning was already
                // shown.
                List<DriverViewModel> data = await GetAll();
                Loading.Close();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }
    }
}
