/*
 * Shows unit records from a units API endpoint in a grid and lets the user add, edit, refresh or
 * delete them. The grid's four button events all end by calling GetAll and pushing the result back
 * into the grid under a loading overlay. Add and edit open a modal detail form, passing 0 or the
 * focused row's Id. Delete calls the API for the focused row and then reloads. GetAll parses the
 * response as a DataResult wrapper and returns null after a warning when the call fails.
 */
using DevExpress.XtraEditors;
using Reel.Entities.ViewModels.UnitViewModels;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using Reel.Core.Utilities.Results;
using TeldaRia;
using TeldaRia.Utilities;
using BririLix.SharedForms;
using Newtonsoft.Json;
using Reel.Core.Constants;
using ApiRoutes = Reel.Core.Constants.ApiRoutes;
using Reel.Core.Constants.Messages;

namespace BririLix.API.StokYonetimi.Kartlar
{
    public class frm239List : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Shared helper used for every error, warning and information dialog on this form.
        /// </summary>
        private BririLix.Sistem.Tools _tl;
        private BririLix.UserControl.UC_List GridList;
        private System.ComponentModel.IContainer components = null;

        public frm239List()
        {
            InitializeComponent();
            _tl = new Sistem.Tools();
            // Handlers are attached after InitializeComponent because GridList is created there.
            GridList.AddClick += GridList_AddClick;
            GridList.EditClick += GridList_EditClick;
            GridList.RefreshClick += GridList_RefreshClick;
            GridList.DeleteClick += GridList_DeleteClick;
        }

        #region Buttons

        private async void GridList_DeleteClick(object sender, EventArgs e)
        {
            try
            {
                Loading.Show(Oturum.o, this);
                // Delete acts only on the focused grid row and sends just its Id to the delete
                // route.
                UnitViewModel row = (UnitViewModel)GridList.GetFocusedRow();

                var response = await ApiHelper.DeleteAsync(ApiRoutes.Units.Delete, row.Id);

                // On failure the overlay is closed before the error dialog, and the list is not
                // reloaded.
                if (!response.Success) { Loading.Close(); _tl.ShowErrorMessage(this, this.Text, response.Message); return; }

                Loading.Close();
                _tl.ShowInformationMessage(this, this.Text, InformationMessage.DeleteCompleted);

                // A second overlay covers the reload after the success message, so the grid
                // reflects the deletion.
                Loading.Show(Oturum.o, this);
                List<UnitViewModel> data = await GetAll();
                GridList.RefreshGridView(data);
                Loading.Close();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }

        }

        private async void GridList_RefreshClick(object sender, EventArgs e)
        {
            try
            {
                Loading.Show(Oturum.o, this);
                List<UnitViewModel> data = await GetAll();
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
            UnitViewModel row = (UnitViewModel)GridList.GetFocusedRow();
            await ShowForm(row.Id);
        }

        private async void GridList_AddClick(object sender, EventArgs e)
        {
            // Id 0 opens the detail form for a new record, while edit passes an existing row's Id.
            await ShowForm(0);
        }

        #endregion

        #region New Form 

        private async Task ShowForm(int id)
        {
            frm239Add frm = new frm239Add(id);
            frm.StartPosition = FormStartPosition.CenterParent;
            // ShowDialog blocks until the detail form closes, so the reload below runs only after
            // any change made there. A form shown modally is not disposed on close, hence the
            // explicit Dispose.
            frm.ShowDialog();
            frm.Dispose();

            try
            {
                Loading.Show(Oturum.o, this);
                List<UnitViewModel> data = await GetAll();
                GridList.RefreshGridView(data);
                Loading.Close();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        #endregion

        #region Grid

        public async Task<List<UnitViewModel>> GetAll()
        {
            List<UnitViewModel> data = new List<UnitViewModel>();

            var response = await ApiHelper.GetAsync(ApiRoutes.Units.Get);
            if (!response.Success)
            {
                _tl.ShowWarningMessage(this, this.Text, response.Message);
                return null;
            }

            // The JSON body arrives in response.Message and is parsed as a DataResult whose Data
            // holds the list.
            var dataResult = JsonConvert.DeserializeObject<DataResult<List<UnitViewModel>>>(response.Message);
            data = dataResult.Data;

            return data;
        }

        #endregion

        #region Load

        private async void frm239List_Load(object sender, EventArgs e)
        {
            try
            {

                Loading.Show(Oturum.o, this);
                List<UnitViewModel> data = await GetAll();
                // Init receives 239, this form and the first data set; later loads go through
                // RefreshGridView instead.
                GridList.Init(239, this, data);
                Loading.Close();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        #endregion

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Designer components are released before the base form's own disposal.
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            GridList = new BririLix.UserControl.UC_List();
            SuspendLayout();
            // 
            // GridList
            // 
            GridList.Dock = DockStyle.Fill;
            GridList.Location = new Point(0, 0);
            GridList.Name = "GridList";
            GridList.Size = new Size(581, 410);
            GridList.TabIndex = 0;
            // 
            // frm239List
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(581, 410);
            Controls.Add(GridList);
            Name = "frm239List";
            Text = "frm239List";
            Load += frm239List_Load;
            ResumeLayout(false);
        }

        #endregion
    }
}
