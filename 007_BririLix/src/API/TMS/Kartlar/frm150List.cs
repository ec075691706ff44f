/*
 * Shows a grid of driver records fetched from the API and keeps it current after each add, edit or
 * delete. The constructor wires the grid control's four button events, and the Load handler
 * fetches the list and initializes the grid. The other handlers reload the list through GetAll
 * after their action. Add and edit both open frm150Add modally, add with id 0 and edit with the
 * focused row's Id, and refresh once that dialog closes. Each API call is bracketed by
 * Loading.Show and Loading.Close in its handler.
 */
using Reel.Core.Constants;
using ApiRoutes = Reel.Core.Constants.ApiRoutes;
using Reel.Core.Constants.Messages;
using BririLix.SharedForms;
using BririLix.Sistem;
using TeldaRia.Utilities;
using Reel.Core.Utilities.Results;
using Reel.Entities.ViewModels.DriverViewModels;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using DevExpress.XtraEditors;

namespace BririLix.API.TMS.Kartlar
{
    public class frm150List : XtraForm
    {
        private Tools _tl;
        private BririLix.UserControl.UC_List GridList;
        private System.ComponentModel.IContainer components = null;

        public frm150List()
        {
            InitializeComponent();

            _tl = new Tools();

            // The grid raises these four events, and every handler ends by fetching the full list
            // again.
            GridList.AddClick += GridList_AddClick;
            GridList.EditClick += GridList_EditClick;
            GridList.RefreshClick += GridList_RefreshClick;
            GridList.DeleteClick += GridList_DeleteClick;
        }

        private async void GridList_DeleteClick(object sender, EventArgs e)
        {
            try
            {
                Loading.Show(Oturum.o, this);

                // The focused row is cast to DriverViewModel, so the grid must hold the list
                // GetAll produced; its Id is what the delete route receives.
                var row = (DriverViewModel)GridList.GetFocusedRow();
                var response = await ApiHelper.DeleteAsync(ApiRoutes.Drivers.Delete, row.Id);

                // On failure the loading indicator is closed before the error dialog, and the grid
                // is left unchanged.
                if (!response.Success)
                {
                    Loading.Close();
                    _tl.ShowErrorMessage(this, Text, response.Message);
                    return;
                }
                Loading.Close();

                _tl.ShowInformationMessage(this, Text, InformationMessage.DeleteCompleted);

                // After the confirmation is dismissed the whole list is fetched again rather than
                // removing one row locally.
                Loading.Show(Oturum.o, this);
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
                Loading.Show(Oturum.o, this);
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
            var row = (DriverViewModel)GridList.GetFocusedRow();

            // Editing reuses the same dialog as adding, passing the existing record's Id.
            await ShowForm(row.Id);
        }

        private async void GridList_AddClick(object sender, EventArgs e)
        {
            // Passes 0 where editing would pass the focused row's Id.
            await ShowForm(0);
        }

        private async Task ShowForm(int id)
        {
            var frm = new frm150Add(id);
            frm.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            // ShowDialog blocks until the dialog closes, so the reload below runs only afterwards;
            // a form shown modally is not disposed on close, hence the explicit Dispose.
            frm.ShowDialog();
            frm.Dispose();

            try
            {
                Loading.Show(Oturum.o, this);
                var data = await GetAll();
                GridList.RefreshGridView(data);
                Loading.Close();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        private async void frm150List_Load(object sender, EventArgs e)
        {
            try
            {
                Loading.Show(Oturum.o, this);
                var data = await GetAll();
                // The first load calls Init with 150, the form and the data, while later reloads
                // only call RefreshGridView.
                GridList.Init(150, this, data);
                Loading.Close();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// On success the response Message holds JSON, which is deserialized into a DataResult
        /// wrapper whose Data list is returned; on failure a warning is shown and null is returned
        /// rather than an empty list.
        /// </summary>
        public async Task<List<DriverViewModel>> GetAll()
        {
            var data = new List<DriverViewModel>();

            var response = await ApiHelper.GetAsync(ApiRoutes.Drivers.Get);

            if (!response.Success)
            {
                _tl.ShowWarningMessage(this, Text, response.Message);
                return null;
            }

            var dataResult = Newtonsoft.Json.JsonConvert.DeserializeObject<DataResult<List<DriverViewModel>>>(response.Message);
            data = dataResult.Data;

            return data;
        }

        /// <summary>
        /// Releases the components container when disposing, then lets the base form dispose its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the grid so it fills the form and hooks Load, which first populates it.
        /// </summary>
        private void InitializeComponent()
        {
            GridList = new BririLix.UserControl.UC_List();
            SuspendLayout();

            GridList.Dock = System.Windows.Forms.DockStyle.Fill;
            GridList.Location = new System.Drawing.Point(0, 0);
            GridList.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            GridList.Name = "GridList";
            GridList.Size = new System.Drawing.Size(960, 519);
            GridList.TabIndex = 0;

            AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(960, 519);
            Controls.Add(GridList);
            Name = "frm150List";
            Text = "frm150List";
            Load += frm150List_Load;
            ResumeLayout(false);
        }
    }
}
