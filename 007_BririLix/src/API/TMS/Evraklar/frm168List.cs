/*
 * Lists the user's TMS orders for the current year in a UC_List grid. On load, and again after
 * each add, edit or successful delete, it posts a date and user filter to the TMSOrders Get route
 * and gives the result to the grid. Add opens frm168Add with id 0 and edit opens it with the
 * focused row's TMSOrderId; closing that dialog always reloads. Delete goes through the Delete
 * route, and a failure leaves the grid unchanged.
 */
using Utilities = TeldaRia.Utilities;
using Newtonsoft.Json;
using Reel.Core.Constants.Messages;
using ApiRoutes = Reel.Core.Constants.ApiRoutes;
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.TMSOrders;
using BririLix.SharedForms;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace BririLix.API.TMS.Evraklar
{
    /// <summary>
    /// The list screen Tools maps menu 169 to: this year's TMS orders of the user, as the other API list
    /// screens are, over the routes of its record screen frm168Add; add and edit open that screen.
    /// </summary>
    public class frm168List : DevExpress.XtraEditors.XtraForm
    {
        readonly BririLix.Sistem.Tools _tl = new BririLix.Sistem.Tools();
        readonly BririLix.UserControl.UC_List GridList = new BririLix.UserControl.UC_List { Dock = DockStyle.Fill, Name = "GridList" };

        public frm168List()
        {
            Text = "TMS Siparişleri";
            ClientSize = new System.Drawing.Size(581, 410);
            Controls.Add(GridList);
            GridList.AddClick += async (s, e) => await ShowForm(0);
            // Rows are keyed by TMSOrderId rather than an Id property, so this id, not the row
            // object, goes to the record screen.
            GridList.EditClick += async (s, e) => { if (GridList.GetFocusedRow() is TMSOrderListDto row) await ShowForm(row.TMSOrderId); };
            GridList.RefreshClick += async (s, e) => await Yenile();
            GridList.DeleteClick += GridList_DeleteClick;
            Load += async (s, e) =>
            {
                try
                {
                    Loading.Show(Utilities.Oturum.o, this);
                    var data = await GetAll();
                    // The grid is set up with the number 169, the menu number given in the class
                    // summary, not 168.
                    GridList.Init(169, this, data);
                    Loading.Close();
                }
                catch (Exception ex) { _tl.ShowErrorMessage(this, Text, ex.ToString()); }
            };
        }

        async void GridList_DeleteClick(object sender, EventArgs e)
        {
            if (!(GridList.GetFocusedRow() is TMSOrderListDto row)) return;
            // The delete is sent by the focused order's TMSOrderId; a failed response shows its
            // message and skips the reload.
            Result response = await ApiHelper.DeleteAsync(ApiRoutes.TMSOrders.Delete, row.TMSOrderId);
            if (!response.Success)
            {
                _tl.ShowErrorMessage(this, Text, response.Message);
                return;
            }
            _tl.ShowInformationMessage(this, Text, InformationMessage.DeleteCompleted);
            await Yenile();
        }

        async Task ShowForm(int id)
        {
            // The dialog is modal and disposed on close, and the list is then reloaded whatever
            // the outcome.
            using (var frm = new frm168Add(id) { StartPosition = FormStartPosition.CenterParent }) frm.ShowDialog();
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
        public async Task<List<TMSOrderListDto>> GetAll()
        {
            // The range runs from the first day of the current year to today, so on that first day
            // both ends are the same date. The session's user id limits the list to that user's
            // orders.
            var parameter = new TMSOrderListParameterDto { StartDate = new DateTime(DateTime.Today.Year, 1, 1), EndDate = DateTime.Today, UserId = Utilities.Oturum.o.session.userid };
            // The filter goes in a POST body, unlike the region list's parameterless GET.
            Result response = await ApiHelper.PostAsync(ApiRoutes.TMSOrders.Get, parameter);
            if (!response.Success)
            {
                _tl.ShowWarningMessage(this, Text, response.Message);
                return null;
            }
            // On success, Message holds the JSON reply, and its DataResult wrapper is unwrapped to
            // the order list.
            return JsonConvert.DeserializeObject<DataResult<List<TMSOrderListDto>>>(response.Message).Data;
        }
    }
}
