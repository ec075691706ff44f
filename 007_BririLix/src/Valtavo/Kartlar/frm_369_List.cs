/*
 * Shows a list of categories fetched from the API in a grid and handles the grid's add, edit,
 * refresh and delete buttons. The constructor wires those button events to the handlers below. On
 * load, GetAll's list goes to GridList.Init, and later actions fetch the list again through GetAll
 * and pass it to RefreshGridView. Add and edit open frm369Add as a modal dialog, then reload the
 * grid. Each fetch runs behind the shared loading overlay, which is shown with Oturum.o and closed
 * afterwards.
 */
using Utilities = TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using TeldaRia;
using Reel.Entities.ViewModels.CategoryViewModels;
using Reel.Core.Constants;
using Reel.Core.Constants.Messages;
using Reel.Core.Utilities.Results;
using Newtonsoft.Json;
using Reel.Entities.Concrete;
using ApiRoutes = Reel.Core.Constants.ApiRoutes;

namespace BririLix.Valtavo.Kartlar
{
    public partial class frm_369_List : DevExpress.XtraEditors.XtraForm
    {
        #region Degiskenler
        /// <summary>
        /// Shows the error, warning and information message boxes, each titled with this form's
        /// Text.
        /// </summary>
        BririLix.Sistem.Tools _tl;
        #endregion
        public frm_369_List()
        {
            InitializeComponent();
            _tl = new Sistem.Tools();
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
                var row = (CategoryViewModel)GridList.GetFocusedRow();
                // With no focused row there is nothing to delete, so the overlay opened above is
                // closed before returning.
                if (row == null)
                {
                    SharedForms.Loading.Close();
                    return;
                }
                Result response = await ApiHelper.DeleteAsync(ApiRoutes.Categories.Delete, row.Id);
                // On a failed delete the overlay is closed before the error message is shown, and
                // no reload happens.
                if (!response.Success)
                {
                    SharedForms.Loading.Close();
                    _tl.ShowErrorMessage(this, Text, response.Message);
                    return;
                }
                // The overlay is closed while the confirmation message is up, then reopened for
                // the reload.
                SharedForms.Loading.Close();
                _tl.ShowInformationMessage(this, Text, InformationMessage.DeleteCompleted);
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
            var row = (CategoryViewModel)GridList.GetFocusedRow();
            // Edit needs a focused row; without one no dialog opens.
            if (row == null)
                return;
            await ShowForm(row.Id);

        }
        private async void GridList_AddClick(object sender, EventArgs e)
        {
            // Add passes 0, where edit passes the focused row's Id.
            await ShowForm(0);
        }
        private async System.Threading.Tasks.Task ShowForm(int id)
        {
            var frm = new frm369Add(id)
            {
                StartPosition = FormStartPosition.CenterParent
            };
            // ShowDialog blocks until the dialog closes, so the reload below runs only after that.
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            frm.ShowDialog();
            frm.Dispose();

            // The grid is reloaded whatever the dialog's outcome, since no result is checked.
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
        public async System.Threading.Tasks.Task<List<CategoryViewModel>> GetAll()
        {
            List<CategoryViewModel> data = new List<CategoryViewModel>();

            Result response = await ApiHelper.GetAsync(ApiRoutes.Categories.Get);
            // On a failed request a warning is shown and null is returned, and callers hand that
            // null to the grid as it is.
            if (!response.Success)
            {
                _tl.ShowWarningMessage(this, Text, response.Message);

                return null;
            }
            // On success, response.Message holds the JSON body, which is read as a DataResult
            // wrapping the list; its Data is the return value.
            var dataResult = JsonConvert.DeserializeObject<DataResult<List<CategoryViewModel>>>(response.Message);

            data = dataResult.Data;


            return data;
        }
        private async void frm_369_List_Load(object sender, EventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, this);

                var data = await GetAll();

                // Unlike the RefreshGridView calls elsewhere, Init also receives the number 369
                // and this form along with the first data set.
                GridList.Init(369, this, data);

                SharedForms.Loading.Close();
            }
            catch (Exception ex)
            {

                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }
    }
}
