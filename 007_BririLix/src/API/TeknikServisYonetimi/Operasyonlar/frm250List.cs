using Utilities = TeldaRia.Utilities;
using Newtonsoft.Json;
using ApiRoutes = Reel.Core.Constants.ApiRoutes;
using Reel.Core.Utilities.Results;
using Reel.Entities.ViewModels.TechnicalServiceWorkOrderViewModels;
using BririLix.SharedForms;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace BririLix.API.TeknikServisYonetimi.Operasyonlar
{
    /// <summary>
    /// The list screen Tools maps menu 250 to: this year's technical service work orders, as the other API
    /// list screens are, over the routes that its record screen frm250Add uses; add and edit open that
    /// screen. The API has no route that deletes a work order, so the list deletes none.
    /// </summary>
    public class frm250List : DevExpress.XtraEditors.XtraForm
    {
        readonly BririLix.Sistem.Tools _tl = new BririLix.Sistem.Tools();
        readonly BririLix.UserControl.UC_List GridList = new BririLix.UserControl.UC_List { Dock = DockStyle.Fill, Name = "GridList" };

        public frm250List()
        {
            Text = "Teknik Servis İş Emirleri";
            ClientSize = new System.Drawing.Size(581, 410);
            Controls.Add(GridList);
            GridList.AddClick += async (s, e) => await ShowForm(0);
            GridList.EditClick += async (s, e) => { if (GridList.GetFocusedRow() is TechnicalServiceWorkOrderListDto row) await ShowForm(row.Id); };
            GridList.RefreshClick += async (s, e) => await Yenile();
            Load += async (s, e) =>
            {
                try
                {
                    Loading.Show(Utilities.Oturum.o, this);
                    var data = await GetAll();
                    GridList.Init(250, this, data);
                    Loading.Close();
                }
                catch (Exception ex) { _tl.ShowErrorMessage(this, Text, ex.ToString()); }
            };
        }

        async Task ShowForm(int id)
        {
            using (var frm = new frm250Add(id) { StartPosition = FormStartPosition.CenterParent }) frm.ShowDialog();
            await Yenile();
        }

        async Task Yenile()
        {
            try
            {
                Loading.Show(Utilities.Oturum.o, this);
                GridList.RefreshGridView(await GetAll());
                Loading.Close();
            }
            catch (Exception ex) { _tl.ShowErrorMessage(this, Text, ex.ToString()); }
        }

        /// <summary>Null when the request fails, after showing the service's message.</summary>
        public async Task<List<TechnicalServiceWorkOrderListDto>> GetAll()
        {
            var parameter = new TechnicalServiceWorkOrderParameterDto { StartDate = new DateTime(DateTime.Today.Year, 1, 1), EndDate = DateTime.Today };
            Result response = await ApiHelper.PostAsync(ApiRoutes.TechnicalServiceWorkOrders.Get, parameter);
            if (!response.Success)
            {
                _tl.ShowWarningMessage(this, Text, response.Message);
                return null;
            }
            return JsonConvert.DeserializeObject<DataResult<List<TechnicalServiceWorkOrderListDto>>>(response.Message).Data;
        }
    }
}
