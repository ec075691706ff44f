/*
 * Lists projects fetched from an API in a UC_List grid and lets the user add, edit, delete and
 * refresh them, reloading the whole list after each change through GetAll. Each fetch is wrapped
 * in the shared Loading overlay, opened with the session object and this form as owner. A
 * right-click on a grid cell opens a popup menu with one item, which asks for an ERP project code,
 * saves it through _mdl_277 and writes the accepted value straight into the focused row without a
 * reload. Grid events are wired in the constructor; the first binding happens in the Load handler
 * through GridList.Init.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.XtraEditors.DXErrorProvider;
using BririLix.Sistem;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZallaNix.TMS.Operasyonlar;
using TeldaRia;
using BririLix.SharedForms;
using Newtonsoft.Json;

using System.Net.Http;
using Reel.Entities.ViewModels.ProjectViewModels;
using Reel.Core.Utilities.Results;
using BririLix.API;
using Reel.Core.Constants;
using ApiRoutes = Reel.Core.Constants.ApiRoutes;


namespace BririLix.API.HizmetMasrafYonetimi.Kartlar
{
    public partial class frm202List : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Built in the constructor and owned by barManager, which is bound to this form; it holds
        /// only the ERP project code item.
        /// </summary>
        DevExpress.XtraBars.PopupMenu popupMenu;
        DevExpress.XtraBars.BarManager barManager;

        BririLix.Sistem.Tools _tl = new BririLix.Sistem.Tools();
        /// <summary>
        /// Serves as both the popup item's caption and the input box prompt, so the two always
        /// match.
        /// </summary>
        string _erpProjeKoduHeader = "ERP Proje Kodu";

        /// <summary>
        /// Used here only to save the ERP project code; project deletes and lists go through
        /// ApiHelper instead.
        /// </summary>
        mdl_277_OdemeListesi _mdl_277;


        public frm202List()
        {
            InitializeComponent();

            this.GridList.AddClick += new EventHandler(GridList_AddClick);
            this.GridList.EditClick += new EventHandler(GridList_EditClick);
            this.GridList.RefreshClick += new EventHandler(GridList_RefreshClick);
            this.GridList.DeleteClick += new EventHandler(GridList_DeleteClick);
            this.GridList.MouseUp += new MouseEventHandler(GridList_MouseUp);

            barManager = new DevExpress.XtraBars.BarManager();
            barManager.Form = this;

            popupMenu = new DevExpress.XtraBars.PopupMenu(barManager);
            // The item is created through barManager, so the manager, not this form, holds it.
            DevExpress.XtraBars.BarButtonItem btnErpProjectCode = new DevExpress.XtraBars.BarButtonItem(barManager, _erpProjeKoduHeader);
            btnErpProjectCode.ImageOptions.Image = DevExpress.Images.ImageResourceCache.Default.GetImage("office2013/content/textbox_16x16.png");
            btnErpProjectCode.ItemClick += btnErpProjectCode_ItemClick;
            popupMenu.AddItem(btnErpProjectCode);


            _mdl_277 = new mdl_277_OdemeListesi(Utilities.Oturum.o, Utilities.Oturum.o.session);
        }

        private void btnErpProjectCode_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // A negative row handle means no data row is focused, so the command does nothing.
                if (GridList.GridViewFocusedRowHandle() < 0)
                {
                    return;
                }

                var row = (Reel.Entities.ViewModels.ProjectViewModels.ProjectViewModel)GridList.GetFocusedRow();

                if (row is not null)
                {
                    // A null return means the box was closed or the save was rejected, and the row
                    // keeps its old code.
                    string newErp = SetERPProjeKodu(row.Id, row.ErpProjectId);
                    if (newErp is not null)
                    {
                        // Only the in-memory row changes; refreshing the editor shows the new code
                        // without a round trip to the API.
                        row.ErpProjectId = newErp;
                        GridList.GridViewRefreshEditor(true);
                    }
                }
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        private void GridList_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                DevExpress.XtraGrid.Views.Grid.GridView view = GridList.gridControlData.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
                if (view != null)
                {
                    // The hit test limits the menu to row cells, so right-clicks on headers or
                    // empty grid space open nothing.
                    DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hi = view.CalcHitInfo(e.Location);

                    if (hi.InRowCell)
                    {
                        // MousePosition is in screen coordinates, which ShowPopup expects.
                        popupMenu.ShowPopup(MousePosition);
                    }
                }
            }

        }

        /// <summary>
        /// Opens an input box prefilled with the current code, sends the entered text through
        /// _mdl_277, and returns the stored value only on success, or null otherwise.
        /// </summary>
        private string SetERPProjeKodu(int id, string projeKodu)
        {
            DevExpress.XtraEditors.XtraInputBoxArgs args = new DevExpress.XtraEditors.XtraInputBoxArgs();

            args.Buttons = new DialogResult[] { DialogResult.OK };
            args.Caption = this.Text;
            args.Prompt = _erpProjeKoduHeader;
            args.DefaultButtonIndex = 0;

            DevExpress.XtraEditors.TextEdit editor = new DevExpress.XtraEditors.TextEdit();

            editor.EditValue = projeKodu;

            args.Editor = editor;

            // A null code becomes string.Empty as the default response, so the box starts blank.
            if (string.IsNullOrEmpty(projeKodu))
            {
                args.DefaultResponse = string.Empty;
            }
            else
            {
                args.DefaultResponse = projeKodu;
            }

            var result = DevExpress.XtraEditors.XtraInputBox.Show(args);
            // A null result means the box was closed without a value, and nothing is sent.
            if (result is null)
            {
                return null;
            }

            // The value returned on success goes through the same getstringtrimupper call, so the
            // grid shows exactly what was sent.
            var cevap = _mdl_277.UpdateERPProjectCode(id, TeldaRia.Tools.getstringtrimupper(result));

            if (!cevap.Basarili)
            {
                // The Sonuc text from the model is shown as the reason, and null tells the caller
                // to leave the row unchanged.
                _tl.ShowWarningMessage(this, this.Text, cevap.Sonuc);
                return null;
            }
            else
            {
                return TeldaRia.Tools.getstringtrimupper(result);
            }
        }
        /// <summary>
        /// Deletes the focused project by Id and then reloads the list, so the grid reflects the
        /// server after the delete.
        /// </summary>
        private async void GridList_DeleteClick(object sender, EventArgs e)
        {
            try
            {

                SharedForms.Loading.Show(Utilities.Oturum.o, this);

                var row = (Reel.Entities.ViewModels.ProjectViewModels.ProjectViewModel)GridList.GetFocusedRow();

                var response = await ApiHelper.DeleteAsync(ApiRoutes.Projects.Delete, row.Id);

                if (!response.Success)
                {
                    // The overlay is closed before each message box and reopened afterwards for
                    // the reload, so the dialog is not covered while it waits for the user.
                    SharedForms.Loading.Close();
                    _tl.ShowErrorMessage(this, this.Text, response.Message);
                    return;
                }
                SharedForms.Loading.Close();
                _tl.ShowInformationMessage(this, this.Text, Reel.Core.Constants.Messages.InformationMessage.DeleteCompleted);
                SharedForms.Loading.Show(Utilities.Oturum.o, this);

                var data = await GetAll();

                GridList.RefreshGridView(data);

                SharedForms.Loading.Close();
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Reloads the list from the API without changing any data.
        /// </summary>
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
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }
        /// <summary>
        /// Opens the edit dialog for the focused row's Id; the list is reloaded when the dialog
        /// closes.
        /// </summary>
        private async void GridList_EditClick(object sender, EventArgs e)
        {
            var row = (Reel.Entities.ViewModels.ProjectViewModels.ProjectViewModel)GridList.GetFocusedRow();
            await ShowForm(row.Id);

        }

        /// <summary>
        /// Id 0 means a new record: Add passes 0 and gets frm407Add, while Edit passes a real Id
        /// such as 15 and gets frm202Add(15). After the modal dialog closes and is disposed, the
        /// list is reloaded whatever the dialog's result was.
        /// </summary>
        private async Task ShowForm(int id)
        {
            if (id == 0)
            {
                frm407Add frm = new frm407Add();
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.ShowDialog();
                frm.Dispose();
            }
            else
            {
                frm202Add frm = new frm202Add(id);
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.ShowDialog();
                frm.Dispose();
            }

            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, this);

                var data = await GetAll();

                GridList.RefreshGridView(data);

                SharedForms.Loading.Close();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        private async void GridList_AddClick(object sender, EventArgs e)
        {
            await ShowForm(0);
        }
        /// <summary>
        /// Reads the project list; a failed response shows its Message as a warning and returns
        /// null instead of a list.
        /// </summary>
        public async Task<List<ProjectViewModel>> GetAll()
        {
            List<ProjectViewModel> data = new List<ProjectViewModel>();

            var response = await ApiHelper.GetAsync(ApiRoutes.Projects.Get);

            if (!response.Success)
            {
                _tl.ShowWarningMessage(this, this.Text, response.Message);
                return null;
            }
            // On success, response.Message holds the JSON body, which wraps the list in a
            // DataResult; only its Data is returned.
            var result = JsonConvert.DeserializeObject<DataResult<List<ProjectViewModel>>>(response.Message);

            data = result.Data;

            return data;
        }

        /// <summary>
        /// The first load calls Init with 202 and this form instead of RefreshGridView, which the
        /// later reloads use.
        /// </summary>
        private async void frm202List_Load(object sender, EventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, this);

                var data = await GetAll();

                GridList.Init(202, this, data);

                SharedForms.Loading.Close();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }
    }
}
