/*
 * Loads the vehicle list from the API into the grid and lets the user add, edit, delete, export,
 * or open a hire list. GetAll fetches the records and feeds them to listGridControl: through Init
 * when the grid first loads, and through RefreshGridView after a list, save or delete. Adding and
 * editing both go through ShowForm, which opens frm147Add modally with an id and _menuNo and then
 * reloads the grid. Loading.Show and Loading.Close bracket each fetch so an overlay is visible
 * while it runs.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using Newtonsoft.Json;
using Reel.Core.Constants;
using ApiRoutes = Reel.Core.Constants.ApiRoutes;
using Reel.Core.Utilities.Results;
using Reel.Entities.ViewModels.VehicleViewModels;
using BririLix.API.Modules;
using BririLix.API.SatinAlmaYonetimi.Kartlar;
using BririLix.SharedForms;
using BririLix.Sistem;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace BririLix.API.TMS.Kartlar
{
    public partial class frm267List : RibbonForm
    {
        #region Tanımlamalar

        Sistem.Tools _tl;
        /// <summary>
        /// Starts at 267 and is passed to frm147Add. The Load handler changes it to 147 only when
        /// Tag converts to 147; any other Tag keeps 267.
        /// </summary>
        private int _menuNo = 267;
        #endregion

        public List<VehicleViewModel> _dataSource;

        public frm267List()
        {
            InitializeComponent();

            _tl = new Sistem.Tools();
            // Edit and delete are raised by the grid itself and both act on the row that has
            // focus.
            listGridControl.EditClick += ListGridControl_EditClick;
            listGridControl.DeleteClick += ListGridControl_DeleteClick;
        }

        private async void ListGridControl_DeleteClick(object sender, EventArgs e)
        {
            try
            {
                Loading.Show(Utilities.Oturum.o, this);
                VehicleViewModel row = (VehicleViewModel)listGridControl.GetFocusedRow();
                // Only the row's Id is sent to the delete route.
                Reel.Core.Utilities.Results.Result response = await ApiHelper.DeleteAsync(ApiRoutes.Vehicles.Delete, row.Id);

                // On failure the overlay is closed and the API message is shown, leaving the grid
                // as it was.
                if (!response.Success)
                {
                    Loading.Close();
                    _tl.ShowErrorMessage(this, Text, response.Message);
                    return;
                }
                Loading.Close();

                _tl.ShowInformationMessage(this, Text, Reel.Core.Constants.Messages.InformationMessage.DeleteCompleted);
                // After the confirmation the full list is fetched again, so the removed vehicle
                // drops out of the grid.
                Loading.Show(Utilities.Oturum.o, this);

                List<VehicleViewModel> data = await GetAll();
                listGridControl.RefreshGridView(data);
                Loading.Close();
            }
            catch (Exception)
            {
                throw;
            }
        }

        private async void ListGridControl_EditClick(object sender, EventArgs e)
        {
            VehicleViewModel row = (VehicleViewModel)listGridControl.GetFocusedRow();
            await ShowForm(row.Id);
        }

        private async void btnListele_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Loading.Show(Utilities.Oturum.o, this);
                List<VehicleViewModel> data = await GetAll();
                listGridControl.RefreshGridView(data);
                Loading.Close();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// Sends a GET to the vehicles route. On failure it shows a warning and returns null, which
        /// callers pass straight to the grid. On success response.Message holds JSON for a
        /// DataResult, and its Data list is returned.
        /// </summary>
        public async Task<List<VehicleViewModel>> GetAll()
        {
            List<VehicleViewModel> data = new List<VehicleViewModel>();

            Reel.Core.Utilities.Results.Result response = await ApiHelper.GetAsync(ApiRoutes.Vehicles.Get);
            if (!response.Success)
            {
                _tl.ShowWarningMessage(this, Text, response);
                return null;
            }

            var dataResult = JsonConvert.DeserializeObject<DataResult<List<VehicleViewModel>>>(response.Message);

            data = dataResult.Data;

            return data;
        }

        private async void btnYeni_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Passes 0 as the id for a new record, whereas editing passes the focused row's Id.
            await ShowForm(0);
        }

        private async Task ShowForm(int id)
        {
            frm147Add frm = new frm147Add(id, _menuNo);
            frm.StartPosition = FormStartPosition.CenterParent;
            // ShowDialog blocks until the add form closes, so the reload below sees what that form
            // saved. The form is disposed explicitly because closing a modal form does not dispose
            // it.
            frm.ShowDialog();
            frm.Dispose();

            try
            {
                Loading.Show(Utilities.Oturum.o, this);
                List<VehicleViewModel> data = await GetAll();
                listGridControl.RefreshGridView(data);
                Loading.Close();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        private void frm267List_Load(object sender, EventArgs e)
        {
            try
            {
                // Tamsayi converts Tag to an integer and is called once for each comparison.
                if (TeldaRia.Tools.Tamsayi(this.Tag) == 267)
                {
                    _menuNo = 267;
                }
                else if (TeldaRia.Tools.Tamsayi(this.Tag) == 147)
                {
                    _menuNo = 147;
                }
            }
            catch (System.Exception hata)
            {
                _tl.ShowErrorMessage(this, Text, hata.ToString());
            }
        }

        private void btnXls_ItemClick(object sender, ItemClickEventArgs e)
        {
            listGridControl.ExportToXls();
        }

        private void btnXlsx_ItemClick(object sender, ItemClickEventArgs e)
        {
            listGridControl.ExportToXlsx();
        }

        private async void listGridControl_Load(object sender, EventArgs e)
        {
            try
            {
                Loading.Show(Utilities.Oturum.o, this);
                List<VehicleViewModel> data = await GetAll();
                // The first fetch goes through Init rather than RefreshGridView, which the later
                // reloads use.
                listGridControl.Init(this, data);
                Loading.Close();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        private void btnKiralama_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                var vehicle = listGridControl.GetFocusedRow();
                // The hire list opens non-modally and maximized, so this list stays usable behind
                // it.
                frm267HireList frm = new frm267HireList();
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.WindowState = FormWindowState.Maximized;
                frm.Show();
            }
            catch (System.Exception hata)
            {
                _tl.ShowErrorMessage(this, Text, hata.ToString());
            }
        }
    }
}
