/*
 * Lists current accounts in a grid, loading them from the API when the form loads and again after
 * the add dialog closes. GetAll sends the GET request and unwraps the JSON result.
 * ShowErrorMessage reports failures from both the handlers and GetAll, and also closes the loading
 * overlay. The first load fills the grid with Init, and later reloads use RefreshGridView.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.XtraEditors;
using Reel.Core;
using Reel.Core.Constants;
using Reel.Core.Utilities.Results;
using Reel.Entities.ViewModels.CurrentAccountViewModels;
using Newtonsoft.Json;
using BririLix.Sistem;
using BririLix.SharedForms;
using BririLix.UserControl;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ApiRoutes = Reel.Core.Constants.ApiRoutes;

namespace BririLix.TMS.Kartlar.CariKarti
{
    public partial class frmList : XtraForm
    {
        UC_List GridList;
        BririLix.Sistem.Tools tl = new BririLix.Sistem.Tools();

        public frmList()
        {
            InitializeComponent();
            GridList.AddClick += GridList_AddClick;

        }
        /// <summary>
        /// Opens the add form modally with 0, then reloads the whole list so any new account
        /// appears.
        /// </summary>
        private async void GridList_AddClick(object sender, EventArgs e)
        {
            frmAdd frm = new frmAdd(0);
            frm.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            frm.ShowDialog();
            frm.Dispose();
            List<CurrentAccountViewModel> data;
            try
            {
                Loading.Show(Utilities.Oturum.o, this);
                data = await GetAll();
                GridList.RefreshGridView(data);
                Loading.Close();
            }
            catch (Exception ex)
            {
                ShowErrorMessage(ex.ToString());
            }
        }
        private void ShowErrorMessage(string message)
        {
            // The loading overlay is closed first so it does not stay over the error box.
            Loading.Close();
            // The form is disabled only while the modal message is shown.
            this.Enabled = false;
            tl.MesajGoster(base.Text, message, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            this.Enabled = true;
        }
        private async void frmList_Load(object sender, EventArgs e)
        {
            List<CurrentAccountViewModel> data;
            try
            {               
                Loading.Show(Utilities.Oturum.o, this);
                data = await GetAll();
                GridList.Init(0, this, data);
                Loading.Close();
            }
            catch (Exception ex)
            {
                ShowErrorMessage(ex.ToString());
            }
        }
        public async Task<List<CurrentAccountViewModel>> GetAll()
        {
            List<CurrentAccountViewModel> data = new List<CurrentAccountViewModel>();

            var response = await ApiHelper.GetAsync(ApiRoutes.CurrentAccounts.Get);
            // On failure, GetAll shows the message itself and returns null to the caller.
            if (!response.Success)
            {
                ShowErrorMessage(response.Message);
                return null;
            }

            // The response's Message holds the JSON body, which is read as a DataResult wrapping
            // the list.
            var dataResult = JsonConvert.DeserializeObject<DataResult<List<CurrentAccountViewModel>>>(response.Message);
            data = dataResult.Data;
            return data;

        }
    }
}
