/*
 * Lists the regions in a UC_List grid. On load, and again after each add, edit or successful
 * delete, it fetches every region from the Regions Get route and hands the list to the grid. Add
 * opens frm200Add with id 0 and edit opens it with the focused row's Id; closing that dialog
 * always reloads. Delete goes through the Delete route, and a failure leaves the grid unchanged.
 */
using Utilities = TeldaRia.Utilities;
using Newtonsoft.Json;
using Reel.Core.Constants.Messages;
using ApiRoutes = Reel.Core.Constants.ApiRoutes;
using Reel.Core.Utilities.Results;
using Reel.Entities.ViewModels.RegionViewModels;
using BririLix.SharedForms;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace BririLix.API.SatinAlmaYonetimi.Kartlar
{
    /// <summary>
    /// The list screen Tools maps menu 200 to: the regions (Bölge), as the other API list screens are,
    /// over the routes that its record screen frm200Add uses; add and edit open that screen.
    /// </summary>
    public class frm200List : DevExpress.XtraEditors.XtraForm
    {
        readonly BririLix.Sistem.Tools _tl = new BririLix.Sistem.Tools();
        /// <summary>
        /// The grid fills the form and raises the add, edit, refresh and delete events wired in the
        /// constructor.
        /// </summary>
        readonly BririLix.UserControl.UC_List GridList = new BririLix.UserControl.UC_List { Dock = DockStyle.Fill, Name = "GridList" };

        public frm200List()
        {
            Text = "Bölgeler";
            ClientSize = new System.Drawing.Size(581, 410);
            Controls.Add(GridList);
            GridList.AddClick += async (s, e) => await ShowForm(0);
            // Only a focused row that is a RegionViewModel opens the editor; with no such row,
            // edit does nothing.
            GridList.EditClick += async (s, e) => { if (GridList.GetFocusedRow() is RegionViewModel row) await ShowForm(row.Id); };
            GridList.RefreshClick += async (s, e) => await Yenile();
            GridList.DeleteClick += GridList_DeleteClick;
            Load += async (s, e) =>
            {
                try
                {
                    Loading.Show(Utilities.Oturum.o, this);
                    var data = await GetAll();
                    // The first load goes through Init with the number 200, while later loads go
                    // through Yenile, which calls RefreshGridView.
                    GridList.Init(200, this, data);
                    Loading.Close();
                }
                catch (Exception ex) { _tl.ShowErrorMessage(this, Text, ex.ToString()); }
            };
        }

        async void GridList_DeleteClick(object sender, EventArgs e)
        {
            // With no focused region, nothing is sent to the service.
            if (!(GridList.GetFocusedRow() is RegionViewModel row)) return;
            Result response = await ApiHelper.DeleteAsync(ApiRoutes.Regions.Delete, row.Id);
            // On failure the service's message is shown and the grid is not reloaded.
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
            // ShowDialog blocks until the record screen closes, and the using block disposes it
            // before the reload.
            using (var frm = new frm200Add(id) { StartPosition = FormStartPosition.CenterParent }) frm.ShowDialog();
            // Reloads whatever the dialog's result was, so a save made there shows up in the list.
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
        public async Task<List<RegionViewModel>> GetAll()
        {
            Result response = await ApiHelper.GetAsync(ApiRoutes.Regions.Get);
            if (!response.Success)
            {
                _tl.ShowWarningMessage(this, Text, response.Message);
                return null;
            }
            // On success, Message carries the JSON body; its DataResult wrapper is unwrapped to
            // the region list.
            return JsonConvert.DeserializeObject<DataResult<List<RegionViewModel>>>(response.Message).Data;
        }
    }
}
